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
        /// <summary>
        /// Reads an aviation branch data file into a new report on root.
        /// </summary>
        public void GetXmlFileInfo030(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

            // GBK decoding is required for the Chinese text in the file.
            ImportHqysRoot taxml = (ImportHqysRoot)XmlHelper.ReadXMLString((object)new ImportHqysRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // obj and root.zzsSbb.hqysqyfzjgcdd refer to the same new object.
            Tax.VatReturnData.TaxPrepaymentReport obj = root.zzsSbb.hqysqyfzjgcdd = new Tax.VatReturnData.TaxPrepaymentReport();
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd root1 = taxml.sbbZzsybnsrsbHqysqyfzjgcdd;
            T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx[] body1 = root1.body.yjnzzsqk;
            List<Tax.VatReturnData.PrepaymentItem> s = new List<Tax.VatReturnData.PrepaymentItem>();
            // One prepayment row per source element, in file order. No row number is set here.
            for (int i = 0; i < body1.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx item = body1[i];
                Tax.VatReturnData.PrepaymentItem _1 = new Tax.VatReturnData.PrepaymentItem();
                _1.TaxItemName = item.zsxm;
                _1.SalesAmount = item.xse;
                _1.TaxableVolume = item.yzl;
                _1.PrepaidVat = item.yjse1;
                _1.SupplementVat = item.bjse;
                _1.Remarks = item.bz;
                s.Add(_1);
            }
            // An empty source array gives an empty grid. A null array throws at the Length check.
            obj.Prepayments.yjnzzsqkGridlbVO = s.ToArray();

            T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx[] body2 = root1.body.qdjxseqk;
            List<Tax.VatReturnData.DeductibleSalesItem> objList = new List<Tax.VatReturnData.DeductibleSalesItem>();
            // Deductible rows also carry the branch name, because several branches can appear in
            // one file.
            for (int i = 0; i < body2.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx item = body2[i];
                Tax.VatReturnData.DeductibleSalesItem _1 = new Tax.VatReturnData.DeductibleSalesItem();
                _1.BranchName = item.fzjgmc;
                _1.InvoiceCodeNumber = item.fpdmjhmhjkshm;
                _1.Amount = item.je;
                _1.InputVat = item.jxse;
                _1.CertifiedPeriod = item.rzhjhyf;
                _1.Remarks = item.bz;
                objList.Add(_1);
            }
            // Overwrites the grid as a whole.
            obj.DeductibleSales.qdjxseqkGridlbVO = objList.ToArray();
            
            
        }
    }
}
