/*
 * Keeps the program's text logs and reads or clears its Windows event log. Run-log messages and
 * formatted exceptions go through WriteLog into a per-day file under the startup folder's Log
 * subfolder for the current GlobalValue.NSRSBH, so that value decides which folder GetLogDate,
 * ReadLog and ClearLog later see. Operation records go through the two operation-log writers into
 * one shared OpLog folder, using the same per-day file names. The WriteEntry overloads format
 * exceptions into labelled sections and pass them to WriteLog, while ReadEntry and ClearEntry work
 * on the Windows event log named by the constants.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Security;

using System.Windows.Forms;
using System.Data;
using System.IO;
namespace milera.common
{
    /// <summary>
    /// 自定义事件日志助手类
    /// </summary>
    public static class LogHelper
    {
        #region 常量
        public const string MACHINE_NAME = ".";//消灭魔术数
        /// <summary>
        /// ReadEntry opens the event log named LOG_NAME and keeps only entries whose Source equals
        /// EventSourceName; ClearEntry removes the source and then the log, so the two names must
        /// stay in step.
        /// </summary>
        public const string EventSourceName = "SOLMEREN4000";
        public const string LOG_NAME = "SOLMEREN4000";
        public const Int16 CATEGORY = 0;
        #endregion

        #region LogType
        /// <summary>
        /// 日志类型
        /// </summary>
        public enum LogType
        {
            /// <summary>
            /// 错误
            /// </summary>
            Error = (int)EventLogEntryType.Error,

            /// <summary>
            /// 警告
            /// </summary>
            Warning = (int)EventLogEntryType.Warning,

            /// <summary>
            /// 信息
            /// </summary>
            Information = (int)EventLogEntryType.Information,

            /// <summary>
            /// 本地（报表验证）
            /// </summary>
            Local = (int)EventLogEntryType.SuccessAudit,

            /// <summary>
            /// 服务（程序与接口）
            /// </summary>
            WS = (int)EventLogEntryType.FailureAudit
        }
        #endregion

        #region WriteEntry
        /// <summary>
        /// 将事件添加到日志
        /// </summary>
        /// <param name="message">事件信息</param>
        /// <param name="type">事件类型</param>
        /// <param name="eventID">事件编号</param>
        public static void WriteEntry(string message, LogType type, int eventID)
        {
            try
            {
                // The entry goes to the daily run-log text file, not to the Windows event log, and
                // WriteLog adds the time prefix there.
                WriteLog(message);
            }
            catch (SecurityException)
            {
            }
        }

        /// <summary>
        /// 将事件添加到日志
        /// </summary>
        /// <param name="ex">事件对象</param>
        /// <param name="eventID">事件编号</param>        
        public static void WriteEntry(Exception ex, int eventID)
        {
            // Sections are separated by bare \n. A null exception leaves the builder empty, and
            // the empty string is still written as a timestamped entry with no body.
            StringBuilder sbInfo = new StringBuilder();
            if (ex != null)
            {
                sbInfo.AppendFormat("[Message]\n{0}\n", ex.Message);
                sbInfo.AppendFormat("[Source]\n{0}\n", ex.Source);
                sbInfo.AppendFormat("[TargetSite]\n{0}\n", ex.TargetSite);
                sbInfo.AppendFormat("[ToString]\n{0}\n", ex.ToString());
                // The Data section appears only when the exception's dictionary has entries, each
                // on its own tab-indented line, e.g. key "id" with value 5 gives "\t[id]:5".
                if (ex.Data.Count > 0)
                {
                    sbInfo.Append("[Data]\n");
                    foreach (System.Collections.DictionaryEntry de in ex.Data)
                    {
                        sbInfo.AppendFormat("\t[{0}]:{1}\n", de.Key, de.Value);
                    }
                }
            }
            // Exception entries are always passed on with LogType.Error.
            WriteEntry(sbInfo.ToString(), LogType.Error, eventID);
        }
        /// <summary>
        /// 将事件添加到日志(技术支持增强BBBH)
        /// </summary>
        /// <param name="ex">事件对象</param>
        /// <param name="eventID">事件编号</param>        
        public static void WriteEntry(Exception ex, int eventID,string BH)
        {
            StringBuilder sbInfo = new StringBuilder();
            if (ex != null)
            {
                // BH is written first as its own section, but only inside the null check, so for a
                // null exception it is dropped along with everything else.
                sbInfo.AppendFormat("[BBBH]\n{0}\n",BH);
                sbInfo.AppendFormat("[Message]\n{0}\n", ex.Message);
                sbInfo.AppendFormat("[Source]\n{0}\n", ex.Source);
                sbInfo.AppendFormat("[TargetSite]\n{0}\n", ex.TargetSite);
                sbInfo.AppendFormat("[ToString]\n{0}\n", ex.ToString());
                if (ex.Data.Count > 0)
                {
                    sbInfo.Append("[Data]\n");
                    foreach (System.Collections.DictionaryEntry de in ex.Data)
                    {
                        sbInfo.AppendFormat("\t[{0}]:{1}\n", de.Key, de.Value);
                    }
                }
            }
            WriteEntry(sbInfo.ToString(), LogType.Error, eventID);
        }
        #endregion

        #region ReadEntry
        /// <summary>
        /// Builds a five-column table from the Windows event log. EntryType is a string column, so
        /// the numeric entry type is stored as text, e.g. an Error entry becomes "1" and a
        /// FailureAudit entry becomes "16".
        /// </summary>
        public static DataTable ReadEntry()
        {
            DataTable dtLog = new DataTable();
            DataColumn columnIndex = new DataColumn("Index", Type.GetType("System.Int32"));
            DataColumn columnEventID = new DataColumn("EventID", Type.GetType("System.String"));
            DataColumn columnMessage = new DataColumn("Message", Type.GetType("System.String"));
            DataColumn columnEntryType = new DataColumn("EntryType", Type.GetType("System.String"));
            DataColumn columnTimeWritten = new DataColumn("TimeWritten", Type.GetType("System.String"));
            dtLog.Columns.Add(columnIndex);
            dtLog.Columns.Add(columnEventID);
            dtLog.Columns.Add(columnMessage);
            dtLog.Columns.Add(columnEntryType);
            dtLog.Columns.Add(columnTimeWritten);
            EventLog log = new EventLog();
            log.Log = LOG_NAME;
            EventLogEntryCollection logEntryCollection = log.Entries;
            foreach (EventLogEntry entry in logEntryCollection)
            {
                // Other sources that write into the same log are skipped, so the table holds only
                // this program's entries.
                if (entry.Source == EventSourceName)
                {
                    DataRow dr = dtLog.NewRow();
                    dr["Index"] = entry.Index;
                    dr["EventID"] = entry.EventID;
                    dr["Message"] = entry.Message;
                    dr["EntryType"] = (Int32)entry.EntryType;
                    // The fixed year-month-day pattern makes the text sort in time order
                    // regardless of the current culture.
                    dr["TimeWritten"] = entry.TimeWritten.ToString("yyyy-MM-dd HH:mm:ss");
                    dtLog.Rows.Add(dr);
                }
            }
            return dtLog;
        }
        #endregion

        #region ClearEntry
        /// <summary>
        /// 清除系统日志
        /// </summary>
        public static void ClearEntry()
        {
            try
            {
                // The source is removed first and then the whole log; nothing happens if the
                // source was never registered.
                if (EventLog.SourceExists(EventSourceName))
                {
                    EventLog.DeleteEventSource(EventSourceName);
                    EventLog.Delete(LOG_NAME);
                }
            }
            catch (SecurityException)
            {
                try
                {
                    // On a SecurityException the code falls back to running ad.bat from the log
                    // folder under the startup path; any failure to start it is ignored, so
                    // ClearEntry never reports an error.
                    System.Diagnostics.Process.Start(string.Format("{0}\\\\log\\\\ad.bat", Application.StartupPath));

                }
                catch
                {
                }
            }
        }
        #endregion

        #region 获取日志类型的枚举对象
        /// <summary>
        /// 获取日志类型的枚举对象
        /// </summary>
        /// <param name="type">日记类型</param>
        /// <returns>日志类型的枚举对象</returns>
        private static EventLogEntryType GetLogEntryType(LogType type)
        {
            // Every LogType member is defined from an EventLogEntryType value, so its integer
            // passes IsDefined and parses back to that entry type, e.g. LogType.WS gives
            // FailureAudit. Only a cast integer such as (LogType)3 fails and raises the
            // ApplicationException.
            Type enumType = typeof(EventLogEntryType);
            if (Enum.IsDefined(enumType, (int)type))
            {
                return (EventLogEntryType)Enum.Parse(enumType, ((int)type).ToString());
            }
            else
            {
                StringBuilder sbMessage = new StringBuilder();
                sbMessage.Append("LogType类型无法转换为EventLogEntryType类型");
                sbMessage.AppendFormat("(LogType:{0})", type);
                throw new ApplicationException(sbMessage.ToString());
            }
        }
        #endregion

        #region 日志操作
        /// <summary>
        /// 获取运行日志表路径
        /// </summary>
        public static string GetLogDirectory()
        {
            // The folder is StartupPath/Log/ followed by the current NSRSBH value, so changing
            // that value between calls switches to another folder.
            return Application.StartupPath + "/Log/" + GlobalValue.NSRSBH;
        }
        /// <summary>
        /// 获取操作日志表路径
        /// </summary>
        public static string GetOpLogDirectory()
        {
            // Unlike the run log, the operation log folder is not split by NSRSBH.
            return Application.StartupPath + "/OpLog";
        }

        #region 写运行日志

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="message">日志信息</param>
        public static void WriteLog(string message)
        {
            // The directory is created on demand, and each call opens, appends to and closes the
            // file named "log" plus the eight-digit current date with a .txt extension. Any
            // exception, such as a locked file or a bad path, is swallowed and the entry is lost
            // without notice.
            try
            {
                if (!Directory.Exists(GetLogDirectory()))
                {
                    Directory.CreateDirectory(GetLogDirectory());
                }
                FileStream tw = File.Open(GetLogDirectory() + "/log" + DateTime.Now.ToString("yyyyMMdd") + ".txt", FileMode.OpenOrCreate | FileMode.Append);
                // The timestamp uses the current culture's default date format, followed by a
                // full-width colon and two wide spaces.
                message = DateTime.Now.ToString() + "：　　" + message;
                // Entries are UTF-8 bytes ending in two CRLF pairs, which leaves a blank line
                // between entries.
                byte[] data = Encoding.UTF8.GetBytes(message + "\r\n\r\n");
                tw.Write(data, 0, data.Length);
                tw.Close();
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// 写入异常
        /// </summary>
        /// <param name="ex">异常信息</param>
        public static void WriteLog(Exception ex)
        {
            // Produces the same sections as WriteEntry, but with CRLF line ends and a leading
            // header line, written through the string overload.
            StringBuilder sbInfo = new StringBuilder();
            if (ex != null)
            {
                sbInfo.Append("发生异常\r\n");
                sbInfo.AppendFormat("[Message]  {0}\r\n", ex.Message);
                sbInfo.AppendFormat("[Source]   {0}\r\n", ex.Source);
                sbInfo.AppendFormat("[TargetSite]   {0}\r\n", ex.TargetSite);
                sbInfo.AppendFormat("[ToString] {0}\r\n", ex.ToString());
                if (ex.Data.Count > 0)
                {
                    sbInfo.Append("[Data]\r\n");
                    foreach (System.Collections.DictionaryEntry de in ex.Data)
                    {
                        sbInfo.AppendFormat("\t[{0}]:{1}\r\n", de.Key, de.Value);
                    }
                }
            }
            WriteLog(sbInfo.ToString());
        }
        #endregion

        #region 写操作日志

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="controlName">操作的控件名称</param>
        /// <param name="frmName">操作的窗体名称</param>
        public static void WriteOperationLog(string controlName, string frmName)
        {
            // The identity is read from GlobalValue when the call is made; null values are
            // formatted as empty text.
            string message = String.Format("[{0}-{1}]操作了[{2}]的[{3}]。", GlobalValue.NSRSBH, GlobalValue.NSRMC, frmName, controlName);
            try
            {
                if (!Directory.Exists(GetOpLogDirectory()))
                {
                    Directory.CreateDirectory(GetOpLogDirectory());
                }
                // Same daily naming as the run log, but in the OpLog folder, so run and operation
                // entries of the same day go to separate files.
                FileStream tw = File.Open(GetOpLogDirectory() + "/log" + DateTime.Now.ToString("yyyyMMdd") + ".txt", FileMode.OpenOrCreate | FileMode.Append);

                message = DateTime.Now.ToString() + "：　　" + message;
                byte[] data = Encoding.UTF8.GetBytes(message + "\r\n\r\n");
                tw.Write(data, 0, data.Length);
                tw.Close();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// 写操作日志（财税专家用户的操作：对象与操作名称）
        /// </summary>
        /// <param name="content">操作的对象或结果</param>
        /// <param name="operation">操作名称</param>
        public static void WriteOperationLog1(string content, string operation)
        {
            // Takes its identity from SOLMERENGlobalValue instead, yet appends to the same daily
            // OpLog file as WriteOperationLog, so both kinds of record interleave there.
            string message = String.Format("[{0}-{1}]{2}：[{3}]。", SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME, operation, content);
            try
            {
                if (!Directory.Exists(GetOpLogDirectory()))
                {
                    Directory.CreateDirectory(GetOpLogDirectory());
                }
                FileStream tw = File.Open(GetOpLogDirectory() + "/log" + DateTime.Now.ToString("yyyyMMdd") + ".txt", FileMode.OpenOrCreate | FileMode.Append);
                byte[] data = Encoding.UTF8.GetBytes(DateTime.Now.ToString() + "：　　" + message + "\r\n\r\n");
                tw.Write(data, 0, data.Length);
                tw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 写入异常
        /// </summary>
        /// <param name="ex">异常信息</param>
        public static void WriteLog(Exception ex, string SBZL, string BH)
        {
            // SBZL and BH are written as the first two sections; for a null exception they are
            // dropped and an empty entry is written.
            StringBuilder sbInfo = new StringBuilder();
            if (ex != null)
            {
                sbInfo.Append("发生异常\r\n");
                sbInfo.AppendFormat("[SBZL]   {0}\r\n", SBZL);
                sbInfo.AppendFormat("[BBBH]   {0}\r\n", BH);
                sbInfo.AppendFormat("[Message]   {0}\r\n", ex.Message);
                sbInfo.AppendFormat("[Source]   {0}\r\n", ex.Source);
                sbInfo.AppendFormat("[TargetSite]   {0}\r\n", ex.TargetSite);
                sbInfo.AppendFormat("[ToString]   {0}\r\n", ex.ToString());
                if (ex.Data.Count > 0)
                {
                    sbInfo.Append("[Data]\r\n");
                    foreach (System.Collections.DictionaryEntry de in ex.Data)
                    {
                        sbInfo.AppendFormat("\t[{0}]:{1}\r\n", de.Key, de.Value);
                    }
                }
            }
            WriteLog(sbInfo.ToString());
        }
        #endregion

        /// <summary>
        /// 获取单位日志信息
        /// </summary>
        /// <returns></returns>
        public static List<DateTime> GetLogDate()
        {
            // Dates come from the file names only. Substring(3, 8) skips the three-letter prefix
            // and takes eight digits, and any name that is too short or not a valid yyyyMMdd date
            // throws inside the try and is skipped. The list follows the order GetFiles returns
            // and is not sorted.
            List<DateTime> list = new List<DateTime>();
            if (Directory.Exists(GetLogDirectory()))
            {
                string[] fileNames = Directory.GetFiles(GetLogDirectory());
                foreach (string f in fileNames)
                {
                    try
                    {
                        list.Add(DateTime.ParseExact(Path.GetFileNameWithoutExtension(f).Substring(3, 8), "yyyyMMdd", null));
                    }
                    catch
                    {
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 读取指定日期的日志信息
        /// </summary>
        /// <param name="logDate"></param>
        /// <returns></returns>
        public static string ReadLog(string logDate)
        {
            string logContent = string.Empty;
            // logDate must use the same eight-digit yyyyMMdd text the writers use; if the file is
            // missing, the result is an empty string.
            string fileName = GetLogDirectory() + "/log" + logDate + ".txt";
            if (File.Exists(fileName))
            {
             logContent=   FileDeal.ReadFile(fileName, "UTF-8");
            
            }

            return logContent;
        }

        /// <summary>
        /// 清除指定日期的日志信息
        /// </summary>
        /// <param name="logDate">指定日期（yyyymmdd）,如果为空字符串，清除所有日志</param>
        /// <returns></returns>
        public static bool ClearLog(string logDate)
        {
            // A non-empty date deletes that one file and reports true even when the file did not
            // exist. An empty string deletes the current NSRSBH folder recursively and recreates
            // it empty. A null date throws inside the try and is logged, like any other failure,
            // and the method returns false.
            bool cleared = false;
            try
            {
                if (logDate.Length > 0)
                {
                    string fileName = GetLogDirectory() + "/log" + logDate + ".txt";
                    if (File.Exists(fileName))
                        File.Delete(fileName);

                }
                else
                {
                    Directory.Delete(GetLogDirectory(), true);
                    Directory.CreateDirectory(GetLogDirectory());
                }
                cleared = true;
            }
            catch (Exception ex)
            {
                // The failure itself is written through WriteLog into the run-log folder.
                WriteLog(ex);
                cleared = false;
            }
            return cleared;
        }

        #endregion

    }
}
