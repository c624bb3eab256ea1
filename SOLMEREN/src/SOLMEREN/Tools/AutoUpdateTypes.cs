using System;
using System.Collections.Generic;

namespace SOLMEREN.Tools
{
    /// <summary>	
    /// 升级实体类
    /// </summary>
    public class Update
    {
        /// <summary>
        /// 记录更新的情况，便于定位问题所在
        /// </summary>
        public List<StartInfo> Starts { get; set; }
        public Update()
        {
            // Starts begins empty rather than null, so a run can be added right away; an empty
            // list means no run has been recorded yet. The public setter can still replace it with
            // null.
            this.Starts = new List<StartInfo>();
        }
    }

    /// <summary>
    /// 更新启动信息
    /// </summary>
    public class StartInfo
    {
        /// <summary>
        /// The overall UpdateSuccess is not derived from the per-file results; each is set on its
        /// own.
        /// </summary>
        public StartInfo()
        {
            // UpdateFiles begins empty, so callers can add file results without a null check.
            UpdateFiles = new List<UpdateFile>();
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime Time { get; set; }
        /// <summary>
        /// 升级所用的服务器
        /// </summary>
        public string UdpateServer { get; set; }
        /// <summary>
        /// 记录具体的文件更新情况
        /// </summary>
        public List<UpdateFile> UpdateFiles { get; set; }
        /// <summary>
        /// 有没有更新包
        /// </summary>
        public bool HasUpdate { get; set; }
        /// <summary>
        /// 是否更新成功
        /// </summary>
        public bool UpdateSuccess { get; set; }
    }

    /// <summary>
    ///  更新的初查情况
    /// </summary>
    public class UpdateFile
    {
        /// <summary>
        /// 文件名字
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 更新是否成功
        /// </summary>
        public bool UpdateSuccess { get; set; }
        /// <summary>
        /// 更新失败原因
        /// </summary>
        public string Content { get; set; }
    }
}
