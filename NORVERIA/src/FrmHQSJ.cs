/*
 * Fetches national-tax VAT and consumption-tax amounts for the current local-tax period from a
 * remote service, then writes their sum into matching rows of a tax form shown in a host
 * WebBrowser. On load, GetSBSSQ reads the period dates from frame 1 of that page into
 * DS_GlobalValue. A BackgroundWorker then runs GetData, which sends a DS01 request and fills the
 * result fields through Invoke. Failures come back only through strErrorInfo: RunWorkerCompleted
 * shows the data panel when it is empty, and the binding panel plus a message box otherwise. The
 * three panels overlap at the same spot, and the handlers switch their Visible flags so the right
 * one shows. bt_TCSJ_Click writes the edited total back into the page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using milera.common.tiripPackage;
using ElvaBex.Common.DS01Request;
using ElvaBex.Common;
using ElvaBex.Common.DS01Response;
using System.Net;
using milera.common;

namespace NORVERIA
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class FrmHQSJ : DevComponents.DotNetBar.Office2007Form
    {
        WebBrowser _wb = new WebBrowser();//页面的webrowser注意 必须是此form打开这个页面的御用的webrowser 否则获取不到页面对象
        /// <summary>
        /// Keeps the caller's browser, because GetSBSSQ and bt_TCSJ_Click both reach the form's
        /// document through _wb.Document.DomDocument.
        /// </summary>
        public FrmHQSJ(System.Windows.Forms.WebBrowser wb)
        {
            InitializeComponent();
            _wb = wb;
        }
        private void FormDialog_Load(object sender, EventArgs e)
        {
             
            // Must run before the labels below are filled and before the worker starts, since it
            // sets DS_GlobalValue.SSQ_Q and SSQ_Z, which both the labels and the request read. If
            // no row matches, those values stay as they were.
            GetSBSSQ();

            GNState.TongJiURL("获取国税数据");
            load_nsrsbh.Text = DS_GlobalValue.DS_NSRSBH;
            load_nsrmc.Text = DS_GlobalValue.DS_NSRSMC;
            load_SSQ.Text = DS_GlobalValue.SSQ_Q + "至" + DS_GlobalValue.SSQ_Z;

            bd_labDSDM.Text = DS_GlobalValue.DS_DM;
            bd_labDSNSRMC.Text = DS_GlobalValue.DS_NSRSMC;
            bd_labNSRSBH.Text = DS_GlobalValue.DS_NSRSBH;
            bd_labSSQ.Text = DS_GlobalValue.SSQ_Q + "至" + DS_GlobalValue.SSQ_Z;

            hq_labDSDM.Text = DS_GlobalValue.DS_DM;
            hq_labDSNSRSBH.Text = DS_GlobalValue.DS_NSRSBH;
            groupBox1.Text = "当前申报所属期(" + DS_GlobalValue.SSQ_Q + "至" + DS_GlobalValue.SSQ_Z + ")国税申报数据";
            Rectangle ra = Screen.GetWorkingArea(this);
            // Centres the form on the working area and then shifts it 60 pixels down. For example,
            // on a 1920x1040 area a 573x307 form lands at (673, 426).
            this.Location = new Point(ra.Width / 2 - this.Size.Width / 2, ra.Height / 2 - this.Size.Height / 2 + 60);

            panel_BD.Visible = false;
            panel_HQSJ.Visible = false;
            panel_Load.Visible = true;
            // Every open starts as a plain fetch with no national-tax credentials, so the server
            // decides whether a stored binding exists.
            czbz = "1";
            gsnsrsbh = "";
            gssbmm = "";
            if (bgw_Log.CancellationPending == false)
                this.bgw_Log.CancelAsync();
            My_CircularProgress.Visible = true;
            strErrorInfo = string.Empty;
            this.bgw_Log.RunWorkerAsync();
            My_CircularProgress.IsRunning = true;
            this.lblMessage.Focus();

        }
        #region 移动窗体
        /// <summary>
        /// Cursor offset inside the form at the moment of a left-button press. The designer wires
        /// these handlers to the form's own MouseDown and MouseMove, not to a label.
        /// </summary>
        private Point this_MousePosition = new Point(0, 0);
        private void labelX7_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this_MousePosition.X = e.X;
                this_MousePosition.Y = e.Y;
            }
        }

        private void labelX7_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Places the form so the grabbed point follows the cursor. With a press at (30,
                // 10) and the cursor at screen (500, 300), the form moves to Left 470, Top 290.
                this.Top = MousePosition.Y - this_MousePosition.Y;
                this.Left = MousePosition.X - this_MousePosition.X;
            }
        }
        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void closeFrm()
        {
            this.Close();
        }

        private void btn_HQSJ_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Operation flag sent as CZBZ. It is "1" for a normal fetch and is set to "2" by
        /// btn_BGBD_Click before a re-bind.
        /// </summary>
        string czbz = "1";
        /// <summary>
        /// National-tax ID and filing password typed in the binding panel. They are empty until
        /// btn_Bind_Click copies them from the text boxes.
        /// </summary>
        private string gsnsrsbh = "";
        private string gssbmm = "";
        /// <summary>
        /// Empty means the last GetData succeeded. Any text is shown to the user by
        /// bgw_Log_RunWorkerCompleted, and that method also uses it to choose which panel to show.
        /// </summary>
        private string strErrorInfo = "";
        /// <summary>
        /// Runs on the worker thread. It serialises a T_REQUEST to XML, packages it with
        /// Facade.serverpassword, wraps it as a DS01 message keyed by the local-tax ID, sends it,
        /// and parses the reply into results and rts. Every failure path only records strErrorInfo;
        /// none of them throws to the caller.
        /// </summary>
        private void GetData(string czbz)
        {
            try
            {
                // Raised through ReportProgress so bgw_Log_ProgressChanged updates lblMessage on
                // the UI thread.
                bgw_Log.ReportProgress(1, "正在获取国税数据,请稍候...");
                
                T_REQUEST Tdsqqyhxx = new T_REQUEST();
                Tdsqqyhxx.CZBZ = czbz;
                Tdsqqyhxx.DSDM = DS_GlobalValue.DS_DM;
                Tdsqqyhxx.DSNSRSBH = DS_GlobalValue.DS_NSRSBH;
                Tdsqqyhxx.GSNSRSBH = gsnsrsbh;
                Tdsqqyhxx.GSSBMM = gssbmm;
                Tdsqqyhxx.SSQ_Q = DS_GlobalValue.SSQ_Q;
                Tdsqqyhxx.SSQ_Z = DS_GlobalValue.SSQ_Z;
                Tdsqqyhxx.KZ1 = "";
                Tdsqqyhxx.KZ2 = "";

                string dataStr = XmlHelper.CreateXMLString(Tdsqqyhxx);
                subPackageType[] cs_1 = milera.common.RenvaNexAcceptService.GetSubPackage(dataStr, Facade.serverpassword);
                string send = milera.common.RenvaNexAcceptService.StructureMessage("DS01", Tdsqqyhxx.DSNSRSBH, Tdsqqyhxx.DSNSRSBH, cs_1);
                string acceptMessage = milera.common.RenvaNexAcceptService.Accept(send);
                subPackageType[] results = null;
                returnStateType rts = new returnStateType();
                if (milera.common.RenvaNexAcceptService.AnalyticalMessage(acceptMessage, ref results, Facade.serverpassword, ref rts))
                {
                    if (czbz == "2")
                        czbz = "1";

                    T_DSDATA data = new T_DSDATA();
                    // Only the first sub-package of the reply is read as T_DSDATA.
                    data = (T_DSDATA)XmlHelper.ReadXMLString(data, results[0].content);
                    if (data != null)
                    {
                        DS_GlobalValue.HQSJStatus = "2";
                        this.Invoke((MethodInvoker)delegate
                        {
                            hq_labGSNRSMC.Text = data.GSNSRMC;
                            hq_labGSNRSSBH.Text = data.GSNSRSBH;
                            if (string.IsNullOrEmpty(data.ZZS)) data.ZZS = "0";
                            if (string.IsNullOrEmpty(data.XFS)) data.XFS = "0";
                            hq_txtZZS.Text = Convert.ToDouble(data.ZZS).ToString();
                            hq_txtXFS.Text = Convert.ToDouble(data.XFS).ToString();
                            hq_txtHJ.Text = (Convert.ToDouble(data.ZZS) + Convert.ToDouble(data.XFS)).ToString();
                        });
                    }
                    else
                    {
                        strErrorInfo = "服务器连接异常,请联系客服人员!";
                        if (bgw_Log.CancellationPending == false)
                            this.bgw_Log.CancelAsync();
                    }

                }
                else
                {
                    strErrorInfo = rts.returnMessage;
                    // When no national-tax ID was supplied and the server answers with one of
                    // these two codes, the server message is replaced by a prompt to enter the ID
                    // and password. This text is compared character for character in
                    // bgw_Log_RunWorkerCompleted, so both copies must stay identical.
                    if (string.IsNullOrEmpty(gsnsrsbh))
                        if (rts.returnCode == "100000010078" || rts.returnCode == "100000010073")
                            strErrorInfo = "请输入<b>国税纳税人识别号</b>和<b>国税申报密码</b>获取数据,下次将自动获取.";
                    if (bgw_Log.CancellationPending == false)
                        this.bgw_Log.CancelAsync();
                }
            }
            catch (WebException)
            {
                strErrorInfo = "网络异常,请检查您的网络设置!";
                if (bgw_Log.CancellationPending == false)
                    this.bgw_Log.CancelAsync();
            }
            catch (Exception ex)
            {
                strErrorInfo = ex.Message;
                if (bgw_Log.CancellationPending == false)
                    this.bgw_Log.CancelAsync();
            }
        }

        /// <summary>
        /// Runs only when both required-field validators pass. It stores the typed credentials and
        /// restarts the same fetch, so the request now carries the national-tax ID and password.
        /// </summary>
        private void btn_Bind_Click(object sender, EventArgs e)
        {
            bool issure = superValidator1.Validate();
            if (issure)
            {

                gsnsrsbh = this.txt_GSNSRSBH.Text;
                gssbmm = this.txt_GSSBMM.Text;

                panel_BD.Visible = false;
                panel_HQSJ.Visible = false;
                panel_Load.Visible = true;
                if (bgw_Log.CancellationPending == false)
                    this.bgw_Log.CancelAsync();
                My_CircularProgress.Visible = true;
                strErrorInfo = string.Empty;
                this.bgw_Log.RunWorkerAsync();
                My_CircularProgress.IsRunning = true;
                this.lblMessage.Focus();
            }
        }

        private void btn_BGBD_Click(object sender, EventArgs e)
        {
            // Marks the next request as a re-bind and returns the user to the credential panel.
            // The data panel is hidden.
            czbz = "2";
            panel_BD.Visible = true;
            panel_HQSJ.Visible = false;
        }

        private void btn_Close_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bgw_Log_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Reads the czbz field as it stands when the worker starts.
            GetData(czbz);
        }

        private void bgw_Log_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.lblMessage.Text = e.UserState.ToString();
        }

        private void bgw_Log_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (bgw_Log.CancellationPending == false)
                this.bgw_Log.CancelAsync();
            // Success shows the data panel. Any error text switches to the binding panel so
            // credentials can be entered or corrected.
            if (strErrorInfo.Length == 0)
            {
                panel_BD.Visible = false;
                panel_HQSJ.Visible = true;
                panel_Load.Visible = false;
            }
            else
            {
                panel_BD.Visible = true;
                panel_HQSJ.Visible = false;
                panel_Load.Visible = false;
                My_CircularProgress.IsRunning = false;

                // The credential prompt is shown as a warning. Every other message is shown as an
                // error.
                if (strErrorInfo == "请输入<b>国税纳税人识别号</b>和<b>国税申报密码</b>获取数据,下次将自动获取.")
                {
                    MyMessageBox Msg = new MyMessageBox(ElvaBex.Common.SOLMERENGlobalValue.UID);
                    Msg.Width = 320;
                    Msg.MsgContent = strErrorInfo;
                    Msg.titlestr = "财税专家-地税提示";
                    Msg.Types = "Warining";
                    Msg.TopMost = true;
                    Msg.ShowDialog(this);
                }
                else
                {
                    MyMessageBox Msg = new MyMessageBox(ElvaBex.Common.SOLMERENGlobalValue.UID);
                    Msg.Width = 300;
                    Msg.MsgContent = strErrorInfo;
                    Msg.titlestr = "财税专家-地税错误";
                    Msg.Types = "Error";
                    Msg.TopMost = true;
                    Msg.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// Reads the tax period from frame 1 of the host page. It walks rows 1 up to the count that
        /// DS_GlobalValue.WithCount gives for "&lt;tr" in the lowercased table HTML; for example, a
        /// count of 4 checks rows 1–3. The first row whose sz_ cell names one of the three
        /// surcharges and whose ysxm_ cell is VAT supplies the dates from skssq_ and skssz_,
        /// reformatted as yyyy-MM-dd. Any exception is shown in a box and logged, and loading
        /// continues.
        /// </summary>
        private void GetSBSSQ()
        {
            try
            {
                mshtml.HTMLDocument doc = (mshtml.HTMLDocument)_wb.Document.DomDocument;
                mshtml.IHTMLWindow2 iframeWindow = ((mshtml.DispHTMLDocument)(doc)).parentWindow;
                mshtml.FramesCollection fc = iframeWindow.frames;
                for (int i = 0; i < fc.length; i++)
                {
                    object index = i;
                    mshtml.IHTMLWindow2 win = (mshtml.IHTMLWindow2)fc.item(ref index);
                    // Only the frame at position 1 is inspected, and the outer loop stops after
                    // it.
                    if (index.ToString() == "1")
                    {
                        mshtml.IHTMLDocument2 document = win.document;
                        string html = "";
                        object teb = DS_GlobalValue.GetElement(document, "tab");
                        if (teb != null)
                        {
                            mshtml.HTMLTable teba = teb as mshtml.HTMLTable;
                            html = teba.outerHTML;
                        }
                        if (html != "")
                        {
                            int rowCount = DS_GlobalValue.WithCount(html.ToLower(), "<tr");
                            for (int j = 1; j < rowCount; j++)
                            {
                                string sz = DS_GlobalValue.GetInnerHTML(document, "sz_" + j);
                                string ysxm = DS_GlobalValue.GetInnerHTML(document, "ysxm_" + j);
                                milera.common.LogHelper.WriteLog(sz + "|||" + ysxm);
                                if (sz == "城市维护建设税" && ysxm == "增值税")
                                {
                                    DS_GlobalValue.SSQ_Q = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssq_" + j)).ToString("yyyy-MM-dd");
                                    DS_GlobalValue.SSQ_Z = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssz_" + j)).ToString("yyyy-MM-dd");
                                    milera.common.LogHelper.WriteLog(DS_GlobalValue.SSQ_Q + "|||" + DS_GlobalValue.SSQ_Z);
                                    break;//是城市维护建设税，则退出 冗余 为了通用 
                                }
                                else if (sz == "教育费附加" && ysxm == "增值税")
                                {
                                    DS_GlobalValue.SSQ_Q = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssq_" + j)).ToString("yyyy-MM-dd");
                                    DS_GlobalValue.SSQ_Z = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssz_" + j)).ToString("yyyy-MM-dd");
                                    milera.common.LogHelper.WriteLog(DS_GlobalValue.SSQ_Q + "|||" + DS_GlobalValue.SSQ_Z);
                                    break;
                                }
                                else if (sz == "地方教育附加" && ysxm == "增值税")
                                {
                                    DS_GlobalValue.SSQ_Q = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssq_" + j)).ToString("yyyy-MM-dd");
                                    DS_GlobalValue.SSQ_Z = Convert.ToDateTime(DS_GlobalValue.GetInnerHTML(document, "skssz_" + j)).ToString("yyyy-MM-dd");
                                    milera.common.LogHelper.WriteLog(DS_GlobalValue.SSQ_Q + "|||" + DS_GlobalValue.SSQ_Z);
                                    break;
                                }
                            }
                        }
                        // Leaves the frame loop whether or not a matching row was found.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                milera.common.LogHelper.WriteLog(ex);
            }

        }
        /// <summary>
        /// Runs only when both amount fields pass the numeric pattern. It writes the current total
        /// into every row of frame 1 that is a surcharge based on VAT, and stops after three such
        /// rows. Exceptions are swallowed, so a failure leaves the page unchanged without telling
        /// the user.
        /// </summary>
        private void bt_TCSJ_Click(object sender, EventArgs e)
        {
            bool issure = superValidator2.Validate();
            if (!issure)
            {
                return;
            }
            try
            {
                #region 以下代码则是 将国税数据显示到申报表
                int isQcgzk = 0;
                mshtml.HTMLDocument doc = (mshtml.HTMLDocument)_wb.Document.DomDocument;
                mshtml.IHTMLWindow2 iframeWindow = ((mshtml.DispHTMLDocument)(doc)).parentWindow;
                mshtml.FramesCollection fc = iframeWindow.frames;
                for (int i = 0; i < fc.length; i++)
                {
                    object index = i;
                    mshtml.IHTMLWindow2 win = (mshtml.IHTMLWindow2)fc.item(ref index);
                    if (index.ToString() == "1")
                    {
                        mshtml.IHTMLDocument2 document = win.document;
                        string html = "";
                        object teb = DS_GlobalValue.GetElement(document, "tab");
                        if (teb != null)
                        {
                            mshtml.HTMLTable teba = teb as mshtml.HTMLTable;
                            html = teba.outerHTML;
                        }
                        if (html != "")
                        {
                            int rowCount = DS_GlobalValue.WithCount(html.ToLower(), "<tr");
                            for (int j = 1; j < rowCount; j++)
                            {
                                string sz = DS_GlobalValue.GetInnerHTML(document, "sz_" + j);
                                string ysxm = DS_GlobalValue.GetInnerHTML(document, "ysxm_" + j);
                                if ((sz == "城市维护建设税" || sz == "教育费附加" || sz == "地方教育附加") && ysxm == "增值税")
                                {
                                    isQcgzk = isQcgzk + 1;
                                    // The row number passed as a string selects which row of the
                                    // page form receives the value.
                                    DS_GlobalValue.SetValue(document, j.ToString(), Convert.ToDouble(hq_txtHJ.Text));
                                }
                                if (isQcgzk == 3)
                                    break;


                            }
                        }
                        break;
                    }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Shared by both amount boxes. After each edit it recomputes the read-only total in
        /// decimal, but only while both boxes match digits with an optional decimal part. For
        /// example, "120.5" and "30" give "150.5", while "-3" leaves the old total in place.
        /// </summary>
        private void hq_txtZZS_TextChanged(object sender, EventArgs e)
        {
            if (superValidator2.Validate())
            {
                hq_txtHJ.Text = (Convert.ToDecimal(hq_txtXFS.Text) + Convert.ToDecimal(hq_txtZZS.Text)).ToString();
            }
        }

        /// <summary>
        /// Wired to the labelX11 click. It shows a fixed explanation of what the fetched amounts
        /// are used for.
        /// </summary>
        private void btn_GNSM_Click(object sender, EventArgs e)
        {
            MyMessageBox Msg = new MyMessageBox(ElvaBex.Common.SOLMERENGlobalValue.UID);
            Msg.Width = 500;
            Msg.MsgContent = "“获取国税数据”功能是艾博克公司提供的通过获取贵企业在国税系统申报成功的增值税和消费税的税额，作为您填报“城市维护建设税”、“教育费附加”、“地方教育附加”的计税依据。";
            Msg.titlestr = "财税专家-功能说明";
            Msg.Types = "";
            Msg.TopMost = true;
            Msg.ShowDialog(this);
        }
    }
}
