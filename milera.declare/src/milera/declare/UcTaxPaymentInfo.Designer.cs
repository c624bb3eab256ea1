namespace milera.declare
{
    partial class UcTaxPaymentInfo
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

        private void InitializeComponent()
        {
            this.cboxSFMR = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtYHZH = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grp = new System.Windows.Forms.GroupBox();
            this.lblSBWJ = new DevComponents.DotNetBar.LabelX();
            this.lblSBZL = new DevComponents.DotNetBar.LabelX();
            this.txtBCJSJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.chkBoxFCJS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblWJSE = new DevComponents.DotNetBar.LabelX();
            this.lblYiJiaoSE = new DevComponents.DotNetBar.LabelX();
            this.lblYingJiaoSE = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.progressState = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.txtmessage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboxSFMR
            // 
            this.cboxSFMR.BackColor = System.Drawing.Color.Transparent;
            this.cboxSFMR.BackgroundStyle.Class = "";
            this.cboxSFMR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboxSFMR.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboxSFMR.Location = new System.Drawing.Point(536, 23);
            this.cboxSFMR.Name = "cboxSFMR";
            this.cboxSFMR.Size = new System.Drawing.Size(146, 23);
            this.cboxSFMR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxSFMR.TabIndex = 12;
            this.cboxSFMR.Text = "设置为默认缴税账号";
            this.cboxSFMR.Click += new System.EventHandler(this.cboxSFMR_Click);
            // 
            // txtYHZH
            // 
            this.txtYHZH.DisplayMember = "Text";
            this.txtYHZH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtYHZH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtYHZH.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYHZH.FormattingEnabled = true;
            this.txtYHZH.ItemHeight = 20;
            this.txtYHZH.Location = new System.Drawing.Point(6, 20);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.Size = new System.Drawing.Size(524, 26);
            this.txtYHZH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtYHZH.TabIndex = 11;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // grp
            // 
            this.grp.Controls.Add(this.lblSBWJ);
            this.grp.Controls.Add(this.lblSBZL);
            this.grp.Controls.Add(this.txtBCJSJE);
            this.grp.Controls.Add(this.labelX11);
            this.grp.Controls.Add(this.labelX10);
            this.grp.Controls.Add(this.labelX9);
            this.grp.Controls.Add(this.chkBoxFCJS);
            this.grp.Controls.Add(this.lblWJSE);
            this.grp.Controls.Add(this.lblYiJiaoSE);
            this.grp.Controls.Add(this.lblYingJiaoSE);
            this.grp.Controls.Add(this.labelX6);
            this.grp.Controls.Add(this.labelX5);
            this.grp.Controls.Add(this.labelX4);
            this.grp.Controls.Add(this.labelX3);
            this.grp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grp.ForeColor = System.Drawing.Color.Blue;
            this.grp.Location = new System.Drawing.Point(37, 69);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(676, 194);
            this.grp.TabIndex = 18;
            this.grp.TabStop = false;
            // 
            // lblSBWJ
            // 
            this.lblSBWJ.BackgroundStyle.Class = "";
            this.lblSBWJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSBWJ.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSBWJ.ForeColor = System.Drawing.Color.Black;
            this.lblSBWJ.Location = new System.Drawing.Point(560, 61);
            this.lblSBWJ.Name = "lblSBWJ";
            this.lblSBWJ.Size = new System.Drawing.Size(90, 23);
            this.lblSBWJ.TabIndex = 37;
            this.lblSBWJ.Visible = false;
            // 
            // lblSBZL
            // 
            this.lblSBZL.BackgroundStyle.Class = "";
            this.lblSBZL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSBZL.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSBZL.ForeColor = System.Drawing.Color.Black;
            this.lblSBZL.Location = new System.Drawing.Point(560, 32);
            this.lblSBZL.Name = "lblSBZL";
            this.lblSBZL.Size = new System.Drawing.Size(90, 23);
            this.lblSBZL.TabIndex = 36;
            this.lblSBZL.Visible = false;
            // 
            // txtBCJSJE
            // 
            this.txtBCJSJE.BackColor = System.Drawing.Color.White;
            this.txtBCJSJE.Border.Class = "TextBoxBorder";
            this.txtBCJSJE.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBCJSJE.Enabled = false;
            this.txtBCJSJE.ForeColor = System.Drawing.Color.Black;
            this.txtBCJSJE.Location = new System.Drawing.Point(278, 162);
            this.txtBCJSJE.MaxLength = 17;
            this.txtBCJSJE.Name = "txtBCJSJE";
            this.txtBCJSJE.Size = new System.Drawing.Size(244, 26);
            this.txtBCJSJE.TabIndex = 35;
            this.txtBCJSJE.Enter += new System.EventHandler(this.txtBCJSJE_Enter);
            this.txtBCJSJE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBCJSJE_KeyDown);
            this.txtBCJSJE.Leave += new System.EventHandler(this.txtBCJSJE_Leave);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.DimGray;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(282, 144);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(240, 1);
            this.labelX11.TabIndex = 34;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.DimGray;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(282, 99);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(240, 1);
            this.labelX10.TabIndex = 33;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.DimGray;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(282, 55);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(240, 1);
            this.labelX9.TabIndex = 32;
            // 
            // chkBoxFCJS
            // 
            this.chkBoxFCJS.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxFCJS.BackgroundStyle.Class = "";
            this.chkBoxFCJS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBoxFCJS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBoxFCJS.Location = new System.Drawing.Point(530, 164);
            this.chkBoxFCJS.Name = "chkBoxFCJS";
            this.chkBoxFCJS.Size = new System.Drawing.Size(120, 23);
            this.chkBoxFCJS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBoxFCJS.TabIndex = 19;
            this.chkBoxFCJS.Text = "是否分次缴税";
            this.chkBoxFCJS.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // lblWJSE
            // 
            this.lblWJSE.BackgroundStyle.Class = "";
            this.lblWJSE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWJSE.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWJSE.ForeColor = System.Drawing.Color.Black;
            this.lblWJSE.Location = new System.Drawing.Point(278, 122);
            this.lblWJSE.Name = "lblWJSE";
            this.lblWJSE.Size = new System.Drawing.Size(244, 23);
            this.lblWJSE.TabIndex = 30;
            // 
            // lblYiJiaoSE
            // 
            this.lblYiJiaoSE.BackgroundStyle.Class = "";
            this.lblYiJiaoSE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYiJiaoSE.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYiJiaoSE.ForeColor = System.Drawing.Color.Black;
            this.lblYiJiaoSE.Location = new System.Drawing.Point(278, 77);
            this.lblYiJiaoSE.Name = "lblYiJiaoSE";
            this.lblYiJiaoSE.Size = new System.Drawing.Size(240, 23);
            this.lblYiJiaoSE.TabIndex = 29;
            // 
            // lblYingJiaoSE
            // 
            this.lblYingJiaoSE.BackgroundStyle.Class = "";
            this.lblYingJiaoSE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYingJiaoSE.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYingJiaoSE.ForeColor = System.Drawing.Color.Black;
            this.lblYingJiaoSE.Location = new System.Drawing.Point(278, 33);
            this.lblYingJiaoSE.Name = "lblYingJiaoSE";
            this.lblYingJiaoSE.Size = new System.Drawing.Size(240, 23);
            this.lblYingJiaoSE.TabIndex = 28;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(115, 164);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(164, 23);
            this.labelX6.TabIndex = 27;
            this.labelX6.Text = "本次缴税金额 (元)：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(148, 122);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(136, 23);
            this.labelX5.TabIndex = 26;
            this.labelX5.Text = "未缴税额 (元)：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(148, 77);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(137, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "已缴税额 (元)：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(148, 33);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(136, 23);
            this.labelX3.TabIndex = 24;
            this.labelX3.Text = "应缴税额 (元)：";
            // 
            // progressState
            // 
            this.progressState.BackgroundStyle.Class = "";
            this.progressState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressState.Location = new System.Drawing.Point(6, 24);
            this.progressState.Name = "progressState";
            this.progressState.Size = new System.Drawing.Size(664, 20);
            this.progressState.TabIndex = 16;
            this.progressState.Text = "progressBarX1";
            // 
            // txtmessage
            // 
            this.txtmessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmessage.BackColor = System.Drawing.Color.White;
            this.txtmessage.Border.Class = "TextBoxBorder";
            this.txtmessage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmessage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmessage.ForeColor = System.Drawing.Color.Black;
            this.txtmessage.Location = new System.Drawing.Point(6, 45);
            this.txtmessage.Multiline = true;
            this.txtmessage.Name = "txtmessage";
            this.txtmessage.ReadOnly = true;
            this.txtmessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtmessage.Size = new System.Drawing.Size(664, 79);
            this.txtmessage.TabIndex = 19;
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.Enabled = false;
            this.textBoxItem1.MaxLength = 17;
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.TextBoxWidth = 200;
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtYHZH);
            this.groupBox1.Controls.Add(this.cboxSFMR);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(37, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 57);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "缴税银行";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtmessage);
            this.groupBox2.Controls.Add(this.progressState);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(37, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(676, 130);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "缴税情况：";
            // 
            // UcTaxPaymentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grp);
            this.Name = "UcTaxPaymentInfo";
            this.Size = new System.Drawing.Size(751, 402);
            this.Load += new System.EventHandler(this.UcTaxPaymentInfo_Load);
            this.grp.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.CheckBoxX cboxSFMR;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtYHZH;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxFCJS;
        private DevComponents.DotNetBar.LabelX lblWJSE;
        private DevComponents.DotNetBar.LabelX lblYiJiaoSE;
        private DevComponents.DotNetBar.LabelX lblYingJiaoSE;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressState;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBCJSJE;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.LabelX lblSBWJ;
        private DevComponents.DotNetBar.LabelX lblSBZL;
        public System.Windows.Forms.GroupBox grp;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX5;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.GroupBox groupBox2;
    }
}
