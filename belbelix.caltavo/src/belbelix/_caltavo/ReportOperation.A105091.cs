/*
 * Moves and checks data for the A105091 asset-loss form held in sheet 21 of an AxCell workbook,
 * and copies another form's rows into a tax-return object. FillAssetAdjustmentDetail reads the
 * body rows of the A105100 section of a TaxDocument. It uses each row's sbbl code to write the
 * same fourteen columns into one of seven field groups of a new EnterpriseAssetAdjustmentDetailVO
 * attached to the return. A105091InitReportData and A105091ValidateData both walk the four named
 * areas A10423_21_1 to A10423_21_4 row by row, with bounds taken from GetAreaVar. The first caps
 * the text length of column 2; the second reports missing or negative entries. Validation results
 * go two ways: AddError for messages tied to a cell address, and ValidationInfo entries appended
 * to the caller's list.
 */
using System;
using System.Collections.Generic;
using belbelix.DBUtility;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using System.Data.Odbc;
using System.Collections;
using System.Windows.Forms;
using belbelix._caltavo._021;
using AxCELL50Lib;
using System.Data.SQLite;
using System.Xml.Serialization;
using CorporateTax.Form10423.Declaration;
using ValidationInfo = belbelix.Model.SBBYZXX;

namespace belbelix._caltavo
{
    /// <summary>
    /// 报表数据操作类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {

