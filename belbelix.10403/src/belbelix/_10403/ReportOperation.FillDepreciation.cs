/*
 * Copies the Fb09 part of an `slSbbtjQysds2008NdARequest` into sheet 13 of a Cell50 ActiveX grid,
 * one numeric value per cell. The model has seven groups, each with the same set of item fields,
 * and the code lays them out as a table. Each group gets its own first index, 3 through 9. Each
 * item gets the same second index in every group, 7 through 24. Every write goes through the one
 * static `AxCell` shared by all `ReportOperation` instances, and sheet 13 is made current only
 * after the last write succeeds. Any failure along the way is logged and rethrown as one generic
 * import error.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using belbelix.Model;

using milera.common;

using AxCELL50Lib;
using belbelix._10421_HSQJ;



namespace belbelix._10403
{
    /// <summary>
    /// 报表表间操作类
    /// </summary>
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// The grid control used by `SetFb13`; it is static, so every `ReportOperation` instance
        /// writes into the same control, and it must be assigned before `SetFb13` runs. `SetFb13`
        /// does not test it for null, so an unassigned field surfaces as an exception caught there
        /// and reported to the user as a file-format error.
        /// </summary>
        private static AxCell cell;

        /// <summary>
        /// Pushes every Fb09 value of `nd_a` into sheet 13 and then selects that sheet. Each field
        /// is read through the full chain
        /// `nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.&lt;group&gt;.&lt;item&gt;`, so a null at
        /// any link throws inside the try block. Writes already made stay in the grid when a later
        /// one fails, because nothing undoes them. Callers therefore see either a fully filled,
        /// current sheet 13 or an exception after a partial fill.
        /// </summary>
        private void SetFb13(slSbbtjQysds2008NdARequest nd_a)
        {
            // The try covers both the reads from the model and the calls into the ActiveX grid, so
            // a missing node and a grid error end in the same logged exception.
            try
            {
                // Group `zcyzZzje` goes to first index 3. Each item keeps one fixed second index
                // in all groups: `gdzc` 7, `fwjzw` 8 and so on in order up to `yqkftz` 23, with
                // `hj` written last at 24. A full group therefore writes 18 cells, 7 through 24.
                cell.SetCellDouble(3, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzc);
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
                // `hj` is copied as given; no sum of positions 7 to 23 is computed here. A value
                // that does not match the items is passed to the grid unchanged.
                cell.SetCellDouble(3, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.hj);
                // Group `zcyzJsjc` fills first index 4 with exactly the same item-to-index layout
                // as `zcyzZzje` above, 18 cells from `gdzc` at 7 to `hj` at 24.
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
                // Group `zjtxnxKj` fills first index 5 but writes only 14 items. No `gdzc` goes to
                // 7, no `scxswzc` to 13, no `cqdtfy` to 16 and no `hj` to 24. Those four cells of
                // position 5 keep whatever the sheet already held. Adding a field here means using
                // the same second index the other groups use for that item.
                cell.SetCellDouble(5, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fwjzw);
                cell.SetCellDouble(5, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcjqjxqtScsb);
                cell.SetCellDouble(5, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yscjyygQjgjjj);
                cell.SetCellDouble(5, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcywYsgj);
                cell.SetCellDouble(5, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.dzsb);
                cell.SetCellDouble(5, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.lml);
                cell.SetCellDouble(5, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.cl);
                cell.SetCellDouble(5, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yzetqzjGdzcGjzc);
                cell.SetCellDouble(5, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.zrGdzcGjzc);
                cell.SetCellDouble(5, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.gdzcDxlzc);
                cell.SetCellDouble(5, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.qtCqdtfy);
                cell.SetCellDouble(5, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.wxzc);
                cell.SetCellDouble(5, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkttz);
                cell.SetCellDouble(5, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkftz);
                // Group `zjtxnxSs` fills first index 6 and leaves the same four gaps as
                // `zjtxnxKj`: 7, 13, 16 and 24. Positions 5 and 6 thus stay aligned item for item.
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
                // Group `bqzjtxeKj` fills first index 7 with the full 18-item layout. For example,
                // its `wxzc` lands at (7, 21, 13), directly below the same item of the two groups
                // at positions 3 and 4.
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
                // Group `bqzjtxeSs` fills first index 8, again with all 18 items including `hj` at
                // 24.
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
                // Group `nstze` fills the last first index, 9, with the full layout. Its `yqkttz`,
                // for instance, is written to (9, 22, 13). Across the seven groups this makes 5 ×
                // 18 + 2 × 14 = 118 writes in total.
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

                // Runs only when all 118 writes have succeeded, so a failed import never switches
                // the visible sheet. Sheet 13 is the same sheet index passed as the third argument
                // to every write above.
                cell.SetCurSheet(13);
            }
            catch (Exception ex)
            {
                // Records the full exception under the report kind taken from `base.SBZL` and the
                // code "4_0015". This log entry is the only place where the real cause is kept.
                LogHelper.WriteLog(ex, base.SBZL, "4_0015");
                // The new exception has no inner exception, so the caller receives only this fixed
                // message. The message says the XML file's format is wrong and points the user to
                // the system log. It is raised for every failure in the block, including grid
                // errors that have nothing to do with the XML.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
