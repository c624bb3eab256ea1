using System;

namespace belbelix.Model
{
    /// <summary>
    /// 核定信息 (table HDXX): the approved filing data of a taxpayer, one row per tax kind.
    /// </summary>
    [Serializable]
    public class HDXX
    {
        public string NSRSBH { get; set; }
        public int SZFL { get; set; }
        public string HDXXXML { get; set; }
        public string FileName { get; set; }
        public string GXSJ { get; set; }
        public string TSXX { get; set; }
    }
}
