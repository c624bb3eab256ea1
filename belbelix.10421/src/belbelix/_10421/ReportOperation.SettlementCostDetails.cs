/*
 * Copies two sections of an imported request object into the cell object, one property per
 * SetCellDouble call, and then passes a sheet index to SetCurSheet. Both methods walk the chain
 * nd_a.sbbQysds2008NdA.body down to one section (Fb022 or Fb023) and write its properties in a
 * fixed order. A property is bound to its cell only by the literals and order of the calls. Both
 * share one failure path: any exception, including a null anywhere in the chain, is logged under
 * base.SBZL with a per-method code. It is then replaced by a plain exception whose Chinese text
 * reports a failed settlement import, a bad XML format and a pointer to the system log.
 */
namespace belbelix._10421
{
    using System;

    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Fills 50 cells from the Fb022 section. The first argument stays 4 and the third stays 5,
        /// while the second runs 5 through 54, one step per property. Inserting or removing a
        /// property means shifting every later second argument by one, since nothing else maps a
        /// property to its cell.
        /// </summary>
        private void SetFinancialCostDetails(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // Each read repeats the full chain from nd_a, so a null nd_a, sbbQysds2008NdA,
                // body or sbbQysds2008NdAFb022 fails on this first call, before any cell is
                // written.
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
                // Last write, second argument 54; the run from 5 has no gaps, so 54 - 5 + 1 = 50
                // values.
                cell.SetCellDouble(4, 54, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYyw);
                // Reached only when all 50 writes succeed. The index 5 is the same value passed as
                // the third argument of every write above. A failure partway leaves the earlier
                // cells written and SetCurSheet never called.
                cell.SetCurSheet(5);
            }
            catch (Exception ex)
            {
                // The log entry receives the original exception, while the one thrown next carries
                // only a fixed message, so the stack trace and the failing property can be found
                // only in the log. The code 4_007 separates this method's entries from the 4_008
                // used below.
                milera.common.LogHelper.WriteLog(ex, base.SBZL, "4_007");
                // Callers get a plain Exception, so catching by type cannot tell a null section
                // from a failed cell write.
                throw new Exception("汇算清缴数据导入失败_金融企业成本明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// Same pattern as the method above, for the Fb023 section: 14 properties land at second
        /// arguments 5 through 18, with first argument 4 and third argument 6, and code 4_008 tags
        /// the log entry.
        /// </summary>
        private void SetPublicInstitutionExpenseDetails(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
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
                // Passes 6, the third argument of the 14 writes above; reached only if every one
                // of them succeeded.
                cell.SetCurSheet(6);
            }
            catch (Exception ex)
            {
                milera.common.LogHelper.WriteLog(ex, base.SBZL, "4_008");
                throw new Exception( "汇算清缴数据导入失败_事业单位支出明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
