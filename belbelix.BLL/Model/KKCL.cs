/*
 * Carries one payment result row of KKCL as plain properties with no logic of its own, tied to a
 * declaration by SBXXID.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 扣款处理结果 (table KKCL): the tax office's receipt or feedback on a tax payment.
    /// </summary>
    [Serializable]
    public class KKCL
    {
        public int FID { get; set; }
        /// <summary>
        /// SBXXID matches the SBXX key of the declaration being paid for.
        /// </summary>
        public int SBXXID { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SWJGMC { get; set; }
        public string SZ { get; set; }
        public string SBZL { get; set; }
        public string SBZLMC { get; set; }
        /// <summary>
        /// SSQQ and SSQZ are the start and end of the tax period, the same pair that
        /// SBXXBLL.GetModel matches on.
        /// </summary>
        public string SSQQ { get; set; }
        public string SSQZ { get; set; }
        public string HZLX { get; set; }
        public string FileName { get; set; }
        public string SBWJ { get; set; }
        public int SBCS { get; set; }
        public string YHDM { get; set; }
        public string YHZH { get; set; }
        /// <summary>
        /// ZJE, KKJE and WJJE are decimal, not double, so the amounts hold exact cents. They cannot
        /// be null, so an unset amount is 0.
        /// </summary>
        public decimal ZJE { get; set; }
        public decimal KKJE { get; set; }
        public decimal WJJE { get; set; }
        public string ZT { get; set; }
        public string KKFSSJ { get; set; }
        public string KKCLSJ { get; set; }
        public string KKSJ { get; set; }
        public string JYLSH { get; set; }
        public string SBFKYZM { get; set; }
        public string FKDM { get; set; }
        public string FKXX { get; set; }
        public string TSXX { get; set; }
        public string MW { get; set; }
        public string DZYZData { get; set; }
    }
}
