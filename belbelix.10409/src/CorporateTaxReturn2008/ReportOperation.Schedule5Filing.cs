/*
 * Assigns the amounts of one parsed block, field by field, into the fb5 section of a request
 * object. The source body holds two row arrays, syq and suoyq, plus a separate zj row. The target
 * holds one named slot per row under syq and under suoyq, plus its own zj. A single loop walks one
 * combined index over both arrays and uses that index alone to pick the target slot, so a row's
 * position in its array decides where it lands. Each row carries an sr group and a cr group of
 * five amounts, and all ten are assigned per slot, with zj handled last, outside the loop.
 */
using System.Windows.Forms;
using System.Xml.Schema;
using AxCELL50Lib;

using DevComponents.DotNetBar;
using milera.common;

using System.Data.SqlClient;
using System.Data.SQLite;
using belbelix.common;


namespace belbelix._10409
{
    public partial class ReportOperation : ReportOperationBase
    {
         /// <summary>
         /// Reads from t_taxMl06.sbbQysds2008NdGlywwlbgbFb5.body and writes into
         /// glywwl.sbbQysds2008NdGlywwlbgb.body.fb5. Nothing is created here. Every object on both
         /// paths, each target slot, and each source row read, with its sr and cr, must already
         /// exist, or the first assignment that touches a missing one throws
         /// NullReferenceException. Target fields that no branch reaches keep the values they held
         /// before the call.
         /// </summary>
         public void MapSchedule5Data(_006.RelatedPartyBlock5Xml t_taxMl06,ref RelatedPartyReportRequest glywwl)
         {
             // Both arrays and zj are read through this one reference, so syq and suoyq must be
             // non-null for the loop bound to be computed.
             var source = t_taxMl06.sbbQysds2008NdGlywwlbgbFb5.body;
             // Only the fb5 part of the target body is written; other parts of glywwl are left as
             // they are.
             var target = glywwl.sbbQysds2008NdGlywwlbgb.body.fb5;
             // The loop treats both arrays as one sequence: j 0 to 7 address syq directly, and j 8
             // to 14 address suoyq as j-8. The split point 8 is fixed in the branches and not
             // taken from syq.Length, so the mapping lines up only when syq holds eight rows and
             // suoyq seven. With those lengths the bound is 8+7=15, and j runs 0 to 14, each value
             // hitting exactly one branch.
             for(int j=0;j<source.syq.Length+source.suoyq.Length;j++)
             {
                 // The ifs are separate rather than chained, but each tests j against a different
                 // constant, so at most one block runs per pass. tdsyq appears only in the syq
                 // group; the suoyq group has no matching slot.
                 if (j==0)
                 {
                     // Each block assigns the five sr amounts, then the five cr amounts, from the
                     // same source row to the same-named fields, with no sums or conversions
                     // applied.
                     target.syq.tdsyq.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.tdsyq.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.tdsyq.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.tdsyq.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.tdsyq.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.tdsyq.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.tdsyq.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.tdsyq.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.tdsyq.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.tdsyq.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 // syq[1] goes to zlq. The slot names repeat in the suoyq group from zlq onward,
                 // so a change to one block usually needs the matching change in the other group.
                 if (j == 1)
                 {
                     target.syq.zlq.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.zlq.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.zlq.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.zlq.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.zlq.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.zlq.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.zlq.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.zlq.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.zlq.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.zlq.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 if (j == 2)
                 {
                     target.syq.fzljs.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.fzljs.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.fzljs.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.fzljs.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.fzljs.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.fzljs.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.fzljs.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.fzljs.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.fzljs.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.fzljs.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 if (j == 3)
                 {
                     target.syq.sbq.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.sbq.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.sbq.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.sbq.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.sbq.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.sbq.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.sbq.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.sbq.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.sbq.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.sbq.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 if (j == 4)
                 {
                     target.syq.zzq.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.zzq.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.zzq.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.zzq.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.zzq.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.zzq.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.zzq.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.zzq.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.zzq.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.zzq.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 if (j == 5)
                 {
                     target.syq.qt.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.qt.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.qt.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.qt.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.qt.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.qt.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.qt.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.qt.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.qt.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.qt.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 // j=6 maps syq[6] into qzqtxm. The target slot is chosen by position alone, so
                 // reordering rows in the source array moves their amounts into different slots.
                 if (j == 6)
                 {
                     target.syq.qzqtxm.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.qzqtxm.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.qzqtxm.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.qzqtxm.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.qzqtxm.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.qzqtxm.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.qzqtxm.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.qzqtxm.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.qzqtxm.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.qzqtxm.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }
                 // syq[7] fills hj, the last syq slot. This is the highest index read from syq, so
                 // reaching this pass needs at least eight syq rows.
                 if (j == 7)
                 {
                     target.syq.hj.sr.jyzje = source.syq[j].sr.jyzje;
                     target.syq.hj.sr.jwGljyje = source.syq[j].sr.jwGljyje;
                     target.syq.hj.sr.jwFgljyje = source.syq[j].sr.jwFgljyje;
                     target.syq.hj.sr.jnGljyje = source.syq[j].sr.jnGljyje;
                     target.syq.hj.sr.jnFgljyje = source.syq[j].sr.jnFgljyje;
                     target.syq.hj.cr.jyzje = source.syq[j].cr.jyzje;
                     target.syq.hj.cr.jwGljyje = source.syq[j].cr.jwGljyje;
                     target.syq.hj.cr.jwFgljyje = source.syq[j].cr.jwFgljyje;
                     target.syq.hj.cr.jnGljyje = source.syq[j].cr.jnGljyje;
                     target.syq.hj.cr.jnFgljyje = source.syq[j].cr.jnFgljyje;
                 }



                 // From here on, j is shifted by 8 to index suoyq. At j=8 the read is suoyq[0],
                 // which lands in suoyq.zlq, and syq rows are no longer read.
                 if (j == 8)
                 {
                     target.suoyq.zlq.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.zlq.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.zlq.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.zlq.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.zlq.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.zlq.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.zlq.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.zlq.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.zlq.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.zlq.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 // j=9 gives j-8=1, so suoyq[1] fills suoyq.fzljs; the offset stays 8 for every
                 // later block.
                 if (j == 9)
                 {
                     target.suoyq.fzljs.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.fzljs.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.fzljs.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.fzljs.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.fzljs.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.fzljs.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.fzljs.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.fzljs.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.fzljs.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.fzljs.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 if (j == 10)
                 {
                     target.suoyq.sbq.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.sbq.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.sbq.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.sbq.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.sbq.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.sbq.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.sbq.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.sbq.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.sbq.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.sbq.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 // j=11 reads suoyq[3] into suoyq.zzq, while j=4 earlier put syq[4] into syq.zzq.
                 // The same slot name sits at a different position in each group because suoyq has
                 // no tdsyq.
                 if (j == 11)
                 {
                     target.suoyq.zzq.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.zzq.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.zzq.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.zzq.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.zzq.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.zzq.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.zzq.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.zzq.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.zzq.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.zzq.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 if (j == 12)
                 {
                     target.suoyq.qt.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.qt.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.qt.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.qt.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.qt.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.qt.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.qt.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.qt.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.qt.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.qt.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 if (j == 13)
                 {
                     target.suoyq.qzqtxm.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.qzqtxm.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.qzqtxm.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.qzqtxm.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.qzqtxm.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.qzqtxm.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.qzqtxm.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.qzqtxm.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.qzqtxm.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.qzqtxm.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
                 // j=14 reads suoyq[6] into suoyq.hj, the seventh and last suoyq slot. Any j above
                 // 14 matches no branch, so its row is not written anywhere. If suoyq holds fewer
                 // than seven rows, the later suoyq slots keep their old values.
                 if (j == 14)
                 {
                     target.suoyq.hj.sr.jyzje = source.suoyq[j-8].sr.jyzje;
                     target.suoyq.hj.sr.jwGljyje = source.suoyq[j-8].sr.jwGljyje;
                     target.suoyq.hj.sr.jwFgljyje = source.suoyq[j-8].sr.jwFgljyje;
                     target.suoyq.hj.sr.jnGljyje = source.suoyq[j-8].sr.jnGljyje;
                     target.suoyq.hj.sr.jnFgljyje = source.suoyq[j-8].sr.jnFgljyje;
                     target.suoyq.hj.cr.jyzje = source.suoyq[j-8].cr.jyzje;
                     target.suoyq.hj.cr.jwGljyje = source.suoyq[j-8].cr.jwGljyje;
                     target.suoyq.hj.cr.jwFgljyje = source.suoyq[j-8].cr.jwFgljyje;
                     target.suoyq.hj.cr.jnGljyje = source.suoyq[j-8].cr.jnGljyje;
                     target.suoyq.hj.cr.jnFgljyje = source.suoyq[j-8].cr.jnFgljyje;
                 }
             }
             // zj is assigned straight from source.zj after the loop and is not computed from the
             // rows. It therefore carries whatever the source holds, even if that differs from the
             // sum of the slots above.
             target.zj.sr.jyzje = source.zj.sr.jyzje;
             target.zj.sr.jwGljyje = source.zj.sr.jwGljyje;
             target.zj.sr.jwFgljyje = source.zj.sr.jwFgljyje;
             target.zj.sr.jnGljyje = source.zj.sr.jnGljyje;
             target.zj.sr.jnFgljyje = source.zj.sr.jnFgljyje;
             // The cr half of zj uses the same five fields as sr, in the same order used in every
             // row block.
             target.zj.cr.jyzje = source.zj.cr.jyzje;
             target.zj.cr.jwGljyje = source.zj.cr.jwGljyje;
             target.zj.cr.jwFgljyje = source.zj.cr.jwFgljyje;
             target.zj.cr.jnGljyje = source.zj.cr.jnGljyje;
             target.zj.cr.jnFgljyje = source.zj.cr.jnFgljyje;
         }
    }
}
