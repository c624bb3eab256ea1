/*
 * Copies one parsed annual tax return request (nd_a) into two sheets of the spreadsheet control
 * held in cell, as part of an import. SetFb14 fills a fixed grid on sheet 14 from the Fb10
 * section. SetFb15 fills sheet 15 from the Fb11 section: it first grows a named row area to fit a
 * variable number of detail entries, then writes totals and a five-year block found by counting up
 * from the sheet's bottom. Neither method computes or validates amounts; values are copied as
 * given. On success each method makes its sheet current; on failure each writes a log entry and
 * throws one generic exception.
 */
using System;
using belbelix.Model;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.Common;
using AxCELL50Lib;
using belbelix._10421_HSQJ;
namespace belbelix._10403
{
    #region 企业所得税年度纳税申报表(A类)附表
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        #region 纳税服务平台接口
        /// <summary>
        /// 附表14：资产减值准备项目调整明细表
        /// </summary>
        private void SetFb14(slSbbtjQysds2008NdARequest nd_a)
        {
            // Sheet 14 is a fixed grid. The first SetCellDouble argument picks the column for one
            // balance group: 3 opening, 4 reversed, 5 accrued, 6 closing and 7 tax adjustment, per
            // the group comments. The second argument picks the row for one item, 6 through 22,
            // and a given item field maps to the same row in every group, with hj in row 22. The
            // third argument is the sheet index 14 throughout. Nothing is summed here, so row 22
            // holds whatever total the request carries.
            try
            {
                //附表14,期初余额
                cell.SetCellDouble(3, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb);
                // sbbQysds2008NdAFb10 and its group objects are dereferenced without null checks;
                // a missing section raises NullReferenceException, which the catch turns into the
                // generic import error.
                cell.SetCellDouble(3, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.chDjzb);
                cell.SetCellDouble(3, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qzXhxswzcJzzb);
                cell.SetCellDouble(3, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cyzdqtzJzzb);
                cell.SetCellDouble(3, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kgcsjrZcjz);
                cell.SetCellDouble(3, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dqtzDjzb);
                cell.SetCellDouble(3, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cqgqtzJzzb);
                cell.SetCellDouble(3, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.tzxfdcJzzb);
                cell.SetCellDouble(3, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.gdzcJzzb);
                cell.SetCellDouble(3, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.zjgcJzzb);
                cell.SetCellDouble(3, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.scxswzcJzzb);
                cell.SetCellDouble(3, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.wxzcJzzb);
                cell.SetCellDouble(3, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.syJzzb);
                cell.SetCellDouble(3, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dkSszb);
                cell.SetCellDouble(3, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kqqyjz);
                cell.SetCellDouble(3, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qt);
                cell.SetCellDouble(3, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hj);

                //附表14,本期转回额
                cell.SetCellDouble(4, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb);
                cell.SetCellDouble(4, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.chDjzb);
                cell.SetCellDouble(4, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qzXhxswzcJzzb);
                cell.SetCellDouble(4, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cyzdqtzJzzb);
                cell.SetCellDouble(4, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dqtzDjzb);
                cell.SetCellDouble(4, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cqgqtzJzzb);
                cell.SetCellDouble(4, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.tzxfdcJzzb);
                cell.SetCellDouble(4, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.gdzcJzzb);
                cell.SetCellDouble(4, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.zjgcJzzb);
                cell.SetCellDouble(4, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.scxswzcJzzb);
                cell.SetCellDouble(4, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.wxzcJzzb);
                cell.SetCellDouble(4, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.syJzzb);
                cell.SetCellDouble(4, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dkSszb);
                cell.SetCellDouble(4, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.kqqyjz);
                cell.SetCellDouble(4, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qt);
                cell.SetCellDouble(4, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hj);

                //附表14,本期计提额
                cell.SetCellDouble(5, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb);
                cell.SetCellDouble(5, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.chDjzb);
                cell.SetCellDouble(5, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qzXhxswzcJzzb);
                cell.SetCellDouble(5, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cyzdqtzJzzb);
                cell.SetCellDouble(5, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kgcsjrZcjz);
                cell.SetCellDouble(5, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dqtzDjzb);
                cell.SetCellDouble(5, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cqgqtzJzzb);
                cell.SetCellDouble(5, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.tzxfdcJzzb);
                cell.SetCellDouble(5, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.gdzcJzzb);
                cell.SetCellDouble(5, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.zjgcJzzb);
                cell.SetCellDouble(5, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.scxswzcJzzb);
                cell.SetCellDouble(5, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.wxzcJzzb);
                cell.SetCellDouble(5, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.syJzzb);
                cell.SetCellDouble(5, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dkSszb);
                cell.SetCellDouble(5, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kqqyjz);
                cell.SetCellDouble(5, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qt);
                cell.SetCellDouble(5, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hj);

                //附表14,期末余额
                cell.SetCellDouble(6, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb);
                cell.SetCellDouble(6, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.chDjzb);
                cell.SetCellDouble(6, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qzXhxswzcJzzb);
                cell.SetCellDouble(6, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cyzdqtzJzzb);
                cell.SetCellDouble(6, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kgcsjrZcjz);
                cell.SetCellDouble(6, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dqtzDjzb);
                cell.SetCellDouble(6, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cqgqtzJzzb);
                cell.SetCellDouble(6, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.tzxfdcJzzb);
                cell.SetCellDouble(6, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.gdzcJzzb);
                cell.SetCellDouble(6, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.zjgcJzzb);
                cell.SetCellDouble(6, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.scxswzcJzzb);
                cell.SetCellDouble(6, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.wxzcJzzb);
                cell.SetCellDouble(6, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.syJzzb);
                cell.SetCellDouble(6, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dkSszb);
                cell.SetCellDouble(6, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kqqyjz);
                cell.SetCellDouble(6, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qt);
                cell.SetCellDouble(6, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hj);

                //附表14,纳税调整额
                cell.SetCellDouble(7, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb);
                cell.SetCellDouble(7, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.chDjzb);
                cell.SetCellDouble(7, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qzXhxswzcJzzb);
                cell.SetCellDouble(7, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cyzdqtzJzzb);
                cell.SetCellDouble(7, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kgcsjrZcjz);
                cell.SetCellDouble(7, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dqtzDjzb);
                cell.SetCellDouble(7, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cqgqtzJzzb);
                cell.SetCellDouble(7, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.tzxfdcJzzb);
                cell.SetCellDouble(7, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.gdzcJzzb);
                cell.SetCellDouble(7, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.zjgcJzzb);
                cell.SetCellDouble(7, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.scxswzcJzzb);
                cell.SetCellDouble(7, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.wxzcJzzb);
                cell.SetCellDouble(7, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.syJzzb);
                cell.SetCellDouble(7, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dkSszb);
                cell.SetCellDouble(7, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kqqyjz);
                cell.SetCellDouble(7, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qt);
                cell.SetCellDouble(7, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hj);

                // Sheet 14 is made current only after every write has succeeded; if any write
                // throws, control jumps to the catch and this method does not switch sheets.
                cell.SetCurSheet(14);
            }
            catch (System.Exception ex)
            {
                // The original exception and its stack trace go only to the log, tagged with SBZL
                // and the code "4_0016", which tells this table's failures apart from sheet 15's
                // "4_0017".
                milera.common.LogHelper.WriteLog(ex, SBZL, "4_0016");
                // The new exception carries a fixed message and no inner exception, so callers see
                // the same text whatever failed. The message reports a failed import caused by a
                // malformed XML file and points to the system log.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// 附表15：长期股权投资所得（损失）明细表
        /// </summary>
        private void SetFb15(slSbbtjQysds2008NdARequest nd_a)
        {
            // Sheet 15 has three parts: a numbered detail area that grows to fit the entries, a
            // totals row, and a supplementary block covering five years. Because rows may be
            // inserted into the detail area, the totals and the supplementary rows are located
            // from the bottom of the sheet, not from fixed row numbers.
            try
            {
                // If the Fb11 section or its detail array is null, nothing is written to sheet 15,
                // but the sheet is still made current below. hjxx, tzssbczl and the year objects
                // are not checked; a null one throws NullReferenceException into the catch.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11 != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx != null)
                {
                    int rowNumber;
                    int rowBegin, colBegin, colEnd, rowEnd, rowCurrent;

                    // Each variable is set to zero because arguments passed by ref must be
                    // definitely assigned before GetAreaVar is called.
                    rowNumber = 0;
                    rowBegin = 0;
                    colBegin = 0;
                    colEnd = 0;
                    rowEnd = 0;
                    rowCurrent = 0;
                    // An empty array gives 0 here, so no rows are inserted and the detail loop
                    // writes nothing, while the totals and the supplementary block are still
                    // written. If GetAreaVar returns false, the area is not grown, and entries are
                    // still written from row 8 onward.
                    rowNumber = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length;
                    
                    //首先寻找区域1
                    if (cell.GetAreaVar("A10403_15_1", ref colBegin, ref rowBegin, ref colEnd, ref rowEnd, ref rowCurrent))
                    {
                        //计算出行差，比较结果
                        int diffRow = rowEnd - rowBegin + 1;

                        // Rows are only ever added: when there are fewer entries than template
                        // rows, the spare rows stay as they are.
                        if (rowNumber > diffRow)
                        {
                            // For example, an area spanning rows 8 to 12 gives diffRow 5; with 7
                            // entries insertNumber is 2.
                            int insertNumber = rowNumber - diffRow;//需要插入的行数
                            int number = 0;
                            // The sequence number in column 1 of the area's last row is the
                            // starting point for numbering the new rows. rowCurrent is passed in
                            // the sheet position here. The cell must hold an integer, otherwise
                            // int.Parse throws FormatException and the whole import fails through
                            // the catch.
                            number = int.Parse(cell.GetCellString(1, rowEnd, rowCurrent));
                            for (int i = 1; i <= insertNumber; i++)
                            {
                                // Each row is inserted at rowEnd + i, directly below the one
                                // inserted before it, so new rows are appended in order at the end
                                // of the area; rowEnd itself is not changed inside the loop.
                                cell.InsertRow2(rowEnd + i, 1, rowCurrent, 2);
                                number++;
                                // Continuing the example, if row 12 shows "5", rows 13 and 14
                                // receive "6" and "7".
                                cell.SetCellString(1, rowEnd + i, rowCurrent, number.ToString());
                                // The named area is redefined after every insertion so that its
                                // end follows the new rows: it ends at 13 after the first pass and
                                // at 14 after the second, with the same start row and columns.
                                cell.DefineAreaVar("A10403_15_1", colBegin, rowBegin, colEnd, rowEnd + i, rowCurrent);
                            }
                        }
                    }   
                    // Entry i is written to row 8 + i, with its fields in columns 2 to 17 of sheet
                    // 15. The start row is the fixed row 8, not rowBegin. Only the name in column
                    // 2 is written as text; all other fields are numbers.
                    for (int i = 0; i < nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length; i++)
                    {
                        cell.SetCellString(2,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].btzqyMc); //被投资企业名称
                        cell.SetCellDouble(3,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qcTze); //投资企业年初情况-投资额
                        cell.SetCellDouble(4,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].bndzjTze); //投资企业年初情况-本年增减投资额（+，-）
                        cell.SetCellDouble(5,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].csTzcb); //初始投资成本
                        cell.SetCellDouble(6,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qyfhsCstzcbtzCssy);
                        cell.SetCellDouble(7,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjhsTzsy); //其中:按会计核算的投资收益
                        cell.SetCellDouble(8,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjtzsy);
                        cell.SetCellDouble(9,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlMssr);
                        cell.SetCellDouble(10,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlQezssr);
                        cell.SetCellDouble(11,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].gxhlKjysscy);
                        cell.SetCellDouble(12,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrJsr);
                        cell.SetCellDouble(13,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrKjcb);
                        cell.SetCellDouble(14,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrSscb);
                        cell.SetCellDouble(15,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjqrZrsdhss);
                        cell.SetCellDouble(16,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].assjsTzzrsdhss);
                        cell.SetCellDouble(17,8+i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrsdssKjysscy);
                    }
                    //合计
                    cell.SetCellDouble(3,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qcTze); //投资企业年初情况-投资额
                    // GetRows(15) is read after any insertions, so each offset moves down along
                    // with the inserted rows. The totals come from hjxx rather than being summed
                    // from the detail rows, and they sit 12 rows above the value GetRows returns.
                    // For example, if it returns 30, the totals go to row 18, the five year rows
                    // to rows 21 through 25, and the final amount to row 26.
                    cell.SetCellDouble(4,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.bndzjTze); //投资企业年初情况-本年增减投资额（+，-）
                    cell.SetCellDouble(5,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.csTzcb); //初始投资成本
                    cell.SetCellDouble(6,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qyfhsCstzcbtzCssy);
                    cell.SetCellDouble(7,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjhsTzsy); //其中:按会计核算的投资收益
                    cell.SetCellDouble(8,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjtzsy);
                    cell.SetCellDouble(9,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlMssr);
                    cell.SetCellDouble(10,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlQezssr);
                    cell.SetCellDouble(11,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.gxhlKjysscy);
                    cell.SetCellDouble(12,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrJsr);
                    cell.SetCellDouble(13,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrKjcb);
                    cell.SetCellDouble(14,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrSscb);
                    cell.SetCellDouble(15,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjqrZrsdhss);
                    cell.SetCellDouble(16,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.assjsTzzrsdhss);
                    cell.SetCellDouble(17,cell.GetRows(15)-12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrsdssKjysscy);
                   
