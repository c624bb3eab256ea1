/*
 * Parses a GBK-encoded XML import into a BranchVatReturn stored on
 * root.zzsSbb.zzsybnsrsb_yzqyfzjgzzshznsxxcdd, replacing any earlier one. After InitObject it
 * copies four header values. It then fills the return's SituationForm field by field from a single
 * source block covering product sales, miscellaneous, printing, transport and two agency
 * categories. The tax authority code is blanked. The deduction grid is rebuilt with row numbers
 * taken from the source text rather than from position.
 */
using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._030;

    #endregion
    public partial class ReportOperation
    {
        public void GetXmlFileInfo031(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
      
            // The bytes are decoded as GBK before parsing, and the cast throws if another type
            // comes back.
            ImportYzZzsRoot taxml = (ImportYzZzsRoot)XmlHelper.ReadXMLString(new ImportYzZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // root.zzsSbb must be non-null. branchReturn and root share the new return.
            Tax.VatReturnData.BranchVatReturn branchReturn = root.zzsSbb.zzsybnsrsb_yzqyfzjgzzshznsxxcdd = new Tax.VatReturnData.BranchVatReturn();
            // The writes below dereference sbbheadVO, SituationForm and DeductionGrid, so these
            // must be non-null after this call.
            this.InitObject(branchReturn);

            branchReturn.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrmc;
            branchReturn.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrsbh;
            branchReturn.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqQ;
            branchReturn.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbYzqyfzjgcdd record = taxml.sbbZzsybnsrsbYzqyfzjgcdd;
            // situation is the form already held by branchReturn, so writes to situation change it.
            PrepaidVatSituationForm situation = branchReturn.SituationForm;
            // yjnzzsqk is a single object here. A missing element leaves prepaid null, and the
            // first read below throws.
            T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk prepaid = record.body.yjnzzsqk;
            // Each category takes the same eight kinds of value under its own source prefix:
            // sales, deducted input, taxable base, payable tax, cost sales amount, rate, deduction
            // amount and remark. All values are copied without conversion.
            situation.ProductSalesSalesAmount = prepaid.ypxsXse;
            situation.ProductSalesDeductedInput = prepaid.ypxsYdk;
            situation.ProductSalesTaxableBase = prepaid.ypxsYzl;
            situation.ProductSalesPayableTax = prepaid.ypxsYjse;
            situation.ProductSalesCostSalesAmount = prepaid.ypxsCbxse;
            situation.ProductSalesTaxRate = prepaid.ypxsSysl;
            situation.ProductSalesDeductionAmount = prepaid.ypxsCbse;
            situation.ProductSalesRemark = prepaid.ypxsBz;
            situation.MiscellaneousSalesAmount = prepaid.qtXse;
            situation.MiscellaneousDeductedInput = prepaid.qtYdk;
            situation.MiscellaneousTaxableBase = prepaid.qtYzl;
            situation.MiscellaneousPayableTax = prepaid.qtYjse;
            situation.MiscellaneousCostSalesAmount = prepaid.qtCbxse;
            // Two miscellaneous values land in fields named qtSysl and qtCbse rather than in
            // Miscellaneous-prefixed ones. Code that reads the miscellaneous rate or deduction
            // must use these names.
            situation.qtSysl = prepaid.qtSysl;
            situation.qtCbse = prepaid.qtCbse;
            situation.MiscellaneousRemark = prepaid.qtBz;

            situation.PrintingServiceSalesAmount = prepaid.yzpbfwXse;
            situation.PrintingServiceDeductedInput = prepaid.yzpbfwYdk;
            situation.PrintingServiceTaxableBase = prepaid.yzpbfwYzl;
            situation.PrintingServicePayableTax = prepaid.yzpbfwYjse;
            situation.PrintingServiceCostSalesAmount = prepaid.yzpbfwCbxse;
            situation.PrintingServiceTaxRate = prepaid.yzpbfwSysl;
            situation.PrintingServiceDeductionAmount = prepaid.yzpbfwCbse;
            situation.PrintingServiceRemark = prepaid.yzpbfwBz;

            situation.TransportServiceSalesAmount = prepaid.yztsfwXse;
            situation.TransportServiceDeductedInput = prepaid.yztsfwYdk;
            situation.TransportServiceTaxableBase = prepaid.yztsfwYzl;
            situation.TransportServicePayableTax = prepaid.yztsfwYjse;
            situation.TransportServiceCostSalesAmount = prepaid.yztsfwCbxse;
            situation.TransportServiceTaxRate = prepaid.yztsfwSysl;
            situation.TransportServiceDeductionAmount = prepaid.yztsfwCbse;
            situation.TransportServiceRemark = prepaid.yztsfwBz;

            situation.AgencyFinanceSalesAmount = prepaid.qtyzfwDljrbxywXse;
            situation.AgencyFinanceDeductedInput = prepaid.qtyzfwDljrbxywYdk;
            situation.AgencyFinanceTaxableBase = prepaid.qtyzfwDljrbxywYzl;
            situation.AgencyFinancePayableTax = prepaid.qtyzfwDljrbxywYjse;
            situation.AgencyFinanceCostSalesAmount = prepaid.qtyzfwDljrbxywCbxse;
            situation.AgencyFinanceTaxRate = prepaid.qtyzfwDljrbxywSysl;
            situation.AgencyFinanceDeductionAmount = prepaid.qtyzfwDljrbxywCbse;
            situation.AgencyFinanceRemark = prepaid.qtyzfwDljrbxywBz;

            situation.AgencyLogisticsSalesAmount = prepaid.qtyzfwDlsdwllywXse;
            situation.AgencyLogisticsDeductedInput = prepaid.qtyzfwDlsdwllywYdk;
            situation.AgencyLogisticsTaxableBase = prepaid.qtyzfwDlsdwllywYzl;
            situation.AgencyLogisticsPayableTax = prepaid.qtyzfwDlsdwllywYjse;
            situation.AgencyLogisticsCostSalesAmount = prepaid.qtyzfwDlsdwllywCbxse;
            situation.AgencyLogisticsTaxRate = prepaid.qtyzfwDlsdwllywSysl;
            situation.AgencyLogisticsDeductionAmount = prepaid.qtyzfwDlsdwllywCbse;
            situation.AgencyLogisticsRemark = prepaid.qtyzfwDlsdwllywBz;
            // AgencyCollectionSubtotal is a single value with no per-category breakdown.
            situation.AgencyCollectionSubtotal = prepaid.dbsdwllywcjjrqdsrje;

            //主管税务机关代码
            situation.TaxAuthorityCode = "";

            T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx[] deductionRows = record.body.qdjxseqk;
            List<Tax.VatReturnData.SalesDeductionItem> deductionItems = new List<Tax.VatReturnData.SalesDeductionItem>();
            // Rows are copied in source order. An empty qdjxseqk gives an empty grid, and a null
            // one throws.
            for (int i = 0; i < deductionRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx item = deductionRows[i];
                Tax.VatReturnData.SalesDeductionItem row = new Tax.VatReturnData.SalesDeductionItem();
                // Unlike in GetXmlFileInfo028, the sequence number comes from the source text: "7"
                // becomes 7. long.Parse throws on null, non-numeric or out-of-range text. That
                // aborts the import after the header and form have already been filled.
                row.InvoiceSeqNo = long.Parse(item.ewbhxh);
                row.TaxItemCode = item.pzzlDm1;
                row.Amount = item.je;
                row.CreditAmount = item.jxse;
                row.CertifiedMonth = item.rzhjhyf;
                row.Remark = item.bz;
                deductionItems.Add(row);
            }
            // The grid array is replaced by the parsed rows.
            branchReturn.DeductionGrid.zzsybnsrsb_qdjxseqkGridlb = deductionItems.ToArray();
         

        }
    }
}
