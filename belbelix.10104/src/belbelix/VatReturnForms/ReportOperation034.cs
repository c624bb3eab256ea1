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
        /// <summary>
        /// Reads the tax burden analysis data file into a new detail table on root.
        /// </summary>
        public void GetXmlFileInfo034(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            
            // The file is decoded as GBK before parsing.
            ImportYgzsffxcsRoot taxml = (ImportYgzsffxcsRoot)XmlHelper.ReadXMLString((object)new ImportYgzsffxcsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // obj and the root slot are the same instance.
            Tax.VatReturnData.PrepaymentVatDetail obj = root.zzsSbb.zzssyyybnsr_ygzsffxcsmxb = new Tax.VatReturnData.PrepaymentVatDetail();
            this.InitObject(obj);

            obj.sbbhead.nsrmc = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.nsrmc;
            obj.sbbhead.nsrsbh = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.nsrsbh;
            obj.sbbhead.skssqq = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.sssq.rqQ;
            obj.sbbhead.skssqz = taxml.sbbZzsybnsrYgzsffxcsmxb.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrYgzsffxcsmxb root1 = taxml.sbbZzsybnsrYgzsffxcsmxb;
            T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx[] body1 = root1.body;
            List<Tax.VatReturnData.ygzsffxcsmxbGridlbVO> s = new List<Tax.VatReturnData.ygzsffxcsmxbGridlbVO>();
            // Every source row is copied. With n source rows, n grid rows result.
            for (int i = 0; i < body1.Length; i++)
            {
                Tax.VatReturnData.ygzsffxcsmxbGridlbVO _1 = new Tax.VatReturnData.ygzsffxcsmxbGridlbVO();
                T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx item = body1[i];
                // Both the row number and the row name are the 1-based source position. Source row 3
                // becomes number 3 with name "3".
                _1.ewbhxh = long.Parse((i + 1).ToString());
                _1.hmc = (i + 1).ToString();
                // Only the text before the first comma is kept. If there is no comma, the whole
                // hmc is kept. A null hmc throws here.
                string[] head = item.hmc.Split(new char[] { ',' });
                _1.ysxmdmjmc = head[0];
                _1.zzsslhzsl = item.zzssl;
                _1.yyssl = item.yyssl;
                _1.zzsbhsxse = item.zzsbhsxse;
                _1.zzsxxynse = item.zzsxxse;
                _1.zzsjshj = item.zzsjshj;
                _1.zzsbqsjkcje = item.zzsbqsjkcje;
                _1.zzskchhsxse = item.zzskchhsxse;
                _1.zzskchxxynse = item.zzskchxxse;
                _1.zzsynse = item.zzsynse;
                _1.yysqcye = item.yysqcye;
                _1.yysbqfse = item.yysbqfse;
                _1.yysbqykcje = item.yysbqykcje;
                _1.yysbqsjkcje = item.yysbqsjkcje;
                _1.yysqmye = item.yysqmye;
                _1.yysysyye = item.yysynyee;
                _1.yysynse = item.yysynse;
                s.Add(_1);
            }
            obj.ygzsffxcsmxbGrid.ygzsffxcsmxbGridlbVO = s.ToArray();
           
           
        }
    }
}
