/*
 * Parses a GBK-encoded XML import into a VatReturnDocument and stores it on root.zzsSbb under
 * zzsybnsrsb_tlysqyfzjgzzshznsxxcdd, replacing any earlier one. After InitObject it copies four
 * header values. It then turns the single prepaid block into a one-row grid and copies each
 * deduction row into a new grid array.
 */
using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._028;

    #endregion
    
    public partial class ReportOperation
    {
        public void GetXmlFileInfo029(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {  
	 
             // Decoding is fixed to GBK, and the cast throws if XmlHelper returns another type.
             ImportTlysZzsRoot taxml = (ImportTlysZzsRoot)XmlHelper.ReadXMLString(new ImportTlysZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // root.zzsSbb must be non-null. The chained assignment makes obj and root share the
            // new document.
            Tax.VatReturnData.VatReturnDocument obj = root.zzsSbb.zzsybnsrsb_tlysqyfzjgzzshznsxxcdd = new Tax.VatReturnData.VatReturnDocument();
            this.InitObject(obj);

            obj.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrmc;
            obj.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh;
            obj.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ;
            obj.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd record = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd;
            // Here yjnzzsqk is one object, not an array. A missing element makes prepaid null, and
            // the first field read below throws.
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyYjnzzsqk prepaid = record.body.yjnzzsqk;
            // Each source value goes into a Logistics or Transport field with no arithmetic, so
            // both categories end up in this one item.
            Tax.VatReturnData.PrepaidTaxItem t = new Tax.VatReturnData.PrepaidTaxItem();
            t.LogisticsSupportDeductibleBase = prepaid.wlfzfwTljsjj;
            t.LogisticsSupportDeductionAmount = prepaid.wlfzfwCbse;
            t.LogisticsSupportRate = prepaid.wlfzfwSl;
            t.LogisticsSupportCostSalesAmount = prepaid.wlfzfwCbxse;
            t.LogisticsSupportPayableTax = prepaid.wlfzfwYjse;
            t.LogisticsSupportTaxableBase = prepaid.wlfzfwYzl;
            t.LogisticsSupportSalesAmount = prepaid.wlfzfwXse;
            t.TransportDeductibleBase = prepaid.jtysfwTljsjj;
            t.TransportDeductionAmount = prepaid.jtysfwCbse;
            t.TransportRate = prepaid.jtysfwSl;
            t.TransportCostSalesAmount = prepaid.jtysfwCbxse;
            t.TransportPayableTax = prepaid.jtysfwYjse;
            t.TransportTaxableBase = prepaid.jtysfwYzl;
            t.TransportSalesAmount = prepaid.jtysfwXse;
            // The grid always holds exactly one item, whatever the source contains.
            obj.PrepaidTaxGridSection.PrepaidTaxItems = new Tax.VatReturnData.PrepaidTaxItem[] { t };
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] deductionRows = record.body.qdjxseqk;
            List<Tax.VatReturnData.DeductionItem> deductionItems = new List<Tax.VatReturnData.DeductionItem>();
            // Rows are copied in source order, and no sequence number is set. An empty qdjxseqk
            // gives an empty grid, and a null one throws here.
            for (int i = 0; i < deductionRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx item = deductionRows[i];
                Tax.VatReturnData.DeductionItem row = new Tax.VatReturnData.DeductionItem();
                row.InvoiceCodeNumber = item.fpdmjhmhjkshm;
                row.Amount = item.je;
                row.CertifiedMonth = item.rzhjhyf;
                row.CreditAmount = item.jxse;
                row.Remark = item.bz;
                deductionItems.Add(row);
            }
            obj.DeductionGridSection.qdjxseqkGridlb = deductionItems.ToArray();
         

        }
    }
}
