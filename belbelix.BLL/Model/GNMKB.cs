using System;

namespace belbelix.Model
{
    /// <summary>
    /// 功能模块 (table GNMKB): a function of the program for a taxpayer.
    /// </summary>
    [Serializable]
    public class GNMKB
    {
        public string NSRSBH { get; set; }
        public string GNBH { get; set; }
        public string GNMC { get; set; }
        public string SJ { get; set; }
        public string SWJGT { get; set; }
        public string SFKY { get; set; }
        public string CZLX { get; set; }
    }
}