                    //填充投资损失补充资料-第一年度信息
                    cell.SetCellString(3,cell.GetRows(15)-9,15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.nd); //年度
                    // Each year row takes the year text in column 3 and amounts in columns 4, 6, 7
                    // and 9; columns 5 and 8 are not written. The rows run from the first year, at
                    // offset -9, to the fifth year, at offset -5.
                    cell.SetCellDouble(4,cell.GetRows(15)-9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.dndJzje);
                    cell.SetCellDouble(6,cell.GetRows(15)-9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.ymbje);
                    cell.SetCellDouble(7,cell.GetRows(15)-9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.bndMbje); //本年度弥补的金额
                    cell.SetCellDouble(9,cell.GetRows(15)-9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.jzyhndDmbje);
                    //填充投资损失补充资料-第二年度信息
                    cell.SetCellString(3,cell.GetRows(15)-8,15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.nd); //年度
                    cell.SetCellDouble(4,cell.GetRows(15)-8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.dndJzje);
                    cell.SetCellDouble(6,cell.GetRows(15)-8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.ymbje); //亏损弥补金额
                    cell.SetCellDouble(7,cell.GetRows(15)-8,15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.bndMbje); //本年度弥补的投资损失的金额
                    cell.SetCellDouble(9,cell.GetRows(15)-8,15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.jzyhndDmbje); //截至本年度弥补后的未弥补的余额
                    //填充投资损失补充资料-第三年度信息
                    cell.SetCellString(3,cell.GetRows(15)-7,15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.nd); //年度
                    cell.SetCellDouble(4,cell.GetRows(15)-7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.dndJzje);
                    cell.SetCellDouble(6,cell.GetRows(15)-7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.ymbje);
                    cell.SetCellDouble(7,cell.GetRows(15)-7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.bndMbje); //本年度弥补的投资损失的金额
                    cell.SetCellDouble(9,cell.GetRows(15)-7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.jzyhndDmbje); //截至本年度弥补后的未弥补的余额
                    //填充投资损失补充资料-第四年度信息
                    cell.SetCellString(3,cell.GetRows(15)-6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.nd); //年度
                    cell.SetCellDouble(4,cell.GetRows(15)-6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.dndJzje);
                    cell.SetCellDouble(6, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.ymbje);
                    cell.SetCellDouble(7, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.bndMbje); //本年度弥补的投资损失的金额
                    cell.SetCellDouble(9, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.jzyhndDmbje); //截至本年度弥补后的未弥补的余额
                    //填充投资损失补充资料-第五年度信息
                    cell.SetCellString(3,cell.GetRows(15)-5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.nd); //年度
                    cell.SetCellDouble(4,cell.GetRows(15)-5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.dndJzje);
                    cell.SetCellDouble(6, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.ymbje);
                    cell.SetCellDouble(7, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.bndMbje); //本年度弥补的投资损失的金额
                    cell.SetCellDouble(9, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.jzyhndDmbje); //截至本年度弥补后的未弥补的余额
                    //填充投资损失补充资料-备注及其他信息
                    cell.SetCellString(12,cell.GetRows(15)-9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.beizhu); //备注
                    // The remark above goes to column 12 of the first year row (offset -9). This
                    // amount goes to column 7 of the row just below the fifth year (offset -4).
                    cell.SetCellDouble(7,cell.GetRows(15)-4, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.yqndjzBndsqkcGqtzzrss);
                    
                }
                

                // Reached whether or not the Fb11 data was present, so sheet 15 becomes current
                // even when nothing was written to it.
                cell.SetCurSheet(15);
            }
            catch (System.Exception ex)
            {
                // Follows the same pattern as sheet 14, with its own code. Failures from
                // int.Parse, from row insertion and from null sections all end up here.
                milera.common.LogHelper.WriteLog(ex, SBZL, "4_0017");
                // A badly formatted sequence cell in the template and missing request data both
                // surface to the caller as this same message.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
    }
    #endregion
}
