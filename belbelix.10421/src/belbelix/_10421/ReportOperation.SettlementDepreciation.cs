/*
 * Copies the Fb09 section of an imported request object into the cell object, writing every value
 * with third argument 13 and then passing 13 to SetCurSheet. The section holds seven sub-objects
 * that share property names. Each sub-object gets its own first-argument value, 3 through 9, while
 * the second argument picks the property, so the writes form a grid of sub-object by property.
 * Positions depend only on the literals and order of the calls. Any exception from the chain or a
 * write is logged under SBZL with code 4_0015 and replaced by a plain exception with a fixed
 * message.
 */
using AxCELL50Lib;
using System;

namespace belbelix._10421
{
	public partial class ReportOperation : milera.common.ReportOperationBase
	{
        #region HSQJ
        /// <summary>
        /// A given second argument carries the same property name in every group: 7 is gdzc, 8
        /// fwjzw, 13 scxswzc, 16 cqdtfy, 21 wxzc, 24 hj. For example, zjtxnxSs.wxzc is written with
        /// arguments 6, 21, 13. No value is computed here; hj is copied as read like every other
        /// property, and nothing adds up or checks the others against it.
        /// </summary>
        private void SetAssetDepreciationAdjustment(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // One try covers all seven groups. The first null sub-object or failed write abandons
            // the remaining groups, with no partial recovery and no attempt to continue.
            try
            {

                //企业所得税年度纳税申报表（A类）2008
                cell.SetCellDouble(3, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzc);
                // Group 3 (zcyzZzje) starts on the line above with second argument 7 and runs
                // without gaps to 24, 18 writes. That first read also walks the whole chain, so a
                // null at any level stops the method before anything is written.
                cell.SetCellDouble(3, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fwjzw);
                cell.SetCellDouble(3, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcjqjxqtScsb);
                cell.SetCellDouble(3, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yscjyygQjgjjj);
                cell.SetCellDouble(3, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcywYsgj);
                cell.SetCellDouble(3, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.dzsb);
                cell.SetCellDouble(3, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.scxswzc);
                cell.SetCellDouble(3, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.lml);
                cell.SetCellDouble(3, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cl);
                cell.SetCellDouble(3, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cqdtfy);
                cell.SetCellDouble(3, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yzetqzjGdzcGjzc);
                cell.SetCellDouble(3, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.zrGdzcGjzc);
                cell.SetCellDouble(3, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzcDxlzc);
                cell.SetCellDouble(3, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.qtCqdtfy);
                cell.SetCellDouble(3, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.wxzc);
                cell.SetCellDouble(3, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkttz);
                cell.SetCellDouble(3, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkftz);
                cell.SetCellDouble(3, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.hj);

                // Group 4 copies zcyzJsjc with exactly group 3's second arguments, 7 to 24, so the
                // two groups line up property by property and differ only in the first argument.
                cell.SetCellDouble(4, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzc);
                cell.SetCellDouble(4, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fwjzw);
                cell.SetCellDouble(4, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcjqjxqtScsb);
                cell.SetCellDouble(4, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yscjyygQjgjjj);
                cell.SetCellDouble(4, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcywYsgj);
                cell.SetCellDouble(4, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.dzsb);
                cell.SetCellDouble(4, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.scxswzc);
                cell.SetCellDouble(4, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.lml);
                cell.SetCellDouble(4, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cl);
                cell.SetCellDouble(4, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cqdtfy);
                cell.SetCellDouble(4, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yzetqzjGdzcGjzc);
                cell.SetCellDouble(4, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.zrGdzcGjzc);
                cell.SetCellDouble(4, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzcDxlzc);
                cell.SetCellDouble(4, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.qtCqdtfy);
                cell.SetCellDouble(4, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.wxzc);
                cell.SetCellDouble(4, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkttz);
                cell.SetCellDouble(4, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkftz);
                cell.SetCellDouble(4, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.hj);

                // Groups 5 (zjtxnxKj) and 6 (zjtxnxSs) start at 8 and also skip 13 and 16. They
                // never write 7, 13, 16 or 24 (gdzc, scxswzc, cqdtfy, hj), giving 14 writes each
                // instead of 18. Those cells keep whatever the sheet held before this method ran.
                cell.SetCellDouble(5, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fwjzw);
                cell.SetCellDouble(5, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcjqjxqtScsb);
                cell.SetCellDouble(5, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yscjyygQjgjjj);
                cell.SetCellDouble(5, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcywYsgj);
                cell.SetCellDouble(5, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.dzsb);
                // Second argument jumps from 12 to 14 here; nothing in this group writes 13.
                cell.SetCellDouble(5, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.lml);
                cell.SetCellDouble(5, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.cl);
                // Jumps from 15 to 17, leaving 16 unwritten for this group.
                cell.SetCellDouble(5, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yzetqzjGdzcGjzc);
                cell.SetCellDouble(5, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.zrGdzcGjzc);
                cell.SetCellDouble(5, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.gdzcDxlzc);
                cell.SetCellDouble(5, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.qtCqdtfy);
                cell.SetCellDouble(5, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.wxzc);
                cell.SetCellDouble(5, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkttz);
                // Group 5 ends at 23; unlike groups 3, 4, 7, 8 and 9, it writes no 24.
                cell.SetCellDouble(5, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkftz);

                // Group 6 has exactly group 5's gaps, so a cell left untouched in one group is
                // left untouched at the same second argument in the other.
                cell.SetCellDouble(6, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fwjzw);
                cell.SetCellDouble(6, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcjqjxqtScsb);
                cell.SetCellDouble(6, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yscjyygQjgjjj);
                cell.SetCellDouble(6, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcywYsgj);
                cell.SetCellDouble(6, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.dzsb);
                cell.SetCellDouble(6, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.lml);
                cell.SetCellDouble(6, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.cl);
                cell.SetCellDouble(6, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yzetqzjGdzcGjzc);
                cell.SetCellDouble(6, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.zrGdzcGjzc);
                cell.SetCellDouble(6, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.gdzcDxlzc);
                cell.SetCellDouble(6, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.qtCqdtfy);
                cell.SetCellDouble(6, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.wxzc);
                cell.SetCellDouble(6, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkttz);
                cell.SetCellDouble(6, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkftz);

                // Group 7 (bqzjtxeKj) returns to the full 18-write layout of groups 3 and 4,
                // second arguments 7 to 24 with none skipped.
                cell.SetCellDouble(7, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzc);
                cell.SetCellDouble(7, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fwjzw);
                cell.SetCellDouble(7, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcjqjxqtScsb);
                cell.SetCellDouble(7, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yscjyygQjgjjj);
                cell.SetCellDouble(7, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcywYsgj);
                cell.SetCellDouble(7, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.dzsb);
                cell.SetCellDouble(7, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.scxswzc);
                cell.SetCellDouble(7, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.lml);
                cell.SetCellDouble(7, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cl);
                cell.SetCellDouble(7, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cqdtfy);
                cell.SetCellDouble(7, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yzetqzjGdzcGjzc);
                cell.SetCellDouble(7, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.zrGdzcGjzc);
                cell.SetCellDouble(7, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzcDxlzc);
                cell.SetCellDouble(7, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.qtCqdtfy);
                cell.SetCellDouble(7, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.wxzc);
                cell.SetCellDouble(7, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkttz);
                cell.SetCellDouble(7, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkftz);
                cell.SetCellDouble(7, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.hj);

                // Group 8 (bqzjtxeSs) uses the same second arguments as group 7. Each of its
                // values shares a second argument with the group 7 value of the same property name
                // and differs only in the first argument, 8 against 7.
                cell.SetCellDouble(8, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzc);
                cell.SetCellDouble(8, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fwjzw);
                cell.SetCellDouble(8, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcjqjxqtScsb);
                cell.SetCellDouble(8, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yscjyygQjgjjj);
                cell.SetCellDouble(8, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcywYsgj);
                cell.SetCellDouble(8, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.dzsb);
                cell.SetCellDouble(8, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.scxswzc);
                cell.SetCellDouble(8, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.lml);
                cell.SetCellDouble(8, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cl);
                cell.SetCellDouble(8, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cqdtfy);
                cell.SetCellDouble(8, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yzetqzjGdzcGjzc);
                cell.SetCellDouble(8, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.zrGdzcGjzc);
                cell.SetCellDouble(8, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzcDxlzc);
                cell.SetCellDouble(8, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.qtCqdtfy);
                cell.SetCellDouble(8, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.wxzc);
                cell.SetCellDouble(8, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkttz);
                cell.SetCellDouble(8, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkftz);
                cell.SetCellDouble(8, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.hj);

                // Group 9 (nstze) is the last full group of 18. With it the method has made 5 × 18
                // + 2 × 14 = 118 writes, all with third argument 13.
                cell.SetCellDouble(9, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzc);
                cell.SetCellDouble(9, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fwjzw);
                cell.SetCellDouble(9, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcjqjxqtScsb);
                cell.SetCellDouble(9, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yscjyygQjgjjj);
                cell.SetCellDouble(9, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcywYsgj);
                cell.SetCellDouble(9, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.dzsb);
                cell.SetCellDouble(9, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.scxswzc);
                cell.SetCellDouble(9, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.lml);
                cell.SetCellDouble(9, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cl);
                cell.SetCellDouble(9, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cqdtfy);
                cell.SetCellDouble(9, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yzetqzjGdzcGjzc);
                cell.SetCellDouble(9, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.zrGdzcGjzc);
                cell.SetCellDouble(9, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzcDxlzc);
                cell.SetCellDouble(9, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.qtCqdtfy);
                cell.SetCellDouble(9, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.wxzc);
                cell.SetCellDouble(9, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkttz);
                cell.SetCellDouble(9, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkftz);
                cell.SetCellDouble(9, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.hj);




                // Passes 13, the third argument of all 118 writes, and is reached only if every
                // write succeeded. A failure midway leaves the earlier groups written and this
                // call skipped.
                cell.SetCurSheet(13);
            }
            catch (Exception ex)
            {
                // Logs the original exception with SBZL and the code 4_0015, which sets this
                // method's entries apart from the 4_007 and 4_008 used by the other section
                // methods. The replacement thrown below holds only a fixed message, so the failing
                // group or property shows up only in the log.
                milera.common.LogHelper.WriteLog(ex, SBZL, "4_0015");
                //创建自己的异常对象，并抛出。
                throw new Exception("汇算清缴数据导入失败_资产折旧纳税调整，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
	}
}
