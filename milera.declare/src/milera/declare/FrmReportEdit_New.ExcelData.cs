/*
 * Fills the form's spreadsheet control from a JSON import result, choosing a sheet and a cell
 * layout from the global declaration type code and the requested report name. The JSON becomes an
 * ExcelData model; a non-empty ErrorMsg stops the import and is shown to the user. Otherwise the
 * label cell of each row in a fixed range is reduced with MatchExcelData.GetChinese and compared
 * with the item names of one model array (zcfzb, lrb, xjllb or syzqybdb). On a match, that item's
 * amounts go into the row's value columns. Some branches record consumed item indexes so that
 * repeated labels take successive items, and a successful run ends with a message and SetSheetZT.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using belbelix.Model;

using milera.userinfo;
using milera.common;

namespace milera.declare
{
	public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
	{
		/// <summary>
		/// Writes the imported figures for one report into axCell1. The branch is picked first by
		/// the prefix of GlobalValue.SBXX.SBZLCODE and then by reportName (ZCFZB, LRB, XJLLB,
		/// SYZQYB). Cell calls take (column, row, sheet). An unknown prefix or report name writes
		/// nothing, but the completion message and SetSheetZT still run, so callers cannot tell
		/// "nothing matched" from "filled".
		/// </summary>
		private void frm_WriteExcelData(string reportName, string excelData)
		{
			// The new instance only supplies its runtime type to DeserializeObject. Its result
			// replaces the instance, so none of the default-constructed state survives.
			milera.CWBBImport.ExcelData model = new milera.CWBBImport.ExcelData();
			model = (milera.CWBBImport.ExcelData)JavaScriptConvert.DeserializeObject(excelData, model.GetType());
			// An empty ErrorMsg means the import produced data. Any other text is shown as a
			// warning at the end of the method, and no cell is touched.
			if (model.ErrorMsg.Length == 0)
			{
				// The prefixes are tested in this order and the first match wins. A new prefix
				// that overlaps an existing one must be placed before the shorter or more general
				// one, or its branch will never run.
				if (GlobalValue.SBXX.SBZLCODE.StartsWith("19804"))
				{
					// A value of -1 means no known report. None of the sheet blocks below match
					// it, so the branch falls through without writing.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					// The balance sheet is laid out in two halves side by side. The first pass
					// reads labels from column 1 and fills columns 4 and 5. The second pass reads
					// labels from column 6 and fills columns 8 and 10, in both cases taking
					// zcfzb_qmye and then zcfzb_ncye.
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Rows 6 to 36 inclusive are scanned, which is 31 rows. Rows outside
							// this range are never compared, so an item whose label sits outside
							// it is silently skipped.
							for (int row = 6; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									// A row matches an item only when GetChinese yields a
									// non-empty result that equals the item name exactly. A blank
									// or non-matching label row never receives data, even when an
									// item's name is empty.
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(5, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										// Only the first item with a matching name is used for
										// this row. With no consumed list in this branch, two rows
										// with the same label both receive that first item.
										break;
									}
								}
							}
							// This pass reuses the same zcfzb array. An item matched on the left
							// half can be matched again here if a right-half label has the same
							// name.
							for (int row = 6; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(6, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(10, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows start at row 5 here, not row 6. Only lrb items
							// are consulted.
							for (int row = 5; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										// Column 10 gets the difference of the two amounts, not
										// either amount alone. For example, lrb_bnje 1250.40 and
										// lrb_snje 1000.15 give 250.25, which goes through
										// GlobalValue.Round to two decimals with midpoints rounded
										// away from zero.
										axCell1.SetCellDouble(10, row, sheetIndex, GlobalValue.Round(model.lrb[index].lrb_bnje - model.lrb[index].lrb_snje, 2, MidpointRounding.AwayFromZero));
										// Column 6 receives lrb_snje unchanged. The derived
										// difference in column 10 is written first, but both come
										// from the same item, so the order does not change the
										// result.
										axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 6 to 29 use the same derived-difference scheme as the
							// income statement: column 10 gets rounded xjllb_bnje minus
							// xjllb_snje, and column 8 gets xjllb_snje.
							for (int row = 6; row <= 29; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										axCell1.SetCellDouble(10, row, sheetIndex, GlobalValue.Round(model.xjllb[index].xjllb_bnje - model.xjllb[index].xjllb_snje, 2, MidpointRounding.AwayFromZero));
										axCell1.SetCellDouble(8, row, sheetIndex, model.xjllb[index].xjllb_snje);
										break;
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("teltebex"))
				{
					// This layout adds a fourth sheet, index 3, for SYZQYB. Its balance sheet and
					// equity blocks track consumed items, while the income and cash flow blocks do
					// not.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 3;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Holds a key per consumed zcfzb item, built as index text plus item
							// name, for example "3" plus the name of item 3. Because the index is
							// part of the key, two items with the same name stay distinct. Each
							// item can fill at most one row across both passes.
							List<string> processed = new List<string>();
							for (int row = 8; row <= 47; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										// A row whose label repeats an already used item's name
										// moves on to the next item with that name. For example,
										// with items 4 and 9 sharing a name, the first matching
										// row gets item 4 and the next gets item 9. If neither
										// remains, the row stays unfilled.
										if (!processed.Contains(index.ToString() + model.zcfzb[index].zcfzb_xmmc))
										{
											processed.Add(index.ToString() + model.zcfzb[index].zcfzb_xmmc);
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
											axCell1.SetCellDouble(5, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
											break;
										}
									}
								}
							}
							// The second pass shares the consumed list with the first. An item
							// already written on the left half cannot be written again on the
							// right half, which makes the left-to-right order of the passes
							// significant.
							for (int row = 8; row <= 47; row += 1)
							{
								string cellName = axCell1.GetCellString(6, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (!processed.Contains(index.ToString() + model.zcfzb[index].zcfzb_xmmc))
										{
											processed.Add(index.ToString() + model.zcfzb[index].zcfzb_xmmc);
											axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
											axCell1.SetCellDouble(10, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
											break;
										}
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 8 to 41: lrb_bnje goes to column 4 and
							// lrb_snje to column 6, with no derived difference in this layout.
							for (int row = 8; row <= 41; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_bnje);
										axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 7 to 44 mirror the income statement columns here:
							// xjllb_bnje to column 4 and xjllb_snje to column 6.
							for (int row = 7; row <= 44; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										axCell1.SetCellDouble(6,  row, sheetIndex, model.xjllb[index].xjllb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 3)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							// Consumed equity item indexes. With this list, a label that appears
							// on several rows maps each occurrence to a different syzqybdb item in
							// array order rather than repeating the first one.
							List<int> processed = new List<int>();
							for (int row = 8; row <= 28; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											// Columns 3 to 11 take the nine bnje fields and
											// columns 13 to 21 take the matching snje fields in
											// the same order. Column 12 is skipped between the two
											// groups.
											axCell1.SetCellDouble(3, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_yxg);
											axCell1.SetCellDouble(5, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_yxz);
											axCell1.SetCellDouble(6, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_qt);
											axCell1.SetCellDouble(7, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_zbgj);
											axCell1.SetCellDouble(8, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_kcg);
											axCell1.SetCellDouble(9, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_qtzhsy);
											axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_yygj);
											axCell1.SetCellDouble(11, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_wfplr);
											axCell1.SetCellDouble(13, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_sszb);
											axCell1.SetCellDouble(14, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_yxg);
											axCell1.SetCellDouble(15, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_yxz);
											axCell1.SetCellDouble(16, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_qt);
											axCell1.SetCellDouble(17, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_zbgj);
											axCell1.SetCellDouble(18, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_kcg);
											axCell1.SetCellDouble(19, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_qtzhsy);
											axCell1.SetCellDouble(20, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_yygj);
											axCell1.SetCellDouble(21, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_wfplr);
											// The index is recorded only after all eighteen cells
											// are written. A later row with the same label then
											// looks for the next unused item.
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19810"))
				{
					// This layout handles only ZCFZB and LRB. A request for XJLLB or SYZQYB leaves
					// sheetIndex at -1 and writes nothing.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Balance sheet rows 7 to 35. Left labels in column 1 fill columns 3
							// and 4, and the second pass reads right labels from column 5 and
							// fills columns 7 and 8. There is no consumed list, so repeated labels
							// receive the first matching item.
							for (int row = 7; row <= 35; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(3, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
							for (int row = 7; row <= 35; row += 1)
							{
								string cellName = axCell1.GetCellString(5, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(7, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 8 to 39: lrb_bnje to column 4 and lrb_snje to
							// column 5.
							for (int row = 8; row <= 39; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_bnje);
										axCell1.SetCellDouble(5, row, sheetIndex, model.lrb[index].lrb_snje);
										break;
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19817"))
				{
					// Three sheets are supported here: balance sheet, income statement and cash
					// flow. SYZQYB is not mapped and falls through.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Balance sheet rows 8 to 26 are scanned in both passes, with left
							// labels in column 1 and right labels in column 5.
							for (int row = 8; row <= 33; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(3, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
							for (int row = 8; row <= 33; row += 1)
							{
								// Right-half labels fill columns 7 and 8 with qmye and ncye.
								string cellName = axCell1.GetCellString(5, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(7, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// In this layout lrb_snje goes to column 4 and lrb_bnje to column 5,
							// the reverse of the 19810 column order, so these two must not be
							// swapped when editing.
							for (int row = 8; row <= 31; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_snje);
										axCell1.SetCellDouble(5, row, sheetIndex, model.lrb[index].lrb_bnje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Consumed cash flow item indexes for rows 7 to 53. Repeated labels
							// take successive xjllb items in array order.
							List<int> processed = new List<int>();
							for (int row = 7; row <= 53; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										if (!processed.Contains(index))
										{
											// A cell whose GetCellInput value is 5 keeps its
											// content. Each of the two columns is checked
											// separately, so one can be written while the other is
											// left alone.
											if (axCell1.GetCellInput(4, row, sheetIndex) != 5)
											{
												axCell1.SetCellDouble(4, row, sheetIndex, model.xjllb[index].xjllb_bnje);
											}
											if (axCell1.GetCellInput(5, row, sheetIndex) != 5)
											{
												axCell1.SetCellDouble(5, row, sheetIndex, model.xjllb[index].xjllb_snje);
											}
											// The item counts as consumed even if both cells were
											// skipped by the input check. It will not be offered
											// to a later row with the same label.
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19811"))
				{
					// Same row ranges and balance sheet columns as the 19804 layout. The income
					// statement and cash flow blocks write the raw amounts instead of a rounded
					// difference.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							for (int row = 6; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(5, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
							for (int row = 6; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(6, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										axCell1.SetCellDouble(10, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							for (int row = 5; row <= 36; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										// lrb_bnje goes to column 4 and lrb_snje to column 6.
										axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_bnje);
										axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							for (int row = 6; row <= 29; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										// For cash flow rows 6 to 29, xjllb_snje goes to column 8
										// and xjllb_bnje to column 6.
										axCell1.SetCellDouble(8, row, sheetIndex, model.xjllb[index].xjllb_snje);
										axCell1.SetCellDouble(6, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										break;
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19812"))
				{
					// Four sheets, with SYZQYB at index 3.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 3;
					}
					// This consumed list is created once for the whole branch, before the sheet is
					// chosen, and is shared by the balance sheet passes and the equity block. Each
					// call only reaches one sheet block, so within a call it tracks one array.
					List<int> processed = new List<int>();
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Left-half labels in rows 8 to 39 fill columns 4 and 5. Each matched
							// index is recorded before the write.
							for (int row = 8; row <= 39; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (!processed.Contains(index))
										{
											processed.Add(index);
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
											axCell1.SetCellDouble(5, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
											break;
										}
									}
								}
							}
							// The right half scans rows 8 to 45, further down than the left pass.
							// Because the list is shared, an item consumed on the left cannot be
							// reused on the right.
							for (int row = 8; row <= 45; row += 1)
							{
								string cellName = axCell1.GetCellString(6, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (!processed.Contains(index))
										{
											processed.Add(index);
											axCell1.SetCellDouble(8, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
											axCell1.SetCellDouble(10, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
											break;
										}
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 8 to 41, with no consumed tracking: lrb_bnje
							// to column 4 and lrb_snje to column 6.
							for (int row = 8; row <= 41; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_bnje);
										axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 7 to 44: xjllb_bnje to column 4 and xjllb_snje to
							// column 6. A repeated label gets the first matching item.
							for (int row = 7; row <= 44; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										axCell1.SetCellDouble(4, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										axCell1.SetCellDouble(6, row, sheetIndex, model.xjllb[index].xjllb_snje);
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 3)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							// Equity columns here follow the teltebex layout: 3 to 11 and 13 to 21.
							for (int row = 8; row <= 28; row += 1)
							{
								// This uses the branch-level consumed list, so repeated equity
								// labels take successive syzqybdb items.
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											axCell1.SetCellDouble(3, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_yxg);
											axCell1.SetCellDouble(5, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_yxz);
											axCell1.SetCellDouble(6, row, sheetIndex, model.syzqybdb[index].Syzqybdb_bnje_qtqygj_qt);
											axCell1.SetCellDouble(7, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_zbgj);
											axCell1.SetCellDouble(8, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_kcg);
											axCell1.SetCellDouble(9, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_qtzhsy);
											axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_yygj);
											axCell1.SetCellDouble(11, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_wfplr);
											axCell1.SetCellDouble(13, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_sszb);
											axCell1.SetCellDouble(14, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_yxg);
											axCell1.SetCellDouble(15, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_yxz);
											axCell1.SetCellDouble(16, row, sheetIndex, model.syzqybdb[index].Syzqybdb_snje_qtqygj_qt);
											axCell1.SetCellDouble(17, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_zbgj);
											axCell1.SetCellDouble(18, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_kcg);
											axCell1.SetCellDouble(19, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_qtzhsy);
											axCell1.SetCellDouble(20, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_yygj);
											axCell1.SetCellDouble(21, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_wfplr);
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19806"))
				{
					// Four sheets. In this layout zero amounts are never written: a zero leaves
					// whatever the cell already holds.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 3;
					}

					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Label cells are trimmed before GetChinese in both balance sheet
							// passes. Only the balance sheet block trims here.
							for (int row = 6; row <= 40; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex).Trim();
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										// Zero is treated as "no value". For example, an item with
										// qmye 0 and ncye 85.5 writes only column 6, and column 4
										// keeps its previous content.
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
							for (int row = 6; row <= 40; row += 1)
							{
								// Right-half labels come from column 8, and values go to columns
								// 11 and 13 under the same zero rule.
								string cellName = axCell1.GetCellString(8, row, sheetIndex).Trim();
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(11, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(13, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 5 to 37: non-zero lrb_bnje goes to column 8
							// and non-zero lrb_snje to column 6.
							for (int row = 5; row <= 37; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										if (model.lrb[index].lrb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.lrb[index].lrb_bnje);
										}
										if (model.lrb[index].lrb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 6 to 45 use the same columns as the income statement,
							// 8 for bnje and 6 for snje, and also skip zeros.
							for (int row = 6; row <= 45; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										if (model.xjllb[index].xjllb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										}
										if (model.xjllb[index].xjllb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.xjllb[index].xjllb_snje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 3)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							// Equity rows 7 to 35 with consumed index tracking, so repeated labels
							// take successive items.
							List<int> processed = new List<int>();
							for (int row = 7; row <= 35; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											// Current-period fields go to the even columns 4 to 18
											// in this order: sszb, zbgj, kcg, yygj, ybfxzb, wfplr,
											// qt and ssgdqy. Each is written only when non-zero.
											if (model.syzqybdb[index].syzqybdb_bnje_sszb != 0)
											{
												axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_zbgj != 0)
											{
												axCell1.SetCellDouble(6, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_kcg != 0)
											{
												axCell1.SetCellDouble(8, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_yygj != 0)
											{
												axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(12, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_wfplr != 0)
											{
												axCell1.SetCellDouble(14, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_qt != 0)
											{
												axCell1.SetCellDouble(16, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(18, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ssgdqy);
											}

											// The prior-period fields use the same order in the
											// even columns 22 to 36, offset by 18 from their
											// current-period counterparts, and the same zero rule
											// applies.
											if (model.syzqybdb[index].syzqybdb_snje_sszb != 0)
											{
												axCell1.SetCellDouble(22, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_zbgj != 0)
											{
												axCell1.SetCellDouble(24, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_kcg != 0)
											{
												axCell1.SetCellDouble(26, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_snje_yygj != 0)
											{
												axCell1.SetCellDouble(28, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(30, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_wfplr != 0)
											{
												axCell1.SetCellDouble(32, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_snje_qt != 0)
											{
												axCell1.SetCellDouble(34, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(36, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ssgdqy);
											}
											// The index counts as consumed even if every field was
											// zero and nothing was written.
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("dalvinix"))
				{
					// The same column layout and zero rule as 19806 over wider row ranges. The
					// balance sheet labels are not trimmed here.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 3;
					}

					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Balance sheet rows 6 to 47. Left labels in column 1 fill columns 4
							// and 6, and right labels in column 8 fill columns 11 and 13.
							for (int row = 6; row <= 47; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
							for (int row = 6; row <= 47; row += 1)
							{
								string cellName = axCell1.GetCellString(8, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(11, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(13, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 7 to 45: non-zero lrb_snje goes to column 6
							// and non-zero lrb_bnje to column 8.
							for (int row = 7; row <= 45; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										if (model.lrb[index].lrb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										}
										if (model.lrb[index].lrb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.lrb[index].lrb_bnje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 6 to 45 use the same columns: snje to 6 and bnje to
							// 8.
							for (int row = 6; row <= 45; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										if (model.xjllb[index].xjllb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.xjllb[index].xjllb_snje);
										}
										if (model.xjllb[index].xjllb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 3)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							// Equity rows 7 to 35 with the same even-column mapping, 4 to 18 for
							// the current period and 22 to 36 for the prior period, skipping zeros
							// and tracking consumed items.
							List<int> processed = new List<int>();
							for (int row = 7; row <= 35; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											if (model.syzqybdb[index].syzqybdb_bnje_sszb != 0)
											{
												axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_zbgj != 0)
											{
												axCell1.SetCellDouble(6, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_kcg != 0)
											{
												axCell1.SetCellDouble(8, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_yygj != 0)
											{
												axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(12, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_wfplr != 0)
											{
												axCell1.SetCellDouble(14, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_qt != 0)
											{
												axCell1.SetCellDouble(16, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(18, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ssgdqy);
											}

											if (model.syzqybdb[index].syzqybdb_snje_sszb != 0)
											{
												axCell1.SetCellDouble(22, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_zbgj != 0)
											{
												axCell1.SetCellDouble(24, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_kcg != 0)
											{
												axCell1.SetCellDouble(26, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_snje_yygj != 0)
											{
												axCell1.SetCellDouble(28, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(30, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_wfplr != 0)
											{
												axCell1.SetCellDouble(32, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_snje_qt != 0)
											{
												axCell1.SetCellDouble(34, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(36, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ssgdqy);
											}
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("elrotix"))
				{
					// The same column layout and zero rule as 19806 and dalvinix, with its own row
					// ranges.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "XJLLB")
					{
						sheetIndex = 2;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 3;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Balance sheet rows 6 to 43 in both halves. The label columns are 1
							// and 8, and the values go to 4 and 6 on the left and 11 and 13 on the
							// right.
							for (int row = 6; row <= 43; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
							for (int row = 6; row <= 43; row += 1)
							{
								string cellName = axCell1.GetCellString(8, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(11, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(13, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// Income statement rows 6 to 38: non-zero snje goes to column 6 and
							// non-zero bnje to column 8.
							for (int row = 6; row <= 38; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										if (model.lrb[index].lrb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_snje);
										}
										if (model.lrb[index].lrb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.lrb[index].lrb_bnje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.xjllb != null && model.xjllb.Length > 0)
						{
							// Cash flow rows 6 to 43 with the same columns as the income
							// statement.
							for (int row = 6; row <= 43; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.xjllb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.xjllb[index].xjllb_xmmc)
									{
										if (model.xjllb[index].xjllb_snje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.xjllb[index].xjllb_snje);
										}
										if (model.xjllb[index].xjllb_bnje != 0)
										{
											axCell1.SetCellDouble(8, row, sheetIndex, model.xjllb[index].xjllb_bnje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 3)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							List<int> processed = new List<int>();
							// Equity rows 7 to 35 with the shared even-column mapping and consumed
							// tracking.
							for (int row = 7; row <= 35; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											if (model.syzqybdb[index].syzqybdb_bnje_sszb != 0)
											{
												axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_zbgj != 0)
											{
												axCell1.SetCellDouble(6, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_kcg != 0)
											{
												axCell1.SetCellDouble(8, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_yygj != 0)
											{
												axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(12, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_wfplr != 0)
											{
												axCell1.SetCellDouble(14, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_qt != 0)
											{
												axCell1.SetCellDouble(16, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_bnje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(18, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_ssgdqy);
											}

											if (model.syzqybdb[index].syzqybdb_snje_sszb != 0)
											{
												axCell1.SetCellDouble(22, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_sszb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_zbgj != 0)
											{
												axCell1.SetCellDouble(24, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_zbgj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_kcg != 0)
											{
												axCell1.SetCellDouble(26, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_kcg);
											}
											if (model.syzqybdb[index].syzqybdb_snje_yygj != 0)
											{
												axCell1.SetCellDouble(28, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_yygj);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ybfxzb != 0)
											{
												axCell1.SetCellDouble(30, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ybfxzb);
											}
											if (model.syzqybdb[index].syzqybdb_snje_wfplr != 0)
											{
												axCell1.SetCellDouble(32, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_wfplr);
											}
											if (model.syzqybdb[index].syzqybdb_snje_qt != 0)
											{
												axCell1.SetCellDouble(34, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_qt);
											}
											if (model.syzqybdb[index].syzqybdb_snje_ssgdqy != 0)
											{
												axCell1.SetCellDouble(36, row, sheetIndex, model.syzqybdb[index].syzqybdb_snje_ssgdqy);
											}
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalValue.SBXX.SBZLCODE.StartsWith("19809"))
				{
					// This layout has no cash flow sheet. SYZQYB maps to sheet index 2, not 3, so
					// a request for XJLLB writes nothing.
					int sheetIndex = -1;
					if (reportName == "ZCFZB")
					{
						sheetIndex = 0;
					}
					else if (reportName == "LRB")
					{
						sheetIndex = 1;
					}
					else if (reportName == "SYZQYB")
					{
						sheetIndex = 2;
					}
					if (sheetIndex == 0)
					{
						if (model.zcfzb != null && model.zcfzb.Length > 0)
						{
							// Balance sheet rows 6 to 55. Left labels in column 1 fill columns 4
							// and 6 when the values are non-zero.
							for (int row = 6; row <= 55; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(4, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
							for (int row = 6; row <= 55; row += 1)
							{
								// Right-half labels in column 8 fill columns 12 and 14, two
								// columns further right than in the 19806 layout.
								string cellName = axCell1.GetCellString(8, row, sheetIndex);
								for (int index = 0; index < model.zcfzb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.zcfzb[index].zcfzb_xmmc)
									{
										if (model.zcfzb[index].zcfzb_qmye != 0)
										{
											axCell1.SetCellDouble(12, row, sheetIndex, model.zcfzb[index].zcfzb_qmye);
										}
										if (model.zcfzb[index].zcfzb_ncye != 0)
										{
											axCell1.SetCellDouble(14, row, sheetIndex, model.zcfzb[index].zcfzb_ncye);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 1)
					{
						if (model.lrb != null && model.lrb.Length > 0)
						{
							// The income statement here is also split into two halves over rows 6
							// to 31. Left labels fill column 4 with snje and column 6 with bnje.
							for (int row = 6; row <= 31; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										if (model.lrb[index].lrb_snje != 0)
										{
											axCell1.SetCellDouble(4, row, sheetIndex, model.lrb[index].lrb_snje);
										}
										if (model.lrb[index].lrb_bnje != 0)
										{
											axCell1.SetCellDouble(6, row, sheetIndex, model.lrb[index].lrb_bnje);
										}
										break;
									}
								}
							}
							// Right-half labels in column 8 fill column 12 with snje and column 14
							// with bnje. With no consumed list, an item can land on both halves.
							for (int row = 6; row <= 31; row += 1)
							{
								string cellName = axCell1.GetCellString(8, row, sheetIndex);
								for (int index = 0; index < model.lrb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.lrb[index].lrb_xmmc)
									{
										if (model.lrb[index].lrb_snje != 0)
										{
											axCell1.SetCellDouble(12, row, sheetIndex, model.lrb[index].lrb_snje);
										}
										if (model.lrb[index].lrb_bnje != 0)
										{
											axCell1.SetCellDouble(14, row, sheetIndex, model.lrb[index].lrb_bnje);
										}
										break;
									}
								}
							}
						}
					}
					else if (sheetIndex == 2)
					{
						if (model.syzqybdb != null && model.syzqybdb.Length > 0)
						{
							// Shared by both equity passes. An item written from a column 1 label
							// is not offered to a column 6 label.
							List<int> processed = new List<int>();
							for (int row = 6; row <= 37; row += 1)
							{
								string cellName = axCell1.GetCellString(1, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											// Only syzqybdb_bnje_sszb is written in this layout,
											// and only when it is non-zero: into column 4 here,
											// and into column 10 in the next pass.
											if (model.syzqybdb[index].syzqybdb_bnje_sszb != 0)
											{
												axCell1.SetCellDouble(4, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											}
											processed.Add(index);
											break;
										}
									}
								}
							}
							// The second equity pass reads labels from column 6 over the same rows
							// 6 to 37. Its matches go to column 10.
							for (int row = 6; row <= 37; row += 1)
							{
								string cellName = axCell1.GetCellString(6, row, sheetIndex);
								for (int index = 0; index < model.syzqybdb.Length; index += 1)
								{
									if (CWBBImport.MatchExcelData.GetChinese(cellName).Length > 0 && CWBBImport.MatchExcelData.GetChinese(cellName) == model.syzqybdb[index].xmmc)
									{
										if (!processed.Contains(index))
										{
											if (model.syzqybdb[index].syzqybdb_bnje_sszb != 0)
											{
												axCell1.SetCellDouble(10, row, sheetIndex, model.syzqybdb[index].syzqybdb_bnje_sszb);
											}
											processed.Add(index);
											break;
										}
									}
								}
							}
						}
					}
				}
				// Shown after any successful deserialization, including when no row matched or the
				// report name was unknown.
				MsgHelper.ShowWarning("数据导入完成！");
				// Runs only on the success path, after all writes for this call are done.
				SetSheetZT();
			}
			else
			{
				// Shows the import's error text as it came from the model. No cell is changed and
				// SetSheetZT is not called.
				MsgHelper.ShowWarning(model.ErrorMsg);
			}
		}
	}
}
