/*
 * Plain data classes form a three-level tree: an Update holds StartInfo records, and each
 * StartInfo holds its UpdateFile entries. No logic here links the success flag on StartInfo to the
 * flags on its files.
 */
using System;
using System.Collections.Generic;

namespace SOLMEREN.Tools
{
    
    public class Update
    {
        private List<StartInfo> _starts;
        public List<StartInfo> Starts
        {
            get => _starts;
            set => _starts = value;
        }

        /// <summary>
        /// Starts begins as an empty list, so callers can add to it at once, but the public setter
        /// can still replace it, even with null.
        /// </summary>
        public Update()
        {
            Starts = new List<StartInfo>();
        }
    }
    public class StartInfo
    {
        private DateTime _time;
        private string _udpateServer;
        private List<UpdateFile> _updateFiles;
        private bool _hasUpdate;//是否需要更新
        private bool _updateSuccess;
        /// <summary>
        /// UpdateFiles starts empty, Time starts at DateTime.MinValue and both flags start false
        /// until set.
        /// </summary>
        public StartInfo()
        {
            UpdateFiles = new List<UpdateFile>();
        }
        public DateTime Time
        {
            get => _time;
            set => _time = value;
        }

        public string UdpateServer
        {
            get => _udpateServer;
            set => _udpateServer = value;
        }

        public List<UpdateFile> UpdateFiles
        {
            get => _updateFiles;
            set => _updateFiles = value;
        }

        public bool HasUpdate
        {
            get => _hasUpdate;
            set => _hasUpdate = value;
        }

        public bool UpdateSuccess
        {
            get => _updateSuccess;
            set => _updateSuccess = value;
        }
    }
    /// <summary>
    /// FileName and Content start null, and nothing here checks them.
    /// </summary>
    public class UpdateFile
    {
        private string _fileName;
        private bool _updateSuccess;
        private string _content;
        public string FileName
        {
            get => _fileName;
            set => _fileName = value;
        }

        public bool UpdateSuccess
        {
            get => _updateSuccess;
            set => _updateSuccess = value;
        }

        public string Content
        {
            get => _content;
            set => _content = value;
        }
    }
}
