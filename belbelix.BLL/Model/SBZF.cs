/*
 * A serializable record that mirrors SBCL column by column, with these differences: SBSJ, SBZFSJ,
 * SBZFFSSJ and SBZFCLSJ in place of SBFSSJ, SBCLSJ and FKSJ, no JMM, and SBZLMC where SBCL has
 * SBBZLMC.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 申报作废结果 (table SBZF): the tax office's receipt or feedback on voiding a declaration.
    /// </summary>
    [Serializable]
    public class SBZF
    {
        public int FID { get; set; }
        /// <summary>
        /// Same name and type as SBXX.SBXXID and SBCL.SBXXID.
        /// </summary>
        public int SBXXID { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SWJGMC { get; set; }
        public string SZ { get; set; }
        public string SBZL { get; set; }
        public string SBZLMC { get; set; }
        public string SSQQ { get; set; }
        public string SSQZ { get; set; }
        /// <summary>
        /// The only decimal property. On a new object FID, SBXXID and SBCS are 0 and every string
        /// is null.
        /// </summary>
        public decimal SBSE { get; set; }
        public string HZLX { get; set; }
        public string FileName { get; set; }
        public string SBWJ { get; set; }
        public int SBCS { get; set; }
        public string SBSJ { get; set; }
        public string SBZFSJ { get; set; }
        public string SBZFFSSJ { get; set; }
        public string SBZFCLSJ { get; set; }
        public string JYLSH { get; set; }
        public string FKDM { get; set; }
        public string FKXX { get; set; }
        public string TSXX { get; set; }
        public string MW { get; set; }
        public string DZYZData { get; set; }
    }
}
