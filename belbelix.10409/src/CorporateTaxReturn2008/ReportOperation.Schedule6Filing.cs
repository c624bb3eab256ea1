//引用报表类  
using milera.common;
using belbelix.Model;
using belbelix._10409._007;
namespace belbelix._10409
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 关联业务往来报告表附表六（使用权、所有权）
        /// </summary>
        public void CopyFb6Sections(belbelix._10409._007.RelatedPartyBlock6Xml t_taxMl07, ref RelatedPartyReportRequest glywwl)
        {
            #region  fb6
            // Only the syq array itself is checked for null, so t_taxMl07, its
            // sbbQysds2008NdGlywwlbgbFb6 and that object's body must already be non-null when this
            // method is called. When syq is null, the whole block is skipped and every syq row in
            // the destination keeps whatever it held before. The suoyq block further down does not
            // depend on this result and runs either way.
            if (t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq != null)
            {
                // The destination row is chosen by the element's position in the array, not by any
                // field inside the element. Index 0 goes to fwjzw, 1 to fjhclcjqtsb, 2 to
                // yscjyhdxggj, 3 to fjhclcwysgj, 4 to dzsb, 5 to qt and 6 to hj. Reordering the
                // source array therefore moves values between rows without any error.
                for (int i = 0; i < t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq.Length; i++)
                {
                    // The seven checks are separate ifs, not an else chain, but each value of i
                    // matches at most one of them. An index of 7 or more matches none, so for a
                    // source of length 9, elements 7 and 8 are visited and then dropped without
                    // being copied.
                    if (i == 0)
                    {
                        // Each row copies ten values, five from the element's sr and five from its
                        // cr, into the same-named members of the destination row. Values pass
                        // through unchanged, with no conversion, rounding or validation. The
                        // destination objects (fb6, syq, fwjzw and its sr and cr) must already
                        // exist, because this method only assigns into them and never creates
                        // them.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].sr.jnFgljyje;
                        // The cr half of the row mirrors the sr half field for field. Both
                        // syq[0].sr and syq[0].cr must be non-null, or the first read from the
                        // missing one throws NullReferenceException partway through the row. Any
                        // sr fields copied before that point stay written.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[0].cr.jnFgljyje;
                    }
                    // Position 1 fills fjhclcjqtsb. For example, a source syq of length 2 fills
                    // only fwjzw and fjhclcjqtsb. The rows from yscjyhdxggj through hj then keep
                    // their earlier contents, so a caller that needs them cleared has to do that
                    // before this method runs.
                    if (i == 1)
                    {
                        // The element is read with the literal index syq[1] rather than with i.
                        // This gives the same element only because the enclosing check has already
                        // fixed i to 1. If a branch is copied to make a new row, its literal index
                        // must be changed to match the new check.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[1].cr.jnFgljyje;
                    }
                    // Position 2 fills yscjyhdxggj. This branch runs only when the source array
                    // has at least three elements, because the loop bound is the array's own
                    // Length.
                    if (i == 2)
                    {
                        // The same ten-field pattern applies here: jyzje, jwGljyje, jwFgljyje,
                        // jnGljyje and jnFgljyje, first under sr and then under cr. The source and
                        // destination members share names, which is the only link between them in
                        // this method.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[2].cr.jnFgljyje;
                    }
                    // Position 3 fills fjhclcwysgj. Its name differs from fjhclcjqtsb at position
                    // 1 in only a few letters, so editing the wrong branch would move values into
                    // a different row without any compile-time error.
                    if (i == 3)
                    {
                        // These assignments read syq[3] and write fjhclcwysgj. Both the source
                        // index and the destination row have to stay in step with the i == 3 check
                        // above.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[3].cr.jnFgljyje;
                    }
                    // Position 4 fills dzsb. This branch runs only when the source array has five
                    // or more elements.
                    if (i == 4)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[4].cr.jnFgljyje;
                    }
                    // Position 5 fills qt. This branch runs only when the source array has six or
                    // more elements.
                    if (i == 5)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[5].cr.jnFgljyje;
                    }
                    // Position 6 fills hj. Element 6 is copied as it stands; hj is not recomputed
                    // from rows 0 to 5. If the source total disagrees with the sum of those rows,
                    // the destination keeps the same disagreement.
                    if (i == 6)
                    {
                        // The hj row is written last within each pass, but only because its index
                        // is highest. No branch reads what another branch wrote, so the order of
                        // the branches does not affect the result.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.syq.hj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.syq[6].cr.jnFgljyje;
                    }
                }
            }
            // The suoyq array goes through its own null check, independent of syq. A null syq with
            // a filled suoyq still copies suoyq, and the reverse also holds. When suoyq is null,
            // every suoyq row in the destination is left as it was.
            if (t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq != null)
            {
                // This loop uses the same position-to-row mapping as the syq loop, now targeting
                // the suoyq rows. It is bounded by suoyq.Length, not by syq.Length. The two arrays
                // may differ in length: with syq of length 7 and suoyq of length 1, all seven syq
                // rows are filled but only the suoyq fwjzw row is.
                for (int i = 0; i < t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq.Length; i++)
                {
                    // Position 0 of suoyq fills suoyq.fwjzw. Although the row names repeat between
                    // the two blocks, values never cross between them; for example, suoyq[0] is
                    // never written into syq.fwjzw.
                    if (i == 0)
                    {
                        // Each suoyq element, like each syq element, needs non-null sr and cr. The
                        // destination suoyq row objects must also already exist, because this
                        // method never creates them.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[0].cr.jnFgljyje;
                    }
                    // Position 1 fills suoyq.fjhclcjqtsb, using the same ten sr and cr fields as
                    // the syq block.
                    if (i == 1)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[1].cr.jnFgljyje;
                    }
                    // Position 2 fills suoyq.yscjyhdxggj. A shorter suoyq array leaves this row
                    // and every later suoyq row holding its earlier values.
                    if (i == 2)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[2].cr.jnFgljyje;
                    }
                    // Position 3 fills suoyq.fjhclcwysgj. This row is distinct from
                    // suoyq.fjhclcjqtsb at position 1, despite the similar names.
                    if (i == 3)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[3].cr.jnFgljyje;
                    }
                    // Position 4 fills suoyq.dzsb. This branch runs only when suoyq has at least
                    // five elements.
                    if (i == 4)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[4].cr.jnFgljyje;
                    }
                    // Position 5 fills suoyq.qt. This branch runs only when suoyq has at least six
                    // elements.
                    if (i == 5)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].cr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[5].cr.jnFgljyje;
                    }
                    // Position 6 fills suoyq.hj, copied directly from element 6 without being
                    // summed from the other suoyq rows. Elements at index 7 or later in suoyq are
                    // ignored, just as in the syq loop.
                    if (i == 6)
                    {
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.sr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].sr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.sr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].sr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.sr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].sr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.sr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].sr.jnGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.sr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].sr.jnFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.cr.jyzje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].cr.jyzje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.cr.jwGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].cr.jwGljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.cr.jwFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].cr.jwFgljyje;
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.cr.jnGljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].cr.jnGljyje;
                        // This is the last write of the method. Once both loops finish, glywwl
                        // holds the copied values in its nested objects, and the glywwl variable
                        // itself is never replaced.
                        glywwl.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.hj.cr.jnFgljyje = t_taxMl07.sbbQysds2008NdGlywwlbgbFb6.body.suoyq[6].cr.jnFgljyje;
                    }
                 
                }
            }
            #endregion
        }

    }

}
