/*
 * Copies cost-detail and deduction-item amounts from a deserialized slSbbtjQysds2008NdARequest
 * into the shared grid control `cell`, one record per grid sheet. SetFb5 reads
 * body.sbbQysds2008NdAFb022 into sheet index 5, and SetFb6 reads body.sbbQysds2008NdAFb023 into
 * sheet index 6. Each method writes every field in the same first-argument position 4 with
 * consecutive second arguments, and then calls SetCurSheet with that index. Any exception is
 * logged under this.SBZL with a per-method code, and a generic import-failure exception is thrown
 * in its place.
 */
namespace belbelix._10403
{
    using AxCELL50Lib;
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using belbelix._10421_HSQJ;

    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Fills 50 grid positions from the Fb022 record. The first argument stays at 4, and the
        /// second argument runs from 5 to 54 with no gap, so each field has a fixed slot.
        /// </summary>
        private void SetFb5(slSbbtjQysds2008NdARequest nd_a)
        {
            // row and col are passed as the first and second arguments of SetCellDouble, and only
            // col changes across the calls below.
            int row = 4;
            int col = 5;
            try
            {
                // A null body or a null Fb022 record throws here, before any cell is written, and
                // is handled by the catch below.
                CostDeductionSchedule sbbQysds2008NdAFb022 = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022;
                // The third argument, 5, is the same index that SetCurSheet receives at the end,
                // so every write in this method goes to that sheet.
                cell.SetCellDouble(row, col, 5, sbbQysds2008NdAFb022.yycb);
                cell.SetCellDouble(row, col + 1, 5, sbbQysds2008NdAFb022.yhywcb);
                cell.SetCellDouble(row, col + 2, 5, sbbQysds2008NdAFb022.yhlxzc);
                cell.SetCellDouble(row, col + 3, 5, sbbQysds2008NdAFb022.tycf);
                cell.SetCellDouble(row, col + 4, 5, sbbQysds2008NdAFb022.xzyyhjk);
                cell.SetCellDouble(row, col + 5, 5, sbbQysds2008NdAFb022.crzj);
                cell.SetCellDouble(row, col + 6, 5, sbbQysds2008NdAFb022.xsck);
                cell.SetCellDouble(row, col + 7, 5, sbbQysds2008NdAFb022.mchgjrzc);
                cell.SetCellDouble(row, col + 8, 5, sbbQysds2008NdAFb022.fxzq);
                // Offsets stop at col + 8, which is 13. From here on the literals continue the run
                // at 14, so a field inserted mid-list means renumbering every literal after it.
                cell.SetCellDouble(row, 14, 5, sbbQysds2008NdAFb022.qtYhlx);
                cell.SetCellDouble(row, 15, 5, sbbQysds2008NdAFb022.yhsxfYjzc);
                // Hex and decimal literals are mixed but keep counting up by one: 0x10 is 16, 20
                // follows 0x13, and 0x36 is 54.
                cell.SetCellDouble(row, 0x10, 5, sbbQysds2008NdAFb022.ssfzc);
                cell.SetCellDouble(row, 0x11, 5, sbbQysds2008NdAFb022.yjzc);
                cell.SetCellDouble(row, 0x12, 5, sbbQysds2008NdAFb022.qtYhsxfyj);
                cell.SetCellDouble(row, 0x13, 5, sbbQysds2008NdAFb022.ywglfYh);
                cell.SetCellDouble(row, 20, 5, sbbQysds2008NdAFb022.qtywcbYh);
                cell.SetCellDouble(row, 0x15, 5, sbbQysds2008NdAFb022.bxywzc);
                cell.SetCellDouble(row, 0x16, 5, sbbQysds2008NdAFb022.ywzcBx);
                cell.SetCellDouble(row, 0x17, 5, sbbQysds2008NdAFb022.tbj);
                cell.SetCellDouble(row, 0x18, 5, sbbQysds2008NdAFb022.pfzc);
                cell.SetCellDouble(row, 0x19, 5, sbbQysds2008NdAFb022.jThpfzc);
                cell.SetCellDouble(row, 0x1a, 5, sbbQysds2008NdAFb022.tqbxZrzbj);
                cell.SetCellDouble(row, 0x1b, 5, sbbQysds2008NdAFb022.jThbxZrzbj);
                cell.SetCellDouble(row, 0x1c, 5, sbbQysds2008NdAFb022.bdhlzc);
                cell.SetCellDouble(row, 0x1d, 5, sbbQysds2008NdAFb022.fbfy);
                cell.SetCellDouble(row, 30, 5, sbbQysds2008NdAFb022.sxfyjzc);
                cell.SetCellDouble(row, 0x1f, 5, sbbQysds2008NdAFb022.ywglfBx);
                cell.SetCellDouble(row, 0x20, 5, sbbQysds2008NdAFb022.jThfbfy);
                cell.SetCellDouble(row, 0x21, 5, sbbQysds2008NdAFb022.qtBx);
                cell.SetCellDouble(row, 0x22, 5, sbbQysds2008NdAFb022.qtywcbBx);
                cell.SetCellDouble(row, 0x23, 5, sbbQysds2008NdAFb022.zqywzc);
                cell.SetCellDouble(row, 0x24, 5, sbbQysds2008NdAFb022.zqsxfzc);
                cell.SetCellDouble(row, 0x25, 5, sbbQysds2008NdAFb022.zqjjywzc);
                cell.SetCellDouble(row, 0x26, 5, sbbQysds2008NdAFb022.yj);
                cell.SetCellDouble(row, 0x27, 5, sbbQysds2008NdAFb022.qtZq);
                cell.SetCellDouble(row, 40, 5, sbbQysds2008NdAFb022.ywglfZq);
                cell.SetCellDouble(row, 0x29, 5, sbbQysds2008NdAFb022.qtywcbZq);
                cell.SetCellDouble(row, 0x2a, 5, sbbQysds2008NdAFb022.qtjryezc);
                cell.SetCellDouble(row, 0x2b, 5, sbbQysds2008NdAFb022.ywzcQtjr);
                cell.SetCellDouble(row, 0x2c, 5, sbbQysds2008NdAFb022.qtywcbQtjr);
                cell.SetCellDouble(row, 0x2d, 5, sbbQysds2008NdAFb022.stxsYqrcb);
                cell.SetCellDouble(row, 0x2e, 5, sbbQysds2008NdAFb022.fhbxzcJhcb);
                cell.SetCellDouble(row, 0x2f, 5, sbbQysds2008NdAFb022.hwzclwStxscb);
                cell.SetCellDouble(row, 0x30, 5, sbbQysds2008NdAFb022.qtStxscb);
                cell.SetCellDouble(row, 0x31, 5, sbbQysds2008NdAFb022.yywzc);
                cell.SetCellDouble(row, 50, 5, sbbQysds2008NdAFb022.gdzcpk);
                cell.SetCellDouble(row, 0x33, 5, sbbQysds2008NdAFb022.czgdzcJss);
                cell.SetCellDouble(row, 0x34, 5, sbbQysds2008NdAFb022.fhbxzcJyss);
                cell.SetCellDouble(row, 0x35, 5, sbbQysds2008NdAFb022.cswxzcss);
                cell.SetCellDouble(row, 0x36, 5, sbbQysds2008NdAFb022.qtYyw);
                // Reached only when all 50 writes succeed. If one write fails, the values already
                // written stay in the grid and this sheet switch does not happen.
                cell.SetCurSheet(5);
            }
            catch (Exception exception)
            {
                // Logs the original exception with the report-type value SBZL and the code
                // "4_007", which tells this method apart from SetFb6.
                milera.common.LogHelper.WriteLog(exception, this.SBZL, "4_007");
                // The thrown exception carries only a fixed message telling the user the XML
                // format is wrong and to check the system log. The original exception is not
                // attached, so its details exist only in the log entry.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// Writes 14 fields of the Fb023 record to sheet index 6 in the same layout: first argument
        /// 4, second arguments 5 to 18 (0x12).
        /// </summary>
        private void SetFb6(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // The full path is dereferenced on every line, so a null body or record fails at
                // this first write.
                cell.SetCellDouble(4, 5, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zcze);
                cell.SetCellDouble(4, 6, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bcjf);
                cell.SetCellDouble(4, 7, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.sjsjzc);
                cell.SetCellDouble(4, 8, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bczk);
                cell.SetCellDouble(4, 9, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zkzc);
                cell.SetCellDouble(4, 10, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.syzc);
                cell.SetCellDouble(4, 11, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jyzc);
                cell.SetCellDouble(4, 12, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.dfsdwbz);
                cell.SetCellDouble(4, 13, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jzzcjj);
                cell.SetCellDouble(4, 14, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.qtzc);
                cell.SetCellDouble(4, 15, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bzkczcze);
                cell.SetCellDouble(4, 0x10, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.ssgdByxkcZcxmje);
                cell.SetCellDouble(4, 0x11, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.aftblJsZcxmje);
                cell.SetCellDouble(4, 0x12, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zykcZcze);
                // Runs only after all 14 writes succeed.
                cell.SetCurSheet(6);
            }
            catch (Exception exception)
            {
                // Uses the code "4_008" and is otherwise handled like SetFb5.
                milera.common.LogHelper.WriteLog(exception, this.SBZL, "4_008");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
