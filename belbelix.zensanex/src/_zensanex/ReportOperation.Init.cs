using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace belbelix._zensanex
{
    /// <summary>
    /// 报表初始化、校验、保存与表格事件。表0主表（第1至33行在第6至38行，E列本期金额、F列累计金额、隐藏G列为核定的
    /// 历史累计），表1企业所得税汇总纳税分支机构分配表，表2附表2固定资产加速折旧（扣除）明细表，表3附表1不征税收入和
    /// 税基类减免应纳税所得额明细表，表4附表3减免所得税额明细表。
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>InitCellEvent 已绑定表格事件。</summary>
        private bool isInit = false;

        /// <summary>附表3隐藏单元格(12,5)：按上一纳税年度应纳税所得额平均额预缴的小型微利企业减免所得税额。</summary>
        private double jmse = 0;

        /// <summary>核定信息 YJFS：预缴方式，01 按实际利润额，02 按上一纳税年度应纳税所得额平均额，03 按税务机关确定的其他方法。</summary>
        private string yjfs = string.Empty;

        /// <summary>核定信息 SBBZ：申报标志。</summary>
        private string SBBZ = string.Empty;

        /// <summary>核定信息 ZJGBSBZ：总机构标识标志。</summary>
        private string ZJGBSBZ = string.Empty;

        /// <summary>核定信息 HJQYBZ：汇缴企业标志（jg 为2、kdq 为1时）。</summary>
        private string HJQYBZ = string.Empty;

        /// <summary>版本号（主表隐藏单元格H1）。</summary>
        private const int VersionCol = 8;

        /// <summary>
        /// 跨地区经营汇总纳税的总机构：汇总纳税企业类别 HZNSQYLBDM 为1，跨地区税收转移企业标志 KDQSSZYQYBZ 为2、3或4。
        /// 它填写分支机构分配表，其总分机构信息存于 NSRZJG、NSRFZJG。
        /// </summary>
        private bool IsZjg
        {
            // The result is true only when jg is "1" and kdq is "2", "3" or "4". For example, jg
            // "1" with kdq "3" gives true, and jg "1" with kdq "1" gives false. The value steers
            // the formulas set at init, the tax sum in SaveData and whether branch data is saved.
            get { return jg == "1" && (kdq == "2" || kdq == "3" || kdq == "4"); }
        }

        /// <summary>
        /// 按预缴方式取计算分摊的行：第15行（01、06）、第24行（02）或第26行（03）。
        /// </summary>
        private int FtRow
        {
            get { return yjfs == "02" ? 29 : yjfs == "03" ? 31 : 20; }
        }

        #region 报表初始化
        /// <summary>
        /// 初始化报表：纳税人、所属期、填表日期，按预缴方式设置主表，总机构按预缴比例计算分摊并取总分机构信息。
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            // Without a bound control nothing can be filled, so the method returns false before
            // touching any state.
            if (base.Cell == null)
            {
                return false;
            }
            // The cell field set here is the one later handed to SZTBNR and GetOrUpdateFZJG.
            cell = (AxCell)base.Cell;
            SetWriteDate();
            // DateTime.Parse throws when SSQ_Q or SSQ_Z is not a parsable date. The start goes to
            // B2 and the end to D2 of sheet 0, and the head-office branch later joins these two
            // cells for sheet 1.
            cell.SetCellString(2, 2, 0, DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"));
            cell.SetCellString(4, 2, 0, DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            cell.SetCellString(2, 3, 0, GlobalValue.NSRSBH);
            cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            if (!base.BCSB)
            {
                SZTBNR(cell, yjfs);
            }
            if (IsZjg)
            {
                // 第28至30行本期金额：第15行（或24、26行）× 总机构分摊、财政集中分配、分支机构分摊预缴比例。
                string ft = "F" + FtRow;
                cell.SetFormula(5, 33, 0, string.Format("round({0}*{1},2)", ft, ZJGYJBL));
                cell.SetFormula(5, 34, 0, string.Format("round({0}*{1},2)", ft, ZYCZYJBL));
                cell.SetFormula(5, 35, 0, string.Format("round({0}*{1},2)", ft, FZJGYJBL));
                // Sheet 1 B2 gets the start text, then "至", then the end text, copied from the two
                // sheet-0 cells filled above.
                cell.SetCellString(2, 2, 1, cell.GetCellString(2, 2, 0) + "至" + cell.GetCellString(4, 2, 0));
                // Here the method runs with mode 0 and no transaction. SaveData calls the same
                // method with mode 1 inside its transaction.
                GetOrUpdateFZJG(cell, GlobalValue.NSRSBH, 0, null);
            }
            else
            {
                // Hiding sheet 1 also switches off the ratio check in ValidateData and the branch
                // save in SaveData, because both test whether this sheet is visible.
                cell.SetSheetVisible(1, false);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化完成。", this.SBZL, cell.GetSheetLabel(0)));
            return true;
        }

        /// <summary>
        /// 自动填写日期
        /// </summary>
        public override void SetWriteDate()
        {
            AxCell ceTemp = (AxCell)base.Cell;
            // SaveData calls this before serialising the control, so the stored workbook carries
            // the save day in B40.
            ceTemp.SetCellString(2, 40, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 获取报表版本号与报表代码
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell _cell = (AxCell)base.Cell;
            bool _flag = false;
            // An empty H1 leaves _cellversion untouched and returns false. _sbxxcode is set to
            // SBZL in both cases.
            if (!_cell.GetCellString(VersionCol, 1, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(VersionCol, 1, 0);
                _flag = true;
            }
            _sbxxcode = base.SBZL;
            return _flag;
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// 数据验证：减免所得税额不超过应纳所得税额；总机构的分支机构分配比例合计等于1。
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            AxCell cell1 = (AxCell)this.Cell;
            if (GetCellDouble(6, 17, 0, 2) > GetCellDouble(6, 16, 0, 2))
            {
                AddError(6, 17, 0, string.Format("第12行“减：减免所得税额”【{0}】，应小于等于第11栏“应纳所得税额”【{1}】。", GetCellDouble(6, 17, 0, 2), GetCellDouble(6, 16, 0, 2)), ref _valInfoList);
            }
            int startCol = 0, startRow = 0, endCol = 0, endRow = 0, sheet = 0;
            // The check runs only while sheet 1 is visible and the named area fzjgfp exists. The
            // total sits in column H, one row below the area's last row, and is rounded to six
            // places. A total of 0.9999999 becomes 1.000000 and passes; 0.99999 fails.
            if (cell1.IsSheetVisible(1) && cell1.GetAreaVar("fzjgfp", ref startCol, ref startRow, ref endCol, ref endRow, ref sheet)
                && Math.Round(GetCellDouble(8, endRow + 1, 1, 10), 6) != 1)
            {
                AddError(8, endRow + 1, 1, "分配比例合计必须等于1。", ref _valInfoList);
            }
            LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(0)));
            // The result counts every entry in the list, including any added before this call, so
            // a list passed in non-empty always yields false.
            return _valInfoList.Count == 0;
        }

        private static void AddError(int col, int row, int sheet, string errorContent, ref IList<SBBYZXX> _valInfoList)
        {
            // Column, row and sheet index locate the failing cell that the error entry points to.
            SBBYZXX valinfo = new SBBYZXX();
            valinfo.Col = col;
            valinfo.Row = row;
            valinfo.SheetInx = sheet;
            valinfo.ErrorContent = errorContent;
            _valInfoList.Add(valinfo);
        }
        #endregion

        #region 保存纳税人申报数据
        /// <summary>
        /// 保存：申报信息、校验信息，校验通过时主表与附表2的存储文件，总机构的总分机构信息（NSRZJG、NSRFZJG），在一个事务中。
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL _sbxxbll = new SBXXBLL();
            SBBYZXXBLL _sbbyzxxbll = new SBBYZXXBLL();
            AxCell _cell = (AxCell)base.Cell;
            // int.Parse throws on a non-numeric id, and it runs outside the try block, so the
            // exception reaches the caller instead of returning false.
            SBXX _sbxx = _sbxxbll.GetModel(int.Parse(_sbxxid));
            // The date is written before SaveToBase64Str so that the stored workbook contains it.
            SetWriteDate();
            _sbxx.DLZH = GlobalValue.UserName;
            _sbxx.SheetZT = base.SheetZT;
            // 总机构缴纳总机构分摊、财政集中分配与总机构独立生产经营部门应分摊的所得税额（第28、29、31行），其他纳税人缴纳
            // 第17行（或24、26行）。
            double sbse = IsZjg ? GetCellDouble(6, 33, 0, 2) + GetCellDouble(6, 34, 0, 2) + GetCellDouble(6, 36, 0, 2)
                : GetCellDouble(6, yjfs == "02" ? 29 : yjfs == "03" ? 31 : 22, 0, 2);
            // The amounts are cumulative F values. For example, a head office with F33 100.00, F34
            // 20.00 and F36 5.00 declares 125.00. AwayFromZero turns a midpoint such as 0.125 into
            // 0.13, where the default banker's rounding would give 0.12.
            _sbxx.SBSE = (decimal)Math.Round(sbse, 2, MidpointRounding.AwayFromZero);
            _sbxx.SBBWJ = _cell.SaveToBase64Str();
            // Any validation entry marks the report TX; an empty list marks it DSH.
            _sbxx.BBZT = (this.ValidateList.Count > 0 ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            _sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The version is read from H1, the same cell that ValCellVersion checks.
            _sbxx.CELLVERSION = _cell.GetCellString(VersionCol, 1, 0);
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，应补（退）税额：{1}，报表状态：{2}，填表时间：{3}。", this.SBZL, _sbxx.SBSE, _sbxx.BBZT, _sbxx.TBSJ));

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    tran = conn.BeginTransaction();
                    _sbxxbll.Update1(_sbxx, tran);
                    // Old validation rows for this declaration are always deleted first, so a save
                    // replaces them instead of appending.
                    _sbbyzxxbll.Delete(_sbxx.SBXXID, tran);
                    // With errors, only the error rows are stored and the XML rows already saved
                    // stay as they were. Without errors, the XML rows are deleted and rebuilt from
                    // the current sheet.
                    if (ValidateList.Count > 0)
                    {
                        foreach (SBBYZXX _model in ValidateList)
                        {
                            _model.SBXXID = _sbxx.SBXXID;
                            _sbbyzxxbll.Add(_model, tran);
                        }
                    }
                    else
                    {
                        SBXMLBLL _sbxmlbll = new SBXMLBLL();
                        _sbxmlbll.Delete(_sbxx.SBXXID, tran);
                        _sbxmlbll.Add(GetXmlBySheet(_sbxx.SBXXID, "001", _cell), tran);
                        // 附表2没有数据时不生成文件。
                        SBXML fb2 = gdzcjszj005SaveData(_sbxx.SBXXID, "003", _cell);
                        if (fb2.SBXMLData != null) _sbxmlbll.Add(fb2, tran);
                    }
                    // Branch data is written only for a head office whose sheet 1 is still
                    // visible.
                    if (IsZjg && _cell.IsSheetVisible(1))
                    {
                        GetOrUpdateFZJG(_cell, GlobalValue.NSRSBH, 1, tran);
                    }
                    // The warnings join the same transaction, so they commit or roll back together
                    // with everything above.
                    SaveWarningList(_sbxx.SBXXID, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure in the block, including building the XML files, is logged under
                    // "3_000", rolled back, and reported as false. The using block then closes the
                    // connection.
                    LogHelper.WriteLog(ex, SBZL, "3_000");
                    // tran is still null only when Open or BeginTransaction failed, which leaves
                    // nothing to roll back.
                    if (tran != null) tran.Rollback();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 主表的存储文件 zensanex_001：表头与第1至33行的本期、累计金额。
        /// </summary>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // The file goes to TempPath\xml\zensanex\<sheetName>.xml (for example 001.xml), and
            // the folder is created on first use.
            string _xmlPath = string.Format(@"{0}\xml\zensanex", GlobalValue.TempPath);
            if (!Directory.Exists(_xmlPath))
                Directory.CreateDirectory(_xmlPath);
            _xmlPath = string.Format(@"{0}\{1}.xml", _xmlPath, sheetName);

            _001.T_taxML _taxML = new _001.T_taxML();
            // One timestamp serves as both the fill date and the print-password input, so the two
            // always agree.
            string today = DateTime.Now.ToString("yyyyMMdd");
            var head = _taxML.sbbQysds2015JdAZb.head.publicHead;
            head.nsrsbh = GlobalValue.NSRSBH;
            head.nsrmc = GlobalValue.NSRMC;
            head.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
            head.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
            head.tbr = "";
            head.tbrq = today;
            head.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "zensanex_001", today);

            _001.T_taxMLSbbQysds2015JdAZbBody b = _taxML.sbbQysds2015JdAZb.body;
            b.yysrBq = Bq(7); b.yysrLj = Lj(7);
            b.yycbBq = Bq(8); b.yycbLj = Lj(8);
            b.lrzeBq = Bq(9); b.lrzeLj = Lj(9);
            b.tdywjsdynssdeBq = Bq(10); b.tdywjsdynssdeLj = Lj(10);
            b.bzssrhsjjmynssdeBq = Bq(11); b.bzssrhsjjmynssdeLj = Lj(11);
            b.gdzcjszjkctjeBq = Bq(12); b.gdzcjszjkctjeLj = Lj(12);
            b.mbyqndksBq = Bq(13); b.mbyqndksLj = Lj(13);
            b.sjlreBq = Bq(14); b.sjlreLj = Lj(14);
            b.sl1 = Bq(15); b.slLj = Lj(15);
            b.ynsdseBq = Bq(16); b.ynsdseLj = Lj(16);
            b.jmsdseBq = Bq(17); b.jmsdseLj = Lj(17);
            b.sjyyjsdseLj = Lj(18);
            b.tdywyjzsdseBq = Bq(19); b.tdywyjzsdseLj = Lj(19);
            b.ybtsdseLj = Lj(20);
            b.yqnddjzbqdjsdseBq = Bq(21); b.yqnddjzbqdjsdseLj = Lj(21);
            b.byjsjybtsdseLj = Lj(22);
            b.synsndynssdeLj = Lj(24);
            b.byjynssdeBq = Bq(25); b.byjynssdeLj = Lj(25);
            b.asnpjeyjSlBq = Bq(26); b.asnpjeyjSlLj = Lj(26);
            b.byjynsdseBq = Bq(27); b.byjynsdseLj = Lj(27);
            b.asnpjeXxwlqyjmsdseBq = Bq(28); b.asnpjeXxwlqyjmsdseLj = Lj(28);
            b.byjsjynsdseBq = Bq(29); b.byjsjynsdseLj = Lj(29);
            b.byjswjgqdyjsdseBq = Bq(31); b.byjswjgqdyjsdseLj = Lj(31);
            b.zjgyftsdseBq = Bq(33); b.zjgljyftdsdse = Lj(33);
            b.czjzfpsdseBq = Bq(34); b.czjzfpsdseLj = Lj(34);
            b.fzjgyftsdseBq = Bq(35); b.fzjgyftsdseLj = Lj(35);
            b.zjgdlscjybmyftsdseBq = Bq(36); b.zjgdlscjybmyftsdseLj = Lj(36);
            // Row 37 is read with six decimals instead of two, so a ratio such as 0.123456 keeps
            // all its digits.
            b.fpbl = GetCellDouble(5, 37, 0, 6); b.fzjgfpblLj = GetCellDouble(6, 37, 0, 6);
            b.fzjgfpsdseBq = Bq(38); b.fzjgfpsdseLj = Lj(38);
            // D39 equal to 1 writes "Y"; any other number writes "N".
            b.sfsyxxwlqy = _cell.GetCellDouble(4, 39, 0) == 1 ? "Y" : "N";
            XmlHelper.CreateXMLFile(_taxML, _xmlPath);

            SBXML _xmlModel = new SBXML();
            _xmlModel.SBXXID = _sbxxID;
            _xmlModel.FileName = string.Format("{0}_{1}", this.SBZL, sheetName);
            // The file is read back as Base64 and stored under the name <SBZL>_<sheetName>, for
            // example <SBZL>_001.
            _xmlModel.SBXMLData = XmlHelper.ReadXMLtoBase64(_xmlPath, true);
            return _xmlModel;
        }

        /// <summary>主表某行的本期金额（E列）。</summary>
        private double Bq(int row)
        {
            return GetCellDouble(5, row, 0, 2);
        }

        /// <summary>主表某行的累计金额（F列）。</summary>
        private double Lj(int row)
        {
            return GetCellDouble(6, row, 0, 2);
        }

        /// <summary>
        /// 获得单元格数据的字符串
        /// </summary>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            AxCell _cell = (AxCell)base.Cell;
            return _cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 行次换算：第1至7行不变，第8至19行加1，第20行起加5（例如7→7、8→9、19→20、20→25）。
        /// </summary>
        public int RowIndex(int row)
        {
            // Rows of 7 or less, including zero and negatives, are returned unchanged.
            if (row > 7 && row <= 19)
            {
                return row + 1;
            }
            if (row > 19)
            {
                return row + 5;
            }
            return row;
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// 光标移动：本表不限制移动位置。
        /// </summary>
        private static void cell_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
        {
        }

        /// <summary>
        /// 选择改变：附表的减免项目选择由编辑窗体处理，本表不处理。
        /// </summary>
        private static void cell_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
        {
        }

        /// <summary>
        /// 编辑结束：金额由表中公式计算，不另作处理。
        /// </summary>
        private static void cell_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
        }

        /// <summary>
        /// 粘贴：表格控件只粘贴到可填写的单元格，本表不另作处理。
        /// </summary>
        private void cell_OnPaste(object sender, _DCell2000Events_OnPasteEvent e)
        {
        }

        /// <summary>
        /// 下拉框选择：本表没有下拉框。
        /// </summary>
        private static void cell_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
        }

        /// <summary>
        /// 右键菜单：本表不加菜单项，增删行由编辑窗体的按钮完成。
        /// </summary>
        private static void cell_MenuStart(object sender, _DCell2000Events_MenuStartEvent e)
        {
        }

        private static void cell_MenuCommand(object sender, _DCell2000Events_MenuCommandEvent e)
        {
        }

        /// <summary>
        /// 按钮单元格：本表没有按钮单元格。
        /// </summary>
        private static void cell_ButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
        {
        }
        #endregion
    }
}
