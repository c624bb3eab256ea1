/*
 * Copies amounts from a RelatedPartyReportRequest into sheets 6 and 7 of the report's Cell control
 * through the shared _cell field, with every write made by SetCellDouble(column, row, sheet,
 * value). Import6 fills a fixed grid whose cell positions are all hard-coded, so it never changes
 * the sheet's layout. Import7 first grows two named list areas with InsertRow2 when the request
 * has more list entries than an area holds. It then works out the row of each section's two totals
 * lines from the list lengths, so those writes depend on the insertion having run first. Each
 * method ends by making the sheet it filled the current one.
 */
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using AxCELL50Lib;

namespace belbelix._10409
{
    /// <summary>
    /// 供报表导入导出使用的类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Fills sheet 6, the third argument of every call, from body.fb6 as two blocks of six
        /// rows: syq in rows 7 to 12 and suoyq in rows 14 to 19. Within a block the row order is
        /// fwjzw, fjhclcjqtsb, yscjyhdxggj, fjhclcwysgj, dzsb, qt. Each row takes nine columns: the
        /// four sr amounts in columns 5 to 8, cr.jyzje in column 9, and the other four cr amounts
        /// in columns 10 to 13.
        /// </summary>
        private void Import6(RelatedPartyReportRequest sbb)
        {


            // Every amount is already a double. A null path anywhere in this chain throws before the
            // rest of the sheet is filled.
            _cell.SetCellDouble(5, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jwGljyje);
            _cell.SetCellDouble(6, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jwFgljyje);
            _cell.SetCellDouble(7, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jnGljyje);
            _cell.SetCellDouble(8, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.sr.jnFgljyje);
            _cell.SetCellDouble(9, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jyzje);
            _cell.SetCellDouble(10, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jwGljyje);
            _cell.SetCellDouble(11, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jwFgljyje);
            _cell.SetCellDouble(12, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jnGljyje);
            _cell.SetCellDouble(13, 7, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fwjzw.cr.jnFgljyje);
            // Each following category moves down one row, and columns 5 to 13 repeat the sr/cr
            // pattern of the row above, so a column change must be repeated in all twelve rows.
            _cell.SetCellDouble(5, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jwGljyje);
            _cell.SetCellDouble(6, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jwFgljyje);
            _cell.SetCellDouble(7, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jnGljyje);
            _cell.SetCellDouble(8, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.sr.jnFgljyje);
            _cell.SetCellDouble(9, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jyzje);
            _cell.SetCellDouble(10, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jwGljyje);
            _cell.SetCellDouble(11, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jwFgljyje);
            _cell.SetCellDouble(12, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jnGljyje);
            _cell.SetCellDouble(13, 8, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcjqtsb.cr.jnFgljyje);
            _cell.SetCellDouble(5, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jwGljyje);
            _cell.SetCellDouble(6, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jwFgljyje);
            _cell.SetCellDouble(7, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jnGljyje);
            _cell.SetCellDouble(8, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.sr.jnFgljyje);
            _cell.SetCellDouble(9, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jyzje);
            _cell.SetCellDouble(10, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jwGljyje);
            _cell.SetCellDouble(11, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jwFgljyje);
            _cell.SetCellDouble(12, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jnGljyje);
            _cell.SetCellDouble(13, 9, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.yscjyhdxggj.cr.jnFgljyje);
            _cell.SetCellDouble(5, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jwGljyje);
            _cell.SetCellDouble(6, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jwFgljyje);
            _cell.SetCellDouble(7, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jnGljyje);
            _cell.SetCellDouble(8, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.sr.jnFgljyje);
            _cell.SetCellDouble(9, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jyzje);
            _cell.SetCellDouble(10, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jwGljyje);
            _cell.SetCellDouble(11, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jwFgljyje);
            _cell.SetCellDouble(12, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jnGljyje);
            _cell.SetCellDouble(13, 10, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.fjhclcwysgj.cr.jnFgljyje);
            _cell.SetCellDouble(5, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jwGljyje);
            _cell.SetCellDouble(6, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jwFgljyje);
            _cell.SetCellDouble(7, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jnGljyje);
            _cell.SetCellDouble(8, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.sr.jnFgljyje);
            _cell.SetCellDouble(9, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jyzje);
            _cell.SetCellDouble(10, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jwGljyje);
            _cell.SetCellDouble(11, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jwFgljyje);
            _cell.SetCellDouble(12, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jnGljyje);
            _cell.SetCellDouble(13, 11, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.dzsb.cr.jnFgljyje);
            _cell.SetCellDouble(5, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jwGljyje);
            _cell.SetCellDouble(6, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jwFgljyje);
            _cell.SetCellDouble(7, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jnGljyje);
            _cell.SetCellDouble(8, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.sr.jnFgljyje);
            _cell.SetCellDouble(9, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jyzje);
            _cell.SetCellDouble(10, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jwGljyje);
            _cell.SetCellDouble(11, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jwFgljyje);
            _cell.SetCellDouble(12, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jnGljyje);
            _cell.SetCellDouble(13, 12, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.syq.qt.cr.jnFgljyje);
            // The suoyq block starts at row 14, not 13, so row 13 keeps whatever the sheet already
            // holds; its categories and column pattern mirror the syq block.
            _cell.SetCellDouble(5, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jwGljyje);
            _cell.SetCellDouble(6, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jwFgljyje);
            _cell.SetCellDouble(7, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jnGljyje);
            _cell.SetCellDouble(8, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.sr.jnFgljyje);
            _cell.SetCellDouble(9, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jyzje);
            _cell.SetCellDouble(10, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jwGljyje);
            _cell.SetCellDouble(11, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jwFgljyje);
            _cell.SetCellDouble(12, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jnGljyje);
            _cell.SetCellDouble(13, 14, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fwjzw.cr.jnFgljyje);
            _cell.SetCellDouble(5, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jwGljyje);
            _cell.SetCellDouble(6, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jwFgljyje);
            _cell.SetCellDouble(7, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jnGljyje);
            _cell.SetCellDouble(8, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.sr.jnFgljyje);
            _cell.SetCellDouble(9, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jyzje);
            _cell.SetCellDouble(10, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jwGljyje);
            _cell.SetCellDouble(11, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jwFgljyje);
            _cell.SetCellDouble(12, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jnGljyje);
            _cell.SetCellDouble(13, 15, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcjqtsb.cr.jnFgljyje);
            _cell.SetCellDouble(5, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jwGljyje);
            _cell.SetCellDouble(6, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jwFgljyje);
            _cell.SetCellDouble(7, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jnGljyje);
            _cell.SetCellDouble(8, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.sr.jnFgljyje);
            _cell.SetCellDouble(9, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jyzje);
            _cell.SetCellDouble(10, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jwGljyje);
            _cell.SetCellDouble(11, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jwFgljyje);
            _cell.SetCellDouble(12, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jnGljyje);
            _cell.SetCellDouble(13, 16, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.yscjyhdxggj.cr.jnFgljyje);
            _cell.SetCellDouble(5, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jwGljyje);
            _cell.SetCellDouble(6, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jwFgljyje);
            _cell.SetCellDouble(7, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jnGljyje);
            _cell.SetCellDouble(8, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.sr.jnFgljyje);
            _cell.SetCellDouble(9, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jyzje);
            _cell.SetCellDouble(10, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jwGljyje);
            _cell.SetCellDouble(11, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jwFgljyje);
            _cell.SetCellDouble(12, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jnGljyje);
            _cell.SetCellDouble(13, 17, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.fjhclcwysgj.cr.jnFgljyje);
            _cell.SetCellDouble(5, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jwGljyje);
            _cell.SetCellDouble(6, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jwFgljyje);
            _cell.SetCellDouble(7, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jnGljyje);
            _cell.SetCellDouble(8, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.sr.jnFgljyje);
            _cell.SetCellDouble(9, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jyzje);
            _cell.SetCellDouble(10, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jwGljyje);
            _cell.SetCellDouble(11, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jwFgljyje);
            _cell.SetCellDouble(12, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jnGljyje);
            _cell.SetCellDouble(13, 18, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.dzsb.cr.jnFgljyje);
            _cell.SetCellDouble(5, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jwGljyje);
            _cell.SetCellDouble(6, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jwFgljyje);
            _cell.SetCellDouble(7, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jnGljyje);
            _cell.SetCellDouble(8, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.sr.jnFgljyje);
            _cell.SetCellDouble(9, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jyzje);
            _cell.SetCellDouble(10, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jwGljyje);
            _cell.SetCellDouble(11, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jwFgljyje);
            _cell.SetCellDouble(12, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jnGljyje);
            _cell.SetCellDouble(13, 19, 6, sbb.sbbQysds2008NdGlywwlbgb.body.fb6.suoyq.qt.cr.jnFgljyje);

            // The writes above name sheet 6 explicitly, so this call only sets which sheet is
            // current once filling is done.
            _cell.SetCurSheet(6);
        }
        /// <summary>
        /// Fills sheet 7 from body.fb7: the single tzbl value, then two list sections, jwglf and
        /// jnglf, each followed by a qtrrhj totals row and a qtrchj totals row. Rows after each
        /// list are computed rather than fixed, because the list areas may have grown. Both dqrz
        /// arrays must be non-null, because their Length is read outside the area checks, so a null
        /// throws even when the named area is not found.
        /// </summary>
        private void Import7(RelatedPartyReportRequest sbb)
        {
            // GetAreaVar fills these in column, row, column, row, header order, matching its
            // argument list; the second lookup overwrites the first area's values.
            int startRow = 0;
            int startCol = 0;
            int endRow = 0;
            int endCol = 0;
            int header = 0;
            // After each section this holds the row of the list's last detail line, and the totals
            // writes add 1 or 2 to it.
            int rowShift = 0;//行偏移


            // Row 3 lies above the first list, which starts at row 7 by the offsets below, so rows
            // inserted into the list areas do not move this cell.
            _cell.SetCellDouble(7, 3, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.tzbl);
            // When the named area is not found, no rows are inserted, but the totals below are
            // still written at the computed rows.
            if (_cell.GetAreaVar("A10409_7_1", ref startCol, ref startRow, ref endCol, ref endRow, ref header))
            {
                // Both bounds are inclusive, hence the +1: an area from row 7 to row 11 holds 5
                // rows.
                int tempRows = endRow - startRow + 1;
                int reportRows = sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length;

                // Rows are only added, never removed. With 8 entries and a 5-row area, InsertRow2
                // gets a count of 3; with 3 entries nothing is inserted and the unused template
                // rows stay as they are.
                if (reportRows > tempRows)
                {
                    _cell.InsertRow2(endRow, reportRows - tempRows, 7, 2);
                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length; i++)
                {
                    rowShift = 7 + i;
                }
            }
            // Sets the last detail row from the list length alone: the list starts at row 7 and
            // takes at least five rows, so 3 entries give 6 + 5 = 11 and 8 entries give 6 + 8 =
            // 14. The max against 5 keeps the totals below five rows when the list is shorter, and
            // follows the inserted rows when it is longer.
            rowShift = 6 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length : 5);
            // The qtrrhj totals row sits directly under the list: rrje in column 6, yjlxzc in
            // column 12 and dbf in column 15.
            _cell.SetCellDouble(6, rowShift+1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.rrje);
            _cell.SetCellDouble(12, rowShift+1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.yjlxzc);
            _cell.SetCellDouble(15, rowShift+1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.dbf);

