/*
 * Parses a GBK-encoded XML import into a zzssyyybnsr05_bdcfqdkjsb form on root.zzsSbb, replacing
 * any earlier one. It copies the four header values and builds one grid row per body entry, in
 * source order.
 */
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
        public void GetXmlFileInfo032(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
           
            ImportBdcfQdkjsbRoot taxml = (ImportBdcfQdkjsbRoot)XmlHelper.ReadXMLString(new ImportBdcfQdkjsbRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            Tax.VatReturnData.zzssyyybnsr05_bdcfqdkjsb obj = root.zzsSbb.zzssyyybnsr05_bdcfqdkjsb = new Tax.VatReturnData.zzssyyybnsr05_bdcfqdkjsb();
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrsbFb5.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrsbFb5.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrsbFb5.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrsbFb5.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbFb5 record = taxml.sbbZzsybnsrsbFb5;
            // Here body itself is the row array, so a null body throws at Length.
            T_taxMLSbbZzsybnsrsbFb5Mxxx[] rows = record.body;
            List<Tax.VatReturnData.bdcfqdkjsbGridlbVO> gridRows = new List<Tax.VatReturnData.bdcfqdkjsbGridlbVO>();
            for (int i = 0; i < rows.Length; i++)
            {
                Tax.VatReturnData.bdcfqdkjsbGridlbVO row = new Tax.VatReturnData.bdcfqdkjsbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb5Mxxx item = rows[i];
                // ewbhxh is parsed from the source text, so "3" gives 3. Null or non-numeric text
                // throws and stops the import midway.
                row.ewbhxh = long.Parse(item.ewbhxh);
                // hmc is always set to an empty string; the source row's hmc is not read.
                row.hmc = "";
                row.qcye = item.qcye;
                row.bqfse = item.bqfse;
                row.bqydjse = item.bqydjse;
                row.bqsjdjse = item.bqsjdjse;
                row.bqsjdjse1 = item.bqsjdjse1;
                row.qmye = item.qmye;
                gridRows.Add(row);
            }
            // The grid array is replaced by the rows in source order.
            obj.bdcfqdkjsbGrid.bdcfqdkjsbGridlbVO = gridRows.ToArray();
          
        }
    }
}
