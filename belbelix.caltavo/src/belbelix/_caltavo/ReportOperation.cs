/*
 * Transfers form data between the grid control `_cell` and tax form objects: it reads an asset
 * transfer sheet and an enterprise merger sheet into form objects, prefills merger and split
 * sheets with the taxpayer's identity, validates the merger sheet, stamps the fill date, and
 * reacts to cell events. Each method finds a named area by formatting `areaTpl` with the sheet
 * index and an area number, then `GetAreaVar` returns that area's column and row bounds and its
 * sheet through the ref arguments. Fixed summary rows are then found by counting rows up or down
 * from those bounds, so the row arithmetic in the save, validate and event methods must stay in
 * step with one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AxCELL50Lib;
using Tax.Declarations.Cit.Forms;
using belbelix.DBUtility;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using ReportXmlData = belbelix.Model.SBXML;
namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region 资产收购

        /// <summary>
        /// Builds an `AssetTransferForm` from three areas of the sheet plus fixed header cells.
        /// Area 1 gives two transferor grids, area 2 gives the transferee detail grid and the
        /// summary rows around it, and area 3 gives the transferee adjustment grid. The filled form
        /// is returned as `object`.
        /// </summary>
        public object SaveDataZcsg(ReportXmlData sbxx, int index)
        {
            AssetTransferForm form = new AssetTransferForm();
            InitObject(form);
            AssetTransferFormVO _zcsgForm = form.TransferHeader;
            // These five variables are reused for each area; every `GetAreaVar` call overwrites
            // all of them, so values from an earlier area are lost once the next area is looked
            // up.
            int rowFrom=0;
            int rowTo=0;
            int colFrom=0;
            int colTo=0;
            int sheetIndex=0;
            _cell.GetAreaVar(String.Format(areaTpl, index,1), ref colFrom, ref rowFrom, ref colTo, ref rowTo,ref sheetIndex);
            // Every read that follows uses the sheet selected here.
            SetCurrentSheet(sheetIndex);
            // The header cells have fixed addresses and do not depend on the area bounds.
            _zcsgForm.TransferorName = GetCellString("D4");
            _zcsgForm.TransferorTaxOfficeName = GetCellString("H4");
            _zcsgForm.TransferorTaxpayerId = GetCellString("D5");
            _zcsgForm.TotalAssetOriginalValue = GetCellDouble("D6");
            _zcsgForm.TransferredAssetOriginalValue = GetCellDouble("G6");
            // Ratio cells (I6, I7) are read with a second argument of 4, unlike the amount cells.
            _zcsgForm.TransferredAssetRatio = GetCellDouble("I6", 4);
            _zcsgForm.TransfereeName = GetCellString("D7");
            _zcsgForm.TransfereeTaxpayerId = GetCellString("D8");
            _zcsgForm.TransfereeTaxOfficeName = GetCellString("G7");
            _zcsgForm.EquityPaymentRatio = GetCellDouble("I7", 4);
            _zcsgForm.TransferTotalAmount = GetCellDouble("D9");
            _zcsgForm.EquityTransferAmount = GetCellDouble("G9");
            _zcsgForm.NonEquityTransferAmount = GetCellDouble("I9");
            List<AssetTransferorVO> zlist = new List<AssetTransferorVO>();
            List<TransferorAssetRow> xlist = new List<TransferorAssetRow>();
            
            // The loop stops one row before `rowTo`, so the last row of area 1 is never read into
            // either list.
            for (int i = rowFrom; i <= rowTo-1; i++)
            {
                // The left grid (B, D–G) and the right grid (H–J) share rows but are checked
                // separately. One row can therefore add an entry to both lists, to one, or to
                // neither, and `HasFill` decides each side on its own columns.
                if (HasFill("B" + i, "D" + i, "E" + i, "F" + i, "G" + i))
                {
                    AssetTransferorVO _zcsg = new AssetTransferorVO();
                    _zcsg.ItemName = GetCellString("B" + i);
                    _zcsg.OriginalValue = GetCellDouble("D" + i);
                    _zcsg.NetBookValue = GetCellDouble("E" + i);
                    _zcsg.Depreciation = GetCellDouble("F" + i);
                    _zcsg.TransferDeferredAmount = GetCellDouble("G" + i);
                    zlist.Add(_zcsg);
                }

                if (HasFill("H" + i, "I" + i, "J" + i) )
                {
                    TransferorAssetRow _xcsg = new TransferorAssetRow();
                    _xcsg.ItemName = GetCellString("H" + i);
                    _xcsg.OriginalValue = GetCellDouble("I" + i);
                    _xcsg.DepreciationAmount = GetCellDouble("J" + i);
                    xlist.Add(_xcsg);
                }
            }
            // Each list becomes an array, so a grid with no filled rows is stored as an empty
            // array.
            form.TransferorGrid.zcsgzrfMx= zlist.ToArray();
            form.TransferorAdjustments.zczrfsjqdgqjqqtzcMx = xlist.ToArray();

            // Area 2's bounds replace area 1's here; the summary rows below are located relative
            // to these new bounds.
            _cell.GetAreaVar(String.Format(areaTpl, index,2), ref colFrom, ref rowFrom, ref colTo, ref rowTo,ref sheetIndex);
            
            List<AssetTransferDetailVO> mxlist = new List<AssetTransferDetailVO>();
            List<TransfereeAssetRow> srlist = new List<TransfereeAssetRow>();
            for (int i = rowFrom; i <= rowTo; i++)
            {
                if (HasFill("C" + i, "D" + i, "E" + i, "F" + i, "G" + i))
                {
                    AssetTransferDetailVO mxvo = new AssetTransferDetailVO();
                    mxvo.ItemName = GetCellString("C" + i);
                    mxvo.OriginalValue = GetCellDouble("D" + i);
                    mxvo.NetBookValue = GetCellDouble("E" + i);
                    mxvo.Depreciation = GetCellDouble("F" + i);
                    // The value keeps its fraction, like the other columns.
                    mxvo.TransferDeferredAmount = GetCellDouble("G"+i);
                    mxlist.Add(mxvo);
                }
            }
            form.TransfereeDetailGrid.zcsgMxxx = mxlist.ToArray();
            // The three equity summary rows sit directly above area 2. For example, if area 2
            // spans rows 20–25, rows 17, 18 and 19 are read here, and then row 26 (non-equity),
            // row 27 (totals) and row 28 (settlement choice and years) are read below.
            rowFrom -= 3;
            _zcsgForm.EquityOriginalValue = GetCellDouble("D" + rowFrom);
            _zcsgForm.EquityNetBookValue = GetCellDouble("E" + rowFrom);
            _zcsgForm.EquityDepreciation = GetCellDouble("F" + rowFrom);
            _zcsgForm.EquityTransferDeferred = GetCellDouble("G" + rowFrom);
            rowFrom++;
            _zcsgForm.SubjectEquityOriginalValue = GetCellDouble("D" + rowFrom);
            _zcsgForm.SubjectEquityNetBookValue = GetCellDouble("E" + rowFrom);
            _zcsgForm.SubjectEquityDepreciation = GetCellDouble("F" + rowFrom);
            _zcsgForm.SubjectEquityTransferDeferred = GetCellDouble("G" + rowFrom);
            rowFrom++;
            _zcsgForm.RemainingEquityOriginalValue = GetCellDouble("D" + rowFrom);
            _zcsgForm.RemainingEquityNetBookValue = GetCellDouble("E" + rowFrom);
            _zcsgForm.RemainingEquityDepreciation = GetCellDouble("F" + rowFrom);
            _zcsgForm.RemainingEquityTransferDeferred = GetCellDouble("G" + rowFrom);
            // `rowTo` still holds area 2's last row, so each increment steps to the next summary
            // row below the grid.
            rowTo ++;
            _zcsgForm.NonEquityOriginalValue = GetCellDouble("D" + rowTo);
            _zcsgForm.NonEquityNetBookValue = GetCellDouble("E" + rowTo);
            _zcsgForm.NonEquityDepreciation = GetCellDouble("F" + rowTo);
            _zcsgForm.NonEquityTransferDeferred = GetCellDouble("G" + rowTo);

            rowTo++;
            _zcsgForm.TotalOriginalValue = GetCellDouble("D" + rowTo);
            _zcsgForm.TotalNetBookValue = GetCellDouble("E" + rowTo);
            _zcsgForm.TotalDepreciation = GetCellDouble("F" + rowTo);
            _zcsgForm.TotalTransferDeferred = GetCellDouble("G" + rowTo);
            rowTo ++;
            // Any text in E other than "是", including an empty cell, is stored as "2".
            _zcsgForm.IsCombinedSettlement = this.GetCellString("E" + rowTo) == "是" ? "1" : "2";
            _zcsgForm.PreferentialStartYear = this.GetCellString("H" + rowTo);
            _zcsgForm.PreferentialEndYear = this.GetCellString("J" + rowTo);
            // The subject enterprise name comes from `GlobalValue.NSRMC` rather than from the
            // sheet.
            _zcsgForm.SubjectEnterpriseName = GlobalValue.NSRMC;
            // Area 3 is read after all of area 2's relative rows, because this call overwrites
            // `rowFrom` and `rowTo`.
            _cell.GetAreaVar(String.Format(areaTpl, index, 3), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            for (int i = rowFrom; i <= rowTo; i++)
            {
                if (HasFill("H" + i, "I" + i, "J" + i))
                {
                    TransfereeAssetRow mxvo = new TransfereeAssetRow();
                    mxvo.ItemName = GetCellString("H" + i);
                    mxvo.OriginalValue = GetCellDouble("I" + i);
                    mxvo.NetDepreciation = GetCellDouble("J" + i);
                    srlist.Add(mxvo);
                }
            }
            form.TransfereeAdjustments.zcsrfsjqdgqjqqtzcMx = srlist.ToArray();
            return form;
        }

        public void GetXmlFileInfoZcsg(Object root, Byte[] buff)
        {

        }

        #endregion
        /// <summary>
        /// Prefills a merger sheet with the taxpayer's name, the code from `GetSHXYDM()` and the
        /// tax office. The flags that choose where these values go are read from the preceding
        /// sheet. The method returns true on every path.
        /// </summary>
        public bool InitReportDataQyhb(string sbxxid, int index)
        {
            this.SetCurrentSheet(index);
            SetCellString("C3", GlobalValue.NSRMC);
            this.SetCurrentSheet(index);
            // The address is the previous sheet's index joined to a cell, e.g. index 5 gives
            // "4:A12", so the flag is read from sheet index-1 and not from this sheet.
            double 主表 = this.GetCellDouble((index - 1) + ":A12");
            if (主表 == 1)
            {
                // If no "ZGSWJG" value is stored, an empty string is written as the tax office.
                string 主管国税机关 = GlobalValue.GetWSXX<string>("ZGSWJG", "");
                // Only the first of the D12, F12 and H12 flags that equals 1 is applied, in that
                // order. If A12 is not 1, none of the cells are filled.
                if (this.GetCellDouble((index - 1) + ":D12") == 1) //总机构
                {
                    SetCellString("A5", GlobalValue.NSRMC);
                    SetCellString("C5", GetSHXYDM());
                    SetCellString("J4", 主管国税机关);
                    // The numeric (column, row) pairs match the cells just written, e.g. (1, 5) is
                    // A5 and (3, 5) is C5. `ToInt` turns a column letter into its number for the
                    // same call.
                    _cell.SetCellInput(1,5,index,5);
                    _cell.SetCellInput(3, 5, index, 5);
                    _cell.SetCellInput(ToInt("J"), 4, index, 5);
                }
                else if (this.GetCellDouble((index - 1) + ":F12") == 1) //跨地区
                {
                    SetCellString("B7", GlobalValue.NSRMC);
                    SetCellString("C7", GetSHXYDM());
                    SetCellString("H7", 主管国税机关);
                    _cell.SetCellInput(2, 7, index, 5);
                    _cell.SetCellInput(3, 7, index, 5);
                    _cell.SetCellInput(ToInt("H"), 7, index, 5);
                }
                else if (this.GetCellDouble((index - 1) + ":H12") == 1) //按比例
                {
                    SetCellString("B10", GlobalValue.NSRMC);
                    SetCellString("C10", GetSHXYDM());
                    SetCellString("H10", 主管国税机关);
                    _cell.SetCellInput(2, 10, index, 5);
                    _cell.SetCellInput(3, 10, index, 5);
                    _cell.SetCellInput(ToInt("H"), 10, index, 5);
                }
            }
            return true;
        }

        public void SetWriteDateQyhb(int index)
        {
            // The date row is two rows above the sheet's row count; for example, if `GetRows`
            // returns 40, row 38 is used.
            int rows = _cell.GetRows(index)-2;
            this.SetCurrentSheet(index);
            this.SetCellString( "B" + rows, "");
            this.SetCellString("J" + rows, DateTime.Now.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Checks the merger sheet and returns false if any rule fails. Because `&amp;=` always
        /// evaluates its right side, every rule runs even after an earlier one has failed, so all
        /// errors are collected in one pass.
        /// </summary>
        public bool ValidateDataQyhb(IList<SBBYZXX> sbbyzxx, int index)
        {
            bool _isvalidate = true;
            this.SetCurrentSheet(index);
            int rowFrom = 0;
            int rowTo = 0;
            int colFrom = 0;
            int colTo = 0;
            int sheetIndex = 0;
            _cell.GetAreaVar(String.Format(areaTpl, index, 2), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            // The length limit is applied to C5 here, and C5 is also checked for being filled at
            // the end of the method.
            _isvalidate &= AddValidateErrorRule(GetCellString("C5").Length, "<=", 20,"C5", "纳税人识别号应该小于等于20位");
            // For each row of area 2 the B, C and H cells are checked together, and column C is
            // held to 20 characters.
            for (int i = rowFrom; i <= rowTo; i++)
                {
                    _isvalidate &= IsFillComplete("B" + i, "C" + i, "H" + i);
                    _isvalidate &= AddValidateErrorRule(GetCellString("C" + i).Length, "<=", 20, "C" + i, "纳税人识别号应该小于等于20位");
            }
            _cell.GetAreaVar(String.Format(areaTpl, index, 3), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            for (int i = rowFrom; i <= rowTo; i++)
            {
                _isvalidate &= IsFillComplete("B" + i, "C" + i, "E" + i, "H" + i);
            }
            // The 85%..100% equity-ratio check is skipped when cell (3,16) on this sheet is
            // non-zero. It reads the row just below area 3, so it must run before rowTo is moved.
            if (GetCellDouble(3, 16, index, 2) == 0) {
                _isvalidate &= AddValidateErrorRule(GetCellDouble("J" + (rowTo + 1), 4), ">=", 0.85, "J" + (rowTo + 1), "股权支付额占交易支付总额的比例%应该大于等于85%");
                _isvalidate &= AddValidateErrorRule(GetCellDouble("J" + (rowTo + 1), 4), "<=", 1, "J" + (rowTo + 1), "股权支付额占交易支付总额的比例%应该小于等于1");
            }
            // Four rows below area 3 is the choice row that `SaveDataQyhb` reads as the
            // tax-deferral flag. At least one of C and E there must hold a positive number.
            rowTo += 4;
            _isvalidate &= AddValidateErrorRule(GetCellDouble("C" + rowTo) + GetCellDouble("E" + rowTo),">",0,"C" + rowTo, "是否为同一控制下且不需要支付对价的合并 必须选择");
            // Area 4 rows are checked on A, C, G and J, and column C has the same 20-character
            // limit as the other taxpayer ID cells.
            _cell.GetAreaVar(String.Format(areaTpl, index, 4), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            for (int i = rowFrom; i <= rowTo; i++)
            {
                _isvalidate &= IsFillComplete("A" + i, "C" + i, "G" + i, "J" + i);
                    _isvalidate &= AddValidateErrorRule(GetCellString("C" + i).Length, "<=", 20, "C" + i, "纳税人识别号应该小于等于20位");
            }
            // The three header cells must be filled whatever the area checks found.
            _isvalidate &= AddValidateMustFillErrorRule("A5", "合并企业名称该单元格必须填写");
            _isvalidate &= AddValidateMustFillErrorRule("C5", "合并企业纳税识别号该单元格必须填写");
            _isvalidate &= AddValidateMustFillErrorRule("J4", "合并企业所属主管税务机关（全称）该单元格必须填写");
            return _isvalidate;
        }

        /// <summary>
        /// Builds an `EnterpriseMergerForm` from the header cells, the affiliate rows in area 2,
        /// the shareholder rows in area 3, ten fixed rows below area 3, and the asset rows in area
        /// 4.
        /// </summary>
        public object SaveDataQyhb(ReportXmlData sbxx,int index)
        {
            EnterpriseMergerForm form = new EnterpriseMergerForm();
            InitObject(form);
            int rowFrom = 0;
            int rowTo = 0;
            int colFrom = 0;
            int colTo = 0;
            int sheetIndex = 0;
            _cell.GetAreaVar(String.Format(areaTpl, index, 2), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            EnterpriseMergerInfo zbvo = form.MergerHeader.qyhbzbxx;
            // The sheet is taken from area 2's lookup, and all later reads, including those for
            // areas 3 and 4, use it.
            this.SetCurrentSheet(sheetIndex);
            zbvo.SubjectEnterpriseName = GlobalValue.NSRMC;
            zbvo.MergedEnterpriseName = GetCellString("A5");
            zbvo.MergedTaxpayerId = GetCellString("C5");
            zbvo.MergedTaxOfficeName = GetCellString("J4");
            List<AffiliateEnterpriseRow> subList = new List<AffiliateEnterpriseRow>();
            // Only rows with something in B, C or H are kept, so blank rows inside the area are
            // skipped.
            for (int i = rowFrom; i <= rowTo; i++)
            {
                if (HasFill("B" + i, "C" + i, "H" + i))
                {
                    AffiliateEnterpriseRow mx = new AffiliateEnterpriseRow();
                    mx.TaxpayerName = GetCellString("B" + i);
                    mx.TaxpayerId = GetCellString("C" + i);
                    mx.TaxOfficeName = GetCellString("H" + i);
                    subList.Add(mx);
                    
                }
            }
            form.AffiliateEnterprises.bhbqyxxMX = subList.ToArray();

            List<ShareholderRow> subList2 = new List<ShareholderRow>();
            // The fixed rows that follow are counted from area 3's last row, so this lookup must
            // come before them.
            _cell.GetAreaVar(String.Format(areaTpl, index, 3), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            for (int i = rowFrom; i <= rowTo; i++)
            {
                if (HasFill("B" + i, "C" + i, "E" + i, "H" + i))
                {
                    ShareholderRow mx = new ShareholderRow();
                    mx.TaxpayerName = GetCellString("B" + i);
                    mx.TaxpayerId = GetCellString("C" + i);
                    mx.HoldingRatio = GetCellDouble("E" + i,4);
                    mx.TaxOfficeName = GetCellString("H" + i);
                    subList2.Add(mx);
                }
            }
            form.Shareholders.bhbqygdxxMX = subList2.ToArray();
            // For example, if area 3 ends at row 20, rows 21 through 29 each give a C and a J
            // value, and row 30 gives the years from G and J. Row 24 is the choice row checked in
            // `ValidateDataQyhb` and handled in `_cell_CheckCellChangedQyhb`.
            rowTo++;
            zbvo.MergeTransactionTotal = GetCellDouble("C" + rowTo);
            zbvo.EquityTransferLimitRatio = GetCellDouble("J" + rowTo,4);
            rowTo++;
            zbvo.EquityTransferOriginalValue = GetCellDouble("C" + rowTo);
            zbvo.EquityTransferDepreciation = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.NonEquityOriginalValue = GetCellDouble("C" + rowTo);
            zbvo.NonEquityDepreciation = GetCellDouble("J" + rowTo);
            rowTo++;
            // Only a C value of exactly 1 gives "1"; any other number, including 0 for an empty
            // cell, gives "2".
            zbvo.IsTaxDeferralApplicable = GetCellDouble("C" + rowTo) == 1 ? "1" : "2";
            zbvo.NonEquityTaxDeferredAmount = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.AffiliateTaxCreditAmount = GetCellDouble("C" + rowTo);
            zbvo.AffiliateNetAssetOriginalValue = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.AssetEarningsFlow = GetCellDouble("C" + rowTo);
            zbvo.AffiliateDeductibleAmount = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.AffiliateAssetDepreciation = GetCellDouble("C" + rowTo);
            zbvo.MergedAffiliateAssetNetDepreciation = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.AffiliateLiabilityDepreciation = GetCellDouble("C" + rowTo);
            zbvo.MergedAffiliateLiabilityNetDepreciation = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.UnrecognizedAssetLoss = GetCellDouble("C" + rowTo);
            zbvo.UnrecognizedIncome = GetCellDouble("J" + rowTo);
            rowTo++;
            zbvo.StartYear = GetCellString("G" + rowTo);
            zbvo.EndYear = GetCellString("J" + rowTo);
            List<AffiliateAssetRow> qkList = new List<AffiliateAssetRow>();
            // Area 4 is looked up last because it overwrites the bounds that the fixed rows above
            // depended on.
            _cell.GetAreaVar(String.Format(areaTpl, index, 4), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            for (int i = rowFrom; i <= rowTo; i++)
            {
                if (HasFill("A" + i, "C" + i, "G" + i, "J" + i))
                {
                    AffiliateAssetRow mx = new AffiliateAssetRow();
                    mx.ShareholderName = GetCellString("A" + i);
                    mx.ItemName = GetCellString("C" + i);
                    mx.OriginalValue = GetCellDouble("G" + i);
                    mx.AccumulatedDepreciation = GetCellDouble("J" + i);
                    qkList.Add(mx);
                }
            }
            form.AffiliateAssets.bhbqyxxzcqkMX = qkList.ToArray();
            return form;
        }

        public void GetXmlFileInfoQyhb(Object root, Byte[] buff)
        {

        }

         public void InitCellEventQyhb()
        {

        }

        /// <summary>
        /// Clears the merger header cells and every row of areas 2 and 3. It gives input mode 5 to
        /// the group whose number equals `type` (1 header, 2 area 2, 3 area 3) and mode 1 to the
        /// others, except that E cells in area 3 get mode 2 instead of 1.
        /// </summary>
        private void ClearHeader(int type,int index)
        {
            int rowFrom = 0;
            int rowTo = 0;
            int colFrom = 0;
            int colTo = 0;
            int sheetIndex = 0;
            // Area 2's sheet is selected here, and both loops below write to it.
            _cell.GetAreaVar(String.Format(areaTpl, index, 2), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            this.SetCurrentSheet(sheetIndex);
            this.SetCellString("A5", null);
            this.SetCellString("C5", null);
            this.SetCellString("J4", null);
            this.SetCellInput("A5", type == 1 ? 5 : 1);
            this.SetCellInput("C5", type == 1 ? 5 : 1);
            this.SetCellInput("J4", type == 1 ? 5 : 1);
            // A do-while body runs before the test, so the first row is cleared even when the area
            // is a single row. `rowFrom++ < rowTo` compares before incrementing, so rows `rowFrom`
            // to `rowTo` are covered inclusively; for rows 8–10 the body runs at 8, 9 and 10.
            do
            {
                this.SetCellString("B" + rowFrom, null);
                this.SetCellString("C" + rowFrom, null);
                this.SetCellString("H" + rowFrom, null);
                this.SetCellInput("B" + rowFrom, type == 2 ? 5 : 1);
                this.SetCellInput("C" + rowFrom, type == 2 ? 5 : 1);
                this.SetCellInput("H" + rowFrom, type == 2 ? 5 : 1);
            } while (rowFrom++ < rowTo);

            // `forcedRows` only marks the first pass, so the E cell of the first row of area 3
            // always ends with mode 2, even when `type` is 3.
            int forcedRows = 0;
            _cell.GetAreaVar(String.Format(areaTpl, index, 3), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
            do
            {
                this.SetCellString("B" + rowFrom, null);
                this.SetCellString("C" + rowFrom, null);
                this.SetCellString("E" + rowFrom, null);
                this.SetCellString("H" + rowFrom, null);
                this.SetCellInput("B" + rowFrom, type == 3 ? 5 : 1);
                this.SetCellInput("C" + rowFrom, type == 3 ? 5 : 1);
                this.SetCellInput("E" + rowFrom, type == 3 ? 5 : 2);
                if (forcedRows == 0)
                {
                    this.SetCellInput("E" + rowFrom, 2);
                    forcedRows++;
                }
                this.SetCellInput("H" + rowFrom, type == 3 ? 5 : 1);
            } while (rowFrom++ < rowTo);
        }

        /// <summary>
        /// Runs on a cell change, but only for sheets 69, 71 and 73. It uses the choice row four
        /// rows below area 3 to lock or reopen the amount cells that depend on it.
        /// </summary>
        private void _cell_CheckCellChangedQyhb(object sender, _DCell2000Events_CheckCellChangedEvent e)
        {
           List<int> shetList =  new List<int>(){69,71,73};
           int index = _cell.GetCurSheet();
           if (shetList.Contains(index))
           {
               int rowFrom = 0;
               int rowTo = 0;
               int colFrom = 0;
               int colTo = 0;
                int sheetIndex = 0;
                _cell.GetAreaVar(String.Format(areaTpl, index, 3), ref colFrom, ref rowFrom, ref colTo, ref rowTo, ref sheetIndex);
                // After this step `rowTo` is two rows below area 3, and `rowTo + 2` is the choice
                // row. For example, if area 3 ends at row 20, the choice row is 24 and the cells
                // changed are C22, J22, C23, J23 and J24.
                rowTo += 2;
                SetCurrentSheet(sheetIndex);
               // The two choice cells are passed to `SingleCheck` before column C of the choice
               // row is read.
               string[] fas = new string[]{"C"+(rowTo+2),"E"+(rowTo+2)};
                    SingleCheck(fas);
               // A 1 in column 3 (C) of the choice row clears the dependent cells and sets them to
               // mode 5. Any other value leaves their contents and sets them back to mode 2.
               if (_cell.GetCellDouble(3, rowTo + 2, index) == 1)
               {
                   SetCellString("C" + rowTo, null);
                   SetCellInput("C" + rowTo, 5);
                   SetCellString("J" + rowTo, null);
                   SetCellInput("J" + rowTo, 5);

                   rowTo++;
                   SetCellString("C" + rowTo, null);
                   SetCellInput("C" + rowTo, 5);
                   SetCellString("J" + rowTo, null);
                   SetCellInput("J" + rowTo, 5);

                   rowTo++;
                   SetCellString("J" + rowTo, null);
                   SetCellInput("J" + rowTo, 5);
               }
               else
               {
                   // The else branch changes the same five cells as the branch above, so the two
                   // branches stay symmetric.
                   SetCellInput("C" + rowTo, 2);
                   SetCellInput("J" + rowTo, 2);

                   rowTo++;
                   SetCellInput("C" + rowTo, 2);
                   SetCellInput("J" + rowTo, 2);

                   rowTo++;
                   SetCellInput("J" + rowTo, 2);
               }

           }
        }


         /// <summary>
         /// Prefills a split sheet with the taxpayer's name, code and tax office. The target rows
         /// depend on the D13 and F13 flags of the preceding sheet. There is no outer gate, so when
         /// neither flag is 1 the row-10 block is filled.
         /// </summary>
         public bool InitReportDataQyfl(string sbxxid, int index)
         {
             this.SetCurrentSheet(index);
             SetCellString("C3", GlobalValue.NSRMC);
             // Here the fallback when no "ZGSWJG" value is stored is "无", not the empty string
             // used for the merger sheet.
             string 主管国税机关 = GlobalValue.GetWSXX<string>("ZGSWJG", "无");
             int preIndex = index - 1;
             if (this.GetCellDouble(preIndex+":D13") == 1) //总机构
             {
                 SetCellString("C12", GlobalValue.NSRMC);
                 SetCellString("C13", GetSHXYDM());
                 SetCellString("G12", 主管国税机关);
                 _cell.SetCellInput(3, 12, index, 5);
                 _cell.SetCellInput(3, 13, index, 5);
                 _cell.SetCellInput(ToInt("G"), 12, index, 5);
             }
             else if (this.GetCellDouble(preIndex + ":F13") == 1) //跨地区
             {
                 SetCellString("C4", GlobalValue.NSRMC);
                 SetCellString("C5", GetSHXYDM());
                 SetCellString("G4", 主管国税机关);
                 _cell.SetCellInput(3, 4, index, 5);
                 _cell.SetCellInput(3, 5, index, 5);
                 _cell.SetCellInput(ToInt("G"), 4, index, 5);
             }
             else 
             {
                 SetCellString("B10", GlobalValue.NSRMC);
                 SetCellString("C10", GetSHXYDM());
                 SetCellString("G10", 主管国税机关);
                 _cell.SetCellInput(2, 10, index, 5);
                 _cell.SetCellInput(3, 10, index, 5);
                 _cell.SetCellInput(ToInt("G"), 10, index, 5);
             }
             return true;
         }

         /// <summary>
         /// Handles button clicks on split sheets 75, 77 and 79. The button row sits just below
         /// area 2, which is made of five-row blocks, one per enterprise. Clicking column 6 shows
         /// the next hidden block; clicking any other column on that row hides the last visible
         /// block and clears it.
         /// </summary>
         private void HandleFlButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
         {
             List<int> lisSheet = new List<int>() { 75, 77, 79 };//所有分立页签
             int sheetIndex = _cell.GetCurSheet();
             if (lisSheet.Contains(sheetIndex))
             {
                 SetCurrentSheet(sheetIndex);
                 int rowFromhe = 0;
                 int rowToHe = 0;
                 int colFrom202 = 0;
                 int colTo202 = 0;
                 int sheetIndex202 = 0;
                 // `TrimStart('A')` removes any leading 'A' characters from the formatted area
                 // name before the lookup.
                 _cell.GetAreaVar(String.Format(areaTpl, sheetIndex, 2).TrimStart('A'), ref colFrom202, ref rowFromhe, ref colTo202, ref rowToHe, ref sheetIndex202);
                 // `IsClear` is true only for a click on column 6 of the button row, and on that
                 // path a block is unhidden.
                 bool IsClear = e.row == rowToHe + 1 && e.col == 6;
                 if (e.row == rowToHe + 1)//主表的删除和恢复按钮(隐藏行)
                 {
                     // The loop steps one block (5 rows) at a time and stops at the first block
                     // start that is hidden or past the area's last row. That position marks where
                     // the visible blocks end.
                     for (int i = rowFromhe; i <= rowToHe + 1; i += 5)
                     {
                         if (_cell.GetRowHeight(1, i, e.sheetindex) == 0 || i > rowToHe)
                         {
                             if (IsClear)
                             {
                                 // The found block, from row i to row i+4, is made visible.
                                 _cell.SetRowUnhidden(i, i + 4);
                             }
                             else
                             {
                                 // With blocks starting at `rowFromhe`, `rowFromhe`+5,
                                 // `rowFromhe`+10 and so on, `i - rowFromhe < 11` means only the
                                 // first two blocks are visible. For example, if `rowFromhe` is 10
                                 // and i is 20, the difference is 10, so the warning is shown and
                                 // nothing is hidden.
                                 if (i - rowFromhe < 11)
                                 {
                                     MsgHelper.ShowWarning("最少保留2个分立企业！");
                                     break;
                                 }
                                 // The block before the found one, from row i-5 to row i-1, is
                                 // hidden. Then `ClearFLQY` receives i and moves back five rows
                                 // itself, so it clears that same block.
                                 _cell.SetRowHidden(i - 5, i - 1);
                                 ClearFLQY(i, sheetIndex);
                             }
                             break;
                         }
                     }
                 }
             }
         }

         /// <summary>
         /// Clears the entry cells of the five-row block that starts five rows above `row`. For
         /// example, `row` 25 clears C20, G20, C21, C23, F23, G23, C24, F24 and G24, and row 22 is
         /// left untouched.
         /// </summary>
         private void ClearFLQY(int row, int index)
         {
             SetCurrentSheet(index);
             row -= 5;
             SetCellString("C" + row, null);
             SetCellString("C" + (row + 1), null);
             SetCellString("G" + row, null);
             SetCellString("C" + (row + 3), null);
             SetCellString("F" + (row + 3), null);
             SetCellString("G" + (row + 3), null);
             SetCellString("C" + (row + 4), null);
             SetCellString("F" + (row + 4), null);
             SetCellString("G" + (row + 4), null);
         }

         /// <summary>
         /// Works like `SetWriteDateQyhb` but on the split sheet's layout: C is cleared and the
         /// date goes in G of the row two above the row count.
         /// </summary>
         public void SetWriteDateQyfl(int index)
         {
             int rows = _cell.GetRows(index) - 2;
             this.SetCurrentSheet(index);
             this.SetCellString("C" + rows, "");
             this.SetCellString("G" + rows, DateTime.Now.ToString("yyyyMMdd"));
         }
    }
}