        #region 减征申报部分
        /// <summary>
        /// 减征申报
        /// </summary>
        /// <param name="zb"></param>
        /// <param name="_jzsb"></param>
        private void FillAssetAdjustmentDetail(belbelix._caltavo._021.TaxDocument zb, ref CorporateIncomeTaxReturn _jzsb)
        {
            // A fresh object is built on each call, so any detail set on the return earlier is
            // replaced rather than merged.
            EnterpriseAssetAdjustmentDetailVO detail = new EnterpriseAssetAdjustmentDetailVO();
            // The object is attached before any field is set, so the return holds it even when the
            // body has no rows or no row matches a known code; unmatched fields keep their
            // defaults.
            _jzsb.EnterpriseAssetDetail.qyzcnstzMxbVO = detail;
            // Each row fills one group chosen by its sbbl code, 01 to 07. A code outside that set
            // is skipped, and if two rows share a code the later row's values overwrite the
            // earlier. The body must be non-null, since its Length is read on every pass.
            for (int i = 0; i < zb.sbbQysdsNdA2014FBA105100.body.Length; i++)
            {
                var row = zb.sbbQysdsNdA2014FBA105100.body[i];
                // Equals is called on sbbl itself, so a row whose sbbl is null throws instead of
                // being skipped.
                if (row.sbbl.Equals("01"))
                {
                    // Every branch copies the same fourteen source columns in the same order; only
                    // the suffix of the target field names changes. It is ybzzje for 01, ybssje
                    // for 02, ybnstzje for 03, tszzje for 04, tsssje for 05, tsnstzje for 06 and
                    // nstzje for 07. A new source column therefore has to be added to all seven
                    // branches.
                    detail.zwczybzzje = row.zwcz;
                    detail.qczwybzzje = row.zwczFhbxzcqczw;
                    detail.zzgybzzje = row.zwczZzg;
                    detail.gqsgybzzje = row.gqsg;
                    detail.kjczgqsgybzzje = row.gqsgSjkjczgqsg;
                    detail.zcsgybzzje = row.zcsg;
                    detail.kjczzcsgybzzje = row.zcsgSjkjczzcsg;
                    detail.qyhbybzzje = row.qyhb;
                    detail.tykzqyhbybzzje = row.qyhbTykzxqy;
                    detail.ftykzqyhbybzzje = row.qyhbFtykzxqy;
                    detail.qyflybzzje = row.qyfz;
                    detail.qtybzzje = row.qt;
                    detail.dwtzybzzje = row.qtFhbxzcdwtz;
                    // hj is copied as read from the row, not summed from the columns above it.
                    detail.hjybzzje = row.hj;
                }
                else if (row.sbbl.Equals("02"))
                {
                    detail.zwczybssje = row.zwcz;
                    detail.qczwybssje = row.zwczFhbxzcqczw;
                    detail.zzgybssje = row.zwczZzg;
                    detail.gqsgybssje = row.gqsg;
                    detail.kjczgqsgybssje = row.gqsgSjkjczgqsg;
                    detail.zcsgybssje = row.zcsg;
                    detail.kjczzcsgybssje = row.zcsgSjkjczzcsg;
                    detail.qyhbybssje = row.qyhb;
                    detail.tykzqyhbybssje = row.qyhbTykzxqy;
                    detail.ftykzqyhbybssje = row.qyhbFtykzxqy;
                    detail.qyflybssje = row.qyfz;
                    detail.qtybssje = row.qt;
                    detail.dwtzybssje = row.qtFhbxzcdwtz;
                    detail.hjybssje = row.hj;
                }
                else if (row.sbbl.Equals("03"))
                {
                    detail.zwczybnstzje = row.zwcz;
                    detail.qczwybnstzje = row.zwczFhbxzcqczw;
                    detail.zzgybnstzje = row.zwczZzg;
                    detail.gqsgybnstzje = row.gqsg;
                    detail.kjczgqsgybnstzje = row.gqsgSjkjczgqsg;
                    detail.zcsgybnstzje = row.zcsg;
                    detail.kjczzcsgybnstzje = row.zcsgSjkjczzcsg;
                    detail.qyhbybnstzje = row.qyhb;
                    detail.tykzqyhbybnstzje = row.qyhbTykzxqy;
                    detail.ftykzqyhbybnstzje = row.qyhbFtykzxqy;
                    detail.qyflybnstzje = row.qyfz;
                    detail.qtybnstzje = row.qt;
                    detail.dwtzybnstzje = row.qtFhbxzcdwtz;
                    detail.hjybnstzje = row.hj;
                }
                else if (row.sbbl.Equals("04"))
                {
                    detail.zwcztszzje = row.zwcz;
                    detail.qczwtszzje = row.zwczFhbxzcqczw;
                    detail.zzgtszzje = row.zwczZzg;
                    detail.gqsgtszzje = row.gqsg;
                    detail.kjczgqsgtszzje = row.gqsgSjkjczgqsg;
                    detail.zcsgtszzje = row.zcsg;
                    detail.kjczzcsgtszzje = row.zcsgSjkjczzcsg;
                    detail.qyhbtszzje = row.qyhb;
                    detail.tykzqyhbtszzje = row.qyhbTykzxqy;
                    detail.ftykzqyhbtszzje = row.qyhbFtykzxqy;
                    detail.qyfltszzje = row.qyfz;
                    detail.qttszzje = row.qt;
                    detail.dwtztszzje = row.qtFhbxzcdwtz;
                    detail.hjtszzje = row.hj;
                }
                else if (row.sbbl.Equals("05"))
                {
                    detail.zwcztsssje = row.zwcz;
                    detail.qczwtsssje = row.zwczFhbxzcqczw;
                    detail.zzgtsssje = row.zwczZzg;
                    detail.gqsgtsssje = row.gqsg;
                    detail.kjczgqsgtsssje = row.gqsgSjkjczgqsg;
                    detail.zcsgtsssje = row.zcsg;
                    detail.kjczzcsgtsssje = row.zcsgSjkjczzcsg;
                    detail.qyhbtsssje = row.qyhb;
                    detail.tykzqyhbtsssje = row.qyhbTykzxqy;
                    detail.ftykzqyhbtsssje = row.qyhbFtykzxqy;
                    detail.qyfltsssje = row.qyfz;
                    detail.qttsssje = row.qt;
                    detail.dwtztsssje = row.qtFhbxzcdwtz;
                    detail.hjtsssje = row.hj;
                }
                else if (row.sbbl.Equals("06"))
                {
                    detail.zwcztsnstzje = row.zwcz;
                    detail.qczwtsnstzje = row.zwczFhbxzcqczw;
                    detail.zzgtsnstzje = row.zwczZzg;
                    detail.gqsgtsnstzje = row.gqsg;
                    detail.kjczgqsgtsnstzje = row.gqsgSjkjczgqsg;
                    detail.zcsgtsnstzje = row.zcsg;
                    detail.kjczzcsgtsnstzje = row.zcsgSjkjczzcsg;
                    detail.qyhbtsnstzje = row.qyhb;
                    detail.tykzqyhbtsnstzje = row.qyhbTykzxqy;
                    detail.ftykzqyhbtsnstzje = row.qyhbFtykzxqy;
                    detail.qyfltsnstzje = row.qyfz;
                    detail.qttsnstzje = row.qt;
                    detail.dwtztsnstzje = row.qtFhbxzcdwtz;
                    detail.hjtsnstzje = row.hj;
                }
                else if (row.sbbl.Equals("07"))
                {
                    // Code 07 writes to fields with the bare nstzje suffix, a group separate from
                    // the ybnstzje fields of code 03 and the tsnstzje fields of code 06.
                    detail.zwcznstzje = row.zwcz;
                    detail.qczwnstzje = row.zwczFhbxzcqczw;
                    detail.zzgnstzje = row.zwczZzg;
                    detail.gqsgnstzje = row.gqsg;
                    detail.kjczgqsgnstzje = row.gqsgSjkjczgqsg;
                    detail.zcsgnstzje = row.zcsg;
                    detail.kjczzcsgnstzje = row.zcsgSjkjczzcsg;
                    detail.qyhbnstzje = row.qyhb;
                    detail.tykzqyhbnstzje = row.qyhbTykzxqy;
                    detail.ftykzqyhbnstzje = row.qyhbFtykzxqy;
                    detail.qyflnstzje = row.qyfz;
                    detail.qtnstzje = row.qt;
                    detail.dwtznstzje = row.qtFhbxzcdwtz;
                    detail.hjnstzje = row.hj;
                }
            }
        }

