/*
 * Sends one HTML email per call through a fixed SMTP host over SSL, signing in as a sender account
 * held in static fields. Both SendMail overloads build a new SmtpClient and MailMessage, send
 * synchronously, and turn any send exception into a logged false; the second overload first
 * attaches each given file. Addresses and attachments are built before the try block, so a
 * malformed address or an unreadable file throws to the caller instead of returning false.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.Net.Mime;


namespace ElvaBex.Common
{
    public class MailHelper
    {
        private static readonly string _emailHost = "smtp.qq.com";
        private static readonly string _emailSender = "notify@mailer.example";
        private static readonly string _emailSenderName = "SupportDesk";
        /// <summary>
        /// Evaluated once, when the class is first used, through GlobalValue.Setting with a setting
        /// name and a fallback argument.
        /// </summary>
        private static readonly string _emailSenderPWD = milera.common.GlobalValue.Setting("RenvaNexMailPWD", "<SMTP_PASSWORD>");



        /// <summary>
        /// 无附件发送
        /// </summary>
        /// <param name="address">收件人E-Mail地址</param>
        /// <param name="addressName">收件人名称</param>
        /// <param name="subject">标题</param>
        /// <param name="body">正文内容</param>
        /// <returns>波尔值</returns>
        public static bool SendMail(string address, string addressName, string subject, string body)
        {
            SmtpClient smtpServer = new SmtpClient(_emailHost);
            smtpServer.UseDefaultCredentials = false;
            smtpServer.EnableSsl = true;
            smtpServer.Credentials = new NetworkCredential(_emailSender, _emailSenderPWD);
            // Timeout is in milliseconds, so 20000 gives a send up to 20 seconds before it fails.
            smtpServer.Timeout = 20000;
            smtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailAddress mFrom = new MailAddress(_emailSender, _emailSenderName);

            MailAddress mTo = new MailAddress(address, addressName);

            MailMessage message = new MailMessage(mFrom, mTo);
            message.Body = body;
            message.Subject = subject;
            // The body is sent as HTML, so plain text with line breaks will not keep its layout.
            message.IsBodyHtml = true;
            try
            {
                smtpServer.Send(message);
                return true;
            }
            catch (Exception e1)
            {
                // The failure is logged and reported through the return value; nothing is retried.
                LogHelper.WriteLog(e1);
                return false;
            }

        }

        public static bool SendMail(string address, string addressName, string subject, string body, FileInfo[] attachInfo)
        {
            SmtpClient smtpServer = new SmtpClient(_emailHost);
            smtpServer.UseDefaultCredentials = false;
            smtpServer.EnableSsl = true;
            smtpServer.Credentials = new NetworkCredential(_emailSender, _emailSenderPWD);
            smtpServer.Timeout = 20000;
            smtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
            MailAddress mFrom = new MailAddress(_emailSender, _emailSenderName);
            MailAddress mTo = new MailAddress(address, addressName);

            //构造一个MailMessage
            MailMessage message = new MailMessage(mFrom, mTo);
            message.Body = body;
            message.Subject = subject;


            // An empty array sends the message with no attachments; a null array throws here,
            // outside the try.
            foreach (FileInfo file in attachInfo)
            {
                string FileFullName = file.FullName;
                // Each file is attached as generic binary data, whatever its real type.
                Attachment att = new Attachment(FileFullName,
                          MediaTypeNames.Application.Octet);
                //取得和设置附件的具体参数
                ContentDisposition disposition = att.ContentDisposition;
                // The file's creation, write and access times are copied into the attachment
                // headers.
                disposition.CreationDate = file.CreationTime;
                disposition.ModificationDate = file.LastWriteTime;
                disposition.ReadDate = file.LastAccessTime;
                //添加附件
                message.Attachments.Add(att);
            }
            message.IsBodyHtml = true;
            try
            {
                smtpServer.Send(message);
                return true;
            }
            catch (Exception e1)
            {
                LogHelper.WriteLog(e1);
                return false;
            }
            finally
            {
            }

        }
    }
}
