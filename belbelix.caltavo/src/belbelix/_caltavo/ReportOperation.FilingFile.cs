/*
 * Merges separately uploaded sections of a corporate income tax annual return into one return
 * document and writes that document out as an XML file. The one method walks the input list in
 * order. For each item it matches FileName against a set of fixed codes, decodes the Base64
 * payload into bytes and reads those bytes as GBK text. It then parses the text into that
 * section's own typed object and hands the object, with the shared return object, to a mapping
 * method called on this instance. Once every item is mapped, the combined return is written as
 * UTF-8 into the temporary folder, and a result is returned carrying that file's path and a
 * package name built from the period and the taxpayer value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using milera.common;
using CorporateTax.Form10423.Declaration;

namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// An empty list returns null; otherwise the result describes the written file. A null list
        /// throws NullReferenceException at the Count check, before any try block is entered. Items
        /// are handled strictly in list order, and that order, not the order of the if blocks
        /// below, decides which mapper writes into the return first.
        /// </summary>
        public override ReportJZSB GetXmlFileInfoByData(IList<belbelix.Model.SBXML> xmlList)
        {
            // One return object is created per call and shared by every mapper. Each mapper
            // receives it by ref, so a mapper may also replace the instance, and whatever instance
            // outDoc holds after the loop is the one written to disk.
            CorporateIncomeTaxReturn outDoc = new CorporateIncomeTaxReturn();       
            // An empty list skips both the merge and the file write and falls through to the null
            // return at the end.
            if (xmlList.Count > 0)
            {               
                // Items are decoded one at a time. An item whose FileName matches no code below
                // passes through without error or output. A code that appears twice is decoded and
                // mapped twice, and what the second pass leaves in the return depends on that
                // mapper.
                for (var i = 0; i < xmlList.Count; i++)
                {
                    // The try sits inside the loop. A section that fails to decode or parse is
                    // printed to the console and rethrown, so no combined return is written.
                    try
                    {
                        // The blocks below are separate ifs, not else-ifs, but the codes are
                        // distinct, so at most one block runs for each item. string.Equals
                        // compares ordinally and is case-sensitive, so a name differing only in
                        // case or with extra spaces matches nothing. A null FileName throws at the
                        // first comparison and goes to the catch below.
                        belbelix.Model.SBXML sbjv = xmlList[i];
                       
                        //240表
                        if (sbjv.FileName.Equals("caltavo_042"))
                        {
                            // The same decode and parse steps as the other blocks, so a malformed
                            // payload under this code ends the whole call just as one in any other
                            // section would.
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _042.TbbdDeclaration tFz = new _042.TbbdDeclaration();
                            tFz = (_042.TbbdDeclaration)XmlHelper.ReadXMLString(tFz, Encoding.GetEncoding("GBK").GetString(byterFz));
                        }

                        //A000000 基础信息表(A000000)
                        if (sbjv.FileName.Equals("caltavo_002"))
                        {
                            // Convert.FromBase64String throws FormatException when SBXMLData is
                            // not valid Base64 and ArgumentNullException when it is null, and
                            // either one ends the call through the catch below. On .NET Core and
                            // later, GetEncoding("GBK") resolves only after
                            // CodePagesEncodingProvider has been registered, and otherwise it
                            // throws.
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // ReadXMLString takes an instance to fix the target type, and its
                            // result is cast back to that type. If the XML does not fit this type,
                            // the cast or the parse throws, and the whole merge fails.
                            _002.T_taxML t = new _002.T_taxML();
                            t = (_002.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            // The parsed section fills the shared return in place. Because the
                            // mapper gets outDoc by ref, the return must not be copied to another
                            // variable across these calls, or a replaced instance would be missed.
                            Jzsb_A100000(t, ref outDoc);
                        }

                        //A101010 一般企业收入明细表
                        if (sbjv.FileName.Equals("caltavo_003"))
                        {
                            // Each block declares its own bytes and typed object in its own scope,
                            // which is why byterFz and t can be reused. A new section needs a
                            // block of this same shape with its own code, parse type and mapper.
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _003.T_taxML t = new _003.T_taxML();
                            t = (_003.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A101010(t, ref outDoc);
                        }

                        //A101020 金融企业收入明细表
                        if (sbjv.FileName.Equals("caltavo_004"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _004.T_taxML t = new _004.T_taxML();
                            t = (_004.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            // A mapper runs only when its code is present in the list, so the
                            // sections it fills stay as the constructor of the return left them if
                            // no item carries this code.
                            Jzsb_A101020(t, ref outDoc);
                        }

                        //A102010 一般企业成本支出明细表
                        if (sbjv.FileName.Equals("caltavo_005"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _005.T_taxML t = new _005.T_taxML();
                            t = (_005.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A102010(t, ref outDoc);
                        }

                        //A102020 金融企业支出明细表
                        if (sbjv.FileName.Equals("caltavo_006"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _006.T_taxML t = new _006.T_taxML();
                            t = (_006.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A102020(t, ref outDoc);
                        }

                        //A103000
                        if (sbjv.FileName.Equals("caltavo_007"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _007.T_taxML t = new _007.T_taxML();
                            t = (_007.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A103000(t, ref outDoc);
                        }

                        //A104000
                        if (sbjv.FileName.Equals("caltavo_008"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _008.T_taxML t = new _008.T_taxML();
                            t = (_008.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A104000(t, ref outDoc);
                        }

                        //A105000 纳税调整项目明细表
                        if (sbjv.FileName.Equals("caltavo_009"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _009.T_taxML t = new _009.T_taxML();
                            t = (_009.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            // The parse type must match the XML root that the payload carries. A
                            // payload filed under the wrong code fails here, not later when the
                            // output is written.
                            Jzsb_A105000(t, ref outDoc);
                        }

                        //A105010 视同销售和房地产企业销售未完工开发产品特定业务计算的纳税调整额明细表
                        if (sbjv.FileName.Equals("caltavo_010"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _010.T_taxML t = new _010.T_taxML();
                            t = (_010.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105010(t, ref outDoc);
                        }

                        //A105020 未按权责发生制确认收入纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_011"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _011.T_taxML t = new _011.T_taxML();
                            t = (_011.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105020(t, ref outDoc);
                        }

                        //A105030 投资收益纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_012"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _012.T_taxML t = new _012.T_taxML();
                            t = (_012.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105030(t, ref outDoc);
                        }

                        //A105040 专项用途财政性资金纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_013"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _013.T_taxML t = new _013.T_taxML();
                            t = (_013.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105040(t, ref outDoc);
                        }

                        //A105050
                        if (sbjv.FileName.Equals("caltavo_014"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _014.T_taxML t = new _014.T_taxML();
                            t = (_014.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105050(t, ref outDoc);
                        }

                        //A105060 广告费和业务宣传费跨年度纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_015"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // This section parses into a differently named root type than the
                            // T_taxML used by most blocks. The instance, the cast and the mapper's
                            // parameter must all name this same type.
                            _015.TaxDocument015 t = new _015.TaxDocument015();
                            t = (_015.TaxDocument015)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            MapAdvertisingToJzsb(t, ref outDoc);
                        }

                        //A105070 捐赠支出纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_016"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _016.TaxDocument016 t = new _016.TaxDocument016();
                            t = (_016.TaxDocument016)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            MapDonationToJzsb(t, ref outDoc);
                        }

                        //A105080 资产折旧、摊销情况及纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_017"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _017.T_taxML t = new _017.T_taxML();
                            t = (_017.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105080(t, ref outDoc);
                        }

                        //A105081 固定资产加速折旧（扣除）优惠明细表
                        if (sbjv.FileName.Equals("caltavo_018"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _018.T_taxML t = new _018.T_taxML();
                            t = (_018.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105081(t, ref outDoc);
                        }

                        //A105090 资产损失（专项申报）税前扣除及纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_019"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _019.T_taxML t = new _019.T_taxML();
                            t = (_019.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105090(t, ref outDoc);
                        }

                        //A105091 资产损失（专项申报）税前扣除及纳税调整明细附表
                        if (sbjv.FileName.Equals("caltavo_020"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // Again a distinct root type. Copying a neighbouring block without
                            // changing all three type names compiles only if the mapper accepts
                            // that type, so check the mapper signature when editing.
                            _020.TaxMLDocument t = new _020.TaxMLDocument();
                            t = (_020.TaxMLDocument)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            FillJzsbA105091(t, ref outDoc);
                        }

                        //A105100 企业重组纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_021"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // _021.TaxDocument and _022.TaxDocument share a type name, and only
                            // the namespace prefix tells the two parses apart. The instance and
                            // the cast must therefore name the same namespace.
                            _021.TaxDocument t = new _021.TaxDocument();
                            t = (_021.TaxDocument)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            FillAssetAdjustmentDetail(t, ref outDoc);
                        }

                        //A105110 政策性搬迁纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_022"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _022.TaxDocument t = new _022.TaxDocument();
                            t = (_022.TaxDocument)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            MapSettlementFields(t, ref outDoc);
                        }

                        //A105120 特殊行业准备金纳税调整明细表
                        if (sbjv.FileName.Equals("caltavo_023"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _023.T_taxML t = new _023.T_taxML();
                            t = (_023.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A105120(t, ref outDoc);
                        }
                        //A107014
                        if (sbjv.FileName.Equals("caltavo_029"))
                        {
                            // The blocks for codes 029 to 035 appear before those for 024 to 028.
                            // Since only one block matches an item, this textual order has no
                            // effect on the result; list order is what counts.
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _029.T_taxML t = new _029.T_taxML();
                            t = (_029.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107014(t, ref outDoc);
                        }
                        //A107020
                        if (sbjv.FileName.Equals("caltavo_030"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _030.T_taxML t = new _030.T_taxML();
                            t = (_030.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107020(t, ref outDoc);
                        }
                        //A107030
                        if (sbjv.FileName.Equals("caltavo_031"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _031.T_taxML t = new _031.T_taxML();
                            t = (_031.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107030(t, ref outDoc);
                        }
                        //A107040 减免、抵免所得税额明细表
                        if (sbjv.FileName.Equals("caltavo_032"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _032.T_taxML t = new _032.T_taxML();
                            t = (_032.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107040(t, ref outDoc);
                        }
                        //A107041
                        if (sbjv.FileName.Equals("caltavo_033"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _033.T_taxML t = new _033.T_taxML();
                            t = (_033.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107041(t, ref outDoc);
                        }
                        //A107042
                        if (sbjv.FileName.Equals("caltavo_034"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _034.T_taxML t = new _034.T_taxML();
                            t = (_034.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107042(t, ref outDoc);
                        }
                        //A107050 税额抵免优惠明细表
                        if (sbjv.FileName.Equals("caltavo_035"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _035.T_taxML t = new _035.T_taxML();
                            t = (_035.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107050(t, ref outDoc);
                        }
                        //A106000 企业所得税弥补亏损明细表
                        if (sbjv.FileName.Equals("caltavo_024"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _024.TaxXmlDocument t = new _024.TaxXmlDocument();
                            t = (_024.TaxXmlDocument)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            // Like the other mappers, this one is given only its own section and
                            // the shared return. Anything it reads from the return was written by
                            // items earlier in the list.
                            Jzsb_A106000(t, ref outDoc);
                        }
                        //A107010 免税、减计收入及加计扣除优惠明细表
                        if (sbjv.FileName.Equals("caltavo_025"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _025.T_taxML t = new _025.T_taxML();
                            t = (_025.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107010(t, ref outDoc);
                        }
                        //A107011 符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表
                        if (sbjv.FileName.Equals("caltavo_026"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _026.T_taxML t = new _026.T_taxML();
                            t = (_026.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            FillJzsb107011(t, ref outDoc);
                        }
                        //A107012
                        if (sbjv.FileName.Equals("caltavo_027"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _027.T_taxML t = new _027.T_taxML();
                            t = (_027.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            FillJzsb107012(t, ref outDoc);
                        }
                        //A107013
                        if (sbjv.FileName.Equals("caltavo_028"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _028.T_taxML t = new _028.T_taxML();
                            t = (_028.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A107013(t, ref outDoc);
                        }
                        //A108000-境外所得税抵免计算明细表
                        if (sbjv.FileName.Equals("caltavo_036"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _036.T_taxML t = new _036.T_taxML();
                            t = (_036.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A108000(t, ref outDoc);
                        }
                        //A108010-境外所得纳税调整后所得明细表
                        if (sbjv.FileName.Equals("caltavo_037"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _037.T_taxML t = new _037.T_taxML();
                            t = (_037.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            // Each of the blocks from here on decodes and maps its own code in the
                            // same way. A failure in any of them discards everything merged so
                            // far, because the return is never written.
                            Jzsb_A108010(t, ref outDoc);
                        }
                        //A108020-境外分支机构弥补亏损明细表
                        if (sbjv.FileName.Equals("caltavo_038"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _038.T_taxML t = new _038.T_taxML();
                            t = (_038.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A108020(t, ref outDoc);
                        }
                        //A108030-跨年度结转抵免境外所得税明细表
                        if (sbjv.FileName.Equals("caltavo_039"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _039.T_taxML t = new _039.T_taxML();
                            t = (_039.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A108030(t, ref outDoc);
                        }
                        //A109000-跨地区经营汇总纳税企业年度分摊企业所得税明细表
                        if (sbjv.FileName.Equals("caltavo_040"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _040.T_taxML t = new _040.T_taxML();
                            t = (_040.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A109000(t, ref outDoc);
                        }
                        //A109010-企业所得税汇总纳税分支企业就地预缴比例表
                        if (sbjv.FileName.Equals("caltavo_041"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _041.T_taxML t = new _041.T_taxML();
                            t = (_041.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A109010(t, ref outDoc);
                        }
                        //A000043
                        if (sbjv.FileName.Equals("caltavo_043"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _043.T_taxML t = new _043.T_taxML();
                            t = (_043.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A000043(t, ref outDoc);
                        }
                        //A000044
                        if (sbjv.FileName.Equals("caltavo_044"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // global:: makes the name resolve from the root namespace, so it
                            // cannot be captured by a nested or same-named namespace visible from
                            // belbelix._caltavo.
                            global::Tax.Declarations.Cit.Forms.T_taxML t = new global::Tax.Declarations.Cit.Forms.T_taxML();
                            t = (global::Tax.Declarations.Cit.Forms.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A000044(t, ref outDoc);
                        }
                        //A000045
                        if (sbjv.FileName.Equals("caltavo_045"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            // The same root-namespace lookup as above, here for a root type whose
                            // name differs from the other sections.
                            global::Tax.Declarations.Cit.Root.TaxDeclarationRoot t = new global::Tax.Declarations.Cit.Root.TaxDeclarationRoot();
                            t = (global::Tax.Declarations.Cit.Root.TaxDeclarationRoot)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                            Jzsb_A000045(t, ref outDoc);
                        }
                        //A000046
                        if (sbjv.FileName.Equals("caltavo_046"))
                        {
                            byte[] byterFz = Convert.FromBase64String(xmlList[i].SBXMLData);
                            _046.T_taxML t = new _046.T_taxML();
                            t = (_046.T_taxML)XmlHelper.ReadXMLString(t, Encoding.GetEncoding("GBK").GetString(byterFz));
                             // This is the last code checked. After this block the loop moves to
                             // the next item, whatever FileName it carries.
                             Jzsb_A000046(t, ref outDoc);
                        }
                    }
                    catch (Exception ee)
                    {
                        // Only the stack trace is printed. The exception message and the form code
                        // that failed are not recorded, and the exception is rethrown to the caller.
                        Console.WriteLine(ee.StackTrace);
                        // throw; rethrows the same exception object with its original stack trace.
                        // The loop stops, no output file is written, and the logging catch further
                        // down is not reached, so section failures appear only on the console.
                        throw;
                    }
                }

                //生成打印所需的xml
                try
                {
                    // Reached only after every item has been parsed and mapped without an
                    // exception.
                    ReportJZSB resulte = new ReportJZSB();
                    // DateTime.Parse reads SSQ_Q and SSQ_Z with the current culture, and a value
                    // it cannot read throws FormatException into the catch below. Both dates are
                    // reduced to eight-digit yyyyMMdd stamps, so with start stamp S, end stamp E
                    // and identifier N the name is S_E_N followed by the fixed suffix. Only the
                    // name is set here; no archive is built in this method.
                    resulte.ZipName = string.Format("{0}_{1}_{2}_企业所得税年度纳税申报(2014).zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    // Uses the same period stamps and identifier as the package name, so the two
                    // names stay paired. The prefix and the V1.0 suffix are fixed text.
                    string filename = string.Format("taxML_QYSDSNDNSSB2014_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    // The folder and file are joined with a literal backslash rather than
                    // Path.Combine, so the path takes the Windows form.
                    string path = string.Format("{0}\\{1}", GlobalValue.TempPath, filename);
                    // The output is written as UTF-8 even though the inputs were read as GBK. This
                    // works because each section was decoded into .NET strings before it was
                    // mapped.
                    XmlHelper.CreateXMLFile(outDoc, path, "UTF-8");
                    // The path is recorded only after CreateXMLFile returns without throwing, so
                    // the result is built only when the write call completed.
                    resulte.XMLPath = path;
                    return resulte;
                }
                catch (Exception e)
                {
                    // A failure to build or write the output file is
                    // logged and then rethrown, so the caller sees it and gets no result.
                    LogHelper.WriteLog(e, this.SBZL, "4_003");
                    // throw; keeps the original stack trace. The log call adds this.SBZL and the
                    // fixed step tag before the exception leaves the method.
                    throw;
                }
            }
            // Reached only for an empty list. Callers must treat null as nothing to merge, which
            // is distinct from the exceptions thrown for bad input or a failed write.
            return null;
            
        }
    }
}