            // The qtrchj row follows. rcje and yjlxsr each sit one column right of their qtrrhj
            // counterparts, in columns 7 and 13, while dbf stays in column 15.
            _cell.SetCellDouble(7, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.rcje);
            _cell.SetCellDouble(13, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.yjlxsr);
            _cell.SetCellDouble(15, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.dbf);

            _cell.SetCellDouble(7, 3, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.tzbl);
            // This area is looked up after the first section's insertion, so any rows added there
            // are already in the sheet when its bounds are read.
            if (_cell.GetAreaVar("A10409_7_2", ref startCol, ref startRow, ref endCol, ref endRow, ref header))
            {

                int tempRows = endRow - startRow + 1;
                int reportRows = sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.dqrz.Length;

                if (reportRows > tempRows)
                {

                    // Same growth rule as the first section, applied to jnglf.dqrz, with rows
                    // inserted at this area's end row.
                    _cell.InsertRow2(endRow, reportRows - tempRows, 7, 2);

                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.dqrz.Length; i++)
                {
                    rowShift = 7 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length : 5) + 5 + i;
                }
            }
            // Last detail row of the second section: 6, plus the first list's height (at least 5),
            // plus the five rows between the two lists (the first two hold the first section's
            // totals), plus the second list's height (at least 5). With 3 and 7 entries this gives
            // 6 + 5 + 5 + 7 = 23, so the totals land on rows 24 and 25.
            rowShift = 6 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz.Length : 5) + 5 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.dqrz.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.dqrz.Length : 5);
            // The second section's totals use the same columns as the first section's and are only
            // moved down to the computed row.
            _cell.SetCellDouble(6, rowShift + 1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.rrje);
            _cell.SetCellDouble(12, rowShift + 1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.yjlxzc);
            _cell.SetCellDouble(15, rowShift + 1, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.dbf);

            _cell.SetCellDouble(7, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.rcje);
            _cell.SetCellDouble(13, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.yjlxsr);
            _cell.SetCellDouble(15, rowShift + 2, 7, sbb.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.dbf);

            // Leaves sheet 7 current, as Import6 does for sheet 6.
            _cell.SetCurSheet(7);
        }
    }
}
