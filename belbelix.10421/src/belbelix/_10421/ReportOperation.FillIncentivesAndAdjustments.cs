/*
 * Copies four parts of a parsed nd_a request onto sheets 9 to 12 of the shared cell object. The
 * sub-objects sbbQysds2008NdAFb05, Fb06, Fb07 and Fb08 of nd_a.sbbQysds2008NdA.body go to sheets
 * 9, 10, 11 and 12 in turn, with one method per sheet. Each method writes its values by explicit
 * column, row and sheet arguments and then calls SetCurSheet on the sheet it filled. Sheet 10 is
 * the only one with variable-length data: two repeating tables grow by inserted rows before they
 * are filled, and a totals row is placed by counting back from the sheet's end. Every method sends
 * any failure to the same handler, which logs it under SBZL with a per-sheet code and rethrows a
 * fixed message.
 */
using System;
using belbelix._10421_HSQJ;
using milera.common;
namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Fills sheet 9 from sbbQysds2008NdAFb05: forty-six numeric fields go to column 4, rows 5
        /// to 50, in field order, and a category text goes to row 51. Any missing intermediate
        /// object (body, Fb05) raises a null reference here, and the catch below turns it into the
        /// generic import error.
        /// </summary>
        private void SetFb9(slSbbtjQysds2008NdARequest nd_a)
        {
            // Everything sits in one try, so a failure partway leaves the earlier cells already
            // written and skips SetCurSheet.
            try
            {

                // The second argument rises by one for each field while the first (4) and third
                // (9) stay fixed, so the field order below matches the row order on the sheet.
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
                // The string is compared, not parsed: "01" writes 工业企业 (industrial enterprise) and
                // "09" writes 其他企业 (other enterprise). Any other code leaves row 51 untouched. A
                // null sshyGyQt throws, because Equals is called on the value itself, and that
                // exception ends in the catch.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("01"))
                {
                    cell.SetCellString(4, 51, 9, "工业企业");

                }
                else if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("09"))
                {
                    cell.SetCellString(4, 51, 9, "其他企业");
                }
                // Reached only if every write above succeeded, so the current sheet changes only
                // on a complete fill.
                cell.SetCurSheet(9);
            }
            catch (Exception ex)
            {
                // The original exception goes only to the log, tagged with SBZL and this sheet's
                // code. The caller receives a fresh exception carrying the fixed message, which
                // tells the user that importing the financial report failed because the XML format
                // is wrong and that details are in the system log.
                LogHelper.WriteLog(ex, SBZL, "4_0011");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }


        /// <summary>
        /// Fills sheet 10 from sbbQysds2008NdAFb06 in three steps. The zjdm table goes into the
        /// named area "10421_10_1", the jjdm table into "10421_10_2", and the hj totals into a row
        /// located from the sheet's end. Each table is skipped when its array is null or empty, or
        /// when its named area cannot be found. The totals are written in every case.
        /// </summary>
        private void SetFb10(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {

                // These receive the named area's bounds through ref arguments of GetAreaVar. They
                // are shared by both table blocks.
                int c = 0, R1 = 0, R2 = 0, C1 = 0, C2 = 0;
                //10-1居民企业来源于境外的所得抵免
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > 0)
                {
                    // Zeroed before each lookup, so the second block does not start from the first
                    // area's bounds.
                    c = 0; R1 = 0; R2 = 0; C1 = 0; C2 = 0;
                    if (cell.GetAreaVar("10421_10_1", ref c, ref R1, ref R2, ref C1, ref C2))
                    {
                        // The number of preset slots is taken as C1 - R1 + 1, and filling always
                        // starts at R1. Example: R1 = 8 and C1 = 10 give rs = 3, so an array of 5
                        // entries gets 2 extra rows.
                        int rs = C1 - R1 + 1, r = R1;
                        int BL = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length;
                        // Rows are only ever added, never removed. With fewer entries than slots,
                        // the surplus preset rows stay as they are.
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > rs)
                        {
                            int MM = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length - rs;
                            // Each pass inserts one row at R1 + i, just below the area's start,
                            // and redefines the area with its fourth bound at C1 + i. Continuing
                            // the example (R1 = 8, C1 = 10, MM = 2), rows go in at 9 and 10 and
                            // the area ends up defined with C1 + 2 = 12. The insertions must
                            // finish before the fill loop, because that loop writes to r + i
                            // without checking bounds.
                            for (int i = 1; i <= MM; i++)
                            {
                                cell.InsertRow2(R1 + i, 1, C2, 2);
                                cell.DefineAreaVar("10421_10_1", c, R1, R2, C1 + i, C2);
                            }

                        }
                        // One record per row, starting at R1. The first argument picks the field's
                        // place: 2 for the name text, then 3 to 18 for the numbers.
                        for (int i = 0; i < BL; i++)
                        {
                            cell.SetCellString(2, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].gjhdqMc);//国别
                            cell.SetCellDouble(3, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsd);
                            cell.SetCellDouble(4, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdHshssd);
                            cell.SetCellDouble(5, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbyqndks);
                            cell.SetCellDouble(6, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mssd);
                            cell.SetCellDouble(7, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbksqJwyssde);
                            cell.SetCellDouble(8, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].kmbjnks);
                            cell.SetCellDouble(9, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwynssde);
                            cell.SetCellDouble(10, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].sl);
                            cell.SetCellDouble(11, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdynse);
                            cell.SetCellDouble(12, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdkdmse);
                            cell.SetCellDouble(13, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdskdmxe);
                            cell.SetCellDouble(14, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmJwsdsk);
                            cell.SetCellDouble(15, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].wcjwdmxeye);
                            cell.SetCellDouble(16, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmyqndsdse);
                            cell.SetCellDouble(17, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].qwnjwwdmye);
                            cell.SetCellDouble(18, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].dldm);

                        }
                    }
                }

                // Second table, handled exactly like the first but against area "10421_10_2".
                // Because the first block may already have inserted rows, the bounds read here
                // come from that area's current definition.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > 0)
                {
                    c = 0; R1 = 0; R2 = 0; C1 = 0; C2 = 0;
                    if (cell.GetAreaVar("10421_10_2", ref c, ref R1, ref R2, ref C1, ref C2))
                    {
                        int BL;
                        // Same slot count as above: C1 - R1 + 1, with filling starting at R1.
                        int rs = C1 - R1 + 1, r = R1;
                        BL = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length;
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > rs)
                        {
                            int MM = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length - rs;
                            // Grows the area with one inserted row per extra entry, redefining the
                            // named area each time, exactly as in the first table.
                            for (int i = 1; i <= MM; i++)
                            {
                                cell.InsertRow2(R1 + i, 1, C2, 2);
                                cell.DefineAreaVar("10421_10_2", c, R1, R2, C1 + i, C2);
                            }

                        }

                        // This table writes only places 2 to 4, 7 to 14 and 18. Places 5, 6, 15,
                        // 16 and 17 are left as the sheet had them for these rows.
                        for (int i = 0; i < BL; i++)
                        {
                            cell.SetCellString(2, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].gjhdqMc);
                            cell.SetCellDouble(3, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsd);
                            cell.SetCellDouble(4, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdHshssd);
                            cell.SetCellDouble(7, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].mbksqJwyssde);
                            cell.SetCellDouble(8, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].kmbjnks);
                            cell.SetCellDouble(9, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwynssde);
                            cell.SetCellDouble(10, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].sl);
                            cell.SetCellDouble(11, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdynse);
                            cell.SetCellDouble(12, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdkdmse);
                            cell.SetCellDouble(13, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdskdmxe);
                            cell.SetCellDouble(14, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].bnkdmJwsdsk);
                            cell.SetCellDouble(18, r + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].dldm);

                        }
                    }
                }
                // The totals row is GetRows(10) - 4, evaluated after both tables have grown.
                // Because the offset is measured from the sheet's end, inserted rows do not move
                // it relative to the bottom. A null hj throws here and goes to the catch.
                cell.SetCellDouble(3, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd);
                cell.SetCellDouble(4, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd);
                cell.SetCellDouble(5, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks);
                cell.SetCellDouble(6, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd);
                cell.SetCellDouble(7, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde);
                cell.SetCellDouble(8, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks);
                // Place 10, which holds sl in the table rows, is not written for the totals. The
                // totals jump from 9 to 11.
                cell.SetCellDouble(9, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde);
                cell.SetCellDouble(11, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse);
                cell.SetCellDouble(12, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse);
                cell.SetCellDouble(13, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe);
                cell.SetCellDouble(14, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk);
                cell.SetCellDouble(15, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye);
                cell.SetCellDouble(16, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse);
                cell.SetCellDouble(17, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye);
                // Last totals value. Like every totals line above, it calls GetRows again, so the
                // row depends on no insertion happening in between.
                cell.SetCellDouble(18, cell.GetRows(10) - (4), 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm);

                // Selects sheet 10 only after both tables and the totals were written without
                // error.
                cell.SetCurSheet(10);

            }
            catch (Exception ex)
            {
                // Same log-and-rethrow as sheet 9, with this sheet's own log code. The caller sees
                // only the fixed message.
                LogHelper.WriteLog(ex, SBZL, "4_0012");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }


        }


        /// <summary>
        /// Fills sheet 11 from sbbQysds2008NdAFb07. The five sub-objects qcjeZzje, qcjeJsjc,
        /// qmjeZzje, qmjeJsjc and nstze each share the same ten field names. Each sub-object goes
        /// to its own place, 3 to 7, and its ten fields to rows 7 to 16 in the same order. A
        /// missing sub-object throws at its first field, after the earlier groups were already
        /// written.
        /// </summary>
        private void SetFb11(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // The qcjeZzje group goes to place 3. Its last field, hj, is row 16.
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

                // The qcjeJsjc group goes to place 4, with the same row layout as place 3.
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

                // The qmjeZzje group goes to place 5, again rows 7 to 16.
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

                // The qmjeJsjc group goes to place 6.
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

                // The nstze group goes to place 7, the last of the five.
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
                // The current sheet changes only after all fifty cells are written.
                cell.SetCurSheet(11);

            }
            catch (Exception ex)
            {
                // On any failure, logs the original exception under this sheet's code and rethrows
                // the fixed import message.
                LogHelper.WriteLog(ex, SBZL, "4_0013");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }


        }


        /// <summary>
        /// Fills sheet 12 from sbbQysds2008NdAFb08: eleven numeric fields go to place 3, rows 5 to
        /// 15, in field order. The values are copied as given, and nothing here computes or checks
        /// them against each other.
        /// </summary>
        private void SetFb12(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {

                // A null sbbQysds2008NdAFb08 fails on this first access, so none of this sheet's
                // cells get written.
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
                // Selects sheet 12 once all eleven values are in place.
                cell.SetCurSheet(12);

            }
            catch (Exception ex)
            {
                // Logs the original exception with this sheet's code and hides it behind the same
                // fixed message as the other sheets.
                LogHelper.WriteLog(ex, SBZL, "4_0014");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }


        }
    }
}
