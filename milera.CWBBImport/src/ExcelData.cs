/*
 * Holds what was matched from an Excel workbook: one row array per financial statement, plus an
 * error text. Every row type pairs an item name with double amounts. The balance sheet keeps
 * closing and opening balances; the income and cash-flow statements keep this-year and last-year
 * amounts.
 */
namespace milera.CWBBImport
{
    /// <summary>
    /// 从Excel匹配出的财务报表数据：每张报表一个数组，ErrorMsg为空表示匹配成功。
    /// MatchExcelData.Match 把它序列化为JSON交给 WriteData 的接收方。
    /// </summary>
    public class ExcelData
    {
        /// <summary>
        /// The field starts empty, so ErrorMsg reads as empty rather than null until a failure sets
        /// it. The four arrays, in contrast, stay null until assigned, so a statement that was
        /// never filled gives null, not an empty array.
        /// </summary>
        private string errorMsg = "";

        /// <summary>资产负债表</summary>
        public ZCFZB[] zcfzb { get; set; }
        /// <summary>利润表</summary>
        public LRB[] lrb { get; set; }
        /// <summary>现金流量表</summary>
        public XJLLB[] xjllb { get; set; }
        /// <summary>所有者权益变动表</summary>
        public SYZQYB[] syzqybdb { get; set; }
        /// <summary>错误信息</summary>
        public string ErrorMsg
        {
            get { return errorMsg; }
            set { errorMsg = value; }
        }
    }

    /// <summary>资产负债表一行：项目名称、期末余额、年初余额</summary>
    public class ZCFZB
    {
        /// <summary>
        /// In this row the closing balance precedes the opening balance, the reverse of the order
        /// used by the two-period statements below.
        /// </summary>
        public string zcfzb_xmmc { get; set; }
        public double zcfzb_qmye { get; set; }
        public double zcfzb_ncye { get; set; }
    }

    /// <summary>利润表一行：项目名称、本年（本期）金额、上年（上期）金额</summary>
    public class LRB
    {
        public string lrb_xmmc { get; set; }
        public double lrb_bnje { get; set; }
        public double lrb_snje { get; set; }
    }

    /// <summary>现金流量表一行：项目名称、本年（本期）金额、上年（上期）金额</summary>
    public class XJLLB
    {
        public string xjllb_xmmc { get; set; }
        public double xjllb_bnje { get; set; }
        public double xjllb_snje { get; set; }
    }

    /// <summary>
    /// 所有者权益变动表一行：项目名称，本年金额(bnje)与上年金额(snje)的各权益栏次：
    /// 实收资本(sszb)、资本公积(zbgj)、减库存股(kcg)、其他综合收益(qtzhsy)、盈余公积(yygj)、未分配利润(wfplr)、
    /// 一般风险准备(ybfxzb)、其他(qt)、少数股东权益(ssgdqy)，其他权益工具的优先股(yxg)、永续债(yxz)、其他(qt)。
    /// </summary>
    public class SYZQYB
    {
        /// <summary>
        /// The item name here has no table prefix, unlike the item names of the other row types.
        /// </summary>
        public string xmmc { get; set; }

        /// <summary>
        /// The twelve bnje fields hold this year's amount for each equity column, and the snje
        /// block below repeats the same twelve columns for last year.
        /// </summary>
        public double syzqybdb_bnje_sszb { get; set; }
        public double syzqybdb_bnje_zbgj { get; set; }
        public double syzqybdb_bnje_kcg { get; set; }
        public double syzqybdb_bnje_qtzhsy { get; set; }
        public double syzqybdb_bnje_yygj { get; set; }
        public double syzqybdb_bnje_wfplr { get; set; }
        public double syzqybdb_bnje_ybfxzb { get; set; }
        public double syzqybdb_bnje_qt { get; set; }
        public double syzqybdb_bnje_ssgdqy { get; set; }
        public double Syzqybdb_bnje_qtqygj_yxg { get; set; }
        public double Syzqybdb_bnje_qtqygj_yxz { get; set; }
        public double Syzqybdb_bnje_qtqygj_qt { get; set; }

        public double syzqybdb_snje_sszb { get; set; }
        public double syzqybdb_snje_zbgj { get; set; }
        public double syzqybdb_snje_kcg { get; set; }
        public double syzqybdb_snje_qtzhsy { get; set; }
        public double syzqybdb_snje_yygj { get; set; }
        public double syzqybdb_snje_wfplr { get; set; }
        public double syzqybdb_snje_ybfxzb { get; set; }
        public double syzqybdb_snje_qt { get; set; }
        public double syzqybdb_snje_ssgdqy { get; set; }
        public double Syzqybdb_snje_qtqygj_yxg { get; set; }
        public double Syzqybdb_snje_qtqygj_yxz { get; set; }
        public double Syzqybdb_snje_qtqygj_qt { get; set; }
    }
}
