using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人UKey (table NSRUKeyList): a UKey registered for a taxpayer.
    /// </summary>
    [Serializable]
    public class NSRUKeyList
    {
        public string NSRSBH { get; set; }
        public string UKeyID { get; set; }
    }
}
