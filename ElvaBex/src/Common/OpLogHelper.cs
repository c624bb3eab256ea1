/*
 * Collects the files in the application's log and OpLog folders that were not created today, mails
 * them as attachments through MailHelper, and deletes those older originals once the send
 * succeeds. GetInfo copies each chosen file into its own folder under the system temp path and
 * returns the copies, so the attachments are separate from files the application may still be
 * writing. SendOplog calls GetInfo, then the send, then DeleteSendFiles, and all three apply the
 * same "not created today" test, so today's files are neither sent nor deleted. GetDiskInfro and
 * GetSysInfo build text summaries of the fixed drives and of the operating system from DriveInfo
 * and the registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Text;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ElvaBex.Common
{
    /// <summary>
    /// 操作日志操作类
    /// </summary>
    public class OpLogHelper
    {
        /// <summary>
        /// Root for the temporary copies, read once when the class is first used; GetInfo gives
        /// each copied file its own GUID-named subfolder beneath it.
        /// </summary>
        static string tmpPath = Path.GetTempPath();

        /// <summary>
        /// 发送
        /// </summary>

        public static void SendOplog()
        {
            try
            {
                DirectoryInfo logdir = new DirectoryInfo(Application.StartupPath + "\\log\\");
                DirectoryInfo oplogdir = new DirectoryInfo(Application.StartupPath + "\\OpLog\\");
                FileInfo[] files = GetInfo();

                // The mail body is just this one fixed line; the disk and system summaries below
                // are not added to it.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("暂时不提供系统信息获取支持...");

                // GetInfo returns an empty array rather than null when nothing matches, so in that
                // case the mail still goes out, without attachments, and nothing is deleted.
                if (files != null && files.Length > 0)
                {
                    // SendMail's boolean result gates the cleanup: originals are removed only when
                    // it reports success, so after a failed send they stay in place and are picked
                    // up by the next call.
                    if (MailHelper.SendMail("support@mail.example",
                                        "MailReceive(0000000000)",
                                        "RenvaNex操作日志" + DateTime.Now.ToString("yyyy-MM-dd"),
                                        sb.ToString(),
                                        files
                        ))
                    {
                        // A failure while deleting is swallowed here, so it cannot reach the outer
                        // handler and be logged as a failed send after the mail has already gone.
                        try
                        {
                            DeleteSendFiles();
                        }
                        catch { }
                    }
                }
                else
                {
                    MailHelper.SendMail("support@mail.example",
                                       "MailReceive(0000000000)",
                                       "RenvaNex操作日志" + DateTime.Now.ToString("yyyy-MM-dd"),
                                       sb.ToString()
                       );
                }

            }
            catch (Exception ex)
            {
                // Failures in copying or in either send end here; only the message is logged and
                // the caller sees no exception.
                LogHelper.WriteLog("发送邮件失败:" + ex.Message);
            }

        }

        /// <summary>
        /// 删除发送文件
        /// </summary>
        private static void DeleteSendFiles()
        {
            string Path = System.Windows.Forms.Application.StartupPath + "\\log\\";
            if (Directory.Exists(Path))
            {
                DirectoryInfo di = new DirectoryInfo(Path);
                FileInfo[] f = di.GetFiles();
                foreach (FileInfo fi in f)
                {
                    // Compares local creation dates as yyyy-MM-dd text, so the test goes by
                    // calendar day, not by age: a file created at 23:59 counts as old one minute
                    // after midnight.
                    if (fi.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        // Each delete is tried on its own, so a locked or read-only file is
                        // skipped without stopping the rest of the folder.
                        try
                        {
                            fi.Delete();
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }
            }

            // Same pass over the OpLog folder; a missing folder is skipped rather than treated as
            // an error.
            Path = System.Windows.Forms.Application.StartupPath + "\\OpLog\\";
            if (Directory.Exists(Path))
            {
                DirectoryInfo di = new DirectoryInfo(Path);
                FileInfo[] f = di.GetFiles();
                foreach (FileInfo fi in f)
                {
                    if (fi.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        try
                        {
                            fi.Delete();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取操作日志
        /// </summary>
        private static FileInfo[] GetInfo()
        {
            List<FileInfo> localFiles = new List<FileInfo>();

            string Path = System.Windows.Forms.Application.StartupPath + "\\log\\";
            if (Directory.Exists(Path))
            {
                DirectoryInfo di = new DirectoryInfo(Path);
                FileInfo[] f = di.GetFiles();
                foreach (FileInfo fi in f)
                {
                    // Same day test as DeleteSendFiles, which keeps the set of attached files and
                    // the set of deleted originals matched.
                    if (fi.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        //拷贝文件到临时文件，以免发送过程中被占用不能发送
                        string subTmpPath = OpLogHelper.tmpPath + System.Guid.NewGuid().ToString() + "\\";
                        if (!Directory.Exists(subTmpPath)) Directory.CreateDirectory(subTmpPath);
                        string newFilePath = subTmpPath + fi.Name;
                        // If a copy fails, the exception leaves GetInfo and SendOplog logs it
                        // without sending anything.
                        fi.CopyTo(newFilePath);
                        FileInfo copy = new FileInfo(newFilePath);
                        localFiles.Add(copy);
                    }
                }
            }

            Path = System.Windows.Forms.Application.StartupPath + "\\OpLog\\";
            if (Directory.Exists(Path))
            {
                DirectoryInfo di = new DirectoryInfo(Path);
                FileInfo[] f = di.GetFiles();
                foreach (FileInfo fi in f)
                {
                    if (fi.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
                    {
                        //拷贝文件到临时文件，以免发送过程中被占用不能发送
                        string subTmpPath = OpLogHelper.tmpPath + System.Guid.NewGuid().ToString() + "\\";
                        if (!Directory.Exists(subTmpPath)) Directory.CreateDirectory(subTmpPath);
                        string newFilePath = subTmpPath + fi.Name;
                        fi.CopyTo(newFilePath);
                        FileInfo copy = new FileInfo(newFilePath);
                        localFiles.Add(copy);

                    }
                }
            }
            // Copies from log come first, then those from OpLog, each group in the order GetFiles
            // returned them.
            return localFiles.ToArray();
        }

        /// <summary>
        /// 获取磁盘信息
        /// </summary>
        private static string GetDiskInfro()
        {
            string diskInfo = "";
            //获取系统盘
            string osDriver = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System).Substring(0, 2);
            try
            {
                try
                {
                    //获取硬盘
                    long size = 1024L * 1024L * 1024L;//除以1G,1073741824
                    DriveInfo[] Drives = DriveInfo.GetDrives();
                    int count = 0;
                    foreach (DriveInfo di in Drives)
                    {
                        // Only fixed drives are listed; removable, network and optical drives are
                        // skipped before any size is read.
                        if (di.DriveType == DriveType.Fixed)
                        {
                            if (di.Name.Contains(osDriver))
                            {
                                // Produces an entry such as "|系统盘C(465G,120G,NTFS)": the drive
                                // letter with ":\" removed, total size, free space and file
                                // system.
                                diskInfo += "|系统盘" + di.Name.Replace(":\\", "") + "(" + di.TotalSize / size + "G," + (di.TotalFreeSpace / size) + "G," + di.DriveFormat + ")";
                            }
                            else
                            {
                                diskInfo += "|" + di.Name.Replace(":\\", "") + "(" + di.TotalSize / size + "G," + (di.TotalFreeSpace / size) + "G," + di.DriveFormat + ")";
                            }
                        }
                    }
                    // Each entry starts with a separator and the leading one is trimmed here; if
                    // an exception stops the loop earlier, the partial text is returned untrimmed.
                    diskInfo = diskInfo.TrimStart('|');
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            return diskInfo;
        }
        /// <summary>
        /// 获取操作系统信息
        /// </summary>
        private static string GetSysInfo()
        {
            try
            {
                string IEVersion;
                // A missing key or value makes one of these chained calls throw, and the catch
                // below turns that into an empty result instead of a partial string.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Internet Explorer"))
                    IEVersion = key.GetValue("Version").ToString();
                RegistryKey current = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion", false);
                string IEInfo = "当前操作系统信息：";
                IEInfo = IEInfo + current.GetValue("ProductName").ToString();
                // The service-pack value is optional, so it is appended only when present,
                // directly after the product name.
                if (current.GetValue("CSDVersion") != null)
                    IEInfo += current.GetValue("CSDVersion").ToString();
                IEInfo = IEInfo + ";当前系统版本号：" + current.GetValue("CurrentBuildNumber").ToString();
                IEInfo = IEInfo + ";当前浏览器版本号" + IEVersion;
                current.Close();
                string NETVersion = "";
                RegistryKey key1 = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\.NETFramework\\Policy");
                if (key1 != null)
                {
                    string[] ss = key1.GetSubKeyNames();
                    foreach (string str in ss)
                    {
                        // Keeps subkeys whose names start with a lowercase "v"; when several
                        // match, the last one in GetSubKeyNames order wins.
                        if (str.IndexOf("v") == 0)
                        {
                            NETVersion = str;
                        }
                    }
                }
                // The .NET part is left out when the Policy key is absent or has no matching
                // subkey.
                if (NETVersion != "")
                    IEInfo = IEInfo + ";当前.NETFramework版本号:" + NETVersion;
                return IEInfo;
            }
            catch (Exception)
            {
                return "";
            }
        }

    }

}
