/*
 * Builds one annual tax return request from a list of saved form XML items and writes it out as an
 * XML file plus a CRC file. GetXmlFileInfoByData starts a new request, clears some of its
 * attachment sections according to cellValue, then takes each item by FileName. It Base64-decodes
 * the item, reads it as GBK text, deserializes it into the matching sheet type and hands it to a
 * copy method that writes into the shared request by ref. After the loop the request is
 * serialized, given an xsi prefix by text replacement, reloaded and saved. The file's CRC32 is
 * then recorded in a second XML file. The copy methods move values one field at a time from a
 * sheet into the request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using belbelix._10421_HSQJ;
using AnnualTaxReturnRequest = belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest;
using milera.common;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using belbelix.BLL;
using belbelix.Model;
using MainFormDocument = belbelix._10421._001.MainSheetXml;
using Attachment1Document = belbelix._10421._002.AppendixSheet1Xml;
using Attachment2Document = belbelix._10421._003.AppendixSheet2Xml;
using Attachment3Document = belbelix._10421._004.AppendixSheet3Xml;
using Attachment4Document = belbelix._10421._005.AppendixSheet4Xml;
using Attachment5Document = belbelix._10421._006.AppendixSheet5Xml;
using Attachment6Document = belbelix._10421._007.AppendixSheet6Xml;
using Attachment7Document = belbelix._10421._008.AppendixSheet7Xml;
using Attachment8Document = belbelix._10421._009.AppendixSheet8Xml;
using Attachment9Document = belbelix._10421._010.AppendixSheet9Xml;
using Attachment10Document = belbelix._10421._011.AppendixSheet10Xml;
using Attachment11Document = belbelix._10421._012.AppendixSheet11Xml;
using Attachment12Document = belbelix._10421._013.AppendixSheet12Xml;
using Attachment13Document = belbelix._10421._014.AppendixSheet13Xml;
using Attachment14Document = belbelix._10421._015.AppendixSheet14Xml;
using Attachment15Document = belbelix._10421._016.AppendixSheet15Xml;
using DeclarationXmlItem = belbelix.Model.SBXML;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Returns null for an empty list without touching the disk; a null list throws at Count.
        /// Otherwise it always writes both files into GlobalValue.TempPath, even when no item name
        /// matched and the request holds only what the switch below left in it.
        /// </summary>
        public override ReportJZSB GetXmlFileInfoByData(IList<DeclarationXmlItem> xmlList)
        {
             // This one request is the accumulator that every copy helper below fills through its
             // ref parameter.
             AnnualTaxReturnRequest NdAReuest = new AnnualTaxReturnRequest();
             // cellValue picks which pair of alternative attachment sections stays: "0" keeps
             // Fb011/Fb021, "1" keeps Fb012/Fb022 and "2" keeps Fb013/Fb023, because the other two
             // pairs are set to null. Any other value, null included, reaches default and leaves
             // all three pairs in place.
             switch (cellValue)
             {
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
             default:
                 break;
             }

            
            // An empty list skips the loop and the file writing and falls through to the final
            // return null.
            if (xmlList.Count > 0)
            {
                for (int i = 0; i < xmlList.Count; i++)
                {
                    DeclarationXmlItem item = xmlList[i];
                    // Names are matched exactly and case-sensitively against the sixteen literals
                    // 10403_001 to 10403_016, and an unknown name is skipped. The checks are
                    // separate ifs, but one name can equal only one literal, so at most one branch
                    // runs per item. A null FileName throws here, outside the try, so it is not
                    // logged. Items are handled in list order, so a repeated name runs its copy
                    // again over the same request.
                    if (item.FileName.Equals("10403_001"))
                    {
                        // SBXMLData must be Base64 text of GBK-encoded XML. Invalid Base64 throws
                        // FormatException, and because this happens before the try block it
                        // reaches the caller without being logged.
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        MainFormDocument MX1 = new MainFormDocument();
                        // A fresh instance is passed to ReadXMLString and the result is cast back
                        // to the sheet type. Every branch below repeats these decode, deserialize
                        // and copy steps and differs only in the sheet type and the copy method.
                        MX1 = (MainFormDocument)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        // The main sheet is the only one that fills the request's head as well as
                        // its main-table body.
                        CopyMainFormData(MX1, ref NdAReuest);
                    }
                    if (item.FileName.Equals("10403_002"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment1Document MX1 = new Attachment1Document();

                        MX1 = (Attachment1Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyAttachment1Data(MX1, ref NdAReuest);
                    }
                    if (item.FileName.Equals("10403_003"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment2Document MX1 = new Attachment2Document();

                        MX1 = (Attachment2Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyFinancialIncomeFields(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_004"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment3Document MX1 = new Attachment3Document();

                        MX1 = (Attachment3Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyNonFinancialIncomeFields(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_005"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment4Document MX1 = new Attachment4Document();

                        MX1 = (Attachment4Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyCostExpenseFields(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_006"))
                    {
                         byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                         Attachment5Document MX1 = new Attachment5Document();

                         MX1 = (Attachment5Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                         CopyFinancialCostFields(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_007"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment6Document MX1 = new Attachment6Document();

                        MX1 = (Attachment6Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyNonFinancialExpenseFields(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_008"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment7Document MX1 = new Attachment7Document();

                        MX1 = (Attachment7Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                         CopyAdjustmentDetails(MX1, ref  NdAReuest);

                    }
                    if (item.FileName.Equals("10403_009"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                       Attachment8Document MX1 = new Attachment8Document();
                       MX1 = (Attachment8Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                       // From here the helpers use other naming styles (CopyFb8Schedule,
                       // MapFb11ToRequest and so on), but each is called the same way, with the
                       // decoded sheet and the shared request by ref.
                       CopyFb8Schedule(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_010"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment9Document MX1 = new Attachment9Document();
                        MX1 = (Attachment9Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyFb9Schedule(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_011"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment10Document MX1 = new Attachment10Document();
                        MX1 = (Attachment10Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                         CopyFb10Schedule(MX1, ref  NdAReuest);

                    }
                    if (item.FileName.Equals("10403_012"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);
                        Attachment11Document MX1 = new Attachment11Document();
                        MX1 = (Attachment11Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        MapFb11ToRequest(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_013"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment12Document MX1 = new Attachment12Document();
                        MX1 = (Attachment12Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        MapFb12ToRequest(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_014"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment13Document MX1 = new Attachment13Document();

                        MX1 = (Attachment13Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyFb13IntoRequest(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_015"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment14Document MX1 = new Attachment14Document();

                        MX1 = (Attachment14Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                         CopyBalanceSections(MX1, ref  NdAReuest);
                    }
                    if (item.FileName.Equals("10403_016"))
                    {
                        byte[] binaryDataSBBXML = Convert.FromBase64String(xmlList[i].SBXMLData);

                        Attachment15Document MX1 = new Attachment15Document();
                        MX1 = (Attachment15Document)XmlHelper.ReadXMLString(MX1, Encoding.GetEncoding("GBK").GetString(binaryDataSBBXML));
                        CopyInvestmentIncome(MX1, ref  NdAReuest);
                    }
                   
                }
                // Naming, serialization, patching and CRC writing all sit inside this try. A
                // failure here, such as unparseable SSQ_Q or SSQ_Z text, an I/O error or an
                // XmlException, is logged and then rethrown.
                try
                {
                    ReportJZSB report = new ReportJZSB();
                    // DateTime.Parse reads SSQ_Q and SSQ_Z with the current culture, and each
                    // becomes eight digits in yyyyMMdd form. The zip name is QYSDS2008ND_, then
                    // the start date, end date and GlobalValue.NSRSBH, joined by underscores. Only
                    // the name is set here; this method creates no zip.
                    report.ZipName = string.Format("QYSDS2008ND_{0}_{1}_{2}.zip", DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    //创建xml
                    string fileName = string.Format("taxML_Qysds2008Nd_1_{0}_{1}_{2}_V10.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    // The XML and CRC file names share one stem and differ only in the ending,
                    // _V10 or _CRC, so the two files pair by name. SSQ_Q and SSQ_Z are parsed
                    // again for each name.
                    string crcFileName = string.Format("taxML_Qysds2008Nd_1_{0}_{1}_{2}_CRC.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    // The path is joined with a literal backslash, so TempPath is taken to have no
                    // trailing separator.
                    string xmlFilePath = string.Format("{0}\\{1}", GlobalValue.TempPath, fileName);
                    // Writes the accumulated request to the temp path; that file is then read
                    // back, patched and overwritten below.
                    XmlHelper.CreateXMLFile1(NdAReuest, xmlFilePath);

                    //更改taxML_Qysds2008Nd_{0}_{1}_{2}.xml文件，添加命名空间前缀
                    StreamReader streamReader = new StreamReader(xmlFilePath, Encoding.GetEncoding("GBK"));
                    // The file is read back as GBK, the same encoding used to decode the incoming
                    // sheets.
                    string filecontent = streamReader.ReadToEnd();
                    streamReader.Close();
                    // Only the first attribute named type, the root element's, gets the "xsi:"
                    // prefix; element names and values containing those letters stay as they
                    // are. The file must be reread and rewritten after serialization because the
                    // prefix is added as plain text, not by the serializer.
                    filecontent = new System.Text.RegularExpressions.Regex(" type=\"").Replace(filecontent, " xsi:type=\"", 1);
                    // The xsi prefix must already be declared in the serialized text, or LoadXml
                    // throws XmlException into the catch below. Loading therefore also confirms
                    // that the text is still well-formed after the replacement.
                    XmlDocument xdoc = new XmlDocument();
                    // With XmlResolver set to null, LoadXml resolves no external DTD or entity
                    // that the text might reference.
                    xdoc.XmlResolver = null;
                    xdoc.LoadXml(filecontent);
                    // Save overwrites the serialized file, so XMLPath points to the patched
                    // version. The CRC below is taken after this step, so it matches the saved
                    // bytes.
                    xdoc.Save(xmlFilePath);
                    report.XMLPath = xmlFilePath;

                    //CRC文件
                    milera.common.CRC CRCFILELIST = new milera.common.CRC();
                    // The CRC list holds exactly one entry, for the main XML file. NAME is the
                    // bare file name, not the temp path.
                    CRCFILELIST.FILE = new milera.common.CRCFILE[1];
                    CRCFILE crc = new CRCFILE();
                    crc.NAME = fileName;
                    // GetCRC32ByPath reads the file as saved above, so any later change to that
                    // file would leave this value stale.
                    crc.CRCVALUE = ZipUtil.GetCRC32ByPath(xmlFilePath);
                    CRCFILELIST.FILE[0] = crc;
                    string crcFilePath = string.Format("{0}\\{1}", GlobalValue.TempPath, crcFileName);
                    // The CRC list is serialized with the same helper straight to its own file,
                    // with no prefix patching.
                    XmlHelper.CreateXMLFile1(CRCFILELIST, crcFilePath);
                    report.CRCPath = crcFilePath;

                    // Only ZipName, XMLPath and CRCPath are set on the returned report.
                    return report;
                }
                catch (Exception ex)
                {
                    milera.common.LogHelper.WriteLog(ex, this.SBZL, "4_003");
                    // throw; rethrows the same exception with its original stack trace once it has
                    // been logged with SBZL and the code "4_003".
                    throw;
                }

            }
            // Reached only when xmlList is empty; callers get null rather than a report with empty
            // paths.
            return null;
        }

        #region 根据不同的Xml文件写入不同的数据

        #region 报表综合信息

        /// <summary>
        /// Copies the main sheet's head and main-table body into the request. Source sections sit
        /// under sbbQysdsNdAZb and targets under sbbQysds2008NdA. The legal representative and
        /// preparer come from the sheet, but the agent, acceptance and signing-date fields of the
        /// private head are set to empty strings whatever they held before.
        /// </summary>
        private void CopyMainFormData(MainFormDocument zb, ref AnnualTaxReturnRequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.head.privateHead.fddbr = zb.sbbQysdsNdAZb.head.privateHead.fddbr;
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
            // The taxpayer id, name, period start and end and fill date are copied as they are.
            // Nothing here compares them with SSQ_Q, SSQ_Z or GlobalValue.NSRSBH, which name the
            // output files.
            NdAReuest.sbbQysds2008NdA.head.publicHead.nsrsbh = zb.sbbQysdsNdAZb.head.publicHead.nsrsbh;
            NdAReuest.sbbQysds2008NdA.head.publicHead.nsrmc = zb.sbbQysdsNdAZb.head.publicHead.nsrmc;
            NdAReuest.sbbQysds2008NdA.head.publicHead.sssq.rqQ = zb.sbbQysdsNdAZb.head.publicHead.sssq.rqQ;
            NdAReuest.sbbQysds2008NdA.head.publicHead.sssq.rqZ = zb.sbbQysdsNdAZb.head.publicHead.sssq.rqZ;
            NdAReuest.sbbQysds2008NdA.head.publicHead.tbrq = zb.sbbQysdsNdAZb.head.publicHead.tbrq;

            // The body copies section by section under matching field names: zbLrzejs, then
            // zbYnssdejs, zbYnsejs and zbFlzl. Values are assigned with no arithmetic, so totals
            // such as lrze, ynsSde or ynse must already be computed in the sheet.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysrTfby = zb.sbbQysdsNdAZb.body.zbLrzejs.yysrTfby;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYecbTfbe = zb.sbbQysdsNdAZb.body.zbLrzejs.jYecbTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysjJfj = zb.sbbQysdsNdAZb.body.zbLrzejs.yysjJfj;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.xsfyTfbe = zb.sbbQysdsNdAZb.body.zbLrzejs.xsfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.glfyTfbe = zb.sbbQysdsNdAZb.body.zbLrzejs.glfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.cwfyTfbe = zb.sbbQysdsNdAZb.body.zbLrzejs.cwfyTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.zcjzSs = zb.sbbQysdsNdAZb.body.zbLrzejs.zcjzSs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jGyjzBdsy = zb.sbbQysdsNdAZb.body.zbLrzejs.jGyjzBdsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.tzSy = zb.sbbQysdsNdAZb.body.zbLrzejs.tzSy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yylr = zb.sbbQysdsNdAZb.body.zbLrzejs.yylr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywsrTfby = zb.sbbQysdsNdAZb.body.zbLrzejs.jYywsrTfby;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywzcTfbe = zb.sbbQysdsNdAZb.body.zbLrzejs.jYywzcTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.lrze = zb.sbbQysdsNdAZb.body.zbLrzejs.lrze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzZjeTfbs = zb.sbbQysdsNdAZb.body.zbYnssdejs.jNstzZjeTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzJseTfbs = zb.sbbQysdsNdAZb.body.zbYnssdejs.jNstzJseTfbs;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.qzBzssr = zb.sbbQysdsNdAZb.body.zbYnssdejs.qzBzssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.mssr = zb.sbbQysdsNdAZb.body.zbYnssdejs.mssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjsr = zb.sbbQysdsNdAZb.body.zbYnssdejs.jjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jmsXmsd = zb.sbbQysdsNdAZb.body.zbYnssdejs.jmsXmsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjkc = zb.sbbQysdsNdAZb.body.zbYnssdejs.jjkc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.dkYnssde = zb.sbbQysdsNdAZb.body.zbYnssdejs.dkYnssde;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jJwYssdMbJnks = zb.sbbQysdsNdAZb.body.zbYnssdejs.jJwYssdMbJnks;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.nstzhsd = zb.sbbQysdsNdAZb.body.zbYnssdejs.nstzhsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jMbYqndksTfbs = zb.sbbQysdsNdAZb.body.zbYnssdejs.jMbYqndksTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.ynsSde = zb.sbbQysdsNdAZb.body.zbYnssdejs.ynsSde;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sl = zb.sbbQysdsNdAZb.body.zbYnsejs.sl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynsdse = zb.sbbQysdsNdAZb.body.zbYnsejs.ynsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJmsdseTfbw = zb.sbbQysdsNdAZb.body.zbYnsejs.jJmsdseTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jDmsdseTfbw = zb.sbbQysdsNdAZb.body.zbYnsejs.jDmsdseTfbw;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynse = zb.sbbQysdsNdAZb.body.zbYnsejs.ynse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdYnsdseTfbl = zb.sbbQysdsNdAZb.body.zbYnsejs.jJwsdYnsdseTfbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdDmsdseTfbl = zb.sbbQysdsNdAZb.body.zbYnsejs.jJwsdDmsdseTfbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sjynSdse = zb.sbbQysdsNdAZb.body.zbYnsejs.sjynSdse;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jBnljSjyyjdSdse = zb.sbbQysdsNdAZb.body.zbYnsejs.jBnljSjyyjdSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.qzHznsZjgFtYjse = zb.sbbQysdsNdAZb.body.zbYnsejs.qzHznsZjgFtYjse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgCztkYjse = zb.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgCztkYjse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgSsfzjgFtYjse = zb.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgSsfzjgFtYjse;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsMztzCyqyJdYjbl = zb.sbbQysdsNdAZb.body.zbYnsejs.hbnsMztzCyqyJdYjbl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsqyJdyjSdse = zb.sbbQysdsNdAZb.body.zbYnsejs.hbnsqyJdyjSdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.bnybtSdse = zb.sbbQysdsNdAZb.body.zbYnsejs.bnybtSdse;
          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje = zb.sbbQysdsNdAZb.body.zbFlzl.yqndDjsdseBnDje;
            // This is the only field whose names differ: the target's yqndYjwjBnRksdse takes the
            // source's snYjwjBnRksdse.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse = zb.sbbQysdsNdAZb.body.zbFlzl.snYjwjBnRksdse;
        }

        #endregion

        #region 第一张报表

        /// <summary>
        /// Copies the body of attachment sheet 1 (sbbQysdsNdASrmxb) into section Fb011, field for
        /// field under identical names; no head data is copied. Every line goes through
        /// body.sbbQysds2008NdAFb011, so that section must be non-null when this runs.
        /// </summary>
        private void CopyAttachment1Data(Attachment1Document fb1, ref AnnualTaxReturnRequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj = fb1.sbbQysdsNdASrmxb.body.xsyySrhj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj = fb1.sbbQysdsNdASrmxb.body.yySrhj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr = fb1.sbbQysdsNdASrmxb.body.zyywSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw = fb1.sbbQysdsNdASrmxb.body.xshw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw = fb1.sbbQysdsNdASrmxb.body.tglw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq = fb1.sbbQysdsNdASrmxb.body.rdzcsyq;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht = fb1.sbbQysdsNdASrmxb.body.jzht;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr = fb1.sbbQysdsNdASrmxb.body.qtywsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr = fb1.sbbQysdsNdASrmxb.body.clxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr = fb1.sbbQysdsNdASrmxb.body.dgdxSxfsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr = fb1.sbbQysdsNdASrmxb.body.bzwczsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy = fb1.sbbQysdsNdASrmxb.body.qtYy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr = fb1.sbbQysdsNdASrmxb.body.stxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr = fb1.sbbQysdsNdASrmxb.body.fhbxjyStxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr = fb1.sbbQysdsNdASrmxb.body.hwcclwStXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr = fb1.sbbQysdsNdASrmxb.body.qtStXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr = fb1.sbbQysdsNdASrmxb.body.yywsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy = fb1.sbbQysdsNdASrmxb.body.gdzcPy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy = fb1.sbbQysdsNdASrmxb.body.czGdzcJsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy = fb1.sbbQysdsNdASrmxb.body.fhbxzcJysy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy = fb1.sbbQysdsNdASrmxb.body.csWxzcsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr = fb1.sbbQysdsNdASrmxb.body.fkJsr;

            // The last group keeps the same one-to-one copy. A field added to the sheet's body is
            // not carried over unless a matching line is added here.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy = fb1.sbbQysdsNdASrmxb.body.zwczsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr = fb1.sbbQysdsNdASrmxb.body.zfbzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr = fb1.sbbQysdsNdASrmxb.body.jzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw = fb1.sbbQysdsNdASrmxb.body.qtYyw;

        }

        #endregion
    
        #endregion
    }
}
