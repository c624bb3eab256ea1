/*
 * A serializable record of one receipt row with no int key: SPHM comes first and is a string, like
 * most properties. Six codes come in DM/MC pairs, such as ZSXMDM with ZSXMMC, and nothing here
 * keeps a pair in step.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 税票信息 (table SPXX): a tax receipt (ticket) of a payment.
    /// </summary>
    [Serializable]
    public class SPXX
    {
        public string SPHM { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string NSRSWJGDM { get; set; }
        public string NSRSWJGMC { get; set; }
        public string YHZH { get; set; }
        public string SSSQ_Q { get; set; }
        public string SSSQ_Z { get; set; }
        public string JKSJ { get; set; }
        /// <summary>
        /// SJJE and SL are the only decimal properties. KSSL beside them is a string, so it is
        /// stored as text and never parsed here.
        /// </summary>
        public decimal SJJE { get; set; }
        public decimal SL { get; set; }
        public string KSSL { get; set; }
        public string ZSXMDM { get; set; }
        public string ZSXMMC { get; set; }
        public string ZSPMDM { get; set; }
        public string ZSPMMC { get; set; }
        public string JYLXDM { get; set; }
        public string JYLXMC { get; set; }
        public string PZZLDM { get; set; }
        public string PZZLMC { get; set; }
        public string BZ { get; set; }
        public string WSPZH { get; set; }
        public string ZSSWJGDM { get; set; }
        public string ZSSWJGMC { get; set; }
        public string WSZKJSJ { get; set; }
    }
}
