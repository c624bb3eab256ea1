/*
 * Parses a GBK-encoded XML import into a TaxPrepaymentReport, stores it on
 * root.zzsSbb.hqysqyfzjgcdd and fills it. After InitObject it copies the four header values
 * through sbbhead. It then rebuilds the prepayment grid and the deductible-sales grid from the two
 * source arrays, one row per entry in source order.
 */
using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._029;

    #endregion
    public partial class ReportOperation
    {
        public void GetXmlFileInfo030(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

            ImportHqysRoot taxml = (ImportHqysRoot)XmlHelper.ReadXMLString(new ImportHqysRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // root.zzsSbb must be non-null. Any earlier report there is replaced, and obj and root
            // share the new one.
            Tax.VatReturnData.TaxPrepaymentReport obj = root.zzsSbb.hqysqyfzjgcdd = new Tax.VatReturnData.TaxPrepaymentReport();
            // The writes below dereference obj.sbbhead, Prepayments and DeductibleSales, so these
            // must be non-null after this call.
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd record = taxml.sbbZzsybnsrsbHqysqyfzjgcdd;
            T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx[] prepaidRows = record.body.yjnzzsqk;
            List<Tax.VatReturnData.PrepaymentItem> prepaidItems = new List<Tax.VatReturnData.PrepaymentItem>();
            // An empty yjnzzsqk yields an empty grid, and a null one throws at Length. No sequence
            // number is assigned to these rows.
            for (int i = 0; i < prepaidRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx item = prepaidRows[i];
                Tax.VatReturnData.PrepaymentItem row = new Tax.VatReturnData.PrepaymentItem();
                row.TaxItemName = item.zsxm;
                row.SalesAmount = item.xse;
                row.TaxableVolume = item.yzl;
                row.PrepaidVat = item.yjse1;
                row.SupplementVat = item.bjse;
                row.Remarks = item.bz;
                prepaidItems.Add(row);
            }
            obj.Prepayments.yjnzzsqkGridlbVO = prepaidItems.ToArray();

            T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx[] deductionRows = record.body.qdjxseqk;
            List<Tax.VatReturnData.DeductibleSalesItem> deductionItems = new List<Tax.VatReturnData.DeductibleSalesItem>();
            // Each deduction row keeps its branch name and invoice reference as given; nothing is
            // summed or checked.
            for (int i = 0; i < deductionRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx item = deductionRows[i];
                Tax.VatReturnData.DeductibleSalesItem row = new Tax.VatReturnData.DeductibleSalesItem();
                row.BranchName = item.fzjgmc;
                row.InvoiceCodeNumber = item.fpdmjhmhjkshm;
                row.Amount = item.je;
                row.InputVat = item.jxse;
                row.CertifiedPeriod = item.rzhjhyf;
                row.Remarks = item.bz;
                deductionItems.Add(row);
            }
            // Only these two grids and the header are written here. Other parts of the report keep
            // whatever they held after InitObject.
            obj.DeductibleSales.qdjxseqkGridlbVO = deductionItems.ToArray();
            
            
        }
    }
}
