/*
 * Copies two sections of a parsed annual income-tax request (`nd_a`) into the workbook held by
 * `cell`, whose write calls take column, row, sheet and value in that order. SetFb14_HSQJ fills a
 * fixed grid on sheet 14: five value groups go to columns 3 to 7, and their line items go to rows
 * 6 to 22. SetFb15_HSQJ fills sheet 15. It first writes five year labels, then grows the named
 * area "A10403_15_1" until it fits the detail list, and then writes the detail rows, a total row
 * and five per-year rows. The total row and the per-year rows are placed by offsets from
 * `cell.GetRows(15)`. Both methods catch every exception, log it with their own code, and rethrow
 * a generic message. Each method ends by selecting the sheet it just filled.
 */
using System;
using milera.common;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 减值准备纳税调整
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFb14_HSQJ(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Nothing here checks for null, so a missing body, Fb10 section or value group raises
            // an exception that the catch below logs and replaces. By then some cells may already
            // be written.
            try
            {
                //期初余额
                cell.SetCellDouble(3, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb);
                // Each column holds one value group, and the rows keep the same item order in
                // every group. Row 6 is the first item, row 21 is `qt` and row 22 is `hj`.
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

                //本期转回额

                cell.SetCellDouble(4, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb);
                // The same item rows as column 3, filled from the `bqzhe` group into column 4.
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

                //本期计提额
                cell.SetCellDouble(5, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb);
                // Column 5 takes the `bqjte` group and uses the full row range 6 to 22.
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

                //期末余额
                cell.SetCellDouble(6, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb);
                // Column 6 takes the `qmye` group, row by row like the columns before it.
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

                //纳税调整额
                cell.SetCellDouble(7, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb);
                // Column 7 takes the `nstze` group. This is the last column written on sheet 14.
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

                //切换至其它表格
                cell.SetCurSheet(14);
            }
            catch (Exception ex)
            {
                // The original exception, including its stack and type, is written only to the log
                // under code "4_0016" with `SBZL`. The new exception carries just the fixed
                // message and no inner exception, so the log is the only place that shows which
                // field failed.
                LogHelper.WriteLog(ex, base.SBZL, "4_0016");
                throw new Exception("汇算清缴数据导入失败_减值准备纳税调整，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 股权投资所得明细表
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFb15_HSQJ(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // The whole sheet-15 import sits under one handler. A bad period string, an unparsable
            // serial cell or a null group anywhere in Fb11 aborts the rest of the import, and
            // cells written before the failure stay written.
            try
            {
                //取计算年份
                int year = int.Parse(base.SSQ_Q.Substring(0, 4));

                //填写前五个年度
                cell.SetCellString(3, cell.GetRows(15) - 9, 15, (year - 5).ToString());
                cell.SetCellString(3, cell.GetRows(15) - 8, 15, (year - 4).ToString());
                cell.SetCellString(3, cell.GetRows(15) - 7, 15, (year - 3).ToString());
                cell.SetCellString(3, cell.GetRows(15) - 6, 15, (year - 2).ToString());
                cell.SetCellString(3, cell.GetRows(15) - 5, 15, (year - 1).ToString());

                //选定明细数据插入区域
                int varRowsCount,varRowBegin, varColBegin, varRowEnd, varColEnd,varSheet,varRownum,varPlus,varSerial;
                // If Fb11 or its `blxx` list is null, the method writes no details, totals or
                // per-year amounts. Only the year labels are written, and the sheet is still
                // selected below.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11 != null)
                {
                    if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx != null)
                    {
                        // Every counter must be set before being passed by `ref` to `GetAreaVar`,
                        // which C# requires. `varPlus` becomes the detail count. If the named area
                        // is found, its height is compared with that count, and only the shortfall
                        // is inserted. For example, a one-row area (begin = end) with 3 details
                        // gives a height of 1, so 2 rows are inserted. If the area is not found,
                        // or it already has enough rows, nothing is inserted.
                        varPlus = varRowsCount = varRowBegin = varColBegin = varRowEnd = varColEnd = varSheet = varRownum = 0;
                        //区域定义中区域大小原本已经设置了一行的位置，所以不考虑小于和不足的情况，而对明细数量超过后，则全部自动创建

                        //明细行数
                        varPlus = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length;
                        //取区域大小
                        if (cell.GetAreaVar("A10403_15_1", ref varColBegin, ref varRowBegin, ref varColEnd, ref varRowEnd, ref varSheet))
                        {
                            //计算当前区域实际行数（也是实际明细行数）
                            varRowsCount = varRowEnd - varRowBegin + 1;
                            
                            //区域本身设置了一行的位置，明细行数比区域本身设置的大时，才执行插入新行
                            if (varPlus > varRowsCount)
                            {
                                //需插入的行数
                                varRownum = varPlus - varRowsCount;
                                //取区域末行序号
                                varSerial = int.Parse(cell.GetCellString(1, varRowEnd, varSheet));

                                //在区域末尾逐行插入明细行并续编序号
                                for (int j = 1; j <= varRownum; j++)
                                {
                                    // Iteration j inserts one row right after the area's current
                                    // last row, at `varRowEnd + j`. With the area ending at row 8
                                    // and 2 rows to insert, the new rows are 9 and 10. `varSerial`
                                    // was parsed from column 1 of the area's last row, so a
                                    // non-integer there throws before this loop runs.
                                    cell.InsertRow2(varRowEnd + j, 1, varSheet, 2);
                                    // The serial keeps counting from the last existing row. If
                                    // that row showed 1, the two new rows get 2 and 3.
                                    varSerial++;
                                    cell.SetCellString(1, varRowEnd + j, varSheet, varSerial.ToString());
                                    // The area is redefined after each insert so that its end
                                    // moves to the newest row. After the loop it spans
                                    // `varRowBegin` to `varRowEnd + varRownum`, so a later import
                                    // would find the already-enlarged size and insert fewer rows.
                                    cell.DefineAreaVar("A10403_15_1", varColBegin, varRowBegin, varColEnd, varRowEnd + j, varSheet);
                                }
                            }
                        }

                        //填充表格数据
                        for (int hang = 0; hang < nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length; hang++)
                        {
                            //被投资企业名称
                            cell.SetCellString(2, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].btzqyMc);
                            //期初投资额 TO 其他
                            cell.SetCellDouble(3, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].qcTze);
                            // Detail rows are written from a fixed row 8 on sheet 15, not from
                            // `varRowBegin` and `varSheet`. They line up with the grown area only
                            // when that area starts at row 8 on sheet 15. Column 2 takes the name,
                            // and columns 3 to 17 take one numeric field each, in the same column
                            // order used for the total row below.
                            cell.SetCellDouble(4, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].bndzjTze);
                            cell.SetCellDouble(5, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].cqgqjsjc);
                            cell.SetCellDouble(6, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].qyfhscqgqjsjctzCssy);
                            cell.SetCellDouble(7, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].kjhsTzsy);
                            cell.SetCellDouble(8, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].kjtzsy);
                            cell.SetCellDouble(9, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].ssqrgxhlMssr);
                            cell.SetCellDouble(10, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].ssqrgxhlQezssr);
                            cell.SetCellDouble(11, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].gxhlKjysscy);
                            cell.SetCellDouble(12, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].tzzrJsr);
                            cell.SetCellDouble(13, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].tzzrKjcb);
                            cell.SetCellDouble(14, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].tzzrSscb);
                            cell.SetCellDouble(15, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].kjqrZrsdhss);
                            cell.SetCellDouble(16, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].assjsTzzrsdhss);
                            cell.SetCellDouble(17, 8 + hang, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[hang].tzzrsdssKjysscy);
                        }

                        //合计行
                        cell.SetCellDouble(3, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qcTze);
                        cell.SetCellDouble(4, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.bndzjTze);
                        cell.SetCellDouble(5, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.cqgqjsjc);
                        cell.SetCellDouble(6, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qyfhscqgqjsjctzCssy);
                        cell.SetCellDouble(7, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjhsTzsy);
                        cell.SetCellDouble(8, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjtzsy);
                        cell.SetCellDouble(9, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlMssr);
                        cell.SetCellDouble(10, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlQezssr);
                        cell.SetCellDouble(11, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.gxhlKjysscy);
                        cell.SetCellDouble(12, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrJsr);
                        cell.SetCellDouble(13, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrKjcb);
                        cell.SetCellDouble(14, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrSscb);
                        cell.SetCellDouble(15, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjqrZrsdhss);
                        cell.SetCellDouble(16, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.assjsTzzrsdhss);
                        cell.SetCellDouble(17, cell.GetRows(15) - 12, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrsdssKjysscy);

                        //投资所得递延纳税情况统计
                        cell.SetCellDouble(4, cell.GetRows(15) - 9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.dndJzje);
                        cell.SetCellDouble(6, cell.GetRows(15) - 9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.ymbje);
                        cell.SetCellDouble(7, cell.GetRows(15) - 9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.bndMbje);
                        cell.SetCellDouble(9, cell.GetRows(15) - 9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.jzyhndDmbje);
                        // The second group, `denNdxx`, takes row GetRows-8, the row labelled Y-4.
                        cell.SetCellDouble(4, cell.GetRows(15) - 8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.dndJzje);
                        cell.SetCellDouble(6, cell.GetRows(15) - 8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.ymbje);
                        cell.SetCellDouble(7, cell.GetRows(15) - 8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.bndMbje);
                        cell.SetCellDouble(9, cell.GetRows(15) - 8, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.jzyhndDmbje);
                        // The third group, `dsnNdxx`, takes row GetRows-7, labelled Y-3. Any null
                        // group here throws and aborts the remaining writes.
                        cell.SetCellDouble(4, cell.GetRows(15) - 7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.dndJzje);
                        cell.SetCellDouble(6, cell.GetRows(15) - 7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.ymbje);
                        cell.SetCellDouble(7, cell.GetRows(15) - 7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.bndMbje);
                        cell.SetCellDouble(9, cell.GetRows(15) - 7, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.jzyhndDmbje);
                        // The fourth group, `dsinNdxx`, takes row GetRows-6, labelled Y-2.
                        cell.SetCellDouble(4, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.dndJzje);
                        cell.SetCellDouble(6, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.ymbje);
                        cell.SetCellDouble(7, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.bndMbje);
                        cell.SetCellDouble(9, cell.GetRows(15) - 6, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.jzyhndDmbje);
                        // The fifth group, `dwnNdxx`, takes row GetRows-5, labelled Y-1. This is
                        // the last of the per-year rows.
                        cell.SetCellDouble(4, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.dndJzje);
                        cell.SetCellDouble(6, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.ymbje);
                        cell.SetCellDouble(7, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.bndMbje);
                        cell.SetCellDouble(9, cell.GetRows(15) - 5, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.jzyhndDmbje);

                        //备注
                        cell.SetCellString(12, cell.GetRows(15) - 9, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.beizhu);

                        // The remark string went to column 12 of the first year row. This single
                        // amount goes to column 7 on the row just below the five year rows,
                        // GetRows-4.
                        cell.SetCellDouble(7, cell.GetRows(15) - 4, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.yqndjzBndsqkcGqtzzrss);
                    }
                }
                // This line is reached whether or not Fb11 was present, so sheet 15 is selected
                // even when only the year labels were written.
                cell.SetCurSheet(15);
            }
            catch (Exception ex)
            {
                // Failures are logged under code "4_0017", which tells them apart from the
                // sheet-14 import. The rethrown exception again carries only the fixed message.
                LogHelper.WriteLog(ex, base.SBZL, "4_0017");
                throw new Exception("汇算清缴数据导入失败_股权投资所得明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

    }
}
