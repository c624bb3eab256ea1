/*
 * Turns report fragments into standalone HTML files and hands them to preview and print forms. The
 * fragments come either from a hosted WebBrowser page or from HTML strings passed in. Every public
 * print or preview call first runs ClearFile, which wipes and recreates the pdf, print, printview
 * and html folders under RenvaNexPath\ReportPrint, and then starts a new fileList. GetPrintContent
 * wraps each fragment in an HTML page with the print stylesheet, writes it to the html folder and
 * records its path, paper width and paper height in fileList. ReportPrint passes that list to
 * FrmPross and sends the resulting file to the printer picked in a PrintDialog, while PrintView
 * opens FrmPrintView on it; errors go to message boxes, and ReportPrint also logs them through
 * WriteLog into a folder found by SetFileSavePath.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
namespace milera.print
{
    public class SOLMERENPrint
    {

        /// <summary>
        /// Set by ClearFile to RenvaNexPath\ReportPrint; the four folder fields below are its
        /// subfolders and stay empty until ClearFile has run.
        /// </summary>
        private string AppPath = "";
        private string htmlDir = "";
        private string pdfDir = "";
        private string printDir = "";
        private string printViewDir = "";

        /// <summary>
        /// Maps each report key (the dom id, or "printpreview") to "htmlPath|width|height"; a new
        /// dictionary is made for each print or preview, so Add throws if the same id appears twice
        /// in one call.
        /// </summary>
        private Dictionary<String, String> fileList = null;

        /// <summary>
        /// Last preview form opened, kept so the next PrintView can close it before showing a new
        /// one.
        /// </summary>
        private FrmPrintView frmView = null;

        /// <summary>
        /// Source of page fragments for the three-argument GetPrintContent; it stays null with the
        /// one-argument constructor, and then those reads throw and GetPrintContent returns false.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser = null;

        private string RenvaNexPath = "";



        public SOLMERENPrint(string RenvaNex, System.Windows.Forms.WebBrowser browser)
        {
            try
            {
                RenvaNexPath = RenvaNex;
                webBrowser = browser;
                fileList = new Dictionary<string, string>();
                // ClearFile throws when a folder cannot be deleted or created; that is swallowed
                // here, so the object is still built but the folder fields may be only partly set.
                ClearFile();

            }
            catch (Exception e)
            {

            }
        }


        public SOLMERENPrint(string RenvaNex)
        {
            try
            {

                RenvaNexPath = RenvaNex;
                fileList = new Dictionary<string, string>();
                ClearFile();

            }
            catch (Exception e)
            {

            }
        }

        public void PrintView(string id, string cssURL)
        {
            try
            {

                ClearFile();
            }
            catch (Exception e)
            {

            }
            // A fresh dictionary is needed because GetPrintContent adds the fixed "printpreview"
            // key, and Add would fail on a list that still held it.
            fileList = new Dictionary<string, string>();
            // id is passed as the whole divInfo string, so it must carry at least
            // "domid:width:height"; with fewer parts GetPrintContent returns false and the warning
            // is shown.
            bool bolResult = GetPrintContent(id, "printpreview", cssURL);
            if (bolResult)
            {
                if (frmView != null)
                {
                    frmView.Close();
                }
                string swf = string.Format("{0}\\{1}", htmlDir, "printpreview.html");
                // The form gets the file list and the printview folder; ShowDialog blocks until
                // the user closes it.
                frmView = new FrmPrintView(fileList, printViewDir);
                frmView.ISNewALLETRO = false;
                frmView.ShowDialog();
            }
            else
            {
                ShowWarning("获取报表数据出错！");
            }

        }


        /// <summary>
        /// Same flow as the two-argument overload, but the fragment comes from htmlContent instead
        /// of the WebBrowser, so it works with either constructor; ISNewALLETRO is left at its
        /// default here.
        /// </summary>
        public void PrintView(string id, string cssURL,string htmlContent)
        {
            try
            {

                ClearFile();
            }
            catch (Exception e)
            {

            }
            fileList = new Dictionary<string, string>();
            bool bolResult = GetPrintContent(id, "printpreview", cssURL,htmlContent);
            if (bolResult)
            {
                if (frmView != null)
                {
                    frmView.Close();
                }
                string swf = string.Format("{0}\\{1}", htmlDir, "printpreview.html");
                frmView = new FrmPrintView(fileList, printViewDir);
                frmView.ShowDialog();
            }
            else
            {
                ShowWarning("获取报表数据出错！");
            }

        }


        /// <summary>
        /// 初始化方法
        /// </summary>

        private void ClearFile()
        {
            try
            {
                // Each folder is deleted with its contents and recreated, so files from an earlier
                // run never mix with new ones; a missing folder is simply created.
                AppPath = Path.Combine(RenvaNexPath, "ReportPrint");

                pdfDir = Path.Combine(AppPath, "pdf");
                if (Directory.Exists(pdfDir))
                {
                    Directory.Delete(pdfDir, true);
                    Directory.CreateDirectory(pdfDir);
                }
                else
                {
                    Directory.CreateDirectory(pdfDir);
                }

                printDir = Path.Combine(AppPath, "print");
                if (Directory.Exists(printDir))
                {
                    Directory.Delete(printDir, true);
                    Directory.CreateDirectory(printDir);
                }
                else
                {
                    Directory.CreateDirectory(printDir);
                }
                printViewDir = Path.Combine(AppPath, "printview");
                if (Directory.Exists(printViewDir))
                {

                    // Only the printview folder tolerates a failed delete, for example while a
                    // file in it is still open; the folder is then left as it was, whereas a
                    // failure on any other folder is rethrown as a new Exception carrying the
                    // original text.
                    try
                    {
                        Directory.Delete(printViewDir, true);
                        Directory.CreateDirectory(printViewDir);
                    }
                    catch (Exception e)
                    {

                    }
                }
                else
                {
                    Directory.CreateDirectory(printViewDir);
                }

                htmlDir = Path.Combine(AppPath, "html");
                if (Directory.Exists(htmlDir))
                {
                    Directory.Delete(htmlDir, true);
                    Directory.CreateDirectory(htmlDir);
                }
                else
                {
                    Directory.CreateDirectory(htmlDir);
                }




            }
            catch (Exception e)
            {
                throw new Exception("初始化目录出错：" + e.ToString());

            }
        }

        /// <summary>
        /// 弹出警告
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public DialogResult ShowWarning(string info)
        {
            // Shows a single OK button, so the returned result is whatever the message box reports
            // on close.
            return MessageBox.Show(info, "ABC电子申报缴税系统-警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #region  打印生成文件

        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="id">要打印报表所在得dom id,多个以|相隔，以报表序号排序</param>
        /// <param name="cssURL">Css地址</param>
        public void ReportPrint(string id, string cssURL)
        {
            // Both arguments must be non-empty after trimming; a null id or cssURL throws
            // NullReferenceException here, before the try block.
            if (id.Trim().Length == 0 || cssURL.Trim().Length == 0)
            {
                MessageBox.Show("页面打印参数参数有误！");

                return;
            }
            try
            {

                ClearFile();
                // For example "r1:210:297|r2:297:210" gives two entries, each
                // "domid:width:height", handled in order.
                string[] iDsArray = id.Split('|');
                bool bolResult = false;
                fileList = new Dictionary<string, string>();
                // The loop stops at the first fragment that fails, so bolResult is true only when
                // every entry was written.
                foreach (string oid in iDsArray)
                {
                    bolResult = GetPrintContent(oid, "print", cssURL);

                    if (!bolResult)
                    {
                        break;
                    }

                }
                if (bolResult)
                {
                    // A single file uses the FrmPross overload without the pdf folder, and the
                    // printer dialog appears only if the form sets PDFFileCreate; with several
                    // files the pdfDir overload is used and the dialog follows without that check.
                    if (fileList.Count == 1)
                    {
                        FrmPross frm = new FrmPross(printDir, htmlDir, fileList);
                        frm.ISNewALLETRO = false;
                        frm.ShowDialog();
                        if (frm.PDFFileCreate)
                        {
                            PrintDialog dig = new PrintDialog();
                            dig.UseEXDialog = true;
                            dig.AllowPrintToFile = false;
                            if (dig.ShowDialog() == DialogResult.OK)
                            {

                                // The file printed is whatever FrmPross left in printFilePath,
                                // sent to the printer name chosen in the dialog.
                                PrintHelper.print(dig.PrinterSettings.PrinterName, frm.printFilePath);

                            }
                        }

                    }
                    else
                    {
                        FrmPross frm = new FrmPross(pdfDir, printDir, htmlDir, fileList);
                        frm.ISNewALLETRO = false;
                        frm.ShowDialog();

                        PrintDialog dig = new PrintDialog();
                        dig.AllowPrintToFile = false;
                        dig.UseEXDialog = true;
                        if (dig.ShowDialog() == DialogResult.OK)
                        {

                            PrintHelper.print(dig.PrinterSettings.PrinterName, frm.printFilePath);

                        }
                    }
                }
                else
                {

                    MessageBox.Show("生成打印文件出错！");
                }
            }
            catch (Exception e)
            {
                // Exceptions from ClearFile, FrmPross, the dialog or PrintHelper all end here.
                MessageBox.Show("生成打印文件出现异常，请联系管理员！");
                WriteLog("生成打印文件出现异常，请联系管理员！" + e.ToString());
            }

        }


        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="id">要打印报表所在得dom id,多个以|相隔</param>
        /// <param name="cssURL">Css地址</param>
        public void ReportPrint(string id, string cssURL, Dictionary<string, string> htmlContent)
        {
            // htmlContent must be keyed by dom id, the part of each id entry before its first
            // colon.
            if (id.Trim().Length == 0 || cssURL.Trim().Length == 0 || htmlContent.Count == 0)
            {
                MessageBox.Show("页面打印参数参数有误！");

                return;
            }
            try
            {

                ClearFile();
                string[] iDsArray = id.Split('|');
                bool bolResult = false;
                fileList = new Dictionary<string, string>();
                foreach (string oid in iDsArray)
                {
                    string idk = oid.Split(':')[0];
                    // A missing key throws KeyNotFoundException outside GetPrintContent, so it
                    // reaches the outer catch and is logged, rather than producing the plain error
                    // message.
                    string html = htmlContent[idk];
                    bolResult = GetPrintContent(oid, "print", cssURL, html);

                    if (!bolResult)
                    {
                        break;
                    }

                }
                if (bolResult)
                {
                    // Same dispatch as the other overload, except that ISNewALLETRO is not set on
                    // FrmPross.
                    if (fileList.Count == 1)
                    {
                        FrmPross frm = new FrmPross(printDir, htmlDir, fileList);
                        frm.ShowDialog();
                        if (frm.PDFFileCreate)
                        {
                            PrintDialog dig = new PrintDialog();
                            dig.UseEXDialog = true;
                            dig.AllowPrintToFile = false;
                            if (dig.ShowDialog() == DialogResult.OK)
                            {

                                PrintHelper.print(dig.PrinterSettings.PrinterName, frm.printFilePath);

                            }
                        }

                    }
                    else
                    {
                        FrmPross frm = new FrmPross(pdfDir, printDir, htmlDir, fileList);
                        frm.ShowDialog();
                        PrintDialog dig = new PrintDialog();
                        dig.AllowPrintToFile = false;
                        dig.UseEXDialog = true;
                        if (dig.ShowDialog() == DialogResult.OK)
                        {

                            PrintHelper.print(dig.PrinterSettings.PrinterName, frm.printFilePath);

                        }
                    }
                }
                else
                {

                    MessageBox.Show("生成打印文件出错！");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("生成打印文件出现异常，请联系管理员！");
                WriteLog("生成打印文件出现异常，请联系管理员！" + e.ToString());
            }
        }
        #region  写入日志
        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="message"></param>
        public void WriteLog(string message)
        {
            try
            {

                // GetLogDirectory reruns the full drive scan of SetFileSavePath on each of these
                // three calls.
                if (!Directory.Exists(SOLMERENPrint.GetLogDirectory()))
                    Directory.CreateDirectory(SOLMERENPrint.GetLogDirectory());
                // One file per day, named "log" plus the current date as yyyyMMdd; FileMode.Append
                // creates it when missing and writes at its end.
                FileStream fs = System.IO.File.Open(Path.Combine(SOLMERENPrint.GetLogDirectory(), "log" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append);
                message = DateTime.Now.ToString() + "：　　" + message;
                // GetBytes emits no byte-order mark even with UTF8Encoding(true), so appended
                // entries are plain UTF-8 text, each followed by a blank line.
                byte[] buffer = new UTF8Encoding(true).GetBytes(message + "\r\n\r\n");
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
            }
            catch (Exception e)
            {
            }
        }
        #endregion
        /// <summary>
        /// Returns an existing "RenvaNex" folder in the root of the first fixed NTFS/FAT32/FAT
        /// drive that has one. Otherwise it creates the folder on the non-system fixed drive with
        /// the most free space, or on the system drive if no such drive exists. A newly created
        /// folder is marked hidden.
        /// </summary>
        public static string SetFileSavePath()
        {
            string storagePath = ""; //存储路径
            long maxFreespace = 0;
            string size = string.Empty;
            try
            {
                string exsit = "";
                // storagePath starts as the root of the system folder, such as "C:\".
                string sysDriver = Environment.GetFolderPath(Environment.SpecialFolder.System);
                storagePath = Path.GetPathRoot(sysDriver + "/");

                try
                {
                    DriveInfo[] drives = DriveInfo.GetDrives();
                    string info = "";
                    long canUserSpace = 0;
                    foreach (DriveInfo drive in drives)
                    {
                        // DriveFormat is read only for fixed drives because of the short-circuit
                        // &&; an exception anywhere in the loop ends the scan and keeps the drive
                        // chosen so far.
                        if (drive.DriveType == DriveType.Fixed &&
                            (drive.DriveFormat == "NTFS"
                            || drive.DriveFormat == "FAT32"
                            || drive.DriveFormat == "FAT"))
                        {
                            try
                            {

                                maxFreespace = drive.TotalFreeSpace;
                                info = "系统检测到您的财税专家软件本地数据存储的磁盘分区为【" + drive.Name.Substring(0, 1) + "盘】当前空闲空间仅剩【" + (drive.TotalFreeSpace / 1024 / 1024) + "M】，";

                            }
                            catch (Exception ee)
                            {

                            }


                            // The first qualifying drive that already has this folder wins and
                            // stops the loop.
                            string path = drive.Name + "RenvaNex";
                            if (Directory.Exists(path))
                            {
                                exsit = path;
                                break;
                            }
                            else
                            {
                                // Contains compares against the current storagePath, which starts
                                // as the system root and is replaced by each chosen drive; with C
                                // (system), D and E in that order, C is skipped, D is taken if it
                                // has any free space, and E replaces D only if it has more.
                                if (!drive.Name.Contains(storagePath) && drive.TotalFreeSpace > canUserSpace)
                                {
                                    canUserSpace = drive.TotalFreeSpace;
                                    storagePath = drive.Name;
                                }
                            }
                        }

                    }
                    size = info;
                }
                catch (Exception e)
                {

                }
                // An existing folder is used as it is, so the create-and-hide step below is
                // skipped for it.
                if (exsit != "")
                {
                    storagePath = exsit;
                }
                else
                {

                    if (string.IsNullOrEmpty(storagePath))
                        storagePath = @"C:\";
                    // drive.Name already ends in "\", so this gives for example "D:\RenvaNex".
                    storagePath += "RenvaNex";
                }
                if (!Directory.Exists(storagePath))
                {
                    Directory.CreateDirectory(storagePath);
                    // Hiding is attempted only once, right after creation; if it fails the folder
                    // stays visible.
                    try
                    {
                        File.SetAttributes(storagePath,
                                FileAttributes.Hidden);
                    }
                    catch (Exception w)
                    {

                    }
                }
            }
            catch (Exception e)
            {
                // 没得存储路径
            }

            // If an exception escapes before the RenvaNex suffix is added, the bare drive root is
            // returned.
            return storagePath;
        }

        public static string GetLogDirectory()
        {
            // Each call repeats the drive scan and may create the RenvaNex folder as a side
            // effect.
            string storagePath = SetFileSavePath();
            return Path.Combine(storagePath, "Log");
        }

        /// <summary>
        /// 获取要打印的内容
        /// </summary>
        /// <param name="divInfo">dom id:纸张宽度:纸张高度:纸张类型</param>
        /// <param name="czlx">操作类型</param>
        /// <param name="cssURL"></param>

        private bool GetPrintContent(string divInfo, String czlx, String cssURL)
        {
            bool bolResult = false;
            try
            {
                // divInfo needs at least three colon-separated parts; indexes 1 and 2 are read
                // below, and a shorter string throws IndexOutOfRangeException, giving false.
                string[] divParts = divInfo.Split(':');
                string id = divParts[0];

                // {0} receives the fragment's inner HTML and {1} the stylesheet text.
                string html = "<!DOCTYPE html><html><head lang=\"en\">    <meta charset=\"UTF-8\">    <title></title>    <style>{1}</style></head><body>{0}</body></html>";
                // The first table's style is changed in the live page before InnerHtml is read, so
                // the saved HTML carries it; a missing element or table throws and gives false.
                webBrowser.Document.GetElementById(id).GetElementsByTagName("table")[0].Style = "WIDTH: 0px;text-align:center;margin:0 auto";

                string phtml = webBrowser.Document.GetElementById(id).InnerHtml;

                // An empty fragment writes nothing and returns false, which stops ReportPrint's
                // loop.
                if (phtml.Trim().Length > 0)
                {
                    html = string.Format(html, phtml, GetCSS(1));
                    if (czlx == "print")
                    {

                        // For id r1 this is <AppPath>\html\r1.html, inside the html folder
                        // ClearFile just recreated.
                        String htmlDirFilePath = string.Format("{0}\\html\\{1}.html", this.AppPath, id);
                        System.IO.File.WriteAllText(htmlDirFilePath, html.ToString(), Encoding.UTF8);
                        // For "r1:210:297" the entry is key r1 with value "<path>|210|297"; a
                        // repeated id makes Add throw and the method returns false.
                        this.fileList.Add(id, string.Format("{0}|{1}|{2}", htmlDirFilePath, divInfo.Split(':')[1], divInfo.Split(':')[2]));
                    }
                    else
                    {
                        // Any operation value other than "print" writes the single preview file
                        // under the fixed key printpreview.
                        String htmlDirFilePath = string.Format("{0}\\html\\printpreview.html", this.AppPath);
                        System.IO.File.WriteAllText(htmlDirFilePath, html.ToString(), Encoding.UTF8);
                        this.fileList.Add("printpreview", string.Format("{0}|{1}|{2}", htmlDirFilePath, divInfo.Split(':')[1], divInfo.Split(':')[2]));
                    }
                    bolResult = true;
                }


            }
            catch (Exception e)
            {
                bolResult = false;

            }

            return bolResult;

        }

        /// <summary>
        /// 获取CSS样式
        /// </summary>
        /// <param name="csstype">1 表示打印 0 表示预览</param>
        /// <returns></returns>
        private string GetCSS(int csstype)
        {
            // Only type 1 is requested in this class; any other value yields an empty stylesheet.
            if (csstype == 1)
            {
                return Resource1.PrintCSS;

            }
            else
            {

                return "";
            }
        }



        /// <summary>
        /// 获取要打印的内容
        /// </summary>
        /// <param name="divInfo">dom id:纸张宽度:纸张高度:纸张类型</param>
        /// <param name="czlx">操作类型</param>
        /// <param name="cssURL"></param>

        private bool GetPrintContent(string divInfo, String czlx, String cssURL, string htmlConetnt)
        {
            bool bolResult = false;
            try
            {
                string[] divParts = divInfo.Split(':');
                string id = divParts[0];

                string html = "<!DOCTYPE html><html><head lang=\"en\">    <meta charset=\"UTF-8\">    <title></title>    <style>{1}</style></head><body>{0}</body></html>";


                // The caller's HTML replaces the WebBrowser read, so the first-table style change
                // made by the other overload is not applied here.
                string phtml = htmlConetnt;

                if (phtml.Trim().Length > 0)
                {
                    html = string.Format(html, phtml, GetCSS(1));
                    if (czlx == "print")
                    {

                        // Path.Combine yields the same path that the other overload builds with
                        // string.Format.
                        String htmlDirFilePath = Path.Combine(this.AppPath, "html", id + ".html");
                        System.IO.File.WriteAllText(htmlDirFilePath, html.ToString(), Encoding.UTF8);
                        this.fileList.Add(id, string.Format("{0}|{1}|{2}", htmlDirFilePath, divInfo.Split(':')[1], divInfo.Split(':')[2]));
                    }
                    else
                    {
                        String htmlDirFilePath = Path.Combine(this.AppPath, "html", "printpreview.html");
                        System.IO.File.WriteAllText(htmlDirFilePath, html.ToString(), Encoding.UTF8);
                        this.fileList.Add("printpreview", string.Format("{0}|{1}|{2}", htmlDirFilePath, divInfo.Split(':')[1], divInfo.Split(':')[2]));
                    }
                    bolResult = true;
                }


            }
            catch (Exception e)
            {
                bolResult = false;

            }

            return bolResult;

        }
        #endregion
    }
}
