using System;

namespace belbelix.Model
{
    /// <summary>
    /// 申报表验证信息 (table SBBYZXX): a check message on a cell of a declaration; Type 1 marks a warning.
    /// </summary>
    [Serializable]
    public class SBBYZXX
    {
        public int SBXXID { get; set; }
        public int Type { get; set; }
        public int SheetInx { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public string ErrorContent { get; set; }
    }
}
