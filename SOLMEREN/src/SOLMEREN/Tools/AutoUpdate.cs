/*
 * Decides from the log an external updater writes next to itself whether to run that updater, runs
 * it, and reports progress through OnUpdateChange as a status code and message. Start calls
 * CheckUpdate, which calls NeedUpdate. NeedUpdate parses the log through GetStartInfoS, keeps the
 * result in the update field, and returns a reason text that CheckUpdate matches by substring to
 * choose what to report. All of this blocks the calling thread, for up to about five minutes while
 * the updater runs.
 */
using SOLMEREN.Tools;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using milera.common;

namespace SOLMEREN.Tools
{
    public class AutoUpdate
    {
        /// <summary>
        /// The path is lowercased so GetStartInfoS can find the log by replacing ".exe". For
        /// example, Upd.EXE becomes upd.exe, whose log is upd.log.
        /// </summary>
        public AutoUpdate(string updateAppPath)
        {
            UpdateAppPath = updateAppPath.ToLower();
        }
        private Update update;
        private string UpdateAppPath { get; set; }

        /// <summary>
        /// CheckUpdate invokes this event directly, so a handler must be attached before Start is
        /// called.
        /// </summary>
        public event OnUpdateChangeDelegate OnUpdateChange;

        public void Start()
        {
            CheckUpdate();
        }

        private void CheckUpdate()
        {
            var appPath = UpdateAppPath;
            if (File.Exists(appPath))
            {
                var info = "";
                // NeedUpdate has to run first, because it fills both info and the update field
                // that the checks below read.
                bool needUpdate = NeedUpdate(ref info);
                this.OnUpdateChange.Invoke(1, "正在检测更新版本...");

                // Only the three-failures reason matches here. When the last of those runs is
                // under 60 seconds old, NeedUpdate has already returned false, so the else branch
                // below also reports code 14.
                if (info.Contains("最后3次"))
                {
                    if (update != null && update.Starts.Count > 0 && Math.Abs((DateTime.Now - update.Starts[update.Starts.Count - 1].Time).TotalSeconds) < 60)
                    {
                        LogHelper.WriteLog("连续3次升级失败");
                        this.OnUpdateChange.Invoke(1, "连续3次升级失败...");
                    }
                }
                if (needUpdate)
                {
                    LogHelper.WriteLog("正常升级");
                    // The updater is started silently and then tracked by the process name
                    // ELBELIAUpd, not by the returned Process, so any process with that name keeps
                    // the loop waiting.
                    Process.Start(appPath, "/Silent /NoIcon /NoReport");//启动程序
                    // Each pass takes one second, so 300 passes cap the wait near five minutes.
                    // After 30 passes (i below 270), the message switches from checking to
                    // downloading.
                    int i = 300;
                    while (i > 0)
                    {
                        if (Process.GetProcessesByName("ELBELIAUpd").Length > 0)//判断进程是否存在 存在 则:
                        {
                            if (i < 270)
                                this.OnUpdateChange.Invoke(20, "正在下载新版本...");
                            else
                                this.OnUpdateChange.Invoke(20, "正在检测更新版本...");
                        }
                        else//进程不存
                        {
                            if (i > 6)
                                Thread.Sleep(1000);
                            break;
                        }
                        Thread.Sleep(1000);
                        i--;
                    }
                }
                else//不需要更新的原因
                {
                    // Only the reason for a successful run under three minutes old contains this
                    // phrase. A run logged 4 seconds ago then gives code 11, and one logged 2
                    // minutes ago gives code 13.
                    if (info.Contains("不需要升级"))
                    {
                        if (update != null && update.Starts.Count > 0 && Math.Abs((DateTime.Now - update.Starts[update.Starts.Count - 1].Time).TotalSeconds) < 6)
                        {
                            this.OnUpdateChange.Invoke(11, "升级成功.");
                        }
                        else//不需要升级
                        {
                            this.OnUpdateChange.Invoke(13, "已经是最新版本，不需要升级.");
                        }
                    }
                    else
                    {
                        // This is NeedUpdate's only other false result: three failed runs, the
                        // last under 60 seconds old.
                        LogHelper.WriteLog("升级失败");
                        this.OnUpdateChange.Invoke(14, "升级失败.");
                    }
                    Thread.Sleep(500);
                }
            }
            else
            {
                LogHelper.WriteLog("未找到升级程序，升级失败");
                this.OnUpdateChange.Invoke(10, "未找到升级程序，升级失败");
                Thread.Sleep(500);
            }
        }


