/*
 * Copies cost, expense and asset-loss figures from a parsed annual return request into three
 * sheets of the grid control held in the shared `cell` field, with one private method per sheet.
 * Each method reads one body section of nd_a (Fb021, Fb022 or Fb023) and writes its fields one per
 * line with SetCellDouble. The first argument is always 4, the second climbs by one per field from
 * 5, and the third is the sheet number. After the writes, each method makes that sheet current
 * with SetCurSheet, so whichever of the three runs last decides the sheet left current. On any
 * exception a method logs it under its own code, using the shared SBZL value, and throws a general
 * import-failure exception instead.
 */
using System;
using belbelix._10421_HSQJ;
using System.Data.SqlClient;
using System.Windows.Forms;
using milera.common;
using AxCELL50Lib;

namespace belbelix._10421
{
    /// <summary>
    /// 申报表分析类。
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 视图财务报表申报数据录入 2014年增加

        /// <summary>
        /// 2014年 附表4
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFb4(slSbbtjQysds2008NdARequest nd_a)
        {
            // Every write sits inside one try block. A null nd_a, sbbQysds2008NdA, body or
            // sbbQysds2008NdAFb021 fails on the very first write, so nothing is filled. A failure
            // inside the control partway down leaves the earlier cells already written and skips
            // the sheet switch below.
            try
            {
                // The third argument, 4, matches the number passed to SetCurSheet below, so every
                // value here lands on that sheet. The 28 fields take positions 5 through 32 of the
                // second argument, one per line with no gap.
                cell.SetCellDouble(4, 5, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyCbhj);//收入类_销售（营业）成本
                cell.SetCellDouble(4, 6, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zyywcb);//收入类_主营业务成本
                cell.SetCellDouble(4, 7, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xshwcb);//收入类_销售货物成本
                cell.SetCellDouble(4, 8, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.tglwcb);//收入类_提供劳务成本
                cell.SetCellDouble(4, 9, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.rdzcSyqcb);//收入类_让渡资产（相关无形资产）成本
                cell.SetCellDouble(4, 10, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzhtcb);//收入类_建造合同成本
                cell.SetCellDouble(4, 11, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtywcb);//收入类_其他业务成本
                cell.SetCellDouble(4, 12, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.clxscb);//收入类_处理性销售成本
                // Positions run without gaps, so inserting or removing a field here means shifting
                // the second argument of every later line; otherwise values land one position off
                // from their labels.
                cell.SetCellDouble(4, 13, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.dgdxfy);//固定资产损失_等额抵消费用
                cell.SetCellDouble(4, 14, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.bzwczcb);//长期资产损失_保险无偿支出
                cell.SetCellDouble(4, 15, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYy);//长期资产损失_其他支出
                cell.SetCellDouble(4, 16, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.stsscb);//长期资产损失_税收滞纳金
                cell.SetCellDouble(4, 17, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fhbxJystXscb);//长期资产损失_非合并会计报表出表损失
                cell.SetCellDouble(4, 18, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.hwcclwstXscb);//长期资产损失_货物存储量的损耗损失
                cell.SetCellDouble(4, 19, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtstXscb);//长期资产损失_其他损失
                cell.SetCellDouble(4, 20, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.yywzc);//其他_有意外之灾
                cell.SetCellDouble(4, 21, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.gdzcpk);//其他_固定资产盘亏（不包过因盘亏而损失计提的固定资产减值准备）
                cell.SetCellDouble(4, 22, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.czGdzcJss);//其他_处置固定资产净损失
                cell.SetCellDouble(4, 23, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.csWxzcss);//其他_出售无形资产损失
                cell.SetCellDouble(4, 24, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zwczss);//其他_转让财产损失
                cell.SetCellDouble(4, 25, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fkzc);//其他_非款支出
                cell.SetCellDouble(4, 26, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fcss);//其他_非常损失
                cell.SetCellDouble(4, 27, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzzc);//其他_捐赠支出
                cell.SetCellDouble(4, 28, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYyw);//其他_其他
                cell.SetCellDouble(4, 29, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qjfy);//期间费用类_期间费用
                cell.SetCellDouble(4, 30, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyfy);//期间费用类_销售（营业）费用
                cell.SetCellDouble(4, 31, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.glfy);//期间费用类_管理费用
                cell.SetCellDouble(4, 32, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.cwfy);//期间费用类_财务费用

                // Runs only after all 28 writes succeed, leaving sheet 4 current until another
                // SetFb method switches it.
                cell.SetCurSheet(4);//切换到第4页

            }
            catch (Exception ex)
            {
                // Logs the original exception with SBZL and the code 4_006, which tells this
                // method's failures apart from SetFb5 (4_007) and SetFb6 (4_008).
                LogHelper.WriteLog(ex, SBZL, "4_006");
                // The new exception carries only a fixed message, saying the financial report
                // import failed, the XML format is wrong and the system log has details. It has no
                // inner exception, so the original error survives only in the log entry written
                // above.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 2014年 附表5
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFb5(slSbbtjQysds2008NdARequest nd_a)
        {
            // Follows the same pattern as SetFb4, but reads the sbbQysds2008NdAFb022 section and
            // writes to sheet 5. A null section fails on the first write before anything is
            // filled, and a mid-run failure keeps the earlier writes.
            try
            {
                // Fifty fields go to positions 5 through 54, one per line with no gap, all with
                // first argument 4 and third argument 5.
                cell.SetCellDouble(4, 5, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yycb);//收入类_营业成本
                cell.SetCellDouble(4, 6, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhywcb);//收入类_银行业务成本
                cell.SetCellDouble(4, 7, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhlxzc);//收入类_银行利息支出
                cell.SetCellDouble(4, 8, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tycf);//收入类_摊销成本
                cell.SetCellDouble(4, 9, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xzyyhjk);//收入类_行政银行减扣
                cell.SetCellDouble(4, 10, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.crzj);//收入类_存入准金
                cell.SetCellDouble(4, 11, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xsck);//收入类_销售（营业）成本
                cell.SetCellDouble(4, 12, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.mchgjrzc);//收入类_买出反回资金融资
                cell.SetCellDouble(4, 13, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fxzq);//收入类_发行债券支出
                cell.SetCellDouble(4, 14, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhlx);//收入类_其他银行类
                cell.SetCellDouble(4, 15, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhsxfYjzc);//损失类_银行手续费及佣金支出
                cell.SetCellDouble(4, 16, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ssfzc);//损失类_税收返还支出
                cell.SetCellDouble(4, 17, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yjzc);//损失类_佣金支出
                cell.SetCellDouble(4, 18, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhsxfyj);//损失类_其他银行手续费及佣金
                cell.SetCellDouble(4, 19, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfYh);//损失类_业务管理费_银行
                cell.SetCellDouble(4, 20, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbYh);//损失类_其他业务成本_银行
                cell.SetCellDouble(4, 21, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bxywzc);//损失类_保险业务支出
                cell.SetCellDouble(4, 22, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcBx);//损失类_业务支出
                cell.SetCellDouble(4, 23, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tbj);//损失类_提保金
                cell.SetCellDouble(4, 24, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.pfzc);//损失类_赔付支出
                cell.SetCellDouble(4, 25, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThpfzc);//损失类_减：摊回赔付支出
                cell.SetCellDouble(4, 26, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tqbxZrzbj);//损失类_提取保险责任准备金
                cell.SetCellDouble(4, 27, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThbxZrzbj);//损失类_减：摊回保险责任准备金
                cell.SetCellDouble(4, 28, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bdhlzc);//损失类_保单红利支出
                cell.SetCellDouble(4, 29, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fbfy);//损失类_分保费用
                cell.SetCellDouble(4, 30, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.sxfyjzc);//损失类_手续费及佣金支出
                cell.SetCellDouble(4, 31, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfBx);//损失类_保险业务管理费
                cell.SetCellDouble(4, 32, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThfbfy);//损失类_减：摊回分保费用
                cell.SetCellDouble(4, 33, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtBx);//损失类_其他支出_保险
                cell.SetCellDouble(4, 34, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbBx);//损失类_其他业务成本
                cell.SetCellDouble(4, 35, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqywzc);//损失类_证券业务支出
                cell.SetCellDouble(4, 36, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqsxfzc);//损失类_证券手续费支出
                cell.SetCellDouble(4, 37, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqjjywzc);//损失类_证券交易业务支出
                cell.SetCellDouble(4, 38, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yj);//损失类_佣金
                cell.SetCellDouble(4, 39, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtZq);//损失类_其他支出_证券
                cell.SetCellDouble(4, 40, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfZq);//损失类_业务管理费_证券
                cell.SetCellDouble(4, 41, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbZq);//损失类_其他业务成本
                cell.SetCellDouble(4, 42, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtjryezc);//损失类_其他金融业业务类_其他金融业业务支出
                cell.SetCellDouble(4, 43, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcQtjr);//损失类_其他金融业业务类_业务支出
                cell.SetCellDouble(4, 44, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbQtjr);//损失类_其他金融业业务类_其他业务成本
                cell.SetCellDouble(4, 45, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.stxsYqrcb);//损失类_税务损失_因盘亏、损失，但按相关规定有权计入当期成本的
                cell.SetCellDouble(4, 46, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJhcb);//损失类_税务损失_非合并会计报表已出表列入本期成本的
                cell.SetCellDouble(4, 47, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.hwzclwStxscb);//损失类_税务损失_货物转为循环的损耗损失
                cell.SetCellDouble(4, 48, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtStxscb);//损失类_税务损失_其他损失是出本期成本的
                cell.SetCellDouble(4, 49, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yywzc);//损失类_意外之灾
                cell.SetCellDouble(4, 50, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.gdzcpk);//损失类_固定资产盘亏
                cell.SetCellDouble(4, 51, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.czgdzcJss);//损失类_处置固定资产净损失
                cell.SetCellDouble(4, 52, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJyss);//损失类_非合并会计报表已出表列入本期损失的
                cell.SetCellDouble(4, 53, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.cswxzcss);//损失类_出售无形资产损失
                cell.SetCellDouble(4, 54, 5, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYyw);//损失类_其他意外的

                // Reached only when all 50 writes succeed; sheet 5 then stays current unless a
                // later call switches it.
                cell.SetCurSheet(5);//切换到第5页

            }
            catch (Exception ex)
            {
                // Code 4_007 marks failures from this method in the log; the same fixed exception
                // follows, so the caller cannot tell which sheet failed without the log.
                LogHelper.WriteLog(ex, SBZL, "4_007");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 2014年 附表6
        /// </summary>
        /// <param name="nd_a"></param>
        private void SetFb6(slSbbtjQysds2008NdARequest nd_a)
        {
            // Reads the sbbQysds2008NdAFb023 section and writes to sheet 6, with the same null and
            // partial-write behaviour as the other two methods.
            try
            {
                // Fourteen fields go to positions 5 through 18 with first argument 4 and third
                // argument 6, each value copied unchanged.
                cell.SetCellDouble(4, 5, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zcze);//资产
                cell.SetCellDouble(4, 6, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bcjf);//本出计提
                cell.SetCellDouble(4, 7, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.sjsjzc);//实际数额
                cell.SetCellDouble(4, 8, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bczk);//本出转回
                cell.SetCellDouble(4, 9, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zkzc);//账面价值
                cell.SetCellDouble(4, 10, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.syzc);//损溢资产
                cell.SetCellDouble(4, 11, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jyzc);//减：赔偿人保险公司
                cell.SetCellDouble(4, 12, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.dfsdwbz);//责任人
                cell.SetCellDouble(4, 13, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jzzcjj);//减：计税时转销的金额
                cell.SetCellDouble(4, 14, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.qtzc);//其他
                cell.SetCellDouble(4, 15, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bzkczcze);//本期开销租赁合同款项资产余额
                cell.SetCellDouble(4, 16, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.ssgdByxkcZcxmje);//受托固定资产（不含融资租赁固定资产）项目金额
                cell.SetCellDouble(4, 17, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.aftblJsZcxmje);//按法定比列计算
                cell.SetCellDouble(4, 18, 6, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zykcZcze);//占余开销金额
                // Runs only after all 14 writes succeed; if this method is called last among the
                // three, sheet 6 is the sheet left current.
                cell.SetCurSheet(6);//切换到第6页

            }
            catch (Exception ex)
            {
                // Code 4_008 identifies this method's failures in the log, next to 4_006 and 4_007
                // from the other two.
                LogHelper.WriteLog(ex, SBZL, "4_008");
                // As in the other methods, this message is the only thing the caller receives, and
                // it names the XML format whatever the real cause, including a failure inside the
                // grid control.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        #endregion
    }
}
