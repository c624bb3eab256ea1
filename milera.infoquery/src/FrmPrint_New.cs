/*
 * A print dialog for an AxCell spreadsheet control: the user picks a printer, a range (current
 * sheet, all listed sheets, or typed page numbers), a copy count and two options, then previews or
 * prints. The caller passes the control to the constructor and should set VisibleSheetInx and
 * SBXXID before the user prints. btnDY_Click picks the sheets for the chosen range and calls
 * PrintCellSheetSet for each one, which applies the printer and options and then prints that
 * sheet. Where it switched sheets, it restores the one that was current, then saves a PrintHistory
 * record and closes with OK.
 */
namespace milera.infoquery
{
    using AxCELL50Lib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using belbelix.BLL;
    using belbelix.Model;
    using milera.common;

    public class FrmPrint_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Copied into the PrintHistory record that is saved after a print click.
        /// </summary>
        public int SBXXID;
        private AxCell _cell;
        private bool _dqdy = false;
        private bool _qbdy = false;
        private bool _zddy = false;
        private DevComponents.DotNetBar.ButtonX btnDY;
        private DevComponents.DotNetBar.ButtonX btnGB;
        private DevComponents.DotNetBar.ButtonX btnYL;
        private CheckBox chkZDFY;
        private CheckBox chkZFDY;
        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbPrintName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private NumericUpDown nFS;
        /// <summary>
        /// Shared by all instances and only read for its PrinterSettings, which start out on the
        /// system default printer.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label1;
        private Label label2;
        private Label lblPrintType;

        private string[] f;
        /// <summary>
        /// Sheet indices held as numeric strings; page number n typed by the user maps to element
        /// n-1. The all-sheets and specified-pages modes need it, and when it is null they only
        /// write a log entry.
        /// </summary>
        public string[] VisibleSheetInx { get => f; set => f = value; }

