using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._032;

    #endregion
	
    public partial class ReportOperation
    {
        /// <summary>
        /// Reads the input tax breakdown data file into a new detail table on root.
        /// </summary>
        public void GetXmlFileInfo033(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
         
            // The file is decoded as GBK, the same as the other forms.
            ImportBqdkjxseRoot taxml = (ImportBqdkjxseRoot)XmlHelper.ReadXMLString((object)new ImportBqdkjxseRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // The chained assignment links the new table to root.
            Tax.VatReturnData.InputVatDeductionDetail obj = root.zzsSbb.zzssyyybnsr_bqdkjxsejgmxb = new Tax.VatReturnData.InputVatDeductionDetail();
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrBqdkjxsejgmxb root1 = taxml.sbbZzsybnsrBqdkjxsejgmxb;
            T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx[] body1 = root1.body;
            List<Tax.VatReturnData.bqdkjxsejgmxbGridlbVO> s = new List<Tax.VatReturnData.bqdkjxsejgmxbGridlbVO>();
            // Rows are copied in file order.
            for (int i = 0; i < body1.Length; i++)
            {
                Tax.VatReturnData.bqdkjxsejgmxbGridlbVO _1 = new Tax.VatReturnData.bqdkjxsejgmxbGridlbVO();
                T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx item = body1[i];
                // The row number comes from the file. A row that is empty or non-numeric makes
                // long.Parse throw and stops the import.
                _1.ewbhxh = long.Parse(item.ewbhxh);
                _1.hmc = item.hmc;
                _1.je = item.je;
                _1.se = item.se;
                s.Add(_1);
            }
            // Replaces the grid array.
            obj.bqdkjxsejgmxbGrid.bqdkjxsejgmxbGridlbVO = s.ToArray();
           
          
        }
    }
}
