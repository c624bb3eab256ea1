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

	/// <summary>
	/// Mails log and OpLog files created before today, then deletes those files once the mail has
	/// gone.
	/// </summary>
	public class OpLogHelper
	{
		private static string tmpPath = Path.GetTempPath();

		public static void SendOplog()
        {
			try
			{
				FileInfo[] attachments = null;
				attachments = GetInfo();
				StringBuilder builder = new StringBuilder();
				string str = "暂时不提供系统信息获取支持...";
				builder.AppendLine(str);
				// With no older files, a mail carrying only the body is still sent.
				if ((attachments != null) && (attachments.Length > 0))
				{
					if (MailHelper.SendMail("support@mail.example", "MailReceive(1000000001)", "RenvaNex操作日志" + DateTime.Now.ToString("yyyy-MM-dd"), builder.ToString(), attachments))
					{
						try
						{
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
			catch (Exception exception3)
			{
				LogHelper.WriteLog("发送邮件失败:" + exception3.Message);
			}
		}

		/// <summary>
		/// Uses the same not-created-today test as GetInfo, so files from today are kept for a
		/// later run.
		/// </summary>
		private static void DeleteSendFiles()
        {
			string path = Application.StartupPath + @"\log\";
			if (Directory.Exists(path))
			{
				DirectoryInfo info = new DirectoryInfo(path);
				foreach (FileInfo info2 in info.GetFiles())
				{
					// Comparing formatted dates compares calendar days only, so a file made at
					// 23:59 yesterday already counts as old.
					if (info2.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						try
						{
							info2.Delete();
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
				DirectoryInfo info3 = new DirectoryInfo(path);
				foreach (FileInfo info2 in info3.GetFiles())
				{
					if (info2.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						try
						{
							info2.Delete();
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		private static FileInfo[] GetInfo()
		{
			List<FileInfo> list = new List<FileInfo>();
			string path = Application.StartupPath + @"\log\";
			if (Directory.Exists(path))
			{
				DirectoryInfo info = new DirectoryInfo(path);
				FileInfo[] infoArray = info.GetFiles();
				FileInfo[] infoArray2 = infoArray;
				for (int i = 0; i < infoArray2.Length; i++)
				{
					FileInfo info2 = infoArray2[i];
					if (info2.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						// Each copy gets its own GUID folder under the temp path, so same-named
						// files from log and OpLog do not collide.
						string str2 = tmpPath + Guid.NewGuid().ToString() + @"\";
						if (!Directory.Exists(str2))
							Directory.CreateDirectory(str2);
						string str3 = str2 + info2.Name;
						info2.CopyTo(str3);
						FileInfo item = new FileInfo(str3);
						list.Add(item);
					}
				}
			}
			path = Application.StartupPath + @"\OpLog\";
			if (Directory.Exists(path))
			{
				DirectoryInfo info3 = new DirectoryInfo(path);
				FileInfo[] infoArray3 = info3.GetFiles();
				FileInfo[] infoArray4 = infoArray3;
				for (int j = 0; j < infoArray4.Length; j++)
				{
					FileInfo info4 = infoArray4[j];
					if (info4.CreationTime.ToString("yyyy-MM-dd") != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						string str4 = tmpPath + Guid.NewGuid().ToString() + @"\";
						if (!Directory.Exists(str4))
							Directory.CreateDirectory(str4);
						string str5 = str4 + info4.Name;
						info4.CopyTo(str5);
						FileInfo info5 = new FileInfo(str5);
						list.Add(info5);
					}
				}
			}
			return list.ToArray();
		}

		private static string GetDiskInfro()
		{
            //盘符|系统盘|总大小GB|剩余大小GB|分区格式   磁盘分区
            string str = "";
            //系统盘 符
            string sysDrive = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2);
            try
            {
                try
                {
                    // One GiB in bytes; integer division truncates, e.g. 500,107,862,016 bytes
                    // gives 465G.
                    long num = 1024 * 1024 * 1024;

                    DriveInfo[] info = DriveInfo.GetDrives();
                    foreach (DriveInfo info2 in info)
                    {
                        if (info2.DriveType == DriveType.Fixed)
                        {
                            // sysDrive is the first two characters of the system folder, such as
                            // "C:", matched against drive names like "C:\".
                            if (info2.Name.Contains(sysDrive))
                            {
                                object obj2 = str;
                                str = string.Concat(new object[] { obj2, "|系统盘", info2.Name.Replace(@":\", ""), "(", info2.TotalSize / num, "G,", info2.TotalFreeSpace / num, "G,", info2.DriveFormat, ")" });
                            }
                            else
                            {
                                object obj3 = str;
                                str = string.Concat(new object[] { obj3, "|", info2.Name.Replace(@":\", ""), "(", info2.TotalSize / num, "G,", info2.TotalFreeSpace / num, "G,", info2.DriveFormat, ")" });
                            }
                        }
                    }
                    // Each entry is prefixed with '|', e.g. "|系统盘C(465G,120G,NTFS)|D(...)", so the
                    // leading one is trimmed off.
                    str = str.TrimStart(new char[] { '|' });
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            return str;
        }

		private static string GetSysInfo()
		{
			// Any missing key or value throws on access or ToString, and the method then returns
			// an empty string.
			try
			{
				string str;
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer"))
				{
					str = key.GetValue("Version").ToString();
				}
				RegistryKey key2 = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
				string str2 = "当前操作系统信息：" + key2.GetValue("ProductName").ToString();
				if (key2.GetValue("CSDVersion") != null)
					str2 = str2 + key2.GetValue("CSDVersion").ToString();
				str2 = (str2 + ";当前系统版本号：" + key2.GetValue("CurrentBuildNumber").ToString()) + ";当前浏览器版本号" + str;
				key2.Close();
				string str3 = "";
				key2 = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\.NETFramework\Policy");
				if (key2 != null)
				{
					foreach (string str4 in key2.GetSubKeyNames())
					{
						// Keeps the last subkey starting with "v" in enumeration order, not
						// necessarily the highest version.
						if (str4.IndexOf("v") == 0)
						{
							str3 = str4;
						}
					}
				}
				if (str3 != "")
					str2 = str2 + ";当前.NETFramework版本号:" + str3;
				return str2;
			}
			catch (Exception)
			{
				return "";
			}
		}
	}
}
