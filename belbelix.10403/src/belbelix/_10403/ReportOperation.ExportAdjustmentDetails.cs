/*
 * Copies the values of one appendix document into the matching section of an annual return
 * request, one member at a time. It reads from fb7.sbbQysdsNdANstzxmmxb.body and writes into
 * NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03. It works through four groups in turn: zzje,
 * ssje, tzje and tjje. Each target group receives the same-named members of the same-named source
 * group, with no conversion, validation or totalling along the way. The method is private to the
 * partial ReportOperation class, so it runs only when other code of that class calls it with both
 * documents already built.
 */
using milera.common;
using belbelix.BLL;
using System.Data.SqlClient;
using belbelix.Model;
using System.Windows.Forms;
using belbelix._10421_HSQJ;
using AnnualTaxReturnRequest = belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest;
using Attachment7Document = belbelix._10421._008.AppendixSheet7Xml;
namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Takes the request by ref and writes each value through the caller's variable. It never
        /// assigns NdAReuest itself, only members nested inside it, so the caller sees the filled
        /// section after the call. The whole chain down to each of the four groups must already
        /// exist on both sides. If any link is a reference that is null, the first line reading it
        /// throws a NullReferenceException and the method stops. Groups copied before that line
        /// stay written, and the rest keep their old values. The method has no return value and
        /// reports no errors of its own.
        /// </summary>
        private void CopyAdjustmentDetails(Attachment7Document fb7, ref AnnualTaxReturnRequest NdAReuest)
        {
            // This is the zzje group, with 25 copied members. Each line reads only from fb7 and
            // writes only into the request, and no line reads a value that an earlier line of this
            // method wrote. So each copied value depends only on the source. Members of zzje that
            // have no line here keep whatever value the target already held.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bfhSsgdXszkZr = fb7.sbbQysdsNdANstzxmmxb.body.zzje.bfhSsgdXszkZr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.waQzfszyzqrSr = fb7.sbbQysdsNdANstzxmmxb.body.zzje.waQzfszyzqrSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.tscz = fb7.sbbQysdsNdANstzxmmxb.body.zzje.tscz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ybcz = fb7.sbbQysdsNdANstzxmmxb.body.zzje.ybcz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.dysyZfbz = fb7.sbbQysdsNdANstzxmmxb.body.zzje.dysyZfbz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtSr = fb7.sbbQysdsNdANstzxmmxb.body.zzje.qtSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gzxjzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.gzxjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgflfzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.zgflfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgjyjfzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.zgjyjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ghjfzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.ghjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ywzdfzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.ywzdfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.jzzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.jzzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.lxzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.lxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zfgjj = fb7.sbbQysdsNdANstzxmmxb.body.zzje.zfgjj;
            // fjfkbmscwss, ssznj and zzzc are copied here in zzje and again in tzje below, but not
            // in ssje or tjje. Each group lists its own set, so a member shared by name is copied
            // once for every group that names it.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.fjfkbmscwss = fb7.sbbQysdsNdANstzxmmxb.body.zzje.fjfkbmscwss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ssznj = fb7.sbbQysdsNdANstzxmmxb.body.zzje.ssznj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zzzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.zzzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gljbshbzxjk = fb7.sbbQysdsNdANstzxmmxb.body.zzje.gljbshbzxjk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bcylbxBcylbx = fb7.sbbQysdsNdANstzxmmxb.body.zzje.bcylbxBcylbx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.wrzxgCwfy = fb7.sbbQysdsNdANstzxmmxb.body.zzje.wrzxgCwfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qdsrwgzc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.qdsrwgzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bzssrfy = fb7.sbbQysdsNdANstzxmmxb.body.zzje.bzssrfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtKc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.qtKc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ccss = fb7.sbbQysdsNdANstzxmmxb.body.zzje.ccss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtZc = fb7.sbbQysdsNdANstzxmmxb.body.zzje.qtZc;
            // This is the ssje group, with 21 copied members. It starts with jsjzsr, which zzje
            // does not copy. It leaves out fjfkbmscwss, ssznj, zzzc, qdsrwgzc and bzssrfy, which
            // zzje does copy. The copy matches names within one group, so a value never moves
            // across groups: the target ssje.tscz comes only from the source ssje.tscz.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jsjzsr = fb7.sbbQysdsNdANstzxmmxb.body.ssje.jsjzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bfhSsgdXszkZr = fb7.sbbQysdsNdANstzxmmxb.body.ssje.bfhSsgdXszkZr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.waQzfszyzqrSr = fb7.sbbQysdsNdANstzxmmxb.body.ssje.waQzfszyzqrSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.tscz = fb7.sbbQysdsNdANstzxmmxb.body.ssje.tscz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ybcz = fb7.sbbQysdsNdANstzxmmxb.body.ssje.ybcz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.dysyZfbz = fb7.sbbQysdsNdANstzxmmxb.body.ssje.dysyZfbz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtSr = fb7.sbbQysdsNdANstzxmmxb.body.ssje.qtSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gzxjzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.gzxjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgflfzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.zgflfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgjyjfzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.zgjyjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ghjfzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.ghjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ywzdfzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.ywzdfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jzzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.jzzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.lxzc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.lxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zfgjj = fb7.sbbQysdsNdANstzxmmxb.body.ssje.zfgjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gljbshbzxjk = fb7.sbbQysdsNdANstzxmmxb.body.ssje.gljbshbzxjk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bcylbxBcylbx = fb7.sbbQysdsNdANstzxmmxb.body.ssje.bcylbxBcylbx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.wrzxgCwfy = fb7.sbbQysdsNdANstzxmmxb.body.ssje.wrzxgCwfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtKc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.qtKc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ccss = fb7.sbbQysdsNdANstzxmmxb.body.ssje.ccss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtZc = fb7.sbbQysdsNdANstzxmmxb.body.ssje.qtZc;
            // This is the tzje group, the largest at 46 copied members. Besides the names it
            // shares with zzje and ssje, it carries members such as srltzxm, kcltzxm and zcltzxm,
            // several Tfb-suffixed members, and the closing qt and hj. To add a member to the
            // export, add one line here in the group that should carry it. A member added to the
            // classes but given no line keeps its existing target value.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.srltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tzje.srltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.stxssrTfby = fb7.sbbQysdsNdANstzxmmxb.body.tzje.stxssrTfby;
            // jsjzsr is copied in ssje and here in tzje, but it has no line in zzje or tjje.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jsjzsr = fb7.sbbQysdsNdANstzxmmxb.body.tzje.jsjzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bfhSsgdXszkZr = fb7.sbbQysdsNdANstzxmmxb.body.tzje.bfhSsgdXszkZr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.waQzfszyzqrSr = fb7.sbbQysdsNdANstzxmmxb.body.tzje.waQzfszyzqrSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cyqjTzsy = fb7.sbbQysdsNdANstzxmmxb.body.tzje.cyqjTzsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tscz = fb7.sbbQysdsNdANstzxmmxb.body.tzje.tscz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ybcz = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ybcz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gyjzbdJsyTfbq = fb7.sbbQysdsNdANstzxmmxb.body.tzje.gyjzbdJsyTfbq;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.dysyZfbz = fb7.sbbQysdsNdANstzxmmxb.body.tzje.dysyZfbz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.brxkcJwtzss = fb7.sbbQysdsNdANstzxmmxb.body.tzje.brxkcJwtzss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtSr = fb7.sbbQysdsNdANstzxmmxb.body.tzje.qtSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.kcltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tzje.kcltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gzxjzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.gzxjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgflfzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zgflfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgjyjfzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zgjyjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ghjfzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ghjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ywzdfzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ywzdfzc;
            // ggfYwxcfZcTfbb is copied only in tzje and tjje.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ggfYwxcfZcTfbb = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ggfYwxcfZcTfbb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jzzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.jzzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.lxzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.lxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zfgjj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zfgjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fjfkbmscwss = fb7.sbbQysdsNdANstzxmmxb.body.tzje.fjfkbmscwss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ssznj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ssznj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zzzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zzzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gljbshbzxjk = fb7.sbbQysdsNdANstzxmmxb.body.tzje.gljbshbzxjk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bcylbxBcylbx = fb7.sbbQysdsNdANstzxmmxb.body.tzje.bcylbxBcylbx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wrzxgCwfy = fb7.sbbQysdsNdANstzxmmxb.body.tzje.wrzxgCwfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qdsrwgzc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.qdsrwgzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bzssrfy = fb7.sbbQysdsNdANstzxmmxb.body.tzje.bzssrfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtKc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.qtKc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zcltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zcltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ccss = fb7.sbbQysdsNdANstzxmmxb.body.tzje.ccss;
            // The four Tfbj members, gdzczjTfbj, scxswZczjTfbj, cqdtfytxTfbj and wxzctxTfbj, are
            // copied here and again in tjje, each onto its same-named target.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gdzczjTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.gdzczjTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.scxswZczjTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.scxswZczjTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cqdtfytxTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.cqdtfytxTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wxzctxTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.wxzctxTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tzzrCzsdTfbsy = fb7.sbbQysdsNdANstzxmmxb.body.tzje.tzzrCzsdTfbsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkttz = fb7.sbbQysdsNdANstzxmmxb.body.tzje.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkftz = fb7.sbbQysdsNdANstzxmmxb.body.tzje.yqkftz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtZc = fb7.sbbQysdsNdANstzxmmxb.body.tzje.qtZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zbjtzxmTfbs = fb7.sbbQysdsNdANstzxmmxb.body.tzje.zbjtzxmTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fdcqyysSrjsYjlr = fb7.sbbQysdsNdANstzxmmxb.body.tzje.fdcqyysSrjsYjlr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tbnstzyssd = fb7.sbbQysdsNdANstzxmmxb.body.tzje.tbnstzyssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qt = fb7.sbbQysdsNdANstzxmmxb.body.tzje.qt;
            // hj is assigned exactly as the source stores it; it is not summed from the lines
            // above. For example, if this group's source members add up to 300 but the source hj
            // holds 250, the target hj ends up as 250. No arithmetic happens anywhere in this
            // method.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.hj = fb7.sbbQysdsNdANstzxmmxb.body.tzje.hj;
            // This is the tjje group, with 42 copied members. Like the other groups it copies by
            // exact name, but its set differs again. It has members that no earlier group copies,
            // such as cstzcbTzqrsy, jwyssdTfbl, mssrTfbw, jjsrTfbw, jmsxmsdTfbw, dkynssdeTfbw,
            // stxscbTfbe and jjkcTfbw. It has no line for bfhSsgdXszkZr, ywzdfzc, jzzc or zfgjj,
            // so those keep their existing target values.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.srltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tjje.srltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.waQzfszyzqrSr = fb7.sbbQysdsNdANstzxmmxb.body.tjje.waQzfszyzqrSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cstzcbTzqrsy = fb7.sbbQysdsNdANstzxmmxb.body.tjje.cstzcbTzqrsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cyqjTzsy = fb7.sbbQysdsNdANstzxmmxb.body.tjje.cyqjTzsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tscz = fb7.sbbQysdsNdANstzxmmxb.body.tjje.tscz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ybcz = fb7.sbbQysdsNdANstzxmmxb.body.tjje.ybcz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gyjzbdJsyTfbq = fb7.sbbQysdsNdANstzxmmxb.body.tjje.gyjzbdJsyTfbq;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dysyZfbz = fb7.sbbQysdsNdANstzxmmxb.body.tjje.dysyZfbz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jwyssdTfbl = fb7.sbbQysdsNdANstzxmmxb.body.tjje.jwyssdTfbl;
            // bzssrTfby is a different member from the bzssrfy copied in zzje and tzje. The two
            // names are never mapped onto each other; each is copied only onto itself.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bzssrTfby = fb7.sbbQysdsNdANstzxmmxb.body.tjje.bzssrTfby;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.mssrTfbw = fb7.sbbQysdsNdANstzxmmxb.body.tjje.mssrTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjsrTfbw = fb7.sbbQysdsNdANstzxmmxb.body.tjje.jjsrTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jmsxmsdTfbw = fb7.sbbQysdsNdANstzxmmxb.body.tjje.jmsxmsdTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dkynssdeTfbw = fb7.sbbQysdsNdANstzxmmxb.body.tjje.dkynssdeTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtSr = fb7.sbbQysdsNdANstzxmmxb.body.tjje.qtSr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.kcltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tjje.kcltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.stxscbTfbe = fb7.sbbQysdsNdANstzxmmxb.body.tjje.stxscbTfbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gzxjzc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.gzxjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgflfzc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.zgflfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgjyjfzc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.zgjyjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ghjfzc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.ghjfzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ggfYwxcfZcTfbb = fb7.sbbQysdsNdANstzxmmxb.body.tjje.ggfYwxcfZcTfbb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.lxzc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.lxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gljbshbzxjk = fb7.sbbQysdsNdANstzxmmxb.body.tjje.gljbshbzxjk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bcylbxBcylbx = fb7.sbbQysdsNdANstzxmmxb.body.tjje.bcylbxBcylbx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wrzxgCwfy = fb7.sbbQysdsNdANstzxmmxb.body.tjje.wrzxgCwfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjkcTfbw = fb7.sbbQysdsNdANstzxmmxb.body.tjje.jjkcTfbw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtKc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.qtKc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zcltzxm = fb7.sbbQysdsNdANstzxmmxb.body.tjje.zcltzxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ccss = fb7.sbbQysdsNdANstzxmmxb.body.tjje.ccss;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gdzczjTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tjje.gdzczjTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.scxswZczjTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tjje.scxswZczjTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cqdtfytxTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tjje.cqdtfytxTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wxzctxTfbj = fb7.sbbQysdsNdANstzxmmxb.body.tjje.wxzctxTfbj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tzzrCzsdTfbsy = fb7.sbbQysdsNdANstzxmmxb.body.tjje.tzzrCzsdTfbsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkttz = fb7.sbbQysdsNdANstzxmmxb.body.tjje.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkftz = fb7.sbbQysdsNdANstzxmmxb.body.tjje.yqkftz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtZc = fb7.sbbQysdsNdANstzxmmxb.body.tjje.qtZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zbjtzxmTfbs = fb7.sbbQysdsNdANstzxmmxb.body.tjje.zbjtzxmTfbs;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.fdcqyysSrjsYjlr = fb7.sbbQysdsNdANstzxmmxb.body.tjje.fdcqyysSrjsYjlr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qt = fb7.sbbQysdsNdANstzxmmxb.body.tjje.qt;
            // As in tzje, hj is the last member copied. When the method returns normally, all four
            // groups have been written. A throw on any earlier line leaves this value as it was
            // before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.hj = fb7.sbbQysdsNdANstzxmmxb.body.tjje.hj;
        }
    }
}
