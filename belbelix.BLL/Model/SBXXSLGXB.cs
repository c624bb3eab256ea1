using System;

namespace belbelix.Model
{
    /// <summary>
    /// 申报信息受理关系 (table SBXXSLGXB): links a declaration to a business request result.
    /// </summary>
    [Serializable]
    public class SBXXSLGXB
    {
        public int FID { get; set; }
        public int SBXXID { get; set; }
    }
}
