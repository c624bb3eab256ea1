/*
 * Turns a list of sheet records into one serialized annual return plus a checksum manifest.
 * GetXmlFileInfoByData starts a fresh request and, for reportMode "0", "1" or "2", prunes two of
 * three alternative Fb01/Fb02 section pairs. It then walks the records: each recognised FileName
 * selects a sheet type, and the record's Base64 payload is decoded, read as GBK text, deserialized
 * and handed to a mapper that writes into the shared request. After the loop the request is
 * written to a temporary XML file and one attribute is patched. A CRC32 of the final file goes
 * into a separate CRC XML, and both paths come back in a ReportJZSB.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using belbelix.Model;
using milera.common;
using milera;
using System.Text;
using XmlRecord = belbelix.Model.SBXML;

namespace belbelix._10421
{
    public partial class ReportOperation:milera.common.ReportOperationBase
    {
        /// <summary>
        /// Returns null and writes nothing when xmlList is empty, and a null xmlList throws
        /// NullReferenceException at Count. Otherwise both files are written even if no FileName
        /// matched. In that case the XML holds only the request's initial contents after pruning.
        /// </summary>
        public override ReportJZSB GetXmlFileInfoByData(IList<XmlRecord> xmlList)
        {
            belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest NdAReuest = new belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest();
            // Each listed mode keeps one pair and sets the other two to null: "0" keeps
            // Fb011/Fb021, "1" keeps Fb012/Fb022 and "2" keeps Fb013/Fb023. Any other value, null
            // included, matches no case and leaves all three pairs in place.
            switch(reportMode)
            {
                // MapAppendixSheet1 writes only into Fb011. A 10421_002 record therefore needs
                // Fb011 to still exist, which holds under mode "0" or an unmatched mode. Under "1"
                // or "2", Fb011 is null by the time the mapper runs.
                case "0":
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023 = null;
                    break;
                case "1":
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023 = null;
                    break;
                case "2":
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012 = null;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022 = null;
                    break;
            }
            if (xmlList.Count > 0)
            {
                // Records are handled in list order. Equals is an exact, case-sensitive ordinal
                // match, so a name with different case or trailing spaces selects no branch and
                // that record is skipped silently. A null FileName throws NullReferenceException.
                // If two records share a name, the later one's values overwrite the earlier one's
                // wherever both set a field.
                for (int i = 0; i < xmlList.Count;i++ )
                {                    
                    XmlRecord sbxml = xmlList[i];
                    // The 17 branches differ only in the sheet type and the mapper. Their names
                    // are distinct, so at most one branch runs per record even though each is a
                    // separate if.
                    if(sbxml.FileName.Equals("10421_001"))
                    {
                        // Decoding and mapping run outside the try below. A FormatException from
                        // bad Base64, a failed GBK lookup, or a deserialization or mapping error
                        // therefore propagates without the LogHelper call in the catch.
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._001.MainSheetXml data = new belbelix._10421._001.MainSheetXml();                        
                        // ReadXMLString receives text already decoded as GBK, so the payload bytes
                        // must be GBK. Bytes in another encoding do not fail here; their non-ASCII
                        // characters come through as replacement characters. The returned object
                        // is cast back to the sheet type, and a result of another type throws
                        // InvalidCastException.
                        data = (belbelix._10421._001.MainSheetXml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        MapMainSheet(data, ref NdAReuest);                        
                    }
                    if (sbxml.FileName.Equals("10421_002"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._002.AppendixSheet1Xml data = new belbelix._10421._002.AppendixSheet1Xml();
                        data = (belbelix._10421._002.AppendixSheet1Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        MapAppendixSheet1(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_003"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._003.AppendixSheet2Xml data = new belbelix._10421._003.AppendixSheet2Xml();
                        data = (belbelix._10421._003.AppendixSheet2Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        Jzsb_FB2(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_004"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._004.AppendixSheet3Xml data = new belbelix._10421._004.AppendixSheet3Xml();
                        data = (belbelix._10421._004.AppendixSheet3Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        Jzsb_FB3(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_005"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._005.AppendixSheet4Xml data = new belbelix._10421._005.AppendixSheet4Xml();
                        data = (belbelix._10421._005.AppendixSheet4Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        Jzsb_FB4(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_006"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._006.AppendixSheet5Xml data = new belbelix._10421._006.AppendixSheet5Xml();
                        data = (belbelix._10421._006.AppendixSheet5Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        Jzsb_FB5(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_007"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._007.AppendixSheet6Xml data = new belbelix._10421._007.AppendixSheet6Xml();
                        data = (belbelix._10421._007.AppendixSheet6Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        Jzsb_FB6(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_008"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._008.AppendixSheet7Xml data = new belbelix._10421._008.AppendixSheet7Xml();
                        data = (belbelix._10421._008.AppendixSheet7Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyFb7ToRequest(data, ref NdAReuest);
                    }
                    // Records 10421_009 through 10421_011 go to the three mappers that fill Fb04,
                    // Fb05 and Fb06.
                    if (sbxml.FileName.Equals("10421_009"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._009.AppendixSheet8Xml data = new belbelix._10421._009.AppendixSheet8Xml();
                        data = (belbelix._10421._009.AppendixSheet8Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyLossCarryforward(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_010"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._010.AppendixSheet9Xml data = new belbelix._10421._010.AppendixSheet9Xml();
                        data = (belbelix._10421._010.AppendixSheet9Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyTaxIncentives(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_011"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._011.AppendixSheet10Xml data = new belbelix._10421._011.AppendixSheet10Xml();
                        data = (belbelix._10421._011.AppendixSheet10Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyForeignTaxDetails(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_012"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._012.AppendixSheet11Xml data = new belbelix._10421._012.AppendixSheet11Xml();
                        data = (belbelix._10421._012.AppendixSheet11Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        MapSchedule11ToRequest(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_013"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._013.AppendixSheet12Xml data = new belbelix._10421._013.AppendixSheet12Xml();
                        data = (belbelix._10421._013.AppendixSheet12Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        MapSchedule12ToRequest(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_014"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._014.AppendixSheet13Xml data = new belbelix._10421._014.AppendixSheet13Xml();
                        data = (belbelix._10421._014.AppendixSheet13Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyFb13IntoRequest(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_015"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._015.AppendixSheet14Xml data = new belbelix._10421._015.AppendixSheet14Xml();
                        data = (belbelix._10421._015.AppendixSheet14Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyImpairmentProvisions(data, ref NdAReuest);
                    }
                    if(sbxml.FileName.Equals("10421_016"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._016.AppendixSheet15Xml data = new belbelix._10421._016.AppendixSheet15Xml();
                        data = (belbelix._10421._016.AppendixSheet15Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopyInvestmentIncome(data, ref NdAReuest);
                    }
                    if (sbxml.FileName.Equals("10421_017"))
                    {
                        byte[] xmlBytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                        belbelix._10421._017.AppendixSheet16Xml data = new belbelix._10421._017.AppendixSheet16Xml();
                        data = (belbelix._10421._017.AppendixSheet16Xml)XmlHelper.ReadXMLString(data, System.Text.Encoding.GetEncoding("GBK").GetString(xmlBytes));
                        CopySummaryFpb(data, ref NdAReuest);
                    }
                }
                try
                {
                    ReportJZSB jzsb = new ReportJZSB();
                    // The zip name starts with a fixed literal, then takes the period start SSQ_Q
                    // and end SSQ_Z, each parsed by DateTime.Parse under the current culture and
                    // reformatted as yyyyMMdd, and ends with GlobalValue.NSRSBH. An unparsable
                    // period throws FormatException, which the catch logs.
                    jzsb.ZipName = string.Format("QYSDS2013ND_{0}_{1}_{2}.zip",DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"),DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"),GlobalValue.NSRSBH);
                    // The XML and CRC names share one stem and differ only in the _V10 or _CRC
                    // suffix. The CRC entry below records XmlName, the bare file name, not the
                    // full path.
                    string XmlName = string.Format("taxML_QYSDS2008ND_{0}_{1}_{2}_V10.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string CRCName = string.Format("taxML_QYSDS2008ND_{0}_{1}_{2}_CRC.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    // Both paths join GlobalValue.TempPath and the file name with a literal
                    // backslash separator.
                    string XmlPath = string.Format("{0}\\{1}", GlobalValue.TempPath, XmlName);
                    XmlHelper.CreateXMLFile1(NdAReuest, XmlPath);
                    //【解决序列化XML中的xsi:type变成了xsi:Type问题】
                    //-->首先读取刚生成的XML，将其替换成xsi:type
                    StreamReader read = new StreamReader(XmlPath, System.Text.Encoding.GetEncoding("GBK"));
                    string XmlStr = read.ReadToEnd();
                    // The reader must be closed before Save. StreamReader opens the file sharing
                    // read access only, so writing to the same path while it is open fails with
                    // IOException.
                    read.Close();
                    // Only the first attribute named type, the root element's, gets the prefix.
                    // Element names and values that contain "type" are left as they are.
                    XmlStr = new System.Text.RegularExpressions.Regex(" type=\"").Replace(XmlStr, " xsi:type=\"", 1);
                    //-->保存修改后的XML
                    XmlDocument xmldoc = new XmlDocument();
                    // LoadXml reparses the patched text. If the inserted xsi prefix has no
                    // namespace declaration in the document, it throws XmlException, which the
                    // catch logs and rethrows.
                    xmldoc.LoadXml(XmlStr);
                    // Save overwrites XmlPath and takes its encoding from the document's XML
                    // declaration, falling back to UTF-8 when there is none. The final file's
                    // encoding therefore follows that declaration, not the GBK reader above.
                    xmldoc.Save(XmlPath);
                    //【解决序列化XML中的xsi:type变成了xsi:Type问题】--END

                    jzsb.XMLPath = XmlPath;
                    // The checksum is computed only after the patch has been saved, so it matches
                    // the bytes finally on disk. Computing it any earlier would describe the
                    // unpatched file.
                    milera.common.CRC crc = new milera.common.CRC();
                    // The manifest holds exactly one entry, for the XML file, so listing another
                    // file means enlarging this array.
                    crc.FILE = new milera.common.CRCFILE[1];
                    milera.common.CRCFILE cf = new milera.common.CRCFILE();
                    cf.NAME = XmlName;
                    cf.CRCVALUE = ZipUtil.GetCRC32ByPath(XmlPath);
                    string CRCPath = string.Format("{0}\\{1}", GlobalValue.TempPath, CRCName);
                    crc.FILE[0] = cf;
                    CRCPath = string.Format("{0}\\{1}", GlobalValue.TempPath, CRCName);
                    // The manifest is written with the same CreateXMLFile1 helper but is not
                    // reread or patched, so it keeps the serializer's output as is.
                    XmlHelper.CreateXMLFile1(crc, CRCPath);
                    jzsb.CRCPath = CRCPath;
                    // ZipName is only a name, and no zip file is created in this method. The
                    // caller gets the two paths together with that name.
                    return jzsb;
                }
                catch (Exception er)
                {
                    // Logs the failure with SBZL and the literal "4_003", then rethrows with a
                    // bare throw, which keeps the original stack trace for the caller.
                    milera.common.LogHelper.WriteLog(er, this.SBZL, "4_003");
                    throw;
                }
            }
            // Reached only when xmlList is empty.
            return null;
        }
        /// <summary>
        /// Copies the main sheet's head and its body sections zbLrzejs, zbYnssdejs and zbYnsejs
        /// member for member, then fills zbFlzl and zbZfjg. Ten privateHead members are set to
        /// empty strings instead of being copied, so any values the source holds for them are
        /// dropped.
        /// </summary>
        private void MapMainSheet(belbelix._10421._001.MainSheetXml zb ,ref belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest NdAReuest)
        {            
            NdAReuest.sbbQysds2008NdA.head.privateHead.fddbr = zb.sbbQysdsNdAZb.head.privateHead.fddbr;
            // From here through slrq, every privateHead member except jbr is set to "", whatever
            // the source holds. Of the private head, only fddbr and jbr come from the sheet.
            NdAReuest.sbbQysds2008NdA.head.privateHead.fddbrQzrq = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.jbr = zb.sbbQysdsNdAZb.head.privateHead.jbr;
            NdAReuest.sbbQysds2008NdA.head.privateHead.dlsbZjjg = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbr = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbrZyzjhm = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.dlSbrq = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.slSwjgDm = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.slSwjgMc = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.slSwjgSlrDm = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.slSwjgSlrMc = "";
            NdAReuest.sbbQysds2008NdA.head.privateHead.slrq = "";
            // rqQ and rqZ are taken from the sheet here, while the output file names use SSQ_Q and
            // SSQ_Z. Nothing in this method compares the two.
            NdAReuest.sbbQysds2008NdA.head.publicHead.nsrsbh = zb.sbbQysdsNdAZb.head.publicHead.nsrsbh;
            NdAReuest.sbbQysds2008NdA.head.publicHead.nsrmc = zb.sbbQysdsNdAZb.head.publicHead.nsrmc;
            NdAReuest.sbbQysds2008NdA.head.publicHead.sssq.rqQ = zb.sbbQysdsNdAZb.head.publicHead.sssq.rqQ;
            NdAReuest.sbbQysds2008NdA.head.publicHead.sssq.rqZ = zb.sbbQysdsNdAZb.head.publicHead.sssq.rqZ;
            NdAReuest.sbbQysds2008NdA.head.publicHead.tbrq = zb.sbbQysdsNdAZb.head.publicHead.tbrq;
            // Each target member takes the source member of the same name in the same section, up
            // to zbFlzl below.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysrTfby = zb.sbbQysdsNdAZb.body.zbLrzejs.yysrTfby;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYecbTfbe =
            zb.sbbQysdsNdAZb.body.zbLrzejs.jYecbTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysjJfj =
            zb.sbbQysdsNdAZb.body.zbLrzejs.yysjJfj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.xsfyTfbe =
            zb.sbbQysdsNdAZb.body.zbLrzejs.xsfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.glfyTfbe =
            zb.sbbQysdsNdAZb.body.zbLrzejs.glfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.cwfyTfbe =
            zb.sbbQysdsNdAZb.body.zbLrzejs.cwfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.zcjzSs =
            zb.sbbQysdsNdAZb.body.zbLrzejs.zcjzSs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jGyjzBdsy =
            zb.sbbQysdsNdAZb.body.zbLrzejs.jGyjzBdsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.tzSy =
            zb.sbbQysdsNdAZb.body.zbLrzejs.tzSy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yylr =
            zb.sbbQysdsNdAZb.body.zbLrzejs.yylr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywsrTfby =
            zb.sbbQysdsNdAZb.body.zbLrzejs.jYywsrTfby;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywzcTfbe =
            zb.sbbQysdsNdAZb.body.zbLrzejs.jYywzcTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.lrze =
            zb.sbbQysdsNdAZb.body.zbLrzejs.lrze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzZjeTfbs =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jNstzZjeTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzJseTfbs =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jNstzJseTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.qzBzssr =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.qzBzssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.mssr =
             zb.sbbQysdsNdAZb.body.zbYnssdejs.mssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjsr =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jmsXmsd =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jmsXmsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjkc =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jjkc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.dkYnssde =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.dkYnssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jJwYssdMbJnks =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jJwYssdMbJnks;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.nstzhsd =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.nstzhsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jMbYqndksTfbs =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.jMbYqndksTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.ynsSde =
            zb.sbbQysdsNdAZb.body.zbYnssdejs.ynsSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sl =
            zb.sbbQysdsNdAZb.body.zbYnsejs.sl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynsdse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.ynsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJmsdseTfbw =
            zb.sbbQysdsNdAZb.body.zbYnsejs.jJmsdseTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jDmsdseTfbw =
            zb.sbbQysdsNdAZb.body.zbYnsejs.jDmsdseTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.ynse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdYnsdseTfbl =
            zb.sbbQysdsNdAZb.body.zbYnsejs.jJwsdYnsdseTfbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdDmsdseTfbl =
            zb.sbbQysdsNdAZb.body.zbYnsejs.jJwsdDmsdseTfbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sjynSdse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.sjynSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jBnljSjyyjdSdse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.jBnljSjyyjdSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.qzHznsZjgFtYjse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.qzHznsZjgFtYjse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgCztkYjse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgCztkYjse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgSsfzjgFtYjse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgSsfzjgFtYjse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsMztzCyqyJdYjbl =
            zb.sbbQysdsNdAZb.body.zbYnsejs.hbnsMztzCyqyJdYjbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsqyJdyjSdse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.hbnsqyJdyjSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.bnybtSdse =
            zb.sbbQysdsNdAZb.body.zbYnsejs.bnybtSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje =
            zb.sbbQysdsNdAZb.body.zbFlzl.yqndDjsdseBnDje;
            // Here the names differ: the target yqndYjwjBnRksdse takes the source snYjwjBnRksdse,
            // so a search for matching names will not pair them.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse =
            zb.sbbQysdsNdAZb.body.zbFlzl.snYjwjBnRksdse;
            // zbZfjg's four members are read from the source's zjgYnsejs section, with differing
            // capitalisation, such as zjgYftsdse into zjgYftSdse and czjzFpsdse into czjzfpSdse.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbZfjg.zjgYftSdse =
            zb.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbZfjg.czjzfpSdse =
            zb.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbZfjg.fzjgYftSdse =
            zb.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbZfjg.qzZjgDlscjybmYftSdse =
            zb.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdse;
        }
        /// <summary>
        /// Copies the 10421_002 sheet's body into Fb011 member for member, using identical names.
        /// Both fb1.sbbQysdsNdASrmxb.body and Fb011 must be non-null, or this first assignment
        /// throws NullReferenceException before anything is written.
        /// </summary>
        private void MapAppendixSheet1(belbelix._10421._002.AppendixSheet1Xml fb1, ref belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj = fb1.sbbQysdsNdASrmxb.body.xsyySrhj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj =fb1.sbbQysdsNdASrmxb.body.yySrhj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr =fb1.sbbQysdsNdASrmxb.body.zyywSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw = fb1.sbbQysdsNdASrmxb.body.xshw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw =fb1.sbbQysdsNdASrmxb.body.tglw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq =fb1.sbbQysdsNdASrmxb.body.rdzcsyq;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht =fb1.sbbQysdsNdASrmxb.body.jzht;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr = fb1.sbbQysdsNdASrmxb.body.qtywsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr =fb1.sbbQysdsNdASrmxb.body.clxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr =
            fb1.sbbQysdsNdASrmxb.body.dgdxSxfsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr =
            fb1.sbbQysdsNdASrmxb.body.bzwczsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy =
            fb1.sbbQysdsNdASrmxb.body.qtYy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr =
            fb1.sbbQysdsNdASrmxb.body.stxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr =
            fb1.sbbQysdsNdASrmxb.body.fhbxjyStxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr =
            fb1.sbbQysdsNdASrmxb.body.hwcclwStXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr =
            fb1.sbbQysdsNdASrmxb.body.qtStXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr =
            fb1.sbbQysdsNdASrmxb.body.yywsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy =
            fb1.sbbQysdsNdASrmxb.body.gdzcPy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy =
            fb1.sbbQysdsNdASrmxb.body.czGdzcJsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy =
            fb1.sbbQysdsNdASrmxb.body.fhbxzcJysy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy =
            fb1.sbbQysdsNdASrmxb.body.csWxzcsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr =
            fb1.sbbQysdsNdASrmxb.body.fkJsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy =
            fb1.sbbQysdsNdASrmxb.body.zwczsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr =
            fb1.sbbQysdsNdASrmxb.body.zfbzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr =
            fb1.sbbQysdsNdASrmxb.body.jzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw =
            fb1.sbbQysdsNdASrmxb.body.qtYyw;
        }
    }
}