        #endregion

        #region 资产损失税前扣除及纳税调整明细表
        private void A105091cell_EditFinish(AxCell cell, _DCell2000Events_EditFinishEvent e)
        {
        }

        //单击按钮
        public static void A105091cell_ButtonCellClicked(AxCell cell, _DCell2000Events_ButtonCellClickedEvent e)
        {

        }

        private void A105091cell_SelChanged(AxCell cell, _DCell2000Events_SelChangedEvent e)
        {
        }

        /// <summary>
        /// Runs the same bounded loop over each of the four areas in turn.
        /// </summary>
        public bool A105091InitReportData(string _sbxxID)
        {
            //A105091 资产损失税前扣除及纳税调整明细表A105090 
            int startcol = 0;
            // These five out variables are shared by all four GetAreaVar calls, so each call
            // overwrites the bounds left by the previous area.
            int ownersheet = 0;
            int startrow = 0;
            int endrow = 0;
            int endcol = 0;

            AxCell cell = (AxCell)Cell;
            // GetAreaVar fills the variables by position. The second and fourth slots are used as
            // the first and last row, and the value in the fifth slot, held here in endcol, is
            // passed as SetCellLimitText's third argument. When the call returns false the loop
            // for that area is skipped.
            if (cell.GetAreaVar("A10423_21_1", ref ownersheet, ref startrow, ref startcol, ref endrow, ref endcol))
            {
                while (startrow <= endrow)
                {
                    // startrow is post-incremented inside the call, so each row from startrow
                    // through endrow inclusive gets the 80-character limit on column 2; for
                    // example, rows 8 to 10 give three calls.
                    cell.SetCellLimitText(2, startrow++, endcol, 80);
                }
            }
            if (cell.GetAreaVar("A10423_21_2", ref ownersheet, ref startrow, ref startcol, ref endrow, ref endcol))
            {
                while (startrow <= endrow)
                {
                    cell.SetCellLimitText(2, startrow++, endcol, 80);
                }
            }
            if (cell.GetAreaVar("A10423_21_3", ref ownersheet, ref startrow, ref startcol, ref endrow, ref endcol))
            {
                while (startrow <= endrow)
                {
                    cell.SetCellLimitText(2, startrow++, endcol, 80);
                }
            }
            if (cell.GetAreaVar("A10423_21_4", ref ownersheet, ref startrow, ref startcol, ref endrow, ref endcol))
            {
                while (startrow <= endrow)
                {
                    cell.SetCellLimitText(2, startrow++, endcol, 80);
                }
            }
            // Returns true even when none of the four areas is found.
            return true;
        }