        private RadioButton radDQDY;
        private RadioButton radQBDY;
        private RadioButton radZDDY;
        public FrmPrint_New(AxCell cell)
        {
            this.InitializeComponent();
            this._cell = cell;
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnGB.Text, Text);
            base.Close();
        }

        private void btnYL_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnYL.Text, Text);
            if (string.IsNullOrEmpty(this.cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
            }
            else
            {
                // Preview shows only the current sheet, whatever range is selected.
                int inx = this._cell.GetCurSheet();
                this._cell.PrintPreviewEx(1, inx, false);
            }
        }

        private void btnDY_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnDY.Text, Text);
            if (string.IsNullOrEmpty(this.cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
                return;
            }
            int num = int.Parse(this.nFS.Value.ToString());
            // When checked, the whole set is printed num times with one copy per sheet each pass.
            // Example with sheets A and B and 3 copies: A,B,A,B,A,B. When unchecked, each sheet is
            // printed once with the copy count passed to the control, giving A×3 and then B×3.
            bool @checked = this.chkZFDY.Checked;
            // Saved because SetCurSheet below changes the control's visible sheet, which is
            // restored afterwards.
            int curSheet = this._cell.GetCurSheet();
            if (this.radQBDY.Checked)
            {
                if (VisibleSheetInx != null)
                {
                    if (@checked)
                    {
                        int n = 0;
                        while (n < num)
                        {
                            for (int i = 0; i < VisibleSheetInx.Length; i++)
                            {
                                int inx = int.Parse(VisibleSheetInx[i]);
                                // The sheet is made current before it is printed.
                                this._cell.SetCurSheet(inx);
                                this.PrintCellSheetSet(inx);
                            }
                            n++;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < VisibleSheetInx.Length; i++)
                        {
                            int inx = int.Parse(VisibleSheetInx[i]);
                            this._cell.SetCurSheet(inx);
                            this.PrintCellSheetSet(inx);
                        }

                    }
                    this._cell.SetCurSheet(curSheet);
                }
                else
                {
                    // This is not a return, so the print history is still saved and the dialog
                    // still closes with OK.
                    LogHelper.WriteLog("没有获取到页面传递的表页树名称及下标数据！");
                }
            }
            else if (this.radDQDY.Checked)
            {
                if (@checked)
                {
                    for (int i = 0; i < num; i++)
                    {
                        this.PrintCellSheetSet(curSheet);
                    }
                }
                else
                {
                    this.PrintCellSheetSet(curSheet);
                }
            }
            else if (this.radZDDY.Checked)
            {
                if (string.IsNullOrEmpty(textBoxX1.Text.Trim()))
                {
                    MsgHelper.ShowWarning("请输入要打印的页码，并用逗号分隔。");
                    return;
                }

                // Empty entries are dropped only for this check. pageTxt just joins the non-empty
                // entries to confirm there is at least one. For example, "1,,3" gives "13" and
                // passes, while ",," gives "" and is rejected.
                string[] pageList = textBoxX1.Text.Trim().Split(',');
                string pageTxt = string.Empty;
                for (int i = 0; i < pageList.Length; i++)
                {
                    if (!string.IsNullOrEmpty(pageList[i]))
                        pageTxt += pageList[i];
                }
                if(pageTxt.Length == 0)
                {
                    MsgHelper.ShowWarning("输入的页码范围有误，没有包含页码，请重新输入！");
                    textBoxX1.Focus();
                    return;
                }
                if (VisibleSheetInx != null)
                {
                    if (@checked)
                    {
                        int n = 0;
                        while (n < num)
                        {
                            PrintMorePages(pageList);
                            n++;
                        }
                    }
                    else
                    {
                        PrintMorePages(pageList);
                    }
                    this._cell.SetCurSheet(curSheet);
                }
                else
                {
                    LogHelper.WriteLog("没有获取到页面传递的表页树名称及下标数据！");
                }

            }
            // One record per click, however many sheets or copies were printed.
            this.PrintHistory();
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 指定打印多页内容
        /// </summary>
        private void PrintMorePages(string[] pageList)
        {
            // Entries that don't parse as int are skipped without a message, such as "2-4" even
            // though the key filter allows the minus key. A page prints only if it is at least 1
            // and at most both the total sheet count and VisibleSheetInx.Length. Example: with
            // {"0","2","5"} and input "1,3,9", sheets 0 and 5 print and 9 is ignored. A page
            // listed twice prints twice.
            for (int i = 0; i < pageList.Length; i++)
            {
                int inx;
                if (!int.TryParse(pageList[i], out inx))
                    continue;
                if(inx - 1 < _cell.GetTotalSheets() && inx > 0 && inx - 1 < VisibleSheetInx.Length)
                {
                    int pageIdx = int.Parse(VisibleSheetInx[inx - 1]);
                    this._cell.SetCurSheet(pageIdx);
                    this.PrintCellSheetSet(pageIdx);
                }
                
            }
        }
        /// <summary>
        /// The time is stored as a string in the current culture's format, along with the logged-in
        /// user and SBXXID.
        /// </summary>
        public void PrintHistory()
        {
            PrintHistory model = new PrintHistory();
            model.PrintTime = DateTime.Now.ToString();
            model.PrintUser = GlobalValue.UserName;
            model.SbxxID = SBXXID;

            PrintHistoryBLL bll = new PrintHistoryBLL();
            bll.Add(model);
        }
        /// <summary>
        /// Printer, paging option and copies are reapplied on every call, so each sheet follows the
        /// dialog's current settings. For collated printing the copy count is forced to 1 because
        /// the caller repeats the whole set instead.
        /// </summary>
        private void PrintCellSheetSet(int inx)
        {
            int copies = int.Parse(this.nFS.Value.ToString());
            bool flag = this.chkZFDY.Checked;
            bool flag2 = this.chkZDFY.Checked;
            this._cell.SetPrinter(this.cmbPrintName.Text);
            if (flag2)
            {
                this._cell.PrintSetSheetOpt(2);
            }
            else
            {
                this._cell.PrintSetSheetOpt(0);
            }
            if (!flag)
            {
                this._cell.PrintSetPrintCopies(short.Parse(copies.ToString()));
            }
            else
            {
                this._cell.PrintSetPrintCopies(1);
            }
            this._cell.PrintPara(1, 1, 0, 0);
            this._cell.PrintSheet(0, inx);
        }

        /// <summary>
        /// Clearing the box when another range is chosen means the page list is always typed fresh.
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

        public static string DefaultPrinter
        {
            get
            {
                return fPrintDocument.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// The default printer is added first and selected. Installed printers are then appended,
        /// skipping the one already listed. An empty selection makes Preview and Print show a
        /// warning.
        /// </summary>
        private void FrmPrint_Load(object sender, EventArgs e)
        {
            radDQDY.Checked = true;
            this.cmbPrintName.Items.Add(DefaultPrinter);
            this.cmbPrintName.Text = DefaultPrinter;
            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                if (!cmbPrintName.Items.Contains(str))
                    this.cmbPrintName.Items.Add(str);
            }
        }

        /// <summary>
        /// Filters on KeyDown only, so text pasted into the box is not checked here. PrintMorePages
        /// skips any entries that don't parse.
        /// </summary>
        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
		{
            //不能通过SHIFT+数字输入的字符
			if (e.Shift)
			{
				// With Shift held, every key is blocked, including shifted digits, so symbols such
				// as ! cannot be entered.
				e.SuppressKeyPress = true;
				return;
			}
            //数字键盘+主键盘数字[0-9]，逗号，减号，方向键，<---，回车键，可输入
			if (
					((e.KeyValue >= 48 && e.KeyValue <= 57) ||//主键盘数字：0---9
                    (e.KeyValue == 189) ||//减号键
                    (e.KeyValue == 188) ||//逗号键
                    (e.KeyValue == 8) ||//键盘backspace
                    (e.KeyValue == 13) ||//键盘回车
                    (e.KeyValue >= 37 && e.KeyValue <= 40) ||//方向键（上下左右）
					(e.KeyValue >= 96 && e.KeyValue <= 105))//小键盘数字键
			   )
			{
				e.SuppressKeyPress = false;
			}
			else
			{
				e.SuppressKeyPress = true;
			}
		}

		protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up the layout and defaults: the current-sheet range is selected and the page box
        /// stays disabled until the specified-pages option is chosen. The copy count starts at 1
        /// with a minimum of 1, and the page box holds at most 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint_New));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radZDDY = new System.Windows.Forms.RadioButton();
            this.radDQDY = new System.Windows.Forms.RadioButton();
            this.radQBDY = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkZFDY = new System.Windows.Forms.CheckBox();
            this.chkZDFY = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nFS = new System.Windows.Forms.NumericUpDown();
            this.btnYL = new DevComponents.DotNetBar.ButtonX();
            this.btnDY = new DevComponents.DotNetBar.ButtonX();
            this.btnGB = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbPrintName = new System.Windows.Forms.ComboBox();
            this.lblPrintType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.nFS.BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            //
            //groupBox1
            //
            this.groupBox1.Controls.Add(this.textBoxX1);
            this.groupBox1.Controls.Add(this.radZDDY);
            this.groupBox1.Controls.Add(this.radDQDY);
            this.groupBox1.Controls.Add(this.radQBDY);
            this.groupBox1.Location = new System.Drawing.Point(11, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 114);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印范围";
            //
            //textBoxX1
            //
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Location = new System.Drawing.Point(5, 77);
            this.textBoxX1.MaxLength = 30;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(208, 21);
            this.textBoxX1.TabIndex = 3;
            this.textBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxX1_KeyDown);
            //
            //radZDDY
            //
            this.radZDDY.AutoSize = true;
            this.radZDDY.Location = new System.Drawing.Point(5, 56);
            this.radZDDY.Name = "radZDDY";
            this.radZDDY.Size = new System.Drawing.Size(209, 16);
            this.radZDDY.TabIndex = 2;
            this.radZDDY.Text = "打印指定表页(1,3,5,7)，有效范围";
            this.radZDDY.UseVisualStyleBackColor = true;
            this.radZDDY.CheckedChanged += new System.EventHandler(this.radZDDY_CheckedChanged);
            //
            //radDQDY
            //
            this.radDQDY.AutoSize = true;
            this.radDQDY.Checked = true;
            this.radDQDY.Location = new System.Drawing.Point(6, 26);
            this.radDQDY.Name = "radDQDY";
            this.radDQDY.Size = new System.Drawing.Size(71, 16);
            this.radDQDY.TabIndex = 1;
            this.radDQDY.TabStop = true;
            this.radDQDY.Text = "当前表页";
            this.radDQDY.UseVisualStyleBackColor = true;
            //
            //radQBDY
            //
            this.radQBDY.AutoSize = true;
            this.radQBDY.Location = new System.Drawing.Point(142, 26);
            this.radQBDY.Name = "radQBDY";
            this.radQBDY.Size = new System.Drawing.Size(71, 16);
            this.radQBDY.TabIndex = 0;
            this.radQBDY.Text = "全部表页";
            this.radQBDY.UseVisualStyleBackColor = true;
            //
            //groupBox2
            //
            this.groupBox2.Controls.Add(this.chkZFDY);
            this.groupBox2.Controls.Add(this.chkZDFY);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.nFS);
            this.groupBox2.Location = new System.Drawing.Point(251, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 114);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选项";
            //
            //chkZFDY
            //
            this.chkZFDY.AutoSize = true;
            this.chkZFDY.Location = new System.Drawing.Point(77, 56);
            this.chkZFDY.Name = "chkZFDY";
            this.chkZFDY.Size = new System.Drawing.Size(72, 16);
            this.chkZFDY.TabIndex = 3;
            this.chkZFDY.Text = "逐份打印";
            this.chkZFDY.UseVisualStyleBackColor = true;
            //
            //chkZDFY
            //
            this.chkZDFY.AutoSize = true;
            this.chkZDFY.Location = new System.Drawing.Point(77, 82);
            this.chkZDFY.Name = "chkZDFY";
            this.chkZDFY.Size = new System.Drawing.Size(72, 16);
            this.chkZDFY.TabIndex = 2;
            this.chkZDFY.Text = "自动分页";
            this.chkZDFY.UseVisualStyleBackColor = true;
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "打印份数：";
            //
            //nFS
            //
            this.nFS.Location = new System.Drawing.Point(77, 26);
            this.nFS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nFS.Name = "nFS";
            this.nFS.Size = new System.Drawing.Size(134, 21);
            this.nFS.TabIndex = 0;
            this.nFS.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            //btnYL
            //
            this.btnYL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYL.FocusCuesEnabled = false;
            this.btnYL.Location = new System.Drawing.Point(210, 205);
            this.btnYL.Name = "btnYL";
            this.btnYL.Size = new System.Drawing.Size(75, 23);
            this.btnYL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYL.TabIndex = 2;
            this.btnYL.Text = "预览";
            this.btnYL.Click += new System.EventHandler(this.btnYL_Click);
            //
            //btnDY
            //
            this.btnDY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDY.FocusCuesEnabled = false;
            this.btnDY.Location = new System.Drawing.Point(309, 205);
            this.btnDY.Name = "btnDY";
            this.btnDY.Size = new System.Drawing.Size(75, 23);
            this.btnDY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDY.TabIndex = 3;
            this.btnDY.Text = "打印";
            this.btnDY.Click += new System.EventHandler(this.btnDY_Click);
            //
            //btnGB
            //
            this.btnGB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGB.FocusCuesEnabled = false;
            this.btnGB.Location = new System.Drawing.Point(406, 205);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGB.TabIndex = 4;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            //
            //groupBox3
            //
            this.groupBox3.Controls.Add(this.cmbPrintName);
            this.groupBox3.Controls.Add(this.lblPrintType);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(12, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "打印机";
            //
            //cmbPrintName
            //
            this.cmbPrintName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintName.FormattingEnabled = true;
            this.cmbPrintName.Location = new System.Drawing.Point(100, 20);
            this.cmbPrintName.Name = "cmbPrintName";
            this.cmbPrintName.Size = new System.Drawing.Size(350, 20);
            this.cmbPrintName.TabIndex = 0;
            //
            //lblPrintType
            //
            this.lblPrintType.AutoSize = true;
            this.lblPrintType.Location = new System.Drawing.Point(98, 49);
            this.lblPrintType.Name = "lblPrintType";
            this.lblPrintType.Size = new System.Drawing.Size(0, 12);
            this.lblPrintType.TabIndex = 1;
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "打印机名称：";
            //
            //FrmPrint_New
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 247);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnDY);
            this.Controls.Add(this.btnYL);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrint_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印";
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.nFS.EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
