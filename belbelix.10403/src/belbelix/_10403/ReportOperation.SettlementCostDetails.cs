/*
 * Copies one annual settlement import, already deserialized into an slSbbtjQysds2008NdARequest,
 * into fixed cells of the shared `cell` grid control, one method per detail table.
 * FillFinancialCostDetail writes the financial-enterprise cost detail (sbbQysds2008NdAFb022) to
 * sheet 5 and then sets sheet 5 as current. FillPublicUnitExpenseDetail writes the
 * public-institution expenditure detail (sbbQysds2008NdAFb023) to sheet 6 and then sets sheet 6 as
 * current. Both methods handle failure the same way: they log the exception under SBZL with a
 * table-specific code, then throw a new exception whose message points the user to the system log.
 */
using System;
using System.Xml.Serialization;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix._10421_HSQJ;


namespace belbelix._10403
{ 
    public partial class ReportOperation : ReportOperationBase 
    {
        //汇算清缴数据导入：金融企业成本明细
        private void FillFinancialCostDetail(slSbbtjQysds2008NdARequest nd_a)
        {
            // If nd_a, sbbQysds2008NdA, body or sbbQysds2008NdAFb022 is null, the first write
            // throws and the catch below reports it as a malformed XML file. Writes that already
            // succeeded stay in the grid, so a failure can leave the sheet partly filled.
            try
            {
                // Every write uses 4 as the first argument and 5 as the sheet. The second argument
                // climbs by one per field, from 5 up to 54, so each property has a fixed slot.
                // Inserting or reordering a line shifts every later field into a different cell.
                cell.SetCellDouble(4, 5, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yycb);
                cell.SetCellDouble(4, 6, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhywcb);
                cell.SetCellDouble(4, 7, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhlxzc);
                cell.SetCellDouble(4, 8, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tycf);
                cell.SetCellDouble(4, 9, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xzyyhjk);
                cell.SetCellDouble(4, 10, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.crzj);
                cell.SetCellDouble(4, 11, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xsck);
                cell.SetCellDouble(4, 12, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.mchgjrzc);
                cell.SetCellDouble(4, 13, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fxzq);
                cell.SetCellDouble(4, 14, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhlx);
                cell.SetCellDouble(4, 15, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhsxfYjzc);
                cell.SetCellDouble(4, 16, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ssfzc);
                cell.SetCellDouble(4, 17, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yjzc);
                cell.SetCellDouble(4, 18, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhsxfyj);
                cell.SetCellDouble(4, 19, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfYh);
                cell.SetCellDouble(4, 20, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbYh);
                cell.SetCellDouble(4, 21, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bxywzc);
                cell.SetCellDouble(4, 22, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcBx);
                cell.SetCellDouble(4, 23, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tbj);
                cell.SetCellDouble(4, 24, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.pfzc);
                cell.SetCellDouble(4, 25, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThpfzc);
                cell.SetCellDouble(4, 26, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tqbxZrzbj);
                cell.SetCellDouble(4, 27, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThbxZrzbj);
                cell.SetCellDouble(4, 28, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bdhlzc);
                cell.SetCellDouble(4, 29, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fbfy);
                cell.SetCellDouble(4, 30, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.sxfyjzc);
                cell.SetCellDouble(4, 31, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfBx);
                cell.SetCellDouble(4, 32, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThfbfy);
                cell.SetCellDouble(4, 33, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtBx);
                cell.SetCellDouble(4, 34, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbBx);
                cell.SetCellDouble(4, 35, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqywzc);
                cell.SetCellDouble(4, 36, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqsxfzc);
                cell.SetCellDouble(4, 37, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqjjywzc);
                cell.SetCellDouble(4, 38, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yj);
                cell.SetCellDouble(4, 39, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtZq);
                cell.SetCellDouble(4, 40, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfZq);
                cell.SetCellDouble(4, 41, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbZq);
                cell.SetCellDouble(4, 42, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtjryezc);
                cell.SetCellDouble(4, 43, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcQtjr);
                cell.SetCellDouble(4, 44, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbQtjr);
                cell.SetCellDouble(4, 45, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.stxsYqrcb);
                cell.SetCellDouble(4, 46, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJhcb);
                cell.SetCellDouble(4, 47, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.hwzclwStxscb);
                cell.SetCellDouble(4, 48, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtStxscb);
                cell.SetCellDouble(4, 49, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yywzc);
                cell.SetCellDouble(4, 50, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.gdzcpk);
                cell.SetCellDouble(4, 51, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.czgdzcJss);
                cell.SetCellDouble(4, 52, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJyss);
                cell.SetCellDouble(4, 53, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.cswxzcss);
                cell.SetCellDouble(4, 54, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYyw);

                // This runs only after all 50 writes succeed, so an error leaves the current sheet
                // unchanged. The sheet set here is the same sheet this method just filled.
                cell.SetCurSheet(5);
            }
            catch (Exception ex)
            {
                // The code 4_007 separates this table's failures in the log from 4_008, which
                // FillPublicUnitExpenseDetail uses.
                LogHelper.WriteLog(ex, SBZL, "4_007");
                // The original exception is not attached as an inner exception, so its details
                // reach the user only through the log entry written just above.
                throw new Exception("汇算清缴数据导入失败_金融企业成本明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        //事业单位支出明细
        private void FillPublicUnitExpenseDetail(slSbbtjQysds2008NdARequest nd_a)
        {
            // Any null link in nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023 throws on the first
            // write and is handled below. As in FillFinancialCostDetail, earlier successful writes
            // remain in the grid.
            try
            {
                // This table follows the same layout as FillFinancialCostDetail but uses sheet 6.
                // The first argument is always 4, and the second runs from 5 through 18, one slot
                // for each of the 14 fields in this order.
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
                cell.SetCellDouble(4, 16, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.ssgdByxkcZcxmje);
                cell.SetCellDouble(4, 17, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.aftblJsZcxmje);
                cell.SetCellDouble(4, 18, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zykcZcze);



                // This is reached only when all 14 writes succeed, and it makes sheet 6, the sheet
                // just filled, the current one.
                cell.SetCurSheet(6);
            }
            catch (Exception ex)
            {
                // The code 4_008 marks failures from this table, distinct from 4_007 used for the
                // financial cost table.
                LogHelper.WriteLog(ex, SBZL, "4_008");
                // This exception replaces the caught one and does not carry it along. The message
                // text names this table, so the user can tell which import step failed.
                throw new Exception("汇算清缴数据导入失败_事业单位支出明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
