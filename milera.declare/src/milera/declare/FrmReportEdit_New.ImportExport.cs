/*
 * Runs the report editor's print, history-import, cell-file import and export commands, and keeps
 * the sheet tree in step with edits made in the grid control. Print and Excel export change the
 * grid only while they run (row heights, check cells, column visibility, labels, check-mark text)
 * and put it back afterwards from saved values or a base64 snapshot of the workbook. Grid edit
 * events add the current sheet to the comma-terminated SheetZT list and swap that sheet's tree
 * icon. Cell-file export stores a key of type code, taxpayer number and period in the file's PWD
 * variable. Import compares that key and reads back a base64 backup when the file fails to open or
 * the key is missing or differs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AxCELL50Lib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using belbelix.BLL;
using belbelix.ExcelUtil;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
	public partial class FrmReportEdit_New : MetroForm
	{
		/// <summary>
		/// The steps before the print dialog prepare the grid and the steps after ShowDialog undo
		/// them, so both halves must change together. RestoreInitState runs first, as it also does
		/// when the form closes.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			LogHelper.WriteOperationLog(this.btnPrint.Text, this.Text);
			this.RestoreInitState();
			// For codes containing 10401 the row setting uses the value 0 on sheets 2 up to but
			// not including the last sheet, so with 6 sheets that is sheets 2 to 4. After the
			// dialog the same call with 30 is made, whatever value the rows had before.
			if (this.DeclarationInfo.SBZLCODE.Contains("10401"))
			{
				for (int i = 2; i < this.axCell1.GetTotalSheets() - 1; i++)
				{
					this.axCell1.SetRowHeight(1, 0, 3, i);
				}
			}
			// Same as above but starting at sheet 1, so sheet 1 is changed too; a code containing
			// both 10401 and 10402 runs both loops.
			if (this.DeclarationInfo.SBZLCODE.Contains("10402"))
			{
				for (int i = 1; i < this.axCell1.GetTotalSheets() - 1; i++)
				{
					this.axCell1.SetRowHeight(1, 0, 3, i);
				}
			}
			bool wasCheckCell = false;
			double cellDouble = 0.0;
			string yffzcValue = "";
			// For caltavo, sheet 33 cell (6,2) is turned from a check cell into a blank normal cell
			// while printing. wasCheckCell records that it was a check cell, and cellDouble keeps its
			// value, so that the check cell can be rebuilt afterwards.
			if (this.DeclarationInfo.SBZLCODE.Contains("caltavo"))
			{
				if (this.axCell1.IsSheetVisible(33))
				{
					if (this.axCell1.GetCellType(6, 2, 33) == 4)
					{
						wasCheckCell = true;
						cellDouble = this.axCell1.GetCellDouble(6, 2, 33);
						this.axCell1.SetNormalCell(6, 2, 33);
						this.axCell1.SetCellInput(6, 2, 33, 5);
						this.axCell1.SetCellString(6, 2, 33, "");
					}
				}
				// This captures which radio cell on sheet 2 is set before ClearYFFZC clears them.
				// Row 18 means "1" and row 20 means "0". If neither is set, yffzcValue stays "" and that
				// empty value is what RestoreYFFZC receives.
				if (this.axCell1.GetCellDouble(18, 5, 2) == 1.0)
				{
					yffzcValue = "1";
				}
				else if (this.axCell1.GetCellDouble(20, 5, 2) == 1.0)
				{
					yffzcValue = "0";
				}
				this.ClearYFFZC();
			}
			// The array has one slot per tree node, indexed by node position. Slots of hidden
			// nodes stay null, so FrmPrint_New receives positions aligned with the tree rather
			// than a packed list.
			string[] visibleSheetTags = new string[this.advTreeSheet.Nodes.Count];
			for (int j = 0; j < this.advTreeSheet.Nodes.Count; j++)
			{
				if (this.advTreeSheet.Nodes[j].Visible)
				{
					Node node = this.advTreeSheet.Nodes[j];
					visibleSheetTags[j] = node.Tag.ToString();
				}
			}
			// Builds "tag-text," pairs for visible nodes: visible nodes tagged 0 and 2 with texts
			// A and C give "0-A,2-C,", and the trailing comma is cut off below. If no node is
			// visible the builder stays empty and SheetNames is not set.
			StringBuilder sheetNames = new StringBuilder();
			for (int j = 0; j < this.advTreeSheet.Nodes.Count; j++)
			{
				if (this.advTreeSheet.Nodes[j].Visible)
				{
					sheetNames.AppendFormat("{0}-{1},", this.advTreeSheet.Nodes[j].Tag.ToString(), this.advTreeSheet.Nodes[j].Text);
				}
			}
			FrmPrint_New frmPrint_New = new FrmPrint_New(this.axCell1);
			if (sheetNames != null && sheetNames.Length > 0)
			{
				frmPrint_New.SheetNames = sheetNames.ToString().Substring(0, sheetNames.ToString().Length - 1);
			}
			frmPrint_New.SBXXID = this.DeclarationId;
			frmPrint_New.VisibleSheetInx = visibleSheetTags;
			// ShowDialog blocks until the print form closes, so the restoring code below runs only
			// after printing is done or cancelled.
			frmPrint_New.ShowDialog(this);

			if (this.DeclarationInfo.SBZLCODE.Contains("10401"))
			{
				for (int i = 2; i < this.axCell1.GetTotalSheets() - 1; i++)
				{
					this.axCell1.SetRowHeight(1, 30, 3, i);
				}
			}
			if (this.DeclarationInfo.SBZLCODE.Contains("10402"))
			{
				for (int i = 1; i < this.axCell1.GetTotalSheets() - 1; i++)
				{
					this.axCell1.SetRowHeight(1, 30, 3, i);
				}
			}
			if (this.DeclarationInfo.SBZLCODE.Contains("caltavo"))
			{
				if (this.axCell1.IsSheetVisible(33))
				{
					if (wasCheckCell)
					{
						this.axCell1.SetCheckCell(6, 2, 33, "享受小微减免", 2);
						this.axCell1.SetCellDouble(6, 2, 33, cellDouble);
						this.axCell1.SetCellInput(6, 2, 33, 0);
					}
				}
				// Runs whenever the code contains caltavo, even when sheet 33 is hidden. ClearYFFZC
				// above also ran without that check.
				this.RestoreYFFZC(yffzcValue);
			}
		}

		/// <summary>
		/// Adds one print record through PrintHistoryBLL, holding the current user name, this
		/// declaration's id and the current time as text.
		/// </summary>
		public void PrintHistory()
		{
			PrintHistory printHistory = new PrintHistory();
			printHistory.PrintUser = GlobalValue.UserName;
			printHistory.SbxxID = this.DeclarationId;
			printHistory.PrintTime = DateTime.Now.ToString();
			new PrintHistoryBLL().Add(printHistory);
		}

		private void axCell1_ChangeCell(object sender, _DCell2000Events_ChangeCellEvent e)
		{
			this.SetSheetZT();
		}

		private void axCell1_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
		{
			this.SetSheetZT();
		}

		/// <summary>
		/// Marks the current sheet as visited. SheetZT holds sheet indexes, each followed by a
		/// comma, for example "0,3,". When the current sheet is not listed, it is appended and the
		/// tree node whose Tag matches it gets a "treb" icon. An already listed sheet causes no
		/// change, so each sheet is added at most once.
		/// </summary>
		private void SetSheetZT()
		{
			int curSheet = this.axCell1.GetCurSheet();
			// A comma is put in front of SheetZT so the search for ",3," matches only whole
			// entries. For "13," the text ",13," contains no ",3,", whereas a plain search for
			// "3," would match.
			if (this.SheetZT.Length == 0 || ("," + this.SheetZT).IndexOf(string.Concat(new object[]
			{
				",",
				curSheet,
				","
			})) == -1)
			{
				this.SheetZT += this.axCell1.GetCurSheet().ToString();
				this.SheetZT += ",";
				foreach (Node node in this.advTreeSheet.Nodes)
				{
					if (node.Tag.ToString() == this.axCell1.GetCurSheet().ToString())
					{
						// For 10422 declarations the icon depends on the tag: tag "1" gets treb0
						// and every other tag gets treb1. Other types use the node's position in
						// the tree, so node 4 gets treb4.
						if (this.DeclarationType.Contains("10422"))
						{
							string iconSuffix = (node.Tag.ToString() == "1") ? "0" : "1";
							node.Image = Properties.Resources.ResourceManager.GetObject("treb" + iconSuffix) as Image;
						}
						else
						{
							node.Image = Properties.Resources.ResourceManager.GetObject("treb" + node.Index) as Image;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the "trea" icon, chosen by tree position, on each node whose Tag equals the given
		/// sheet. SheetZT is left as it is.
		/// </summary>
		private void SetSheetZT2(string sheet)
		{
			foreach (Node node in this.advTreeSheet.Nodes)
			{
				if (node.Tag.ToString() == sheet)
				{
					node.Image = Properties.Resources.ResourceManager.GetObject("trea" + node.Index) as Image;
				}
			}
		}

		/// <summary>
		/// Writes serial numbers down the column of the area variable named AreaName + "_XH", from
		/// its top row through its bottom row; nothing is written if that area is not defined. For
		/// A10423_82_1 the numbers get the prefix "6.", so rows 5 to 7 get "6.1", "6.2" and "6.3";
		/// other areas get "1", "2" and "3".
		/// </summary>
		private void SortAreaXH1()
		{
			int col = 0;
			int topRow = 0;
			int rightCol = 0;
			int bottomRow = 0;
			int sheet = 0;
			if (this.AreaName != "A10423_82_1")
			{
				if (this.axCell1.GetAreaVar(this.AreaName + "_XH", ref col, ref topRow, ref rightCol, ref bottomRow, ref sheet))
				{
					int serial = 1;
					for (int i = topRow; i < bottomRow + 1; i++)
					{
						this.axCell1.SetCellString(col, i, sheet, serial.ToString());
						serial++;
					}
					return;
				}
			}
			else if (this.axCell1.GetAreaVar(this.AreaName + "_XH", ref col, ref topRow, ref rightCol, ref bottomRow, ref sheet))
			{
				int serial = 1;
				for (int i = topRow; i < bottomRow + 1; i++)
				{
					this.axCell1.SetCellString(col, i, sheet, "6." + serial.ToString());
					serial++;
				}
			}
		}

		/// <summary>
		/// Renumbers the "_XH" column, starting from the number already in the area's top row. Rows
		/// inside the area are always numbered. Rows below it are numbered only when column 1 has
		/// text, and rows with an empty column 1 are skipped without ending the loop.
		/// </summary>
		private void SortAreaXH()
		{
			int col = 0;
			int topRow = 0;
			int rightCol = 0;
			int bottomRow = 0;
			int sheet = 0;
			int serial = 1;
			if (this.axCell1.GetAreaVar(this.AreaName + "_XH", ref col, ref topRow, ref rightCol, ref bottomRow, ref sheet))
			{
				// Example: top cell "3", area rows 5 to 7, row 8 with text in column 1 and row 9
				// empty gives 3, 4, 5 and 6 for rows 5 to 8, while row 9 keeps its content. Rows
				// from GetRows minus one onward are never renumbered.
				int rows = this.axCell1.GetRows(sheet) - 1;
				for (int i = topRow; i < rows; i++)
				{
					string cellString = this.axCell1.GetCellString(1, i, sheet);
					if (!(cellString == "") || i <= bottomRow)
					{
						if (i == topRow)
						{
							// The top cell's text is read as a number, so the area's first number
							// sets the start for every row after it.
							serial = Convert.ToInt32(this.axCell1.GetCellString(col, i, sheet));
						}
						this.axCell1.SetCellString(col, i, sheet, serial.ToString());
						serial++;
					}
				}
			}
		}

		/// <summary>
		/// Unsaved edits (IsUpdate) bring up a Yes/No/Cancel prompt before closing. Cancel keeps
		/// the form open, Yes saves with "Close", and No closes without saving. On each path that
		/// lets the form close, the managing form, if set, shows its button panel again and hides
		/// panel_SBJS.
		/// </summary>
		private void FrmReportEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.RestoreInitState();
			if (this.IsUpdate)
			{
				DialogResult dialogResult = MsgHelper.ShowConfirmIsCancel("数据已经被修改,是否保存？");
				if (dialogResult == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
				else if (dialogResult == DialogResult.Yes)
				{
					this.SaveData("Close");
					// If this form's DialogResult is No after the save, closing is cancelled and
					// the managing form's panels are left unchanged.
					if (base.DialogResult == DialogResult.No)
					{
						e.Cancel = true;
					}
					else if (this.frmReportManageNew != null)
					{
						this.frmReportManageNew.itemPanel_Button.Visible = true;
						this.frmReportManageNew.panel_SBJS.Visible = false;
					}
				}
				else if (this.frmReportManageNew != null)
				{
					this.frmReportManageNew.itemPanel_Button.Visible = true;
					this.frmReportManageNew.panel_SBJS.Visible = false;
				}
			}
			else if (this.frmReportManageNew != null)
			{
				this.frmReportManageNew.itemPanel_Button.Visible = true;
				this.frmReportManageNew.panel_SBJS.Visible = false;
			}
		}

		private void axCell1_CheckCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
		{
			this.SetSheetZT();
		}

		/// <summary>
		/// For caltavo, the button on sheet 43 shows the first hidden sheet in 44..52. When all nine
		/// are already shown, it does nothing. A button on sheets 44..52 hides that sheet and
		/// clears its input.
		/// </summary>
		private void axCell1_ButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
		{
			AxCell axCell = (AxCell)sender;
			this.SetSheetZT();
			this.SetSheetCountRowHeight();
			// Only the exact type "caltavo" reaches the sheet 43 to 52 logic. SetSheetZT and
			// SetSheetCountRowHeight run on every button click, whatever the declaration type.
			if (this.DeclarationType != null && this.DeclarationType == "caltavo")
			{
				if (e.sheetindex == 43)
				{
					// Finds the lowest-numbered hidden sheet in 44 to 52. With 44 and 45 shown and
					// 46 hidden, sheet 46 is shown and made current, and its tree node is made
					// visible. A10423TreeDic maps the sheet index to its tree node position.
					int hiddenSheet = 0;
					for (int i = 44; i <= 52; i++)
					{
						if (!axCell.IsSheetVisible(i))
						{
							hiddenSheet = i;
							break;
						}
					}
					if (hiddenSheet > 0)
					{
						axCell.SetSheetVisible(hiddenSheet, true);
						axCell.SetCurSheet(hiddenSheet);
						this.advTreeSheet.Nodes[this.A10423TreeDic[hiddenSheet]].Visible = true;
					}
				}
				else if (e.sheetindex >= 44 && e.sheetindex <= 52)
				{
					axCell.SetSheetVisible(e.sheetindex, false);
					this.advTreeSheet.Nodes[this.A10423TreeDic[e.sheetindex]].Visible = false;
					this.ClearSheetInput(e.sheetindex);
				}
				// Renumbers the titles of the visible sheets 44 to 52 in order, using the sheet
				// index as the tree node position. With only 44 and 47 visible, their titles end
				// in 1 and 2, and each title is also written to cell (17,1) of its sheet.
				int serial = 1;
				for (int i = 44; i <= 52; i++)
				{
					if (this.advTreeSheet.Nodes[i].Visible)
					{
						this.advTreeSheet.Nodes[i].Text = string.Format("受控外国企业信息报告表{0}", serial++);
						axCell.SetCellString(17, 1, i, this.advTreeSheet.Nodes[i].Text);
					}
				}
			}
		}

		/// <summary>
		/// Resizes CellInfo to the current sheet count. Every sheet that has an old entry copies
		/// it; a sheet past the old array copies the entry of the sheet before it. This assumes the old array
		/// has at least TotalSheets-1 entries.
		/// </summary>
		private void SetSheetCountRowHeight()
		{
			// The old array is kept so its entries can be copied. For example, an old length of 3
			// with 4 sheets gives new entries 0 to 2 from the old ones and entry 3 from old entry
			// 2.
			ColInfo_New[] cellInfo = this.CellInfo;
			this.CellInfo = new ColInfo_New[this.axCell1.GetTotalSheets()];
			for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
			{
				if (i < cellInfo.Length)
				{
					this.CellInfo[i] = cellInfo[i];
				}
				else
				{
					this.CellInfo[i] = cellInfo[i - 1];
				}
			}
		}

		/// <summary>
		/// Lets the user pick an earlier declaration in FrmImportLSBB_New, which receives this
		/// declaration's type code and id. On OK, the SBXXID read back from the dialog selects the
		/// record to load. That record's saved base64 workbook (SBBWJ) replaces the grid contents
		/// and its SheetZT replaces the visited-sheet list. Any exception is shown and logged.
		/// </summary>
		private void btnImportLSBB_Click(object sender, EventArgs e)
		{
			LogHelper.WriteOperationLog(this.btnImportLSBB.Text, this.Text);
			try
			{
				FrmImportLSBB_New frmImportLSBB_New = new FrmImportLSBB_New();
				frmImportLSBB_New.SBZL = this.DeclarationInfo.SBZLCODE;
				frmImportLSBB_New.SBXXID = this.DeclarationId.ToString();
				if (frmImportLSBB_New.ShowDialog(this) == DialogResult.OK)
				{
					SBXX model = this.sbxxBLL.GetModel(int.Parse(frmImportLSBB_New.SBXXID));
					if (model != null)
					{
						this.axCell1.ReadFromBase64Str(model.SBBWJ);
						this.context.InitHistoryReport(this.DeclarationId.ToString());
						this.SheetZT = model.SheetZT;
						this.SetSheet(-1);
						MsgHelper.ShowInfo("导入成功!");
					}
				}
			}
			catch (Exception ex)
			{
				MsgHelper.ShowError(ex.Message);
				LogHelper.WriteLog(ex);
			}
		}

		private void btnImportCll_Click(object sender, EventArgs e)
		{
			LogHelper.WriteOperationLog(this.btnImportCll.Text, this.Text);
			if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				// The backup holds the workbook as it was before any import step. Each failure
				// path reads it back, so a rejected file leaves the report contents as they were.
				string backup = this.axCell1.SaveToBase64Str();
				// SheetChanged is detached during the import and reattached at the end. The early
				// returns below reattach it before returning.
				this.axCell1.SheetChanged -= this.axCell1_SheetChanged;
				// Report data is set up again and the sheets are arranged before the file is
				// opened, and the visible-sheet list is taken after that. So the visibility set by
				// SetSheet(-1) is what gets applied to the imported workbook.
				this.context.InitReportData(this.DeclarationId.ToString(), true);
				this.SetSheet(-1);
				ArrayList sheetIndex = this.GetSheetIndex(this.axCell1);
				int openResult = this.axCell1.OpenFile(this.openFileDialog1.FileName, this.pwd);
				// On an OpenFile error the message is shown and the earlier workbook is
				// restored from backup. Codes not listed leave the reason blank.
				if (openResult < 0)
				{
					string reason = string.Empty;
					switch (openResult)
					{
					case -99:
						reason = "不能下载文件";
						break;
					case -6:
						reason = "不能打开特定版本文件";
						break;
					case -5:
						reason = "不能打开高版本文件";
						break;
					case -4:
						reason = "密码错误";
						break;
					case -3:
						reason = "文件格式错误";
						break;
					case -2:
						reason = "文件操作错误";
						break;
					case -1:
						reason = "文件不存在";
						break;
					}
					MsgHelper.ShowError("导入失败,错误原因:" + reason);
					this.axCell1.ReadFromBase64Str(backup);
				}
				else
				{
					string fileKey = "";
					// A file whose PWD variable is empty carries no key. It is rejected and the
					// backup is read back.
					this.axCell1.GetStringVar("PWD", ref fileKey);
					if (string.IsNullOrEmpty(fileKey) || fileKey.Length == 0)
					{
						MsgHelper.ShowError("请将系统升级到最新版以后，再进行cll文件的导入和导出！");
						this.axCell1.ReadFromBase64Str(backup);
						this.axCell1.SheetChanged += this.axCell1_SheetChanged;
						return;
					}
					// Expected key: first 5 characters of the type code | taxpayer number | start
					// date and end date in yyyyMMdd joined together. For example,
					// "caltavo|X|2023010120231231". CheckCellFile returns the index of the
					// mismatching field, where 0 is type, 1 is taxpayer and 2 is period, or -1
					// when all fields match.
					string expectedKey = this.DeclarationInfo.SBZLCODE.Substring(0, 5) + "|" + this.DeclarationInfo.NSRSBH + "|" + DateTime.Parse(this.DeclarationInfo.SSQQ).ToString("yyyyMMdd") + DateTime.Parse(this.DeclarationInfo.SSQZ).ToString("yyyyMMdd");
					int mismatch = this.CheckCellFile(fileKey, expectedKey);
					if (mismatch == 0)
					{
						MsgHelper.ShowError("导入文件的申报种类与当前报表的申报种类不一致！");
						this.axCell1.ReadFromBase64Str(backup);
						this.axCell1.SheetChanged += this.axCell1_SheetChanged;
						return;
					}
					if (mismatch == 1)
					{
						MsgHelper.ShowError("导入文件的纳税人识别号与当前报表的纳税人识别号不一致！");
						this.axCell1.ReadFromBase64Str(backup);
						this.axCell1.SheetChanged += this.axCell1_SheetChanged;
						return;
					}
					if (mismatch == 2)
					{
						MsgHelper.ShowError("导入文件的所属期与当前报表的所属期不一致！");
						this.axCell1.ReadFromBase64Str(backup);
						this.axCell1.SheetChanged += this.axCell1_SheetChanged;
						return;
					}
					// The visited-sheet list starts empty for the imported workbook. Each sheet's
					// visibility is set to match the list taken before OpenFile: a sheet index in
					// that list becomes visible and every other sheet is hidden.
					this.SheetZT = string.Empty;
					for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
					{
						bool wasVisible = false;
						for (int j = 0; j < sheetIndex.Count; j++)
						{
							if (i == int.Parse(sheetIndex[j].ToString()))
							{
								wasVisible = true;
								break;
							}
						}
						if (wasVisible)
						{
							this.axCell1.SetSheetVisible(i, true);
						}
						else
						{
							this.axCell1.SetSheetVisible(i, false);
						}
					}
					// The "input" string variable is set to "1" in the imported workbook, and
					// IsUpdate makes closing the form ask whether to save.
					this.axCell1.DefineStringVar("input", "1");
					MsgHelper.ShowInfo("导入成功!");
					this.IsUpdate = true;
				}
				// This block runs after a failed open as well as after a successful import,
				// because it sits outside the success branch. It selects tree node 1 and runs its
				// click handler directly. FixTree gets true when the declaration has no saved
				// workbook (SBBWJ null or empty) and false otherwise.
				if (this.DeclarationInfo.SBZLCODE.StartsWith("caltavo"))
				{
					this.advTreeSheet.SelectedIndex = 1;
					this.advTreeSheet_NodeClick(null, null);
					if (this.DeclarationInfo.SBBWJ == null || this.DeclarationInfo.SBBWJ.Length == 0)
					{
						this.FixTree(true);
					}
					else
					{
						this.FixTree(false);
					}
				}
				this.axCell1.SheetChanged += this.axCell1_SheetChanged;
			}
		}

		/// <summary>
		/// Compares the '|'-separated fields of the file key with those of the expected key and
		/// returns -1 when every expected field matches. The loop does not stop at a mismatch, so
		/// when several fields differ the highest index is returned. Extra fields in the file key
		/// are ignored.
		/// </summary>
		private int CheckCellFile(string defineString, string temp)
		{
			int result = -1;
			string[] fileFields = defineString.Split('|');
			string[] expectedFields = temp.Split('|');
			for (int i = 0; i < expectedFields.Length; i++)
			{
				try
				{
					if (expectedFields[i] != fileFields[i])
					{
						result = i;
					}
				}
				catch (Exception)
				{
					// A file key with fewer fields throws IndexOutOfRangeException here, which
					// ends the loop with that index. Example: file "A|B" against expected "A|C|D"
					// records 1 at index 1, then fails at index 2 and returns 2.
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the indexes of the visible sheets as boxed ints in ascending order. The list is
		/// empty when no sheet is visible.
		/// </summary>
		private ArrayList GetSheetIndex(AxCell _cell)
		{
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < _cell.GetTotalSheets(); i++)
			{
				if (_cell.IsSheetVisible(i))
				{
					arrayList.Add(i);
				}
			}
			return arrayList;
		}

		/// <summary>
		/// Saves the workbook as a password-protected .cll file. The suggested name joins the type
		/// name, the period start and end as yyyyMMdd, and the global taxpayer number with
		/// underscores. For type name X, a 2023 calendar period and number N it is
		/// "X_20230101_20231231_N.cll".
		/// </summary>
		private void btnExportCll_Click(object sender, EventArgs e)
		{
			LogHelper.WriteOperationLog(this.btnExportCll.Text, this.Text);
			this.saveFileDialog1.Filter = "报表文件(*.cll)|*.cll|所有文件|*.*";
			this.saveFileDialog1.FileName = this.DeclarationInfo.SBZLMC + "_" + DateTime.Parse(this.DeclarationInfo.SSQQ).ToString("yyyyMMdd") + "_" + DateTime.Parse(this.DeclarationInfo.SSQZ).ToString("yyyyMMdd") + "_" + GlobalValue.NSRSBH + ".cll";
			if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				// The PWD key is built the same way as the expected key in btnImportCll_Click. A
				// file exported here therefore passes that check only in a declaration with the
				// same type prefix, taxpayer number and period.
				string fileKey = this.DeclarationInfo.SBZLCODE.Substring(0, 5) + "|" + this.DeclarationInfo.NSRSBH + "|" + DateTime.Parse(this.DeclarationInfo.SSQQ).ToString("yyyyMMdd") + DateTime.Parse(this.DeclarationInfo.SSQZ).ToString("yyyyMMdd");
				this.axCell1.DefineStringVar("PWD", fileKey);
				this.axCell1.SetFilePassword(this.pwd);
				this.axCell1.SaveFile(this.saveFileDialog1.FileName, 0);
				this.axCell1.closefile();
			}
		}

        /// <summary>
        /// Exports to .xls with labels and grid lines shown. Check-cell choices are written as text
        /// marked with "√", so the choice can be read in Excel. The workbook is made editable for
        /// these writes, then restored from a snapshot and set to hidden labels again, and it is
        /// left editable at the end.
        /// </summary>
        private void btnExportExecl_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnExportExecl.Text, this.Text);
            this.saveFileDialog1.Filter = "Excel97-2003工作薄(*.xls)|*.xls|所有文件|*.*";
            this.saveFileDialog1.FileName = this.DeclarationInfo.SBZLMC + "_" + DateTime.Parse(this.DeclarationInfo.SSQQ).ToString("yyyyMMdd") + "_" + DateTime.Parse(this.DeclarationInfo.SSQZ).ToString("yyyyMMdd") + "_" + GlobalValue.NSRSBH + ".xls";
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.axCell1.WorkbookReadonly = false;
                for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
                {
                    // For caltavo, sheet 1 shows columns 5 and 6 instead of 3 and 4 during the
                    // export. This is done before the snapshot, and the loop after the export
                    // reverses it explicitly.
                    if (this.DeclarationInfo.SBZLCODE.Contains("caltavo") && i == 1)
                    {
                        this.axCell1.SetCurSheet(i);
                        this.axCell1.SetColHidden(3, 4);
                        this.axCell1.SetColUnhidden(5, 6);
                    }
                    this.axCell1.ShowTopLabel(1, i);
                    this.axCell1.ShowSideLabel(1, i);
                    this.axCell1.ShowGridLine(1, i);
                }
                // This snapshot is what gets restored after the export. It undoes the
                // check-mark text and hides the labels again.
                string snapshot = this.axCell1.SaveToBase64Str();
                bool answeredYes = false;
                if (this.DeclarationType == "10402")
                {
                    // A check cell holds 1.0 when ticked, and answeredYes records whether (4,29)
                    // was ticked before text is written over the pair. The row 31 pair is written
                    // as plain text without a mark, whatever its value.
                    if (this.axCell1.GetCellDouble(4, 29, 0) == 1.0)
                    {
                        answeredYes = true;
                        this.axCell1.SetCellString(4, 29, 0, "√是");
                        this.axCell1.SetCellString(5, 29, 0, "否");
                    }
                    else
                    {
                        this.axCell1.SetCellString(5, 29, 0, "√否");
                        this.axCell1.SetCellString(4, 29, 0, "是");
                    }
                    this.axCell1.SetCellString(5, 31, 0, "是");
                    this.axCell1.SetCellString(6, 31, 0, "否");
                }
                double cellDouble = 0.0;
                double cellDouble2 = 0.0;
                // The two zensanex values are saved separately and written back after the export,
                // whether the export succeeded or not.
                if (this.DeclarationType == "zensanex")
                {
                    cellDouble = this.axCell1.GetCellDouble(4, 39, 0);
                    cellDouble2 = this.axCell1.GetCellDouble(6, 39, 0);
                    // When (4,39) is ticked, only that cell gets the mark; otherwise the mark goes
                    // to (6,39), whether or not (6,39) itself is ticked.
                    if (this.axCell1.GetCellDouble(4, 39, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(4, 39, 0, "√");
                        this.axCell1.SetCellString(6, 39, 0, "");
                    }
                    else
                    {
                        this.axCell1.SetCellString(4, 39, 0, "");
                        this.axCell1.SetCellString(6, 39, 0, "√");
                    }
                }
                // For 20101 and 20102, each yes/no pair in rows 7 and 10 marks "是" when its left
                // cell is 1.0 and "否" otherwise, so an unticked pair still exports as "√ 否".
                if (this.DeclarationType == "20101" || this.DeclarationType == "20102")
                {
                    if (this.axCell1.GetCellDouble(16, 7, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(16, 7, 0, "√ 是");
                        this.axCell1.SetCellString(17, 7, 0, "否");
                    }
                    else
                    {
                        this.axCell1.SetCellString(16, 7, 0, "是");
                        this.axCell1.SetCellString(17, 7, 0, "√ 否");
                    }
                    if (this.axCell1.GetCellDouble(16, 10, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(16, 10, 0, "√ 是");
                        this.axCell1.SetCellString(17, 10, 0, "否");
                    }
                    else
                    {
                        this.axCell1.SetCellString(16, 10, 0, "是");
                        this.axCell1.SetCellString(17, 10, 0, "√ 否");
                    }
                }
                // For 10435 types, rows 6 and 7 are three-way groups in columns 2, 4 and 9. Only
                // the first ticked column, checked from left to right, gets the mark, and when
                // none is ticked the texts are left as they are.
                if (this.DeclarationType.StartsWith("10435"))
                {
                    if (this.axCell1.GetCellDouble(2, 6, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 6, 0, "√ 按照实际利润额预缴");
                        this.axCell1.SetCellString(4, 6, 0, "按照上一纳税年度应纳税所得额平均额预缴");
                        this.axCell1.SetCellString(9, 6, 0, "按照税务机关确定的其他方法预缴");
                    }
                    else if (this.axCell1.GetCellDouble(4, 6, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 6, 0, "按照实际利润额预缴");
                        this.axCell1.SetCellString(4, 6, 0, "√ 按照上一纳税年度应纳税所得额平均额预缴");
                        this.axCell1.SetCellString(9, 6, 0, "按照税务机关确定的其他方法预缴");
                    }
                    else if (this.axCell1.GetCellDouble(9, 6, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 6, 0, "按照实际利润额预缴");
                        this.axCell1.SetCellString(4, 6, 0, "按照上一纳税年度应纳税所得额平均额预缴");
                        this.axCell1.SetCellString(9, 6, 0, "√ 按照税务机关确定的其他方法预缴");
                    }
                    if (this.axCell1.GetCellDouble(2, 7, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 7, 0, "√ 一般企业");
                        this.axCell1.SetCellString(4, 7, 0, "跨地区经营汇总纳税企业总机构");
                        this.axCell1.SetCellString(9, 7, 0, "跨地区经营汇总纳税企业分支机构");
                    }
                    else if (this.axCell1.GetCellDouble(4, 7, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 7, 0, "一般企业");
                        this.axCell1.SetCellString(4, 7, 0, "√ 跨地区经营汇总纳税企业总机构");
                        this.axCell1.SetCellString(9, 7, 0, "跨地区经营汇总纳税企业分支机构");
                    }
                    else if (this.axCell1.GetCellDouble(9, 7, 0) == 1.0)
                    {
                        this.axCell1.SetCellString(2, 7, 0, "一般企业");
                        this.axCell1.SetCellString(4, 7, 0, "跨地区经营汇总纳税企业总机构");
                        this.axCell1.SetCellString(9, 7, 0, "√ 跨地区经营汇总纳税企业分支机构");
                    }
                    // Unlike the 20101 pairs, these yes/no pairs export with no mark at all when
                    // neither cell is ticked. A ticked left cell marks "是", and otherwise "否" is
                    // marked.
                    if (this.axCell1.GetCellDouble(3, 34, 0) == 1.0 || this.axCell1.GetCellDouble(4, 34, 0) == 1.0)
                    {
                        if (this.axCell1.GetCellDouble(3, 34, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(3, 34, 0, "√ 是");
                            this.axCell1.SetCellString(4, 34, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(3, 34, 0, "是");
                            this.axCell1.SetCellString(4, 34, 0, "√ 否");
                        }
                    }
                    else
                    {
                        this.axCell1.SetCellString(3, 34, 0, "是");
                        this.axCell1.SetCellString(4, 34, 0, "否");
                    }
                    if (this.axCell1.GetCellDouble(9, 34, 0) == 1.0 || this.axCell1.GetCellDouble(12, 34, 0) == 1.0)
                    {
                        if (this.axCell1.GetCellDouble(9, 34, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(9, 34, 0, "√ 是");
                            this.axCell1.SetCellString(12, 34, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(9, 34, 0, "是");
                            this.axCell1.SetCellString(12, 34, 0, "√ 否");
                        }
                    }
                    else
                    {
                        this.axCell1.SetCellString(9, 34, 0, "是");
                        this.axCell1.SetCellString(12, 34, 0, "否");
                    }
                    if (this.axCell1.GetCellDouble(3, 35, 0) == 1.0 || this.axCell1.GetCellDouble(4, 35, 0) == 1.0)
                    {
                        if (this.axCell1.GetCellDouble(3, 35, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(3, 35, 0, "√ 是");
                            this.axCell1.SetCellString(4, 35, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(3, 35, 0, "是");
                            this.axCell1.SetCellString(4, 35, 0, "√ 否");
                        }
                    }
                    else
                    {
                        this.axCell1.SetCellString(3, 35, 0, "是");
                        this.axCell1.SetCellString(4, 35, 0, "否");
                    }
                    if (this.axCell1.GetCellDouble(3, 39, 0) == 1.0 || this.axCell1.GetCellDouble(4, 39, 0) == 1.0)
                    {
                        if (this.axCell1.GetCellDouble(3, 39, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(3, 39, 0, "√ 是");
                            this.axCell1.SetCellString(4, 39, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(3, 39, 0, "是");
                            this.axCell1.SetCellString(4, 39, 0, "√ 否");
                        }
                    }
                    else
                    {
                        this.axCell1.SetCellString(3, 39, 0, "是");
                        this.axCell1.SetCellString(4, 39, 0, "否");
                    }
                    if (this.axCell1.GetCellDouble(9, 39, 0) == 1.0 || this.axCell1.GetCellDouble(12, 39, 0) == 1.0)
                    {
                        if (this.axCell1.GetCellDouble(9, 39, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(9, 39, 0, "√ 是");
                            this.axCell1.SetCellString(12, 39, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(9, 39, 0, "是");
                            this.axCell1.SetCellString(12, 39, 0, "√ 否");
                        }
                    }
                    else
                    {
                        this.axCell1.SetCellString(9, 39, 0, "是");
                        this.axCell1.SetCellString(12, 39, 0, "否");
                    }
                }
                else
                {
                    // The 10435, 10105 and 10436 branches exclude one another and are chosen by
                    // prefix in that order. The checks for 10402, zensanex and 20101/20102 above
                    // are made independently of them.
                    if (this.DeclarationType.StartsWith("10105"))
                    {
                        if (this.axCell1.GetCellDouble(3, 5, 0) == 1.0)
                        {
                            this.axCell1.SetCellString(3, 5, 0, "√ 是");
                            this.axCell1.SetCellString(4, 5, 0, "否");
                        }
                        else
                        {
                            this.axCell1.SetCellString(3, 5, 0, "是");
                            this.axCell1.SetCellString(4, 5, 0, "√ 否");
                        }
                    }
                    else
                    {
                        // For 10436, the three-way group spans (4,7), (6,7) and (4,8). The yes/no
                        // pairs in row 30 mark "否" when the left cell is not ticked, and the row
                        // 32 pair is always written without a mark.
                        if (this.DeclarationType.StartsWith("10436"))
                        {
                            if (this.axCell1.GetCellDouble(4, 7, 0) == 1.0)
                            {
                                this.axCell1.SetCellString(4, 7, 0, "√ 核定应税所得率（能核算收入总额的）");
                                this.axCell1.SetCellString(6, 7, 0, "核定应税所得率（能核算成本费用总额的）");
                                this.axCell1.SetCellString(4, 8, 0, "核定应纳所得税额");
                            }
                            else if (this.axCell1.GetCellDouble(6, 7, 0) == 1.0)
                            {
                                this.axCell1.SetCellString(4, 7, 0, " 核定应税所得率（能核算收入总额的）");
                                this.axCell1.SetCellString(6, 7, 0, "√核定应税所得率（能核算成本费用总额的）");
                                this.axCell1.SetCellString(4, 8, 0, "核定应纳所得税额");
                            }
                            else if (this.axCell1.GetCellDouble(4, 8, 0) == 1.0)
                            {
                                this.axCell1.SetCellString(4, 7, 0, "核定应税所得率（能核算收入总额的）");
                                this.axCell1.SetCellString(6, 7, 0, "核定应税所得率（能核算成本费用总额的）");
                                this.axCell1.SetCellString(4, 8, 0, "√ 核定应纳所得税额");
                            }
                            if (this.axCell1.GetCellDouble(6, 30, 0) == 1.0)
                            {
                                this.axCell1.SetCellString(6, 30, 0, "√ 是");
                                this.axCell1.SetCellString(7, 30, 0, "否");
                            }
                            else
                            {
                                this.axCell1.SetCellString(6, 30, 0, " 是");
                                this.axCell1.SetCellString(7, 30, 0, "√否");
                            }
                            if (this.axCell1.GetCellDouble(3, 30, 0) == 1.0)
                            {
                                this.axCell1.SetCellString(3, 30, 0, "√ 是");
                                this.axCell1.SetCellString(4, 30, 0, "否");
                            }
                            else
                            {
                                this.axCell1.SetCellString(3, 30, 0, " 是");
                                this.axCell1.SetCellString(4, 30, 0, "√否");
                            }
                            this.axCell1.SetCellString(3, 32, 0, "是");
                            this.axCell1.SetCellString(4, 32, 0, "否");
                        }
                    }
                }
                // The restore runs whatever ExportExcelFile returns. The success message is shown
                // only when it returns 1.
                bool exported = this.axCell1.ExportExcelFile(this.saveFileDialog1.FileName) == 1;
                {
                    if (this.DeclarationType == "10402")
                    {
                        if (answeredYes)
                        {
                            this.axCell1.SetCellDouble(4, 29, 0, 1.0);
                            this.axCell1.SetCellDouble(5, 29, 0, 0.0);
                        }
                        else
                        {
                            this.axCell1.SetCellDouble(4, 29, 0, 0.0);
                            this.axCell1.SetCellDouble(5, 29, 0, 1.0);
                        }
                    }
                    this.axCell1.ReadFromBase64Str(snapshot);
                    this.axCell1.WorkbookReadonly = true;
                    // Reverses the export setup: on caltavo sheet 1, columns 3 and 4 are shown
                    // again and 5 and 6 are hidden. Labels and grid lines are turned off on every
                    // sheet.
                    for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
                    {
                        if (this.DeclarationInfo.SBZLCODE.Contains("caltavo") && i == 1)
                        {
                            this.axCell1.SetCurSheet(i);
                            this.axCell1.SetColHidden(5, 6);
                            this.axCell1.SetColUnhidden(3, 4);
                        }
                        this.axCell1.ShowTopLabel(0, i);
                        this.axCell1.ShowSideLabel(0, i);
                        this.axCell1.ShowGridLine(0, i);
                    }
                    this.axCell1.closefile();
                }
                if (this.DeclarationType == "zensanex")
                {
                    this.axCell1.SetCellDouble(4, 39, 0, cellDouble);
                    this.axCell1.SetCellDouble(6, 39, 0, cellDouble2);
                }
                // The restore step set the workbook read-only; here it is made editable again, so
                // the editor is left editable whether or not the export succeeded.
                this.axCell1.WorkbookReadonly = false;
                if (exported)
                {
                    MsgHelper.ShowInfo("Excel文件导出成功！");
                }
                else
                {
                    MsgHelper.ShowError("Excel文件导出失败！");
                }
            }
        }
    }
}
