/*
 * Imports one of four financial statements from an XML file into the matching sheet of a cell-grid
 * control. SetImportCWBB builds four expected file-name fragments from the reporting period
 * (SSQ_Q, SSQ_Z) and the current taxpayer ID in GlobalValue. It picks the first fragment found in
 * the file name, deserializes the file with XmlHelper.ReadXMLFile into that statement's request
 * type, and copies header and amount fields into fixed cells. Sheets 0 to 3 hold the balance
 * sheet, income statement, cash flow statement and owners' equity change statement. Each branch
 * makes its sheet current, and on failure logs through LogHelper with its own code and rethrows.
 */
using System;
using System.Windows.Forms;
using milera.common;
using belbelix.Model;
using AxCELL50Lib;
using belbelix.BLL;
namespace belbelix._19803
{
    public partial class ReportOperation:ReportOperationBase
    {

        /// <summary>
        /// Handles one file per call, and picks the branch from fileInfo.Name alone. If the name
        /// contains none of the four fragments, control falls through every else-if, and the method
        /// returns without touching the grid or raising an error. It reads Cell, SSQ_Q, SSQ_Z and
        /// SBZL from the instance, and GlobalValue.NSRSBH and GlobalValue.NSRMC from the session.
        /// All of these must already hold usable values when the method is called.
        /// </summary>
        public override void SetImportCWBB(System.IO.FileInfo fileInfo)
        {
            // Cell is cast to the concrete control type so its sheet-aware setters (SetCellString,
            // SetCellDouble, SetCurSheet) can be called. The cast sits outside every try block, so
            // if Cell holds another type, an InvalidCastException is raised before any branch runs
            // and is not logged by this method.
            AxCELL50Lib.AxCell cl = (AxCELL50Lib.AxCell)Cell;
            // Only the bare name, without the directory, is used for matching, so the folder the
            // user picked has no effect on which statement is recognised. The full path is used
            // later, and only to read the file.
            string fileName = fileInfo.Name;
            // Expected name fragment for the income statement. Both period bounds are parsed and
            // reformatted as eight-digit yyyyMMdd strings, then joined with the taxpayer ID,
            // giving taxML_2007LRB_<start>_<end>_<ID>_V10. DateTime.Parse runs on SSQ_Q and SSQ_Z
            // here, before any try block. A period string that cannot be parsed therefore throws
            // for every file, whatever its name, and goes unlogged.
            string fileName1 = string.Format("taxML_2007LRB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            // Same pattern with the XJLLB tag, used by the cash flow branch. The four fragments
            // differ only in this tag. If a name contained two fragments, the else-if order
            // (ZCFZB, LRB, XJLLB, SYZQYBDB) would decide which branch runs.
            string fileName2 = string.Format("taxML_2007XJLLB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            // ZCFZB fragment, tested first. Every fragment contains the session's taxpayer ID, so
            // a file whose name carries another taxpayer's ID matches nothing and is skipped
            // without a message. The header checks inside the branches then catch files whose name
            // matches but whose content belongs to someone else.
            string fileName3 = string.Format("taxML_2007ZCFZB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            // SYZQYBDB fragment for the owners' equity change statement, tested last of the four.
            string fileName4 = string.Format("taxML_2007SYZQYBDB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);

            #region 资产负债表下载及导入
            // Both strings are upper-cased before IndexOf, so case in the name does not matter:
            // taxml_... matches taxML_... . The fragment may sit anywhere in the name, so
            // prefixes, suffixes and the .xml extension all pass. IndexOf returns -1 when the
            // fragment is absent, hence the > -1 test.
            if (fileName.ToUpper().IndexOf(fileName3.ToUpper()) > -1)
            {
                // The outer try exists to log, not to recover. Every exception raised inside this
                // branch is written to the log under code 4_006 and then rethrown to the caller.
                // That includes the wrapped parse error and the identity mismatches thrown below.
                try
                {
                    string Errmsg;
                    // The empty instance is handed to ReadXMLFile together with the file path. The
                    // object that call returns, cast back to the same request type, then replaces
                    // it, so the initial instance only tells the call which shape to read.
                    belbelix._19803.CWBB001.slCwbbcj2007ZcfzbRequest CWBB001 = new belbelix._19803.CWBB001.slCwbbcj2007ZcfzbRequest();
                    try
                    {
                        // The cast sits inside the inner try. If the file holds another statement,
                        // or is not valid XML for this type, the failure surfaces here either from
                        // ReadXMLFile or as an InvalidCastException. Both kinds end up in the
                        // import-source message below.
                        CWBB001 = (belbelix._19803.CWBB001.slCwbbcj2007ZcfzbRequest)milera.common.XmlHelper.ReadXMLFile(CWBB001, fileInfo.FullName);
                    }
                    catch (Exception ex)
                    {
                        // The user-facing text warns that the data source may be wrong and appends
                        // the original exception's message. The new Exception is built from that
                        // string alone, so the caller and the log see this message and type, not
                        // the original exception object.
                        Errmsg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                        throw new Exception(Errmsg);
                    }
                    ///资产负债表数据导入
                    if (CWBB001 != null)
                    {
                        // The taxpayer ID and name from the file header are compared with the
                        // session values before any cell is written, so a mismatch leaves sheet 0
                        // exactly as it was. If cwbb2007Zcfzb or head is missing, this dereference
                        // throws NullReferenceException, which the outer catch logs and rethrows.
                        string NSRSBH = CWBB001.cwbb2007Zcfzb.head.nsrsbh;
                        string NSRMC = CWBB001.cwbb2007Zcfzb.head.nsrmc;

                        // The string inequality operator is an ordinal, case-sensitive comparison.
                        // A trailing space or different letter case in the file's ID is enough to
                        // reject the whole file, and an ID missing from the file (null) also
                        // differs from any non-null session value.
                        if (GlobalValue.NSRSBH != NSRSBH)
                        {
                            throw new Exception("资产负债表导入内容纳税人识别号不一致,请核对后再导入!");
                        }
                        // The name is checked only after the ID has passed, so a file wrong in
                        // both reports just the ID error. As with the ID, the comparison is exact,
                        // character for character.
                        if (GlobalValue.NSRMC != NSRMC)
                        {
                            throw new Exception("资产负债表导入内容纳税人名称不一致,请核对后再导入!");
                        }
                        // Cell setters take column, row, sheet index and value in that order. This
                        // writes column 2, row 3 of sheet 0. The ID and name written are the
                        // file's values, which by this point are known to equal GlobalValue's.
                        cl.SetCellString(2, 3, 0, CWBB001.cwbb2007Zcfzb.head.nsrsbh);    //纳税人识别号
                        cl.SetCellString(2, 4, 0, CWBB001.cwbb2007Zcfzb.head.nsrmc);    //纳税人名称
                        // The period comes from SSQ_Q and SSQ_Z, not from the file header, so the
                        // sheet shows the session's period. In a .NET custom date format, 年, 月 and
                        // 日 are not format specifiers and are copied as literal text. The start
                        // goes to column 8, row 3 and the end to column 10, row 3.
                        cl.SetCellString(8, 3, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));   //所属期起
                        cl.SetCellString(10, 3, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));    //所属期止

                        // Assets, end-of-period balances: column 4, rows 7 to 39, one row per
                        // field in the printed statement's order. Rows 7 and 20 are the current
                        // and non-current section headings. Their file values are copied like any
                        // other amount.
                        cl.SetCellDouble(4, 7, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.ldzc);    //期末余额 流动资产
                        cl.SetCellDouble(4, 8, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.hbzj);    //期末余额 货币资金
                        cl.SetCellDouble(4, 9, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.jyxjrzc);    //期末余额 交易性金融资产
                        cl.SetCellDouble(4, 10, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.yspj);    //期末余额 应收票据
                        cl.SetCellDouble(4, 11, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.yszk);    //期末余额 应收账款
                        cl.SetCellDouble(4, 12, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.yufkx);    //期末余额 预付款项
                        cl.SetCellDouble(4, 13, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.yslx);    //期末余额 应收利息
                        cl.SetCellDouble(4, 14, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.ysgl);    //期末余额 应收股利
                        cl.SetCellDouble(4, 15, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtYsk);    //期末余额 其他应收款
                        cl.SetCellDouble(4, 16, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.ch);    //期末余额 存货
                        cl.SetCellDouble(4, 17, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.ynndqFldzc);    //期末余额 一年内到期的非流动资产
                        cl.SetCellDouble(4, 18, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtLdzc);    //期末余额 其他流动资产
                        // Subtotals such as 流动资产合计 on row 19 are taken straight from the file.
                        // Rows 8 to 18 are not added here, so the sheet shows whatever total the
                        // file carries, whether or not it equals the sum of its parts.
                        cl.SetCellDouble(4, 19, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.ldzcHj);    //期末余额 流动资产合计
                        cl.SetCellDouble(4, 20, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.fldzc);    //期末余额 非流动资产
                        cl.SetCellDouble(4, 21, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.kgcsJrzc);    //期末余额 可供出售金融资产
                        cl.SetCellDouble(4, 22, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.cyzdqtz);    //期末余额 持有至到期投资
                        cl.SetCellDouble(4, 23, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqysk);    //期末余额 长期应收款
                        cl.SetCellDouble(4, 24, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqgqtz);    //期末余额 长期股权投资
                        cl.SetCellDouble(4, 25, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.tzxfdc);    //期末余额 投资性房地产
                        // Worked position: 固定资产 is the 20th asset field counting the heading at
                        // row 7, so it lands at row 7 + 19 = 26 in column 4. Its opening balance
                        // goes to the same row 26 in column 5 further down.
                        cl.SetCellDouble(4, 26, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.gdzc);    //期末余额 固定资产
                        cl.SetCellDouble(4, 27, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.zjgc);    //期末余额 在建工程
                        cl.SetCellDouble(4, 28, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.gcwz);    //期末余额 工程物资
                        cl.SetCellDouble(4, 29, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.gdzcql);    //期末余额 固定资产清理
                        cl.SetCellDouble(4, 30, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.scxswzc);    //期末余额 生产性生物资产
                        cl.SetCellDouble(4, 31, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.yqzc);    //期末余额 油气资产
                        cl.SetCellDouble(4, 32, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.wxzc);    //期末余额 无形资产
                        cl.SetCellDouble(4, 33, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.kfzc);    //期末余额 开发支出
                        cl.SetCellDouble(4, 34, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.sy);    //期末余额 商誉
                        cl.SetCellDouble(4, 35, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.cqdtfy);    //期末余额 长期待摊费用
                        cl.SetCellDouble(4, 36, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.dysdszc);    //期末余额 递延所得税资产
                        cl.SetCellDouble(4, 37, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.qtFldzc);    //期末余额 其他非流动资产
                        // 非流动资产合计 on row 38 is, like the current-asset subtotal, an imported value
                        // and not the sum of rows 21 to 37.
                        cl.SetCellDouble(4, 38, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.fldzcHj);    //期末余额 非流动资产合计
                        // Row 39 holds 资产总计. The liabilities side below also ends on row 39, so
                        // the two grand totals sit on the same row of the sheet.
                        cl.SetCellDouble(4, 39, 0, CWBB001.cwbb2007Zcfzb.body.zc.qmye.zcZj);    //期末余额 资产总计



                        // Opening (年初) balances of the same asset items go to column 5 using
                        // exactly the rows of column 4. Each row therefore pairs the end and
                        // opening amount of one item, and a change to one column's row layout
                        // needs the same change in the other.
                        cl.SetCellDouble(5, 7, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.ldzc);    //年初余额 流动资产
                        cl.SetCellDouble(5, 8, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.hbzj);    //年初余额 货币资金
                        cl.SetCellDouble(5, 9, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.jyxjrzc);    //年初余额 交易性金融资产
                        cl.SetCellDouble(5, 10, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.yspj);    //年初余额 应收票据
                        cl.SetCellDouble(5, 11, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.yszk);    //年初余额 应收账款
                        cl.SetCellDouble(5, 12, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.yufkx);    //年初余额 预付款项
                        cl.SetCellDouble(5, 13, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.yslx);    //年初余额 应收利息
                        cl.SetCellDouble(5, 14, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.ysgl);    //年初余额 应收股利
                        cl.SetCellDouble(5, 15, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtYsk);    //年初余额 其他应收款
                        cl.SetCellDouble(5, 16, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.ch);    //年初余额 存货
                        cl.SetCellDouble(5, 17, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.ynndqFldzc);    //年初余额 一年内到期的非流动资产
                        cl.SetCellDouble(5, 18, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtLdzc);    //年初余额 其他流动资产
                        // Row 19 again carries the current-asset subtotal, here for the opening
                        // balance. The file's figure is written without recomputation.
                        cl.SetCellDouble(5, 19, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.ldzcHj);    //年初余额 流动资产合计
                        cl.SetCellDouble(5, 20, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.fldzc);    //年初余额 非流动资产
                        cl.SetCellDouble(5, 21, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.kgcsJrzc);    //年初余额 可供出售金融资产
                        cl.SetCellDouble(5, 22, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.cyzdqtz);    //年初余额 持有至到期投资
                        cl.SetCellDouble(5, 23, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqysk);    //年初余额 长期应收款
                        cl.SetCellDouble(5, 24, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqgqtz);    //年初余额 长期股权投资
                        cl.SetCellDouble(5, 25, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.tzxfdc);    //年初余额 投资性房地产
                        cl.SetCellDouble(5, 26, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.gdzc);    //年初余额 固定资产
                        cl.SetCellDouble(5, 27, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.zjgc);    //年初余额 在建工程
                        cl.SetCellDouble(5, 28, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.gcwz);    //年初余额 工程物资
                        cl.SetCellDouble(5, 29, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.gdzcql);    //年初余额 固定资产清理
                        cl.SetCellDouble(5, 30, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.scxswzc);    //年初余额 生产性生物资产
                        cl.SetCellDouble(5, 31, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.yqzc);    //年初余额 油气资产
                        cl.SetCellDouble(5, 32, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.wxzc);    //年初余额 无形资产
                        cl.SetCellDouble(5, 33, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.kfzc);    //年初余额 开发支出
                        cl.SetCellDouble(5, 34, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.sy);    //年初余额 商誉
                        cl.SetCellDouble(5, 35, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.cqdtfy);    //年初余额 长期待摊费用
                        cl.SetCellDouble(5, 36, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.dysdszc);    //年初余额 递延所得税资产
                        cl.SetCellDouble(5, 37, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.qtFldzc);    //年初余额 其他非流动资产
                        cl.SetCellDouble(5, 38, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.fldzcHj);    //年初余额 非流动资产合计
                        // Last asset write: 33 rows in each of columns 4 and 5 have now been
                        // filled on sheet 0.
                        cl.SetCellDouble(5, 39, 0, CWBB001.cwbb2007Zcfzb.body.zc.ncye.zcZj);    //年初余额 资产总计


                        // Liabilities and equity, end-of-period: column 8, starting again at row 7
                        // with the 流动负债 heading. Columns 6, 7 and 9 of sheet 0 are not written by
                        // this import.
                        cl.SetCellDouble(8, 7, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ldfz);    //期末余额 流动负债
                        cl.SetCellDouble(8, 8, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.dqjk);    //期末余额 短期借款
                        cl.SetCellDouble(8, 9, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.jyxJrfz);    //期末余额 交易性金融负债
                        cl.SetCellDouble(8, 10, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfpj);    //期末余额 应付票据
                        cl.SetCellDouble(8, 11, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzk);    //期末余额 应付账款
                        cl.SetCellDouble(8, 12, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yuskx);    //期末余额 预收款项
                        cl.SetCellDouble(8, 13, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzgxc);    //期末余额 应付职工薪酬
                        cl.SetCellDouble(8, 14, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yjsf);    //期末余额 应交税费
                        cl.SetCellDouble(8, 15, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yflx);    //期末余额 应付利息
                        cl.SetCellDouble(8, 16, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfgl);    //期末余额 应付股利
                        cl.SetCellDouble(8, 17, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtYfk);    //期末余额 其他应付款
                        cl.SetCellDouble(8, 18, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ynndqFldfz);    //期末余额 一年内到期的非流动负债
                        cl.SetCellDouble(8, 19, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtLdfz);    //期末余额 其他流动负债
                        // 流动负债合计 on row 20 and, below, 非流动负债合计 on row 29 are imported as given,
                        // like the asset subtotals.
                        cl.SetCellDouble(8, 20, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.ldfzHj);    //期末余额 流动负债合计
                        cl.SetCellDouble(8, 21, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fldfz);    //期末余额 非流动负债
                        cl.SetCellDouble(8, 22, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.cqjk);    //期末余额 长期借款
                        cl.SetCellDouble(8, 23, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yfzq);    //期末余额 应付债券
                        cl.SetCellDouble(8, 24, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.cqyfk);    //期末余额 长期应付款
                        cl.SetCellDouble(8, 25, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.zxyfk);    //期末余额 专项应付款
                        cl.SetCellDouble(8, 26, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yjfz);    //期末余额 预计负债
                        cl.SetCellDouble(8, 27, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.dysdsfz);    //期末余额 递延所得税负债
                        cl.SetCellDouble(8, 28, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.qtFldfz);    //期末余额 其他非流动负债
                        cl.SetCellDouble(8, 29, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fldfzHj);    //期末余额 非流动负债合计
                        // 负债合计 on row 30 is written from the file's fzHj field. Rows 20 and 29 are
                        // not summed here.
                        cl.SetCellDouble(8, 30, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fzHj);    //期末余额 负债合计
                        // Equity heading on row 31 is followed by its components on rows 32 to 36.
                        // 减：库存股 on row 34 is copied with the sign the file gives, and nothing here
                        // negates it.
                        cl.SetCellDouble(8, 31, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.syzqy);    //期末余额 所有者权益（或股东权益）
                        cl.SetCellDouble(8, 32, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.sszb);    //期末余额 实收资本（或股本）
                        cl.SetCellDouble(8, 33, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.zbgj);    //期末余额 资本公积
                        cl.SetCellDouble(8, 34, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.jKcg);    //期末余额 减：库存股
                        cl.SetCellDouble(8, 35, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.yygj);    //期末余额 盈余公积
                        cl.SetCellDouble(8, 36, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.wfplr);    //期末余额 未分配利润
                        cl.SetCellDouble(8, 37, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.syzqyHj);    //期末余额 所有者权益合计
                        // Row 38 is skipped on this side. After 所有者权益合计 on row 37, the grand total
                        // jumps to row 39, aligning it with 资产总计. A liability-side field placed on
                        // row 38 would have to be written in both column 8 and column 10.
                        cl.SetCellDouble(8, 39, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.qmye.fzhSyzZj);    //期末余额 负债和所有者权益总计



                        // Opening balances for liabilities and equity use column 10, with the same
                        // row layout as column 8, including the gap at row 38.
                        cl.SetCellDouble(10, 7, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ldfz);    //年初余额 流动负债
                        cl.SetCellDouble(10, 8, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.dqjk);    //年初余额 短期借款
                        cl.SetCellDouble(10, 9, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.jyxJrfz);    //年初余额 交易性金融负债
                        cl.SetCellDouble(10, 10, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfpj);    //年初余额 应付票据
                        cl.SetCellDouble(10, 11, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzk);    //年初余额 应付账款
                        cl.SetCellDouble(10, 12, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yuskx);    //年初余额 预收款项
                        cl.SetCellDouble(10, 13, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzgxc);    //年初余额 应付职工薪酬
                        cl.SetCellDouble(10, 14, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yjsf);    //年初余额 应交税费
                        cl.SetCellDouble(10, 15, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yflx);    //年初余额 应付利息
                        cl.SetCellDouble(10, 16, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfgl);    //年初余额 应付股利
                        cl.SetCellDouble(10, 17, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtYfk);    //年初余额 其他应付款
                        cl.SetCellDouble(10, 18, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ynndqFldfz);    //年初余额 一年内到期的非流动负债
                        cl.SetCellDouble(10, 19, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtLdfz);    //年初余额 其他流动负债
                        cl.SetCellDouble(10, 20, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.ldfzHj);    //年初余额 流动负债合计
                        cl.SetCellDouble(10, 21, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fldfz);    //年初余额 非流动负债
                        cl.SetCellDouble(10, 22, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.cqjk);    //年初余额 长期借款
                        cl.SetCellDouble(10, 23, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yfzq);    //年初余额 应付债券
                        cl.SetCellDouble(10, 24, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.cqyfk);    //年初余额 长期应付款
                        cl.SetCellDouble(10, 25, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.zxyfk);    //年初余额 专项应付款
                        cl.SetCellDouble(10, 26, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yjfz);    //年初余额 预计负债
                        cl.SetCellDouble(10, 27, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.dysdsfz);    //年初余额 递延所得税负债
                        cl.SetCellDouble(10, 28, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.qtFldfz);    //年初余额 其他非流动负债
                        cl.SetCellDouble(10, 29, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fldfzHj);    //年初余额 非流动负债合计
                        // Opening 负债合计 lands on row 30, matching the end-of-period value in column
                        // 8.
                        cl.SetCellDouble(10, 30, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fzHj);    //年初余额 负债合计
                        cl.SetCellDouble(10, 31, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.syzqy);    //年初余额 所有者权益（或股东权益）
                        cl.SetCellDouble(10, 32, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.sszb);    //年初余额 实收资本（或股本）
                        cl.SetCellDouble(10, 33, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.zbgj);    //年初余额 资本公积
                        cl.SetCellDouble(10, 34, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.jKcg);    //年初余额 减：库存股
                        cl.SetCellDouble(10, 35, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.yygj);    //年初余额 盈余公积
                        cl.SetCellDouble(10, 36, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.wfplr);    //年初余额 未分配利润
                        string tst2007 = cl.GetFormula(10, 37, 0);
                        // Opening 所有者权益合计 goes to row 37, the same row as its end-of-period twin
                        // in column 8.
                        cl.SetCellDouble(10, 37, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.syzqyHj);    //年初余额 所有者权益合计
                        // Last balance-sheet write. Across the four amount columns, 33 + 33 asset
                        // rows and 32 + 32 liability and equity rows have been written, 130
                        // amounts plus four header cells.
                        cl.SetCellDouble(10, 39, 0, CWBB001.cwbb2007Zcfzb.body.fzhsyzqy.ncye.fzhSyzZj);    //年初余额 负债和所有者权益总计

                    }
                    // Sheet 0 is made current after the writes so the imported balance sheet is
                    // the one shown. This call sits outside the null check, so a null
                    // deserialization result still switches to sheet 0 even though nothing was
                    // written.
                    cl.SetCurSheet(0);
                }
                catch (Exception ex)
                {
                    // Code 4_006 tags balance-sheet failures. The other branches pass 4_007, 4_008
                    // and 4_009, so the log entry identifies which statement failed. SBZL is
                    // passed through as stored on the instance.
                    LogHelper.WriteLog(ex, this.SBZL, "4_006");
                    // A bare throw rethrows the caught exception with its original stack trace.
                    // The caller sees the same exception that was just logged, so it must still
                    // handle or report it.
                    throw ;
                }
            }
            #endregion

            #region 利润表下载及导入
            else if (fileName.ToUpper().IndexOf(fileName1.ToUpper()) > -1)
            {
                // Parallel to the balance-sheet branch but for the LRB file. It has the same
                // two-level try and the same identity checks, but data lands on sheet 1 and
                // failures are logged with 4_007.
                try
                {
                    string Errmsg;
                    // Same pattern as the balance sheet: an empty request object is passed to
                    // ReadXMLFile and then replaced by the object it returns.
                    belbelix._19803.CWBB002.slCwbbcj2007LrbRequest CWBB002 = new belbelix._19803.CWBB002.slCwbbcj2007LrbRequest();
                    try
                    {
                        // A parse or cast failure here becomes the same import-source message used
                        // by every branch. The message alone does not say which statement's file
                        // was bad, but the log code 4_007 does.
                        CWBB002 = (belbelix._19803.CWBB002.slCwbbcj2007LrbRequest)milera.common.XmlHelper.ReadXMLFile(CWBB002, fileInfo.FullName);
                    }
                    catch (Exception ex)
                    {
                        Errmsg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                        throw new Exception(Errmsg);
                    }
                    // A null result skips every cell write below, but sheet 1 is still made
                    // current afterwards.
                    if (CWBB002 != null)
                    {
                        // Header fields come from cwbb2007Lrb.head. The checks that follow mirror
                        // the balance sheet's and run before anything is written to sheet 1.
                        string NSRSBH = CWBB002.cwbb2007Lrb.head.nsrsbh;
                        string NSRMC = CWBB002.cwbb2007Lrb.head.nsrmc;
                        // Ordinal, case-sensitive comparison, as in the balance-sheet branch. A
                        // mismatch throws inside the outer try and is logged under 4_007 before
                        // reaching the caller.
                        if (GlobalValue.NSRSBH != NSRSBH)
                        {
                            // The error text names the income statement, so the user knows which
                            // of the four files to correct.
                            throw new Exception("利润表导入内容纳税人识别号不一致,请核对后再导入!");
                        }
                        if (GlobalValue.NSRMC != NSRMC)
                        {
                            throw new Exception("利润表导入内容纳税人名称不一致,请核对后再导入!");
                        }

                        // On sheet 1 the header layout differs from sheet 0. The ID goes to column
                        // 2, row 3, the period start to column 6, row 3, the period end to column
                        // 9, row 3, and the name to column 2, row 4.
                        cl.SetCellString(2, 3, 1, CWBB002.cwbb2007Lrb.head.nsrsbh);    //纳税人识别号
                        // As on sheet 0, the displayed period comes from SSQ_Q and SSQ_Z, not from
                        // the file, formatted with literal 年月日 characters.
                        cl.SetCellString(6, 3, 1, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));   //所属期起
                        cl.SetCellString(9, 3, 1, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));    //所属期止
                        cl.SetCellString(2, 4, 1, CWBB002.cwbb2007Lrb.head.nsrmc);    //纳税人名称

                        // Current-period (本期) amounts: column 4, rows 8 to 27, twenty fields in
                        // the statement's order. Row 7 of sheet 1 is not written by this import.
                        cl.SetCellDouble(4, 8, 1, CWBB002.cwbb2007Lrb.body.bqje.yysr);    //本期金额  一、营业收入
                        cl.SetCellDouble(4, 9, 1, CWBB002.cwbb2007Lrb.body.bqje.jYycb);    //本期金额  减：营业成本
                        cl.SetCellDouble(4, 10, 1, CWBB002.cwbb2007Lrb.body.bqje.yysjjfj);    //本期金额  营业税金及附加
                        cl.SetCellDouble(4, 11, 1, CWBB002.cwbb2007Lrb.body.bqje.xsfy);    //本期金额  销售费用
                        cl.SetCellDouble(4, 12, 1, CWBB002.cwbb2007Lrb.body.bqje.glfy);    //本期金额  管理费用
                        cl.SetCellDouble(4, 13, 1, CWBB002.cwbb2007Lrb.body.bqje.cwfy);    //本期金额  财务费用
                        cl.SetCellDouble(4, 14, 1, CWBB002.cwbb2007Lrb.body.bqje.zcjzss);    //本期金额  资产减值损失
                        cl.SetCellDouble(4, 15, 1, CWBB002.cwbb2007Lrb.body.bqje.jGyjzbdsy);    //本期金额  加：公允价值变动收益
                        cl.SetCellDouble(4, 16, 1, CWBB002.cwbb2007Lrb.body.bqje.tzsy);    //本期金额  投资收益
                        cl.SetCellDouble(4, 17, 1, CWBB002.cwbb2007Lrb.body.bqje.qzLyhyqytzsy);    //本期金额  其中：对联营企业和合营企业的投资收益
                        // 营业利润, 利润总额 and 净利润 (rows 18, 22 and 24) are imported as given. Nothing
                        // here derives them from the items above, so the sheet reflects the file
                        // even when its arithmetic disagrees.
                        cl.SetCellDouble(4, 18, 1, CWBB002.cwbb2007Lrb.body.bqje.yylr);    //本期金额  二、营业利润
                        cl.SetCellDouble(4, 19, 1, CWBB002.cwbb2007Lrb.body.bqje.jYywsr);    //本期金额  加：营业外收入
                        cl.SetCellDouble(4, 20, 1, CWBB002.cwbb2007Lrb.body.bqje.jYywzc);    //本期金额  减：营业外支出
                        cl.SetCellDouble(4, 21, 1, CWBB002.cwbb2007Lrb.body.bqje.qzFldzcczss);    //本期金额  其中：非流动资产处置损失
                        cl.SetCellDouble(4, 22, 1, CWBB002.cwbb2007Lrb.body.bqje.lrze);    //本期金额  三、利润总额
                        cl.SetCellDouble(4, 23, 1, CWBB002.cwbb2007Lrb.body.bqje.jSdsfy);    //本期金额  减：所得税费用
                        cl.SetCellDouble(4, 24, 1, CWBB002.cwbb2007Lrb.body.bqje.jlr);    //本期金额  四、净利润
                        // The per-share rows 25 to 27 go through SetCellDouble like the money
                        // amounts, with no rounding or scaling applied in this code.
                        cl.SetCellDouble(4, 25, 1, CWBB002.cwbb2007Lrb.body.bqje.mgsy);    //本期金额  五、每股收益
                        cl.SetCellDouble(4, 26, 1, CWBB002.cwbb2007Lrb.body.bqje.jbmgsy);    //本期金额  （一）基本每股收益
                        cl.SetCellDouble(4, 27, 1, CWBB002.cwbb2007Lrb.body.bqje.xsmgsy);    //本期金额  （二）稀释每股收益

                        // Prior-period (上期) amounts use column 6 with the same rows 8 to 27. Each
                        // row pairs the current and prior value of one item, and column 5 is left
                        // untouched.
                        cl.SetCellDouble(6, 8, 1, CWBB002.cwbb2007Lrb.body.sqje.yysr);    //上期金额  一、营业收入
                        cl.SetCellDouble(6, 9, 1, CWBB002.cwbb2007Lrb.body.sqje.jYycb);    //上期金额  减：营业成本
                        cl.SetCellDouble(6, 10, 1, CWBB002.cwbb2007Lrb.body.sqje.yysjjfj);    //上期金额  营业税金及附加
                        cl.SetCellDouble(6, 11, 1, CWBB002.cwbb2007Lrb.body.sqje.xsfy);    //上期金额  销售费用
                        cl.SetCellDouble(6, 12, 1, CWBB002.cwbb2007Lrb.body.sqje.glfy);    //上期金额  管理费用
                        cl.SetCellDouble(6, 13, 1, CWBB002.cwbb2007Lrb.body.sqje.cwfy);    //上期金额  财务费用
                        cl.SetCellDouble(6, 14, 1, CWBB002.cwbb2007Lrb.body.sqje.zcjzss);    //上期金额  资产减值损失
                        cl.SetCellDouble(6, 15, 1, CWBB002.cwbb2007Lrb.body.sqje.jGyjzbdsy);    //上期金额  加：公允价值变动收益
                        cl.SetCellDouble(6, 16, 1, CWBB002.cwbb2007Lrb.body.sqje.tzsy);    //上期金额  投资收益
                        cl.SetCellDouble(6, 17, 1, CWBB002.cwbb2007Lrb.body.sqje.qzLyhyqytzsy);    //上期金额  其中：对联营企业和合营企业的投资收益
                        cl.SetCellDouble(6, 18, 1, CWBB002.cwbb2007Lrb.body.sqje.yylr);    //上期金额  二、营业利润
                        cl.SetCellDouble(6, 19, 1, CWBB002.cwbb2007Lrb.body.sqje.jYywsr);    //上期金额  加：营业外收入
                        cl.SetCellDouble(6, 20, 1, CWBB002.cwbb2007Lrb.body.sqje.jYywzc);    //上期金额  减：营业外支出
                        // 非流动资产处置损失 on row 21 is a sub-item of row 20 and is written separately.
                        // It is not subtracted from or added to anything here.
                        cl.SetCellDouble(6, 21, 1, CWBB002.cwbb2007Lrb.body.sqje.qzFldzcczss);    //上期金额  其中：非流动资产处置损失
                        cl.SetCellDouble(6, 22, 1, CWBB002.cwbb2007Lrb.body.sqje.lrze);    //上期金额  三、利润总额
                        cl.SetCellDouble(6, 23, 1, CWBB002.cwbb2007Lrb.body.sqje.jSdsfy);    //上期金额  减：所得税费用
                        cl.SetCellDouble(6, 24, 1, CWBB002.cwbb2007Lrb.body.sqje.jlr);    //上期金额  四、净利润
                        cl.SetCellDouble(6, 25, 1, CWBB002.cwbb2007Lrb.body.sqje.mgsy);    //上期金额  五、每股收益
                        cl.SetCellDouble(6, 26, 1, CWBB002.cwbb2007Lrb.body.sqje.jbmgsy);    //上期金额  （一）基本每股收益
                        // Last income-statement write: 20 rows in each of columns 4 and 6, 40
                        // amounts plus four header cells.
                        cl.SetCellDouble(6, 27, 1, CWBB002.cwbb2007Lrb.body.sqje.xsmgsy);    //上期金额  （二）稀释每股收益
                    }
                    // Sheet 1 becomes current once the income statement is filled. The same
                    // happens when nothing was filled because the deserialized object was null.
                    cl.SetCurSheet(1);
                }
                catch (Exception ex)
                {
                    // Code 4_007 marks income-statement failures, including the ID and name
                    // mismatches thrown above.
                    LogHelper.WriteLog(ex, this.SBZL, "4_007");
                    // Rethrow keeps the original exception and stack for the caller after logging.
                    throw ;
                }
            }
            #endregion

            #region 现金流量表下载及导入
            else if (fileName.ToUpper().IndexOf(fileName2.ToUpper()) > -1)
            {
                // Cash flow branch for XJLLB files, writing to sheet 2 and logging with 4_008. Its
                // request type lives under CashFlowReportRequest. Its body is split into a main
                // part (zbxx) and a supplementary part (bczl), each with current (bqje) and prior
                // (sqje) amounts.
                try
                {
                    string Errmsg;
                    // This request type is both the object passed to ReadXMLFile and the cast
                    // target. The two must stay the same type, or every cash flow import ends in
                    // the wrapped source message.
                    CashFlowReportRequest.slCwbbcj2007XjllbRequest CWBB003 = new CashFlowReportRequest.slCwbbcj2007XjllbRequest();
                    try
                    {
                        // Deserialization or cast failures are caught just below and rewrapped,
                        // exactly as in the other branches.
                        CWBB003 = (CashFlowReportRequest.slCwbbcj2007XjllbRequest)milera.common.XmlHelper.ReadXMLFile(CWBB003, fileInfo.FullName);
                    }
                    catch (Exception ex)
                    {
                        // Same import-source message as the other branches; only the log code
                        // distinguishes a cash flow failure.
                        Errmsg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                        throw new Exception(Errmsg);
                    }
                    if (CWBB003 != null)
                    {
                        // Header values sit under cwbb2007Xjllb.head, as in the other statements.
                        // The identity checks below are still made before any cell on sheet 2 is
                        // written.
                        string NSRSBH = CWBB003.cwbb2007Xjllb.head.nsrsbh;
                        string NSRMC = CWBB003.cwbb2007Xjllb.head.nsrmc;
                        // A mismatch thrown here sits inside the outer try, so it is logged under
                        // 4_008 before the caller receives it.
                        if (GlobalValue.NSRSBH != NSRSBH)
                        {
                            throw new Exception("现金流量表导入内容纳税人识别号不一致,请核对后再导入!");
                        }
                        if (GlobalValue.NSRMC != NSRMC)
                        {
                            // The name check follows the ID check, so only the first mismatch
                            // found is reported.
                            throw new Exception("现金流量表导入内容纳税人名称不一致,请核对后再导入!");
                        }

                        // Sheet 2 uses the same header positions as sheet 1. The ID goes to column
                        // 2, row 3, the start to column 6, row 3, the end to column 9, row 3, and
                        // the name to column 2, row 4.
                        cl.SetCellString(2, 3, 2, CWBB003.cwbb2007Xjllb.head.nsrsbh);    //纳税人识别号
                        cl.SetCellString(6, 3, 2, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));   //所属期起
                        cl.SetCellString(9, 3, 2, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));    //所属期止
                        cl.SetCellString(2, 4, 2, CWBB003.cwbb2007Xjllb.head.nsrmc);    //纳税人名称

                        // Main statement, current period: column 4, rows 7 to 44. These rows cover
                        // the operating, investing and financing sections, the exchange-rate
                        // effect and the cash balances. Section-heading fields such as this one on
                        // row 7 are copied like amounts.
                        cl.SetCellDouble(4, 7, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdcsXjll);    //本期金额  一、经营活动产生的现金流量：
                        cl.SetCellDouble(4, 8, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xssptglwSdxj);    //本期金额  销售商品、提供劳务收到的现金
                        cl.SetCellDouble(4, 9, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdSffh);    //本期金额  收到的税费返还
                        cl.SetCellDouble(4, 10, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdQtyjyhdygXj);    //本期金额  收到其他与经营活动有关的现金
                        cl.SetCellDouble(4, 11, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdxjlrXj);    //本期金额  经营活动现金流入小计
                        cl.SetCellDouble(4, 12, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.gmspjslwZfxj);    //本期金额  购买商品、接受劳务支付的现金
                        cl.SetCellDouble(4, 13, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfzgjWzgzfXj);    //本期金额  支付给职工以及为职工支付的现金
                        cl.SetCellDouble(4, 14, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfGxsf);    //本期金额  支付的各项税费
                        cl.SetCellDouble(4, 15, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfQtyjyhdygXj);    //本期金额  支付其他与经营活动有关的现金
                        cl.SetCellDouble(4, 16, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdXjlcXj);    //本期金额  经营活动现金流出小计
                        // 经营活动产生的现金流量净额 on row 17 comes straight from the file. It is not computed
                        // here as inflows on row 11 minus outflows on row 16.
                        cl.SetCellDouble(4, 17, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.jyhdcsxjllJe);    //本期金额  经营活动产生的现金流量净额
                        cl.SetCellDouble(4, 18, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdcsXjll);    //本期金额  二、投资活动产生的现金流量：
                        cl.SetCellDouble(4, 19, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.shtzSdxj);    //本期金额  收回投资收到的现金
                        cl.SetCellDouble(4, 20, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdtzsySdxj);    //本期金额  取得投资收益收到的现金
                        cl.SetCellDouble(4, 21, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czgdzcShxjJe);    //本期金额  处置固定资产、无形资产和其他长期资产收回的现金净额
                        cl.SetCellDouble(4, 22, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czzgsSdxjJe);    //本期金额  处置子公司及其他营业单位收到的现金净额
                        cl.SetCellDouble(4, 23, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdqtytzhdygXj);    //本期金额  收到其他与投资活动有关的现金
                        cl.SetCellDouble(4, 24, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdXjlrXj);    //本期金额  投资活动现金流入小计
                        cl.SetCellDouble(4, 25, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.gjgdzcZfxj);    //本期金额  购建固定资产、无形资产和其他长期资产支付的现金
                        cl.SetCellDouble(4, 26, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzzfXj);    //本期金额  投资支付的现金
                        cl.SetCellDouble(4, 27, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdzgsZfxjJe);    //本期金额  取得子公司及其他营业单位支付的现金净额
                        cl.SetCellDouble(4, 28, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfqtytzhdygXj);    //本期金额  支付其他与投资活动有关的现金
                        cl.SetCellDouble(4, 29, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdXjlcXj);    //本期金额  投资活动现金流出小计
                        // Worked position: 投资活动产生的现金流量净额 is the 24th main field counting row 7, so
                        // it lands at row 7 + 23 = 30. The prior-period value goes to row 30 of
                        // column 6.
                        cl.SetCellDouble(4, 30, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.tzhdcsXjllJe);    //本期金额  投资活动产生的现金流量净额
                        cl.SetCellDouble(4, 31, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdcsXjll);    //本期金额  三、筹资活动产生的现金流量：
                        cl.SetCellDouble(4, 32, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xstzSdxj);    //本期金额  吸收投资收到的现金
                        cl.SetCellDouble(4, 33, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qdjkSdxj);    //本期金额  取得借款收到的现金
                        cl.SetCellDouble(4, 34, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.sdqtyczhdygXj);    //本期金额  收到其他与筹资活动有关的现金
                        cl.SetCellDouble(4, 35, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdXjlrXj);    //本期金额  筹资活动现金流入小计
                        cl.SetCellDouble(4, 36, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.chzwZfxj);    //本期金额  偿还债务支付的现金
                        cl.SetCellDouble(4, 37, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.fpglZfxj);    //本期金额  分配股利、利润或偿付利息支付的现金
                        cl.SetCellDouble(4, 38, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.zfqtyczhdygXj);    //本期金额  支付其他与筹资活动有关的现金
                        cl.SetCellDouble(4, 39, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdXjlcXj);    //本期金额  筹资活动现金流出小计
                        // The financing net amount on row 40 is, like the operating and investing
                        // ones, an imported field, not derived from rows 35 and 39.
                        cl.SetCellDouble(4, 40, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.czhdcsXjllJe);    //本期金额  筹资活动产生的现金流量净额
                        cl.SetCellDouble(4, 41, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.hlbdXjyx);    //本期金额  四、汇率变动对现金及现金等价物的影响
                        // Rows 42 to 44 hold 净增加额, 期初余额 and 期末余额. Each is a separate file field,
                        // and no check is made here that opening plus net change equals closing.
                        cl.SetCellDouble(4, 42, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.xjJzje);    //本期金额  五、现金及现金等价物净增加额
                        cl.SetCellDouble(4, 43, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qcxjYe);    //本期金额  加：期初现金及现金等价物余额
                        cl.SetCellDouble(4, 44, 2, CWBB003.cwbb2007Xjllb.body.zbxx.bqje.qmxjYe);    //本期金额  六、期末现金及现金等价物余额




                        // Prior-period (上期) main statement: column 6, rows 7 to 44, matching the
                        // current-period rows one for one.
                        cl.SetCellDouble(6, 7, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdcsXjll);    //上期金额  一、经营活动产生的现金流量：
                        cl.SetCellDouble(6, 8, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xssptglwSdxj);    //上期金额  销售商品、提供劳务收到的现金
                        cl.SetCellDouble(6, 9, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdSffh);    //上期金额  收到的税费返还
                        cl.SetCellDouble(6, 10, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdQtyjyhdygXj);    //上期金额  收到其他与经营活动有关的现金
                        cl.SetCellDouble(6, 11, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdxjlrXj);    //上期金额  经营活动现金流入小计
                        cl.SetCellDouble(6, 12, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.gmspjslwZfxj);    //上期金额  购买商品、接受劳务支付的现金
                        cl.SetCellDouble(6, 13, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfzgjWzgzfXj);    //上期金额  支付给职工以及为职工支付的现金
                        cl.SetCellDouble(6, 14, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfGxsf);    //上期金额  支付的各项税费
                        cl.SetCellDouble(6, 15, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfQtyjyhdygXj);    //上期金额  支付其他与经营活动有关的现金
                        cl.SetCellDouble(6, 16, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdXjlcXj);    //上期金额  经营活动现金流出小计
                        cl.SetCellDouble(6, 17, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.jyhdcsxjllJe);    //上期金额  经营活动产生的现金流量净额
                        cl.SetCellDouble(6, 18, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdcsXjll);    //上期金额  二、投资活动产生的现金流量：
                        cl.SetCellDouble(6, 19, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.shtzSdxj);    //上期金额  收回投资收到的现金
                        cl.SetCellDouble(6, 20, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdtzsySdxj);    //上期金额  取得投资收益收到的现金
                        cl.SetCellDouble(6, 21, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czgdzcShxjJe);    //上期金额  处置固定资产、无形资产和其他长期资产收回的现金净额
                        cl.SetCellDouble(6, 22, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czzgsSdxjJe);    //上期金额  处置子公司及其他营业单位收到的现金净额
                        cl.SetCellDouble(6, 23, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdqtytzhdygXj);    //上期金额  收到其他与投资活动有关的现金
                        cl.SetCellDouble(6, 24, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdXjlrXj);    //上期金额  投资活动现金流入小计
                        cl.SetCellDouble(6, 25, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.gjgdzcZfxj);    //上期金额  购建固定资产、无形资产和其他长期资产支付的现金
                        cl.SetCellDouble(6, 26, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzzfXj);    //上期金额  投资支付的现金
                        cl.SetCellDouble(6, 27, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdzgsZfxjJe);    //上期金额  取得子公司及其他营业单位支付的现金净额
                        cl.SetCellDouble(6, 28, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfqtytzhdygXj);    //上期金额  支付其他与投资活动有关的现金
                        cl.SetCellDouble(6, 29, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdXjlcXj);    //上期金额  投资活动现金流出小计
                        cl.SetCellDouble(6, 30, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.tzhdcsXjllJe);    //上期金额  投资活动产生的现金流量净额
                        cl.SetCellDouble(6, 31, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdcsXjll);    //上期金额  三、筹资活动产生的现金流量：
                        cl.SetCellDouble(6, 32, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xstzSdxj);    //上期金额  吸收投资收到的现金
                        cl.SetCellDouble(6, 33, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qdjkSdxj);    //上期金额  取得借款收到的现金
                        cl.SetCellDouble(6, 34, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.sdqtyczhdygXj);    //上期金额  收到其他与筹资活动有关的现金
                        cl.SetCellDouble(6, 35, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdXjlrXj);    //上期金额  筹资活动现金流入小计
                        cl.SetCellDouble(6, 36, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.chzwZfxj);    //上期金额  偿还债务支付的现金
                        cl.SetCellDouble(6, 37, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.fpglZfxj);    //上期金额  分配股利、利润或偿付利息支付的现金
                        cl.SetCellDouble(6, 38, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.zfqtyczhdygXj);    //上期金额  支付其他与筹资活动有关的现金
                        cl.SetCellDouble(6, 39, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdXjlcXj);    //上期金额  筹资活动现金流出小计
                        cl.SetCellDouble(6, 40, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.czhdcsXjllJe);    //上期金额  筹资活动产生的现金流量净额
                        cl.SetCellDouble(6, 41, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.hlbdXjyx);    //上期金额  四、汇率变动对现金及现金等价物的影响
                        cl.SetCellDouble(6, 42, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.xjJzje);    //上期金额  五、现金及现金等价物净增加额
                        cl.SetCellDouble(6, 43, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qcxjYe);    //上期金额  加：期初现金及现金等价物余额
                        // Row 44 is the last main-statement row. Rows 45 and 46 are written by
                        // neither column, and the supplementary part resumes at row 47.
                        cl.SetCellDouble(6, 44, 2, CWBB003.cwbb2007Xjllb.body.zbxx.sqje.qmxjYe);    //上期金额  六、期末现金及现金等价物余额


                        // Supplementary information (补充资料), current period: column 4, rows 47 to
                        // 74, read from bczl.bqje instead of zbxx.bqje. Confusing the two parents
                        // would put main-statement numbers into the reconciliation rows, because
                        // several field names exist in both.
                        cl.SetCellDouble(4, 47, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jjlrtjwXjll);    //本期金额  将净利润调节为经营活动现金流量
                        // 净利润 here is the cash flow file's own value. It is not taken from sheet
                        // 1, so the two sheets can show different net profit if the files differ.
                        cl.SetCellDouble(4, 48, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jlr);    //本期金额  净利润
                        cl.SetCellDouble(4, 49, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jZcjzzb);    //本期金额  加：资产减值准备
                        cl.SetCellDouble(4, 50, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gdzczj);    //本期金额  固定资产折旧、油气资产折耗、生产性生物资产折旧
                        cl.SetCellDouble(4, 51, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.wxzctx);    //本期金额  无形资产摊销
                        cl.SetCellDouble(4, 52, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.cqdtfytx);    //本期金额  长期待摊费用摊销
                        // Rows 53 to 62 are items whose labels say gains, or the opposite
                        // movement, are entered as negatives. Each value is copied with the sign
                        // it has in the file, and no sign change happens here.
                        cl.SetCellDouble(4, 53, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.czgdzcSs);    //本期金额  处置固定资产、无形资产和其他长期资产的损失（收益以“－”号填列）
                        cl.SetCellDouble(4, 54, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gdzcbfSs);    //本期金额  固定资产报废损失（收益以“－”号填列）
                        cl.SetCellDouble(4, 55, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.gyjzbdSs);    //本期金额  公允价值变动损失（收益以“－”号填列）
                        cl.SetCellDouble(4, 56, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.cwfy);    //本期金额  财务费用（收益以“－”号填列）
                        cl.SetCellDouble(4, 57, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.tzss);    //本期金额  投资损失（收益以“－”号填列）
                        cl.SetCellDouble(4, 58, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.dysdsZcjs);    //本期金额  递延所得税资产减少（增加以“－”号填列）
                        cl.SetCellDouble(4, 59, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.dysdsFzzj);    //本期金额  递延所得税负债增加（减少以“－”号填列）
                        cl.SetCellDouble(4, 60, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.chJs);    //本期金额  存货的减少（增加以“－”号填列）
                        cl.SetCellDouble(4, 61, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyxysxmJs);    //本期金额  经营性应收项目的减少（增加以“－”号填列）
                        cl.SetCellDouble(4, 62, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyxyfxmZj);    //本期金额  经营性应付项目的增加（减少以“－”号填列）
                        cl.SetCellDouble(4, 63, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.qt);    //本期金额  其他
                        // The reconciled operating net amount on row 64 is a separate field from
                        // the main-statement value on row 17. Both are imported independently, and
                        // no comparison is made between them.
                        cl.SetCellDouble(4, 64, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jyhdcsXjllJe);    //本期金额  经营活动产生的现金流量净额
                        cl.SetCellDouble(4, 65, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.bsjxjszZdtzczhd);    //本期金额  二、不涉及现金收支的投资和筹资活动：
                        cl.SetCellDouble(4, 66, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.zwzwzb);    //本期金额  债务转为资本
                        cl.SetCellDouble(4, 67, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.ynndqKzhgszq);    //本期金额  一年内到期的可转换公司债券
                        cl.SetCellDouble(4, 68, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.rzzrGdzc);    //本期金额  融资租入固定资产
                        // Rows 69 to 74 rebuild the net change in cash from opening and closing
                        // balances. The 减 and 加 rows are stored as the file gives them, and no
                        // arithmetic between them is done here.
                        cl.SetCellDouble(4, 69, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjBdqk);    //本期金额  三、现金及现金等价物净增加情况：
                        cl.SetCellDouble(4, 70, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjQmye);    //本期金额  现金的期末余额
                        cl.SetCellDouble(4, 71, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjQcye);    //本期金额  减：现金的期初余额
                        cl.SetCellDouble(4, 72, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjdjwQmye);    //本期金额  加：现金等价物的期末余额
                        cl.SetCellDouble(4, 73, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.jXjdjwQcye);    //本期金额  减：现金等价物的期初余额
                        // 现金及现金等价物净增加额 is written here from bczl, while row 42 received the zbxx
                        // value of the same name.
                        cl.SetCellDouble(4, 74, 2, CWBB003.cwbb2007Xjllb.body.bczl.bqje.xjJzje);    //本期金额  现金及现金等价物净增加额




                        // Prior-period supplementary data: column 6, rows 47 to 74, read from
                        // bczl.sqje.
                        cl.SetCellDouble(6, 47, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jjlrtjwXjll);    //上期金额  将净利润调节为经营活动现金流量
                        cl.SetCellDouble(6, 48, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jlr);    //上期金额  净利润
                        cl.SetCellDouble(6, 49, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jZcjzzb);    //上期金额  加：资产减值准备
                        cl.SetCellDouble(6, 50, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gdzczj);    //上期金额  固定资产折旧、油气资产折耗、生产性生物资产折旧
                        cl.SetCellDouble(6, 51, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.wxzctx);    //上期金额  无形资产摊销
                        cl.SetCellDouble(6, 52, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.cqdtfytx);    //上期金额  长期待摊费用摊销
                        cl.SetCellDouble(6, 53, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.czgdzcSs);    //上期金额  处置固定资产、无形资产和其他长期资产的损失（收益以“－”号填列）
                        cl.SetCellDouble(6, 54, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gdzcbfSs);    //上期金额  固定资产报废损失（收益以“－”号填列）
                        cl.SetCellDouble(6, 55, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.gyjzbdSs);    //上期金额  公允价值变动损失（收益以“－”号填列）
                        cl.SetCellDouble(6, 56, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.cwfy);    //上期金额  财务费用（收益以“－”号填列）
                        cl.SetCellDouble(6, 57, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.tzss);    //上期金额  投资损失（收益以“－”号填列）
                        cl.SetCellDouble(6, 58, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.dysdsZcjs);    //上期金额  递延所得税资产减少（增加以“－”号填列）
                        cl.SetCellDouble(6, 59, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.dysdsFzzj);    //上期金额  递延所得税负债增加（减少以“－”号填列）
                        cl.SetCellDouble(6, 60, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.chJs);    //上期金额  存货的减少（增加以“－”号填列）
                        cl.SetCellDouble(6, 61, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyxysxmJs);    //上期金额  经营性应收项目的减少（增加以“－”号填列）
                        cl.SetCellDouble(6, 62, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyxyfxmZj);    //上期金额  经营性应付项目的增加（减少以“－”号填列）
                        cl.SetCellDouble(6, 63, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.qt);    //上期金额  其他
                        cl.SetCellDouble(6, 64, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jyhdcsXjllJe);    //上期金额  经营活动产生的现金流量净额
                        cl.SetCellDouble(6, 65, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.bsjxjszZdtzczhd);    //上期金额  二、不涉及现金收支的投资和筹资活动：
                        cl.SetCellDouble(6, 66, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.zwzwzb);    //上期金额  债务转为资本
                        cl.SetCellDouble(6, 67, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.ynndqKzhgszq);    //上期金额  一年内到期的可转换公司债券
                        cl.SetCellDouble(6, 68, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.rzzrGdzc);    //上期金额  融资租入固定资产
                        cl.SetCellDouble(6, 69, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjBdqk);    //上期金额  三、现金及现金等价物净增加情况：
                        cl.SetCellDouble(6, 70, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjQmye);    //上期金额  现金的期末余额
                        cl.SetCellDouble(6, 71, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjQcye);    //上期金额  减：现金的期初余额
                        cl.SetCellDouble(6, 72, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjdjwQmye);    //上期金额  加：现金等价物的期末余额
                        cl.SetCellDouble(6, 73, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.jXjdjwQcye);    //上期金额  减：现金等价物的期初余额
                        // Last cash flow write: 38 main rows and 28 supplementary rows in each of
                        // columns 4 and 6, 132 amounts plus four header cells.
                        cl.SetCellDouble(6, 74, 2, CWBB003.cwbb2007Xjllb.body.bczl.sqje.xjJzje);    //上期金额  现金及现金等价物净增加额
                    }

                    // Sheet 2 is made current after the cash flow writes. As in the other
                    // branches, this happens outside the null check.
                    cl.SetCurSheet(2);
                }
                catch (Exception ex)
                {
                    // Code 4_008 tags cash flow failures. This includes a NullReferenceException
                    // from a file whose body lacks zbxx or bczl, since those are dereferenced
                    // without checks.
                    LogHelper.WriteLog(ex, this.SBZL, "4_008");
                    // The exception goes back to the caller unchanged after logging.
                    throw ;
                }
            }
            #endregion

