/*
 * A serializable record of nine string properties for one taxpayer row. SSHY, QYDJZCL and ZGSWJG
 * each sit beside a companion with the _MC suffix, and nothing here links a pair or keeps it in
 * step.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人国税登记信息 (table NSRXXGS).
    /// </summary>
    [Serializable]
    public class NSRXXGS
    {
        public string NSRSBH { get; set; }
        public string SSHY { get; set; }
        public string SSHY_MC { get; set; }
        public string QYDJZCL { get; set; }
        public string QYDJZCL_MC { get; set; }
        public string ZGSWJG { get; set; }
        public string ZGSWJG_MC { get; set; }
        public string NSRZT { get; set; }
        public string ZGY { get; set; }
    }
}
