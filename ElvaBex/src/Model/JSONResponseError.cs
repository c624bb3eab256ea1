/*
 * Serializable error reply with a result code, a message text and an integer logFailTimes, each a
 * plain property over its own backing field.
 */
using System;

namespace ElvaBex.Model
{
    /// <summary>
    /// 处理异常
    /// </summary>
    [Serializable]
    public class JSONResponseError
    {
        private String _rescode;

        public String rescode
        {
            get { return _rescode; }
            set { _rescode = value; }
        }
        private String _message;

        public String message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private int _logFailTimes;

        public int logFailTimes
        {
            get { return _logFailTimes; }
            set { _logFailTimes = value; }
        }
    }
}
