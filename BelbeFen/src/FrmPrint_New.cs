/*
 * Print dialog for an AxCell workbook: the user picks a printer, a range (current sheet, every
 * sheet in VisibleSheetInx, or listed 1-based page numbers mapped through VisibleSheetInx), a copy
 * count, collation and auto paging. btnDY_Click picks the sheets and calls PrintCellSheetSet once
 * per sheet, which reapplies every setting before printing that one sheet. The "all" and
 * "specified" ranges print nothing while VisibleSheetInx is null, so the caller must set it before
 * showing the form. Both of those ranges switch the control's current sheet and restore it
 * afterwards.
 */
using AxCELL50Lib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using milera.common;

namespace BelbeFen
{
    public partial class FrmPrint_New : MetroForm
    {
        public int SBXXID;

        AxCell _cell;
        /// <summary>
        /// Static, so all instances share it; a fresh PrintDocument's PrinterSettings point at the
        /// system default printer, which DefaultPrinter reports.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        //默认打印机   
        public static string DefaultPrinter
        {
            get
            {
                return fPrintDocument.PrinterSettings.PrinterName;
            }
        }

        private string[] m;
        /// <summary>
        /// Each entry is parsed as an AxCell sheet index; its position plus one is the page number
        /// typed in textBoxX1, e.g. {"0","2","5"} makes page 3 mean sheet 5.
        /// </summary>
        public string[] VisibleSheetInx
        {
            get { return m; }
            set { m = value; }
        }
        public FrmPrint_New(AxCell cell)
        {
            InitializeComponent();
            _cell = cell;
        }

        private bool _qbdy = false;
        private bool _dqdy = false;
        private bool _zddy = false;

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Previews only the current sheet, whatever range is selected.
        /// </summary>
        private void btnYL_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
                return;
            }

