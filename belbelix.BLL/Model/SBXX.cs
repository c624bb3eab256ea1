using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace belbelix.Model
{
    /// <summary>
    /// 申报信息 (table SBXX): one declaration of one tax form for one period.
    /// </summary>
    [Serializable]
    public class SBXX
    {
        public int SBXXID { get; set; }
        public string NSRSBH { get; set; }
        public string DLZH { get; set; }
        public string SZ { get; set; }
        public string SBZLCODE { get; set; }
        public string SBZLMC { get; set; }
        public string SSQQ { get; set; }
        public string SSQZ { get; set; }
        public int SSQLX { get; set; }
        public decimal SBSE { get; set; }
        public string SBLSH { get; set; }
        public string FileName { get; set; }
        [Column("CWBB_FileName")]
        public string CWBBFileName { get; set; }
        public string CWBBFSJG { get; set; }
        public string DYMM { get; set; }
        public string TBSJ { get; set; }
        public string SBFSSJ { get; set; }
        public string SLSJ { get; set; }
        public string CLSJ { get; set; }
        public string JSSJ { get; set; }
        public string SBJSZT { get; set; }
        public string BBZT { get; set; }
        public string SheetZT { get; set; }
        public string CELLVERSION { get; set; }
        public string SBBWJ { get; set; }
        public string SBBWJBAK { get; set; }
        public string DKFPRQQ { get; set; }
        public string DKFPRQZ { get; set; }
        public string GZSB { get; set; }
        public string BBTXCS { get; set; }
        public int? SBCS { get; set; }

        /// <summary>
        /// SBJSZT values: yzf (已作废) is the state a voided declaration is left in.
        /// </summary>
        public enum E_SBJSZT
        {
            yzf = 9
        }

        /// <summary>
        /// BBZT values: zf is the state of a voided declaration, the sent state 2.
        /// </summary>
        public enum E_BBZT
        {
            zf = 2
        }
    }
}
