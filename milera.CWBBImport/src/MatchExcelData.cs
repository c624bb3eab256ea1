/*
 * Reads an uploaded .xls or .xlsx workbook with NPOI and extracts one of four financial
 * statements, chosen by reportName (ZCFZB, LRB, XJLLB or SYZQYB), then returns the result as a
 * JSON string of an ExcelData object. Match opens the workbook. MatchHead picks the sheet whose
 * text best resembles the expected item names and the header row among that sheet's first ten
 * rows. A per-statement reader then finds label and value columns in that header by fuzzy or exact
 * comparison of Chinese text. The expected item names and their order come from the embedded cwbb
 * XML through GetMatchXM, keyed by sbzlcode and report name, and each reader emits rows in that
 * order and drops names it cannot find. Text is compared only after GetChinese strips everything
 * but CJK ideographs, and value cells that cannot be read become 0.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Xml;

namespace milera.CWBBImport
{
    /// <summary>
    /// Every member except the MatchRow list is static, so callers use Match without creating an
    /// instance.
    /// </summary>
    public class MatchExcelData
    {
        /// <summary>
        /// 匹配Excel表的数据
        /// </summary>
        /// <param name="sbzlcode">申报种类</param>
        /// <param name="reportName">报表英文名称</param>
        /// <param name="filePath">excel文件路径</param>
        /// <returns></returns>
        public static string Match(string sbzlcode, string reportName,string filePath)
        {
            string rs ="";
            ExcelData data = new ExcelData();

            // Stays null when both the HSSF and XSSF constructors fail; the null check further
            // down then skips all matching, and ErrorMsg already holds the reason.
            IWorkbook workbook = null;//new用于引用HSSFWorkbook工作簿，

            ISheet sheet = null;
            // Set to true only when the chosen reader returns at least one row; it decides whether
            // the generic no-match message is added at the end.
            bool matched = false;
            try
            {
                //获取工作簿对象 
                if (filePath.Contains(".xls") || filePath.Contains(".xlsx"))
                {
                    // Opening a file that is locked by another process, or that does not exist,
                    // raises an IOException. The outer catch turns that into the file-is-open
                    // message, because FileNotFoundException derives from IOException.
                    using (var xlsxatream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        if (workbook == null)
                        {
                            try
                            {
                                // The legacy binary format is tried first. For an OOXML package
                                // this constructor throws, and the catch retries with XSSFWorkbook
                                // on a second, fresh stream, because the first stream has already
                                // been read from.
                                workbook = new HSSFWorkbook(xlsxatream);
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    using (var xlsxatream2 = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                                        workbook = new XSSFWorkbook(xlsxatream2);
                                }
                                catch (LeftoverDataException)
                                {
                                    // Both catch clauses set the same message and leave workbook
                                    // null, so the caller sees one wording for every failure to
                                    // parse the file.
                                    data.ErrorMsg = @"导入的文件存在问题，请将原文件打开，另存为.xls或.xlsx以后再重新导入。";
                                }
                                catch (Exception)
                                {
                                    data.ErrorMsg = @"导入的文件存在问题，请将原文件打开，另存为.xls或.xlsx以后再重新导入。";
                                }
                            }


                        }
                        if (workbook != null)
                        {

                            // qz_num is passed to each reader as reportType. GetZCFZBData uses it
                            // to choose between its two sets of header keys.
                            int qz_num=1;

                            // A substring test against one comma-joined list: a code found inside
                            // the list keeps qz_num at 1, and any other code gets 2.
                            if (!"19804,teltebex,19810,19806,dalvinix,elrotix,19809".Contains(sbzlcode))
                            {
                                qz_num = 2;
                            }
                            // MatchHead returns the sheet index in slot 0 and the header row index
                            // in slot 1. The header slot stays -1 when none of the sheet's first
                            // ten rows scores above zero against the expected header text, and
                            // that blocks every reader.
                            int[] indexs = MatchHead(reportName.ToUpper(), workbook, sbzlcode);
                            if (indexs[0] > -1 && indexs[1] > -1)
                            {
                                // The readers receive only this sheet and the header row number.
                                // Every column they find is a position in a row's Cells list,
                                // measured against this header.
                                sheet = workbook.GetSheetAt(indexs[0]);
                                // reportName is upper-cased for each comparison, so "zcfzb" and
                                // "ZCFZB" pick the same branch. The same upper-cased name is also
                                // used as the XML element name in GetMatchXM.
                                if (reportName.ToUpper() == "ZCFZB")
                                {
                                    List<ZCFZB> zcfzbs = GetZCFZBData(sbzlcode,sheet, indexs[1],qz_num);
                                    // An empty list means the header or labels did not line up,
                                    // and it leaves matched false so the generic no-match message
                                    // is reported.
                                    if (zcfzbs.Count > 0)
                                    {
                                        matched = true;
                                        data.zcfzb = zcfzbs.ToArray();
                                    }
                                    else
                                    {
                                        matched = false;
                                    }
                                }
                                else if (reportName.ToUpper() == "LRB")
                                {
                                    List<LRB> lrbs = GetLRBData(sbzlcode, sheet, indexs[1], qz_num);
                                    if (lrbs.Count > 0)
                                    {
                                        matched = true;
                                        data.lrb = lrbs.ToArray();
                                    }
                                    else
                                    {
                                        matched = false;
                                    }
                                }
                                else if (reportName.ToUpper() == "XJLLB")
                                {
                                    List<XJLLB> allxjlbs = GetXJLLBData(sbzlcode, sheet, indexs[1], qz_num);
                                    if (allxjlbs.Count > 0)
                                    {
                                        matched = true;
                                        data.xjllb = allxjlbs.ToArray();
                                    }
                                    else
                                    {
                                        matched = false;
                                    }
                                }
                                else if (reportName.ToUpper() == "SYZQYB")
                                {
                                    List<SYZQYB> syzqybs = GetSYZQYBData(sbzlcode, sheet, indexs[1], qz_num);
                                    if (syzqybs.Count > 0)
                                    {
                                        matched = true;
                                        data.syzqybdb = syzqybs.ToArray();
                                    }
                                    else
                                    {
                                        matched = false;
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    data.ErrorMsg = "您选择的文件有误，请选择有效的Excel文件！";
                }

            }
            catch (System.IO.IOException)
            {
                data.ErrorMsg = "您选择的Excel文件已打开，请先关闭以后再导入！";
            }
            // The generic message is added only when no earlier error was recorded, so a more
            // specific open or parse message is not overwritten.
            if (!matched)
            {
                if (data.ErrorMsg.Length == 0)
                {
                    data.ErrorMsg = @"未匹配到数据，请确认您选择的excel文件是否正确！";
                }
            }


            // The whole ExcelData object is serialized with Newtonsoft's JavaScriptConvert.
            // Exactly one of the statement arrays is filled on success, and ErrorMsg carries the
            // reason otherwise.
            rs = Newtonsoft.Json.JavaScriptConvert.SerializeObject(data);
            return rs;
        }
        /// <summary>
        /// 获取报表里面的项目名称
        /// </summary>
        /// <param name="sbzlcode">申报种类</param>
        /// <param name="reportName">报表英文名称</param>
        /// <returns></returns>
        public static string[] GetMatchXM(string sbzlcode, string reportName)
        {
            // Builds the ordered list of expected item names for one filing type and statement.
            // Every reader emits its rows in this order.
            string[] rs = null;
            List<string> result = new List<string>();
            // The XML comes from the assembly's embedded resources. It is parsed again on every
            // call, and the readers and MatchHead call this method once or more per import.
            string cwbb = Properties.Resources.cwbb;
            XmlDocument xmlDocument1 = new XmlDocument();
            xmlDocument1.LoadXml(cwbb);
            // Selects the root element named CWBB. The next line assumes there is exactly one and
            // takes the first.
            XmlNodeList cwbbs = xmlDocument1.SelectNodes("CWBB");
            
            // The child element name is "CWBB" followed by the code, so sbzlcode 19804 looks up
            // CWBB19804. When that element is missing, cwbb_sbzl is null and the next line throws
            // a NullReferenceException.
            XmlNode cwbb_sbzl = cwbbs[0].SelectSingleNode("CWBB"+sbzlcode);
            // XPath element names are case-sensitive, and callers pass the upper-cased report
            // names. A statement missing under this filing type gives an empty array rather than
            // an error.
            XmlNode xm = cwbb_sbzl.SelectSingleNode(reportName);
            if (xm != null)
            {
                // Each XM child contributes its inner text in document order. Duplicate names are
                // kept, and the readers then map them to successive matching rows.
                XmlNodeList xm_row = xm.SelectNodes("XM");
                foreach (var item in xm_row)
                {
                    result.Add(((XmlNode)item).InnerText);
                }
            }
            rs = result.ToArray();
            return rs;
        }
        /// <summary>
        /// 获取汉字匹配度最高的列:一行
        /// </summary>
        /// <param name="row">基础行</param>
        /// <param name="matchInfo">汉字信息</param>
        /// <returns>匹配汉字的列索引</returns>
        private static Dictionary<string,int> GetMaxMachValueCol(IRow row, string[] matchInfo)//返回匹配汉字的列索引
        {
            double maxValue = 0.00;
            int colindex = -1;
            List<int> validIndex = new List<int>();
            // Keys must be distinct because Dictionary.Add throws on a duplicate. The readers make
            // pairs of otherwise equal keys distinct with a trailing 1 or 2.
            Dictionary<string, int> result = new Dictionary<string, int>();
            
            foreach (string item in matchInfo)
            {
                maxValue = 0.00;
                colindex = -1;
                // Added before the scan, so a key with no positive match still appears in the
                // result with -1 and callers can index it safely.
                result.Add(item, colindex);
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    ICell xxx = null;
                    try
                    {
                        xxx = row.Cells[i];
                    }
                    catch (Exception ex)
                    {

                    }
                    if (xxx != null)
                    {
                        //遍历指定行的每个单元格
                        string cellvalue = GetChinese(GetExcelCellValue(row.Cells[i]));
                        // Only the cell text goes through GetChinese; the key keeps its suffix
                        // digit, which MatchScore counts as a missing character (minus 0.05).
                        double curValue = MatchScore(item, cellvalue);
                        // validIndex is shared across all keys in this call, so whichever key runs
                        // first claims a column. For header cells 资产, 期末余额, 年初余额, 负债和所有者权益, 期末余额,
                        // 年初余额 and the ZCFZB type-1 keys in order, the keys claim positions 0, 3,
                        // 1, 2, 4, 5, which sends the suffix-1 keys to the left pair and the
                        // suffix-2 keys to the right pair.
                        if (!validIndex.Contains(i))
                        {
                            if (curValue > maxValue)
                            {
                                maxValue = curValue;
                                colindex = i;
                                validIndex.Add(colindex);
                                result[item] = colindex;
                                // The break ends the scan at the first positive score, because
                                // maxValue starts at zero for each key.
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取项目再Excel行中的有效列，防止Excel中项目名称过长分割
        /// </summary>
        /// <param name="row">基础行</param>
        /// <param name="matchInfo">有效列Dictionary</param>
        private static void GetMaxMachValueCol2(IRow row, Dictionary<string, int> matchInfo)
        {
            int colindex = -1;
            
            List<int> validIndex = new List<int>();
            string [] mathkeys = new string[matchInfo.Keys.Count];
            // Keys are copied to an array first because the loop below writes to matchInfo, and
            // changing a dictionary while enumerating its Keys collection throws.
            matchInfo.Keys.CopyTo(mathkeys, 0);
            foreach (string item in mathkeys)
            {
                colindex = -1;
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    ICell xxx = null;
                    try
                    {
                        xxx = row.Cells[i];
                    }
                    catch (Exception ex)
                    {

                    }
                    if (xxx != null)
                    {
                        string cellvalNOCH = GetChinese(GetExcelCellValue(row.Cells[i]));
                        // GetChinese removes the suffix digit from the key as well, so 实收资本或股本1
                        // and 实收资本或股本2 compare against the same text. Through validIndex, when the
                        // suffix-1 key is handled first it takes the first equal cell and the
                        // suffix-2 key takes the next one.
                        if (cellvalNOCH == GetChinese(item))//匹配到字段名相同的情况，不需要印上匹配度遍历
                        {
                            
                            if (!validIndex.Contains(i))
                            {
                                colindex = i;
                                // A key that already has a column still stops at its first equal
                                // cell but reserves nothing. A later unfilled key can therefore
                                // land on that same cell.
                                if (matchInfo[item] == -1)
                                {
                                    matchInfo[item] = colindex;
                                    validIndex.Add(colindex);
                                 }
                                break;
                            }
                        }
                    }

                }
            }
        }

        //获取资产负债表数据
        private static List<ZCFZB> GetZCFZBData(string sbzlcode, ISheet sheet, int headRowid,int reportType)
        {
            // One entry per expected name that is found, in GetMatchXM order. Each entry takes its
            // label from the resource name, not from the cell.
            List<ZCFZB> zcfzbs = new List<ZCFZB>();
            // These hold positions in the Cells list: the left-side label column, the right-side
            // label column, and for each side one column under each of the two value keys. -1
            // means not found.
            int xm = -1;
            int fzxm = -1;
            int qmye1 = -1;
            int qmye2 = -1;
            int ncye1 = -1;
            int ncye2 = -1;


          
            IRow headRow = null;
            headRow = sheet.GetRow(headRowid);
            if(headRow!=null)
            {
                // reportType 1 and 2 differ only in the header key texts matched against the
                // header. The meaning of the six columns is the same in both cases.
                if (reportType == 1)
                {
                    string[] specHeads = { "资产项目", "负债项目","期末年初数1","年初期初年末数1", "期末年初数2","年初期初年末数2" };
                    Dictionary<string, int> data =GetMaxMachValueCol(headRow, specHeads);
                    xm = data["资产项目"];
                    fzxm = data["负债项目"];
                    qmye1 = data["期末年初数1"];
                    qmye2 = data["期末年初数2"];
                    ncye1 = data["年初期初年末数1"];
                    ncye2 = data["年初期初年末数2"];
                }
                else
                {
                    string[] specHeads = { "资产项目", "负债和所有者权益项目负债和净资产", "期末余额年末数1", "年初余额年初数1", "期末余额年末数2", "年初余额年初数2" };
                    Dictionary<string, int> data = GetMaxMachValueCol(headRow, specHeads);
                    xm = data["资产项目"];
                    fzxm = data["负债和所有者权益项目负债和净资产"];
                    qmye1 = data["期末余额年末数1"];
                    qmye2 = data["期末余额年末数2"];
                    ncye1 = data["年初余额年初数1"];
                    ncye2 = data["年初余额年初数2"];
                }

                // The expected names drive the outer loop, so output order follows the resource,
                // not the sheet.
                string[] xmmcs = GetMatchXM(sbzlcode, "ZCFZB");
                List<string> used = new List<string>();
                //判断是否有有效列
                if ((xm > -1 && (qmye1>-1 || ncye1 >-1))
                        || (fzxm > -1 && (qmye2 > -1 || ncye2 >-1 )))
                {
                    // For each name the rows below the header are scanned, and the scan stops at
                    // the first unused matching row. A name found on no row adds nothing.
                    foreach (string xmmc in xmmcs)
                    {

                        for (int k = headRow.RowNum + 1; k <= sheet.LastRowNum; k++)
                        {
               

                            IRow rows = sheet.GetRow(k);
                            if (rows != null)
                            {
                                ICell real_colxm1 = null;
                                ICell real_colxm2 = null;
                                string valcolxm1 = "";
                                // The Count guard keeps a short row from throwing; its label stays
                                // empty and cannot equal a non-empty name.
                                if (xm > -1 && rows.Cells.Count > xm)
                                {
                                    real_colxm1 = rows.Cells[xm];
                                    valcolxm1 = GetChinese(GetExcelCellValue(real_colxm1));
                                }
                                string valcolxm2 = "";
                                if (fzxm > -1 && rows.Cells.Count > fzxm)
                                {
                                    real_colxm2 = rows.Cells[fzxm];
                                    valcolxm2 = GetChinese(GetExcelCellValue(real_colxm2));
                                }

                                // The left label is checked first, so a row whose two labels both
                                // equal the name is read from the left-side value columns.
                                if (valcolxm1 == GetChinese(xmmc))
                                {
                                    ZCFZB zcfzb = new ZCFZB();
                                    zcfzb.zcfzb_xmmc = GetChinese(xmmc);
                                    // An index of -1, or one past the end of the row, throws
                                    // inside the try and gives 0. A side where only one value
                                    // column was found still yields entries.
                                    try {  zcfzb.zcfzb_qmye = GetCellValue(rows.Cells[qmye1]); }
                                    catch (Exception ex_e) { zcfzb.zcfzb_qmye = 0; }
                                    try { zcfzb.zcfzb_ncye = GetCellValue(rows.Cells[ncye1]); }
                                    catch (Exception ex_e) { zcfzb.zcfzb_ncye = 0; }
                                    
                                    // The key joins the row number and the name, for example row
                                    // 12 with a name N gives "12N". If N appears twice in the
                                    // resource, the second pass skips row 12, keeps scanning and
                                    // maps to the next row labelled N.
                                    if (!used.Contains(k + GetChinese(xmmc)))
                                    {
                                        used.Add(k + GetChinese(xmmc));
                                        zcfzbs.Add(zcfzb);
                                        break;
                                    }
                                }
                                else if (valcolxm2 == GetChinese(xmmc))
                                {
                                    ZCFZB zcfzb = new ZCFZB();
                                    
                                    zcfzb.zcfzb_xmmc = GetChinese(xmmc);
                                    try { zcfzb.zcfzb_qmye = GetCellValue(rows.Cells[qmye2]); }
                                    catch (Exception ex_e) { zcfzb.zcfzb_qmye = 0; }
                                    try { zcfzb.zcfzb_ncye = GetCellValue(rows.Cells[ncye2]); }
                                    catch (Exception ex_e) { zcfzb.zcfzb_ncye = 0; }
                                    if (!used.Contains(k + GetChinese(xmmc)))
                                    {
                                        used.Add(k + GetChinese(xmmc));
                                        zcfzbs.Add(zcfzb);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    
                }
            }
           
            return zcfzbs;
        }
        //获取利润表数据
        private static List<LRB> GetLRBData(string sbzlcode, ISheet sheet, int headRowid, int reportType)
        {

            // Unlike the balance-sheet reader, this one first gathers every labelled row under
            // either label column, then filters and orders them by the expected names.
            List<LRB> rdata = new List<LRB>();

            IRow headRow = null;
            headRow = sheet.GetRow(headRowid);
            if(headRow!=null)
            {

                int real_curRowCol1 = -1;
                int real_preRowCol1 = -1;
                int real_curRowCol2 = -1;
                int real_preRowCol2 = -1;
                int real_curRowCol1_qz = -1;
                int real_curRowCol2_qz = -1;

                // Two label keys and two value pairs, one pair for each label column. The suffix
                // digits only keep the keys apart and make the suffix-1 keys claim leftmost
                // columns in GetMaxMachValueCol.
                string[] codeSecKey = { "项目1", "项目2", "本年累计金额本期金额本年数1", "上年金额上期金额上年数1" , "本年累计金额本期金额本年数2", "上年金额上期金额上年数2" };

                    Dictionary<string, int> data = GetMaxMachValueCol(headRow, codeSecKey);//匹配每个表头名称在excel中的优先匹配单元格（匹配度最高的）
                    real_curRowCol1 = data["项目1"];
                    real_curRowCol2 = data["项目2"];
                    // The column found for the 本年累计金额… key with suffix 1 is stored in
                    // real_preRowCol2, and the 上年金额… key with suffix 1 in real_preRowCol1. The
                    // reads below pair them back, with real_preRowCol1 feeding lrb_snje and
                    // real_preRowCol2 feeding lrb_bnje.
                    real_preRowCol2 = data["本年累计金额本期金额本年数1"];
                    real_preRowCol1 = data["上年金额上期金额上年数1"];
                    real_curRowCol1_qz = data["本年累计金额本期金额本年数2"];
                    real_curRowCol2_qz = data["上年金额上期金额上年数2"];

                    List<LRB> allRows = new List<LRB>();
                    string[] names = GetMatchXM(sbzlcode, "LRB");


                    // The left block runs only when its label column and at least one of its value
                    // columns were found. A missing value column still produces rows with 0 in
                    // that field.
                    if (real_curRowCol1 > -1 && (real_preRowCol1 > -1 || real_preRowCol2 > -1))
                    {
                        //老版项目
                        for (int k = headRowid + 1; k <= sheet.LastRowNum; k++)
                        {
                            IRow rows = sheet.GetRow(k);
                            if (rows != null)
                            {
                                ICell cl = null;
                                String rowLabel = "";

                                try
                                {
                                    cl = rows.Cells[real_curRowCol1];
                                    rowLabel = GetChinese(GetExcelCellValue(cl));

                                }
                                catch (Exception ex)
                                {

                                }

                                // Labels with no Chinese characters, such as blank cells or pure
                                // numbers, are skipped. A label column past the row end also
                                // leaves rowLabel empty through the catch.
                                if (rowLabel.Length > 0)
                                {
                                    LRB lrb = new LRB();
                                    lrb.lrb_xmmc = rowLabel;
                                    // A -1 column or a row shorter than the column throws inside
                                    // the try and gives 0 for that amount only.
                                    try { lrb.lrb_snje = GetCellValue(rows.Cells[real_preRowCol1]); }
                                    catch (Exception) { lrb.lrb_snje = 0; }
                                    try { lrb.lrb_bnje = GetCellValue(rows.Cells[real_preRowCol2]); }
                                    catch (Exception) { lrb.lrb_bnje = 0; }
                                    allRows.Add(lrb);
                                }



                            }

                        }
                    }
                    // The right-hand block is read the same way. A sheet with two label columns
                    // contributes up to two entries per row, the left ones first in allRows.
                    if (real_curRowCol2 > -1 && (real_curRowCol2_qz > -1 || real_curRowCol1_qz > -1))//1.5版项目
                    {
                        for (int k = headRowid + 1; k <= sheet.LastRowNum; k++)
                        {
                            IRow rows = sheet.GetRow(k);
                            if (rows != null)
                            {
                                ICell cl = null;
                                String rowLabel = "";
                                try
                                {
                                    cl = rows.Cells[real_curRowCol2];
                                    rowLabel = GetChinese(GetExcelCellValue(cl));
                                }
                                catch (Exception ex)
                                {

                                }

                                if (rowLabel.Length > 0)
                                {
                                    LRB lrb = new LRB();
                                    lrb.lrb_xmmc = rowLabel;
                                    // For the suffix-2 pair, real_curRowCol2_qz holds the 上年金额…
                                    // column and feeds lrb_snje, and real_curRowCol1_qz holds the
                                    // 本年累计金额… column and feeds lrb_bnje.
                                    try { lrb.lrb_snje = GetCellValue(rows.Cells[real_curRowCol2_qz]); }
                                    catch (Exception) { lrb.lrb_snje = 0; }
                                    try { lrb.lrb_bnje = GetCellValue(rows.Cells[real_curRowCol1_qz]); }
                                    catch (Exception) { lrb.lrb_bnje = 0; }

                                    allRows.Add(lrb);
                                }
                            }
                        }
                    }

                    // Each allRows index may be taken once. For every expected name the first
                    // unused row with equal Chinese text is kept, rows whose labels are not
                    // expected are dropped, and a repeated name takes the next equal row.
                    List<int> used = new List<int>();
                    foreach (string xmmc in names)
                    {
                        string vstr = xmmc;
                        vstr = GetChinese(vstr);
                        for (int i = 0; i < allRows.Count; i++)
                        {
                            if (vstr == GetChinese(allRows[i].lrb_xmmc))
                            {
                                if (!used.Contains(i))
                                {
                                    // The label already went through GetChinese when the row was
                                    // gathered, so this second pass leaves it unchanged.
                                    allRows[i].lrb_xmmc = GetChinese(allRows[i].lrb_xmmc);
                                    used.Add(i);
                                    rdata.Add(allRows[i]);
                                    break;
                                }

                            }
                        }
                    }

            }

            return rdata;
        }
        //获取现金流量表数据
        private static List<XJLLB> GetXJLLBData(string sbzlcode, ISheet sheet, int headRowid,int reportType)
        {
            List<XJLLB> rdata = new List<XJLLB>();
            IRow headRow = null;
            headRow = sheet.GetRow(headRowid);
            if(headRow!=null)
            {
                int real_xmcol = -1;
                int real_bennje_col = -1;
                int real_shangnjeol = -1;
                // Either branch yields one label column and two value columns, found by
                // GetMaxMachValueCol in the header row.
                if (reportType == 1)//新版
                {
                    string[] codeSecKey = { "项目", "本年累计金额本期金额本年数", "上年金额上期金额上年数" };
                    Dictionary<string, int> data =GetMaxMachValueCol(headRow, codeSecKey);//匹配每个表头名称在excel中的优先匹配单元格（匹配度最高的）
                    real_xmcol = data["项目"];
                    real_bennje_col = data["本年累计金额本期金额本年数"];
                    real_shangnjeol = data["上年金额上期金额上年数"];

                }
                else//旧版
                {
                    string[] codeSecKey = { "项目", "本年累计金额本期金额本年数", "上年金额上期金额上年数" };
                    Dictionary<string, int> data = GetMaxMachValueCol(headRow, codeSecKey);//匹配每个表头名称在excel中的优先匹配单元格（匹配度最高的）
                    real_xmcol = data["项目"];
                    real_bennje_col = data["本年累计金额本期金额本年数"];
                    real_shangnjeol = data["上年金额上期金额上年数"];
                }
                string[] names = GetMatchXM(sbzlcode, "XJLLB");
                // Rows are read only when the label column and at least one value column exist. A
                // missing value column gives 0 for that field.
                if (real_xmcol >-1 && (real_bennje_col >-1 || real_shangnjeol > -1))//有效列存在性判断
                {
                    List<int> used = new List<int>();

                    // The names drive the outer loop, so output order follows the resource. Each
                    // name scans from the row below the header to LastRowNum inclusive.
                    foreach (string exelname in names)
                    {
                        for (int i = headRow.RowNum+ 1; i <= sheet.LastRowNum; i++)
                        { 
                            
                            
                            IRow rows = sheet.GetRow(i);
                            if (rows != null)
                            {
                                ICell real_xmcol_cell = null;
                                string real_xmcolval = "";
                                // A row with too few cells has no label at that position and is
                                // skipped by the else branch below.
                                if (real_xmcol > -1 && rows.Cells.Count > real_xmcol)
                                {
                                    real_xmcol_cell = rows.Cells[real_xmcol];
                                    real_xmcolval = GetChinese(GetExcelCellValue(real_xmcol_cell));

                                    if (GetChinese(exelname) == real_xmcolval)
                                    {

                                        XJLLB data = new XJLLB();

                                        data.xjllb_xmmc = GetChinese(exelname);

                                        // real_bennje_col was matched from the 本年累计金额… key and
                                        // fills xjllb_bnje; real_shangnjeol from the 上年金额… key
                                        // fills xjllb_snje. A -1 index throws and gives 0.
                                        try { data.xjllb_bnje = GetCellValue(rows.Cells[real_bennje_col]); }
                                        catch (Exception ex_5) { data.xjllb_bnje = 0; }
                                        try { data.xjllb_snje = GetCellValue(rows.Cells[real_shangnjeol]); }
                                        catch (Exception ex_5) { data.xjllb_snje = 0; }

                                        // The entry is built before the used check. If the row was
                                        // already taken by an earlier equal name, it is discarded
                                        // and the scan goes on to later rows.
                                        if (!used.Contains(i))
                                        {
                                            used.Add(i);
                                            rdata.Add(data);
                                            break;
                                        }

                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }

                        }
                    }
                }
            }
            return rdata;
        }
        //获取所有者权益变动表数据
        private static List<SYZQYB> GetSYZQYBData(string sbzlcode, ISheet sheet, int headRowid, int reportType)
        {
            List<SYZQYB> rdata = new List<SYZQYB>();
            // The two codes 19816 and 19809 take the simpler two-column layout in the else branch.
            // Every other code takes the wide layout with one column per equity component and a
            // suffix-1 and suffix-2 set of them.
            if (sbzlcode != "19816" && sbzlcode != "19809")
            {

                IRow headRow = null;
                headRow = sheet.GetRow(headRowid);

                //另一种方法
                int found_head_row = -1;
                // Despite its name, found_head_row receives a cell position (qq), not a row. It is
                // the first cell, in row-major order, whose Chinese text is exactly 项目, and it
                // becomes the label column. The scan stops before the row at LastRowNum.
                for (int i = 0; i < sheet.LastRowNum; i++)
                {
                    IRow row_for_find_e2 = sheet.GetRow(i);

                    if (row_for_find_e2 != null && row_for_find_e2.Cells.Count > 0)
                    {
                        for (int qq = 0; qq < row_for_find_e2.Cells.Count; qq++)
                        {
                            if (GetChinese(GetExcelCellValue(row_for_find_e2.Cells[qq])) == "项目")
                            {
                                found_head_row = qq;
                                break;
                            }
                        }
                        if (found_head_row != -1)
                        {
                            break;
                        }

                    }



                }
                // When no 项目 cell exists, the label column is taken from the first cell equal to
                // the first expected item name. This assumes the resource list for SYZQYB is not
                // empty.
                if (found_head_row == -1)
                {
                    string[] xmmcssss = GetMatchXM(sbzlcode, "SYZQYB");

                    for (int i = 0; i < sheet.LastRowNum; i++)
                    {

                        IRow row_for_find_e2 = sheet.GetRow(i);
                        if (row_for_find_e2 != null && row_for_find_e2.Cells.Count > 0)
                        {
                            for (int qq = 0; qq < row_for_find_e2.Cells.Count; qq++)
                            {
                                if (GetChinese(GetExcelCellValue(row_for_find_e2.Cells[qq])) == xmmcssss[0])
                                {
                                    found_head_row = qq;
                                    break;
                                }
                            }
                            if (found_head_row != -1)
                            {
                                break;
                            }

                        }

                    }
                }
                {
                    // Both a label column and the header row returned by MatchHead are needed.
                    // Without either, rdata stays empty.
                    if (found_head_row != -1 && headRow != null)
                    {
                        int real_CellCol1 = -1;
                        int real_CellCol2 = -1;
                        int real_CellCol3 = -1;
                        int real_CellCol4 = -1;
                        int real_CellCol5 = -1;
                        int real_CellCol6 = -1;
                        int real_CellCol7 = -1;
                        int real_CellCol8 = -1;
                        int real_CellCol9 = -1;

                        int real_CellCol10 = -1;
                        int real_CellCol11 = -1;
                        int real_CellCol12 = -1;
                        int real_CellCol13 = -1;
                        int real_CellCol14 = -1;
                        int real_CellCol15 = -1;
                        int real_CellCol16 = -1;
                        int real_CellCol17 = -1;
                        int real_CellCol18 = -1;
                        int real_CellCol19 = -1;
                        int real_CellCol20 = -1;
                        int real_CellCol21 = -1;
                        int real_CellCol22 = -1;
                        int real_CellCol23 = -1;
                        int real_CellCol24 = -1;

                        int real_xmmc = -1;

                        real_xmmc = found_head_row;

                        

                        // Every key starts at -1. After matching, the suffix-1 keys supply the
                        // bnje_* arguments of GetExcelData and the suffix-2 keys supply the snje_*
                        // arguments.
                        Dictionary<string, int> real_datacols = new Dictionary<string, int>();
                        real_datacols.Add("实收资本或股本1", -1);
                        real_datacols.Add("资本公积1", -1);
                        real_datacols.Add("减库存股1", -1);
                        real_datacols.Add("其他综合收益1", -1);
                        real_datacols.Add("盈余公积1", -1);
                        real_datacols.Add("未分配利润1", -1);
                        real_datacols.Add("一般风险准备1", -1);
                        real_datacols.Add("其他1", -1);
                        real_datacols.Add("少数股东权益1", -1);
                        real_datacols.Add("实收资本或股本2", -1);
                        real_datacols.Add("资本公积2", -1);
                        real_datacols.Add("减库存股2", -1);
                        real_datacols.Add("其他综合收益2", -1);
                        real_datacols.Add("盈余公积2", -1);
                        real_datacols.Add("未分配利润2", -1);
                        real_datacols.Add("一般风险准备2", -1);
                        real_datacols.Add("其他2", -1);
                        real_datacols.Add("少数股东权益2", -1);

                        real_datacols.Add("优先股1", -1);
                        real_datacols.Add("永续债1", -1);
                        real_datacols.Add("优先股2", -1);
                        real_datacols.Add("永续债2", -1);

                        // The first pass matches against the header row MatchHead chose. Because
                        // this is exact matching, a split header text only matches on a row where
                        // it appears whole.
                        GetMaxMachValueCol2(headRow, real_datacols);//根据表头关键词匹配具体的列

                        // Headers that span two rows often have the component names on the row
                        // below. A second pass there fills only the keys still at -1, and headRow
                        // moves down so that the rows-above search and the data start are counted
                        // from that row.
                        IRow belowRow = sheet.GetRow(headRowid + 1);

                        if (belowRow != null)
                        {
                            headRow = belowRow;
                            GetMaxMachValueCol2(headRow, real_datacols);//根据表头关键词匹配具体的列
                        }

                        // A substring test against a comma-joined code list. For these codes, keys
                        // still unmatched are looked up in the two rows just above headRow as
                        // well.
                        if ("19806,dalvinix,elrotix,19813,19814,19815".Contains(sbzlcode))
                        {
                            List<int> ln = new List<int>();
                            Dictionary<string, int> dic_re = new Dictionary<string, int>();

                            foreach (KeyValuePair<string, int> kv in real_datacols)
                            {
                                int ifound = kv.Value;
                                string sThr = kv.Key;
                                if (ifound < 0)
                                {
                                    // Rows headRow-1 and then headRow-2. For example, with the
                                    // header at row 5 and a row below it, headRow is 6 and rows 5
                                    // and 4 are searched. The first row with an equal cell wins.
                                    for (int i = headRow.RowNum - 1; i >= headRow.RowNum - 2; i--)
                                    {

                                        IRow lastrow = sheet.GetRow(i);
                                        if (lastrow == null) continue;
                                        for (int vcol = 0; vcol < lastrow.Cells.Count; vcol++)
                                        {
                                            ICell xxx = null;
                                            try
                                            {
                                                xxx = lastrow.Cells[vcol];
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                            if (xxx != null)
                                            {
                                                string cellvalNOCH = GetChinese(GetExcelCellValue(lastrow.Cells[vcol]));
                                                if (cellvalNOCH == GetChinese(sThr))//匹配到字段名相同的情况，不需要印上匹配度遍历
                                                {
                                                    // ln is shared by all keys in this search, so two
                                                    // keys with the same Chinese text (suffix 1 and 2)
                                                    // take different columns, and the first key
                                                    // enumerated takes the leftmost.
                                                    if (!ln.Contains(vcol))
                                                    {
                                                        ln.Add(vcol);
                                                        ifound = vcol;
                                                        // Each key is enumerated once and added at most
                                                        // once, because the break and the ifound check leave
                                                        // both loops, so this Add cannot hit a duplicate
                                                        // key.
                                                        dic_re.Add(sThr, vcol);
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                        if (ifound > -1)
                                        {
                                            break;
                                        }


                                    }

                                }
                            }
                            // Results are copied back only after enumeration ends, because
                            // assigning to real_datacols inside its own foreach would throw an
                            // InvalidOperationException.
                            foreach (KeyValuePair<string, int> kv in dic_re)
                            {
                                real_datacols[kv.Key] = kv.Value;
                            }

                        }


                        real_CellCol1 = real_datacols["实收资本或股本1"];
                        real_CellCol2 = real_datacols["资本公积1"];
                        real_CellCol3 = real_datacols["减库存股1"];
                        real_CellCol4 = real_datacols["其他综合收益1"];
                        real_CellCol5 = real_datacols["盈余公积1"];
                        real_CellCol6 = real_datacols["未分配利润1"];
                        real_CellCol7 = real_datacols["一般风险准备1"];
                        real_CellCol8 = real_datacols["其他1"];
                        real_CellCol9 = real_datacols["少数股东权益1"];

                        real_CellCol10 = real_datacols["优先股1"];
                        real_CellCol11 = real_datacols["永续债1"];
                        // real_CellCol12 reuses the 其他1 column, as real_CellCol24 reuses 其他2. The
                        // bnje_qt and bnje_qtqygj_qt fields (and their snje pair) are read from
                        // the same cell.
                        real_CellCol12 = real_datacols["其他1"];

                        real_CellCol13 = real_datacols["实收资本或股本2"];
                        real_CellCol14 = real_datacols["资本公积2"];
                        real_CellCol15 = real_datacols["减库存股2"];
                        real_CellCol16 = real_datacols["其他综合收益2"];
                        real_CellCol17 = real_datacols["盈余公积2"];
                        real_CellCol18 = real_datacols["未分配利润2"];
                        real_CellCol19 = real_datacols["一般风险准备2"];
                        real_CellCol20 = real_datacols["其他2"];
                        real_CellCol21 = real_datacols["少数股东权益2"];

                        real_CellCol22 = real_datacols["优先股2"];
                        real_CellCol23 = real_datacols["永续债2"];
                        real_CellCol24 = real_datacols["其他2"];


                        // Argument order matters: the label column, the nine suffix-1 columns, the
                        // nine suffix-2 columns, the start row and last row, the sheet, and then
                        // the three extra suffix-1 and three extra suffix-2 columns. The scan
                        // starts at headRow itself, which may be the row below the chosen header.
                        rdata = GetExcelData(sbzlcode, real_xmmc, real_CellCol1, real_CellCol2, real_CellCol3, real_CellCol4, real_CellCol5, real_CellCol6, real_CellCol7, real_CellCol8, real_CellCol9,
                            real_CellCol13, real_CellCol14, real_CellCol15, real_CellCol16, real_CellCol17, real_CellCol18, real_CellCol19, real_CellCol20, real_CellCol21,
                            headRow.RowNum, sheet.LastRowNum, sheet, real_CellCol10, real_CellCol11, real_CellCol12, real_CellCol22, real_CellCol23, real_CellCol24);
                    }
                }

            }
            else 
            {

                IRow headRow = null;
                headRow = sheet.GetRow(headRowid);
                


                int real_CellCol1 = -1;
                int real_CellCol2 = -1;
                int real_CellCol3 = -1;
                int real_CellCol4 = -1;

              

                // The simple layout has two label and amount pairs side by side.
                // GetMaxMachValueCol's left-first claiming gives the suffix-1 keys the left pair.
                string[] codeSecKey = { "项目1", "项目2", "金额1", "金额2" };

                Dictionary<string, int> data = GetMaxMachValueCol(headRow, codeSecKey);//匹配每个表头名称在excel中的优先匹配单元格（匹配度最高的）
                real_CellCol1 = data["项目1"];
                real_CellCol2 = data["项目2"];
                real_CellCol3 = data["金额1"];

                real_CellCol4 = data["金额2"];

               
                // Passed as label, amount, label, amount, to match the overload's xm, je1, xm2,
                // je2 order. Data rows start just below the header.
                rdata = GetExcelData(sbzlcode, real_CellCol1, real_CellCol3, real_CellCol2, real_CellCol4, headRowid + 1, sheet.LastRowNum, sheet);
            }

            return rdata;
        }
        /// <summary>
        /// For each expected SYZQYB name, finds the first unused row at or below dataStartRow whose
        /// label cell equals the name. It then reads every given column from that row. Each column
        /// is read in its own try, so a -1 column or a short row sets only that field to 0.
        /// </summary>
        private static List<SYZQYB> GetExcelData(string sbzlcode,int xm, int bnje_sszb, int bnje_zbgj, int bnje_kcg,
            int bnje_qtzhsy, int bnje_yygj, int bnje_wfplr, int bnje_ybfxzb, int bnje_qt, int bnje_ssgdqy,
            int snje_sszb, int snje_zbgj, int snje_kcg, int snje_qtzhsy, int snje_yygj, int snje_wfplr, int snje_ybfxzb, int snje_qt, int snje_ssgdqy,
            int dataStartRow, int dataLastRow, ISheet sheet, int bnje_qtqygj_yxg, int bnje_qtqygj_yxz, int bnje_qtqygj_qt, int snje_qtqygj_yxg, int snje_qtqygj_yxz, int snje_qtqygj_qt)
        {
            List<SYZQYB> rdata = new List<SYZQYB>();
            string[] xmmcs = null;

            xmmcs = GetMatchXM(sbzlcode, "SYZQYB");

            List<int> used = new List<int>();
            foreach (string xmmc in xmmcs)
            {
                string vstr = xmmc;
                vstr = GetChinese(vstr);
                // Both bounds are inclusive, so the row at dataLastRow (the sheet's LastRowNum) is
                // also read.
                for (int i = dataStartRow; i <= dataLastRow; i++)
                {
                    IRow rows = sheet.GetRow(i);
                    if (rows != null)
                    {
                        ICell real_xmcol_cell = null;
                        string real_xmcolval = "";
                        // Rows shorter than the label column fall to the continue branch and are
                        // never labelled.
                        if (xm > -1 && rows.Cells.Count > xm)
                        {
                            real_xmcol_cell = rows.Cells[xm];
                            real_xmcolval = GetChinese(GetExcelCellValue(real_xmcol_cell));
                            if (vstr == real_xmcolval)
                            {
                                SYZQYB data = new SYZQYB();

                                data.xmmc = GetChinese(vstr);


                                try { data.syzqybdb_bnje_sszb = GetCellValue(rows.Cells[bnje_sszb]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_sszb = 0; }
                                try { data.syzqybdb_bnje_zbgj = GetCellValue(rows.Cells[bnje_zbgj]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_zbgj = 0; }
                                try { data.syzqybdb_bnje_kcg = GetCellValue(rows.Cells[bnje_kcg]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_kcg = 0; }
                                try { data.syzqybdb_bnje_qtzhsy = GetCellValue(rows.Cells[bnje_qtzhsy]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_qtzhsy = 0; }
                                try { data.syzqybdb_bnje_yygj = GetCellValue(rows.Cells[bnje_yygj]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_yygj = 0; }
                                try { data.syzqybdb_bnje_wfplr = GetCellValue(rows.Cells[bnje_wfplr]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_wfplr = 0; }
                                try { data.syzqybdb_bnje_ybfxzb = GetCellValue(rows.Cells[bnje_ybfxzb]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_ybfxzb = 0; }
                                try { data.syzqybdb_bnje_qt = GetCellValue(rows.Cells[bnje_qt]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_qt = 0; }
                                try { data.syzqybdb_bnje_ssgdqy = GetCellValue(rows.Cells[bnje_ssgdqy]); }
                                catch (Exception ex_5) { data.syzqybdb_bnje_ssgdqy = 0; }

                                try { data.Syzqybdb_bnje_qtqygj_yxg = GetCellValue(rows.Cells[bnje_qtqygj_yxg]); }
                                catch (Exception ex_5) { data.Syzqybdb_bnje_qtqygj_yxg = 0; }
                                try { data.Syzqybdb_bnje_qtqygj_yxz = GetCellValue(rows.Cells[bnje_qtqygj_yxz]); }
                                catch (Exception ex_5) { data.Syzqybdb_bnje_qtqygj_yxz = 0; }
                                try { data.Syzqybdb_bnje_qtqygj_qt = GetCellValue(rows.Cells[bnje_qtqygj_qt]); }
                                catch (Exception ex_5) { data.Syzqybdb_bnje_qtqygj_qt = 0; }

                                try { data.syzqybdb_snje_sszb = GetCellValue(rows.Cells[snje_sszb]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_sszb = 0; }
                                try { data.syzqybdb_snje_zbgj = GetCellValue(rows.Cells[snje_zbgj]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_zbgj = 0; }
                                try { data.syzqybdb_snje_kcg = GetCellValue(rows.Cells[snje_kcg]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_kcg = 0; }
                                try { data.syzqybdb_snje_qtzhsy = GetCellValue(rows.Cells[snje_qtzhsy]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_qtzhsy = 0; }
                                try { data.syzqybdb_snje_yygj = GetCellValue(rows.Cells[snje_yygj]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_yygj = 0; }
                                try { data.syzqybdb_snje_wfplr = GetCellValue(rows.Cells[snje_wfplr]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_wfplr = 0; }
                                try { data.syzqybdb_snje_ybfxzb = GetCellValue(rows.Cells[snje_ybfxzb]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_ybfxzb = 0; }
                                try { data.syzqybdb_snje_qt = GetCellValue(rows.Cells[snje_qt]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_qt = 0; }
                                try { data.syzqybdb_snje_ssgdqy = GetCellValue(rows.Cells[snje_ssgdqy]); }
                                catch (Exception ex_5) { data.syzqybdb_snje_ssgdqy = 0; }

                                try { data.Syzqybdb_snje_qtqygj_yxg = GetCellValue(rows.Cells[snje_qtqygj_yxg]); }
                                catch (Exception ex_5) { data.Syzqybdb_snje_qtqygj_yxg = 0; }
                                try { data.Syzqybdb_snje_qtqygj_yxz = GetCellValue(rows.Cells[snje_qtqygj_yxz]); }
                                catch (Exception ex_5) { data.Syzqybdb_snje_qtqygj_yxz = 0; }
                                try { data.Syzqybdb_snje_qtqygj_qt = GetCellValue(rows.Cells[snje_qtqygj_qt]); }
                                catch (Exception ex_5) { data.Syzqybdb_snje_qtqygj_qt = 0; }
                                // As in the other readers, a row already taken by an earlier equal
                                // name is skipped and the scan continues, so repeated names map to
                                // successive rows.
                                if (!used.Contains(i))
                                {
                                    used.Add(i);
                                    rdata.Add(data);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            continue;
                        }

                    }
                }
            }
            return rdata;
        }
        /// <summary>
        /// Reads a statement laid out as two label and amount column pairs. Every labelled row from
        /// the left pair and then from the right pair is gathered, and the rows are then kept and
        /// ordered by the expected names. Each amount goes into syzqybdb_bnje_sszb only.
        /// </summary>
        private static List<SYZQYB> GetExcelData(string sbzlcode,int xm, int je1, int xm2, int je2, int dataStartRow, int dataLastRow, ISheet sheet)
        {
            List<SYZQYB> rdata = new List<SYZQYB>();
            string[] xmmcs = null;
            List<SYZQYB> syzqyb_rs = new List<SYZQYB>();
            xmmcs = GetMatchXM(sbzlcode, "SYZQYB");


            // First pass over the left pair. A label position past the row end throws inside the
            // try, and the row is skipped because its label stays empty.
            for (int i = dataStartRow; i <= dataLastRow; i++)
            {

                IRow rows = sheet.GetRow(i);
                if (rows != null)
                {
                    ICell cl = null;
                    String rowLabel = "";
                    try
                    {
                        cl = rows.Cells[xm];
                        rowLabel = GetChinese(GetExcelCellValue(cl));
                    }
                    catch (Exception ex)
                    {

                    }

                    if (rowLabel.Length > 0)
                    {
                        SYZQYB data = new SYZQYB();

                        data.xmmc = rowLabel;


                        // je1 of -1, or past the row end, gives 0 for this row's amount, while the
                        // row itself is still gathered.
                        try { data.syzqybdb_bnje_sszb = GetCellValue(rows.Cells[je1]); }
                        catch (Exception ex_5) { data.syzqybdb_bnje_sszb = 0; }

                        syzqyb_rs.Add(data);
                    }
                }

            }
        
            
            // Second pass over the right pair. Its rows are appended after all left-pair rows, so
            // for a repeated name the left occurrence is found first.
            for (int i = dataStartRow; i <= dataLastRow; i++)
            {

                IRow rows = sheet.GetRow(i);
                if (rows != null)
                {
                    ICell cl = null;
                    String rowLabel = "";
                    try
                    {
                        cl = rows.Cells[xm2];
                        rowLabel = GetChinese(GetExcelCellValue(cl));
                    }
                    catch (Exception ex)
                    {

                    }

                    if (rowLabel.Length > 0)
                    {
                        SYZQYB data = new SYZQYB();

                        data.xmmc = rowLabel;


                        try { data.syzqybdb_bnje_sszb = GetCellValue(rows.Cells[je2]); }
                        catch (Exception ex_5) { data.syzqybdb_bnje_sszb = 0; }

                        syzqyb_rs.Add(data);
                    }
                }

            }
            // Each gathered index is used at most once. Rows whose labels are not in the resource
            // list are dropped, and names with no gathered row produce nothing.
            List<int> used = new List<int>();

            //按项目名称返回顺序，
            foreach (string xmmc in xmmcs)
            {
                string vstr = xmmc;
                vstr = GetChinese(vstr);
                for (int i = 0; i < syzqyb_rs.Count; i++)
                {

                    if (vstr == GetChinese(syzqyb_rs[i].xmmc))
                    {
                        if (!used.Contains(i))
                        {
                            syzqyb_rs[i].xmmc = GetChinese(syzqyb_rs[i].xmmc);
                            used.Add(i);
                            rdata.Add(syzqyb_rs[i]);
                            break;
                        }

                    }
                }
            }
            




            return rdata;
        }

        /// <summary>
        /// 获取单元格的数值（Double）
        /// </summary>
        /// <param name="cll">单元格对像</param>
        /// <returns></returns>
        private static double GetCellValue(ICell cll)
        {
            double rs = 0.00;

            // For a formula cell the cached result type is used, so the value the workbook last
            // calculated is read and nothing is evaluated again here.
            switch (cll.CellType == CellType.Formula ? cll.CachedFormulaResultType : cll.CellType)
            {
                case CellType.Numeric:
                    rs = cll.NumericCellValue;

                    break;

                case CellType.String:
                    // Both the ASCII comma and the full-width comma are removed before parsing, so
                    // "1,234.50" gives 1234.5.
                    string mv = cll.StringCellValue;
                    mv = mv.Replace(",", "");
                    mv = mv.Replace("，", "");
                    try
                    {
                        // double.Parse follows the current culture. Text that still cannot be
                        // parsed, such as "-" or an empty string, gives 0.
                        rs = double.Parse(mv);
                    }
                    catch (Exception)
                    {
                        rs = 0;
                    }
                    break;

                // Blank, boolean and error cells, and formulas whose cached result is one of
                // these, all count as 0.
                default:
                    rs = 0;
                    break;
            }

            return rs;
        }
        /// <summary>
        /// 获取单元格数值（String）
        /// </summary>
        /// <param name="cll">单元格对象</param>
        /// <returns></returns>
        private static string GetExcelCellValue(ICell cll)
        {
            string rs = "";

            switch (cll.CellType == CellType.Formula ? cll.CachedFormulaResultType : cll.CellType)
            {
                case CellType.Numeric:
                    // Numbers are turned into text only for label comparison. Since GetChinese
                    // drops digits, a purely numeric cell ends up as an empty label.
                    rs = cll.NumericCellValue.ToString();

                    break;

                case CellType.String:
                    // String cells are trimmed. Blank, boolean and error cells give an empty
                    // string, which never equals a non-empty name.
                    rs = cll.StringCellValue.Trim();


                    break;

                default:
                    rs = "";
                    break;
            }

            return rs;
        }

        /// <summary>
        /// 获取字符串中的所有汉字
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetChinese(string text)
        {
            // A null text throws a NullReferenceException from ToCharArray. Callers always pass
            // the non-null result of GetExcelCellValue or a resource name.
            char[] chars = text.ToCharArray();
            string val = "";
            for (int i = 0; i < chars.Length; i++)
            {
                // Keeps only characters from U+4E00 to U+9FBB, so digits, Latin letters, spaces
                // and all punctuation, including full-width ones, are dropped. "资产总计 (A)" becomes
                // 资产总计, and the key 实收资本或股本1 becomes 实收资本或股本.
                if (chars[i] >= 0x4e00 &&
                chars[i] <= 0x9fbb)
                {
                    val += chars[i];
                }
            }
            return val;
        }

        /// <summary>
        /// 匹配权重,汉字全词匹配权重50，否则为0
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="reportCNTitle"></param>
        private static int GetQuanZhong(ISheet sheet, string reportCNTitle)
        {
            // Looks only at the first ten rows, since report titles sit above the data.
            for (int i = 0; i < 10; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > 0)
                {
                    // The loop is bounded by LastCellNum, but it indexes the Cells list of cells
                    // that exist. An index past that list throws and is caught, leaving cll null.
                    for (int j = 0; j < row.LastCellNum; j++)
                    {
                        ICell cll = null;
                        try
                        {
                            cll = row.Cells[j];
                        }
                        catch (Exception ex)
                        {

                        }
                        if (cll != null)
                        {
                            string a = GetExcelCellValue(cll);
                            //全词匹配
                            if (GetExcelCellValue(cll).Contains(reportCNTitle))
                            {
                                return 50;
                            }
                        }
                    }
                }
            }
            return 0;
        }

        private List<int> MatchRow = new List<int>();

        /// <summary>
        /// 匹配指定名称报表的sheet跟表头行次
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="wook"></param>
        /// <param name="sbzlcode"></param>
        /// <returns></returns>
        private static int[] MatchHead(string reportName, IWorkbook wook, string sbzlcode)
        {
            // Slot 0 gets the index of the best sheet and slot 1 the index of the header row
            // within it.
            int[] indexs = new int[2];

            string heads = "";


            // heads is the expected header text for the statement, compared as it stands against
            // the Chinese-only text of each candidate row. Any non-Chinese character in it, such
            // as the trailing tab in one LRB variant, counts as part of the string.
            if (reportName == "ZCFZB")
            {
                heads = "项目资产行次期末余额年初余额负债和所有者权益或股东权益行次期末余额年初余额";
            }

            else if (reportName == "LRB")
            {
                if (sbzlcode != "19816" && sbzlcode != "19809")
                {
                    heads = "项目行次本期金额上年金额上年数本年数";
                }
                else
                {
                    heads = "项目行次上年数本年数\t";
                }
            }

            else if (reportName == "XJLLB")
            {
                heads = "项目行次本期金额上年金额本年累计金额";
            }

            else if (reportName == "SYZQYB")
            {
                if (sbzlcode != "19816" && sbzlcode != "19809")
                {
                    heads = "实收资本或股本资本公积减库存股盈余公积一般风险准备未分配利润其他少数股东权益所有者权益合计";
                }
                else
                {
                    heads = "项目行次金额";
                }
            }

            int headrow = -1;
            decimal oldval = -1;
            int oldvalrow = -1;
            decimal tmpval = -1;
            StringCompare test = new StringCompare();
            // Each sheet is scored by comparing all of its Chinese text with the concatenated
            // expected item names of this statement.
            for (int i = 0; i < wook.NumberOfSheets; i++)
            {
                var sheet = wook.GetSheetAt(i);
                string sheetText = "";
                // The bound is exclusive, so the row at LastRowNum is left out of the sheet text.
                for (int j = 0; j < sheet.LastRowNum; j++)
                {
                    IRow row = sheet.GetRow(j);
                    if (row != null)
                    {
                        for (int k = 0; k < row.Cells.Count; k++)
                        {
                            // Only cells whose own type is String add text. Numeric cells, and
                            // formula cells that produce text, add nothing to the sheet score.
                            if (row.Cells[k] != null && row.Cells[k].CellType == CellType.String)
                            {

                                if (row.Cells[k].StringCellValue != null) sheetText += GetChinese(row.Cells[k].StringCellValue.Trim());
                            }

                        }
                    }
                }
                string ern = "";
                foreach (string a in GetMatchXM(sbzlcode, reportName))
                {
                    ern += a;
                }
                // Only a strictly higher score replaces the current best, so when two sheets tie
                // the earlier sheet is kept.
                tmpval = test.LevenshteinDistancePercent(sheetText, ern);
                if (tmpval > oldval)
                {
                    oldval = tmpval;
                    oldvalrow = i;
                }




            }



            {
                var sheet = wook.GetSheetAt(oldvalrow);
                // Reset to 0, so a row must score above zero to be chosen as the header. If none
                // does, headrow stays -1.
                oldval = 0;
                // Only the first ten rows of the chosen sheet are considered as header candidates.
                for (int j = 0; j < 10; j++)
                {
                    IRow row = sheet.GetRow(j);
                    if (row != null && row.LastCellNum > 0)
                    {

                        string rowText = "";
                        // As in GetQuanZhong, LastCellNum bounds the loop while the Cells list is
                        // indexed. A missing entry throws, is caught, and is skipped.
                        for (int k = 0; k < row.LastCellNum; k++)
                        {
                            ICell cll = null;
                            try
                            {
                                cll = row.Cells[k];
                            }
                            catch (Exception ex)
                            {

                            }
                            if (cll != null)
                            {
                                rowText = rowText + GetChinese(GetExcelCellValue(row.Cells[k]));

                            }
                        }
                        // The candidate row's Chinese text from all of its cells is scored against
                        // heads, and ties keep the earlier row.
                        tmpval = test.LevenshteinDistancePercent(heads, rowText);
                        if (tmpval > oldval)
                        {
                            headrow = j;
                            oldval = tmpval;
                        }
                    }
                }
            }
            indexs[0] = oldvalrow;
            indexs[1] = headrow;
            return indexs;

        }
        /// <summary>
        /// 计算两字符串匹配度（第一个为tag,第二个为迭代的source）
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        private static double MatchScore(string tag, string source)
        {
            //防止tag比source还长的情况，如果tag比source长，则调换，这样不影响结果但是可以方便后面的计算。
            double score = 0;
            // After the swap, tag is the shorter string, which keeps the length penalty at the end
            // non-negative.
            if (tag.Length > source.Length)
            {
                string strTmp = tag;
                tag = source;
                source = strTmp;
            }

            int markeIndex = -1;

            foreach (char ch in tag)
            {
                // The search starts at the position of the previous match, so characters found in
                // the same order as in tag score as consecutive.
                int sind = source.IndexOf(ch, markeIndex < 0 ? 0 : markeIndex);
                //判断非是否顺序重现，如果是不是，分值不加，
                if (sind < 0)//说明source不存在该字符
                {
                    // A character not found after the previous match is searched again from the
                    // start. It earns the smaller in-order-broken credit instead of the penalty.
                    sind = source.IndexOf(ch, 0);//变回0
                }
                if (sind > -1)
                {
                    // A character found right after the previous match earns 1, and one found
                    // anywhere else earns 0.2. The first character earns 1 only if it is at
                    // position 0 of source.
                    if (sind == markeIndex + 1)
                    {
                        score += 1;//加1分
                    }
                    else
                    {
                        score += 0.2;
                    }
                    markeIndex = sind;

                }
                else
                {
                    // Each tag character missing from source costs 0.05.
                    score -= 0.05;//不匹配的情况下扣0.05分
                }
            }


            // Returns 0 unless the sum is positive, and otherwise subtracts 0.05 for each extra
            // character of the longer string. For tag 项目 and source 项目名称, both characters score 1,
            // giving 2, minus (4−2)×0.05, which is 1.9.
            return score > 0 ? score - (source.Length - tag.Length) * 0.05 : 0;

        }

    }
}
