/*
 * A picker preset to the CPDM code kind that exposes the chosen item's text and its Value as the
 * unit.
 */
namespace belbelix._12101
{
    /// <summary>
    /// 产品代码选择：代码表 GMJJHYLB 中的工业产品（CPDM）；CPMCDM 为所选产品的“名称（代码）”，JLDW 为其计量单位。
    /// </summary>
    public class FrmSelCPDM : FrmSelDM
    {
        public FrmSelCPDM()
        {
            DMLB = "CPDM";
        }

        /// <summary>产品名称（代码）</summary>
        public string CPMCDM
        {
            get { return MCDM; }
        }

        /// <summary>计量单位</summary>
        public string JLDW
        {
            // Null until a choice is made.
            get { return Selected == null ? null : Selected.Value; }
        }
    }
}
