using System;
using System.Collections.Generic;
using System.IO;
using AxCELL50Lib;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using belbelix._10421_HSQJ;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region 私有变量

        /// <summary>
        /// 企业类型（核定信息 QYLX，补充申报时取配置的 BBTXCS）：0 一般企业，1 金融企业，2 事业单位、社会团体、民办非企业单位。
        /// It is kept in the hidden cell J5 of the main sheet, and it picks the income and cost schedules
        /// that are shown, checked, stored and exported.
        /// </summary>
        private string cellValue = string.Empty;

        /// <summary>核定信息（申报种类 10403）。</summary>
        private milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL sbzlmodel = null;

        /// <summary>申报信息ID，InitReportData 时取得。</summary>
        private string DeclarationInfoId = string.Empty;

        /// <summary>
        /// One entry per empty required cell that Validata* found; ValidateData fails if any entry is false.
        /// AllNull turns false when one of the other rules fails.
        /// </summary>
        private List<bool> ValidataAllNotNull = new List<bool>();
        private bool AllNull = true;

        /// <summary>
        /// Each handler is built once from a static method, so the same delegate instances can be
        /// detached from and attached to whichever grid is current (InitCellEvent).
        /// </summary>
        private static _DCell2000Events_AllowMoveEventHandler allowMove = new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);  //表格允许移动事件
        private static _DCell2000Events_SelChangedEventHandler selChanged = new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);  //表格选择改变事件，焦点变化后处理某些特殊位置
        private static _DCell2000Events_EditFinishEventHandler cellEditFinish = new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);  //表格编辑结束事件
        private static _DCell2000Events_DropCellSelectedEventHandler cellDropCellSelected = new _DCell2000Events_DropCellSelectedEventHandler(cell_DropCellSelected);  //下拉框选择事件
        private static _DCell2000Events_MenuStartEventHandler cellMenuStartEvent = new _DCell2000Events_MenuStartEventHandler(cell_MenuStart);  //右键菜单
        private static _DCell2000Events_MenuCommandEventHandler cellMenuCommand = new _DCell2000Events_MenuCommandEventHandler(cell_MenuCommand);  //右键菜单命令
        private static _DCell2000Events_ButtonCellClickedEventHandler _ButtonCellClicked = new _DCell2000Events_ButtonCellClickedEventHandler(cell_ButtonCellClicked);  //按钮单元格

        #endregion

        #region 报表初始化

        /// <summary>
        /// 新建申报表初始化：表头，以及核定信息中的企业类型（QYLX）。
        /// </summary>
        public void InitializeCell(ref AxCell cell)
        {
            sbzlmodel = GlobalValue.GetHDXXSBZL(this.SBZL);
            cellValue = GlobalValue.GetSbzlWSXX(sbzlmodel, "QYLX").VALUE.Trim();
            InitializeHead(cell);
        }

        /// <summary>
        /// 补充申报初始化：企业类型取补充申报信息配置（10403_BCSB）保存的 BBTXCS，格式 QYLX:值。
        /// </summary>
        public void InitializeCellBCSB(ref AxCell cell, SBXX model)
        {
            cellValue = string.Empty;
            if (model != null && !string.IsNullOrEmpty(model.BBTXCS))
            {
                foreach (string item in model.BBTXCS.Split('|'))
                {
                    string[] pair = item.Split(':');
                    if (pair.Length > 1 && pair[0].Equals("QYLX"))
                        cellValue = pair[1].Trim();
                }
            }
            InitializeHead(cell);
        }

        /// <summary>
        /// 所属期间、纳税人名称及识别号写入主表；企业类型写入主表隐藏单元 J5，并只显示该类型的收入、成本费用明细表：
        /// 0 附表一(1)、二(1)（sheet 1、4），1 附表一(2)、二(2)（sheet 2、5），2 附表一(3)、二(3)（sheet 3、6）。
        /// </summary>
        private void InitializeHead(AxCell cell)
        {
            cell.SetCellString(2, 2, 0, DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日"));
            cell.SetCellString(6, 2, 0, DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            cell.SetCellString(2, 3, 0, GlobalValue.NSRMC);
            cell.SetCellString(2, 4, 0, GlobalValue.NSRSBH);
            cell.SetCellString(10, 5, 0, cellValue);
            for (int i = 0; i < 3; i++)
            {
                bool show = cellValue.Equals(i.ToString());
                cell.SetSheetVisible(1 + i, show);
                cell.SetSheetVisible(4 + i, show);
            }
        }

        #endregion

        #region 单元格事件

        /// <summary>
        /// 编辑结束：无需处理。附表三的资产类、准备金调整项目由模板公式取附表九、附表十的纳税调整额。
        /// </summary>
        private static void cell_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
        }

        /// <summary>
        /// 下拉框选择：所选项的代码由保存时读取（GetDroplistCellKey），选择时无需处理。
        /// </summary>
        private static void cell_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
        }

        #endregion

        #region 必填校验

        /// <summary>
        /// 必填校验：单元格为空时记一条验证信息。rowNumber 是本表“行次”所在的列；colNumber 与列号之差即本表的列次
        /// （0 表示本表只有一列金额，信息里不写列次）。boo 为 true 时锁定（输入状态 5）或填“*”的单元格不必填写，
        /// 这些栏次随其他栏次的数值开闭。
        /// </summary>
        public void ValidataText(AxCell cell, int col, int row, int sheet, ref IList<SBBYZXX> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
            string value = cell.GetCellString(col, row, sheet).Trim();
            if (boo && (cell.GetCellInput(col, row, sheet) >= 5 || value.Equals("*")))
                return;
            if (value.Length > 0)
                return;
            SBBYZXX valinfo = new SBBYZXX();
            valinfo.Col = col;
            valinfo.Row = row;
            valinfo.SheetInx = sheet;
            valinfo.ErrorContent = colNumber > 0
                ? string.Format("第{0}列第{1}行，不能为空。", col - colNumber, cell.GetCellString(rowNumber, row, sheet))
                : string.Format("第{0}行，不能为空。", cell.GetCellString(rowNumber, row, sheet));
            _valInfoList.Add(valinfo);
            ValidataAllNotNull.Add(false);
        }

        public void ValidataCol(AxCell cell, int mincol, int maxcol, int row, int sheet, ref IList<SBBYZXX> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
            for (int col = mincol; col <= maxcol; col++)
                ValidataText(cell, col, row, sheet, ref _valInfoList, rowNumber, colNumber, boo);
        }

        public void ValidataRow(AxCell cell, int col, int minrow, int maxrow, int sheet, ref IList<SBBYZXX> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
            for (int row = minrow; row <= maxrow; row++)
                ValidataText(cell, col, row, sheet, ref _valInfoList, rowNumber, colNumber, boo);
        }

        public void ValidataColRow(AxCell cell, int mincol, int maxcol, int minrow, int maxrow, int sheet, ref IList<SBBYZXX> _valInfoList, int rowNumber, int colNumber, bool boo)
        {
            for (int row = minrow; row <= maxrow; row++)
                ValidataCol(cell, mincol, maxcol, row, sheet, ref _valInfoList, rowNumber, colNumber, boo);
        }

        #endregion

        #region 版本号

        /// <summary>
        /// 获取报表版本号（主表隐藏单元 J53，SaveData 存为 CELLVERSION）
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell _cell = (AxCell)base.Cell;
            bool _flag = false;
            if (!_cell.GetCellString(10, 53, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(10, 53, 0);
                _flag = true;
            }
            _sbxxcode = base.SBZL;
            return _flag;
        }

        #endregion

        #region 导入汇算清缴文件

        /// <summary>
        /// 导入汇算清缴数据（编辑窗口“导入”→“导入年报”）。The file is taken only when its name is the
        /// settlement file of this period and taxpayer, taxML_Qysds2008Nd_yyyyMMdd_yyyyMMdd_NSRSBH_V10.xml with
        /// the period dates cut to their years; any other file is passed over without a message.
        /// </summary>
        public override void SetImportHSQJ(FileInfo fileInfo)
        {
            string fileName = fileInfo.Name;
            // With 6 parts the period dates are parts 2 and 3, otherwise parts 1 and 2; each is cut to
            // its first four characters (the year) before the name is compared. A name with fewer
            // than 3 parts or a shorter date part does not match and is passed over.
            string[] fileNames = fileName.Split('_');
            if (fileNames.Length < 3) return;
            string rqq = fileNames.Length == 6 ? fileNames[2] : fileNames[1];
            string rqz = fileNames.Length == 6 ? fileNames[3] : fileNames[2];
            if (rqq.Length < 4 || rqz.Length < 4) return;
            fileName = fileName.Replace(rqq, rqq.Substring(0, 4)).Replace(rqz, rqz.Substring(0, 4)).ToUpper();
            string strFileName = string.Format("taxML_Qysds2008Nd_{0}_{1}_{2}_V10",
                    DateTime.Parse(base.SSQ_Q).Year.ToString(),
                    DateTime.Parse(base.SSQ_Z).Year.ToString(),
                    GlobalValue.NSRSBH).ToUpper();
            if (fileName.IndexOf(strFileName) < 0)
                return;

            slSbbtjQysds2008NdARequest slSbbtjRequest = new slSbbtjQysds2008NdARequest();
            slSbbtjRequest = (slSbbtjQysds2008NdARequest)XmlHelper.ReadXMLFile(slSbbtjRequest, fileInfo.FullName);
            if (slSbbtjRequest == null)
                throw new Exception("没有获取到导入的数据内容！");

            // Each schedule's own failure is logged and reported with its own message (the catch of
            // each setter); the cells already written keep their new values.
            PopulateMainSheet(slSbbtjRequest);
            PopulateIncomeDetailSheet(slSbbtjRequest);
            PopulateFinancialIncomeSheet(slSbbtjRequest);
            PopulateInstitutionIncomeSheet(slSbbtjRequest);
            PopulateCostDetailSheet(slSbbtjRequest);
            FillFinancialCostDetail(slSbbtjRequest);
            FillPublicUnitExpenseDetail(slSbbtjRequest);
            SetAdjustmentDetailSheet(slSbbtjRequest);
            SetLossCarryforwardSheet(slSbbtjRequest);
            SetTaxPreferenceDetails(slSbbtjRequest);
            SetForeignTaxCreditDetails(slSbbtjRequest);
            SetFairValueAdjustments(slSbbtjRequest);
            SetAdvertisingDeductionAdjustment(slSbbtjRequest);
            FillAssetDepreciationAdjustment(slSbbtjRequest);
            SetFb14_HSQJ(slSbbtjRequest);
            SetFb15_HSQJ(slSbbtjRequest);

            // 填表日期 on every sheet, as SetWriteDate places it.
            if (!string.IsNullOrEmpty(slSbbtjRequest.sbbQysds2008NdA.head.publicHead.tbrq))
            {
                string td_rq = Utils.GetDateByStrWithNoSplit(slSbbtjRequest.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日");
                cell.SetCellString(8, 2, 0, td_rq);
                cell.SetCellString(2, 51, 0, td_rq);
                for (int i = 1; i <= 15; i++)
                    cell.SetCellString(i == 7 ? 3 : (i == 10 ? 6 : 2), 3, i, td_rq);
            }
            cell.SetCurSheet(0);
        }

        #endregion
    }
}
