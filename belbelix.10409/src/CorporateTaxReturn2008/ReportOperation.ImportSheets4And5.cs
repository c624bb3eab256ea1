/*
 * Copies the values of a RelatedPartyReportRequest into grid cells held in the _cell field. Every
 * cell call passes a column, then a row (the loops pass their computed row second), then 4 in
 * Import4 or 5 in Import5 as the third argument. Import4 first writes two fixed columns of totals.
 * It then handles four named template areas: it looks each one up, inserts rows when a list has
 * more entries than the area holds, and writes one row per entry at a position computed from the
 * lengths of the earlier lists. Import5 only writes fixed cells, one row per property group. Both
 * methods read every value from the same sbbQysds2008NdGlywwlbgb.body path, so the template layout
 * must match these hard-coded positions.
 */
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using milera.common;
using belbelix.Model;

namespace belbelix._10409
{
    public partial class ReportOperation:milera.common.ReportOperationBase
    {
        #region private void Import4(RelatedPartyReportRequest sbb)
        /// <summary>
        /// Fills the grid with 4 as the third argument. The four list blocks must run in this
        /// order, because each later block's start row is computed from the lengths of the earlier
        /// lists. If any list array is null, reading its Length throws a NullReferenceException
        /// before that block writes anything.
        /// </summary>
        private void Import4(RelatedPartyReportRequest sbb)
        {
            #region
            // row first holds the number of rows an area spans, then is reused as the target row
            // inside each loop; row2 holds the number of entries to write.
            int row, row2;
            // These receive the out values of GetAreaVar and are overwritten by every call, so
            // each block reads only the bounds of the area it just looked up; r and r2 are the
            // only ones used afterwards.
            int r = 0, c1 = 0, r2 = 0, c2 = 0, sheet = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

			
			// The column stays 6 while the row runs from 5 to 11, so the seven lwsrxx amounts go
			// down one column, one per row. Each value is written as given; no total or check is
			// computed here.
			_cell.SetCellDouble(
                6, 5, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.lwsr);
			
			_cell.SetCellDouble(
                6, 6, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jwlwsr);
			
			_cell.SetCellDouble(
                6, 7, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jwfglLwsr);
			
			_cell.SetCellDouble(
                6, 8, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jwglLwsr);
			
			_cell.SetCellDouble(
                6, 9, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jnlwsr);
			
			_cell.SetCellDouble(
                6, 10, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jnfglLwsr);
			
			_cell.SetCellDouble(
                6, 11, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwsrxx.jnglLwsr);
			
			#endregion
			
			#region
			// These are the same seven rows as above but in column 11, so the lwzcxx amounts sit
			// beside the lwsrxx amounts field for field, in the same order.
			_cell.SetCellDouble(
                11, 5, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.lwzc);
			
			_cell.SetCellDouble(
                11, 6, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jwlwzc);
			
			_cell.SetCellDouble(
                11, 7, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jwfglLwzc);
			
			_cell.SetCellDouble(
                11, 8, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jwglLwzc);
			
			_cell.SetCellDouble(
                11, 9, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jnlwzc);
			
			_cell.SetCellDouble(
                11, 10, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jnfglLwzc);
			
			_cell.SetCellDouble(
                11, 11, 4, sbb.sbbQysds2008NdGlywwlbgb.body.fb4.zlwjy.lwzcxx.jnglLwzc);
			
			#endregion

            
            #region 表④ 金额1

            // 查找动态区域，Area的名称在模板中已定义
			if (_cell.GetAreaVar("A10409_4_1", ref sheet, ref r, ref c2, ref r2, ref c1))
            {
                // The area height comes from its inclusive bounds, so an area spanning rows 14 to
                // 16 gives 16 - 14 + 1 = 3.
                row = r2 - r + 1;
                row2 = sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length;
                // 如果申报表行数大于区域的行数，则插入行。默认为3行
                if (row2 > row)
                {
                   // Inserts only the missing rows, at the area's last row r2; for example, 5
                   // entries in a 3-row area add 2 rows. When the list fits, nothing is inserted
                   // and unused template rows are left untouched. The trailing arguments 4 and 2
                   // are the same in all four blocks.
                   _cell.InsertRow2(r2, row2 - row, 4, 2);
                }

                // 写XML流数据
                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length; i++)
                {
                    // The start row is fixed at 14 instead of being taken from r, so the first
                    // area must begin at row 14; entry i goes to row 14 + i.
                    row = 14 + i;
                   // Blocks 1 and 3 share a five-cell layout: name in column 2, a drop-list key in
                   // 6, the amount in 7, a second drop-list key in 10 and the remark in 11.
                   _cell.SetCellString(
                        2, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx[i].jwglfmc);

                   // Drop-list cells are given the stored key (gjdqDm here, djff below) through
                   // SetDroplistCellKey, not plain text through SetCellString.
                   _cell.SetDroplistCellKey(
                        6, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx[i].gjdqDm);

                   _cell.SetCellDouble(
                        7, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx[i].jyje);

                   _cell.SetDroplistCellKey(
                        10, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx[i].djff);

                   _cell.SetCellString(
                        11, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx[i].beizhu);
                }
            }
            #endregion

