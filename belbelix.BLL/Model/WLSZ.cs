using System;

namespace belbelix.Model
{
    /// <summary>
    /// 网络设置 (table WLSZ): server address settings.
    /// </summary>
    [Serializable]
    public class WLSZ
    {
        public int FID { get; set; }
        public string FWQIP { get; set; }
        public string FWQDK { get; set; }
        public int SFQYNQLJ { get; set; }
    }
}
