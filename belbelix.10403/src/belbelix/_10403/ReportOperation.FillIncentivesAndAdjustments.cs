/*
 * Copies the 附表五 to 附表八 parts of a 2008 annual return request into sheets 9 to 12 of the shared
 * cell control, with one private method per sheet. Each SetFbN method writes sheet N. Each method
 * reads from nd_a.sbbQysds2008NdA.body, writes with SetCellDouble or SetCellString, whose
 * arguments are column, row and sheet, and then calls SetCurSheet on that sheet. SetFb10 is the
 * only one with variable-length data: it looks up named areas, inserts rows when the data does not
 * fit, and places its totals relative to the sheet's row count. All four turn any exception into a
 * log entry tagged with SBZL plus a new exception carrying a fixed import-failure message.
 */
using System;
using belbelix.Model;
using milera.common;
using belbelix.BLL;
using belbelix.DBUtility;
using System.Data.SqlClient;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix._10421_HSQJ;

namespace belbelix._10403
{
    /// <summary>
    /// 2008企业所得税年度纳税申报表（A类）
    /// </summary>
    public partial class ReportOperation
    {

        #region 附表五 税收优惠明细表

        /// <summary>
        /// 附表五 税收优惠明细表
        /// </summary>
        private void SetFb9(slSbbtjQysds2008NdARequest nd_a)
        {
            // Any exception lands in the catch below, including a NullReferenceException when
            // sbbQysds2008NdAFb05 or sshyGyQt is null. Cells written before the failure keep their
            // new values, so sheet 9 can be left partly filled.
            try
            {
                // Column 4 of sheet 9 takes one field per row, from mssr on row 5 down to zczeQnpj
                // on row 50, which is 46 rows in a fixed order. Inserting or moving a field means
                // shifting every row number after it so they still match the sheet layout.
                cell.SetCellDouble(4, 5, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssr);
                cell.SetCellDouble(4, 6, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gzlxsr);
                cell.SetCellDouble(4, 7, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qyxtzsy);
                cell.SetCellDouble(4, 8, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fylzzsr);
                cell.SetCellDouble(4, 9, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssr);
                cell.SetCellDouble(4, 10, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjsr);
                cell.SetCellDouble(4, 11, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fhcyzcsr);
                cell.SetCellDouble(4, 12, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjsr);
                cell.SetCellDouble(4, 13, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjkcehj);
                cell.SetCellDouble(4, 14, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yjkffy);
                cell.SetCellDouble(4, 15, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azcjgz);
                cell.SetCellDouble(4, 16, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azqtgz);
                cell.SetCellDouble(4, 17, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjkc);
                cell.SetCellDouble(4, 18, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmsdehj);
                cell.SetCellDouble(4, 19, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssd);
                cell.SetCellDouble(4, 20, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scddzz);
                cell.SetCellDouble(4, 21, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.nzwxpzxy);
                cell.SetCellDouble(4, 22, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zyczz);
                cell.SetCellDouble(4, 23, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lmpyzz);
                cell.SetCellDouble(4, 24, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scjqsy);
                cell.SetCellDouble(4, 25, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lcpcj);
                cell.SetCellDouble(4, 26, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ggdNlmyxm);
                cell.SetCellDouble(4, 27, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yybl);
                cell.SetCellDouble(4, 28, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssd);
                cell.SetCellDouble(4, 29, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jssd);
                cell.SetCellDouble(4, 30, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ylxlzwzz);
                cell.SetCellDouble(4, 31, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hsnlyz);
                cell.SetCellDouble(4, 32, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJssd);
                cell.SetCellDouble(4, 33, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zdfcJcssSd);
                cell.SetCellDouble(4, 34, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hbjnjssd);
                cell.SetCellDouble(4, 35, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jszrsd);
                cell.SetCellDouble(4, 36, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsde);
                cell.SetCellDouble(4, 37, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmshj);
                cell.SetCellDouble(4, 38, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.xxwlqy);
                cell.SetCellDouble(4, 39, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gxjsqy);
                cell.SetCellDouble(4, 40, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mzzzSydffx);
                cell.SetCellDouble(4, 41, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gdqssyh);
                cell.SetCellDouble(4, 42, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsds);
                cell.SetCellDouble(4, 43, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.cytzdkYnssde);
                cell.SetCellDouble(4, 44, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.dmsdsehj);
                cell.SetCellDouble(4, 45, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hjbhTzedmse);
                cell.SetCellDouble(4, 46, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jnjsTzedmse);
                cell.SetCellDouble(4, 47, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.aqscTzedmse);
                cell.SetCellDouble(4, 48, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtDmsds);
                cell.SetCellDouble(4, 49, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qycyrsQnpj);
                cell.SetCellDouble(4, 50, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zczeQnpj);
                // Row 51 gets a text label chosen from the code: "01" writes 工业企业 and "09" writes
                // 其他企业. Any other non-null code writes nothing and leaves row 51 as it was. Equals
                // is called on the value itself, so a null code throws and sends the whole method
                // through the catch.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("01"))
                {
                    cell.SetCellString(4, 51, 9, "工业企业");
                }
                else if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("09"))
                {
                    cell.SetCellString(4, 51, 9, "其他企业");
                }

                // Runs only after every write has succeeded, making sheet 9 current. When anything
                // fails, this method does not change the current sheet.
                cell.SetCurSheet(9);
            }
            catch (Exception w)
            {
                // The exception's details go only to the log, tagged with SBZL and code 4_0011.
                // The exception thrown next carries just the fixed message and does not wrap the
                // original.
                LogHelper.WriteLog(w, SBZL, "4_0011");
                // The message is the same in all four methods, so only the log code (4_0011 to
                // 4_0014) tells which sheet failed.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion

        #region 附表六 境外所得税抵免计算明细表

        /// <summary>
        /// 附表六 境外所得税抵免计算明细表
        /// </summary>
        private void SetFb10(slSbbtjQysds2008NdARequest nd_a)
        {
            // Sheet 10 holds two variable-length detail blocks, fed from the zjdm and jjdm arrays,
            // and then a totals row. A null or empty array skips its block, but the totals are
            // still written as long as nothing throws.
            try
            {
                #region 境外所得
                // The null test guards the Length read. An empty array also skips the area lookup
                // and any row inserts.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > 0)
                {
                    #region 找到境外所得税抵免计算明细表的区域

                    // GetAreaVar fills these through ref in the order block, start row, start
                    // column, end row, end column.
                    int blockNo = 0, iCol1 = 0, iColn = 0, iRow1 = 0, iRown = 0;
                    // When the area 10403_10_1 isn't found, GetAreaVar returns false and the whole
                    // zjdm block is skipped without an error or a log entry.
                    if (cell.GetAreaVar("10403_10_1", ref blockNo, ref iRow1, ref iCol1, ref iRown, ref iColn))
                    {

                        // The area's capacity counts both end rows, so an area from row 8 to row
                        // 10 gives 10 - 8 + 1 = 3.
                        int rows = iRown - iRow1 + 1;
                        // Captured before any insert. Inserts go below iRow1, so the first data
                        // row does not move.
                        int row_index = iRow1;
                        int all_count = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length;

                        // The area grows only when there are more entries than rows. With fewer
                        // entries, the spare rows are left as they are.
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > rows)
                        {
                            int add_rows = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length - rows;
                            // Each pass inserts one row at iRow1 + i, inside the area, and
                            // redefines 10403_10_1 to end i rows lower so the name covers the
                            // grown block. With rows 8 to 10 and 5 entries, add_rows is 2: rows
                            // are inserted at 9 and then 10, and the area becomes 8 to 11 and then
                            // 8 to 12.
                            for (int i = 1; i <= add_rows; i++)
                            {
                                cell.InsertRow2(iRow1 + i, 1, iColn, 2);
                                cell.DefineAreaVar("10403_10_1", blockNo, iRow1, iCol1, iRown + i, iColn);
                            }
                        }


                        // Entry i goes to row iRow1 + i. Columns 2 to 18 are all set for each zjdm
                        // entry: column 2 as text from gjhdqMc, and the other 16 as doubles in a
                        // fixed order.
                        for (int i = 0; i < all_count; i++)
                        {
                            cell.SetCellString(2, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].gjhdqMc);
                            cell.SetCellDouble(3, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsd);
                            cell.SetCellDouble(4, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdHshssd);
                            cell.SetCellDouble(5, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbyqndks);
                            cell.SetCellDouble(6, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mssd);
                            cell.SetCellDouble(7, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbksqJwyssde);
                            cell.SetCellDouble(8, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].kmbjnks);
                            cell.SetCellDouble(9, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwynssde);
                            cell.SetCellDouble(10, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].sl);
                            cell.SetCellDouble(11, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdynse);
                            cell.SetCellDouble(12, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdkdmse);
                            cell.SetCellDouble(13, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdskdmxe);
                            cell.SetCellDouble(14, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmJwsdsk);
                            cell.SetCellDouble(15, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].wcjwdmxeye);
                            cell.SetCellDouble(16, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmyqndsdse);
                            cell.SetCellDouble(17, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].qwnjwwdmye);
                            cell.SetCellDouble(18, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].dldm);
                        }

                    }
                    #endregion
                }
                // The jjdm block repeats the lookup, grow and fill steps on area 10403_10_2. It
                // runs after the zjdm block, so its GetAreaVar call comes after any rows the first
                // block inserted.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > 0)
                {
                    #region 找到境外所得税抵免计算明细表的区域

                    int blockNo = 0, iCol1 = 0, iColn = 0, iRow1 = 0, iRown = 0;
                    int all_count = 0;
                    if (cell.GetAreaVar("10403_10_2", ref blockNo, ref iRow1, ref iCol1, ref iRown, ref iColn))
                    {
                        // Same capacity rule as the first block, applied to the 10403_10_2 area's
                        // own start and end rows.
                        int rows = iRown - iRow1 + 1;
                        int row_index = iRow1;
                        all_count = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length;

                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > rows)
                        {
                            int add_rows = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length - rows;
                            // Inserts and redefinitions follow the same pattern as the first
                            // block, here keeping 10403_10_2 covering its grown rows.
                            for (int i = 1; i <= add_rows; i++)
                            {
                                cell.InsertRow2(iRow1 + i, 1, iColn, 2);
                                cell.DefineAreaVar("10403_10_2", blockNo, iRow1, iCol1, iRown + i, iColn);
                            }
                        }


                        // jjdm rows set only columns 2 to 4, 7 to 14 and 18. Columns 5, 6, 15, 16
                        // and 17 are never written for these rows and keep whatever they held.
                        for (int i = 0; i < all_count; i++)
                        {

                            cell.SetCellString(2, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].gjhdqMc);
                            cell.SetCellDouble(3, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsd);
                            cell.SetCellDouble(4, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdHshssd);
                            cell.SetCellDouble(7, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].mbksqJwyssde);
                            cell.SetCellDouble(8, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].kmbjnks);
                            cell.SetCellDouble(9, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwynssde);
                            cell.SetCellDouble(10, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].sl);
                            cell.SetCellDouble(11, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdynse);
                            cell.SetCellDouble(12, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdkdmse);
                            cell.SetCellDouble(13, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdskdmxe);
                            cell.SetCellDouble(14, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].bnkdmJwsdsk);
                            cell.SetCellDouble(18, row_index + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].dldm);

                        }

                    }
                    #endregion
                }
                #endregion

                // The totals row sits four rows above the sheet's row count, read after all
                // inserts, so it follows the bottom of the sheet rather than a fixed row. If
                // GetRows(10) returns 32, every total goes to row 28. GetRows is called again for
                // each cell, so a row inserted between these calls would move the later totals.
                cell.SetCellDouble(3, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd);
                cell.SetCellDouble(4, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd);
                cell.SetCellDouble(5, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks);
                cell.SetCellDouble(6, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd);
                cell.SetCellDouble(7, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde);
                cell.SetCellDouble(8, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks);
                cell.SetCellDouble(9, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde);
                // Column 10 is skipped in the totals row. Only the detail rows get a value there,
                // from sl.
                cell.SetCellDouble(11, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse);
                cell.SetCellDouble(12, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse);
                cell.SetCellDouble(13, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe);
                cell.SetCellDouble(14, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk);
                cell.SetCellDouble(15, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye);
                cell.SetCellDouble(16, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse);
                cell.SetCellDouble(17, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye);
                cell.SetCellDouble(18, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm);
                // Reached only when both blocks and the totals were written without an exception,
                // and then it makes sheet 10 current.
                cell.SetCurSheet(10);
            }
            catch (Exception w)
            {
                // Same handling as the other sheets, logged under code 4_0012.
                LogHelper.WriteLog(w, SBZL, "4_0012");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion

        #region 附表七 以公允价值计量资产纳税调整表

        /// <summary>
        /// 附表七 以公允价值计量资产纳税调整表
        /// </summary>
        private void SetFb11(slSbbtjQysds2008NdARequest nd_a)
        {
            // A null sub-object of sbbQysds2008NdAFb07 throws at its first field, and the columns
            // already written before it stay filled.
            try
            {
                // Sheet 11 is a fixed grid. Columns 3 to 7 each come from one sub-object, in the
                // order qcjeZzje, qcjeJsjc, qmjeZzje, qmjeJsjc, nstze. Rows 7 to 16 take the same
                // ten fields from each, ending with hj on row 16.
                cell.SetCellDouble(3, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzc);
                cell.SetCellDouble(3, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcJyxjrzc);
                cell.SetCellDouble(3, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcYsjrgj);
                cell.SetCellDouble(3, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcQtjrzc);
                cell.SetCellDouble(3, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfz);
                cell.SetCellDouble(3, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzJyxjrfz);
                cell.SetCellDouble(3, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzYsjrgj);
                cell.SetCellDouble(3, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzQtjrfz);
                cell.SetCellDouble(3, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.tzxfdc);
                cell.SetCellDouble(3, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.hj);

                // Column 4 repeats the row mapping with qcjeJsjc. When changing a field's row, all
                // five columns must change together so the rows keep lining up.
                cell.SetCellDouble(4, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzc);
                cell.SetCellDouble(4, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcJyxjrzc);
                cell.SetCellDouble(4, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcYsjrgj);
                cell.SetCellDouble(4, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcQtjrzc);
                cell.SetCellDouble(4, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfz);
                cell.SetCellDouble(4, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzJyxjrfz);
                cell.SetCellDouble(4, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzYsjrgj);
                cell.SetCellDouble(4, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzQtjrfz);
                cell.SetCellDouble(4, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.tzxfdc);
                cell.SetCellDouble(4, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.hj);

                // Column 5 uses the same ten rows for qmjeZzje.
                cell.SetCellDouble(5, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzc);
                cell.SetCellDouble(5, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcJyxjrzc);
                cell.SetCellDouble(5, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcYsjrgj);
                cell.SetCellDouble(5, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcQtjrzc);
                cell.SetCellDouble(5, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfz);
                cell.SetCellDouble(5, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzJyxjrfz);
                cell.SetCellDouble(5, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzYsjrgj);
                cell.SetCellDouble(5, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzQtjrfz);
                cell.SetCellDouble(5, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.tzxfdc);
                cell.SetCellDouble(5, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.hj);

                // Column 6 uses the same ten rows for qmjeJsjc.
                cell.SetCellDouble(6, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzc);
                cell.SetCellDouble(6, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcJyxjrzc);
                cell.SetCellDouble(6, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcYsjrgj);
                cell.SetCellDouble(6, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcQtjrzc);
                cell.SetCellDouble(6, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfz);
                cell.SetCellDouble(6, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzJyxjrfz);
                cell.SetCellDouble(6, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzYsjrgj);
                cell.SetCellDouble(6, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzQtjrfz);
                cell.SetCellDouble(6, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.tzxfdc);
                cell.SetCellDouble(6, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.hj);

                // Column 7 uses the same ten rows for nstze, which is why sheet 11 ends at column
                // 7.
                cell.SetCellDouble(7, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzc);
                cell.SetCellDouble(7, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcJyxjrzc);
                cell.SetCellDouble(7, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcYsjrgj);
                cell.SetCellDouble(7, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcQtjrzc);
                cell.SetCellDouble(7, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfz);
                cell.SetCellDouble(7, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzJyxjrfz);
                cell.SetCellDouble(7, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzYsjrgj);
                cell.SetCellDouble(7, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzQtjrfz);
                cell.SetCellDouble(7, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.tzxfdc);
                cell.SetCellDouble(7, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.hj);
                // Makes sheet 11 current only after all 50 cells are written.
                cell.SetCurSheet(11);
            }
            catch (Exception w)
            {
                // Logged under code 4_0013 before the fixed-message exception is thrown.
                LogHelper.WriteLog(w, SBZL, "4_0013");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion

        #region 附表八 广告费和业务宣传费跨年度纳税调整表

        /// <summary>
        /// 附表八 广告费和业务宣传费跨年度纳税调整表
        /// </summary>
        private void SetFb12(slSbbtjQysds2008NdARequest nd_a)
        {
            // sbbQysds2008NdAFb08 being null makes the first write throw, and the catch then
            // handles it like any other failure.
            try
            {
                // Sheet 12 uses only column 3, with rows 5 to 15 taking eleven fields in a fixed
                // order. Every value is copied as given, with nothing computed or checked here.
                cell.SetCellDouble(3, 5, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndGgfYwxcfZc);
                cell.SetCellDouble(3, 6, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bykcGgfYwxcfZc);
                cell.SetCellDouble(3, 7, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndFhtjGgfYwxcfZc);
                cell.SetCellDouble(3, 8, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjsGgfYwxcfKcxeXssr);
                cell.SetCellDouble(3, 9, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ssgdKcl);
                cell.SetCellDouble(3, 10, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfKcxe);
                cell.SetCellDouble(3, 11, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfZcnstze);
                cell.SetCellDouble(3, 12, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjzhNdkce);
                cell.SetCellDouble(3, 13, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jYqndljjzKce);
                cell.SetCellDouble(3, 14, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jBnkcYqndjze);
                cell.SetCellDouble(3, 15, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ljjzYhndKce);
                // Makes sheet 12 current once all eleven cells are written.
                cell.SetCurSheet(12);
            }
            catch (Exception w)
            {
                // Logged under code 4_0014 before the fixed-message exception is thrown.
                LogHelper.WriteLog(w, SBZL, "4_0014");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
    }
}
