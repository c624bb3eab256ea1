/*
 * Binds table DLFWQSZ to BaseBLL; SQLite numbers FID when an inserted model leaves it at 0.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 代理服务器设置 (DLFWQSZ)
    /// </summary>
    public class DLFWQSZBLL : BaseBLL<DLFWQSZ>
    {
        public DLFWQSZBLL() : base("DLFWQSZ", true, "FID") { }
    }
}