            #region 表④ 金额2

            // If the template has no area with this name, the whole block is skipped without an
            // error and nothing from jwfglxx is written.
            if (_cell.GetAreaVar("A10409_4_2", ref sheet, ref r, ref c2, ref r2, ref c1))
            {
                // This is the same sizing and insertion as block 1, applied to the jwfglxx list.
                row = r2 - r + 1;
                row2 = sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length;
                if (row2 > row)
                {
                    _cell.InsertRow2(r2, row2 - row, 4, 2);
                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length; i++)
                {
                    // Block 2 starts one row after the end of block 1, and block 1 is counted as
                    // at least 3 rows. For example, 5 jwglxx entries put i = 0 at 14 + 1 + 5 = 20,
                    // leaving row 19 between the blocks; 2 entries give 14 + 1 + 3 = 18.
                    row = 14 + i + 1 +
                        //关联往来信息表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length : 3
                         );

                    // Blocks 2 and 4 use a wider four-cell layout: name in column 2, drop-list key
                    // in 8, amount in 11 and remark in 18; these entries have no djff field.
                    _cell.SetCellString(
                        2, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx[i].jwglfmc);

                    _cell.SetDroplistCellKey(
                        8, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx[i].gjdqDm);

                    _cell.SetCellDouble(
                        11, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx[i].jyje);

                    _cell.SetCellString(
                        18, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx[i].beizhu);
                }
            }
            #endregion

            #region 表④ 金额3

            // Block 3 reads the jwglxx list of jwlwzcJydxjjy instead of jwlwsrJydxjjy, and sizes
            // and inserts rows the same way as block 1.
            if (_cell.GetAreaVar("A10409_4_3", ref sheet, ref r, ref c2, ref r2, ref c1))
            {
                row = r2 - r + 1;
                row2 = sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx.Length;
                if (row2 > row)
                {
                    _cell.InsertRow2(r2, row2 - row, 4, 2);
                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx.Length; i++)
                {
                    // Block 3 starts after both income lists plus three extra rows (the 1 and the
                    // 2). When both earlier lists have 3 or fewer entries, i = 0 lands on 14 + 1 +
                    // 3 + 3 + 2 = 23; if jwfglxx had 6 entries it would land on 26. Each earlier
                    // area is assumed to end with max(Length, 3) rows, which equals its inserted
                    // height when the template area holds 3 rows.
                    row = 14 + i + 1 +
                        //关联往来信息表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length : 3) +
                        //境外交易双方关系表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length : 3) + 2;
                    
                    // Same columns and fields as block 1, read from jwlwzcJydxjjy.jwglxx.
                    _cell.SetCellString(
                        2, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx[i].jwglfmc);

                    _cell.SetDroplistCellKey(
                        6, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx[i].gjdqDm);

                    _cell.SetCellDouble(
                        7, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx[i].jyje);

                    _cell.SetDroplistCellKey(
                        10, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx[i].djff);

                    _cell.SetCellString(
                        11, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx[i].beizhu);
                }
            }
            #endregion

            #region 表④ 金额4

