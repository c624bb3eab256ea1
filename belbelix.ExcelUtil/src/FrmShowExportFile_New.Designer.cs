namespace belbelix.ExcelUtil
{
    partial class FrmShowExportFile_New
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblFilePath = new DevComponents.DotNetBar.LabelX();
            this.btnOpenFile = new DevComponents.DotNetBar.ButtonX();
            this.btnOpenDirec = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(400, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "数据导出成功，文件保存在：";
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(20, 44);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(400, 40);
            this.lblFilePath.TabIndex = 1;
            this.lblFilePath.WordWrap = true;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(60, 96);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(100, 26);
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.Text = "打开文件";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnOpenDirec
            // 
            this.btnOpenDirec.Location = new System.Drawing.Point(170, 96);
            this.btnOpenDirec.Name = "btnOpenDirec";
            this.btnOpenDirec.Size = new System.Drawing.Size(120, 26);
            this.btnOpenDirec.TabIndex = 3;
            this.btnOpenDirec.Text = "打开所在文件夹";
            this.btnOpenDirec.Click += new System.EventHandler(this.btnOpenDirec_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(300, 96);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmShowExportFile_New
            // 
            this.ClientSize = new System.Drawing.Size(440, 140);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.btnOpenDirec);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowExportFile_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出文件";
            this.Load += new System.EventHandler(this.FrmShowExportFile_New_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblFilePath;
        private DevComponents.DotNetBar.ButtonX btnOpenFile;
        private DevComponents.DotNetBar.ButtonX btnOpenDirec;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
