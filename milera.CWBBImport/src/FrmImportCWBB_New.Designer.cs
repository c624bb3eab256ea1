namespace milera.CWBBImport
{
    partial class FrmImportCWBB_New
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportCWBB_New));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fdBrosDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.chkChildDic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnWinClose = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtDoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblSSQ = new DevComponents.DotNetBar.LabelX();
            this.lblSBZLMC = new DevComponents.DotNetBar.LabelX();
            this.dtGvFiles = new System.Windows.Forms.DataGridView();
            this.ColCheck = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColFileName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColFilePath = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.btnSelFile = new DevComponents.DotNetBar.ButtonX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSelDoc = new DevComponents.DotNetBar.ButtonX();
            this.chkDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGvFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // chkChildDic
            // 
            this.chkChildDic.BackgroundStyle.Class = "";
            this.chkChildDic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChildDic.Location = new System.Drawing.Point(505, 353);
            this.chkChildDic.Name = "chkChildDic";
            this.chkChildDic.Size = new System.Drawing.Size(100, 23);
            this.chkChildDic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.chkChildDic, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "为了提高获取文件速度，请不要选择子目录层次过多的目录获取文件，推荐选择子目录层数在3层以内的目录。", null, null, DevComponents.DotNetBar.eTooltipColor.System, false, false, new System.Drawing.Size(0, 0)));
            this.chkChildDic.TabIndex = 19;
            this.chkChildDic.Text = "包含子目录";
            this.chkChildDic.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "报表文件(*.zip)|*.zip";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.pictureBox1);
            this.panelEx2.Controls.Add(this.btnWinClose);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(738, 30);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx2_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 16);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // btnWinClose
            // 
            this.btnWinClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWinClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWinClose.FocusCuesEnabled = false;
            this.btnWinClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnWinClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnWinClose.HoverImage")));
            this.btnWinClose.Image = ((System.Drawing.Image)(resources.GetObject("btnWinClose.Image")));
            this.btnWinClose.Location = new System.Drawing.Point(711, 6);
            this.btnWinClose.Name = "btnWinClose";
            this.btnWinClose.Size = new System.Drawing.Size(20, 20);
            this.btnWinClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWinClose.TabIndex = 24;
            this.btnWinClose.Click += new System.EventHandler(this.btnWinClose_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(40, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(165, 23);
            this.labelX4.TabIndex = 24;
            this.labelX4.Text = "卷烟批发销售明细数据导入";
            this.labelX4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelX4_MouseDown);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.txtDoc);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.lblSSQ);
            this.panelEx3.Controls.Add(this.chkChildDic);
            this.panelEx3.Controls.Add(this.lblSBZLMC);
            this.panelEx3.Controls.Add(this.dtGvFiles);
            this.panelEx3.Controls.Add(this.btnSelFile);
            this.panelEx3.Controls.Add(this.chkAll);
            this.panelEx3.Controls.Add(this.btnSelDoc);
            this.panelEx3.Controls.Add(this.chkDefault);
            this.panelEx3.Controls.Add(this.btnOK);
            this.panelEx3.Controls.Add(this.btnCancel);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 30);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(738, 370);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 8;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(92, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "申报种类名称：";
            // 
            // txtDoc
            // 
            this.txtDoc.BackColor = System.Drawing.Color.White;
            this.txtDoc.Border.Class = "TextBoxBorder";
            this.txtDoc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoc.ForeColor = System.Drawing.Color.Black;
            this.txtDoc.Location = new System.Drawing.Point(133, 49);
            this.txtDoc.Name = "txtDoc";
            this.txtDoc.Size = new System.Drawing.Size(507, 21);
            this.txtDoc.TabIndex = 11;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(404, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "所属期：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(13, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(131, 23);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "请选择导入文件目录：";
            // 
            // lblSSQ
            // 
            this.lblSSQ.BackgroundStyle.Class = "";
            this.lblSSQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSSQ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSSQ.ForeColor = System.Drawing.Color.Red;
            this.lblSSQ.Location = new System.Drawing.Point(456, 12);
            this.lblSSQ.Name = "lblSSQ";
            this.lblSSQ.Size = new System.Drawing.Size(270, 23);
            this.lblSSQ.TabIndex = 9;
            // 
            // lblSBZLMC
            // 
            this.lblSBZLMC.BackgroundStyle.Class = "";
            this.lblSBZLMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSBZLMC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSBZLMC.ForeColor = System.Drawing.Color.Red;
            this.lblSBZLMC.Location = new System.Drawing.Point(103, 12);
            this.lblSBZLMC.Name = "lblSBZLMC";
            this.lblSBZLMC.Size = new System.Drawing.Size(294, 23);
            this.lblSBZLMC.TabIndex = 10;
            // 
            // dtGvFiles
            // 
            this.dtGvFiles.AllowUserToAddRows = false;
            this.dtGvFiles.ColumnHeadersHeight = 25;
            this.dtGvFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtGvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCheck,
            this.ColFileName,
            this.ColName,
            this.ColFilePath});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtGvFiles.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtGvFiles.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dtGvFiles.Location = new System.Drawing.Point(13, 88);
            this.dtGvFiles.MultiSelect = false;
            this.dtGvFiles.Name = "dtGvFiles";
            this.dtGvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtGvFiles.RowHeadersWidth = 20;
            this.dtGvFiles.RowTemplate.Height = 23;
            this.dtGvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGvFiles.Size = new System.Drawing.Size(713, 217);
            this.dtGvFiles.TabIndex = 18;
            // 
            // ColCheck
            // 
            this.ColCheck.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.ColCheck.Checked = true;
            this.ColCheck.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColCheck.CheckValue = "N";
            this.ColCheck.CheckValueChecked = "True";
            this.ColCheck.CheckValueUnchecked = "False";
            this.ColCheck.DataPropertyName = "check";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCheck.HeaderText = "";
            this.ColCheck.Name = "ColCheck";
            this.ColCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCheck.Width = 25;
            // 
            // ColFileName
            // 
            this.ColFileName.DataPropertyName = "tableName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColFileName.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColFileName.HeaderText = "表名称";
            this.ColFileName.Name = "ColFileName";
            this.ColFileName.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.ColFileName.Width = 280;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "fileName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.HeaderText = "文件名称";
            this.ColName.Name = "ColName";
            this.ColName.Width = 380;
            // 
            // ColFilePath
            // 
            this.ColFilePath.DataPropertyName = "path";
            this.ColFilePath.HeaderText = "文件路径";
            this.ColFilePath.Name = "ColFilePath";
            this.ColFilePath.Visible = false;
            this.ColFilePath.Width = 200;
            // 
            // btnSelFile
            // 
            this.btnSelFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelFile.FocusCuesEnabled = false;
            this.btnSelFile.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSelFile.HoverImage")));
            this.btnSelFile.Image = ((System.Drawing.Image)(resources.GetObject("btnSelFile.Image")));
            this.btnSelFile.Location = new System.Drawing.Point(646, 44);
            this.btnSelFile.Name = "btnSelFile";
            this.btnSelFile.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSelFile.Size = new System.Drawing.Size(78, 30);
            this.btnSelFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelFile.TabIndex = 12;
            this.btnSelFile.Text = "浏览";
            this.btnSelFile.Click += new System.EventHandler(this.btnSelFile_Click);
            // 
            // chkAll
            // 
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.Location = new System.Drawing.Point(13, 324);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(54, 23);
            this.chkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 16;
            this.chkAll.Text = "全选";
            this.chkAll.Click += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnSelDoc
            // 
            this.btnSelDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelDoc.FocusCuesEnabled = false;
            this.btnSelDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnSelDoc.Image")));
            this.btnSelDoc.Location = new System.Drawing.Point(611, 353);
            this.btnSelDoc.Name = "btnSelDoc";
            this.btnSelDoc.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSelDoc.Size = new System.Drawing.Size(80, 23);
            this.btnSelDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelDoc.TabIndex = 13;
            this.btnSelDoc.Text = "获取文件";
            this.btnSelDoc.Visible = false;
            // 
            // chkDefault
            // 
            this.chkDefault.BackgroundStyle.Class = "";
            this.chkDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDefault.Location = new System.Drawing.Point(124, 353);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(100, 23);
            this.chkDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDefault.TabIndex = 17;
            this.chkDefault.Text = "选择默认目录";
            this.chkDefault.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.FocusCuesEnabled = false;
            this.btnOK.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOK.HoverImage")));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(298, 321);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnOK.Size = new System.Drawing.Size(78, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HoverImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(411, 321);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCancel.Size = new System.Drawing.Size(78, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmImportCWBB_New
            // 
            this.ClientSize = new System.Drawing.Size(738, 400);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportCWBB_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择要导入的财务报表";
            this.Load += new System.EventHandler(this.FrmImportCWBB_Load);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGvFiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btnWinClose;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoc;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblSSQ;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChildDic;
        private DevComponents.DotNetBar.LabelX lblSBZLMC;
        private System.Windows.Forms.DataGridView dtGvFiles;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColCheck;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFileName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFilePath;
        private DevComponents.DotNetBar.ButtonX btnSelFile;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.ButtonX btnSelDoc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDefault;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
