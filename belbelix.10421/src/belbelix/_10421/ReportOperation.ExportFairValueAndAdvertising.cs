/*
 * Copies values field by field from two appendix-sheet XML objects into the annual declaration
 * request, one method per sheet. MapSchedule11ToRequest fills the request's sbbQysds2008NdAFb07
 * section from the sbbQysdsNdAGyjzNstzb body of fb11. MapSchedule12ToRequest fills
 * sbbQysds2008NdAFb08 from the sbbQysdsNdAGkxcNstzb body of fb12. Both write only through nested
 * members of the request passed by ref, so the caller sees the filled request after each call. The
 * two methods touch separate sections and share no state, so they can run in either order, and
 * neither computes or checks any value on the way.
 */
using System.Windows.Forms;
using belbelix.ReportInit;
using belbelix._10421._012;
using belbelix._10421._013;

using milera.common;
using belbelix._10421_HSQJ;




namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Copies five row groups (qcjeZzje, qcjeJsjc, qmjeZzje, qmjeJsjc and nstze), each with the
        /// same ten columns, from the source body into the same-named groups of the target section.
        /// No source or target group is checked for null. If one of them is null, the copy throws
        /// partway and leaves the groups before it already written.
        /// </summary>
        private void MapSchedule11ToRequest(AppendixSheet11Xml fb11, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            // Each column is copied to the target field of the same name. A column with no line
            // here keeps whatever value the target held before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.tzxfdc;
            // hj is copied from the source as given rather than recomputed from the other columns,
            // so the target total always equals the source total.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.hj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.hj;

            // The qcjeJsjc group repeats the ten-column pattern and reads from the source's own
            // qcjeJsjc, which keeps each target group paired with its namesake.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.tzxfdc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.hj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeJsjc.hj;

            // qmjeZzje and qmjeJsjc follow, again paired by name. Pointing a target group at the
            // wrong source group here would move one group's figures under another without raising
            // any error.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.tzxfdc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.hj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeZzje.hj;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.tzxfdc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.hj = fb11.sbbQysdsNdAGyjzNstzb.body.qmjeJsjc.hj;

            // nstze is the last group. After it, all fifty target values (five groups of ten) have
            // been assigned.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.tzxfdc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.hj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.hj;
        }

        /// <summary>
        /// Copies eleven scalar fields from the body of fb12 straight onto the sbbQysds2008NdAFb08
        /// section, with no row groups in between. The source body and the target section must both
        /// be non-null before the call.
        /// </summary>
        private void MapSchedule12ToRequest(AppendixSheet12Xml fb12, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bndGgfYwxcfZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bykcGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bykcGgfYwxcfZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndFhtjGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bndFhtjGgfYwxcfZc;
            // Every line pairs fields of identical name, and none of these values is derived from
            // another one here. Any consistency among them therefore has to hold in fb12 already.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjsGgfYwxcfKcxeXssr = fb12.sbbQysdsNdAGkxcNstzb.body.bnjsGgfYwxcfKcxeXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ssgdKcl = fb12.sbbQysdsNdAGkxcNstzb.body.ssgdKcl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfKcxe = fb12.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfKcxe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfZcnstze = fb12.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfZcnstze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjzhNdkce = fb12.sbbQysdsNdAGkxcNstzb.body.bnjzhNdkce;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jYqndljjzKce = fb12.sbbQysdsNdAGkxcNstzb.body.jYqndljjzKce;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jBnkcYqndjze = fb12.sbbQysdsNdAGkxcNstzb.body.jBnkcYqndjze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ljjzYhndKce = fb12.sbbQysdsNdAGkxcNstzb.body.ljjzYhndKce;
        }

        


    }
}
