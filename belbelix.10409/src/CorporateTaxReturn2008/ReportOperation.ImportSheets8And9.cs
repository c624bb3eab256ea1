/*
 * Copies a related-party report request into the cell-grid control `_cell`, sheet by sheet.
 * Import8 fills one sheet per fb8 entry, starting at sheet 8, and inserts a copied sheet for every
 * entry except the last. Import9 then fills the single sheet that follows those sheets. Both
 * methods handle variable-length lists in the same way: they look up a named area, insert rows at
 * its bottom for any entries beyond its height, and write rows from a fixed start. Later blocks
 * are then placed by row offsets worked out from the list lengths. Import9 finds its sheet from
 * fb8.Length, so it relies on Import8 having already created the fb8 sheets.
 */
using System;
using AxCELL50Lib;
using System.Windows.Forms;
using milera.common;


namespace belbelix._10409
{
    /// <summary>
    /// 报表导入导出类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 导入附表8
        /// </summary>
        private void Import8(RelatedPartyReportRequest sbb)
        {
            // arg is built only for entries that get a copied sheet, and it is rebuilt on each
            // such pass.
            CellEventArgs arg = null;
            // Makes one pass per fb8 entry. An empty array writes nothing here, and Import9 then
            // targets sheet 8.
            for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length; i++)
            {
                // Entry i is written to sheet 8 + i, so the entries fill consecutive sheets. For
                // example, three entries go to sheets 8, 9 and 10.
                int sheetIdx = 8 + i;
                //检测是否为最后插入的一个sheet,否则当前表页再复制一个表页
                if (sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - i != 1)
                {
                    // Every entry but the last inserts one sheet before its own cells are written.
                    // With n entries that gives n − 1 insertions on top of the sheet already at
                    // index 8.
                    this.InsertSignSheet(8 + i);
                    SetSheetLabel(1);
                    SetSheetLabel(0);
                    arg = new CellEventArgs();
                    // The event target comes from the shared addSheet field plus 8, not from i.
                    // That sheet is made current before ExecEvent so the handler works on it.
                    arg.SheetInx = addSheet + 8;
                    _cell.SetCurSheet(arg.SheetInx);
                    ExecEvent(_cell, arg);
                }
                
                // Header block: rows 4–5 hold the reporting company's details, and rows 7–12 hold
                // the invested company's details. Values go in columns 2 and 10, plus column 13
                // for the period end.
                _cell.SetCellString(2, 4, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qyjbxx.qymc);
                _cell.SetCellString(10, 4, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qyjbxx.nsrsbh);
                _cell.SetCellString(2, 5, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qyjbxx.czdz);
                _cell.SetCellString(10, 5, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qyjbxx.fddbr);
                _cell.SetCellString(2, 7, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.qymc);
                _cell.SetCellString(2, 9, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.zyjrdz);
                _cell.SetCellString(10, 9, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.clsj);
                _cell.SetCellString(2, 10, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.fddbrJzdz);
                _cell.SetCellString(10, 10, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.jzbwhbDm);
                _cell.SetCellString(2, 11, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.zyywfw);
                // This numeric field is written as text through ToString, not through
                // SetCellDouble.
                _cell.SetCellString(10, 11, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.drmbhl.ToString());
                // Period start and end strings are passed to Utils.GetDateByStrWithNoSplit and
                // written back as yyyy-MM-dd text. How bad input is handled depends on that
                // helper.
                _cell.SetCellString(10, 12, sheetIdx, Utils.GetDateByStrWithNoSplit(sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.nsndqz.rqQ).ToString("yyyy-MM-dd"));
                _cell.SetCellString(13, 12, sheetIdx, Utils.GetDateByStrWithNoSplit(sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzWgqyxx.nsndqz.rqZ).ToString("yyyy-MM-dd"));
                // These variables receive the named area's bounds by ref. Only tempT and tempB are
                // read afterwards, and tempH is never passed to any call.
                int tempL = 0;
                int tempT = 0;
                int tempR = 0;
                int tempB = 0;
                int tempW = 0;
                int tempH = 0;
                int nextRow = 0;
                // If area A10409_8_1 is not found, no shareholding rows are inserted or written.
                // The offsets computed further down still assume the block's height.
                if (_cell.GetAreaVar("A10409_8_1", ref tempL, ref tempT, ref tempR, ref tempB, ref tempW))
                {
                    // The height is inclusive of both ends: an area spanning rows 16 to 18 gives
                    // 18 − 16 + 1 = 3.
                    int tempDisH = tempB - tempT + 1;
                    int rowCount = sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length;
                    if (rowCount > tempDisH)
                    {
                        // Only the excess is inserted, at the area's bottom row. For example, 5
                        // entries in a 3-row area insert 2 rows, which pushes everything below
                        // down by 2.
                        _cell.InsertRow2(tempB, rowCount - tempDisH, sheetIdx, 2);
                    }
                    for (int k = 0; k < sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length; k++)
                    {
                        // Data rows start at the fixed row 16, not at tempT.
                        nextRow = 16 + k;
                        _cell.SetCellDouble(1, nextRow, sheetIdx,sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].zgfl);
                        _cell.SetCellString(2, nextRow, sheetIdx,Utils.GetDateByStrWithNoSplit( sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].zgfqzsj.rqQ).ToString("yyyy-MM-dd"));
                        _cell.SetCellString(4, nextRow, sheetIdx, Utils.GetDateByStrWithNoSplit(sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].zgfqzsj.rqZ).ToString("yyyy-MM-dd"));
                        // Share type is set as a dropdown key rather than as plain text.
                        _cell.SetDroplistCellKey(5, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].cyBtzwgqyGfzl);
                        _cell.SetCellString(7, nextRow, sheetIdx,Utils.GetDateByStrWithNoSplit( sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].cyBtzwgqyGfQzsj.rqQ).ToString("yyyy-MM-dd"));
                        _cell.SetCellString(9, nextRow, sheetIdx,Utils.GetDateByStrWithNoSplit( sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].cyBtzwgqyGfQzsj.rqZ).ToString("yyyy-MM-dd"));
                        _cell.SetCellDouble(10, nextRow, sheetIdx,sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].cyBtzwgqyGfsl);
                        _cell.SetCellDouble(13, nextRow, sheetIdx,sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx[k].cyBtzwgqyCgbl);
                    }
                }
                // The summary row follows the shareholding block at 16 + max(count, 3) + 5. With 2
                // entries it is row 24; with 6 entries it is row 27, which matches the rows
                // inserted above.
                nextRow = 16 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length>3 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length:3 )+ 5;
                _cell.SetCellDouble(1, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdqysdsSfxx.ynssde);
                _cell.SetCellDouble(3, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdqysdsSfxx.sjjnsds);
                _cell.SetCellDouble(6, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdqysdsSfxx.shlre);
                _cell.SetCellDouble(7, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdqysdsSfxx.sjsfbl);
                _cell.SetCellDouble(10, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdqysdsSfxx.fdsdsl);

                // The try covers the second list and its offset. If reading btzqyQbgdxx throws,
                // for example because the array is null, the catch still sets nextRow so the
                // statement blocks below are written.
                try
                {
                    // A10409_8_2 holds the second variable list and grows in the same way as the
                    // first area.
                    if (_cell.GetAreaVar("A10409_8_2", ref tempL, ref tempT, ref tempR, ref tempB, ref tempW))
                    {
                        int tempDisH = tempB - tempT + 1;
                        int rowCount = Convert.ToInt32(sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length);
                        if (rowCount > tempDisH)
                        {
                            _cell.InsertRow2(tempB, rowCount - tempDisH, sheetIdx, 2);
                        }
                        for (int k = 0; k < sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length; k++)
                        {
                            // Items start three rows below the summary row. With 2 shareholding
                            // entries, item k lands at 24 + 3 + k = 27 + k.
                            nextRow = 16 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length > 3 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length : 3) + 5 + k + 3; ;
                            _cell.SetCellString(1, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].gdmc);
                            _cell.SetCellString(4, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].gjdqMc);
                            // Column 4 receives the region name and then its code as a dropdown
                            // key; the key is written second.
                            _cell.SetDroplistCellKey(4, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].gjdqDm);
                            _cell.SetCellString(6, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].nsrsbh);
                            _cell.SetDroplistCellKey(7, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].cgzl);
                            // These date strings are written as given, without going through the
                            // date helper.
                            _cell.SetCellString(9, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].qzsj.rqQ);
                            _cell.SetCellString(11, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].qzsj.rqZ);
                            _cell.SetCellDouble(12, nextRow, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx[k].zqbgfbl);
                        }
                    }
                    // nextRow becomes the row just above the statement blocks: 16 + max(a, 3) + 5
                    // + 4 + max(b, 5). With 2 and 3 entries that is 16 + 3 + 5 + 4 + 5 = 33, so
                    // the first figure lands on row 34.
                    nextRow = 16 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length > 3 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length : 3) + 5 + 4 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length : 5 );
                }
                catch
                {
                    // Same formula, but a null list is checked and counted as the 5-row minimum
                    // instead of being read again.
                    nextRow = 16 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length > 3 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].qygfxx.Length : 3) + 5 + 4 + (sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx != null && sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length > 5 ? sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyQbgdxx.Length : 5);
                }
                // Income-statement figures run down column 4, one field per row, from nextRow + 1
                // to nextRow + 15 in a fixed order.
                _cell.SetCellDouble(4, nextRow + 1, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.srze);
                _cell.SetCellDouble(4, nextRow + 2, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.cb);
                _cell.SetCellDouble(4, nextRow + 3, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.mlr);

                // Income items continue the same column without a gap.
                _cell.SetCellDouble(4, nextRow + 4, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.gxhlsr);
                _cell.SetCellDouble(4, nextRow + 5, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.lxsr);
                _cell.SetCellDouble(4, nextRow + 6, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.zjtxqsyfsr);
                _cell.SetCellDouble(4, nextRow + 7, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.cczrsyss);
                _cell.SetCellDouble(4, nextRow + 8, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.qtsr);

                // Expense items and the profit total follow on rows nextRow + 9 to nextRow + 15.
                _cell.SetCellDouble(4, nextRow + 9, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.kjbczc);
                _cell.SetCellDouble(4, nextRow + 10, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.zjtxqsyzzc);
                _cell.SetCellDouble(4, nextRow + 11, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.lxzc);
                _cell.SetCellDouble(4, nextRow + 12, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.zj);
                _cell.SetCellDouble(4, nextRow + 13, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.sj);
                _cell.SetCellDouble(4, nextRow + 14, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.qtkc);
                _cell.SetCellDouble(4, nextRow + 15, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdsyb.ndlrze);

                // Balance-sheet figures use column 11 from the same starting row, nextRow + 1 to
                // nextRow + 19, so the two statements sit side by side.
                _cell.SetCellDouble(11, nextRow + 1, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.xj);
                _cell.SetCellDouble(11, nextRow + 2, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.yszk);
                _cell.SetCellDouble(11, nextRow + 3, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.ch);
                _cell.SetCellDouble(11, nextRow + 4, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.qtldzc);
                _cell.SetCellDouble(11, nextRow + 5, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.xgdhqtGlfdk);
                _cell.SetCellDouble(11, nextRow + 6, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.dfsjgtz);
                _cell.SetCellDouble(11, nextRow + 7, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.qttz);
                _cell.SetCellDouble(11, nextRow + 8, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.jzwjqtKzjcc);
                _cell.SetCellDouble(11, nextRow + 9, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.td);

                // Asset rows continue without a gap into the liability rows.
                _cell.SetCellDouble(11, nextRow + 10, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.wxzc);
                _cell.SetCellDouble(11, nextRow + 11, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.qtcc);
                _cell.SetCellDouble(11, nextRow + 12, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.zzc);
                _cell.SetCellDouble(11, nextRow + 13, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.yfzk);
                _cell.SetCellDouble(11, nextRow + 14, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.qtldfz);
                _cell.SetCellDouble(11, nextRow + 15, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.gdhqtglfdk);

                // The last equity and total rows end the block at nextRow + 19.
                _cell.SetCellDouble(11, nextRow + 16, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.qtfz);
                _cell.SetCellDouble(11, nextRow + 17, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.gb);
                _cell.SetCellDouble(11, nextRow + 18, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.wfplr);
                _cell.SetCellDouble(11, nextRow + 19, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].btzqyNdzcfzb.zfz);

                // The distribution figures go on row nextRow + 23, in columns 1, 5 and 11. That is
                // four rows below the last balance-sheet row.
                _cell.SetCellDouble(1, nextRow + 20 + 3, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].cbtzqyFdgxqk.bndyfpgxe);
                _cell.SetCellDouble(5, nextRow + 20 + 3, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].cbtzqyFdgxqk.bndsjfpgxe);
                _cell.SetCellDouble(11, nextRow + 20 + 3, sheetIdx, sbb.sbbQysds2008NdGlywwlbgb.body.fb8[i].cbtzqyFdgxqk.bl);

            }
        }

        /// <summary>
        /// Fills the sheet after all fb8 sheets, at index 9 + fb8.Length − 1 = 8 + fb8.Length. For
        /// example, fb8 sheets 8 and 9 put this sheet at 10. It needs fb8 to be non-null and
        /// Import8 to have created those sheets already.
        /// </summary>
        private void Import9(RelatedPartyReportRequest sbb)
        {
            // Bounds of the named area are received by ref; only tempT and tempB are read.
            int tempL = 0;
            int tempT = 0;
            int tempR = 0;
            int tempB = 0;
            int tempW = 0;
            int nextRow = 0;

            // Rows 4–22 are fixed categories, one per row. Each row holds three amounts in columns
            // 3, 4 and 5, always in the same field order.
            _cell.SetCellDouble(3, 4, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.gxhl.bndxjwZfkxje);
            _cell.SetCellDouble(4, 4, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.gxhl.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 4, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.gxhl.yjkqysdsje);

            _cell.SetCellDouble(3, 5, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.lx.bndxjwZfkxje);
            _cell.SetCellDouble(4, 5, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.lx.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 5, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.lx.yjkqysdsje);

            _cell.SetCellDouble(3, 6, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zj.bndxjwZfkxje);
            _cell.SetCellDouble(4, 6, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zj.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 6, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zj.yjkqysdsje);

            _cell.SetCellDouble(3, 7, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 7, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 7, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyf.yjkqysdsje);

            _cell.SetCellDouble(3, 8, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfSbf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 8, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfSbf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 8, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfSbf.yjkqysdsje);

            _cell.SetCellDouble(3, 9, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfJssyf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 9, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfJssyf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 9, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.txqsyfJssyf.yjkqysdsje);

            _cell.SetCellDouble(3, 10, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cczrzc.bndxjwZfkxje);
            _cell.SetCellDouble(4, 10, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cczrzc.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 10, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cczrzc.yjkqysdsje);

            _cell.SetCellDouble(3, 11, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.yj.bndxjwZfkxje);
            _cell.SetCellDouble(4, 11, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.yj.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 11, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.yj.yjkqysdsje);

            _cell.SetCellDouble(3, 12, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sjf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 12, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sjf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 12, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sjf.yjkqysdsje);

            _cell.SetCellDouble(3, 13, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zxf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 13, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zxf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 13, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.zxf.yjkqysdsje);

            _cell.SetCellDouble(3, 14, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.pxf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 14, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.pxf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 14, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.pxf.yjkqysdsje);

            _cell.SetCellDouble(3, 15, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.glfwf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 15, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.glfwf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 15, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.glfwf.yjkqysdsje);

            _cell.SetCellDouble(3, 16, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cbgck.bndxjwZfkxje);
            _cell.SetCellDouble(4, 16, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cbgck.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 16, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.cbgck.yjkqysdsje);

            _cell.SetCellDouble(3, 17, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.jzazk.bndxjwZfkxje);
            _cell.SetCellDouble(4, 17, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.jzazk.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 17, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.jzazk.yjkqysdsje);

            _cell.SetCellDouble(3, 18, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.wtyck.bndxjwZfkxje);
            _cell.SetCellDouble(4, 18, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.wtyck.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 18, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.wtyck.yjkqysdsje);

            _cell.SetCellDouble(3, 19, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.rzjcf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 19, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.rzjcf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 19, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.rzjcf.yjkqysdsje);

            _cell.SetCellDouble(3, 20, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sctzf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 20, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sctzf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 20, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.sctzf.yjkqysdsje);

            _cell.SetCellDouble(3, 21, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.shfwf.bndxjwZfkxje);
            _cell.SetCellDouble(4, 21, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.shfwf.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 21, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.shfwf.yjkqysdsje);

            _cell.SetCellDouble(3, 22, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qt.bndxjwZfkxje);
            _cell.SetCellDouble(4, 22, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qt.xjwglqyZfkxje);
            _cell.SetCellDouble(5, 22, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qt.yjkqysdsje);

            // If A10409_9_1 is not found, no entries of qzQtxm are written.
            if (_cell.GetAreaVar("A10409_9_1", ref tempL, ref tempT, ref tempR, ref tempB, ref tempW))
            {
                // Inclusive height of the extra-item area, compared with the item count below.
                int tempDisH = tempB - tempT + 1;
                int rowCount = sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm.Length;

                if (rowCount > tempDisH)
                {
                    // Only rows beyond the area's height are inserted, at its bottom row, on the
                    // same sheet index as the fixed rows.
                    _cell.InsertRow2(tempB, rowCount - tempDisH, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, 2);
                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm.Length; i++)
                {
                    // Items start at the fixed row 23, directly below the last fixed category row
                    // 22.
                    nextRow = 23 + i;
                    // Each item has its name in column 2 and three amounts in columns 3 to 5,
                    // matching the layout of the fixed rows.
                    _cell.SetCellString(2, nextRow, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm[i].xmmc);
                    _cell.SetCellDouble(3, nextRow, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm[i].fb9Blxx.bndxjwZfkxje);
                    _cell.SetCellDouble(4, nextRow, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm[i].fb9Blxx.xjwglqyZfkxje);
                    _cell.SetCellDouble(5, nextRow, 9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1, sbb.sbbQysds2008NdGlywwlbgb.body.fb9.qzQtxm[i].fb9Blxx.yjkqysdsje);
                }
            }

            // Ends the import with this sheet current, rather than a sheet that Import8's
            // insertions may have selected.
            _cell.SetCurSheet(9 + sbb.sbbQysds2008NdGlywwlbgb.body.fb8.Length - 1);
        }
    }
}