            // This is the last block, and its start depends on all three earlier lists. Any change
            // to an earlier block's row count or spacing must also be made in the formula below.
            if (_cell.GetAreaVar("A10409_4_4", ref sheet, ref r, ref c2, ref r2, ref c1))
            {
                row = r2 - r + 1;
                // This is the same sizing and insertion as the other blocks, here for
                // jwlwzcJydxjjy.jwfglxx.
                row2 = sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx.Length;
                if (row2 > row)
                {
                    _cell.InsertRow2(r2, row2 - row, 4, 2);
                }

                for (int i = 0; i < sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx.Length; i++)
                {
                    // Block 4 starts one row after block 3. When all three earlier lists have 3 or
                    // fewer entries, the start is 14 + 1 + 3 + 3 + 2 + 3 + 1 = 27: block 3 fills
                    // rows 23 to 25, row 26 is left empty, and entry 0 goes to row 27.
                    row = 14 + i + 1 +
                        //关联往来信息表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwglxx.Length : 3) +
                        //境外交易双方关系表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwsrJydxjjy.jwfglxx.Length : 3) + 2 +
                        //关联往来信息表的主表行数
                        //因为至少有3行，所以至少要多3行
                        (sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx.Length > 3
                            ? sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwglxx.Length : 3) +
                        //境外交易双方关系表的第一小计行数
                        1;

                    // Same four-cell layout as block 2, read from jwlwzcJydxjjy.jwfglxx.
                    _cell.SetCellString(
                        2, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx[i].jwglfmc);

                    // The country key goes in column 8, not column 6 as in blocks 1 and 3, because
                    // this layout is wider.
                    _cell.SetDroplistCellKey(
                        8, row, 4,
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx[i].gjdqDm);

                    _cell.SetCellDouble(
                        11, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx[i].jyje);

                    _cell.SetCellString(
                        18, row, 4, 
                        sbb.sbbQysds2008NdGlywwlbgb.body.fb4.jwlwzcJydxjjy.jwfglxx[i].beizhu);
                }
            }
            #endregion
        }
        #endregion

        #region private void Import5(RelatedPartyReportRequest sbb)
        /// <summary>
        /// Fills fixed cells with 5 as the third argument; no area is looked up and no rows are
        /// inserted. Each group under syq or suoyq takes one row. Its four sr amounts go in columns
        /// 5 to 8, cr.jyzje in 9 and its four cr amounts in 10 to 13, in the order jwGljyje,
        /// jwFgljyje, jnGljyje, jnFgljyje on both sides.
        /// </summary>
        private void Import5(RelatedPartyReportRequest sbb)
        {
            #region
			
			// The syq groups fill rows 7 to 13 in the order tdsyq, zlq, fzljs, sbq, zzq, qt,
			// qzqtxm; this first one, tdsyq, is row 7.
			_cell.SetCellDouble(
                5, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.sr.jnFgljyje);
			
			// Column 9 takes cr.jyzje, which has no counterpart on the sr side, so sr fills four
			// columns and cr fills five.
			_cell.SetCellDouble(
                9, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 7, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.tdsyq.cr.jnFgljyje);
			
			#endregion

            #region
			
			// The zlq group of syq goes on row 8, with the same nine columns as row 7.
			_cell.SetCellDouble(
                5, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 8, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zlq.cr.jnFgljyje);

			#endregion

            #region
			
			// The fzljs group of syq goes on row 9.
			_cell.SetCellDouble(
                5, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 9, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.fzljs.cr.jnFgljyje);

			#endregion

            #region
			
			// The sbq group of syq goes on row 10.
			_cell.SetCellDouble(
                5, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 10, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.cr.jnFgljyje);

			#endregion

            #region
			
			// Row 11 of sheet 5.
			_cell.SetCellDouble(
                5, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 11, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.cr.jnFgljyje);

			#endregion

            #region
			
			// The qt group of syq goes on row 12.
			_cell.SetCellDouble(
                5, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 12, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qt.cr.jnFgljyje);

			#endregion

            #region
			
			// qzqtxm on row 13 also carries a name, xmmc, written as a string to column 2; it is
			// the only syq group with a text cell.
			_cell.SetCellString(
                2, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.xmmc);
			
			_cell.SetCellDouble(
                5, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.sr.jnFgljyje);

			
			_cell.SetCellDouble(
                9, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 13, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.qzqtxm.cr.jnFgljyje);
			
			#endregion

            #region
			
			// The suoyq groups are written only to rows 15, 19 and 20, so this method leaves rows
			// 14 and 16 to 18 unset. This block is suoyq.zlq on row 15.
			_cell.SetCellDouble(
                5, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 15, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.zlq.cr.jnFgljyje);
			
			#endregion

            #region
			
			// suoyq.qt goes on row 19, with the same nine amount columns.
			_cell.SetCellDouble(
                5, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 19, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qt.cr.jnFgljyje);

			#endregion

            #region
			
			// suoyq.qzqtxm goes on row 20, with its name in column 2, laid out like syq.qzqtxm on
			// row 13.
			_cell.SetCellString(
                2, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.xmmc);
			
			_cell.SetCellDouble(
                5, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.sr.jwGljyje);
			
			_cell.SetCellDouble(
                6, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.sr.jwFgljyje);
			
			_cell.SetCellDouble(
                7, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.sr.jnGljyje);
			
			_cell.SetCellDouble(
                8, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.sr.jnFgljyje);
			
			_cell.SetCellDouble(
                9, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.cr.jyzje);
			
			_cell.SetCellDouble(
                10, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.cr.jwGljyje);
			
			_cell.SetCellDouble(
                11, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.cr.jwFgljyje);
			
			_cell.SetCellDouble(
                12, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.cr.jnGljyje);
			
			_cell.SetCellDouble(
                13, 20, 5, sbb.sbbQysds2008NdGlywwlbgb.body.fb5.suoyq.qzqtxm.cr.jnFgljyje);

			#endregion
        }
        #endregion
    }
}
