/*
 * A small dialog that shows where an export was saved and offers to open the file or its folder.
 * The caller sets FilePath and DirecPath before the form loads. The Load handler copies FilePath
 * into the label once, and each button passes its stored path to the shell through Process.Start
 * and then closes the form.
 */
using System;
using System.Diagnostics;

namespace belbelix.ExcelUtil
{
    /// <summary>
    /// 导出成功提示：显示导出的文件，可直接打开文件或所在文件夹。
    /// </summary>
    public partial class FrmShowExportFile_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 导出的文件
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件所在文件夹
        /// </summary>
        public string DirecPath { get; set; }

        public FrmShowExportFile_New()
        {
            InitializeComponent();
        }

        private void FrmShowExportFile_New_Load(object sender, EventArgs e)
        {
            lblFilePath.Text = FilePath;
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            Process.Start(FilePath);
            this.Close();
        }

        private void btnOpenDirec_Click(object sender, EventArgs e)
        {
            Process.Start(DirecPath);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
