/*
 * Holds one row of proxy server settings from DLFWQSZ.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 代理服务器设置 (table DLFWQSZ): proxy server settings.
    /// </summary>
    [Serializable]
    public class DLFWQSZ
    {
        public int FID { get; set; }
        public string DLLX { get; set; }
        public string DLDZ { get; set; }
        /// <summary>
        /// DLDK and YHYZ are int?, so they can be null, while FID cannot.
        /// </summary>
        public int? DLDK { get; set; }
        public int? YHYZ { get; set; }
        public string YHM { get; set; }
        public string MM { get; set; }
        public string GXSJ { get; set; }
    }
}
