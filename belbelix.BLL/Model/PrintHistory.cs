using System;

namespace belbelix.Model
{
    /// <summary>
    /// 打印记录 (table PrintHistory): who printed a declaration and when.
    /// </summary>
    [Serializable]
    public class PrintHistory
    {
        public int SbxxID { get; set; }
        public string PrintUser { get; set; }
        public string PrintTime { get; set; }
    }
}
