/*
 * Carries two appendix sheets' values into an annual return request that is being built, by plain
 * field assignment with no arithmetic, rounding or validation. The sheet 11 object fills section
 * Fb07 of the request, and the sheet 12 object fills section Fb08. Both methods take the request
 * by ref and write only into objects already nested inside it. Every intermediate object on both
 * sides must already exist. The assignments within each method are independent, so their order
 * does not matter. Any value already in a target field is overwritten.
 */
using milera.common;
using belbelix.Model;
using System.Xml.Serialization;
using System.Windows.Forms;
using AnnualTaxReturnRequest = belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest;
namespace belbelix._10403
{
    /// <summary>
    /// 申报表操作类
    /// </summary>
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Copies five rows of the sheet 11 body (qcjeZzje, qcjeJsjc, qmjeZzje, qmjeJsjc, nstze)
        /// into the same-named rows of Fb07. Each row has the same ten columns: jrzc with its three
        /// sub-columns, jrfz with its three sub-columns, tzxfdc and hj. The method creates no
        /// objects. A null fb11, a null sheet body, a null row on either side or a null Fb07 chain
        /// throws NullReferenceException. Because assignments run one at a time, a throw partway
        /// through leaves the earlier rows already written into the request.
        /// </summary>
        private void MapFb11ToRequest(belbelix._10421._012.AppendixSheet11Xml fb11, ref AnnualTaxReturnRequest NdAReuest)
        {

            #region 附表11关联计算

            #region 公允价值计量持有的金融资产
            // First of the five rows. The same ten-column block repeats for every row, so a column
            // added to one row normally needs a matching line in all five blocks to keep the rows
            // aligned.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.tzxfdc;
            // hj is copied as stored, not recomputed from the columns above it. If the sheet's own
            // total does not match its parts, the request carries the mismatch unchanged.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.hj = fb11.sbbQysdsNdAGyjzNstzb.body.qcjeZzje.hj;

            // Second row. Its source and target paths differ from the first block only in the row
            // name, qcjeJsjc instead of qcjeZzje.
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

            // Third row, read from qmjeZzje. The columns are assigned in the same order as in the
            // rows above, which makes it easier to compare the blocks line by line.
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

            // Fourth row, read from qmjeJsjc. No value is derived from the third row or from the
            // earlier rows; every cell comes straight from the sheet.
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

            // Fifth and last row, nstze. It is taken from the sheet as stored, not computed here
            // as a difference between the other rows.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcJyxjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcJyxjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcQtjrzc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrzcQtjrzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzJyxjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzJyxjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzYsjrgj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzYsjrgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzQtjrfz = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.jrfzQtjrfz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.tzxfdc = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.tzxfdc;
            // As with the other rows, this total comes from the source row without any check
            // against the nine columns before it.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.hj = fb11.sbbQysdsNdAGyjzNstzb.body.nstze.hj;
            #endregion
            #endregion
        }
        /// <summary>
        /// Copies eleven single-value fields from the sheet 12 body into Fb08, with one assignment
        /// per field and no conditions. It has the same preconditions as the sheet 11 method: fb12,
        /// its body and the Fb08 chain in the request must all be non-null, or a
        /// NullReferenceException stops the copy after whatever lines already ran.
        /// </summary>
        private void MapFb12ToRequest(belbelix._10421._013.AppendixSheet12Xml fb12, ref AnnualTaxReturnRequest NdAReuest)
        {
            #region 附表12关联计算

            #region 跨年度延续涉及附表的纳税调整金额表
            // Field names match one-to-one between source and target. If a field is renamed in
            // either schema, the matching line here must be renamed too.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bndGgfYwxcfZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bykcGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bykcGgfYwxcfZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndFhtjGgfYwxcfZc = fb12.sbbQysdsNdAGkxcNstzb.body.bndFhtjGgfYwxcfZc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjsGgfYwxcfKcxeXssr = fb12.sbbQysdsNdAGkxcNstzb.body.bnjsGgfYwxcfKcxeXssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ssgdKcl = fb12.sbbQysdsNdAGkxcNstzb.body.ssgdKcl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfKcxe = fb12.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfKcxe;
            // No field in this group is computed from another field or limited by one; each one is
            // sent exactly as the sheet holds it.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfZcnstze = fb12.sbbQysdsNdAGkxcNstzb.body.bnGgfYwxcfZcnstze;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjzhNdkce = fb12.sbbQysdsNdAGkxcNstzb.body.bnjzhNdkce;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jYqndljjzKce = fb12.sbbQysdsNdAGkxcNstzb.body.jYqndljjzKce;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jBnkcYqndjze = fb12.sbbQysdsNdAGkxcNstzb.body.jBnkcYqndjze;
            // Last assignment. Any Fb08 member that is not listed in this method keeps whatever
            // value the request already had.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ljjzYhndKce = fb12.sbbQysdsNdAGkxcNstzb.body.ljjzYhndKce;
            #endregion
            #endregion
        }
    }
}
