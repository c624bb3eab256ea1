/*
 * One taxpayer row of NSRXX, with every column as text, keyed by NSRSBH as NSRXXBLL uses it.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人信息 (table NSRXX).
    /// </summary>
    [Serializable]
    public class NSRXX
    {
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SHXYDM { get; set; }
        public string ZCDZ { get; set; }
        public string YYDZ { get; set; }
        public string YB { get; set; }
        public string DHHM { get; set; }
        public string FDDBRMC { get; set; }
        public string SWJGKSMC { get; set; }
        public string KJZDZZDM { get; set; }
        public string KJZDZZMC { get; set; }
        public string KJZDZZYXQQ { get; set; }
        public string KJZDZZYXQZ { get; set; }
        public string TSYHLX { get; set; }
        public string NFYDQ { get; set; }
        public string DQSJ { get; set; }
        /// <summary>
        /// SBMM is the declaration password; NSRXXBLL.UpdateSbmm changes it alone, without loading
        /// the row.
        /// </summary>
        public string SBMM { get; set; }
        public string hzqynsr { get; set; }
    }
}