        /// <summary>
        /// Parses the updater's log, decoded as GBK, into one StartInfo per run. A //----20 line
        /// opens a run and gives its time, an Update Server: line follows, and then file lines come
        /// until the separator line closes the run and adds it, so an unclosed run is never
        /// counted. Any exception is logged and yields null.
        /// </summary>
        public Update GetStartInfoS()
        {
            try
            {
                var logPath = UpdateAppPath.Replace(".exe", ".log");
                if (!File.Exists(logPath))
                    return null;
                var lines = File.ReadAllLines(logPath, Encoding.GetEncoding("GBK"));
                ParseLogState state = ParseLogState.Time;
                Update update = new Update();
                StartInfo start = null;
                foreach (var line in lines)
                {
                    switch (state)
                    {
                        case ParseLogState.Time:
                            if (line.StartsWith("//----20"))
                            {
                                start = new StartInfo();
                                // The 19 characters after the six-character marker form a
                                // yyyy-MM-dd HH:mm:ss stamp.
                                start.Time = DateTime.Parse(line.Substring(6, 19));
                                start.UpdateSuccess = true;
                                state = ParseLogState.UpdateServer;
                            }
                            break;
                        case ParseLogState.UpdateServer:
                            if (line.StartsWith("Update Server:"))
                            {
                                start.UdpateServer = line;
                                state = ParseLogState.FileList;
                            }
                            break;
                        case ParseLogState.FileList:
                            if (line.StartsWith("您的软件已经是最新版本，不需要升级"))
                            {
                                start.HasUpdate = false;
                            }
                            else if (line.StartsWith("//------------------------------------------------------------------------------"))
                            {
                                state = ParseLogState.Time;
                                update.Starts.Add(start);
                            }
                            else
                            {
                                UpdateFile file = new UpdateFile();
                                // The first piece is the file name and the second is its status. A
                                // status with neither accepted phrase marks the whole run failed,
                                // and a line with no status leaves the run's result alone.
                                var temp = line.Split(new string[] { "        " }, StringSplitOptions.RemoveEmptyEntries);
                                file.FileName = temp[0];
                                file.Content = line;
                                if (temp.Length > 1)
                                {
                                    file.UpdateSuccess = temp[1].Contains("更新成功") || temp[1].Contains("需要重启系统");
                                    if (!file.UpdateSuccess)
                                    {
                                        start.UpdateSuccess = false;
                                    }
                                }
                                start.UpdateFiles.Add(file);
                                start.HasUpdate = true;
                            }
                            break;
                    }
                }
                return update;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return null;
        }
        /// <summary>
        /// 处理需要升级的情况
        /// </summary>
        public bool NeedUpdate(ref string info)
        {
            // Checks run in this order: no parsable log or no runs gives true; a successful last
            // run within three minutes of now gives false; three failed last runs give false if
            // the last is under 60 seconds old, else true; last and third-last runs under 60
            // milliseconds apart give true. Anything else, or an exception, ends at true.
            try
            {
                this.update = GetStartInfoS();
                //解析文件异常
                if (update == null)
                {
                    info = "无法获取日志文件信息";
                    return true;
                }
                
                if (update.Starts.Count == 0)
                {
                    info = "第一次启动，升级日志文件中没有升级信息";
                    return true;
                }
                if (Math.Abs((this.update.Starts[this.update.Starts.Count - 1].Time - DateTime.Now).TotalMinutes) < 3 && this.update.Starts[this.update.Starts.Count - 1].UpdateSuccess)
                {
                    info = "最后一次升级时间在3分钟内，不需要升级";
                    return false;
                }



                var length = update.Starts.Count;
                if ((update.Starts.Count >= 3))
                {
                    if ((!update.Starts[length - 1].UpdateSuccess) && (!update.Starts[length - 2].UpdateSuccess) && (!update.Starts[length - 3].UpdateSuccess))
                    {
                        info = "最后3次都是升级失败";
                        if (Math.Abs((DateTime.Now - update.Starts[length - 1].Time).TotalSeconds) < 60)
                        {
                            return false;
                        }
                        return true;
                    }
                    if (Math.Abs((update.Starts[length - 1].Time - update.Starts[length - 3].Time).TotalMilliseconds) < 60)
                    {
                        info = "频繁升级，可能是升级服务端打包有问题";
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            info = "正常需要升级";
            return true;
        }
    }
}
