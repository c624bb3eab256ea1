/*
 * Holds the grid and the assessment codes that the class's other partial pieces share, sets up a
 * new declaration grid and builds the stored file for sheet 005. InitCellEvent and InitReportData
 * both keep the grid in the static cell field and call GetDeclarationModel, which fills the four
 * code fields. InitReportData then writes the header and hidden codes, locks the lines outside the
 * assessed prepayment method and, unless the enterprise is a head office or branch, the allocation
 * lines, then fills the date and relief. gdzcjszj005SaveData turns each row of the gdzcjszj area
 * into a detail record and returns the XML as Base64 only when some amount is non-zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AxCELL50Lib;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10401
{
    /// <summary>
    /// The state the other pieces share (the grid, the assessment and its codes), the set-up of a new
    /// declaration and its events, and the fixed-asset depreciation sheet's file (005).
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 私有变量

        /// <summary>表格控件：InitCellEvent、InitReportData 取得，事件、验证和生成 xml 时使用。</summary>
        private static AxCell cell;

        /// <summary>The grid as ValidateData reads it.</summary>
        private new AxCell Cell
        {
            // The base grid is cast on every read, so a base Cell that is not an AxCell raises
            // InvalidCastException here.
            get { return (AxCell)base.Cell; }
        }

        /// <summary>本申报种类的核定信息</summary>
        private T_HDXXSBZL DeclarationModel;

        /// <summary>是否小型微利企业（核定项 SFXXWLQY：Y/N）</summary>
        private string IsSmallLowProfitEnterprise = string.Empty;

        /// <summary>汇总纳税企业类别（核定项 HZNSQYLBDM）：1 总机构，2 分支机构，5 非汇总纳税企业</summary>
        private string EnterpriseCategory = string.Empty;

        /// <summary>跨地区税收转移企业标志（核定项 KDQSSZYQYBZ），非汇总纳税企业没有</summary>
        private string RegionCode = string.Empty;

        /// <summary>预缴方式（核定项 YJFS）：1 按实际利润额，2 按上一纳税年度应纳税所得额平均额，3 按税务机关确定的其他方法</summary>
        private string PrepaymentMethod = string.Empty;

        /// <summary>ValidateData：没有发现错误</summary>
        private bool AllNull = true;

        /// <summary>ValidateData：各表是否不需验证为空</summary>
        private List<bool> ValidataAllNotNull = new List<bool>();

        /// <summary>在主表利润总额一行粘贴了数据，下次选择改变时重算小型微利企业减免</summary>
        private bool isEdit = false;

        /// <summary>double.TryParse 的输出</summary>
        private double tempValue = 0;

        #endregion

        #region 报表界面初始化

        /// <summary>
        /// 报表界面初始化时取得表格和核定信息，并挂接表格事件
        /// </summary>
        public override void InitCellEvent()
        {
            // With no grid nothing happens, and the static cell keeps whatever grid an earlier
            // call stored.
            if (Cell != null)
            {
                cell = Cell;
                GetDeclarationModel();
                // Each handler is removed before it is added, so calling InitCellEvent again on
                // the same grid leaves one subscription per event instead of stacking duplicates.
                cell.SelChanged -= new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);
                cell.SelChanged += new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);
                cell.AllowMove -= new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);
                cell.AllowMove += new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);
                cell.AllowEditCell -= new _DCell2000Events_AllowEditCellEventHandler(cell_AllowEditCell);
                cell.AllowEditCell += new _DCell2000Events_AllowEditCellEventHandler(cell_AllowEditCell);
                cell.OnPaste -= new _DCell2000Events_OnPasteEventHandler(cell_OnPaste);
                cell.OnPaste += new _DCell2000Events_OnPasteEventHandler(cell_OnPaste);
            }
        }

        /// <summary>
        /// 初始化报表：表头、核定的预缴方式和企业类别（ValidateData 与核定信息比对的隐藏单元格），
        /// 只开放核定的预缴方式的栏次，非汇总纳税企业隐藏分支机构分配表，填表日期，小型微利企业减免。
        /// </summary>
        public override bool InitReportData(string _sbxxID)
        {
            // Without a grid it returns false before any field or cell is touched.
            if (Cell == null)
                return false;
            cell = Cell;
            // The codes are read again here, so InitReportData does not depend on InitCellEvent
            // having run first.
            GetDeclarationModel();

            // SSQ_Q and SSQ_Z must be parseable dates, or DateTime.Parse throws before any cell is
            // written.
            cell.SetCellString(2, 2, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
            cell.SetCellString(4, 2, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            cell.SetCellString(2, 3, 0, GlobalValue.NSRSBH);
            cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            cell.SetCellString(7, 41, 0, PrepaymentMethod);
            cell.SetCellString(7, 42, 0, EnterpriseCategory);
            cell.SetCellString(7, 43, 0, RegionCode);

            // Lines 1-17 (rows 6-22) are method 1, lines 18-24 (rows 23-29) method 2, lines 25-26
            // (rows 30-31) method 3; the other methods' lines are locked.
            for (int row = 7; row <= 31; row++)
            {
                // For row 25 the method is "2": the row is past 22 but not past 29. With
                // PrepaymentMethod "1", columns 5 and 6 of that row are set to input state 5, the
                // locked state.
                string method = row <= 22 ? "1" : row <= 29 ? "2" : "3";
                // An empty or unknown PrepaymentMethod matches no method, so every row from 7 to
                // 31 is locked.
                if (method != PrepaymentMethod)
                {
                    cell.SetCellInput(5, row, 0, 5);
                    cell.SetCellInput(6, row, 0, 5);
                }
            }
            // Lines 27-33 (rows 32-38) and the branch allocation sheet are for head offices and branches.
            bool zfjg = EnterpriseCategory == "1" || EnterpriseCategory == "2";
            // Category "5", an empty value or any other code counts as non-summary.
            if (!zfjg)
            {
                for (int row = 33; row <= 38; row++)
                {
                    cell.SetCellInput(5, row, 0, 5);
                    cell.SetCellInput(6, row, 0, 5);
                }
            }
            // The same flag shows or hides sheet 1, so the allocation sheet appears only for
            // categories 1 and 2.
            cell.SetSheetVisible(1, zfjg);

            SetWriteDate();
            ApplySmallMicroProfitRelief();
            return true;
        }

        /// <summary>
        /// 取得本申报种类的核定信息和其中的企业类别、跨地区标志、预缴方式、是否小型微利企业
        /// </summary>
        private void GetDeclarationModel()
        {
            // A failure is logged under code 1_001 and rethrown as a plain Exception with a user
            // message; the original exception is kept only in the log, and the code fields keep
            // their earlier values.
            try
            {
                DeclarationModel = GlobalValue.GetHDXXSBZL(SBZL);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "1_001");
                throw new Exception("获取核定信息出错(错误编号1_001)，请在系统日志中查看错误的详细信息！");
            }
            // Each code is trimmed, so comparisons with "1", "2" or "Y" are not upset by padding.
            EnterpriseCategory = GlobalValue.GetSbzlWSXX(DeclarationModel, "HZNSQYLBDM").VALUE.Trim();
            RegionCode = GlobalValue.GetSbzlWSXX(DeclarationModel, "KDQSSZYQYBZ").VALUE.Trim();
            PrepaymentMethod = GlobalValue.GetSbzlWSXX(DeclarationModel, "YJFS").VALUE.Trim();
            IsSmallLowProfitEnterprise = GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY").VALUE.Trim();
        }

        #endregion

        #region 报表数据获取并加载后验证

        /// <summary>
        /// 报表数据获取并加载后，判断数据版本（主表隐藏单元格 G47，SaveData 存为 CELLVERSION）
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            bool _flag = false;
            // An empty version cell returns false and leaves _cellversion as the caller passed it;
            // _sbxxcode is set in both cases.
            if (!Cell.GetCellString(7, 47, 0).Equals(""))
            {
                _cellversion = Cell.GetCellString(7, 47, 0);
                _flag = true;
            }
            _sbxxcode = SBZL;
            return _flag;
        }

        #endregion

        /// <summary>
        /// 自动填写日期：主表（倒数第3行）和分支机构分配表（倒数第4行）的填表日期，GetXmlBySheet 读取
        /// </summary>
        public override void SetWriteDate()
        {
            // Rows are counted from each sheet's end, so the date cell follows when lines are
            // added above it. In a 50-row main sheet the date goes to row 47.
            Cell.SetCellString(2, Cell.GetRows(0) - 3, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            Cell.SetCellString(2, Cell.GetRows(1) - 4, 1, DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 获得单元格数据的字符串
        /// </summary>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            return Cell.GetCellString(col, row, sheetInx);
        }

        /// <summary>
        /// 固定资产加速折旧（扣除）明细表（倒数第3张表）的保存数据：区域 gdzcjszj 的每一行一条明细。
        /// 表中没有金额时不生成文件，SBXMLData 为空。
        /// </summary>
        public SBXML gdzcjszj005SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            SBXML _sbxmlData = new SBXML();
            // The file is written to TempPath\xml\10401\<sheetName>.xml, and the folder is created
            // first if it is missing.
            string _XMLPath = string.Format("{0}\\xml\\10401", GlobalValue.TempPath);
            if (!Directory.Exists(_XMLPath))
                Directory.CreateDirectory(_XMLPath);
            _XMLPath = string.Format(@"{0}\{1}.xml", _XMLPath, sheetName);
            // The sheet is counted from the end: with 8 sheets, rows are read from sheet 5.
            int sheet = _cell.GetTotalSheets() - 3;
            bool blDataExists = false;

            _005.T_taxML _taxML = new _005.T_taxML();
            // The fill date is read from the main sheet's date row that SetWriteDate fills. It
            // must parse as a date for the head, and the same text is passed to the print
            // password.
            string tbrq = GetCellValue(2, _cell.GetRows(0) - 3, 0);
            _taxML.sbbQysds2008JdAFb02.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            _taxML.sbbQysds2008JdAFb02.head.publicHead.nsrmc = GlobalValue.NSRMC;
            _taxML.sbbQysds2008JdAFb02.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            _taxML.sbbQysds2008JdAFb02.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            _taxML.sbbQysds2008JdAFb02.head.publicHead.tbrq = DateTime.Parse(tbrq).ToString("yyyyMMdd");
            _taxML.sbbQysds2008JdAFb02.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10401_005", tbrq);

            List<_005.T_taxMLSbbQysds2008JdAFb02GdzcjszjMx> _list = new List<_005.T_taxMLSbbQysds2008JdAFb02GdzcjszjMx>();
            int col1 = 0, row1 = 0, col2 = 0, row2 = 0, areaSheet = 0;
            // If the named area is missing, no lines are read, blDataExists stays false and no
            // file is written. Rows row1 to row2 are read from the sheet found above.
            if (_cell.GetAreaVar("gdzcjszj", ref col1, ref row1, ref col2, ref row2, ref areaSheet))
            {
                for (int R = row1; R <= row2; R++)
                {
                    // Columns 3-19 are the table's columns 1-17.
                    double[] v = new double[17];
                    for (int i = 0; i < v.Length; i++)
                    {
                        // Any non-zero amount in any line marks the sheet as having data.
                        v[i] = GetCellDouble(i + 3, R, sheet, 2);
                        if (v[i] != 0)
                            blDataExists = true;
                    }
                    _005.T_taxMLSbbQysds2008JdAFb02GdzcjszjMx _mx = new _005.T_taxMLSbbQysds2008JdAFb02GdzcjszjMx();
                    _mx.ewbhxh = GetCellValue(1, R, sheet).Trim();//行次
                    _mx.hmc = GetCellValue(2, R, sheet).Trim();//项目
                    _mx.fwjzwyz = v[0];//房屋、建筑物-原值
                    _mx.fwjzwbqzjkce = v[1];//房屋、建筑物-本期折旧（扣除）额
                    _mx.fwjzwljzjkce = v[2];//房屋、建筑物-累计折旧（扣除）额
                    _mx.jqsbhqtgdzcyz = v[3];//机器设备和其他固定资产-原值
                    _mx.jqsbhqtgdzcbqzjkce = v[4];//机器设备和其他固定资产-本期折旧（扣除）额
                    _mx.jqsbhqtgdzcljzjkce = v[5];//机器设备和其他固定资产-累计折旧（扣除）额
                    _mx.hjyz = v[6];//合计-原值
                    _mx.hjkjzjebqzje = v[7];//合计-本期-会计折旧额
                    _mx.hjzczjebqzje = v[8];//合计-本期-正常折旧额
                    _mx.hjbqzjkcebqzje = v[9];//合计-本期-加速折旧额
                    _mx.hjnstzebqzje = v[10];//合计-本期-纳税调整额
                    _mx.hjjszjyhtjebqzje = v[11];//合计-本期-加速折旧优惠统计额
                    _mx.hjkjzjeljzjkce = v[12];//合计-累计-会计折旧额
                    _mx.hjzczjeljzjkce = v[13];//合计-累计-正常折旧额
                    _mx.hjbqzjkceljzjkce = v[14];//合计-累计-加速折旧额
                    _mx.hjnstzeljzjkce = v[15];//合计-累计-纳税调整额
                    _mx.hjjszjyhtjeljzjkce = v[16];//合计-累计-加速折旧优惠统计额
                    _list.Add(_mx);
                }
            }
            // The body keeps every row of the area, including rows whose amounts are all zero.
            _taxML.sbbQysds2008JdAFb02.body = _list.ToArray();
            // When all amounts are zero, no XML is written and SBXMLData stays unset, but SBXXID
            // and FileName are still filled, so the caller receives a record without data.
            if (blDataExists)
            {
                XmlHelper.CreateXMLFile(_taxML, _XMLPath);
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(sheet)));
            }
            _sbxmlData.SBXXID = _sbxxid;
            // For SBZL "10401" and sheetName "005" the name is "10401_005".
            _sbxmlData.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            if (blDataExists)
                _sbxmlData.SBXMLData = XmlHelper.ReadXMLtoBase64(_XMLPath, true);
            return _sbxmlData;
        }
    }
}
