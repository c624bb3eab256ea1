namespace milera.userinfo
{
    partial class FrmNSRXXNew
    {
        /// <summary>
        /// 必需的设计器变量。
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

        #region 控件集
        private DevComponents.DotNetBar.PanelEx Panel_Main;
        private DevComponents.DotNetBar.PanelEx panel_top;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_SHZLBM;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_SBZLMC;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_HDFS;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_SBQX;
        private System.Windows.Forms.DataGridViewLinkColumn col_ShowFrom;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_ID;
        #endregion
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNSRXXNew));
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
            this.Panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_TKJZDYXQ = new System.Windows.Forms.Label();
            this.lb_TSSSWJG = new System.Windows.Forms.Label();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lb_TKJZDZZMC = new System.Windows.Forms.Label();
            this.lb_TKJZDZZDM = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btn_smrz = new DevComponents.DotNetBar.ButtonX();
            this.btn_smrz_del = new DevComponents.DotNetBar.ButtonX();
            this.btn_smrz_update = new DevComponents.DotNetBar.ButtonX();
            this.btn_smrz_add = new DevComponents.DotNetBar.ButtonX();
            this.lblZGY = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSHXYDM = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_QYDJZCL = new System.Windows.Forms.Label();
            this.lb_TNSRSBH = new DevComponents.DotNetBar.LabelX();
            this.lb_TNSRZT = new DevComponents.DotNetBar.LabelX();
            this.lb_THY = new System.Windows.Forms.Label();
            this.lb_TFRXM = new DevComponents.DotNetBar.LabelX();
            this.lb_TNSRMC = new System.Windows.Forms.Label();
            this.lb_NSRMC = new DevComponents.DotNetBar.LabelX();
            this.lb_FRMC = new DevComponents.DotNetBar.LabelX();
            this.lb_SSHY = new DevComponents.DotNetBar.LabelX();
            this.lb_DJZCLX = new DevComponents.DotNetBar.LabelX();
            this.lb_NSRZT = new DevComponents.DotNetBar.LabelX();
            this.lb_NSSBH = new DevComponents.DotNetBar.LabelX();
            this.reflectionImage2 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.reflectionImage3 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.reflectionImage4 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.dataGridViewX2 = new System.Windows.Forms.DataGridView();
            this.col_SHZLBM = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_SBZLMC = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_HDFS = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_SBQX = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_ShowFrom = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_ID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.lb_SZHDXX = new DevComponents.DotNetBar.LabelX();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_sm_xh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_sm_xm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_bsrlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_zjlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_zjhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_yxq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_sjhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_gdhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_sjly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_rzzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sm_shzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_shbtgyy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_YHQYXX = new System.Windows.Forms.DataGridView();
            this.SZFL = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_QYYHZL = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_QYZH = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lb_YHQYXX = new DevComponents.DotNetBar.LabelX();
            this.lb_QYXX = new DevComponents.DotNetBar.LabelX();
            this.panel_top = new DevComponents.DotNetBar.PanelEx();
            this.lb_TDYZCLX = new DevComponents.DotNetBar.ItemPanel();
            this.btn_XZQYXX = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Help = new DevComponents.DotNetBar.ButtonItem();
            this.userControlTitle1 = new milera.common.UserControlTitle();
            this.Panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_YHQYXX)).BeginInit();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Main
            // 
            this.Panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Panel_Main.Controls.Add(this.panelEx1);
            this.Panel_Main.Controls.Add(this.panel_top);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(1024, 768);
            this.Panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_Main.Style.GradientAngle = 90;
            this.Panel_Main.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx1.Controls.Add(this.lb_TKJZDYXQ);
            this.panelEx1.Controls.Add(this.lb_TSSSWJG);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.lb_TKJZDZZMC);
            this.panelEx1.Controls.Add(this.lb_TKJZDZZDM);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.btn_smrz);
            this.panelEx1.Controls.Add(this.btn_smrz_del);
            this.panelEx1.Controls.Add(this.btn_smrz_update);
            this.panelEx1.Controls.Add(this.btn_smrz_add);
            this.panelEx1.Controls.Add(this.lblZGY);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.lblSHXYDM);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.lb_QYDJZCL);
            this.panelEx1.Controls.Add(this.lb_TNSRSBH);
            this.panelEx1.Controls.Add(this.lb_TNSRZT);
            this.panelEx1.Controls.Add(this.lb_THY);
            this.panelEx1.Controls.Add(this.lb_TFRXM);
            this.panelEx1.Controls.Add(this.lb_TNSRMC);
            this.panelEx1.Controls.Add(this.lb_NSRMC);
            this.panelEx1.Controls.Add(this.lb_FRMC);
            this.panelEx1.Controls.Add(this.lb_SSHY);
            this.panelEx1.Controls.Add(this.lb_DJZCLX);
            this.panelEx1.Controls.Add(this.lb_NSRZT);
            this.panelEx1.Controls.Add(this.lb_NSSBH);
            this.panelEx1.Controls.Add(this.reflectionImage2);
            this.panelEx1.Controls.Add(this.reflectionImage3);
            this.panelEx1.Controls.Add(this.reflectionImage4);
            this.panelEx1.Controls.Add(this.reflectionImage1);
            this.panelEx1.Controls.Add(this.dataGridViewX2);
            this.panelEx1.Controls.Add(this.lb_SZHDXX);
            this.panelEx1.Controls.Add(this.userControlBottom1);
            this.panelEx1.Controls.Add(this.dataGridView1);
            this.panelEx1.Controls.Add(this.dgv_YHQYXX);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.lb_YHQYXX);
            this.panelEx1.Controls.Add(this.lb_QYXX);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 107);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1024, 661);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "panelEx1";
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // lb_TKJZDYXQ
            // 
            this.lb_TKJZDYXQ.ForeColor = System.Drawing.Color.Black;
            this.lb_TKJZDYXQ.Location = new System.Drawing.Point(762, 108);
            this.lb_TKJZDYXQ.Name = "lb_TKJZDYXQ";
            this.lb_TKJZDYXQ.Size = new System.Drawing.Size(190, 28);
            this.lb_TKJZDYXQ.TabIndex = 65;
            this.lb_TKJZDYXQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_TSSSWJG
            // 
            this.lb_TSSSWJG.ForeColor = System.Drawing.Color.Black;
            this.lb_TSSSWJG.Location = new System.Drawing.Point(762, 147);
            this.lb_TSSSWJG.Name = "lb_TSSSWJG";
            this.lb_TSSSWJG.Size = new System.Drawing.Size(190, 28);
            this.lb_TSSSWJG.TabIndex = 64;
            this.lb_TSSSWJG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(679, 152);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(93, 18);
            this.labelX5.TabIndex = 63;
            this.labelX5.Text = "所属税务机关：";
            // 
            // lb_TKJZDZZMC
            // 
            this.lb_TKJZDZZMC.ForeColor = System.Drawing.Color.Black;
            this.lb_TKJZDZZMC.Location = new System.Drawing.Point(762, 71);
            this.lb_TKJZDZZMC.Name = "lb_TKJZDZZMC";
            this.lb_TKJZDZZMC.Size = new System.Drawing.Size(150, 28);
            this.lb_TKJZDZZMC.TabIndex = 62;
            this.lb_TKJZDZZMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_TKJZDZZDM
            // 
            // 
            // 
            // 
            this.lb_TKJZDZZDM.BackgroundStyle.Class = "";
            this.lb_TKJZDZZDM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_TKJZDZZDM.ForeColor = System.Drawing.Color.Black;
            this.lb_TKJZDZZDM.Location = new System.Drawing.Point(762, 36);
            this.lb_TKJZDZZDM.Name = "lb_TKJZDZZDM";
            this.lb_TKJZDZZDM.Size = new System.Drawing.Size(150, 23);
            this.lb_TKJZDZZDM.TabIndex = 61;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(654, 76);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(118, 18);
            this.labelX9.TabIndex = 59;
            this.labelX9.Text = "会计制度准则名称：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(667, 114);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(105, 18);
            this.labelX10.TabIndex = 57;
            this.labelX10.Text = "会计制度有效期：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(654, 38);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(118, 18);
            this.labelX11.TabIndex = 58;
            this.labelX11.Text = "会计制度准则代码：";
            // 
            // btn_smrz
            // 
            this.btn_smrz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_smrz.Image = ((System.Drawing.Image)(resources.GetObject("btn_smrz.Image")));
            this.btn_smrz.Location = new System.Drawing.Point(841, 342);
            this.btn_smrz.Name = "btn_smrz";
            this.btn_smrz.Size = new System.Drawing.Size(107, 23);
            this.btn_smrz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_smrz.TabIndex = 56;
            this.btn_smrz.Text = "实名认证";
            this.btn_smrz.Click += new System.EventHandler(this.btn_smrz_Click);
            // 
            // btn_smrz_del
            // 
            this.btn_smrz_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_smrz_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_smrz_del.Image")));
            this.btn_smrz_del.Location = new System.Drawing.Point(729, 342);
            this.btn_smrz_del.Name = "btn_smrz_del";
            this.btn_smrz_del.Size = new System.Drawing.Size(107, 23);
            this.btn_smrz_del.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_smrz_del.TabIndex = 56;
            this.btn_smrz_del.Text = "删除办税人员";
            this.btn_smrz_del.Click += new System.EventHandler(this.btn_smrz_del_Click);
            // 
            // btn_smrz_update
            // 
            this.btn_smrz_update.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_smrz_update.Image = ((System.Drawing.Image)(resources.GetObject("btn_smrz_update.Image")));
            this.btn_smrz_update.Location = new System.Drawing.Point(616, 342);
            this.btn_smrz_update.Name = "btn_smrz_update";
            this.btn_smrz_update.Size = new System.Drawing.Size(107, 23);
            this.btn_smrz_update.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_smrz_update.TabIndex = 56;
            this.btn_smrz_update.Text = "修改办税人员";
            this.btn_smrz_update.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btn_smrz_add
            // 
            this.btn_smrz_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_smrz_add.Image = ((System.Drawing.Image)(resources.GetObject("btn_smrz_add.Image")));
            this.btn_smrz_add.Location = new System.Drawing.Point(503, 342);
            this.btn_smrz_add.Name = "btn_smrz_add";
            this.btn_smrz_add.Size = new System.Drawing.Size(107, 23);
            this.btn_smrz_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_smrz_add.TabIndex = 56;
            this.btn_smrz_add.Text = "增加办税人员";
            this.btn_smrz_add.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // lblZGY
            // 
            // 
            // 
            // 
            this.lblZGY.BackgroundStyle.Class = "";
            this.lblZGY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblZGY.ForeColor = System.Drawing.Color.Black;
            this.lblZGY.Location = new System.Drawing.Point(483, 150);
            this.lblZGY.Name = "lblZGY";
            this.lblZGY.Size = new System.Drawing.Size(163, 23);
            this.lblZGY.TabIndex = 53;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(411, 152);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            this.labelX3.TabIndex = 52;
            this.labelX3.Text = "专管员姓名：";
            // 
            // lblSHXYDM
            // 
            // 
            // 
            // 
            this.lblSHXYDM.BackgroundStyle.Class = "";
            this.lblSHXYDM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSHXYDM.ForeColor = System.Drawing.Color.Black;
            this.lblSHXYDM.Location = new System.Drawing.Point(149, 74);
            this.lblSHXYDM.Name = "lblSHXYDM";
            this.lblSHXYDM.Size = new System.Drawing.Size(244, 23);
            this.lblSHXYDM.TabIndex = 51;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(65, 76);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(93, 18);
            this.labelX2.TabIndex = 50;
            this.labelX2.Text = "社会信用代码：";
            // 
            // lb_QYDJZCL
            // 
            this.lb_QYDJZCL.ForeColor = System.Drawing.Color.Black;
            this.lb_QYDJZCL.Location = new System.Drawing.Point(483, 71);
            this.lb_QYDJZCL.Name = "lb_QYDJZCL";
            this.lb_QYDJZCL.Size = new System.Drawing.Size(163, 28);
            this.lb_QYDJZCL.TabIndex = 49;
            this.lb_QYDJZCL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_TNSRSBH
            // 
            // 
            // 
            // 
            this.lb_TNSRSBH.BackgroundStyle.Class = "";
            this.lb_TNSRSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_TNSRSBH.ForeColor = System.Drawing.Color.Black;
            this.lb_TNSRSBH.Location = new System.Drawing.Point(483, 36);
            this.lb_TNSRSBH.Name = "lb_TNSRSBH";
            this.lb_TNSRSBH.Size = new System.Drawing.Size(163, 23);
            this.lb_TNSRSBH.TabIndex = 48;
            // 
            // lb_TNSRZT
            // 
            // 
            // 
            // 
            this.lb_TNSRZT.BackgroundStyle.Class = "";
            this.lb_TNSRZT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_TNSRZT.ForeColor = System.Drawing.Color.Black;
            this.lb_TNSRZT.Location = new System.Drawing.Point(483, 112);
            this.lb_TNSRZT.Name = "lb_TNSRZT";
            this.lb_TNSRZT.Size = new System.Drawing.Size(163, 23);
            this.lb_TNSRZT.TabIndex = 47;
            // 
            // lb_THY
            // 
            this.lb_THY.ForeColor = System.Drawing.Color.Black;
            this.lb_THY.Location = new System.Drawing.Point(149, 147);
            this.lb_THY.Name = "lb_THY";
            this.lb_THY.Size = new System.Drawing.Size(244, 28);
            this.lb_THY.TabIndex = 46;
            this.lb_THY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_TFRXM
            // 
            // 
            // 
            // 
            this.lb_TFRXM.BackgroundStyle.Class = "";
            this.lb_TFRXM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_TFRXM.ForeColor = System.Drawing.Color.Black;
            this.lb_TFRXM.Location = new System.Drawing.Point(149, 112);
            this.lb_TFRXM.Name = "lb_TFRXM";
            this.lb_TFRXM.Size = new System.Drawing.Size(244, 23);
            this.lb_TFRXM.TabIndex = 45;
            // 
            // lb_TNSRMC
            // 
            this.lb_TNSRMC.ForeColor = System.Drawing.Color.Black;
            this.lb_TNSRMC.Location = new System.Drawing.Point(149, 33);
            this.lb_TNSRMC.Name = "lb_TNSRMC";
            this.lb_TNSRMC.Size = new System.Drawing.Size(244, 28);
            this.lb_TNSRMC.TabIndex = 44;
            this.lb_TNSRMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_NSRMC
            // 
            this.lb_NSRMC.AutoSize = true;
            // 
            // 
            // 
            this.lb_NSRMC.BackgroundStyle.Class = "";
            this.lb_NSRMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_NSRMC.ForeColor = System.Drawing.Color.Black;
            this.lb_NSRMC.Location = new System.Drawing.Point(77, 38);
            this.lb_NSRMC.Name = "lb_NSRMC";
            this.lb_NSRMC.Size = new System.Drawing.Size(81, 18);
            this.lb_NSRMC.TabIndex = 38;
            this.lb_NSRMC.Text = "纳税人名称：";
            // 
            // lb_FRMC
            // 
            this.lb_FRMC.AutoSize = true;
            // 
            // 
            // 
            this.lb_FRMC.BackgroundStyle.Class = "";
            this.lb_FRMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_FRMC.ForeColor = System.Drawing.Color.Black;
            this.lb_FRMC.Location = new System.Drawing.Point(90, 114);
            this.lb_FRMC.Name = "lb_FRMC";
            this.lb_FRMC.Size = new System.Drawing.Size(68, 18);
            this.lb_FRMC.TabIndex = 39;
            this.lb_FRMC.Text = "法人姓名：";
            // 
            // lb_SSHY
            // 
            this.lb_SSHY.AutoSize = true;
            // 
            // 
            // 
            this.lb_SSHY.BackgroundStyle.Class = "";
            this.lb_SSHY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_SSHY.ForeColor = System.Drawing.Color.Black;
            this.lb_SSHY.Location = new System.Drawing.Point(90, 152);
            this.lb_SSHY.Name = "lb_SSHY";
            this.lb_SSHY.Size = new System.Drawing.Size(68, 18);
            this.lb_SSHY.TabIndex = 40;
            this.lb_SSHY.Text = "所属行业：";
            // 
            // lb_DJZCLX
            // 
            this.lb_DJZCLX.AutoSize = true;
            // 
            // 
            // 
            this.lb_DJZCLX.BackgroundStyle.Class = "";
            this.lb_DJZCLX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_DJZCLX.ForeColor = System.Drawing.Color.Black;
            this.lb_DJZCLX.Location = new System.Drawing.Point(399, 76);
            this.lb_DJZCLX.Name = "lb_DJZCLX";
            this.lb_DJZCLX.Size = new System.Drawing.Size(93, 18);
            this.lb_DJZCLX.TabIndex = 43;
            this.lb_DJZCLX.Text = "登记注册类型：";
            // 
            // lb_NSRZT
            // 
            this.lb_NSRZT.AutoSize = true;
            // 
            // 
            // 
            this.lb_NSRZT.BackgroundStyle.Class = "";
            this.lb_NSRZT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_NSRZT.ForeColor = System.Drawing.Color.Black;
            this.lb_NSRZT.Location = new System.Drawing.Point(411, 114);
            this.lb_NSRZT.Name = "lb_NSRZT";
            this.lb_NSRZT.Size = new System.Drawing.Size(81, 18);
            this.lb_NSRZT.TabIndex = 41;
            this.lb_NSRZT.Text = "纳税人状态：";
            // 
            // lb_NSSBH
            // 
            this.lb_NSSBH.AutoSize = true;
            // 
            // 
            // 
            this.lb_NSSBH.BackgroundStyle.Class = "";
            this.lb_NSSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_NSSBH.ForeColor = System.Drawing.Color.Black;
            this.lb_NSSBH.Location = new System.Drawing.Point(399, 38);
            this.lb_NSSBH.Name = "lb_NSSBH";
            this.lb_NSSBH.Size = new System.Drawing.Size(93, 18);
            this.lb_NSSBH.TabIndex = 42;
            this.lb_NSSBH.Text = "纳税人识别号：";
            // 
            // reflectionImage2
            // 
            // 
            // 
            // 
            this.reflectionImage2.BackgroundStyle.Class = "";
            this.reflectionImage2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage2.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage2.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage2.Image")));
            this.reflectionImage2.Location = new System.Drawing.Point(70, 454);
            this.reflectionImage2.Name = "reflectionImage2";
            this.reflectionImage2.ReflectionEnabled = false;
            this.reflectionImage2.Size = new System.Drawing.Size(10, 11);
            this.reflectionImage2.TabIndex = 22;
            // 
            // reflectionImage3
            // 
            // 
            // 
            // 
            this.reflectionImage3.BackgroundStyle.Class = "";
            this.reflectionImage3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage3.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage3.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage3.Image")));
            this.reflectionImage3.Location = new System.Drawing.Point(70, 196);
            this.reflectionImage3.Name = "reflectionImage3";
            this.reflectionImage3.ReflectionEnabled = false;
            this.reflectionImage3.Size = new System.Drawing.Size(10, 11);
            this.reflectionImage3.TabIndex = 21;
            // 
            // reflectionImage4
            // 
            // 
            // 
            // 
            this.reflectionImage4.BackgroundStyle.Class = "";
            this.reflectionImage4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage4.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage4.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage4.Image")));
            this.reflectionImage4.Location = new System.Drawing.Point(70, 360);
            this.reflectionImage4.Name = "reflectionImage4";
            this.reflectionImage4.ReflectionEnabled = false;
            this.reflectionImage4.Size = new System.Drawing.Size(10, 11);
            this.reflectionImage4.TabIndex = 21;
            // 
            // reflectionImage1
            // 
            // 
            // 
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage1.Image")));
            this.reflectionImage1.Location = new System.Drawing.Point(70, 12);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.ReflectionEnabled = false;
            this.reflectionImage1.Size = new System.Drawing.Size(10, 11);
            this.reflectionImage1.TabIndex = 18;
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToResizeColumns = false;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_SHZLBM,
            this.col_SBZLMC,
            this.col_HDFS,
            this.col_SBQX,
            this.col_ShowFrom,
            this.col_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX2.EnableHeadersVisualStyles = false;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.dataGridViewX2.Location = new System.Drawing.Point(70, 470);
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new System.Drawing.Size(882, 163);
            this.dataGridViewX2.TabIndex = 16;
            this.dataGridViewX2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellMouseClick);
            // 
            // col_SHZLBM
            // 
            this.col_SHZLBM.HeaderText = "申报种类编码";
            this.col_SHZLBM.Name = "col_SHZLBM";
            this.col_SHZLBM.ReadOnly = true;
            this.col_SHZLBM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_SHZLBM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_SHZLBM.Width = 150;
            // 
            // col_SBZLMC
            // 
            this.col_SBZLMC.HeaderText = "申报种类名称";
            this.col_SBZLMC.Name = "col_SBZLMC";
            this.col_SBZLMC.ReadOnly = true;
            this.col_SBZLMC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_SBZLMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_SBZLMC.Width = 320;
            // 
            // col_HDFS
            // 
            this.col_HDFS.HeaderText = "纳税期限";
            this.col_HDFS.Name = "col_HDFS";
            this.col_HDFS.ReadOnly = true;
            this.col_HDFS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_HDFS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_HDFS.Width = 130;
            // 
            // col_SBQX
            // 
            this.col_SBQX.HeaderText = "申报期限";
            this.col_SBQX.Name = "col_SBQX";
            this.col_SBQX.ReadOnly = true;
            this.col_SBQX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_SBQX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_SBQX.Width = 120;
            // 
            // col_ShowFrom
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_ShowFrom.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_ShowFrom.HeaderText = "操作";
            this.col_ShowFrom.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.col_ShowFrom.Name = "col_ShowFrom";
            this.col_ShowFrom.ReadOnly = true;
            this.col_ShowFrom.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_ShowFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_ShowFrom.Width = 120;
            // 
            // col_ID
            // 
            this.col_ID.HeaderText = "传参ID";
            this.col_ID.Name = "col_ID";
            this.col_ID.ReadOnly = true;
            this.col_ID.Visible = false;
            // 
            // lb_SZHDXX
            // 
            // 
            // 
            // 
            this.lb_SZHDXX.BackgroundStyle.Class = "";
            this.lb_SZHDXX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_SZHDXX.ForeColor = System.Drawing.Color.Black;
            this.lb_SZHDXX.Location = new System.Drawing.Point(90, 451);
            this.lb_SZHDXX.Name = "lb_SZHDXX";
            this.lb_SZHDXX.Size = new System.Drawing.Size(81, 18);
            this.lb_SZHDXX.TabIndex = 15;
            this.lb_SZHDXX.Text = "<b><font color=\"#22B14C\">税种核定信息</font></b>";
            // 
            // userControlBottom1
            // 
            this.userControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlBottom1.ForeColor = System.Drawing.Color.Black;
            this.userControlBottom1.Location = new System.Drawing.Point(0, 635);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(1024, 26);
            this.userControlBottom1.TabIndex = 14;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_sm_xh,
            this.col_sm_xm,
            this.col_sm_bsrlx,
            this.col_sm_zjlx,
            this.col_sm_zjhm,
            this.col_sm_yxq,
            this.col_sm_sjhm,
            this.col_sm_gdhm,
            this.col_sm_sjly,
            this.col_sm_rzzt,
            this.col_sm_shzt,
            this.col_shbtgyy});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.dataGridView1.Location = new System.Drawing.Point(70, 212);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(882, 124);
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // col_sm_xh
            // 
            this.col_sm_xh.FillWeight = 50F;
            this.col_sm_xh.HeaderText = "选择";
            this.col_sm_xh.Name = "col_sm_xh";
            this.col_sm_xh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_sm_xh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_sm_xh.Width = 50;
            // 
            // col_sm_xm
            // 
            this.col_sm_xm.HeaderText = "姓名";
            this.col_sm_xm.Name = "col_sm_xm";
            this.col_sm_xm.ReadOnly = true;
            this.col_sm_xm.Width = 80;
            // 
            // col_sm_bsrlx
            // 
            this.col_sm_bsrlx.HeaderText = "办税员类型";
            this.col_sm_bsrlx.Name = "col_sm_bsrlx";
            this.col_sm_bsrlx.ReadOnly = true;
            // 
            // col_sm_zjlx
            // 
            this.col_sm_zjlx.HeaderText = "证件类型";
            this.col_sm_zjlx.Name = "col_sm_zjlx";
            this.col_sm_zjlx.ReadOnly = true;
            // 
            // col_sm_zjhm
            // 
            this.col_sm_zjhm.HeaderText = "证件号码";
            this.col_sm_zjhm.Name = "col_sm_zjhm";
            this.col_sm_zjhm.ReadOnly = true;
            this.col_sm_zjhm.Width = 150;
            // 
            // col_sm_yxq
            // 
            this.col_sm_yxq.HeaderText = "授权有效期";
            this.col_sm_yxq.Name = "col_sm_yxq";
            this.col_sm_yxq.ReadOnly = true;
            this.col_sm_yxq.Width = 150;
            // 
            // col_sm_sjhm
            // 
            this.col_sm_sjhm.HeaderText = "手机号码";
            this.col_sm_sjhm.Name = "col_sm_sjhm";
            this.col_sm_sjhm.ReadOnly = true;
            // 
            // col_sm_gdhm
            // 
            this.col_sm_gdhm.HeaderText = "固定号码";
            this.col_sm_gdhm.Name = "col_sm_gdhm";
            this.col_sm_gdhm.ReadOnly = true;
            // 
            // col_sm_sjly
            // 
            this.col_sm_sjly.HeaderText = "数据来源";
            this.col_sm_sjly.Name = "col_sm_sjly";
            this.col_sm_sjly.ReadOnly = true;
            // 
            // col_sm_rzzt
            // 
            this.col_sm_rzzt.HeaderText = "认证状态";
            this.col_sm_rzzt.Name = "col_sm_rzzt";
            this.col_sm_rzzt.ReadOnly = true;
            // 
            // col_sm_shzt
            // 
            this.col_sm_shzt.HeaderText = "审核状态";
            this.col_sm_shzt.Name = "col_sm_shzt";
            this.col_sm_shzt.ReadOnly = true;
            // 
            // col_shbtgyy
            // 
            this.col_shbtgyy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_shbtgyy.HeaderText = "审核不通过原因";
            this.col_shbtgyy.Name = "col_shbtgyy";
            this.col_shbtgyy.Width = 114;
            // 
            // dgv_YHQYXX
            // 
            this.dgv_YHQYXX.AllowUserToAddRows = false;
            this.dgv_YHQYXX.AllowUserToDeleteRows = false;
            this.dgv_YHQYXX.AllowUserToResizeColumns = false;
            this.dgv_YHQYXX.AllowUserToResizeRows = false;
            this.dgv_YHQYXX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_YHQYXX.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_YHQYXX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_YHQYXX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_YHQYXX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SZFL,
            this.col_QYYHZL,
            this.col_QYZH});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_YHQYXX.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_YHQYXX.EnableHeadersVisualStyles = false;
            this.dgv_YHQYXX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.dgv_YHQYXX.Location = new System.Drawing.Point(70, 376);
            this.dgv_YHQYXX.Name = "dgv_YHQYXX";
            this.dgv_YHQYXX.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_YHQYXX.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_YHQYXX.RowHeadersVisible = false;
            this.dgv_YHQYXX.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dgv_YHQYXX.RowTemplate.Height = 23;
            this.dgv_YHQYXX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_YHQYXX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_YHQYXX.Size = new System.Drawing.Size(882, 71);
            this.dgv_YHQYXX.TabIndex = 13;
            // 
            // SZFL
            // 
            this.SZFL.HeaderText = "";
            this.SZFL.Name = "SZFL";
            this.SZFL.ReadOnly = true;
            this.SZFL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SZFL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SZFL.Visible = false;
            this.SZFL.Width = 80;
            // 
            // col_QYYHZL
            // 
            this.col_QYYHZL.DataPropertyName = "KHYHZLMC";
            this.col_QYYHZL.HeaderText = "签约银行种类";
            this.col_QYYHZL.Name = "col_QYYHZL";
            this.col_QYYHZL.ReadOnly = true;
            this.col_QYYHZL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_QYYHZL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_QYYHZL.Width = 420;
            // 
            // col_QYZH
            // 
            this.col_QYZH.DataPropertyName = "KHZH";
            this.col_QYZH.HeaderText = "签约帐号";
            this.col_QYZH.Name = "col_QYZH";
            this.col_QYZH.ReadOnly = true;
            this.col_QYZH.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_QYZH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_QYZH.Width = 420;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(90, 193);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "<b><font color=\"#22B14C\">实名认证信息</font></b>";
            // 
            // lb_YHQYXX
            // 
            // 
            // 
            // 
            this.lb_YHQYXX.BackgroundStyle.Class = "";
            this.lb_YHQYXX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_YHQYXX.ForeColor = System.Drawing.Color.Black;
            this.lb_YHQYXX.Location = new System.Drawing.Point(90, 357);
            this.lb_YHQYXX.Name = "lb_YHQYXX";
            this.lb_YHQYXX.Size = new System.Drawing.Size(81, 18);
            this.lb_YHQYXX.TabIndex = 12;
            this.lb_YHQYXX.Text = "<b><font color=\"#22B14C\">银行签约信息</font></b>";
            // 
            // lb_QYXX
            // 
            // 
            // 
            // 
            this.lb_QYXX.BackgroundStyle.Class = "";
            this.lb_QYXX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_QYXX.ForeColor = System.Drawing.Color.Black;
            this.lb_QYXX.Location = new System.Drawing.Point(90, 7);
            this.lb_QYXX.Name = "lb_QYXX";
            this.lb_QYXX.Size = new System.Drawing.Size(56, 23);
            this.lb_QYXX.TabIndex = 11;
            this.lb_QYXX.Text = "<b><font color=\"#22B14C\">企业信息</font></b>";
            // 
            // panel_top
            // 
            this.panel_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panel_top.Controls.Add(this.lb_TDYZCLX);
            this.panel_top.Controls.Add(this.userControlTitle1);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1024, 107);
            this.panel_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_top.Style.GradientAngle = 90;
            this.panel_top.TabIndex = 0;
            // 
            // lb_TDYZCLX
            // 
            this.lb_TDYZCLX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_TDYZCLX.AutoScroll = true;
            this.lb_TDYZCLX.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_TDYZCLX.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_TDYZCLX.BackgroundStyle.BorderBottomWidth = 2;
            this.lb_TDYZCLX.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_TDYZCLX.BackgroundStyle.BorderLeftWidth = 2;
            this.lb_TDYZCLX.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_TDYZCLX.BackgroundStyle.BorderRightWidth = 2;
            this.lb_TDYZCLX.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_TDYZCLX.BackgroundStyle.BorderTopWidth = 2;
            this.lb_TDYZCLX.BackgroundStyle.Class = "";
            this.lb_TDYZCLX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_TDYZCLX.ContainerControlProcessDialogKey = true;
            this.lb_TDYZCLX.ForeColor = System.Drawing.Color.Black;
            this.lb_TDYZCLX.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_XZQYXX,
            this.btn_Help});
            this.lb_TDYZCLX.ItemSpacing = 0;
            this.lb_TDYZCLX.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.lb_TDYZCLX.Location = new System.Drawing.Point(797, 15);
            this.lb_TDYZCLX.Margin = new System.Windows.Forms.Padding(0);
            this.lb_TDYZCLX.Name = "lb_TDYZCLX";
            this.lb_TDYZCLX.Size = new System.Drawing.Size(174, 92);
            this.lb_TDYZCLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lb_TDYZCLX.TabIndex = 45;
            // 
            // btn_XZQYXX
            // 
            this.btn_XZQYXX.HotForeColor = System.Drawing.Color.White;
            this.btn_XZQYXX.Image = global::milera.userinfo.Properties.Resources.xzqyxx;
            this.btn_XZQYXX.ImagePaddingHorizontal = 0;
            this.btn_XZQYXX.ImagePaddingVertical = 0;
            this.btn_XZQYXX.Name = "btn_XZQYXX";
            this.btn_XZQYXX.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_XZQYXX.Text = "申报缴税";
            this.btn_XZQYXX.Click += new System.EventHandler(this.btn_XZQYXX_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.Image = global::milera.userinfo.Properties.Resources.zxbz;
            this.btn_Help.ImagePaddingHorizontal = 0;
            this.btn_Help.ImagePaddingVertical = 0;
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_Help.Text = "buttonItem1";
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // userControlTitle1
            // 
            this.userControlTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTitle1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitle1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(1024, 107);
            this.userControlTitle1.TabIndex = 0;
            // 
            // FrmNSRXXNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.Panel_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNSRXXNew";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "纳税人信息管理";
            this.Load += new System.EventHandler(this.FrmNSRXXNew_Load);
            this.Panel_Main.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_YHQYXX)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonItem btn_XZQYXX;
        private DevComponents.DotNetBar.ButtonItem btn_Help;
        private milera.common.UserControlTitle userControlTitle1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridView dataGridViewX2;
        private DevComponents.DotNetBar.LabelX lb_SZHDXX;
        private milera.common.UserControlBottom userControlBottom1;
        private System.Windows.Forms.DataGridView dgv_YHQYXX;
        private DevComponents.DotNetBar.LabelX lb_YHQYXX;
        private DevComponents.DotNetBar.LabelX lb_QYXX;
        private DevComponents.DotNetBar.ItemPanel lb_TDYZCLX;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage2;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage4;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;

        private System.Windows.Forms.Label lb_QYDJZCL;
        private DevComponents.DotNetBar.LabelX lb_TNSRSBH;
        private DevComponents.DotNetBar.LabelX lb_TNSRZT;
        private System.Windows.Forms.Label lb_THY;
        private DevComponents.DotNetBar.LabelX lb_TFRXM;
        private System.Windows.Forms.Label lb_TNSRMC;
        private DevComponents.DotNetBar.LabelX lb_NSRMC;
        private DevComponents.DotNetBar.LabelX lb_FRMC;
        private DevComponents.DotNetBar.LabelX lb_SSHY;
        private DevComponents.DotNetBar.LabelX lb_DJZCLX;
        private DevComponents.DotNetBar.LabelX lb_NSRZT;
        private DevComponents.DotNetBar.LabelX lb_NSSBH;
        private DevComponents.DotNetBar.LabelX lblSHXYDM;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblZGY;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_smrz_add;
        private DevComponents.DotNetBar.ButtonX btn_smrz_del;
        private DevComponents.DotNetBar.ButtonX btn_smrz_update;
        private DevComponents.DotNetBar.ButtonX btn_smrz;
        private System.Windows.Forms.Label lb_TSSSWJG;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_TKJZDZZMC;
        private DevComponents.DotNetBar.LabelX lb_TKJZDZZDM;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.Label lb_TKJZDYXQ;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SZFL;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_QYYHZL;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_QYZH;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_sm_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_xm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_bsrlx;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_zjlx;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_zjhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_yxq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_sjhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_gdhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_sjly;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_rzzt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sm_shzt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_shbtgyy;

    }
}
