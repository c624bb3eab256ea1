/*
 * Shows a supplementary-declaration form in a Cell spreadsheet control, fills it from the
 * pipe-delimited "name:value" string in the record's BBTXCS, and writes the edited values back
 * through SBXXBLL. On load, the form template comes from a resource in an assembly chosen by
 * SBZLCODE with "_BCSB" removed. Saved values are then restored, and a code-specific InitCellXXXX
 * method, found by reflection, sets up dropdowns and input modes. Saving first runs a matching
 * SaveHandleXXXX check, then merges the cell values into the existing entries and stores the
 * record. Adjacent type-4 cells in a row act as mutually exclusive choices through SingleCheck.
 */
using AxCELL50Lib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
	public class FrmBCSBConfig : MetroAppForm
	{
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private UserMinTitle userMinTitle1;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private AxCELL50Lib.AxCell cellHdxxGS;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// The record being edited. Every handler reads it, so it must be set before the form
		/// loads.
		/// </summary>
		private SBXX x;

		public SBXX Sbxx
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x = value;
			}
		}

		private IContainer components = null;

		public FrmBCSBConfig(SBXX sbxx)
		{
			this.InitializeComponent();
			base.StartPosition = FormStartPosition.CenterScreen;
			this.userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">补充申报信息配置</font>";
			this.userMinTitle1.EventWin_Close += new EventHandler(this.userMinTitle1_EventWin_Close);
			this.Sbxx = sbxx;
		}

		/// <summary>
		/// Strips "_BCSB" from the code and calls the matching public method, e.g. "10104_BCSB"
		/// gives InitCell10104. GetMethod(string) finds only public methods, so an InitCell method
		/// that is not public is silently skipped, and a code with no such method gets no extra
		/// setup.
		/// </summary>
		public void InitCell()
		{
			string sbzlCode = this.Sbxx.SBZLCODE.Replace("_BCSB", "");
			string methodInfoName = "InitCell" + sbzlCode;
			System.Reflection.MethodInfo methodinfo = base.GetType().GetMethod(methodInfoName);
			if (methodinfo != null)
			{
				methodinfo.Invoke(this, null);
			}
		}

		/// <summary>
		/// Same lookup as InitCell. With no SaveHandle method for the code, saving is allowed. A
		/// found method must return bool, or the cast throws.
		/// </summary>
		public bool SaveHandle()
		{
			string sbzlCode = this.Sbxx.SBZLCODE.Replace("_BCSB", "");
			string methodInfoName = "SaveHandle" + sbzlCode;
			System.Reflection.MethodInfo methodinfo = base.GetType().GetMethod(methodInfoName);
			if (methodinfo != null)
			{
				return (bool)methodinfo.Invoke(this, null);
			}
			return true;
		}

		public void userMinTitle1_EventWin_Close(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Takes row before col, while the control's calls take col before row. It reads the
		/// clicked cell as checked when its value is 1.0, then walks right and then left along the
		/// row, stopping at the first cell whose type is not 4. Each cell it passes gets the
		/// opposite value. Example: with type-4 cells in columns 2 and 3, checking column 2 sets
		/// column 3 to 0, and unchecking it sets column 3 to 1.
		/// </summary>
		public void SingleCheck(int row, int col, int sheet)
		{
			int cols = this.cellHdxxGS.GetCols(sheet);
			bool bChecked = this.cellHdxxGS.GetCellDouble(col, row, sheet) == 1.0;
			int i = col + 1;
			while (i < cols)
			{
				if (this.cellHdxxGS.GetCellType(i, row, sheet) != 4)
				{
					break;
				}
				// A bool's GetHashCode is 1 for true and 0 for false, so this writes 1.0 or 0.0.
				this.cellHdxxGS.SetCellDouble(i, row, sheet, (double)(!bChecked).GetHashCode());
				i++;
			}
			i = col - 1;
			while (i >= 0)
			{
				if (this.cellHdxxGS.GetCellType(i, row, sheet) != 4)
				{
					break;
				}
				this.cellHdxxGS.SetCellDouble(i, row, sheet, (double)(!bChecked).GetHashCode());
				i--;
			}
		}

		/// <summary>
		/// Order matters here. The template must be read into the control before LoadHis writes
		/// into it, and InitCell runs after LoadHis so its rules see the restored values. The
		/// general event handlers are attached only after this setup.
		/// </summary>
		private void FrmGSHDXX_Load(object sender, EventArgs e)
		{
			string sbzlCode = this.Sbxx.SBZLCODE.Replace("_BCSB", "");
			System.Reflection.Assembly myass = System.Reflection.Assembly.Load("belbelix." + sbzlCode);
			Type dynClass = myass.GetType("belbelix._" + sbzlCode + ".ReportOperation");
			ResourceManager resource = new ResourceManager("belbelix._" + sbzlCode + ".Resource", myass);
			this.cellHdxxGS.ReadFromBuffer(resource.GetObject(sbzlCode + "_BCSB"));
			this.LoadHis();
			this.InitCell();
			this.cellHdxxGS.AllowInputFormula += new _DCell2000Events_AllowInputFormulaEventHandler(this.cellHdxxGS_AllowInputFormula);
			this.cellHdxxGS.CheckCellChanged += new _DCell2000Events_CheckCellChangedEventHandler(this.cellHdxxGS_CheckCellChanged);
			this.cellHdxxGS.DropCellSelected += new _DCell2000Events_DropCellSelectedEventHandler(this.cellHdxxGS_DropCellSelected);
			this.SetStyle();
		}

		/// <summary>
		/// Only for codes containing 10104. Picking key "02" or "03" in cell (2,6) sets (2,9) to 1
		/// and (3,9) to 0; any other key reverses the pair.
		/// </summary>
		private void cellHdxxGS_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
		{
			if (this.Sbxx.SBZLCODE.Contains("10104"))
			{
				int curCol = this.cellHdxxGS.GetCurrentCol();
				int curRow = this.cellHdxxGS.GetCurrentRow();
				if (curCol == 2 && curRow == 6)
				{
					if (this.cellHdxxGS.GetDroplistCellKey(curCol, curRow, 0) == "02" || this.cellHdxxGS.GetDroplistCellKey(curCol, curRow, 0) == "03")
					{
						this.cellHdxxGS.SetCellDouble(2, 9, 0, 1.0);
						this.cellHdxxGS.SetCellDouble(3, 9, 0, 0.0);
					}
					else
					{
						this.cellHdxxGS.SetCellDouble(2, 9, 0, 0.0);
						this.cellHdxxGS.SetCellDouble(3, 9, 0, 1.0);
					}
				}
			}
		}

		/// <summary>
		/// Refuses formula input in cells that already hold a formula.
		/// </summary>
		private void cellHdxxGS_AllowInputFormula(object sender, _DCell2000Events_AllowInputFormulaEvent e)
		{
			AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)sender;
			if (cell.IsFormulaCell(e.col, e.row, cell.GetCurSheet()) > 0)
			{
				e.approve = 0;
			}
			else
			{
				e.approve = 1;
			}
		}

		public void Process()
		{
		}

		private void cellHdxxGS_CheckCellChanged(object sender, _DCell2000Events_CheckCellChangedEvent e)
		{
			this.SingleCheck(this.cellHdxxGS.GetCurrentRow(), this.cellHdxxGS.GetCurrentCol(), this.cellHdxxGS.GetCurSheet());
		}

		/// <summary>
		/// Writes the period start and end into row 3. It then parses BBTXCS, e.g. "A:1|B:Y",
		/// finding each name's cell with GetCellVar. An entry with no colon is skipped. A value
		/// that contains a colon keeps only the text before it, because Split(':') splits at every
		/// colon.
		/// </summary>
		private void LoadHis()
		{
			this.cellHdxxGS.SetCellString(2, 3, 0, Sbxx.SSQQ);
			this.cellHdxxGS.SetCellString(5, 3, 0, Sbxx.SSQZ);
			int row = 0, col = 0, sheet = 0;
			if (!string.IsNullOrEmpty(Sbxx.BBTXCS))
			{
				string[] aryItems = Sbxx.BBTXCS.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string item in aryItems)
				{
					string[] aryItem = item.Split(':');
					if (aryItem.Length > 1)
					{
						cellHdxxGS.GetCellVar(aryItem[0], ref col, ref row, ref sheet);
						// The cell type picks the write. Types 0 and 1 take text, type 2 takes a
						// number, type 4 takes 1 for "Y" and 0 otherwise and then updates its
						// neighbours, and type 3 takes a dropdown key.
						switch (cellHdxxGS.GetCellType(col, row, sheet))
						{
							case 0:
							case 1:
								cellHdxxGS.SetCellString(col, row, sheet, aryItem[1]); break;
							case 2:
								// Text that is not a number is skipped.
								double dValue;
								if (double.TryParse(aryItem[1], out dValue)) cellHdxxGS.SetCellDouble(col, row, sheet, dValue); break;
							case 4:
								cellHdxxGS.SetCellDouble(col, row, sheet, aryItem[1] == "Y" ? 1 : 0);
								SingleCheck(row, col, sheet);
								break;
							case 3:
								// A dropdown in input mode 5 that has a saved value is switched to
								// mode 2 before its key is set.
								if (aryItem[1].Length > 0 && cellHdxxGS.GetCellInput(col, row, sheet) == 5)
								{
									cellHdxxGS.SetCellInput(col, row, sheet, 2);
								}
								cellHdxxGS.SetDroplistCellKey(col, row, sheet, aryItem[1]);
								break;
						}
					}
				} 
			}
		}

		/// <summary>
		/// Adds up the widths and heights of columns and rows from index 1 up, skipping index 0.
		/// The window is sized to that total plus fixed margins of 6 and 90. Scrollbars, labels,
		/// grid lines and page breaks are then hidden.
		/// </summary>
		private void SetStyle()
		{
			int iWidth = 0, iHeight = 0;
			for (int i = 1; i < this.cellHdxxGS.GetCols(0); i++)
			{
				iWidth += this.cellHdxxGS.GetColWidth(1, i, 0);
			}
			for (int i = 1; i < this.cellHdxxGS.GetRows(0); i++)
			{
				iHeight += this.cellHdxxGS.GetRowHeight(1, i, 0);
			}
			base.Size = new Size(iWidth + 6, iHeight + 90);
			this.cellHdxxGS.ShowHScroll(0, 0);
			this.cellHdxxGS.ShowVScroll(0, 0);
			this.cellHdxxGS.ShowSheetLabel(0, 0);
			this.cellHdxxGS.ShowYAxis(false, 0, 0);
			this.cellHdxxGS.ShowTopLabel(0, 0);
			this.cellHdxxGS.ShowSideLabel(0, 0);
			this.cellHdxxGS.SetCurSheet(0);
			this.cellHdxxGS.ShowGridLine(0, 0);
			this.cellHdxxGS.ShowPageBreak(0);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// A failed code-specific check stops the save, and the record is left unchanged.
			if (!this.SaveHandle())
			{
				return;
			}
			// Commits any edit still in progress, so the values read below include it.
			this.cellHdxxGS.SaveEdit();
			Dictionary<string, string> dic = new Dictionary<string, string>();
			// Seeding from the stored string keeps entries that no sheet variable overwrites. Keys
			// read from the sheet replace the stored ones.
			if (!string.IsNullOrEmpty(Sbxx.BBTXCS))
			{
				string[] aryItems = Sbxx.BBTXCS.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string item in aryItems)
				{
					string[] aryItem = item.Split(':');
					if (aryItem.Length > 1)
					{
						dic[aryItem[0]] = aryItem[1];
					}
				}
			}

			int varCount = cellHdxxGS.GetVarCount();
			string name = string.Empty;
			int varType = 0, col = 0, row = 0, sheet = 0;
			for (int i = 0; i < varCount; i++)
			{
				if (cellHdxxGS.EnumVar(i, ref name, ref varType))
				{
					// Only variables whose type is 2 are read back. Type-4 cells save as "Y" or
					// "N", and other cells save their text.
					if (varType == 2)
					{
						cellHdxxGS.GetCellVar(name, ref col, ref row, ref sheet);
						switch (cellHdxxGS.GetCellType(col, row, sheet))
						{
							case 4:
								dic[name] = cellHdxxGS.GetCellDouble(col, row, sheet) == 1 ? "Y":"N";
								break;
							case 3:
								// For 10104 the HYMXMC cell saves its displayed text. Every other
								// dropdown saves its key, or "" when the cell shows nothing.
								if(Sbxx.SBZLCODE.Contains("10104") && name == "HYMXMC")
								{
									dic[name] = cellHdxxGS.GetCellString(col, row, sheet);
								}
								else
								{
									dic[name] = cellHdxxGS.GetCellString(col, row, sheet).Trim().Length == 0
										? "" : cellHdxxGS.GetDroplistCellKey(col, row, sheet);
								}
								break;
							default:
								dic[name] = cellHdxxGS.GetCellString(col, row, sheet);
								break;
						}
					}
				}
			}
			StringBuilder sb = new StringBuilder();
			foreach (var item in dic)
			{
				sb.AppendFormat("{0}:{1}|", item.Key, item.Value);
			}
			SBXXBLL bll = new SBXXBLL();
			// Example: stored "A:1|B:N" with B now checked becomes "A:1|B:Y". The trailing pipe is
			// trimmed.
			Sbxx.BBTXCS = sb.ToString().TrimEnd('|');
			bll.Update(Sbxx);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Row 8 stays visible only when the period start and end equal the fixed pair of dates in
		/// the code. DateTime.Parse throws if SSQQ or SSQZ cannot be parsed.
		/// </summary>
		public void InitCell10105()
		{
			if (DateTime.Parse(Sbxx.SSQQ) == DateTime.Parse("2016-4-1") &&
				DateTime.Parse(Sbxx.SSQZ) == DateTime.Parse("2016-6-30"))
			{
				
			}
			else
			{
				cellHdxxGS.SetRowHidden(8,8);
			}

			this.cellHdxxGS.DropCellSelected += (cell, e) =>
			{
				if (e.col == 6 && e.row == 5)
				{
					this.C10105();
				}
			};

			// A change in rows 4–5, columns 2, 3, 6 or 7 rebuilds the dropdown at (6,5). If (2,4)
			// or (2,5) sums above 0, the third option is dropped. The key is reset to "01" each
			// time, so any earlier choice is lost.
			this.cellHdxxGS.CheckCellChanged += (cell, e) =>
			{
				if ((e.col == 2 || e.col == 3 || e.col == 7 || e.col == 6) && (e.row == 4 || e.row == 5))
				{
					string items;
					if((this.cellHdxxGS.GetCellDouble(2,4,0)+this.cellHdxxGS.GetCellDouble(2,5,0))>0)
					{
					    items = "应税货物增值税\t01\n应税服务增值税\t02\n";
						this.cellHdxxGS.SetDroplistCell(6, 5, 0, items, 5);
						this.cellHdxxGS.SetDroplistCellKey(6, 5, 0, "01");
					}
					else
					{
						items = "应税货物增值税\t01\n应税服务增值税\t02\n混征增值税\t03";
						this.cellHdxxGS.SetDroplistCell(6, 5, 0, items, 5);
						this.cellHdxxGS.SetDroplistCellKey(6, 5, 0, "01");
					}

					this.C10105();
				}
			};

			// Applied once so the input modes match the values LoadHis restored.
			this.C10105();
		}

		/// <summary>
		/// The industry dropdown at (2,4) lists each DM_HY row with xybz = 'Y' as "code--name",
		/// keyed by the code. When there are no rows, (2,4) is set to input mode 5.
		/// </summary>
		public void InitCell10104()
		{
			belbelix.BLL.DM_HYBLL bllHY = new DM_HYBLL();
			List<belbelix.Model.DM_HY> listHy = bllHY.GetModelList(" xybz = 'Y'");
			if (listHy != null && listHy.Count > 0)
			{
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < listHy.Count; i++)
				{
					belbelix.Model.DM_HY item = listHy[i];
					sb.AppendFormat("{0}--{1}\t{0}\r\n", item.hydl_dm, item.hy_mc);
				}
				this.cellHdxxGS.SetDroplistCell(2, 4, 0, sb.ToString(), 4);
				// The selection starts empty until saved values are restored, so the user must
				// choose. SaveHandle10104 rejects a blank value.
				this.cellHdxxGS.SetDroplistCellKey(2, 4, 0, "");
				// Choosing an industry reloads the detail dropdown at (6,4) from DM_HYMX. When
				// there are no details or no industry is chosen, the cell is cleared and set to
				// mode 5, which SaveHandle10104 treats as not required.
				this.cellHdxxGS.DropCellSelected += (cell, e) =>
				{
					if (e.col == 2 && e.row == 4)
					{
						if (this.cellHdxxGS.GetCellString(2, 4, 0).Length > 0)
						{
							string hydm = this.cellHdxxGS.GetDroplistCellKey(2, 4, 0);
							belbelix.BLL.DM_HYMXBLL bllHYMX = new DM_HYMXBLL();
							// Single quotes are doubled so the key stays inside the SQL string
							// literal.
							List<belbelix.Model.DM_HYMX> listHYMX = bllHYMX.GetModelList(string.Format("hydl_dm='{0}' and xybz='Y'", (hydm ?? "").Replace("'", "''")));
							if (listHYMX != null && listHYMX.Count > 0)
							{
								StringBuilder sb1 = new StringBuilder();
								for (int k = 0; k < listHYMX.Count; k++)
								{
									belbelix.Model.DM_HYMX item = listHYMX[k];
									sb1.AppendFormat("{0}--{1}\t{0}\r\n", item.hymx_dm, item.hymx_mc);
								}
								this.cellHdxxGS.SetDroplistCell(6, 4, 0, sb1.ToString(), 4);
								this.cellHdxxGS.SetDroplistCellKey(6, 4, 0, "");
								this.cellHdxxGS.SetCellInput(6, 4, 0, 0);
							}
							else
							{
								this.cellHdxxGS.SetCellString(6, 4, 0, "");
								this.cellHdxxGS.SetCellInput(6, 4, 0, 5);
							}
						}
						else
						{
							this.cellHdxxGS.SetCellString(6, 4, 0, "");
							this.cellHdxxGS.SetCellInput(6, 4, 0, 5);
						}
					}
				};
			}
			else
			{
				this.cellHdxxGS.SetCellInput(2, 4, 0, 5);
			}
			string names = "纯应税货物纳税人\t01\r\n纯应税服务纳税人\t02\r\n混征纳税人\t03";
			this.cellHdxxGS.SetDroplistCell(2, 6, 0, names, 4);
			this.cellHdxxGS.SetDroplistCellKey(2, 6, 0, "");
			string lxxs = "电信企业分支机构\t1\r\n铁路运输企业分支机构\t2\r\n航空运输企业分支机构\t3\r\n邮政企业分支机构\t4";
			this.cellHdxxGS.SetDroplistCell(2, 11, 0, lxxs, 4);
			this.cellHdxxGS.SetDroplistCellKey(2, 11, 0, "");
			string gdfs = "发电企业\t01\r\n供电企业\t02";
			this.cellHdxxGS.SetDroplistCell(2, 10, 0, gdfs, 4);
			this.cellHdxxGS.SetDroplistCellKey(2, 10, 0, "");
			// SetDroplistCell and the key resets above clear the values restored during Load, so
			// they are restored again here.
			this.LoadHis();

		}

		/// <summary>
		/// Sets input modes from the key at (6,5). Key "01" sets row 7 columns 2–3 and row 8
		/// columns 4–5 to mode 5, and (2,6) becomes mode 2 only if (6,4) is non-zero. Any other key
		/// makes row 7 mode 2 only when (2,4)+(2,5) is 0. In every branch, (4,8) is set to 0 and
		/// (5,8) to 1.
		/// </summary>
		public void C10105()
		{
			var type = this.cellHdxxGS.GetDroplistCellKey(6, 5, 0);
			if (type == "01")
			{
				cellHdxxGS.SetCellInput(2, 7, 0, 5);
				cellHdxxGS.SetCellInput(3, 7, 0, 5);
				if(cellHdxxGS.GetCellDouble(6,4,0) == 0)
				{
					this.cellHdxxGS.SetCellInput(6, 6, 0, 5);
					this.cellHdxxGS.SetCellInput(2, 6, 0, 5);
				}
				else
				{
					this.cellHdxxGS.SetCellInput(6, 6, 0, 5);
					this.cellHdxxGS.SetCellInput(2, 6, 0, 2);

				}
				
				cellHdxxGS.SetCellInput(4, 8, 0, 5);
				cellHdxxGS.SetCellInput(5, 8, 0, 5);
				cellHdxxGS.SetCellDouble(4, 8, 0, 0);
				cellHdxxGS.SetCellDouble(5, 8, 0, 1);
			}
			else if (type == "02")
			{
				if (cellHdxxGS.GetCellDouble(2, 4, 0) + cellHdxxGS.GetCellDouble(2, 5, 0) == 0)
				{
					cellHdxxGS.SetCellInput(2, 7, 0, 2);
					cellHdxxGS.SetCellInput(3, 7, 0, 2);
				}
				else
				{
					cellHdxxGS.SetCellInput(2, 7, 0, 5);
					cellHdxxGS.SetCellInput(3, 7, 0, 5);
				}
				if (cellHdxxGS.GetCellDouble(6, 4, 0) == 0)
				{
					cellHdxxGS.SetCellInput(6, 6, 0, 5);
					cellHdxxGS.SetCellInput(2, 6, 0, 5);
				}
				else
				{
					cellHdxxGS.SetCellInput(6, 6, 0, 2);
					cellHdxxGS.SetCellInput(2, 6, 0, 5);
				}
				cellHdxxGS.SetCellInput(4, 8, 0, 2);
				cellHdxxGS.SetCellInput(5, 8, 0, 2);
				cellHdxxGS.SetCellDouble(4, 8, 0, 0);
				cellHdxxGS.SetCellDouble(5, 8, 0, 1);
			}
			else
			{
				if (cellHdxxGS.GetCellDouble(2, 4, 0) + cellHdxxGS.GetCellDouble(2, 5, 0) == 0)
				{
					cellHdxxGS.SetCellInput(2, 7, 0, 2);
					cellHdxxGS.SetCellInput(3, 7, 0, 2);
				}
				else
				{
					cellHdxxGS.SetCellInput(2, 7, 0, 5);
					cellHdxxGS.SetCellInput(3, 7, 0, 5);
				}
				if (cellHdxxGS.GetCellDouble(6, 4, 0) == 0)
				{
					cellHdxxGS.SetCellInput(6, 6, 0, 5);
					cellHdxxGS.SetCellInput(2, 6, 0, 5);
				}
				else
				{
					cellHdxxGS.SetCellInput(2, 6, 0, 2);
					cellHdxxGS.SetCellInput(6, 6, 0, 2);
				}
				cellHdxxGS.SetCellInput(4, 8, 0, 2);
				cellHdxxGS.SetCellInput(5, 8, 0, 2);
				cellHdxxGS.SetCellDouble(4, 8, 0, 0);
				cellHdxxGS.SetCellDouble(5, 8, 0, 1);
			}

			// When (2,4) is exactly 1, the cells in rows 9–11 are opened with mode 2. Otherwise
			// they get mode 5 and are zeroed, so stale values are not saved.
			if (cellHdxxGS.GetCellDouble(2,4,0) == 1)
			{
				cellHdxxGS.SetCellInput(4, 9, 0, 2);
				cellHdxxGS.SetCellInput(5, 9, 0, 2);
				cellHdxxGS.SetCellInput(2, 10, 0, 2);
				cellHdxxGS.SetCellInput(6, 10, 0, 2);
				cellHdxxGS.SetCellInput(2, 11, 0, 2);
				cellHdxxGS.SetCellInput(6, 11, 0, 2);
			}
			else
			{
				cellHdxxGS.SetCellInput(4, 9, 0, 5);
				cellHdxxGS.SetCellInput(5, 9, 0, 5);
				cellHdxxGS.SetCellInput(2, 10, 0, 5);
				cellHdxxGS.SetCellInput(6, 10, 0, 5);
				cellHdxxGS.SetCellInput(2, 11, 0, 5);
				cellHdxxGS.SetCellInput(6, 11, 0, 5);
				cellHdxxGS.SetCellDouble(4, 9, 0, 0);
				cellHdxxGS.SetCellDouble(5, 9, 0, 0);
				cellHdxxGS.SetCellDouble(2, 10, 0, 0);
				cellHdxxGS.SetCellDouble(6, 10, 0, 0);
				cellHdxxGS.SetCellDouble(2, 11, 0, 0);
				cellHdxxGS.SetCellDouble(6, 11, 0, 0);
			}
		}
		/// <summary>
		/// 10105 has no required fields, so saving always proceeds.
		/// </summary>
		public bool SaveHandle10105()
		{
			return true;

		}

		/// <summary>
		/// Industry and taxpayer type are always required. The detail cell at (6,4) is required
		/// unless it is in mode 5.
		/// </summary>
		public bool SaveHandle10104()
		{
			if (this.cellHdxxGS.GetCellString(2, 4, 0).Trim().Length == 0)
			{
				MsgHelper.ShowWarning("所属行业不能为空！");
				return false;
			}
			if (this.cellHdxxGS.GetCellInput(6, 4, 0) != 5 && this.cellHdxxGS.GetCellString(6, 4, 0).Trim().Length == 0)
			{
				MsgHelper.ShowWarning("行业明细代码及名称不能为空！");
				return false;
			}
			if (this.cellHdxxGS.GetCellString(2, 6, 0).Trim().Length == 0)
			{
				MsgHelper.ShowWarning("纳税人类型不能为空！");
				return false;
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The save button's Click handler and the form's Load handler are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBCSBConfig));
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.button1 = new System.Windows.Forms.Button();
			this.cellHdxxGS = new AxCELL50Lib.AxCell();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.userMinTitle1 = new UserMinTitle();
			this.panelEx1.SuspendLayout();
			((ISupportInitialize)this.cellHdxxGS).BeginInit();
			this.panelEx2.SuspendLayout();
			base.SuspendLayout();
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = (eDotNetBarStyle)8;
			this.panelEx1.Controls.Add(this.button1);
			this.panelEx1.Controls.Add(this.cellHdxxGS);
			this.panelEx1.Controls.Add(this.panelEx2);
			this.panelEx1.Dock = DockStyle.Fill;
			this.panelEx1.Location = new Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new Size(570, 334);
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.Color = Color.FromArgb(13, 120, 214);
			this.panelEx1.Style.Border = eBorderType.SingleLine;
			this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			this.panelEx1.Text = "panelEx1";
			this.button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.button1.ForeColor = Color.Black;
			this.button1.Location = new Point(234, 297);
			this.button1.Name = "button1";
			this.button1.Size = new Size(88, 31);
			this.button1.TabIndex = 3;
			this.button1.Text = "保存";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.cellHdxxGS.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.cellHdxxGS.BackColor = Color.White;
			this.cellHdxxGS.Enabled = true;
			this.cellHdxxGS.ForeColor = Color.Black;
			this.cellHdxxGS.Location = new Point(2, 32);
			this.cellHdxxGS.Name = "cellHdxxGS";
			this.cellHdxxGS.OcxState = (AxHost.State)resources.GetObject("cellHdxxGS.OcxState");
			this.cellHdxxGS.Size = new Size(567, 261);
			this.cellHdxxGS.TabIndex = 2;
			this.panelEx2.CanvasColor = SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = (eDotNetBarStyle)8;
			this.panelEx2.Controls.Add(this.userMinTitle1);
			this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new Size(570, 35);
			this.panelEx2.Style.Alignment = StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelEx2.Style.Border = eBorderType.SingleLine;
			this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 1;
			this.panelEx2.Text = "panelEx2";
			this.userMinTitle1.Dock = DockStyle.Top;
			this.userMinTitle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.userMinTitle1.ForeColor = Color.Black;
			this.userMinTitle1.Location = new Point(0, 0);
			this.userMinTitle1.Name = "userMinTitle1";
			this.userMinTitle1.Size = new Size(570, 35);
			this.userMinTitle1.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(570, 334);
			base.Controls.Add(this.panelEx1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "FrmBCSBConfig";
			base.Padding = new Padding(0);
			base.Sizable = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "核定信息详情";
			base.Load += new EventHandler(this.FrmGSHDXX_Load);
			this.panelEx1.ResumeLayout(false);
			((ISupportInitialize)this.cellHdxxGS).EndInit();
			this.panelEx2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