        /// <summary>
        /// A105091 资产损失税前扣除及纳税调整明细表A105090 数据校验
        /// </summary>
        public bool A105091ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            // valResult starts true and is only ever set to false. One failing check anywhere
            // makes the method return false, while the loops continue and still collect every
            // error.
            bool valResult;
            int startcol = 0;
            int ownersheet = 0;
            int startrow = 0;
            int endrow = 0;
            int endcol = 0;
            string T_Table = "";
            T_Table = "A10423_21_";

            ValidationInfo valInfo;
            valResult = true;
            // Without a Cell, or with sheet 21 hidden, no check runs and the method returns true.
            if (Cell != null)
            {
                AxCell cell = (AxCell)Cell;
                if (cell.IsSheetVisible(21))//表是否可见
                {
                    // tsBolean becomes true once any row in any of the four areas has text in
                    // column 2; it is tested only after all areas are scanned.
                    bool tsBolean = false;
                    for (int i = 1; i <= 4; i++)
                    {

                        // The out variables are passed in a different order from
                        // A105091InitReportData. Rows still come from the second and fourth slots.
                        // The fifth slot lands in ownersheet, which is then used as the sheet for
                        // SetCurrentSheet and every GetCellString call.
                        if (cell.GetAreaVar(T_Table + i, ref startcol, ref startrow, ref endcol, ref endrow, ref ownersheet))
                        {
                            string anther = "";
                            // anther is the section label placed at the front of each
                            // negative-value message; area i picks label i.
                            if (i == 1)
                            {
                                anther = "一、货币资产损失";
                            }
                            if (i == 2)
                            {
                                anther = "二、非货币资产损失";
                            }
                            if (i == 3)
                            {
                                anther = "三、非货币资产损失";
                            }
                            if (i == 4)
                            {
                                anther = "四、其他";
                            }
                            SetCurrentSheet(ownersheet);
                            while (startrow <= endrow)
                            {
                                if (cell.GetCellString(2, startrow, ownersheet).Length != 0)
                                {
                                    tsBolean = true;
                                }
                                // A row with text in any of columns 3 to 6 but an empty column 2
                                // gets an AddError at its B cell and skips the negative checks. A
                                // fully blank row goes to the else branch. The concatenation only
                                // tests whether any of the four strings is non-empty.
                                if ((cell.GetCellString(3, startrow, ownersheet) + cell.GetCellString(4, startrow, ownersheet) + cell.GetCellString(5, startrow, ownersheet) + cell.GetCellString(6, startrow, ownersheet)).Length > 0
                                    && cell.GetCellString(2, startrow, ownersheet).Length == 0)
                                {
                                    // The displayed row number is the sheet row minus 7, so sheet
                                    // row 10 is reported as row 3.
                                    AddError("B" + startrow, string.Format("第{0}行第1列必填", startrow-7));
                                    valResult = false;
                                }
                                else
                                {
                                    // Negative checks run when column 2 is filled or the row is
                                    // blank. Each of columns 3 to 6 is checked on its own, so one
                                    // row can add up to four ValidationInfo entries. The branches
                                    // differ only in the column name in the message.
                                    for (int j = 3; j <= 6; j++)
                                    {
                                        if (j == 3)
                                        {
                                            // Numeric values are read with sheet 21 fixed, while
                                            // the string reads above use ownersheet.
                                            if (GetCellDouble(j, startrow, 21, 2) < 0)
                                            {
                                                valInfo = new ValidationInfo();
                                                valInfo.Col = j;
                                                valInfo.Row = startrow;
                                                // The message puts the section label first, then the
                                                // row label from column 1 of sheet 21, then the
                                                // value read again with GetCellDouble.
                                                valInfo.ErrorContent = string.Format("{2}第{0}行,账载金额【{1}】不能小于0。",
                                               cell.GetCellString(1, startrow, 21), GetCellDouble(j, startrow, 21, 2), anther);
                                                // Col and Row record the sheet position of the
                                                // negative value, and SheetInx the sheet taken from
                                                // the area.
                                                valInfo.SheetInx = ownersheet;
                                                _valInfoList.Add(valInfo);
                                                valResult = false;
                                            }
                                        }
                                        else if (j == 4)
                                        {
                                            if (GetCellDouble(j, startrow, 21, 2) < 0)
                                            {
                                                valInfo = new ValidationInfo();
                                                valInfo.Col = j;
                                                valInfo.Row = startrow;
                                                valInfo.ErrorContent = string.Format("{2}第{0}行,处置收入【{1}】不能小于0。",
                                               cell.GetCellString(1, startrow, 21), GetCellDouble(j, startrow, 21, 2), anther);
                                                valInfo.SheetInx = ownersheet;
                                                _valInfoList.Add(valInfo);
                                                valResult = false;
                                            }
                                        }
                                        else if (j == 5)
                                        {
                                            if (GetCellDouble(j, startrow, 21, 2) < 0)
                                            {
                                                valInfo = new ValidationInfo();
                                                valInfo.Col = j;
                                                valInfo.Row = startrow;
                                                valInfo.ErrorContent = string.Format("{2}第{0}行,赔偿收入【{1}】不能小于0。",
                                               cell.GetCellString(1, startrow, 21), GetCellDouble(j, startrow, 21, 2), anther);
                                                valInfo.SheetInx = ownersheet;
                                                _valInfoList.Add(valInfo);
                                                valResult = false;
                                            }
                                        }
                                        else if (j == 6)
                                        {
                                            if (GetCellDouble(j, startrow, 21, 2) < 0)
                                            {
                                                valInfo = new ValidationInfo();
                                                valInfo.Col = j;
                                                valInfo.Row = startrow;
                                                valInfo.ErrorContent = string.Format("{2}第{0}行,计税基础【{1}】不能小于0。",
                                               cell.GetCellString(1, startrow, 21), GetCellDouble(j, startrow, 21, 2), anther);
                                                valInfo.SheetInx = ownersheet;
                                                _valInfoList.Add(valInfo);
                                                valResult = false;
                                            }
                                        }
                                    }
                                }

                                // Advancing here, after both branches, keeps the while loop moving
                                // whichever branch ran.
                                startrow++;
                            }
                        }
                    }
                    // If no row had text in column 2, one AddError at B9 asks the user to fill the
                    // form or deselect it. A row flagged for a missing column 2 also counts as
                    // empty here, so both errors can appear together.
                    if (!tsBolean)
                    {
                            AddError("B9", "A105091表没有填写数据，请确认。如不需要填写，请撤销选择该表。");
                            valResult = false;
                     }
                }
            }
            // Errors sent through AddError and entries added to _valInfoList are both reflected in
            // this single result.
            return valResult;
        }
        #endregion


    }
}
