/*
 * Runs the external wkhtmltopdf converter on one HTML file and reports success as a boolean,
 * showing its own warning dialogs on failure. HtmlToPDF kills any running wkhtmltopdf, then starts
 * a fresh one with the PrintSet options followed by the input and output paths. It waits a bounded
 * time and then checks that the output file exists. KillWKHtmltoPDF and the two polling helpers
 * act on every process named wkhtmltopdf, not only the one started here.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;

namespace milera.print
{
    public class HtmlToPDFHelper
    {

        #region 基础操作
        /// <summary>
        /// 将html文件保存为pdf文件（调用wkhtmltopdf方式）
        /// </summary>
        /// <param name="htmlPath">html文件全路径</param>
        /// <param name="pdfSavePath">pdf文件全路径</param>
        /// <returns>true:保存成功  false:保存失败</returns>
        public static bool HtmlToPDF(string htmlPath, string pdfSavePath, string printSetString)
        {
            bool blnReturn = true;
            try
            {
                if (string.IsNullOrEmpty(htmlPath) || string.IsNullOrEmpty(pdfSavePath))
                {
                    blnReturn = false;
                }
                using (Process p = new Process())
                {
                    // The converter is looked up in the folder returned by GetAppPath.
                    string strSOLMERENPath = PrintHelper.GetAppPath();
                    string strPdfPath = Path.Combine(strSOLMERENPath, "wkhtmltopdf.exe");
                    if (!File.Exists(strPdfPath))
                    {
                        throw new Exception(string.Format("生成PDF文件出错：{0}不存在！", strPdfPath));
                    }
                    // Ends converters still running from earlier calls before a new one starts.
                    KillWKHtmltoPDF();
                    p.StartInfo.FileName = strPdfPath;
                    // Options come first, then the quoted paths, e.g. " -O Portrait ... \"a.html\"
                    // \"a.pdf\"".
                    p.StartInfo.Arguments = string.Format(" {2} \"{0}\" \"{1}\"", htmlPath, pdfSavePath, printSetString);
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                    // Reading both streams asynchronously drains the redirected pipes, so the
                    // converter cannot stall on a full output buffer while it is being waited on.
                    p.BeginOutputReadLine();
                    p.BeginErrorReadLine();

                    // Waits at most 10 seconds; a run that is still writing is stopped and counts
                    // as failed.
                    bool isSucc = p.WaitForExit(10000);
                    if (!isSucc)
                    {
                        try { p.Kill(); } catch (Exception) { }
                    }

                    // Success means the converter exited in time and the output file exists.
                    if (isSucc && File.Exists(pdfSavePath))
                    {
                        blnReturn = true;
                    }
                    else
                    {
                        blnReturn = false;
                        ShowWarning("生成PDF文件失败，请重试！");
                    }

                }
            }
            catch (Exception ex)
            {
                blnReturn = false;
                ShowWarning(ex.ToString());
            }
            return blnReturn;
        }



        public static DialogResult ShowWarning(string info)
        {
            return System.Windows.Forms.MessageBox.Show(info, "警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 监控转换是否成功
        /// </summary>
        private  static bool ConfirmConvertSuccess(string path)
        {
            // Checks the path only once. If the file exists, it waits for all wkhtmltopdf
            // processes to end and returns true. Otherwise it sleeps 3 seconds, i becomes 1, and
            // the loop stops with false without a second check.
            int i = 0;
            bool isSucc = true;

            while (true)
            {
                if (File.Exists(path))
                {
                    WaitWKHtmltoPDFClose();
                    break;
                }

                Thread.Sleep(3000);

                i++;

                if (i >= 1)
                {
                    isSucc = false;
                    break;
                }
            }
            return isSucc;
        }
        /// <summary>
        /// 监控WKHtmltoPDF是否成功关闭
        /// </summary>
        private static void WaitWKHtmltoPDFClose()
        {
            // Polls every 2 seconds and returns only once no process named wkhtmltopdf is running;
            // there is no upper limit on the wait.
            while (true)
            {
                Process[] pList = Process.GetProcessesByName("wkhtmltopdf");
                if (pList.Length > 0)
                {
                    Thread.Sleep(2000);
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 关闭WKHtmltopdf
        /// </summary>
        public static void KillWKHtmltoPDF()
        {
            try
            {
                Process[] HtmlToPDF = System.Diagnostics.Process.GetProcessesByName("wkhtmltopdf");
                // Kills every process with that name visible to the user; the first Kill that
                // throws ends the loop, and the exception is dropped.
                Array.ForEach(HtmlToPDF, proc => proc.Kill());
            }
            catch (Exception)
            {
                // 没有找到进程
            }
        }
        #endregion
    }
}