            #region  所有者权益变动表下载及导入
            else if (fileName.ToUpper().IndexOf(fileName4.ToUpper()) > -1)
            {
                // Owners' equity change branch (SYZQYBDB), writing to sheet 3 and logging with
                // 4_009. Its layout is transposed compared with the others. Line items run down
                // rows 7 to 32, and each equity component, for each of the two years, takes its
                // own column.
                try
                {
                    string Errmsg;
                    // Same pattern as the other branches: the empty object is passed to
                    // ReadXMLFile and replaced by its result.
                    belbelix._19803.CWBB004.slCwbbcj2007SyzqybdbRequest CWBB004 = new belbelix._19803.CWBB004.slCwbbcj2007SyzqybdbRequest();
                    try
                    {
                        CWBB004 = (belbelix._19803.CWBB004.slCwbbcj2007SyzqybdbRequest)milera.common.XmlHelper.ReadXMLFile(CWBB004, fileInfo.FullName);
                    }
                    catch (Exception ex)
                    {
                        // Same import-source message as every other branch; the log code 4_009
                        // identifies this statement.
                        Errmsg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                        throw new Exception(Errmsg);
                    }
                    // In this branch the header ID and name are not compared with GlobalValue;
                    // they are written straight into the sheet. The file-name match on
                    // GlobalValue.NSRSBH is the only taxpayer filter applied before writing.
                    if (CWBB004 != null)
                    {
                        // Sheet 3 header layout: the ID goes to column 2, row 2 and the name to
                        // column 2, row 3. The period start goes to column 8, row 2 and the end to
                        // column 10, row 2, one row higher than on sheet 0.
                        cl.SetCellString(2, 2, 3, CWBB004.cwbb2007Syzqybdb.head.nsrsbh);    //纳税人识别号
                        cl.SetCellString(8, 2, 3, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));   //所属期起
                        cl.SetCellString(10, 2, 3, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));    //所属期止
                        cl.SetCellString(2, 3, 3, CWBB004.cwbb2007Syzqybdb.head.nsrmc);

                        // 本年 block, 实收资本 component: column 3, rows 7 to 32. The same 26 fields in
                        // the same order repeat for every component, so a given row means the same
                        // line item in every column of this sheet.
                        cl.SetCellDouble(3, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.snnmYe);    //本年金额 上年年末余额 实收资本
                        cl.SetCellDouble(3, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(3, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qqccgz);    //本年金额 前期差错更正
                        // Worked position: bnncYe is the fourth field, so it lands at row 7 + 3 =
                        // 10. For 盈余公积 this year it goes to column 6, row 10, and for 盈余公积 last
                        // year to column 12, row 10.
                        cl.SetCellDouble(3, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(3, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(3, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(3, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(3, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(3, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(3, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(3, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        // ssyeXj on row 18 is the subtotal of (一) and (二) as carried in the file.
                        // Rows 12 and 13 are not added here.
                        cl.SetCellDouble(3, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(3, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(3, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(3, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(3, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(3, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(3, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(3, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(3, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(3, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(3, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(3, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(3, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(3, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.qtSyzqyNbjz);    //本年金额 4.其他
                        // Row 32, 本年年末余额, is the last row written in each column of sheet 3.
                        cl.SetCellDouble(3, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.sszb.bnnmYe);    //本年金额 本年年末余额

                        // 资本公积 component for the current year: column 4, the same rows 7 to 32.
                        cl.SetCellDouble(4, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.snnmYe);    //本年金额 上年年末余额 资本公积
                        cl.SetCellDouble(4, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(4, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qqccgz);    //本年金额 前期差错更正
                        cl.SetCellDouble(4, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(4, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(4, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(4, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(4, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(4, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(4, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(4, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        cl.SetCellDouble(4, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(4, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(4, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(4, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(4, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(4, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(4, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(4, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(4, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(4, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(4, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(4, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(4, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(4, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.qtSyzqyNbjz);    //本年金额 4.其他
                        cl.SetCellDouble(4, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.zbgj.bnnmYe);    //本年金额 本年年末余额

                        // 减：库存股 component for the current year: column 5. Values are copied with
                        // their file sign, and nothing here negates them before they sit beside
                        // the other components.
                        cl.SetCellDouble(5, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.snnmYe);    //本年金额 上年年末余额 减：库存股
                        cl.SetCellDouble(5, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(5, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qqccgz);    //本年金额 前期差错更正
                        cl.SetCellDouble(5, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(5, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(5, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(5, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(5, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(5, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(5, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(5, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        cl.SetCellDouble(5, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(5, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(5, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(5, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(5, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(5, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(5, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(5, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(5, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(5, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(5, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(5, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(5, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(5, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.qtSyzqyNbjz);    //本年金额 4.其他
                        cl.SetCellDouble(5, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.jKcg.bnnmYe);    //本年金额 本年年末余额

                        // 盈余公积 component for the current year: column 6.
                        cl.SetCellDouble(6, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.snnmYe);    //本年金额 上年年末余额 盈余公积
                        cl.SetCellDouble(6, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(6, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qqccgz);    //本年金额 前期差错更正
                        cl.SetCellDouble(6, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(6, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(6, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(6, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(6, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(6, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(6, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(6, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        cl.SetCellDouble(6, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(6, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(6, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(6, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(6, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(6, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(6, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(6, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(6, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(6, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(6, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(6, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(6, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(6, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.qtSyzqyNbjz);    //本年金额 4.其他
                        cl.SetCellDouble(6, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.yygj.bnnmYe);    //本年金额 本年年末余额

                        // 未分配利润 component for the current year: column 7.
                        cl.SetCellDouble(7, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.snnmYe);    //本年金额 上年年末余额 未分配利润
                        cl.SetCellDouble(7, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(7, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qqccgz);    //本年金额 前期差错更正
                        cl.SetCellDouble(7, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(7, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(7, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(7, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(7, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(7, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(7, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(7, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        cl.SetCellDouble(7, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(7, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(7, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(7, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(7, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(7, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(7, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(7, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(7, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(7, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(7, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(7, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(7, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(7, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.qtSyzqyNbjz);    //本年金额 4.其他
                        cl.SetCellDouble(7, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.wfplr.bnnmYe);    //本年金额 本年年末余额

                        // 所有者权益合计 in column 8 is the file's total for each row. It is not computed
                        // here as the sum of columns 3 to 7, and it closes the current-year block.
                        cl.SetCellDouble(8, 7, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.snnmYe);    //本年金额 上年年末余额 所有者权益合计
                        cl.SetCellDouble(8, 8, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.jKjzcbg);    //本年金额 加：会计政策变更
                        cl.SetCellDouble(8, 9, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qqccgz);    //本年金额 前期差错更正
                        cl.SetCellDouble(8, 10, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnncYe);    //本年金额 本年初余额
                        cl.SetCellDouble(8, 11, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnzjBdje);    //本年金额 本年增减变动金额
                        cl.SetCellDouble(8, 12, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.jlr);    //本年金额 （一）净利润
                        cl.SetCellDouble(8, 13, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.zjjrsyzqyLdss);    //本年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(8, 14, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.kgcsjrzcBdje);    //本年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(8, 15, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qyfxQtsyzqyBdyx);    //本年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(8, 16, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yjrsyzqyxgSdsyx);    //本年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(8, 17, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtZjjrsyzqyLdss);    //本年金额 4.其他
                        cl.SetCellDouble(8, 18, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.ssyeXj);    //本年金额 上述（一）和（二）小计
                        cl.SetCellDouble(8, 19, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzTrhjsZb);    //本年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(8, 20, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzTrzb);    //本年金额 1.所有者投入资本
                        cl.SetCellDouble(8, 21, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.gfzfjrsyzqyJe);    //本年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(8, 22, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtSyzTrhjsZb);    //本年金额 3.其他
                        cl.SetCellDouble(8, 23, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.lrfp);    //本年金额 （四）利润分配
                        cl.SetCellDouble(8, 24, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.tqyygj);    //本年金额 1.提取盈余公积
                        cl.SetCellDouble(8, 25, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.dsyzFp);    //本年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(8, 26, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtLrfp);    //本年金额 3.其他
                        cl.SetCellDouble(8, 27, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.syzqyNbjz);    //本年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(8, 28, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.zbgjZzzb);    //本年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(8, 29, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yygjZzzb);    //本年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(8, 30, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.yygjMbks);    //本年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(8, 31, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.qtSyzqyNbjz);    //本年金额 4.其他
                        // End of the 本年 block: six columns, 3 to 8, each filled on rows 7 to 32.
                        cl.SetCellDouble(8, 32, 3, CWBB004.cwbb2007Syzqybdb.body.bnje.syzqyHj.bnnmYe);    //本年金额 本年年末余额



                        /*--------------------------------上年金额的数据----------------------------------*/
                        cl.SetCellDouble(9, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.snnmYe);    //上年金额 上年年末余额 实收资本
                        // The 上年 block repeats the current-year layout six columns to the right,
                        // so column = current-year column + 6. 实收资本 moves from 3 to 9 and 所有者权益合计
                        // from 8 to 14. The first row of column 9 is set just above.
                        cl.SetCellDouble(9, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(9, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(9, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(9, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(9, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(9, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(9, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(9, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(9, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(9, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(9, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(9, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(9, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(9, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(9, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(9, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(9, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(9, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(9, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(9, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(9, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(9, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(9, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(9, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.qtSyzqyNbjz);    //上年金额 4.其他
                        cl.SetCellDouble(9, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.sszb.bnnmYe);    //上年金额 本年年末余额

                        // 资本公积 for the prior year: column 10 (4 + 6), same rows as the current
                        // year.
                        cl.SetCellDouble(10, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.snnmYe);    //上年金额 上年年末余额 资本公积
                        cl.SetCellDouble(10, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(10, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(10, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(10, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(10, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(10, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(10, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(10, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(10, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(10, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(10, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(10, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(10, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(10, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(10, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(10, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(10, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(10, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(10, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(10, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(10, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(10, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(10, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(10, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.qtSyzqyNbjz);    //上年金额 4.其他
                        cl.SetCellDouble(10, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.zbgj.bnnmYe);    //上年金额 本年年末余额

                        // 减：库存股 for the prior year: column 11, again copied with its file sign.
                        cl.SetCellDouble(11, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.snnmYe);    //上年金额 上年年末余额 减：库存股
                        cl.SetCellDouble(11, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(11, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(11, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(11, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(11, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(11, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(11, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(11, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(11, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(11, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(11, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(11, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(11, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(11, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(11, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(11, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(11, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(11, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(11, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(11, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(11, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(11, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(11, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(11, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.qtSyzqyNbjz);    //上年金额 4.其他
                        cl.SetCellDouble(11, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.jKcg.bnnmYe);    //上年金额 本年年末余额

                        // 盈余公积 for the prior year: column 12.
                        cl.SetCellDouble(12, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.snnmYe);    //上年金额 上年年末余额 盈余公积
                        cl.SetCellDouble(12, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(12, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(12, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(12, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(12, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(12, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(12, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(12, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(12, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(12, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(12, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(12, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(12, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(12, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(12, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(12, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(12, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(12, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(12, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(12, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(12, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(12, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(12, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(12, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.qtSyzqyNbjz);    //上年金额 4.其他
                        cl.SetCellDouble(12, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.yygj.bnnmYe);    //上年金额 本年年末余额

                        // 未分配利润 for the prior year: column 13.
                        cl.SetCellDouble(13, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.snnmYe);    //上年金额 上年年末余额 未分配利润
                        cl.SetCellDouble(13, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(13, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(13, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(13, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(13, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(13, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(13, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(13, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(13, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(13, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(13, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(13, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(13, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(13, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(13, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(13, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(13, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(13, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(13, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(13, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(13, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(13, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(13, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(13, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.qtSyzqyNbjz);    //上年金额 4.其他
                        cl.SetCellDouble(13, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.wfplr.bnnmYe);    //上年金额 本年年末余额

                        // 所有者权益合计 for the prior year: column 14, the rightmost column written on
                        // sheet 3.
                        cl.SetCellDouble(14, 7, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.snnmYe);    //上年金额 上年年末余额 所有者权益合计
                        cl.SetCellDouble(14, 8, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.jKjzcbg);    //上年金额 加：会计政策变更
                        cl.SetCellDouble(14, 9, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qqccgz);    //上年金额 前期差错更正
                        cl.SetCellDouble(14, 10, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnncYe);    //上年金额 本年初余额
                        cl.SetCellDouble(14, 11, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnzjBdje);    //上年金额 本年增减变动金额
                        cl.SetCellDouble(14, 12, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.jlr);    //上年金额 （一）净利润
                        cl.SetCellDouble(14, 13, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.zjjrsyzqyLdss);    //上年金额 （二）直接计入所有者权益的利得和损失
                        cl.SetCellDouble(14, 14, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.kgcsjrzcBdje);    //上年金额 1.可供出售金融资产公允价值变动净额
                        cl.SetCellDouble(14, 15, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qyfxQtsyzqyBdyx);    //上年金额 2.权益法下被投资单位其他所有者权益变动的影响
                        cl.SetCellDouble(14, 16, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yjrsyzqyxgSdsyx);    //上年金额 3.与计入所有者权益项目相关的所得税影响
                        cl.SetCellDouble(14, 17, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtZjjrsyzqyLdss);    //上年金额 4.其他
                        cl.SetCellDouble(14, 18, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.ssyeXj);    //上年金额 上述（一）和（二）小计
                        cl.SetCellDouble(14, 19, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzTrhjsZb);    //上年金额 （三）所有者投入和减少资本
                        cl.SetCellDouble(14, 20, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzTrzb);    //上年金额 1.所有者投入资本
                        cl.SetCellDouble(14, 21, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.gfzfjrsyzqyJe);    //上年金额 2.股份支付计入所有者权益的金额
                        cl.SetCellDouble(14, 22, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtSyzTrhjsZb);    //上年金额 3.其他
                        cl.SetCellDouble(14, 23, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.lrfp);    //上年金额 （四）利润分配
                        cl.SetCellDouble(14, 24, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.tqyygj);    //上年金额 1.提取盈余公积
                        cl.SetCellDouble(14, 25, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.dsyzFp);    //上年金额 2.对所有者（或股东）的分配
                        cl.SetCellDouble(14, 26, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtLrfp);    //上年金额 3.其他
                        cl.SetCellDouble(14, 27, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.syzqyNbjz);    //上年金额 （五）所有者权益内部结转
                        cl.SetCellDouble(14, 28, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.zbgjZzzb);    //上年金额 1.资本公积转增资本（或股本）
                        cl.SetCellDouble(14, 29, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yygjZzzb);    //上年金额 2.盈余公积转增资本（或股本）
                        cl.SetCellDouble(14, 30, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.yygjMbks);    //上年金额 3.盈余公积弥补亏损
                        cl.SetCellDouble(14, 31, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.qtSyzqyNbjz);    //上年金额 4.其他
                        // Last cell of this import. The branch writes 12 columns × 26 rows = 312
                        // amounts plus four header cells.
                        cl.SetCellDouble(14, 32, 3, CWBB004.cwbb2007Syzqybdb.body.snje.syzqyHj.bnnmYe);    //上年金额 本年年末余额
                    }
                    // Sheet 3 is made current, even if the deserialized object was null and
                    // nothing was written.
                    cl.SetCurSheet(3);
                }
                catch (Exception ex)
                {
                    // Code 4_009 tags equity-statement failures, which here come only from
                    // reading, casting or dereferencing the file's structure, since no identity
                    // checks run in this branch.
                    LogHelper.WriteLog(ex, this.SBZL, "4_009");
                    // Rethrow after logging, so the caller still receives the original exception
                    // and stack trace.
                    throw ;
                }
            }
            #endregion
        }
    }
}
