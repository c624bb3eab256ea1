/*
 * Exports a set of HTML fragments as one PDF, which the user then saves through a dialog.
 * FxsmFileSave sets the root path and operation type, and ClearFile uses them to rebuild an empty
 * working folder. CreateHtml then writes each non-empty fragment into that folder and records its
 * path, and HtmlToPDFHelper converts the recorded files. A single file is converted straight to
 * outfile.pdf, while several are converted one by one and joined by PrintHelper.MergePDF. The
 * fields carry state between these calls, so ClearFile must run before CreateHtml, and
 * htmlFileList must be reset before the loop.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace milera.print
{
    public class HtmlToPDF
    {
        private string RenvaNexPath = ""; //RenvaNex 根目录
        private string fileDir = "";//临时文件目录
        private string operationType = ""; //操作类型
        /// <summary>
        /// Paths of the HTML files written in the current export; only CreateHtml adds to it.
        /// </summary>
        private List<string> htmlFileList = null;

        public HtmlToPDF()
        {


        }

        /// <summary>
        /// 清除临时文件
        /// </summary>
        private void ClearFile()
        {
            try
            {
                // With RenvaNex "C:\app" and operationType "save", the working folder is
                // C:\app\pdf\save; deleting and recreating it leaves the folder empty for this
                // run.
                fileDir = string.Format("{0}\\pdf\\{1}", RenvaNexPath, operationType);
                if (Directory.Exists(fileDir))
                {
                    Directory.Delete(fileDir, true);
                    Directory.CreateDirectory(fileDir);
                }
                else
                {
                    Directory.CreateDirectory(fileDir);
                }
            }
            catch (Exception ex)
            {
                // Wraps any IO failure in one exception whose message the caller shows as a
                // warning.
                throw new Exception("初始化目录出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 付出所名称生成PDF文件
        /// </summary>
        public void FxsmFileSave(string RenvaNex, string cssURL, Dictionary<string, string> htmlContent, string nsrsbh)
        {
            operationType = "save";
            RenvaNexPath = RenvaNex;

            try
            {
                // If clearing fails, the user is warned and nothing is exported, so files left
                // from earlier runs cannot end up in the merge.
                ClearFile();
            }
            catch (Exception ex)
            {
                ShowWarning(ex.Message);
                return;
            }
            htmlFileList = new List<string>();
            foreach (KeyValuePair<string, string> fragment in htmlContent)
            {
                // Each key becomes a file name, so keys need to be valid file names; an entry
                // whose HTML is blank produces no file.
                CreateHtml(fragment.Key, cssURL, fragment.Value);
            }
            // When every fragment was blank or failed, the list is empty and the method ends
            // without any message.
            if (htmlFileList != null && htmlFileList.Count > 0)
            {
                PrintSet printSet = new PrintSet();
                bool succ = false;
                if (htmlFileList.Count > 1) //转换html 为PDF
                {

                    // Each output PDF sits beside its HTML file, e.g. a.html gives a.pdf; the
                    // per-file results are not checked, so succ depends only on the merge.
                    foreach (string htmlFile in htmlFileList)
                    {
                        HtmlToPDFHelper.HtmlToPDF(htmlFile, htmlFile.Replace(".html", ".pdf"), printSet.GetPrintSetString()); //生成pdf 文件
                    }

                    // 合并PDF
                    if (htmlFileList.Count > 1)
                    {
                        // Because the folder was emptied first, the wildcard picks up only the
                        // PDFs made in this run.
                        succ = PrintHelper.MergePDF(string.Format("\"{0}\\*.pdf\"", fileDir), string.Format("{0}\\outfile.pdf", fileDir));
                    }
                }
                else
                {
                    succ = HtmlToPDFHelper.HtmlToPDF(htmlFileList[0], string.Format("{0}\\outfile.pdf", fileDir), printSet.GetPrintSetString());

                }

                if (!succ)
                {
                    ShowWarning("导出文件生成失败，请重试！");
                }
                else
                {
                    try
                    {

                        SaveFileDialog savedig = new SaveFileDialog();
                        // The default name is the nsrsbh value followed by today's date in
                        // yyyyMMdd form and .pdf, e.g. "X1" plus eight date digits plus .pdf.
                        savedig.FileName = nsrsbh + System.DateTime.Now.ToString("yyyyMMdd") + ".pdf";
                        savedig.Filter = "所有文件(*.*)|*.*";
                        savedig.RestoreDirectory = true;
                        if (savedig.ShowDialog() == DialogResult.OK)
                        {
                            // Overwrites any file of the same name; cancelling the dialog leaves
                            // the result only in the working folder.
                            File.Copy(string.Format(@"{0}\{1}", fileDir, "outfile.pdf"), savedig.FileName, true);
                        }

                    }
                    catch (Exception ex)
                    {
                        ShowWarning("保存文件出错：" + ex.ToString());

                    }
                }
            }
        }

        public static DialogResult ShowWarning(string info)
        {
            return System.Windows.Forms.MessageBox.Show(info, "警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region
        /// <summary>
        /// 生成HTML 文件
        /// </summary>
        /// <param name="divID"></param>
        /// <param name="cssURL"></param>
        /// <param name="saveConetnt"></param>
        private void CreateHtml(string divID, string cssURL, string saveConetnt)
        {
            try
            {
                // The fragment is passed as a format argument, not as the format, so braces inside
                // it are kept as they are.
                string html = HTMLSTRING;
                string content = saveConetnt;
                // A null fragment throws here, and that error, like any write error, is swallowed
                // below, so the fragment is left out of the export.
                if (content.Trim().Length > 0)
                {
                    html = string.Format(html, content, cssURL);
                    File.WriteAllText(string.Format(@"{0}\{1}.html", this.fileDir, divID), html, Encoding.UTF8);
                    this.htmlFileList.Add(string.Format(@"{0}\{1}.html", this.fileDir, divID));
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// {0} takes the body HTML and {1} is inserted verbatim inside head, so cssURL is expected
        /// to be head markup rather than a bare address.
        /// </summary>
        private const string HTMLSTRING = @"<!DOCTYPE html><html><head lang=""en"">    <meta charset=""UTF-8"">    <title></title> {1}</head><body>{0}</body></html>";
        #endregion
    }
}
