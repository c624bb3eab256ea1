/*
 * Copies one parsed annual-settlement request, nd_a, into worksheets 9 to 12 of the spreadsheet
 * control held in cell. Each Set method reads one sub-body (Fb05 to Fb08) and writes its fields to
 * fixed positions on one sheet. The write calls take column, row, sheet index, then value; the
 * sheet index always matches the final SetCurSheet call. The foreign tax credit method also grows
 * two named row areas to fit its detail arrays and turns country names into droplist keys through
 * GetCountryCode. Each Set method logs any exception under SBZL with its own code, then throws a
 * new Exception that carries only a user-facing message.
 */
using System;
using System.Collections.Generic;
using belbelix._10403;
using milera.common;
using AxCELL50Lib;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 税收优惠明细
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetTaxPreferenceDetails(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Every read of nd_a happens inside this try, so a missing sub-object such as Fb05
            // surfaces as the import-failure message below rather than as a raw
            // NullReferenceException.
            try
            {
                // Sheet 9 uses column 4 only, with one field per row from row 5 to row 50 in a
                // fixed order, so adding or moving a template row means renumbering every later
                // call.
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

                // Rows 23 onward continue the same column and the same one-field-per-row order
                // without a gap.
                cell.SetCellDouble(4, 23, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lmpyzz);
                cell.SetCellDouble(4, 24, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scjqsy);
                cell.SetCellDouble(4, 25, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lcpcj);
                cell.SetCellDouble(4, 26, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ggdNlmyxm);
                cell.SetCellDouble(4, 27, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yybl);
                cell.SetCellDouble(4, 28, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssd);
                cell.SetCellDouble(4, 29, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jssd);
                cell.SetCellDouble(4, 30, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ylxlzwzz);
                cell.SetCellDouble(4, 31, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hsnlyz);

                // Row 32 follows row 31 directly; the blank lines only group the calls.
                cell.SetCellDouble(4, 32, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJssd);
                cell.SetCellDouble(4, 33, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zdfcJcssSd);
                cell.SetCellDouble(4, 34, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hbjnjssd);
                cell.SetCellDouble(4, 35, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jszrsd);
                cell.SetCellDouble(4, 36, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsde);

                // Rows 37 to 48 take the next run of fields in the same column.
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

                // Rows 49 and 50 are the last numeric values; row 51 is the only text cell on this
                // sheet.
                cell.SetCellDouble(4, 49, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qycyrsQnpj);
                cell.SetCellDouble(4, 50, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zczeQnpj);
                // Only the codes "01" and "02" write a label into row 51; any other value leaves
                // the template cell unchanged. A null code makes Equals throw, and the catch turns
                // that into the import failure.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("01"))
                    cell.SetCellString(4, 51, 9, "工业企业");
                else if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("02"))
                    cell.SetCellString(4, 51, 9, "其他企业");
                // The writes above name sheet 9 explicitly, so they do not depend on which sheet
                // is current; this call only switches the visible sheet afterwards.
                cell.SetCurSheet(9);
            }
            catch (Exception ex)
            {
                // Codes 4_0011 to 4_0014 tell the four methods apart in the log. The rethrown
                // exception does not wrap ex, so the details exist only in the log entry.
                LogHelper.WriteLog(ex, SBZL, "4_0011");
                throw new Exception("汇算清缴数据导入失败_税收优惠明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// 境外所得税抵免
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetForeignTaxCreditDetails(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // The country list is loaded once and shared by both detail loops, so each name
                // lookup is an in-memory scan rather than a query.
                BLL.DM_GJBLL bll = new BLL.DM_GJBLL();
                List<DM_GJ> countries = bll.GetModelList(" 1=1");
                // These locals receive the bounds of a named area through ref parameters and are
                // reused for the second area.
                int code = 0, beginrow = 0, firstrow = 0, lastrow = 0, lastcol = 0;

                // 境外所得税抵免明细
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > 0)
                {
                    // When this call returns false, the block writes nothing and the code goes on
                    // to the second array.
                    if (cell.GetAreaVar("10403_10_1", ref code, ref beginrow, ref firstrow, ref lastrow, ref lastcol))
                    {
                        // Rows the template area holds now, counted inclusively. For example,
                        // beginrow 7 and lastrow 9 give 3 rows (firstrow receives the end column).
                        int cur_row = lastrow - beginrow + 1;
                        // Item i goes to row beginrow + i, so data starts at the top row of the
                        // named area.
                        int add_row = beginrow;
                        int row_count = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length;
                        // The area only grows. With fewer items than template rows, the spare rows
                        // are left as they are.
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > cur_row)
                        {
                            // For example, 5 items and cur_row 3 give max_row 2. Rows are inserted
                            // at beginrow+1 and beginrow+2, and the area is redefined to end at
                            // lastrow+1 and then lastrow+2, so it finally spans 5 rows.
                            int max_row = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length - cur_row;
                            for (int i_row = 1; i_row <= max_row; i_row++)
                            {
                                // Each insert lies inside the area, below its top row. The area
                                // definition is updated on every pass so its end row keeps pace
                                // with the rows added so far.
                                cell.InsertRow2(beginrow + i_row, 1, lastcol, 2);
                                cell.DefineAreaVar("10403_10_1", code, beginrow, firstrow, lastrow + i_row, lastcol);
                            }
                        }

                        // Each array item gets exactly one row; all of them fit because of the
                        // growth step above.
                        for (int i_row = 0; i_row < row_count; i_row++)
                        {                            
                            // An empty result means no exact name match. In that case column 2
                            // gets the raw name as plain text instead of a droplist key.
                            string gjdm = GetCountryCode(countries, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].gjhdqMc);
                            if (gjdm.Length > 0)
                                cell.SetDroplistCellKey(2, add_row + i_row, 10, gjdm);
                            else
                                cell.SetCellString(2, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].gjhdqMc);
                            // Columns 3 to 18 of sheet 10 each take one field of the item, in a
                            // fixed order.
                            cell.SetCellDouble(3, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwsd);
                            cell.SetCellDouble(4, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwsdHshssd);
                            cell.SetCellDouble(5, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].mbyqndks);
                            cell.SetCellDouble(6, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].mssd);
                            cell.SetCellDouble(7, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].mbksqJwyssde);
                            cell.SetCellDouble(8, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].kmbjnks);
                            cell.SetCellDouble(9, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwynssde);
                            cell.SetCellDouble(10, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].sl);
                            cell.SetCellDouble(11, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwsdynse);
                            cell.SetCellDouble(12, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwsdkdmse);
                            cell.SetCellDouble(13, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].jwsdskdmxe);
                            cell.SetCellDouble(14, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].bnkdmJwsdsk);
                            cell.SetCellDouble(15, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].wcjwdmxeye);
                            cell.SetCellDouble(16, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].bnkdmyqndsdse);
                            cell.SetCellDouble(17, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].qwnjwwdmye);
                            cell.SetCellDouble(18, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i_row].dldm);
                        }
                    }
                }
                // The second array fills its own named area by the same steps, but it writes fewer
                // columns.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > 0)
                {
                    // The bounds are reset so values read from the first area cannot carry over if
                    // this lookup does not assign them.
                    code = beginrow = firstrow = lastrow = lastcol = 0;
                    // This area's position is read only after the first block's inserts, so it
                    // reflects the sheet as it stands at that point.
                    if (cell.GetAreaVar("10403_10_2", ref code, ref beginrow, ref firstrow, ref lastrow, ref lastcol))
                    {
                        // The row count, growth loop and area redefinition follow the same
                        // arithmetic as the first block.
                        int cur_row = lastrow - beginrow + 1;
                        int add_row = beginrow;
                        int row_count = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length;
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > cur_row)
                        {
                            int max_row = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length - cur_row;
                            for (int i_row = 1; i_row <= max_row; i_row++)
                            {
                                cell.InsertRow2(beginrow + i_row, 1, lastcol, 2);
                                cell.DefineAreaVar("10403_10_2", code, beginrow, firstrow, lastrow + i_row, lastcol);
                            }
                        }
                        // Each item again gets row beginrow + i of this area.
                        for (int i_row = 0; i_row < row_count; i_row++)
                        {                            
                            // The same name-to-code lookup is used, with the same plain-text
                            // fallback when no country matches.
                            string gjdm = GetCountryCode(countries, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].gjhdqMc);
                            if (gjdm.Length > 0)
                                cell.SetDroplistCellKey(2, add_row + i_row, 10, gjdm);
                            else
                                cell.SetCellString(2, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].gjhdqMc);
                            // This block writes columns 2 to 4, 7 to 14, and 18. Columns 5, 6, 15,
                            // 16 and 17, which the first block fills, are not touched here.
                            cell.SetCellDouble(3, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwsd);
                            cell.SetCellDouble(4, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwsdHshssd);
                            cell.SetCellDouble(7, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].mbksqJwyssde);
                            cell.SetCellDouble(8, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].kmbjnks);
                            cell.SetCellDouble(9, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwynssde);
                            cell.SetCellDouble(10, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].sl);
                            cell.SetCellDouble(11, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwsdynse);
                            cell.SetCellDouble(12, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwsdkdmse);
                            cell.SetCellDouble(13, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].jwsdskdmxe);
                            cell.SetCellDouble(14, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].bnkdmJwsdsk);
                            cell.SetCellDouble(18, add_row + i_row, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i_row].dldm);
                        }
                    }
                }
                // The totals row is located from the bottom of sheet 10. GetRows runs after all
                // inserts, so if the sheet now has 40 rows, the totals go to row 36 however many
                // detail rows were added.
                cell.SetCellDouble(3, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd);
                cell.SetCellDouble(4, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd);
                cell.SetCellDouble(5, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks);
                cell.SetCellDouble(6, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd);
                cell.SetCellDouble(7, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde);
                cell.SetCellDouble(8, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks);
                cell.SetCellDouble(9, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde);
                // The totals skip column 10, which each detail row fills with its sl value.
                cell.SetCellDouble(11, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse);
                cell.SetCellDouble(12, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse);
                cell.SetCellDouble(13, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe);
                cell.SetCellDouble(14, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk);
                cell.SetCellDouble(15, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye);
                cell.SetCellDouble(16, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse);
                cell.SetCellDouble(17, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye);
                cell.SetCellDouble(18, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm);

                // Sheet 10 becomes current only after both detail blocks and the totals are in
                // place.
                cell.SetCurSheet(10);
            }
            catch (Exception ex)
            {
                // A failure anywhere above, including the country list load or an area insert, is
                // reported under code 4_0012.
                LogHelper.WriteLog(ex, SBZL, "4_0012");
                throw new Exception("汇算清缴数据导入失败_境外所得税抵免明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// 以公允价值计量调整表
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFairValueAdjustments(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // Sheet 11 is a grid. Columns 3 to 7 each take one sub-object (qcjeZzje, qcjeJsjc,
                // qmjeZzje, qmjeJsjc, nstze), and rows 7 to 16 take the same ten fields in the
                // same order for each column.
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
                // Column 4 repeats the row order of column 3 for the qcjeJsjc values.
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
                // Column 5 takes the qmjeZzje values in the same row order.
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
                // Column 6 takes the qmjeJsjc values in the same row order.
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
                // Column 7 takes the nstze values, and row 16 again holds its hj field.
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

                // The sheet switch comes last, as in the other methods.
                cell.SetCurSheet(11);
            }
            catch (Exception ex)
            {
                // Code 4_0013 marks failures on this sheet in the log.
                LogHelper.WriteLog(ex, SBZL, "4_0013");
                throw new Exception("汇算清缴数据导入失败_以公允价值计量调整表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// 广告费、业务宣传费纳税调整
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetAdvertisingDeductionAdjustment(_10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // Sheet 12 uses column 3 only, with rows 5 to 15 taking the eleven Fb08 fields in
                // order.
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
                // No text or droplist cells exist on this sheet, so the method ends after the
                // numeric writes.
                cell.SetCurSheet(12);
            }
            catch (Exception ex)
            {
                // Code 4_0014 marks failures on this sheet in the log.
                LogHelper.WriteLog(ex, SBZL, "4_0014");
                throw new Exception("汇算清缴数据导入失败_广告费纳税调整，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Returns the gj_dm of the first entry whose gj_mc equals GJMC exactly, or an empty string
        /// when nothing matches or the list is empty. The scan is linear in the list size and runs
        /// once per detail row.
        /// </summary>
        private string GetCountryCode(List<DM_GJ> countries, string GJMC)
        {
            // An empty string is the not-found signal that both callers test with Length > 0.
            string gjdm = string.Empty;
            for (int i = 0; i < countries.Count; i++)
            {
                // string.Equals(string) compares ordinally and is case-sensitive, so a name that
                // differs only in case or spacing finds no match.
                if (countries[i].gj_mc.Equals(GJMC))
                {
                    gjdm = countries[i].gj_dm;
                    // Stopping at the first hit means that when several entries share a name, the
                    // earliest entry's code is used.
                    break;
                }
            }
            return gjdm;
        }

    }
}
