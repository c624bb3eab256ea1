/*
 * Turns one worksheet of an AxCell spreadsheet control into a typed XML model, writes that model
 * to a per-sheet file under GlobalValue.TempPath, and returns an XmlRecord that carries the file
 * as base64. GetXmlBySheet branches on a three-digit sheet code. Each branch builds its model's
 * head from GlobalValue, base.SSQ_Q, base.SSQ_Z and a few header cells, then fills the body from
 * fixed cells, from named areas, or from rows counted back from the sheet's end. Branches 002 to
 * 016 skip hidden sheets and clear hasValue. Errors are logged with SBZL and rethrown, so only
 * branches that finish reach the shared logging and record-building steps after the switch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using AxCELL50Lib;
using XmlRecord = belbelix.Model.SBXML;
using _10421_001 = belbelix._10421._001;
using _10421_002 = belbelix._10421._002;
using _10421_003 = belbelix._10421._003;
using _10421_004 = belbelix._10421._004;
using _10421_005 = belbelix._10421._005;
using _10421_006 = belbelix._10421._006;
using _10421_007 = belbelix._10421._007;
using _10421_008 = belbelix._10421._008;
using _10421_009 = belbelix._10421._009;
using _10421_010 = belbelix._10421._010;
using _10421_011 = belbelix._10421._011;
using _10421_012 = belbelix._10421._012;
using _10421_013 = belbelix._10421._013;
using _10421_014 = belbelix._10421._014;
using _10421_015 = belbelix._10421._015;
using _10421_016 = belbelix._10421._016;
using _10421_017 = belbelix._10421._017;

namespace belbelix._10421
{
    //企业所得税报表
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Fills one XmlRecord for the sheet that sheetName names. In every cell read, the third
        /// argument picks the sheet index, the same kind of index IsSheetVisible takes, and the
        /// first two arguments pick the cell. An unknown sheetName returns null, but only after the
        /// output folder has been ensured. For a known code that finishes without error, the record
        /// gets SBXXID from _sbxxID and a FileName, and it gets SBXMLData only when hasValue stayed
        /// true. Exceptions from the control, DateTime.Parse, the country lookup or the file write
        /// are logged and rethrown, so no record comes back on failure.
        /// </summary>
        private XmlRecord GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell cell)
        {
            // Created before the switch but filled only after it. A branch that throws, or the
            // default case, leaves the method without ever touching this instance.
            XmlRecord sbxml = new XmlRecord();
            // Starts true. Branches 002 to 016 set it false when their sheet is hidden. The method
            // reads the XML file back into SBXMLData only while this is still true, so a hidden
            // detail sheet yields a record with an id and a file name but no data.
            bool hasValue = true;
            double dblTemp = 0;
            long lngTemp = 0;
            //读取区域坐标
            int left = 0, top = 0, right = 0, bottom = 0, iSheetIndex = 0;
            //日志中使用的sheet序号
            short labelSheet = 0;
            //存储XML文件路径
            string xmlPath = string.Format("{0}\\xml\\10421", GlobalValue.TempPath);
            // Directory.CreateDirectory also creates any missing parent folders, so a TempPath
            // with no xml subfolder is handled in one call. This check runs before the switch, so
            // it runs even for a sheetName that ends in the default case and returns null.
            if (!Directory.Exists(xmlPath))
            {
                Directory.CreateDirectory(xmlPath);
            }
            // The folder path is reused as the file path, which gives each form code one fixed
            // file. For sheetName "005" the path becomes <TempPath>\xml\10421\005.xml. The branch
            // passes this same string to CreateXMLFile, and the code after the switch passes it to
            // ReadXMLtoBase64, which is how both steps find the same file.
            xmlPath = string.Format("{0}\\{1}.xml", xmlPath, sheetName);

            // Cases match the exact text "001" to "017". A value such as "1" or "001 " matches
            // none of them and falls to default. Only one branch runs per call, so the ref
            // variables that the area lookups fill never carry over from one branch into another.
            switch (sheetName)
            {
                // Main sheet at index 0. Its head carries more than the detail sheets do: a
                // filing-mode code, reportMode and three person fields. Its body ends with an
                // optional block of four values, controlled by BCSB and a flag cell.
                case "001":     //主表
                    #region 主表
                    // labelSheet is read only after the switch, where it fetches the sheet label
                    // for the completion log. In this branch it equals the index that
                    // IsSheetVisible checks.
                    labelSheet = 0;
                    // Everything from the visibility check to the file write sits inside this try.
                    // A FormatException from DateTime.Parse on an empty or malformed date cell, a
                    // control error or a file error all end in the catch below.
                    try
                    {
                        // Sheet 0 drives the whole branch. The print password reads cell (7,2) and
                        // the fill date reads cell (8,2). tbr, fddbr and jbr all copy the same
                        // cell (2,50). The body reads column 7 from row 6 down to row 51. The
                        // filing period is parsed with DateTime.Parse under the current culture
                        // and written back as eight digits in yyyyMMdd form.
                        if (cell.IsSheetVisible((short)0))//sheet是否可见
                        {
                            // The members below are reached through nested paths with no null
                            // checks. A missing head, body or sub-object in the new model would
                            // therefore raise NullReferenceException inside the try and end in the
                            // logged rethrow.
                            _10421_001.MainSheetXml ml = new _10421_001.MainSheetXml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAZb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_001", cell.GetCellString(7, 2, 0));
                            // 纳税人识别号
                            ml.sbbQysdsNdAZb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAZb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAZb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAZb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAZb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(8, 2, 0)).ToString("yyyyMMdd");
                            // 法人代表姓名
                            ml.sbbQysdsNdAZb.head.publicHead.tbr = cell.GetCellString(2, 50, 0);
                            // 法定代表人姓名
                            ml.sbbQysdsNdAZb.head.privateHead.fddbr = cell.GetCellString(2, 50, 0);
                            // 经办人
                            ml.sbbQysdsNdAZb.head.privateHead.jbr = cell.GetCellString(2, 50, 0);
                            // 汇总申报型
                            ml.sbbQysdsNdAZb.head.privateHead.hzsbms = "";
                            // 企业类型
                            ml.sbbQysdsNdAZb.head.privateHead.qylx = reportMode;
                            // The filing mode comes from cell (8,3) of sheet 0. It replaces the
                            // empty hzsbms assigned a few lines above, which holds only until this
                            // mapping runs.
                            string hzsbms = cell.GetCellString(8, 3, 0);
                            // Each comparison trims the cell text first and then needs an exact
                            // match. "本级申报" becomes "1", "全辖申报" becomes "2" and "就地申报" becomes
                            // "3". Any other text, an empty cell included, becomes "0". For
                            // example, " 全辖申报 " with spaces around it still gives "2", but a value
                            // with extra characters inside gives "0".
                            if (hzsbms.Trim().Equals("本级申报"))
                                ml.sbbQysdsNdAZb.head.privateHead.hzsbms = "1";
                            else if (hzsbms.Trim().Equals("全辖申报"))
                                ml.sbbQysdsNdAZb.head.privateHead.hzsbms = "2";
                            else if (hzsbms.Trim().Equals("就地申报"))
                                ml.sbbQysdsNdAZb.head.privateHead.hzsbms = "3";
                            else
                                ml.sbbQysdsNdAZb.head.privateHead.hzsbms = "0";
                            // 一、应纳税所得额计算
                            // 营业收入
                            ml.sbbQysdsNdAZb.body.zbLrzejs.yysrTfby = base.GetCellDouble(7, 6, 0);
                            // （减）营业成本
                            ml.sbbQysdsNdAZb.body.zbLrzejs.jYecbTfbe = base.GetCellDouble(7, 7, 0);
                            // （加）营业外收支
                            ml.sbbQysdsNdAZb.body.zbLrzejs.yysjJfj = base.GetCellDouble(7, 8, 0);
                            // （减）销售费用
                            ml.sbbQysdsNdAZb.body.zbLrzejs.xsfyTfbe = base.GetCellDouble(7, 9, 0);
                            // （减）管理费用
                            ml.sbbQysdsNdAZb.body.zbLrzejs.glfyTfbe = base.GetCellDouble(7, 10, 0);
                            // （减）财务费用
                            ml.sbbQysdsNdAZb.body.zbLrzejs.cwfyTfbe = base.GetCellDouble(7, 11, 0);
                            // （减）资产减值
                            ml.sbbQysdsNdAZb.body.zbLrzejs.zcjzSs = base.GetCellDouble(7, 12, 0);
                            // （加）非货币性资产交换收益
                            ml.sbbQysdsNdAZb.body.zbLrzejs.jGyjzBdsy = base.GetCellDouble(7, 13, 0);
                            // （加）所得税费用
                            ml.sbbQysdsNdAZb.body.zbLrzejs.tzSy = base.GetCellDouble(7, 14, 0);
                            // （＝）营业利润【第（１）行＋第（２）行＋第（３）行－第（４）行－第（５）行－第（６）行－第（７）行＋第（８）行＋第（９）行】
                            ml.sbbQysdsNdAZb.body.zbLrzejs.yylr = base.GetCellDouble(7, 15, 0);
                            // 金融企业收入明细表第1行
                            ml.sbbQysdsNdAZb.body.zbLrzejs.jYywsrTfby = base.GetCellDouble(7, 16, 0);
                            // 金融企业支出明细表第7行
                            ml.sbbQysdsNdAZb.body.zbLrzejs.jYywzcTfbe = base.GetCellDouble(7, 17, 0);
                            // 利润总额
                            ml.sbbQysdsNdAZb.body.zbLrzejs.lrze = base.GetCellDouble(7, 18, 0);
                            // 投资收益所得减免
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jNstzZjeTfbs = base.GetCellDouble(7, 19, 0);
                            // 纳税投资所得额
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jNstzJseTfbs = base.GetCellDouble(7, 20, 0);
                            // 弥补前期亏损
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.qzBzssr = base.GetCellDouble(7, 21, 0);
                            // 免税收入
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.mssr = base.GetCellDouble(7, 22, 0);
                            // 减：技术转让所得减免
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jjsr = base.GetCellDouble(7, 23, 0);
                            // 减：国家限定或鼓励的项目所得减免
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jmsXmsd = base.GetCellDouble(7, 24, 0);
                            // 减：小型微利企业和高新技术企业优惠
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jjkc = base.GetCellDouble(7, 25, 0);
                            // 抵扣应纳税所得额
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.dkYnssde = base.GetCellDouble(7, 26, 0);
                            // 加：境外应税所得抵减境内亏损
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jJwYssdMbJnks = base.GetCellDouble(7, 27, 0);
                            // 纳税调整后所得
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.nstzhsd = base.GetCellDouble(7, 28, 0);
                            // 减：免抵境外应纳税所得额抵免以前年度亏损
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.jMbYqndksTfbs = base.GetCellDouble(7, 29, 0);
                            // 应纳税所得额
                            ml.sbbQysdsNdAZb.body.zbYnssdejs.ynsSde = base.GetCellDouble(7, 30, 0);
                            // 税率
                            ml.sbbQysdsNdAZb.body.zbYnsejs.sl = base.GetCellDouble(7, 31, 0);
                            // 应纳所得税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.ynsdse = base.GetCellDouble(7, 32, 0);
                            // 减：境外所得分国（地区）别可抵免所得税税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.jJmsdseTfbw = base.GetCellDouble(7, 33, 0);
                            // 减：抵免境内外以前年度所得税
                            ml.sbbQysdsNdAZb.body.zbYnsejs.jDmsdseTfbw = base.GetCellDouble(7, 34, 0);
                            // 应纳税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.ynse = base.GetCellDouble(7, 35, 0);
                            // 减：境外所得税可抵免所得税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.jJwsdYnsdseTfbl = base.GetCellDouble(7, 36, 0);
                            // 减：境外所得换算抵免限额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.jJwsdDmsdseTfbl = base.GetCellDouble(7, 37, 0);
                            // 实际应纳税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.sjynSdse = base.GetCellDouble(7, 38, 0);
                            // 减：本年累计实际已预缴的所得税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.jBnljSjyyjdSdse = base.GetCellDouble(7, 39, 0);
                            // 汇总纳税分支机构分摊所得税
                            ml.sbbQysdsNdAZb.body.zbYnsejs.qzHznsZjgFtYjse = base.GetCellDouble(7, 40, 0);
                            // 总机构统一计算的当期应补（退）所得税
                            ml.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgCztkYjse = base.GetCellDouble(7, 41, 0);
                            // 汇总纳税的总机构分摊所得税
                            ml.sbbQysdsNdAZb.body.zbYnsejs.hznsZjgSsfzjgFtYjse = base.GetCellDouble(7, 42, 0);
                            // 民族自治地区企业所得税地方分享比例
                            ml.sbbQysdsNdAZb.body.zbYnsejs.hbnsMztzCyqyJdYjbl = base.GetCellDouble(7, 43, 0);
                            // 地方分享部分（二级地方）
                            ml.sbbQysdsNdAZb.body.zbYnsejs.hbnsqyJdyjSdse = base.GetCellDouble(7, 44, 0);
                            // 本年应补（退）所得税额
                            ml.sbbQysdsNdAZb.body.zbYnsejs.bnybtSdse = base.GetCellDouble(7, 45, 0);
                            // 减：以前年度多缴在本年抵缴所得税额
                            ml.sbbQysdsNdAZb.body.zbFlzl.yqndDjsdseBnDje = base.GetCellDouble(7, 46, 0);
                            // 本年实际应补（退）所得税额
                            ml.sbbQysdsNdAZb.body.zbFlzl.snYjwjBnRksdse = base.GetCellDouble(7, 47, 0);
                            // 总机构独立生产经营部门分摊所得税
                            if (!base.BCSB)
                            {
                                // When BCSB is false, the four values are included only if cell
                                // (10,6) reads exactly 1 through cell.GetCellDouble, the control's
                                // own reader rather than base.GetCellDouble. A cell holding 0, 2
                                // or 1.0000001 takes this first block, and the four amounts are
                                // left out.
                                if (cell.GetCellDouble(10, 6, 0) != 1)
                                {
                                    // The ...Specified flags follow the XmlSerializer naming
                                    // pattern, in which a false flag leaves its paired member out
                                    // of the output. Clearing all four keeps zjgYftsdse,
                                    // czjzFpsdse, fzjgYftsdse and qzZjgdlscjybmYftsdse out
                                    // together. On this path cells (7,48) to (7,51) are not read
                                    // at all.
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdseSpecified = false;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdseSpecified = false;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdseSpecified = false;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdseSpecified = false;
                                }
                                else
                                {
                                    // Each flag is set to true next to its value, so the element
                                    // and its amount stay paired. The four amounts come from cells
                                    // (7,48), (7,49), (7,50) and (7,51) in that order.
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdseSpecified = true;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdse = base.GetCellDouble(7, 48, 0);
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdseSpecified = true;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdse = base.GetCellDouble(7, 49, 0);
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdseSpecified = true;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdse = base.GetCellDouble(7, 50, 0);
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdseSpecified = true;
                                    ml.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdse = base.GetCellDouble(7, 51, 0);
                                }
                            }
                            else
                            {
                                // When BCSB is true, the four values are always included, whatever
                                // cell (10,6) holds. These assignments match the else block above,
                                // so both routes write the same cells into the same members.
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdseSpecified = true;
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.zjgYftsdse =  base.GetCellDouble(7, 48, 0);
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdseSpecified = true;
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.czjzFpsdse = base.GetCellDouble(7, 49, 0);
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdseSpecified = true;
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.fzjgYftsdse = base.GetCellDouble(7, 50, 0);
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdseSpecified = true;
                                ml.sbbQysdsNdAZb.body.zjgYnsejs.qzZjgdlscjybmYftsdse = base.GetCellDouble(7, 51, 0);
                            }

                            // Runs only after the head and body are complete. The file it writes
                            // at xmlPath is the one the code after the switch reads back when
                            // hasValue is true.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The tag 3_001 names this branch in the log. Most branches pass 3_
                        // followed by their own code, which makes a failing sheet easy to find.
                        LogHelper.WriteLog(ex, SBZL, "3_001");
                        // A bare throw keeps the original exception and its stack trace, so the
                        // caller sees where the failure really happened and the shared steps after
                        // the switch are skipped.
                        throw;
                    }

                    // Leads to the shared steps after the switch: the completion log, SBXXID,
                    // FileName and the conditional read of the file.
                    break;
                    #endregion
                // Revenue detail at sheet index 1. The print password and the fill date both come
                // from cell (2,3) of this sheet, while tbr is taken from cell (2,31) of sheet 0.
                case "002":     //A类-收入明细表
                    #region A类-收入明细表
                    labelSheet = 1;
                    try
                    {
                        // When sheet 1 is hidden, the else clears hasValue. The method still
                        // returns a record with SBXXID and FileName, but it writes no file in this
                        // call and leaves SBXMLData unset.
                        if (cell.IsSheetVisible((short)1))//sheet是否可见
                        {
                            // The body is a flat list of 26 amounts taken from cells (4,5) to
                            // (4,30) of sheet 1 through base.GetCellDouble, one row per member,
                            // with no gaps.
                            _10421_002.AppendixSheet1Xml ml = new _10421_002.AppendixSheet1Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdASrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_002", cell.GetCellString(2, 3, 1));
                            // 纳税人识别号
                            ml.sbbQysdsNdASrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdASrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdASrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdASrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdASrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 1)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdASrmxb.head.publicHead.tbr = cell.GetCellString(2, 31, 0);
                            //【第1行 + 第2行】
                            ml.sbbQysdsNdASrmxb.body.xsyySrhj = base.GetCellDouble(4, 5, 1);
                            //一、销售（营业）收入合计
                            ml.sbbQysdsNdASrmxb.body.yySrhj = base.GetCellDouble(4, 6, 1);
                            //（一）主营业务收入
                            ml.sbbQysdsNdASrmxb.body.zyywSr = base.GetCellDouble(4, 7, 1);
                            //（二）销售货物收入
                            ml.sbbQysdsNdASrmxb.body.xshw = base.GetCellDouble(4, 8, 1);
                            //（三）提供劳务收入
                            ml.sbbQysdsNdASrmxb.body.tglw = base.GetCellDouble(4, 9, 1);
                            //（四）让渡资产使用权收入
                            ml.sbbQysdsNdASrmxb.body.rdzcsyq = base.GetCellDouble(4, 10, 1);
                            //（五）建造合同收入
                            ml.sbbQysdsNdASrmxb.body.jzht = base.GetCellDouble(4, 11, 1);
                            //（六）其他业务收入
                            ml.sbbQysdsNdASrmxb.body.qtywsr = base.GetCellDouble(4, 12, 1);
                            //二、视同销售收入合计（2.1+2.2+2.3+2.4+2.5+2.6+2.7）
                            ml.sbbQysdsNdASrmxb.body.clxssr = base.GetCellDouble(4, 13, 1);
                            //（一）处理、改制收入
                            ml.sbbQysdsNdASrmxb.body.dgdxSxfsr = base.GetCellDouble(4, 14, 1);
                            //（二）单位或个体经营性分摊收入
                            ml.sbbQysdsNdASrmxb.body.bzwczsr = base.GetCellDouble(4, 15, 1);
                            //（三）B类房屋委托经营收入
                            ml.sbbQysdsNdASrmxb.body.qtYy = base.GetCellDouble(4, 16, 1);
                            //（四）其他
                            ml.sbbQysdsNdASrmxb.body.stxssr = base.GetCellDouble(4, 17, 1);
                            //三、视同销售收入明细合计（3.1+3.2）
                            ml.sbbQysdsNdASrmxb.body.fhbxjyStxssr = base.GetCellDouble(4, 18, 1);
                            //（一）非货币性交易视同销售收入
                            ml.sbbQysdsNdASrmxb.body.hwcclwStXssr = base.GetCellDouble(4, 19, 1);
                            //（二）货物、财产、劳务视同销售收入
                            ml.sbbQysdsNdASrmxb.body.qtStXssr = base.GetCellDouble(4, 20, 1);
                            //（三）其他
                            ml.sbbQysdsNdASrmxb.body.yywsr = base.GetCellDouble(4, 21, 1);
                            //四、营业外收入明细合计（4.1+4.2+4.3+4.4+4.5+4.6+4.7+4.8+4.9）
                            ml.sbbQysdsNdASrmxb.body.gdzcPy = base.GetCellDouble(4, 22, 1);
                            //（一）固定资产盘盈
                            ml.sbbQysdsNdASrmxb.body.czGdzcJsy = base.GetCellDouble(4, 23, 1);
                            //（二）处置固定资产净收益
                            ml.sbbQysdsNdASrmxb.body.fhbxzcJysy = base.GetCellDouble(4, 24, 1);
                            //（三）非货币性交易资产交换利得
                            ml.sbbQysdsNdASrmxb.body.csWxzcsy = base.GetCellDouble(4, 25, 1);
                            //（四）出售无形资产收益
                            ml.sbbQysdsNdASrmxb.body.fkJsr = base.GetCellDouble(4, 26, 1);
                            //（五）罚款净收入
                            ml.sbbQysdsNdASrmxb.body.zwczsy = base.GetCellDouble(4, 27, 1);
                            //（六）债务重组收益
                            ml.sbbQysdsNdASrmxb.body.zfbzsr = base.GetCellDouble(4, 28, 1);
                            //（七）政府补助收入
                            ml.sbbQysdsNdASrmxb.body.jzsr = base.GetCellDouble(4, 29, 1);
                            //（八）捐赠收入
                            ml.sbbQysdsNdASrmxb.body.qtYyw = base.GetCellDouble(4, 30, 1);
                            // Writes the model only after every read above has succeeded, so an
                            // exception leaves no new file from this call.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                         }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        // Logged as 3_002, then rethrown unchanged.
                        LogHelper.WriteLog(ex, SBZL, "3_002");
                        throw;
                    }

                    break;
                #endregion
                // Financial-enterprise revenue detail at sheet index 2. The password and the fill
                // date read cell (2,3) and tbr reads cell (2,53). The body takes 48 amounts from
                // cells (4,5) to (4,52) with no gaps, all on sheet 2.
                case "003":     //金融企业收入明细
                    #region 金融企业收入明细
                    labelSheet = 2;
                    try
                    {
                        // A hidden sheet 2 clears hasValue, and nothing below runs.
                        if (cell.IsSheetVisible((short)2))//sheet是否可见
                        {
                            _10421_003.AppendixSheet2Xml ml = new _10421_003.AppendixSheet2Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_003", cell.GetCellString(2, 3, 2));
                            // 纳税人识别号
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 2)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAJrqySrmxb.head.publicHead.tbr = cell.GetCellString(2, 53, 2);
                            //（一）银行业金融企业  【第1+18+19+20+21+22行】
                            ml.sbbQysdsNdAJrqySrmxb.body.yysr = base.GetCellDouble(4, 5, 2);
                            //一、营业收入合计
                            ml.sbbQysdsNdAJrqySrmxb.body.yhywsr = base.GetCellDouble(4, 6, 2);
                            //（一）营业收入
                            ml.sbbQysdsNdAJrqySrmxb.body.yhyLxsr = base.GetCellDouble(4, 7, 2);
                            //1.利息收入
                            ml.sbbQysdsNdAJrqySrmxb.body.cfTy = base.GetCellDouble(4, 8, 2);
                            //（1）存放中央银行
                            ml.sbbQysdsNdAJrqySrmxb.body.cfZyyh = base.GetCellDouble(4, 9, 2);
                            //（2）存放同业
                            ml.sbbQysdsNdAJrqySrmxb.body.cczj = base.GetCellDouble(4, 10, 2);
                            //（3）拆出资金
                            ml.sbbQysdsNdAJrqySrmxb.body.ffDkdk = base.GetCellDouble(4, 11, 2);
                            //（4）发放贷款及垫款
                            ml.sbbQysdsNdAJrqySrmxb.body.mrFsJrzc = base.GetCellDouble(4, 12, 2);
                            //（5）买入返售金融资产
                            ml.sbbQysdsNdAJrqySrmxb.body.qtYy = base.GetCellDouble(4, 13, 2);
                            //（6）其他
                            ml.sbbQysdsNdAJrqySrmxb.body.yhySxfjYjsr = base.GetCellDouble(4, 14, 2);
                            //2.手续费及佣金收入
                            ml.sbbQysdsNdAJrqySrmxb.body.jsQsSxf = base.GetCellDouble(4, 15, 2);
                            //（1）结算与清算手续费
                            ml.sbbQysdsNdAJrqySrmxb.body.dlywSxf = base.GetCellDouble(4, 16, 2);
                            //（2）代理业务手续费
                            ml.sbbQysdsNdAJrqySrmxb.body.xycnSxfYj = base.GetCellDouble(4, 17, 2);
                            //（3）小额存贷款手续费
                            ml.sbbQysdsNdAJrqySrmxb.body.yhkSxf = base.GetCellDouble(4, 18, 2);
                            //（4）银行卡手续费
                            ml.sbbQysdsNdAJrqySrmxb.body.gwzxf = base.GetCellDouble(4, 19, 2);
                            //（5）顾问咨询费
                            ml.sbbQysdsNdAJrqySrmxb.body.tgqtStywyj = base.GetCellDouble(4, 20, 2);
                            //（6）托管及其他受托业务佣金
                            ml.sbbQysdsNdAJrqySrmxb.body.qtYhy = base.GetCellDouble(4, 21, 2);
                            //（7）其他
                            ml.sbbQysdsNdAJrqySrmxb.body.qtywsrYh = base.GetCellDouble(4, 22, 2);
                            //3.其他业务收入
                            ml.sbbQysdsNdAJrqySrmxb.body.bxywsr = base.GetCellDouble(4, 23, 2);
                            //（二）保险业务收入【第24+36+37+38+39+40于41行】
                            ml.sbbQysdsNdAJrqySrmxb.body.yzbf = base.GetCellDouble(4, 24, 2);
                            //1.原保费收入
                            ml.sbbQysdsNdAJrqySrmxb.body.bfsr = base.GetCellDouble(4, 25, 2);
                            //（1）保费收入
                            ml.sbbQysdsNdAJrqySrmxb.body.jFcbf = base.GetCellDouble(4, 26, 2);
                            //（2）分出保费
                            ml.sbbQysdsNdAJrqySrmxb.body.tqWdqZrzbj = base.GetCellDouble(4, 27, 2);
                            //（3）提取未到期责任准备金
                            ml.sbbQysdsNdAJrqySrmxb.body.qtYwsrBx = base.GetCellDouble(4, 28, 2);
                            //（4）其他
                            ml.sbbQysdsNdAJrqySrmxb.body.zqYwsr = base.GetCellDouble(4, 29, 2);
                            //2.分保费收入
                            ml.sbbQysdsNdAJrqySrmxb.body.sxfYjsr = base.GetCellDouble(4, 30, 2);
                            //3.手续费及佣金收入
                            ml.sbbQysdsNdAJrqySrmxb.body.zqcxYwsr = base.GetCellDouble(4, 31, 2);
                            //（1）保险保障基金补偿收入
                            ml.sbbQysdsNdAJrqySrmxb.body.zqjjYwsr = base.GetCellDouble(4, 32, 2);
                            //（2）摊回保险责任准备金
                            ml.sbbQysdsNdAJrqySrmxb.body.stkhZcglYwsr = base.GetCellDouble(4, 33, 2);
                            //（3）摊回赔付支出
                            ml.sbbQysdsNdAJrqySrmxb.body.dldfzqYwsr = base.GetCellDouble(4, 34, 2);
                            //（4）摊回分保费用
                            ml.sbbQysdsNdAJrqySrmxb.body.dlbgzqYwsr = base.GetCellDouble(4, 35, 2);
                            //（5）代理保险监管部门收取的监管手续费
                            ml.sbbQysdsNdAJrqySrmxb.body.qtSxfyj = base.GetCellDouble(4, 36, 2);
                            //4.保险公司赔付监管部门罚款
                            ml.sbbQysdsNdAJrqySrmxb.body.lxjsr = base.GetCellDouble(4, 37, 2);
                            //5.利息收入
                            ml.sbbQysdsNdAJrqySrmxb.body.qtYwsrZq = base.GetCellDouble(4, 38, 2);
                            //6.其他
                            ml.sbbQysdsNdAJrqySrmxb.body.qtJrywsr = base.GetCellDouble(4, 39, 2);
                            //（三）证券业金融企业【第29+30+31+32+33+34+35+36+37】
                            ml.sbbQysdsNdAJrqySrmxb.body.ywsr = base.GetCellDouble(4, 40, 2);
                            //1.手续费及佣金收入
                            ml.sbbQysdsNdAJrqySrmxb.body.qtYwsrJr = base.GetCellDouble(4, 41, 2);
                            //2.其他
                            ml.sbbQysdsNdAJrqySrmxb.body.stXssr = base.GetCellDouble(4, 42, 2);
                            //（四）其他金融企业   【第39+40+41+42+43+44+45+46+47行】
                            ml.sbbQysdsNdAJrqySrmxb.body.fhbxZcjh = base.GetCellDouble(4, 43, 2);
                            //二、彩票中心销售型收入明细合计（2.1+2.2+2.3+2.4+2.5+2.6）
                            ml.sbbQysdsNdAJrqySrmxb.body.hwcclwStxssr = base.GetCellDouble(4, 44, 2);
                            //（一）非货币性交易视同销售收入
                            ml.sbbQysdsNdAJrqySrmxb.body.qtStxssr = base.GetCellDouble(4, 45, 2);
                            //（二）货物、财产、劳务视同销售收入
                            ml.sbbQysdsNdAJrqySrmxb.body.yywsr = base.GetCellDouble(4, 46, 2);
                            // 三、营业外收入明细合计（两全保险类型）
                            ml.sbbQysdsNdAJrqySrmxb.body.gdzcpy = base.GetCellDouble(4, 47, 2);
                            //（一）固定资产盘盈
                            ml.sbbQysdsNdAJrqySrmxb.body.czgdzcJsy = base.GetCellDouble(4, 48, 2);
                            //（二）处置固定资产净收益
                            ml.sbbQysdsNdAJrqySrmxb.body.fhbxzcJysy = base.GetCellDouble(4, 49, 2);
                            //（三）非货币性交易资产交换利得
                            ml.sbbQysdsNdAJrqySrmxb.body.csWxzcsy = base.GetCellDouble(4, 50, 2);
                            //（四）出售无形资产收益
                            ml.sbbQysdsNdAJrqySrmxb.body.fkjsr = base.GetCellDouble(4, 51, 2);
                            //（五）罚款净收入
                            ml.sbbQysdsNdAJrqySrmxb.body.qt = base.GetCellDouble(4, 52, 2);
                            // Reached only after all 48 body reads succeed.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_003");
                        throw;
                    }

                    break;
                #endregion
                // Non-financial revenue detail at sheet index 3. The password and the date read
                // cell (2,3) and tbr reads cell (2,21). The 16 body amounts come from cells (4,5)
                // to (4,20) in order.
                case "004":     //非金融企业收入明细
                    #region 非金融企业收入明细
                    labelSheet = 3;
                    try
                    {
                        // If sheet 3 is hidden, the branch only clears hasValue.
                        if (cell.IsSheetVisible((short)3))//sheet是否可见
                        {
                            _10421_004.AppendixSheet3Xml ml = new _10421_004.AppendixSheet3Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_004", cell.GetCellString(2, 3, 3));
                            // 纳税人识别号
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 3)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAFqySrmxb.head.publicHead.tbr = cell.GetCellString(2, 21, 3);
                            // 一、主营业务收入与营业收入
                            ml.sbbQysdsNdAFqySrmxb.body.srze = base.GetCellDouble(4, 5, 3);
                            // 1.产品销售收入
                            ml.sbbQysdsNdAFqySrmxb.body.czbzsr = base.GetCellDouble(4, 6, 3);
                            // 2.商品销售收入
                            ml.sbbQysdsNdAFqySrmxb.body.sjbzsr = base.GetCellDouble(4, 7, 3);
                            // 3.让渡转让商品使用权收入
                            ml.sbbQysdsNdAFqySrmxb.body.brzk = base.GetCellDouble(4, 8, 3);
                            // 4.设让渡转让服务期限多于12个月时  2.1--2.5行之合计数
                            ml.sbbQysdsNdAFqySrmxb.body.sysr = base.GetCellDouble(4, 9, 3);
                            // 5.建筑服务收入
                            ml.sbbQysdsNdAFqySrmxb.body.jysr = base.GetCellDouble(4, 10, 3);
                            // 6.安装服务收入
                            ml.sbbQysdsNdAFqySrmxb.body.fsdwjk = base.GetCellDouble(4, 11, 3);
                            // 7.修缮服务收入
                            ml.sbbQysdsNdAFqySrmxb.body.tzsy = base.GetCellDouble(4, 12, 3);
                            // 8.上述之外的让渡资产使用权收入
                            ml.sbbQysdsNdAFqySrmxb.body.qtsr = base.GetCellDouble(4, 13, 3);
                            // 二、主营业务收入与营业收入减除部分
                            ml.sbbQysdsNdAFqySrmxb.body.bzsSrze = base.GetCellDouble(4, 14, 3);
                            // 1.产品销售折扣与折让
                            ml.sbbQysdsNdAFqySrmxb.body.czbk = base.GetCellDouble(4, 15, 3);
                            // 2.商品销售折扣与折让
                            ml.sbbQysdsNdAFqySrmxb.body.xzSyxsf = base.GetCellDouble(4, 16, 3);
                            // 3.让渡资产使用权发生的房租支出、融资租赁费、无形资产摊销、汇兑损失等
                            ml.sbbQysdsNdAFqySrmxb.body.zfxjj = base.GetCellDouble(4, 17, 3);
                            // 4.服务  8.2+8.3+8.4+8.5+8.6+8.7 行
                            ml.sbbQysdsNdAFqySrmxb.body.qt = base.GetCellDouble(4, 18, 3);
                            // 三、主营业务收入与营业收入净额
                            ml.sbbQysdsNdAFqySrmxb.body.ynsSrze = base.GetCellDouble(4, 19, 3);
                            // 附：营业收入
                            ml.sbbQysdsNdAFqySrmxb.body.ynsSrzebz = base.GetCellDouble(4, 20, 3);

                            // Writes this sheet's file once the 16 amounts are in place.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }
                        else
                            hasValue = false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_004");
                        throw;
                    }

                    break;
                #endregion
                // Cost detail at sheet index 4. The password and the date use cell (2,3) and tbr
                // uses cell (2,33). The body takes 28 amounts from cells (4,5) to (4,32), one per
                // row.
                case "005":     //成本费用表
                    #region 成本费用明细表
                    labelSheet = 4;
                    try
                    {
                        // A hidden sheet 4 clears hasValue, and no file is written.
                        if (cell.IsSheetVisible((short)4))//sheet是否可见
                        {
                            _10421_005.AppendixSheet4Xml ml = new _10421_005.AppendixSheet4Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdACbfymxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_005", cell.GetCellString(2, 3, 4));
                            // 纳税人识别号
                            ml.sbbQysdsNdACbfymxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdACbfymxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdACbfymxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdACbfymxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdACbfymxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 4)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdACbfymxb.head.publicHead.tbr = cell.GetCellString(2, 33, 4);
                            // 一、销售（营业）成本合计（4.1+4.2+4.3+4.4+4.5+4.6+4.7+4.8+4.9+4.10+4.11+4.12+4.13）
                            ml.sbbQysdsNdACbfymxb.body.xsyyCbhj = base.GetCellDouble(4, 5, 4);
                            // （一）主营业务成本
                            ml.sbbQysdsNdACbfymxb.body.zyywcb = base.GetCellDouble(4, 6, 4);
                            // （二）销售货物成本
                            ml.sbbQysdsNdACbfymxb.body.xshwcb = base.GetCellDouble(4, 7, 4);
                            // （三）提供劳务成本
                            ml.sbbQysdsNdACbfymxb.body.tglwcb = base.GetCellDouble(4, 8, 4);
                            // （四）让渡资产使用权成本
                            ml.sbbQysdsNdACbfymxb.body.rdzcSyqcb = base.GetCellDouble(4, 9, 4);
                            // （五）建造合同成本
                            ml.sbbQysdsNdACbfymxb.body.jzhtcb = base.GetCellDouble(4, 10, 4);
                            // （六）其他业务成本
                            ml.sbbQysdsNdACbfymxb.body.qtywcb = base.GetCellDouble(4, 11, 4);
                            // 二、视同销售成本合计（5.1+5.2+5.3+5.4+5.5+5.6+5.7）
                            ml.sbbQysdsNdACbfymxb.body.clxscb = base.GetCellDouble(4, 12, 4);
                            // （一）处理、改制成本
                            ml.sbbQysdsNdACbfymxb.body.dgdxfy = base.GetCellDouble(4, 13, 4);
                            // （二）单位或个体经营性分摊成本
                            ml.sbbQysdsNdACbfymxb.body.bzwczcb = base.GetCellDouble(4, 14, 4);
                            // （三）B类房屋委托经营成本
                            ml.sbbQysdsNdACbfymxb.body.qtYy = base.GetCellDouble(4, 15, 4);
                            // （四）其他
                            ml.sbbQysdsNdACbfymxb.body.stsscb = base.GetCellDouble(4, 16, 4);
                            // 三、视同销售成本明细合计（6.1+6.2）
                            ml.sbbQysdsNdACbfymxb.body.fhbxJystXscb = base.GetCellDouble(4, 17, 4);
                            // （一）非货币性交易视同销售成本
                            ml.sbbQysdsNdACbfymxb.body.hwcclwstXscb = base.GetCellDouble(4, 18, 4);
                            // （二）货物、财产、劳务视同销售成本 
                            ml.sbbQysdsNdACbfymxb.body.qtstXscb = base.GetCellDouble(4, 19, 4);
                            // （三）其他
                            ml.sbbQysdsNdACbfymxb.body.yywzc = base.GetCellDouble(4, 20, 4);
                            // 四、营业外支出明细合计（7.1+7.2+7.3+7.4+7.5+7.6+7.7+7.8+7.9+7.10+7.11+7.12+7.13）
                            ml.sbbQysdsNdACbfymxb.body.gdzcpk = base.GetCellDouble(4, 21, 4);
                            // （一）固定资产盘亏
                            ml.sbbQysdsNdACbfymxb.body.czGdzcJss = base.GetCellDouble(4, 22, 4);
                            // （二）处置固定资产净损失
                            ml.sbbQysdsNdACbfymxb.body.csWxzcss = base.GetCellDouble(4, 23, 4);
                            // （三）非货币性交易资产交换损失
                            ml.sbbQysdsNdACbfymxb.body.zwczss = base.GetCellDouble(4, 24, 4);
                            // （四）出售无形资产损失
                            ml.sbbQysdsNdACbfymxb.body.fkzc = base.GetCellDouble(4, 25, 4);
                            // （五）罚款支出
                            ml.sbbQysdsNdACbfymxb.body.fcss = base.GetCellDouble(4, 26, 4);
                            // （六）债务重组损失
                            ml.sbbQysdsNdACbfymxb.body.jzzc = base.GetCellDouble(4, 27, 4);
                            // （七）政府补助支出
                            ml.sbbQysdsNdACbfymxb.body.qtYyw = base.GetCellDouble(4, 28, 4);
                            // （八）捐赠支出
                            ml.sbbQysdsNdACbfymxb.body.qjfy = base.GetCellDouble(4, 29, 4);
                            // （九）其他（请填写项目名称）
                            ml.sbbQysdsNdACbfymxb.body.xsyyfy = base.GetCellDouble(4, 30, 4);
                            // 五、期间费用明细合计
                            ml.sbbQysdsNdACbfymxb.body.glfy = base.GetCellDouble(4, 31, 4);
                            // （一）营业费用（销售费用）
                            ml.sbbQysdsNdACbfymxb.body.cwfy = base.GetCellDouble(4, 32, 4);
                            // Writes the cost model after all 28 reads.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                         }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_005");
                        throw;
                    }

                    break;
                #endregion
                // Financial-enterprise expense detail at sheet index 5. The password and the date
                // use cell (2,3) and tbr uses cell (2,55). The body takes 50 amounts from cells
                // (4,5) to (4,54) without gaps.
                case "006":     //金融企业支出明细
                    #region 金融企业支出明细
                    labelSheet = 5;
                    try
                    {
                        // A hidden sheet 5 clears hasValue.
                        if (cell.IsSheetVisible((short)5))//sheet是否可见
                        {
                            _10421_006.AppendixSheet5Xml ml = new _10421_006.AppendixSheet5Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_006", cell.GetCellString(2, 3, 5));
                            // 纳税人识别号
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 5)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAJrqyCbmxb.head.publicHead.tbr = cell.GetCellString(2, 55, 5);
                            // （一）银行业金融企业【第6+23+24+25+26+27+28+29+30+31+32+33行】
                            ml.sbbQysdsNdAJrqyCbmxb.body.yycb = base.GetCellDouble(4, 5, 5);
                            // 一、营业成本合计
                            ml.sbbQysdsNdAJrqyCbmxb.body.yhywcb = base.GetCellDouble(4, 6, 5);
                            // （一）营业成本
                            ml.sbbQysdsNdAJrqyCbmxb.body.yhlxzc = base.GetCellDouble(4, 7, 5);
                            // 1.利息支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.tycf = base.GetCellDouble(4, 8, 5);
                            // （1）吸收存款利息支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.xzyyhjk = base.GetCellDouble(4, 9, 5);
                            // （2）吸收同业存放
                            ml.sbbQysdsNdAJrqyCbmxb.body.crzj = base.GetCellDouble(4, 10, 5);
                            // （3）拆入资金
                            ml.sbbQysdsNdAJrqyCbmxb.body.xsck = base.GetCellDouble(4, 11, 5);
                            // （4）卖出回购金融资产
                            ml.sbbQysdsNdAJrqyCbmxb.body.mchgjrzc = base.GetCellDouble(4, 12, 5);
                            // （5）发行债券
                            ml.sbbQysdsNdAJrqyCbmxb.body.fxzq = base.GetCellDouble(4, 13, 5);
                            // （6）其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtYhlx = base.GetCellDouble(4, 14, 5);
                            // 2.手续费及佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.yhsxfYjzc = base.GetCellDouble(4, 15, 5);
                            // （1）手续费支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.ssfzc = base.GetCellDouble(4, 16, 5);
                            // （2）佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.yjzc = base.GetCellDouble(4, 17, 5);
                            // 3.其他业务支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtYhsxfyj = base.GetCellDouble(4, 18, 5);
                            // （二）营业费用【第35+36+37+38行】
                            ml.sbbQysdsNdAJrqyCbmxb.body.ywglfYh = base.GetCellDouble(4, 19, 5);
                            // 1.业务管理费
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtywcbYh = base.GetCellDouble(4, 20, 5);
                            // 2.其他业务成本
                            ml.sbbQysdsNdAJrqyCbmxb.body.bxywzc = base.GetCellDouble(4, 21, 5);
                            // （三）保险业务支出【第40+48+49+50+51+52+53+54+55+56+57+58行】
                            ml.sbbQysdsNdAJrqyCbmxb.body.ywzcBx = base.GetCellDouble(4, 22, 5);
                            // 1.摊回保险责任准备金
                            ml.sbbQysdsNdAJrqyCbmxb.body.tbj = base.GetCellDouble(4, 23, 5);
                            // 2.赔付支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.pfzc = base.GetCellDouble(4, 24, 5);
                            // （1）摊回赔付支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.jThpfzc = base.GetCellDouble(4, 25, 5);
                            // （2）摊回责任准备金
                            ml.sbbQysdsNdAJrqyCbmxb.body.tqbxZrzbj = base.GetCellDouble(4, 26, 5);
                            // （3）摊回保险责任损失
                            ml.sbbQysdsNdAJrqyCbmxb.body.jThbxZrzbj = base.GetCellDouble(4, 27, 5);
                            // 3.提取的保险责任准备金
                            ml.sbbQysdsNdAJrqyCbmxb.body.bdhlzc = base.GetCellDouble(4, 28, 5);
                            // 4.保单红利支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.fbfy = base.GetCellDouble(4, 29, 5);
                            // 5.手续费及佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.sxfyjzc = base.GetCellDouble(4, 30, 5);
                            // （1）业务管理费
                            ml.sbbQysdsNdAJrqyCbmxb.body.ywglfBx = base.GetCellDouble(4, 31, 5);
                            // （2）摊回分保费用
                            ml.sbbQysdsNdAJrqyCbmxb.body.jThfbfy = base.GetCellDouble(4, 32, 5);
                            // （3）其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtBx = base.GetCellDouble(4, 33, 5);
                            // 6.其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtywcbBx = base.GetCellDouble(4, 34, 5);
                            // （四）证券业金融企业【第42+43+44+45+46+47+48+49+50+51+52行】
                            ml.sbbQysdsNdAJrqyCbmxb.body.zqywzc = base.GetCellDouble(4, 35, 5);
                            // 1.手续费及佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.zqsxfzc = base.GetCellDouble(4, 36, 5);
                            // （1）手续费支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.zqjjywzc = base.GetCellDouble(4, 37, 5);
                            // （2）佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.yj = base.GetCellDouble(4, 38, 5);
                            // （3）其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtZq = base.GetCellDouble(4, 39, 5);
                            // 2.营业费用
                            ml.sbbQysdsNdAJrqyCbmxb.body.ywglfZq = base.GetCellDouble(4, 40, 5);
                            // （1）业务管理费
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtywcbZq = base.GetCellDouble(4, 41, 5);
                            // （2）其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtjryezc = base.GetCellDouble(4, 42, 5);
                            // （五）其他金融企业【第54+55+56+57+58+59+60+61+62行】
                            ml.sbbQysdsNdAJrqyCbmxb.body.ywzcQtjr = base.GetCellDouble(4, 43, 5);
                            // 1.手续费及佣金支出
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtywcbQtjr = base.GetCellDouble(4, 44, 5);
                            // 2.其他业务成本
                            ml.sbbQysdsNdAJrqyCbmxb.body.stxsYqrcb = base.GetCellDouble(4, 45, 5);
                            // （六）非货币性交易视同销售成本
                            ml.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJhcb = base.GetCellDouble(4, 46, 5);
                            // （七）货物、财产、劳务视同销售成本
                            ml.sbbQysdsNdAJrqyCbmxb.body.hwzclwStxscb = base.GetCellDouble(4, 47, 5);
                            // （八）其他
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtStxscb = base.GetCellDouble(4, 48, 5);
                            // 二、营业外支出合计
                            ml.sbbQysdsNdAJrqyCbmxb.body.yywzc = base.GetCellDouble(4, 49, 5);
                            // （一）固定资产盘亏
                            ml.sbbQysdsNdAJrqyCbmxb.body.gdzcpk = base.GetCellDouble(4, 50, 5);
                            // （二）处置固定资产净损失
                            ml.sbbQysdsNdAJrqyCbmxb.body.czgdzcJss = base.GetCellDouble(4, 51, 5);
                            // （三）非货币性交易资产交换损失
                            ml.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJyss = base.GetCellDouble(4, 52, 5);
                            // （四）出售无形资产损失
                            ml.sbbQysdsNdAJrqyCbmxb.body.cswxzcss = base.GetCellDouble(4, 53, 5);
                            // （五）其他（请填写项目名称）
                            ml.sbbQysdsNdAJrqyCbmxb.body.qtYyw = base.GetCellDouble(4, 54, 5);
                            // Writes this sheet's file once all 50 amounts are read.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_006");
                        throw;
                    }

                    break;
                #endregion
                // Sheet index 6. The password and the date use cell (2,3) and tbr uses cell
                // (2,19). The body takes 14 amounts from cells (4,5) to (4,18).
                case "007":     //资产损失表
                    #region 非金融企业支出明细
                    labelSheet = 6;
                    try
                    {
                        // A hidden sheet 6 clears hasValue and skips every read.
                        if (cell.IsSheetVisible((short)6))//sheet是否可见
                        {
                            _10421_007.AppendixSheet6Xml ml = new _10421_007.AppendixSheet6Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_007", cell.GetCellString(2, 3, 6));
                            // 纳税人识别号
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 6)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAFqyZcmxb.head.publicHead.tbr = cell.GetCellString(2, 19, 6);
                            // 一、非金融企业收入明细合计  （   2.1+2.2+2.3+2.4+2.5+2.6+2.7+2.8  ）
                            ml.sbbQysdsNdAFqyZcmxb.body.zcze = base.GetCellDouble(4, 5, 6);
                            // 1.产品销售成本
                            ml.sbbQysdsNdAFqyZcmxb.body.bcjf = base.GetCellDouble(4, 6, 6);
                            // 2.商品销售成本
                            ml.sbbQysdsNdAFqyZcmxb.body.sjsjzc = base.GetCellDouble(4, 7, 6);
                            // 3.让渡转让商品使用权成本
                            ml.sbbQysdsNdAFqyZcmxb.body.bczk = base.GetCellDouble(4, 8, 6);
                            // 4.设让渡转让服务使用权期限多于12个月   3.1--3.5行之合计数
                            ml.sbbQysdsNdAFqyZcmxb.body.zkzc = base.GetCellDouble(4, 9, 6);
                            // 5.建筑服务成本
                            ml.sbbQysdsNdAFqyZcmxb.body.syzc = base.GetCellDouble(4, 10, 6);
                            // 6.安装服务成本
                            ml.sbbQysdsNdAFqyZcmxb.body.jyzc = base.GetCellDouble(4, 11, 6);
                            // 7.修缮服务成本
                            ml.sbbQysdsNdAFqyZcmxb.body.dfsdwbz = base.GetCellDouble(4, 12, 6);
                            // 8.上述之外的提供服务活转让使用权成本
                            ml.sbbQysdsNdAFqyZcmxb.body.jzzcjj = base.GetCellDouble(4, 13, 6);
                            // 二、非金融企业成本费用明细合计  （  3.1+3.2+3.3+3.4+3.5+3.6  ）
                            ml.sbbQysdsNdAFqyZcmxb.body.qtzc = base.GetCellDouble(4, 14, 6);
                            // 1.产品（商品、服务、资产）销售（营业）成本
                            ml.sbbQysdsNdAFqyZcmxb.body.bzkczcze = base.GetCellDouble(4, 15, 6);
                            // 2.视同销售成本
                            ml.sbbQysdsNdAFqyZcmxb.body.ssgdByxkcZcxmje = base.GetCellDouble(4, 16, 6);
                            // 3.营业外支出
                            ml.sbbQysdsNdAFqyZcmxb.body.aftblJsZcxmje = base.GetCellDouble(4, 17, 6);
                            // 4.期间费用
                            ml.sbbQysdsNdAFqyZcmxb.body.zykcZcze = base.GetCellDouble(4, 18, 6);
                            // Writes the file after the 14 amounts are set.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_007");
                        throw;
                    }
                    break;
                #endregion
                // Adjustment detail at sheet index 7, the largest body here. The password and the
                // date use cell (3,3) and tbr uses cell (3,64). The body is four groups of
                // amounts: zzje from column 4, ssje from column 5, tzje from column 6 and tjje
                // from column 7. Each group reads only its own subset of rows between 6 and 60, so
                // the groups differ in length.
                case "008":     //纳税调整项目明细表
                    #region 纳税调整项目明细表
                    labelSheet = 7;
                    try
                    {
                        // A hidden sheet 7 clears hasValue, and none of the four groups is read.
                        if (cell.IsSheetVisible((short)7))//sheet是否可见
                        {
                            // The print-password call below passes "10421_008" as its form code
                            // and reads the date cell (3,3) of this sheet.
                            _10421_008.AppendixSheet7Xml ml = new _10421_008.AppendixSheet7Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_008", cell.GetCellString(3, 3, 7));
                            // 纳税人识别号
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(3, 3, 7)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdANstzxmmxb.head.publicHead.tbr = cell.GetCellString(3, 64, 7);
                            // 中资:合计第9+第10+第13+第14+第16+第24+第27+第28+第29+第30+第31+第33+第34+第35+第36+第37+第38+第39-第40-45-47行
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.bfhSsgdXszkZr = base.GetCellDouble(4, 9, 7);
                            // (一)视同销售收入--1 不符合公认会计准则确认收入条件的视同收入
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.waQzfszyzqrSr = base.GetCellDouble(4, 10, 7);
                            // (1)企业发生的非货币性资产交换视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.tscz = base.GetCellDouble(4, 13, 7);
                            // (2)企业发生的货物、财产损失视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.ybcz = base.GetCellDouble(4, 14, 7);
                            // (3)企业发生的单位或个人负担的视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.dysyZfbz = base.GetCellDouble(4, 16, 7);
                            // (六)其他 --6
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.qtSr = base.GetCellDouble(4, 24, 7);
                            // (二)收入类调整项目——7 固定资产折扣折旧
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.gzxjzc = base.GetCellDouble(4, 27, 7);
                            // (4)企业重组中非邀约方取得的资产公允价值小于计税基础形成的资产损失
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.zgflfzc = base.GetCellDouble(4, 28, 7);
                            // (5)资产所有权全部或大部分转移企业整体改制或资产重组后的新企业发行股票;企业重组中邀约方取得股权的公允价值小于计税基础形成的资产损失。
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.zgjyjfzc = base.GetCellDouble(4, 29, 7);
                            // (6)国家重大基础设施项目尚未完工前项目公司为项目建设而建造的临时設施支出；为知识创新体系和老年科技人员的言论著作权支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.ghjfzc = base.GetCellDouble(4, 30, 7);
                            // (7)预计固定资产的预估销毁处置支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.ywzdfzc = base.GetCellDouble(4, 31, 7);
                            // (8)按照权责发生制原则应在资产尚未支付的部分扣除的折旧支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.jzzc = base.GetCellDouble(4, 33, 7);
                            // (9)其他减计收入
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.lxzc = base.GetCellDouble(4, 34, 7);
                            // (10)提取的住房公积金
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.zfgjj = base.GetCellDouble(4, 35, 7);
                            // (11)投资收益账面收益与拟被投资企业账面盈利分配数差额
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.fjfkbmscwss = base.GetCellDouble(4, 36, 7);
                            // (12)税收与会计差异调整项目
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.ssznj = base.GetCellDouble(4, 37, 7);
                            // (七)资本性支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.zzzc = base.GetCellDouble(4, 38, 7);
                            // (八)支付工会经费、基本社会保险基金、补充医疗保险费、补充养老保险费
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.gljbshbzxjk = base.GetCellDouble(4, 39, 7);
                            // (九)企业已发生大修理支出按税法规定可以在以后各期扣除的金额
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.bcylbxBcylbx = base.GetCellDouble(4, 40, 7);
                            // (十)与职工激励相关的支出 --15未转为转期费用的筹办期开办费等其他支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.wrzxgCwfy = base.GetCellDouble(4, 41, 7);
                            // (十一)企业的对外捐赠支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.qdsrwgzc = base.GetCellDouble(4, 42, 7);
                            // (十二)本年发生的不符合条件的环境保护、安全生产等专项资金支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.bzssrfy = base.GetCellDouble(4, 43, 7);
                            // (十三)其他费用支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.qtKc = base.GetCellDouble(4, 45, 7);
                            // (十四)超标准工资及相关附加费用支出
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.ccss = base.GetCellDouble(4, 47, 7);
                            // (十五)应配比支出项目—— 应配比成本计提的各项风险准备金
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.yqkttz = base.GetCellDouble(4, 53, 7);
                            // (2)预期发生的费用
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.yqkftz = base.GetCellDouble(4, 54, 7);
                            // (十六)其他支出 ---71超标准捐赠支出金融企业风险准备金无上限
                            ml.sbbQysdsNdANstzxmmxb.body.zzje.qtZc = base.GetCellDouble(4, 55, 7);
                            // 其中：第3+第56-第4-第58行金额。金额=合并「津减项目（提示）」中【第9+10+14+16+29+35+36+37+39+40+52+53+55+56+58+59】行。
                            //金额金额单元格不能手动编辑（校验需求4）
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.jsjzsr = base.GetCellDouble(5, 8, 7);
                            // (一)视同销售收入--1 不符合公认会计准则确认收入条件的视同收入
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.bfhSsgdXszkZr = base.GetCellDouble(5, 9, 7);
                            // (1)企业发生的非货币性资产交换视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.waQzfszyzqrSr = base.GetCellDouble(5, 10, 7);
                            // (2)企业发生的货物、财产损失视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.tscz = base.GetCellDouble(5, 13, 7);
                            // (3)企业发生的单位或个人负担的视同销售收入
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.ybcz = base.GetCellDouble(5, 14, 7);
                            // (六)其他 --6
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.dysyZfbz = base.GetCellDouble(5, 16, 7);
                            // (二)收入类调整项目——7 固定资产折扣折旧
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.qtSr = base.GetCellDouble(5, 24, 7);
                            // (4)企业重组中非邀约方取得的资产公允价值小于计税基础形成的资产损失
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.gzxjzc = base.GetCellDouble(5, 27, 7);
                            // (5)资产所有权全部或大部分转移企业整体改制或资产重组后的新企业发行股票;企业重组中邀约方取得股权的公允价值小于计税基础形成的资产损失。
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.zgflfzc = base.GetCellDouble(5, 28, 7);
                            // (6)国家重大基础设施项目尚未完工前项目公司为项目建设而建造的临时設施支出；为知识创新体系和老年科技人员的言论著作权支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.zgjyjfzc = base.GetCellDouble(5, 29, 7);
                            // (7)预计固定资产的预估销毁处置支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.ghjfzc = base.GetCellDouble(5, 30, 7);
                            // (8)按照权责发生制原则应在资产尚未支付的部分扣除的折旧支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.ywzdfzc = base.GetCellDouble(5, 31, 7);
                            // (9)其他减计收入
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.jzzc = base.GetCellDouble(5, 33, 7);
                            // (10)提取的住房公积金
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.lxzc = base.GetCellDouble(5, 34, 7);
                            // (11)投资收益账面收益与拟被投资企业账面盈利分配数差额
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.zfgjj = base.GetCellDouble(5, 35, 7);
                            // (12)税收与会计差异调整项目
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.gljbshbzxjk = base.GetCellDouble(5, 39, 7);
                            // (九)企业已发生大修理支出按税法规定可以在以后各期扣除的金额
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.bcylbxBcylbx = base.GetCellDouble(5, 40, 7);
                            // (十)与职工激励相关的支出 --15未转为转期费用的筹办期开办费等其他支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.wrzxgCwfy = base.GetCellDouble(5, 41, 7);
                            // (十三)其他减项目支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.qtKc = base.GetCellDouble(5, 45, 7);
                            // (十四)超标准工资及相关附加费用支出
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.ccss = base.GetCellDouble(5, 47, 7);
                            // (十五)应配比支出项目— 准备金
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.yqkttz = base.GetCellDouble(5, 53, 7);
                            // (2)预期发生的费用
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.yqkftz = base.GetCellDouble(5, 54, 7);
                            // (十六)其他支出 --1
                            ml.sbbQysdsNdANstzxmmxb.body.ssje.qtZc = base.GetCellDouble(5, 55, 7);
                            //tz栏次合计=第5、6、7、8行合计；1+2+3+4+5+18+19+20+21+22+23+24-25+26=10栏
                            // 1.收入类调整项目【第7行+第8行+第9行+第21+第38+第39+第57+第58+第60+第61+第62】
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.srltzxm = base.GetCellDouble(6, 6, 7);
                            //（1）视同销售收入（填写A105010）
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.stxssrTfby = base.GetCellDouble(6, 7, 7);
                            //（2）接受捐赠收入
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.jsjzsr = base.GetCellDouble(6, 8, 7);
                            //① 不符合公认会计准则确认收入条件的
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.bfhSsgdXszkZr = base.GetCellDouble(6, 9, 7);
                            //② 按权益法核算长期股权投资对初始投资成本调整确认收益
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.waQzfszyzqrSr = base.GetCellDouble(6, 10, 7);
                            //③ 按权益法核算的长期股权投资持有期间的投资损益
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.cyqjTzsy = base.GetCellDouble(6, 12, 7);
                            //④ 受益人按永续年金方式确认捐赠收入
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.tscz = base.GetCellDouble(6, 13, 7);
                            // ⑤ 发生的政区割让产生的土地补偿收入
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ybcz = base.GetCellDouble(6, 14, 7);
                            // ⑥ 财政性存款按实际利率确认的利息收入（适用于执行《中华人民共和国企业会计准则》金融企业）
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.gyjzbdJsyTfbq = base.GetCellDouble(6, 15, 7);
                            // ⑦ 其他单位与企业联合经营而分得的利润
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.dysyZfbz = base.GetCellDouble(6, 16, 7);
                            // ⑧ 其他
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.jwyssdTfbl = base.GetCellDouble(6, 17, 7);
                            // （3）被投资企业所得税弥补亏损
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.brxkcJwtzss = base.GetCellDouble(6, 18, 7);
                            // （4）其他
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.qtSr = base.GetCellDouble(6, 24, 7);
                            // 2.扣除类调整项目【本表第25-36+第62+66+67行】
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.kcltzxm = base.GetCellDouble(6, 25, 7);
                            // From here column 6 continues with rows 27 to 45, skipping row 44.
                            // Any member name used in more than one of zzje, ssje, tzje and tjje
                            // is read from the same row in each of columns 4 to 7. A row found for
                            // one group therefore holds for the others; gzxjzc, for example, is
                            // row 27 in all four.
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.gzxjzc = base.GetCellDouble(6, 27, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zgflfzc = base.GetCellDouble(6, 28, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zgjyjfzc = base.GetCellDouble(6, 29, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ghjfzc = base.GetCellDouble(6, 30, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ywzdfzc = base.GetCellDouble(6, 31, 7);
                            // ggfYwxcfZcTfbb on row 32 appears only in tzje and tjje. zzje and
                            // ssje do not read row 32.
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ggfYwxcfZcTfbb = base.GetCellDouble(6, 32, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.jzzc = base.GetCellDouble(6, 33, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.lxzc = base.GetCellDouble(6, 34, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zfgjj = base.GetCellDouble(6, 35, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.fjfkbmscwss = base.GetCellDouble(6, 36, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ssznj = base.GetCellDouble(6, 37, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zzzc = base.GetCellDouble(6, 38, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.gljbshbzxjk = base.GetCellDouble(6, 39, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.bcylbxBcylbx = base.GetCellDouble(6, 40, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.wrzxgCwfy = base.GetCellDouble(6, 41, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.qdsrwgzc = base.GetCellDouble(6, 42, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.bzssrfy = base.GetCellDouble(6, 43, 7);
                            // qtKc on row 45 closes the deduction rows of this column; zcltzxm on
                            // row 46 follows.
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.qtKc = base.GetCellDouble(6, 45, 7);
                            //3.资产类调整项目
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zcltzxm = base.GetCellDouble(6, 46, 7);
                            // Rows 47 to 60 of column 6 cover the remaining members and the
                            // closing rows, and hj on row 60 is this column's total.
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.ccss = base.GetCellDouble(6, 47, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.gdzczjTfbj = base.GetCellDouble(6, 48, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.scxswZczjTfbj = base.GetCellDouble(6, 49, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.cqdtfytxTfbj = base.GetCellDouble(6, 50, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.wxzctxTfbj = base.GetCellDouble(6, 51, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.tzzrCzsdTfbsy = base.GetCellDouble(6, 52, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.yqkttz = base.GetCellDouble(6, 53, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.yqkftz = base.GetCellDouble(6, 54, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.qtZc = base.GetCellDouble(6, 55, 7);
                            // zbjtzxmTfbs, fdcqyysSrjsYjlr, tbnstzyssd and qt on rows 56 to 59
                            // exist only in tzje and tjje, and tjje has no row 58.
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.zbjtzxmTfbs = base.GetCellDouble(6, 56, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.fdcqyysSrjsYjlr = base.GetCellDouble(6, 57, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.tbnstzyssd = base.GetCellDouble(6, 58, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.qt = base.GetCellDouble(6, 59, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tzje.hj = base.GetCellDouble(6, 60, 7);
                            // 调减金额
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.srltzxm = base.GetCellDouble(7, 6, 7);
                            // The reduction group reads column 7. After srltzxm on row 6 it
                            // resumes at row 10. Rows 11 and 19 to 23 hold members that no other
                            // group has, such as cstzcbTzqrsy and mssrTfbw.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.waQzfszyzqrSr = base.GetCellDouble(7, 10, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.cstzcbTzqrsy = base.GetCellDouble(7, 11, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.cyqjTzsy = base.GetCellDouble(7, 12, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.tscz = base.GetCellDouble(7, 13, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.ybcz = base.GetCellDouble(7, 14, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.gyjzbdJsyTfbq = base.GetCellDouble(7, 15, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.dysyZfbz = base.GetCellDouble(7, 16, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.jwyssdTfbl = base.GetCellDouble(7, 17, 7);
                            // Rows 19 to 23 feed bzssrTfby, mssrTfbw, jjsrTfbw, jmsxmsdTfbw and
                            // dkynssdeTfbw, and only this column reads them.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.bzssrTfby = base.GetCellDouble(7, 19, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.mssrTfbw = base.GetCellDouble(7, 20, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.jjsrTfbw = base.GetCellDouble(7, 21, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.jmsxmsdTfbw = base.GetCellDouble(7, 22, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.dkynssdeTfbw = base.GetCellDouble(7, 23, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.qtSr = base.GetCellDouble(7, 24, 7);
                            // 2.扣除类调整项目【本表第25-36+第62+66+67行】
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.kcltzxm = base.GetCellDouble(7, 25, 7);
                            // （1）视同销售成本（填写A105010）
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.stxscbTfbe = base.GetCellDouble(7, 26, 7);
                            // Among the deduction rows this group reads only rows 27 to 30, 32,
                            // 34, 39 to 41, 44 and 45. Row 26 just above holds stxscbTfbe, which
                            // only tjje reads.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.gzxjzc = base.GetCellDouble(7, 27, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.zgflfzc = base.GetCellDouble(7, 28, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.zgjyjfzc = base.GetCellDouble(7, 29, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.ghjfzc = base.GetCellDouble(7, 30, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.ggfYwxcfZcTfbb = base.GetCellDouble(7, 32, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.lxzc = base.GetCellDouble(7, 34, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.gljbshbzxjk = base.GetCellDouble(7, 39, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.bcylbxBcylbx = base.GetCellDouble(7, 40, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.wrzxgCwfy = base.GetCellDouble(7, 41, 7);
                            // Row 44 is read only here, into jjkcTfbw; column 6 skips it.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.jjkcTfbw = base.GetCellDouble(7, 44, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.qtKc = base.GetCellDouble(7, 45, 7);
                            //3.资产类调整项目
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.zcltzxm = base.GetCellDouble(7, 46, 7);
                            // Rows 47 to 57 of column 7 repeat the tzje members on those rows,
                            // with identical names.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.ccss = base.GetCellDouble(7, 47, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.gdzczjTfbj = base.GetCellDouble(7, 48, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.scxswZczjTfbj = base.GetCellDouble(7, 49, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.cqdtfytxTfbj = base.GetCellDouble(7, 50, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.wxzctxTfbj = base.GetCellDouble(7, 51, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.tzzrCzsdTfbsy = base.GetCellDouble(7, 52, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.yqkttz = base.GetCellDouble(7, 53, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.yqkftz = base.GetCellDouble(7, 54, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.qtZc = base.GetCellDouble(7, 55, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.zbjtzxmTfbs = base.GetCellDouble(7, 56, 7);
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.fdcqyysSrjsYjlr = base.GetCellDouble(7, 57, 7);
                            // qt comes from row 59 and hj from row 60, so this group's total sits
                            // on the same row as the total in tzje.
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.qt = base.GetCellDouble(7, 59, 7);
                            // 合计
                            ml.sbbQysdsNdANstzxmmxb.body.tjje.hj = base.GetCellDouble(7, 60, 7);

                            // Writes the adjustment model after all four groups are filled.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_008");
                        throw;
                    }
                    break;
                #endregion
                // Loss carry-forward detail at sheet index 8, with tbr read from cell (4,15). The
                // year labels in cells (3,8) to (3,13) are copied as text through
                // cell.GetCellString and never parsed, so any text in them passes through
                // unchanged.
                case "009":     //弥补亏损明细表
                    #region 弥补亏损明细表
                    labelSheet = 8;
                    try
                    {
                        // The six year entries, dyn, den, dsn, dsin, dwn and bn, do not read the
                        // same fields. dyn reads columns 3 to 12. den skips column 7, dsn skips 7
                        // and 8, dsin skips 7 to 9, and dwn and bn skip 7 to 11. Only dyn has no
                        // column 13 amount, and the overall total comes from cell (13,14).
                        if (cell.IsSheetVisible((short)8))//sheet是否可见
                        {
                            // On this sheet, columns 3 to 13 hold the fields and rows 8 to 13 hold
                            // the six year entries. The print password reads cell (4,3) while the
                            // fill date reads cell (2,3), and "10421_009" is the form code passed.
                            _10421_009.AppendixSheet8Xml ml = new _10421_009.AppendixSheet8Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_009", cell.GetCellString(4, 3, 8));
                            // 纳税人识别号
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 8)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAMbksmxb.head.publicHead.tbr = cell.GetCellString(4, 15, 8);
                            // 第1列年度
                            ml.sbbQysdsNdAMbksmxb.body.dyn.nd = cell.GetCellString(3, 8, 8);
                            // 第1列 盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.ylekse = base.GetCellDouble(4, 8, 8);
                            // 第1列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.hbflZrkmbkse = base.GetCellDouble(5, 8, 8);
                            // 第1列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.dnkmbSde = base.GetCellDouble(6, 8, 8);
                            // 第1列	_1可弥补年限5年的亏损额	
                            ml.sbbQysdsNdAMbksmxb.body.dyn.qsnksmbe = base.GetCellDouble(7, 8, 8);
                            // 第1列	_2可弥补年限10年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.qsannksmbe = base.GetCellDouble(8, 8, 8);
                            // 第1列	_3可弥补年限15年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.qenksmbe = base.GetCellDouble(9, 8, 8);
                            // 第1列	_4可弥补年限20年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.qynksmbe = base.GetCellDouble(10, 8, 8);
                            // 第1列	合计
                            ml.sbbQysdsNdAMbksmxb.body.dyn.hjksmbe = base.GetCellDouble(11, 8, 8);
                            // 第1列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dyn.bndmbyqkse = base.GetCellDouble(12, 8, 8);
                            // 第2列	年度
                            ml.sbbQysdsNdAMbksmxb.body.den.nd = cell.GetCellString(3, 9, 8);
                            // 第2列	盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.den.ylekse = base.GetCellDouble(4, 9, 8);
                            // 第2列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.hbflZrkmbkse = base.GetCellDouble(5, 9, 8);
                            // 第2列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.dnkmbSde = base.GetCellDouble(6, 9, 8);
                            // 第2列	_2可弥补年限10年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.qsannksmbe = base.GetCellDouble(8, 9, 8);
                            // 第2列	_3可弥补年限15年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.qenksmbe = base.GetCellDouble(9, 9, 8);
                            // 第2列	_4可弥补年限20年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.qynksmbe = base.GetCellDouble(10, 9, 8);
                            // 第2列	合计
                            ml.sbbQysdsNdAMbksmxb.body.den.hjksmbe = base.GetCellDouble(11, 9, 8);
                            // 第2列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.bndmbyqkse = base.GetCellDouble(12, 9, 8);
                            // 第2列	可结转以后年度弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.den.kjzyhmbkse = base.GetCellDouble(13, 9, 8);
                            // 第3列	年度
                            ml.sbbQysdsNdAMbksmxb.body.dsn.nd = cell.GetCellString(3, 10, 8);
                            // 第3列	盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.ylekse = base.GetCellDouble(4, 10, 8);
                            // 第3列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.hbflZrkmbkse = base.GetCellDouble(5, 10, 8);
                            // 第3列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.dnkmbSde = base.GetCellDouble(6, 10, 8);
                            // 第3列	可弥补年限15年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.qenksmbe = base.GetCellDouble(9, 10, 8);
                            // 第3列	可弥补年限20年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.qynksmbe = base.GetCellDouble(10, 10, 8);
                            // 第3列	合计
                            ml.sbbQysdsNdAMbksmxb.body.dsn.hjksmbe = base.GetCellDouble(11, 10, 8);
                            // 第3列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.bndmbyqkse = base.GetCellDouble(12, 10, 8);
                            // 第3列	可结转以后年度弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsn.kjzyhmbkse = base.GetCellDouble(13, 10, 8);
                            // 第4列	年度
                            ml.sbbQysdsNdAMbksmxb.body.dsin.nd = cell.GetCellString(3, 11, 8);
                            // 第4列	盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.ylekse = base.GetCellDouble(4, 11, 8);
                            // 第4列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.hbflZrkmbkse = base.GetCellDouble(5, 11, 8);
                            // 第4列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.dnkmbSde = base.GetCellDouble(6, 11, 8);
                            // 第4列	可弥补年限20年的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.qynksmbe = base.GetCellDouble(10, 11, 8);
                            // 第4列	合计
                            ml.sbbQysdsNdAMbksmxb.body.dsin.hjksmbe = base.GetCellDouble(11, 11, 8);
                            // 第4列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.bndmbyqkse = base.GetCellDouble(12, 11, 8);
                            // 第4列	可结转以后年度弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dsin.kjzyhmbkse = base.GetCellDouble(13, 11, 8);
                            // 第5列	年度
                            ml.sbbQysdsNdAMbksmxb.body.dwn.nd = cell.GetCellString(3, 12, 8);
                            // 第5列	盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.dwn.ylekse = base.GetCellDouble(4, 12, 8);
                            // 第5列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dwn.hbflZrkmbkse = base.GetCellDouble(5, 12, 8);
                            // 第5列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dwn.dnkmbSde = base.GetCellDouble(6, 12, 8);
                            // 第5列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dwn.bndmbyqkse = base.GetCellDouble(12, 12, 8);
                            // 第5列	可结转以后年度弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.dwn.kjzyhmbkse = base.GetCellDouble(13, 12, 8);
                            // 第6列	年度
                            ml.sbbQysdsNdAMbksmxb.body.bn.nd = cell.GetCellString(3, 13, 8);
                            // 第6列	盈亏金额
                            ml.sbbQysdsNdAMbksmxb.body.bn.ylekse = base.GetCellDouble(4, 13, 8);
                            // 第6列	合并、分立转入（转出）可弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.bn.hbflZrkmbkse = base.GetCellDouble(5, 13, 8);
                            // 第6列	当年度扣除的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.bn.dnkmbSde = base.GetCellDouble(6, 13, 8);
                            // 第6列	本年度实际弥补以前年度亏损额
                            ml.sbbQysdsNdAMbksmxb.body.bn.bndmbyqkse = base.GetCellDouble(12, 13, 8);
                            // 第6列	可结转以后年度弥补的亏损额
                            ml.sbbQysdsNdAMbksmxb.body.bn.kjzyhmbkse = base.GetCellDouble(13, 13, 8);
                            // 合计
                            ml.sbbQysdsNdAMbksmxb.body.kjzYhndmbKsehj = base.GetCellDouble(13, 14, 8);

                            // Writes the loss model once all six year entries and the total are
                            // set.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        // Logged as 3_009, then rethrown.
                        LogHelper.WriteLog(ex, SBZL, "3_009");
                        throw;
                    }
                    break;
                #endregion
                // Income reduction detail at sheet index 9. The date uses cell (2,3) and tbr uses
                // cell (2,52). The body takes cells (4,5) to (4,50) through base.GetCellDouble,
                // except cell (4,49).
                case "010":     //所得减免优惠明细表
                    #region 所得减免优惠明细表
                    labelSheet = 9;
                    try
                    {
                        // Two members break the pattern. qycyrsQnpj comes from cell (4,49) through
                        // cell.GetCellDouble and Convert.ToInt64, which rounds to the nearest
                        // integer with ties going to even: 12.5 becomes 12 and 13.5 becomes 14.
                        // sshyGyQt is "01" only when cell (4,51) equals "工业企业" exactly, with no
                        // trimming. Any other text, including an empty cell, gives "02".
                        if (cell.IsSheetVisible((short)9))//sheet是否可见
                        {
                            // dymm here is produced by GetPrintPassword from cell (5,3).
                            _10421_010.AppendixSheet9Xml ml = new _10421_010.AppendixSheet9Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_010", cell.GetCellString(5, 3, 9));
                            // 纳税人识别号
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 9)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdASsyhmxb.head.publicHead.tbr = cell.GetCellString(2, 52, 9);
                            // 一、免税所得	
                            ml.sbbQysdsNdASsyhmxb.body.mssr = base.GetCellDouble(4, 5, 9);
                            // （一）国债利息收入免征企业所得税	
                            ml.sbbQysdsNdASsyhmxb.body.gzlxsr = base.GetCellDouble(4, 6, 9);
                            // （二）符合条件的居民企业之间的股息、红利等权益性投资收益免征企业所得税	
                            ml.sbbQysdsNdASsyhmxb.body.qyxtzsy = base.GetCellDouble(4, 7, 9);
                            // （三）在中国境内设立的居民企业通过沪港通投资且连续持有H股满12个月取得的股息红利所得免征企业所得税	
                            ml.sbbQysdsNdASsyhmxb.body.fylzzsr = base.GetCellDouble(4, 8, 9);
                            // （四）符合条件的非营利组织的收入免征企业所得税	
                            ml.sbbQysdsNdASsyhmxb.body.qtMssr = base.GetCellDouble(4, 9, 9);
                            // 二、减计所得合计	
                            ml.sbbQysdsNdASsyhmxb.body.jjsr = base.GetCellDouble(4, 10, 9);
                            // （一）综合利用资源生产产品取得的收入	
                            ml.sbbQysdsNdASsyhmxb.body.fhcyzcsr = base.GetCellDouble(4, 11, 9);
                            // （二）	其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtJjsr = base.GetCellDouble(4, 12, 9);
                            // 三、减免所得合计	
                            ml.sbbQysdsNdASsyhmxb.body.jjkcehj = base.GetCellDouble(4, 13, 9);
                            // （一）从事农、林、牧、渔业项目的所得	
                            ml.sbbQysdsNdASsyhmxb.body.yjkffy = base.GetCellDouble(4, 14, 9);
                            // （二）从事国家重点扶持的公共基础设施项目投资经营的所得	
                            ml.sbbQysdsNdASsyhmxb.body.azcjgz = base.GetCellDouble(4, 15, 9);
                            // （三）从事符合条件的环境保护、节能节水项目的所得	
                            ml.sbbQysdsNdASsyhmxb.body.azqtgz = base.GetCellDouble(4, 16, 9);
                            // （四）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtJjkc = base.GetCellDouble(4, 17, 9);
                            // 四、免税所得，减计所得以及减免所得小计		
                            ml.sbbQysdsNdASsyhmxb.body.jmsdehj = base.GetCellDouble(4, 18, 9);
                            // 五、免征额（6.1+6.2+6.3+6.4+6.5）		
                            ml.sbbQysdsNdASsyhmxb.body.mssd = base.GetCellDouble(4, 19, 9);
                            // （一）企业从事中国境内、境外的生产经营活动，其生产经营所得和其他所得（转让技术所得除外）取得当地政府减征、免征、先征后返、财政奖励或其他形式的财政扶持，视同企业所得税的减免
	                        // ，免征核算减免政府补助计入收入情况
	                        // 《实际收到政府补助金额减去对应该金额按规定应当抵扣其当期亏损或按规定不得计入企业当期收入的帐面金额的余额确定》
                            ml.sbbQysdsNdASsyhmxb.body.scddzz = base.GetCellDouble(4, 20, 9);
                            // （二）民族自治地区的自治机关对属于地方分享的企业所得税部分作出减征或免征决定的额度		
                            ml.sbbQysdsNdASsyhmxb.body.nzwxpzxy = base.GetCellDouble(4, 21, 9);
                            // （三）民族自治地区的自治机关对属于地方分享的企业所得税部分作出减征或免征决定的额度		
                            ml.sbbQysdsNdASsyhmxb.body.zyczz = base.GetCellDouble(4, 22, 9);
                            // （四）技术转让所得减免的金额（填写《技术转让所得减免优惠情况及明细表》A107020）		
                            ml.sbbQysdsNdASsyhmxb.body.lmpyzz = base.GetCellDouble(4, 23, 9);
                            // （五）软件、集成电路等企业优惠（填写《软件、集成电路等企业优惠情况及明细表》A107040）	
                            ml.sbbQysdsNdASsyhmxb.body.scjqsy = base.GetCellDouble(4, 24, 9);
                            // （六）其他专项优惠	
                            ml.sbbQysdsNdASsyhmxb.body.lcpcj = base.GetCellDouble(4, 25, 9);
                            // （七）事业单位改制	
                            ml.sbbQysdsNdASsyhmxb.body.ggdNlmyxm = base.GetCellDouble(4, 26, 9);
                            // （八）政策性搬迁或处置收入占比达到50%（含）时前取得的收入免税	
                            ml.sbbQysdsNdASsyhmxb.body.yybl = base.GetCellDouble(4, 27, 9);
                            // （九）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtMssd = base.GetCellDouble(4, 28, 9);
                            // 六、条件减税合计		
                            ml.sbbQysdsNdASsyhmxb.body.jssd = base.GetCellDouble(4, 29, 9);
                            // （一）减半征税	
                            ml.sbbQysdsNdASsyhmxb.body.ylxlzwzz = base.GetCellDouble(4, 30, 9);
                            // （二）核电站	
                            ml.sbbQysdsNdASsyhmxb.body.hsnlyz = base.GetCellDouble(4, 31, 9);
                            // （三）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtJssd = base.GetCellDouble(4, 32, 9);
                            // 七、抵扣应纳税所得额合计		
                            ml.sbbQysdsNdASsyhmxb.body.zdfcJcssSd = base.GetCellDouble(4, 33, 9);
                            // （一）有限合伙制创业投资企业法人合伙人分得的应纳税所得额		
                            ml.sbbQysdsNdASsyhmxb.body.hbjnjssd = base.GetCellDouble(4, 34, 9);
                            // （二）天使投资个人投资者		
                            ml.sbbQysdsNdASsyhmxb.body.jszrsd = base.GetCellDouble(4, 35, 9);
                            // （三）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtJmsde = base.GetCellDouble(4, 36, 9);
                            // 八、免征额和获得减免合计	
                            ml.sbbQysdsNdASsyhmxb.body.jmshj = base.GetCellDouble(4, 37, 9);
                            // 九、高新技术企业优惠情况及明细小计	
                            ml.sbbQysdsNdASsyhmxb.body.xxwlqy = base.GetCellDouble(4, 38, 9);
                            // （一）国家需要重点扶持的高新技术企业	
                            ml.sbbQysdsNdASsyhmxb.body.gxjsqy = base.GetCellDouble(4, 39, 9);
                            // （二）民族自治地区的自治机关对属于地方分享的企业所得税部分作出减征或免征决定的额度	
                            ml.sbbQysdsNdASsyhmxb.body.mzzzSydffx = base.GetCellDouble(4, 40, 9);
                            // （三）国家经济技术开发区和边境经济合作区的覆盖地区以及设在西部大开发地区的国家高新技术企业优惠	
                            ml.sbbQysdsNdASsyhmxb.body.gdqssyh = base.GetCellDouble(4, 41, 9);
                            // （四）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtJmsds = base.GetCellDouble(4, 42, 9);
                            // 十、	创业投资企业（2.1+2.2）	
                            ml.sbbQysdsNdASsyhmxb.body.cytzdkYnssde = base.GetCellDouble(4, 43, 9);
                            // 十一、抵免应纳税所得额合计（7.1+7.2+7.3）	
                            ml.sbbQysdsNdASsyhmxb.body.dmsdsehj = base.GetCellDouble(4, 44, 9);
                            // （一）海南自由贸易港旅游业、现代服务业和高新技术产业企业优惠	
                            ml.sbbQysdsNdASsyhmxb.body.hjbhTzedmse = base.GetCellDouble(4, 45, 9);
                            // （二）集成电路生产项目企业	
                            ml.sbbQysdsNdASsyhmxb.body.jnjsTzedmse = base.GetCellDouble(4, 46, 9);
                            // （三）国家鼓励的先进制造业企业优惠	
                            ml.sbbQysdsNdASsyhmxb.body.aqscTzedmse = base.GetCellDouble(4, 47, 9);
                            // （四）其他	
                            ml.sbbQysdsNdASsyhmxb.body.qtDmsds = base.GetCellDouble(4, 48, 9);
                            // 其中：海南自由贸易港鼓励类产业企业所得税优惠	
                            ml.sbbQysdsNdASsyhmxb.body.qycyrsQnpj = Convert.ToInt64(cell.GetCellDouble(4, 49, 9));
                            // 其中：原“小型微利企业”、“核力发电企业优惠”和核技术及专用设备优惠	
                            ml.sbbQysdsNdASsyhmxb.body.zczeQnpj = base.GetCellDouble(4, 50, 9);
                           // 十二、企业所属海南省
                            if(cell.GetCellString(4, 51, 9)=="工业企业")
                                ml.sbbQysdsNdASsyhmxb.body.sshyGyQt ="01";
                            else
                                ml.sbbQysdsNdASsyhmxb.body.sshyGyQt ="02";
                            // Writes the model once the amounts and the two special members are
                            // set.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_010");
                        throw;
                    }
                    break;
                #endregion
                // Foreign income credit detail at sheet index 10. It combines fixed header cells,
                // two variable-length lists found through named areas, and a totals row counted
                // back from the sheet's end. The password reads cell (3,10), the date reads cell
                // (6,3) and tbr reads cell (3,20).
                case "011":     //境外所得抵免明细表
                    #region 境外所得抵免明细表
                    labelSheet = 10;
                    try
                    {
                        // A hidden sheet 10 clears hasValue and skips the list lookups.
                        if (cell.IsSheetVisible((short)10))//sheet是否可见
                        {
                            _10421_011.AppendixSheet10Xml ml = new _10421_011.AppendixSheet10Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_011", cell.GetCellString(3, 10, 10));
                            // 纳税人识别号
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(6, 3, 10)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAYwsdsDmmxb.head.publicHead.tbr = cell.GetCellString(3, 20, 10);
                            // 境外所得按1（分国不分项）份填报/按2（不分国不分项）填报
                            string xmlxz = cell.GetCellString(3, 3, 10);
                            // Exact comparison, with no trimming. Only "分国不分项抵扣" gives "01". Any
                            // other text, including the same words with a trailing space or an
                            // empty cell, gives "02".
                            if (xmlxz == "分国不分项抵扣")
                                ml.sbbQysdsNdAYwsdsDmmxb.head.privateHead.ynskdkff = "01";
                            else
                                ml.sbbQysdsNdAYwsdsDmmxb.head.privateHead.ynskdkff = "02";


                            // Collects one CollectionCodeRow per non-empty entry of the named area
                            // "zjdm". The list stays empty when that name is not defined.
                            List<_10421_011.CollectionCodeRow> zjdm = new List<_10421_011.CollectionCodeRow>();
                            // GetAreaVar returns false for an undefined name and otherwise fills
                            // top, left, bottom, right and iSheetIndex through ref. The "jjdm"
                            // lookup below overwrites the same variables, so nothing from this
                            // lookup can be used after that call.
                            if (cell.GetAreaVar("zjdm", ref top, ref left, ref bottom, ref right, ref iSheetIndex))
                            {
                                // Inclusive range: with left 8 and right 10 the loop makes three
                                // passes, i = 8, 9 and 10. Each i is passed as the second
                                // coordinate of every read for that entry.
                                for (int i = left; i <= right; i++)
                                {
                                    // Emptiness is tested on the sheet that the area lookup
                                    // returned, iSheetIndex.
                                    string countryName = cell.GetCellString(2, i, iSheetIndex);
                                    // A null or zero-length name skips the entry. A name made only
                                    // of spaces passes this test and is looked up as it is.
                                    if (countryName != null && countryName.Length > 0)
                                    {
                                        //国家（地区）名称（抵免境外所得异产国家（地区）的
                                        _10421_011.CollectionCodeRow zj = new _10421_011.CollectionCodeRow();
                                        // The stored name is read again, this time from sheet 10
                                        // directly rather than from iSheetIndex.
                                        zj.gjhdqMc = cell.GetCellString(2, i, 10);
                                        // A new DM_GJBLL is created for each entry that passes the
                                        // name test.
                                        DM_GJBLL bll = new DM_GJBLL();
                                        string gj_dm = string.Empty;
                                        // The name is cut at the first "(". For example, "日本(JP)"
                                        // gives "日本". Single quotes are doubled because the name
                                        // is placed inside a quoted SQL literal. A name without
                                        // "(" is used whole.
                                        string gj_mc = zj.gjhdqMc.Split('(')[0].Replace("'", "''");
                                        // The filter is built by concatenation, for example "
                                        // gj_mc='日本'". When this first query finds a match, the
                                        // same query runs a second time and the gj_dm of its first
                                        // result is taken. A name with several matches therefore
                                        // uses whichever match the lookup returns first.
                                        if (bll.GetModelList(" gj_mc='" + gj_mc + "'").Count > 0)
                                        {
                                            gj_dm = bll.GetModelList(" gj_mc='" + gj_mc + "'")[0].gj_dm;
                                        }
                                        else
                                        {
                                            // No match gives "000", which the padding step below
                                            // leaves as it is.
                                            gj_dm = "000";
                                        }

                                        // Pads short codes to three characters: "86" becomes "086"
                                        // and "5" becomes "005". Three-character codes such as
                                        // "000", and longer codes, pass unchanged. An empty gj_dm
                                        // has length 0 and also stays empty.
                                        zj.gjhdqDm = gj_dm.Length == 2 ? "0" + gj_dm : gj_dm.Length == 1 ? "00" + gj_dm : gj_dm;
                                        // Sixteen amounts follow, read from columns 3 to 18 of
                                        // entry i on sheet 10, in the same order as the members
                                        // are assigned.
                                        zj.jwsd = base.GetCellDouble(3, i, 10);
                                        zj.jwsdHshssd = base.GetCellDouble(4, i, 10);
                                        zj.mbyqndks = base.GetCellDouble(5, i, 10);
                                        zj.mssd = base.GetCellDouble(6, i, 10);
                                        zj.mbksqJwyssde = base.GetCellDouble(7, i, 10);
                                        zj.kmbjnks = base.GetCellDouble(8, i, 10);
                                        zj.jwynssde = base.GetCellDouble(9, i, 10);
                                        // sl in column 10 is copied for each entry, but the totals
                                        // row further down has no column 10 value.
                                        zj.sl = base.GetCellDouble(10, i, 10);
                                        zj.jwsdynse = base.GetCellDouble(11, i, 10);
                                        zj.jwsdkdmse = base.GetCellDouble(12, i, 10);
                                        zj.jwsdskdmxe = base.GetCellDouble(13, i, 10);
                                        zj.bnkdmJwsdsk = base.GetCellDouble(14, i, 10);
                                        zj.wcjwdmxeye = base.GetCellDouble(15, i, 10);
                                        zj.bnkdmyqndsdse = base.GetCellDouble(16, i, 10);
                                        zj.qwnjwwdmye = base.GetCellDouble(17, i, 10);
                                        // dldm in column 18 is the last amount of each entry. The
                                        // jjdm rows read it too.
                                        zj.dldm = base.GetCellDouble(18, i, 10);
                                        // Only entries that passed the name test are added, in
                                        // area order from left to right.
                                        zjdm.Add(zj);
                                    }
                                }

                            }
                            // The model takes an array, so the list is copied out. An empty list
                            // still produces a zero-length array, so body.zjdm is non-null in both
                            // cases.
                            if (zjdm.Count > 0)
                            {
                                _10421_011.CollectionCodeRow[] zjArray = new _10421_011.CollectionCodeRow[zjdm.Count];
                                // CopyTo copies the element references into the new array,
                                // starting at index 0.
                                zjdm.CopyTo(zjArray, 0);
                                ml.sbbQysdsNdAYwsdsDmmxb.body.zjdm = zjArray;
                            }
                            else
                            {
                                _10421_011.CollectionCodeRow[] zjArray = new _10421_011.CollectionCodeRow[0];
                                ml.sbbQysdsNdAYwsdsDmmxb.body.zjdm = zjArray;
                            }

                            // The named area "jjdm" yields ReliefCodeRow entries that carry eleven
                            // amounts, from columns 3, 4, 7 to 14 and 18. Columns 5, 6, 15, 16 and
                            // 17, which the zjdm entries read, are not read here.
                            List<_10421_011.ReliefCodeRow> jjdm = new List<_10421_011.ReliefCodeRow>();//超限额抵免的记录情况
                            // Overwrites the five ref variables left by the zjdm lookup. When
                            // "jjdm" is not defined the loop is skipped, and jjdm becomes a
                            // zero-length array below.
                            if (cell.GetAreaVar("jjdm", ref top, ref left, ref bottom, ref right, ref iSheetIndex))
                            {
                                for (int i = left; i <= right; i++)
                                {
                                    string countryName = cell.GetCellString(2, i, iSheetIndex);
                                    // Same empty-name test as in the zjdm loop, again checked on
                                    // iSheetIndex.
                                    if (countryName != null && countryName.Length > 0)
                                    {
                                        _10421_011.ReliefCodeRow jj = new _10421_011.ReliefCodeRow();
                                        jj.gjhdqMc = cell.GetCellString(2, i, 10);
                                        DM_GJBLL bll = new DM_GJBLL();
                                        string gj_dm = string.Empty;
                                        // Same name cut and quote doubling as in the zjdm loop.
                                        string gj_mc = jj.gjhdqMc.Split('(')[0].Replace("'", "''");
                                        // Same lookup as in the zjdm loop: a match is queried
                                        // twice and the gj_dm of its first result is used;
                                        // otherwise the code is "000".
                                        if (bll.GetModelList(" gj_mc='" + gj_mc + "'").Count > 0)
                                        {
                                            gj_dm = bll.GetModelList(" gj_mc='" + gj_mc + "'")[0].gj_dm;
                                        }
                                        else
                                        {
                                            gj_dm = "000";
                                        }
                                        // Same padding as for zjdm: a one- or two-character code
                                        // gets leading zeros to reach three characters.
                                        jj.gjhdqDm = gj_dm.Length == 2 ? "0" + gj_dm : gj_dm.Length == 1 ? "00" + gj_dm : gj_dm;
                                        jj.jwsd = base.GetCellDouble(3, i, 10);
                                        jj.jwsdHshssd = base.GetCellDouble(4, i, 10);
                                        jj.mbksqJwyssde = base.GetCellDouble(7, i, 10);
                                        jj.kmbjnks = base.GetCellDouble(8, i, 10);
                                        jj.jwynssde = base.GetCellDouble(9, i, 10);
                                        jj.sl = base.GetCellDouble(10, i, 10);
                                        jj.jwsdynse = base.GetCellDouble(11, i, 10);
                                        jj.jwsdkdmse = base.GetCellDouble(12, i, 10);
                                        jj.jwsdskdmxe = base.GetCellDouble(13, i, 10);
                                        jj.bnkdmJwsdsk = base.GetCellDouble(14, i, 10);
                                        jj.dldm = base.GetCellDouble(18, i, 10);
                                        jjdm.Add(jj);
                                    }
                                }
                            }
                            // As with zjdm, an empty list still becomes a zero-length array
                            // instead of being left unset.
                            if (jjdm.Count > 0)
                            {
                                _10421_011.ReliefCodeRow[] jjArray = new _10421_011.ReliefCodeRow[jjdm.Count];
                                jjdm.CopyTo(jjArray, 0);
                                ml.sbbQysdsNdAYwsdsDmmxb.body.jjdm = jjArray;
                            }
                            else
                            {
                                _10421_011.ReliefCodeRow[] jjArray = new _10421_011.ReliefCodeRow[0];
                                ml.sbbQysdsNdAYwsdsDmmxb.body.jjdm = jjArray;
                            }

                            // 十三、合计
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsd = base.GetCellDouble(3, cell.GetRows(10) - 4, 10);
                            // The totals row is found from the end of the sheet: cell.GetRows(10)
                            // minus 4. If GetRows returns 40, every total is read at row 36, so
                            // the totals row moves with the sheet's length. GetRows is called
                            // again for each of the fifteen totals, and column 10 has no total.
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdHshssd = base.GetCellDouble(4, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.mbyqndks = base.GetCellDouble(5, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.mssd = base.GetCellDouble(6, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.mbksqJwyssde = base.GetCellDouble(7, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.kmbjnks = base.GetCellDouble(8, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwynssde = base.GetCellDouble(9, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdynse = base.GetCellDouble(11, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdkdmse = base.GetCellDouble(12, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdskdmxe = base.GetCellDouble(13, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmJwsdsk = base.GetCellDouble(14, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.wcjwdmxeye = base.GetCellDouble(15, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmyqndsdse = base.GetCellDouble(16, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.qwnjwwdmye = base.GetCellDouble(17, cell.GetRows(10) - 4, 10);
                            ml.sbbQysdsNdAYwsdsDmmxb.body.hj.dldm = base.GetCellDouble(18, cell.GetRows(10) - 4, 10);
                            // Writes the model with both lists and the totals.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_011");
                        throw;
                    }
                    break;
                #endregion
                // Advertising carry-forward detail at sheet index 11. The password and the date
                // read cell (2,3) and tbr reads cell (2,17).
                case "012":     //广告费和业务宣传费跨年度暂从扣除明细表
                    #region 广告费和业务宣传费跨年度暂从扣除明细表
                    labelSheet = 11;
                    try
                    {
                        // A hidden sheet 11 clears hasValue.
                        if (cell.IsSheetVisible((short)11))//sheet是否可见
                        {
                            // The body has five groups with the same ten members: qcjeZzje from
                            // column 3, qcjeJsjc from 4, qmjeZzje from 5, qmjeJsjc from 6 and
                            // nstze from 7. In every group jrzc is on row 7 and the members follow
                            // in the same order down to hj on row 16, so a given member sits on
                            // the same row in all five groups.
                            _10421_012.AppendixSheet11Xml ml = new _10421_012.AppendixSheet11Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_012", cell.GetCellString(2, 3, 11));
                            // 纳税人识别号
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 11)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAGyjzNstzb.head.publicHead.tbr = cell.GetCellString(2, 17, 11);
                            // 当期可归集至以后年度的金额情况	
                            // （二）销售（营业）收入合计	 5行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzc = base.GetCellDouble(3, 7, 11);
                            // 1.销售（营业）收入	 6行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcJyxjrzc = base.GetCellDouble(3, 8, 11);
                            // 2.视同销售（营业）收入	 7行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcYsjrgj = base.GetCellDouble(3, 9, 11);
                            // 可结转以后年度扣除的广告费和业务宣传费	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcQtjrzc = base.GetCellDouble(3, 10, 11);
                            // （二）签订广告费和业务宣传费分摊协议（辅助项）本年扣除限额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfz = base.GetCellDouble(3, 11, 11);
                            // 1.销售（营业）收入	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzJyxjrfz = base.GetCellDouble(3, 12, 11);
                            // 2.视同销售（营业）收入	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzYsjrgj = base.GetCellDouble(3, 13, 11);
                            // 三、本年支出（广告费和业务宣传费）	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzQtjrfz = base.GetCellDouble(3, 14, 11);
                            // 四、符合条件的广告费和业务宣传费支出	
                            // 5行3列		
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.tzxfdc = base.GetCellDouble(3, 15, 11);
                            // 五、本年结存可结转以后年度扣除的金额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.hj = base.GetCellDouble(3, 16, 11);

                            // 当期增加可结转至以后年度的金额情况	
                            // （二）销售（营业）收入合计	 10行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzc = base.GetCellDouble(4, 7, 11);
                            // 1.销售（营业）收入	 11行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcJyxjrzc = base.GetCellDouble(4, 8, 11);
                            // 2.视同销售（营业）收入	 12行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcYsjrgj = base.GetCellDouble(4, 9, 11);
                            // 上年结转可扣除的广告费和业务宣传费	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcQtjrzc = base.GetCellDouble(4, 10, 11);
                            // （二）签订广告费和业务宣传费分摊协议（辅助项）本年扣除限额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfz = base.GetCellDouble(4, 11, 11);
                            // 1.销售（营业）收入	 11
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzJyxjrfz = base.GetCellDouble(4, 12, 11);
                            // 2.视同销售（营业）收入	 12
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzYsjrgj = base.GetCellDouble(4, 13, 11);
                            // 三、本年支出（广告费和业务宣传费）	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzQtjrfz = base.GetCellDouble(4, 14, 11);
                            // 四、符合条件的广告费和业务宣传费支出	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.tzxfdc = base.GetCellDouble(4, 15, 11);
                            // 五、本年发生额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.hj = base.GetCellDouble(4, 16, 11);

                            // 当期可归集至以后年度的金额情况	
                            // （二）销售（营业）收入合计	 15行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzc = base.GetCellDouble(5, 7, 11);
                            // 1.销售（营业）收入	 16行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcJyxjrzc = base.GetCellDouble(5, 8, 11);
                            // 2.视同销售（营业）收入	 17行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcYsjrgj = base.GetCellDouble(5, 9, 11);
                            // 可结转以后年度扣除的广告费和业务宣传费	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcQtjrzc = base.GetCellDouble(5, 10, 11);
                            // （二）签订广告费和业务宣传费分摊协议（辅助项）本年扣除限额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfz = base.GetCellDouble(5, 11, 11);
                            // 1.销售（营业）收入	 16
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzJyxjrfz = base.GetCellDouble(5, 12, 11);
                            // 2.视同销售（营业）收入	 17
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzYsjrgj = base.GetCellDouble(5, 13, 11);
                            // 三、本年支出（广告费和业务宣传费）	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzQtjrfz = base.GetCellDouble(5, 14, 11);
                            // 四、符合条件的广告费和业务宣传费支出	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.tzxfdc = base.GetCellDouble(5, 15, 11);
                            // 五、本年结存可结转以后年度扣除的金额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.hj = base.GetCellDouble(5, 16, 11);

                            // 当期增加可结转至以后年度的金额情况	
                            // （二）销售（营业）收入合计	 20行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzc = base.GetCellDouble(6, 7, 11);
                            // 1.销售（营业）收入	 21行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcJyxjrzc = base.GetCellDouble(6, 8, 11);
                            // 2.视同销售（营业）收入	 22行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcYsjrgj = base.GetCellDouble(6, 9, 11);
                            // 上年结转可扣除的广告费和业务宣传费	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcQtjrzc = base.GetCellDouble(6, 10, 11);
                            // （二）签订广告费和业务宣传费分摊协议（辅助项）本年扣除限额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfz = base.GetCellDouble(6, 11, 11);
                            // 1.销售（营业）收入	 21
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzJyxjrfz = base.GetCellDouble(6, 12, 11);
                            // 2.视同销售（营业）收入	 22
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzYsjrgj = base.GetCellDouble(6, 13, 11);
                            // 三、本年支出（广告费和业务宣传费）	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzQtjrfz = base.GetCellDouble(6, 14, 11);
                            // 四、符合条件的广告费和业务宣传费支出	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.tzxfdc = base.GetCellDouble(6, 15, 11);
                            // 五、本年发生额	
                            ml.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.hj = base.GetCellDouble(6, 16, 11);


                            // 当期可归集至以后年度的金额情况	
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrzc = base.GetCellDouble(7, 7, 11);
                            // （二）销售（营业）收入合计	 25行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcJyxjrzc = base.GetCellDouble(7, 8, 11);
                            // 1.销售（营业）收入	 26行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcYsjrgj = base.GetCellDouble(7, 9, 11);
                            // 2.视同销售（营业）收入	 27行2列
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcQtjrzc = base.GetCellDouble(7, 10, 11);
                            // 可结转以后年度扣除的广告费和业务宣传费	
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrfz = base.GetCellDouble(7, 11, 11);
                            // （二）签订广告费和业务宣传费分摊协议（辅助项）本年扣除限额	
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzJyxjrfz = base.GetCellDouble(7, 12, 11);
                            // 1.销售（营业）收入	 26
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzYsjrgj = base.GetCellDouble(7, 13, 11);
                            // 2.视同销售（营业）收入	 27
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzQtjrfz = base.GetCellDouble(7, 14, 11);
                            // 三、本年支出（广告费和业务宣传费）	
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.tzxfdc = base.GetCellDouble(7, 15, 11);
                            // 四、符合条件的广告费和业务宣传费支出	
                            ml.sbbQysdsNdAGyjzNstzb.body.nstze.hj = base.GetCellDouble(7, 16, 11);
                            // Writes the model once all five ten-member groups are filled.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_012");
                        throw;
                    }
                    break;
                #endregion
                // Sheet index 12 is checked for visibility and read for the body. The password,
                // the date and tbr come from cells (3,2), (2,3) and (2,17) of sheet index 13.
                case "013":     //跨年度结转可抵免境外所得税明细表
                    #region 跨年度结转可抵免境外所得税明细表
                    labelSheet = 12;
                    try
                    {
                        // A hidden sheet 12 clears hasValue, and the sheet 13 header cells are not
                        // read.
                        if (cell.IsSheetVisible((short)12))//sheet是否可见
                        {
                            // Each of the eleven body amounts uses the four-argument
                            // base.GetCellDouble with column 3, rows 5 to 15, sheet 12 and a last
                            // argument of 2.
                            _10421_013.AppendixSheet12Xml ml = new _10421_013.AppendixSheet12Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_013", cell.GetCellString(3, 2, 13));
                            // 纳税人识别号
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 13)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAGkxcNstzb.head.publicHead.tbr = cell.GetCellString(2, 17, 13);
                            // 1.本纳税年度跨年度结转境外广告费和业务宣传费支出（第2列=第3列=第4列=第5列+第6列+第7列+第8列+第9列+第10列）
                            ml.sbbQysdsNdAGkxcNstzb.body.bndGgfYwxcfZc = base.GetCellDouble(3, 5, 12, 2);
                            // （一）销售（营业）收入	4行•4列=5行•4列+6行4列+7列+8列+9+11列          
                            ml.sbbQysdsNdAGkxcNstzb.body.bykcGgfYwxcfZc = base.GetCellDouble(3, 6, 12, 2);
                            // 本期可结转的广告费和业务宣传费	
                            ml.sbbQysdsNdAGkxcNstzb.body.bndFhtjGgfYwxcfZc = base.GetCellDouble(3, 7, 12, 2);
                            // 2.本纳税年度结转以后年度的境外广告费和业务宣传费支出（第2列=第3列=第4列=第5列+第6列+第7列+第8列+第9列+第10列）	
                            ml.sbbQysdsNdAGkxcNstzb.body.bnjsGgfYwxcfKcxeXssr = base.GetCellDouble(3, 8, 12, 2);
                            // （一）销售（营业）收入	6110120·A105070·10行+A1050110·13行
                            ml.sbbQysdsNdAGkxcNstzb.body.ssgdKcl = base.GetCellDouble(3, 9, 12, 2);
                            // 第1+8行
                            ml.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfKcxe = base.GetCellDouble(3, 10, 12, 2);
                            // 1.本纳税年度结转境外广告费和业务宣传费支出（第2列=第3列=第4列=第5列+第6列+第7列+第8列+第9列+第10列）	  
                            ml.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfZcnstze = base.GetCellDouble(3, 11, 12, 2);
                            // 2.本纳税年度可结转以后年度的广告费和业务宣传费支出（第2列=第3列=第4列=第5列+第6列+第7列+第8列+第9列+第10列）	
                            ml.sbbQysdsNdAGkxcNstzb.body.bnjzhNdkce = base.GetCellDouble(3, 12, 12, 2);
                            // 四、本纳税年度可结转以后年度的境外广告费和业务宣传费支出额（第2列=第3列+第4列+第8+第9+10 列）	第2列、第3列=第4行	=第5列+第6列+第7列+第8列+第9列+第10列
                            ml.sbbQysdsNdAGkxcNstzb.body.jYqndljjzKce = base.GetCellDouble(3, 13, 12, 2);
                            // （一）本年度可结转以后年度的本年度待扣除额 = 本年度支出额-本年度税前扣除（A105070）行10列，如果为负数，则此行23列为0；如果为正数，则第2列等于此行（“23”行）第13列	
                            ml.sbbQysdsNdAGkxcNstzb.body.jBnkcYqndjze = base.GetCellDouble(3, 14, 12, 2);
                            // （二）以前年度可结转以后年度的本年度待扣除额=以前年度结转以后年度支出额-本年度税前扣除（A105070）行11	
                            ml.sbbQysdsNdAGkxcNstzb.body.ljjzYhndKce = base.GetCellDouble(3, 15, 12, 2);

                            // Writes the model after the eleven amounts.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_013");
                        throw;
                    }
                    break;
                #endregion
                // Sheet index 13. The password reads cell (3,3), the date reads cell (2,3) and tbr
                // reads cell (3,25).
                case "014":     //政策性搬迁或处置收入调整项目表
                    #region 政策性搬迁或处置收入调整项目表
                    labelSheet = 13;
                    try
                    {
                        // A hidden sheet 13 clears hasValue.
                        if (cell.IsSheetVisible((short)13))//sheet是否可见
                        {
                            // The body has seven groups, one per column: zcyzZzje in column 3,
                            // zcyzJsjc in 4, zjtxnxKj in 5, zjtxnxSs in 6, bqzjtxeKj in 7,
                            // bqzjtxeSs in 8 and nstze in 9. Each member name sits on one fixed
                            // row in every group, from gdzc on row 7 to hj on row 24. The zjtxnxKj
                            // and zjtxnxSs groups read only rows 8 to 12, 14, 15 and 17 to 23,
                            // which leaves out gdzc, scxswzc, cqdtfy and hj.
                            _10421_014.AppendixSheet13Xml ml = new _10421_014.AppendixSheet13Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_014", cell.GetCellString(3, 3, 13));
                            // 纳税人识别号
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 13)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAZczjTzmxb.head.publicHead.tbr = cell.GetCellString(3, 25, 13);
                            // (一)资产类[第2行至第8行之和]				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzc = base.GetCellDouble(3, 7, 13);
                            // 1.固定资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fwjzw = base.GetCellDouble(3, 8, 13);
                            // （1）房屋、建筑物				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcjqjxqtScsb = base.GetCellDouble(3, 9, 13);
                            // （2）飞机、火车、轮船、 机器、机械和其他生产设备				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yscjyygQjgjjj = base.GetCellDouble(3, 10, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcywYsgj = base.GetCellDouble(3, 11, 13);
                            // （4）已足额提取折旧的固定资产的改建支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.dzsb = base.GetCellDouble(3, 12, 13);
                            // 2.生产性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.scxswzc = base.GetCellDouble(3, 13, 13);
                            // 其中：消耗性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.lml = base.GetCellDouble(3, 14, 13);
                            // 3.无形资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cl = base.GetCellDouble(3, 15, 13);
                            // 4.长期待摊费用				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cqdtfy = base.GetCellDouble(3, 16, 13);
                            // 5.油气勘探投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yzetqzjGdzcGjzc = base.GetCellDouble(3, 17, 13);
                            // 6.油气开发投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.zrGdzcGjzc = base.GetCellDouble(3, 18, 13);
                            // 7.其他固定资产及资产支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzcDxlzc = base.GetCellDouble(3, 19, 13);
                            // 8.其他				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.qtCqdtfy = base.GetCellDouble(3, 20, 13);
                            // (二)负债类[第10+11行]				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.wxzc = base.GetCellDouble(3, 21, 13);
                            // 1.职工工资及社会保险费				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkttz = base.GetCellDouble(3, 22, 13);
                            // 2.解除劳动合同补偿金				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkftz = base.GetCellDouble(3, 23, 13);
                            // (三)其他	
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.hj = base.GetCellDouble(3, 24, 13);

                            // (一)资产类[第15行至第21行之和]				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzc = base.GetCellDouble(4, 7, 13);
                            // 1.固定资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fwjzw = base.GetCellDouble(4, 8, 13);
                            // （1）房屋、建筑物				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcjqjxqtScsb = base.GetCellDouble(4, 9, 13);
                            // （2）飞机、火车、轮船、 机器、机械和其他生产设备				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yscjyygQjgjjj = base.GetCellDouble(4, 10, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcywYsgj = base.GetCellDouble(4, 11, 13);
                            // （4）已足额提取折旧的固定资产的改建支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.dzsb = base.GetCellDouble(4, 12, 13);
                            // 2.生产性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.scxswzc = base.GetCellDouble(4, 13, 13);
                            // 其中：消耗性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.lml = base.GetCellDouble(4, 14, 13);
                            // 3.无形资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cl = base.GetCellDouble(4, 15, 13);
                            // 4.长期待摊费用				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cqdtfy = base.GetCellDouble(4, 16, 13);
                            // 5.油气勘探投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yzetqzjGdzcGjzc = base.GetCellDouble(4, 17, 13);
                            // 6.油气开发投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.zrGdzcGjzc = base.GetCellDouble(4, 18, 13);
                            // 7.其他固定资产及资产支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzcDxlzc = base.GetCellDouble(4, 19, 13);
                            // 8.其他				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.qtCqdtfy = base.GetCellDouble(4, 20, 13);
                            // (二)负债类[第23+24行]				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.wxzc = base.GetCellDouble(4, 21, 13);
                            // 1.职工工资及社会保险费				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkttz = base.GetCellDouble(4, 22, 13);
                            // 2.解除劳动合同补偿金				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkftz = base.GetCellDouble(4, 23, 13);
                            // (三)其他				
                            ml.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.hj = base.GetCellDouble(4, 24, 13);

                            // 1.固定资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fwjzw = base.GetCellDouble(5, 8, 13);
                            // （1）房屋、建筑物				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcjqjxqtScsb = base.GetCellDouble(5, 9, 13);
                            // （2）飞机、火车、轮船、 机器、机械和其他生产设备				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yscjyygQjgjjj = base.GetCellDouble(5, 10, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcywYsgj = base.GetCellDouble(5, 11, 13);
                            // （4）已足额提取折旧的固定资产的改建支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.dzsb = base.GetCellDouble(5, 12, 13);
                            // 2.生产性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.lml = base.GetCellDouble(5, 14, 13);
                            // 其中：消耗性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.cl = base.GetCellDouble(5, 15, 13);
                            // 3.无形资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yzetqzjGdzcGjzc = base.GetCellDouble(5, 17, 13);
                            // 4.长期待摊费用				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.zrGdzcGjzc = base.GetCellDouble(5, 18, 13);
                            // 5.油气勘探投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.gdzcDxlzc = base.GetCellDouble(5, 19, 13);
                            // 6.油气开发投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.qtCqdtfy = base.GetCellDouble(5, 20, 13);
                            // 7.其他固定资产及资产支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.wxzc = base.GetCellDouble(5, 21, 13);
                            // 8.其他				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkttz = base.GetCellDouble(5, 22, 13);
                            // (二)负债类[第27+28]				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkftz = base.GetCellDouble(5, 23, 13);
                            // 1.职工工资及社会保险费				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fwjzw = base.GetCellDouble(6, 8, 13);
                            // 2.解除劳动合同补偿金				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcjqjxqtScsb = base.GetCellDouble(6, 9, 13);
                            // （二）当年搬迁支出确认的应纳税所得额				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yscjyygQjgjjj = base.GetCellDouble(6, 10, 13);
                            // （1）房屋、建筑物				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcywYsgj = base.GetCellDouble(6, 11, 13);
                            // （2）飞机、火车、轮船、 机器、机械和其他生产设备				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.dzsb = base.GetCellDouble(6, 12, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.lml = base.GetCellDouble(6, 14, 13);
                            // （4）已足额提取折旧的固定资产的改建支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.cl = base.GetCellDouble(6, 15, 13);
                            // 2.生产性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yzetqzjGdzcGjzc = base.GetCellDouble(6, 17, 13);
                            // 其中：消耗性生物资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.zrGdzcGjzc = base.GetCellDouble(6, 18, 13);
                            // 3.无形资产				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.gdzcDxlzc = base.GetCellDouble(6, 19, 13);
                            // 4.长期待摊费用				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.qtCqdtfy = base.GetCellDouble(6, 20, 13);
                            // 5.油气勘探投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.wxzc = base.GetCellDouble(6, 21, 13);
                            // 6.油气开发投资				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkttz = base.GetCellDouble(6, 22, 13);
                            // 7.其他固定资产及资产支出				
                            ml.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkftz = base.GetCellDouble(6, 23, 13);
                            // 8.其他				
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzc = base.GetCellDouble(7, 7, 13);
	                        // （1）房屋、建筑物
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fwjzw = base.GetCellDouble(7, 8, 13);
                            // （2）飞机、火车、轮船、机器、机械和其他生产设备
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcjqjxqtScsb = base.GetCellDouble(7, 9, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yscjyygQjgjjj = base.GetCellDouble(7, 10, 13);
                            // （4）已足额提取折旧的固定资产的改建支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcywYsgj = base.GetCellDouble(7, 11, 13);
                            // 2.生产性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.dzsb = base.GetCellDouble(7, 12, 13);
                            // 其中：消耗性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.scxswzc = base.GetCellDouble(7, 13, 13);
                            // 3.无形资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.lml = base.GetCellDouble(7, 14, 13);
                            // 4.长期待摊费用
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cl = base.GetCellDouble(7, 15, 13);
                            // 5.油气勘探投资
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cqdtfy = base.GetCellDouble(7, 16, 13);
                            // 6.油气开发投资
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yzetqzjGdzcGjzc = base.GetCellDouble(7, 17, 13);
                            // 7.其他固定资产及资产支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.zrGdzcGjzc = base.GetCellDouble(7, 18, 13);
                            // 8.其他
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzcDxlzc = base.GetCellDouble(7, 19, 13);
                            // (二)负债类[第32+33]
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.qtCqdtfy = base.GetCellDouble(7, 20, 13);
                            // 1.职工工资及社会保险费
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.wxzc = base.GetCellDouble(7, 21, 13);
                            // 2.解除劳动合同补偿金
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkttz = base.GetCellDouble(7, 22, 13);
                            // （三）本年应免税搬迁收入（第7行+第9行）
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkftz = base.GetCellDouble(7, 23, 13);
                            // （四）其他
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.hj = base.GetCellDouble(7, 24, 13);
                            // 1.固定资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzc = base.GetCellDouble(8, 7, 13);
                            // （1）房屋、建筑物
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fwjzw = base.GetCellDouble(8, 8, 13);
                            // （2）飞机、火车、轮船、机器、机械和其他生产设备
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcjqjxqtScsb = base.GetCellDouble(8, 9, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yscjyygQjgjjj = base.GetCellDouble(8, 10, 13);
                            // （4）已足额提取折旧的固定资产的改建支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcywYsgj = base.GetCellDouble(8, 11, 13);
                            // 2.生产性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.dzsb = base.GetCellDouble(8, 12, 13);
                            // 其中：消耗性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.scxswzc = base.GetCellDouble(8, 13, 13);
                            // 3.无形资产
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.lml = base.GetCellDouble(8, 14, 13);
                            // 4.长期待摊费用
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cl = base.GetCellDouble(8, 15, 13);
                            // 5.油气勘探投资
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cqdtfy = base.GetCellDouble(8, 16, 13);
                            // 6.油气开发投资
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yzetqzjGdzcGjzc = base.GetCellDouble(8, 17, 13);
                            // 7.其他固定资产及资产支出
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.zrGdzcGjzc = base.GetCellDouble(8, 18, 13);
                            // 8.其他
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzcDxlzc = base.GetCellDouble(8, 19, 13);
                            // (二)负债类[第38+39]
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.qtCqdtfy = base.GetCellDouble(8, 20, 13);
                            // 1.职工工资及社会保险费
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.wxzc = base.GetCellDouble(8, 21, 13);
                            // 2.解除劳动合同补偿金
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkttz = base.GetCellDouble(8, 22, 13);
                            // （三）本年应免税搬迁收入（第7行+第9行）
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkftz = base.GetCellDouble(8, 23, 13);
                            // （四）其他
                            ml.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.hj = base.GetCellDouble(8, 24, 13);
                            // 1.固定资产
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.gdzc = base.GetCellDouble(9, 7, 13);
                            // （1）房屋、建筑物
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.fwjzw = base.GetCellDouble(9, 8, 13);
                            // （2）飞机、火车、轮船、机器、机械和其他生产设备
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcjqjxqtScsb = base.GetCellDouble(9, 9, 13);
                            // （3）与转让、处置收入直接相关的固定资产改良支出
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.yscjyygQjgjjj = base.GetCellDouble(9, 10, 13);
                            // （4）已足额提取折旧的固定资产的改建支出
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcywYsgj = base.GetCellDouble(9, 11, 13);
                            // 2.生产性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.dzsb = base.GetCellDouble(9, 12, 13);
                            // 其中：消耗性生物资产
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.scxswzc = base.GetCellDouble(9, 13, 13);
                            // 3.无形资产
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.lml = base.GetCellDouble(9, 14, 13);
                            // 4.长期待摊费用
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.cl = base.GetCellDouble(9, 15, 13);
                            // 5.油气勘探投资
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.cqdtfy = base.GetCellDouble(9, 16, 13);
                            // 6.油气开发投资
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.yzetqzjGdzcGjzc = base.GetCellDouble(9, 17, 13);
                            // 7.其他固定资产及资产支出
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.zrGdzcGjzc = base.GetCellDouble(9, 18, 13);
                            // 8.其他
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.gdzcDxlzc = base.GetCellDouble(9, 19, 13);
                            // (二)负债类
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.qtCqdtfy = base.GetCellDouble(9, 20, 13);
                            // 1.职工工资及社会保险费
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.wxzc = base.GetCellDouble(9, 21, 13);
                            // 2.解除劳动合同补偿金
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.yqkttz = base.GetCellDouble(9, 22, 13);
                            // （三）本年应免税搬迁收入（第7行+第9行）
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.yqkftz = base.GetCellDouble(9, 23, 13);
                            // （四）其他
                            ml.sbbQysdsNdAZczjTzmxb.body.nstze.hj = base.GetCellDouble(9, 24, 13);
                           
                            // Writes the model once all seven groups are set.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue = false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_014");
                        throw;
                    }
                    break;
                #endregion
                // Sheet index 14. The password and the date read cell (2,3) and tbr reads cell
                // (3,23).
                case "015":     //职工薪酬支出及纳税调整明细表
                    #region 职工薪酬支出及纳税调整明细表
                    labelSheet = 14;
                    try
                    {
                        // A hidden sheet 14 clears hasValue and skips all five groups.
                        if (cell.IsSheetVisible((short)14))//sheet是否可见
                        {
                            // Five groups share seventeen member names on rows 6 to 22: qcye from
                            // column 3, bqzhe from 4, bqjte from 5, qmye from 6 and nstze from 7.
                            // Each member keeps its row in every group, from hdzzb on row 6 to hj
                            // on row 22. Only bqzhe leaves out row 10, so its kgcsjrZcjz is never
                            // assigned here.
                            _10421_015.AppendixSheet14Xml ml = new _10421_015.AppendixSheet14Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_015", cell.GetCellString(2, 3, 14));
                            // 纳税人识别号
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 14)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdAZcjzTzmxb.head.publicHead.tbr = cell.GetCellString(3, 23, 14);
                            // 核定职工总数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.hdzzb = base.GetCellDouble(3, 6, 14);
                            // 其中：离休、退休、退职人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.chDjzb = base.GetCellDouble(3, 7, 14);
                            // 其中：汽车销售企业舍饲限额职工人数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.qzXhxswzcJzzb = base.GetCellDouble(3, 8, 14);
                            // 残疾定期人员中，持有《天津市残疾职工证》人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.cyzdqtzJzzb = base.GetCellDouble(3, 9, 14);
                            // 持有境外人士就业证的企业下属的文体单位专职从业人员数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.kgcsjrZcjz = base.GetCellDouble(3, 10, 14);
                            // 当年填报企业享受国家安排补助职工的“支出，收入”	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.dqtzDjzb = base.GetCellDouble(3, 11, 14);
                            // 其中：按经营业绩发给的超基数奖金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.cqgqtzJzzb = base.GetCellDouble(3, 12, 14);
                            // 投资者、负责人、管理人员工资		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.tzxfdcJzzb = base.GetCellDouble(3, 13, 14);
                            // 其中：服务手工业企业人均超20万提取		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.gdzcJzzb = base.GetCellDouble(3, 14, 14);
                            // 保险、证券、基金公司营销话务人员中属独有业务为业务载体承包服务的底薪(甲方)		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.zjgcJzzb = base.GetCellDouble(3, 15, 14);
                            // 水务集团、排水企业商标使用费		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.scxswzcJzzb = base.GetCellDouble(3, 16, 14);
                            // （一）企业工资总额	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.wxzcJzzb = base.GetCellDouble(3, 17, 14);
                            // 1.合理工资薪金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.syJzzb = base.GetCellDouble(3, 18, 14);
                            // 2.属于详细规定中据实扣除的工资薪金(1)	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.dkSszb = base.GetCellDouble(3, 19, 14);
                            // （1）残疾工资薪金（详细规定第五）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.kqqyjz = base.GetCellDouble(3, 20, 14);
                            // （2）失业职工工资（详细规定第六）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.qt = base.GetCellDouble(3, 21, 14);
                            // （3）矿山企业工资未超20％幅度建立的弹性工资制度（详细规定第七）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qcye.hj = base.GetCellDouble(3, 22, 14);

                            // 核定职工总数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hdzzb = base.GetCellDouble(4, 6, 14);
                            // 其中：离休、退休、退职人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.chDjzb = base.GetCellDouble(4, 7, 14);
                            // 其中：汽车销售企业舍饲限额职工人数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qzXhxswzcJzzb = base.GetCellDouble(4, 8, 14);
                            // 残疾定期人员中，持有《天津市残疾职工证》人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cyzdqtzJzzb = base.GetCellDouble(4, 9, 14);
                            // 持有境外人士就业证的企业下属的文体单位专职从业人员数：第5行不填
                            // 当年填报企业享受国家安排补助职工的“支出，收入”
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dqtzDjzb = base.GetCellDouble(4, 11, 14);
                             // 其中：按经营业绩发给的超基数奖金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cqgqtzJzzb = base.GetCellDouble(4, 12, 14);
                            // 投资者、负责人、管理人员工资		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.tzxfdcJzzb = base.GetCellDouble(4, 13, 14);
                            // 其中：服务手工业企业人均超20万提取		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.gdzcJzzb = base.GetCellDouble(4, 14, 14);
                            // 保险、证券、基金公司营销话务人员中属独有业务为业务载体承包服务的底薪(甲方)		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.zjgcJzzb = base.GetCellDouble(4, 15, 14);
                            // 水务集团、排水企业商标使用费		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.scxswzcJzzb = base.GetCellDouble(4, 16, 14);
                            // （一）企业工资总额	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.wxzcJzzb = base.GetCellDouble(4, 17, 14);
                            // 1.合理工资薪金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.syJzzb = base.GetCellDouble(4, 18, 14);
                            // 2.属于详细规定中据实扣除的工资薪金(1)	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dkSszb = base.GetCellDouble(4, 19, 14);
                            // （1）残疾工资薪金（详细规定第五）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.kqqyjz = base.GetCellDouble(4, 20, 14);
                            // （2）失业职工工资（详细规定第六）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qt = base.GetCellDouble(4, 21, 14);
                            // （3）矿山企业工资未超20％幅度建立的弹性工资制度（详细规定第七）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hj = base.GetCellDouble(4, 22, 14);



                            // 核定职工总数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.hdzzb = base.GetCellDouble(5, 6, 14);
                            // 其中：离休、退休、退职人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.chDjzb = base.GetCellDouble(5, 7, 14);
                            // 其中：汽车销售企业舍饲限额职工人数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.qzXhxswzcJzzb = base.GetCellDouble(5, 8, 14);
                            // 残疾定期人员中，持有《天津市残疾职工证》人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.cyzdqtzJzzb = base.GetCellDouble(5, 9, 14);
                            // 持有境外人士就业证的企业下属的文体单位专职从业人员数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.kgcsjrZcjz = base.GetCellDouble(5, 10, 14);
                            // 当年填报企业享受国家安排补助职工的“支出，收入” 7
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.dqtzDjzb = base.GetCellDouble(5, 11, 14);
                            // 其中：按经营业绩发给的超基数奖金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.cqgqtzJzzb = base.GetCellDouble(5, 12, 14);
                            // 投资者、负责人、管理人员工资		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.tzxfdcJzzb = base.GetCellDouble(5, 13, 14);
                            // 其中：服务手工业企业人均超20万提取		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.gdzcJzzb = base.GetCellDouble(5, 14, 14);
                            // 保险、证券、基金公司营销话务人员中属独有业务为业务载体承包服务的底薪(甲方)		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.zjgcJzzb = base.GetCellDouble(5, 15, 14);
                            // 水务集团、排水企业商标使用费		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.scxswzcJzzb = base.GetCellDouble(5, 16, 14);
                            // （一）企业工资总额		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.wxzcJzzb = base.GetCellDouble(5, 17, 14);
                            // 1.合理工资薪金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.syJzzb = base.GetCellDouble(5, 18, 14);
                            // 2.属于详细规定中据实扣除的工资薪金(1)	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.dkSszb = base.GetCellDouble(5, 19, 14);
                            // （1）残疾工资薪金（详细规定第五）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.kqqyjz = base.GetCellDouble(5, 20, 14);
                            // （2）失业职工工资（详细规定第六）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.qt = base.GetCellDouble(5, 21, 14);
                            // （3）矿山企业工资未超20％幅度建立的弹性工资制度（详细规定第七）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.bqjte.hj = base.GetCellDouble(5, 22, 14);



                            // 核定职工总数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.hdzzb = base.GetCellDouble(6, 6, 14);
                            // 其中：离休、退休、退职人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.chDjzb = base.GetCellDouble(6, 7, 14);
                            // 其中：汽车销售企业舍饲限额职工人数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.qzXhxswzcJzzb = base.GetCellDouble(6, 8, 14);
                            // 残疾定期人员中，持有《天津市残疾职工证》人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.cyzdqtzJzzb = base.GetCellDouble(6, 9, 14);
                            // 持有境外人士就业证的企业下属的文体单位专职从业人员数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.kgcsjrZcjz = base.GetCellDouble(6, 10, 14);
                            // 当年填报企业享受国家安排补助职工的“支出，收入” 7
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.dqtzDjzb = base.GetCellDouble(6, 11, 14);
                            // 其中：按经营业绩发给的超基数奖金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.cqgqtzJzzb = base.GetCellDouble(6, 12, 14);
                            // 投资者、负责人、管理人员工资		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.tzxfdcJzzb = base.GetCellDouble(6, 13, 14);
                            // 其中：服务手工业企业人均超20万提取		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.gdzcJzzb = base.GetCellDouble(6, 14, 14);
                            // 保险、证券、基金公司营销话务人员中属独有业务为业务载体承包服务的底薪(甲方)		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.zjgcJzzb = base.GetCellDouble(6, 15, 14);
                            // 水务集团、排水企业商标使用费		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.scxswzcJzzb = base.GetCellDouble(6, 16, 14);
                            // （一）企业工资总额		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.wxzcJzzb = base.GetCellDouble(6, 17, 14);
                            // 1.合理工资薪金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.syJzzb = base.GetCellDouble(6, 18, 14);
                            // 2.属于详细规定中据实扣除的工资薪金(1)	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.dkSszb = base.GetCellDouble(6, 19, 14);
                            // （1）残疾工资薪金（详细规定第五）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.kqqyjz = base.GetCellDouble(6, 20, 14);
                            // （2）失业职工工资（详细规定第六）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.qt = base.GetCellDouble(6, 21, 14);
                            // （3）矿山企业工资未超20％幅度建立的弹性工资制度（详细规定第七）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.qmye.hj = base.GetCellDouble(6, 22, 14);

                            // 核定职工总数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.hdzzb = base.GetCellDouble(7, 6, 14);
                            // 其中：离休、退休、退职人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.chDjzb = base.GetCellDouble(7, 7, 14);
                            // 其中：汽车销售企业舍饲限额职工人数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.qzXhxswzcJzzb = base.GetCellDouble(7, 8, 14);
                            // 残疾定期人员中，持有《天津市残疾职工证》人员		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.cyzdqtzJzzb = base.GetCellDouble(7, 9, 14);
                            // 持有境外人士就业证的企业下属的文体单位专职从业人员数		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.kgcsjrZcjz = base.GetCellDouble(7, 10, 14);
                            // 当年填报企业享受国家安排补助职工的“支出，收入” 7
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.dqtzDjzb = base.GetCellDouble(7, 11, 14);
                            // 其中：按经营业绩发给的超基数奖金	
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.cqgqtzJzzb = base.GetCellDouble(7, 12, 14);
                            // 投资者、负责人、管理人员工资		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.tzxfdcJzzb = base.GetCellDouble(7, 13, 14);
                            // 其中：服务手工业企业人均超20万提取		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.gdzcJzzb = base.GetCellDouble(7, 14, 14);
                            // 保险、证券、基金公司营销话务人员中属独有业务为业务载体承包服务的底薪(甲方)		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.zjgcJzzb = base.GetCellDouble(7, 15, 14);
                            // 水务集团、排水企业商标使用费		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.scxswzcJzzb = base.GetCellDouble(7, 16, 14);
                            // （一）企业工资总额		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.wxzcJzzb = base.GetCellDouble(7, 17, 14);
                            // 1.合理工资薪金		
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.syJzzb = base.GetCellDouble(7, 18, 14);
                            // 2.属于详细规定中据实扣除的工资薪金(1)	
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.dkSszb = base.GetCellDouble(7, 19, 14);
                            // （1）残疾工资薪金（详细规定第五）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.kqqyjz = base.GetCellDouble(7, 20, 14);
                            // （2）失业职工工资（详细规定第六）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.qt = base.GetCellDouble(7, 21, 14);
                            // （3）矿山企业工资未超20％幅度建立的弹性工资制度（详细规定第七）	
                            ml.sbbQysdsNdAZcjzTzmxb.body.nstze.hj = base.GetCellDouble(7, 22, 14);



                            // Writes the model after the five groups.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_015");
                        throw;
                    }
                    break;
                #endregion
                // Sheet index 15. The password and the date read cell (2,3) and tbr reads cell
                // (3,23). The body mixes a named-area list with blocks placed relative to the
                // sheet's last row.
                case "016":     //特殊行业准备金纳税调整表
                    #region 特殊行业准备金纳税调整表
                    labelSheet = 15;
                    try
                    {
                        // A hidden sheet 15 clears hasValue, and neither the list nor the tail
                        // blocks are read.
                        if (cell.IsSheetVisible((short)15))//sheet是否可见
                        {
                            // The print password here passes "10421_016" as its form code.
                            _10421_016.AppendixSheet15Xml ml = new _10421_016.AppendixSheet15Xml();
                            //logo{打印密码}
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_016", cell.GetCellString(2, 3, 15));
                            // 纳税人识别号
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // 纳税人名称
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                            // 所属期起
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                            // 所属期止
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                            // 填报日期
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 15)).ToString("yyyyMMdd");
                            // 法定代表人姓名
                            ml.sbbQysdsNdATzsdmxb.head.publicHead.tbr = cell.GetCellString(3, 23, 15);
                            // 被列报单位	
                            List<_10421_016.InvestmentDetailRow> blxx = new List<_10421_016.InvestmentDetailRow>();
                            // Investee rows come from the named area "A10421_15_1". If the name is
                            // missing, the list stays empty and an empty array is stored below.
                            if (cell.GetAreaVar("A10421_15_1", ref top, ref left, ref bottom, ref right, ref iSheetIndex))
                            {
                                // One pass per position from left to right of "A10421_15_1",
                                // inclusive, with i used as the second coordinate of each read.
                                for (int i = left; i <= right; i++)
                                {
                                    // This first test reads from iSheetIndex, the sheet that the
                                    // area lookup reported.
                                    string investeeName = cell.GetCellString(2, i, iSheetIndex);
                                    if (!string.IsNullOrEmpty(investeeName))
                                    {
                                        // A row object is made for every non-empty name, but it is
                                        // added only when the trimmed name on sheet 15 is also
                                        // non-blank. A name made of spaces therefore creates an
                                        // object that is then dropped.
                                        _10421_016.InvestmentDetailRow bl = new _10421_016.InvestmentDetailRow();
                                        //被投资单位名称	
                                        if (cell.GetCellString(2, i, 15)!="" && cell.GetCellString(2, i, 15).Trim().Length>0)
                                        {
                                            // btzqyNsrsbh is set to an empty string. The fifteen
                                            // amounts come from columns 3 to 17 at position i on
                                            // sheet 15.
                                            bl.btzqyMc = cell.GetCellString(2, i, 15);
                                            // 被投资企业纳税人识别号(统一社会信用代码)	
                                            bl.btzqyNsrsbh = "";
                                            // 期初投资额	
                                            bl.qcTze = base.GetCellDouble(3, i, 15);
                                            // 本年度增减投资额
                                            bl.bndzjTze = base.GetCellDouble(4, i, 15);
                                            // 持有股息、红利等权益性投资收益对应的投资成本	
                                            bl.csTzcb = base.GetCellDouble(5, i, 15);
                                            // 其中：抵扣应纳税所得额比例（%）	
                                            bl.qyfhsCstzcbtzCssy = base.GetCellDouble(6, i, 15);
                                            // 减：持有该项投资应享受的非居民企业所得税核定任务清算适用的税收协定	
                                            bl.kjhsTzsy = base.GetCellDouble(7, i, 15);
                                            // 投资成本	
                                            bl.kjtzsy = base.GetCellDouble(8, i, 15);
                                            // 数量（股/股/股）	
                                            bl.ssqrgxhlMssr = base.GetCellDouble(9, i, 15);
                                            // 期初余额	
                                            bl.ssqrgxhlQezssr = base.GetCellDouble(10, i, 15);
                                            // 本年度红利所得	
                                            bl.gxhlKjysscy = base.GetCellDouble(11, i, 15);
                                            // 其中属于投资成本收回	
                                            bl.tzzrJsr = base.GetCellDouble(12, i, 15);
                                            // 其中属于投资增值收回	
                                            bl.tzzrKjcb = base.GetCellDouble(13, i, 15);
                                            // 期末余额	
                                            bl.tzzrSscb = base.GetCellDouble(14, i, 15);
                                            // 税收基础	
                                            bl.kjqrZrsdhss = base.GetCellDouble(15, i, 15);
                                            // 减：本年度回收金额	
                                            bl.assjsTzzrsdhss = base.GetCellDouble(16, i, 15);
                                            // 被投资企业超前所得税率	
                                            bl.tzzrsdssKjysscy = base.GetCellDouble(17, i, 15);
                                            // Rows are kept in area order.
                                            blxx.Add(bl);
                                        }
                                    }
                                }
                            }

                            // 合计	
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.qcTze = base.GetCellDouble(3,cell.GetRows(15)-12, 15);
                            // The totals and the blocks below are placed from the end of sheet 15.
                            // The totals sit at GetRows(15) minus 12, beizhu at minus 10, the five
                            // year rows dynNdxx to dwnNdxx at minus 9 down to minus 5, and
                            // yqndjzBndsqkcGqtzzrss at minus 4. With GetRows at 40, these are rows
                            // 28, 30, 31 to 35 and 36.
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.bndzjTze = base.GetCellDouble(4,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.csTzcb = base.GetCellDouble(5,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.qyfhsCstzcbtzCssy = base.GetCellDouble(6,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.kjhsTzsy = base.GetCellDouble(7,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.kjtzsy = base.GetCellDouble(8,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlMssr = base.GetCellDouble(9,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlQezssr = base.GetCellDouble(10,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.gxhlKjysscy = base.GetCellDouble(11,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.tzzrJsr = base.GetCellDouble(12,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.tzzrKjcb = base.GetCellDouble(13,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.tzzrSscb = base.GetCellDouble(14,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.kjqrZrsdhss = base.GetCellDouble(15,cell.GetRows(15)-12, 15);
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.assjsTzzrsdhss = base.GetCellDouble(16,cell.GetRows(15)-12, 15);
                            // The totals cover the same fifteen columns, 3 to 17, that each
                            // investee row reads.
                            ml.sbbQysdsNdATzsdmxb.body.hjxx.tzzrsdssKjysscy = base.GetCellDouble(17,cell.GetRows(15)-12, 15);

                            // An empty list still yields a zero-length blxx array, matching the
                            // other list branches.
                            if (blxx.Count > 0)
                            {
                                _10421_016.InvestmentDetailRow[] blArray = new _10421_016.InvestmentDetailRow[blxx.Count];
                                blxx.CopyTo(blArray, 0);
                                ml.sbbQysdsNdATzsdmxb.body.blxx = blArray;
                            }
                            else
                            {
                                _10421_016.InvestmentDetailRow[] blArray = new _10421_016.InvestmentDetailRow[0];
                                ml.sbbQysdsNdATzsdmxb.body.blxx = blArray;
                            }


                            //  税收准备金情况	
                            //动用国债投资收益补偿年度的金额情况
                            // 年度
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.nd = cell.GetCellString(3, cell.GetRows(15)-9, 15);
                            // 动用国债投资收益补偿金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.dndJzje = base.GetCellDouble(4, cell.GetRows(15)-9, 15);
                            // 弥补以前年度亏损金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.ymbje = base.GetCellDouble(6, cell.GetRows(15)-9, 15);
                            // 本年度弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.bndMbje = base.GetCellDouble(7, cell.GetRows(15)-9, 15);
                            // 本年度减弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.jzyhndDmbje = base.GetCellDouble(9, cell.GetRows(15)-9, 15);

                            //动用国债投资收益补偿年度的金额情况
                            // 年度
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.nd = cell.GetCellString(3, cell.GetRows(15)-8, 15);
                            // 动用国债投资收益补偿金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.dndJzje = base.GetCellDouble(4, cell.GetRows(15)-8, 15);
                            // 弥补以前年度亏损金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.ymbje = base.GetCellDouble(6, cell.GetRows(15)-8, 15);
                            // 本年度弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.bndMbje = base.GetCellDouble(7, cell.GetRows(15)-8, 15);
                            // 本年度减弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.jzyhndDmbje = base.GetCellDouble(9, cell.GetRows(15)-8, 15);


                            //动用国债投资收益补偿年度的金额情况
                            // 年度
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.nd = cell.GetCellString(3, cell.GetRows(15)-7, 15);
                            // 动用国债投资收益补偿金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.dndJzje = base.GetCellDouble(4, cell.GetRows(15)-7, 15);
                            // 弥补以前年度亏损金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.ymbje = base.GetCellDouble(6, cell.GetRows(15)-7, 15);
                            // 本年度弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.bndMbje = base.GetCellDouble(7, cell.GetRows(15)-7, 15);
                            // 本年度减弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.jzyhndDmbje = base.GetCellDouble(9, cell.GetRows(15)-7, 15);


                            //动用国债投资收益补偿年度的金额情况
                            // 年度
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.nd = cell.GetCellString(3, cell.GetRows(15)-6, 15);
                            // 动用国债投资收益补偿金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.dndJzje = base.GetCellDouble(4, cell.GetRows(15)-6, 15);
                            // 弥补以前年度亏损金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.ymbje = base.GetCellDouble(6, cell.GetRows(15)-6, 15);
                            // 本年度弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.bndMbje = base.GetCellDouble(7, cell.GetRows(15)-6, 15);
                            // 本年度减弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.jzyhndDmbje = base.GetCellDouble(9, cell.GetRows(15)-6, 15);

                            //动用国债投资收益补偿年度的金额情况
                            // 年度
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.nd = cell.GetCellString(3, cell.GetRows(15)-5, 15);
                            // 动用国债投资收益补偿金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.dndJzje = base.GetCellDouble(4, cell.GetRows(15)-5, 15);
                            // 弥补以前年度亏损金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.ymbje = base.GetCellDouble(6, cell.GetRows(15)-5, 15);
                            // 本年度弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.bndMbje = base.GetCellDouble(7, cell.GetRows(15)-5, 15);
                            // 本年度减弥补以前年度亏损金额
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.jzyhndDmbje = base.GetCellDouble(9, cell.GetRows(15)-5, 15);


                            // 以前年度税前弥补由于投资超股价形成的资产损失的金额	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.yqndjzBndsqkcGqtzzrss = base.GetCellDouble(7, cell.GetRows(15)-4, 15);
                            // 详细规定第二十二条说明（若选择“①不得扣除，即在进行纳税调增后”至第14行统障间接投资或者债权投资）	
                            ml.sbbQysdsNdATzsdmxb.body.tzssbczl.beizhu = cell.GetCellString(12, cell.GetRows(15)-10, 15);

                            // Each year row above took its year as text from column 3 and its
                            // amounts from columns 4, 6, 7 and 9. Columns 5 and 8 of those rows
                            // are not read, and beizhu is text from column 12.
                            XmlHelper.CreateXMLFile(ml, xmlPath);
                        }else
                            hasValue=false;
                    }
                    catch (Exception ex)
                    {
                        // Logged as 3_016, then rethrown.
                        LogHelper.WriteLog(ex, SBZL, "3_016");
                        throw;
                    }
                    break;
                #endregion
                // Branch for sheet index 47. It has no visibility check, so it never clears
                // hasValue and builds and writes its model whenever it runs without error. The
                // password and the fill date are read from cell (2,3) of sheet index 15, and tbr
                // and kjzg are set to empty strings.
                case "017":     //总机构分摊涉及税款明细表
                    #region 总机构分摊涉及税款明细表
                    labelSheet = 47;
                    try
                    {
                        // zjgMc comes from cell (2,3) and zjgNsrsbh from cell (1,6) of sheet 47.
                        // The four summary amounts use cells (3,6), (6,6), (4,6) and (8,6), in the
                        // order they are assigned.
                        _10421_017.AppendixSheet16Xml ml = new _10421_017.AppendixSheet16Xml();
                        //logo{打印密码}
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10421_017", cell.GetCellString(2, 3, 15));
                        // 纳税人识别号
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        // 纳税人名称
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // 所属期起
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
                        // 所属期止
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
                        // 填报日期
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.tbrq = DateTime.Parse(cell.GetCellString(2, 3, 15)).ToString("yyyyMMdd");
                        // 法定代表人姓名
                        ml.sbbQysdsHznsFzjgsdsFpb.head.publicHead.tbr = "";
                        // 2.企业会计准则（1）
                        ml.sbbQysdsHznsFzjgsdsFpb.head.privateHead.kjzg = "";
                        // 主管税务机关
                        ml.sbbQysdsHznsFzjgsdsFpb.head.privateHead.zjgMc = cell.GetCellString(2, 3,47);
                        // 纳税人识别号
                        ml.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgNsrsbh = cell.GetCellString(1, 6,47);
                        // 总机构应纳税额合计
                        ml.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.ynsdse = base.GetCellDouble(3, 6, 47);
                        // 其中：总机构独立生产经营部门该部门就地预缴所得税额合计
                        ml.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgCzjzfpsdse = base.GetCellDouble(6, 6, 47);
                        // 总机构应纳税额中分摊应补（退）所得税额合计
                        ml.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgFtsdse = base.GetCellDouble(4, 6, 47);
                        // 各分支机构分摊应补（退）所得税总额
                        ml.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.fzjgFtsdse = base.GetCellDouble(8, 6, 47);
                        // Branch rows come from the named area "fzjgfp". If that name is
                        // undefined, the list stays empty.
                        List<_10421_017.BranchDetailRow> fzjgxx = new List<_10421_017.BranchDetailRow>();
                        if (cell.GetAreaVar("fzjgfp", ref top, ref left, ref bottom, ref right, ref iSheetIndex))
                        {
                            for (int i = left; i <= right; i++)
                            {
                                // A row object is made on every pass but added only when the
                                // trimmed identifier in cell (2,i) of sheet 47 is not empty.
                                _10421_017.BranchDetailRow fz = new _10421_017.BranchDetailRow();
                                // The identifier and the name are text from columns 2 and 3. The
                                // amounts come from columns 4, 5, 6, 8 and 9. fpbl uses the
                                // four-argument base.GetCellDouble with 6 as its last argument;
                                // the other amounts use the three-argument form.
                                if (cell.GetCellString(2, i, 47).Trim() != "")
                                {
                                    //分支机构纳税人识别号
                                    fz.fzjgNsrsbh = cell.GetCellString(2, i, 47);
                                    // 分支机构名称
                                    fz.fzjgMc = cell.GetCellString(3, i, 47);
                                    // 三项因素销售（营业）收入
                                    fz.sxysSre = base.GetCellDouble(4, i, 47);
                                    // 三项因素工资总额
                                    fz.sxysGze = base.GetCellDouble(5, i, 47);
                                    // 三项因素资产总额
                                    fz.sxysZce = base.GetCellDouble(6, i, 47);
                                    // 分配比例（%）
                                    fz.fpbl = base.GetCellDouble(8, i, 47, 6);
                                    // 分配税额 
                                    fz.fpse = base.GetCellDouble(9, i, 47);
                                    // Kept in area order from left to right.
                                    fzjgxx.Add(fz);
                                }
                            }
                        }
                        // 因素销售（营业）收入
                        ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgHjxx.sxysSre = base.GetCellDouble(4, cell.GetRows(47)-7, 47);
                        // 因素工资总额
                        ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgHjxx.sxysGze = base.GetCellDouble(5, cell.GetRows(47)-7, 47);
                        // 因素资产总额
                        ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgHjxx.sxysZce = base.GetCellDouble(6, cell.GetRows(47)-7, 47);
                        // 分配比例（%）
                        ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgHjxx.fpbl = base.GetCellDouble(8, cell.GetRows(47) - 7, 47);
                        // 分配税额
                        ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgHjxx.fpse = base.GetCellDouble(9, cell.GetRows(47) - 7, 47);

                        // The totals above were read at GetRows(47) minus 7, for example row 33
                        // when GetRows returns 40. This block has no else: with no branch rows,
                        // body.fzjgxx keeps whatever the new model held, instead of being replaced
                        // by a zero-length array.
                        if (fzjgxx.Count > 0)
                        {
                            _10421_017.BranchDetailRow[] fzjgxxArray = new _10421_017.BranchDetailRow[fzjgxx.Count];
                            fzjgxx.CopyTo(fzjgxxArray, 0);
                            ml.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx = fzjgxxArray;
                        }

                        // Writes this model at xmlPath. Because hasValue stays true here, the file
                        // is always read back after the switch.
                        XmlHelper.CreateXMLFile(ml, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        // Logged with SBZL, then rethrown so the caller sees the original error.
                        LogHelper.WriteLog(ex, SBZL, "3_016");
                        throw;
                    }
                    break;
                #endregion
                // Any other sheetName returns null right away, with no completion log and no
                // record. The folder created before the switch is its only effect.
                default:
                    return null;
            }
            // Runs after any branch that did not throw, including those that found their sheet
            // hidden. GetSheetLabel receives labelSheet, which is 47 for branch 017. The message
            // reads "<SBZL>：<label>数据组装完成。", a note that data assembly is complete.
            LogHelper.WriteLog(string.Format(@"{0}：{1}数据组装完成。", SBZL, cell.GetSheetLabel(labelSheet)));
            // The id is stored unchanged from the argument.
            sbxml.SBXXID = _sbxxID;
            //申报表表名 FileName
            sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // FileName, set just above, joins SBZL and sheetName with an underscore, so "003"
            // gives "<SBZL>_003". Only while hasValue is still true is the file at xmlPath read
            // back and stored as base64 in SBXMLData. For a hidden detail sheet, SBXMLData keeps
            // whatever the new XmlRecord set.
            if (hasValue)
                sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, true);
            // A hidden detail sheet and a filled one both return a record here; only SBXMLData
            // differs between them.
            return sbxml;
        }
    }
}
