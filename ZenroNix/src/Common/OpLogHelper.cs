/*
 * Emails the application's older log files to a support mailbox and then removes them. SendOplog
 * drives the flow: GetInfo copies every file in the log and OpLog folders under the startup
 * directory whose creation date is not today into the temp folder. Those copies go out as
 * attachments. Only when the send with attachments reports success does DeleteSendFiles remove the
 * originals that match the same date rule. GetDiskInfro and GetSysInfo build text descriptions of
 * fixed drives and of the OS, browser and .NET versions.
 */
namespace ZenroNix.Common
{
	using Microsoft.Win32;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Web;
	using System.Windows.Forms;
	using ElvaBex.Common;
	using LogHelper = milera.common.LogHelper;

	public class OpLogHelper
	{
		/// <summary>
		/// Read once when the class is first used; GetInfo places each copy in a fresh subfolder
		/// under it.
		/// </summary>
		private static string tmpPath = Path.GetTempPath();

		public static void SendOplog()
        {
			try
			{
				// Attachments are copies in the temp folder rather than the originals, so deleting
				// the originals later does not touch the attached files.
				FileInfo[] attachments = GetInfo();
				StringBuilder builder = new StringBuilder();
				builder.AppendLine("暂时不提供系统信息获取支持...");
				// With nothing to attach, a mail with just the fixed body is still sent, and
				// nothing is deleted.
				if ((attachments != null) && (attachments.Length > 0))
				{
					// Deletion depends on SendMail returning true; a false result keeps the
					// originals, so the next call picks them up again.
					if (MailHelper.SendMail("support@mail.example", "MailReceive(1000000001)", "RenvaNex操作日志" + DateTime.Now.ToString("yyyy-MM-dd"), builder.ToString(), attachments))
					{
						try
						{
							// Delete errors are swallowed here so a cleanup failure is not logged
							// as a failed send.
							DeleteSendFiles();
						}
						catch
						{
						}
					}
				}
				else
				{
					MailHelper.SendMail("support@mail.example", "MailReceive(1000000001)", "RenvaNex操作日志" + DateTime.Now.ToString("yyyy-MM-dd"), builder.ToString());
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a copy error in GetInfo, ends the call here with only the
				// message logged, so nothing is sent or deleted.
				LogHelper.WriteLog("发送邮件失败:" + ex.Message);
			}
		}

		/// <summary>
		/// Lists both folders again rather than using the attached list, so it removes whatever is
		/// not dated today at the moment it runs; a file that cannot be deleted is skipped and the
		/// rest are still tried.
		/// </summary>
		private static void DeleteSendFiles()
        {
			string path = Application.StartupPath + @"\log\";
			if (Directory.Exists(path))
			{
				DirectoryInfo logDir = new DirectoryInfo(path);
				foreach (FileInfo file in logDir.GetFiles())
				{
					// Dates are compared as yyyy-MM-dd strings, so the time of day is ignored: a
					// file created at 23:59 yesterday counts as old, one created at 00:01 today
					// does not.
					if (file.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						try
						{
							file.Delete();
						}
						catch (Exception)
						{
						}
					}
				}
			}
			path = Application.StartupPath + @"\OpLog\";
			if (Directory.Exists(path))
			{
				DirectoryInfo opLogDir = new DirectoryInfo(path);
				foreach (FileInfo file in opLogDir.GetFiles())
				{
					if (file.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						try
						{
							file.Delete();
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns copies of the files that DeleteSendFiles later removes, not the originals; the
		/// array is empty when neither folder exists or every file is from today.
		/// </summary>
		private static FileInfo[] GetInfo()
		{
			List<FileInfo> list = new List<FileInfo>();
			string path = Application.StartupPath + @"\log\";
			if (Directory.Exists(path))
			{
				DirectoryInfo logDir = new DirectoryInfo(path);
				FileInfo[] logFiles = logDir.GetFiles();
				for (int i = 0; i < logFiles.Length; i++)
				{
					FileInfo file = logFiles[i];
					if (file.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						// A new GUID folder per file stops copies with the same name, from the two
						// folders or from earlier runs, from colliding, since CopyTo without
						// overwrite throws if the target exists.
						string copyDir = tmpPath + Guid.NewGuid().ToString() + @"\";
						if (!Directory.Exists(copyDir))
							Directory.CreateDirectory(copyDir);
						string copyPath = copyDir + file.Name;
						file.CopyTo(copyPath);
						FileInfo copy = new FileInfo(copyPath);
						list.Add(copy);
					}
				}
			}
			path = Application.StartupPath + @"\OpLog\";
			if (Directory.Exists(path))
			{
				DirectoryInfo opLogDir = new DirectoryInfo(path);
				FileInfo[] opLogFiles = opLogDir.GetFiles();
				for (int j = 0; j < opLogFiles.Length; j++)
				{
					FileInfo file = opLogFiles[j];
					if (file.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						string copyDir = tmpPath + Guid.NewGuid().ToString() + @"\";
						if (!Directory.Exists(copyDir))
							Directory.CreateDirectory(copyDir);
						string copyPath = copyDir + file.Name;
						file.CopyTo(copyPath);
						FileInfo copy = new FileInfo(copyPath);
						list.Add(copy);
					}
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Builds one entry per fixed drive as letter(total G,free G,format), joined by '|', with
		/// the system drive prefixed by 系统盘; e.g. a 500,107,862,016-byte NTFS system drive C: with
		/// 128,849,018,880 bytes free gives 系统盘C(465G,120G,NTFS), because sizes are truncated by
		/// integer division.
		/// </summary>
		private static string GetDiskInfro()
		{
            //盘符|系统盘|总大小GB|剩余大小GB|分区格式   磁盘分区
            string diskInfo = "";
            //系统盘 符
            string sysDrive = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2);
            try
            {
                try
                {
                    long bytesPerGiB = 1024 * 1024 * 1024;

                    DriveInfo[] drives = DriveInfo.GetDrives();
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            // sysDrive is the first two characters of the system folder path, such
                            // as C: from C:\Windows\system32, so the drive whose root name
                            // contains it is marked as the system disk.
                            if (drive.Name.Contains(sysDrive))
                            {
                                diskInfo = string.Concat(new object[] { diskInfo, "|系统盘", drive.Name.Replace(@":\", ""), "(", drive.TotalSize / bytesPerGiB, "G,", drive.TotalFreeSpace / bytesPerGiB, "G,", drive.DriveFormat, ")" });
                            }
                            else
                            {
                                diskInfo = string.Concat(new object[] { diskInfo, "|", drive.Name.Replace(@":\", ""), "(", drive.TotalSize / bytesPerGiB, "G,", drive.TotalFreeSpace / bytesPerGiB, "G,", drive.DriveFormat, ")" });
                            }
                        }
                    }
                    // Drops the leading '|' that the first entry brings; if an exception
                    // interrupts the loop, this step is skipped and the partial string is returned
                    // with its leading '|'.
                    diskInfo = diskInfo.TrimStart(new char[] { '|' });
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
		/// Reads the IE version, product name, optional service pack, build number and .NET policy
		/// version from HKLM into one ';'-separated string. A missing IE or CurrentVersion key or
		/// value throws inside the try and makes the whole result an empty string; the CSDVersion
		/// and .NET parts are simply left out when absent.
		/// </summary>
		private static string GetSysInfo()
		{
			try
			{
				string ieVersion;
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer"))
				{
					ieVersion = key.GetValue("Version").ToString();
				}
				RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
				string sysInfo = "当前操作系统信息：" + regKey.GetValue("ProductName").ToString();
				if (regKey.GetValue("CSDVersion") != null)
					sysInfo = sysInfo + regKey.GetValue("CSDVersion").ToString();
				sysInfo = (sysInfo + ";当前系统版本号：" + regKey.GetValue("CurrentBuildNumber").ToString()) + ";当前浏览器版本号" + ieVersion;
				regKey.Close();
				string netVersion = "";
				regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\.NETFramework\Policy");
				if (regKey != null)
				{
					// Of the subkeys starting with v, the last one in enumeration order wins,
					// which need not be the highest version.
					foreach (string subKeyName in regKey.GetSubKeyNames())
					{
						if (subKeyName.IndexOf("v") == 0)
						{
							netVersion = subKeyName;
						}
					}
				}
				if (netVersion != "")
					sysInfo = sysInfo + ";当前.NETFramework版本号:" + netVersion;
				return sysInfo;
			}
			catch (Exception)
			{
				return "";
			}
		}
	}
}
