using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace milera.print
{
    /// <summary>
    /// 打印预览：turns the page in fileList (id -> "html path|width|height") into a PDF in
    /// printViewDir, the same way it is printed, and shows it.
    /// </summary>
    public partial class FrmPrintView : Form
    {
        private Dictionary<string, string> fileList = null;
        private string printViewDir = "";

        /// <summary>
        /// 是否新版界面调用
        /// </summary>
        public bool ISNewALLETRO = true;

        public FrmPrintView(Dictionary<string, string> fileList, string printViewDir)
        {
            InitializeComponent();
            this.fileList = fileList;
            this.printViewDir = printViewDir;
        }

        private void FrmPrintView_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, string> page in fileList)
            {
                string[] file = page.Value.Split('|');
                string pdfPath = Path.Combine(printViewDir, page.Key + ".pdf");
                if (HtmlToPDFHelper.HtmlToPDF(file[0], pdfPath, FrmPross.GetPrintSetString(file[1], file[2])))
                {
                    webBrowser1.Navigate(pdfPath);
                }
            }
        }
    }
}
