/*
 * Shows one filing type's assessment details in a full-screen, read-only spreadsheet form. The
 * constructor stores the filing-type record and sizes the form to the primary screen's working
 * area, and the Load event then runs FrmGSBind. FrmGSBind loads a spreadsheet template from the
 * project resources and fills header cells from GlobalValue and the record. It then fills three
 * variable-length sections in order: the no-tax items, the paired tax items and the side table.
 * Each section inserts rows when its list outgrows the template's fixed rows, or deletes its
 * template rows when the list is null or empty, and each later section's start row is derived from
 * what came before, so the sections must be filled top to bottom.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using System.Resources;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;

namespace milera.userinfo
{
	/// <summary>
	/// 核定信息详情
	/// </summary>
    public class FrmGSHDXX : MetroAppForm
    {
        #region 字段成员
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Spreadsheet control holding the template workbook; all content goes to sheet 0, and the
        /// cell calls below take column, then row, then sheet.
        /// </summary>
        private AxCELL50Lib.AxCell cellHdxxGS;
        /// <summary>
        /// 核定信息
        /// </summary>
        T_HDXXSBZL sbzl = null;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmGSHDXX(T_HDXXSBZL sbzlList)
        {
            InitializeComponent();
            // The title is given as font markup that sets white text.
            userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">核定信息详情</font>";
            // The custom title bar's close event closes this form.
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
            // Stored before Load fires, so FrmGSBind sees it; a null record leaves only the
            // taxpayer ID and period cells filled.
            this.sbzl = sbzlList;
            // Overrides the 1024x768 client size set in InitializeComponent so the form covers the
            // primary screen's working area.
            this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
        }

        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmGSHDXX_Load(object sender, EventArgs e)
        {
            //绑定公司核定信息
            FrmGSBind();
        }
        /// <summary>
        /// 绑定公司核定信息
        /// </summary>
        private void FrmGSBind()
        {
            // The template is reloaded from embedded resource bytes on each bind, so every row
            // insert and delete below starts from the template's fixed layout.
            cellHdxxGS.ReadFromBase64Str(Convert.ToBase64String(Properties.Resources.hdxx));
            cellHdxxGS.SetCellString(3, 3, 0, GlobalValue.NSRSBH);
            // Period fields come from the first entry GlobalValue returns; when it returns null
            // those cells keep their template text.
            T_HDXX hdxx0 = GlobalValue.GetHDXX(0);
            if (hdxx0 != null)
            {
                cellHdxxGS.SetCellString(7, 3, 0, hdxx0.SSSQ);
                cellHdxxGS.SetCellString(11, 3, 0, hdxx0.QSSJ);
                cellHdxxGS.SetCellString(13, 3, 0, hdxx0.JZSJ);
            }
            if (sbzl != null)
            {
                cellHdxxGS.SetCellString(1, 1, 0, string.Format("{0}（{1}）核定信息", sbzl.SBZLMC, sbzl.SBZLCODE));
                cellHdxxGS.SetSheetLabel(0, string.Format("{0}核定信息", sbzl.SBZLMC));
                cellHdxxGS.SetCellString(3, 5, 0, sbzl.SBZLCODE);
                cellHdxxGS.SetCellString(7, 5, 0, sbzl.SBZLMC);
                cellHdxxGS.SetCellString(11, 5, 0, sbzl.SBQX);
                cellHdxxGS.SetCellString(3, 6, 0, sbzl.ZSXMMC);
                cellHdxxGS.SetCellString(7, 6, 0, sbzl.ZSXMBM);
                cellHdxxGS.SetCellString(9, 6, 0, sbzl.ZSXMPY);
                // HDFS codes 0 to 3 map to monthly, quarterly, yearly and multiple filing; any
                // other value leaves the cell unchanged.
                if (sbzl.HDFS == "0") cellHdxxGS.SetCellString(12, 6, 0, "月报");
                if (sbzl.HDFS == "1") cellHdxxGS.SetCellString(12, 6, 0, "季报");
                if (sbzl.HDFS == "2") cellHdxxGS.SetCellString(12, 6, 0, "年报");
                if (sbzl.HDFS == "3") cellHdxxGS.SetCellString(12, 6, 0, "多次申报");
                // Runs before any row insert, so row 15 is the template's row; filing code 10101
                // relabels its headers as general goods-and-services and immediate-refund columns.
                if (sbzl.SBZLCODE == "10101")
                {
                    cellHdxxGS.SetCellString(1, 15, 0, "项目");
                    cellHdxxGS.SetCellString(4, 15, 0, "一般货物及劳务数");
                    cellHdxxGS.SetCellString(7, 15, 0, "项目");
                    cellHdxxGS.SetCellString(11, 15, 0, "即征即退货物及劳务数");
                }
                // Row where extra no-tax rows are inserted; after the no-tax section it is the
                // base from which the tax section's rows are counted.
                int ydllzb_qsrow = 13;

                cellHdxxGS.SetCurSheet(0);//核定信息_主表

                //无税信息
                if (sbzl.WSXXS != null)
                {
                    if (sbzl.WSXXS.Length > 0)
                    {
                        //根据不同税种核定
                        if (sbzl.WSXXS.Length > 5)
                        {
                            // The template holds five no-tax rows (9 to 13); with 8 items, 3 rows
                            // are inserted at row 13 and ydllzb_qsrow moves to 16.
                            cellHdxxGS.InsertRow2(ydllzb_qsrow, sbzl.WSXXS.Length - 5, 0, 2); //插入多行
                            ydllzb_qsrow += sbzl.WSXXS.Length - 5;
                        }

                        for (int j = 0; j < sbzl.WSXXS.Length; j++)
                        {
                            T_HDXXSBZLWSXX wsxxsbzl = sbzl.WSXXS[j];
                            // Items fill consecutive rows from row 9, one per row, with the name
                            // in column 1 and the value in column 7.
                            int ROW = 9 + j;
                            string tip = string.Empty;
                            // When the name holds a bracketed part, the text between the first
                            // opening and the last closing bracket becomes the tip on the value
                            // cell, ASCII brackets tried before full-width ones; "A(B)" gives the
                            // tip "B". An opening bracket with no later closing one gives no tip.
                            if (!string.IsNullOrEmpty(wsxxsbzl.NAME) && wsxxsbzl.NAME.Contains("(") || 
                                !string.IsNullOrEmpty(wsxxsbzl.NAME) && wsxxsbzl.NAME.Contains("（"))
                            {
                                if (!string.IsNullOrEmpty(wsxxsbzl.NAME) && wsxxsbzl.NAME.Contains("(") && wsxxsbzl.NAME.LastIndexOf(")") > wsxxsbzl.NAME.IndexOf("("))
                                {
                                   int firstIndex = wsxxsbzl.NAME.IndexOf("(") + "(".Length;
                                   int lastIndex = wsxxsbzl.NAME.LastIndexOf(")");
                                   tip = wsxxsbzl.NAME.Substring(firstIndex, lastIndex - firstIndex);
                                   cellHdxxGS.SetCellTip(7, ROW, 0, tip);
                                }
                                else if (!string.IsNullOrEmpty(wsxxsbzl.NAME) && wsxxsbzl.NAME.Contains("（") && wsxxsbzl.NAME.LastIndexOf("）") > wsxxsbzl.NAME.IndexOf("（"))
                                {
                                   int firstIndex = wsxxsbzl.NAME.IndexOf("（") + "（".Length;
                                   int lastIndex = wsxxsbzl.NAME.LastIndexOf("）");
                                   tip = wsxxsbzl.NAME.Substring(firstIndex, lastIndex - firstIndex);
                                   cellHdxxGS.SetCellTip(7, ROW, 0, tip);
                                }
                            }
                            cellHdxxGS.SetCellString(1, ROW, 0, wsxxsbzl.NAME);
                            // Pipe separators in the value are shown as commas.
                            cellHdxxGS.SetCellString(7, ROW, 0, wsxxsbzl.VALUE.Contains("|") ? wsxxsbzl.VALUE.Replace("|", ",") : wsxxsbzl.VALUE);
                            // Each row is resized to its best height so wrapped text stays
                            // visible.
                            cellHdxxGS.SetRowHeight(1, cellHdxxGS.GetRowBestHeight(ROW), ROW, 0);
                        }
                    }
                    else
                    {
                        // With no no-tax items the seven template rows from row 7 are removed, and
                        // ydllzb_qsrow becomes 6 so later offsets are computed from the shortened
                        // sheet.
                        cellHdxxGS.DeleteRow(7, 7, 0);
                        ydllzb_qsrow = 6;
                    }
                }
                else
                {
                    cellHdxxGS.DeleteRow(7, 7, 0);
                    ydllzb_qsrow = 6;
                }

                // Where extra tax rows are inserted: seven rows below ydllzb_qsrow, e.g. 13 + 7 =
                // 20 with the template's five no-tax rows.
                int tbwd_qsrow = ydllzb_qsrow + 7;

                //有税信息
                if (sbzl.LSXXS != null)
                {
                    if (sbzl.LSXXS.Length > 0)
                    {
                        // Tax items are shown two per row and the template has room for ten; extra
                        // rows are ceil((n - 10) / 2), so 13 items insert ceil(1.5) = 2 rows.
                        if (sbzl.LSXXS.Length > 10)
                        {
                            int insertRow = System.Convert.ToInt32(System.Math.Round(System.Math.Ceiling((sbzl.LSXXS.Length - 10) / Convert.ToDouble(2)), 0).ToString());
                            cellHdxxGS.InsertRow2(tbwd_qsrow, insertRow, 0, 2); //插入多行
                            tbwd_qsrow += insertRow;
                        }

                        // rowNum is ceil(n / 2), counted on the full list: 13 items need 7 rows.
                        int rowNum = sbzl.LSXXS.Length % 2 == 0 ? sbzl.LSXXS.Length / 2 : sbzl.LSXXS.Length / 2 + 1;

                        // The layout below needs exactly two items of the two codes it pulls
                        // out; any other list is shown as the other filings' lists are.
                        if (sbzl.SBZLCODE == "10101" && Array.FindAll(sbzl.LSXXS, l => "HKJKZZSJKS_GDZCJXSELJ,ZZSZYFP_GDZCJXSELJ".IndexOf(l.CODE) > -1).Length == 2) //一般货物及劳务数
                        {
                            #region 一般货物及劳务数
                            // Sized to leave out the two codes pulled out below, which exactly two
                            // items match.
                            T_HDXXSBZLLSXX[] targetlsxxs = new T_HDXXSBZLLSXX[sbzl.LSXXS.Length - 2];
                            // The two special items come back as one "NAME-VALUE,NAME-VALUE"
                            // string, and the remaining items fill targetlsxxs in their original
                            // order.
                            string hksszzsje = FindValueByCodeName("HKJKZZSJKS_GDZCJXSELJ,ZZSZYFP_GDZCJXSELJ", sbzl.LSXXS, ref targetlsxxs);
                            // The other n - 2 items need ceil((n - 2) / 2) = rowNum - 1 rows,
                            // starting three rows below ydllzb_qsrow.
                            for (int i = 0; i < rowNum - 1; i++)
                            {
                                T_HDXXSBZLLSXX lsxx1 = targetlsxxs[i * 2];
                                int ROW = ydllzb_qsrow + 3 + i;
                                cellHdxxGS.SetCellString(1, ROW, 0, lsxx1.NAME);
                                cellHdxxGS.SetCellString(4, ROW, 0, lsxx1.VALUE);

                                // With an odd item count the right half of the last row stays
                                // empty.
                                if ((i * 2 + 1) < targetlsxxs.Length)
                                {
                                    T_HDXXSBZLLSXX lsxx2 = targetlsxxs[i * 2 + 1];
                                    cellHdxxGS.SetCellString(7, ROW, 0, lsxx2.NAME);
                                    cellHdxxGS.SetCellString(11, ROW, 0, lsxx2.VALUE);
                                }

                                cellHdxxGS.SetRowHeight(1, cellHdxxGS.GetRowBestHeight(ROW), ROW, 0);
                            }

                            // The special pair goes on row ydllzb_qsrow + 2 + rowNum, just below
                            // the last regular row, in the order the two items occur in the list;
                            // each part is cut at its first hyphen, so "A-12.5" puts "A" in the
                            // name column and "12.5" in the value column.
                            string[] hksszzsjebig = hksszzsje.Split(',');
                            cellHdxxGS.SetCellString(1, ydllzb_qsrow + 2 + rowNum, 0, hksszzsjebig[0].Substring(0, hksszzsjebig[0].IndexOf("-")));
                            cellHdxxGS.SetCellString(4, ydllzb_qsrow + 2 + rowNum, 0, hksszzsjebig[0].Substring(hksszzsjebig[0].IndexOf("-") + 1, hksszzsjebig[0].Length - 1 - hksszzsjebig[0].IndexOf("-")));
                            cellHdxxGS.SetCellString(7, ydllzb_qsrow + 2 + rowNum, 0, hksszzsjebig[1].Substring(0, hksszzsjebig[1].IndexOf("-")));
                            cellHdxxGS.SetCellString(11, ydllzb_qsrow + 2 + rowNum, 0, hksszzsjebig[1].Substring(hksszzsjebig[1].IndexOf("-") + 1, hksszzsjebig[1].Length - 1 - hksszzsjebig[1].IndexOf("-")));
                            cellHdxxGS.SetRowHeight(1, cellHdxxGS.GetRowBestHeight(ydllzb_qsrow + 2 + rowNum), ydllzb_qsrow + 2 + rowNum, 0);
                            #endregion
                        }
                        else
                        {
                            // Items pair up left and right: items 0 and 1 on the first row, 2 and
                            // 3 on the next, names in columns 1 and 7, values in columns 4 and 11.
                            for (int i = 0; i < rowNum; i++)
                            {
                                T_HDXXSBZLLSXX lsxx1 = sbzl.LSXXS[i * 2];
                                int ROW = ydllzb_qsrow + 3 + i;
                                cellHdxxGS.SetCellString(1, ROW, 0, lsxx1.NAME);
                                cellHdxxGS.SetCellString(4, ROW, 0, lsxx1.VALUE);

                                if ((i * 2 + 1) < sbzl.LSXXS.Length)
                                {
                                    T_HDXXSBZLLSXX lsxx2 = sbzl.LSXXS[i * 2 + 1];
                                    cellHdxxGS.SetCellString(7, ROW, 0, lsxx2.NAME);
                                    cellHdxxGS.SetCellString(11, ROW, 0, lsxx2.VALUE);
                                }

                                cellHdxxGS.SetRowHeight(1, cellHdxxGS.GetRowBestHeight(ROW), ROW, 0);
                            }
                        }
                    }
                    else
                    {
                        // Removes the seven tax rows below ydllzb_qsrow and points tbwd_qsrow back
                        // at ydllzb_qsrow, so the side table's offsets follow the removal.
                        cellHdxxGS.DeleteRow(ydllzb_qsrow + 1, 7, 0);
                        tbwd_qsrow = ydllzb_qsrow;
                    }
                }
                else
                {
                    cellHdxxGS.DeleteRow(ydllzb_qsrow + 1, 7, 0);
                    tbwd_qsrow = ydllzb_qsrow;
                }

                //侧表
                if (sbzl.ZSPMS != null)
                {
                    if (sbzl.ZSPMS.Length > 0)
                    {
                        // The side table template holds nine rows; extra rows go in at tbwd_qsrow
                        // + 4, while items fill rows from tbwd_qsrow + 3.
                        if (sbzl.ZSPMS.Length > 9)
                        {
                            cellHdxxGS.InsertRow2(tbwd_qsrow + 4, sbzl.ZSPMS.Length - 9, 0, 2); //插入多行
                        }

                        for (int i = 0; i < sbzl.ZSPMS.Length; i++)
                        {
                            T_HDXXSBZLZSPM spm = sbzl.ZSPMS[i];
                            int ROW = tbwd_qsrow + 3 + i;
                            cellHdxxGS.SetCellString(1, ROW, 0, spm.SMMC);
                            cellHdxxGS.SetCellString(2, ROW, 0, spm.PMMC);
                            cellHdxxGS.SetCellString(3, ROW, 0, spm.SWJG_DM);
                            cellHdxxGS.SetCellString(4, ROW, 0, spm.DZBM);
                            // Rates are written as numbers, not text.
                            cellHdxxGS.SetCellDouble(5, ROW, 0, spm.SL);
                            cellHdxxGS.SetCellDouble(6, ROW, 0, spm.ZSL);
                            cellHdxxGS.SetCellString(7, ROW, 0, spm.LJS);
                            cellHdxxGS.SetCellString(8, ROW, 0, spm.YJLJ);
                            cellHdxxGS.SetCellString(9, ROW, 0, spm.LJYJ);
                            cellHdxxGS.SetCellString(10, ROW, 0, spm.WJLJ);
                            cellHdxxGS.SetCellDouble(11, ROW, 0, spm.DESL);
                            // SLLX 01 is shown as a proportional rate and 02 as a fixed-amount
                            // rate; any other code shows blank.
                            cellHdxxGS.SetCellString(12, ROW, 0, spm.SLLX == "01" ? "比例税率" : spm.SLLX == "02" ? "定额税率" : "");
                            cellHdxxGS.SetCellString(13, ROW, 0, spm.DESLJLDW);
                            cellHdxxGS.SetRowHeight(1, cellHdxxGS.GetRowBestHeight(ROW), ROW, 0);
                        }
                    }
                    else
                    {
                        // With no side-table items its eleven template rows below tbwd_qsrow are
                        // removed.
                        cellHdxxGS.DeleteRow(tbwd_qsrow + 1, 11, 0);
                    }
                }
                else
                {
                    cellHdxxGS.DeleteRow(tbwd_qsrow + 1, 11, 0);
                }

                // These hide the row and column headers and the grid lines and set the selection
                // mode; they run only when a record was given.
                cellHdxxGS.ShowTopLabel(0, 0);
                cellHdxxGS.ShowSideLabel(0, 0);
                cellHdxxGS.SetSelectMode(0, 0);
                cellHdxxGS.ShowGridLine(0, 0);
            }
            // The steps from here run whether or not a record was given: page breaks are hidden,
            // the workbook is made read-only, and sheet-label edits go through the handler below.
            cellHdxxGS.SetCurSheet(0);//核定信息_主表
            cellHdxxGS.ShowPageBreak(0);
            cellHdxxGS.WorkbookReadonly = true;
            cellHdxxGS.AllowEditSheetLabel += new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(cellHdxxGS_AllowEditSheetLabel);
        }
       /// <summary>
        /// 筛选出中指定的codeName，目标targetlsxxs
       /// </summary>
       /// <param name="codeName">指定的codeName查找值，多个用逗号隔开</param>
       /// <param name="lsxxs">查找的目标集合</param>
       /// <param name="targetlsxxs">返回的非查找的集合</param>
       /// <returns></returns>
        private string FindValueByCodeName(string codeName,T_HDXXSBZLLSXX[] lsxxs, ref T_HDXXSBZLLSXX[] targetlsxxs)
        {
            string result = "" ;
            double outd=0;
            StringBuilder sb = new StringBuilder();
            int index = 0;
            for(int i=0;i<lsxxs.Length;i++)
            {
                T_HDXXSBZLLSXX lsxx = lsxxs[i];
                // A code matches when it occurs anywhere inside codeName, so codes are tested as
                // substrings of the comma-joined list, not as exact entries.
                if (codeName.IndexOf(lsxx.CODE)>-1)
                {
                    // Values that don't parse as a double are written as 0, and each match adds a
                    // trailing comma.
                    sb.AppendFormat("{0}-{1},", lsxx.NAME, double.TryParse(lsxx.VALUE, out outd) ? outd : 0);
                }
                else
                {
                    // targetlsxxs must already be sized to the number of non-matching items; the
                    // caller sizes it to n - 2.
                    targetlsxxs[index] = lsxx;
                    index++;
                }
            }
            // Drops the final comma; with no match the builder is empty and this throws, which the
            // caller avoids by first checking for exactly two matches.
            result = sb.ToString().Substring(0, sb.Length - 1);
            return result;
        }
        /// <summary>
        /// 编辑SHEETname标签事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cellHdxxGS_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            // Setting approve to 0 refuses the edit, so the sheet keeps the label set in
            // FrmGSBind.
            e.approve = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container only on an explicit dispose, then lets
            // the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A filled panel holds the spreadsheet control and a top panel with the title bar; the
        /// control's state is restored from the form's resources, and the Load handler wired here
        /// is what runs FrmGSBind.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGSHDXX));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cellHdxxGS = new AxCELL50Lib.AxCell();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellHdxxGS)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.cellHdxxGS);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1024, 768);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // cellHdxxGS
            // 
            this.cellHdxxGS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cellHdxxGS.BackColor = System.Drawing.Color.White;
            this.cellHdxxGS.Enabled = true;
            this.cellHdxxGS.ForeColor = System.Drawing.Color.Black;
            this.cellHdxxGS.Location = new System.Drawing.Point(1, 25);
            this.cellHdxxGS.Name = "cellHdxxGS";
            this.cellHdxxGS.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cellHdxxGS.OcxState")));
            this.cellHdxxGS.Size = new System.Drawing.Size(1022, 741);
            this.cellHdxxGS.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.userMinTitle1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1024, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "panelEx2";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(1024, 26);
            this.userMinTitle1.TabIndex = 0;
            // 
            // FrmGSHDXX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGSHDXX";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "核定信息详情";
            this.Load += new System.EventHandler(this.FrmGSHDXX_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellHdxxGS)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
