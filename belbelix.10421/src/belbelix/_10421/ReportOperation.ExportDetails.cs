/*
 * Copies the figures of five appendix sheets into one annual return request. Each sheet arrives as
 * its own XML-backed object. Each private method reads one sheet's body and writes the same-named
 * values into one sub-object under NdAReuest.sbbQysds2008NdA.body. Because the five methods write
 * to separate sub-objects, none depends on another, and they can run in any order. Values pass
 * over unchanged, with no conversion, sum check or rounding, so totals and subtotals arrive
 * exactly as the sheet holds them. If any link on either access path is null, the member access
 * throws NullReferenceException.
 */
using System.Windows.Forms;
using belbelix._10421_HSQJ;
using AxCELL50Lib;
using milera.common;
using belbelix.Model;
using belbelix.ReportInit;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {

        /// <summary>
        /// Fills sub-object Fb012 from sheet 2 (namespace _003), whose body is
        /// sbbQysdsNdAJrqySrmxb. The request is passed by ref, so every write lands in the caller's
        /// own variable. Each group total, such as yysr, yhywsr or bxywsr, is copied next to its
        /// detail lines; nothing here derives a total from its parts, so a sheet whose parts and
        /// total disagree is passed on as it is.
        /// </summary>
        private void Jzsb_FB2(belbelix._10421._003.AppendixSheet2Xml fb2, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            // This is the first access of both chains, so a null request, sheet, body or Fb012
            // object throws here, before anything is written.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yysr = fb2.sbbQysdsNdAJrqySrmxb.body.yysr;//营业收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhywsr = fb2.sbbQysdsNdAJrqySrmxb.body.yhywsr;//银行业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhyLxsr = fb2.sbbQysdsNdAJrqySrmxb.body.yhyLxsr;//银行业利息收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfTy = fb2.sbbQysdsNdAJrqySrmxb.body.cfTy;//存放同业
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfZyyh = fb2.sbbQysdsNdAJrqySrmxb.body.cfZyyh;//存放中央银行
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cczj = fb2.sbbQysdsNdAJrqySrmxb.body.cczj;//拆出资金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ffDkdk = fb2.sbbQysdsNdAJrqySrmxb.body.ffDkdk;//发放贷款及垫款
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.mrFsJrzc = fb2.sbbQysdsNdAJrqySrmxb.body.mrFsJrzc;//买入返售金融资产
            // Several fields share the label "other" and differ only by suffix: qtYy, qtYhy,
            // qtSxfyj, qtStxssr and qt. Each belongs to the group written just above it, so pair
            // them by exact name, never by label.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYy = fb2.sbbQysdsNdAJrqySrmxb.body.qtYy;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhySxfjYjsr = fb2.sbbQysdsNdAJrqySrmxb.body.yhySxfjYjsr;//银行业手续费及佣金收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jsQsSxf = fb2.sbbQysdsNdAJrqySrmxb.body.jsQsSxf;//结算与清算手续费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlywSxf = fb2.sbbQysdsNdAJrqySrmxb.body.dlywSxf;//代理业务手续费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.xycnSxfYj = fb2.sbbQysdsNdAJrqySrmxb.body.xycnSxfYj;//信用承诺手续费及佣金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhkSxf = fb2.sbbQysdsNdAJrqySrmxb.body.yhkSxf;//银行卡手续费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gwzxf = fb2.sbbQysdsNdAJrqySrmxb.body.gwzxf;//顾问咨询费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tgqtStywyj = fb2.sbbQysdsNdAJrqySrmxb.body.tgqtStywyj;//托管及其他受托业务佣金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYhy = fb2.sbbQysdsNdAJrqySrmxb.body.qtYhy;//其他
            // The source property is qtywsrYh, with a lower-case w, while the target is qtYwsrYh.
            // A text search for one spelling will not find the other, so a rename on either side
            // must be carried over here by hand.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrYh = fb2.sbbQysdsNdAJrqySrmxb.body.qtywsrYh;//其他业务收入
            // The insurance group starts here. Unlabelled fields such as yzbf and jFcbf are copied
            // in exactly the same way as the labelled ones around them.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bxywsr = fb2.sbbQysdsNdAJrqySrmxb.body.bxywsr;//保险业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yzbf = fb2.sbbQysdsNdAJrqySrmxb.body.yzbf;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bfsr = fb2.sbbQysdsNdAJrqySrmxb.body.bfsr;//保费收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jFcbf = fb2.sbbQysdsNdAJrqySrmxb.body.jFcbf;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tqWdqZrzbj = fb2.sbbQysdsNdAJrqySrmxb.body.tqWdqZrzbj;//提取未到期责任准备金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrBx = fb2.sbbQysdsNdAJrqySrmxb.body.qtYwsrBx;//其他业务收入
            // The securities group follows. Its fee and commission lines run from sxfYjsr down to
            // qtSxfyj, and then come lxjsr and qtYwsrZq, each copied directly.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.zqYwsr;//证券业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.sxfYjsr = fb2.sbbQysdsNdAJrqySrmxb.body.sxfYjsr;//手续费及佣金收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqcxYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.zqcxYwsr;//证券承销业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqjjYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.zqjjYwsr;//证券经纪业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stkhZcglYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.stkhZcglYwsr;//受托客户资产管理业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dldfzqYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.dldfzqYwsr;//代理兑付证券业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlbgzqYwsr = fb2.sbbQysdsNdAJrqySrmxb.body.dlbgzqYwsr;//代理保管证券业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtSxfyj = fb2.sbbQysdsNdAJrqySrmxb.body.qtSxfyj;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.lxjsr = fb2.sbbQysdsNdAJrqySrmxb.body.lxjsr;//利息净收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrZq = fb2.sbbQysdsNdAJrqySrmxb.body.qtYwsrZq;//其他业务收入
            // The other-financial-business group has only two lines, ywsr and qtYwsrJr, under the
            // total qtJrywsr.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtJrywsr = fb2.sbbQysdsNdAJrqySrmxb.body.qtJrywsr;//其他金融业务收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ywsr = fb2.sbbQysdsNdAJrqySrmxb.body.ywsr;//营业收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrJr = fb2.sbbQysdsNdAJrqySrmxb.body.qtYwsrJr;//其他业务收入
            // The four fields from stXssr through qtStxssr have no label comment. They are still
            // copied one to one, like the rest.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stXssr = fb2.sbbQysdsNdAJrqySrmxb.body.stXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxZcjh = fb2.sbbQysdsNdAJrqySrmxb.body.fhbxZcjh;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.hwcclwStxssr = fb2.sbbQysdsNdAJrqySrmxb.body.hwcclwStxssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtStxssr = fb2.sbbQysdsNdAJrqySrmxb.body.qtStxssr;//其他
            // The non-operating income group closes the method. Its last line, qt, is the generic
            // "other" of this group only.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yywsr = fb2.sbbQysdsNdAJrqySrmxb.body.yywsr;//营业外收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gdzcpy = fb2.sbbQysdsNdAJrqySrmxb.body.gdzcpy;//固定资产盘盈
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.czgdzcJsy = fb2.sbbQysdsNdAJrqySrmxb.body.czgdzcJsy;//处置固定资产净收益
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxzcJysy = fb2.sbbQysdsNdAJrqySrmxb.body.fhbxzcJysy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.csWxzcsy = fb2.sbbQysdsNdAJrqySrmxb.body.csWxzcsy;//出售无形资产收益
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fkjsr = fb2.sbbQysdsNdAJrqySrmxb.body.fkjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qt = fb2.sbbQysdsNdAJrqySrmxb.body.qt;//其他
        }

        /// <summary>
        /// Fills sub-object Fb013 from sheet 3 (namespace _004), whose body is sbbQysdsNdAFqySrmxb.
        /// The income total comes first, then its sources, then the non-taxable income and its
        /// parts, and last the taxable income total. The request is passed by ref, so these writes
        /// reach the caller's variable.
        /// </summary>
        private void Jzsb_FB3(belbelix._10421._004.AppendixSheet3Xml fb3, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.srze = fb3.sbbQysdsNdAFqySrmxb.body.srze;//收入总额
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbzsr = fb3.sbbQysdsNdAFqySrmxb.body.czbzsr;//财政补助收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sjbzsr = fb3.sbbQysdsNdAFqySrmxb.body.sjbzsr;//上级补助收入
            // brzk has no label comment, but it sits among the income sources and is copied like
            // them.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.brzk = fb3.sbbQysdsNdAFqySrmxb.body.brzk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sysr = fb3.sbbQysdsNdAFqySrmxb.body.sysr;//事业收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.jysr = fb3.sbbQysdsNdAFqySrmxb.body.jysr;// 经营收入
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.fsdwjk = fb3.sbbQysdsNdAFqySrmxb.body.fsdwjk;//附属单位缴款
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.tzsy = fb3.sbbQysdsNdAFqySrmxb.body.tzsy;//投资收益
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qtsr = fb3.sbbQysdsNdAFqySrmxb.body.qtsr;//其他收入
            // The non-taxable total bzsSrze and its parts czbk, xzSyxsf, zfxjj and qt are copied
            // separately. Their sum is not checked against bzsSrze here.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.bzsSrze = fb3.sbbQysdsNdAFqySrmxb.body.bzsSrze;//不征税收入总额
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbk = fb3.sbbQysdsNdAFqySrmxb.body.czbk;//财政拨款
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.xzSyxsf = fb3.sbbQysdsNdAFqySrmxb.body.xzSyxsf;//行政事业性收费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.zfxjj = fb3.sbbQysdsNdAFqySrmxb.body.zfxjj;//政府性基金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qt = fb3.sbbQysdsNdAFqySrmxb.body.qt;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrze = fb3.sbbQysdsNdAFqySrmxb.body.ynsSrze;//应纳税收入总额
            // ynsSrzebz has no label comment. It is copied exactly as the sheet holds it, next to
            // ynsSrze.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrzebz = fb3.sbbQysdsNdAFqySrmxb.body.ynsSrzebz;
        }

        /// <summary>
        /// Fills sub-object Fb021 from sheet 4 (namespace _005), whose body is sbbQysdsNdACbfymxb.
        /// It holds cost and expense detail: the operating cost group, the non-operating
        /// expenditure group and the period expense group. As in the other methods, totals and
        /// parts are copied side by side, with no arithmetic.
        /// </summary>
        private void Jzsb_FB4(belbelix._10421._005.AppendixSheet4Xml fb4, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyCbhj = fb4.sbbQysdsNdACbfymxb.body.xsyyCbhj;//营业成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zyywcb = fb4.sbbQysdsNdACbfymxb.body.zyywcb;//主营业务成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xshwcb = fb4.sbbQysdsNdACbfymxb.body.xshwcb;//销售货物成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.tglwcb = fb4.sbbQysdsNdACbfymxb.body.tglwcb;//提供劳务成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.rdzcSyqcb = fb4.sbbQysdsNdACbfymxb.body.rdzcSyqcb;//让渡资产使用权成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzhtcb = fb4.sbbQysdsNdACbfymxb.body.jzhtcb;//建造合同成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtywcb = fb4.sbbQysdsNdACbfymxb.body.qtywcb;//其他业务成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.clxscb = fb4.sbbQysdsNdACbfymxb.body.clxscb;//材料销售成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.dgdxfy = fb4.sbbQysdsNdACbfymxb.body.dgdxfy;//代购代销费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.bzwczcb = fb4.sbbQysdsNdACbfymxb.body.bzwczcb;//包装物出租成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYy = fb4.sbbQysdsNdACbfymxb.body.qtYy;//其他
            // The four fields from stsscb through qtstXscb have no label comment. They are copied
            // one to one.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.stsscb = fb4.sbbQysdsNdACbfymxb.body.stsscb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fhbxJystXscb = fb4.sbbQysdsNdACbfymxb.body.fhbxJystXscb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.hwcclwstXscb = fb4.sbbQysdsNdACbfymxb.body.hwcclwstXscb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtstXscb = fb4.sbbQysdsNdACbfymxb.body.qtstXscb;//其他
            // The non-operating expenditure group starts here. In this section the target is
            // spelled czGdzcJss, while Fb022 spells its field czgdzcJss. Code copied between the
            // methods must keep each section's exact spelling.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.yywzc = fb4.sbbQysdsNdACbfymxb.body.yywzc;//营业外支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.gdzcpk = fb4.sbbQysdsNdACbfymxb.body.gdzcpk;//固定资产盘亏
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.czGdzcJss = fb4.sbbQysdsNdACbfymxb.body.czGdzcJss;//处置固定资产净损失
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.csWxzcss = fb4.sbbQysdsNdACbfymxb.body.csWxzcss;//出售无形资产损失
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zwczss = fb4.sbbQysdsNdACbfymxb.body.zwczss;//债务重组损失
            // fkzc has no label comment. It is copied like its neighbours in this group.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fkzc = fb4.sbbQysdsNdACbfymxb.body.fkzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fcss = fb4.sbbQysdsNdACbfymxb.body.fcss;//非常损失
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzzc = fb4.sbbQysdsNdACbfymxb.body.jzzc;//捐赠支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYyw = fb4.sbbQysdsNdACbfymxb.body.qtYyw;//其他
            // The period expense total qjfy is followed by its three parts, xsyyfy, glfy and cwfy.
            // Each is copied on its own.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qjfy = fb4.sbbQysdsNdACbfymxb.body.qjfy;//期间费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyfy = fb4.sbbQysdsNdACbfymxb.body.xsyyfy;//销售营业费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.glfy = fb4.sbbQysdsNdACbfymxb.body.glfy;//管理费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.cwfy = fb4.sbbQysdsNdACbfymxb.body.cwfy;//财务费用
        }

        /// <summary>
        /// Fills sub-object Fb022 from sheet 5 (namespace _006), whose body is
        /// sbbQysdsNdAJrqyCbmxb. This is the cost counterpart of the sheet handled by Jzsb_FB2. It
        /// is split into banking, insurance, securities and other financial groups, then
        /// deemed-sale-style lines and non-operating expenditure. Every line is a direct copy to
        /// the same field name.
        /// </summary>
        private void Jzsb_FB5(belbelix._10421._006.AppendixSheet5Xml fb5, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yycb = fb5.sbbQysdsNdAJrqyCbmxb.body.yycb;//营业成本
            // In the banking group, interest expense yhlxzc lists six funding sources and then a
            // generic "other", qtYhlx.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhywcb = fb5.sbbQysdsNdAJrqyCbmxb.body.yhywcb;//银行业务成本
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhlxzc = fb5.sbbQysdsNdAJrqyCbmxb.body.yhlxzc;//银行利息支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tycf = fb5.sbbQysdsNdAJrqyCbmxb.body.tycf;//同业存放
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xzyyhjk = fb5.sbbQysdsNdAJrqyCbmxb.body.xzyyhjk;//向中央银行借款
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.crzj = fb5.sbbQysdsNdAJrqyCbmxb.body.crzj;//拆入资金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.xsck = fb5.sbbQysdsNdAJrqyCbmxb.body.xsck;//吸收存款
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.mchgjrzc = fb5.sbbQysdsNdAJrqyCbmxb.body.mchgjrzc;//卖出回购金融资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fxzq = fb5.sbbQysdsNdAJrqyCbmxb.body.fxzq;//发行债券
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhlx = fb5.sbbQysdsNdAJrqyCbmxb.body.qtYhlx;//其他
            // Fee expense yhsxfYjzc has the parts ssfzc and yjzc. After them come qtYhsxfyj, a
            // business management fee and another business cost, each carrying a Yh suffix.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yhsxfYjzc = fb5.sbbQysdsNdAJrqyCbmxb.body.yhsxfYjzc;//银行手续费及佣金支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ssfzc = fb5.sbbQysdsNdAJrqyCbmxb.body.ssfzc;//手续费支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yjzc = fb5.sbbQysdsNdAJrqyCbmxb.body.yjzc;//佣金支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYhsxfyj = fb5.sbbQysdsNdAJrqyCbmxb.body.qtYhsxfyj;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfYh = fb5.sbbQysdsNdAJrqyCbmxb.body.ywglfYh;//业务管理费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbYh = fb5.sbbQysdsNdAJrqyCbmxb.body.qtywcbYh;//其他业务成本
            // The insurance group starts here. ywzcBx, tbj and pfzc have no label comment and are
            // copied as they are.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bxywzc = fb5.sbbQysdsNdAJrqyCbmxb.body.bxywzc;//保险业务支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcBx = fb5.sbbQysdsNdAJrqyCbmxb.body.ywzcBx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tbj = fb5.sbbQysdsNdAJrqyCbmxb.body.tbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.pfzc = fb5.sbbQysdsNdAJrqyCbmxb.body.pfzc;
            // These lines hold the reinsurance amounts recovered, prefixed jTh. They are copied
            // without any sign change, so a value carries whatever sign the sheet stored.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThpfzc = fb5.sbbQysdsNdAJrqyCbmxb.body.jThpfzc;//分出再保险摊回赔付支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.tqbxZrzbj = fb5.sbbQysdsNdAJrqyCbmxb.body.tqbxZrzbj;//提取保险责任准备金支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThbxZrzbj = fb5.sbbQysdsNdAJrqyCbmxb.body.jThbxZrzbj;//分出再保险摊回提取保险责任准备金支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.bdhlzc = fb5.sbbQysdsNdAJrqyCbmxb.body.bdhlzc;//保单红利支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fbfy = fb5.sbbQysdsNdAJrqyCbmxb.body.fbfy;//分保费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.sxfyjzc = fb5.sbbQysdsNdAJrqyCbmxb.body.sxfyjzc;//手续费及佣金支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfBx = fb5.sbbQysdsNdAJrqyCbmxb.body.ywglfBx;//业务管理费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.jThfbfy = fb5.sbbQysdsNdAJrqyCbmxb.body.jThfbfy;//分出再保险摊回分保费用
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtBx = fb5.sbbQysdsNdAJrqyCbmxb.body.qtBx;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbBx = fb5.sbbQysdsNdAJrqyCbmxb.body.qtywcbBx;//其他业务成本
            // In the securities group, suffixes such as Zq keep these targets apart from the
            // same-named insurance and banking fields above, for example ywglfZq against ywglfBx.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqywzc = fb5.sbbQysdsNdAJrqyCbmxb.body.zqywzc;//证券业务支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqsxfzc = fb5.sbbQysdsNdAJrqyCbmxb.body.zqsxfzc;//证券手续费支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.zqjjywzc = fb5.sbbQysdsNdAJrqyCbmxb.body.zqjjywzc;//证券经纪业务支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yj = fb5.sbbQysdsNdAJrqyCbmxb.body.yj;//佣金
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtZq = fb5.sbbQysdsNdAJrqyCbmxb.body.qtZq;//其他
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywglfZq = fb5.sbbQysdsNdAJrqyCbmxb.body.ywglfZq;//业务管理费
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbZq = fb5.sbbQysdsNdAJrqyCbmxb.body.qtywcbZq;//其他业务成本
            // The other-financial group has two parts, ywzcQtjr and qtywcbQtjr, under qtjryezc.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtjryezc = fb5.sbbQysdsNdAJrqyCbmxb.body.qtjryezc;//其他金融业务支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.ywzcQtjr = fb5.sbbQysdsNdAJrqyCbmxb.body.ywzcQtjr;//业务支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtywcbQtjr = fb5.sbbQysdsNdAJrqyCbmxb.body.qtywcbQtjr;//其他业务成本
            // The four fields from stxsYqrcb through qtStxscb have no label comment. They are
            // copied one to one.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.stxsYqrcb = fb5.sbbQysdsNdAJrqyCbmxb.body.stxsYqrcb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJhcb = fb5.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJhcb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.hwzclwStxscb = fb5.sbbQysdsNdAJrqyCbmxb.body.hwzclwStxscb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtStxscb = fb5.sbbQysdsNdAJrqyCbmxb.body.qtStxscb;//其他
            // Non-operating expenditure closes this method. The field names match those in Fb021
            // except for the casing of czgdzcJss and cswxzcss.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.yywzc = fb5.sbbQysdsNdAJrqyCbmxb.body.yywzc;//营业外支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.gdzcpk = fb5.sbbQysdsNdAJrqyCbmxb.body.gdzcpk;//固定资产盘亏
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.czgdzcJss = fb5.sbbQysdsNdAJrqyCbmxb.body.czgdzcJss;//处置固定资产净损失
            // fhbxzcJyss has no label comment. It is copied like the other loss lines.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.fhbxzcJyss = fb5.sbbQysdsNdAJrqyCbmxb.body.fhbxzcJyss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.cswxzcss = fb5.sbbQysdsNdAJrqyCbmxb.body.cswxzcss;//出售无形资产损失
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb022.qtYyw = fb5.sbbQysdsNdAJrqyCbmxb.body.qtYyw;//其他
        }

        /// <summary>
        /// Fills sub-object Fb023 from sheet 6 (namespace _007), whose body is sbbQysdsNdAFqyZcmxb.
        /// It is the expenditure counterpart of the sheet handled by Jzsb_FB3. Most fields carry no
        /// label comment, so the pairing between sheet and request is fixed only by the identical
        /// field names.
        /// </summary>
        private void Jzsb_FB6(belbelix._10421._007.AppendixSheet6Xml fb6, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zcze = fb6.sbbQysdsNdAFqyZcmxb.body.zcze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bcjf = fb6.sbbQysdsNdAFqyZcmxb.body.bcjf;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.sjsjzc = fb6.sbbQysdsNdAFqyZcmxb.body.sjsjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bczk = fb6.sbbQysdsNdAFqyZcmxb.body.bczk;
            // The labelled lines from zkzc to qtzc are expenditure items under the total zcze.
            // That total is copied as it is, not summed here.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zkzc = fb6.sbbQysdsNdAFqyZcmxb.body.zkzc;  //                           专款支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.syzc = fb6.sbbQysdsNdAFqyZcmxb.body.syzc;  //                           事业支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jyzc = fb6.sbbQysdsNdAFqyZcmxb.body.jyzc;  //                           经营支出
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.dfsdwbz = fb6.sbbQysdsNdAFqyZcmxb.body.dfsdwbz;  //                       对附属单位补助
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.jzzcjj = fb6.sbbQysdsNdAFqyZcmxb.body.jzzcjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.qtzc = fb6.sbbQysdsNdAFqyZcmxb.body.qtzc;  //                           其他支出
            // bzkczcze, ssgdByxkcZcxmje, aftblJsZcxmje and zykcZcze finish the sheet. Like every
            // other line, they are plain copies, so any rule linking them must hold in the sheet
            // before this runs.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.bzkczcze = fb6.sbbQysdsNdAFqyZcmxb.body.bzkczcze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.ssgdByxkcZcxmje = fb6.sbbQysdsNdAFqyZcmxb.body.ssgdByxkcZcxmje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.aftblJsZcxmje = fb6.sbbQysdsNdAFqyZcmxb.body.aftblJsZcxmje;
            // This is the last write of the last method. After it, Fb023 holds every field this
            // method sets.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb023.zykcZcze = fb6.sbbQysdsNdAFqyZcmxb.body.zykcZcze;
        }
    }
}
