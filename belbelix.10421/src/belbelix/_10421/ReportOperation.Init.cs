/*
 * Prepares and checks a multi-sheet tax-return workbook held in an AxCell control, and loads two
 * of its schedules from an imported annual-settlement request. InitCellEvent must run before
 * InitReportData: it stores the trimmed HJQYLB and KDQSSZYBZ assessment values that InitReportData
 * later combines into the head-office flag, and it attaches the shared static edit handler.
 * InitReportData writes the taxpayer and period cells, reads the enterprise type from hidden cell
 * (10,5) and shows the matching pair of schedule sheets. ValidateData reports problems as SBBYZXX
 * entries built by AddError. The two import methods write sheets 7 and 8 through the cell field
 * set by the init methods.
 */
using System;
using System.Collections.Generic;
using AxCELL50Lib;
using milera.common;
using belbelix.Model;
using milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10421
{
    /// <summary>
    /// 报表初始化、校验，以及汇算清缴导入的附表三、附表四
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 企业类型，主表隐藏单元格(10,5)：0 一般企业（附表一（1）、附表二（1）），1 金融企业（附表一（2）、
        /// 附表二（2）），2 事业单位、社会团体、民办非企业单位（附表一（3）、附表二（3））。
        /// </summary>
        private string reportMode = string.Empty;

        /// <summary>
        /// 核定信息 HJQYLB：会计企业类别。
        /// </summary>
        private string institutionType = string.Empty;

        /// <summary>
        /// 核定信息 KDQSSZYBZ：为1、2、3时，与会计企业类别1一起表示汇总纳税的总机构。
        /// </summary>
        private string calcMethod = string.Empty;

        /// <summary>
        /// One delegate instance wrapping cell_EditFinish, shared by every ReportOperation. Because
        /// the same object is used for both removal and addition, the -= below matches the earlier
        /// += and the handler is never attached twice.
        /// </summary>
        private static _DCell2000Events_EditFinishEventHandler editFinish = new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);

        /// <summary>
        /// 取核定信息，绑定表格编辑事件
        /// </summary>
        public override void InitCellEvent()
        {
            // With no control attached nothing is read, so institutionType and calcMethod stay
            // empty and InitReportData will later compute the head-office flag as false.
            if (base.Cell != null)
            {
                // Keeps a typed reference in the cell field; SetFb7_HSQJ and SetFb8_HSQJ write
                // through this field, not through base.Cell.
                cell = (AxCell)base.Cell;
                T_HDXXSBZL hdxxModel = GlobalValue.GetHDXXSBZL(this.SBZL);
                // A null VALUE becomes an empty string, and Trim removes surrounding spaces, so a
                // stored "1 " still equals "1" in the head-office test.
                institutionType = (GlobalValue.GetSbzlWSXX(hdxxModel, "HJQYLB").VALUE ?? string.Empty).Trim();
                calcMethod = (GlobalValue.GetSbzlWSXX(hdxxModel, "KDQSSZYBZ").VALUE ?? string.Empty).Trim();
                // The handler is static, so removing it first keeps it attached once.
                cell.EditFinish -= editFinish;
                cell.EditFinish += editFinish;
            }
        }

        /// <summary>
        /// 初始化报表：填报日期、纳税人、所属期，按企业类型显示附表一、二，汇总纳税的总机构显示分支机构分配表
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            // Without a control the method returns false before writing any cell, including the
            // dates.
            if (base.Cell == null)
            {
                return false;
            }
            cell = (AxCell)base.Cell;
            // Stamps today's date on sheet 0 and on sheets 1 to 15 before the taxpayer and period
            // cells are filled.
            SetWriteDate();
            cell.SetCellString(2, 3, 0, GlobalValue.NSRMC);
            cell.SetCellString(2, 4, 0, GlobalValue.NSRSBH);
            // The period start and end strings are parsed with DateTime.Parse, which throws on
            // unparseable text. They are then written as year, zero-padded month and zero-padded
            // day with the Chinese unit characters.
            cell.SetCellString(2, 2, 0, DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"));
            cell.SetCellString(6, 2, 0, DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));

            // The enterprise type comes from the assessment (QYLX) unless this is a supplementary
            // filing, which keeps the one stored in the workbook.
            if (!base.BCSB)
            {
                // An empty or missing QYLX leaves whatever type is already stored in (10,5), so a
                // workbook with no assessment value keeps its previous type.
                string qylx = (GlobalValue.GetSbzlWSXX(GlobalValue.GetHDXXSBZL(this.SBZL), "QYLX").VALUE ?? string.Empty).Trim();
                if (qylx.Length > 0)
                {
                    cell.SetCellString(10, 5, 0, qylx);
                }
            }
            // Read back from the cell rather than taken from qylx, so the value is the same
            // whether it came from the assessment or from the stored workbook.
            reportMode = cell.GetCellString(10, 5, 0);
            // Each pass handles one enterprise type: i runs 1 to 3 and compares reportMode with
            // "0", "1" and "2". For mode "1", sheets 2 and 5 are shown and sheets 1, 3, 4 and 6
            // are hidden. Any other value, including an empty string, hides all six.
            for (int i = 1; i <= 3; i++)
            {
                // An exact string comparison, so a stored value with surrounding spaces matches no
                // type.
                bool visible = reportMode.Equals((i - 1).ToString());
                cell.SetSheetVisible(i, visible);
                cell.SetSheetVisible(i + 3, visible);
            }

            // (10,6) = 1 sends the head-office lines 48 to 51 of the main table.
            bool zjg = institutionType.Equals("1") && (calcMethod.Equals("1") || calcMethod.Equals("2") || calcMethod.Equals("3"));
            // Written as a number, 1 or 0, and recomputed on every call, so a flag stored earlier
            // is overwritten.
            cell.SetCellDouble(10, 6, 0, zjg ? 1 : 0);
            // Sheet 47 is shown only when HJQYLB is "1" and KDQSSZYBZ is "1", "2" or "3"; in every
            // other case it is hidden.
            cell.SetSheetVisible(47, zjg);
            return true;
        }

        /// <summary>
        /// 自动填写日期
        /// </summary>
        public override void SetWriteDate()
        {
            // Uses base.Cell directly, so the date can be stamped even when the cell field has not
            // been assigned.
            AxCell ceTemp = (AxCell)base.Cell;
            string today = DateTime.Today.ToString("yyyy年MM月dd日");
            // Sheet 0 gets the date at (8,2) and in the signature cell (2,51). Sheets 1 to 15 get
            // it at (2,3), except (3,3) on sheet 7 and (6,3) on sheet 10.
            ceTemp.SetCellString(8, 2, 0, today);
            // The same string goes into both cells, so the two sheet-0 dates always match.
            ceTemp.SetCellString(2, 51, 0, today);
            for (int i = 1; i <= 15; i++)
            {
                // The nested conditional chooses only the column (3 for sheet 7, 6 for sheet 10,
                // otherwise 2); the row is always 3 and the sheet is the loop index. Sheet 10, for
                // example, gets column 6, row 3.
                ceTemp.SetCellString(i == 7 ? 3 : i == 10 ? 6 : 2, 3, i, today);
            }
        }

        /// <summary>
        /// 获取报表版本号与报表代码
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            // The flag starts false and becomes true only when cell (10,57) on sheet 0 holds text.
            AxCell _cell = (AxCell)base.Cell;
            bool _flag = false;
            //获取报表中的版本号
            if (!_cell.GetCellString(10, 57, 0).Equals(""))
            {
                // When the version cell is empty, _cellversion keeps whatever value the caller
                // passed in.
                _cellversion = _cell.GetCellString(10, 57, 0);
                _flag = true;
            }
            //获取报表代码
            _sbxxcode = base.SBZL;
            // _sbxxcode is set to SBZL in both outcomes, so callers get the report code even when
            // the version check fails.
            return _flag;
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="_valInfoList">返回验证提示信息</param>
        /// <returns>验证通过,返回true;反之,返回false</returns>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Reads through this.Cell, not the cell field, so validation does not depend on the
            // init methods having run on this instance.
            AxCell cell1 = (AxCell)this.Cell;

            // 主表：营业税金及附加、资产减值损失、公允价值变动收益、投资收益、本年累计实际已预缴的所得税额必须填写
            ValidataText(cell1, 7, 8, 0, ref _valInfoList, 2, 0, false);
            // These helper calls receive the same list that AddError appends to, so what they add
            // counts toward the result returned below.
            ValidataRow(cell1, 7, 12, 14, 0, ref _valInfoList, 2, 0, false);
            ValidataText(cell1, 7, 39, 0, ref _valInfoList, 2, 0, false);

            if (GetCellDouble(7, 29, 0) < 0)
            {
                AddError(cell1, 7, 29, 0, "主表第24行弥补以前年度亏损必须大于等于零。", ref _valInfoList);
            }
            // Same rule for row 30, the taxable income: negative values are reported and zero
            // passes.
            if (GetCellDouble(7, 30, 0) < 0)
            {
                AddError(cell1, 7, 30, 0, "主表第25行应纳税所得额应大于等于0，请调整与其相关的栏次。", ref _valInfoList);
            }
            // The main-table figure is compared only when it is filled in, so an empty cell is not
            // taken as 0.
            if (cell1.GetCellString(7, 21, 0).Length > 0 && GetCellDouble(7, 21, 0) != GetCellDouble(7, 19, 7))
            {
                AddError(cell1, 7, 21, 0, "主表16行_不征税收入，不等于纳税调整明细14行_不征税收入！", ref _valInfoList);
            }
            // Logged after every run, whether or not errors were found.
            LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", this.SBZL, cell1.GetSheetLabel(0)));
            // Passes only when the list is empty after all checks. Entries the caller put in the
            // list before calling also make this false.
            return _valInfoList.Count == 0;
        }

        /// <summary>
        /// Appends one entry per call, with column, row and sheet in the same order the control
        /// uses; repeated calls for the same cell add repeated entries.
        /// </summary>
        private static void AddError(AxCell cell, int col, int row, int sheet, string errorContent, ref IList<SBBYZXX> _valInfoList)
        {
            SBBYZXX valinfo = new SBBYZXX();
            valinfo.Col = col;
            valinfo.Row = row;
            valinfo.SheetInx = sheet;
            valinfo.ErrorContent = errorContent;
            _valInfoList.Add(valinfo);
        }

        /// <summary>
        /// Fills sheet 7, 纳税调整项目明细表, from sbbQysds2008NdAFb03: 账载金额 (zzje) in column 4, 税收金额
        /// (ssje) in column 5, 调增金额 (tzje) in column 6 and 调减金额 (tjje) in column 7, at the rows
        /// GetXmlBySheet reads them from.
        /// </summary>
        private void SetFb7_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Any missing node in the nd_a path throws inside the try. Cells written before that
            // point keep their new values, and the rest of sheet 7 keeps its old ones.
            try
            {
                // The 账载金额 group goes to column 4, at rows 9 to 55. Rows with no field in this
                // group are not touched by this column.
                cell.SetCellDouble(4, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bfhSsgdXszkZr);
                cell.SetCellDouble(4, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.waQzfszyzqrSr);
                cell.SetCellDouble(4, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.tscz);
                cell.SetCellDouble(4, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ybcz);
                cell.SetCellDouble(4, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.dysyZfbz);
                cell.SetCellDouble(4, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtSr);
                cell.SetCellDouble(4, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gzxjzc);
                cell.SetCellDouble(4, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgflfzc);
                cell.SetCellDouble(4, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgjyjfzc);
                cell.SetCellDouble(4, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ghjfzc);
                cell.SetCellDouble(4, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ywzdfzc);
                cell.SetCellDouble(4, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.jzzc);
                cell.SetCellDouble(4, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.lxzc);
                cell.SetCellDouble(4, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zfgjj);
                cell.SetCellDouble(4, 36, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.fjfkbmscwss);
                cell.SetCellDouble(4, 37, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ssznj);
                cell.SetCellDouble(4, 38, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zzzc);
                cell.SetCellDouble(4, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gljbshbzxjk);
                cell.SetCellDouble(4, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bcylbxBcylbx);
                cell.SetCellDouble(4, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.wrzxgCwfy);
                cell.SetCellDouble(4, 42, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qdsrwgzc);
                cell.SetCellDouble(4, 43, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bzssrfy);
                cell.SetCellDouble(4, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtKc);
                cell.SetCellDouble(4, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ccss);
                cell.SetCellDouble(4, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtZc);
                // The 税收金额 group goes to column 5. Row 8 appears here but not in column 4, so the
                // rows written differ from column to column.
                cell.SetCellDouble(5, 8, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jsjzsr);
                cell.SetCellDouble(5, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bfhSsgdXszkZr);
                cell.SetCellDouble(5, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.waQzfszyzqrSr);
                cell.SetCellDouble(5, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.tscz);
                cell.SetCellDouble(5, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ybcz);
                cell.SetCellDouble(5, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.dysyZfbz);
                cell.SetCellDouble(5, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtSr);
                cell.SetCellDouble(5, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gzxjzc);
                cell.SetCellDouble(5, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgflfzc);
                cell.SetCellDouble(5, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgjyjfzc);
                cell.SetCellDouble(5, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ghjfzc);
                cell.SetCellDouble(5, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ywzdfzc);
                cell.SetCellDouble(5, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jzzc);
                cell.SetCellDouble(5, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.lxzc);
                cell.SetCellDouble(5, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zfgjj);
                cell.SetCellDouble(5, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gljbshbzxjk);
                cell.SetCellDouble(5, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bcylbxBcylbx);
                cell.SetCellDouble(5, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.wrzxgCwfy);
                cell.SetCellDouble(5, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtKc);
                cell.SetCellDouble(5, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ccss);
                cell.SetCellDouble(5, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtZc);
                // The 调增金额 group goes to column 6, covering rows 6 to 60, which is more rows than
                // the two columns before it.
                cell.SetCellDouble(6, 6, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.srltzxm);
                cell.SetCellDouble(6, 7, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.stxssrTfby);
                cell.SetCellDouble(6, 8, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jsjzsr);
                cell.SetCellDouble(6, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bfhSsgdXszkZr);
                cell.SetCellDouble(6, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.waQzfszyzqrSr);
                cell.SetCellDouble(6, 12, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cyqjTzsy);
                cell.SetCellDouble(6, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tscz);
                cell.SetCellDouble(6, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ybcz);
                cell.SetCellDouble(6, 15, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gyjzbdJsyTfbq);
                cell.SetCellDouble(6, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.dysyZfbz);
                cell.SetCellDouble(6, 18, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.brxkcJwtzss);
                cell.SetCellDouble(6, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtSr);
                cell.SetCellDouble(6, 25, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.kcltzxm);
                cell.SetCellDouble(6, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gzxjzc);
                cell.SetCellDouble(6, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgflfzc);
                cell.SetCellDouble(6, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgjyjfzc);
                cell.SetCellDouble(6, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ghjfzc);
                cell.SetCellDouble(6, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ywzdfzc);
                cell.SetCellDouble(6, 32, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ggfYwxcfZcTfbb);
                cell.SetCellDouble(6, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jzzc);
                cell.SetCellDouble(6, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.lxzc);
                cell.SetCellDouble(6, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zfgjj);
                cell.SetCellDouble(6, 36, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fjfkbmscwss);
                cell.SetCellDouble(6, 37, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ssznj);
                cell.SetCellDouble(6, 38, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zzzc);
                cell.SetCellDouble(6, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gljbshbzxjk);
                cell.SetCellDouble(6, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bcylbxBcylbx);
                cell.SetCellDouble(6, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wrzxgCwfy);
                cell.SetCellDouble(6, 42, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qdsrwgzc);
                cell.SetCellDouble(6, 43, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bzssrfy);
                cell.SetCellDouble(6, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtKc);
                cell.SetCellDouble(6, 46, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zcltzxm);
                cell.SetCellDouble(6, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ccss);
                cell.SetCellDouble(6, 48, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gdzczjTfbj);
                cell.SetCellDouble(6, 49, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.scxswZczjTfbj);
                cell.SetCellDouble(6, 50, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cqdtfytxTfbj);
                cell.SetCellDouble(6, 51, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wxzctxTfbj);
                cell.SetCellDouble(6, 52, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tzzrCzsdTfbsy);
                cell.SetCellDouble(6, 53, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkttz);
                cell.SetCellDouble(6, 54, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkftz);
                cell.SetCellDouble(6, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtZc);
                cell.SetCellDouble(6, 56, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zbjtzxmTfbs);
                cell.SetCellDouble(6, 57, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fdcqyysSrjsYjlr);
                cell.SetCellDouble(6, 58, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tbnstzyssd);
                cell.SetCellDouble(6, 59, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qt);
                // Row 60 receives the imported total hj as given; nothing here recomputes it from
                // the rows above.
                cell.SetCellDouble(6, 60, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.hj);
                // The 调减金额 group goes to column 7.
                cell.SetCellDouble(7, 6, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.srltzxm);
                cell.SetCellDouble(7, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.waQzfszyzqrSr);
                cell.SetCellDouble(7, 11, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cstzcbTzqrsy);
                cell.SetCellDouble(7, 12, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cyqjTzsy);
                cell.SetCellDouble(7, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tscz);
                cell.SetCellDouble(7, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ybcz);
                cell.SetCellDouble(7, 15, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gyjzbdJsyTfbq);
                cell.SetCellDouble(7, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dysyZfbz);
                cell.SetCellDouble(7, 17, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jwyssdTfbl);
                // Column 7, row 19 is the 不征税收入 figure that ValidateData compares with main-sheet
                // (7,21).
                cell.SetCellDouble(7, 19, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bzssrTfby);
                cell.SetCellDouble(7, 20, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.mssrTfbw);
                cell.SetCellDouble(7, 21, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjsrTfbw);
                cell.SetCellDouble(7, 22, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jmsxmsdTfbw);
                cell.SetCellDouble(7, 23, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dkynssdeTfbw);
                cell.SetCellDouble(7, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtSr);
                cell.SetCellDouble(7, 25, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.kcltzxm);
                cell.SetCellDouble(7, 26, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.stxscbTfbe);
                cell.SetCellDouble(7, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gzxjzc);
                cell.SetCellDouble(7, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgflfzc);
                cell.SetCellDouble(7, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgjyjfzc);
                cell.SetCellDouble(7, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ghjfzc);
                cell.SetCellDouble(7, 32, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ggfYwxcfZcTfbb);
                cell.SetCellDouble(7, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.lxzc);
                cell.SetCellDouble(7, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gljbshbzxjk);
                cell.SetCellDouble(7, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bcylbxBcylbx);
                cell.SetCellDouble(7, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wrzxgCwfy);
                cell.SetCellDouble(7, 44, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjkcTfbw);
                cell.SetCellDouble(7, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtKc);
                cell.SetCellDouble(7, 46, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zcltzxm);
                cell.SetCellDouble(7, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ccss);
                cell.SetCellDouble(7, 48, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gdzczjTfbj);
                cell.SetCellDouble(7, 49, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.scxswZczjTfbj);
                cell.SetCellDouble(7, 50, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cqdtfytxTfbj);
                cell.SetCellDouble(7, 51, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wxzctxTfbj);
                cell.SetCellDouble(7, 52, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tzzrCzsdTfbsy);
                cell.SetCellDouble(7, 53, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkttz);
                cell.SetCellDouble(7, 54, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkftz);
                cell.SetCellDouble(7, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtZc);
                cell.SetCellDouble(7, 56, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zbjtzxmTfbs);
                cell.SetCellDouble(7, 57, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.fdcqyysSrjsYjlr);
                cell.SetCellDouble(7, 59, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qt);
                cell.SetCellDouble(7, 60, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.hj);
                // Switches the visible sheet to 7, reached only when every write above succeeded.
                cell.SetCurSheet(7);
            }
            catch (Exception exp)
            {
                // The original exception is written to the log under code "4_009". The replacement
                // exception carries only a fixed message and no inner exception, so the details
                // exist only in the log.
                LogHelper.WriteLog(exp, SBZL, "4_009");
                throw new Exception("汇算清缴数据导入失败_纳税调整项目明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// Fills sheet 8, 企业所得税弥补亏损明细表, from sbbQysds2008NdAFb04: one row per year, rows 8 to 13
        /// (the fifth year before to the year itself), and the total carried forward at (13,14).
        /// </summary>
        private void SetFb8_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // Each year row starts with the year written as a string in column 3, followed by
                // amounts in columns 4 to 6.
                cell.SetCellString(3, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.nd);
                // Sheet 8 is filled row by row for six years, from row 8 for the earliest to row
                // 13 for the current year. Later rows get fewer amounts: row 8 fills columns 7 to
                // 12, row 9 fills 8 to 13, and row 13 fills only column 12. The filled cells form
                // a staircase, and cells outside it keep their prior values.
                cell.SetCellDouble(4, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.ylekse);
                cell.SetCellDouble(5, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hbflZrkmbkse);
                cell.SetCellDouble(6, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.dnkmbSde);
                cell.SetCellDouble(7, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsnksmbe);
                cell.SetCellDouble(8, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsannksmbe);
                cell.SetCellDouble(9, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qenksmbe);
                cell.SetCellDouble(10, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qynksmbe);
                cell.SetCellDouble(11, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hjksmbe);
                // Column 12 is written for all six rows, from each year's bndmbyqkse.
                cell.SetCellDouble(12, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.bndmbyqkse);
                cell.SetCellString(3, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.nd);
                cell.SetCellDouble(4, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.ylekse);
                cell.SetCellDouble(5, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hbflZrkmbkse);
                cell.SetCellDouble(6, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.dnkmbSde);
                cell.SetCellDouble(8, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qsannksmbe);
                cell.SetCellDouble(9, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qenksmbe);
                cell.SetCellDouble(10, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qynksmbe);
                cell.SetCellDouble(11, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hjksmbe);
                cell.SetCellDouble(12, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.bndmbyqkse);
                // Column 13 begins at row 9; rows 9, 10 and 11 take kjzyhmbkse, and row 8 writes
                // nothing there.
                cell.SetCellDouble(13, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.kjzyhmbkse);
                cell.SetCellString(3, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.nd);
                cell.SetCellDouble(4, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.ylekse);
                cell.SetCellDouble(5, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hbflZrkmbkse);
                cell.SetCellDouble(6, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.dnkmbSde);
                cell.SetCellDouble(9, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qenksmbe);
                cell.SetCellDouble(10, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qynksmbe);
                cell.SetCellDouble(11, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hjksmbe);
                cell.SetCellDouble(12, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.bndmbyqkse);
                cell.SetCellDouble(13, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.kjzyhmbkse);
                cell.SetCellString(3, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.nd);
                cell.SetCellDouble(4, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.ylekse);
                cell.SetCellDouble(5, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hbflZrkmbkse);
                cell.SetCellDouble(6, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.dnkmbSde);
                cell.SetCellDouble(10, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.qynksmbe);
                cell.SetCellDouble(11, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hjksmbe);
                cell.SetCellDouble(12, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.bndmbyqkse);
                cell.SetCellDouble(13, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.kjzyhmbkse);
                cell.SetCellString(3, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.nd);
                cell.SetCellDouble(4, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.ylekse);
                cell.SetCellDouble(5, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hbflZrkmbkse);
                cell.SetCellDouble(6, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.dnkmbSde);
                // Rows 12 and 13 write no amounts in columns 7 to 11 and 13, only column 12.
                cell.SetCellDouble(12, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.bndmbyqkse);
                cell.SetCellString(3, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.nd);
                cell.SetCellDouble(4, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.ylekse);
                cell.SetCellDouble(5, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.hbflZrkmbkse);
                cell.SetCellDouble(6, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.dnkmbSde);
                cell.SetCellDouble(12, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.bndmbyqkse);
                // The grand total, kjzYhndmbKsehj, is written below the last year row, at column
                // 13, row 14, as imported. It is not summed here.
                cell.SetCellDouble(13, 14, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.kjzYhndmbKsehj);
                // Switches the visible sheet to 8 only after every write has succeeded.
                cell.SetCurSheet(8);
            }
            catch (Exception exp)
            {
                // Logged under code "4_0010" and rethrown with a fixed message and no inner
                // exception, so the cause can only be found in the log.
                LogHelper.WriteLog(exp, SBZL, "4_0010");
                throw new Exception("汇算清缴数据导入失败_弥补亏损明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
