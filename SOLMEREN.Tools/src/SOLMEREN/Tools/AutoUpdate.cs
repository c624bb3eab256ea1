/*
 * Runs an external updater program and reports its progress through OnUpdateChange, using a log
 * that the updater writes beside its executable to decide whether to launch it. Start calls
 * CheckUpdate, which first asks NeedUpdate; NeedUpdate parses the log with GetStartInfoS and
 * stores the result in the update field, which CheckUpdate then reads to time its messages.
 * NeedUpdate also hands back a reason string, and CheckUpdate chooses between launching the
 * updater and reporting a result by matching phrases in that string. All waiting is done with
 * Thread.Sleep on the calling thread.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace SOLMEREN.Tools
{
    public class AutoUpdate
    {
        public event OnUpdateChangeDelegate OnUpdateChange;
        /// <summary>
        /// Set by NeedUpdate on each call, null when the log is missing or unreadable, and read
        /// afterwards by CheckUpdate, so NeedUpdate must run before those reads.
        /// </summary>
        Update update;
        private string UpdateAppPath { get; set; }

        public AutoUpdate(string updateAppPath)
        {
            // Lowercasing the whole path also lowercases the extension, so the ".exe" to ".log"
            // replacement in GetStartInfoS still matches a path given with ".EXE".
            this.UpdateAppPath = updateAppPath.ToLower();
        }

        public void Start()
        {
            this.CheckUpdate();
        }
        private void CheckUpdate()
        {
            string softUpdateAppPath = this.UpdateAppPath;

            if (File.Exists(softUpdateAppPath))
            {
                string info = "";
                // Runs before the checks below because it fills the update field they read.
                bool needUpdte = NeedUpdate(ref info);
                OnUpdateChange(1, "正在检测更新版本...");
                // Only NeedUpdate's reason for three failed attempts in a row contains this
                // phrase; the warning is raised only when the last attempt is under 60 seconds
                // old, which is also the case where NeedUpdate returned false.
                if (info.Contains("最后3次"))
                {
                    if (update != null && update.Starts.Count > 0 &&
                        Math.Abs((DateTime.Now - update.Starts[update.Starts.Count - 1].Time).TotalSeconds) < 60)
                    {
                        Log.Warning("连续3次升级失败");
                        OnUpdateChange(1, "连续3次升级失败...");
                    }
                }
                if (needUpdte)//本地没有升级日志或者最后一次升级已经失败启动本地升级程序
                {
                    Log.Warning("正常升级");
                    Process.Start(softUpdateAppPath, "/Silent /NoIcon /NoReport");
                    // Polls once a second, for at most 300 checks, while a process named
                    // ALLETROUpdate exists, reporting progress 20 on each check.
                    for (int i = 300; i > 0; i--)
                    {
                        if (Process.GetProcessesByName("ALLETROUpdate").Length > 0)
                        {
                            // i starts at 300, so the download message appears from the 31st check
                            // on, about half a minute after launch.
                            if (i < 270)
                            {
                                OnUpdateChange(20, "正在下载新版本...");
                            }
                            else
                            {
                                OnUpdateChange(20, "正在检测更新版本...");
                            }
                        }
                        else
                        {
                            // Once the process is gone the loop stops, waiting one more second
                            // first unless it ended within the last few checks. If the name never
                            // matches, the loop ends on the first check, which comes right after
                            // Process.Start.
                            if (i > 6)
                            {
                                Thread.Sleep(1000);
                            }
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
                else//本地有升级日志，且未发现失败记录，则不升级
                {
                    // Matches NeedUpdate's reason for a successful attempt under 3 minutes old.
                    // Example: the last logged attempt succeeded 4 seconds ago, so code 11 is
                    // reported; had it been 2 minutes ago, code 13.
                    if (info.Contains("不需要升级"))
                    {
                        if (update != null && update.Starts.Count > 0 &&
                         Math.Abs((DateTime.Now - update.Starts[update.Starts.Count - 1].Time).TotalSeconds) < 6)
                        {
                            OnUpdateChange(11, "升级成功.");
                        }
                        else
                        {
                            OnUpdateChange(13, "已经是最新版本，不需要升级.");
                        }
                    }
                    else
                    {
                        // Reached when NeedUpdate returned false for another reason, here three
                        // failures in a row with the latest under 60 seconds old.
                        Log.Warning("升级失败");
                        OnUpdateChange(14, "升级失败.");
                    }
                    Thread.Sleep(500);
                }
            }
            else
            {
                Log.Warning("未找到升级程序，升级失败");
                OnUpdateChange(10, "未找到升级程序，升级失败");
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Reads the updater log as GBK text with a three-state machine: a timestamp header opens
        /// an attempt, an "Update Server:" line follows, then file lines until a dashed separator
        /// closes the attempt and adds it to the result. Returns null when the log is missing or
        /// any line throws, and an Update with no starts when no attempt gets closed.
        /// </summary>
        public Update GetStartInfoS()
        {
            try
            {
                string logFile = this.UpdateAppPath.Replace(".exe", ".log");

                if (File.Exists(logFile))
                {
                    string[] lines = File.ReadAllLines(logFile, Encoding.GetEncoding("GBK"));
                    ParseLogState state = ParseLogState.Time;
                    Update log = new Update();
                    StartInfo info = null;
                    foreach (string line in lines)
                    {
                        switch (state)
                        {
                            case ParseLogState.Time:
                                if (line.StartsWith("//----20"))
                                {
                                    info = new StartInfo();
                                    // Substring(6, 19) takes the 19 characters right after the
                                    // six-character "//----" prefix.
                                    info.Time = DateTime.Parse(line.Substring(6, 19));
                                    info.UpdateSuccess = true;//先设置为Success，更新文件时如果发现有失败的，则设置为false
                                    state = ParseLogState.UpdateServer;
                                }
                                break;
                            case ParseLogState.UpdateServer:
                                if (line.StartsWith("Update Server:"))
                                {
                                    info.UdpateServer = line;
                                    state = ParseLogState.FileList;
                                }
                                break;
                            case ParseLogState.FileList:
                                if (line.StartsWith("您的软件已经是最新版本，不需要升级"))
                                {
                                    info.HasUpdate = false;
                                }
                                else if (line.StartsWith("//------------------------------------------------------------------------------"))
                                {
                                    state = ParseLogState.Time;//开始找下一组升级信息
                                    // An attempt is recorded only when its separator line is read;
                                    // a header with no separator before the end of the file is
                                    // dropped.
                                    log.Starts.Add(info);
                                }
                                else//读取升级文件信息
                                {
                                    UpdateFile file = new UpdateFile();
                                    // Columns are split on runs of eight spaces; the first is the
                                    // file name, the second its status. A blank line yields no
                                    // items, so items[0] throws and the whole parse returns null
                                    // through the catch.
                                    var items = line.Split(new string[] { "        " }, StringSplitOptions.RemoveEmptyEntries);
                                    file.FileName = items[0];
                                    file.Content = line;
                                    if (items.Length > 1)
                                    {
                                        // A file counts as done when its status reports success or
                                        // a needed restart; any other status marks the whole
                                        // attempt failed, while a line with one column leaves the
                                        // attempt's flag untouched.
                                        file.UpdateSuccess = items[1].Contains("更新成功") || items[1].Contains("需要重启系统");
                                        if (file.UpdateSuccess == false)
                                        {
                                            info.UpdateSuccess = false;
                                        }
                                    }
                                    info.UpdateFiles.Add(file);
                                    info.HasUpdate = true;
                                }
                                break;
                        }
                    }
                    return log;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                Log.Write(exc);
            }
            return null;
        }

        /// <summary>
        /// Decides whether the updater should run and returns the reason through info; every path
        /// that does not return early, including an exception, ends with true and the default
        /// reason.
        /// </summary>
        public bool NeedUpdate(ref string info)
        {
            try
            {
                update = GetStartInfoS();
                if (update == null)
                {
                    info = "无法获取日志文件信息";
                    return true;//无法获取信息，要升级
                }
                if (update.Starts.Count == 0)
                {
                    info = "第一次启动，升级日志文件中没有升级信息";
                    return true;//第一次启动，要升级
                }
                // Example: the last attempt was logged 2 minutes ago and succeeded, so no update;
                // a failed attempt, or one 3 or more minutes old, falls through.
                if (Math.Abs((update.Starts[update.Starts.Count - 1].Time - DateTime.Now).TotalMinutes) < 3
                    && update.Starts[update.Starts.Count - 1].UpdateSuccess == true)
                {
                    info = "最后一次升级时间在3分钟内，不需要升级";
                    return false;//最近升级时间未超过超过3分钟且最近一次升级正常，则不用升级
                }

                int startCount = update.Starts.Count;
                if (update.Starts.Count >= 3)
                {
                    if (update.Starts[startCount - 1].UpdateSuccess == false
                        && update.Starts[startCount - 2].UpdateSuccess == false
                        && update.Starts[startCount - 3].UpdateSuccess == false)
                    {
                        info = "最后3次都是升级失败";
                        // Under a minute since the last of three failures, no new launch is made;
                        // after that the updater is tried again.
                        if (Math.Abs((DateTime.Now - update.Starts[startCount - 1].Time).TotalSeconds) < 60)
                        {
                            return false;
                        }
                        return true;//最后3次升级都失败，且最近一次升级距今超过1分钟，则需要升级
                    }
                    // Compares the newest and third-newest attempt times in milliseconds, so only
                    // three attempts logged within 60 ms count here.
                    if (Math.Abs((update.Starts[startCount - 1].Time - update.Starts[startCount - 3].Time).TotalMilliseconds) < 60)
                    {
                        info = "频繁升级，可能是升级服务端打包有问题";
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Write(exc);
            }
            info = "正常需要升级";
            return true;
        }
    }
}
