/*
 * Fetches a VAT declaration from the service at YBJCBaseUrl and copies its figures into the sheets
 * of the grid control axCell1. Process_DoWork gets a token with GetToken and posts an encrypted
 * taxpayer-number query through GetXmlData. It then decrypts the returned data node, strips empty
 * elements and deserializes the result into zzsData, recording in HasYbjcData whether any data
 * node came back. Process_WorkCompleted must run afterwards: it reads those two shared fields,
 * detaches the grid's SheetChanged and SelChanged handlers, and writes every sheet it has data for
 * through SetCellDouble, which leaves zeros and locked cells alone. ResetReport and the Shown
 * handler reattach handlers and show prompt dialogs depending on the declaration's status and
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using belbelix.Model;
using milera.common;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix._WelvoNix;
using System.Net;
using Tax.Declarations;
using belbelix.ExcelUtil;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Web;
using System.Security.Cryptography;
namespace milera.declare
{
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Fills the grid from zzsData after Process_DoWork has finished. HasYbjcData false means
        /// the response had no data node. HasYbjcData true with zzsData null means the fetch failed
        /// after the flag was set, for instance with an exception logged in Process_DoWork. Both
        /// guards return before any handler is detached, so the finally block never reattaches
        /// handlers that were not removed.
        /// </summary>
        private void Process_WorkCompleted(object sender, EventArgs e)
        {
            if (!HasYbjcData)
            {
                milera.common.MsgHelper.ShowInfo("未查询到一表集成系统数据，请稍候重试或手工填写申报数据！");
                return;
            }
            else if (zzsData == null)
            {
                milera.common.MsgHelper.ShowError("一表集成加载出错，请稍候重试或手工填写申报数据！");
                return;
            }
            // Handlers are detached while cells are written, so the many SetCellDouble, SetFormula
            // and row-insertion calls below do not raise SheetChanged or SelChanged. The finally
            // block reattaches them even when a lookup throws.
            axCell1.SheetChanged -= new _DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
            axCell1.SelChanged -= new _DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
            try
            {
                //第1页：增值税纳税申报表主表
                DeclarationBundle zb = zzsData.MainForm;
                // Maps each main-form row's RecordSerial to its grid column on sheet 0. For
                // example, a row with RecordSerial 5 is written to column 26, rows 10 to 47. A
                // RecordSerial other than 1, 3, 5 or 6 throws KeyNotFoundException, which the
                // catch reports, and the sheets not yet reached stay unfilled.
                Dictionary<int, int> DicZB = new Dictionary<int, int>() { { 1, 19 }, { 5, 26 }, { 3, 36 }, { 6, 39 } };
                // Each sheet is filled only when GetSheetHideZero for its index returns 0;
                // otherwise its data is skipped entirely.
                if (axCell1.GetSheetHideZero(0) == 0)
                {
                    if (zb != null && zb.zbGrid != null && zb.zbGrid.zbGridlbVO != null)
                    {
                        for (int i = 0; i < zb.zbGrid.zbGridlbVO.Length; i++)
                        {
                            MainFormRow zbGridlbVO = zb.zbGrid.zbGridlbVO[i];
                            int col = DicZB[(int)zbGridlbVO.RecordSerial];
                            // Each field gets its own row in the same column, starting at row 10
                            // and going down in the order listed.
                            SetCellDouble(col, 10, 0, zbGridlbVO.TaxableSalesAmount);
                            SetCellDouble(col, 11, 0, zbGridlbVO.GoodsSalesAmount);
                            SetCellDouble(col, 12, 0, zbGridlbVO.ServiceSalesAmount);
                            SetCellDouble(col, 13, 0, zbGridlbVO.ReducedRateSalesAmount);
                            SetCellDouble(col, 14, 0, zbGridlbVO.ImmediateSalesAmount);
                            SetCellDouble(col, 15, 0, zbGridlbVO.DeferredSalesAmount);
                            SetCellDouble(col, 16, 0, zbGridlbVO.ExportSalesAmount);
                            SetCellDouble(col, 17, 0, zbGridlbVO.FreeSalesAmount);
                            SetCellDouble(col, 18, 0, zbGridlbVO.FreeGoodsAmount);
                            SetCellDouble(col, 19, 0, zbGridlbVO.FreeServiceAmount);
                            SetCellDouble(col, 20, 0, zbGridlbVO.SalesAmount);
                            SetCellDouble(col, 21, 0, zbGridlbVO.InputTaxAmount);
                            SetCellDouble(col, 22, 0, zbGridlbVO.sqldse);
                            SetCellDouble(col, 23, 0, zbGridlbVO.InputTaxRefund);

                            SetCellDouble(col, 24, 0, zbGridlbVO.ExportTaxAmount);
                            SetCellDouble(col, 25, 0, zbGridlbVO.ReducedRatePayableTax);
                            SetCellDouble(col, 26, 0, zbGridlbVO.TotalDeductibleTax);
                            SetCellDouble(col, 27, 0, zbGridlbVO.ActualDeductedTax);
                            SetCellDouble(col, 28, 0, zbGridlbVO.TaxPayable);
                            SetCellDouble(col, 29, 0, zbGridlbVO.EndingCredit);
                            SetCellDouble(col, 30, 0, zbGridlbVO.DeferredTaxPayable);
                            SetCellDouble(col, 31, 0, zbGridlbVO.DeferredNonPayableTax);
                            SetCellDouble(col, 32, 0, zbGridlbVO.TaxPayableLimit);
                            SetCellDouble(col, 33, 0, zbGridlbVO.TotalTaxPayable);
                            SetCellDouble(col, 34, 0, zbGridlbVO.OpeningUnpaidTax);
                            SetCellDouble(col, 35, 0, zbGridlbVO.RefundableDeduction);
                            SetCellDouble(col, 36, 0, zbGridlbVO.CurrentPrepaidTax);
                            SetCellDouble(col, 37, 0, zbGridlbVO.ProvisionalTax);
                            SetCellDouble(col, 38, 0, zbGridlbVO.DeductionPayableAdjustment);

                            SetCellDouble(col, 39, 0, zbGridlbVO.CurrentPayableTax);
                            SetCellDouble(col, 40, 0, zbGridlbVO.CurrentExemptTax);
                            SetCellDouble(col, 41, 0, zbGridlbVO.EndingUnpaidTax);
                            SetCellDouble(col, 42, 0, zbGridlbVO.EndingUnpaidReturn);
                            SetCellDouble(col, 43, 0, zbGridlbVO.CurrentSupplementaryTax);
                            SetCellDouble(col, 44, 0, zbGridlbVO.ReliefTaxRefund);
                            // Row 45 is not written; the last two fields go to rows 46 and 47.
                            SetCellDouble(col, 46, 0, zbGridlbVO.CurrentEntryCost);
                            SetCellDouble(col, 47, 0, zbGridlbVO.EndingUnpaidCost);
                        }
                    }
                }
                CurrentSalesDetail bqxsqkmxb = zzsData.SalesStatement;
                // Maps RecordNumber to a 1-based row position on sheet 1, and the grid row is 7
                // plus that position. RecordNumber 23 maps to 4, so rowIndex is 3 and the row is
                // 11; RecordNumber 4 maps to 5 and lands on row 12. Numbers outside 1 to 23 throw
                // KeyNotFoundException.
                Dictionary<long, long> DictColSource = new Dictionary<long, long>() { { 1, 1 }, { 2, 2 }, { 3, 3 }, { 4, 5 }, { 5, 6 }, { 6, 7 }, { 7, 8 }, { 8, 9 }, { 9, 10 }, { 10, 12 }, { 11, 13 }, { 12, 14 }, { 13, 15 }, { 14, 18 }, { 15, 19 }, { 16, 20 }, { 17, 21 }, { 18, 22 }, { 19, 23 }, { 22, 11 }, { 23, 4 }, { 20, 16 }, { 21, 17 } };
                if (axCell1.GetSheetHideZero(1) == 0)
                {
                    if (bqxsqkmxb != null && bqxsqkmxb.SalesGrid != null && bqxsqkmxb.SalesGrid.bqxsqkmxbGridlbVO != null)
                    {
                        for (int i = 0; i < bqxsqkmxb.SalesGrid.bqxsqkmxbGridlbVO.Length; i++)
                        {
                            SalesDetailRow bqxsqkmxbGridlbVO = bqxsqkmxb.SalesGrid.bqxsqkmxbGridlbVO[i];
                            long ewbhxh = bqxsqkmxbGridlbVO.RecordNumber;
                            // Subtracting one turns the 1-based position into an offset from row
                            // 8.
                            int rowIndex = (int)DictColSource[ewbhxh] - 1;

                            SetCellDouble(6, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.VatSpecialInvoiceTax);
                            SetCellDouble(7, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.VatSpecialInvoiceDue);
                            SetCellDouble(8, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.OtherInvoiceTax);
                            SetCellDouble(9, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.OtherInvoiceDue);
                            SetCellDouble(10, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.UnissuedInvoiceTax);
                            SetCellDouble(11, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.UnissuedInvoiceDue);
                            SetCellDouble(12, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.TaxExcludedAmount);
                            SetCellDouble(13, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.nsjctzXxynse);

                            SetCellDouble(14, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.SalesAmountTotal);
                            SetCellDouble(15, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.hjXxynse);
                            SetCellDouble(16, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.TotalTax);
                            SetCellDouble(17, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.PrepaidDeductionAmount);
                            SetCellDouble(18, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.StorageTaxAmount);
                            
                            // Rows 15 and 26 take column 19 from kchXxynse; these are RecordNumber
                            // 7 (position 8) and RecordNumber 15 (position 19). Every other row
                            // reads its current column-19 formula with GetFormula and writes it
                            // back with SetFormula instead of writing a value.
                            if (8 + rowIndex == 15 || 8 + rowIndex == 26)
                            {
                                SetCellDouble(19, 8 + rowIndex, 1, bqxsqkmxbGridlbVO.kchXxynse);
                            }
                            else
                            {
                                axCell1.SetFormula(19, 8 + rowIndex, 1, axCell1.GetFormula(19, 8 + rowIndex, 1));
                            }
                        }
                    }
                }

                InputVatDetailForm bqjxsemxb = zzsData.InputTaxStatement;
                if (axCell1.GetSheetHideZero(2) == 0)
                {
                    if (bqjxsemxb != null && bqjxsemxb.Details != null && bqjxsemxb.Details.bqjxsemxbGridlbVO != null)
                    {
                        for (int i = 0; i < bqjxsemxb.Details.bqjxsemxbGridlbVO.Length; i++)
                        {
                            InputVatDetailRow bqjxsemxbGridlbVO = bqjxsemxb.Details.bqjxsemxbGridlbVO[i];
                            int ewbhxh = (int)bqjxsemxbGridlbVO.SerialNo;

                            // SerialNo picks the row on sheet 2 by range: 0–7 go to rows 6–13, 8
                            // to row 15, 9–12 to rows 16–19, 13–23 to rows 22–32, 24–34 to rows
                            // 35–45, 35–36 to rows 48–49 and 37 to row 14. Any other serial is
                            // ignored. Columns 4, 6 and 8 take the incurred amount, the amount and
                            // the tax.
                            if (ewbhxh >= 0 && ewbhxh <= 7)
                            {
                                SetCellDouble(4, 6 + ewbhxh, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 6 + ewbhxh, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 6 + ewbhxh, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh == 8)
                            {
                                SetCellDouble(4, 15, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 15, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 15, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh >= 9 && ewbhxh <= 12)
                            {
                                SetCellDouble(4, 7 + ewbhxh, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 7 + ewbhxh, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 7 + ewbhxh, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh >= 13 && ewbhxh <= 23)
                            {
                                // In this range only the tax amount is written, and it goes to
                                // column 4 rather than column 8.
                                SetCellDouble(4, 9 + ewbhxh, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh >= 24 && ewbhxh <= 34)
                            {
                                SetCellDouble(4, 11 + ewbhxh, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 11 + ewbhxh, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 11 + ewbhxh, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh >= 35 && ewbhxh <= 36)
                            {
                                SetCellDouble(4, 13 + ewbhxh, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 13 + ewbhxh, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 13 + ewbhxh, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                            if (ewbhxh == 37)
                            {
                                SetCellDouble(4, 14, 2, bqjxsemxbGridlbVO.IncurredAmount);
                                SetCellDouble(6, 14, 2, bqjxsemxbGridlbVO.Amount);
                                SetCellDouble(8, 14, 2, bqjxsemxbGridlbVO.TaxAmount);
                            }
                        }
                    }
                }

                ServiceDeductionForm ysfwkcxmmx = zzsData.PrepaidDeductions;
                if (axCell1.GetSheetHideZero(3) == 0)
                {
                    if (ysfwkcxmmx != null && ysfwkcxmmx.Details != null && ysfwkcxmmx.Details.ysfwkcxmmxGridlbVO != null)
                    {
                        for (int i = 0; i < ysfwkcxmmx.Details.ysfwkcxmmxGridlbVO.Length; i++)
                        {
                            ServiceDeductionRow ysfwkcxmmxGridlbVO = ysfwkcxmmx.Details.ysfwkcxmmxGridlbVO[i];
                            // The sheet 3 row is 7 plus SerialNo, so serial 2 goes to row 9;
                            // columns 3 to 8 take the six amounts in order. No range check is made
                            // on the serial.
                            int ewbhxh = (int)ysfwkcxmmxGridlbVO.SerialNo;
                            SetCellDouble(3, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.DeductionTaxAmount);
                            SetCellDouble(4, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.OpeningBalance);
                            SetCellDouble(5, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.CurrentTaxAmount);
                            SetCellDouble(6, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.CurrentDeductionAmount);
                            SetCellDouble(7, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.ActualDeductionAmount);
                            SetCellDouble(8, 7 + ewbhxh, 3, ysfwkcxmmxGridlbVO.ClosingBalance);
                        }
                    }
                }

                if (axCell1.GetSheetHideZero(4) == 0)
                {
                    // Fixed-asset deductions are a single record, not a grid: its four values fill
                    // columns 4 and 7 of rows 7 and 8 on sheet 4.
                    if (zzsData.FixedAssetDeductions != null && zzsData.FixedAssetDeductions.gdzcjxsedkqkbformVO != null)
                    {
                        var gdzcjxsedkqkbformVO = zzsData.FixedAssetDeductions.gdzcjxsedkqkbformVO;
                        SetCellDouble(4, 7, 4, gdzcjxsedkqkbformVO.zzszyfpJxse);
                        SetCellDouble(7, 7, 4, gdzcjxsedkqkbformVO.zzszyfpJxselj);
                        SetCellDouble(4, 8, 4, gdzcjxsedkqkbformVO.hgjkzzszyjksJxse);
                        SetCellDouble(7, 8, 4, gdzcjxsedkqkbformVO.hgjkzzszyjksJxselj);
                    }
                }

                // Sheet 31 uses only the first two grid rows, both written to grid row 9. Row 0
                // gives column 10 and row 1 gives column 13. Extra rows are ignored, and with a
                // single row column 13 is left untouched.
                if (axCell1.GetSheetHideZero(31) == 0 && zzsData.ImmovablePropertyDeductions != null)
                {
                    if (zzsData.ImmovablePropertyDeductions.bdcfqdkjsbGrid != null)
                    {
                        var grid = zzsData.ImmovablePropertyDeductions.bdcfqdkjsbGrid;
                        if (grid.Rows != null)
                        {
                            if (grid.Rows.Length > 0)
                            {
                                SetCellDouble(10, 9, 31, grid.Rows[0].bqsjdjse);
                            }
                            if (grid.Rows.Length > 1)
                            {
                                SetCellDouble(13, 9, 31, grid.Rows[1].bqsjdjse1);
                            }
                        }
                    }
                }

                zzssyyybnsr_bqdkjxsejgmxb bqdkjxsejgmxb = zzsData.CurrentDeductions;
                if (axCell1.GetSheetHideZero(32) == 0)
                {
                    if (bqdkjxsejgmxb != null && bqdkjxsejgmxb.bqdkjxsejgmxbGrid != null && bqdkjxsejgmxb.bqdkjxsejgmxbGrid.bqdkjxsejgmxbGridlbVO != null)
                    {
                        for (int i = 0; i < bqdkjxsejgmxb.bqdkjxsejgmxbGrid.bqdkjxsejgmxbGridlbVO.Length; i++)
                        {
                            bqdkjxsejgmxbGridlbVO bqdkjxsejgmxbGridlbVO = bqdkjxsejgmxb.bqdkjxsejgmxbGrid.bqdkjxsejgmxbGridlbVO[i];
                            int ewbhxh = (int)bqdkjxsejgmxbGridlbVO.ewbhxh;
                            // Serials up to 28 go to row 7 plus the serial, and serials from 29 go
                            // to row 8 plus the serial, so grid row 36 is skipped. Serial 28 lands
                            // on row 35 and serial 29 on row 37.
                            if (ewbhxh <= 28)
                            {
                                SetCellDouble(5, 7 + ewbhxh, 32, bqdkjxsejgmxbGridlbVO.je);
                                SetCellDouble(7, 7 + ewbhxh, 32, bqdkjxsejgmxbGridlbVO.se);
                            }
                            if (ewbhxh >= 29)
                            {
                                SetCellDouble(5, 8 + ewbhxh, 32, bqdkjxsejgmxbGridlbVO.je);
                                SetCellDouble(7, 8 + ewbhxh, 32, bqdkjxsejgmxbGridlbVO.se);
                            }
                        }
                    }
                }

                InputVatSummaryForm zzssyyybnsr04_bqjxsemxb = zzsData.InputTaxTransfers;
                if (axCell1.GetSheetHideZero(23) == 0)
                {
                    if (zzssyyybnsr04_bqjxsemxb != null && zzssyyybnsr04_bqjxsemxb.Details != null && zzssyyybnsr04_bqjxsemxb.Details.bqjxsemxbGridlbVO != null)
                    {
                        for (int i = 0; i < zzssyyybnsr04_bqjxsemxb.Details.bqjxsemxbGridlbVO.Length; i++)
                        {
                            InputVatSummaryRow bqjxsebGridlbVO = zzssyyybnsr04_bqjxsemxb.Details.bqjxsemxbGridlbVO[i];
                            int ewbhxh = (int)bqjxsebGridlbVO.SerialNo;

                            // The sheet 23 row is 7 plus SerialNo; columns 4 to 8 take the opening
                            // balance through the closing balance.
                            SetCellDouble(4, 7 + ewbhxh, 23, bqjxsebGridlbVO.OpeningBalance);
                            SetCellDouble(5, 7 + ewbhxh, 23, bqjxsebGridlbVO.CurrentTaxAmount);
                            SetCellDouble(6, 7 + ewbhxh, 23, bqjxsebGridlbVO.CurrentPaidDueTax);
                            SetCellDouble(7, 7 + ewbhxh, 23, bqjxsebGridlbVO.ActualDeductedTax);
                            SetCellDouble(8, 7 + ewbhxh, 23, bqjxsebGridlbVO.ClosingBalance);
                        }
                    }
                }

                zzsjmssbmxb zzsjmssbmxb = zzsData.TaxExemptions;// 增值税减免税申报明细表
                if (axCell1.GetSheetHideZero(24) == 0)
                {
                    if (zzsjmssbmxb != null)
                    {
                        // The sheet is reinitialised only when at least one of the two grids,
                        // reduction items or exemption items, has a non-null row array. && binds
                        // tighter than ||, so each side is tested as a whole.
                        if (zzsjmssbmxb.zzsjmssbmxbjsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO != null ||
                            zzsjmssbmxb.zzsjmssbmxbmsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO != null)
                        {
                            //初始化
                            context.InitCell = CellInit;
                            //打开填报样式
                            context.InitReportByInx("24,", DeclarationId.ToString());
                            // GetAreaVar reads a named area's bounds into these variables: d1 and
                            // e1 are its first and last columns, j1 and k1 its first and last
                            // rows, and sh1 its sheet. The same variables are reused for the
                            // exemption area below.
                            int j1 = 0, k1 = 0, d1 = 0, e1 = 0, sh1 = 0;
                            //减税项目
                            if (zzsjmssbmxb.zzsjmssbmxbjsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO != null)
                            {

                                axCell1.GetAreaVar("10104_24_1", ref d1, ref j1, ref e1, ref k1, ref sh1);
                                int ls = 0;
                                Dictionary<string, int> cDic = new Dictionary<string, int>();
                                // Indexes the area's rows that already carry a name in column 1,
                                // keyed by the text before the first comma. An empty cell gives an
                                // empty key and is not indexed. A repeated key keeps the later
                                // row, while ls still counts both.
                                for (int row = j1; row <= k1; row++)
                                {
                                    string cc = axCell1.GetCellString(1, row, sh1).Trim();
                                    string cba = cc.Split(',')[0];
                                    if (cba != "")
                                    {
                                        cDic[cba] = row;
                                        ls++;
                                    }

                                }
                                // New items start at row j1 + ls, which is directly below the
                                // named rows when those rows sit together at the top of the area.
                                int cAdd = j1 + ls;
                                for (int i = 0; i < zzsjmssbmxb.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO.Length; i++)
                                {

                                    zzsjmssbmxbjsxmGridlbVO jsxm = zzsjmssbmxb.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO[i];

                                    // The matching key is the part of hmc before the first comma,
                                    // then before the first '|'. Names are written with '|' turned
                                    // into ','. So a row written from hmc "A|B" reads back as
                                    // "A,B" and is indexed under "A", the same key that hmc "A|B"
                                    // produces here.
                                    string cc = jsxm.hmc.Trim();
                                    string cba = cc.Split(',')[0];
                                    // Rows whose name contains 合计 (total) are skipped and never
                                    // written.
                                    if (jsxm.hmc.Contains("合计"))
                                    {
                                        continue;
                                    }
                                    int kk = 0;
                                    string hg1 = cba.Split('|')[0];
                                    // Items whose key is already in the template reuse that row;
                                    // unknown ones take successive rows from cAdd upward.
                                    if (cDic.ContainsKey(hg1))
                                    {
                                        kk = cDic[hg1];
                                    }
                                    else
                                    {
                                        kk = cAdd;
                                        cAdd++;
                                    }
                                    // When the target row is the area's last row, InsertCleanRow
                                    // adds a blank row at kk and pushes the last row down.
                                    // AutoFill then runs over rows kk and kk + 1, across columns
                                    // d1 to e1 + 3. k1 is raised by one so later comparisons use
                                    // the moved last row.
                                    if (kk == k1)
                                    {
                                        axCell1.InsertCleanRow(kk, 1, sh1);
                                        axCell1.SelectRange(d1, kk + 1, e1 + 3, kk + 1);
                                        axCell1.AutoFill(d1, kk, e1 + 3, kk + 1, 0);
                                        k1++;
                                    }
                                    axCell1.SetCellString(1, kk, sh1, jsxm.hmc.Replace("|", ","));


                                    SetCellDouble(4, kk, sh1, jsxm.qcye);
                                    SetCellDouble(6, kk, sh1, jsxm.bqfse);
                                    SetCellDouble(8, kk, sh1, jsxm.bqydjse);
                                    SetCellDouble(10, kk, sh1, jsxm.bqsjdjse);
                                    SetCellDouble(12, kk, sh1, jsxm.qmye);

                                    double rh2 = axCell1.GetRowBestHeight(kk);
                                    // Row height is the control's best height times 1.2, rounded
                                    // by Convert.ToInt32, which rounds halves to even. A best
                                    // height of 21 gives 25.2, which becomes 25.
                                    int rowHeight = Convert.ToInt32(rh2 * 1.2);
                                    axCell1.SetRowHeight(1, rowHeight, kk, sh1);
                                }
                            }

                            //免税项目

                            if (zzsjmssbmxb.zzsjmssbmxbmsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO != null)
                            {

                                // Overwrites the bounds taken from the reduction area with those
                                // of the exemption area; both loops share the variables but not
                                // their values.
                                axCell1.GetAreaVar("10104_24_2", ref d1, ref j1, ref e1, ref k1, ref sh1);
                                int ls2 = 0;
                                Dictionary<string, int> cDic = new Dictionary<string, int>();
                                for (int row = j1; row <= k1; row++)
                                {
                                    string cc = axCell1.GetCellString(1, row, sh1).Trim();
                                    string cba = cc.Split(',')[0];
                                    if (cba != "")
                                    {
                                        cDic[cba] = row;
                                        ls2++;
                                    }

                                }
                                int cAdd = j1 + ls2;
                                for (int i = 0; i < zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO.Length; i++)
                                {
                                    zzsjmssbmxbmsxmGridlbVO msxm = zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO[i];

                                    string cc = msxm.hmc.Trim();
                                    string cba = cc.Split(',')[0];
                                    if (msxm.hmc.Contains("合计"))
                                    {
                                        continue;
                                    }
                                    int kk = 0;
                                    // Export exemption (出口免税) and its cross-border-services
                                    // sub-item (其中跨境服务) have fixed rows just above the area, at j1
                                    // − 2 and j1 − 1, instead of being matched by key. The second
                                    // test compares GetChinese(hmc) rather than hmc itself.
                                    if (msxm.hmc == "出口免税")
                                    {
                                        kk = j1 - 2;
                                    }
                                    else if (common.GlobalValue.GetChinese(msxm.hmc) == "其中跨境服务")
                                    {
                                        kk = j1 - 1;
                                    }
                                    else
                                    {
                                        string hg1 = cba.Split('|')[0];
                                        if (cDic.ContainsKey(hg1))
                                        {
                                            kk = cDic[hg1];
                                        }
                                        else
                                        {
                                            kk = cAdd;
                                            cAdd++;
                                        }
                                    }
                                    if (kk == k1)
                                    {
                                        axCell1.InsertCleanRow(kk, 1, sh1);
                                        axCell1.SelectRange(d1, kk + 1, e1 + 3, kk + 1);
                                        axCell1.AutoFill(d1, kk, e1 + 3, kk + 1, 0);
                                        k1++;
                                    }
                                    axCell1.SetCellString(1, kk, sh1, msxm.hmc.Replace("|", ","));
                                    SetCellDouble(4, kk, sh1, msxm.mzzzsxmxse);
                                    SetCellDouble(6, kk, sh1, msxm.bqsjkcje);
                                    SetCellDouble(8, kk, sh1, msxm.kchmsxse);
                                    SetCellDouble(10, kk, sh1, msxm.msxsedyjxse);
                                    SetCellDouble(12, kk, sh1, msxm.mse);

                                    double rh2 = axCell1.GetRowBestHeight(kk);
                                    int rowHeight = Convert.ToInt32(rh2 * 1.2);
                                    axCell1.SetRowHeight(1, rowHeight, kk, sh1);
                                }
                            }
                        }
                    }
                }

                PrepaymentDetailReport zzssyyybnsr_ygzsffxcsmxb = zzsData.PrepaymentCollections;
                if (axCell1.GetSheetHideZero(33) == 0)
                {
                    if (zzssyyybnsr_ygzsffxcsmxb != null && zzssyyybnsr_ygzsffxcsmxb.Details != null && zzssyyybnsr_ygzsffxcsmxb.Details.ygzsffxcsmxbGridlbVO != null)
                    {

                        // Sheet 33 lists items in the order received: item i goes to row j1 + i of
                        // area A10104_33_1, with no name matching and no skipping of totals.
                        int j1 = 0, k1 = 0, d1 = 0, e1 = 0, sh1 = 0;
                        axCell1.GetAreaVar("A10104_33_1", ref d1, ref j1, ref e1, ref k1, ref sh1);

                        for (int i = 0; i < zzssyyybnsr_ygzsffxcsmxb.Details.ygzsffxcsmxbGridlbVO.Length; i++)
                        {
                            int kk = j1 + i;
                            PrepaymentDetailLine ygzsffxcsmxbGridlbVO = zzssyyybnsr_ygzsffxcsmxb.Details.ygzsffxcsmxbGridlbVO[i];
                            // As on the exemption sheet, reaching the area's last row inserts a
                            // row and raises k1. Here sh1 is first made the current sheet, and the
                            // fill stops at column e1.
                            if (kk == k1)
                            {
                                axCell1.InsertCleanRow(kk, 1, sh1);
                                axCell1.SetCurSheet(sh1);
                                axCell1.SelectRange(d1, kk + 1, e1, kk + 1);
                                axCell1.AutoFill(d1, kk, e1, kk + 1, 0);
                                k1++;
                            }
                            // The project name is written with '|' replaced by ','.
                            axCell1.SetCellString(1, kk, sh1, ygzsffxcsmxbGridlbVO.ProjectName.Replace("|", ","));
                            SetCellDouble(3, kk, sh1, ygzsffxcsmxbGridlbVO.TaxRateOrLevy);
                            SetCellDouble(5, kk, sh1, ygzsffxcsmxbGridlbVO.BusinessTaxRate);
                            SetCellDouble(7, kk, sh1, ygzsffxcsmxbGridlbVO.SalesExclTax);
                            SetCellDouble(9, kk, sh1, ygzsffxcsmxbGridlbVO.OutputTax);
                            SetCellDouble(13, kk, sh1, ygzsffxcsmxbGridlbVO.TaxInclusiveTotal);
                            // By default column 19 gets the formula Q{row}, which refers to column
                            // Q of the same row.
                            string f45 = string.Format("Q{0}", kk);
                            // For any rate other than 0, 0.03 and 0.05, column 19 instead takes
                            // the main sheet's S28 + AJ28 in proportion to this row's Q over S20 +
                            // AJ20, rounded to 2 places, and 0 when that sum is 0. For example,
                            // with S20 + AJ20 = 1000, S28 + AJ28 = 130 and Q = 200 the cell yields
                            // 26.
                            if (ygzsffxcsmxbGridlbVO.TaxRateOrLevy != 0 && ygzsffxcsmxbGridlbVO.TaxRateOrLevy != 0.03 && ygzsffxcsmxbGridlbVO.TaxRateOrLevy != 0.05)
                            {
                                f45 = string.Format("if((增值税申报表主表!S20+增值税申报表主表!AJ20)=0,0,round((增值税申报表主表!S28+增值税申报表主表!AJ28)*(Q{0}/(增值税申报表主表!S20+增值税申报表主表!AJ20)),2))", kk);
                            }
                            axCell1.SetFormula(19, kk, sh1, f45);

                            SetCellDouble(15, kk, sh1, ygzsffxcsmxbGridlbVO.DeductibleThisPeriod);
                            SetCellDouble(17, kk, sh1, ygzsffxcsmxbGridlbVO.DeductionExclTax);
                            SetCellDouble(21, kk, sh1, ygzsffxcsmxbGridlbVO.VatPayable);
                            SetCellDouble(23, kk, sh1, ygzsffxcsmxbGridlbVO.PriorBalance);
                            SetCellDouble(25, kk, sh1, ygzsffxcsmxbGridlbVO.ThisPeriodAccrual);
                            SetCellDouble(27, kk, sh1, ygzsffxcsmxbGridlbVO.ThisPeriodAvailable);
                            SetCellDouble(29, kk, sh1, ygzsffxcsmxbGridlbVO.ThisPeriodActual);
                            SetCellDouble(31, kk, sh1, ygzsffxcsmxbGridlbVO.EndingBalance);
                            SetCellDouble(33, kk, sh1, ygzsffxcsmxbGridlbVO.PaidBalance);
                            SetCellDouble(35, kk, sh1, ygzsffxcsmxbGridlbVO.BusinessTaxPayable);
                        }
                    }
                }
                // The success message appears only when every sheet was processed without an
                // exception.
                common.MsgHelper.ShowInfo("获取一表集成数据成功，请检查获取数据是否正确，如数据有误请手工修改！");

            }
            catch (Exception ex)
            {
                // Any exception, such as an unmapped serial in a dictionary lookup, stops filling
                // at that point. Cells already written stay, and the error is shown and logged.
                common.MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
            finally
            {
                // Reattached in finally, so the grid handles user edits again whether filling
                // succeeded or threw.
                axCell1.SheetChanged += new _DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
                axCell1.SelChanged += new _DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
            }
        }

        /// <summary>
        /// Runs the fetch that Process_WorkCompleted consumes. HasYbjcData is set to true first, so
        /// any exception (token, network, decryption or parsing) leaves it true with zzsData
        /// unchanged. The completion handler reports that case as a load error. The flag becomes
        /// false only when the response has no data node.
        /// </summary>
        private void Process_DoWork(object sender, EventArgs e)
        {
            try
            {
                HasYbjcData = true;
                // GetToken returns null on failure, and string.Format renders null as an empty
                // string, so the query is still sent with an empty token.
                string token = GetToken();//返回正确的token
                //查询增值税申报表
                string data = string.Format("tUserId={0}&token={1}&sbh={2}&queryType={3}",
                "YOUR_YBJC_USER_ID",
                token,
                HttpUtility.UrlEncode(
                milera.common.Crypt.YBJC_EncryptDES(common.GlobalValue.NSRSBH,
                common.Crypt.DecryptDES(common.SysConstant.BMYW),
                common.Crypt.DecryptDES(common.SysConstant.BMHDCW))),
                common.GlobalValue.HDXXSBZL.HDFS == "1" ? "2" : "0"
                );
                // The form body carries the user id, the token and the taxpayer number encrypted
                // with YBJC_EncryptDES under two keys decrypted from SysConstant, then
                // URL-encoded. It also carries queryType, which is 2 when HDXXSBZL.HDFS is "1" and
                // 0 otherwise.
                string html = GetXmlData(YBJCBaseUrl + "ybjc/intf/getInvoiceReport.do",
                       data);
                // With XmlResolver set to null, external resources referenced by the response are
                // not resolved while loading.
                XmlDocument root = new XmlDocument();
                root.XmlResolver = null;
                root.LoadXml(html);
                // XPath //data finds a data element anywhere in the response; its absence is
                // treated as no data.
                XmlNode data_c = root.DocumentElement.SelectSingleNode("//data");
                if (data_c == null)
                {
                    HasYbjcData = false;
                    return;
                }
                HasYbjcData = true;
                // The data node's inner XML is decrypted with the same two keys that encrypted the
                // taxpayer number in the request.
                string d_datastr = milera.common.Crypt.YBJC_DecryptDES(data_c.InnerXml,
                    common.Crypt.DecryptDES(common.SysConstant.BMYW),
                        common.Crypt.DecryptDES(common.SysConstant.BMHDCW));
                XmlDocument datatable = new XmlDocument();
                datatable.XmlResolver = null;
                datatable.LoadXml(d_datastr);
                // Selects every element with no child nodes, meaning no text and no children, and
                // removes them starting from the last. It is a single pass, so a parent left empty
                // by the removal stays. XmlSerializer leaves the members for the removed elements
                // unset.
                XmlNodeList nodes = datatable.SelectNodes("//*[not(node())]");
                for (int i = nodes.Count - 1; i > -1; i--)
                {
                    XmlNode tx = nodes[i];
                    tx.ParentNode.RemoveChild(tx);
                }
                //取出其中的字符串成分
                string d_datastring = datatable.SelectSingleNode("//zzsybsbSbbdxxVO").OuterXml;
                // Only the zzsybsbSbbdxxVO element is kept, prefixed with a gb2312 XML
                // declaration. If that element is missing, SelectSingleNode returns null and the
                // resulting NullReferenceException is logged by the catch.
                StringBuilder sb_07 = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
                sb_07.Append(d_datastring);
                VatDeclaration aa = new VatDeclaration();
                // The new VatDeclaration only supplies the type to deserialize. zzsData receives
                // the object the helper returns, cast with as, so a result of another type becomes
                // null.
                zzsData = milera.common.XmlHelper.ReadXMLString(aa, sb_07.ToString()) as Tax.Declarations.VatDeclaration;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

        }
        /// <summary>
        ///  反序列化XML字符串转换对象
        /// </summary>
        /// <param name="XMLStr">xml字符串</param>
        /// <returns></returns>
        public static object ReadXMLString(object type, string XMLStr)
        {
            try
            {
                // Returns null for a null or empty string. The type argument only selects the
                // XmlSerializer type through GetType and is then replaced by the deserialized
                // object, so the caller's instance is not filled in.
                if (string.IsNullOrEmpty(XMLStr)) return null;

                // Before deserializing, the xmlns:xs declaration becomes a default xmlns, and one
                // namespace text is swapped for another.
                XMLStr = XMLStr.Replace("xmlns:xs", "xmlns")
                    .Replace("www.chinatax.com.cn/tirip", "www.chinatax.gov.cn");

                // The string is encoded as UTF-8 bytes and read back through a MemoryStream that
                // the using block disposes.
                byte[] by = Encoding.GetEncoding("utf-8").GetBytes(XMLStr);
                Stream fs = new MemoryStream(by);
                using (fs)
                {
                    XmlSerializer xs = new XmlSerializer(type.GetType());
                    type = xs.Deserialize(fs);
                }
                return type;
            }
            catch
            {
                // Exceptions, including the InvalidOperationException XmlSerializer raises on
                // input it cannot read, propagate unchanged to the caller.
                throw;
            }
        }
        /// <summary>
        /// 获得  token
        /// </summary>
        /// <returns></returns>
        public string GetToken()
        {
            try
            {
                // Requests the token with a GET whose query string carries the user id and the key
                // decrypted from SysConstant.BMYW; the token is the inner text of the response's
                // data element.
                string arg = string.Format("?tUserId={0}&tUserKey={1}",
                    "YOUR_YBJC_USER_ID",
                    common.Crypt.DecryptDES(common.SysConstant.BMYW));
                string html = milera.common.Http.Get(YBJCBaseUrl + "ybjc/web/getToken.do" + arg);
                XmlDocument root = new XmlDocument();
                root.XmlResolver = null;
                root.LoadXml(html);
                string token = root.SelectSingleNode("//data").InnerText;
                return token;
            }
            catch
            {
                // Any failure, such as a network error, malformed XML or a missing data element,
                // yields null instead of an exception.
                return null;
            }
        }
        /// <summary>
        /// Writes d only when it is non-zero and the cell is not locked, so a zero from the service
        /// never clears a value already in the grid.
        /// </summary>
        private void SetCellDouble(int col, int row, int sheet, double d)
        {
            if (d != 0 && axCell1.GetCellInput(col, row, sheet) != (int)CellKind.CELL_LOCKED)
            {
                axCell1.SetCellDouble(col, row, sheet, d);
            }
        }
        /// <summary>一表集成服务的地址（设置 YBJCBaseUrl）</summary>
        private static readonly string YBJCBaseUrl = milera.common.GlobalValue.Setting("YBJCBaseUrl", "http://127.0.0.1:8000/");
        /// <summary>
        /// Posts data as a UTF-8 form-urlencoded body and returns the whole response text.
        /// ContentLength is set from the encoded byte count before the request stream is opened.
        /// Network errors and error statuses, which GetResponse raises as WebException, are not
        /// caught here and reach the caller.
        /// </summary>
        public string GetXmlData(string url, string data)
        {
            WebRequest request = WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(data);
            request.ContentLength = bs.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(bs, 0, bs.Length);
            requestStream.Flush();
            using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
        #region 通用
        /// <summary>
        /// Restores the editing state: QBCZ(false) runs first, the grid handlers are reattached,
        /// IsUpdate is set, ShowPageBreak(0) is called and GlobalValue.BBCZ is cleared.
        /// </summary>
        private void ResetReport()
        {
            QBCZ(false);
            // Each handler is removed before being added, so afterwards it is subscribed once,
            // whether or not it was attached before, as long as it was never attached twice.
            axCell1.SelChanged -= new _DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
            axCell1.SelChanged += new _DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
            axCell1.SheetChanged -= new _DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
            axCell1.SheetChanged += new _DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
            IsUpdate = true;
            axCell1.ShowPageBreak(0);
            common.GlobalValue.BBCZ = false;
        }

        private void FrmReportEdit_New_Shown(object sender, EventArgs e)
        {
            // Prompt dialogs are shown only when SBJSZT is none of 4, 5, 8, 10, 13 and 14. The
            // three checks below are independent and run in order, so one declaration can trigger
            // more than one of them.
            if (!DeclarationInfo.SBJSZT.Equals("4") && !DeclarationInfo.SBJSZT.Equals("5") && !DeclarationInfo.SBJSZT.Equals("8") && !DeclarationInfo.SBJSZT.Equals("10") && !DeclarationInfo.SBJSZT.Equals("13") && !DeclarationInfo.SBJSZT.Equals("14"))
            {
                // A code starting with 10105 shows FrmXGMTS as a modal dialog.
                if (DeclarationInfo.SBZLCODE.StartsWith("10105"))
                {
                    new common.FrmXGMTS().ShowDialog();
                }
                // A code starting with 10435 or 10436 shows FrmXWTS2019 as a modal dialog.
                if (DeclarationInfo.SBZLCODE.StartsWith("10435") || DeclarationInfo.SBZLCODE.StartsWith("10436"))
                {
                    new common.FrmXWTS2019().ShowDialog();
                }
                // For DeclarationType 10104, isshowzzsts is called after any dialog above has
                // closed.
                if (this.DeclarationType.Equals("10104"))
                {
                    isshowzzsts();
                }
            }
        }
        #endregion
    }
}
