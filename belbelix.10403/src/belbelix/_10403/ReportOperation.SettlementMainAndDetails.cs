/*
 * Fills five sheets of the `cell` spreadsheet control from one annual settlement request, with one
 * private method per sheet. Sheet 0 gets the signature header and the main calculation; sheets 1
 * to 4 get the ordinary income, financial-enterprise income, institution income and cost detail
 * tables. Each method copies values from one fixed branch of the request into fixed cell
 * coordinates, with the sheet index as the third argument, and computes nothing itself. Each
 * method ends by making its own sheet current, so when several run, the last one to finish decides
 * which sheet is shown. A failure inside a method is logged with a step code and replaced by a
 * generic exception naming that table.
 */
using System;
using milera.common;
using belbelix.BLL;
using System.Windows.Forms;
using AxCELL50Lib;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Writes sheet 0. The header fields go to first coordinate 2 or 7 with second coordinate
        /// 48 to 52, the filing date to (9, 2) and the reporting mode to (8, 3). Body values from
        /// zbLrzejs, zbYnssdejs, zbYnsejs and zbFlzl go to first coordinate 7 with second
        /// coordinate 6 through 47, in the order shown. nd_a, sbbQysds2008NdA, head, publicHead,
        /// privateHead, body, sbbQysds2008NdAZb and those four branches must all be non-null;
        /// otherwise the dereference throws into the catch. Only sbbQysds2008NdATjSzxxx is allowed
        /// to be absent.
        /// </summary>
        private void PopulateMainSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Writes are not undone on failure, so an exception part-way through leaves sheet 0
            // holding the cells written before it.
            try
            {
                //填表日期
                if (nd_a.sbbQysds2008NdA.head.publicHead.tbrq != null && nd_a.sbbQysds2008NdA.head.publicHead.tbrq.Trim().Length > 0)
                {
                    // The filing date is the only date here that is parsed and reformatted. A null
                    // or whitespace-only value skips the write and leaves the cell's earlier
                    // content. A parsed date of 31 December 2008 is written as 2008年12月31日. If the
                    // parse throws, control goes straight to the catch below.
                    cell.SetCellString(9, 2, 0, milera.common.Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日"));
                }
                
                //法定代表人
                cell.SetCellString(2, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbr);
                
                //代理申报中介机构
                cell.SetCellString(2, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjg);

                //经办人
                cell.SetCellString(2, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.jbr);

                //法定代表人签字日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq != null && nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq.Trim().Length > 0)
                {
                    // Unlike the filing date, the signing date is written exactly as received,
                    // without parsing. The blank check means an empty value leaves the cell alone
                    // instead of overwriting it.
                    cell.SetCellString(2, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq);
                }

                //受理日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.slrq != null && nd_a.sbbQysds2008NdA.head.privateHead.slrq.Trim().Length > 0)
                {
                    // The acceptance date follows the same rule as the signing date: raw text,
                    // written only when it has a non-whitespace character.
                    cell.SetCellString(2, 52, 0, nd_a.sbbQysds2008NdA.head.privateHead.slrq);
                }

                //代理申报中介机构经办人
                cell.SetCellString(7, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbr);

                //代理申报中介机构经办人执业证件号码
                cell.SetCellString(7, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbrZyzjhm);

                //受理税务机关受理人
                cell.SetCellString(7, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.slSwjgSlrMc);

                //代理申报日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq != null && nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq.Trim().Length > 0)
                {
                    // The agency filing date is also copied raw and skipped when blank. The three
                    // plain-text header fields above it have no such check and are passed through
                    // as they are.
                    cell.SetCellString(7, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq);
                }

                //汇总申报方式
                if (nd_a.sbbQysds2008NdATjSzxxx != null && nd_a.sbbQysds2008NdATjSzxxx.hzsbms != null)
                {
                    // The reporting-mode code is matched as an exact string. A padded value such
                    // as " 1" or "01" matches no case and falls to the default. The outer check
                    // lets requests without the sbbQysds2008NdATjSzxxx branch skip this cell
                    // entirely.
                    switch (nd_a.sbbQysds2008NdATjSzxxx.hzsbms)
                    {
                        // Code "0" is the only case that actively writes something empty.
                        case "0":
                            // Writing an empty string clears any earlier text in (8, 3). An absent
                            // or unknown code, by contrast, leaves that text in place.
                            cell.SetCellString(8, 3, 0, "");
                            break;
                        // Codes "1" to "3" each map to a fixed Chinese label in the same cell.
                        case "1":
                            cell.SetCellString(8, 3, 0, "本级申报");
                            break;
                        case "2":
                            cell.SetCellString(8, 3, 0, "全辖申报");
                            break;
                        case "3":
                            cell.SetCellString(8, 3, 0, "就地申报");
                            break;
                        // An unrecognised code writes nothing, so the cell keeps whatever it held
                        // before this method ran.
                        default:
                            break;
                    }
                }


                //利润总额计算
                //1 营业收入
                cell.SetCellDouble(7, 6, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysrTfby);
                //2 减：营业成本
                cell.SetCellDouble(7, 7, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYecbTfbe);
                //3 营业税金及附加
                cell.SetCellDouble(7, 8, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysjJfj);
                //4 销售费用
                cell.SetCellDouble(7, 9, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.xsfyTfbe);
                //5 管理费用
                cell.SetCellDouble(7, 10, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.glfyTfbe);
                //6 财务费用
                cell.SetCellDouble(7, 11, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.cwfyTfbe);
                //7 资产减值损失
                cell.SetCellDouble(7, 12, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.zcjzSs);
                //8 加：公允价值变动收益（损失以“－”号填列）
                cell.SetCellDouble(7, 13, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jGyjzBdsy);
                //9 投资收益（损失以“－”号填列）
                cell.SetCellDouble(7, 14, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.tzSy);
                //11 二、营业利润（亏损以“－”号填列）
                cell.SetCellDouble(7, 15, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yylr);
                //12 加：营业外收入
                cell.SetCellDouble(7, 16, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywsrTfby);
                //13 减：营业外支出
                cell.SetCellDouble(7, 17, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywzcTfbe);
                //15 三、利润总额（亏损总额以“－”号填列）
                cell.SetCellDouble(7, 18, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.lrze);

                //应纳税所得额计算
                //1 纳税调整增加额
                cell.SetCellDouble(7, 19, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzZjeTfbs);
                //2 纳税调整减少额
                cell.SetCellDouble(7, 20, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzJseTfbs);
                //3 其中：不征税收入
                cell.SetCellDouble(7, 21, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.qzBzssr);
                //4 免税收入
                cell.SetCellDouble(7, 22, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.mssr);
                //5 减计收入
                cell.SetCellDouble(7, 23, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjsr);

                //6 减免税项目所得
                cell.SetCellDouble(7, 24, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jmsXmsd);
                
                //7 加计扣除
                cell.SetCellDouble(7, 25, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjkc);
                
                //8 抵扣应纳税所得额
                cell.SetCellDouble(7, 26, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.dkYnssde);
 
                //9 加：境外应税所得弥补境内亏损
                cell.SetCellDouble(7, 27, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jJwYssdMbJnks);
                //10 纳税调整后所得
                cell.SetCellDouble(7, 28, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.nstzhsd);
                //11 减：弥补以前年度亏损
                cell.SetCellDouble(7, 29, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jMbYqndksTfbs);
                //12 应纳税所得额
                cell.SetCellDouble(7, 30, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.ynsSde);


                //应纳税额计算
                //1 税率（25%）
                cell.SetCellDouble(7, 31, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sl);
                //2 应纳所得税额
                cell.SetCellDouble(7, 32, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynsdse);
                //3 减：减免所得税额
                cell.SetCellDouble(7, 33, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJmsdseTfbw);
                //4 减：抵免所得税额
                cell.SetCellDouble(7, 34, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jDmsdseTfbw);

                //5 应纳税额
                cell.SetCellDouble(7, 35, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynse);

                //6 加：境外所得应纳所得税额
                cell.SetCellDouble(7, 36, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdYnsdseTfbl);
                //7 减：境外所得抵免所得税额
                cell.SetCellDouble(7, 37, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdDmsdseTfbl);
                //8 实际应纳所得税额
                cell.SetCellDouble(7, 38, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sjynSdse);
                //9 减：本年累计实际已经预缴的所得税额
                cell.SetCellDouble(7, 39, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jBnljSjyyjdSdse);

                //10 其中：汇总纳税的总机构分摊预缴的税额
                cell.SetCellDouble(7, 40, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.qzHznsZjgFtYjse);
                //11 汇总纳税的总机构财政调库预缴的税额
                cell.SetCellDouble(7, 41, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgCztkYjse);
                //12 汇总纳税的总机构所属分支机构分摊的预缴税额
                cell.SetCellDouble(7, 42, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgSsfzjgFtYjse);

                //13 合并纳税（母子体制）成员企业就地预缴比例
                cell.SetCellDouble(7, 43, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsMztzCyqyJdYjbl);
                //14 合并纳税企业就地预缴的所得税额
                cell.SetCellDouble(7, 44, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsqyJdyjSdse);
                //15 本年应补（退）的所得税额
                cell.SetCellDouble(7, 45, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.bnybtSdse);

                //附列资料
                //以前年度多缴的所得税额在本年抵减额
                cell.SetCellDouble(7, 46, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje);
                //以前年度应缴未缴在本年入库所得税额
                cell.SetCellDouble(7, 47, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse);
                // This is reached only if every write above succeeded. It selects sheet 0, the
                // same index used as the third argument of each write in this method.
                cell.SetCurSheet(0);
            }
            catch (Exception ex)
            {
                // The original exception, with its stack, goes only to the log. It is tagged with
                // SBZL and step code 4_002, which marks the main table among the codes 4_002 to
                // 4_006 used in this file.
                LogHelper.WriteLog(ex, SBZL, "4_002");
                // The new exception carries only this fixed text and does not wrap the original.
                // Any failure, including a missing request branch or a date parse error, therefore
                // reaches the caller described as a malformed XML file.
                throw new Exception("汇算清缴数据导入失败_主表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }



        /// <summary>
        /// Writes sheet 1 from sbbQysds2008NdAFb011: 26 values at first coordinate 4, second
        /// coordinate 5 through 30, one step per item in the numbered order. Subtotals such as the
        /// sales total and the non-operating income total are copied from the request, not summed
        /// from the detail items below them. They agree with those items only if the request
        /// already makes them agree.
        /// </summary>
        private void PopulateIncomeDetailSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // A null body or Fb011 branch throws on the first write. Once writing has started, a
            // later failure leaves the earlier cells of sheet 1 filled.
            try
            {
                //1、销售（营业）收入合计
                cell.SetCellDouble(4, 5, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj);
                //2、营业收入合计
                cell.SetCellDouble(4, 6, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj);
                //3、主营业务收入
                cell.SetCellDouble(4, 7, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr);
                //4、销售货物收入    
                cell.SetCellDouble(4, 8, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw);
                //5、提供劳务收入    
                cell.SetCellDouble(4, 9, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw);
                //6、让渡资产使用权收入
                cell.SetCellDouble(4, 10, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq);
                //7、建造合同收入 
                cell.SetCellDouble(4, 11, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht);
                //8、其他业务收入
                cell.SetCellDouble(4, 12, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr);
                //9、材料销售收入 
                cell.SetCellDouble(4, 13, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr);
                //10、代购代销手续费收入
                cell.SetCellDouble(4, 14, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr);
                //11、包装物出租收入 
                cell.SetCellDouble(4, 15, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr);
                //12、其他营业收入 
                cell.SetCellDouble(4, 16, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy);
                //13、（二）视同销售收入
                cell.SetCellDouble(4, 17, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr);
                //14、非货币性交易视同销售收入
                cell.SetCellDouble(4, 18, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr);
                //15、货物、财产、劳务视同销售收入
                cell.SetCellDouble(4, 19, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr);
                //16、其他视同销售收入
                cell.SetCellDouble(4, 20, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr);
                //17、（三）营业外收入 
                cell.SetCellDouble(4, 21, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr);
                //18、固定资产盘盈收入
                cell.SetCellDouble(4, 22, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy);
                //19、处置固定资产净收益
                cell.SetCellDouble(4, 23, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy);
                //20、非货币性资产交易收益
                cell.SetCellDouble(4, 24, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy);
                //21、出售无形资产收益
                cell.SetCellDouble(4, 25, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy);
                //22、罚款净收入 
                cell.SetCellDouble(4, 26, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr);
                //23、债务重组收益 
                cell.SetCellDouble(4, 27, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy);
                //24、政府补助收入 
                cell.SetCellDouble(4, 28, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr);
                //25、捐赠收入  
                cell.SetCellDouble(4, 29, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr);
                //26、其他 
                cell.SetCellDouble(4, 30, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw);

                // Reached only when all 26 writes succeeded. It makes sheet 1 current, replacing
                // any sheet selected by an earlier method.
                cell.SetCurSheet(1);
            }
            catch (Exception ex)
            {
                // Logged under step code 4_003 so the income-detail failure can be told apart from
                // the other tables in the log.
                LogHelper.WriteLog(ex, SBZL, "4_003");
                // As in the main table, only fixed text is thrown; the details of the cause are
                // only in the log entry written just above.
                throw new Exception("汇算清缴数据导入失败_收入明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }



        /// <summary>
        /// Writes sheet 2 from sbbQysds2008NdAFb012: 48 values at first coordinate 4, second
        /// coordinate 5 through 52. The banking, insurance, securities and other-financial groups
        /// each have their own "other income" field (qtYwsrYh, qtYwsrBx, qtYwsrZq, qtYwsrJr). Each
        /// of these goes to its own cell, so reordering or merging them would put values in the
        /// wrong group.
        /// </summary>
        private void PopulateFinancialIncomeSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Like the other tables, writes run in coordinate order with no rollback. A failure
            // part-way leaves the first cells filled and the rest unchanged.
            try
            {
                //一、营业收入
                cell.SetCellDouble(4, 5, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yysr);
                //（一）银行业务收入
                cell.SetCellDouble(4, 6, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhywsr);
                //利息收入
                cell.SetCellDouble(4, 7, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhyLxsr);
                //1、存放同业
                cell.SetCellDouble(4, 8, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfTy);
                //2、存放中央银行
                cell.SetCellDouble(4, 9, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfZyyh);
                //3、拆出资金
                cell.SetCellDouble(4, 10, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cczj);
                //4、发放贷款和垫款
                cell.SetCellDouble(4, 11, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ffDkdk);
                //5、买入返售金融资产
                cell.SetCellDouble(4, 12, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.mrFsJrzc);
                //6、其他 
                cell.SetCellDouble(4, 13, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYy);
                //手续费及佣金收入
                cell.SetCellDouble(4, 14, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhySxfjYjsr);
                //（1）、结算与清算手续费
                cell.SetCellDouble(4, 15, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jsQsSxf);
                //（2）、代理业务手续费 
                cell.SetCellDouble(4, 16, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlywSxf);
                //（3）、信用承诺手续费及佣金
                cell.SetCellDouble(4, 17, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.xycnSxfYj);
                //（4）、银行卡手续费
                cell.SetCellDouble(4, 18, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhkSxf);
                //（5）、顾问咨询费
                cell.SetCellDouble(4, 19, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gwzxf);
                //（6）、托管及其他受托业务佣金
                cell.SetCellDouble(4, 20, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tgqtStywyj);
                //（7）、其他
                cell.SetCellDouble(4, 21, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYhy);
                //银行业务其他业务收入
                cell.SetCellDouble(4, 22, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrYh);
                //（二）保险业务收入
                cell.SetCellDouble(4, 23, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bxywsr);
                //其中：1、已赚保费
                cell.SetCellDouble(4, 24, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yzbf);
                //2、保费收入
                cell.SetCellDouble(4, 25, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bfsr);
                //3、分出保费
                cell.SetCellDouble(4, 26, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jFcbf);
                //4、提取未到期责任准备金
                cell.SetCellDouble(4, 27, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tqWdqZrzbj);
                //5、其他
                cell.SetCellDouble(4, 28, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrBx);
                //（三）证券业务收入
                cell.SetCellDouble(4, 29, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqYwsr);
                //其中：1、手续费及佣金收入
                cell.SetCellDouble(4, 30, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.sxfYjsr);
                //2、证券承销业务收入
                cell.SetCellDouble(4, 31, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqcxYwsr);
                //3、证券经纪业务收入
                cell.SetCellDouble(4, 32, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqjjYwsr);
                //4、受托客户资产管理业务收入
                cell.SetCellDouble(4, 33, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stkhZcglYwsr);
                //5、代理兑付债券收入
                cell.SetCellDouble(4, 34, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dldfzqYwsr);
                //6、代理保管证券收入 
                cell.SetCellDouble(4, 35, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlbgzqYwsr);
                //7、其他手续费佣金收入
                cell.SetCellDouble(4, 36, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtSxfyj);
                //8、利息净收入 
                cell.SetCellDouble(4, 37, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.lxjsr);
                //9、其他
                cell.SetCellDouble(4, 38, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrZq);
                //（四）其他金融业务收入
                cell.SetCellDouble(4, 39, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtJrywsr);
                //1、业务收入
                cell.SetCellDouble(4, 40, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ywsr);
                //2、其他业务收入
                cell.SetCellDouble(4, 41, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrJr);
                //二、视同销售收入
                cell.SetCellDouble(4, 42, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stXssr);
                //1、非货币性资产交换视同销售收入
                cell.SetCellDouble(4, 43, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxZcjh);
                //2、货物、财产、劳务视同销售收入
                cell.SetCellDouble(4, 44, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.hwcclwStxssr);
                //3、其他视同销售收入
                cell.SetCellDouble(4, 45, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtStxssr);
                //三、营业外收入
                cell.SetCellDouble(4, 46, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yywsr);
                //1、固定资产盘盈收入
                cell.SetCellDouble(4, 47, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gdzcpy);
                //2、处置固定资产净收益
                cell.SetCellDouble(4, 48, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.czgdzcJsy);
                //3、非货币性资产交易收益
                cell.SetCellDouble(4, 49, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxzcJysy);
                //4、出售无形资产收益
                cell.SetCellDouble(4, 50, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.csWxzcsy);
                //5、罚款净收入
                cell.SetCellDouble(4, 51, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fkjsr);
                //6、其他
                cell.SetCellDouble(4, 52, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qt);

                // Reached only after all 48 writes; it makes sheet 2 current.
                cell.SetCurSheet(2);
            }
            catch (Exception ex)
            {
                // Step code 4_004 identifies the financial-enterprise income table in the log.
                LogHelper.WriteLog(ex, SBZL, "4_004");
                // The thrown text names the financial-enterprise income table; the underlying
                // cause is not attached.
                throw new Exception("汇算清缴数据导入失败_金融企业收入明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Writes sheet 3 from sbbQysds2008NdAFb013: 16 values at first coordinate 4, second
        /// coordinate 5 through 20. The final ratio of taxable income to total income is copied,
        /// not divided out from the two totals written above it. Its scale, whether a fraction or a
        /// percentage, is whatever the request holds.
        /// </summary>
        private void PopulateInstitutionIncomeSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // A missing Fb013 branch fails on the first write, so sheet 3 is left untouched in
            // that case.
            try
            {
                //收入总额
                cell.SetCellDouble(4, 5, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.srze);
                //财政补助收入
                cell.SetCellDouble(4, 6, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbzsr);
                //上级补助收入
                cell.SetCellDouble(4, 7, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sjbzsr);
                //拨入专款
                cell.SetCellDouble(4, 8, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.brzk);
                //事业收入
                cell.SetCellDouble(4, 9, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sysr);
                //经营收入
                cell.SetCellDouble(4, 10, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.jysr);
                //附属单位缴款
                cell.SetCellDouble(4, 11, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.fsdwjk);
                //投资收益
                cell.SetCellDouble(4, 12, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.tzsy);
                //其他收入
                cell.SetCellDouble(4, 13, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qtsr);
                //不征税收入总额
                cell.SetCellDouble(4, 14, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.bzsSrze);
                //其中：财政拨款
                cell.SetCellDouble(4, 15, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbk);
                //行政事业性收费
                cell.SetCellDouble(4, 16, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.xzSyxsf);
                //政府性基金
                cell.SetCellDouble(4, 17, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.zfxjj);
                //其他
                cell.SetCellDouble(4, 18, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qt);
                //应纳税收入总额
                cell.SetCellDouble(4, 19, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrze);
                //应纳税收入总额占全部收入总额比重
                cell.SetCellDouble(4, 20, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrzebz);
                // Reached only when every write succeeded; it makes sheet 3 current.
                cell.SetCurSheet(3);
            }
            catch (Exception ex)
            {
                // Step code 4_005 identifies the institution income table in the log.
                LogHelper.WriteLog(ex, SBZL, "4_005");
                // Only the fixed message, naming the institution income table, reaches the caller.
                throw new Exception("汇算清缴数据导入失败_事业单位收入明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Writes sheet 4 from sbbQysds2008NdAFb021: 28 values at first coordinate 4, second
        /// coordinate 5 through 32. The group totals are copied, not computed from their detail
        /// items: cost of sales, main business cost, other business cost, deemed-sales cost,
        /// non-operating expense and period expense.
        /// </summary>
        private void PopulateCostDetailSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // As elsewhere, a failure after the first write leaves sheet 4 partly filled.
            try
            {
                //一、销售（营业）成本合计
                cell.SetCellDouble(4, 5, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyCbhj);
                //（一）主营业务成本
                cell.SetCellDouble(4, 6, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zyywcb);
                //1、销售货物成本
                cell.SetCellDouble(4, 7, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xshwcb);
                //2、提供劳务成本
                cell.SetCellDouble(4, 8, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.tglwcb);
                //3、让渡资产使用权成本
                cell.SetCellDouble(4, 9, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.rdzcSyqcb);
                //4、建造合同成本
                cell.SetCellDouble(4, 10, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzhtcb);
                //（二）其他业务成本
                cell.SetCellDouble(4, 11, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtywcb);
                //1、材料销售成本
                cell.SetCellDouble(4, 12, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.clxscb);
                //2、代购代销费用
                cell.SetCellDouble(4, 13, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.dgdxfy);
                //3、包装物出租成本
                cell.SetCellDouble(4, 14, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.bzwczcb);
                //4、其他
                cell.SetCellDouble(4, 15, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYy);
                //（三）视同销售成本
                cell.SetCellDouble(4, 16, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.stsscb);
                //1、非货币性交易视同销售成本
                cell.SetCellDouble(4, 17, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fhbxJystXscb);
                //2、货物、财产、劳务视同销售成本
                cell.SetCellDouble(4, 18, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.hwcclwstXscb);
                //3、其他视同销售成本
                cell.SetCellDouble(4, 19, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtstXscb);
                //（四）营业外支出
                cell.SetCellDouble(4, 20, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.yywzc);
                //1、固定资产盘亏
                cell.SetCellDouble(4, 21, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.gdzcpk);
                //2、处置固定资产净损失
                cell.SetCellDouble(4, 22, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.czGdzcJss);
                //3、出售无形资产损失
                cell.SetCellDouble(4, 23, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.csWxzcss);
                //4、债务重组损失
                cell.SetCellDouble(4, 24, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zwczss);
                //5、罚款支出
                cell.SetCellDouble(4, 25, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fkzc);
                //6、非常损失
                cell.SetCellDouble(4, 26, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fcss);
                //7、捐赠支出
                cell.SetCellDouble(4, 27, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzzc);
                //8、其他
                cell.SetCellDouble(4, 28, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYyw);
                //二、期间费用
                cell.SetCellDouble(4, 29, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qjfy);
                //1、销售（营业）费用
                cell.SetCellDouble(4, 30, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyfy);
                //2、管理费用
                cell.SetCellDouble(4, 31, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.glfy);
                //3、财务费用
                cell.SetCellDouble(4, 32, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.cwfy);
                // Reached only after all 28 writes. When the methods run in sheet order, this
                // leaves sheet 4 as the current sheet.
                cell.SetCurSheet(4);
            }
            catch (Exception ex)
            {
                // Step code 4_006 identifies the cost detail table in the log.
                LogHelper.WriteLog(ex, SBZL, "4_006");
                // The caller sees only this fixed text naming the cost detail table; the original
                // exception is recorded solely by the log call above.
                throw new Exception("汇算清缴数据导入失败_成本费用明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

    }
}
