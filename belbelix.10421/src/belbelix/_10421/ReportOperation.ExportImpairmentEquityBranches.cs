/*
 * Copies three more appendix sheets into the annual declaration request, one private method per
 * sheet, and each method writes only into its own section of NdAReuest.sbbQysds2008NdA.body.
 * CopyImpairmentProvisions assigns the five column groups of sbbQysdsNdAZcjzTzmxb into
 * sbbQysds2008NdAFb10. CopyInvestmentIncome rebuilds the blxx rows, the hjxx footer and the
 * tzssbczl block of sbbQysds2008NdAFb11 as new objects. CopySummaryFpb fills fzjgFpb from the head
 * and body of sbbQysdsHznsFzjgsdsFpb and rebuilds its fzjgxx rows. The row arrays are written only
 * when the source array is non-null and non-empty; otherwise the target keeps its previous value,
 * and the methods share no state, so their call order does not matter.
 */
using System.Windows.Forms;
using belbelix._10421._015;
using belbelix._10421._016;
using belbelix._10421._017;
using belbelix._10421_HSQJ;
using milera.common;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region FB14 资产减值准备项目调整明细表

        /// <summary>
        /// FB14 资产减值准备项目调整明细表
        /// <para>有多个表对象</para>
        /// </summary>
        /// <param name="fb14">FB14 资产减值准备项目调整明细表 class</param>
        /// <param name="NdAReuest">年度申报请求</param>
        private void CopyImpairmentProvisions(AppendixSheet14Xml fb14, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            #region 1.期初余额列次

            // Each column group is copied field by field from the source body into the same-named
            // group of sbbQysds2008NdAFb10. No group is checked for null and nothing is
            // recalculated, so all source and target groups must exist before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.qzXhxswzcJzzb;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.kgcsjrZcjz;//可供出售金融

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.cqgqtzJzzb;//长期股权


            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.tzxfdcJzzb;//投资性房地产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.gdzcJzzb;//固定资产

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.zjgcJzzb;//在建工程
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.scxswzcJzzb;//生产性生物资

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.wxzcJzzb;//无形资产

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.syJzzb;//商誉

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.dkSszb;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.qt;//其它
            // hj is taken from the source rather than summed from the rows above it, so a source
            // whose rows and total disagree is passed on unchanged.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.qcye.hj;//合计


            #endregion

            #region 2.bqzhe 列次

            // bqzhe is a separate group on both sides. Only its fields are assigned, never the
            // group object itself, so the target group must already exist.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qzXhxswzcJzzb;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cyzdqtzJzzb;


            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.cqgqtzJzzb;//长期股权


            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.tzxfdcJzzb;//投资性房地产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.gdzcJzzb;//固定资产

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.zjgcJzzb;//在建工程
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.scxswzcJzzb;//生产性生物资

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.wxzcJzzb;//无形资产

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.syJzzb;//商誉

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.dkSszb;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.qt;//其它
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.bqzhe.hj;//合计


            #endregion

            #region 3.bqjte 列次

            // bqjte copies the same field list in the same order as qcye, one line per row field.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.kgcsjrZcjz;//可供出售金融
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.cqgqtzJzzb;//长期股权
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.tzxfdcJzzb;//投资性房地产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.gdzcJzzb;//固定资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.zjgcJzzb;//在建工程
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.scxswzcJzzb;//生产性生物资
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.wxzcJzzb;//无形资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.syJzzb;//商誉
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.qt;//其它
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.bqjte.hj;//合计


            #endregion

            #region 4.期末余额列次

            // qmye repeats that field list. As in the other groups, a field with no line here
            // keeps the value the target held before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.kgcsjrZcjz;//可供出售金融
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.cqgqtzJzzb;//长期股权
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.tzxfdcJzzb;//投资性房地产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.gdzcJzzb;//固定资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.zjgcJzzb;//在建工程
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.scxswzcJzzb;//生产性生物资
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.wxzcJzzb;//无形资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.syJzzb;//商誉
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.qt;//其它
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.qmye.hj;//合计



            #endregion

            #region 5.纳税调整金额列次

            // nstze is the last group copied, and the method returns once its hj is set.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.hdzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.chDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.chDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qzXhxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.qzXhxswzcJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cyzdqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.cyzdqtzJzzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kgcsjrZcjz = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.kgcsjrZcjz;//可供出售金融
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dqtzDjzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.dqtzDjzb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cqgqtzJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.cqgqtzJzzb;//长期股权
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.tzxfdcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.tzxfdcJzzb;//投资性房地产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.gdzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.gdzcJzzb;//固定资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.zjgcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.zjgcJzzb;//在建工程
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.scxswzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.scxswzcJzzb;//生产性生物资
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.wxzcJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.wxzcJzzb;//无形资产
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.syJzzb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.syJzzb;//商誉
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dkSszb = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.dkSszb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kqqyjz = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.kqqyjz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qt = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.qt;//其它
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hj = fb14.sbbQysdsNdAZcjzTzmxb.body.nstze.hj;//合计

            #endregion
        }

        #endregion

        #region FB15 投资所得明细表

        /// <summary>
        /// FB15 投资所得明细表
        /// <para>数组 blxx</para>
        /// </summary>
        /// <param name="fb15">FB15 投资所得明细表 class</param>
        /// <param name="NdAReuest">年度申报请求</param>
        private void CopyInvestmentIncome(AppendixSheet15Xml fb15, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            //数组体
            if (fb15.sbbQysdsNdATzsdmxb.body.blxx != null && fb15.sbbQysdsNdATzsdmxb.body.blxx.Length > 0)
            {
                // The target array is allocated with exactly the source length. For example, three
                // source rows give a three-slot array filled at indices 0, 1 and 2, so no slot is
                // left null.
                TaxDetailItem[] arrBlxx = new TaxDetailItem[fb15.sbbQysdsNdATzsdmxb.body.blxx.Length];
                for (int i = 0; i < fb15.sbbQysdsNdATzsdmxb.body.blxx.Length; i++)
                {
                    // Each row gets a fresh TaxDetailItem whose fields are assigned one by one
                    // from the matching source row. The source row objects themselves are never
                    // placed into the request.
                    TaxDetailItem blxxItem = new TaxDetailItem();

                    // Seventeen fields are copied per row, each named the same on both sides. Only
                    // the array is checked for null, so a null source row at index i makes the
                    // copy throw here.
                    blxxItem.btzqyMc = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].btzqyMc; //  被投资企业名称
                    blxxItem.btzqyNsrsbh = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].btzqyNsrsbh; //  被投资企业纳税人识别号
                    blxxItem.qcTze = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].qcTze; //  期初投资额
                    blxxItem.bndzjTze = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].bndzjTze; //  本年度增加投资额
                    blxxItem.csTzcb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].csTzcb;
                    blxxItem.qyfhsCstzcbtzCssy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].qyfhsCstzcbtzCssy;
                    blxxItem.kjhsTzsy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjhsTzsy;
                    blxxItem.kjtzsy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjtzsy;
                    blxxItem.ssqrgxhlMssr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].ssqrgxhlMssr;
                    blxxItem.ssqrgxhlQezssr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].ssqrgxhlQezssr;
                    blxxItem.gxhlKjysscy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].gxhlKjysscy;
                    blxxItem.tzzrJsr = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrJsr;
                    blxxItem.tzzrKjcb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrKjcb; //  投资转让会计成本
                    blxxItem.tzzrSscb = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrSscb; //  投资转让税收成本
                    blxxItem.kjqrZrsdhss = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].kjqrZrsdhss;
                    blxxItem.assjsTzzrsdhss = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].assjsTzzrsdhss;
                    blxxItem.tzzrsdssKjysscy = fb15.sbbQysdsNdATzsdmxb.body.blxx[i].tzzrsdssKjysscy;

                    // Storing by index i keeps the target rows in the same order as the source
                    // rows.
                    arrBlxx[i] = blxxItem;
                }

                // The array is attached only after every row is filled. A failure partway through
                // the loop therefore leaves the request's previous blxx in place.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx = arrBlxx;


                //数组表尾
                TaxDetailTotal hjxxItem = new TaxDetailTotal();
                // The footer is built only inside this branch, so a null or empty blxx also leaves
                // hjxx untouched, and the source hjxx must be non-null whenever rows exist. It
                // carries the fifteen row figures but not btzqyMc or btzqyNsrsbh. These figures
                // are copied as given, not summed from the rows.
                hjxxItem.qcTze = fb15.sbbQysdsNdATzsdmxb.body.hjxx.qcTze; //  期初投资额
                hjxxItem.bndzjTze = fb15.sbbQysdsNdATzsdmxb.body.hjxx.bndzjTze; //  本年度增加投资额
                hjxxItem.csTzcb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.csTzcb;
                hjxxItem.qyfhsCstzcbtzCssy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.qyfhsCstzcbtzCssy;
                hjxxItem.kjhsTzsy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjhsTzsy;
                hjxxItem.kjtzsy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjtzsy;
                hjxxItem.ssqrgxhlMssr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlMssr;
                hjxxItem.ssqrgxhlQezssr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.ssqrgxhlQezssr;
                hjxxItem.gxhlKjysscy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.gxhlKjysscy;
                hjxxItem.tzzrJsr = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrJsr;
                hjxxItem.tzzrKjcb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrKjcb; //  投资转让会计成本
                hjxxItem.tzzrSscb = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrSscb; //  投资转让税收成本
                hjxxItem.kjqrZrsdhss = fb15.sbbQysdsNdATzsdmxb.body.hjxx.kjqrZrsdhss;
                hjxxItem.assjsTzzrsdhss = fb15.sbbQysdsNdATzsdmxb.body.hjxx.assjsTzzrsdhss;
                hjxxItem.tzzrsdssKjysscy = fb15.sbbQysdsNdATzsdmxb.body.hjxx.tzzrsdssKjysscy;
                // The footer is attached only after all fifteen of its fields are set, in the same
                // way as the row array above.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx = hjxxItem;
            }

            //表尾
            InvestmentTaxSupplement tzssbczlItem = new InvestmentTaxSupplement();
            // This block runs whether or not blxx had rows. Writing into tzssbczlItem.dynNdxx
            // right after construction requires that dynNdxx and its four sibling groups are
            // non-null once the object is created. The source tzssbczl must be non-null too.
            tzssbczlItem.dynNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.nd;
            tzssbczlItem.dynNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.dndJzje;
            tzssbczlItem.dynNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.ymbje;
            tzssbczlItem.dynNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.bndMbje;
            tzssbczlItem.dynNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dynNdxx.jzyhndDmbje;
            // Each of the five year groups (dynNdxx, denNdxx, dsnNdxx, dsinNdxx and dwnNdxx) takes
            // the same five fields (nd, dndJzje, ymbje, bndMbje and jzyhndDmbje) from its namesake
            // in the source.
            tzssbczlItem.denNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.nd;
            tzssbczlItem.denNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.dndJzje;
            tzssbczlItem.denNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.ymbje;
            tzssbczlItem.denNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.bndMbje;
            tzssbczlItem.denNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.denNdxx.jzyhndDmbje;
            tzssbczlItem.dsnNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.nd;
            tzssbczlItem.dsnNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.dndJzje;
            tzssbczlItem.dsnNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.ymbje;
            tzssbczlItem.dsnNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.bndMbje;
            tzssbczlItem.dsnNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsnNdxx.jzyhndDmbje;
            tzssbczlItem.dsinNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.nd;
            tzssbczlItem.dsinNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.dndJzje;
            tzssbczlItem.dsinNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.ymbje;
            tzssbczlItem.dsinNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.bndMbje;
            tzssbczlItem.dsinNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dsinNdxx.jzyhndDmbje;
            tzssbczlItem.dwnNdxx.nd = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.nd;
            tzssbczlItem.dwnNdxx.dndJzje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.dndJzje;
            tzssbczlItem.dwnNdxx.ymbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.ymbje;
            tzssbczlItem.dwnNdxx.bndMbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.bndMbje;
            tzssbczlItem.dwnNdxx.jzyhndDmbje = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.dwnNdxx.jzyhndDmbje;
            // Two scalar fields close the block. The whole new object then replaces the tzssbczl
            // of Fb11 in one assignment.
            tzssbczlItem.yqndjzBndsqkcGqtzzrss = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.yqndjzBndsqkcGqtzzrss;
            tzssbczlItem.beizhu = fb15.sbbQysdsNdATzsdmxb.body.tzssbczl.beizhu; //  备注
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl = tzssbczlItem;
        }

        #endregion

        #region FB16 汇总纳税分支机构所得税分配表


        /// <summary>
        /// FB16 汇总纳税分支机构所得税分配表
        /// </summary>
        /// <param name="fb16">FB16 汇总纳税分支机构所得税分配表 class</param>
        /// <param name="NdAReuest">年度申报请求</param>
        private void CopySummaryFpb(AppendixSheet16Xml fb16, ref slSbbtjQysds2008NdARequest NdAReuest)
        {

            //表体
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.zjgMc = fb16.sbbQysdsHznsFzjgsdsFpb.head.publicHead.nsrmc; //总机构名称
            // zjgMc above is read from the source head's publicHead.nsrmc, while this field and
            // the ones below come from body.zjgxx. Only the fields of the target fzjgFpb.zjgxx are
            // set, so that object must already exist.
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.zjgNsrsbh = fb16.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgNsrsbh;//总机构纳税人识别号
            // Some target names differ from their sources: zjgYnsdse takes ynsdse here, and two
            // lines down zyFpsdse takes zjgCzjzfpsdse. Matching fields by name alone would miss
            // these pairs.
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.zjgYnsdse = fb16.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.ynsdse;// 总机构应纳税额
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.zjgFtsdse = fb16.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgFtsdse;//总机构分摊税额
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.zyFpsdse = fb16.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.zjgCzjzfpsdse;// 总机构财政集中分配税额
            NdAReuest.sbbQysds2008NdA.body.fzjgFpb.zjgxx.fzjgFtsdse = fb16.sbbQysdsHznsFzjgsdsFpb.body.zjgxx.fzjgFtsdse;//分支机构分摊税额


            //数组体
            if (fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx != null && fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx.Length > 0)
            {
                // Rows are copied only when the source fzjgxx is non-null and non-empty; otherwise
                // the target fzjgxx keeps its previous value. The new array has the source length,
                // with one fresh BranchAllocationItem per slot.
                BranchAllocationItem[] arrFzjgxx = new BranchAllocationItem[fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx.Length];
                for (int i = 0; i < fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx.Length; i++)
                {
                    BranchAllocationItem itemFzjgxx = new BranchAllocationItem();

                    itemFzjgxx.fzjgNsrsbh = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].fzjgNsrsbh;//分支机构纳税人识别号
                    itemFzjgxx.fzjgMc = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].fzjgMc;//分支机构名称
                    // Three row fields change name on the way: sxysSre goes to sxysSrze, sxysGze
                    // to sxysGzze, and sxysZce to sxysZcze. fpbl and fpse are copied as supplied,
                    // not recomputed here.
                    itemFzjgxx.sxysSrze = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].sxysSre;
                    itemFzjgxx.sxysGzze = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].sxysGze;
                    itemFzjgxx.sxysZcze = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].sxysZce;
                    itemFzjgxx.fpbl = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].fpbl;//分配比例
                    itemFzjgxx.fpse = fb16.sbbQysdsHznsFzjgsdsFpb.body.fzjgxx[i].fpse;//分配税额

                    // Indexing by i keeps the branch rows in source order. A null source row would
                    // throw before the array is attached.
                    arrFzjgxx[i] = itemFzjgxx;
                }

                // Because the array is attached only after the loop, a failure in the middle of
                // the loop leaves the request's earlier fzjgxx unchanged.
                NdAReuest.sbbQysds2008NdA.body.fzjgFpb.fzjgxx = arrFzjgxx;
            }

        }

        #endregion
    }
}
