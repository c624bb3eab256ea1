/*
 * Turns the saved sections of an annual related-party transactions report into one XML submission
 * file plus a CRC file. GetXmlFileInfoByData decodes each section, deserializes it according to
 * its file name and passes it to a filler method. Each filler copies fields into one shared
 * request object. This file holds the cover filler and the first-schedule filler. Once every
 * section is filled, the method sets the header and filing values, looks up a related annual
 * return serial in SQLite, writes the request to a temp file, patches that file's text and writes
 * a CRC file for the final bytes.
 */
namespace belbelix._10409
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Text;
    using System.Xml;
    using belbelix._10409._001;
    using belbelix._10409._002;
    using belbelix._10409._003;
    using belbelix._10409._004;
    using belbelix._10409._005;
    using belbelix._10409._006;
    using belbelix._10409._007;
    using belbelix._10409._008;
    using belbelix._10409._009;
    using belbelix._10409._010;
    using belbelix.BLL;
    using belbelix.Model;
    using milera.common;

    public partial class ReportOperation : ReportOperationBase
    {
        public override ReportJZSB GetXmlFileInfoByData(IList<SBXML> xmlList)
        {
            // A null or empty list returns null, and no file is written.
            if ((xmlList != null) && (xmlList.Count > 0))
            {
                // Any failure is logged against this report's SBZL and then rethrown with its
                // original stack, so callers still see the exception.
                try
                {
                    // One request object collects data from every section. Items whose FileName
                    // matches none of the ten names are skipped. The list order decides the order
                    // in which the fillers run.
                    RelatedPartyReportRequest glywwl = new RelatedPartyReportRequest();
                    for (int i = 0; i < xmlList.Count; i++)
                    {
                        SBXML item = xmlList[i];
                        byte[] bytes;
                        // Each payload is Base64 text of GBK-encoded XML. If two items share a
                        // name, the later one runs its filler again over the same request.
                        if (item.FileName.Equals("10409_001"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyCoverXml t_taxMl = new RelatedPartyCoverXml();
                            t_taxMl = (RelatedPartyCoverXml)XmlHelper.ReadXMLString(t_taxMl, Encoding.GetEncoding("GBK").GetString(bytes));
                            // Only this section sets the request's name, cnName and version.
                            // Without a 10409_001 item those values stay as the request object
                            // left them.
                            this.FillCoverSection(t_taxMl, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_002"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock1Xml t_taxMl2 = new RelatedPartyBlock1Xml();
                            t_taxMl2 = (RelatedPartyBlock1Xml)XmlHelper.ReadXMLString(t_taxMl2, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.FillBlock1Entries(t_taxMl2, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_003"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock2Xml t_taxMl3 = new RelatedPartyBlock2Xml();
                            t_taxMl3 = (RelatedPartyBlock2Xml)XmlHelper.ReadXMLString(t_taxMl3, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.Jzsb_fb2(t_taxMl3, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_004"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock3Xml t_taxMl4 = new RelatedPartyBlock3Xml();
                            t_taxMl4 = (RelatedPartyBlock3Xml)XmlHelper.ReadXMLString(t_taxMl4, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.Jzsb_fb3(t_taxMl4, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_005"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock4Xml t_taxMl5 = new RelatedPartyBlock4Xml();
                            t_taxMl5 = (RelatedPartyBlock4Xml)XmlHelper.ReadXMLString(t_taxMl5, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.Jzsb_fb4(t_taxMl5, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_006"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock5Xml t_taxMl6 = new RelatedPartyBlock5Xml();
                            t_taxMl6 = (RelatedPartyBlock5Xml)XmlHelper.ReadXMLString(t_taxMl6, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.MapSchedule5Data(t_taxMl6, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_007"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock6Xml t_taxMl7 = new RelatedPartyBlock6Xml();
                            t_taxMl7 = (RelatedPartyBlock6Xml)XmlHelper.ReadXMLString(t_taxMl7, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.CopyFb6Sections(t_taxMl7, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_008"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            Fb7Document t_taxMl8 = new Fb7Document();
                            t_taxMl8 = (Fb7Document)XmlHelper.ReadXMLString(t_taxMl8, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.CopyFb7Report(t_taxMl8, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_009"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            Fb8Document t_taxMl9 = new Fb8Document();
                            t_taxMl9 = (Fb8Document)XmlHelper.ReadXMLString(t_taxMl9, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.CopyFb8Report(t_taxMl9, ref glywwl);
                        }
                        if (item.FileName.Equals("10409_010"))
                        {
                            bytes = Convert.FromBase64String(xmlList[i].SBXMLData);
                            RelatedPartyBlock9Xml t_taxMl10 = new RelatedPartyBlock9Xml();
                            t_taxMl10 = (RelatedPartyBlock9Xml)XmlHelper.ReadXMLString(t_taxMl10, Encoding.GetEncoding("GBK").GetString(bytes));
                            this.CopyAnnex9Fields(t_taxMl10, ref glywwl);
                        }
                    }
                    // These header and filing values are set here and overwrite anything copied from
                    // the sections, because they are set after the loop.
                    glywwl.tjfsxx.sbbHeadAffix.sbfsDm = "32";
                    glywwl.tjfsxx.sbbHeadAffix.zsxmDm = "04";
                    glywwl.tjfsxx.sbbHeadAffix.pzzlDm = "307";
                    glywwl.tjfsxx.sbbHeadAffix.lsbBz = "Y";
                    // The filing time is the local clock at build time. For example, 15 March 2009
                    // at 14:30:05 becomes "20090315143005".
                    glywwl.tjfsxx.sbbHeadAffix.sbrq = DateTime.Now.ToString("yyyyMMddHHmmss");
                    glywwl.tjfsxx.czglgx = "Y";
                    glywwl.tjfsxx.czdwtz = "Y";
                    glywwl.tjfsxx.czdwzfkx = "Y";
                    // The serial of the taxpayer's own annual income tax return for the same period, as its
                    // receipt left it on that declaration; empty until that return has been accepted.
                    SBXX ndsb = new SBXXBLL().GetModelList(" NSRSBH=@NSRSBH and SSQQ=@SSQQ and SSQZ=@SSQZ and SBZLCODE<>@SBZLCODE and length(SBLSH)>0",
                        new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH), new SQLiteParameter("@SSQQ", base.SSQ_Q), new SQLiteParameter("@SSQZ", base.SSQ_Z),
                        new SQLiteParameter("@SBZLCODE", base.SBZL)).Find(x => GlobalValue.IS_QYSDSNB(x.SBZLCODE, x.SSQQ, x.SSQZ));
                    // Find returns null when no row passes both the SQL filter and IS_QYSDSNB. In
                    // that case the serial is written as an empty string rather than left unset.
                    glywwl.tjfsxx.ndsbpzxh = ndsb == null ? "" : ndsb.SBLSH;
                    glywwl.tjfsxx.ndsbpzzl = "303";
                    ReportJZSB rjzsb = new ReportJZSB();
                    // The period bounds are parsed and reformatted as yyyyMMdd. For example, SSQ_Q
                    // "2008-01-01", SSQ_Z "2008-12-31" and taxpayer id X give
                    // "QysdsGlqyNd_20080101_20081231_X.zip". The XML and CRC names below follow
                    // the same pattern.
                    rjzsb.ZipName = string.Format("QysdsGlqyNd_{0}_{1}_{2}.zip", DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string xmlName = string.Format("taxML_QysdsGlqyNd_{0}_{1}_{2}_V10.xml", DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string crcName = string.Format("taxML_QysdsGlqyNd_{0}_{1}_{2}_CRC.xml", DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string fileName = string.Format("{0}\\{1}", GlobalValue.TempPath, xmlName);
                    XmlHelper.CreateXMLFile1(glywwl, fileName);
                    // The file is read back as GBK, so the text patches below assume the
                    // serializer wrote GBK.
                    StreamReader reader = new StreamReader(fileName, Encoding.GetEncoding("GBK"));
                    string xmlText = reader.ReadToEnd();
                    reader.Close();
                    // Only the first attribute named type, the root element's, gets the "xsi:"
                    // prefix; element names and values containing those letters stay as they are.
                    xmlText = new System.Text.RegularExpressions.Regex(" type=\"").Replace(xmlText, " xsi:type=\"", 1);
                    // Removing each closing tag that is followed directly by an opening dqrz tag
                    // joins neighbouring dqrz elements into one. That element then holds all of
                    // their children in order.
                    xmlText = xmlText.Replace("</dqrz><dqrz>", "");
                    XmlDocument doc = new XmlDocument();
                    // Parsing the patched text checks that it is still well-formed XML before it
                    // replaces the file.
                    doc.LoadXml(xmlText);
                    // The patched document is saved over the serialized file, so XMLPath points to
                    // the final content.
                    doc.Save(fileName);
                    rjzsb.XMLPath = fileName;
                    CRC crc = new CRC();
                    // The CRC document lists exactly one file, the single report XML.
                    crc.FILE = new CRCFILE[1];
                    crc.FILE[0] = new CRCFILE
                    {
                        NAME = xmlName,
                        CRCVALUE = ZipUtil.GetCRC32ByPath(fileName)
                    };
                    string crcPath = string.Format("{0}\\{1}", GlobalValue.TempPath, crcName);
                    XmlHelper.CreateXMLFile1(crc, crcPath);
                    rjzsb.CRCPath = crcPath;
                    // The outer object carries no paths itself; its Reports array holds rjzsb as
                    // its only entry.
                    return new ReportJZSB { Reports = new ReportJZSB[] { rjzsb } };
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, base.SBZL, "4_002");
                    throw;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the fixed request name, Chinese title and version, then copies the head fields and
        /// cover fields from the parsed cover section. Each call overwrites these fields, so a
        /// repeated cover section leaves the last one's values.
        /// </summary>
        public void FillCoverSection(RelatedPartyCoverXml t_taxMl01, ref RelatedPartyReportRequest glywwl)
        {
            // These identity strings are set only in this method, so the output carries them only
            // when a 10409_001 section was present.
            glywwl.name = "slSbbtjQysds2008NdGlywwlbgbRequest";
            glywwl.cnName = "企业年度关联业务往来报告表";
            glywwl.version = "SW5001-2007";
            glywwl.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrmc = t_taxMl01.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrmc;
            glywwl.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrsbh = t_taxMl01.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrsbh;
            glywwl.sbbQysds2008NdGlywwlbgb.head.publicHead.tbrq = t_taxMl01.sbbQysds2008NdGlywwlbgb.head.publicHead.tbrq;
            glywwl.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqQ = t_taxMl01.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqQ;
            glywwl.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqZ = t_taxMl01.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqZ;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.ssnd = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.ssnd;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.nsrmc = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.nsrmc;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.nsrsbh = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.nsrsbh;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.fddbr = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.fddbr;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.lxdh = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.lxdh;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.sbrq = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.sbrq;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgMc = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgMc;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.slrq = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.slrq;
            glywwl.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgMc = t_taxMl01.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgMc;
        }

        /// <summary>
        /// Builds one RelatedPartyDetail per body row of the first schedule. Each row's
        /// relationship types arrive as two comma-separated strings, one of names and one of codes,
        /// which are paired by position. For example, names "A,B" and codes "01,02" give two
        /// entries, {01, A} and {02, B}.
        /// </summary>
        public void FillBlock1Entries(RelatedPartyBlock1Xml t_taxMl02, ref RelatedPartyReportRequest glywwl)
        {
            IList<RelatedPartyDetail> relatedParties = new List<RelatedPartyDetail>();
            for (int i = 0; i < t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body.Length; i++)
            {
                RelatedPartyDetail item = new RelatedPartyDetail();
                item.CountryCode = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].gjdqDm;
                item.CountryName = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].gjdqMc;
                item.AffiliatedEntityName = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].glfmc;
                // Splitting an empty string yields one empty element, so a row with no
                // relationship names still gets one RelationshipType with an empty code and name.
                string[] relationNames = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].glgxlx.glgxlxMc.Split(new char[] { ',' });
                string[] relationCodes = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].glgxlx.glgxlxDm.Split(new char[] { ',' });
                IList<RelationshipType> relationships = new List<RelationshipType>();
                // The loop count follows the name list, so the code string must hold at least as
                // many comma-separated entries as the name string. Any extra codes are ignored.
                for (int j = 0; j < relationNames.Length; j++)
                {
                    RelationshipType glgxlx = new RelationshipType();
                    glgxlx.glgxlxDm = relationCodes[j];
                    glgxlx.glgxlxMc = relationNames[j];
                    relationships.Add(glgxlx);
                }
                // The array is sized from the name count, which equals relationships.Count, so CopyTo fits
                // exactly.
                RelationshipType[] glgxlxArray = new RelationshipType[relationNames.Length];
                relationships.CopyTo(glgxlxArray, 0);
                item.Relationships = glgxlxArray;
                item.TaxpayerId = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].nsrsbh;
                item.LegalRepresentative = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].fddbr;
                item.Address = t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body[i].dz;
                relatedParties.Add(item);
            }
            // When the schedule has no rows, fb1 is left as it was instead of being replaced by an
            // empty array.
            if (relatedParties.Count > 0)
            {
                // The list holds exactly one entry per body row, so this length matches
                // relatedParties.Count.
                RelatedPartyDetail[] mxxxArray = new RelatedPartyDetail[t_taxMl02.sbbQysds2008NdGlywwlbgbFb1.body.Length];
                relatedParties.CopyTo(mxxxArray, 0);
                glywwl.sbbQysds2008NdGlywwlbgb.body.fb1 = mxxxArray;
            }
        }
    }
}
