/*
 * Dialog that lets the user pick an .xls or .xlsx file, reads it into a DataTable through
 * ExcelForWindowHelper, and raises ImportData so the subscribing form copies the rows into its
 * report. The handler reports back through ImporExcelEventArgs, and a positive UnImportCount makes
 * the dialog warn before it closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using belbelix.ExcelUtil;
using milera.common;

namespace milera.declare
{
    /// <summary>
    /// 从Excel导入：选择文件后把第一张工作表读成表格，以 ImportData 交给调用方（sender 为该表格）
    /// </summary>
    public class FrmExcelImport : DevComponents.DotNetBar.Metro.MetroForm
    {
        public delegate void ImportDataEventHandler(object sender, ImporExcelEventArgs e);

        public event ImportDataEventHandler ImportData;

        public FrmExcelImport()
        {
            InitializeComponent();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = openFileDialog1.FileName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The text box is read-only, so it stays empty until a file is chosen with btnSelect.
            if (txtFile.Text.Trim().Length == 0)
            {
                MsgHelper.ShowWarning("请选择需要导入的Excel文件！");
                return;
            }
            DataTable table = ExcelForWindowHelper.InputExcelToDataTable(txtFile.Text.Trim());
            ImporExcelEventArgs args = new ImporExcelEventArgs();
            // With no subscriber nothing is imported and UnImportCount stays 0, so the dialog
            // closes with OK without any warning.
            if (ImportData != null)
                ImportData(table, args);
            if (args.UnImportCount > 0)
                MsgHelper.ShowWarning(string.Format("有{0}条记录没有导入！", args.UnImportCount));
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(12, 15);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(330, 21);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(350, 13);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 26);
            this.btnSelect.Text = "选择文件";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(350, 50);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            // 
            // FrmExcelImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 90);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnImport);
            this.Name = "FrmExcelImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从Excel导入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtFile;
        private DevComponents.DotNetBar.ButtonX btnSelect;
        private DevComponents.DotNetBar.ButtonX btnImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }

    /// <summary>
    /// Excel导入的结果：没有导入的记录数及这些记录
    /// </summary>
    public class ImporExcelEventArgs : EventArgs
    {
        public int UnImportCount;
        public DataTable UnImportTable;
    }
}
