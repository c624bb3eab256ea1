using System;

namespace belbelix.Model
{
    /// <summary>
    /// 缴款凭证 (table JKPZ): a printed payment voucher.
    /// </summary>
    [Serializable]
    public class JKPZ
    {
        public string JKPZXH { get; set; }
        public string DYSJ { get; set; }
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string NSRSWJGMC { get; set; }
    }
}
