namespace milera.declare
{
    partial class FrmImportCWBB_New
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportCWBB_New));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSBZLMC = new DevComponents.DotNetBar.LabelX();
            this.txtDoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSelFile = new DevComponents.DotNetBar.ButtonX();
            this.dtGvFiles = new System.Windows.Forms.DataGridView();
            this.ColCheck = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColFileName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColFilePath = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.fdBrosDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSSQ = new DevComponents.DotNetBar.LabelX();
            this.btnSelDoc = new DevComponents.DotNetBar.ButtonX();
            this.chkChildDic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.chkDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dtGvFiles)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(92, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "申报种类名称：";
            // 
            // lblSBZLMC
            // 
            this.lblSBZLMC.BackgroundStyle.Class = "";
            this.lblSBZLMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSBZLMC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSBZLMC.ForeColor = System.Drawing.Color.Red;
            this.lblSBZLMC.Location = new System.Drawing.Point(102, 28);
            this.lblSBZLMC.Name = "lblSBZLMC";
            this.lblSBZLMC.Size = new System.Drawing.Size(294, 23);
            this.lblSBZLMC.TabIndex = 0;
            // 
            // txtDoc
            // 
            this.txtDoc.BackColor = System.Drawing.Color.White;
            this.txtDoc.Border.Class = "TextBoxBorder";
            this.txtDoc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoc.ForeColor = System.Drawing.Color.Black;
            this.txtDoc.Location = new System.Drawing.Point(132, 64);
            this.txtDoc.Name = "txtDoc";
            this.txtDoc.Size = new System.Drawing.Size(512, 21);
            this.txtDoc.TabIndex = 1;
            // 
            // btnSelFile
            // 
            this.btnSelFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelFile.FocusCuesEnabled = false;
            this.btnSelFile.Location = new System.Drawing.Point(650, 63);
            this.btnSelFile.Name = "btnSelFile";
            this.btnSelFile.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSelFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelFile.TabIndex = 2;
            this.btnSelFile.Text = "浏览";
            this.btnSelFile.Click += new System.EventHandler(this.btnSelFile_Click);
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
            this.dtGvFiles.Location = new System.Drawing.Point(12, 103);
            this.dtGvFiles.MultiSelect = false;
            this.dtGvFiles.Name = "dtGvFiles";
            this.dtGvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtGvFiles.RowHeadersWidth = 20;
            this.dtGvFiles.RowTemplate.Height = 23;
            this.dtGvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGvFiles.Size = new System.Drawing.Size(713, 217);
            this.dtGvFiles.TabIndex = 4;
            this.dtGvFiles.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGvFiles_CellMouseClick);
            this.dtGvFiles.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGvFiles_CellMouseClick);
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
            // chkAll
            // 
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.Location = new System.Drawing.Point(12, 339);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(54, 23);
            this.chkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "全选";
            this.chkAll.Click += new System.EventHandler(this.chkAll_CheckedChanged);
            this.chkAll.DoubleClick += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.FocusCuesEnabled = false;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(297, 339);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(410, 339);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(403, 28);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "所属期：";
            // 
            // lblSSQ
            // 
            this.lblSSQ.BackgroundStyle.Class = "";
            this.lblSSQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSSQ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSSQ.ForeColor = System.Drawing.Color.Red;
            this.lblSSQ.Location = new System.Drawing.Point(455, 28);
            this.lblSSQ.Name = "lblSSQ";
            this.lblSSQ.Size = new System.Drawing.Size(270, 23);
            this.lblSSQ.TabIndex = 0;
            // 
            // btnSelDoc
            // 
            this.btnSelDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelDoc.FocusCuesEnabled = false;
            this.btnSelDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnSelDoc.Image")));
            this.btnSelDoc.Location = new System.Drawing.Point(610, 368);
            this.btnSelDoc.Name = "btnSelDoc";
            this.btnSelDoc.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSelDoc.Size = new System.Drawing.Size(80, 23);
            this.btnSelDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelDoc.TabIndex = 2;
            this.btnSelDoc.Text = "获取文件";
            this.btnSelDoc.Visible = false;
            this.btnSelDoc.Click += new System.EventHandler(this.btnSelDoc_Click);
            // 
            // chkChildDic
            // 
            this.chkChildDic.BackgroundStyle.Class = "";
            this.chkChildDic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChildDic.Location = new System.Drawing.Point(504, 368);
            this.chkChildDic.Name = "chkChildDic";
            this.chkChildDic.Size = new System.Drawing.Size(100, 23);
            this.chkChildDic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.chkChildDic, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "为了提高获取文件速度，请不要选择子目录层次过多的目录获取文件，推荐选择子目录层数在3层以内的目录。", null, null, DevComponents.DotNetBar.eTooltipColor.System, false, false, new System.Drawing.Size(0, 0)));
            this.chkChildDic.TabIndex = 5;
            this.chkChildDic.Text = "包含子目录";
            this.chkChildDic.Visible = false;
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // chkDefault
            // 
            this.chkDefault.BackgroundStyle.Class = "";
            this.chkDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDefault.Location = new System.Drawing.Point(123, 368);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(100, 23);
            this.chkDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDefault.TabIndex = 3;
            this.chkDefault.Text = "选择默认目录";
            this.chkDefault.Visible = false;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(131, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "请选择导入文件目录：";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "报表文件(*.zip)|*.zip";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txtDoc);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.lblSSQ);
            this.panelEx1.Controls.Add(this.chkChildDic);
            this.panelEx1.Controls.Add(this.lblSBZLMC);
            this.panelEx1.Controls.Add(this.dtGvFiles);
            this.panelEx1.Controls.Add(this.btnSelFile);
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.btnSelDoc);
            this.panelEx1.Controls.Add(this.chkDefault);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(738, 410);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 7;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(738, 30);
            this.userMinTitle1.TabIndex = 8;
            // 
            // FrmImportCWBB_New
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(738, 410);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportCWBB_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择要导入的财务报表";
            this.Load += new System.EventHandler(this.FrmImportCWBB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtGvFiles)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblSBZLMC;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoc;
        private DevComponents.DotNetBar.ButtonX btnSelFile;
        private System.Windows.Forms.DataGridView dtGvFiles;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.FolderBrowserDialog fdBrosDlg;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblSSQ;
        private DevComponents.DotNetBar.ButtonX btnSelDoc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChildDic;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDefault;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColCheck;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFileName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColFilePath;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
    }
}
