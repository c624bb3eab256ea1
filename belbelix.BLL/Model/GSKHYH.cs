using System;

namespace belbelix.Model
{
    /// <summary>
    /// 开户银行 (table GSKHYH): a bank account of the taxpayer.
    /// </summary>
    [Serializable]
    public class GSKHYH
    {
        public int ANUM { get; set; }
        public string NSRSBH { get; set; }
        public string KHYHZL { get; set; }
        public string KHYHZLMC { get; set; }
        public string KHYH { get; set; }
        public string KHYHMC { get; set; }
        public string KHZH { get; set; }
        public int IsDefault { get; set; }
    }
}
