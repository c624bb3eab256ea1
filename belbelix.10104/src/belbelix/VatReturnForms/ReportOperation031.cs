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
        /// <summary>
        /// Reads a postal branch data file into a new branch return on root.
        /// </summary>
        public void GetXmlFileInfo031(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
      
            // The file is decoded as GBK before the XML is parsed.
            ImportYzZzsRoot taxml = (ImportYzZzsRoot)XmlHelper.ReadXMLString((object)new ImportYzZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // The chained assignment attaches the new return to root before its fields are filled.
            Tax.VatReturnData.BranchVatReturn obj = root.zzsSbb.zzsybnsrsb_yzqyfzjgzzshznsxxcdd = new Tax.VatReturnData.BranchVatReturn();
            this.InitObject(obj);

            obj.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrmc;
            obj.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrsbh;
            obj.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqQ;
            obj.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbYzqyfzjgcdd root1 = taxml.sbbZzsybnsrsbYzqyfzjgcdd;
            // obj1 is the situation form already held by obj, so writes to obj1 change obj.
            PrepaidVatSituationForm obj1 = obj.SituationForm;
            // Prepaid figures arrive as one flat record. Each service line is a prefix plus a
            // suffix: Xse is sales, Ydk is deducted input, Yzl is taxable base, Yjse is payable
            // tax, Cbxse is cost sales, Sysl is rate, Cbse is deduction and Bz is remark.
            T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk body1 = root1.body.yjnzzsqk;
            obj1.ProductSalesSalesAmount = body1.ypxsXse;
            obj1.ProductSalesDeductedInput = body1.ypxsYdk;
            obj1.ProductSalesTaxableBase = body1.ypxsYzl;
            obj1.ProductSalesPayableTax = body1.ypxsYjse;
            obj1.ProductSalesCostSalesAmount = body1.ypxsCbxse;
            obj1.ProductSalesTaxRate = body1.ypxsSysl;
            obj1.ProductSalesDeductionAmount = body1.ypxsCbse;
            obj1.ProductSalesRemark = body1.ypxsBz;
            obj1.MiscellaneousSalesAmount = body1.qtXse;
            obj1.MiscellaneousDeductedInput = body1.qtYdk;
            obj1.MiscellaneousTaxableBase = body1.qtYzl;
            obj1.MiscellaneousPayableTax = body1.qtYjse;
            obj1.MiscellaneousCostSalesAmount = body1.qtCbxse;
            // These two properties keep their source names on the model, so they cannot be found
            // under a Miscellaneous name.
            obj1.qtSysl = body1.qtSysl;
            obj1.qtCbse = body1.qtCbse;
            obj1.MiscellaneousRemark = body1.qtBz;

            obj1.PrintingServiceSalesAmount = body1.yzpbfwXse;
            obj1.PrintingServiceDeductedInput = body1.yzpbfwYdk;
            obj1.PrintingServiceTaxableBase = body1.yzpbfwYzl;
            obj1.PrintingServicePayableTax = body1.yzpbfwYjse;
            obj1.PrintingServiceCostSalesAmount = body1.yzpbfwCbxse;
            obj1.PrintingServiceTaxRate = body1.yzpbfwSysl;
            obj1.PrintingServiceDeductionAmount = body1.yzpbfwCbse;
            obj1.PrintingServiceRemark = body1.yzpbfwBz;

            obj1.TransportServiceSalesAmount = body1.yztsfwXse;
            obj1.TransportServiceDeductedInput = body1.yztsfwYdk;
            obj1.TransportServiceTaxableBase = body1.yztsfwYzl;
            obj1.TransportServicePayableTax = body1.yztsfwYjse;
            obj1.TransportServiceCostSalesAmount = body1.yztsfwCbxse;
            obj1.TransportServiceTaxRate = body1.yztsfwSysl;
            obj1.TransportServiceDeductionAmount = body1.yztsfwCbse;
            obj1.TransportServiceRemark = body1.yztsfwBz;

            obj1.AgencyFinanceSalesAmount = body1.qtyzfwDljrbxywXse;
            obj1.AgencyFinanceDeductedInput = body1.qtyzfwDljrbxywYdk;
            obj1.AgencyFinanceTaxableBase = body1.qtyzfwDljrbxywYzl;
            obj1.AgencyFinancePayableTax = body1.qtyzfwDljrbxywYjse;
            obj1.AgencyFinanceCostSalesAmount = body1.qtyzfwDljrbxywCbxse;
            obj1.AgencyFinanceTaxRate = body1.qtyzfwDljrbxywSysl;
            obj1.AgencyFinanceDeductionAmount = body1.qtyzfwDljrbxywCbse;
            obj1.AgencyFinanceRemark = body1.qtyzfwDljrbxywBz;

            obj1.AgencyLogisticsSalesAmount = body1.qtyzfwDlsdwllywXse;
            obj1.AgencyLogisticsDeductedInput = body1.qtyzfwDlsdwllywYdk;
            obj1.AgencyLogisticsTaxableBase = body1.qtyzfwDlsdwllywYzl;
            obj1.AgencyLogisticsPayableTax = body1.qtyzfwDlsdwllywYjse;
            obj1.AgencyLogisticsCostSalesAmount = body1.qtyzfwDlsdwllywCbxse;
            obj1.AgencyLogisticsTaxRate = body1.qtyzfwDlsdwllywSysl;
            obj1.AgencyLogisticsDeductionAmount = body1.qtyzfwDlsdwllywCbse;
            obj1.AgencyLogisticsRemark = body1.qtyzfwDlsdwllywBz;
            // This is a single total rather than a per-line set.
            obj1.AgencyCollectionSubtotal = body1.dbsdwllywcjjrqdsrje;

            //主管税务机关代码
            obj1.TaxAuthorityCode = "";

            T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx[] body2 = root1.body.qdjxseqk;
            List<Tax.VatReturnData.SalesDeductionItem> objList = new List<Tax.VatReturnData.SalesDeductionItem>();
            // Deduction rows are copied in file order.
            for (int i = 0; i < body2.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx item = body2[i];
                Tax.VatReturnData.SalesDeductionItem _1 = new Tax.VatReturnData.SalesDeductionItem();
                // The row number is taken from the file. long.Parse throws on an empty, null or
                // non-numeric ewbhxh, which aborts the whole import.
                _1.InvoiceSeqNo = long.Parse(item.ewbhxh);
                _1.TaxItemCode = item.pzzlDm1;
                _1.Amount = item.je;
                _1.CreditAmount = item.jxse;
                _1.CertifiedMonth = item.rzhjhyf;
                _1.Remark = item.bz;
                objList.Add(_1);
            }
            // Replaces the grid array.
            obj.DeductionGrid.zzsybnsrsb_qdjxseqkGridlb = objList.ToArray();
         

        }
    }
}
