/*
 * Turns the sheets of a 10101 filing, each received as Base64 text of GBK-encoded XML, into two
 * output XML files, each with a companion CRC file, and returns their paths. GetXmlFileInfoByData
 * walks the input list and matches each entry by FileName to one of five sheet layouts. It
 * deserializes the entry and copies its header and row values, as strings, into one of five output
 * objects. Sheet 001 also pulls taxpayer, bank-account and registration-type data from the
 * database, keyed by GlobalValue.NSRSBH. After the loop, the objects for sheets 001, 002, 003 and
 * 005 are written together as one declaration file, and the sheet 004 object is written alone as a
 * second file. The CRC32 of each file is stored in a companion XML file, and both path pairs are
 * returned inside one wrapping ReportJZSB.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using belbelix._10101._001;
using belbelix._10101._002;
using belbelix._10101._003;
using belbelix._10101._004;
using belbelix._10101._005;
namespace belbelix._10101
{
	/// <summary>
	/// 10101 Instance报表逻辑类
	/// </summary>
	public partial class ReportOperation : milera.common.ReportOperationBase
	{
		/// <summary>
		/// 根据申报的Xml数据获取文件Instance
		/// </summary>
		public override ReportJZSB GetXmlFileInfoByData(IList<SBXML> xmlList)
		{ 
		// An empty list returns null and writes nothing. A null list throws at Count, which is
		// outside the try block, so that failure is not logged here. Otherwise every entry is
		// scanned and the shared output objects are filled in place. If two entries carry the same
		// FileName, the later entry's values replace the earlier ones.
		if(xmlList.Count >0)
			{
		            // The five output objects are created once, before the loop, and shared by all
		            // iterations. Each sheet branch fills only its own object. After the loop all
		            // five are written out whether or not their sheet was in the list, so a
		            // missing sheet yields a newly constructed, unfilled object in the output.
		            DZSBBSB_NSSBB zsType = new DZSBBSB_NSSBB();
                    DZSBBSB_FLZLY zsType1 = new DZSBBSB_FLZLY();
                    DZSBBSB_FLZLE zsType2 = new DZSBBSB_FLZLE();
                    DZSBBSB_CPYGXCMX zsType3 = new DZSBBSB_CPYGXCMX();
                    FixedAssetDeductionForm zsType4 = new FixedAssetDeductionForm();
				    try
				    {        
			            // The five checks below are separate ifs, not an else-if chain. Because
			            // the names differ, at most one branch runs per entry. Any entry whose
			            // FileName is not exactly one of 10101_001 to 10101_005 (the match is
			            // case-sensitive) is skipped without error.
			            for(int I = 0;I < xmlList.Count;I++)
			            {
			                SBXML modelxml = xmlList[I];
			                {
				                // A null FileName throws NullReferenceException here. The outer
				                // catch then logs it as 4_010 and the whole method fails.
				                if (modelxml.FileName.Equals("10101_001"))
			                    {
				                    byte[] xmlBytes;
				                    // SBXMLData holds Base64 text. Malformed input makes
				                    // Convert.FromBase64String throw FormatException, which aborts
				                    // the method through the outer catch. The other four branches
				                    // decode their entries the same way.
				                    xmlBytes=Convert.FromBase64String(xmlList[I].SBXMLData);
				                    Sheet001Document model;
				                    model = new Sheet001Document();
							
							
				                    // The bytes are decoded as GBK before parsing, so the XML must
				                    // be stored in that code page. The fresh instance passed in is
				                    // replaced by the returned object, which is cast to the sheet
				                    // type; a mismatched return type throws InvalidCastException.
				                    model = (Sheet001Document)XmlHelper.ReadXMLString(model,Encoding.GetEncoding("GBK").GetString(xmlBytes));
                                    #region 第一部分
                                    #region 封装报表一部分
                                    #region tbl0
                                    // Each of the three database lookups in this branch has its
                                    // own try block. Each logs under a distinct code (4_001,
                                    // 4_002, 4_003) and rethrows, so a failed lookup stops the
                                    // whole method rather than leaving fields blank.
                                    NSRXX modelnsrxx = null;
                                    try
                                    {
                                        NSRXXBLL bllnsrxx = new NSRXXBLL();

                                        modelnsrxx = null;
                                        modelnsrxx = bllnsrxx.GetModel(GlobalValue.NSRSBH);
                                        // When no taxpayer row exists for GlobalValue.NSRSBH, the
                                        // legal-representative, address and phone fields are
                                        // simply not assigned.
                                        if (modelnsrxx != null)
                                        {
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_FRXM = modelnsrxx.FDDBRMC;
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_ZCDZ = modelnsrxx.ZCDZ;
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_YYDZ = modelnsrxx.YYDZ;
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_LXDH = modelnsrxx.DHHM;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogHelper.WriteLog(ex, SBZL, "4_001");
                                        throw;                 
                                    }
                                    #endregion

                                    #region tbl7
                                    GSKHYH model1 = null;
                                    try
                                    {
                                        GSKHYHBLL bll1 = new GSKHYHBLL();
                                        // A null NSRSBH becomes an empty string. Any single quote
                                        // is doubled before the value is placed between quotes in
                                        // the filter text passed to GetModelList.
                                        IList<GSKHYH> bankAccounts = bll1.GetModelList(" NSRSBH ='" + (GlobalValue.NSRSBH ?? "").Replace("'", "''") + "'");

                                        // If several accounts are returned, only the first is
                                        // used. If there are none, both bank fields are set to
                                        // empty strings rather than left unassigned.
                                        if (bankAccounts.Count > 0)
                                        {
                                            model1 = bankAccounts[0];
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_KHYH = model1.KHYHMC;
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_YHZH = model1.KHZH;
                                        }
                                        else
                                        {
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_KHYH = "";
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_YHZH = "";
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogHelper.WriteLog(ex, SBZL, "4_002");
                                        throw;
                                    }
                                    #endregion

                                    NSRXXGS modelnsrxxgs = null;
                                    try
                                    {
                                        NSRXXGSBLL bllnsrxxgs = new NSRXXGSBLL();

                                        modelnsrxxgs = null;
                                        modelnsrxxgs = bllnsrxxgs.GetModel(GlobalValue.NSRSBH);
                                        // Both registration lookups are skipped when there is no
                                        // NSRXXGS row for the identifier.
                                        if (modelnsrxxgs != null)
                                        {
                                            DM_DJZCLXBLL bll = new DM_DJZCLXBLL();
                                            // QYDJZCL is a code that is resolved to a display name
                                            // through DM_DJZCLX. An unknown code leaves
                                            // SB_NSSBB_DJLX unassigned, while SB_NSSBB_HY is still
                                            // copied.
                                            DM_DJZCLX model2 = bll.GetModel(modelnsrxxgs.QYDJZCL);
                                            if (model2 != null)
                                                zsType.SB_NSSBB_BTXX.SB_NSSBB_DJLX = model2.djzclx_mc;
                                            zsType.SB_NSSBB_BTXX.SB_NSSBB_HY = modelnsrxxgs.SSHY;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogHelper.WriteLog(ex, SBZL, "4_003");
                                        throw;
                                    }
                                    // Name, identifier and period come from the uploaded XML
                                    // header, not from the database. Nothing compares this nsrsbh
                                    // with the GlobalValue.NSRSBH used in the lookups above.
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_NSRMC = model.sbbZzsybnsrsb.head.publicHead.nsrmc;
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_NSRSBH = model.sbbZzsybnsrsb.head.publicHead.nsrsbh;
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_QSRQ = model.sbbZzsybnsrsb.head.publicHead.sssq.rqQ;
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_JZRQ = model.sbbZzsybnsrsb.head.publicHead.sssq.rqZ;
                                    // The filing date and the fill-in date are both taken from the
                                    // same tbrq header value.
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_SBRQ = model.sbbZzsybnsrsb.head.publicHead.tbrq;
                                    zsType.SB_NSSBB_BTXX.SB_NSSBB_TBRQ = model.sbbZzsybnsrsb.head.publicHead.tbrq;
                                    // The row array has a fixed 38 slots, and body row i goes to
                                    // slot i. For example, a body of 40 rows throws
                                    // IndexOutOfRangeException at i = 38, while a body of 30 rows
                                    // leaves slots 30 to 37 null.
                                    DZSBBSB_NSSBBSB_NSSBB_JEXX[] table = new DZSBBSB_NSSBBSB_NSSBB_JEXX[38];
                                    for (int i = 0; i < model.sbbZzsybnsrsb.body.Length; i++)
                                    {
                                        AmountDetail model0 = model.sbbZzsybnsrsb.body[i];
                                        DZSBBSB_NSSBBSB_NSSBB_JEXX row = new DZSBBSB_NSSBBSB_NSSBB_JEXX();
                                        // Every numeric source value is stored in the output as
                                        // text produced by ToString.
                                        row.SB_NSSBB_LC = model0.LineCount.ToString();
                                        row.SB_NSSBB_YBBYS = model0.CurrentPeriodSales.ToString();
                                        row.SB_NSSBB_YBBNLJ = model0.CumulativeSales.ToString();
                                        row.SB_NSSBB_JZJTBYS = model0.ConcessionCurrent.ToString();
                                        row.SB_NSSBB_JZJTBNLJ = model0.ConcessionCumulative.ToString();
                                        table[i] = row;
                                    }
                                    zsType.SB_NSSBB_MXXX = table;
                                    #endregion
                                    #endregion
				                }
				                if(modelxml.FileName.Equals("10101_002"))
			                    {
				                    byte[] xmlBytes;
				                    xmlBytes=Convert.FromBase64String(xmlList[I].SBXMLData);
				                    Sheet002Document model;
				                    model = new Sheet002Document();
							
							
				                    model = (Sheet002Document)XmlHelper.ReadXMLString(model,Encoding.GetEncoding("GBK").GetString(xmlBytes));
				                    #region 第二部分

                                    #region tbl0
				                    zsType1.SB_FLZLY_BTXX.SB_FLZLY_NSRMC = model.sbbZzsybnsrsbFb1.head.publicHead.nsrmc;
                                    // Only the first six characters of the period start are kept
                                    // as the tax period. A value shorter than six characters makes
                                    // Substring throw ArgumentOutOfRangeException. Sheets 003, 004
                                    // and 005 cut their period the same way.
                                    zsType1.SB_FLZLY_BTXX.SB_FLZLY_SKSSQ = model.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqQ.Substring(0, 6);
				                    zsType1.SB_FLZLY_BTXX.SB_FLZLY_TBRQ = model.sbbZzsybnsrsbFb1.head.publicHead.tbrq;
				                    #endregion
				                    #region tbl1
				                    // The arrays in this branch have fixed sizes of 7, 7 and 4 and
				                    // are filled by index from the source arrays. A longer source
				                    // array throws IndexOutOfRangeException; a shorter one leaves
				                    // trailing null slots.
				                    DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX[] table1 = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX[7];
			                        for(int i=0;i < model.sbbZzsybnsrsbFb1.body.sb_flzly.sysl.Length;i++){
				                        ReliefDetail table1mx = model.sbbZzsybnsrsbFb1.body.sb_flzly.sysl[i];
                                        DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX row = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX();
                                        // Each row carries its line number plus three count, sales
                                        // and tax triples. The subtotal triple is copied from the
                                        // source as given, not computed from the other two.
                                        row.SB_FLZLY_SYSL_LC = table1mx.LineCount.ToString();
                                        row.SB_FLZLY_SYSL_YSHW17FS = table1mx.Goods17Count.ToString();
                                        row.SB_FLZLY_SYSL_YSHW17XSE = table1mx.Goods17Sales.ToString();
                                        row.SB_FLZLY_SYSL_YSHW17SE = table1mx.Goods17Tax.ToString();
                                        row.SB_FLZLY_SYSL_YSHW13FS = table1mx.Goods13Count.ToString();
                                        row.SB_FLZLY_SYSL_YSHW13XSE = table1mx.Goods13Sales.ToString();
                                        row.SB_FLZLY_SYSL_YSHW13SE = table1mx.Goods13Tax.ToString();
                                        row.SB_FLZLY_SYSL_XJFS = table1mx.SubtotalCount.ToString();
                                        row.SB_FLZLY_SYSL_XJXSE = table1mx.SubtotalSales.ToString();
                                        row.SB_FLZLY_SYSL_XJSE = table1mx.SubtotalTax.ToString();
                                        table1[i] = row;
			                        }
                                    zsType1.SB_FLZLY_MXXX.SB_FLZLY_SYSL = table1;
				                    #endregion
                                    #region tbl2
                                    // Same layout as the table above, with a fixed 7 slots; again
                                    // the subtotal values are copied rather than summed.
                                    DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX[] table2 = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX[7];
			                        for(int i=0;i < model.sbbZzsybnsrsbFb1.body.sb_flzly.jyzs.Length;i++){
				                        EducationDetail table2mx = model.sbbZzsybnsrsbFb1.body.sb_flzly.jyzs[i];
                                        DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX row = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX();
                                        row.SB_FLZLY_JYZS_LC = table2mx.LineCount.ToString();
                                        row.SB_FLZLY_JYZS_6FS = table2mx.Levy6Count.ToString();
                                        row.SB_FLZLY_JYZS_6XSE = table2mx.Levy6Sales.ToString();
                                        row.SB_FLZLY_JYZS_6SE = table2mx.Levy6Tax.ToString();
                                        row.SB_FLZLY_JYZS_4FS = table2mx.Levy4Count.ToString();
                                        row.SB_FLZLY_JYZS_4XSE = table2mx.Levy4Sales.ToString();
                                        row.SB_FLZLY_JYZS_4SE = table2mx.Levy4Tax.ToString();
                                        row.SB_FLZLY_JYZS_XJFS = table2mx.SubtotalCount.ToString();
                                        row.SB_FLZLY_JYZS_XJXSE = table2mx.SubtotalSales.ToString();
                                        row.SB_FLZLY_JYZS_XJSE = table2mx.SubtotalTax.ToString();
                                        table2[i] = row;
			                        }
                                    zsType1.SB_FLZLY_MXXX.SB_FLZLY_JYZS = table2;
				                    #endregion
                                    #region tbl3
                                    // Fixed 4 slots; the goods and service exemption triples and
                                    // their subtotal are all copied from the source row.
                                    DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX[] table3 = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX[4];
			                        for(int i=0;i < model.sbbZzsybnsrsbFb1.body.sb_flzly.mz.Length;i++){
				                        ExemptionDetail table3mx = model.sbbZzsybnsrsbFb1.body.sb_flzly.mz[i];
                                        DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX row = new DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX();
                                        row.SB_FLZLY_MZ_LC = table3mx.LineCount.ToString();
                                        row.SB_FLZLY_MZ_MSHWFS = table3mx.GoodsExemptCount.ToString();
                                        row.SB_FLZLY_MZ_MSHWXSE = table3mx.GoodsExemptSales.ToString();
                                        row.SB_FLZLY_MZ_MSHWSE = table3mx.GoodsExemptTax.ToString();
                                        row.SB_FLZLY_MZ_MSLWFS = table3mx.ServiceExemptCount.ToString();
                                        row.SB_FLZLY_MZ_MSLWXSE = table3mx.ServiceExemptSales.ToString();
                                        row.SB_FLZLY_MZ_MSLWSE = table3mx.ServiceExemptTax.ToString();
                                        row.SB_FLZLY_MZ_XJFS = table3mx.SubtotalCount.ToString();
                                        row.SB_FLZLY_MZ_XJXSE = table3mx.SubtotalSales.ToString();
                                        row.SB_FLZLY_MZ_XJSE = table3mx.SubtotalTax.ToString();
                                        table3[i] = row;
			                        }
                                    zsType1.SB_FLZLY_MXXX.SB_FLZLY_MZ = table3;
				                    #endregion
                                    #endregion
                                }
				                if(modelxml.FileName.Equals("10101_003"))
			                    {

                                    #region 第三部分
				                    // Sheet 003 is decoded and parsed exactly like the other
				                    // sheets, using Base64 and then GBK text.
				                    byte[] xmlBytes;
				                    xmlBytes=Convert.FromBase64String(xmlList[I].SBXMLData);
				                    Sheet003Document model;
				                    model = new Sheet003Document();
							
							
				                    model = (Sheet003Document)XmlHelper.ReadXMLString(model,Encoding.GetEncoding("GBK").GetString(xmlBytes));
				                    #region tbl0
				                    zsType2.SB_FLZLE_BTXX.SB_FLZLE_NSRMC = model.sbbZzsybnsrsbFb2.head.publicHead.nsrmc;
                                    zsType2.SB_FLZLE_BTXX.SB_FLZLE_SKSSQ = model.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqQ.Substring(0, 6);
				                    zsType2.SB_FLZLE_BTXX.SB_FLZLE_TBRQ = model.sbbZzsybnsrsbFb2.head.publicHead.tbrq;
				                    #endregion
                                    #region tbl1
				                    // The four tables of sheet 003 use fixed sizes of 12, 9, 13
				                    // and 13 and the same index-by-index fill, so a source longer
				                    // than its array throws and a shorter one leaves null slots at
				                    // the end.
				                    ReliefDeductionDetail[] table1 = new ReliefDeductionDetail[12];
			                        for(int i=0;i < model.sbbZzsybnsrsbFb2.body.sbdkdjXse.Length;i++){
				                        Sheet003DeductionLine table1mx = model.sbbZzsybnsrsbFb2.body.sbdkdjXse[i];
                                        ReliefDeductionDetail row = new ReliefDeductionDetail();
                                        row.SB_FLZLE_SBDKDJXSE_LC = table1mx.lc.ToString();
                                        row.SB_FLZLE_SBDKDJXSE_FS = table1mx.fs.ToString();
                                        row.SB_FLZLE_SBDKDJXSE_JE = table1mx.je.ToString();
                                        row.SB_FLZLE_SBDKDJXSE_SE = table1mx.se.ToString();
                                        table1[i] = row;
			                        }
                                    zsType2.SB_FLZLE_MXXX.SB_FLZLE_SBDKDJXSE = table1;
				                    #endregion
                                    #region tbl2
				                    // This table keeps only a line number and a tax amount per
				                    // row, unlike the other three, which also carry count and
				                    // amount.
				                    ReliefInputTaxDetail[] table2 = new ReliefInputTaxDetail[9];
			                        for(int i=0;i < model.sbbZzsybnsrsbFb2.body.jxseZce.Length;i++){
				                        Sheet003TaxBaseLine table2mx = model.sbbZzsybnsrsbFb2.body.jxseZce[i];
                                        ReliefInputTaxDetail row = new ReliefInputTaxDetail();
                                        row.SB_FLZLE_JXSEZCE_LC = table2mx.lc.ToString();
                                        row.SB_FLZLE_JXSEZCE_SE = table2mx.se.ToString();
                                        table2[i] = row;
			                        }
                                    zsType2.SB_FLZLE_MXXX.SB_FLZLE_JXSEZCE = table2;
				                    #endregion
                                    #region tbl3
				                    ReliefDeferredDetail[] table3 = new ReliefDeferredDetail[13];
			                        // Same four-field layout as the first table in this branch,
			                        // copied from ddkJxse.
			                        for(int i=0;i < model.sbbZzsybnsrsbFb2.body.ddkJxse.Length;i++){
				                        Sheet003DeductibleLine table3mx = model.sbbZzsybnsrsbFb2.body.ddkJxse[i];
                                        ReliefDeferredDetail row = new ReliefDeferredDetail();
                                        row.SB_FLZLE_DDKJXSE_LC = table3mx.lc.ToString();
                                        row.SB_FLZLE_DDKJXSE_FS = table3mx.fs.ToString();
                                        row.SB_FLZLE_DDKJXSE_JE = table3mx.je.ToString();
                                        row.SB_FLZLE_DDKJXSE_SE = table3mx.se.ToString();
                                        table3[i] = row;
			                        }
                                    zsType2.SB_FLZLE_MXXX.SB_FLZLE_DDKJXSE = table3;
				                    #endregion
                                    #region tbl4
				                    ReliefOtherDetail[] table4 = new ReliefOtherDetail[13];
			                        // Same four-field layout again, copied from the qt rows.
			                        for(int i=0;i < model.sbbZzsybnsrsbFb2.body.qt.Length;i++){
				                        Sheet003OtherLine table4mx = model.sbbZzsybnsrsbFb2.body.qt[i];
                                        ReliefOtherDetail row = new ReliefOtherDetail();
                                        row.SB_FLZLE_QT_LC = table4mx.lc.ToString();
                                        row.SB_FLZLE_QT_FS = table4mx.fs.ToString();
                                        row.SB_FLZLE_QT_JE = table4mx.je.ToString();
                                        row.SB_FLZLE_QT_SE = table4mx.se.ToString();
                                        table4[i] = row;
			                        }
                                    zsType2.SB_FLZLE_MXXX.SB_FLZLE_QT = table4;
				                    #endregion

                                    #endregion
				                }

				                if(modelxml.FileName.Equals("10101_004"))
			                    {
                                   #region 第四部分
				                    // Sheet 004 has no row arrays. It copies header fields, two
				                    // amount pairs and their totals into zsType4. After the loop,
				                    // zsType4 is written to its own file instead of joining the
				                    // declaration file.
				                    byte[] xmlBytes;
				                    xmlBytes=Convert.FromBase64String(xmlList[I].SBXMLData);
				                    Sheet004Document model;
				                    model = new Sheet004Document();
							
							
				                    model = (Sheet004Document)XmlHelper.ReadXMLString(model,Encoding.GetEncoding("GBK").GetString(xmlBytes));
                                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRSBH = model.sbbGdzcjxsedkqkb.head.publicHead.nsrsbh;
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRMC = model.sbbGdzcjxsedkqkb.head.publicHead.nsrmc;
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_TBRQ = model.sbbGdzcjxsedkqkb.head.publicHead.tbrq;
                                    // The identifier, name and fill-in date come from this sheet's
                                    // own header, independently of sheet 001.
                                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_SBDKSSQ = model.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqQ.Substring(0, 6);
				                    // Each source group supplies a current value (se) and a
				                    // cumulative value (selj).
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSE = model.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.se.ToString();
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJ = model.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.selj.ToString();
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSE = model.sbbGdzcjxsedkqkb.body.zzszyfp.se.ToString();
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJ = model.sbbGdzcjxsedkqkb.body.zzszyfp.selj.ToString();
				                    // The totals come from the hj group in the source, not from
				                    // adding the two rows above.
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSE_HJ = model.sbbGdzcjxsedkqkb.body.hj.se.ToString();
				                    zsType4.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSELJ_HJ = model.sbbGdzcjxsedkqkb.body.hj.selj.ToString();
                                    #endregion
				                }
				                if(modelxml.FileName.Equals("10101_005"))
			                    {
                                    #region 第五部分
				                    byte[] xmlBytes;
				                    xmlBytes=Convert.FromBase64String(xmlList[I].SBXMLData);
				                    Sheet005Document model;
				                    model = new Sheet005Document();
							
							
				                    model = (Sheet005Document)XmlHelper.ReadXMLString(model,Encoding.GetEncoding("GBK").GetString(xmlBytes));   
                                    #region tbl0
				                    // Sheet 005 fills only the name and period in its header; no
				                    // fill-in date is copied.
				                    zsType3.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_NSRMC = model.sbbCpygxcqkmxb.head.publicHead.nsrmc;
				                    zsType3.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_SKSSQ = model.sbbCpygxcqkmxb.head.publicHead.sssq.rqQ.Substring(0,6);
				                    #endregion
                                    #region YGXCMXTB
				                    // The array has one slot more than the source rows so the
				                    // totals row can go last. For example, 3 rows in lc give an
				                    // array of 4: indices 0 to 2 hold the rows and index 3 holds
				                    // the totals.
				                    DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP[] table = new DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP[model.sbbCpygxcqkmxb.body.lc.Length + 1];
				                    for (int i = 0; i < model.sbbCpygxcqkmxb.body.lc.Length; i++)
				                    {
				                        Sheet005StockLine model0 = model.sbbCpygxcqkmxb.body.lc[i];
				                        DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP row = new DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP();
				                        // SB_CPYGXCMX_MXXX_LC is written to directly, so it must
				                        // already be non-null on a newly constructed row. The
				                        // product identifier is copied as is; every other field is
				                        // converted with ToString.
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_YPXH = model0.ypxh;
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGSL = model0.qckczgSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGJE = model0.qckczgJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCDCSL = model0.qckcdcSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCDCJE = model0.qckcdcJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGSL = model0.bqrkzgSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGJE = model0.bqrkzgJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKDCSL = model0.bqrkdcSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKDCJE = model0.bqrkdcJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSSL = model0.bqckysSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSJE = model0.bqckysJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYSL = model0.bqckfyszySl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYJE = model0.bqckfyszyJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSDCSL = model0.bqckfysdcSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSDCJE = model0.bqckfysdcJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGSL = model0.qmkczgSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGJE = model0.qmkczgJe.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCDCSL = model0.qmkcdcSl.ToString();
				                        row.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCDCJE = model0.qmkcdcJe.ToString();
				                        table[i] = row;
				                    }
                                    #region YGXCMXHJTB
				                    // The totals row reuses the detail-row type. It carries a
				                    // fixed label in place of a product identifier, and its values
				                    // are copied from body.hj rather than summed from the rows
				                    // above.
				                    DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP tablehj = new DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_YPXH = "合计栏";
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGSL = model.sbbCpygxcqkmxb.body.hj.qckczgSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGJE = model.sbbCpygxcqkmxb.body.hj.qckczgJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCDCSL = model.sbbCpygxcqkmxb.body.hj.qckcdcSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCDCJE = model.sbbCpygxcqkmxb.body.hj.qckcdcJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGSL = model.sbbCpygxcqkmxb.body.hj.bqrkzgSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGJE = model.sbbCpygxcqkmxb.body.hj.bqrkzgJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKDCSL = model.sbbCpygxcqkmxb.body.hj.bqrkdcSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKDCJE = model.sbbCpygxcqkmxb.body.hj.bqrkdcJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSSL = model.sbbCpygxcqkmxb.body.hj.bqckysSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSJE = model.sbbCpygxcqkmxb.body.hj.bqckysJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYSL = model.sbbCpygxcqkmxb.body.hj.bqckfyszySl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYJE = model.sbbCpygxcqkmxb.body.hj.bqckfyszyJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSDCSL = model.sbbCpygxcqkmxb.body.hj.bqckfysdcSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSDCJE = model.sbbCpygxcqkmxb.body.hj.bqckfysdcJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGSL = model.sbbCpygxcqkmxb.body.hj.qmkczgSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGJE = model.sbbCpygxcqkmxb.body.hj.qmkczgJe.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCDCSL = model.sbbCpygxcqkmxb.body.hj.qmkcdcSl.ToString();
				                    tablehj.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCDCJE = model.sbbCpygxcqkmxb.body.hj.qmkcdcJe.ToString();
                                    // The totals row goes into the last slot; this relies on the
                                    // array being sized as rows + 1.
                                    table[table.Length - 1] = tablehj;
                                    #endregion
                                    zsType3.SB_CPYGXCMX_MXXX = table;
                                    

                                    #endregion

                                    #endregion
				                }
			                }
			            }
			            // Output is produced only after every entry has been processed, so the
			            // files reflect the last value written for each sheet.
			            ReportJZSB reportMain = new ReportJZSB();
			            string xmlFileName;
			            // File names combine the identifier with SSQ_Q, reformatted as year and
			            // month. If DateTime.Parse cannot read SSQ_Q, it throws FormatException
			            // and no file is written. The data file name and the CRC file name differ
			            // only by the _CRC suffix.
			            xmlFileName = string.Format("SB_{0}_{1}.xml",GlobalValue.NSRSBH,DateTime.Parse(SSQ_Q).ToString("yyyyMM"));
			            string crcfileName;
			            crcfileName = string.Format("SB_{0}_{1}_CRC.xml",GlobalValue.NSRSBH,DateTime.Parse(SSQ_Q).ToString("yyyyMM"));
			
			            string xmlFilePath;
			            // The file name is joined to GlobalValue.TempPath with a backslash
			            // separator.
			            xmlFilePath = string.Format("{0}\\{1}",GlobalValue.TempPath,xmlFileName);
			            TaxReturn declaraion = new TaxReturn();
			            // Item order is fixed: sheet 001, then 002, then 003, then 005. Sheet 004
			            // is deliberately left out and goes into its own file below.
			            declaraion.Items = new object[4];
                        declaraion.Items[0] = zsType;
                        declaraion.Items[1] = zsType1;
                        declaraion.Items[2] = zsType2;
                        declaraion.Items[3] = zsType3;          
			            // The XML file must be written before the checksum is taken, because
			            // GetCRC32ByPath reads the file from disk.
			            XmlHelper.CreateXMLFile1(declaraion,xmlFilePath);
			
			            // The path is copied into reportMain before the local variables are reused
			            // for the second file, so the later reassignments do not change it.
			            reportMain.XMLPath = xmlFilePath;
			
			            CRC crc = new CRC();
			            crc.FILE = new CRCFILE[1];
			            CRCFILE crcfile = new CRCFILE();
			            crcfile.NAME = xmlFileName;
			            // The CRC entry records only the file name, not the full path, together
			            // with the CRC32 of the file just written.
			            crcfile.CRCVALUE = ZipUtil.GetCRC32ByPath(xmlFilePath);
			
			            crc.FILE[0] = crcfile;
			
			
			            string crcFilePath;
			            crcFilePath = string.Format("{0}\\{1}",GlobalValue.TempPath,crcfileName);
			            // The CRC file is itself written as XML, holding a single CRCFILE entry.
			            XmlHelper.CreateXMLFile1(crc,crcFilePath);
			
			            reportMain.CRCPath = crcFilePath;
			
			            // The second file pair repeats the same write-then-checksum sequence for
			            // sheet 004, reusing the name, path and CRC variables.
			            ReportJZSB report = new ReportJZSB();
			            xmlFileName = string.Format("SB_{0}_{1}_FLZL_GDZCJXSEDKQKB.xml",GlobalValue.NSRSBH,DateTime.Parse(SSQ_Q).ToString("yyyyMM"));
			            crcfileName = string.Format("SB_{0}_{1}_FLZL_GDZCJXSEDKQKB_CRC.xml", GlobalValue.NSRSBH, DateTime.Parse(SSQ_Q).ToString("yyyyMM"));
			
			
			            xmlFilePath = string.Format("{0}\\{1}",GlobalValue.TempPath,xmlFileName);
			
			            // zsType4 is written on its own. If sheet 004 was absent from the list,
			            // this file contains an unfilled object.
			            XmlHelper.CreateXMLFile1(zsType4,xmlFilePath);
			                   
			
			            report.XMLPath = xmlFilePath;
			                   
			            crc = new CRC();
			            crc.FILE = new CRCFILE[1];
			            crcfile = new CRCFILE();
			            crcfile.NAME = xmlFileName;
			            // The checksum again follows the write, so it covers the sheet 004 file
			            // just created.
			            crcfile.CRCVALUE = ZipUtil.GetCRC32ByPath(xmlFilePath);
			                   
			            crc.FILE[0] = crcfile;
			                   
			                   
			            crcFilePath = string.Format("{0}\\{1}",GlobalValue.TempPath,crcfileName);
			            XmlHelper.CreateXMLFile1(crc,crcFilePath);
			
			            report.CRCPath = crcFilePath;
			
			
			            // The wrapper returns both pairs in a fixed order: index 0 is the
			            // declaration file pair and index 1 is the sheet 004 pair.
			            ReportJZSB reportjzxml = new ReportJZSB();
			            reportjzxml.Reports  = new ReportJZSB[2];
			            reportjzxml.Reports[0] = reportMain;
			            reportjzxml.Reports[1] = report;
			            return reportjzxml;
		            }
		            catch(Exception e)
		            {
			            // Every failure inside the loop or during file output is logged under
			            // 10101 with code 4_010 and then rethrown. A failure in a sheet 001 lookup
			            // is therefore logged twice, first with its own code under SBZL and then
			            // here.
			            LogHelper.WriteLog(e, "10101", "4_010");
			            throw;
		            }
		        }
		        else
			    {
				    // An empty list produces no files, and the caller receives null instead of a
				    // ReportJZSB.
				    return null;
			    }
		 
			  
		}
	}
}
