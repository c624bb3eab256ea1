/*
 * Turns one named sheet of a spreadsheet control into a declaration XML item. The sheet name picks
 * a switch case, and the case checks that the matching sheet is visible. It then copies header
 * values from GlobalValue and from cells, and body figures from fixed cell coordinates, into a
 * generated model object, and writes that model to a per-sheet file under the temp folder. After
 * the switch the method stamps the item with the declaration ID and a file name and, while
 * attachXml is still true, reads the same file back as Base64. temppath and attachXml are the
 * state the cases share with that tail, so the file write must come before the read. An unknown
 * sheet name returns null, and any failure inside a case is logged with a per-sheet tag and
 * rethrown.
 */
using AxCELL50Lib;
using System;
using System.Collections.Generic;
using System.IO;
using belbelix.Model;
using milera.common;
using DeclarationXmlItem = belbelix.Model.SBXML;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 根据Sheet内容生成xml报文
        /// </summary>
        private DeclarationXmlItem GetXmlBySheet(int _sbxxID, string sheetName, AxCell cell)
        {
            // The item stays blank until after the switch. A case that throws leaves the method
            // before any field is set, and the default case returns null instead of this object.
            DeclarationXmlItem tempmodel = new DeclarationXmlItem();
            // attachXml stays true unless an attachment case finds its sheet hidden. It alone decides
            // whether the Base64 payload is read at the end.
            bool attachXml = true;
            // The folder is the global temp root plus the fixed subfolder xml\10403, shared by
            // every sheet of this form; with a TempPath of T it becomes T\xml\10403. Every call
            // for the same sheet name lands on the same file path.
            string temppath = string.Format("{0}\\xml\\10403", GlobalValue.TempPath);
            // Directory.CreateDirectory also builds any missing parent folders, so a first run
            // with no xml folder still works. This runs before the switch, so a sheet name that
            // ends in the default case still leaves the folder behind.
            if (!Directory.Exists(temppath)) Directory.CreateDirectory(temppath);
            // temppath changes meaning here from folder to full file path, and every case and the
            // final Base64 read use this single value; for sheet name 003 it becomes
            // T\xml\10403\003.xml. The sheet name is inserted unchanged, so it has to be valid
            // inside a file name.
            temppath = string.Format("{0}\\{1}.xml", temppath, sheetName);
            // Each case name maps to the sheet index one lower, from 001 on index 0 to 016 on
            // index 15. Inside a case, the visibility check, every cell read, the sheet label, the
            // GetPrintPassword key 10403_NNN and the log tag 3_NNN all use that same number.
            // Adding or renumbering a sheet means changing all of them together.
            switch (sheetName)
            {
                // Sheet index 0. Cell calls here and throughout take column, row and sheet index
                // in that order; the area loops further down show this by passing the row counter
                // second. The body of this sheet reads column 7, rows 6 to 47.
                case "001":
                    // The try covers only the model assembly and the file write. Because the catch
                    // rethrows, the success log after the block is reached only when nothing
                    // failed.
                    try
                    {
                        // When sheet 0 is hidden the whole block is skipped, so no model is built
                        // and no file is written by this case; control goes straight to the
                        // success log.
                        if (cell.IsSheetVisible(0))
                        {
                            // The code dereferences sbbQysdsNdAZb.head.publicHead, its sssq part,
                            // privateHead and the body groups right after construction, so it
                            // relies on the model constructor creating those nested objects. A
                            // missing one would throw NullReferenceException into the catch below.
                            belbelix._10421._001.MainSheetXml f_10403_001 = new belbelix._10421._001.MainSheetXml();
                            //表头
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_001",cell.GetCellString(7, 2, 0));
                            // NSRSBH and NSRMC come from GlobalValue, not from the sheet, so they
                            // reflect whatever the globals hold at call time. The dymm on the line
                            // above is built by GetPrintPassword from the same NSRSBH, the key
                            // 10403_001 and the text of column 7, row 2.
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // SSQ_Q and SSQ_Z are class members held as text and parsed with
                            // DateTime.Parse, which follows the current culture. The result is
                            // reformatted as eight digits: four for the year, then two each for
                            // month and day. Text that does not parse throws FormatException,
                            // which the catch logs under 3_001 and rethrows.
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from column 8, row 2, a different cell from the one
                            // passed to GetPrintPassword above. An empty or non-date cell throws
                            // here, so the sheet must hold a parseable date before XML is
                            // generated.
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(8, 2, 0)).ToString("yyyyMMdd");
                            // tbr, fddbr and jbr are all read from the same cell, column 2, row
                            // 50, so the three header fields carry identical text.
                            f_10403_001.sbbQysdsNdAZb.head.publicHead.tbr = cell.GetCellString(2, 50, 0);
                            f_10403_001.sbbQysdsNdAZb.head.privateHead.fddbr = cell.GetCellString(2, 50, 0);
                            f_10403_001.sbbQysdsNdAZb.head.privateHead.jbr = cell.GetCellString(2, 50, 0);
                            // The empty string is only a placeholder. The if-else chain a few
                            // lines down ends in an unconditional else, so hzsbms is replaced on
                            // every path.
                            f_10403_001.sbbQysdsNdAZb.head.privateHead.hzsbms = "";
                            // qylx is taken from cellValue, a member of this class that this
                            // method never assigns. It has to be set before the call, or the
                            // header carries whatever it last held.
                            f_10403_001.sbbQysdsNdAZb.head.privateHead.qylx = cellValue;
                            // The hzsbms text comes from column 8, row 3. It is trimmed before
                            // each comparison, so surrounding spaces are ignored, but
                            // string.Equals is exact and ordinal. 本级申报 gives 1, 全辖申报 gives 2 and
                            // 就地申报 gives 3; any other text, including an empty cell, gives 0. A
                            // cell holding 全辖申报 followed by a space still yields 2.
                            string tempStr = cell.GetCellString(8, 3, 0);
                            if (tempStr.Trim().Equals("本级申报")) f_10403_001.sbbQysdsNdAZb.head.privateHead.hzsbms = "1";
                            else if (tempStr.Trim().Equals("全辖申报")) f_10403_001.sbbQysdsNdAZb.head.privateHead.hzsbms = "2";
                            else if (tempStr.Trim().Equals("就地申报")) f_10403_001.sbbQysdsNdAZb.head.privateHead.hzsbms = "3";
                            else f_10403_001.sbbQysdsNdAZb.head.privateHead.hzsbms = "0";

                            //body
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.yysrTfby = GetCellDouble(7, 6, 0);
                            // The body, starting with row 6 on the line above, walks column 7 down
                            // to row 47 with no gaps, one row per field. Rows 6 to 18 feed
                            // zbLrzejs, rows 19 to 30 zbYnssdejs, rows 31 to 45 zbYnsejs, and rows
                            // 46 to 47 zbFlzl. Inserting a row in the sheet template would shift
                            // every later field, so these numbers must track the template.
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.jYecbTfbe = GetCellDouble(7, 7, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.yysjJfj = GetCellDouble(7, 8, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.xsfyTfbe = GetCellDouble(7, 9, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.glfyTfbe = GetCellDouble(7, 10, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.cwfyTfbe = GetCellDouble(7, 11, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.zcjzSs = GetCellDouble(7, 12, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.jGyjzBdsy = GetCellDouble(7, 13, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.tzSy = GetCellDouble(7, 14, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.yylr = GetCellDouble(7, 15, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.jYywsrTfby = GetCellDouble(7, 16, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.jYywzcTfbe = GetCellDouble(7, 17, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbLrzejs.lrze = GetCellDouble(7, 18, 0);
                            // zbYnssdejs picks up directly at row 19, the row after the last
                            // zbLrzejs field, and runs to row 30.
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jNstzZjeTfbs = GetCellDouble(7, 19, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jNstzJseTfbs = GetCellDouble(7, 20, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.qzBzssr = GetCellDouble(7, 21, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.mssr = GetCellDouble(7, 22, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jjsr = GetCellDouble(7, 23, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jmsXmsd = GetCellDouble(7, 24, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jjkc = GetCellDouble(7, 25, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.dkYnssde = GetCellDouble(7, 26, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jJwYssdMbJnks = GetCellDouble(7, 27, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.nstzhsd = GetCellDouble(7, 28, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.jMbYqndksTfbs = GetCellDouble(7, 29, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnssdejs.ynsSde = GetCellDouble(7, 30, 0);
                            // zbYnsejs continues at row 31 and takes every row through 45.
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.sl = GetCellDouble(7, 31, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.ynsdse = GetCellDouble(7, 32, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.jJmsdseTfbw = GetCellDouble(7, 33, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.jDmsdseTfbw = GetCellDouble(7, 34, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.ynse = GetCellDouble(7, 35, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.jJwsdYnsdseTfbl = GetCellDouble(7, 36, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.jJwsdDmsdseTfbl = GetCellDouble(7, 37, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.sjynSdse = GetCellDouble(7, 38, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.jBnljSjyyjdSdse = GetCellDouble(7, 39, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.qzHznsZjgFtYjse = GetCellDouble(7, 40, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgCztkYjse = GetCellDouble(7, 41, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgSsfzjgFtYjse = GetCellDouble(7, 42, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.hbnsMztzCyqyJdYjbl = GetCellDouble(7, 43, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.hbnsqyJdyjSdse = GetCellDouble(7, 44, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbYnsejs.bnybtSdse = GetCellDouble(7, 45, 0);
                            // zbFlzl takes the last two body rows of sheet 0, 46 and 47.
                            f_10403_001.sbbQysdsNdAZb.body.zbFlzl.yqndDjsdseBnDje = GetCellDouble(7, 46, 0);
                            f_10403_001.sbbQysdsNdAZb.body.zbFlzl.snYjwjBnRksdse = GetCellDouble(7, 47, 0);
                            // XmlHelper.CreateXMLFile receives the finished model and temppath.
                            // The Base64 read after the switch opens this same path, so the write
                            // has to complete before the method reaches its tail.
                            XmlHelper.CreateXMLFile(f_10403_001, temppath);
                        }

                    }
                    catch (Exception ex)
                    {
                        // The exception is logged with SBZL and the tag 3_001 naming this case,
                        // and the bare throw rethrows it with its original stack trace. Neither
                        // the success log nor the tail after the switch runs, so the caller gets
                        // no item.
                        LogHelper.WriteLog(ex, SBZL, "3_001");
                        throw;
                    }
                    // This success entry is written after the try whether sheet 0 was visible or
                    // hidden, using the label GetSheetLabel returns for index 0.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(0)));
                    // break hands control to the common tail, which sets the ID and file name and,
                    // while attachXml is true, reads the file back.
                    break;
                // Sheet index 1. The dymm input and tbrq both come from column 2, row 3, tbr from
                // column 2, row 31, and the body from column 4, rows 5 to 30.
                case "002":
                    try
                    {
                        // A hidden sheet 1 takes the else branch, which clears attachXml, so no payload
                        // is produced for it.
                        if (cell.IsSheetVisible(1))
                        {
                            // The model type comes from the belbelix._10421._002 namespace. As on
                            // sheet 0, its head, publicHead, sssq and body parts are used straight
                            // after construction.
                            belbelix._10421._002.AppendixSheet1Xml f_10403_002 = new belbelix._10421._002.AppendixSheet1Xml();
                            // GetPrintPassword gets NSRSBH, the key 10403_002 and the text of
                            // column 2, row 3, the same cell tbrq is parsed from below.
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_002",cell.GetCellString(2, 3, 1));
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // SSQ_Q and SSQ_Z are parsed again in every case, so an unparseable
                            // value fails each visible sheet, not just sheet 0.
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // Parsing column 2, row 3 throws on empty or non-date text, and the
                            // catch logs it under 3_002.
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 1)).ToString("yyyyMMdd");
                            // tbr is read from row 31, the row right after the last body row 30.
                            f_10403_002.sbbQysdsNdASrmxb.head.publicHead.tbr = cell.GetCellString(2, 31, 1);
                            // Body figures run down column 4 from row 5 to row 30 into one flat
                            // body object, one field per row with no gaps, so their order must
                            // stay in step with the sheet template.
                            f_10403_002.sbbQysdsNdASrmxb.body.xsyySrhj = GetCellDouble(4, 5, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.yySrhj = GetCellDouble(4, 6, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.zyywSr = GetCellDouble(4, 7, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.xshw = GetCellDouble(4, 8, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.tglw = GetCellDouble(4, 9, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.rdzcsyq = GetCellDouble(4, 10, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.jzht = GetCellDouble(4, 11, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.qtywsr = GetCellDouble(4, 12, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.clxssr = GetCellDouble(4, 13, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.dgdxSxfsr = GetCellDouble(4, 14, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.bzwczsr = GetCellDouble(4, 15, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.qtYy = GetCellDouble(4, 16, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.stxssr = GetCellDouble(4, 17, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.fhbxjyStxssr = GetCellDouble(4, 18, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.hwcclwStXssr = GetCellDouble(4, 19, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.qtStXssr = GetCellDouble(4, 20, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.yywsr = GetCellDouble(4, 21, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.gdzcPy = GetCellDouble(4, 22, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.czGdzcJsy = GetCellDouble(4, 23, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.fhbxzcJysy = GetCellDouble(4, 24, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.csWxzcsy = GetCellDouble(4, 25, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.fkJsr = GetCellDouble(4, 26, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.zwczsy = GetCellDouble(4, 27, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.zfbzsr = GetCellDouble(4, 28, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.jzsr = GetCellDouble(4, 29, 1);
                            f_10403_002.sbbQysdsNdASrmxb.body.qtYyw = GetCellDouble(4, 30, 1);
                            // The file lands at temppath, and the tail reads it back as Base64
                            // from there.
                            XmlHelper.CreateXMLFile(f_10403_002, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Same handling as sheet 0, with tag 3_002: log, then rethrow unchanged.
                        LogHelper.WriteLog(ex, SBZL, "3_002");
                        throw;
                    }
                    // Logged on both branches, with the label of sheet index 1.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(1))); //3.2
                    break;
                // Sheet index 2. dymm input and tbrq come from column 2, row 3; the body is column
                // 4, rows 5 to 52; tbr is column 2, row 53.
                case "003":
                    try
                    {
                        // A hidden sheet index 2 skips model building and falls to the else below,
                        // which clears attachXml.
                        if (cell.IsSheetVisible(2))
                        {
                            // The model type comes from belbelix._10421._003, and its nested head
                            // and body parts are used at once.
                            belbelix._10421._003.AppendixSheet2Xml f_10403_003 = new belbelix._10421._003.AppendixSheet2Xml();
                            // The key is 10403_003, together with NSRSBH and the text of column 2,
                            // row 3, which is also parsed as tbrq.
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_003",cell.GetCellString(2, 3, 2));
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // Throws on an empty or non-date cell, and the failure is logged as
                            // 3_003.
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 2)).ToString("yyyyMMdd");
                            // tbr comes from column 2, row 53, one row below the last body row.
                            f_10403_003.sbbQysdsNdAJrqySrmxb.head.publicHead.tbr = cell.GetCellString(2, 53, 2);
                            // The body starts at row 5 of column 4 and continues row by row
                            // through row 52, so each field maps to exactly one row in template
                            // order.
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yysr = GetCellDouble(4, 5, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yhywsr = GetCellDouble(4, 6, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yhyLxsr = GetCellDouble(4, 7, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.cfTy = GetCellDouble(4, 8, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.cfZyyh = GetCellDouble(4, 9, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.cczj = GetCellDouble(4, 10, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.ffDkdk = GetCellDouble(4, 11, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.mrFsJrzc = GetCellDouble(4, 12, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtYy = GetCellDouble(4, 13, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yhySxfjYjsr = GetCellDouble(4, 14, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.jsQsSxf = GetCellDouble(4, 15, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.dlywSxf = GetCellDouble(4, 16, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.xycnSxfYj = GetCellDouble(4, 17, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yhkSxf = GetCellDouble(4, 18, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.gwzxf = GetCellDouble(4, 19, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.tgqtStywyj = GetCellDouble(4, 20, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtYhy = GetCellDouble(4, 21, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtywsrYh = GetCellDouble(4, 22, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.bxywsr = GetCellDouble(4, 23, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yzbf = GetCellDouble(4, 24, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.bfsr = GetCellDouble(4, 25, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.jFcbf = GetCellDouble(4, 26, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.tqWdqZrzbj = GetCellDouble(4, 27, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtYwsrBx = GetCellDouble(4, 28, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.zqYwsr = GetCellDouble(4, 29, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.sxfYjsr = GetCellDouble(4, 30, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.zqcxYwsr = GetCellDouble(4, 31, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.zqjjYwsr = GetCellDouble(4, 32, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.stkhZcglYwsr = GetCellDouble(4, 33, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.dldfzqYwsr = GetCellDouble(4, 34, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.dlbgzqYwsr = GetCellDouble(4, 35, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtSxfyj = GetCellDouble(4, 36, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.lxjsr = GetCellDouble(4, 37, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtYwsrZq = GetCellDouble(4, 38, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtJrywsr = GetCellDouble(4, 39, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.ywsr = GetCellDouble(4, 40, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtYwsrJr = GetCellDouble(4, 41, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.stXssr = GetCellDouble(4, 42, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.fhbxZcjh = GetCellDouble(4, 43, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.hwcclwStxssr = GetCellDouble(4, 44, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qtStxssr = GetCellDouble(4, 45, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.yywsr = GetCellDouble(4, 46, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.gdzcpy = GetCellDouble(4, 47, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.czgdzcJsy = GetCellDouble(4, 48, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.fhbxzcJysy = GetCellDouble(4, 49, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.csWxzcsy = GetCellDouble(4, 50, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.fkjsr = GetCellDouble(4, 51, 2);
                            f_10403_003.sbbQysdsNdAJrqySrmxb.body.qt = GetCellDouble(4, 52, 2);
                            // Written to temppath; the tail reads this file while attachXml is
                            // still true.
                            XmlHelper.CreateXMLFile(f_10403_003, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_003 marks this case in the log before the rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_003");
                        throw;
                    }
                    // Success entry with the label of sheet index 2, written whether or not the
                    // sheet was visible.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(2))); //3.3
                    break;
                // Sheet index 3. dymm input and tbrq come from column 2, row 3; the body is column
                // 4, rows 5 to 20; tbr is column 2, row 21.
                case "004":
                    try
                    {
                        // Visibility of index 3 decides between building the model and clearing
                        // attachXml.
                        if (cell.IsSheetVisible(3))
                        {
                            // The model type comes from belbelix._10421._004.
                            belbelix._10421._004.AppendixSheet3Xml f_10403_004 = new belbelix._10421._004.AppendixSheet3Xml();
                            // The key is 10403_004, and the text of column 2, row 3 goes into
                            // GetPrintPassword.
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_004",cell.GetCellString(2, 3, 3));
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from the same cell, and a bad value ends in the 3_004
                            // log entry.
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 3)).ToString("yyyyMMdd");
                            // tbr comes from row 21, right after the last body row 20.
                            f_10403_004.sbbQysdsNdAFqySrmxb.head.publicHead.tbr = cell.GetCellString(2, 21, 3);
                            // Sixteen fields read column 4, one per row, from row 5 to row 20.
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.srze = GetCellDouble(4, 5, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.czbzsr = GetCellDouble(4, 6, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.sjbzsr = GetCellDouble(4, 7, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.brzk = GetCellDouble(4, 8, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.sysr = GetCellDouble(4, 9, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.jysr = GetCellDouble(4, 10, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.fsdwjk = GetCellDouble(4, 11, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.tzsy = GetCellDouble(4, 12, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.qtsr = GetCellDouble(4, 13, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.bzsSrze = GetCellDouble(4, 14, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.czbk = GetCellDouble(4, 15, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.xzSyxsf = GetCellDouble(4, 16, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.zfxjj = GetCellDouble(4, 17, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.qt = GetCellDouble(4, 18, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.ynsSrze = GetCellDouble(4, 19, 3);
                            f_10403_004.sbbQysdsNdAFqySrmxb.body.ynsSrzebz = GetCellDouble(4, 20, 3);
                            // The model is written to this sheet's file at temppath.
                            XmlHelper.CreateXMLFile(f_10403_004, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Logged with tag 3_004 and rethrown.
                        LogHelper.WriteLog(ex, SBZL, "3_004");
                        throw;
                    }
                    // The label of sheet index 3 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(3))); //3.4
                    break;
                // Sheet index 4. dymm input and tbrq come from column 2, row 3; the body is column
                // 4, rows 5 to 32; tbr is column 2, row 33.
                case "005":
                    try
                    {
                        // Index 4 must be visible for any cell of this sheet to be read; otherwise
                        // attachXml is cleared.
                        if (cell.IsSheetVisible(4))
                        {
                            // The model type comes from belbelix._10421._005.
                            belbelix._10421._005.AppendixSheet4Xml f_10403_005 = new belbelix._10421._005.AppendixSheet4Xml();
                            // GetPrintPassword uses the key 10403_005 and column 2, row 3.
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_005",cell.GetCellString(2, 3, 4));
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq, and a failure is logged as 3_005.
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 4)).ToString("yyyyMMdd");
                            // tbr comes from row 33.
                            f_10403_005.sbbQysdsNdACbfymxb.head.publicHead.tbr = cell.GetCellString(2, 33, 4);
                            // Twenty-eight fields read column 4 from row 5 to row 32 in unbroken
                            // order, so the field order here mirrors the template rows.
                            f_10403_005.sbbQysdsNdACbfymxb.body.xsyyCbhj = GetCellDouble(4, 5, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.zyywcb = GetCellDouble(4, 6, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.xshwcb = GetCellDouble(4, 7, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.tglwcb = GetCellDouble(4, 8, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.rdzcSyqcb = GetCellDouble(4, 9, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.jzhtcb = GetCellDouble(4, 10, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.qtywcb = GetCellDouble(4, 11, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.clxscb = GetCellDouble(4, 12, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.dgdxfy = GetCellDouble(4, 13, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.bzwczcb = GetCellDouble(4, 14, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.qtYy = GetCellDouble(4, 15, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.stsscb = GetCellDouble(4, 16, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.fhbxJystXscb = GetCellDouble(4, 17, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.hwcclwstXscb = GetCellDouble(4, 18, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.qtstXscb = GetCellDouble(4, 19, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.yywzc = GetCellDouble(4, 20, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.gdzcpk = GetCellDouble(4, 21, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.czGdzcJss = GetCellDouble(4, 22, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.csWxzcss = GetCellDouble(4, 23, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.zwczss = GetCellDouble(4, 24, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.fkzc = GetCellDouble(4, 25, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.fcss = GetCellDouble(4, 26, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.jzzc = GetCellDouble(4, 27, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.qtYyw = GetCellDouble(4, 28, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.qjfy = GetCellDouble(4, 29, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.xsyyfy = GetCellDouble(4, 30, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.glfy = GetCellDouble(4, 31, 4);
                            f_10403_005.sbbQysdsNdACbfymxb.body.cwfy = GetCellDouble(4, 32, 4);
                            // Writes the model to temppath for the tail to read back.
                            XmlHelper.CreateXMLFile(f_10403_005, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_005, then the original exception is rethrown.
                        LogHelper.WriteLog(ex, SBZL, "3_005");
                        throw;
                    }
                    // The label of index 4 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(4))); //3.5
                    break;
                // Sheet index 5. dymm input and tbrq come from column 2, row 3; the body is column
                // 4, rows 5 to 54; tbr is column 2, row 55.
                case "006":
                    try
                    {
                        // When index 5 is hidden, no cell of this sheet is read and attachXml is
                        // cleared.
                        if (cell.IsSheetVisible(5))
                        {
                            // The model type comes from belbelix._10421._006.
                            belbelix._10421._006.AppendixSheet5Xml f_10403_006 = new belbelix._10421._006.AppendixSheet5Xml();
                            // The key is 10403_006, fed with column 2, row 3.
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_006",cell.GetCellString(2, 3, 5));
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from that same cell, and parse errors are logged as
                            // 3_006.
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 5)).ToString("yyyyMMdd");
                            // tbr comes from row 55, one below the last body row.
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.head.publicHead.tbr = cell.GetCellString(2, 55, 5);
                            // Fifty rows, 5 through 54, map one to one onto body fields in the
                            // order written here.
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yycb = GetCellDouble(4, 5, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yhywcb = GetCellDouble(4, 6, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yhlxzc = GetCellDouble(4, 7, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.tycf = GetCellDouble(4, 8, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.xzyyhjk = GetCellDouble(4, 9, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.crzj = GetCellDouble(4, 10, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.xsck = GetCellDouble(4, 11, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.mchgjrzc = GetCellDouble(4, 12, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.fxzq = GetCellDouble(4, 13, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtYhlx = GetCellDouble(4, 14, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yhsxfYjzc = GetCellDouble(4, 15, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ssfzc = GetCellDouble(4, 16, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yjzc = GetCellDouble(4, 17, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtYhsxfyj = GetCellDouble(4, 18, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ywglfYh = GetCellDouble(4, 19, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtywcbYh = GetCellDouble(4, 20, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.bxywzc = GetCellDouble(4, 21, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ywzcBx = GetCellDouble(4, 22, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.tbj = GetCellDouble(4, 23, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.pfzc = GetCellDouble(4, 24, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.jThpfzc = GetCellDouble(4, 25, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.tqbxZrzbj = GetCellDouble(4, 26, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.jThbxZrzbj = GetCellDouble(4, 27, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.bdhlzc = GetCellDouble(4, 28, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.fbfy = GetCellDouble(4, 29, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.sxfyjzc = GetCellDouble(4, 30, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ywglfBx = GetCellDouble(4, 31, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.jThfbfy = GetCellDouble(4, 32, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtBx = GetCellDouble(4, 33, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtywcbBx = GetCellDouble(4, 34, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.zqywzc = GetCellDouble(4, 35, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.zqsxfzc = GetCellDouble(4, 36, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.zqjjywzc = GetCellDouble(4, 37, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yj = GetCellDouble(4, 38, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtZq = GetCellDouble(4, 39, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ywglfZq = GetCellDouble(4, 40, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtywcbZq = GetCellDouble(4, 41, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtjryezc = GetCellDouble(4, 42, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.ywzcQtjr = GetCellDouble(4, 43, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtywcbQtjr = GetCellDouble(4, 44, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.stxsYqrcb = GetCellDouble(4, 45, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJhcb = GetCellDouble(4, 46, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.hwzclwStxscb = GetCellDouble(4, 47, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtStxscb = GetCellDouble(4, 48, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.yywzc = GetCellDouble(4, 49, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.gdzcpk = GetCellDouble(4, 50, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.czgdzcJss = GetCellDouble(4, 51, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJyss = GetCellDouble(4, 52, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.cswxzcss = GetCellDouble(4, 53, 5);
                            f_10403_006.sbbQysdsNdAJrqyCbmxb.body.qtYyw = GetCellDouble(4, 54, 5);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_006, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_006, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_006");
                        throw;
                    }
                    // The label of index 5 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(5))); //3.6
                    break;
                // Sheet index 6. dymm input and tbrq come from column 2, row 3; the body is column
                // 4, rows 5 to 18; tbr is column 2, row 19.
                case "007":
                    try
                    {
                        // A hidden index 6 leads to the else that clears attachXml.
                        if (cell.IsSheetVisible(6))
                        {
                            // The model type comes from belbelix._10421._007.
                            belbelix._10421._007.AppendixSheet6Xml f_10403_007 = new belbelix._10421._007.AppendixSheet6Xml();
                            // The key is 10403_007, with the text of column 2, row 3.
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_007",cell.GetCellString(2, 3, 6));
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // Same cell parsed as tbrq; errors are logged as 3_007.
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 6)).ToString("yyyyMMdd");
                            // tbr comes from row 19.
                            f_10403_007.sbbQysdsNdAFqyZcmxb.head.publicHead.tbr = cell.GetCellString(2, 19, 6);
                            // Fourteen fields read column 4, rows 5 to 18, one per row.
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.zcze = GetCellDouble(4, 5, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.bcjf = GetCellDouble(4, 6, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.sjsjzc = GetCellDouble(4, 7, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.bczk = GetCellDouble(4, 8, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.zkzc = GetCellDouble(4, 9, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.syzc = GetCellDouble(4, 10, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.jyzc = GetCellDouble(4, 11, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.dfsdwbz = GetCellDouble(4, 12, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.jzzcjj = GetCellDouble(4, 13, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.qtzc = GetCellDouble(4, 14, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.bzkczcze = GetCellDouble(4, 15, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.ssgdByxkcZcxmje = GetCellDouble(4, 16, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.aftblJsZcxmje = GetCellDouble(4, 17, 6);
                            f_10403_007.sbbQysdsNdAFqyZcmxb.body.zykcZcze = GetCellDouble(4, 18, 6);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_007, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_007, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_007");
                        throw;
                    }
                    // The label of index 6 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(6))); //3.7
                    break;
                // Sheet index 7, laid out as a grid: rows are line items, and columns 4 to 7 are
                // four amount columns, each copied into its own body group. The header uses column
                // 3, row 3 for both the dymm input and tbrq, and column 3, row 64 for tbr.
                case "008":
                    try
                    {
                        // A hidden index 7 skips the whole grid and clears attachXml.
                        if (cell.IsSheetVisible(7))
                        {
                            // The model type comes from belbelix._10421._008.
                            belbelix._10421._008.AppendixSheet7Xml f_10403_008 = new belbelix._10421._008.AppendixSheet7Xml();
                            // The key is 10403_008, and the password input comes from column 3,
                            // row 3 instead of column 2 as on most sheets.
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_008",cell.GetCellString(3, 3, 7));
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from column 3, row 3, the same cell as the password
                            // input; errors are logged as 3_008.
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(3, 3, 7)).ToString("yyyyMMdd");
                            // tbr comes from column 3, row 64, below all the grid rows, which end
                            // at row 60.
                            f_10403_008.sbbQysdsNdANstzxmmxb.head.publicHead.tbr = cell.GetCellString(3, 64, 7);
                            // zzje takes column 4, but only rows 9, 10, 13, 14, 16, 24, 27 to 31,
                            // 33 to 43, 45, 47 and 53 to 55. A field name keeps its row across all
                            // four groups; for example, tscz is row 13 and gzxjzc row 27 in each
                            // of them.
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.bfhSsgdXszkZr = GetCellDouble(4, 9, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.waQzfszyzqrSr = GetCellDouble(4, 10, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.tscz = GetCellDouble(4, 13, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.ybcz = GetCellDouble(4, 14, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.dysyZfbz = GetCellDouble(4, 16, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.qtSr = GetCellDouble(4, 24, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.gzxjzc = GetCellDouble(4, 27, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.zgflfzc = GetCellDouble(4, 28, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.zgjyjfzc = GetCellDouble(4, 29, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.ghjfzc = GetCellDouble(4, 30, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.ywzdfzc = GetCellDouble(4, 31, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.jzzc = GetCellDouble(4, 33, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.lxzc = GetCellDouble(4, 34, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.zfgjj = GetCellDouble(4, 35, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.fjfkbmscwss = GetCellDouble(4, 36, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.ssznj = GetCellDouble(4, 37, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.zzzc = GetCellDouble(4, 38, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.gljbshbzxjk = GetCellDouble(4, 39, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.bcylbxBcylbx = GetCellDouble(4, 40, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.wrzxgCwfy = GetCellDouble(4, 41, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.qdsrwgzc = GetCellDouble(4, 42, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.bzssrfy = GetCellDouble(4, 43, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.qtKc = GetCellDouble(4, 45, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.ccss = GetCellDouble(4, 47, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.yqkttz = GetCellDouble(4, 53, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.yqkftz = GetCellDouble(4, 54, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.zzje.qtZc = GetCellDouble(4, 55, 7);
                            // ssje switches to column 5 and reads rows 8 to 10, 13, 14, 16, 24, 27
                            // to 31, 33 to 35, 39 to 41, 45, 47 and 53 to 55, a different subset
                            // from column 4.
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.jsjzsr = GetCellDouble(5, 8, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.bfhSsgdXszkZr = GetCellDouble(5, 9, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.waQzfszyzqrSr = GetCellDouble(5, 10, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.tscz = GetCellDouble(5, 13, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.ybcz = GetCellDouble(5, 14, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.dysyZfbz = GetCellDouble(5, 16, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.qtSr = GetCellDouble(5, 24, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.gzxjzc = GetCellDouble(5, 27, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.zgflfzc = GetCellDouble(5, 28, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.zgjyjfzc = GetCellDouble(5, 29, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.ghjfzc = GetCellDouble(5, 30, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.ywzdfzc = GetCellDouble(5, 31, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.jzzc = GetCellDouble(5, 33, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.lxzc = GetCellDouble(5, 34, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.zfgjj = GetCellDouble(5, 35, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.gljbshbzxjk = GetCellDouble(5, 39, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.bcylbxBcylbx = GetCellDouble(5, 40, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.wrzxgCwfy = GetCellDouble(5, 41, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.qtKc = GetCellDouble(5, 45, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.ccss = GetCellDouble(5, 47, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.yqkttz = GetCellDouble(5, 53, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.yqkftz = GetCellDouble(5, 54, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.ssje.qtZc = GetCellDouble(5, 55, 7);
                            // tzje reads column 6 over rows 6 to 10, 12 to 18, 24, 25, 27 to 43
                            // and 45 to 60, ending with hj on row 60.
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.srltzxm = GetCellDouble(6, 6, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.stxssrTfby = GetCellDouble(6, 7, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.jsjzsr = GetCellDouble(6, 8, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.bfhSsgdXszkZr = GetCellDouble(6, 9, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.waQzfszyzqrSr = GetCellDouble(6, 10, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.cyqjTzsy = GetCellDouble(6, 12, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.tscz = GetCellDouble(6, 13, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ybcz = GetCellDouble(6, 14, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.gyjzbdJsyTfbq = GetCellDouble(6, 15, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.dysyZfbz = GetCellDouble(6, 16, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.jwyssdTfbl = GetCellDouble(6, 17, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.brxkcJwtzss = GetCellDouble(6, 18, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.qtSr = GetCellDouble(6, 24, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.kcltzxm = GetCellDouble(6, 25, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.gzxjzc = GetCellDouble(6, 27, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zgflfzc = GetCellDouble(6, 28, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zgjyjfzc = GetCellDouble(6, 29, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ghjfzc = GetCellDouble(6, 30, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ywzdfzc = GetCellDouble(6, 31, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ggfYwxcfZcTfbb = GetCellDouble(6, 32, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.jzzc = GetCellDouble(6, 33, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.lxzc = GetCellDouble(6, 34, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zfgjj = GetCellDouble(6, 35, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.fjfkbmscwss = GetCellDouble(6, 36, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ssznj = GetCellDouble(6, 37, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zzzc = GetCellDouble(6, 38, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.gljbshbzxjk = GetCellDouble(6, 39, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.bcylbxBcylbx = GetCellDouble(6, 40, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.wrzxgCwfy = GetCellDouble(6, 41, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.qdsrwgzc = GetCellDouble(6, 42, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.bzssrfy = GetCellDouble(6, 43, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.qtKc = GetCellDouble(6, 45, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zcltzxm = GetCellDouble(6, 46, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.ccss = GetCellDouble(6, 47, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.gdzczjTfbj = GetCellDouble(6, 48, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.scxswZczjTfbj = GetCellDouble(6, 49, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.cqdtfytxTfbj = GetCellDouble(6, 50, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.wxzctxTfbj = GetCellDouble(6, 51, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.tzzrCzsdTfbsy = GetCellDouble(6, 52, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.yqkttz = GetCellDouble(6, 53, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.yqkftz = GetCellDouble(6, 54, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.qtZc = GetCellDouble(6, 55, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.zbjtzxmTfbs = GetCellDouble(6, 56, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.fdcqyysSrjsYjlr = GetCellDouble(6, 57, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.tbnstzyssd = GetCellDouble(6, 58, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.qt = GetCellDouble(6, 59, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tzje.hj = GetCellDouble(6, 60, 7);
                            // tjje reads column 7 on rows 6, 10 to 17, 19 to 30, 32, 34, 39 to 41
                            // and 44 to 60 except row 58, ending with hj on row 60.
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.srltzxm = GetCellDouble(7, 6, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.waQzfszyzqrSr = GetCellDouble(7, 10, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.cstzcbTzqrsy = GetCellDouble(7, 11, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.cyqjTzsy = GetCellDouble(7, 12, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.tscz = GetCellDouble(7, 13, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.ybcz = GetCellDouble(7, 14, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.gyjzbdJsyTfbq = GetCellDouble(7, 15, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.dysyZfbz = GetCellDouble(7, 16, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.jwyssdTfbl = GetCellDouble(7, 17, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.bzssrTfby = GetCellDouble(7, 19, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.mssrTfbw = GetCellDouble(7, 20, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.jjsrTfbw = GetCellDouble(7, 21, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.jmsxmsdTfbw = GetCellDouble(7, 22, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.dkynssdeTfbw = GetCellDouble(7, 23, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.qtSr = GetCellDouble(7, 24, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.kcltzxm = GetCellDouble(7, 25, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.stxscbTfbe = GetCellDouble(7, 26, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.gzxjzc = GetCellDouble(7, 27, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.zgflfzc = GetCellDouble(7, 28, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.zgjyjfzc = GetCellDouble(7, 29, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.ghjfzc = GetCellDouble(7, 30, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.ggfYwxcfZcTfbb = GetCellDouble(7, 32, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.lxzc = GetCellDouble(7, 34, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.gljbshbzxjk = GetCellDouble(7, 39, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.bcylbxBcylbx = GetCellDouble(7, 40, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.wrzxgCwfy = GetCellDouble(7, 41, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.jjkcTfbw = GetCellDouble(7, 44, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.qtKc = GetCellDouble(7, 45, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.zcltzxm = GetCellDouble(7, 46, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.ccss = GetCellDouble(7, 47, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.gdzczjTfbj = GetCellDouble(7, 48, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.scxswZczjTfbj = GetCellDouble(7, 49, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.cqdtfytxTfbj = GetCellDouble(7, 50, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.wxzctxTfbj = GetCellDouble(7, 51, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.tzzrCzsdTfbsy = GetCellDouble(7, 52, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.yqkttz = GetCellDouble(7, 53, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.yqkftz = GetCellDouble(7, 54, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.qtZc = GetCellDouble(7, 55, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.zbjtzxmTfbs = GetCellDouble(7, 56, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.fdcqyysSrjsYjlr = GetCellDouble(7, 57, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.qt = GetCellDouble(7, 59, 7);
                            f_10403_008.sbbQysdsNdANstzxmmxb.body.tjje.hj = GetCellDouble(7, 60, 7);
                            // All four groups are filled before the single write to temppath.
                            XmlHelper.CreateXMLFile(f_10403_008, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_008, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_008");
                        throw;
                    }
                    // The label of index 7 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(7))); //3.8
                    break;
                // Sheet index 8, laid out as one record per row. Rows 8 to 13 hold six records,
                // column 3 carries nd as text, and columns 4 onward carry the amounts. The header
                // reads the dymm input from column 4, row 3, tbrq from column 2, row 3, and tbr
                // from column 4, row 15.
                case "009":
                    try
                    {
                        // A hidden index 8 skips all six records and clears attachXml.
                        if (cell.IsSheetVisible(8))
                        {
                            // The model type comes from belbelix._10421._009.
                            belbelix._10421._009.AppendixSheet8Xml f_10403_009 = new belbelix._10421._009.AppendixSheet8Xml();
                            // The key is 10403_009, and the password input here is column 4, row
                            // 3.
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_009",cell.GetCellString(4, 3, 8));
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from column 2, row 3, not from the cell used for the
                            // password; errors are logged as 3_009.
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 8)).ToString("yyyyMMdd");
                            // tbr comes from column 4, row 15, below the last record row 13 and
                            // the row-14 field.
                            f_10403_009.sbbQysdsNdAMbksmxb.head.publicHead.tbr = cell.GetCellString(4, 15, 8);
                            //body
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.nd = cell.GetCellString(3, 8, 8);
                            // Row 8 is the first record. nd on the line above is stored as raw
                            // cell text from column 3, while columns 4 to 12 are read as numbers.
                            // Row 8 is the only record that reads column 7, and it does not read
                            // column 13.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.ylekse = GetCellDouble(4, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.hbflZrkmbkse = GetCellDouble(5, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.dnkmbSde = GetCellDouble(6, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.qsnksmbe = GetCellDouble(7, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.qsannksmbe = GetCellDouble(8, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.qenksmbe = GetCellDouble(9, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.qynksmbe = GetCellDouble(10, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.hjksmbe = GetCellDouble(11, 8, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dyn.bndmbyqkse = GetCellDouble(12, 8, 8);
                            //den
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.nd = cell.GetCellString(3, 9, 8);
                            // Row 9 drops column 7 and adds column 13, so it reads columns 4 to 6
                            // and 8 to 13.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.ylekse = GetCellDouble(4, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.hbflZrkmbkse = GetCellDouble(5, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.dnkmbSde = GetCellDouble(6, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.qsannksmbe = GetCellDouble(8, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.qenksmbe = GetCellDouble(9, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.qynksmbe = GetCellDouble(10, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.hjksmbe = GetCellDouble(11, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.bndmbyqkse = GetCellDouble(12, 9, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.den.kjzyhmbkse = GetCellDouble(13, 9, 8);
                            //DSN
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.nd = cell.GetCellString(3, 10, 8);
                            // Row 10 reads columns 4 to 6 and 9 to 13, so the block from column 7
                            // to column 11 shrinks by one column for each later record row.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.ylekse = GetCellDouble(4, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.hbflZrkmbkse = GetCellDouble(5, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.dnkmbSde = GetCellDouble(6, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.qenksmbe = GetCellDouble(9, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.qynksmbe = GetCellDouble(10, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.hjksmbe = GetCellDouble(11, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.bndmbyqkse = GetCellDouble(12, 10, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsn.kjzyhmbkse = GetCellDouble(13, 10, 8);
                            //DSIN
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.nd = cell.GetCellString(3, 11, 8);
                            // Row 11 keeps columns 4 to 6 and 10 to 13.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.ylekse = GetCellDouble(4, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.hbflZrkmbkse = GetCellDouble(5, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.dnkmbSde = GetCellDouble(6, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.qynksmbe = GetCellDouble(10, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.hjksmbe = GetCellDouble(11, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.bndmbyqkse = GetCellDouble(12, 11, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dsin.kjzyhmbkse = GetCellDouble(13, 11, 8);
                            //DWN
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.nd = cell.GetCellString(3, 12, 8);
                            // Rows 12 and 13 both read only columns 4 to 6, 12 and 13; columns 7
                            // to 11 are not read for these two records.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.ylekse = GetCellDouble(4, 12, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.hbflZrkmbkse = GetCellDouble(5, 12, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.dnkmbSde = GetCellDouble(6, 12, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.bndmbyqkse = GetCellDouble(12, 12, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.dwn.kjzyhmbkse = GetCellDouble(13, 12, 8);
                            //BN
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.nd = cell.GetCellString(3, 13, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.ylekse = GetCellDouble(4, 13, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.hbflZrkmbkse = GetCellDouble(5, 13, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.dnkmbSde = GetCellDouble(6, 13, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.bndmbyqkse = GetCellDouble(12, 13, 8);
                            f_10403_009.sbbQysdsNdAMbksmxb.body.bn.kjzyhmbkse = GetCellDouble(13, 13, 8);
                            // kjzYhndMbKsehj sits below the record rows, at column 13, row 14.
                            f_10403_009.sbbQysdsNdAMbksmxb.body.kjzYhndmbKsehj = GetCellDouble(13, 14, 8);
                            // The model is written to temppath once all records are filled.
                            XmlHelper.CreateXMLFile(f_10403_009, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_009, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_009");
                        throw;
                    }
                    // The label of index 8 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(8))); //3.9
                    break;
                // Sheet index 9. The body is column 4, rows 5 to 51, and two rows break the plain
                // numeric pattern: row 49 becomes a long and row 51 a drop-list key. dymm input
                // and tbrq come from column 2, row 3, and tbr from column 2, row 52.
                case "010":
                    try
                    {
                        // A hidden index 9 clears attachXml through the else below.
                        if (cell.IsSheetVisible(9))
                        {
                            // The model type comes from belbelix._10421._010.
                            belbelix._10421._010.AppendixSheet9Xml f_10403_010 = new belbelix._10421._010.AppendixSheet9Xml();
                            // The key is 10403_010, with column 2, row 3.
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_010",cell.GetCellString(2, 3, 9));
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq; errors are logged as 3_010.
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 9)).ToString("yyyyMMdd");
                            // tbr comes from row 52, one below the last body row 51.
                            f_10403_010.sbbQysdsNdASsyhmxb.head.publicHead.tbr = cell.GetCellString(2, 52, 9);
                            //body
                            f_10403_010.sbbQysdsNdASsyhmxb.body.mssr = GetCellDouble(4, 5, 9);
                            // Rows 5 to 48 are plain numeric fields read through the class helper
                            // GetCellDouble, one per row.
                            f_10403_010.sbbQysdsNdASsyhmxb.body.gzlxsr = GetCellDouble(4, 6, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qyxtzsy = GetCellDouble(4, 7, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.fylzzsr = GetCellDouble(4, 8, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtMssr = GetCellDouble(4, 9, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jjsr = GetCellDouble(4, 10, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.fhcyzcsr = GetCellDouble(4, 11, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtJjsr = GetCellDouble(4, 12, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jjkcehj = GetCellDouble(4, 13, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.yjkffy = GetCellDouble(4, 14, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.azcjgz = GetCellDouble(4, 15, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.azqtgz = GetCellDouble(4, 16, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtJjkc = GetCellDouble(4, 17, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jmsdehj = GetCellDouble(4, 18, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.mssd = GetCellDouble(4, 19, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.scddzz = GetCellDouble(4, 20, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.nzwxpzxy = GetCellDouble(4, 21, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.zyczz = GetCellDouble(4, 22, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.lmpyzz = GetCellDouble(4, 23, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.scjqsy = GetCellDouble(4, 24, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.lcpcj = GetCellDouble(4, 25, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.ggdNlmyxm = GetCellDouble(4, 26, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.yybl = GetCellDouble(4, 27, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtMssd = GetCellDouble(4, 28, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jssd = GetCellDouble(4, 29, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.ylxlzwzz = GetCellDouble(4, 30, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.hsnlyz = GetCellDouble(4, 31, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtJssd = GetCellDouble(4, 32, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.zdfcJcssSd = GetCellDouble(4, 33, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.hbjnjssd = GetCellDouble(4, 34, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jszrsd = GetCellDouble(4, 35, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtJmsde = GetCellDouble(4, 36, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jmshj = GetCellDouble(4, 37, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.xxwlqy = GetCellDouble(4, 38, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.gxjsqy = GetCellDouble(4, 39, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.mzzzSydffx = GetCellDouble(4, 40, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.gdqssyh = GetCellDouble(4, 41, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtJmsds = GetCellDouble(4, 42, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.cytzdkYnssde = GetCellDouble(4, 43, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.dmsdsehj = GetCellDouble(4, 44, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.hjbhTzedmse = GetCellDouble(4, 45, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.jnjsTzedmse = GetCellDouble(4, 46, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.aqscTzedmse = GetCellDouble(4, 47, 9);
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qtDmsds = GetCellDouble(4, 48, 9);
                            // Row 49 is read with the control's own GetCellDouble instead of the
                            // class helper, then converted by Convert.ToInt64. Convert.ToInt64
                            // rounds to the nearest whole number and sends exact halves to the
                            // even neighbour, so 12.5 becomes 12, 13.5 becomes 14 and 12.4 becomes
                            // 12. A value outside the long range throws OverflowException into the
                            // catch.
                            f_10403_010.sbbQysdsNdASsyhmxb.body.qycyrsQnpj = Convert.ToInt64(cell.GetCellDouble(4, 49, 9));
                            // Row 50 returns to the class helper.
                            f_10403_010.sbbQysdsNdASsyhmxb.body.zczeQnpj = GetCellDouble(4, 50, 9);
                            // Row 51 stores the string GetDroplistCellKey returns for the cell,
                            // not a number.
                            f_10403_010.sbbQysdsNdASsyhmxb.body.sshyGyQt = cell.GetDroplistCellKey(4, 51, 9);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_010, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_010, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_010");
                        throw;
                    }
                    // The label of index 9 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(9))); //3.10
                    break;
                // Sheet index 10, with variable-length tables. The named areas zjdm and jjdm
                // supply the rows of two arrays, and a further row is found a fixed distance above
                // the sheet's row count. Header cells are spread out: dymm input at column 3, row
                // 10; tbrq at column 6, row 3; tbr at column 3, row 20; ynskdkff at column 3, row
                // 3.
                case "011":
                    try
                    {
                        // A hidden index 10 skips both area scans and clears attachXml.
                        if (cell.IsSheetVisible(10))
                        {
                            // The model type comes from belbelix._10421._011. Its body arrays are
                            // assigned below rather than filled field by field.
                            belbelix._10421._011.AppendixSheet10Xml f_10403_011 = new belbelix._10421._011.AppendixSheet10Xml();
                            // The key is 10403_011, and the password input comes from column 3,
                            // row 10.
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_011",cell.GetCellString(3, 10, 10));
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from column 6, row 3, a cell of its own; errors are
                            // logged as 3_011.
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(6, 3, 10)).ToString("yyyyMMdd");
                            // tbr comes from column 3, row 20.
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.publicHead.tbr = cell.GetCellString(3, 20, 10);
                            //抵扣方法：分国不分项抵扣为01，其余为02
                            var ynskdkff = cell.GetCellString(3, 3, 10);
                            // The comparison is exact and untrimmed, unlike the hzsbms test on
                            // sheet 0, so any other text, a stray space included, yields 02.
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.head.privateHead.ynskdkff = ynskdkff == "分国不分项抵扣" ? "01" : "02";
                            //main
                            //国家地区明细行（四行：“合计”、捐赠.....抵免税额....的数据)
                            List<belbelix._10421._011.CollectionCodeRow> zjdmList = new List<belbelix._10421._011.CollectionCodeRow>();
                            // i is the row counter. GetAreaVar fills the bounds and j through ref,
                            // and j is then passed as the sheet argument. The same variables are
                            // reused for the second area further down.
                            int i = 0, startRow = 0, endRow = 0, startCol = 0, endCol = 0, j = 0;
                            // GetAreaVar looks up the named area zjdm and reports through its bool
                            // result whether it filled the ref values. When it returns false, the
                            // loop is skipped and the list stays empty.
                            if (cell.GetAreaVar("zjdm", ref startCol, ref startRow, ref endCol, ref endRow, ref j))
                            {
                                // Both bounds are inclusive, so an area from row 8 to row 10
                                // visits three rows.
                                for (i = startRow; i <= endRow; i++)
                                {
                                    string gjhdqStr = cell.GetCellString(2, i, j);       //国家或地区名称
                                    // Rows whose column-2 cell on sheet j is null or empty are
                                    // skipped. A cell holding only spaces is not empty for
                                    // IsNullOrEmpty and still produces a row.
                                    if (string.IsNullOrEmpty(gjhdqStr)) { continue; }
                                    belbelix._10421._011.CollectionCodeRow zjdm = new belbelix._10421._011.CollectionCodeRow();
                                    // The name and every value below are read from sheet 10
                                    // directly, while the emptiness test above used j. The named
                                    // area therefore has to lie on sheet 10 for the test and the
                                    // values to describe the same row.
                                    zjdm.gjhdqMc = cell.GetCellString(2, i, 10);
                                    //国家和地区代码的处理
                                    string temptype = cell.GetDroplistCellKey(2, i, 10);
                                    // The key is left-padded with zeros to three characters: 4
                                    // becomes 004, 56 becomes 056, and 156 or any longer key stays
                                    // as it is. An empty key has length 0, matches neither test
                                    // and stays empty.
                                    zjdm.gjhdqDm = temptype.Length == 2 ? "0" + temptype : (temptype.Length == 1 ? "00" + temptype : temptype);
                                    //境外所得
                                    zjdm.jwsd = GetCellDouble(3, i, 10);
                                    //境外所得含税所得额
                                    zjdm.jwsdHshssd = GetCellDouble(4, i, 10);
                                    //免抵以前年度亏损
                                    zjdm.mbyqndks = GetCellDouble(5, i, 10);
                                    //免税所得
                                    zjdm.mssd = GetCellDouble(6, i, 10);
                                    //免抵扣前境外应纳税所得额
                                    zjdm.mbksqJwyssde = GetCellDouble(7, i, 10);
                                    //可免抵扣纳税所得额
                                    zjdm.kmbjnks = GetCellDouble(8, i, 10);
                                    //境外应纳税所得额
                                    zjdm.jwynssde = GetCellDouble(9, i, 10);
                                    //税率
                                    zjdm.sl = GetCellDouble(10, i, 10);
                                    //境外所得应纳税额
                                    zjdm.jwsdynse = GetCellDouble(11, i, 10);
                                    //境外所得可抵免税额
                                    zjdm.jwsdkdmse = GetCellDouble(12, i, 10);
                                    //境外所得税抵免限额
                                    zjdm.jwsdskdmxe = GetCellDouble(13, i, 10);
                                    //本年可抵免境外所得税
                                    zjdm.bnkdmJwsdsk = GetCellDouble(14, i, 10);
                                    //未超境外抵免限额余额
                                    zjdm.wcjwdmxeye = GetCellDouble(15, i, 10);
                                    //本年可抵免以前年度所得税额
                                    zjdm.bnkdmyqndsdse = GetCellDouble(16, i, 10);
                                    // Column 17 feeds qwnjwwdmye. Each zjdm row covers columns 3
                                    // through 18 in order, one field per column.
                                    zjdm.qwnjwwdmye = GetCellDouble(17, i, 10);
                                    //抵扣率
                                    zjdm.dldm = GetCellDouble(18, i, 10);
                                    // Rows are appended in sheet order, so the XML lists them as
                                    // they appear on the sheet, and skipped blank rows leave no
                                    // gap.
                                    zjdmList.Add(zjdm);
                                }
                            }
                            // Both branches leave body.zjdm as an array sized to the list, so it
                            // is never null; an empty area yields a zero-length array.
                            if (zjdmList.Count > 0)
                            {
                                belbelix._10421._011.CollectionCodeRow[] bodyarr = new belbelix._10421._011.CollectionCodeRow[zjdmList.Count];
                                // CopyTo copies the row references from index 0 into an array
                                // sized exactly to the list, giving the same content as the list.
                                zjdmList.CopyTo(bodyarr, 0);
                                f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.zjdm = bodyarr;
                            }
                            else
                            {
                                // A zero-length array covers both a missing area and an area with
                                // no non-empty name cell.
                                belbelix._10421._011.CollectionCodeRow[] bodyarr = new belbelix._10421._011.CollectionCodeRow[0];
                                f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.zjdm = bodyarr;
                            }
                            // The jjdm scan reuses i, the bounds and j. When GetAreaVar returns
                            // true, it overwrites them through ref, so values from the zjdm scan
                            // do not carry over.
                            List<belbelix._10421._011.ReliefCodeRow> jjdmList = new List<belbelix._10421._011.ReliefCodeRow>();
                            if (cell.GetAreaVar("jjdm", ref startCol, ref startRow, ref endCol, ref endRow, ref j))
                            {
                                for (i = startRow; i <= endRow; i++)
                                {
                                    string gjhdqStr = cell.GetCellString(2, i, j);       //国家或地区名称
                                    // Same skip rule as the first table: a null or empty column-2
                                    // cell on sheet j drops the row.
                                    if (string.IsNullOrEmpty(gjhdqStr)) { continue; }
                                    belbelix._10421._011.ReliefCodeRow jjdm = new belbelix._10421._011.ReliefCodeRow();
                                    jjdm.gjhdqMc = cell.GetCellString(2, i, 10);
                                    //国家和地区代码的处理
                                    string temptype = cell.GetDroplistCellKey(2, i, 10);
                                    // Same zero-padding of the drop-list key to three characters
                                    // as in the first table.
                                    jjdm.gjhdqDm = temptype.Length == 2 ? "0" + temptype : (temptype.Length == 1 ? "00" + temptype : temptype);
                                    // This table reads columns 3, 4, 7 to 14 and 18; columns 5, 6
                                    // and 15 to 17 are not read into these rows.
                                    jjdm.jwsd = GetCellDouble(3, i, 10);
                                    jjdm.jwsdHshssd = GetCellDouble(4, i, 10);
                                    jjdm.mbksqJwyssde = GetCellDouble(7, i, 10);
                                    jjdm.kmbjnks = GetCellDouble(8, i, 10);
                                    jjdm.jwynssde = GetCellDouble(9, i, 10);
                                    jjdm.sl = GetCellDouble(10, i, 10);
                                    jjdm.jwsdynse = GetCellDouble(11, i, 10);
                                    jjdm.jwsdkdmse = GetCellDouble(12, i, 10);
                                    jjdm.jwsdskdmxe = GetCellDouble(13, i, 10);
                                    jjdm.bnkdmJwsdsk = GetCellDouble(14, i, 10);
                                    jjdm.dldm = GetCellDouble(18, i, 10);
                                    jjdmList.Add(jjdm);
                                }
                            }
                            // Same never-null conversion as above, this time for body.jjdm.
                            if (jjdmList.Count > 0)
                            {
                                belbelix._10421._011.ReliefCodeRow[] bodyarr = new belbelix._10421._011.ReliefCodeRow[jjdmList.Count];
                                jjdmList.CopyTo(bodyarr, 0);
                                f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.jjdm = bodyarr;
                            }
                            else
                            {
                                belbelix._10421._011.ReliefCodeRow[] bodyarr = new belbelix._10421._011.ReliefCodeRow[0];
                                f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.jjdm = bodyarr;
                            }
                            //国家地区明细表合计行数据
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsd = GetCellDouble(3, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdHshssd = GetCellDouble(4, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.mbyqndks = GetCellDouble(5, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.mssd = GetCellDouble(6, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.mbksqJwyssde = GetCellDouble(7, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.kmbjnks = GetCellDouble(8, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwynssde = GetCellDouble(9, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdynse = GetCellDouble(11, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdkdmse = GetCellDouble(12, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdskdmxe = GetCellDouble(13, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmJwsdsk = GetCellDouble(14, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.wcjwdmxeye = GetCellDouble(15, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmyqndsdse = GetCellDouble(16, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.qwnjwwdmye = GetCellDouble(17, cell.GetRows(10) - 4, 10);
                            f_10403_011.sbbQysdsNdAYwsdsDmmxb.body.hj.dldm = GetCellDouble(18, cell.GetRows(10) - 4, 10);
                            // Both arrays and hj are set before the write to temppath.
                            XmlHelper.CreateXMLFile(f_10403_011, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_011, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_011");
                        throw;
                    }
                    // The label of index 10 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(10))); //3.11
                    break;
                // Sheet index 11, laid out as a grid: rows 7 to 16 are line items, and columns 3
                // to 7 are five amount columns. Each column is copied into its own body group with
                // the same ten fields. dymm input and tbrq come from column 2, row 3, and tbr from
                // column 2, row 17.
                case "012":
                    try
                    {
                        // A hidden index 11 skips all five groups and clears attachXml.
                        if (cell.IsSheetVisible(11))
                        {
                            // The model type comes from belbelix._10421._012.
                            belbelix._10421._012.AppendixSheet11Xml f_10403_012 = new belbelix._10421._012.AppendixSheet11Xml();
                            // The key is 10403_012, with column 2, row 3.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_012",cell.GetCellString(2, 3, 11));
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq; errors are logged as 3_012.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 11)).ToString("yyyyMMdd");
                            // tbr comes from row 17, right below the grid.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.head.publicHead.tbr = cell.GetCellString(2, 17, 11);
                            //body
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzc = GetCellDouble(3, 7, 11);
                            // qcjeZzje takes column 3 over rows 7 to 16, ending with hj on row 16.
                            // The groups below repeat these rows in columns 4, 5, 6 and 7.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcJyxjrzc = GetCellDouble(3, 8, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcYsjrgj = GetCellDouble(3, 9, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcQtjrzc = GetCellDouble(3, 10, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfz = GetCellDouble(3, 11, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzJyxjrfz = GetCellDouble(3, 12, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzYsjrgj = GetCellDouble(3, 13, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzQtjrfz = GetCellDouble(3, 14, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.tzxfdc = GetCellDouble(3, 15, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.hj = GetCellDouble(3, 16, 11);
                            // qcjeJsjc reads column 4 over the same rows.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzc = GetCellDouble(4, 7, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcJyxjrzc = GetCellDouble(4, 8, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcYsjrgj = GetCellDouble(4, 9, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcQtjrzc = GetCellDouble(4, 10, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfz = GetCellDouble(4, 11, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzJyxjrfz = GetCellDouble(4, 12, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzYsjrgj = GetCellDouble(4, 13, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzQtjrfz = GetCellDouble(4, 14, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.tzxfdc = GetCellDouble(4, 15, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.hj = GetCellDouble(4, 16, 11);
                            // qmjeZzje reads column 5.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzc = GetCellDouble(5, 7, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcJyxjrzc = GetCellDouble(5, 8, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcYsjrgj = GetCellDouble(5, 9, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcQtjrzc = GetCellDouble(5, 10, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfz = GetCellDouble(5, 11, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzJyxjrfz = GetCellDouble(5, 12, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzYsjrgj = GetCellDouble(5, 13, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzQtjrfz = GetCellDouble(5, 14, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.tzxfdc = GetCellDouble(5, 15, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.hj = GetCellDouble(5, 16, 11);
                            // qmjeJsjc reads column 6.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzc = GetCellDouble(6, 7, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcJyxjrzc = GetCellDouble(6, 8, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcYsjrgj = GetCellDouble(6, 9, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcQtjrzc = GetCellDouble(6, 10, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfz = GetCellDouble(6, 11, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzJyxjrfz = GetCellDouble(6, 12, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzYsjrgj = GetCellDouble(6, 13, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzQtjrfz = GetCellDouble(6, 14, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.tzxfdc = GetCellDouble(6, 15, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.hj = GetCellDouble(6, 16, 11);
                            // nstze reads column 7, the last of the five groups.
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrzc = GetCellDouble(7, 7, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcJyxjrzc = GetCellDouble(7, 8, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcYsjrgj = GetCellDouble(7, 9, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcQtjrzc = GetCellDouble(7, 10, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrfz = GetCellDouble(7, 11, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzJyxjrfz = GetCellDouble(7, 12, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzYsjrgj = GetCellDouble(7, 13, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzQtjrfz = GetCellDouble(7, 14, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.tzxfdc = GetCellDouble(7, 15, 11);
                            f_10403_012.sbbQysdsNdAGyjzNstzb.body.nstze.hj = GetCellDouble(7, 16, 11);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_012, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_012, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_012");
                        throw;
                    }
                    // The label of index 11 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(11))); //3.12
                    break;
                // Sheet index 12. The body is column 3, rows 5 to 15, one field per row. dymm
                // input and tbrq come from column 2, row 3, and tbr from column 2, row 17.
                case "013":
                    try
                    {
                        // A hidden index 12 clears attachXml through the else below.
                        if (cell.IsSheetVisible(12))//表13
                        {
                            // The model type comes from belbelix._10421._013.
                            belbelix._10421._013.AppendixSheet12Xml f_10403_013 = new belbelix._10421._013.AppendixSheet12Xml();
                            // The key is 10403_013, with column 2, row 3.
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_013",cell.GetCellString(2, 3, 12));
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq; errors are logged as 3_013.
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 12)).ToString("yyyyMMdd");
                            // tbr comes from row 17; row 16 is not read by this case.
                            f_10403_013.sbbQysdsNdAGkxcNstzb.head.publicHead.tbr = cell.GetCellString(2, 17, 12);
                            //body
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bndGgfYwxcfZc = GetCellDouble(3, 5, 12);
                            // The body reads rows 5 to 15 in order, with the first field on row 5
                            // on the line above.
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bykcGgfYwxcfZc = GetCellDouble(3, 6, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bndFhtjGgfYwxcfZc = GetCellDouble(3, 7, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bnjsGgfYwxcfKcxeXssr = GetCellDouble(3, 8, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.ssgdKcl = GetCellDouble(3, 9, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfKcxe = GetCellDouble(3, 10, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfZcnstze = GetCellDouble(3, 11, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.bnjzhNdkce = GetCellDouble(3, 12, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.jYqndljjzKce = GetCellDouble(3, 13, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.jBnkcYqndjze = GetCellDouble(3, 14, 12);
                            f_10403_013.sbbQysdsNdAGkxcNstzb.body.ljjzYhndKce = GetCellDouble(3, 15, 12);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_013, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_013, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_013");
                        throw;
                    }
                    // The label of index 12 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(12))); //3.13
                    break;
                // Sheet index 13, a grid with rows 7 to 24 as line items and columns 3 to 9 as
                // seven amount groups. The dymm input is column 3, row 3, tbrq is column 2, row 3,
                // and tbr is column 3, row 25.
                case "014":
                    try
                    {
                        // A hidden index 13 skips all seven groups and clears attachXml.
                        if (cell.IsSheetVisible(13))
                        {
                            // The model type comes from belbelix._10421._014.
                            belbelix._10421._014.AppendixSheet13Xml f_10403_014 = new belbelix._10421._014.AppendixSheet13Xml();
                            // The key is 10403_014, and the password input comes from column 3,
                            // row 3.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_014",cell.GetCellString(3, 3, 13));
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // tbrq is parsed from column 2, row 3, a different cell from the
                            // password input; errors are logged as 3_014.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 13)).ToString("yyyyMMdd");
                            // tbr comes from column 3, row 25, right below the grid.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.head.publicHead.tbr = cell.GetCellString(3, 25, 13);
                            //body
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzc = GetCellDouble(3, 7, 13);
                            // zcyzZzje reads column 3 over every row from 7 to 24, with hj on row
                            // 24. zcyzJsjc below repeats the same rows in column 4.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fwjzw = GetCellDouble(3, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcjqjxqtScsb = GetCellDouble(3, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yscjyygQjgjjj = GetCellDouble(3, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcywYsgj = GetCellDouble(3, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.dzsb = GetCellDouble(3, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.scxswzc = GetCellDouble(3, 13, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.lml = GetCellDouble(3, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cl = GetCellDouble(3, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cqdtfy = GetCellDouble(3, 16, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yzetqzjGdzcGjzc = GetCellDouble(3, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.zrGdzcGjzc = GetCellDouble(3, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzcDxlzc = GetCellDouble(3, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.qtCqdtfy = GetCellDouble(3, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.wxzc = GetCellDouble(3, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkttz = GetCellDouble(3, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkftz = GetCellDouble(3, 23, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.hj = GetCellDouble(3, 24, 13);
                            // zcyzJsjc reads column 4 over the same eighteen rows as column 3.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzc = GetCellDouble(4, 7, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fwjzw = GetCellDouble(4, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcjqjxqtScsb = GetCellDouble(4, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yscjyygQjgjjj = GetCellDouble(4, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcywYsgj = GetCellDouble(4, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.dzsb = GetCellDouble(4, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.scxswzc = GetCellDouble(4, 13, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.lml = GetCellDouble(4, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cl = GetCellDouble(4, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cqdtfy = GetCellDouble(4, 16, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yzetqzjGdzcGjzc = GetCellDouble(4, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.zrGdzcGjzc = GetCellDouble(4, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzcDxlzc = GetCellDouble(4, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.qtCqdtfy = GetCellDouble(4, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.wxzc = GetCellDouble(4, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkttz = GetCellDouble(4, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkftz = GetCellDouble(4, 23, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.hj = GetCellDouble(4, 24, 13);
                            // The two zjtxnx groups, columns 5 and 6, read only rows 8 to 12, 14,
                            // 15 and 17 to 23. Rows 7, 13, 16 and 24 are left out of them.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fwjzw = GetCellDouble(5, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcjqjxqtScsb = GetCellDouble(5, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yscjyygQjgjjj = GetCellDouble(5, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcywYsgj = GetCellDouble(5, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.dzsb = GetCellDouble(5, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.lml = GetCellDouble(5, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.cl = GetCellDouble(5, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yzetqzjGdzcGjzc = GetCellDouble(5, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.zrGdzcGjzc = GetCellDouble(5, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.gdzcDxlzc = GetCellDouble(5, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.qtCqdtfy = GetCellDouble(5, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.wxzc = GetCellDouble(5, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkttz = GetCellDouble(5, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkftz = GetCellDouble(5, 23, 13);
                            // zjtxnxSs reads column 6 over the same row subset as column 5.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fwjzw = GetCellDouble(6, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcjqjxqtScsb = GetCellDouble(6, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yscjyygQjgjjj = GetCellDouble(6, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcywYsgj = GetCellDouble(6, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.dzsb = GetCellDouble(6, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.lml = GetCellDouble(6, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.cl = GetCellDouble(6, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yzetqzjGdzcGjzc = GetCellDouble(6, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.zrGdzcGjzc = GetCellDouble(6, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.gdzcDxlzc = GetCellDouble(6, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.qtCqdtfy = GetCellDouble(6, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.wxzc = GetCellDouble(6, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkttz = GetCellDouble(6, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkftz = GetCellDouble(6, 23, 13);
                            // bqzjtxeKj, column 7, returns to the full run of rows 7 to 24.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzc = GetCellDouble(7, 7, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fwjzw = GetCellDouble(7, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcjqjxqtScsb = GetCellDouble(7, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yscjyygQjgjjj = GetCellDouble(7, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcywYsgj = GetCellDouble(7, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.dzsb = GetCellDouble(7, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.scxswzc = GetCellDouble(7, 13, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.lml = GetCellDouble(7, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cl = GetCellDouble(7, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cqdtfy = GetCellDouble(7, 16, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yzetqzjGdzcGjzc = GetCellDouble(7, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.zrGdzcGjzc = GetCellDouble(7, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzcDxlzc = GetCellDouble(7, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.qtCqdtfy = GetCellDouble(7, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.wxzc = GetCellDouble(7, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkttz = GetCellDouble(7, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkftz = GetCellDouble(7, 23, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.hj = GetCellDouble(7, 24, 13);
                            // bqzjtxeSs reads column 8 over the full run of rows.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzc = GetCellDouble(8, 7, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fwjzw = GetCellDouble(8, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcjqjxqtScsb = GetCellDouble(8, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yscjyygQjgjjj = GetCellDouble(8, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcywYsgj = GetCellDouble(8, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.dzsb = GetCellDouble(8, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.scxswzc = GetCellDouble(8, 13, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.lml = GetCellDouble(8, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cl = GetCellDouble(8, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cqdtfy = GetCellDouble(8, 16, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yzetqzjGdzcGjzc = GetCellDouble(8, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.zrGdzcGjzc = GetCellDouble(8, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzcDxlzc = GetCellDouble(8, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.qtCqdtfy = GetCellDouble(8, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.wxzc = GetCellDouble(8, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkttz = GetCellDouble(8, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkftz = GetCellDouble(8, 23, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.hj = GetCellDouble(8, 24, 13);
                            // nstze reads column 9 over the full rows 7 to 24, with hj on row 24.
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.gdzc = GetCellDouble(9, 7, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.fwjzw = GetCellDouble(9, 8, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcjqjxqtScsb = GetCellDouble(9, 9, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.yscjyygQjgjjj = GetCellDouble(9, 10, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcywYsgj = GetCellDouble(9, 11, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.dzsb = GetCellDouble(9, 12, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.scxswzc = GetCellDouble(9, 13, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.lml = GetCellDouble(9, 14, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.cl = GetCellDouble(9, 15, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.cqdtfy = GetCellDouble(9, 16, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.yzetqzjGdzcGjzc = GetCellDouble(9, 17, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.zrGdzcGjzc = GetCellDouble(9, 18, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.gdzcDxlzc = GetCellDouble(9, 19, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.qtCqdtfy = GetCellDouble(9, 20, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.wxzc = GetCellDouble(9, 21, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.yqkttz = GetCellDouble(9, 22, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.yqkftz = GetCellDouble(9, 23, 13);
                            f_10403_014.sbbQysdsNdAZczjTzmxb.body.nstze.hj = GetCellDouble(9, 24, 13);
                            // Writes to temppath once all seven groups are filled.
                            XmlHelper.CreateXMLFile(f_10403_014, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_014, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_014");
                        throw;
                    }
                    // The label of index 13 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(13))); //3.14
                    break;
                // Sheet index 14. Rows 6 to 22 are line items and columns 3 to 7 are five groups.
                // dymm input and tbrq come from column 2, row 3, and tbr from column 3, row 23.
                case "015":
                    try
                    {
                        // A hidden index 14 clears attachXml through the else below.
                        if (cell.IsSheetVisible(14))
                        {
                            // The model type comes from belbelix._10421._015.
                            belbelix._10421._015.AppendixSheet14Xml f_10403_015 = new belbelix._10421._015.AppendixSheet14Xml();
                            // The key is 10403_015, with column 2, row 3.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_015",cell.GetCellString(2, 3, 14));
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq; errors are logged as 3_015.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 14)).ToString("yyyyMMdd");
                            // tbr comes from column 3, row 23, right below the grid.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.head.publicHead.tbr = cell.GetCellString(3, 23, 14);
                            //body
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.hdzzb = GetCellDouble(3, 6, 14);
                            // qcye takes column 3 over rows 6 to 22, with hj on row 22; the first
                            // field, on row 6, is the line above.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.chDjzb = GetCellDouble(3, 7, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.qzXhxswzcJzzb = GetCellDouble(3, 8, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.cyzdqtzJzzb = GetCellDouble(3, 9, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.kgcsjrZcjz = GetCellDouble(3, 10, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.dqtzDjzb = GetCellDouble(3, 11, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.cqgqtzJzzb = GetCellDouble(3, 12, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.tzxfdcJzzb = GetCellDouble(3, 13, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.gdzcJzzb = GetCellDouble(3, 14, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.zjgcJzzb = GetCellDouble(3, 15, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.scxswzcJzzb = GetCellDouble(3, 16, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.wxzcJzzb = GetCellDouble(3, 17, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.syJzzb = GetCellDouble(3, 18, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.dkSszb = GetCellDouble(3, 19, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.kqqyjz = GetCellDouble(3, 20, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.qt = GetCellDouble(3, 21, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qcye.hj = GetCellDouble(3, 22, 14);
                            // bqzhe, column 4, skips row 10, so kgcsjrZcjz is not set in this
                            // group, while the other four groups read row 10.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hdzzb = GetCellDouble(4, 6, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.chDjzb = GetCellDouble(4, 7, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qzXhxswzcJzzb = GetCellDouble(4, 8, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cyzdqtzJzzb = GetCellDouble(4, 9, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dqtzDjzb = GetCellDouble(4, 11, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cqgqtzJzzb = GetCellDouble(4, 12, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.tzxfdcJzzb = GetCellDouble(4, 13, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.gdzcJzzb = GetCellDouble(4, 14, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.zjgcJzzb = GetCellDouble(4, 15, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.scxswzcJzzb = GetCellDouble(4, 16, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.wxzcJzzb = GetCellDouble(4, 17, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.syJzzb = GetCellDouble(4, 18, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dkSszb = GetCellDouble(4, 19, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.kqqyjz = GetCellDouble(4, 20, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qt = GetCellDouble(4, 21, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hj = GetCellDouble(4, 22, 14);
                            // bqjte reads column 5 over the full rows.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.hdzzb = GetCellDouble(5, 6, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.chDjzb = GetCellDouble(5, 7, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.qzXhxswzcJzzb = GetCellDouble(5, 8, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.cyzdqtzJzzb = GetCellDouble(5, 9, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.kgcsjrZcjz = GetCellDouble(5, 10, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.dqtzDjzb = GetCellDouble(5, 11, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.cqgqtzJzzb = GetCellDouble(5, 12, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.tzxfdcJzzb = GetCellDouble(5, 13, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.gdzcJzzb = GetCellDouble(5, 14, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.zjgcJzzb = GetCellDouble(5, 15, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.scxswzcJzzb = GetCellDouble(5, 16, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.wxzcJzzb = GetCellDouble(5, 17, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.syJzzb = GetCellDouble(5, 18, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.dkSszb = GetCellDouble(5, 19, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.kqqyjz = GetCellDouble(5, 20, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.qt = GetCellDouble(5, 21, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.bqjte.hj = GetCellDouble(5, 22, 14);
                            // qmye reads column 6.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.hdzzb = GetCellDouble(6, 6, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.chDjzb = GetCellDouble(6, 7, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.qzXhxswzcJzzb = GetCellDouble(6, 8, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.cyzdqtzJzzb = GetCellDouble(6, 9, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.kgcsjrZcjz = GetCellDouble(6, 10, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.dqtzDjzb = GetCellDouble(6, 11, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.cqgqtzJzzb = GetCellDouble(6, 12, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.tzxfdcJzzb = GetCellDouble(6, 13, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.gdzcJzzb = GetCellDouble(6, 14, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.zjgcJzzb = GetCellDouble(6, 15, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.scxswzcJzzb = GetCellDouble(6, 16, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.wxzcJzzb = GetCellDouble(6, 17, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.syJzzb = GetCellDouble(6, 18, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.dkSszb = GetCellDouble(6, 19, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.kqqyjz = GetCellDouble(6, 20, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.qt = GetCellDouble(6, 21, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.qmye.hj = GetCellDouble(6, 22, 14);
                            // nstze reads column 7, the last group.
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.hdzzb = GetCellDouble(7, 6, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.chDjzb = GetCellDouble(7, 7, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.qzXhxswzcJzzb = GetCellDouble(7, 8, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.cyzdqtzJzzb = GetCellDouble(7, 9, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.kgcsjrZcjz = GetCellDouble(7, 10, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.dqtzDjzb = GetCellDouble(7, 11, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.cqgqtzJzzb = GetCellDouble(7, 12, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.tzxfdcJzzb = GetCellDouble(7, 13, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.gdzcJzzb = GetCellDouble(7, 14, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.zjgcJzzb = GetCellDouble(7, 15, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.scxswzcJzzb = GetCellDouble(7, 16, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.wxzcJzzb = GetCellDouble(7, 17, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.syJzzb = GetCellDouble(7, 18, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.dkSszb = GetCellDouble(7, 19, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.kqqyjz = GetCellDouble(7, 20, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.qt = GetCellDouble(7, 21, 14);
                            f_10403_015.sbbQysdsNdAZcjzTzmxb.body.nstze.hj = GetCellDouble(7, 22, 14);
                            // Writes to temppath.
                            XmlHelper.CreateXMLFile(f_10403_015, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_015, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_015");
                        throw;
                    }
                    // The label of index 14 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(14))); //3.15
                    break;
                // Sheet index 15. A variable list of rows comes from the named area A10403_15_1,
                // followed by an hjxx row, five nd records and one more value, all found relative
                // to the sheet's row count. dymm input and tbrq come from column 2, row 3, and tbr
                // from column 3, row 23.
                case "016":
                    try
                    {
                        // A hidden index 15 skips the area scan and clears attachXml.
                        if (cell.IsSheetVisible(15))
                        {
                            // The model type comes from belbelix._10421._016.
                            belbelix._10421._016.AppendixSheet15Xml f_10403_016 = new belbelix._10421._016.AppendixSheet15Xml();
                            // The key is 10403_016, with column 2, row 3.
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10403_016",cell.GetCellString(2, 3, 15));
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The same cell is parsed as tbrq; errors are logged as 3_016.
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 15)).ToString("yyyyMMdd");
                            // tbr is read from the fixed cell column 3, row 23.
                            f_10403_016.sbbQysdsNdATzsdmxb.head.publicHead.tbr = cell.GetCellString(3, 23, 15);
                            //body
                            //被投资企业行数据，被投资企业信息data
                            List<belbelix._10421._016.InvestmentDetailRow> zxblList = new List<belbelix._10421._016.InvestmentDetailRow>();
                            // Same counter and bound variables as on sheet 10; GetAreaVar fills
                            // them for this area through ref.
                            int i = 0, startRow = 0, endRow = 0, startCol = 0, endCol = 0, j = 0;
                            // When the area A10403_15_1 is not found, the list stays empty and
                            // blxx becomes a zero-length array.
                            if (cell.GetAreaVar("A10403_15_1", ref startCol, ref startRow, ref endCol, ref endRow, ref j))
                            {   //遍历被投资企业名称
                                // Both bounds are inclusive, so every row from startRow to endRow
                                // is visited.
                                for (i = startRow; i <= endRow; i++)
                                {
                                    string bydljymcValStr = cell.GetCellString(2, i, j);//被投资企业名称
                                    if (string.IsNullOrEmpty(bydljymcValStr)) { continue; }//若被投资企业为空即不是保存的数据，跳过此行
                                    belbelix._10421._016.InvestmentDetailRow data = new belbelix._10421._016.InvestmentDetailRow();
                                    // As on sheet 10, the values come from sheet 15 directly while
                                    // the skip test used j, and a name cell holding only spaces is
                                    // not skipped.
                                    data.btzqyMc = cell.GetCellString(2, i, 15);
                                    // btzqyNsrsbh is not read from the sheet; it is set to the
                                    // empty string in every row.
                                    data.btzqyNsrsbh = "";
                                    // Fifteen amount fields read columns 3 to 17 of the row, one
                                    // per column.
                                    data.qcTze = GetCellDouble(3, i, 15);
                                    data.bndzjTze = GetCellDouble(4, i, 15);
                                    data.csTzcb = GetCellDouble(5, i, 15);
                                    data.qyfhsCstzcbtzCssy = GetCellDouble(6, i, 15);
                                    data.kjhsTzsy = GetCellDouble(7, i, 15);
                                    data.kjtzsy = GetCellDouble(8, i, 15);
                                    data.ssqrgxhlMssr = GetCellDouble(9, i, 15);
                                    data.ssqrgxhlQezssr = GetCellDouble(10, i, 15);
                                    data.gxhlKjysscy = GetCellDouble(11, i, 15);
                                    data.tzzrJsr = GetCellDouble(12, i, 15);
                                    data.tzzrKjcb = GetCellDouble(13, i, 15);
                                    data.tzzrSscb = GetCellDouble(14, i, 15);
                                    data.kjqrZrsdhss = GetCellDouble(15, i, 15);
                                    data.assjsTzzrsdhss = GetCellDouble(16, i, 15);
                                    data.tzzrsdssKjysscy = GetCellDouble(17, i, 15);
                                    // Rows are appended in sheet order, so blxx keeps the sheet's
                                    // order.
                                    zxblList.Add(data);
                                }
                            }
                            // hjxx sits twelve rows above the sheet's row count: with GetRows(15)
                            // at 50, that is row 38. It covers the same columns 3 to 17 as the
                            // area rows.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.qcTze = GetCellDouble(3, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.bndzjTze = GetCellDouble(4, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.csTzcb = GetCellDouble(5, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.qyfhsCstzcbtzCssy = GetCellDouble(6, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.kjhsTzsy = GetCellDouble(7, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.kjtzsy = GetCellDouble(8, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlMssr = GetCellDouble(9, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlQezssr = GetCellDouble(10, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.gxhlKjysscy = GetCellDouble(11, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.tzzrJsr = GetCellDouble(12, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.tzzrKjcb = GetCellDouble(13, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.tzzrSscb = GetCellDouble(14, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.kjqrZrsdhss = GetCellDouble(15, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.assjsTzzrsdhss = GetCellDouble(16, cell.GetRows(15) - 12, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.hjxx.tzzrsdssKjysscy = GetCellDouble(17, cell.GetRows(15) - 12, 15);
                            //数组
                            if (zxblList.Count > 0)
                            {
                                // Same never-null conversion as on sheet 10: blxx is either a copy
                                // of the list or a zero-length array.
                                belbelix._10421._016.InvestmentDetailRow[] bodyarr = new belbelix._10421._016.InvestmentDetailRow[zxblList.Count];
                                zxblList.CopyTo(bodyarr, 0);
                                f_10403_016.sbbQysdsNdATzsdmxb.body.blxx = bodyarr;
                            }
                            else
                            {
                                // A zero-length array covers both a missing area and an area with
                                // no non-empty name cell.
                                belbelix._10421._016.InvestmentDetailRow[] bodyarr = new belbelix._10421._016.InvestmentDetailRow[0];
                                f_10403_016.sbbQysdsNdATzsdmxb.body.blxx = bodyarr;
                            }

                            // Five record rows follow at GetRows(15) minus 9 down to minus 5,
                            // which is rows 41 to 45 with 50 rows. Each record takes nd as raw
                            // text from column 3 and amounts from columns 4, 6, 7 and 9; columns 5
                            // and 8 are not read.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.nd = cell.GetCellString(3, cell.GetRows(15) - 9, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.dndJzje = GetCellDouble(4, cell.GetRows(15) - 9, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.ymbje = GetCellDouble(6, cell.GetRows(15) - 9, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.bndMbje = GetCellDouble(7, cell.GetRows(15) - 9, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.jzyhndDmbje = GetCellDouble(9, cell.GetRows(15) - 9, 15);

                            // The second record, at the row count minus 8.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.nd = cell.GetCellString(3, cell.GetRows(15) - 8, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.dndJzje = GetCellDouble(4, cell.GetRows(15) - 8, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.ymbje = GetCellDouble(6, cell.GetRows(15) - 8, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.bndMbje = GetCellDouble(7, cell.GetRows(15) - 8, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.jzyhndDmbje = GetCellDouble(9, cell.GetRows(15) - 8, 15);

                            // The third record, at the row count minus 7.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.nd = cell.GetCellString(3, cell.GetRows(15) - 7, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.dndJzje = GetCellDouble(4, cell.GetRows(15) - 7, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.ymbje = GetCellDouble(6, cell.GetRows(15) - 7, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.bndMbje = GetCellDouble(7, cell.GetRows(15) - 7, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.jzyhndDmbje = GetCellDouble(9, cell.GetRows(15) - 7, 15);

                            // The fourth record, at the row count minus 6.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.nd = cell.GetCellString(3, cell.GetRows(15) - 6, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.dndJzje = GetCellDouble(4, cell.GetRows(15) - 6, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.ymbje = GetCellDouble(6, cell.GetRows(15) - 6, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.bndMbje = GetCellDouble(7, cell.GetRows(15) - 6, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.jzyhndDmbje = GetCellDouble(9, cell.GetRows(15) - 6, 15);

                            // The fifth record, at the row count minus 5, the last of the block.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.nd = cell.GetCellString(3, cell.GetRows(15) - 5, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.dndJzje = GetCellDouble(4, cell.GetRows(15) - 5, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.ymbje = GetCellDouble(6, cell.GetRows(15) - 5, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.bndMbje = GetCellDouble(7, cell.GetRows(15) - 5, 15);
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.jzyhndDmbje = GetCellDouble(9, cell.GetRows(15) - 5, 15);
                            // This value sits one row below the last record, at GetRows(15) minus
                            // 4, which is row 46 with 50 rows, in column 7.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.yqndjzBndsqkcGqtzzrss = GetCellDouble(7, cell.GetRows(15) - 4, 15);
                            // The remark comes from column 12 of the first year row (the row count
                            // minus 9), where the imports write it; with 50 rows it is row 41.
                            f_10403_016.sbbQysdsNdATzsdmxb.body.tzssbczl.beizhu = cell.GetCellString(12, cell.GetRows(15) - 9, 15);
                            // Writes to temppath once the area rows, hjxx, the records and beizhu
                            // are set.
                            XmlHelper.CreateXMLFile(f_10403_016, temppath);
                        }
                        else attachXml = false;

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_016, then rethrow.
                        LogHelper.WriteLog(ex, SBZL, "3_016");
                        throw;
                    }
                    // The label of index 15 goes into the success entry.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(15))); //3.16
                    break;
                default:
                    // An unrecognised sheet name returns null at once: no model, no file, no log
                    // entry, and the tail is skipped, though the folder has already been created.
                    // Callers must be ready for a null result.
                    return null;
            }
            // The declaration ID passed in is copied unchanged.
            tempmodel.SBXXID = _sbxxID;
            // The file name joins SBZL and the sheet name with an underscore, so for sheet 007 it
            // ends in _007. It carries no extension, unlike the .xml file on disk.
            tempmodel.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // The Base64 payload is read back from the file written inside the case, at the same
            // path. When attachXml is true, that file has to exist at temppath. The attachment cases
            // set attachXml to false when their sheet is hidden. In that case no file is written in
            // this call, SBXMLData is not assigned, and the item is still returned with its ID and
            // file name.
            if (attachXml) tempmodel.SBXMLData = XmlHelper.ReadXMLtoBase64(temppath, true);
            // The item is returned with or without a payload; a null return comes only from the
            // default case.
            return tempmodel;
        }
    }
}
