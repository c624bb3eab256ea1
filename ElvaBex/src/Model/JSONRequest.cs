/*
 * Carries five strings, exposed as yhmc, secret, appid, appversion and logintime, each a property
 * over a private field with no checks or conversion; every one starts as null.
 */
using System;

namespace ElvaBex.Model
{
    /// <summary>
    /// Marks the type for runtime serializers that work on fields, such as BinaryFormatter, which
    /// then store the private fields directly.
    /// </summary>
    [Serializable]
    public class JSONRequest
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        private string _yhmc;
        /// <summary>
        /// 安全码
        /// </summary>
        private string _secret;
        /// <summary>
        /// appid
        /// </summary>
        private string _appid;
        /// <summary>
        /// 应用程序版本
        /// </summary>
        private string _appversion;
        /// <summary>
        /// 登录时间
        /// </summary>
        private string _logintime;

        public string yhmc
        {
            get { return _yhmc; }
            set { _yhmc = value; }
        }
        public string secret
        {
            get { return _secret; }
            set { _secret = value; }
        }
        public string appid
        {
            get { return _appid; }
            set { _appid = value; }
        }
        public string appversion
        {
            get { return _appversion; }
            set { _appversion = value; }
        }
        public string logintime
        {
            get { return _logintime; }
            set { _logintime = value; }
        }
    }
}
