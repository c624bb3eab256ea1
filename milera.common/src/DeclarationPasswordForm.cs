/*
 * Prompts for the filing password of the taxpayer held in GlobalValue and checks it against the
 * remote service without blocking the UI. A click on the confirm button first reads the stored
 * failure record for that taxpayer and refuses the attempt during a lockout. It then checks the
 * password length, disables the controls and starts bgWorkerDownLoad. On the worker thread,
 * DownloadNSRXX builds and sends the request and leaves its result in the shared fields errMsg and
 * errorCode. The completed handler reads those fields on the UI thread, raises or resets the
 * stored failure count, and on success sets DialogResult.OK so the caller can go on.
 */
namespace milera.common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using belbelix.BLL;

    /// <summary>
    /// Dialog that shows the taxpayer's ID, name and today's date, then checks the filing password
    /// in the background. Repeated wrong passwords are limited through a per-taxpayer counter.
    /// </summary>
    public class DeclarationPasswordForm : BaseForm
    {
        private ButtonX btRegister;
        private ButtonX btCancel;
        private BackgroundWorker bgWorkerDownLoad;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        /// <summary>
        /// Public so the caller can read it after the dialog closes; DownloadNSRXX sets it from the
        /// taxpayer ID label, not from GlobalValue directly.
        /// </summary>
        public string NSRSBH = string.Empty;
        /// <summary>
        /// Set by DownloadNSRXX to the trimmed password text, so after a check it holds exactly
        /// what was sent to the service.
        /// </summary>
        public string SBMM = string.Empty;
        public string SZFL = string.Empty;
        private ArrayList m_CertConnList = new ArrayList();
        private ArrayList m_CertNameList = new ArrayList();
        private string cutCertID = string.Empty;
        private string cutPIN = string.Empty;
        private ButtonX linklbNetWork;
        /// <summary>
        /// Filled on the worker thread with the service return code, or "" after an exception;
        /// reset on every load.
        /// </summary>
        private string errorCode = "";
        private bool GQTX = false;
        private string DQSJ = string.Empty;
        private LabelX lblNSRMC;
        private LabelX labelX4;
        private LabelX lblXTRQ;
        private LabelX labelX2;
        private readonly NSRXXBLL BLLNSRXX = new NSRXXBLL();
        private readonly HDXXBLL hdxxBLL = new HDXXBLL();
        private object axAPP = null;
        public bool SFXSTS = false;
        /// <summary>
        /// Written by bgWorkerDownLoad_DoWork and read by the completed handler; each run
        /// overwrites it, and an empty value there means the check passed.
        /// </summary>
        protected string errMsg = "";
        private static string msg = string.Empty;
        private ProgressBarX progressXZJD;
        private LabelX labXZJD;
        private System.Windows.Forms.Label label7;
        private LabelX labSBMM;
        private TextBoxX textSBMM;
        private LabelX labelX1;
        private UserMinTitle userMinTitle1;
        private PanelEx panelEx3;
        private LabelX lb_NSRSBH;
        private PanelEx panelEx1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>证书方式校验时的证书PIN码</summary>
        public string CutPIN { get { return cutPIN; } }
        /// <summary>证书方式校验时的证书ID</summary>
        public string CutCertID { get { return cutCertID; } }
        /// <summary>证书方式校验时的证书控件</summary>
        public object AxApp { get { return axAPP; } }
        /// <summary>校验失败时的提示信息</summary>
        public string ErrorMsg { get { return errMsg; } }

        public DeclarationPasswordForm()
        {
            // InitializeComponent must run first because it creates userMinTitle1 and
            // superTabControl1, which the following lines use.
            this.InitializeComponent();
            this.userMinTitle1.Title = "申报密码校验";
            this.userMinTitle1.Must_ShowMin = false;
            // The form has no border, so closing from the custom title bar goes through this
            // event.
            this.userMinTitle1.EventWin_Close += new EventHandler(this.userMinTitle1_EventWin_Close);
            this.superTabControl1.ControlBox.Visible = false;
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller that opened this form modally gets
        /// DialogResult.Cancel, not OK.
        /// </summary>
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            base.Close();
        }

        private void linklbNetWork_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            LogHelper.WriteOperationLog(this.linklbNetWork.Text, this.Text);
            FrmNetwork_New new2 = new FrmNetwork_New();
            new2.ShowDialog(this);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; DownloadNSRXX later reads the taxpayer ID back
        /// from lb_NSRSBH, so this must run before any check.
        /// </summary>
        private void FrmDownloadNSRXX_Load(object sender, EventArgs e)
        {
            this.superTabControl1.ControlBox.Visible = false;
            this.errorCode = "";
            this.lb_NSRSBH.Text = GlobalValue.NSRSBH;
            this.lblNSRMC.Text = GlobalValue.NSRMC;
            // The date is read once, when the form loads, and is not updated while the dialog
            // stays open.
            this.lblXTRQ.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            this.label7.ForeColor = Color.Red;
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            MyRegedit regedit = new MyRegedit();
            UserFunctionBLL ubll = new UserFunctionBLL();
            // The failure counter is stored per taxpayer ID under the key "LoginSOLMEREN4000". With no
            // stored record, the count starts at "0".
            regedit = regedit.ReadOne("LoginSOLMEREN4000", GlobalValue.NSRSBH);
            // A non-empty RegeditCode is taken to mean a stored record exists for this taxpayer.
            if ((regedit != null) && (regedit.RegeditCode != ""))
            {
                GlobalValue.LoginSOLMEREN4000 =regedit.RegeditValue;
            }
            else
            {
                // With no record the count is "0", so the lockout test below stops at its first
                // operand and never reads the date of a null regedit.
                GlobalValue.LoginSOLMEREN4000 = "0";
            }
        // Attempts are blocked while the stored failure count is at least 5 and the last failure
        // was under 10 minutes ago. For example, with 5 failures and the last at 10:00, a try at
        // 10:07 (7 minutes) is refused and one at 10:11 is allowed. Math.Abs means a stored time
        // in the future is also measured by its distance.
        if ((Convert.ToInt16(GlobalValue.LoginSOLMEREN4000) >= 5) && (Math.Abs(((TimeSpan) (DateTime.Now - Convert.ToDateTime(regedit.RegeditDate))).TotalMinutes) < 10.0))
  {
      MsgHelper.ShowWarning("密码错误次数过多，请10分钟后重试！！");
        return;
          }
            LogHelper.WriteOperationLog(this.btRegister.Text, this.Text);
            try
            {
                    // The tab control holds a single tab, so the index is 0 and this branch is the
                    // only path to a check.
                    if (this.superTabControl1.SelectedTabIndex == 0)
                {
                    LogHelper.WriteOperationLog(this.btRegister.Text, this.Text);
                    if (this.textSBMM.Text.Trim() == "")
                    {
                        MsgHelper.ShowWarning("请输入申报密码！");
                    }
                    else if ((this.textSBMM.Text.Trim().Length < 6) || (this.textSBMM.Text.Trim().Length > 20))
                    {
                        MsgHelper.ShowWarning("申报密码的位数必须为6-20位！");
                    }
                    else
                    {
                        // Controls are disabled before the worker starts, so a second click cannot
                        // call RunWorkerAsync while it is busy. RunWorkerAsync throws
                        // InvalidOperationException in that case.
                        this.SetControlStatus(false);
                        this.bgWorkerDownLoad.RunWorkerAsync();
                        // The marquee runs while the worker is busy; the completed handler sets
                        // the progress bar back to Standard.
                        this.progressXZJD.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                    }
                }
            }
            catch (Exception exception)
            {
                MsgHelper.ShowError(exception.Message);
                LogHelper.WriteLog(exception);
            }
        }

        /// <summary>
        /// Checks the filing password with the service. Returns true only when the service answers
        /// "00000000". On failure, Msg and MsgCode carry the service's message and code. Exceptions
        /// are caught and returned as a "系统异常：" message, so the background worker never sees them.
        /// </summary>
        public bool DownloadNSRXX(out string Msg, out string MsgCode)
        {
            // Reads the label filled in the Load handler, so the ID sent is the one shown to the
            // user.
            this.NSRSBH = this.lb_NSRSBH.Text;
            // The password is trimmed the same way as during validation, so the checked length
            // matches what is sent.
            this.SBMM = this.textSBMM.Text.Trim();
            bool success = true;
            string returnMessage = string.Empty;
            string returnCode = string.Empty;
            try
            {
                // The temporary directory must exist before a message is built that uses
                // GlobalValue.TempFileName.
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }
                // The request body carries only the taxpayer ID; the password travels in the
                // message envelope built below.
                milera.common.publiccxRequest.T_REQUEST request = new milera.common.publiccxRequest.T_REQUEST {
                    TaxpayerId = this.NSRSBH
                };
                string xmlFilename = GlobalValue.TempFileName;
                string assemblyNotationLog = XmlHelper.CreateXMLString(request);
                // A dynamic password is derived from the filing password and sent with it in the
                // request.
                string dcytMM = AcceptService.GetDcytMM(this.SBMM);
                // The sub-packages are built in memory from the temp file name, the request XML
                // and the dynamic password.
                milera.common.tiripPackage.subPackageType[] subPackageArray = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, assemblyNotationLog, dcytMM);
                // The message combines the type code GlobalValue.TY01, the taxpayer ID, the plain
                // and dynamic passwords and the sub-packages.
                string requestMessage = AcceptService.StructureMessage(GlobalValue.TY01, this.NSRSBH, this.SBMM, dcytMM, subPackageArray, false, "");
                string message = AcceptService.Accept(requestMessage, 0);
                milera.common.tiripPackage.returnStateType type = new milera.common.tiripPackage.returnStateType();
                milera.common.tiripPackage.subPackageType[] packageArray = null;
                // When parsing fails, the call still counts as a failure and reports whatever type
                // holds; if its message is null or empty, bgWorkerDownLoad_DoWork replaces it with
                // "申报密码校验失败！".
                if (AcceptService.AnalyticalMessageInMemory(message, ref packageArray, ref type))
                {
                    // The return code is trimmed before comparison. A null code is treated as
                    // failure.
                    if ((type.returnCode != null) && type.returnCode.Trim().Equals("00000000"))
                    {
                        success = true;
                    }
                    else
                    {
                        if (type.returnCode == "99998888")
                        {
                            returnMessage = type.returnMessage;
                        }
                        else
                        {
                            returnMessage = type.returnMessage;
                        }
                        returnCode = type.returnCode;
                        success = false;
                    }
                }
                else
                {
                    if (type.returnCode == "99998888")
                    {
                        returnMessage = type.returnMessage;
                    }
                    else
                    {
                        returnMessage = type.returnMessage;
                    }
                    returnCode = type.returnCode;
                    success = false;
                }
            }
            catch (Exception exception)
            {
                returnMessage = "系统异常：" + exception.Message;
                returnCode = "";
                LogHelper.WriteLog("FunctionInterface校验申报密码出错：" + exception.ToString());
                success = false;
            }
            Msg = returnMessage;
            MsgCode = returnCode;
            return success;
        }

        /// <summary>
        /// Same close path as the title bar, so the caller sees DialogResult.Cancel.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btCancel.Text, this.Text);
            base.Close();
        }

        /// <summary>
        /// Runs on a worker thread; it only writes fields, and all message boxes and control
        /// changes are left to the completed handler.
        /// </summary>
        private void bgWorkerDownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // Results come back through errMsg and errorCode. The completed handler treats an
            // empty errMsg as success.
            if (!this.DownloadNSRXX(out this.errMsg, out this.errorCode) && string.IsNullOrEmpty(this.errMsg))
            {
                this.errMsg = "申报密码校验失败！";
            }
            // Cancellation is checked only after DownloadNSRXX returns, so a pending cancel cannot
            // interrupt the service call.
            if (this.bgWorkerDownLoad.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes, so it can update controls and show messages
        /// directly.
        /// </summary>
        private void bgWorkerDownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MyRegedit regedit = new MyRegedit();
            UserFunctionBLL ubll = new UserFunctionBLL();
            regedit = regedit.ReadOne("LoginSOLMEREN4000", GlobalValue.NSRSBH);
            this.progressXZJD.ProgressType = eProgressItemType.Standard;
            if (this.errMsg != "")
            {
                // Only server messages containing "密码错误" count toward the lockout. Network,
                // service and system errors show the message but leave the counter unchanged.
                if (this.errMsg.Contains("密码错误"))
                {
                    regedit = regedit.ReadOne("LoginSOLMEREN4000", GlobalValue.NSRSBH);
                    if ((regedit != null) && (regedit.RegeditCode != ""))
                    {
                      int i = Convert.ToInt32(regedit.RegeditValue);
                       double  Regeditdate = (DateTime.Now - Convert.ToDateTime(regedit.RegeditDate)).TotalMinutes;
                // For example, a stored "4" becomes "5"; together with the new timestamp, the next
                // click within 10 minutes is refused by btRegister_Click.
                i = i + 1;
                // The timestamp is refreshed on every wrong password, so the 10-minute window
                // always runs from the latest failure.
                regedit.RegeditDate = DateTime.Now.ToString();
                regedit.RegeditValue = i.ToString();
                GlobalValue.LoginSOLMEREN4000 = i.ToString();
                          regedit.Update(regedit);
                    }
                    else
                    {
                        // The first recorded failure creates the record with a count of 1.
                        regedit.RegeditCode = "LoginSOLMEREN4000";
                        regedit.RegeditValue = "1";
                        regedit.UserId = GlobalValue.NSRSBH;
                        regedit.Insert(regedit);
                        GlobalValue.LoginSOLMEREN4000 = "1";
                    }
                }
                // The counter is updated before the error is shown, so the count is saved even if
                // the user leaves the dialog open.
                MsgHelper.ShowError(this.errMsg);
            }
            else
            {
                // A successful check resets the counter to 0, so earlier failures no longer count
                // toward the lockout.
                regedit.RegeditValue = "0";
                regedit.Update(regedit);
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                base.DialogResult = DialogResult.OK;
            }
            // Controls are re-enabled after every outcome, success or failure.
            this.SetControlStatus(true);
        }

        /// <summary>
        /// Toggles every control that can start another check, change the password or close the
        /// dialog; superTabControl1 is included so its contents are locked as well.
        /// </summary>
        private void SetControlStatus(bool status)
        {
            this.btRegister.Enabled = status;
            this.textSBMM.Enabled = status;
            this.linklbNetWork.Enabled = status;
            this.btCancel.Enabled = status;
            this.superTabControl1.Enabled = status;
        }

        /// <summary>
        /// Wired to the button's Click event; it opens the network settings modally, owned by this
        /// form, and the password dialog stays open behind it.
        /// </summary>
        private void linklbNetWork_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.linklbNetWork.Text, this.Text);
            FrmNetwork_New new2 = new FrmNetwork_New();
            new2.ShowDialog(this);
        }

        /// <summary>
        /// Runs on every close, whether the check passed or the dialog was cancelled, and hands off
        /// to ExeEvent from BaseForm.
        /// </summary>
        private void FrmDownloadNSRXX_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ExeEvent();
        }

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the worker's DoWork and RunWorkerCompleted, the button Click
        /// handlers, Load and FormClosed; AcceptButton makes Enter start a check, and textSBMM
        /// masks its input with '*' and caps it at 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeclarationPasswordForm));
            this.bgWorkerDownLoad = new BackgroundWorker();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.lb_NSRSBH = new LabelX();
            this.textSBMM = new TextBoxX();
            this.lblNSRMC = new LabelX();
            this.labelX4 = new LabelX();
            this.lblXTRQ = new LabelX();
            this.labelX2 = new LabelX();
            this.progressXZJD = new ProgressBarX();
            this.labXZJD = new LabelX();
            this.label7 = new System.Windows.Forms.Label();
            this.labSBMM = new LabelX();
            this.labelX1 = new LabelX();
            this.superTabItem1 = new SuperTabItem();
            this.btRegister = new ButtonX();
            this.linklbNetWork = new ButtonX();
            this.btCancel = new ButtonX();
            this.userMinTitle1 = new UserMinTitle();
            this.panelEx3 = new PanelEx();
            this.panelEx1 = new PanelEx();
            ((ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgWorkerDownLoad
            // 
            this.bgWorkerDownLoad.WorkerSupportsCancellation = true;
            this.bgWorkerDownLoad.DoWork += new DoWorkEventHandler(this.bgWorkerDownLoad_DoWork);
            this.bgWorkerDownLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorkerDownLoad_RunWorkerCompleted);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = Color.Transparent;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] {
                this.superTabControl1.ControlBox.MenuBox,
                this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.ForeColor = Color.Black;
            this.superTabControl1.Location = new Point(19, 6);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new Size(327, 241);
            this.superTabControl1.TabFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 47;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] {
                this.superTabItem1});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.lb_NSRSBH);
            this.superTabControlPanel1.Controls.Add(this.textSBMM);
            this.superTabControlPanel1.Controls.Add(this.lblNSRMC);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.lblXTRQ);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.progressXZJD);
            this.superTabControlPanel1.Controls.Add(this.labXZJD);
            this.superTabControlPanel1.Controls.Add(this.label7);
            this.superTabControlPanel1.Controls.Add(this.labSBMM);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(327, 213);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // lb_NSRSBH
            // 
            this.lb_NSRSBH.BackColor = Color.Transparent;
            this.lb_NSRSBH.BackgroundStyle.Class = "";
            this.lb_NSRSBH.BackgroundStyle.CornerType = eCornerType.Square;
            this.lb_NSRSBH.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_NSRSBH.ForeColor = Color.Black;
            this.lb_NSRSBH.Location = new Point(111, 57);
            this.lb_NSRSBH.Name = "lb_NSRSBH";
            this.lb_NSRSBH.Size = new Size(197, 23);
            this.lb_NSRSBH.TabIndex = 70;
            // 
            // textSBMM
            // 
            this.textSBMM.BackColor = Color.FromArgb(249, 249, 249);
            this.textSBMM.Border.Class = "TextBoxBorder";
            this.textSBMM.Border.CornerType = eCornerType.Square;
            this.textSBMM.ForeColor = Color.Black;
            this.textSBMM.Location = new Point(111, 137);
            this.textSBMM.MaxLength = 20;
            this.textSBMM.Name = "textSBMM";
            this.textSBMM.PasswordChar = '*';
            this.textSBMM.Size = new Size(197, 21);
            this.textSBMM.TabIndex = 56;
            // 
            // lblNSRMC
            // 
            this.lblNSRMC.BackColor = Color.Transparent;
            this.lblNSRMC.BackgroundStyle.Class = "";
            this.lblNSRMC.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblNSRMC.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblNSRMC.ForeColor = Color.Black;
            this.lblNSRMC.Location = new Point(111, 97);
            this.lblNSRMC.Name = "lblNSRMC";
            this.lblNSRMC.Size = new Size(197, 23);
            this.lblNSRMC.TabIndex = 69;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(37, 97);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(89, 23);
            this.labelX4.TabIndex = 68;
            this.labelX4.Text = "纳税人名称：";
            // 
            // lblXTRQ
            // 
            this.lblXTRQ.BackColor = Color.Transparent;
            this.lblXTRQ.BackgroundStyle.Class = "";
            this.lblXTRQ.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblXTRQ.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblXTRQ.ForeColor = Color.Black;
            this.lblXTRQ.Location = new Point(111, 19);
            this.lblXTRQ.Name = "lblXTRQ";
            this.lblXTRQ.Size = new Size(197, 23);
            this.lblXTRQ.TabIndex = 67;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(25, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(96, 23);
            this.labelX2.TabIndex = 66;
            this.labelX2.Text = "当前系统日期：";
            // 
            // progressXZJD
            // 
            this.progressXZJD.BackColor = Color.FromArgb(249, 249, 249);
            this.progressXZJD.BackgroundStyle.Class = "";
            this.progressXZJD.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressXZJD.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.progressXZJD.ForeColor = Color.Black;
            this.progressXZJD.Location = new Point(111, 176);
            this.progressXZJD.MarqueeAnimationSpeed = 50;
            this.progressXZJD.Name = "progressXZJD";
            this.progressXZJD.Size = new Size(197, 23);
            this.progressXZJD.Style = eDotNetBarStyle.StyleManagerControlled;
            this.progressXZJD.TabIndex = 62;
            this.progressXZJD.Text = "progressBarX1";
            // 
            // labXZJD
            // 
            this.labXZJD.BackColor = Color.Transparent;
            this.labXZJD.BackgroundStyle.Class = "";
            this.labXZJD.BackgroundStyle.CornerType = eCornerType.Square;
            this.labXZJD.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labXZJD.ForeColor = Color.Black;
            this.labXZJD.Location = new Point(37, 176);
            this.labXZJD.Name = "labXZJD";
            this.labXZJD.Size = new Size(82, 23);
            this.labXZJD.TabIndex = 61;
            this.labXZJD.Text = "数据校验中：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(316, 143);
            this.label7.Name = "label7";
            this.label7.Size = new Size(11, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "*";
            // 
            // labSBMM
            // 
            this.labSBMM.BackColor = Color.Transparent;
            this.labSBMM.BackgroundStyle.Class = "";
            this.labSBMM.BackgroundStyle.CornerType = eCornerType.Square;
            this.labSBMM.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labSBMM.ForeColor = Color.Black;
            this.labSBMM.Location = new Point(49, 137);
            this.labSBMM.Name = "labSBMM";
            this.labSBMM.Size = new Size(69, 23);
            this.labSBMM.TabIndex = 59;
            this.labSBMM.Text = "申报密码：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(25, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(96, 23);
            this.labelX1.TabIndex = 58;
            this.labelX1.Text = "纳税人识别号：";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = " 普通登录";
            // 
            // btRegister
            // 
            this.btRegister.AccessibleRole = AccessibleRole.PushButton;
            this.btRegister.Font = new Font("宋体", 9F);
            this.btRegister.Image = ((Image)(resources.GetObject("btRegister.Image")));
            this.btRegister.Location = new Point(19, 253);
            this.btRegister.Name = "btRegister";
            this.btRegister.Shape = new RoundRectangleShapeDescriptor(2);
            this.btRegister.Size = new Size(83, 30);
            this.btRegister.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btRegister.TabIndex = 1;
            this.btRegister.Text = "确定";
            this.btRegister.Click += new EventHandler(this.btRegister_Click);
            // 
            // linklbNetWork
            // 
            this.linklbNetWork.AccessibleRole = AccessibleRole.PushButton;
            this.linklbNetWork.Font = new Font("宋体", 9F);
            this.linklbNetWork.Image = ((Image)(resources.GetObject("linklbNetWork.Image")));
            this.linklbNetWork.Location = new Point(237, 253);
            this.linklbNetWork.Name = "linklbNetWork";
            this.linklbNetWork.Shape = new RoundRectangleShapeDescriptor(2);
            this.linklbNetWork.Size = new Size(108, 30);
            this.linklbNetWork.Style = eDotNetBarStyle.StyleManagerControlled;
            this.linklbNetWork.TabIndex = 48;
            this.linklbNetWork.Text = "网络设置";
            this.linklbNetWork.Click += new EventHandler(this.linklbNetWork_Click);
            // 
            // btCancel
            // 
            this.btCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btCancel.Font = new Font("宋体", 9F);
            this.btCancel.Image = ((Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.Location = new Point(128, 253);
            this.btCancel.Name = "btCancel";
            this.btCancel.Shape = new RoundRectangleShapeDescriptor(2);
            this.btCancel.Size = new Size(83, 30);
            this.btCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.ForeColor = Color.Black;
            this.userMinTitle1.Location = new Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new Size(371, 26);
            this.userMinTitle1.TabIndex = 49;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.superTabControl1);
            this.panelEx3.Controls.Add(this.linklbNetWork);
            this.panelEx3.Controls.Add(this.btCancel);
            this.panelEx3.Controls.Add(this.btRegister);
            this.panelEx3.Location = new Point(1, 27);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(369, 296);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.FromArgb(249, 249, 249);
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 50;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(371, 324);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(13, 120, 214);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 49;
            // 
            // DeclarationPasswordForm
            // 
            this.AcceptButton = this.btRegister;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.ClientSize = new Size(371, 324);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeclarationPasswordForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "下载纳税人信息--SOLMEREN4000电子申报缴税系统";
            this.FormClosed += new FormClosedEventHandler(this.FrmDownloadNSRXX_FormClosed);
            this.Load += new EventHandler(this.FrmDownloadNSRXX_Load);
            ((ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
