/*
 * Parses a GBK-encoded XML import into an InputVatDeductionDetail on
 * root.zzsSbb.zzssyyybnsr_bqdkjxsejgmxb, replacing any earlier one. It then copies the header and
 * one grid row per body entry.
 */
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
        public void GetXmlFileInfo033(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
         
            ImportBqdkjxseRoot taxml = (ImportBqdkjxseRoot)XmlHelper.ReadXMLString(new ImportBqdkjxseRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            Tax.VatReturnData.InputVatDeductionDetail obj = root.zzsSbb.zzssyyybnsr_bqdkjxsejgmxb = new Tax.VatReturnData.InputVatDeductionDetail();
            // The writes below dereference sbbhead and bqdkjxsejgmxbGrid, so these must be
            // non-null after this call.
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrBqdkjxsejgmxb.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrBqdkjxsejgmxb record = taxml.sbbZzsybnsrBqdkjxsejgmxb;
            T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx[] rows = record.body;
            List<Tax.VatReturnData.bqdkjxsejgmxbGridlbVO> gridRows = new List<Tax.VatReturnData.bqdkjxsejgmxbGridlbVO>();
            for (int i = 0; i < rows.Length; i++)
            {
                Tax.VatReturnData.bqdkjxsejgmxbGridlbVO row = new Tax.VatReturnData.bqdkjxsejgmxbGridlbVO();
                T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx item = rows[i];
                // The row number comes from the source text, so "12" gives 12. long.Parse throws
                // on null or non-numeric text.
                row.ewbhxh = long.Parse(item.ewbhxh);
                // Unlike in GetXmlFileInfo032, hmc is copied from the source.
                row.hmc = item.hmc;
                row.je = item.je;
                row.se = item.se;
                gridRows.Add(row);
            }
            // Rows keep source order, and an empty body gives an empty grid.
            obj.bqdkjxsejgmxbGrid.bqdkjxsejgmxbGridlbVO = gridRows.ToArray();
           
          
        }
    }
}
