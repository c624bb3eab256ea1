namespace milera.declare
{
    partial class FrmBranchOrganManage_New
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBranchOrganManage_New));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dblGzze = new DevComponents.Editors.DoubleInput();
            this.lblHJ = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.dblSrze = new DevComponents.Editors.DoubleInput();
            this.dblZcze = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.iXSW = new DevComponents.Editors.IntegerInput();
            this.lblSHXYDM = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.btn_Clear = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnComputBL = new DevComponents.DotNetBar.ButtonX();
            this.comboND = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblZJGMC = new DevComponents.DotNetBar.LabelX();
            this.lblNsrsbh = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtLXDH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtKJZG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtGridVwFZJG = new System.Windows.Forms.DataGridView();
            this.ColFzjgnsrsbh = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColFzjgmc = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColZjgnsrsbh = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColYydz = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColKjzg = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColLxdh = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColNd = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSrze = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColGzze = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColZcze = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColHj = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColFpbl = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColFpse = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColRqq = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColRqz = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btOrganAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btOrganEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btOrganDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnItemImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.combNd = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.rFVLXDH = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("联系电话不能为空。");
            this.rFVKJZG = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("会计主管不能为空。");
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.rfvGzze = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("工资总额不能为空!");
            this.rFvZcze = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("资产总额不能为空!");
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.bgWorkerDownLoad = new System.ComponentModel.BackgroundWorker();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblGzze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSrze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblZcze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iXSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridVwFZJG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.groupPanel1);
            this.groupBox2.Controls.Add(this.iXSW);
            this.groupBox2.Controls.Add(this.lblSHXYDM);
            this.groupBox2.Controls.Add(this.labelX19);
            this.groupBox2.Controls.Add(this.axCell1);
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.panelEx2);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.btn_Clear);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Controls.Add(this.btnComputBL);
            this.groupBox2.Controls.Add(this.comboND);
            this.groupBox2.Controls.Add(this.lblZJGMC);
            this.groupBox2.Controls.Add(this.lblNsrsbh);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.txtLXDH);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.labelX10);
            this.groupBox2.Controls.Add(this.txtKJZG);
            this.groupBox2.Controls.Add(this.labelX11);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Location = new System.Drawing.Point(5, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(925, 224);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "总机构信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(590, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "只允许6-10位小数";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dblGzze);
            this.groupPanel1.Controls.Add(this.lblHJ);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.dblSrze);
            this.groupPanel1.Controls.Add(this.dblZcze);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Location = new System.Drawing.Point(770, 146);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(99, 25);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 78;
            this.groupPanel1.Text = "groupPanel1";
            this.groupPanel1.Visible = false;
            // 
            // dblGzze
            // 
            // 
            // 
            // 
            this.dblGzze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblGzze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblGzze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblGzze.FocusHighlightEnabled = true;
            this.errorProvider1.SetIconPadding(this.dblGzze, 2);
            this.dblGzze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblGzze.Increment = 1D;
            this.dblGzze.Location = new System.Drawing.Point(83, 10);
            this.dblGzze.MaxValue = 1000000000000;
            this.dblGzze.MinValue = -10000000000;
            this.dblGzze.Name = "dblGzze";
            this.dblGzze.Size = new System.Drawing.Size(62, 21);
            this.dblGzze.TabIndex = 64;
            this.superValidator1.SetValidator1(this.dblGzze, this.rfvGzze);
            this.dblGzze.Visible = false;
            this.dblGzze.Leave += new System.EventHandler(this.dblSrze_Leave);
            // 
            // lblHJ
            // 
            // 
            // 
            // 
            this.lblHJ.BackgroundStyle.Class = "";
            this.lblHJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHJ.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHJ.Location = new System.Drawing.Point(169, 8);
            this.lblHJ.Name = "lblHJ";
            this.lblHJ.Size = new System.Drawing.Size(73, 23);
            this.lblHJ.TabIndex = 58;
            this.lblHJ.Visible = false;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(316, 10);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(73, 23);
            this.labelX13.TabIndex = 62;
            this.labelX13.Text = "营业收入：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX13.Visible = false;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(169, 9);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(73, 23);
            this.labelX12.TabIndex = 60;
            this.labelX12.Text = "资产总额：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX12.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(89, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 23);
            this.labelX8.TabIndex = 61;
            this.labelX8.Text = "职工薪酬：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX8.Visible = false;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(13, 9);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(63, 23);
            this.labelX14.TabIndex = 61;
            this.labelX14.Text = "合计：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.Visible = false;
            // 
            // dblSrze
            // 
            // 
            // 
            // 
            this.dblSrze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblSrze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblSrze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblSrze.FocusHighlightEnabled = true;
            this.errorProvider1.SetIconPadding(this.dblSrze, 2);
            this.dblSrze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblSrze.Increment = 1D;
            this.dblSrze.Location = new System.Drawing.Point(395, 11);
            this.dblSrze.MaxValue = 1000000000000;
            this.dblSrze.MinValue = -10000000000;
            this.dblSrze.Name = "dblSrze";
            this.dblSrze.Size = new System.Drawing.Size(57, 21);
            this.dblSrze.TabIndex = 63;
            this.dblSrze.Visible = false;
            this.dblSrze.Leave += new System.EventHandler(this.dblSrze_Leave);
            // 
            // dblZcze
            // 
            // 
            // 
            // 
            this.dblZcze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblZcze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblZcze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblZcze.FocusHighlightEnabled = true;
            this.dblZcze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblZcze.Increment = 1D;
            this.dblZcze.Location = new System.Drawing.Point(248, 10);
            this.dblZcze.MaxValue = 1000000000000;
            this.dblZcze.MinValue = -10000000000;
            this.dblZcze.Name = "dblZcze";
            this.dblZcze.Size = new System.Drawing.Size(52, 21);
            this.dblZcze.TabIndex = 65;
            this.superValidator1.SetValidator1(this.dblZcze, this.rFvZcze);
            this.dblZcze.Visible = false;
            this.dblZcze.Leave += new System.EventHandler(this.dblSrze_Leave);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(311, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(10, 22);
            this.labelX1.TabIndex = 57;
            this.labelX1.Text = "*";
            this.labelX1.Visible = false;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(164, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(10, 22);
            this.labelX2.TabIndex = 57;
            this.labelX2.Text = "*";
            this.labelX2.Visible = false;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(26, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(10, 22);
            this.labelX7.TabIndex = 67;
            this.labelX7.Text = "*";
            this.labelX7.Visible = false;
            // 
            // iXSW
            // 
            // 
            // 
            // 
            this.iXSW.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iXSW.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iXSW.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iXSW.Enabled = false;
            this.iXSW.Location = new System.Drawing.Point(498, 117);
            this.iXSW.MaxValue = 10;
            this.iXSW.MinValue = 0;
            this.iXSW.Name = "iXSW";
            this.iXSW.ShowUpDown = true;
            this.iXSW.Size = new System.Drawing.Size(85, 21);
            this.iXSW.TabIndex = 77;
            // 
            // lblSHXYDM
            // 
            // 
            // 
            // 
            this.lblSHXYDM.BackgroundStyle.Class = "";
            this.lblSHXYDM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSHXYDM.Location = new System.Drawing.Point(165, 20);
            this.lblSHXYDM.Name = "lblSHXYDM";
            this.lblSHXYDM.Size = new System.Drawing.Size(192, 23);
            this.lblSHXYDM.TabIndex = 76;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(30, 20);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(129, 23);
            this.labelX19.TabIndex = 75;
            this.labelX19.Text = "总机构社会信用代码：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // axCell1
            // 
            this.axCell1.BackColor = System.Drawing.Color.White;
            this.axCell1.Enabled = true;
            this.axCell1.ForeColor = System.Drawing.Color.Black;
            this.axCell1.Location = new System.Drawing.Point(894, 158);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(14, 13);
            this.axCell1.TabIndex = 74;
            this.axCell1.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(386, 115);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(105, 23);
            this.labelX16.TabIndex = 71;
            this.labelX16.Text = "分配比例小数位：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Location = new System.Drawing.Point(30, 153);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(26, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx2.Style.BackgroundImage")));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 70;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.Blue;
            this.labelX15.Location = new System.Drawing.Point(62, 151);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(718, 75);
            this.labelX15.TabIndex = 69;
            this.labelX15.Text = "注：1、填写按照税收规定的金额。\r\n\r\n    2、默认分配比例保留6位小数，如需保留其他小数位，请手动设置小数位以后，再点击“重新计算比例”。";
            // 
            // btn_Clear
            // 
            this.btn_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Clear.FocusCuesEnabled = false;
            this.btn_Clear.Image = ((System.Drawing.Image)(resources.GetObject("btn_Clear.Image")));
            this.btn_Clear.Location = new System.Drawing.Point(770, 78);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_Clear.Size = new System.Drawing.Size(138, 27);
            this.btn_Clear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Clear.TabIndex = 68;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Visible = false;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(770, 182);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonX1.Size = new System.Drawing.Size(138, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 68;
            this.buttonX1.Text = "帮助";
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // btnComputBL
            // 
            this.btnComputBL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnComputBL.FocusCuesEnabled = false;
            this.btnComputBL.Image = ((System.Drawing.Image)(resources.GetObject("btnComputBL.Image")));
            this.btnComputBL.Location = new System.Drawing.Point(770, 112);
            this.btnComputBL.Name = "btnComputBL";
            this.btnComputBL.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnComputBL.Size = new System.Drawing.Size(138, 27);
            this.btnComputBL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnComputBL.TabIndex = 66;
            this.btnComputBL.Text = "重新计算比例";
            this.btnComputBL.Visible = false;
            this.btnComputBL.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // comboND
            // 
            this.comboND.DisplayMember = "Text";
            this.comboND.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboND.Enabled = false;
            this.comboND.FormattingEnabled = true;
            this.comboND.ItemHeight = 15;
            this.comboND.Location = new System.Drawing.Point(166, 116);
            this.comboND.Name = "comboND";
            this.comboND.Size = new System.Drawing.Size(121, 21);
            this.comboND.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboND.TabIndex = 59;
            this.comboND.SelectedIndexChanged += new System.EventHandler(this.comboND_SelectedIndexChanged);
            // 
            // lblZJGMC
            // 
            // 
            // 
            // 
            this.lblZJGMC.BackgroundStyle.Class = "";
            this.lblZJGMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZJGMC.Location = new System.Drawing.Point(165, 51);
            this.lblZJGMC.Name = "lblZJGMC";
            this.lblZJGMC.Size = new System.Drawing.Size(519, 23);
            this.lblZJGMC.TabIndex = 58;
            // 
            // lblNsrsbh
            // 
            // 
            // 
            // 
            this.lblNsrsbh.BackgroundStyle.Class = "";
            this.lblNsrsbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNsrsbh.Location = new System.Drawing.Point(497, 22);
            this.lblNsrsbh.Name = "lblNsrsbh";
            this.lblNsrsbh.Size = new System.Drawing.Size(192, 23);
            this.lblNsrsbh.TabIndex = 58;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(424, 83);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(10, 22);
            this.labelX5.TabIndex = 57;
            this.labelX5.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(80, 82);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(10, 22);
            this.labelX3.TabIndex = 56;
            this.labelX3.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.FocusCuesEnabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(770, 44);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSave.Size = new System.Drawing.Size(138, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存总机构信息";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(419, 82);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 23);
            this.labelX4.TabIndex = 51;
            this.labelX4.Text = "联系人：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLXDH
            // 
            this.txtLXDH.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtLXDH.Border.Class = "TextBoxBorder";
            this.txtLXDH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLXDH.Enabled = false;
            this.txtLXDH.FocusHighlightEnabled = true;
            this.txtLXDH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLXDH.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtLXDH, 2);
            this.txtLXDH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtLXDH.Location = new System.Drawing.Point(497, 83);
            this.txtLXDH.MaxLength = 20;
            this.txtLXDH.Name = "txtLXDH";
            this.txtLXDH.Size = new System.Drawing.Size(187, 21);
            this.txtLXDH.TabIndex = 4;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(60, 51);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(99, 23);
            this.labelX9.TabIndex = 45;
            this.labelX9.Text = "总机构名称：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(86, 115);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(73, 23);
            this.labelX6.TabIndex = 42;
            this.labelX6.Text = "申报年度：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(30, 82);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(129, 23);
            this.labelX10.TabIndex = 42;
            this.labelX10.Text = "会计主管：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtKJZG
            // 
            this.txtKJZG.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtKJZG.Border.Class = "TextBoxBorder";
            this.txtKJZG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKJZG.Enabled = false;
            this.txtKJZG.FocusHighlightEnabled = true;
            this.txtKJZG.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKJZG.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtKJZG, 2);
            this.txtKJZG.Location = new System.Drawing.Point(165, 83);
            this.txtKJZG.MaxLength = 10;
            this.txtKJZG.Name = "txtKJZG";
            this.txtKJZG.Size = new System.Drawing.Size(194, 21);
            this.txtKJZG.TabIndex = 3;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(362, 22);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(129, 23);
            this.labelX11.TabIndex = 36;
            this.labelX11.Text = "总机构纳税人识别号：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dtGridVwFZJG);
            this.groupBox1.Controls.Add(this.ribbonBar1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(5, 234);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(925, 274);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分支机构信息";
            // 
            // dtGridVwFZJG
            // 
            this.dtGridVwFZJG.AllowUserToAddRows = false;
            this.dtGridVwFZJG.AllowUserToDeleteRows = false;
            this.dtGridVwFZJG.AllowUserToOrderColumns = true;
            this.dtGridVwFZJG.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGridVwFZJG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGridVwFZJG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFzjgnsrsbh,
            this.ColFzjgmc,
            this.ColZjgnsrsbh,
            this.ColYydz,
            this.ColKjzg,
            this.ColLxdh,
            this.ColNd,
            this.ColSrze,
            this.ColGzze,
            this.ColZcze,
            this.ColHj,
            this.ColFpbl,
            this.ColFpse,
            this.ColRqq,
            this.ColRqz});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGridVwFZJG.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtGridVwFZJG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtGridVwFZJG.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.dtGridVwFZJG.Location = new System.Drawing.Point(3, 62);
            this.dtGridVwFZJG.MultiSelect = false;
            this.dtGridVwFZJG.Name = "dtGridVwFZJG";
            this.dtGridVwFZJG.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGridVwFZJG.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtGridVwFZJG.RowTemplate.Height = 23;
            this.dtGridVwFZJG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridVwFZJG.Size = new System.Drawing.Size(919, 209);
            this.dtGridVwFZJG.TabIndex = 4;
            this.dtGridVwFZJG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGridVwFZJG_CellDoubleClick);
            // 
            // ColFzjgnsrsbh
            // 
            this.ColFzjgnsrsbh.DataPropertyName = "FZJGNSRSBH";
            this.ColFzjgnsrsbh.FillWeight = 160.9589F;
            this.ColFzjgnsrsbh.HeaderText = "分支机构纳税人识别号";
            this.ColFzjgnsrsbh.Name = "ColFzjgnsrsbh";
            this.ColFzjgnsrsbh.ReadOnly = true;
            this.ColFzjgnsrsbh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFzjgnsrsbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColFzjgnsrsbh.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColFzjgnsrsbh.Width = 150;
            // 
            // ColFzjgmc
            // 
            this.ColFzjgmc.DataPropertyName = "Fzjgmc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColFzjgmc.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColFzjgmc.FillWeight = 120.7112F;
            this.ColFzjgmc.HeaderText = "分支机构名称";
            this.ColFzjgmc.Name = "ColFzjgmc";
            this.ColFzjgmc.ReadOnly = true;
            this.ColFzjgmc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFzjgmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColFzjgmc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColFzjgmc.Width = 102;
            // 
            // ColZjgnsrsbh
            // 
            this.ColZjgnsrsbh.DataPropertyName = "zjgnsrsbh";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColZjgnsrsbh.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColZjgnsrsbh.FillWeight = 154.755F;
            this.ColZjgnsrsbh.HeaderText = "总机构纳税人识别号";
            this.ColZjgnsrsbh.Name = "ColZjgnsrsbh";
            this.ColZjgnsrsbh.ReadOnly = true;
            this.ColZjgnsrsbh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColZjgnsrsbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColZjgnsrsbh.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColZjgnsrsbh.Width = 120;
            // 
            // ColYydz
            // 
            this.ColYydz.DataPropertyName = "yydz";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColYydz.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColYydz.FillWeight = 98.02439F;
            this.ColYydz.HeaderText = "营业地址";
            this.ColYydz.Name = "ColYydz";
            this.ColYydz.ReadOnly = true;
            this.ColYydz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColYydz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColYydz.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColYydz.Width = 78;
            // 
            // ColKjzg
            // 
            this.ColKjzg.DataPropertyName = "kjzg";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColKjzg.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColKjzg.FillWeight = 96.38144F;
            this.ColKjzg.HeaderText = "会计主管";
            this.ColKjzg.Name = "ColKjzg";
            this.ColKjzg.ReadOnly = true;
            this.ColKjzg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColKjzg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColKjzg.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColKjzg.Width = 78;
            // 
            // ColLxdh
            // 
            this.ColLxdh.DataPropertyName = "lxdh";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColLxdh.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColLxdh.FillWeight = 94.82352F;
            this.ColLxdh.HeaderText = "联系电话";
            this.ColLxdh.Name = "ColLxdh";
            this.ColLxdh.ReadOnly = true;
            this.ColLxdh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColLxdh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColLxdh.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColLxdh.Width = 78;
            // 
            // ColNd
            // 
            this.ColNd.DataPropertyName = "Nd";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColNd.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColNd.FillWeight = 78.04404F;
            this.ColNd.HeaderText = "年  度";
            this.ColNd.Name = "ColNd";
            this.ColNd.ReadOnly = true;
            this.ColNd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColNd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColNd.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColNd.Width = 66;
            // 
            // ColSrze
            // 
            this.ColSrze.DataPropertyName = "sxysSrze";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0.00";
            this.ColSrze.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSrze.FillWeight = 150F;
            this.ColSrze.HeaderText = "营业收入";
            this.ColSrze.Name = "ColSrze";
            this.ColSrze.ReadOnly = true;
            this.ColSrze.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSrze.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSrze.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColSrze.Width = 120;
            // 
            // ColGzze
            // 
            this.ColGzze.DataPropertyName = "sxysGzze";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0.00";
            this.ColGzze.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColGzze.FillWeight = 90.89354F;
            this.ColGzze.HeaderText = "职工薪酬";
            this.ColGzze.Name = "ColGzze";
            this.ColGzze.ReadOnly = true;
            this.ColGzze.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColGzze.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColGzze.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColGzze.Width = 120;
            // 
            // ColZcze
            // 
            this.ColZcze.DataPropertyName = "sxysZcze";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0.00";
            this.ColZcze.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColZcze.FillWeight = 89.67355F;
            this.ColZcze.HeaderText = "资产总额";
            this.ColZcze.Name = "ColZcze";
            this.ColZcze.ReadOnly = true;
            this.ColZcze.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColZcze.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColZcze.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColZcze.Width = 120;
            // 
            // ColHj
            // 
            this.ColHj.DataPropertyName = "sxysHj";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0.00";
            this.ColHj.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColHj.FillWeight = 46.43372F;
            this.ColHj.HeaderText = "三项因素合计";
            this.ColHj.Name = "ColHj";
            this.ColHj.ReadOnly = true;
            this.ColHj.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColHj.Width = 150;
            // 
            // ColFpbl
            // 
            this.ColFpbl.DataPropertyName = "fpbl";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColFpbl.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFpbl.FillWeight = 87.93664F;
            this.ColFpbl.HeaderText = "分配比例";
            this.ColFpbl.Name = "ColFpbl";
            this.ColFpbl.ReadOnly = true;
            this.ColFpbl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFpbl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColFpbl.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ColFpse
            // 
            this.ColFpse.DataPropertyName = "fpse";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColFpse.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColFpse.FillWeight = 87.02239F;
            this.ColFpse.HeaderText = "分配税额";
            this.ColFpse.Name = "ColFpse";
            this.ColFpse.ReadOnly = true;
            this.ColFpse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFpse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColFpse.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColFpse.Width = 150;
            // 
            // ColRqq
            // 
            this.ColRqq.DataPropertyName = "rqq";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColRqq.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColRqq.FillWeight = 101.6741F;
            this.ColRqq.HeaderText = "所属时期起";
            this.ColRqq.Name = "ColRqq";
            this.ColRqq.ReadOnly = true;
            this.ColRqq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRqq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRqq.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColRqq.Visible = false;
            this.ColRqq.Width = 90;
            // 
            // ColRqz
            // 
            this.ColRqz.DataPropertyName = "Rqz";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColRqz.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColRqz.FillWeight = 100.4907F;
            this.ColRqz.HeaderText = "所属时期止";
            this.ColRqz.Name = "ColRqz";
            this.ColRqz.ReadOnly = true;
            this.ColRqz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRqz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRqz.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColRqz.Visible = false;
            this.ColRqz.Width = 90;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btOrganAdd,
            this.btOrganEdit,
            this.btOrganDelete,
            this.buttonItem1,
            this.btnItemImport,
            this.btnExport,
            this.labelItem1,
            this.combNd,
            this.btnSearch});
            this.ribbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar1.Location = new System.Drawing.Point(3, 17);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(919, 45);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 3;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btOrganAdd
            // 
            this.btOrganAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btOrganAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOrganAdd.Image = ((System.Drawing.Image)(resources.GetObject("btOrganAdd.Image")));
            this.btOrganAdd.Name = "btOrganAdd";
            this.btOrganAdd.SubItemsExpandWidth = 14;
            this.btOrganAdd.Text = "新增分支机构";
            this.btOrganAdd.Visible = false;
            this.btOrganAdd.Click += new System.EventHandler(this.btOrganAdd_Click);
            // 
            // btOrganEdit
            // 
            this.btOrganEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btOrganEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOrganEdit.Image = ((System.Drawing.Image)(resources.GetObject("btOrganEdit.Image")));
            this.btOrganEdit.Name = "btOrganEdit";
            this.btOrganEdit.SubItemsExpandWidth = 14;
            this.btOrganEdit.Text = "修改分支机构";
            this.btOrganEdit.Visible = false;
            this.btOrganEdit.Click += new System.EventHandler(this.btOrganEdit_Click);
            // 
            // btOrganDelete
            // 
            this.btOrganDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btOrganDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOrganDelete.Image = ((System.Drawing.Image)(resources.GetObject("btOrganDelete.Image")));
            this.btOrganDelete.Name = "btOrganDelete";
            this.btOrganDelete.SubItemsExpandWidth = 14;
            this.btOrganDelete.Text = "删除分支机构";
            this.btOrganDelete.Visible = false;
            this.btOrganDelete.Click += new System.EventHandler(this.btOrganDelete_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "复制分支机构";
            this.buttonItem1.Visible = false;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // btnItemImport
            // 
            this.btnItemImport.BeginGroup = true;
            this.btnItemImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnItemImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItemImport.Image = ((System.Drawing.Image)(resources.GetObject("btnItemImport.Image")));
            this.btnItemImport.Name = "btnItemImport";
            this.btnItemImport.SubItemsExpandWidth = 14;
            this.btnItemImport.Text = "导入";
            this.btnItemImport.Visible = false;
            this.btnItemImport.Click += new System.EventHandler(this.btnItemImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FixedSize = new System.Drawing.Size(100, 0);
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Name = "btnExport";
            this.btnExport.SubItemsExpandWidth = 14;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "申报年度";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // combNd
            // 
            this.combNd.ComboWidth = 100;
            this.combNd.DropDownHeight = 106;
            this.combNd.DropDownWidth = 110;
            this.combNd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.combNd.ItemHeight = 16;
            this.combNd.Name = "combNd";
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.SubItemsExpandWidth = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rFVLXDH
            // 
            this.rFVLXDH.ErrorMessage = "联系电话不能为空。";
            this.rFVLXDH.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rFVKJZG
            // 
            this.rFVKJZG.ErrorMessage = "会计主管不能为空。";
            this.rFVKJZG.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // rfvGzze
            // 
            this.rfvGzze.ErrorMessage = "工资总额不能为空!";
            this.rfvGzze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rFvZcze
            // 
            this.rFvZcze.ErrorMessage = "资产总额不能为空!";
            this.rFvZcze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // bgWorkerDownLoad
            // 
            this.bgWorkerDownLoad.WorkerSupportsCancellation = true;
            this.bgWorkerDownLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerDownLoad_DoWork);
            this.bgWorkerDownLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerDownLoad_RunWorkerCompleted);
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(935, 30);
            this.userMinTitle1.TabIndex = 42;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(935, 516);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 43;
            // 
            // FrmBranchOrganManage_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 546);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBranchOrganManage_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "纳税人总(分支)机构管理";
            this.TitleText = "纳税人总(分支)机构管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBranchOrganManage_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblGzze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSrze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblZcze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iXSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGridVwFZJG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLXDH;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKJZG;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dtGridVwFZJG;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btOrganAdd;
        private DevComponents.DotNetBar.ButtonItem btOrganEdit;
        private DevComponents.DotNetBar.ButtonItem btOrganDelete;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ComboBoxItem combNd;
        private DevComponents.DotNetBar.ButtonItem btnSearch;
        private DevComponents.DotNetBar.ButtonItem btnItemImport;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblZJGMC;
        private DevComponents.DotNetBar.LabelX lblNsrsbh;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboND;
        private DevComponents.Editors.DoubleInput dblZcze;
        private DevComponents.Editors.DoubleInput dblSrze;
        private DevComponents.Editors.DoubleInput dblGzze;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lblHJ;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rFVKJZG;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rFVLXDH;
        private DevComponents.DotNetBar.ButtonX btnComputBL;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rFvZcze;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvGzze;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_Clear;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.ComponentModel.BackgroundWorker bgWorkerDownLoad;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFzjgnsrsbh;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFzjgmc;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColZjgnsrsbh;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColYydz;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColKjzg;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColLxdh;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColNd;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSrze;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColGzze;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColZcze;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColHj;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFpbl;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFpse;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColRqq;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColRqz;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX16;
        private AxCELL50Lib.AxCell axCell1;
        private DevComponents.DotNetBar.LabelX lblSHXYDM;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.IntegerInput iXSW;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label1;
    }
}
