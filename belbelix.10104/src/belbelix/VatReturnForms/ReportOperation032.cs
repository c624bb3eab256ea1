using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._031;

    #endregion
    public partial class ReportOperation
    {
        /// <summary>
        /// Reads the installment property deduction data file into a new table on root.
        /// </summary>
        public void GetXmlFileInfo032(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
           
            // The file is decoded as GBK before parsing.
            ImportBdcfQdkjsbRoot taxml = (ImportBdcfQdkjsbRoot)XmlHelper.ReadXMLString((object)new ImportBdcfQdkjsbRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // obj and the root slot are the same new instance.
            Tax.VatReturnData.zzssyyybnsr05_bdcfqdkjsb obj = root.zzsSbb.zzssyyybnsr05_bdcfqdkjsb = new Tax.VatReturnData.zzssyyybnsr05_bdcfqdkjsb();
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrsbFb5.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrsbFb5.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrsbFb5.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrsbFb5.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbFb5 root1 = taxml.sbbZzsybnsrsbFb5;
            // Here the body is the row array itself, with no nested sections.
            T_taxMLSbbZzsybnsrsbFb5Mxxx[] body1 = root1.body;
            List<Tax.VatReturnData.bdcfqdkjsbGridlbVO> s = new List<Tax.VatReturnData.bdcfqdkjsbGridlbVO>();
            for (int i = 0; i < body1.Length; i++)
            {
                Tax.VatReturnData.bdcfqdkjsbGridlbVO _1 = new Tax.VatReturnData.bdcfqdkjsbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb5Mxxx item = body1[i];
                // long.Parse throws on an empty or non-numeric row number in the file.
                _1.ewbhxh = long.Parse(item.ewbhxh);
                // Always blank here. The row name is never read from the file.
                _1.hmc = "";
                _1.qcye = item.qcye;
                _1.bqfse = item.bqfse;
                _1.bqydjse = item.bqydjse;
                _1.bqsjdjse = item.bqsjdjse;
                _1.bqsjdjse1 = item.bqsjdjse1;
                _1.qmye = item.qmye;
                s.Add(_1);
            }
            // Replaces the grid array.
            obj.bdcfqdkjsbGrid.bdcfqdkjsbGridlbVO = s.ToArray();
          
        }
    }
}
