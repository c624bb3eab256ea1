/*
 * A serializable record of one business-request result: FID is int and every other property is a
 * string. Names keep their mixed case, such as createTime, businessID and returnCode. Binary
 * serialization records each member by name, so renaming one changes what earlier serialized data
 * maps to.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 业务受理结果 (table YWSLJG): the result of one business request sent to the tax office.
    /// </summary>
    [Serializable]
    public class YWSLJG
    {
        public int FID { get; set; }
        public string SLLX { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string FileName { get; set; }
        public string KHDFSSJ { get; set; }
        public string createTime { get; set; }
        public string businessID { get; set; }
        public string jmm { get; set; }
        public string SWJGDM { get; set; }
        public string swjgMc { get; set; }
        public string JYSLXX { get; set; }
        /// <summary>
        /// returnCode and returnMessage are plain text; nothing here interprets them.
        /// </summary>
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public string zsxm_dm { get; set; }
        public string zsxm_mc { get; set; }
        public string zspm_dm { get; set; }
        public string zspm_mc { get; set; }
        public string ssqq { get; set; }
        public string ssqz { get; set; }
        public string MW { get; set; }
        public string DZYZData { get; set; }
    }
}
