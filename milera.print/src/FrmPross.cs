/*
 * Converts each page of fileList to PDF while showing progress. With one page the PDF goes
 * straight into printDir. With several pages the PDFs go into pdfDir and are merged into printDir.
 * The Shown event runs the whole job and the form always closes afterwards. The caller reads
 * PDFFileCreate and printFilePath to learn the outcome. GetPrintSetString is shared with the print
 * preview.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace milera.print
{
    /// <summary>
    /// 生成打印文件：turns the pages in fileList (id -> "html path|width|height") into the PDF to
    /// print, showing the progress, and closes itself when done. One page is converted straight into
    /// printDir; several pages are converted into pdfDir and merged into printDir.
    /// </summary>
    public partial class FrmPross : Form
    {
        /// <summary>
        /// Null selects single-file mode, where pages are written to printDir and nothing is
        /// merged.
        /// </summary>
        private string pdfDir = null;
        private string printDir = "";
        private string htmlDir = "";
        private Dictionary<string, string> fileList = null;

        /// <summary>
        /// 打印文件路径
        /// </summary>
        public string printFilePath = "";

        /// <summary>
        /// 打印文件是否已生成
        /// </summary>
        public bool PDFFileCreate = false;

        /// <summary>
        /// 是否新版界面调用
        /// </summary>
        public bool ISNewALLETRO = true;

        /// <summary>
        /// Single-page form: passes a null pdfDir.
        /// </summary>
        public FrmPross(string printDir, string htmlDir, Dictionary<string, string> fileList)
            : this(null, printDir, htmlDir, fileList)
        {
        }

        public FrmPross(string pdfDir, string printDir, string htmlDir, Dictionary<string, string> fileList)
        {
            InitializeComponent();
            this.pdfDir = pdfDir;
            this.printDir = printDir;
            this.htmlDir = htmlDir;
            this.fileList = fileList;
        }

        private void FrmPross_Shown(object sender, EventArgs e)
        {
            try
            {
                // Work starts only once the form is visible, so the progress label and bar can be
                // drawn.
                CreatePrintFile();
            }
            finally
            {
                // Closing in finally ends the dialog even after an early return or an exception.
                Close();
            }
        }

        /// <summary>
        /// 生成PDF文件，多页时合并
        /// </summary>
        private void CreatePrintFile()
        {
            List<string> pdfFiles = new List<string>();
            // One step per page plus one for the finish; 3 pages give Maximum 4, Value 3 after the
            // loop and 4 at the end.
            progressBar1.Maximum = fileList.Count + 1;
            foreach (KeyValuePair<string, string> page in fileList)
            {
                lblInfo.Text = string.Format("正在生成打印文件（{0}/{1}）...", pdfFiles.Count + 1, fileList.Count);
                // The loop holds the UI thread, so the form is repainted by hand to show the new
                // label.
                Refresh();
                // Each value must hold three '|'-separated parts: HTML path, width, height.
                string[] file = page.Value.Split('|');
                string pdfPath = Path.Combine(pdfDir ?? printDir, page.Key + ".pdf");
                if (!HtmlToPDFHelper.HtmlToPDF(file[0], pdfPath, GetPrintSetString(file[1], file[2])))
                {
                    // A failed page stops the job, leaving PDFFileCreate false.
                    return;
                }
                pdfFiles.Add(pdfPath);
                progressBar1.Value++;
            }
            if (pdfDir == null)
            {
                printFilePath = pdfFiles[0];
            }
            else
            {
                lblInfo.Text = "正在合并打印文件...";
                Refresh();
                printFilePath = Path.Combine(printDir, "print.pdf");
                // Each path is quoted and the paths are joined by spaces, so files a and b become
                // "a" "b" in a single argument string.
                if (!PrintHelper.MergePDF("\"" + string.Join("\" \"", pdfFiles.ToArray()) + "\"", printFilePath))
                {
                    return;
                }
            }
            progressBar1.Value = progressBar1.Maximum;
            PDFFileCreate = true;
        }

        /// <summary>
        /// 页面宽度大于高度时横向打印
        /// </summary>
        internal static string GetPrintSetString(string width, string height)
        {
            double w, h;
            PrintSet printSet = new PrintSet();
            // Parsing uses the invariant culture, so "297.5" reads the same on every locale. Width
            // 297 and height 210 select Landscape; unparsable values or width ≤ height keep
            // PrintSet's default orientation.
            if (double.TryParse(width, NumberStyles.Float, CultureInfo.InvariantCulture, out w)
                && double.TryParse(height, NumberStyles.Float, CultureInfo.InvariantCulture, out h) && w > h)
            {
                printSet.Orientation = "Landscape";
            }
            return printSet.GetPrintSetString();
        }
    }
}
