/*
 * A TraceListener that appends timestamped entries to a daily log-yyyyMMdd.txt file in a Logs
 * folder. The folder sits under the given directory, or under the application base directory when
 * none is given. Every Write and WriteLine overload builds its text with Format and passes it to
 * WriteAll, which swallows I/O errors, so logging never throws to the caller. The file name is
 * fixed when the listener is built, so a listener that runs past midnight keeps writing to the
 * file for the day it started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SOLMEREN.Tools
{
    /// <summary>
    /// 按日期写入 Logs 目录下的文本日志
    /// </summary>
    internal class SolmerenTextListener : TraceListener
    {
        /// <summary>
        /// Stays null if the constructor fails, so later writes go to WriteAll and its errors are
        /// swallowed.
        /// </summary>
        private string m_fileName;

        public SolmerenTextListener(string dir = null)
        {
            try
            {
                // Any failure here, such as creating the folder, leaves m_fileName null.
                string logDir = (dir ?? AppDomain.CurrentDomain.BaseDirectory) + "/Logs/";
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }
                m_fileName = logDir + string.Format("log-{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like the other overloads, this one goes through WriteAll, so an I/O error is swallowed.
        /// </summary>
        public override void Write(string message)
        {
            // Format always ends the entry with "\r\n", so Write behaves like WriteLine and never
            // continues the previous line.
            message = Format(message, "");
            WriteAll(m_fileName, message);
        }

        private void WriteAll(string file, string msg)
        {
            try
            {
                File.AppendAllText(file, msg);
            }
            catch
            {
            }
        }

        public override void Write(object obj)
        {
            string entry = Format(obj, "");
            WriteAll(m_fileName, entry);
        }

        public override void WriteLine(object obj)
        {
            string entry = Format(obj, "");
            WriteAll(m_fileName, entry);
        }

        public override void WriteLine(string message)
        {
            message = Format(message, "");
            WriteAll(m_fileName, message);
        }

        /// <summary>
        /// A non-empty category is written in brackets after the timestamp, as in "2000-01-01
        /// 08:00:00 [Error] text".
        /// </summary>
        public override void WriteLine(object obj, string category)
        {
            string entry = Format(obj, category);
            WriteAll(m_fileName, entry);
        }

        public override void WriteLine(string message, string category)
        {
            message = Format(message, category);
            WriteAll(m_fileName, message);
        }

        private string Format(object obj, string category)
        {
            StringBuilder sb = new StringBuilder();
            // Each entry starts with the local time to the second, followed by a space.
            sb.AppendFormat("{0} ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(category))
            {
                sb.AppendFormat("[{0}] ", category);
            }
            // Exceptions are written as their message and stack trace on two lines; inner
            // exceptions are not written.
            if (obj is Exception)
            {
                Exception ex = (Exception)obj;
                sb.Append(ex.Message + "\r\n");
                sb.Append(ex.StackTrace + "\r\n");
            }
            else
            {
                // A null obj is written as an empty string.
                sb.Append(Convert.ToString(obj) + "\r\n");
            }
            return sb.ToString();
        }
    }
}
