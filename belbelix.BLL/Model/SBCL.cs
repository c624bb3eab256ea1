/*
 * A serializable record with one property per column of a processing-result row. FID, SBXXID and
 * SBCS are int, SBSE is decimal and the rest are strings. Times such as SBFSSJ, SBCLSJ and FKSJ
 * are kept as text, so nothing here parses or checks their format.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 申报处理结果 (table SBCL): the tax office's receipt or feedback on a declaration.
    /// </summary>
    [Serializable]
    public class SBCL
    {
        public int FID { get; set; }
        /// <summary>
        /// Same name and type as SBXX.SBXXID.
        /// </summary>
        public int SBXXID { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SWJGMC { get; set; }
        public string SZ { get; set; }
        public string SBZL { get; set; }
        public string SBBZLMC { get; set; }
        public string SSQQ { get; set; }
        public string SSQZ { get; set; }
        /// <summary>
        /// The only decimal property; decimal holds base-ten values exactly, unlike double.
        /// </summary>
        public decimal SBSE { get; set; }
        public string HZLX { get; set; }
        public string FileName { get; set; }
        public string SBWJ { get; set; }
        public int SBCS { get; set; }
        public string SBFSSJ { get; set; }
        public string SBCLSJ { get; set; }
        public string FKSJ { get; set; }
        public string JYLSH { get; set; }
        public string JMM { get; set; }
        public string FKDM { get; set; }
        public string FKXX { get; set; }
        public string TSXX { get; set; }
        public string MW { get; set; }
        public string DZYZData { get; set; }
    }
}
