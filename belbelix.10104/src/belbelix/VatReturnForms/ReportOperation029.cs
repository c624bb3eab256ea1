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
        /// <summary>
        /// Reads a railway branch data file into a new declaration on root.
        /// </summary>
        public void GetXmlFileInfo029(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {  
	 
             // The file is decoded as GBK, the same as the other forms.
             ImportTlysZzsRoot taxml = (ImportTlysZzsRoot)XmlHelper.ReadXMLString((object)new ImportTlysZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // The chained assignment links obj to root before it is populated.
            Tax.VatReturnData.VatReturnDocument obj = root.zzsSbb.zzsybnsrsb_tlysqyfzjgzzshznsxxcdd = new Tax.VatReturnData.VatReturnDocument();
            this.InitObject(obj);

            obj.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrmc;
            obj.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh;
            obj.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ;
            obj.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd root1 = taxml.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd;
            // Here the prepaid section is one object, not an array, so it becomes exactly one grid
            // row.
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyYjnzzsqk body1 = root1.body.yjnzzsqk;
            Tax.VatReturnData.PrepaidTaxItem t = new Tax.VatReturnData.PrepaidTaxItem();
            t.LogisticsSupportDeductibleBase = body1.wlfzfwTljsjj;
            t.LogisticsSupportDeductionAmount = body1.wlfzfwCbse;
            t.LogisticsSupportRate = body1.wlfzfwSl;
            t.LogisticsSupportCostSalesAmount = body1.wlfzfwCbxse;
            t.LogisticsSupportPayableTax = body1.wlfzfwYjse;
            t.LogisticsSupportTaxableBase = body1.wlfzfwYzl;
            t.LogisticsSupportSalesAmount = body1.wlfzfwXse;
            t.TransportDeductibleBase = body1.jtysfwTljsjj;
            t.TransportDeductionAmount = body1.jtysfwCbse;
            t.TransportRate = body1.jtysfwSl;
            t.TransportCostSalesAmount = body1.jtysfwCbxse;
            t.TransportPayableTax = body1.jtysfwYjse;
            t.TransportTaxableBase = body1.jtysfwYzl;
            t.TransportSalesAmount = body1.jtysfwXse;
            // A single-element array keeps the grid shape used by the other forms.
            obj.PrepaidTaxGridSection.PrepaidTaxItems = new Tax.VatReturnData.PrepaidTaxItem[] { t };
            T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] body2 = root1.body.qdjxseqk;
            List<Tax.VatReturnData.DeductionItem> objList = new List<Tax.VatReturnData.DeductionItem>();
            // Input deduction rows are copied in file order. Unlike the telecom form, no sequence
            // number is assigned.
            for (int i = 0; i < body2.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx item = body2[i];
                Tax.VatReturnData.DeductionItem _1 = new Tax.VatReturnData.DeductionItem();
                _1.InvoiceCodeNumber = item.fpdmjhmhjkshm;
                _1.Amount = item.je;
                _1.CertifiedMonth = item.rzhjhyf;
                _1.CreditAmount = item.jxse;
                _1.Remark = item.bz;
                objList.Add(_1);
            }
            // Replaces any existing deduction grid.
            obj.DeductionGridSection.qdjxseqkGridlb = objList.ToArray();
         

        }
    }
}