            //预览
            _cell.PrintPreviewEx(1, _cell.GetCurSheet(),false);
        }

        private void btnDY_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
                return;
            }


            //--------打印设置--------//
            int iPrintCopes = int.Parse(nFS.Value.ToString());
            bool bIsPrintByCopy = chkZFDY.Checked ;//是否逐份打印
            // Saved so the range loops, which call SetCurSheet, can put the user's sheet back.
            int iSheetInx = _cell.GetCurSheet();

            if (radQBDY.Checked)
            {//全部打印：不管是多页打印不多页打印，或者逐份打印不
                if (VisibleSheetInx != null)
                {
                    if (bIsPrintByCopy == true)
                    {//逐份打印
                        // Collated: with 2 copies and sheets {0,2}, the order is 0,2,0,2, and
                        // PrintCellSheetSet sets one copy per job; uncollated, each sheet prints
                        // once with the full count.
                        for (int c = 0; c < iPrintCopes; c++)
                        {
                            for (int i = 0; i < VisibleSheetInx.Length; i++)
                            {
                                int iSheet = int.Parse(VisibleSheetInx[i].ToString());
                                _cell.SetCurSheet(iSheet);
                                PrintCellSheetSet(iSheet);
                            }
                        }
                    }
                    else //普通打印
                    {
                        for (int i = 0; i < VisibleSheetInx.Length; i++)
                        {
                            int iSheet = int.Parse(VisibleSheetInx[i].ToString());
                            _cell.SetCurSheet(iSheet);
                            PrintCellSheetSet(iSheet);
                        }
                    }

                    _cell.SetCurSheet(iSheetInx);
                }

            }
            else if (radDQDY.Checked)
            {//单签打印：多页打印和单页打印

                if (bIsPrintByCopy == true)
                {//逐份打印
                    for (int c = 0; c < iPrintCopes; c++)
                    {
                        PrintCellSheetSet(iSheetInx);
                    }
                }
                else //普通打印
                {
                    PrintCellSheetSet(iSheetInx);
                }
            }
            else if (radZDDY.Checked)
            {//指定打印：多页打印和
                if (string.IsNullOrEmpty(textBoxX1.Text.Trim()))
                {
                    MsgHelper.ShowWarning("请输入要打印的页码，并用逗号分隔。");
                    return;
                }

                // Empty parts from input such as "1,,3" stay in the array; PrintMorePages skips
                // them.
                string[] strPageArr = textBoxX1.Text.Trim().Split(',');
                string strPages = string.Empty;
                // The concatenation only tests whether any non-empty entry exists, so input such
                // as ",," stops at the warning below.
                for (int i = 0; i < strPageArr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strPageArr[i]))
                    {
                        strPages += strPageArr[i];
                    }
                }

                if (strPages.Length == 0)
                {
                    MsgHelper.ShowWarning("输入的页码范围有误，没有包含页码，请重新输入！");
                    textBoxX1.Focus();
                    return;
                }

                if (VisibleSheetInx != null)
                {
                    if (bIsPrintByCopy == true)
                    {//逐份打印
                        for (int c = 0; c < iPrintCopes; c++)
                        {
                            PrintMorePages(strPageArr);
                        }
                    }
                    else //普通打印
                    {
                        PrintMorePages(strPageArr);
                    }


                    _cell.SetCurSheet(iSheetInx);

                }
            }

            // Set on every path that passes the input checks, including when VisibleSheetInx is
            // null and nothing was printed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Entries that fail int.TryParse or fall outside 1..VisibleSheetInx.Length are skipped
        /// silently; a repeated number prints its sheet again.
        /// </summary>
        private void PrintMorePages(string[] pageList)
        {
            for (int j = 0; j < pageList.Length; j++)
            {
                if (string.IsNullOrEmpty(pageList[j])) continue;
                int iPageInx;
                if (!int.TryParse(pageList[j].ToString(), out iPageInx)) continue;
                // The upper bound is checked against the length of VisibleSheetInx, which the
                // lookup below indexes.
                if (iPageInx - 1 < VisibleSheetInx.Length && iPageInx > 0)
                {
                    int iSheet = int.Parse(VisibleSheetInx[iPageInx - 1].ToString());
                    _cell.SetCurSheet(iSheet);
                    //打印报表
                    PrintCellSheetSet(iSheet);
                }
            }
        }

        /// <summary>
        /// 打印设置
        /// </summary>
        private void PrintCellSheetSet(int inx)
        {
            //--------打印设置--------//
            int iPrintCopes = int.Parse(nFS.Value.ToString());
            // Settings are reread from the controls on each call, so every sheet gets the same
            // printer, paging and copy options.
            bool bIsPrintByCopy = chkZFDY.Checked;//是否逐份打印
            bool bIsAutoPage = chkZDFY.Checked;//是否自动分页
            //--------打印设置--------//
            //指定打印机。
            _cell.SetPrinter(cmbPrintName.Text);
            // 2 when auto paging is checked, 0 otherwise.
            _cell.PrintSetSheetOpt(bIsAutoPage?2:0);
            // nFS keeps NumericUpDown's default maximum of 100 with a minimum of 1, so the count
            // always fits Int16; collated printing forces 1 because the caller repeats the loop
            // instead.
            if (!bIsPrintByCopy)//表示不逐份打印
                _cell.PrintSetPrintCopies(Int16.Parse(iPrintCopes.ToString()));
            else//表示逐份打印
                _cell.PrintSetPrintCopies((Int16)1);

            _cell.PrintPara(1, 1, 0, 0);
            _cell.PrintSheet(0, inx);

        }

        /// <summary>
        /// Clearing on deselect keeps an old page list from being used the next time this option is
        /// chosen.
        /// </summary>
        private void radZDDY_CheckedChanged(object sender, EventArgs e)
        {
            if (radZDDY.Checked)
            {
                textBoxX1.Enabled = true;
            }
            else
            {
                textBoxX1.Enabled = false;
                textBoxX1.Clear();
            }
        }

        /// <summary>
        /// The default printer is added first and selected; installed printers are appended without
        /// repeating it.
        /// </summary>
        private void FrmPrint_Load(object sender, EventArgs e)
        {
            radDQDY.Checked = true;
            //默认打印机   
            cmbPrintName.Items.Add(DefaultPrinter);
            cmbPrintName.Text = DefaultPrinter;
            //所有打印机  
            foreach (String fPrinterName in PrinterSettings.InstalledPrinters)
            {
                if (!cmbPrintName.Items.Contains(fPrinterName))
                    cmbPrintName.Items.Add(fPrinterName);

            }
        }

        /// <summary>
        /// Shift suppresses every key, which blocks shifted symbols on the digit row.
        /// </summary>
        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
            {
                e.SuppressKeyPress = true;
                return;
            }

            // Allowed Windows key codes: 48-57 and 96-105 are main and numpad digits, 188 comma,
            // 189 minus, 8 Backspace, 13 Enter, 37-40 arrows.
            if (((e.KeyValue >= 48) && (e.KeyValue <= 57))
                ||
                ((e.KeyValue == 189) ||
                 (e.KeyValue == 188) ||
                 (e.KeyValue == 8) ||
                 (e.KeyValue == 13) ||
                 (e.KeyValue >= 37 && e.KeyValue <= 40) ||
                 ((e.KeyValue >= 96) && (e.KeyValue <= 105))
                )
               )
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
        }

    }
}
