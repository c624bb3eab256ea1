/*
 * A serializable record of one prepayment result row: FID is int, SL and YJJE are decimal, and
 * every other property is a string. Its code pairs use an underscore (ZSXM_DM with ZSXM_MC,
 * ZSPM_DM with ZSPM_MC), unlike the DM/MC names in SPXX.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 预缴税处理结果 (table YJSCL): the tax office's answer on a prepayment.
    /// </summary>
    [Serializable]
    public class YJSCL
    {
        public int FID { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SWJGMC { get; set; }
        public string HZLX { get; set; }
        public string FileName { get; set; }
        public string YHDM { get; set; }
        public string YHZH { get; set; }
        public string ZSXM_DM { get; set; }
        public string ZSXM_MC { get; set; }
        public string ZSPM_DM { get; set; }
        public string ZSPM_MC { get; set; }
        public decimal SL { get; set; }
        public decimal YJJE { get; set; }
        public string SSQQ { get; set; }
        public string SSQZ { get; set; }
        /// <summary>
        /// YJFSSJ and YJCLSJ are strings, so time text in any format is accepted and none is
        /// checked.
        /// </summary>
        public string YJFSSJ { get; set; }
        public string YJCLSJ { get; set; }
        public string JYLSH { get; set; }
        public string SBFKYZM { get; set; }
        public string FKDM { get; set; }
        public string FKXX { get; set; }
        public string TSXX { get; set; }
        public string MW { get; set; }
        public string DZYZData { get; set; }
    }
}
