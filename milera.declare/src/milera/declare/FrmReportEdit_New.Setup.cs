/*
 * Sets up the report-editing window, with the toolbar, sheet tree, zoom slider and bottom dock
 * panes around the cell grid axCell1, plus the state fields the rest of FrmReportEdit_New shares.
 * Later methods read DeclarationInfo.SBZLCODE, the context object and axCell1. Grid edit events
 * set IsUpdate and refresh the filled-sheet list. Selection changes rebuild CellInfo whenever its
 * length no longer matches the workbook's sheet count. QBCZ reloads the blank template from an
 * assembly resource, then reinitialises the data, the sheet list and CellInfo in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxCELL50Lib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using T_HDXXSBZL = milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL;

namespace milera.declare
{
    /// <summary>
    /// 报表编辑窗口：构造、控件、状态字段及其余各部分共用的方法
    /// </summary>
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        #region 变量

        /// <summary>
        /// 申报信息ID，LoadDate之前设置
        /// </summary>
        public int DeclarationId = 0;
        /// <summary>
        /// 申报信息
        /// </summary>
        public SBXX DeclarationInfo = null;
        /// <summary>
        /// 申报种类（去掉_BCSB）
        /// </summary>
        public string DeclarationType = string.Empty;
        /// <summary>
        /// 打开报表的申报管理窗口，关闭时恢复其按钮区
        /// </summary>
        public FrmReportManage_New frmReportManageNew = null;
        /// <summary>
        /// 报表不能打开，调用方关闭窗口
        /// </summary>
        public bool IsCloseWindow = false;
        public string ReportCloseReason = string.Empty;

        /// <summary>
        /// Shared report logic bound to the grid; QBCZ sets its Cell again after replacing the
        /// workbook.
        /// </summary>
        private ReportOperationContext context = null;
        private SBXXBLL sbxxBLL = new SBXXBLL();
        private HDXXBLL hdxxBLL = new HDXXBLL();
        private SBBYZXXBLL sbbyzxxBLL = new SBBYZXXBLL();
        private NSRZJGBLL headOfficeBll = new NSRZJGBLL();
        private NSRFZJGBLL branchBll = new NSRFZJGBLL();

        /// <summary>
        /// 报表是否被修改
        /// </summary>
        private bool IsUpdate = false;
        private bool isVali = false;
        private bool _newstate = false;
        /// <summary>
        /// 已填写的sheet，如 "0,3,"
        /// </summary>
        private string SheetZT = string.Empty;
        private string AreaName = string.Empty;
        /// <summary>
        /// One entry per sheet, indexed by sheet number; it is null until first built and is
        /// rebuilt when its length differs from the sheet count.
        /// </summary>
        private ColInfo_New[] CellInfo = null;
        private IList<SBBYZXX> valst = null;
        private string temvallist = string.Empty;
        private string savemark = string.Empty;
        private int errorInfoCount = 0;
        private string sheets = string.Empty;
        private bool IsSelAll = false;

        private string HDXXSSQ_Q = string.Empty;
        private string HDXXSSQ_Z = string.Empty;
        private DateTime periodStart = DateTime.Now;
        private string taxPeriodStart = string.Empty;
        private T_HDXXSBZL hdxx = null;
        private string CWBBName = string.Empty;
        private string NB_Name = string.Empty;

        private FrmProgressLoad frmProgress = null;
        private string SBMM = string.Empty;
        private string tips = string.Empty;
        private string strTSXX = string.Empty;
        private string strNCXX = string.Empty;
        private milera.common.tiripPackage.subPackageType thesubPackageType = null;
        private milera.common.tiripPackage.subPackageType thesubPackageTypeNC = null;

        private Dictionary<int, int> A10423TreeDic = new Dictionary<int, int>();
        private ResourceManager resourceManager10425 = null;
        /// <summary>
        /// Code tables parsed by CSV and looked up by table name.
        /// </summary>
        private CSV Csv10425 = null;

        private Tax.Declarations.VatDeclaration zzsData = null;
        private belbelix._WelvoNix._zzssyyxgmnsr.VatReturnDocument xmgData = null;
        private bool HasYbjcData = false;
        private string current_JJDJSMBZ = string.Empty;

        /// <summary>
        /// cll文件的密码
        /// </summary>
        private string pwd = string.Empty;

        #endregion

        #region 输入法

        /// <summary>
        /// Hotkey ID that ImmSimulateHotKey uses to switch the input method between full-width and
        /// half-width shape.
        /// </summary>
        private const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;

        /// <summary>
        /// Win32 input-method calls: get the window's input context, then read whether the IME is
        /// open and its conversion mode.
        /// </summary>
        [DllImport("imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("imm32.dll")]
        private static extern bool ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]
        private static extern bool ImmGetConversionStatus(IntPtr himc, ref int lpdw, ref int lpdw2);

        [DllImport("imm32.dll")]
        private static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        #endregion

        public FrmReportEdit_New()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before axCell1_SelChanged: a workbook read since the last selection (LoadDate,
        /// reset, import) gets its saved sizes first.
        /// </summary>
        private void axCell1_SelChanging(object sender, _DCell2000Events_SelChangedEvent e)
        {
            // Comparing lengths covers both the first selection (null) and a changed workbook. For
            // example, 3 saved entries against an imported 5-sheet workbook forces a rebuild,
            // while equal counts keep the old sizes.
            if (CellInfo == null || CellInfo.Length != axCell1.GetTotalSheets())
                InitCellInfo();
        }

        /// <summary>
        /// 每个sheet保存一份放大前的行高、列宽和字号，选中单元格改变时据此恢复
        /// </summary>
        private void InitCellInfo()
        {
            // A fresh array replaces any saved sizes. Each entry resets col and row to 1 and takes
            // the sizes from row 1, column 1 and cell (1,1) of its own sheet.
            CellInfo = new ColInfo_New[axCell1.GetTotalSheets()];
            for (int i = 0; i < CellInfo.Length; i++)
            {
                ColInfo_New colInfo = new ColInfo_New();
                colInfo.col = 1;
                colInfo.row = 1;
                colInfo.height = axCell1.GetRowHeight(0, 1, i);
                colInfo.width = axCell1.GetColWidth(0, 1, i);
                colInfo.fontSize = axCell1.GetCellFontSize(1, 1, i);
                CellInfo[i] = colInfo;
            }
        }

        /// <summary>
        /// 申报种类在核定信息中
        /// </summary>
        private bool CheckSBZL
        {
            // Throws if DeclarationInfo is still null; true only when the declaration code has an
            // entry among the approved items in GlobalValue.
            get { return GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE) != null; }
        }

        /// <summary>
        /// 核定信息中有关联业务往来报告表时，返回其名称
        /// </summary>
        private bool GetHDXXSBZLMX(ref string sbzlmc)
        {
            // On false, sbzlmc is left as the caller passed it in.
            T_HDXXSBZL mx = GlobalValue.GetHDXXSBZL("10425");
            if (mx == null)
                return false;
            sbzlmc = mx.SBZLMC;
            return true;
        }

        /// <summary>
        /// 当前属期的报表才能重置
        /// </summary>
        private bool Is_Current_Report(SBXX sbxx)
        {
            // Null, empty, 6, 7 and 9 count as current; any other SBJSZT status blocks the reset.
            return sbxx.SBJSZT == null || sbxx.SBJSZT.Length == 0 || sbxx.SBJSZT == "6" || sbxx.SBJSZT == "7" || sbxx.SBJSZT == "9";
        }

        /// <summary>
        /// 全部重置：重新读入报表模板并初始化
        /// </summary>
        private void QBCZ(bool showMsg)
        {
            // Stripping _BCSB lets a supplementary filing share its base template. For example,
            // code 10425_BCSB loads assembly belbelix.10425 and resource _10425 from
            // belbelix._10425.Resource.
            string sbzl = DeclarationInfo.SBZLCODE.Replace("_BCSB", "");
            ResourceManager rm = new ResourceManager("belbelix._" + sbzl + ".Resource", System.Reflection.Assembly.Load("belbelix." + sbzl));
            // This replaces the whole workbook with the blank template, so all typed values are
            // lost; a missing resource throws here.
            axCell1.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_" + sbzl)));
            // The Cell is set again before InitReportData so that initialisation runs against the
            // grid now holding the new template.
            context.Cell = axCell1;
            context.InitReportData(DeclarationId.ToString(), true);
            // SheetZT is cleared before SetSheet(-1) so no sheet shows as filled; InitCellInfo
            // runs last so it measures the new template's sizes.
            SheetZT = string.Empty;
            SetSheet(-1);
            InitCellInfo();
            if (showMsg)
                MsgHelper.ShowInfo("重置报表成功！");
        }

        /// <summary>
        /// 清空一个sheet中可填写的单元格
        /// </summary>
        private void ClearSheetInput(int sheet)
        {
            // Loops start at 1 and stop before GetRows/GetCols, so row 0 and column 0 are never
            // touched. A cell is blanked only when its input type is not 5 and it has no formula,
            // so formula cells keep their results.
            for (int row = 1; row < axCell1.GetRows(sheet); row++)
            {
                for (int col = 1; col < axCell1.GetCols(sheet); col++)
                {
                    if (axCell1.GetCellInput(col, row, sheet) != 5 && axCell1.GetFormula(col, row, sheet).Length == 0)
                        axCell1.SetCellString(col, row, sheet, "");
                }
            }
        }

        private void keydown2(object sender, _DCell2000Events_KeyDown2Event e)
        {
            axCell1_KeyDown2(sender, e);
        }

        /// <summary>
        /// Every finished edit marks the report modified and recomputes SheetZT.
        /// </summary>
        private void axCell1_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
            IsUpdate = true;
            SetSheetZT();
        }

        private void checkCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
        {
            IsUpdate = true;
            // The modified flag is set first, then the form's own check-cell handler runs.
            axCell1_CheckCellChanged(sender, e);
        }

        /// <summary>
        /// 点击有校验错误的单元格时，在“填写校验”中选中该错误
        /// </summary>
        private void ErrorPosition(object sender, _DCell2000Events_MouseLClickEvent e)
        {
            // Validation nodes carry tags of the form sheet|col|row, so column 3, row 12 on sheet
            // 0 gives 0|3|12. Only top-level nodes are searched, and the first match is selected
            // and its pane brought forward.
            string tag = axCell1.GetCurSheet() + "|" + e.col + "|" + e.row;
            foreach (Node node in advTreeYZXX.Nodes)
            {
                if (node.TagString == tag)
                {
                    advTreeYZXX.SelectedNode = node;
                    dockBar.SelectedDockContainerItem = dockContainerItem3;
                    break;
                }
            }
        }

        /// <summary>
        /// 获取年初数
        /// </summary>
        private void btnhis_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnhis.Text, this.Text);
            // SBMM is filled in by GetSBMM; if the dialog is not confirmed, nothing runs.
            if (GlobalValue.GetSBMM(ref SBMM) != DialogResult.OK)
                return;
            // tips is cleared before the run and shown only if it is non-empty once the modal
            // progress dialog returns.
            tips = string.Empty;
            frmProgress = new FrmProgressLoad();
            frmProgress.Tips = "正在" + btnhis.Text + "，请稍候...";
            frmProgress.DoWork += frmProgress_DoWork1;
            frmProgress.WorkCompleted += frmProgress_WorkCompleted1;
            frmProgress.ShowDialog(this);
            if (tips.Length > 0)
                MsgHelper.ShowInfo(tips);
            // The report counts as modified even when the run produced nothing.
            IsUpdate = true;
        }

        #region Windows 窗体设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// The grid fills the centre, the sheet tree docks left, the zoom slider sits at the bottom
        /// with the three panes in a bottom dock, and the toolbar is on top. SelChanged on axCell1
        /// is wired to axCell1_SelChanging. buttonItem1 gets two Click handlers that run in the
        /// order added. Add-row and delete-row start disabled and several buttons start hidden.
        /// KeyPreview lets the form's KeyDown see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockBar = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.txtSBYZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelDockContainer3 = new DevComponents.DotNetBar.PanelDockContainer();
            this.advTreeYZXX = new DevComponents.AdvTree.AdvTree();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
            this.report_bar = new DevComponents.DotNetBar.Bar();
            this.btnsave = new DevComponents.DotNetBar.ButtonItem();
            this.btnreload = new DevComponents.DotNetBar.ButtonItem();
            this.btnaddRow = new DevComponents.DotNetBar.ButtonItem();
            this.btndelRow = new DevComponents.DotNetBar.ButtonItem();
            this.btnImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnImportLSBB = new DevComponents.DotNetBar.ButtonItem();
            this.btnImportNB = new DevComponents.DotNetBar.ButtonItem();
            this.btnImportCll = new DevComponents.DotNetBar.ButtonItem();
            this.btnImportCWBB = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportCll = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportExecl = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnhis = new DevComponents.DotNetBar.ButtonItem();
            this.btngetfzjg = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btncancelcheck = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_YBJC = new DevComponents.DotNetBar.ButtonItem();
            this.itemButZCFG = new DevComponents.DotNetBar.ButtonItem();
            this.btnCalc = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.comboBoxtree = new DevComponents.DotNetBar.ComboBoxItem();
            this.fullScreenButton = new DevComponents.DotNetBar.ButtonItem();
            this.btnexit = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.advTreeSheet = new DevComponents.AdvTree.AdvTree();
            this.bar2 = new System.Windows.Forms.Panel();
            this.sliderZoom = new DevComponents.DotNetBar.Controls.Slider();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.CellInit = new AxCELL50Lib.AxCell();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dockSite4.SuspendLayout();
            this.dockBar.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            this.panelDockContainer2.SuspendLayout();
            this.panelDockContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeYZXX)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSheet)).BeginInit();
            this.bar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellInit)).BeginInit();
            this.SuspendLayout();
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // dockSite4
            // 
            this.dockSite4.Controls.Add(this.dockBar);
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.Location = new System.Drawing.Point(0, 468);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1024, 250);
            this.dockSite4.TabIndex = 3;
            // 
            // dockBar
            // 
            this.dockBar.Controls.Add(this.panelDockContainer1);
            this.dockBar.Controls.Add(this.panelDockContainer2);
            this.dockBar.Controls.Add(this.panelDockContainer3);
            this.dockBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockBar.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.dockBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1,
            this.dockContainerItem2,
            this.dockContainerItem3});
            this.dockBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.dockBar.Name = "dockBar";
            this.dockBar.TabIndex = 0;
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.Controls.Add(this.txtSBYZ);
            this.panelDockContainer1.Name = "panelDockContainer1";
            // 
            // txtSBYZ
            // 
            this.txtSBYZ.BackColor = System.Drawing.Color.White;
            this.txtSBYZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSBYZ.ForeColor = System.Drawing.Color.Red;
            this.txtSBYZ.Multiline = true;
            this.txtSBYZ.Name = "txtSBYZ";
            this.txtSBYZ.ReadOnly = true;
            this.txtSBYZ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // panelDockContainer2
            // 
            this.panelDockContainer2.Controls.Add(this.txtNote);
            this.panelDockContainer2.Name = "panelDockContainer2";
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.ForeColor = System.Drawing.Color.Black;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // panelDockContainer3
            // 
            this.panelDockContainer3.Controls.Add(this.advTreeYZXX);
            this.panelDockContainer3.Name = "panelDockContainer3";
            // 
            // advTreeYZXX
            // 
            this.advTreeYZXX.BackColor = System.Drawing.Color.White;
            this.advTreeYZXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeYZXX.Name = "advTreeYZXX";
            this.advTreeYZXX.Click += new System.EventHandler(this.advTreeYZXX_Click);
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Control = this.panelDockContainer1;
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "申报反馈";
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Control = this.panelDockContainer2;
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "填表说明";
            // 
            // dockContainerItem3
            // 
            this.dockContainerItem3.Control = this.panelDockContainer3;
            this.dockContainerItem3.Name = "dockContainerItem3";
            this.dockContainerItem3.Text = "填写校验";
            // 
            // report_bar
            // 
            this.report_bar.Dock = System.Windows.Forms.DockStyle.Top;
            this.report_bar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnsave,
            this.btnreload,
            this.btnaddRow,
            this.btndelRow,
            this.btnImport,
            this.btnImportCWBB,
            this.btnExport,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnhis,
            this.btngetfzjg,
            this.buttonItem1,
            this.btncancelcheck,
            this.Btn_YBJC,
            this.itemButZCFG,
            this.btnCalc,
            this.buttonItem3,
            this.comboBoxtree,
            this.fullScreenButton,
            this.btnexit});
            this.report_bar.Location = new System.Drawing.Point(0, 0);
            this.report_bar.Name = "report_bar";
            this.report_bar.Size = new System.Drawing.Size(1024, 32);
            this.report_bar.Stretch = true;
            this.report_bar.TabIndex = 0;
            // 
            // btnsave
            // 
            this.btnsave.Image = Properties.Resources.bc;
            this.btnsave.Name = "btnsave";
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnreload
            // 
            this.btnreload.Image = Properties.Resources.cx11;
            this.btnreload.Name = "btnreload";
            this.btnreload.Text = "重置报表";
            this.btnreload.Click += new System.EventHandler(this.btnreload_Click);
            // 
            // btnaddRow
            // 
            this.btnaddRow.Enabled = false;
            this.btnaddRow.Image = Properties.Resources.xzz;
            this.btnaddRow.Name = "btnaddRow";
            this.btnaddRow.Text = "增加行";
            this.btnaddRow.Click += new System.EventHandler(this.btnaddRow_Click);
            // 
            // btndelRow
            // 
            this.btndelRow.Enabled = false;
            this.btndelRow.Image = Properties.Resources.sc1;
            this.btndelRow.Name = "btndelRow";
            this.btndelRow.Text = "删除行";
            this.btndelRow.Click += new System.EventHandler(this.btndelRow_Click);
            // 
            // btnImport
            // 
            this.btnImport.AutoExpandOnClick = true;
            this.btnImport.Image = Properties.Resources.dr11;
            this.btnImport.Name = "btnImport";
            this.btnImport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImportLSBB,
            this.btnImportNB,
            this.btnImportCll});
            this.btnImport.Text = "导入";
            // 
            // btnImportLSBB
            // 
            this.btnImportLSBB.Name = "btnImportLSBB";
            this.btnImportLSBB.Text = "导入历史报表";
            this.btnImportLSBB.Visible = false;
            this.btnImportLSBB.Click += new System.EventHandler(this.btnImportLSBB_Click);
            // 
            // btnImportNB
            // 
            this.btnImportNB.Name = "btnImportNB";
            this.btnImportNB.Text = "导入年报";
            this.btnImportNB.Click += new System.EventHandler(this.btnImportNB_Click);
            // 
            // btnImportCll
            // 
            this.btnImportCll.Name = "btnImportCll";
            this.btnImportCll.Text = "导入报表文件";
            this.btnImportCll.Click += new System.EventHandler(this.btnImportCll_Click);
            // 
            // btnImportCWBB
            // 
            this.btnImportCWBB.Image = Properties.Resources.dr11;
            this.btnImportCWBB.Name = "btnImportCWBB";
            this.btnImportCWBB.Text = "导入财务报表";
            this.btnImportCWBB.Visible = false;
            this.btnImportCWBB.Click += new System.EventHandler(this.btnImportCWBB_Click);
            // 
            // btnExport
            // 
            this.btnExport.AutoExpandOnClick = true;
            this.btnExport.Image = Properties.Resources.dc;
            this.btnExport.Name = "btnExport";
            this.btnExport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExportCll,
            this.btnExportExecl});
            this.btnExport.Text = "导出";
            // 
            // btnExportCll
            // 
            this.btnExportCll.Name = "btnExportCll";
            this.btnExportCll.Text = "导出报表文件";
            this.btnExportCll.Click += new System.EventHandler(this.btnExportCll_Click);
            // 
            // btnExportExecl
            // 
            this.btnExportExecl.Name = "btnExportExecl";
            this.btnExportExecl.Text = "导出Excel";
            this.btnExportExecl.Click += new System.EventHandler(this.btnExportExecl_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.js;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = Properties.Resources.js;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Text = "打印预览";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnhis
            // 
            this.btnhis.Image = Properties.Resources.hq;
            this.btnhis.Name = "btnhis";
            this.btnhis.Text = "获取年初数";
            this.btnhis.Visible = false;
            this.btnhis.Click += new System.EventHandler(this.btnhis_Click);
            // 
            // btngetfzjg
            // 
            this.btngetfzjg.Image = Properties.Resources.hq;
            this.btngetfzjg.Name = "btngetfzjg";
            this.btngetfzjg.Text = "获取分支机构分配情况";
            this.btngetfzjg.Visible = false;
            this.btngetfzjg.Click += new System.EventHandler(this.btngetfzjg_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = Properties.Resources.fz;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "获取分支机构设置";
            this.buttonItem1.Visible = false;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_1);
            // 
            // btncancelcheck
            // 
            this.btncancelcheck.Image = Properties.Resources.qc;
            this.btncancelcheck.Name = "btncancelcheck";
            this.btncancelcheck.Text = "返回表单选择";
            this.btncancelcheck.Visible = false;
            this.btncancelcheck.Click += new System.EventHandler(this.btncancelcheck_Click);
            // 
            // Btn_YBJC
            // 
            this.Btn_YBJC.Image = Properties.Resources.hq;
            this.Btn_YBJC.Name = "Btn_YBJC";
            this.Btn_YBJC.Text = "一表集成";
            this.Btn_YBJC.Visible = false;
            this.Btn_YBJC.Click += new System.EventHandler(this.Btn_YBJC_Click);
            // 
            // itemButZCFG
            // 
            this.itemButZCFG.Image = Properties.Resources.kj_18;
            this.itemButZCFG.Name = "itemButZCFG";
            this.itemButZCFG.Text = "政策法规";
            this.itemButZCFG.Visible = false;
            this.itemButZCFG.Click += new System.EventHandler(this.itemButZCFG_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Image = Properties.Resources.js;
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Text = "计算器";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "营改增QQ群";
            this.buttonItem3.Visible = false;
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // comboBoxtree
            // 
            this.comboBoxtree.ComboWidth = 200;
            this.comboBoxtree.DropDownWidth = 200;
            this.comboBoxtree.Name = "comboBoxtree";
            this.comboBoxtree.Visible = false;
            this.comboBoxtree.SelectedIndexChanged += new System.EventHandler(this.comboBoxtree_SelectedIndexChanged);
            // 
            // fullScreenButton
            // 
            this.fullScreenButton.Image = Properties.Resources.c411;
            this.fullScreenButton.Name = "fullScreenButton";
            this.fullScreenButton.Text = "全 屏 ";
            this.fullScreenButton.Click += new System.EventHandler(this.btnupbig_Click);
            // 
            // btnexit
            // 
            this.btnexit.Image = Properties.Resources.Cancel;
            this.btnexit.Name = "btnexit";
            this.btnexit.Text = "退出";
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Controls.Add(this.advTreeSheet);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(220, 436);
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "报表目录";
            // 
            // advTreeSheet
            // 
            this.advTreeSheet.BackColor = System.Drawing.Color.White;
            this.advTreeSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeSheet.Name = "advTreeSheet";
            this.advTreeSheet.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeSheet_NodeClick);
            // 
            // bar2
            // 
            this.bar2.Controls.Add(this.sliderZoom);
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1024, 26);
            this.bar2.TabIndex = 2;
            // 
            // sliderZoom
            // 
            this.sliderZoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.sliderZoom.Maximum = 400;
            this.sliderZoom.Minimum = 10;
            this.sliderZoom.Name = "sliderZoom";
            this.sliderZoom.Size = new System.Drawing.Size(200, 24);
            this.sliderZoom.Text = "100%";
            this.sliderZoom.Value = 100;
            // 
            // axCell1
            // 
            this.axCell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCell1.Name = "axCell1";
            this.axCell1.TabIndex = 4;
            this.axCell1.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(this.axCell1_SelChanging);
            this.axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);
            this.axCell1.ChangeCell += new AxCELL50Lib._DCell2000Events_ChangeCellEventHandler(this.axCell1_ChangeCell);
            this.axCell1.DropCellSelected += new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(this.axCell1_DropCellSelected);
            this.axCell1.ButtonCellClicked += new AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler(this.axCell1_ButtonCellClicked);
            this.axCell1.MouseLClick += new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(this.axCell1_MouseLClick);
            // 
            // CellInit
            // 
            this.CellInit.Name = "CellInit";
            this.CellInit.Size = new System.Drawing.Size(10, 10);
            this.CellInit.Visible = false;
            // 
            // FrmReportEdit_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 718);
            this.Controls.Add(this.axCell1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.report_bar);
            this.Controls.Add(this.CellInit);
            this.KeyPreview = true;
            this.Name = "FrmReportEdit_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLMEREN4000电子申报缴税系统-报表编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReportEdit_FormClosing);
            this.Shown += new System.EventHandler(this.FrmReportEdit_New_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReportEdit_KeyDown);
            this.dockSite4.ResumeLayout(false);
            this.dockBar.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            this.panelDockContainer2.ResumeLayout(false);
            this.panelDockContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeYZXX)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSheet)).EndInit();
            this.bar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellInit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.Bar dockBar;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer3;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSBYZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        /// <summary>
        /// Validation-error list; ErrorPosition matches each node's TagString against
        /// sheet|col|row.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTreeYZXX;
        private DevComponents.DotNetBar.Bar report_bar;
        private DevComponents.DotNetBar.ButtonItem btnsave;
        private DevComponents.DotNetBar.ButtonItem btnreload;
        private DevComponents.DotNetBar.ButtonItem btnaddRow;
        private DevComponents.DotNetBar.ButtonItem btndelRow;
        private DevComponents.DotNetBar.ButtonItem btnImport;
        private DevComponents.DotNetBar.ButtonItem btnImportLSBB;
        private DevComponents.DotNetBar.ButtonItem btnImportNB;
        private DevComponents.DotNetBar.ButtonItem btnImportCll;
        private DevComponents.DotNetBar.ButtonItem btnImportCWBB;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.ButtonItem btnExportCll;
        private DevComponents.DotNetBar.ButtonItem btnExportExecl;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnPrintPreview;
        private DevComponents.DotNetBar.ButtonItem btnhis;
        private DevComponents.DotNetBar.ButtonItem btngetfzjg;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btncancelcheck;
        private DevComponents.DotNetBar.ButtonItem Btn_YBJC;
        private DevComponents.DotNetBar.ButtonItem itemButZCFG;
        private DevComponents.DotNetBar.ButtonItem btnCalc;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxtree;
        private DevComponents.DotNetBar.ButtonItem fullScreenButton;
        private DevComponents.DotNetBar.ButtonItem btnexit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.AdvTree.AdvTree advTreeSheet;
        private System.Windows.Forms.Panel bar2;
        /// <summary>
        /// Zoom range is 10 to 400, starting at 100.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Slider sliderZoom;
        /// <summary>
        /// Visible grid holding the workbook being edited; the methods here read and write it by
        /// column, row and sheet.
        /// </summary>
        private AxCELL50Lib.AxCell axCell1;
        /// <summary>
        /// Hidden 10x10 grid that is not docked.
        /// </summary>
        private AxCELL50Lib.AxCell CellInit;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
