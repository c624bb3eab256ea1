/*
 * Fills one sheet of a spreadsheet control from a downloaded annual financial report XML file.
 * SetImportHSQJ reads the report period from the file name, shortens its dates to years, and looks
 * for one of four expected names built from SSQ_Q, SSQ_Z and GlobalValue.NSRSBH. The first name
 * found selects a branch. That branch loads the file through XmlHelper.ReadXMLFile, writes a fill
 * date and the amounts into fixed cells of one sheet of the AxCell held in this.Cell, and then
 * makes that sheet current. A name that matches none leaves the control unchanged, and a failure
 * inside a branch is logged with that branch's code and rethrown.
 */
using System;
using System.IO;
using AxCELL50Lib;
using milera.common;


namespace belbelix._19803
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 设置合并申报下载的电子申报文件
        /// </summary>
        /// <param name="fileInfo">下载的电子申报文件</param>
        public override void SetImportHSQJ(FileInfo fileInfo)
        {
            // The control is taken from this.Cell before the name is checked, so this cast runs on
            // every call, including calls that end without writing anything. An explicit cast
            // throws InvalidCastException when Cell holds an object of another type. A null Cell
            // casts to null without error, and the first write in a matching branch then throws
            // inside that branch's try, where it is logged and rethrown.
            AxCell axcell = (AxCell)this.Cell;
            // 获取文件名称
            string fileName = fileInfo.Name;
            // 下载的电子申报文件名称
            string name = fileName;
            // 文件名数组
            string[] nameSplit = name.Split('_');
            // 开始日期
            string startDate = "";
            // 结束日期
            string endDate = "";
            // The name is split on underscores to find the period dates. A name with six parts
            // carries its dates in the third and fourth parts. Any other count takes the second
            // and third parts. For example, "taxML_2007ZCFZB_20120101_20121231_{NSRSBH}_V10.xml"
            // has six parts, so the dates are "20120101" and "20121231". A name with fewer than
            // three parts matches none of the names below and returns here.
            if (nameSplit.Length < 3) return;
            // Only a count of exactly six selects the later pair of parts. The split works on the
            // full name with its extension, so a trailing ".xml" stays attached to the last part
            // and does not add a part of its own. Two underscores in a row produce an empty part
            // and raise the count, which moves the dates away from the indexes read here.
            if (nameSplit.Length == 6)
            {
                // Index 0 holds the prefix and index 1 the report tag, so in a six-part name the
                // period starts at index 2. Index 4 holds the taxpayer number and index 5 the
                // version together with the extension.
                startDate = nameSplit[2];
                // The end date sits at index 3, directly before the taxpayer number. In a name
                // shaped like "taxML_2007LRB_S_E_{NSRSBH}_V10.xml", this gives "E" as the end
                // date, while "S" from index 2 becomes the start date.
                endDate = nameSplit[3];
            }
            else
            {
                // Counts of three, four or five parts, and counts of seven or more, all read the
                // start date from index 1. In a seven-part name that keeps the report tag at index
                // 1, the tag "2007ZCFZB" is taken as the start date and cut to "2007". The report
                // tag then disappears from the rebuilt name, and no expected name can match it.
                startDate = nameSplit[1];
                // With exactly three parts, index 2 is the last part and still carries everything
                // after the final underscore, including any extension. After the cut to four
                // characters, only the start of that part survives in the rebuilt name.
                endDate = nameSplit[2];
            }
            // The two date parts are cut to their first four characters because the expected names
            // below carry only years. For example,
            // "taxML_2007ZCFZB_20120101_20121231_{NSRSBH}_V10.xml" becomes
            // "TAXML_2007ZCFZB_2012_2012_{NSRSBH}_V10.XML". Replace changes every occurrence of
            // the date text anywhere in the name, not only in the date part. A date part shorter
            // than four characters matches none of the names below and returns here.
            // When both dates are the same text, the first Replace already changes both and the
            // second finds nothing left, which gives the same result. The expected names are built
            // from the years of SSQ_Q and SSQ_Z and from GlobalValue.NSRSBH, so a file for another
            // taxpayer or another year matches none of them. SSQ_Q and SSQ_Z must parse as dates,
            // or DateTime.Parse throws FormatException.
            if (startDate.Length < 4 || endDate.Length < 4) return;
            // String.Replace with string arguments compares ordinally and is case-sensitive. The
            // date texts were split out of this same name, so each one is always found at least
            // once. ToUpper uses the current culture. Only the rebuilt, upper-cased name is
            // compared below; fileInfo itself is not changed, and the branches still open the file
            // through fileInfo.FullName under its real name.
            fileName = fileName.Replace(startDate, startDate.Substring(0, 4)).Replace(endDate, endDate.Substring(0, 4)).ToUpper();
            // 利润表表名
            string LRB_2007 = string.Format("taxML_2007LRB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).Year.ToString(), DateTime.Parse(SSQ_Z).Year.ToString(), GlobalValue.NSRSBH);
            // 现金流量表表名
            string XJLLB_2007 = string.Format("taxML_2007XJLLB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).Year.ToString(), DateTime.Parse(SSQ_Z).Year.ToString(), GlobalValue.NSRSBH);
            // 资产负债表表名
            string ZCFZB_2007 = string.Format("taxML_2007ZCFZB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).Year.ToString(), DateTime.Parse(SSQ_Z).Year.ToString(), GlobalValue.NSRSBH);
            // 所有者权益变动表表名
            string SYZQYBDB_2007 = string.Format("taxML_2007SYZQYBDB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).Year.ToString(), DateTime.Parse(SSQ_Z).Year.ToString(), GlobalValue.NSRSBH);
            /*******************SetImportHSQJ文本框赋值*************************/
            // 资产负债表
            if (fileName.ToUpper().IndexOf(ZCFZB_2007.ToUpper()) > -1)
            {
                // The branch is entered when the upper-cased name contains the upper-cased
                // balance-sheet name anywhere, because IndexOf returns -1 only when the text is
                // absent. The ".XML" suffix and any text before "TAXML" are therefore allowed. The
                // four tests form an else-if chain, so a name that matches here is never tried
                // against the other three, and each call fills at most one sheet.
                try
                {
                    // The instance created here is only an argument to ReadXMLFile. After the next
                    // statement, the variable holds whatever that call returns, which is not
                    // necessarily this object.
                    CWBB001_NB.slCwbbcj2007ZcfzbRequest CWBB001 = new CWBB001_NB.slCwbbcj2007ZcfzbRequest();
                    // The returned object is cast back to the balance-sheet request type. A null
                    // result passes the cast and is caught by the null check below. An object of
                    // another type makes the cast throw InvalidCastException, which the catch logs
                    // and rethrows.
                    CWBB001 = (CWBB001_NB.slCwbbcj2007ZcfzbRequest)XmlHelper.ReadXMLFile(CWBB001, fileInfo.FullName);
                    // Only the root object is tested. When it is null, no cell is written, yet
                    // SetCurSheet(0) after this block still runs and shows the first sheet. Nested
                    // members such as cwbbcjFsxx or body.zc.qmye are read without checks, so a
                    // missing section throws NullReferenceException, leaves the cells written so
                    // far in place, and skips the sheet switch.
                    if (CWBB001 != null)
                    {
                        // 填表日期
                        string tbrq = !string.IsNullOrEmpty(CWBB001.cwbbcjFsxx.tbrq) ? Utils.VerifierDate(CWBB001.cwbbcjFsxx.tbrq).ToString("yyyy-MM-dd") : DateTime.Today.ToString("yyyy年MM月dd日");
                        // The fill date goes to sheet index 0 with first argument 6 and second
                        // argument 3. A non-empty tbrq from the file passes through
                        // Utils.VerifierDate and is written as a four-digit year, month and day
                        // joined by hyphens. An empty or null tbrq writes today's date instead,
                        // formatted with the year, month and day characters.
                        axcell.SetCellString(6, 3, 0, tbrq);
                        // d is shared by every GetDouble call below and is reassigned through the
                        // out argument on each call. It is read only when that call returns true,
                        // and an out parameter must be assigned before the call returns, so a
                        // value from one field never leaks into the cell of the next.
                        double d = 0;
                        // 资产期末余额
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.ldzc, out d))
                            axcell.SetCellDouble(4, 7, 0, d);
                        // Every field on this sheet is guarded: when Utils.GetDouble returns
                        // false, the write is skipped and the cell keeps its earlier content. The
                        // other three sheets write their fields directly. In the period-end asset
                        // block, the first argument stays 4 and the second rises by one per field,
                        // from 7 for ldzc through 8 for hbzj up to 39 for zcZj.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.hbzj, out d))
                            axcell.SetCellDouble(4, 8, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.jyxjrzc, out d))
                            axcell.SetCellDouble(4, 9, 0, d);
                        // yspj goes to (4, 10), between jyxjrzc at 9 and yszk at 11. The XML field
                        // order and the cell order match one for one, so inserting a field means
                        // shifting every later second argument in this block.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.yspj, out d))
                            axcell.SetCellDouble(4, 10, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.yszk, out d))
                            axcell.SetCellDouble(4, 11, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.yufkx, out d))
                            axcell.SetCellDouble(4, 12, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.yslx, out d))
                            axcell.SetCellDouble(4, 13, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.ysgl, out d))
                            axcell.SetCellDouble(4, 14, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtYsk, out d))
                            axcell.SetCellDouble(4, 15, 0, d);
                        // ch lands at second argument 16. Importing onto a sheet that already
                        // holds figures can mix old and new values, because any field whose
                        // GetDouble call returns false leaves the cell as it was.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.ch, out d))
                            axcell.SetCellDouble(4, 16, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.ynndqFldzc, out d))
                            axcell.SetCellDouble(4, 17, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtLdzc, out d))
                            axcell.SetCellDouble(4, 18, 0, d);
                        // ldzcHj at (4, 19) is copied from the file as it stands and is not
                        // recomputed from the fields above. A file whose subtotal disagrees with
                        // its parts shows both numbers exactly as given.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.ldzcHj, out d))
                            axcell.SetCellDouble(4, 19, 0, d);
                        // fldzc opens the second group of assets at (4, 20), directly after the
                        // subtotal at 19. The block has no gap between the two groups.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.fldzc, out d))
                            axcell.SetCellDouble(4, 20, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.kgcsJrzc, out d))
                            axcell.SetCellDouble(4, 21, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.cyzdqtz, out d))
                            axcell.SetCellDouble(4, 22, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqysk, out d))
                            axcell.SetCellDouble(4, 23, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqgqtz, out d))
                            axcell.SetCellDouble(4, 24, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.tzxfdc, out d))
                            axcell.SetCellDouble(4, 25, 0, d);
                        // gdzc goes to (4, 26). Its year-start twin, ncye.gdzc, is written further
                        // down at (5, 26), so the two periods sit side by side under the same
                        // second argument.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.gdzc, out d))
                            axcell.SetCellDouble(4, 26, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.zjgc, out d))
                            axcell.SetCellDouble(4, 27, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.gcwz, out d))
                            axcell.SetCellDouble(4, 28, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.gdzcql, out d))
                            axcell.SetCellDouble(4, 29, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.scxswzc, out d))
                            axcell.SetCellDouble(4, 30, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.yqzc, out d))
                            axcell.SetCellDouble(4, 31, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.wxzc, out d))
                            axcell.SetCellDouble(4, 32, 0, d);
                        // kfzc maps to (4, 33). The second arguments in this block run without
                        // gaps from 7 to 39, which is 33 fields in all.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.kfzc, out d))
                            axcell.SetCellDouble(4, 33, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.sy, out d))
                            axcell.SetCellDouble(4, 34, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqdtfy, out d))
                            axcell.SetCellDouble(4, 35, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.dysdszc, out d))
                            axcell.SetCellDouble(4, 36, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtFldzc, out d))
                            axcell.SetCellDouble(4, 37, 0, d);
                        // fldzcHj at (4, 38), like ldzcHj, is a subtotal taken straight from the
                        // file rather than summed here.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.fldzcHj, out d))
                            axcell.SetCellDouble(4, 38, 0, d);
                        // zcZj closes the period-end asset block at (4, 39). The liabilities side
                        // also ends on second argument 39 with fzhSyzZj, so both grand totals
                        // share that value.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.qmye.zcZj, out d))
                            axcell.SetCellDouble(4, 39, 0, d);

                        // 资产年初数
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.ldzc, out d))
                            axcell.SetCellDouble(5, 7, 0, d);
                        // The year-start assets reuse the field names and the second arguments 7
                        // to 39 of the period-end block, with the first argument moved from 4 to
                        // 5. For example, ncye.hbzj goes to (5, 8), beside qmye.hbzj at (4, 8).
                        // The same GetDouble guard applies.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.hbzj, out d))
                            axcell.SetCellDouble(5, 8, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.jyxjrzc, out d))
                            axcell.SetCellDouble(5, 9, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.yspj, out d))
                            axcell.SetCellDouble(5, 10, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.yszk, out d))
                            axcell.SetCellDouble(5, 11, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.yufkx, out d))
                            axcell.SetCellDouble(5, 12, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.yslx, out d))
                            axcell.SetCellDouble(5, 13, 0, d);
                        // ncye.ysgl goes to (5, 14). Each year-start line matches the period-end
                        // line with the same field name, so a change to one block's layout has to
                        // be repeated in the other.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.ysgl, out d))
                            axcell.SetCellDouble(5, 14, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtYsk, out d))
                            axcell.SetCellDouble(5, 15, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.ch, out d))
                            axcell.SetCellDouble(5, 16, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.ynndqFldzc, out d))
                            axcell.SetCellDouble(5, 17, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtLdzc, out d))
                            axcell.SetCellDouble(5, 18, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.ldzcHj, out d))
                            axcell.SetCellDouble(5, 19, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.fldzc, out d))
                            axcell.SetCellDouble(5, 20, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.kgcsJrzc, out d))
                            axcell.SetCellDouble(5, 21, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.cyzdqtz, out d))
                            axcell.SetCellDouble(5, 22, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqysk, out d))
                            axcell.SetCellDouble(5, 23, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqgqtz, out d))
                            axcell.SetCellDouble(5, 24, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.tzxfdc, out d))
                            axcell.SetCellDouble(5, 25, 0, d);
                        // ncye.gdzc at (5, 26) pairs with qmye.gdzc at (4, 26) in the block above.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.gdzc, out d))
                            axcell.SetCellDouble(5, 26, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.zjgc, out d))
                            axcell.SetCellDouble(5, 27, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.gcwz, out d))
                            axcell.SetCellDouble(5, 28, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.gdzcql, out d))
                            axcell.SetCellDouble(5, 29, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.scxswzc, out d))
                            axcell.SetCellDouble(5, 30, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.yqzc, out d))
                            axcell.SetCellDouble(5, 31, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.wxzc, out d))
                            axcell.SetCellDouble(5, 32, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.kfzc, out d))
                            axcell.SetCellDouble(5, 33, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.sy, out d))
                            axcell.SetCellDouble(5, 34, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqdtfy, out d))
                            axcell.SetCellDouble(5, 35, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.dysdszc, out d))
                            axcell.SetCellDouble(5, 36, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtFldzc, out d))
                            axcell.SetCellDouble(5, 37, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.fldzcHj, out d))
                            axcell.SetCellDouble(5, 38, 0, d);
                        // ncye.zcZj ends the year-start asset block at (5, 39). Nothing on this
                        // sheet is written with first argument 6 or 7, which separate the asset
                        // and liability halves.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.zc.ncye.zcZj, out d))
                            axcell.SetCellDouble(5, 39, 0, d);

                        // 负债和所有者权益（或股东权益）------期末余额
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ldfz, out d))
                            axcell.SetCellDouble(8, 7, 0, d);
                        // Period-end liabilities and equity use first argument 8, starting with
                        // ldfz at second argument 7 and dqjk here at 8. The values come from
                        // body.fzhsyzqy.qmye rather than body.zc, so a file without that section
                        // throws at the first read of this block.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.dqjk, out d))
                            axcell.SetCellDouble(8, 8, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.jyxJrfz, out d))
                            axcell.SetCellDouble(8, 9, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfpj, out d))
                            axcell.SetCellDouble(8, 10, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzk, out d))
                            axcell.SetCellDouble(8, 11, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yuskx, out d))
                            axcell.SetCellDouble(8, 12, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzgxc, out d))
                            axcell.SetCellDouble(8, 13, 0, d);
                        // yjsf goes to (8, 14). Like every field on this sheet, it is written only
                        // when GetDouble returns true.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yjsf, out d))
                            axcell.SetCellDouble(8, 14, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yflx, out d))
                            axcell.SetCellDouble(8, 15, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfgl, out d))
                            axcell.SetCellDouble(8, 16, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtYfk, out d))
                            axcell.SetCellDouble(8, 17, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ynndqFldfz, out d))
                            axcell.SetCellDouble(8, 18, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtLdfz, out d))
                            axcell.SetCellDouble(8, 19, 0, d);
                        // ldfzHj at (8, 20) is the current-liability subtotal from the file,
                        // placed one step after qtLdfz at 19.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ldfzHj, out d))
                            axcell.SetCellDouble(8, 20, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fldfz, out d))
                            axcell.SetCellDouble(8, 21, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.cqjk, out d))
                            axcell.SetCellDouble(8, 22, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzq, out d))
                            axcell.SetCellDouble(8, 23, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.cqyfk, out d))
                            axcell.SetCellDouble(8, 24, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.zxyfk, out d))
                            axcell.SetCellDouble(8, 25, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yjfz, out d))
                            axcell.SetCellDouble(8, 26, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.dysdsfz, out d))
                            axcell.SetCellDouble(8, 27, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtFldfz, out d))
                            axcell.SetCellDouble(8, 28, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fldfzHj, out d))
                            axcell.SetCellDouble(8, 29, 0, d);
                        // fzHj goes to (8, 30), after fldfzHj at 29. From second argument 31 the
                        // block moves on to the equity lines.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fzHj, out d))
                            axcell.SetCellDouble(8, 30, 0, d);
                        // syzqy at (8, 31) is followed by the equity items sszb, zbgj, jKcg, yygj
                        // and wfplr at 32 to 36, and by the equity subtotal at 37.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.syzqy, out d))
                            axcell.SetCellDouble(8, 31, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.sszb, out d))
                            axcell.SetCellDouble(8, 32, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.zbgj, out d))
                            axcell.SetCellDouble(8, 33, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.jKcg, out d))
                            axcell.SetCellDouble(8, 34, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yygj, out d))
                            axcell.SetCellDouble(8, 35, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.wfplr, out d))
                            axcell.SetCellDouble(8, 36, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.syzqyHj, out d))
                            axcell.SetCellDouble(8, 37, 0, d);
                        // This block jumps from 37 to 39. No field here is written with second
                        // argument 38, so that cell keeps whatever it held before the import,
                        // while fzhSyzZj lands at (8, 39).
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fzhSyzZj, out d))
                            axcell.SetCellDouble(8, 39, 0, d);

                        // 负债和所有者权益（或股东权益）------年初余额
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ldfz, out d))
                            axcell.SetCellDouble(10, 7, 0, d);
                        // Year-start liabilities and equity use first argument 10, not 9, so no
                        // write on this sheet uses first argument 9. ldfz goes to (10, 7) and dqjk
                        // to (10, 8), mirroring the period-end block at first argument 8.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.dqjk, out d))
                            axcell.SetCellDouble(10, 8, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.jyxJrfz, out d))
                            axcell.SetCellDouble(10, 9, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfpj, out d))
                            axcell.SetCellDouble(10, 10, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzk, out d))
                            axcell.SetCellDouble(10, 11, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yuskx, out d))
                            axcell.SetCellDouble(10, 12, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzgxc, out d))
                            axcell.SetCellDouble(10, 13, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yjsf, out d))
                            axcell.SetCellDouble(10, 14, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yflx, out d))
                            axcell.SetCellDouble(10, 15, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfgl, out d))
                            axcell.SetCellDouble(10, 16, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtYfk, out d))
                            axcell.SetCellDouble(10, 17, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ynndqFldfz, out d))
                            axcell.SetCellDouble(10, 18, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtLdfz, out d))
                            axcell.SetCellDouble(10, 19, 0, d);
                        // ncye.ldfzHj at (10, 20) sits beside qmye.ldfzHj at (8, 20).
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ldfzHj, out d))
                            axcell.SetCellDouble(10, 20, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fldfz, out d))
                            axcell.SetCellDouble(10, 21, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.cqjk, out d))
                            axcell.SetCellDouble(10, 22, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzq, out d))
                            axcell.SetCellDouble(10, 23, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.cqyfk, out d))
                            axcell.SetCellDouble(10, 24, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.zxyfk, out d))
                            axcell.SetCellDouble(10, 25, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yjfz, out d))
                            axcell.SetCellDouble(10, 26, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.dysdsfz, out d))
                            axcell.SetCellDouble(10, 27, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtFldfz, out d))
                            axcell.SetCellDouble(10, 28, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fldfzHj, out d))
                            axcell.SetCellDouble(10, 29, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fzHj, out d))
                            axcell.SetCellDouble(10, 30, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.syzqy, out d))
                            axcell.SetCellDouble(10, 31, 0, d);
                        // ncye.sszb goes to (10, 32). The equity lines use the same second
                        // arguments as the period-end block.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.sszb, out d))
                            axcell.SetCellDouble(10, 32, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.zbgj, out d))
                            axcell.SetCellDouble(10, 33, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.jKcg, out d))
                            axcell.SetCellDouble(10, 34, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yygj, out d))
                            axcell.SetCellDouble(10, 35, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.wfplr, out d))
                            axcell.SetCellDouble(10, 36, 0, d);
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.syzqyHj, out d))
                            axcell.SetCellDouble(10, 37, 0, d);
                        // Second argument 38 is again skipped, and ncye.fzhSyzZj lands at (10,
                        // 39), ending the balance-sheet writes.
                        if (Utils.GetDouble(CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fzhSyzZj, out d))
                            axcell.SetCellDouble(10, 39, 0, d);

                    }
                    // Sheet index 0 becomes current after a successful read, whether or not the
                    // root object was null. The call sits inside the try, so an exception in the
                    // writes above skips it and the previously current sheet stays shown.
                    axcell.SetCurSheet(0); // 设置为第一个页签
                }
                catch (Exception ex)
                {
                    // The exception, SBZL and the code "4_006" are passed to LogHelper.WriteLog.
                    // Each branch uses its own code, from 4_006 here to 4_009 in the last branch,
                    // so a log entry shows which report type failed.
                    LogHelper.WriteLog(ex, SBZL, "4_006");
                    // throw; rethrows the same exception object with its original stack trace, so
                    // the caller still sees the failure after it has been logged. Cells written
                    // before the failure are not undone.
                    throw;
                }
            }
            // 利润表
            else if (fileName.ToUpper().IndexOf(LRB_2007.ToUpper()) > -1)
            {
                // This branch is reached only when the name did not contain the balance-sheet
                // name. It fills sheet index 1, and every write below passes 1 as the third
                // argument.
                try
                {
                    // The income-statement request starts as a new instance, but the variable is
                    // replaced by the object ReadXMLFile returns on the next statement.
                    CWBB002.slCwbbcj2007LrbRequest CWBB002 = new CWBB002.slCwbbcj2007LrbRequest();
                    // A null return skips all writes through the check below. A returned object of
                    // another type makes this cast throw InvalidCastException inside the try.
                    CWBB002 = (CWBB002.slCwbbcj2007LrbRequest)XmlHelper.ReadXMLFile(CWBB002, fileInfo.FullName);
                    // Only the root is checked. A null cwbbcjFsxx, cwbb2007Lrb, body, bqje or sqje
                    // throws when first read.
                    if (CWBB002 != null)
                    {
                        // 填表日期
                        string tbrq = !string.IsNullOrEmpty(CWBB002.cwbbcjFsxx.tbrq) ? Utils.VerifierDate(CWBB002.cwbbcjFsxx.tbrq).ToString("yyyy年MM月dd日") : DateTime.Today.ToString("yyyy年MM月dd日");
                        // The fill date goes to (4, 3) on sheet 1. Here both the file date after
                        // Utils.VerifierDate and the fallback to today are written with the year,
                        // month and day characters.
                        axcell.SetCellString(4, 3, 1, tbrq);

                        // Current-period amounts use first argument 4 and second arguments 8 to
                        // 27. Each field is passed straight to SetCellDouble, so every mapped cell
                        // is overwritten, including with zero when the field holds zero. A null
                        // parent object here throws instead of skipping the line.
                        axcell.SetCellDouble(4, 8, 1, CWBB002.cwbb2007Lrb.body.bqje.yysr); // 本期金额
                        axcell.SetCellDouble(4, 9, 1, CWBB002.cwbb2007Lrb.body.bqje.jYycb);
                        axcell.SetCellDouble(4, 10, 1, CWBB002.cwbb2007Lrb.body.bqje.yysjjfj);
                        axcell.SetCellDouble(4, 11, 1, CWBB002.cwbb2007Lrb.body.bqje.xsfy);
                        // glfy goes to (4, 12). Current-period fields are laid out in XML order,
                        // one second argument per field, from yysr at 8 to xsmgsy at 27.
                        axcell.SetCellDouble(4, 12, 1, CWBB002.cwbb2007Lrb.body.bqje.glfy);
                        axcell.SetCellDouble(4, 13, 1, CWBB002.cwbb2007Lrb.body.bqje.cwfy);
                        axcell.SetCellDouble(4, 14, 1, CWBB002.cwbb2007Lrb.body.bqje.zcjzss);
                        axcell.SetCellDouble(4, 15, 1, CWBB002.cwbb2007Lrb.body.bqje.jGyjzbdsy);
                        axcell.SetCellDouble(4, 16, 1, CWBB002.cwbb2007Lrb.body.bqje.tzsy);
                        axcell.SetCellDouble(4, 17, 1, CWBB002.cwbb2007Lrb.body.bqje.qzLyhyqytzsy);
                        // yylr at (4, 18) is copied from the file as given and is not derived from
                        // the revenue and cost lines above it.
                        axcell.SetCellDouble(4, 18, 1, CWBB002.cwbb2007Lrb.body.bqje.yylr);
                        axcell.SetCellDouble(4, 19, 1, CWBB002.cwbb2007Lrb.body.bqje.jYywsr);
                        axcell.SetCellDouble(4, 20, 1, CWBB002.cwbb2007Lrb.body.bqje.jYywzc);
                        axcell.SetCellDouble(4, 21, 1, CWBB002.cwbb2007Lrb.body.bqje.qzFldzcczss);
                        // lrze goes to (4, 22) and is followed by jSdsfy at 23 and jlr at 24. All
                        // three come straight from the file.
                        axcell.SetCellDouble(4, 22, 1, CWBB002.cwbb2007Lrb.body.bqje.lrze);
                        axcell.SetCellDouble(4, 23, 1, CWBB002.cwbb2007Lrb.body.bqje.jSdsfy);
                        axcell.SetCellDouble(4, 24, 1, CWBB002.cwbb2007Lrb.body.bqje.jlr);
                        axcell.SetCellDouble(4, 25, 1, CWBB002.cwbb2007Lrb.body.bqje.mgsy);
                        axcell.SetCellDouble(4, 26, 1, CWBB002.cwbb2007Lrb.body.bqje.jbmgsy);
                        axcell.SetCellDouble(4, 27, 1, CWBB002.cwbb2007Lrb.body.bqje.xsmgsy);

                        // Prior-period amounts use first argument 6, so first argument 5 is never
                        // written on this sheet. Each field sits at the same second argument as
                        // its current-period twin: sqje.yysr at (6, 8) pairs with bqje.yysr at (4,
                        // 8).
                        axcell.SetCellDouble(6, 8, 1, CWBB002.cwbb2007Lrb.body.sqje.yysr); // 上期金额
                        axcell.SetCellDouble(6, 9, 1, CWBB002.cwbb2007Lrb.body.sqje.jYycb);
                        axcell.SetCellDouble(6, 10, 1, CWBB002.cwbb2007Lrb.body.sqje.yysjjfj);
                        axcell.SetCellDouble(6, 11, 1, CWBB002.cwbb2007Lrb.body.sqje.xsfy);
                        axcell.SetCellDouble(6, 12, 1, CWBB002.cwbb2007Lrb.body.sqje.glfy);
                        axcell.SetCellDouble(6, 13, 1, CWBB002.cwbb2007Lrb.body.sqje.cwfy);
                        axcell.SetCellDouble(6, 14, 1, CWBB002.cwbb2007Lrb.body.sqje.zcjzss);
                        axcell.SetCellDouble(6, 15, 1, CWBB002.cwbb2007Lrb.body.sqje.jGyjzbdsy);
                        axcell.SetCellDouble(6, 16, 1, CWBB002.cwbb2007Lrb.body.sqje.tzsy);
                        axcell.SetCellDouble(6, 17, 1, CWBB002.cwbb2007Lrb.body.sqje.qzLyhyqytzsy);
                        // sqje.yylr goes to (6, 18), beside bqje.yylr at (4, 18).
                        axcell.SetCellDouble(6, 18, 1, CWBB002.cwbb2007Lrb.body.sqje.yylr);
                        axcell.SetCellDouble(6, 19, 1, CWBB002.cwbb2007Lrb.body.sqje.jYywsr);
                        axcell.SetCellDouble(6, 20, 1, CWBB002.cwbb2007Lrb.body.sqje.jYywzc);
                        axcell.SetCellDouble(6, 21, 1, CWBB002.cwbb2007Lrb.body.sqje.qzFldzcczss);
                        // sqje.lrze at (6, 22) pairs with bqje.lrze at (4, 22).
                        axcell.SetCellDouble(6, 22, 1, CWBB002.cwbb2007Lrb.body.sqje.lrze);
                        axcell.SetCellDouble(6, 23, 1, CWBB002.cwbb2007Lrb.body.sqje.jSdsfy);
                        axcell.SetCellDouble(6, 24, 1, CWBB002.cwbb2007Lrb.body.sqje.jlr);
                        // sqje.mgsy goes to (6, 25). As in the current-period block, the per-share
                        // lines fill 25 to 27.
                        axcell.SetCellDouble(6, 25, 1, CWBB002.cwbb2007Lrb.body.sqje.mgsy);
                        // Second arguments 26 and 27 close the prior-period block, matching the
                        // last two lines of the current-period block at first argument 4.
                        axcell.SetCellDouble(6, 26, 1, CWBB002.cwbb2007Lrb.body.sqje.jbmgsy);
                        axcell.SetCellDouble(6, 27, 1, CWBB002.cwbb2007Lrb.body.sqje.xsmgsy);
                    }
                    // Sheet index 1 becomes current once the read succeeds, even when the returned
                    // root was null and nothing was written.
                    axcell.SetCurSheet(1); // 设置为第二个页签
                }
                catch (Exception ex)
                {
                    // The income-statement branch logs under code "4_007" before rethrowing, so
                    // its failures can be told apart from those of the other three branches.
                    LogHelper.WriteLog(ex, SBZL, "4_007");
                    // The exception leaves the method after logging. Cells on sheet 1 written
                    // before it stay filled, and the sheet switch above is skipped.
                    throw;
                }
            }
            // 现金流量表
            else if (fileName.ToUpper().IndexOf(XJLLB_2007.ToUpper()) > -1)
            {
                // This branch is reached only when neither the balance-sheet name nor the
                // income-statement name was found. It fills sheet index 2.
                try
                {
                    // The cash-flow request type lives under CashFlowReportRequest, unlike the
                    // other three branches, and is handled the same way: a fresh instance passed
                    // to ReadXMLFile and then replaced by its result.
                    CashFlowReportRequest.slCwbbcj2007XjllbRequest CWBB003 = new CashFlowReportRequest.slCwbbcj2007XjllbRequest();
                    // The cast follows the same rules as in the other branches: a null result
                    // passes, and an object of another type throws InvalidCastException, which is
                    // logged and rethrown.
                    CWBB003 = (CashFlowReportRequest.slCwbbcj2007XjllbRequest)XmlHelper.ReadXMLFile(CWBB003, fileInfo.FullName);
                    // Below this check, every value is read through body.zbxx or body.bczl without
                    // null tests, so the file needs both sections, each with bqje and sqje.
                    if (CWBB003 != null)
                    {
                        // 填表日期
                        string tbrq = !string.IsNullOrEmpty(CWBB003.cwbbcjFsxx.tbrq) ? Utils.VerifierDate(CWBB003.cwbbcjFsxx.tbrq).ToString("yyyy年MM月dd日") : DateTime.Today.ToString("yyyy年MM月dd日");
                        // The fill date goes to (4, 3) on sheet index 2, at the same first and
                        // second arguments as on the income statement but with a different third
                        // argument.
                        axcell.SetCellString(4, 3, 2, tbrq);

                        #region 本期金额
                        // 一、经营活动产生的现金流量
                        axcell.SetCellDouble(4, 8, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xssptglwSdxj);
                        // Operating cash flows for the current period use first argument 4 and
                        // second arguments 8 to 17. The XML fields follow the same order as the
                        // cells.
                        axcell.SetCellDouble(4, 9, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdSffh);
                        axcell.SetCellDouble(4, 10, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdQtyjyhdygXj);
                        axcell.SetCellDouble(4, 11, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdxjlrXj);
                        axcell.SetCellDouble(4, 12, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.gmspjslwZfxj);
                        axcell.SetCellDouble(4, 13, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfzgjWzgzfXj);
                        axcell.SetCellDouble(4, 14, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfGxsf);
                        axcell.SetCellDouble(4, 15, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfQtyjyhdygXj);
                        axcell.SetCellDouble(4, 16, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdXjlcXj);
                        // jyhdcsxjllJe closes the operating section at (4, 17). Second argument 18
                        // is not written in this block, so the cell between the operating and
                        // investing sections keeps its content.
                        axcell.SetCellDouble(4, 17, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdcsxjllJe);
                        // 二、投资活动产生的现金流量
                        axcell.SetCellDouble(4, 19, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.shtzSdxj);
                        // Investing cash flows run from 19, where shtzSdxj goes, to 30. qdtzsySdxj
                        // lands at (4, 20).
                        axcell.SetCellDouble(4, 20, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdtzsySdxj);
                        axcell.SetCellDouble(4, 21, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czgdzcShxjJe);
                        axcell.SetCellDouble(4, 22, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czzgsSdxjJe);
                        axcell.SetCellDouble(4, 23, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdqtytzhdygXj);
                        axcell.SetCellDouble(4, 24, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdXjlrXj);
                        axcell.SetCellDouble(4, 25, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.gjgdzcZfxj);
                        axcell.SetCellDouble(4, 26, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzzfXj);
                        axcell.SetCellDouble(4, 27, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdzgsZfxjJe);
                        axcell.SetCellDouble(4, 28, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfqtytzhdygXj);
                        axcell.SetCellDouble(4, 29, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdXjlcXj);
                        // tzhdcsXjllJe closes the investing section at (4, 30). Second argument 31
                        // is skipped before the financing section starts at 32.
                        axcell.SetCellDouble(4, 30, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdcsXjllJe);
                        // 三、筹资活动产生的现金流量
                        axcell.SetCellDouble(4, 32, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xstzSdxj);
                        axcell.SetCellDouble(4, 33, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdjkSdxj);
                        axcell.SetCellDouble(4, 34, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdqtyczhdygXj);
                        axcell.SetCellDouble(4, 35, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdXjlrXj);
                        axcell.SetCellDouble(4, 36, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.chzwZfxj);
                        axcell.SetCellDouble(4, 37, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.fpglZfxj);
                        axcell.SetCellDouble(4, 38, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfqtyczhdygXj);
                        axcell.SetCellDouble(4, 39, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdXjlcXj);
                        // czhdcsXjllJe closes the financing section at (4, 40). The exchange-rate
                        // line at 41 and the closing lines at 42 to 44 follow without gaps.
                        axcell.SetCellDouble(4, 40, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdcsXjllJe);
                        // 四、汇率变动对现金及现金等价物的影响
                        axcell.SetCellDouble(4, 41, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.hlbdXjyx);
                        // 五、现金及现金等价物净增加额
                        axcell.SetCellDouble(4, 42, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xjJzje);
                        // qcxjYe at (4, 43) sits between the net increase xjJzje at 42 and the
                        // closing balance qmxjYe at 44. All three are copied from the file, not
                        // computed from each other.
                        axcell.SetCellDouble(4, 43, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qcxjYe);
                        // 六、期末现金及现金等价物余额
                        axcell.SetCellDouble(4, 44, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qmxjYe);
                        #endregion
                        #region 上期金额
                        // 一、经营活动产生的现金流量
                        axcell.SetCellDouble(6, 8, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xssptglwSdxj);
                        // The prior-period main table uses first argument 6 with the same second
                        // arguments as the current period, 8 to 44 with 18 and 31 skipped.
                        // sqje.sdSffh goes to (6, 9), beside bqje.sdSffh at (4, 9).
                        axcell.SetCellDouble(6, 9, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdSffh);
                        axcell.SetCellDouble(6, 10, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdQtyjyhdygXj);
                        axcell.SetCellDouble(6, 11, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdxjlrXj);
                        axcell.SetCellDouble(6, 12, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.gmspjslwZfxj);
                        axcell.SetCellDouble(6, 13, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfzgjWzgzfXj);
                        axcell.SetCellDouble(6, 14, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfGxsf);
                        axcell.SetCellDouble(6, 15, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfQtyjyhdygXj);
                        axcell.SetCellDouble(6, 16, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdXjlcXj);
                        axcell.SetCellDouble(6, 17, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdcsxjllJe);

                        // 二、投资活动产生的现金流量
                        axcell.SetCellDouble(6, 19, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.shtzSdxj);
                        // sqje.qdtzsySdxj at (6, 20) opens the prior-period investing section at
                        // the same position as the current period.
                        axcell.SetCellDouble(6, 20, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdtzsySdxj);
                        axcell.SetCellDouble(6, 21, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czgdzcShxjJe);
                        axcell.SetCellDouble(6, 22, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czzgsSdxjJe);
                        axcell.SetCellDouble(6, 23, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdqtytzhdygXj);
                        axcell.SetCellDouble(6, 24, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdXjlrXj);
                        axcell.SetCellDouble(6, 25, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.gjgdzcZfxj);
                        axcell.SetCellDouble(6, 26, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzzfXj);
                        axcell.SetCellDouble(6, 27, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdzgsZfxjJe);
                        axcell.SetCellDouble(6, 28, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfqtytzhdygXj);
                        axcell.SetCellDouble(6, 29, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdXjlcXj);
                        axcell.SetCellDouble(6, 30, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdcsXjllJe);

                        // 三、筹资活动产生的现金流量
                        axcell.SetCellDouble(6, 32, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xstzSdxj);
                        // sqje.qdjkSdxj goes to (6, 33), beside its current-period twin at (4,
                        // 33).
                        axcell.SetCellDouble(6, 33, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdjkSdxj);
                        axcell.SetCellDouble(6, 34, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdqtyczhdygXj);
                        axcell.SetCellDouble(6, 35, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdXjlrXj);
                        axcell.SetCellDouble(6, 36, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.chzwZfxj);
                        axcell.SetCellDouble(6, 37, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.fpglZfxj);
                        axcell.SetCellDouble(6, 38, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfqtyczhdygXj);
                        axcell.SetCellDouble(6, 39, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdXjlcXj);
                        axcell.SetCellDouble(6, 40, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdcsXjllJe);
                        // 四、汇率变动对现金及现金等价物的影响
                        axcell.SetCellDouble(6, 41, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.hlbdXjyx);
                        // 五、现金及现金等价物净增加额
                        axcell.SetCellDouble(6, 42, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xjJzje);
                        // sqje.qcxjYe goes to (6, 43). The prior-period main table ends one write
                        // later at (6, 44).
                        axcell.SetCellDouble(6, 43, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qcxjYe);
                        // 六、期末现金及现金等价物余额
                        axcell.SetCellDouble(6, 44, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qmxjYe);
                        #endregion

                        #region 补充资料
                        // 一、将净利润调节为经营活动现金流量：
                        axcell.SetCellDouble(4, 47, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jjlrtjwXjll);
                        // 净利润
                        axcell.SetCellDouble(4, 48, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jlr);
                        // 加：资产减值准备
                        axcell.SetCellDouble(4, 49, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jZcjzzb);
                        // The supplementary section reads body.bczl rather than body.zbxx and
                        // continues on the same sheet with second arguments 47 to 74. Second
                        // arguments 45 and 46 are not written, and gdzczj lands at (4, 50).
                        axcell.SetCellDouble(4, 50, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gdzczj);
                        axcell.SetCellDouble(4, 51, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.wxzctx);
                        axcell.SetCellDouble(4, 52, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.cqdtfytx);
                        axcell.SetCellDouble(4, 53, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.czgdzcSs);
                        axcell.SetCellDouble(4, 54, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gdzcbfSs);
                        axcell.SetCellDouble(4, 55, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gyjzbdSs);
                        axcell.SetCellDouble(4, 56, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.cwfy);
                        axcell.SetCellDouble(4, 57, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.tzss);
                        axcell.SetCellDouble(4, 58, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.dysdsZcjs);
                        axcell.SetCellDouble(4, 59, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.dysdsFzzj);
                        axcell.SetCellDouble(4, 60, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.chJs);
                        // jyxysxmJs goes to (4, 61). The supplementary second arguments run one
                        // per field without gaps from 47 to 74.
                        axcell.SetCellDouble(4, 61, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyxysxmJs);
                        axcell.SetCellDouble(4, 62, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyxyfxmZj);
                        // 其他
                        axcell.SetCellDouble(4, 63, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.qt);
                        // 经营活动产生的现金流量净额
                        axcell.SetCellDouble(4, 64, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyhdcsXjllJe);
                        // 二、不涉及现金收支的投资和筹资活动
                        axcell.SetCellDouble(4, 65, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.bsjxjszZdtzczhd);
                        // 债务转为资本
                        axcell.SetCellDouble(4, 66, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.zwzwzb);
                        // 一年内到期的可转换公司债券
                        axcell.SetCellDouble(4, 67, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.ynndqKzhgszq);
                        // 融资租入固定资产
                        axcell.SetCellDouble(4, 68, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.rzzrGdzc);
                        // 三、现金及现金等价物净变动情况
                        axcell.SetCellDouble(4, 69, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjBdqk);
                        // xjQmye at (4, 70) starts a run of four balance lines, 70 to 73, that the
                        // file supplies directly.
                        axcell.SetCellDouble(4, 70, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjQmye);
                        axcell.SetCellDouble(4, 71, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjQcye);
                        axcell.SetCellDouble(4, 72, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjdjwQmye);
                        // jXjdjwQcye at (4, 73) is followed by xjJzje at 74. The bczl section's
                        // xjJzje is a different field from zbxx.bqje.xjJzje, which went to (4,
                        // 42), so the two are written independently.
                        axcell.SetCellDouble(4, 73, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjdjwQcye);
                        // 现金及现金等价物净增加额
                        axcell.SetCellDouble(4, 74, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjJzje);
                        #endregion

                        #region 上期金额
                        // 一、将净利润调节为经营活动现金流量：
                        axcell.SetCellDouble(6, 47, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jjlrtjwXjll);
                        // 净利润
                        axcell.SetCellDouble(6, 48, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jlr);
                        // 加：资产减值准备
                        axcell.SetCellDouble(6, 49, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jZcjzzb);
                        // The prior-period supplementary block reads body.bczl.sqje at first
                        // argument 6, with the same second arguments. sqje.gdzczj goes to (6, 50),
                        // beside bqje.gdzczj at (4, 50).
                        axcell.SetCellDouble(6, 50, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gdzczj);
                        axcell.SetCellDouble(6, 51, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.wxzctx);
                        axcell.SetCellDouble(6, 52, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.cqdtfytx);
                        axcell.SetCellDouble(6, 53, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.czgdzcSs);
                        axcell.SetCellDouble(6, 54, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gdzcbfSs);
                        axcell.SetCellDouble(6, 55, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gyjzbdSs);
                        axcell.SetCellDouble(6, 56, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.cwfy);
                        axcell.SetCellDouble(6, 57, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.tzss);
                        axcell.SetCellDouble(6, 58, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.dysdsZcjs);
                        axcell.SetCellDouble(6, 59, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.dysdsFzzj);
                        axcell.SetCellDouble(6, 60, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.chJs);
                        // sqje.jyxysxmJs lands at (6, 61), beside its current-period twin at (4,
                        // 61).
                        axcell.SetCellDouble(6, 61, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyxysxmJs);
                        axcell.SetCellDouble(6, 62, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyxyfxmZj);
                        // 其他
                        axcell.SetCellDouble(6, 63, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.qt);
                        // 经营活动产生的现金流量净额
                        axcell.SetCellDouble(6, 64, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyhdcsXjllJe);
                        // 二、不涉及现金收支的投资和筹资活动
                        axcell.SetCellDouble(6, 65, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.bsjxjszZdtzczhd);
                        // 债务转为资本
                        axcell.SetCellDouble(6, 66, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.zwzwzb);
                        // 一年内到期的可转换公司债券
                        axcell.SetCellDouble(6, 67, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.ynndqKzhgszq);
                        // 融资租入固定资产
                        axcell.SetCellDouble(6, 68, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.rzzrGdzc);
                        // 三、现金及现金等价物净变动情况
                        axcell.SetCellDouble(6, 69, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjBdqk);
                        // sqje.xjQmye at (6, 70) opens the prior-period balance lines, which match
                        // 70 to 73 of the current period.
                        axcell.SetCellDouble(6, 70, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjQmye);
                        axcell.SetCellDouble(6, 71, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjQcye);
                        axcell.SetCellDouble(6, 72, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjdjwQmye);
                        // sqje.jXjdjwQcye at (6, 73) comes just before the last write of the
                        // branch, sqje.xjJzje at (6, 74).
                        axcell.SetCellDouble(6, 73, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjdjwQcye);
                        // 现金及现金等价物净增加额
                        axcell.SetCellDouble(6, 74, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjJzje);
                        #endregion
                    }
                    // Sheet index 2 becomes current after the read, including when the root was
                    // null and no cell changed.
                    axcell.SetCurSheet(2); // 设置为第三个页签
                }
                catch (Exception ex)
                {
                    // The cash-flow branch logs under code "4_008". Exceptions from either the
                    // main table or the supplementary section end up here.
                    LogHelper.WriteLog(ex, SBZL, "4_008");
                    // After the rethrow, the caller receives the original exception. Any cells on
                    // sheet 2 already written stay as they are.
                    throw;
                }  
            }
            // 所有者权益变动表
            else if (fileName.ToUpper().IndexOf(SYZQYBDB_2007.ToUpper()) > -1)
            {
                // This last branch is reached only when none of the three earlier names was found.
                // It fills sheet index 3, and a name matching none of the four leaves the method
                // without any write.
                try
                {
                    // The equity-statement request starts as a new instance and is replaced by the
                    // object ReadXMLFile returns.
                    CWBB004.slCwbbcj2007SyzqybdbRequest CWBB004 = new CWBB004.slCwbbcj2007SyzqybdbRequest();
                    // A null return skips the writes through the check below, while a returned
                    // object of another type throws InvalidCastException inside the try.
                    CWBB004 = (CWBB004.slCwbbcj2007SyzqybdbRequest)XmlHelper.ReadXMLFile(CWBB004, fileInfo.FullName);
                    // The writes below read twelve nested groups, six under bnje and six under
                    // snje, with no null tests. A file lacking any one of them throws partway
                    // through the sheet.
                    if (CWBB004 != null)
                    {
                        // 填表日期
                        string tbrq = !string.IsNullOrEmpty(CWBB004.cwbbcjFsxx.tbrq) ? Utils.VerifierDate(CWBB004.cwbbcjFsxx.tbrq).ToString("yyyy年MM月dd日") : DateTime.Today.ToString("yyyy年MM月dd日");
                        // The fill date on this sheet goes to (6, 2) rather than to second
                        // argument 3 as on the other sheets. It uses the year, month and day
                        // character format for both the file date and the fallback to today.
                        axcell.SetCellString(6, 2, 3, tbrq);
                        #region 本年
                        // 实收资本（或股本）
                        axcell.SetCellDouble(3, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.snnmYe);
                        // Each equity component has one first argument, and its 26 fields fill
                        // second arguments 7 to 32 in the same order. The current-year component
                        // sszb uses first argument 3, so sszb.jKjzcbg goes to (3, 8).
                        axcell.SetCellDouble(3, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.jKjzcbg);
                        axcell.SetCellDouble(3, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qqccgz);
                        axcell.SetCellDouble(3, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnncYe);
                        axcell.SetCellDouble(3, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnzjBdje);
                        axcell.SetCellDouble(3, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.jlr);
                        axcell.SetCellDouble(3, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.zjjrsyzqyLdss);
                        axcell.SetCellDouble(3, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.kgcsjrzcBdje);
                        axcell.SetCellDouble(3, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(3, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(3, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtZjjrsyzqyLdss);
                        // ssyeXj goes to (3, 18). With fields starting at 7, the n-th field in
                        // this order lands at second argument 6 + n, so ssyeXj, the twelfth, gives
                        // 18.
                        axcell.SetCellDouble(3, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.ssyeXj);
                        axcell.SetCellDouble(3, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzTrhjsZb);
                        axcell.SetCellDouble(3, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzTrzb);
                        axcell.SetCellDouble(3, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(3, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtSyzTrhjsZb);
                        axcell.SetCellDouble(3, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.lrfp);
                        axcell.SetCellDouble(3, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.tqyygj);
                        axcell.SetCellDouble(3, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.dsyzFp);
                        axcell.SetCellDouble(3, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtLrfp);
                        // syzqyNbjz at (3, 27) starts the last group of fields before the year-end
                        // balance at 32.
                        axcell.SetCellDouble(3, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzqyNbjz);
                        axcell.SetCellDouble(3, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.zbgjZzzb);
                        axcell.SetCellDouble(3, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yygjZzzb);
                        axcell.SetCellDouble(3, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yygjMbks);
                        axcell.SetCellDouble(3, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(3, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnnmYe);
                        //
                        // 资本公积
                        //
                        axcell.SetCellDouble(4, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.snnmYe);
                        // The current-year zbgj component uses first argument 4 with the same 26
                        // fields at 7 to 32. zbgj.jKjzcbg goes to (4, 8).
                        axcell.SetCellDouble(4, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.jKjzcbg);
                        axcell.SetCellDouble(4, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qqccgz);
                        axcell.SetCellDouble(4, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnncYe);
                        axcell.SetCellDouble(4, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnzjBdje);
                        axcell.SetCellDouble(4, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.jlr);
                        axcell.SetCellDouble(4, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(4, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.kgcsjrzcBdje);
                        axcell.SetCellDouble(4, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(4, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(4, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(4, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.ssyeXj);
                        axcell.SetCellDouble(4, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzTrhjsZb);
                        axcell.SetCellDouble(4, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzTrzb);
                        axcell.SetCellDouble(4, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(4, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtSyzTrhjsZb);
                        axcell.SetCellDouble(4, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.lrfp);
                        axcell.SetCellDouble(4, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.tqyygj);
                        axcell.SetCellDouble(4, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.dsyzFp);
                        axcell.SetCellDouble(4, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtLrfp);
                        axcell.SetCellDouble(4, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzqyNbjz);
                        // zbgj.zbgjZzzb goes to (4, 28), the same second argument that every other
                        // component uses for this field.
                        axcell.SetCellDouble(4, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.zbgjZzzb);
                        axcell.SetCellDouble(4, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yygjZzzb);
                        axcell.SetCellDouble(4, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yygjMbks);
                        axcell.SetCellDouble(4, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(4, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnnmYe);
                        //
                        // 减:库存股
                        //
                        axcell.SetCellDouble(5, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.snnmYe);
                        // The current-year jKcg component uses first argument 5. Its fields carry
                        // the same names as the other components and land at the same second
                        // arguments, so jKcg.jKjzcbg goes to (5, 8).
                        axcell.SetCellDouble(5, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.jKjzcbg);
                        axcell.SetCellDouble(5, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qqccgz);
                        axcell.SetCellDouble(5, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnncYe);
                        axcell.SetCellDouble(5, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnzjBdje);
                        axcell.SetCellDouble(5, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.jlr);
                        axcell.SetCellDouble(5, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.zjjrsyzqyLdss);
                        axcell.SetCellDouble(5, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.kgcsjrzcBdje);
                        axcell.SetCellDouble(5, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(5, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(5, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(5, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.ssyeXj);
                        axcell.SetCellDouble(5, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzTrhjsZb);
                        axcell.SetCellDouble(5, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzTrzb);
                        axcell.SetCellDouble(5, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(5, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtSyzTrhjsZb);
                        axcell.SetCellDouble(5, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.lrfp);
                        axcell.SetCellDouble(5, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.tqyygj);
                        axcell.SetCellDouble(5, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.dsyzFp);
                        axcell.SetCellDouble(5, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtLrfp);
                        axcell.SetCellDouble(5, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzqyNbjz);
                        axcell.SetCellDouble(5, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.zbgjZzzb);
                        axcell.SetCellDouble(5, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yygjZzzb);
                        axcell.SetCellDouble(5, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yygjMbks);
                        axcell.SetCellDouble(5, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(5, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnnmYe);
                        // 盈余公积 
                        axcell.SetCellDouble(6, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.snnmYe);
                        // The current-year yygj component uses first argument 6. yygj.jKjzcbg goes
                        // to (6, 8), and yygj.tqyygj later lands at (6, 24).
                        axcell.SetCellDouble(6, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.jKjzcbg);
                        axcell.SetCellDouble(6, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qqccgz);
                        axcell.SetCellDouble(6, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnncYe);
                        axcell.SetCellDouble(6, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnzjBdje);
                        axcell.SetCellDouble(6, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.jlr);
                        axcell.SetCellDouble(6, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(6, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.kgcsjrzcBdje);
                        axcell.SetCellDouble(6, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(6, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(6, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(6, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.ssyeXj);
                        axcell.SetCellDouble(6, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzTrhjsZb);
                        axcell.SetCellDouble(6, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzTrzb);
                        axcell.SetCellDouble(6, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(6, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtSyzTrhjsZb);
                        axcell.SetCellDouble(6, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.lrfp);
                        // yygj.tqyygj at (6, 24) is written like every other field of the
                        // component, straight from the file.
                        axcell.SetCellDouble(6, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.tqyygj);
                        axcell.SetCellDouble(6, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.dsyzFp);
                        axcell.SetCellDouble(6, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtLrfp);
                        axcell.SetCellDouble(6, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzqyNbjz);
                        axcell.SetCellDouble(6, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.zbgjZzzb);
                        axcell.SetCellDouble(6, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yygjZzzb);
                        axcell.SetCellDouble(6, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yygjMbks);
                        axcell.SetCellDouble(6, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(6, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnnmYe);
                        // 未分配利润
                        axcell.SetCellDouble(7, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.snnmYe);
                        // The current-year wfplr component uses first argument 7. wfplr.jKjzcbg
                        // goes to (7, 8).
                        axcell.SetCellDouble(7, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.jKjzcbg);
                        axcell.SetCellDouble(7, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qqccgz);
                        axcell.SetCellDouble(7, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnncYe);
                        axcell.SetCellDouble(7, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnzjBdje);
                        axcell.SetCellDouble(7, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.jlr);
                        axcell.SetCellDouble(7, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.zjjrsyzqyLdss);
                        axcell.SetCellDouble(7, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.kgcsjrzcBdje);
                        axcell.SetCellDouble(7, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(7, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(7, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(7, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.ssyeXj);
                        axcell.SetCellDouble(7, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzTrhjsZb);
                        axcell.SetCellDouble(7, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzTrzb);
                        axcell.SetCellDouble(7, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(7, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtSyzTrhjsZb);
                        // wfplr.lrfp goes to (7, 23). This sheet has no guard around its fields: a
                        // zero in the file overwrites the cell with zero.
                        axcell.SetCellDouble(7, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.lrfp);
                        axcell.SetCellDouble(7, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.tqyygj);
                        axcell.SetCellDouble(7, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.dsyzFp);
                        axcell.SetCellDouble(7, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtLrfp);
                        axcell.SetCellDouble(7, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzqyNbjz);
                        axcell.SetCellDouble(7, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.zbgjZzzb);
                        axcell.SetCellDouble(7, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yygjZzzb);
                        axcell.SetCellDouble(7, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yygjMbks);
                        axcell.SetCellDouble(7, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(7, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnnmYe);
                        // 所有者权益合计 
                        axcell.SetCellDouble(8, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.snnmYe);
                        // The current-year total syzqyHj uses first argument 8, the last of the
                        // current-year rows 3 to 8. Its fields are copied from the file and are
                        // not summed from the five components above.
                        axcell.SetCellDouble(8, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.jKjzcbg);
                        axcell.SetCellDouble(8, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qqccgz);
                        axcell.SetCellDouble(8, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnncYe);
                        axcell.SetCellDouble(8, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnzjBdje);
                        axcell.SetCellDouble(8, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.jlr);
                        axcell.SetCellDouble(8, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(8, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.kgcsjrzcBdje);
                        axcell.SetCellDouble(8, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(8, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(8, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(8, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.ssyeXj);
                        axcell.SetCellDouble(8, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzTrhjsZb);
                        axcell.SetCellDouble(8, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzTrzb);
                        axcell.SetCellDouble(8, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(8, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtSyzTrhjsZb);
                        axcell.SetCellDouble(8, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.lrfp);
                        axcell.SetCellDouble(8, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.tqyygj);
                        axcell.SetCellDouble(8, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.dsyzFp);
                        axcell.SetCellDouble(8, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtLrfp);
                        // syzqyHj.syzqyNbjz at (8, 27) is the file's own total for that field.
                        axcell.SetCellDouble(8, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzqyNbjz);
                        axcell.SetCellDouble(8, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.zbgjZzzb);
                        axcell.SetCellDouble(8, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yygjZzzb);
                        axcell.SetCellDouble(8, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yygjMbks);
                        axcell.SetCellDouble(8, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtSyzqyNbjz);
                        // 本年年末余额
                        axcell.SetCellDouble(8, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnnmYe);
                        #endregion
                        #region 上年
                        // 实收资本（或股本）
                        axcell.SetCellDouble(9, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.snnmYe);
                        // Prior-year components use first arguments 9 to 14, each one 6 higher
                        // than its current-year twin. snje.sszb.jKjzcbg goes to (9, 8), beside
                        // bnje.sszb.jKjzcbg at (3, 8).
                        axcell.SetCellDouble(9, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.jKjzcbg);
                        axcell.SetCellDouble(9, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qqccgz);
                        axcell.SetCellDouble(9, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnncYe);
                        axcell.SetCellDouble(9, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnzjBdje);
                        axcell.SetCellDouble(9, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.jlr);
                        axcell.SetCellDouble(9, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.zjjrsyzqyLdss);
                        axcell.SetCellDouble(9, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.kgcsjrzcBdje);
                        axcell.SetCellDouble(9, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(9, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(9, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtZjjrsyzqyLdss);
                        // snje.sszb.ssyeXj goes to (9, 18), matching (3, 18) in the current-year
                        // block.
                        axcell.SetCellDouble(9, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.ssyeXj);
                        axcell.SetCellDouble(9, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzTrhjsZb);
                        axcell.SetCellDouble(9, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzTrzb);
                        axcell.SetCellDouble(9, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(9, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtSyzTrhjsZb);
                        axcell.SetCellDouble(9, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.lrfp);
                        axcell.SetCellDouble(9, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.tqyygj);
                        axcell.SetCellDouble(9, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.dsyzFp);
                        axcell.SetCellDouble(9, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtLrfp);
                        axcell.SetCellDouble(9, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzqyNbjz);
                        axcell.SetCellDouble(9, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.zbgjZzzb);
                        axcell.SetCellDouble(9, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yygjZzzb);
                        axcell.SetCellDouble(9, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yygjMbks);
                        axcell.SetCellDouble(9, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(9, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnnmYe);
                        //
                        // 资本公积
                        //
                        axcell.SetCellDouble(10, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.snnmYe);
                        // snje.zbgj uses first argument 10, which is 4 plus 6, and keeps the
                        // second arguments 7 to 32.
                        axcell.SetCellDouble(10, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.jKjzcbg);
                        axcell.SetCellDouble(10, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qqccgz);
                        axcell.SetCellDouble(10, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnncYe);
                        axcell.SetCellDouble(10, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnzjBdje);
                        axcell.SetCellDouble(10, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.jlr);
                        axcell.SetCellDouble(10, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(10, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.kgcsjrzcBdje);
                        axcell.SetCellDouble(10, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(10, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(10, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(10, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.ssyeXj);
                        axcell.SetCellDouble(10, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzTrhjsZb);
                        axcell.SetCellDouble(10, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzTrzb);
                        axcell.SetCellDouble(10, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(10, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtSyzTrhjsZb);
                        axcell.SetCellDouble(10, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.lrfp);
                        axcell.SetCellDouble(10, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.tqyygj);
                        axcell.SetCellDouble(10, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.dsyzFp);
                        axcell.SetCellDouble(10, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtLrfp);
                        axcell.SetCellDouble(10, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzqyNbjz);
                        axcell.SetCellDouble(10, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.zbgjZzzb);
                        axcell.SetCellDouble(10, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yygjZzzb);
                        axcell.SetCellDouble(10, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yygjMbks);
                        axcell.SetCellDouble(10, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(10, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnnmYe);
                        //
                        // 减:库存股
                        //
                        axcell.SetCellDouble(11, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.snnmYe);
                        // snje.jKcg uses first argument 11. Its jKjzcbg field lands at (11, 8).
                        axcell.SetCellDouble(11, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.jKjzcbg);
                        axcell.SetCellDouble(11, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qqccgz);
                        axcell.SetCellDouble(11, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnncYe);
                        axcell.SetCellDouble(11, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnzjBdje);
                        axcell.SetCellDouble(11, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.jlr);
                        axcell.SetCellDouble(11, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.zjjrsyzqyLdss);
                        axcell.SetCellDouble(11, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.kgcsjrzcBdje);
                        axcell.SetCellDouble(11, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(11, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(11, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(11, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.ssyeXj);
                        axcell.SetCellDouble(11, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzTrhjsZb);
                        axcell.SetCellDouble(11, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzTrzb);
                        axcell.SetCellDouble(11, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(11, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtSyzTrhjsZb);
                        axcell.SetCellDouble(11, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.lrfp);
                        axcell.SetCellDouble(11, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.tqyygj);
                        axcell.SetCellDouble(11, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.dsyzFp);
                        axcell.SetCellDouble(11, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtLrfp);
                        axcell.SetCellDouble(11, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzqyNbjz);
                        axcell.SetCellDouble(11, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.zbgjZzzb);
                        axcell.SetCellDouble(11, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yygjZzzb);
                        axcell.SetCellDouble(11, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yygjMbks);
                        axcell.SetCellDouble(11, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(11, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnnmYe);
                        // 盈余公积 
                        axcell.SetCellDouble(12, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.snnmYe);
                        // snje.yygj uses first argument 12. For example, snje.yygj.lrfp lands at
                        // (12, 23), and bnje.yygj.lrfp sits at (6, 23).
                        axcell.SetCellDouble(12, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.jKjzcbg);
                        axcell.SetCellDouble(12, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qqccgz);
                        axcell.SetCellDouble(12, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnncYe);
                        axcell.SetCellDouble(12, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnzjBdje);
                        axcell.SetCellDouble(12, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.jlr);
                        axcell.SetCellDouble(12, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(12, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.kgcsjrzcBdje);
                        axcell.SetCellDouble(12, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(12, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(12, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(12, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.ssyeXj);
                        axcell.SetCellDouble(12, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzTrhjsZb);
                        axcell.SetCellDouble(12, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzTrzb);
                        axcell.SetCellDouble(12, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(12, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtSyzTrhjsZb);
                        // snje.yygj.lrfp is written at (12, 23), as traced above.
                        axcell.SetCellDouble(12, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.lrfp);
                        axcell.SetCellDouble(12, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.tqyygj);
                        axcell.SetCellDouble(12, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.dsyzFp);
                        axcell.SetCellDouble(12, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtLrfp);
                        axcell.SetCellDouble(12, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzqyNbjz);
                        axcell.SetCellDouble(12, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.zbgjZzzb);
                        axcell.SetCellDouble(12, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yygjZzzb);
                        axcell.SetCellDouble(12, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yygjMbks);
                        axcell.SetCellDouble(12, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(12, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnnmYe);
                        // 未分配利润
                        axcell.SetCellDouble(13, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.snnmYe);
                        // snje.wfplr uses first argument 13 and fills the same 26 second arguments
                        // as every other component.
                        axcell.SetCellDouble(13, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.jKjzcbg);
                        axcell.SetCellDouble(13, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qqccgz);
                        axcell.SetCellDouble(13, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnncYe);
                        axcell.SetCellDouble(13, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnzjBdje);
                        axcell.SetCellDouble(13, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.jlr);
                        axcell.SetCellDouble(13, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.zjjrsyzqyLdss);
                        axcell.SetCellDouble(13, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.kgcsjrzcBdje);
                        axcell.SetCellDouble(13, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(13, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(13, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(13, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.ssyeXj);
                        axcell.SetCellDouble(13, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzTrhjsZb);
                        axcell.SetCellDouble(13, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzTrzb);
                        axcell.SetCellDouble(13, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(13, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtSyzTrhjsZb);
                        axcell.SetCellDouble(13, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.lrfp);
                        axcell.SetCellDouble(13, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.tqyygj);
                        axcell.SetCellDouble(13, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.dsyzFp);
                        axcell.SetCellDouble(13, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtLrfp);
                        axcell.SetCellDouble(13, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzqyNbjz);
                        axcell.SetCellDouble(13, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.zbgjZzzb);
                        axcell.SetCellDouble(13, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yygjZzzb);
                        axcell.SetCellDouble(13, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yygjMbks);
                        axcell.SetCellDouble(13, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(13, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnnmYe);
                        // 所有者权益合计 
                        axcell.SetCellDouble(14, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.snnmYe);
                        // snje.syzqyHj uses first argument 14, closing the prior-year rows 9 to
                        // 14. Like the current-year total, it is copied from the file rather than
                        // computed.
                        axcell.SetCellDouble(14, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.jKjzcbg);
                        axcell.SetCellDouble(14, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qqccgz);
                        axcell.SetCellDouble(14, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnncYe);
                        axcell.SetCellDouble(14, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnzjBdje);
                        axcell.SetCellDouble(14, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.jlr);
                        axcell.SetCellDouble(14, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.zjjrsyzqyLdss);
                        axcell.SetCellDouble(14, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.kgcsjrzcBdje);
                        axcell.SetCellDouble(14, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qyfxQtsyzqyBdyx);
                        axcell.SetCellDouble(14, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yjrsyzqyxgSdsyx);
                        axcell.SetCellDouble(14, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtZjjrsyzqyLdss);
                        axcell.SetCellDouble(14, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.ssyeXj);
                        axcell.SetCellDouble(14, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzTrhjsZb);
                        axcell.SetCellDouble(14, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzTrzb);
                        axcell.SetCellDouble(14, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.gfzfjrsyzqyJe);
                        axcell.SetCellDouble(14, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtSyzTrhjsZb);
                        axcell.SetCellDouble(14, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.lrfp);
                        axcell.SetCellDouble(14, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.tqyygj);
                        axcell.SetCellDouble(14, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.dsyzFp);
                        axcell.SetCellDouble(14, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtLrfp);
                        axcell.SetCellDouble(14, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzqyNbjz);
                        axcell.SetCellDouble(14, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.zbgjZzzb);
                        axcell.SetCellDouble(14, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yygjZzzb);
                        axcell.SetCellDouble(14, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yygjMbks);
                        // snje.syzqyHj.qtSyzqyNbjz at (14, 31) is followed by the branch's last
                        // write, snje.syzqyHj.bnnmYe at (14, 32).
                        axcell.SetCellDouble(14, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtSyzqyNbjz);
                        // 上年年末余额
                        axcell.SetCellDouble(14, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnnmYe);
                        #endregion
                    }
                    // Sheet index 3 becomes current once the read succeeds, whether or not any
                    // cell was written.
                    axcell.SetCurSheet(3); // 设置为第四个页签
                }
                catch (Exception ex)
                {
                    // The equity-statement branch logs under code "4_009", the last of the four
                    // branch codes.
                    LogHelper.WriteLog(ex, SBZL, "4_009");
                    // The rethrow hands the original exception to the caller after logging. Cells
                    // already written on sheet 3 stay filled, and no other branch is tried.
                    throw;
                }
            }
        }
    }
}
