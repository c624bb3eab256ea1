/*
 * Copies the values of a slSbbtjQysds2008NdARequest into a five-sheet form held in the shared cell
 * object, with one private method per sheet. SetZb fills sheet 0 with header text, dates, a
 * reporting-mode label and the main amounts. SetFb1 to SetFb4 fill sheets 1 to 4 from the Fb011,
 * Fb012, Fb013 and Fb021 body sections. In every write the first two arguments give the position,
 * and the third always equals the index the method later passes to SetCurSheet. Any exception
 * inside a method, including one from a null section, is logged with a method-specific code and
 * replaced by one generic import-failure exception.
 */
using System;
using System.Windows.Forms;
using milera.common;
using belbelix._10421_HSQJ;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Fills sheet 0 in three passes: header dates and text at (2..9, 2), (2, 3), (2, 4), (2,
        /// 48..52) and (7, 48..51), then the reporting-mode label at (8, 3), then 42 amounts at (7,
        /// 6) to (7, 47). The amounts come from four body groups in turn: zbLrzejs fills rows 6 to
        /// 18, zbYnssdejs rows 19 to 30, zbYnsejs rows 31 to 45, and zbFlzl rows 46 and 47. A
        /// field's place on the sheet is fixed only by its coordinate pair here, not by the label
        /// comment beside it.
        /// </summary>
        private void SetZb(slSbbtjQysds2008NdARequest nd_a)
        {
            // Every access below walks nd_a.sbbQysds2008NdA.head or .body with no null checks. A
            // missing section therefore throws NullReferenceException, which the catch turns into
            // the generic import error. Anything already written before the failing line stays in
            // the sheet, because nothing here undoes it.
            try
            {
                //2.2期间
                //开始日期
                if (nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ != null && nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ.Trim().Length > 0)
                {
                    // Only the period start, the period end and the fill-in date are parsed and
                    // reformatted. A null, empty or whitespace-only string skips the write and
                    // leaves the cell as it was. The parsed value is rendered with the pattern
                    // yyyy年MM月dd日: a four-digit year, then a two-digit month and a two-digit day,
                    // each followed by its unit character. If Utils.GetDateByStrWithNoSplit throws
                    // on a non-empty string, control goes to the catch like any other failure.
                    cell.SetCellString(2, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ).ToString("yyyy年MM月dd日"));//开始日期
                }
                //结束日期
                if (nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ != null && nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ.Trim().Length > 0)
                {
                    // Same blank guard and date pattern as the start date, written at (6, 2),
                    // which shares the second coordinate 2 with it.
                    cell.SetCellString(6, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ).ToString("yyyy年MM月dd日"));
                }
                //填表日期
                if (nd_a.sbbQysds2008NdA.head.publicHead.tbrq != null && nd_a.sbbQysds2008NdA.head.publicHead.tbrq.Trim().Length > 0)
                {
                    // The fill-in date is the third reformatted date and sits at (9, 2), on the
                    // same second coordinate as the period dates.
                    cell.SetCellString(9, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日"));
                }
                //2.2纳税人名称
                cell.SetCellString(2, 3, 0, nd_a.sbbQysds2008NdA.head.publicHead.nsrmc);
                //纳税人识别号
                cell.SetCellString(2, 4, 0, nd_a.sbbQysds2008NdA.head.publicHead.nsrsbh);//纳税人识别号
                //法定代表人
                cell.SetCellString(2, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbr);
                //代理申报中介机构申报人
                cell.SetCellString(2, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjg);
                // The plain text fields here are passed straight through with no null or blank
                // check, unlike the date fields around them; what a null produces is decided by
                // SetCellString.
                cell.SetCellString(2, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.jbr);
                //法定代表人签章日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq != null && nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq.Trim().Length > 0)
                {
                    // The signature date, acceptance date and agent filing date at (2, 51), (2,
                    // 52) and (7, 51) keep the blank guard. They are written as the raw string,
                    // though, not parsed and reformatted like the three period dates, so whatever
                    // layout the request carries appears unchanged.
                    cell.SetCellString(2, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq);
                }
                //受理日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.slrq != null && nd_a.sbbQysds2008NdA.head.privateHead.slrq.Trim().Length > 0)
                {
                    cell.SetCellString(2, 52, 0, nd_a.sbbQysds2008NdA.head.privateHead.slrq);
                }

                //2.2经办人
                cell.SetCellString(7, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbr);
                //执业证件号码
                cell.SetCellString(7, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbrZyzjhm);
                //主管税务机关受理人名称
                cell.SetCellString(7, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.slSwjgSlrMc);
                //代理申报日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq != null && nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq.Trim().Length > 0)
                {
                    cell.SetCellString(7, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq);
                }

                //2.1和2.2, p1~p20,T1和T2,格式见cssbb.2008.All.jc.1.4.1.basexsd,cssbb.2008.All.jc.2.4.1.basexsd
                if (nd_a.sbbQysds2008NdATjSzxxx != null && nd_a.sbbQysds2008NdATjSzxxx.hzsbms != null)
                {

                    // The reporting-mode code is matched as an exact string. A padded value such
                    // as " 1", a value with leading zeros, or anything outside "0" to "3" falls to
                    // default. The whole switch is skipped when sbbQysds2008NdATjSzxxx or its
                    // hzsbms is null; this is the only section in the method whose absence is
                    // tolerated.
                    switch (nd_a.sbbQysds2008NdATjSzxxx.hzsbms)
                    {
                        //2.2
                        //0-空申报类型
                        case "0":
                            // Code "0" writes an empty string instead of skipping, so any text
                            // already at (8, 3) is replaced by nothing.
                            cell.SetCellString(8, 3, 0, "");
                            break;
                        //1-本级申报
                        case "1":
                            // Codes "1", "2" and "3" each overwrite (8, 3) with their fixed label
                            // and touch no other cell.
                            cell.SetCellString(8, 3, 0, "本级申报");
                            break;
                        //2-全辖申报
                        case "2":
                            cell.SetCellString(8, 3, 0, "全辖申报");
                            break;
                        //3-就地申报
                        case "3":
                            cell.SetCellString(8, 3, 0, "就地申报");
                            break;
                        // Unrecognised codes write nothing, so whatever (8, 3) held before
                        // survives.
                        default:
                            break;
                    }
                }

                //利润总额计算
                //营业收入--填报金额
                cell.SetCellDouble(7, 6, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysrTfby);
                //营业成本--填报金额
                cell.SetCellDouble(7, 7, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYecbTfbe);
                //营业税金及附加--
                cell.SetCellDouble(7, 8, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysjJfj);
                //销售费用--填报金额
                cell.SetCellDouble(7, 9, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.xsfyTfbe);
                //管理费用--填报金额
                cell.SetCellDouble(7, 10, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.glfyTfbe);
                //财务费用--填报金额
                cell.SetCellDouble(7, 11, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.cwfyTfbe);
                //资产减值损失--填报金额
                cell.SetCellDouble(7, 12, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.zcjzSs);
                //加.加公允价值变动收益--填报金额
                cell.SetCellDouble(7, 13, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jGyjzBdsy);
                //投资收益--填报金额
                cell.SetCellDouble(7, 14, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.tzSy);
                //二.营业利润--填报金额
                cell.SetCellDouble(7, 15, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yylr);
                //加：1.补贴收入--填报金额
                cell.SetCellDouble(7, 16, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywsrTfby);
                //减：2.补贴支出--填报金额
                cell.SetCellDouble(7, 17, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywzcTfbe);
                //利润总额(W)--填报金额
                cell.SetCellDouble(7, 18, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.lrze);
                //所得税应纳税所得额计算
                //减：免税收入(W1)--填报金额
                cell.SetCellDouble(7, 19, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzZjeTfbs);
                //减：免税收入(W1)--填报金额
                cell.SetCellDouble(7, 20, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzJseTfbs);
                //加：纳税调整增加额(4к？)--填报金额
                cell.SetCellDouble(7, 21, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.qzBzssr);
                //其中：不征税收入(4)--填报金额
                cell.SetCellDouble(7, 22, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.mssr);
                //其中：免税收入(5)--填报金额
                cell.SetCellDouble(7, 23, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjsr);
                //其中：减计收入(6)--填报金额
                cell.SetCellDouble(7, 24, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jmsXmsd);
                //减：纳税调整减少额(7-4)--填报金额
                cell.SetCellDouble(7, 25, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjkc);
                //其中：免税项目所得(7)--填报金额
                cell.SetCellDouble(7, 26, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.dkYnssde);
                //削弱或免税地区所得(8K7)--填报金额
                cell.SetCellDouble(7, 27, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jJwYssdMbJnks);
                //其中：过渡性税收优惠(8)--填报金额
                cell.SetCellDouble(7, 28, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.nstzhsd);
                //减：过渡性税收优惠(9)--填报金额
                cell.SetCellDouble(7, 29, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jMbYqndksTfbs);
                //应纳税所得额(X)--填报金额
                cell.SetCellDouble(7, 30, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.ynsSde);

                //应纳税额计算
                //税率(X1)--填报金额
                cell.SetCellDouble(7, 31, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sl);
                //应纳税所得额(X2)--填报金额
                cell.SetCellDouble(7, 32, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynsdse);
                //减：免税所得额(X3）--填报金额
                cell.SetCellDouble(7, 33, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJmsdseTfbw);
                //减：抵免所得额(X4）--填报金额
                cell.SetCellDouble(7, 34, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jDmsdseTfbw);
                //应纳税额(X5）--填报金额
                cell.SetCellDouble(7, 35, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynse);
                //减：民族自治地区企业单位从地方减征所得税（X6）--填报金额
                cell.SetCellDouble(7, 36, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdYnsdseTfbl);
                //减：民族自治地区企业单位从地方减征所得税（X6）--填报金额
                cell.SetCellDouble(7, 37, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdDmsdseTfbl);
                //实际应纳所得税额（X7) --填报金额
                cell.SetCellDouble(7, 38, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sjynSdse);
                //减：符合条件的小型微利企业减半应纳所得税额(X7)--填报金额
                cell.SetCellDouble(7, 39, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jBnljSjyyjdSdse);
                //其中：总机构分摊（X8.1）--填报金额
                cell.SetCellDouble(7, 40, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.qzHznsZjgFtYjse);
                //总机构独立生产经营部分（X8.2）--填报金额
                cell.SetCellDouble(7, 41, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgCztkYjse);
                //财政集中分配(X8.3）--填报金额
                cell.SetCellDouble(7, 42, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgSsfzjgFtYjse);
                //其中：总机构（X9.1)--填报金额
                cell.SetCellDouble(7, 43, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsMztzCyqyJdYjbl);
                //分支机构（X9.2)--填报金额,应减免所得额(X9.2*50%)
                cell.SetCellDouble(7, 44, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsqyJdyjSdse);
                //减：西部地区新疆部分对应享受20%的优惠部分(X9.3)--填报金额
                cell.SetCellDouble(7, 45, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.bnybtSdse);
                //本年实际应补(退）所得税额（X10)--填报金额
                cell.SetCellDouble(7, 46, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje);
                //以前年度多缴的所得税额在本年抵减额(10-1)--填报金额
                cell.SetCellDouble(7, 47, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse);
                // Making sheet 0 current is the last step and sits inside the try, so it runs only
                // when every write above succeeded. Each Set method ends this way with its own
                // index, so whichever of them runs last decides which sheet is active.
                cell.SetCurSheet(0);
            }
            catch (Exception ex)
            {
                // The log entry receives the original exception, this object's SBZL value and the
                // code 4_002, which stands for SetZb. SetFb1 to SetFb4 use 4_003 to 4_006 in that
                // order, so the code in the log tells which sheet's method failed.
                LogHelper.WriteLog(ex, this.SBZL, "4_002");
                // The replacement exception carries only the fixed message and no inner exception.
                // Callers cannot tell from it which field or sheet failed; that detail survives
                // only in the log entry written just before.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// Fills sheet 1 with 26 amounts from body.sbbQysds2008NdAFb011, placed at (4, 5) to (4,
        /// 30), one field per step of the second coordinate. The label comments state totals rules
        /// such as 1=2+3+16+21+22+23, but the code neither computes nor checks them. Each total is
        /// copied exactly as the request supplies it, so an inconsistent request is shown
        /// inconsistent.
        /// </summary>
        private void SetFb1(slSbbtjQysds2008NdARequest nd_a)
        {
            // If sbbQysds2008NdAFb011 is null, the first write throws and nothing is placed on
            // sheet 1.
            try
            {
                //2.4附表1（0——附表一（1）――附表一（1.1）――第1sheet）,1.1附表1(0——附表一（1.1）――第2sheet）
                //专门用来填一般收入！
                //销售营业收入合计(1=2+3+16+21+22+23)----YYSR    
                cell.SetCellDouble(4, 5, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj);
                //(一)营业收入合计(2=4+5+13+15)-------SF12_04;
                cell.SetCellDouble(4, 6, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj);
                //1.主营业务收入-------SF12_05;
                cell.SetCellDouble(4, 7, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr);
                //(1)销售货物---SF12_06;
                cell.SetCellDouble(4, 8, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw);
                //(2)提供劳务--SF12_07;
                cell.SetCellDouble(4, 9, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw);
                //(3)让渡资产使用权--SF12_08;
                cell.SetCellDouble(4, 10, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq);
                //(4)建造合同---SF12_45;
                cell.SetCellDouble(4, 11, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht);
                //(5)其他-----SF12_09;
                cell.SetCellDouble(4, 12, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr);
                //减：销售退回---SF12_10;
                cell.SetCellDouble(4, 13, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr);
                //减：折扣与折让---SF12_11;
                cell.SetCellDouble(4, 14, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr);
                //减：“补贴收入”中冲减成本费用---SF12_12;
                cell.SetCellDouble(4, 15, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr);
                //2.其他营业收入---SF12_40;
                cell.SetCellDouble(4, 16, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy);
                //(二)视同销售收入(3=4+5+6+7+8+12)----SF12_46;
                cell.SetCellDouble(4, 17, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr);
                //其中：非货币性交易-视同销售收入--SF12_47;
                cell.SetCellDouble(4, 18, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr);
                //    货物、财产、劳务-视同销售收入---SF12_48
                cell.SetCellDouble(4, 19, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr);
                //    其他：视同销售收入--SF12_13;
                cell.SetCellDouble(4, 20, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr);
                //(三)营业外收入(8=9+......+20-21-22)--SF12_42;
                cell.SetCellDouble(4, 21, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr);
                //1.固定资产盘盈(9)--SF12_43;
                cell.SetCellDouble(4, 22, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy);
                //2.处置固定资产净收益(10)--SF12_44;
                cell.SetCellDouble(4, 23, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy);
                //3.非货币性交易收益(11)--SF12_49;
                cell.SetCellDouble(4, 24, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy);
                //4.出售无形资产收益(12)--SF12_50;
                cell.SetCellDouble(4, 25, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy);
                //5.罚款净收入(13)--SF12_51;
                cell.SetCellDouble(4, 26, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr);
                //6.无法支付的应付款项--SF12_52;
                cell.SetCellDouble(4, 27, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy);
                //7.政府补助--SF12_53;
                cell.SetCellDouble(4, 28, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr);
                //8.捐赠收入--SF12_54;
                cell.SetCellDouble(4, 29, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr);
                //9.其他营业外收入(14=15+16+17+18+19+20)--SF12_14;
                cell.SetCellDouble(4, 30, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw);
                // Sheet 1 becomes current only after all 26 writes succeed.
                cell.SetCurSheet(1);
            }
            catch (Exception ex)
            {
                // Code 4_003 marks a failure in this method. The exception thrown next has the
                // same text as in every other Set method.
                LogHelper.WriteLog(ex, this.SBZL, "4_003");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Fills sheet 2 with 48 amounts from body.sbbQysds2008NdAFb012, placed at (4, 5) to (4,
        /// 52), the longest run in these methods. Subtotals such as the service-fee, insurance and
        /// securities groups are copied as given, not summed from their sub-rows. Each write names
        /// its position explicitly, so inserting a field means renumbering every later second
        /// coordinate by hand.
        /// </summary>
        private void SetFb2(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //2.5主要的业务登记表（0---附表一（2)――第3sheet)
                //营业收入
                cell.SetCellDouble(4, 5, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yysr);
                //（1）一般销售（营业）收入
                cell.SetCellDouble(4, 6, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhywsr);
                //其中：*工业用户销售收入
                cell.SetCellDouble(4, 7, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhyLxsr);
                //（2）用于中央储备的中央投资项目销售收入
                cell.SetCellDouble(4, 8, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfTy);
                //按国家规定对储备的中央投资项目收入给予财政补助
                cell.SetCellDouble(4, 9, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfZyyh);
                //（3）承包工程
                cell.SetCellDouble(4, 10, 2,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cczj);
                //（4）房地产开发经营按预定比例结转的销售（营业）收入
                cell.SetCellDouble(4, 11, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ffDkdk);
                //（5）以前年度末完成而本年完成的房地产开发销售（营业）收入
                cell.SetCellDouble(4, 12, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.mrFsJrzc);
                //（6）其他
                cell.SetCellDouble(4, 13, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYy);
                //手续费及佣金收入
                cell.SetCellDouble(4, 14, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhySxfjYjsr);
                //（1）代办金融保险
                cell.SetCellDouble(4, 15, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jsQsSxf);
                //（2）代理销售有价证券
                cell.SetCellDouble(4, 16, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlywSxf);
                //（3）其他
                cell.SetCellDouble(4, 17, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.xycnSxfYj);
                //利息收入（涉及银行）
                cell.SetCellDouble(4, 18, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhkSxf);
                //贷款（个委、中小）
                cell.SetCellDouble(4, 19, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gwzxf);
                //贸易性票据融资利息
                cell.SetCellDouble(4, 20, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tgqtStywyj);
                //其他
                cell.SetCellDouble(4, 21, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYhy);
                //其他业务收入
                cell.SetCellDouble(4, 22, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrYh);
                //保险业务收入
                cell.SetCellDouble(4, 23, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bxywsr);
                //（1）原保费收入
                cell.SetCellDouble(4, 24, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yzbf);
                //（2）分出保费
                cell.SetCellDouble(4, 25, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bfsr);
                //（3）分保费
                cell.SetCellDouble(4, 26, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jFcbf);
                //（4）提取未到期责任准备金
                cell.SetCellDouble(4, 27, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tqWdqZrzbj);
                //（5）其他
                cell.SetCellDouble(4, 28, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrBx);
                //证券业务收入
                cell.SetCellDouble(4, 29, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqYwsr);
                //（1）手续费佣金
                cell.SetCellDouble(4, 30, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.sxfYjsr);
                //（2）证券承销
                cell.SetCellDouble(4, 31, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqcxYwsr);
                //（3）证券净价交易
                cell.SetCellDouble(4, 32, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqjjYwsr);
                //（4）自营证券(有价证券和金融衍生品);
                cell.SetCellDouble(4, 33, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stkhZcglYwsr);
                //（5）代理兑付证券
                cell.SetCellDouble(4, 34, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dldfzqYwsr);
                //（6）代理买卖证券
                cell.SetCellDouble(4, 35, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlbgzqYwsr);
                //（7）其他
                cell.SetCellDouble(4, 36, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtSxfyj);
                //（二）证券业务的利息收入
                cell.SetCellDouble(4, 37, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.lxjsr);
                //（三）其他已计入“证券业务收入”但尚未结算的交易费用（不含价差与佣金)
                cell.SetCellDouble(4, 38, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrZq);
                //（四）其他已计入“禁融业务收入”但尚未收款项
                cell.SetCellDouble(4, 39, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtJrywsr);
                //（五）禁融业务收入合计
                cell.SetCellDouble(4, 40, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ywsr);
                //（六）其他已计入“混合业务收入”但尚未收款
                cell.SetCellDouble(4, 41, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrJr);
                //视同销售收入额--SF12_55;
                cell.SetCellDouble(4, 42, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stXssr);
                //（1）非货币性资产交换视同销售收入
                cell.SetCellDouble(4, 43, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxZcjh);
                //（2）用于捐赠、赞助、集资、广告、样品、职工福利或利润分配等用途的视同销售货物、财产或劳务收入
                cell.SetCellDouble(4, 44, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.hwcclwStxssr);
                //（3）其他
                cell.SetCellDouble(4, 45, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtStxssr);
                //营业外收入
                cell.SetCellDouble(4, 46, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yywsr);
                //（1）固定资产盘盈
                cell.SetCellDouble(4, 47, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gdzcpy);
                //（2）处置固定资产净收益
                cell.SetCellDouble(4, 48, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.czgdzcJsy);
                //（3）非货币性资产交换收益
                cell.SetCellDouble(4, 49, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxzcJysy);
                //（4）出售无形资产收益
                cell.SetCellDouble(4, 50, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.csWxzcsy);
                //（5）罚款净收入
                cell.SetCellDouble(4, 51, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fkjsr);
                //（6）其他
                cell.SetCellDouble(4, 52, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qt);
                // Sheet 2 is made current only when every write above succeeded.
                cell.SetCurSheet(2);
            }
            catch (Exception ex)
            {
                // Code 4_004 identifies this method in the log.
                LogHelper.WriteLog(ex, this.SBZL, "4_004");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");

            }
        }
        /// <summary>
        /// Fills sheet 3 with 16 amounts from body.sbbQysds2008NdAFb013, placed at (4, 5) to (4,
        /// 20). Unlike the other sheets, these writes carry no per-line labels, so the field names
        /// are the only guide to what each position holds.
        /// </summary>
        private void SetFb3(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //5.3财政补助收入申报问题表（0---附表一（3)――第3sheet)
                cell.SetCellDouble(4, 5, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.srze);
                // Each remaining field follows at the next second coordinate with no gaps, from
                // czbzsr at 6 through ynsSrzebz at 20. Any reordering of these lines moves values
                // to different rows of the sheet.
                cell.SetCellDouble(4, 6, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbzsr);
                cell.SetCellDouble(4, 7, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sjbzsr);
                cell.SetCellDouble(4, 8, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.brzk);
                cell.SetCellDouble(4, 9, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sysr);
                cell.SetCellDouble(4, 10, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.jysr);
                cell.SetCellDouble(4, 11, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.fsdwjk);
                cell.SetCellDouble(4, 12, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.tzsy);
                cell.SetCellDouble(4, 13, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qtsr);
                cell.SetCellDouble(4, 14, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.bzsSrze);
                cell.SetCellDouble(4, 15, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbk);
                cell.SetCellDouble(4, 16, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.xzSyxsf);
                cell.SetCellDouble(4, 17, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.zfxjj);
                cell.SetCellDouble(4, 18, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qt);
                cell.SetCellDouble(4, 19, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrze);
                cell.SetCellDouble(4, 20, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrzebz);

                // Sheet 3 becomes current after the 16 writes. A failure in any of them skips this
                // step and jumps to the catch.
                cell.SetCurSheet(3);
            }
            catch (Exception ex)
            {
                // Code 4_005 marks this method in the log.
                LogHelper.WriteLog(ex, this.SBZL, "4_005");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Fills sheet 4 with 28 amounts from body.sbbQysds2008NdAFb021, placed at (4, 5) to (4,
        /// 32). By their label comments they cover the cost, deemed-sales cost, non-operating
        /// expense and period expense groups. As on the income sheets, group totals like those at
        /// (4, 5) and (4, 29) are read from the request and never recomputed from the rows beneath
        /// them.
        /// </summary>
        private void SetFb4(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //2.6附表2（1——附表二（1)――第5sheet）
                //（一)营业成本合计(1=2+3+4+5+6+7) -----SF4_01
                cell.SetCellDouble(4, 5, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyCbhj);
                //1.主营业务成本----SF4_02
                cell.SetCellDouble(4, 6, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zyywcb);
                //（1）销售货物成本
                cell.SetCellDouble(4, 7, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xshwcb);
                //（2）提供劳务成本
                cell.SetCellDouble(4, 8, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.tglwcb);
                //（3）让渡资产使品权成本
                cell.SetCellDouble(4, 9, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.rdzcSyqcb);
                //（4）建造合同成本
                cell.SetCellDouble(4, 10, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzhtcb);
                //4.（5）其他
                cell.SetCellDouble(4, 11, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtywcb);
                //加：销售退回的成本
                cell.SetCellDouble(4, 12, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.clxscb);
                //减：“折扣与折让”调整的成本
                cell.SetCellDouble(4, 13, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.dgdxfy);
                //减：”补贴支出“中冲减成本--SF4_03;
                cell.SetCellDouble(4, 14, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.bzwczcb);
                //2.其他营业成本
                cell.SetCellDouble(4, 15, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYy);
                //（二）视同销售成本（3=4+5+6+7+8+12）----SF4_05;
                cell.SetCellDouble(4, 16, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.stsscb);
                //其中：非货币性交易-视同销售成本
                cell.SetCellDouble(4, 17, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fhbxJystXscb);
                //  货物、财产、劳务-视同销售成本
                cell.SetCellDouble(4, 18, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.hwcclwstXscb);
                //  其他：视同销售成本--SF4_06;
                cell.SetCellDouble(4, 19, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtstXscb);
                //（三）营业外支出（8=9+10+11+12+13+14)----SF4_07;
                cell.SetCellDouble(4, 20, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.yywzc);
                //1.固定资产盘亏
                cell.SetCellDouble(4, 21, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.gdzcpk);
                //2.处置固定资产净损失
                cell.SetCellDouble(4, 22, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.czGdzcJss);
                //3.出售无形资产损失
                cell.SetCellDouble(4, 23, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.csWxzcss);
                //4.无法支付的应付款项
                cell.SetCellDouble(4, 24, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zwczss);
                //5.罚款支出
                cell.SetCellDouble(4, 25, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fkzc);
                //6.非常损失
                cell.SetCellDouble(4, 26, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fcss);
                //7.捐赠支出
                cell.SetCellDouble(4, 27, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzzc);
                //8.其他营业外支出(14=15+16+17+18+19+20+21+22-28-29) -----SF4_08;
                cell.SetCellDouble(4, 28, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYyw);
                //（四）期间费用
                cell.SetCellDouble(4, 29, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qjfy);
                //1.销售（营业）费用--SF4_10;
                cell.SetCellDouble(4, 30, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyfy);
                //2.管理费用--SF4_11;
                cell.SetCellDouble(4, 31, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.glfy);
                //3.财务费用--SF4_12;
                cell.SetCellDouble(4, 32, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.cwfy);

                // Sheet 4 is made current last. If the Set methods are called in index order, this
                // leaves sheet 4 active.
                cell.SetCurSheet(4);
            }
            catch (Exception ex)
            {
                // Code 4_006 identifies this method, completing the 4_002 to 4_006 sequence used
                // across the five methods.
                LogHelper.WriteLog(ex, this.SBZL, "4_006");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
