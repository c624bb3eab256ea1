namespace NORVERIA
{
    partial class FrmHQSJ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHQSJ));
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lbl_Title = new DevComponents.DotNetBar.LabelX();
            this.txt_GSSBMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_GSNSRSBH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.hq_txtXFS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hq_txtHJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hq_txtZZS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bt_TCSJ = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_HQSJ = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.btn_BGBD = new DevComponents.DotNetBar.ButtonX();
            this.hq_labGSNRSMC = new DevComponents.DotNetBar.LabelX();
            this.hq_labGSNRSSBH = new DevComponents.DotNetBar.LabelX();
            this.hq_labDSNSRSBH = new DevComponents.DotNetBar.LabelX();
            this.hq_labDSDM = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.panel_BD = new DevComponents.DotNetBar.PanelEx();
            this.bd_labSSQ = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btn_Bind = new DevComponents.DotNetBar.ButtonX();
            this.bd_labDSNSRMC = new DevComponents.DotNetBar.LabelX();
            this.bd_labNSRSBH = new DevComponents.DotNetBar.LabelX();
            this.bd_labDSDM = new DevComponents.DotNetBar.LabelX();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_Load = new DevComponents.DotNetBar.PanelEx();
            this.load_SSQ = new DevComponents.DotNetBar.LabelX();
            this.load_nsrmc = new DevComponents.DotNetBar.LabelX();
            this.load_nsrsbh = new DevComponents.DotNetBar.LabelX();
            this.My_CircularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.bgw_Log = new System.ComponentModel.BackgroundWorker();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.requiredFieldValidator2 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("国税申报密码不能为空");
            this.requiredFieldValidator1 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("国税纳税人识别号不能为空");
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.highlighter2 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.superValidator2 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.regularExpressionValidator1 = new DevComponents.DotNetBar.Validator.RegularExpressionValidator();
            this.regularExpressionValidator2 = new DevComponents.DotNetBar.Validator.RegularExpressionValidator();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.panel_HQSJ.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_BD.SuspendLayout();
            this.panel_Load.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            this.SuspendLayout();
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionImage1.BackgroundStyle.BackgroundImage = global::NORVERIA.Properties.Resources.ds;
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage1.Location = new System.Drawing.Point(8, 4);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(20, 20);
            this.reflectionImage1.TabIndex = 45;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.lbl_Title.BackgroundStyle.Class = "";
            this.lbl_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Title.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_Title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_Title.Location = new System.Drawing.Point(34, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(115, 22);
            this.lbl_Title.TabIndex = 44;
            this.lbl_Title.Text = "获取国税申报数据";
            // 
            // txt_GSSBMM
            // 
            this.txt_GSSBMM.BackColor = System.Drawing.Color.White;
            this.txt_GSSBMM.Border.Class = "TextBoxBorder";
            this.txt_GSSBMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_GSSBMM.ForeColor = System.Drawing.Color.Red;
            this.txt_GSSBMM.Location = new System.Drawing.Point(160, 190);
            this.txt_GSSBMM.Name = "txt_GSSBMM";
            this.txt_GSSBMM.PasswordChar = '*';
            this.txt_GSSBMM.Size = new System.Drawing.Size(337, 21);
            this.txt_GSSBMM.TabIndex = 3;
            this.superValidator1.SetValidator1(this.txt_GSSBMM, this.requiredFieldValidator2);
            // 
            // txt_GSNSRSBH
            // 
            this.txt_GSNSRSBH.BackColor = System.Drawing.Color.White;
            this.txt_GSNSRSBH.Border.Class = "TextBoxBorder";
            this.txt_GSNSRSBH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_GSNSRSBH.ForeColor = System.Drawing.Color.Red;
            this.txt_GSNSRSBH.Location = new System.Drawing.Point(160, 157);
            this.txt_GSNSRSBH.Name = "txt_GSNSRSBH";
            this.txt_GSNSRSBH.Size = new System.Drawing.Size(337, 21);
            this.txt_GSNSRSBH.TabIndex = 2;
            this.superValidator1.SetValidator1(this.txt_GSNSRSBH, this.requiredFieldValidator1);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(20, 67);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(115, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "地税纳税人名称:";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(20, 38);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(115, 23);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "地税纳税人识别号:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(18, 9);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(115, 23);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "管理代码:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(18, 157);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(115, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "国税纳税人识别号:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(18, 192);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(115, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "国税申报密码:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hq_txtXFS
            // 
            this.hq_txtXFS.BackColor = System.Drawing.Color.White;
            this.hq_txtXFS.Border.Class = "TextBoxBorder";
            this.hq_txtXFS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_txtXFS.ForeColor = System.Drawing.Color.Red;
            this.hq_txtXFS.Location = new System.Drawing.Point(129, 55);
            this.hq_txtXFS.MaxLength = 14;
            this.hq_txtXFS.Name = "hq_txtXFS";
            this.hq_txtXFS.Size = new System.Drawing.Size(127, 21);
            this.hq_txtXFS.TabIndex = 3;
            this.hq_txtXFS.Text = "0";
            this.superValidator2.SetValidator1(this.hq_txtXFS, this.regularExpressionValidator1);
            this.hq_txtXFS.TextChanged += new System.EventHandler(this.hq_txtZZS_TextChanged);
            // 
            // hq_txtHJ
            // 
            this.hq_txtHJ.BackColor = System.Drawing.Color.White;
            this.hq_txtHJ.Border.Class = "TextBoxBorder";
            this.hq_txtHJ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_txtHJ.ForeColor = System.Drawing.Color.Red;
            this.hq_txtHJ.Location = new System.Drawing.Point(362, 40);
            this.hq_txtHJ.Name = "hq_txtHJ";
            this.hq_txtHJ.ReadOnly = true;
            this.hq_txtHJ.Size = new System.Drawing.Size(111, 21);
            this.hq_txtHJ.TabIndex = 4;
            this.hq_txtHJ.Text = "0";
            // 
            // hq_txtZZS
            // 
            this.hq_txtZZS.BackColor = System.Drawing.Color.White;
            this.hq_txtZZS.Border.Class = "TextBoxBorder";
            this.hq_txtZZS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_txtZZS.ForeColor = System.Drawing.Color.Red;
            this.hq_txtZZS.Location = new System.Drawing.Point(130, 22);
            this.hq_txtZZS.MaxLength = 14;
            this.hq_txtZZS.Name = "hq_txtZZS";
            this.hq_txtZZS.Size = new System.Drawing.Size(127, 21);
            this.hq_txtZZS.TabIndex = 2;
            this.superValidator2.SetValidator1(this.hq_txtZZS, this.regularExpressionValidator2);
            this.hq_txtZZS.TextChanged += new System.EventHandler(this.hq_txtZZS_TextChanged);
            // 
            // bt_TCSJ
            // 
            this.bt_TCSJ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_TCSJ.BackgroundImage = global::NORVERIA.Properties.Resources.btn12;
            this.bt_TCSJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_TCSJ.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_TCSJ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_TCSJ.Location = new System.Drawing.Point(385, 72);
            this.bt_TCSJ.Name = "bt_TCSJ";
            this.bt_TCSJ.Size = new System.Drawing.Size(118, 28);
            this.bt_TCSJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bt_TCSJ.TabIndex = 5;
            this.bt_TCSJ.Text = "自动填写地税报表";
            this.bt_TCSJ.TextColor = System.Drawing.Color.White;
            this.bt_TCSJ.Click += new System.EventHandler(this.bt_TCSJ_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(6, 60);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(121, 23);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "国税纳税人识别号:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Image = global::NORVERIA.Properties.Resources.hj;
            this.labelX7.Location = new System.Drawing.Point(283, 22);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(61, 51);
            this.labelX7.TabIndex = 1;
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(38, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = ":增值税税额";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(38, 55);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = ":消费税税额";
            // 
            // panel_HQSJ
            // 
            this.panel_HQSJ.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_HQSJ.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_HQSJ.Controls.Add(this.groupBox1);
            this.panel_HQSJ.Controls.Add(this.btn_BGBD);
            this.panel_HQSJ.Controls.Add(this.hq_labGSNRSMC);
            this.panel_HQSJ.Controls.Add(this.hq_labGSNRSSBH);
            this.panel_HQSJ.Controls.Add(this.hq_labDSNSRSBH);
            this.panel_HQSJ.Controls.Add(this.hq_labDSDM);
            this.panel_HQSJ.Controls.Add(this.labelX6);
            this.panel_HQSJ.Controls.Add(this.labelX17);
            this.panel_HQSJ.Controls.Add(this.labelX15);
            this.panel_HQSJ.Controls.Add(this.labelX5);
            this.panel_HQSJ.Location = new System.Drawing.Point(14, 32);
            this.panel_HQSJ.Name = "panel_HQSJ";
            this.panel_HQSJ.Size = new System.Drawing.Size(543, 260);
            this.panel_HQSJ.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_HQSJ.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_HQSJ.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel_HQSJ.Style.BackgroundImage = global::NORVERIA.Properties.Resources.bj;
            this.panel_HQSJ.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_HQSJ.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_HQSJ.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_HQSJ.Style.GradientAngle = 90;
            this.panel_HQSJ.TabIndex = 48;
            this.panel_HQSJ.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.hq_txtXFS);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.bt_TCSJ);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX24);
            this.groupBox1.Controls.Add(this.hq_txtZZS);
            this.groupBox1.Controls.Add(this.labelX23);
            this.groupBox1.Controls.Add(this.hq_txtHJ);
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(18, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(510, 106);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "当前申报所属期国税申报数据";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Image = global::NORVERIA.Properties.Resources.hj2;
            this.labelX24.Location = new System.Drawing.Point(342, 22);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(19, 51);
            this.labelX24.TabIndex = 4;
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Image = global::NORVERIA.Properties.Resources.hj1;
            this.labelX23.Location = new System.Drawing.Point(252, 22);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(31, 51);
            this.labelX23.TabIndex = 1;
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_BGBD
            // 
            this.btn_BGBD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_BGBD.BackgroundImage = global::NORVERIA.Properties.Resources.btn1;
            this.btn_BGBD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_BGBD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_BGBD.Location = new System.Drawing.Point(20, 117);
            this.btn_BGBD.Name = "btn_BGBD";
            this.btn_BGBD.Size = new System.Drawing.Size(169, 28);
            this.btn_BGBD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_BGBD.TabIndex = 3;
            this.btn_BGBD.Text = "变更绑定的国税纳税人识别号";
            this.btn_BGBD.Click += new System.EventHandler(this.btn_BGBD_Click);
            // 
            // hq_labGSNRSMC
            // 
            this.hq_labGSNRSMC.BackColor = System.Drawing.Color.Transparent;
            this.hq_labGSNRSMC.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.hq_labGSNRSMC.BackgroundStyle.Class = "";
            this.hq_labGSNRSMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_labGSNRSMC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.hq_labGSNRSMC.Location = new System.Drawing.Point(153, 88);
            this.hq_labGSNRSMC.Name = "hq_labGSNRSMC";
            this.hq_labGSNRSMC.Size = new System.Drawing.Size(344, 23);
            this.hq_labGSNRSMC.TabIndex = 2;
            // 
            // hq_labGSNRSSBH
            // 
            this.hq_labGSNRSSBH.BackColor = System.Drawing.Color.Transparent;
            this.hq_labGSNRSSBH.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.hq_labGSNRSSBH.BackgroundStyle.Class = "";
            this.hq_labGSNRSSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_labGSNRSSBH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.hq_labGSNRSSBH.Location = new System.Drawing.Point(153, 60);
            this.hq_labGSNRSSBH.Name = "hq_labGSNRSSBH";
            this.hq_labGSNRSSBH.Size = new System.Drawing.Size(344, 23);
            this.hq_labGSNRSSBH.TabIndex = 2;
            // 
            // hq_labDSNSRSBH
            // 
            this.hq_labDSNSRSBH.BackColor = System.Drawing.Color.Transparent;
            this.hq_labDSNSRSBH.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.hq_labDSNSRSBH.BackgroundStyle.Class = "";
            this.hq_labDSNSRSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_labDSNSRSBH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.hq_labDSNSRSBH.Location = new System.Drawing.Point(153, 31);
            this.hq_labDSNSRSBH.Name = "hq_labDSNSRSBH";
            this.hq_labDSNSRSBH.Size = new System.Drawing.Size(344, 23);
            this.hq_labDSNSRSBH.TabIndex = 2;
            // 
            // hq_labDSDM
            // 
            this.hq_labDSDM.BackColor = System.Drawing.Color.Transparent;
            this.hq_labDSDM.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.hq_labDSDM.BackgroundStyle.Class = "";
            this.hq_labDSDM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hq_labDSDM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.hq_labDSDM.Location = new System.Drawing.Point(153, 3);
            this.hq_labDSDM.Name = "hq_labDSDM";
            this.hq_labDSDM.Size = new System.Drawing.Size(344, 23);
            this.hq_labDSDM.TabIndex = 2;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(121, 23);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "管理代码:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(6, 31);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(121, 23);
            this.labelX17.TabIndex = 2;
            this.labelX17.Text = "地税纳税人识别号:";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(6, 88);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(121, 23);
            this.labelX15.TabIndex = 2;
            this.labelX15.Text = "国税纳税人名称:";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel_BD
            // 
            this.panel_BD.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_BD.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_BD.Controls.Add(this.bd_labSSQ);
            this.panel_BD.Controls.Add(this.labelX12);
            this.panel_BD.Controls.Add(this.btn_Bind);
            this.panel_BD.Controls.Add(this.bd_labDSNSRMC);
            this.panel_BD.Controls.Add(this.bd_labNSRSBH);
            this.panel_BD.Controls.Add(this.bd_labDSDM);
            this.panel_BD.Controls.Add(this.txt_GSSBMM);
            this.panel_BD.Controls.Add(this.txt_GSNSRSBH);
            this.panel_BD.Controls.Add(this.labelX4);
            this.panel_BD.Controls.Add(this.labelX3);
            this.panel_BD.Controls.Add(this.labelX10);
            this.panel_BD.Controls.Add(this.labelX8);
            this.panel_BD.Controls.Add(this.labelX9);
            this.panel_BD.Location = new System.Drawing.Point(14, 32);
            this.panel_BD.Name = "panel_BD";
            this.panel_BD.Size = new System.Drawing.Size(543, 260);
            this.panel_BD.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_BD.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_BD.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel_BD.Style.BackgroundImage = global::NORVERIA.Properties.Resources.bj;
            this.panel_BD.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_BD.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_BD.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_BD.Style.GradientAngle = 90;
            this.panel_BD.TabIndex = 49;
            // 
            // bd_labSSQ
            // 
            this.bd_labSSQ.BackColor = System.Drawing.Color.Transparent;
            this.bd_labSSQ.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.bd_labSSQ.BackgroundStyle.Class = "";
            this.bd_labSSQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bd_labSSQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.bd_labSSQ.Location = new System.Drawing.Point(160, 96);
            this.bd_labSSQ.Name = "bd_labSSQ";
            this.bd_labSSQ.Size = new System.Drawing.Size(337, 23);
            this.bd_labSSQ.TabIndex = 7;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(18, 96);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(115, 23);
            this.labelX12.TabIndex = 8;
            this.labelX12.Text = "申报所属期:";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btn_Bind
            // 
            this.btn_Bind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Bind.BackgroundImage = global::NORVERIA.Properties.Resources.btn12;
            this.btn_Bind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Bind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Bind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Bind.Location = new System.Drawing.Point(425, 229);
            this.btn_Bind.Name = "btn_Bind";
            this.btn_Bind.Size = new System.Drawing.Size(115, 28);
            this.btn_Bind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Bind.TabIndex = 6;
            this.btn_Bind.Text = "绑定国税用户信息";
            this.btn_Bind.TextColor = System.Drawing.Color.White;
            this.btn_Bind.Click += new System.EventHandler(this.btn_Bind_Click);
            // 
            // bd_labDSNSRMC
            // 
            this.bd_labDSNSRMC.BackColor = System.Drawing.Color.Transparent;
            this.bd_labDSNSRMC.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.bd_labDSNSRMC.BackgroundStyle.Class = "";
            this.bd_labDSNSRMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bd_labDSNSRMC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.bd_labDSNSRMC.Location = new System.Drawing.Point(160, 67);
            this.bd_labDSNSRMC.Name = "bd_labDSNSRMC";
            this.bd_labDSNSRMC.Size = new System.Drawing.Size(337, 23);
            this.bd_labDSNSRMC.TabIndex = 5;
            // 
            // bd_labNSRSBH
            // 
            this.bd_labNSRSBH.BackColor = System.Drawing.Color.Transparent;
            this.bd_labNSRSBH.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.bd_labNSRSBH.BackgroundStyle.Class = "";
            this.bd_labNSRSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bd_labNSRSBH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.bd_labNSRSBH.Location = new System.Drawing.Point(160, 38);
            this.bd_labNSRSBH.Name = "bd_labNSRSBH";
            this.bd_labNSRSBH.Size = new System.Drawing.Size(337, 23);
            this.bd_labNSRSBH.TabIndex = 5;
            // 
            // bd_labDSDM
            // 
            this.bd_labDSDM.BackColor = System.Drawing.Color.Transparent;
            this.bd_labDSDM.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.bd_labDSDM.BackgroundStyle.Class = "";
            this.bd_labDSDM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bd_labDSDM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.bd_labDSDM.Location = new System.Drawing.Point(160, 9);
            this.bd_labDSDM.Name = "bd_labDSDM";
            this.bd_labDSDM.Size = new System.Drawing.Size(337, 23);
            this.bd_labDSDM.TabIndex = 5;
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.HoverImage = global::NORVERIA.Properties.Resources.close2;
            this.btn_Close.Image = global::NORVERIA.Properties.Resources.close1;
            this.btn_Close.Location = new System.Drawing.Point(545, 8);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.PressedImage = global::NORVERIA.Properties.Resources.close2;
            this.btn_Close.Size = new System.Drawing.Size(12, 12);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Close.TabIndex = 50;
            this.btn_Close.Tooltip = "关闭(重新打开会再次获取最新数据)";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click_1);
            // 
            // panel_Load
            // 
            this.panel_Load.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Load.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Load.Controls.Add(this.load_SSQ);
            this.panel_Load.Controls.Add(this.load_nsrmc);
            this.panel_Load.Controls.Add(this.load_nsrsbh);
            this.panel_Load.Controls.Add(this.My_CircularProgress);
            this.panel_Load.Controls.Add(this.lblMessage);
            this.panel_Load.Location = new System.Drawing.Point(15, 31);
            this.panel_Load.Name = "panel_Load";
            this.panel_Load.Size = new System.Drawing.Size(543, 260);
            this.panel_Load.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Load.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Load.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel_Load.Style.BackgroundImage = global::NORVERIA.Properties.Resources.bj;
            this.panel_Load.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_Load.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Load.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Load.Style.GradientAngle = 90;
            this.panel_Load.TabIndex = 51;
            // 
            // load_SSQ
            // 
            this.load_SSQ.BackColor = System.Drawing.Color.Transparent;
            this.load_SSQ.BackgroundImage = global::NORVERIA.Properties.Resources.bj1;
            this.load_SSQ.BackgroundStyle.Class = "";
            this.load_SSQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.load_SSQ.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.load_SSQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.load_SSQ.Location = new System.Drawing.Point(146, 126);
            this.load_SSQ.Name = "load_SSQ";
            this.load_SSQ.Size = new System.Drawing.Size(251, 29);
            this.load_SSQ.TabIndex = 1416;
            this.load_SSQ.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // load_nsrmc
            // 
            this.load_nsrmc.BackColor = System.Drawing.Color.Transparent;
            this.load_nsrmc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("load_nsrmc.BackgroundImage")));
            this.load_nsrmc.BackgroundStyle.Class = "";
            this.load_nsrmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.load_nsrmc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.load_nsrmc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.load_nsrmc.Location = new System.Drawing.Point(146, 74);
            this.load_nsrmc.Name = "load_nsrmc";
            this.load_nsrmc.SingleLineColor = System.Drawing.Color.White;
            this.load_nsrmc.Size = new System.Drawing.Size(251, 42);
            this.load_nsrmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.load_nsrmc.TabIndex = 1415;
            this.load_nsrmc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.load_nsrmc.WordWrap = true;
            // 
            // load_nsrsbh
            // 
            this.load_nsrsbh.BackColor = System.Drawing.Color.Transparent;
            this.load_nsrsbh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("load_nsrsbh.BackgroundImage")));
            this.load_nsrsbh.BackgroundStyle.Class = "";
            this.load_nsrsbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.load_nsrsbh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.load_nsrsbh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.load_nsrsbh.Location = new System.Drawing.Point(146, 39);
            this.load_nsrsbh.Name = "load_nsrsbh";
            this.load_nsrsbh.SingleLineColor = System.Drawing.Color.White;
            this.load_nsrsbh.Size = new System.Drawing.Size(251, 29);
            this.load_nsrsbh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.load_nsrsbh.TabIndex = 1414;
            this.load_nsrsbh.TextAlignment = System.Drawing.StringAlignment.Center;
            this.load_nsrsbh.WordWrap = true;
            // 
            // My_CircularProgress
            // 
            this.My_CircularProgress.BackColor = System.Drawing.Color.Transparent;
            this.My_CircularProgress.BackgroundStyle.Class = "";
            this.My_CircularProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.My_CircularProgress.IsRunning = true;
            this.My_CircularProgress.Location = new System.Drawing.Point(80, 170);
            this.My_CircularProgress.Name = "My_CircularProgress";
            this.My_CircularProgress.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.My_CircularProgress.ProgressTextColor = System.Drawing.Color.Black;
            this.My_CircularProgress.ProgressTextFormat = "";
            this.My_CircularProgress.ProgressTextVisible = true;
            this.My_CircularProgress.Size = new System.Drawing.Size(52, 40);
            this.My_CircularProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.My_CircularProgress.TabIndex = 1413;
            this.My_CircularProgress.TabStop = false;
            this.My_CircularProgress.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblMessage.BackgroundImage")));
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(117)))), ((int)(((byte)(178)))));
            this.lblMessage.Location = new System.Drawing.Point(146, 166);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.SingleLineColor = System.Drawing.Color.White;
            this.lblMessage.Size = new System.Drawing.Size(253, 46);
            this.lblMessage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMessage.TabIndex = 1412;
            this.lblMessage.WordWrap = true;
            // 
            // bgw_Log
            // 
            this.bgw_Log.WorkerReportsProgress = true;
            this.bgw_Log.WorkerSupportsCancellation = true;
            this.bgw_Log.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_Log_DoWork);
            this.bgw_Log.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_Log_ProgressChanged);
            this.bgw_Log.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_Log_RunWorkerCompleted);
            // 
            // superValidator1
            // 
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // requiredFieldValidator2
            // 
            this.requiredFieldValidator2.ErrorMessage = "国税申报密码不能为空";
            this.requiredFieldValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator1
            // 
            this.requiredFieldValidator1.ErrorMessage = "国税纳税人识别号不能为空";
            this.requiredFieldValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // highlighter2
            // 
            this.highlighter2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            this.errorProvider2.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider2.Icon")));
            // 
            // superValidator2
            // 
            this.superValidator2.ErrorProvider = this.errorProvider2;
            this.superValidator2.Highlighter = this.highlighter2;
            this.superValidator2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // regularExpressionValidator1
            // 
            this.regularExpressionValidator1.ErrorMessage = "请输入正确的数值";
            this.regularExpressionValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.regularExpressionValidator1.ValidationExpression = "^([0-9]([0-9])*(\\.[0-9]+)?)$";
            // 
            // regularExpressionValidator2
            // 
            this.regularExpressionValidator2.ErrorMessage = "请输入正确的数值";
            this.regularExpressionValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.regularExpressionValidator2.ValidationExpression = "^([0-9]([0-9])*(\\.[0-9]+)?)$";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX11.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelX11.Image = global::NORVERIA.Properties.Resources.gssm;
            this.labelX11.Location = new System.Drawing.Point(456, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(72, 20);
            this.labelX11.TabIndex = 53;
            this.labelX11.Click += new System.EventHandler(this.btn_GNSM_Click);
            // 
            // FrmHQSJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.BackgroundImage = global::NORVERIA.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(573, 307);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.reflectionImage1);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.panel_Load);
            this.Controls.Add(this.panel_BD);
            this.Controls.Add(this.panel_HQSJ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHQSJ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取国税申报数据";
            this.TitleText = "获取国税申报数据";
            this.Load += new System.EventHandler(this.FormDialog_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelX7_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelX7_MouseMove);
            this.panel_HQSJ.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel_BD.ResumeLayout(false);
            this.panel_Load.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        public DevComponents.DotNetBar.LabelX lbl_Title;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_GSSBMM;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_GSNSRSBH;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX hq_txtXFS;
        private DevComponents.DotNetBar.Controls.TextBoxX hq_txtHJ;
        private DevComponents.DotNetBar.Controls.TextBoxX hq_txtZZS;
        private DevComponents.DotNetBar.ButtonX bt_TCSJ;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panel_HQSJ;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX hq_labDSDM;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panel_BD;
        private DevComponents.DotNetBar.LabelX hq_labGSNRSMC;
        private DevComponents.DotNetBar.LabelX hq_labGSNRSSBH;
        private DevComponents.DotNetBar.LabelX hq_labDSNSRSBH;
        private DevComponents.DotNetBar.LabelX bd_labDSNSRMC;
        private DevComponents.DotNetBar.LabelX bd_labNSRSBH;
        private DevComponents.DotNetBar.LabelX bd_labDSDM;
        private DevComponents.DotNetBar.ButtonX btn_Bind;
        private DevComponents.DotNetBar.ButtonX btn_Close;
        private DevComponents.DotNetBar.ButtonX btn_BGBD;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.PanelEx panel_Load;
        public DevComponents.DotNetBar.Controls.CircularProgress My_CircularProgress;
        public DevComponents.DotNetBar.LabelX lblMessage;
        public System.ComponentModel.BackgroundWorker bgw_Log;
        public DevComponents.DotNetBar.LabelX load_nsrmc;
        public DevComponents.DotNetBar.LabelX load_nsrsbh;
        private DevComponents.DotNetBar.LabelX load_SSQ;
        private DevComponents.DotNetBar.LabelX bd_labSSQ;
        private DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        public System.Windows.Forms.ErrorProvider errorProvider1;
        public DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevComponents.DotNetBar.Validator.SuperValidator superValidator2;
        public System.Windows.Forms.ErrorProvider errorProvider2;
        public DevComponents.DotNetBar.Validator.Highlighter highlighter2;
        private DevComponents.DotNetBar.Validator.RegularExpressionValidator regularExpressionValidator1;
        private DevComponents.DotNetBar.Validator.RegularExpressionValidator regularExpressionValidator2;
        public DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator1;
        public DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator2;
        public DevComponents.DotNetBar.LabelX labelX11;
    }
}
