/*
 * Lets the user pick a printer, sheets and copy options, then prints sheets of the AxCell control
 * passed to the constructor. On Load it fills the printer list and builds a checkbox tree whose
 * node tags are sheet indexes; a cover node tagged "-1" is added first when the return type
 * qualifies and the cover file exists. The print button joins the checked tags into a
 * comma-terminated list, may insert and fill the cover sheet from file, and hands the indexes to
 * PrintMorePages, which calls PrintCellSheetSet once per sheet. SBXXID and SheetNames must be set
 * before the form loads, because Load reads both and the print button looks up the record by
 * SBXXID again.
 */
using AxCELL50Lib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.Properties;
using static System.Drawing.Printing.PrinterSettings;

namespace milera.declare
{
    /// <summary>
    /// 报表打印
    /// </summary>
    public partial class FrmPrint_New : MetroAppForm
    {
        /// <summary>
        /// 申报信息表ID
        /// </summary>

        public int SBXXID;

        /// <summary>
        /// 可见表页下标数组
        /// </summary>
        /// <value>The visible sheet inx.</value>
        public string[] VisibleSheetInx { get; set; }

        /// <summary>
        /// 表的名称数据
        /// </summary>
        /// <value>The sheet names.</value>
        public string SheetNames
        {
            // Write-only; Load splits this comma list of "index-name" entries into tree nodes, so
            // it must be assigned before the form is shown.
            set { _sheetNames = value; }
        }

        private string _sheetNames = string.Empty;

        /// <summary>
        /// The caller's control itself, so current-sheet changes, row hiding and an inserted cover
        /// sheet all act on the caller's workbook.
        /// </summary>
        private AxCell _cell;
        /// <summary>
        /// 全部报表打印
        /// </summary>
        private bool _qbdy = false;

        /// <summary>
        /// 当前报表打印
        /// </summary>
        private bool _dqdy = false;

        /// <summary>
        /// 指定页码打印
        /// </summary>
        private bool _zddy = false;

        public int txmin = 0;

        /// <summary>
        /// 默认系统打印机
        /// </summary>
        public static string DefaultPrinter
        {
            // A freshly created PrintDocument reports the system default printer in its
            // PrinterSettings, so this reads the default without a print dialog.
            get { return fPrintDocument.PrinterSettings.PrinterName; }
        }

        private static System.Drawing.Printing.PrintDocument fPrintDocument
            = new System.Drawing.Printing.PrintDocument();

        /// <summary>
        /// 报表打印页面
        /// </summary>
        public FrmPrint_New(AxCell cell)
        {
            InitializeComponent();
            // Every print, preview and sheet operation in this form goes through this reference,
            // so cell must not be null.
            _cell = cell;
        }

