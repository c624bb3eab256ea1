/*
 * Fills schedules two, three, four and nine of the related-party report request from parsed sheet
 * blocks. Each method reads one block and writes into its own part of glywwl's body, so the
 * methods do not depend on each other's results. Schedules three and four pass the whole body to
 * Copy. Schedules two and nine map detail rows by position, so the row order in the source block
 * decides which target each row lands in.
 */
using System.Collections.Generic;
using belbelix._10409._003;
using belbelix._10409._004;
using belbelix._10409._005;
using belbelix._10409._010;
using milera.common;

namespace belbelix._10409
{
    /// <summary>
    /// 组装关联业务往来报告表附表二、三、四、九（生成介质申报文件时调用）
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 表二的十二行依次为材料（商品）购进、商品销售、劳务收入、劳务支出、受让无形资产、出让无形资产、
        /// 受让固定资产、出让固定资产、融通资金利息收入、融通资金利息支出、其他、合计
        /// </summary>
        public void Jzsb_fb2(RelatedPartyBlock2Xml t_taxMl03, ref RelatedPartyReportRequest glywwl)
        {
            RelatedPartyAttachment2 fb2 = glywwl.sbbQysds2008NdGlywwlbgb.body.fb2;
            // Rows are taken by fixed index, so mxxx needs at least twelve entries; a shorter
            // array throws IndexOutOfRangeException.
            T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx[] mxxx = t_taxMl03.sbbQysds2008NdGlywwlbgbFb2.body.mxxx;
            fb2.szxx = t_taxMl03.sbbQysds2008NdGlywwlbgbFb2.body.szxx;
            // Plain assignment makes fb2 share these row objects with the source block. Rows 8, 9
            // and 11 instead go through Copy into fb2's existing members.
            fb2.clspgr = mxxx[0];
            fb2.spclxs = mxxx[1];
            fb2.lwsr = mxxx[2];
            fb2.lwzc = mxxx[3];
            fb2.srwxzc = mxxx[4];
            fb2.crwxzc = mxxx[5];
            fb2.srgdzc = mxxx[6];
            fb2.crgdzc = mxxx[7];
            Copy(mxxx[8], fb2.rzyjlxsr);
            Copy(mxxx[9], fb2.rzyjlxzc);
            fb2.qt = mxxx[10];
            Copy(mxxx[11], fb2.hj);
        }

        /// <summary>
        /// 表三：购销及出口情况，境外销售、采购对象（关联方、非关联方）
        /// </summary>
        public void Jzsb_fb3(RelatedPartyBlock3Xml t_taxMl04, ref RelatedPartyReportRequest glywwl)
        {
            Copy(t_taxMl04.sbbQysds2008NdGlywwlbgbFb3.body, glywwl.sbbQysds2008NdGlywwlbgb.body.fb3);
        }

        /// <summary>
        /// 表四：劳务收入与支出，境外劳务收入、支出对象（关联方、非关联方）
        /// </summary>
        public void Jzsb_fb4(RelatedPartyBlock4Xml t_taxMl05, ref RelatedPartyReportRequest glywwl)
        {
            Copy(t_taxMl05.sbbQysds2008NdGlywwlbgbFb4.body, glywwl.sbbQysds2008NdGlywwlbgb.body.fb4);
        }

        /// <summary>
        /// 表九：前十九行为固定的支付项目，其后为“其他项目中的”各项，另有合计
        /// </summary>
        public void CopyAnnex9Fields(RelatedPartyBlock9Xml t_taxMl10, ref RelatedPartyReportRequest glywwl)
        {
            ForeignTaxCreditSchedule fb9 = glywwl.sbbQysds2008NdGlywwlbgb.body.fb9;
            // The order of this array fixes the mapping: source row i goes into items[i] for the
            // first nineteen rows.
            TaxCreditDetail[] items = { fb9.gxhl, fb9.lx, fb9.zj, fb9.txqsyf, fb9.txqsyfSbf, fb9.txqsyfJssyf, fb9.cczrzc, fb9.yj, fb9.sjf, fb9.zxf,
                fb9.pxf, fb9.glfwf, fb9.cbgck, fb9.jzazk, fb9.wtyck, fb9.rzjcf, fb9.sctzf, fb9.shfwf, fb9.qt };
            T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx[] mxxx = t_taxMl10.sbbQysds2008NdGlywwlbgbFb9.body.mxxx;
            List<OtherItem> qzQtxm = new List<OtherItem>();
            // With 22 rows, rows 0 to 18 fill the nineteen fixed targets and rows 19 to 21 become
            // extra items. With fewer than 19 rows, the remaining fixed targets are left as they
            // were.
            for (int i = 0; i < mxxx.Length; i++)
            {
                if (i < items.Length)
                {
                    Copy(mxxx[i], items[i]);
                }
                else
                {
                    // A fresh TaxCreditDetail is created for each extra row so Copy has a target
                    // to write into.
                    OtherItem item = new OtherItem { xmmc = mxxx[i].xmmc, fb9Blxx = new TaxCreditDetail() };
                    Copy(mxxx[i], item.fb9Blxx);
                    qzQtxm.Add(item);
                }
            }
            // Replaces any earlier list; when there are no extra rows, qzQtxm becomes an empty
            // array.
            fb9.qzQtxm = qzQtxm.ToArray();
            Copy(t_taxMl10.sbbQysds2008NdGlywwlbgbFb9.body.hj, fb9.hj);
        }
    }
}
