/*
 * Sends HTML mail through a fixed SMTP host over SSL, signed in as a fixed sender account. The
 * password is read through GlobalValue.Setting when the static fields are initialised, so for the
 * rest of the process it keeps the value read then. Both overloads set up the client the same way
 * and report a failed Send as false rather than throwing. The attachment overload also adds every
 * given file and disposes the message when it finishes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
namespace milera.common
{
    /// <summary>
    /// 邮件发送助手类
    /// </summary>
   public class MailHelper
    {
        /// <summary>
        /// 邮件服务器主机名
        /// </summary>
        private readonly static string _emailHost = "smtp.qq.com";
        /// <summary>
        /// 邮件服务器发件人帐号
        /// </summary>
        private readonly static string _emailSender = "sender@mail.example";
        /// <summary>
        /// 邮件服务器发件人姓名
        /// </summary>
        private readonly static string _emailSenderName = "SOLMEREN4000服务团队";
        /// <summary>
        /// 邮件服务器发件人密码
        /// </summary>
        private readonly static string _emailSenderPWD = GlobalValue.Setting("MailPWD", "YOUR_SMTP_PASSWORD");

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="address">收件邮箱</param>
        /// <param name="addressName">收件人名称或者收件人用户名</param>
        /// <param name="subject">邮件主题</param>
        /// <param name="body">邮件内容</param>
        /// <returns>发送成功或失败</returns>
        public static bool SendMail(string address, string addressName, string subject, string body)
        {
            string emailHost = _emailHost;//服务器地址
            string emailSender = _emailSender;//发件人帐号
            string emailSenderName = _emailSenderName;//发件人姓名
            string emailSenderPWD = _emailSenderPWD;//发件人密码
            SmtpClient smtpClient = new SmtpClient(emailHost);
            smtpClient.UseDefaultCredentials = false;
            smtpClient.EnableSsl = true;
            smtpClient.Credentials = new NetworkCredential(emailSender, emailSenderPWD);
            // The timeout is in milliseconds, so a synchronous Send is abandoned after 20 seconds.
            smtpClient.Timeout = 20000;

            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            MailAddress FromMailAddress = new MailAddress(emailSender, emailSenderName);
            // Building the addresses happens outside the try, so a malformed recipient address
            // throws to the caller instead of returning false.
            MailAddress ToMailAddress = new MailAddress(address, addressName);
            MailMessage message = new MailMessage(FromMailAddress, ToMailAddress);
            message.Body = body;
            message.Subject = subject;
            // The body is sent as HTML, so callers passing plain text should escape markup
            // characters.
            message.IsBodyHtml = true;
            try
            {
                // Any failure in Send, such as a rejected login, a network error or the timeout,
                // is reported only as false, and the exception is discarded.
                smtpClient.Send(message);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 带附件发送邮件
        /// </summary>
        /// <param name="address">收件箱</param>
        /// <param name="addressName">收件人名称或者收件人用户名</param>
        /// <param name="subject">邮件主题</param>
        /// <param name="body">邮件内容</param>
        /// <param name="attachInfo">附件信息数组</param>
        /// <returns>发送成功或失败</returns>
        public static bool SendMail(string address, string addressName, string subject, string body, FileInfo[] attachInfo)
        {
            string emailHost = _emailHost;//服务器地址
            string emailSender = _emailSender;//发件人帐号
            string emailSenderName = _emailSenderName;//发件人姓名
            string emailSenderPWD = _emailSenderPWD;//发件人密码

            SmtpClient smtpClient = new SmtpClient(emailHost);
            smtpClient.UseDefaultCredentials = false;
            smtpClient.EnableSsl = true;
            smtpClient.Credentials = new NetworkCredential(emailSender, emailSenderPWD);
            smtpClient.Timeout = 20000;

            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            MailAddress FromMailAddress = new MailAddress(emailSender, emailSenderName);
            MailAddress ToMailAddress = new MailAddress(address, addressName);
            // Disposing the message also disposes its attachments, which releases the attached
            // files once sending is done.
            using (MailMessage message = new MailMessage(FromMailAddress, ToMailAddress))
            {
            message.Body = body;
            message.Subject = subject;

            //添加邮件附件
            foreach (FileInfo fi in attachInfo)
            {
                string attcPath = fi.FullName;
                // Each file is sent as generic binary, and opening it here happens outside the
                // try, so a missing file throws to the caller.
                Attachment attc = new Attachment(attcPath, "application/octet-stream");
                System.Net.Mime.ContentDisposition disposition = attc.ContentDisposition;
                // The file system times are copied into the attachment headers so the recipient
                // sees the file's original dates.
                disposition.CreationDate = fi.CreationTime;
                disposition.ModificationDate = fi.LastWriteTime;
                disposition.ReadDate = fi.LastAccessTime;
                message.Attachments.Add(attc);
            }
            message.IsBodyHtml = true;
            try
            {
                smtpClient.Send(message);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            }
        }

    }
}
