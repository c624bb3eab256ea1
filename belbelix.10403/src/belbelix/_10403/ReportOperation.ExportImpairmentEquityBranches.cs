/*
 * Copies values member by member from two appendix XML models into the nested body of an annual
 * request object. fb14's sbbQysdsNdAZcjzTzmxb body feeds sbbQysds2008NdAFb10, and fb15's
 * sbbQysdsNdATzsdmxb body feeds sbbQysds2008NdAFb11. Every assignment passes a source value
 * unchanged to the target member of the same name; nothing is computed, validated or rounded.
 * CopyBalanceSections and CopyInvestmentIncome write through a ref request parameter and read only
 * from their appendix argument, never from the request, so neither relies on the other having run
 * first. Both expect every intermediate object on the source and target paths to exist already;
 * neither creates any of them, except the array of rows built for the Fb11 list.
 */
using milera.common;
using AxCELL50Lib;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.common;
using belbelix._10421_HSQJ;
using AnnualTaxReturnRequest = belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest;
using sbbQysds2008NdAFb11Blxx = belbelix._10421_HSQJ.TaxDetailItem;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Copies the five groups qcye, bqzhe, bqjte, qmye and nstze from
        /// fb14.sbbQysdsNdAZcjzTzmxb.body into the groups of the same name under
        /// sbbQysds2008NdAFb10, one assignment per field. Because the request is passed by ref, the
        /// writes reach the caller's variable whether the request type is a class or a struct.
        /// fb14, its body and each source group must be non-null, and so must the request's
        /// sbbQysds2008NdA, body, sbbQysds2008NdAFb10 and its five groups. Otherwise the first null
        /// dereference throws NullReferenceException, and the assignments already made are not
        /// undone.
        /// </summary>
        private void CopyBalanceSections(belbelix._10421._015.AppendixSheet14Xml fb14, ref AnnualTaxReturnRequest NdAReuest)
        {
            // The qcye block. Each target field takes the source value exactly as it is, with no
            // checks or conversion, so whatever the source holds is carried over.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.kgcsjrZcjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.cqgqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.tzxfdcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.gdzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.zjgcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.scxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.wxzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.syJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.qt;
            // hj is copied like every other field rather than recomputed from the fields above it.
            // If the source values in this group do not agree with one another, the target keeps
            // the same mismatch.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.hj;

            // Each remaining block repeats the same pattern for one group. The blocks are
            // independent of one another, so their order does not change the result. A null group
            // object on either side stops the copy at that block.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cqgqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.tzxfdcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.gdzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.zjgcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.scxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.wxzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.syJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qt;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hj;

            // The bqjte block maps each field of the source bqjte group to the member of the same
            // name on the target bqjte group.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.kgcsjrZcjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.cqgqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.tzxfdcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.gdzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.zjgcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.scxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.wxzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.syJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.qt;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.hj;

            // The qmye block. Like the others, it takes its values only from fb14 and not from
            // anything already written to the request, so running the method twice gives the same
            // result as running it once.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.kgcsjrZcjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.cqgqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.tzxfdcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.gdzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.zjgcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.scxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.wxzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.syJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.qt;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.hj;

            // The nstze block, the last group copied.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.kgcsjrZcjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.cqgqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.tzxfdcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.gdzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.zjgcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.scxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.wxzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.syJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.qt;
            // After this line, every Fb10 field named in this method equals its fb14 counterpart.
            // Any Fb10 member not named here keeps whatever value it held before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.hj;
        }

        /// <summary>
        /// Copies the row list, its hjxx block and the tzssbczl block from
        /// fb15.sbbQysdsNdATzsdmxb.body into sbbQysds2008NdAFb11 of the request. The rows and hjxx
        /// are copied only when the source has at least one row. tzssbczl is copied in every case,
        /// so fb15, its body and the request's path down to sbbQysds2008NdAFb11 must always be
        /// non-null.
        /// </summary>
        private void CopyInvestmentIncome(belbelix._10421._016.AppendixSheet15Xml fb15, ref AnnualTaxReturnRequest NdAReuest)
        {
            // Guards on the source row array. When it is null or has length 0, the target's blxx
            // and hjxx are left exactly as they were, neither cleared nor replaced. For example, a
            // source with blxx = null leaves rows set by an earlier call in place, and only
            // tzssbczl below is updated.
            if (fb15.sbbQysdsNdATzsdmxb.body.blxx != null && fb15.sbbQysdsNdATzsdmxb.body.blxx.Length > 0)
            {
                // Builds a fresh array sized to the source; for example, 3 source rows give a
                // 3-slot array. The target ends with exactly as many rows as the source and does
                // not hold the source's array object.
                sbbQysds2008NdAFb11Blxx[] blxxs = new sbbQysds2008NdAFb11Blxx[fb15.sbbQysdsNdATzsdmxb.body.blxx.Length];
                // Index i in the source maps to index i in the target, so row order is preserved.
                // A null element in the source array throws NullReferenceException at the first
                // field read of that row. That happens before the target's blxx is replaced, so
                // the old target rows survive the failure.
                for (int i = 0; i < fb15.sbbQysdsNdATzsdmxb.body.blxx.Length; i++)
                {
                    // Each row gets a new TaxDetailItem (the sbbQysds2008NdAFb11Blxx alias). Only
                    // the members assigned below are set; any other member of that type keeps the
                    // value its constructor gives it.
                    sbbQysds2008NdAFb11Blxx blxx = new sbbQysds2008NdAFb11Blxx();
                    // Each row copies the same members in the same order as the hjxx block below,
                    // starting here with btzqyMc and btzqyNsrsbh. Those two have no counterpart in
                    // hjxx.
                    blxx.btzqyMc = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].btzqyMc;
                    blxx.btzqyNsrsbh = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].btzqyNsrsbh;
                    blxx.qcTze = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].qcTze;
                    blxx.bndzjTze = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].bndzjTze;
                    blxx.csTzcb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].csTzcb;
                    blxx.qyfhsCstzcbtzCssy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].qyfhsCstzcbtzCssy;
                    blxx.kjhsTzsy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjhsTzsy;
                    blxx.kjtzsy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjtzsy;
                    blxx.ssqrgxhlMssr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].ssqrgxhlMssr;
                    blxx.ssqrgxhlQezssr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].ssqrgxhlQezssr;
                    blxx.gxhlKjysscy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].gxhlKjysscy;
                    blxx.tzzrJsr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrJsr;
                    blxx.tzzrKjcb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrKjcb;
                    blxx.tzzrSscb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrSscb;
                    blxx.kjqrZrsdhss = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjqrZrsdhss;
                    blxx.assjsTzzrsdhss = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].assjsTzzrsdhss;
                    blxx.tzzrsdssKjysscy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrsdssKjysscy;
                    // Stores the filled row. The loop assigns every index from 0 to Length minus
                    // 1, so no slot is left null.
                    blxxs[i] = blxx;
                }
                // Replaces the whole target array instead of appending to it. Rows present before
                // the call are dropped when the source has rows.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx = blxxs;

                // hjxx is copied from the source's own hjxx values, not summed from the rows just
                // copied, so it agrees with the rows only as far as the source did. Both the
                // source hjxx and the target hjxx objects must be non-null here.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qcTze = fb15.sbbQysdsNdATzsdmxb.body.hjxx.qcTze;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.bndzjTze = fb15.sbbQysdsNdATzsdmxb.body.hjxx.bndzjTze;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.csTzcb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.csTzcb;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qyfhsCstzcbtzCssy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.qyfhsCstzcbtzCssy;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjhsTzsy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjhsTzsy;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjtzsy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjtzsy;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlMssr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlMssr;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlQezssr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlQezssr;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.gxhlKjysscy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.gxhlKjysscy;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrJsr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrJsr;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrKjcb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrKjcb;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrSscb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrSscb;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjqrZrsdhss = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjqrZrsdhss;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.assjsTzzrsdhss = fb15.sbbQysdsNdATzsdmxb.body.hjxx.assjsTzzrsdhss;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrsdssKjysscy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrsdssKjysscy;
            }

            // The tzssbczl block is outside the guard, so it is written even when there are no
            // rows. The source and target tzssbczl objects and each of their five Ndxx groups must
            // therefore exist in every case. Each group copies nd, dndJzje, ymbje, bndMbje and
            // jzyhndDmbje unchanged, and no value in one group is derived from another.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.dndJzje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.ymbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.bndMbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.jzyhndDmbje;

            // dynNdxx, denNdxx, dsnNdxx, dsinNdxx and dwnNdxx each map to the target group of the
            // same name. The names differ by only a letter or two, so when editing, check that
            // source and target name the same group within each block.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.dndJzje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.ymbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.bndMbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.jzyhndDmbje;

            // The dsnNdxx block follows the same five-field pattern; none of its values depends on
            // the block above.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.dndJzje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.ymbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.bndMbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.jzyhndDmbje;

            // The dsinNdxx block, copied the same way.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.dndJzje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.ymbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.bndMbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.jzyhndDmbje;

            // The last of the five groups. If any source group object is null, the method stops
            // with an exception at that group, and the groups already copied stay written.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.dndJzje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.ymbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.bndMbje;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.jzyhndDmbje;

            // A single value held directly on tzssbczl rather than inside one of the groups. It is
            // copied after all five groups and, like them, regardless of whether any rows exist.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.yqndjzBndsqkcGqtzzrss = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.yqndjzBndsqkcGqtzzrss;

            // beizhu is copied last and passed through unchanged, so after the call the target's
            // beizhu holds whatever the source's holds.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.beizhu = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.beizhu;
        }

        /// <summary>
        /// 分支机构信息
        /// </summary>
        private void CopyBranchAllocation(belbelix._10421._016.AppendixSheet15Xml fb15, ref AnnualTaxReturnRequest NdAReuest)
        {
        }
    }
}
