/*
 * Prints PDF files and merges several PDFs into one. Printing uses the PDFRender4NET library, with
 * SumatraPDF as a fallback, and merging uses the external pdftk tool. GetAppPath locates the
 * folder holding the external executables, and each launcher first kills any running process of
 * the same tool name before starting its own. print tries the library first and calls print2 only
 * when the library print throws. MergePDF is called by the export code to join per-fragment PDFs.
 * Each external tool is waited on for at most 10 seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using O2S.Components.PDFRender4NET.Printing;

namespace milera.print
{
    public class PrintHelper
    {
        /// <summary>
        /// 根据参数 打印到指定打印机
        /// </summary>
        /// <param name="printerName">打印机名称</param>
        /// <param name="fileName">打印文件</param>
        public static void print2(string printerName, string fileName)
        {
            try
            {
                using (Process printPDF = new Process())
                {
                    KillSumatraPDF();

                    // GetAppPath returns no trailing backslash, so one separator is added here.
                    string sumatraPDFPath = PrintHelper.GetAppPath() + "\\SumatraPDF.exe";
                    printPDF.StartInfo.FileName = sumatraPDFPath;
                    // Example: printer "P1" and file a.pdf give -print-to "P1" -print-settings
                    // "A4" "a.pdf".
                    printPDF.StartInfo.Arguments = "-print-to " + '"' + printerName + '"' + " -print-settings \"A4\" " + '"' + fileName + '"';
                    printPDF.StartInfo.RedirectStandardError = false;
                    printPDF.StartInfo.RedirectStandardOutput = false;
                    printPDF.StartInfo.UseShellExecute = true;
                    printPDF.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                    printPDF.Start();
                    // The result of the wait is not checked; the method returns after the exit or
                    // after 10 seconds, and the print is not confirmed.
                    printPDF.WaitForExit(10000);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void print(string printerName, string fileName)
        {
            // If Open throws, the exception reaches the caller before any printer settings are
            // built.
            PDFFile pdfFile = PDFFile.Open(fileName);
            // 打印发票进行适配，使用"SafetyMargin",A4纸对应9，A5纸对应11
            PaperSize paperSize = new PaperSize();
            paperSize.RawKind = 9;
            PDFPrintSettings printSettings = new PDFPrintSettings(new PrinterSettings() { PrinterName = printerName, PrintToFile = false });
            printSettings.PaperSize = paperSize;
            // BestFit scales each page to the printable area of the chosen paper.
            printSettings.PageScaling = O2S.Components.PDFRender4NET.Printing.PageScaling.BestFit;
            // 这里必需是short 如果直接写的话就是int类型的转型会出错
            printSettings.PrinterSettings.Copies = (short)1;

            try
            {
                // Any failure here switches to SumatraPDF. The finally block disposes the document
                // only after that fallback has finished, and an error from the fallback reaches
                // the caller.
                pdfFile.Print(printSettings);
            }
            catch (Exception ex)
            {   //调用sumatraPDF打印

                try
                {
                    print2(printerName, fileName);
                }
                catch (Exception exx)
                {
                    throw exx;
                }
            }
            finally
            {
                pdfFile.Dispose();
            }
        }

        /// <summary>
        /// Uses a subfolder named SOLMEREN4000 (in any letter case) under the app base directory if
        /// there is one, otherwise the base directory; the result never ends with a backslash.
        /// </summary>
        public static string GetAppPath()
        {
            string appPath = "";
            bool isFind = false;
            DirectoryInfo currentDirectory = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Only direct subfolders are searched, and the first match in enumeration order wins.
            foreach (DirectoryInfo directory in currentDirectory.GetDirectories())
            {
                if (directory.Name.ToUpper() == "SOLMEREN4000")
                {
                    isFind = true;
                    appPath = directory.FullName;
                    break;
                }
            }

            if (!isFind)
            {
                appPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            // Strips one trailing backslash, e.g. "C:\app\" becomes "C:\app", so callers can
            // append a separator and a file name.
            appPath = appPath.Substring(appPath.Length - 1, 1) == "\\" ? appPath.Substring(0, appPath.Length - 1) : appPath;
            return appPath;
        }
        /// <summary>
        /// pdftk 调用外部合并PDF 文件
        /// </summary>
        /// <param name="outFileCS"></param>
        /// <param name="printFilePath"></param>
        /// <returns></returns>
        public static bool MergePDF(string outFileCS, string printFilePath)
        {
            // Returns true only when pdftk exits within 10 seconds and printFilePath exists
            // afterwards; a missing pdftk.exe or any other exception shows the stack trace in a
            // message box and returns false.
            bool isSucc = false;
            try
            {
                string renvaNexPath = PrintHelper.GetAppPath();
                string pdftkPath = Path.Combine(renvaNexPath, "pdftk.exe");

                if (string.IsNullOrEmpty(outFileCS) || string.IsNullOrEmpty(printFilePath))
                {
                    isSucc = false;
                }
                if (!File.Exists(pdftkPath))
                {
                    throw new Exception("PDF文件生成失败，pdftk.exe不存在！");
                }
                // Ends any pdftk still running before a new one starts.
                Killpdftk();
                using (Process p = new Process())
                {

                    p.StartInfo.FileName = pdftkPath;
                    // outFileCS is the input list, each path quoted by the caller; the output path is
                    // quoted here so paths containing spaces stay whole. A wildcard is expanded by pdftk.
                    p.StartInfo.Arguments = string.Format("{0} output \"{1}\"", outFileCS, printFilePath);
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();

                    // A run still going after 10 seconds is reported as failed.
                    bool isSucc1 = p.WaitForExit(10000);

                    if (isSucc1)
                    {
                        if (File.Exists(printFilePath))
                        {
                            isSucc = true;
                        }
                        else
                        {
                            isSucc = false;
                        }
                    }
                    else
                    {
                        isSucc = false;
                    }

                }
            }
            catch (Exception ex)
            {
                isSucc = false;
                MessageBox.Show(ex.StackTrace + ex.TargetSite);
            }
            return isSucc;
        }
        private static void Killpdftk()
        {
            try
            {
                // Kills every pdftk process visible to the user; the first failing Kill ends the
                // loop, and the exception is dropped.
                Process[] pdftk = System.Diagnostics.Process.GetProcessesByName("pdftk");
                Array.ForEach(pdftk, proc => proc.Kill());
            }
            catch (Exception)
            {
                // 没有找到进程
            }
        }
        private static void KillSumatraPDF()
        {
            try
            {
                Process[] sumatraPDF = System.Diagnostics.Process.GetProcessesByName("SumatraPDF");
                Array.ForEach(sumatraPDF, proc => proc.Kill());
            }
            catch (Exception ex)
            {
                // 没有找到进程
            }
        }
        /// <summary>
        /// 监控合并是否成功
        /// </summary>
        private static bool ConfirmMergeSuccess(string path)
        {
            // Checks for the file at most twice, one second apart. Each miss sleeps and raises i,
            // and after the second miss i reaches 2, so the method returns false about 2 seconds
            // in. A hit waits for pdftk to close and returns true.
            int i = 0;
            bool isSucc = true;

            while (true)
            {
                if (File.Exists(path))
                {
                    WaitClose();
                    break;
                }

                Thread.Sleep(1000);

                i++;

                if (i >= 2)
                {
                    isSucc = false;
                    break;
                }
            }
            return isSucc;
        }
        /// <summary>
        /// 监控进程是否成功关闭
        /// </summary>
        private static void WaitClose()
        {
            // Polls every 2 seconds and returns only when no process named pdftk is running; there
            // is no time limit.
            while (true)
            {
                Process[] pList = Process.GetProcessesByName("pdftk");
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

    }
}
