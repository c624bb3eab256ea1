/*
 * Sends every file in the operation log folder as mail attachments to a support mailbox. The body
 * holds the user name, NSRSBH, NSRMC and the local address joined by '#'. Only after a successful
 * send is the folder deleted. All failures are swallowed, so the files stay for a later call.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
namespace milera.common
{
    /// <summary>
    /// 操作日志类(将操作日志发送到指定位置)
    /// </summary>
    public class OpLogHelper
    {
        /// <summary>
        /// 发送附件
        /// </summary>
        public static void SendOplog()
        {
            DirectoryInfo di = new DirectoryInfo(LogHelper.GetOpLogDirectory());
            FileInfo[] fileInfo = null;
            if (di.Exists)
            {
                fileInfo = di.GetFiles();
            }
            if (fileInfo != null)
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    // Takes the first address resolved for the local host name, which may be IPv4
                    // or IPv6.
                    string address = Dns.Resolve(Dns.GetHostName()).AddressList.GetValue(0).ToString();
                    //存放企业名称，识别代码及IP信息
                    sb.AppendFormat("{0}#{1}#{2}#{3}",GlobalValue.UserName, GlobalValue.NSRSBH, GlobalValue.NSRMC, address);
                    // An existing but empty folder still sends a mail, with no attachments.
                    if (MailHelper.SendMail("support@mail.example", "SOLMEREN4000技术支持", "SOLMEREN4000操作日志信息", sb.ToString(), fileInfo))
                    {
                        bool deleted = false;
                        // Deletion is attempted once; if it fails, the files remain for the next call.
                        do
                        {
                            try
                            {
                                // The whole folder is deleted recursively; the next operation log
                                // write recreates it.
                                di.Delete(true);
                                deleted = true;
                            }
                            catch
                            {
                                deleted = false;
                                break;
                            }
                        } while (!deleted);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
