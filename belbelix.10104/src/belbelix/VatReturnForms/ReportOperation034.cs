/*
 * Parses a GBK-encoded XML import into a PrepaymentVatDetail on
 * root.zzsSbb.zzssyyybnsr_ygzsffxcsmxb, replacing any earlier one, and copies the four header
 * values. The grid rows are numbered by position rather than from the source. Each row's item text
 * is cut at its first comma.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    #region

    using belbelix._10104._033;

    #endregion
    public partial class ReportOperation
    {
        public void GetXmlFileInfo034(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            
            ImportYgzsffxcsRoot taxml = (ImportYgzsffxcsRoot)XmlHelper.ReadXMLString(new ImportYgzsffxcsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            Tax.VatReturnData.PrepaymentVatDetail obj = root.zzsSbb.zzssyyybnsr_ygzsffxcsmxb = new Tax.VatReturnData.PrepaymentVatDetail();
            // The writes below dereference sbbhead and ygzsffxcsmxbGrid, so these must be non-null
            // after this call.
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrYgzsffxcsmxb record = taxml.sbbZzsybnsrYgzsffxcsmxb;
            T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx[] rows = record.body;
            List<Tax.VatReturnData.ygzsffxcsmxbGridlbVO> gridRows = new List<Tax.VatReturnData.ygzsffxcsmxbGridlbVO>();
            // Every source row is copied. With n source rows, n grid rows result.
            for (int i = 0; i < rows.Length; i++)
            {
                Tax.VatReturnData.ygzsffxcsmxbGridlbVO row = new Tax.VatReturnData.ygzsffxcsmxbGridlbVO();
                T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx item = rows[i];
                // Both the row number and the row name are the 1-based source position. Source row 3
                // becomes number 3 with name "3".
                row.ewbhxh = long.Parse((i + 1).ToString());
                row.hmc = (i + 1).ToString();
                // Only the text before the first comma is kept: "A,B" gives "A", and text with no
                // comma is kept whole. A null hmc throws.
                string[] head = item.hmc.Split(new char[] { ',' });
                row.ysxmdmjmc = head[0];
                // Rates and amounts are copied without conversion.
                row.zzsslhzsl = item.zzssl;
                row.yyssl = item.yyssl;
                row.zzsbhsxse = item.zzsbhsxse;
                // Some target and source names differ, and the pairing is as written: zzsxxynse
                // takes zzsxxse, and yysysyye takes yysynyee.
                row.zzsxxynse = item.zzsxxse;
                row.zzsjshj = item.zzsjshj;
                row.zzsbqsjkcje = item.zzsbqsjkcje;
                row.zzskchhsxse = item.zzskchhsxse;
                row.zzskchxxynse = item.zzskchxxse;
                row.zzsynse = item.zzsynse;
                row.yysqcye = item.yysqcye;
                row.yysbqfse = item.yysbqfse;
                row.yysbqykcje = item.yysbqykcje;
                row.yysbqsjkcje = item.yysbqsjkcje;
                row.yysqmye = item.yysqmye;
                row.yysysyye = item.yysynyee;
                row.yysynse = item.yysynse;
                gridRows.Add(row);
            }
            // The grid array is replaced by the rows in source order.
            obj.ygzsffxcsmxbGrid.ygzsffxcsmxbGridlbVO = gridRows.ToArray();
           
           
        }
    }
}
