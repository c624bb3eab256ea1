/*
 * Serializable settings holder with two string properties, XTBBH, documented as the system version
 * number, and GXSJ, each over its own field; the class has no other behaviour.
 */
using System;
using System.Data.SQLite;
using ElvaBex.DBUtility;

namespace ElvaBex.Model
{
    /// <summary>
    /// 系统设置
    /// </summary>
    [Serializable]
    public class XTSZ
    {
        private string _xtbbh;
        private string _gxsj;

        /// <summary>
        /// 系统版本号
        /// </summary>
        public string XTBBH
        {
            set { _xtbbh = value; }
            get { return _xtbbh; }
        }

        public string GXSJ
        {
            get { return _gxsj; }
            set { _gxsj = value; }
        }

        public XTSZ()
        {
        }
    }
}