        /// <summary>
        /// Subscribed in FrmPrint_Load to the custom title bar's close event.
        /// </summary>
        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnGB_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnGB.Text, Text);
            Close();
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void btnYL_Click(object sender, EventArgs e)
        {
            // Same printer check as the print button; an empty combo text means no printer was
            // found while loading.
            if (string.IsNullOrEmpty(cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
                return;
            }

            // Previews only the sheet that is current in the control, not the sheets checked in
            // the tree.
            _cell.PrintPreviewEx(1, _cell.GetCurSheet(), false);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnDY_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnDY.Text, Text);

            if (string.IsNullOrEmpty(cmbPrintName.Text))
            {
                MsgHelper.ShowWarning("系统没有添加打印机，请先添加打印机后再进行打印！");
                return;
            }

            // No DecimalPlaces is set on nFS, so Value formats as a whole number; the designer
            // minimum is 1.
            int printCount = int.Parse(nFS.Value.ToString());
            bool zfdy = chkZFDY.Checked;
            // Saved so the sheet shown before printing can be restored after PrintMorePages has
            // moved through other sheets.
            int cursheet = _cell.GetCurSheet();

            // Each checked tag is followed by a comma, so tags -1, 3 and 5 give "-1,3,5,".
            string pageList = string.Empty; //获取表页数组
            for (int i = 0; i < this.chkListSheet.Nodes.Count; i++)
            {
                if (this.chkListSheet.Nodes[i].Checked)
                {
                    pageList += chkListSheet.Nodes[i].Tag + ",";
                }
            }
            // Nothing checked: only a notice is shown, so no history row is written and
            // DialogResult stays unset.
            if (pageList.Length == 0)
            {
                MsgHelper.ShowInfo("请选择打印范围。");
            }
            else
            {
                if (pageList.Length > 0)
                {
                    var SBXXBLL = new SBXXBLL();
                    // The record supplies the return type code that picks the cover and the
                    // per-type handling in PrintMorePages.
                    var m = SBXXBLL.GetModel(this.SBXXID);
                    string qrcbmod = Application.StartupPath + @"\CoverMobel.cll";
                    bool hasfm = false;
                    int indexfm = -1;
                    //企业所得税封面
                    if (File.Exists(qrcbmod) && GlobalValue.QYSDSNB.Contains(m.SBZLCODE.Replace("_BCSB", "")) && !m.SBZLCODE.Contains("10422") && !m.SBZLCODE.Contains("caltavo") && !m.SBZLCODE.Contains("10424"))
                    {
                        //加载封面
                        hasfm = true;
                        // The sheet count read before the insert becomes the cover's index, used
                        // to fill its cells here and to print it.
                        int nmodsheet = _cell.GetTotalSheets();
                        _cell.InsertSheetFromFile(qrcbmod, 0, 1, nmodsheet);

                        //申报年度                        
                        _cell.SetCellString(1, 4, nmodsheet, string.Format("申报年度：{0}", m.SSQZ.Substring(0, 4)));
                        // Fills the cover with the taxpayer number, the taxpayer name and the
                        // period "start 至 end".
                        _cell.SetCellString(4, 29, nmodsheet, m.NSRSBH);
                        _cell.SetCellString(4, 30, nmodsheet, GlobalValue.NSRMC);
                        _cell.SetCellString(4, 31, nmodsheet, string.Format("{0} 至 {1}", m.SSQQ, m.SSQZ));
                        indexfm = nmodsheet;
                    }
                    // The trailing comma yields a final empty entry, which PrintMorePages skips by
                    // looping only to Length - 1.
                    var pageInxs = pageList.Trim().Split(',');
                    if (pageInxs != null)
                    {
                        if (zfdy)
                        {
                            // In collated mode each pass prints every selected sheet once, and
                            // PrintCellSheetSet forces one copy per job. If "-1" is selected, the
                            // cover is printed first in each pass and "-1" is not sent on.
                            bool cover = pageInxs[0] == "-1";
                            // Remove drops the "-1" entry; the cover is printed separately through
                            // indexfm.
                            string[] sheets = cover ? Remove(pageInxs, 0) : pageInxs;
                            for (int i = 0; i < printCount; i++)
                            {
                                if (cover && hasfm)
                                {
                                    _cell.SetCurSheet(indexfm);
                                    PrintCellSheetSet(indexfm);
                                }
                                PrintMorePages(sheets, m.SBZLCODE);
                            }
                        }
                        else
                        {
                            //是否需要先打印封面
                            if (pageInxs[0] == "-1")
                            {
                                // If the cover was not inserted, the list goes on to
                                // PrintMorePages with "-1" still in it.
                                if (hasfm)
                                {
                                    _cell.SetCurSheet(indexfm);
                                    PrintCellSheetSet(indexfm);
                                    // In this branch PrintCellSheetSet sets the full copy count
                                    // for each sheet, so every sheet's copies come out together.
                                    PrintMorePages(Remove(pageInxs, 0), m.SBZLCODE);
                                }
                                else
                                {
                                    PrintMorePages(pageInxs, m.SBZLCODE);
                                }
                            }
                            else { PrintMorePages(pageInxs, m.SBZLCODE); }
                        }

                        //恢复当前页
                        _cell.SetCurSheet(cursheet);
                    }
                    else
                    {
                        LogHelper.WriteLog("没有获取到页面传递的表页树名称及下标数据！");
                    }
                }

                //写打印记录
                PrintHistory();

                //弹出已发送打印的状态提示信息

                PrinMessg();

                // Signals success to a caller that opened the form with ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }
        //从 数组中移除并返回 新的数组

        private string[] Remove(string[] old, int index)
        {
            // Copies the entries before index and shifts the rest left by one, e.g. removing 0
            // from ["-1","3",""] gives ["3",""]. An index that is negative or at or past the last
            // position returns the array unchanged.
            if ((index < 0) || (index >= old.Length - 1)) return old; string[] newArray = new string[old.Length - 1];
            for (int i = 0; i < old.Length - 1; i++)
            {
                if (i < index) newArray[i] = old[i]; else newArray[i] = old[i + 1];
            } return newArray;
        }
        /// <summary>
        /// 打印设置
        /// </summary>
        /// <param name="inx"></param>
        public void PrintSet(AxCell cell, int inx)  //页面设置参数
        {
            // Scale 1 means full size; the loop below only lowers it.
            double s = 1;
            int c1L = _cell.PrintGetMargin(0),
            c2T = _cell.PrintGetMargin(1),
            c3R = _cell.PrintGetMargin(2),
            c4B = _cell.PrintGetMargin(3);
            // Left and right margins outside 60 to 100 are reset to 80, e.g. a left margin of 50
            // becomes 80 while a right margin of 95 is kept; top and bottom pass through
            // unchanged.
            if (c1L < 60 || c1L > 100) { c1L = 80; }
            if (c3R < 60 || c3R > 100) { c3R = 80; }
            // The setter is called in the same order used by the reads above.
            _cell.PrintSetMargin(c1L, c2T, c3R, c4B);
            // Lowers the scale by 0.01 per step until the sheet fits on one page. If it never
            // fits, the loop stops at the smallest step above zero.
            while (_cell.PrintGetPages(inx) > 1 && s > 0.01)
            {
                // Rounding to two places keeps repeated subtraction on exact steps such as 0.93
                // instead of accumulating binary error.
                s = Math.Round(s - 0.01, 2);
                _cell.PrintSetScale(s);
            }
        }
        /// <summary>
        /// 打印指定页码
        /// </summary>
        /// <param name="pageList">打印页码清单</param>
        private void PrintMorePages(string[] pageList, string sbzl)
        {
            // Reverses every entry except the final empty one, in place, so the caller's array
            // changes too: ["2","4","6",""] becomes ["6","4","2",""] after one swap of positions 0
            // and 2.
            if (sbzl.Contains("10311"))  //如果获取印花税正序排列倒序
            {
                var shiftPage = string.Empty;
                var length = pageList.Length - 2;
                for (int i = 0; i < (pageList.Length - 1) / 2; i++)
                {
                    shiftPage = pageList[i];
                    pageList[i] = pageList[length];
                    pageList[length] = shiftPage;
                    length--;
                }
            }
            for (int i = 0; i < pageList.Length - 1; i++)
            {
                // Tags are integer strings, normalised in Load.
                int pageIndex = int.Parse(pageList[i]);
                // Indexes beyond the control's sheet count are skipped without a message.
                if (pageIndex < _cell.GetTotalSheets())
                {
                    _cell.SetCurSheet(pageIndex);
                    if (sbzl.Contains("10409"))//增值税
                    {
                        // For this return type, sheets after index 7, except the last sheet, print
                        // with SetRowHidden(4, 4) applied, and the same call pair is undone after
                        // printing so the on-screen sheet is unchanged.
                        if (pageIndex > 7 && pageIndex < _cell.GetTotalSheets() - 1)  //包括103002，103003，103004
                        {
                            _cell.SetCurSheet(pageIndex);
                            _cell.SetRowHidden(4, 4 );
                        }
                    }


                    //企所申报表ID判断：10421
                    if (sbzl.Contains("10421") && pageIndex   != 47 )
                    {
                        // For this return type every sheet except index 47 gets margin clamping
                        // and shrink-to-one-page scaling before printing.
                        PrintSet(_cell, pageIndex);
                    }
                    PrintCellSheetSet(pageIndex);
                    LogHelper.WriteLog("打印报表：" + _cell.GetSheetLabel(pageIndex) + "，编号：" + pageIndex);
                    if (sbzl.Contains("10409"))//增值税
                    {
                        if (pageIndex > 7 && pageIndex < _cell.GetTotalSheets() - 1)  //包括103002，103003，103004
                        {
                            _cell.SetCurSheet(pageIndex);
                            _cell.SetRowUnhidden(4, 4);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断此Cell控件里是否存在此表页
        /// </summary>
        public bool HasSheets(string _sheetid)
        {
            bool hashas = false;
            string jmbbh = "8,10,11,13,14,15,35,39,43,46,47";
            // Compares whole entries, so "8" matches while "08" or "9" do not; the loop has no
            // early exit, so the result is true if any entry matches.
            for (int i = 0; i < jmbbh.Split(',').Length; i++)
            {
                if (_sheetid == jmbbh.Split(',')[i].ToString())
                {
                    hashas = true;
                }

            }
            return hashas;

        }
        /// <summary>
        /// 记录打印历史方法(11主表等)
        /// </summary>
        public void PrintHistory()
        {
            // One row per print request, holding the user, the declaration ID and the local time
            // as text, whatever sheets were chosen.
            var printHistory = new PrintHistory();
            printHistory.PrintUser = GlobalValue.UserName;
            printHistory.SbxxID = SBXXID;
            printHistory.PrintTime = DateTime.Now.ToString();
            var printHistoryBLL = new PrintHistoryBLL();
            printHistoryBLL.Add(printHistory);
        }
        private void PrintCellSheetSet(int inx)
        {
            // The controls are read on every call, so all sheets in one request use the same
            // options.
            int printCount = int.Parse(nFS.Value.ToString());
            bool zfdy = chkZFDY.Checked;
            bool hydy = chkZDFY.Checked;
            _cell.SetPrinter(cmbPrintName.Text);
            // The auto-paging checkbox picks sheet option 2; otherwise option 0 is used.
            if (hydy)
                _cell.PrintSetSheetOpt(2);
            else
                _cell.PrintSetSheetOpt(0);

            // Collated mode sends one copy per job because btnDY_Click repeats the whole pass
            // printCount times; otherwise the job carries all copies. nFS keeps its default
            // maximum of 100, so the value fits in a short.
            if (!zfdy)
                _cell.PrintSetPrintCopies(short.Parse(printCount.ToString()));
            else
                _cell.PrintSetPrintCopies((short)1);
            _cell.PrintPara(1, 1, 0, 0);
            // 打印
            _cell.PrintSheet(0, inx);
        }

        private void radZDDY_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void FrmPrint_Load(object sender, System.EventArgs e)
        {
            try
            {
                userMinTitle1.EventWin_Close += userMinTitle1_EventWin_Close;
                userMinTitle1.lb_Tile.Text = "报表打印";
                SetImage();
                // The default printer is added first and selected; the later loops skip names
                // already in the list.
                cmbPrintName.Items.Add(DefaultPrinter);
                cmbPrintName.Text = DefaultPrinter;
                var SBXXBLL = new SBXXBLL();
                var m = SBXXBLL.GetModel(this.SBXXID);
                // The cover node is offered only for matching return types and only when
                // CoverMobel.cll is present; it is added before the sheet nodes so it is always
                // the first tag.
                if (m != null && GlobalValue.QYSDSNB.Contains(m.SBZLCODE.Replace("_BCSB", "")) && !m.SBZLCODE.Contains("10422") && !m.SBZLCODE.Contains("caltavo") && !m.SBZLCODE.Contains("10424"))
                {
                    //企业所得税封面
                    string qrcbmod = Application.StartupPath + @"\CoverMobel.cll";
                    if (File.Exists(qrcbmod))
                    {
                        Node node = new Node();
                        node.Text = "封面";
                        node.Tag = "-1";
                        node.CheckBoxVisible = true;
                        chkListSheet.Nodes.Add(node);
                    }
                }
                // InstalledPrinters comes from the static import of PrinterSettings.
                foreach (string sPkInstalledPrinter in InstalledPrinters)
                {
                    if (!cmbPrintName.Items.Contains(sPkInstalledPrinter))
                        cmbPrintName.Items.Add(sPkInstalledPrinter);
                }
                // A WMI failure is only logged, so the sheet tree below still loads.
                try
                {
                    var sql = "SELECT * FROM Win32_Printer";
                    var enumerator = new ManagementObjectSearcher(sql).Get();
                    if (enumerator != null)
                    {
                        foreach (ManagementObject printer in enumerator)
                        {
                            PropertyDataCollection.PropertyDataEnumerator properties = printer.Properties.GetEnumerator();

                            while (properties.MoveNext())
                            {
                                // Only each printer's Caption is used; the property scan stops
                                // once it is found.
                                if (properties.Current.Name.Equals("Caption"))
                                {
                                    if (!cmbPrintName.Items.Contains(properties.Current.Value))
                                        cmbPrintName.Items.Add(properties.Current.Value);
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
                //打印树加载


                if (!string.IsNullOrEmpty(_sheetNames))
                {
                    //129-人力资源税附表:129-人力资源税附表 
                    string[] nameLis = _sheetNames.Split(',');
                    for (int i = 0; i < nameLis.Length; i++)
                    {
                        Node node = new Node();
                        // "129-人力资源税附表" at position 0 gives the text "1-人力资源税附表" and the tag
                        // "129"; the dash stays in the text.
                        node.Text = (i + 1).ToString() + nameLis[i].Substring(nameLis[i].IndexOf('-'), nameLis[i].ToString().Length - nameLis[i].IndexOf('-'));
                        // Converting through int normalises the tag, e.g. "007" becomes "7"; an
                        // entry without '-' throws, and the outer catch logs it and stops adding
                        // nodes.
                        node.Tag = System.Convert.ToInt32( nameLis[i].Substring(0, nameLis[i].IndexOf('-'))).ToString();
                        node.CheckBoxVisible = true;
                        chkListSheet.Nodes.Add(node);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

        }
        //设置图标

        private void SetImage()
        {
            // Replaces the designer images with the shared resource images.
            btnDY.Image = Resources.dy;
            btnGB.Image = Resources.qx;
        }
        //文本框输入框过滤只输入数字

        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key held with Shift is blocked.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
            else
            {
                // Allows top-row and keypad digits, minus and comma, Backspace, Enter and the four
                // arrow keys.
                if ((e.KeyValue >= 48 && e.KeyValue <= 57)
                    || e.KeyValue == 189 || e.KeyValue == 188
                    || e.KeyValue == 8 || e.KeyValue == 13
                    || (e.KeyValue >= 37 && e.KeyValue <= 40)
                    || (e.KeyValue >= 96 && e.KeyValue <= 105))
                {
                    e.SuppressKeyPress = false;
                }
                else e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// 状态提示
        /// </summary>
        private void PrinMessg()
        {
            MyMessageBox m = new MyMessageBox();
            // Shown modally over this form after the print calls have been issued.
            m.titlestr = "SOLMEREN4000电子申报缴税系统-提示";
            m.MsgContent = " 报表打印请求已发送。";
            m.ShowDialog(this);
        }

        private void radQBDY_CheckedChanged_1(object sender, EventArgs e)
        {
            // Checks or clears every node, the cover node included.
            if (radQBDY.Checked)
            {
                for (int i = 0; i < this.chkListSheet.Nodes.Count; i++)
                {
                    this.chkListSheet.Nodes[i].Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < this.chkListSheet.Nodes.Count; i++)
                {
                    this.chkListSheet.Nodes[i].Checked = false;
                }
            }
        }
    }
}
