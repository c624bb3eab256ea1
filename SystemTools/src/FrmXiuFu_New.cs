/*
 * Repairs the registration of a spreadsheet COM control set from one window. A button click starts
 * a BackgroundWorker whose DoWork kills any running processes of the filing program, has
 * CreateBatFile write CellCtrl\Res.bat, runs that script elevated and waits for it, then calls
 * CheckRegResult to try creating the control. Status text reaches the UI only through
 * ReportProgress, where the values 99 and 100 mark failure and success and set the button caption.
 * That caption is the only state the form keeps between clicks, and RunWorkerCompleted re-enables
 * the button after each run.
 */
namespace SystemTools
{
    using CELL50Lib;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Metro;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using milera.common;

    /// <summary>
    /// Repair window: closes SOLMEREN4000, writes CellCtrl\Res.bat to back up and re-register the
    /// spreadsheet controls, runs it, and reports the outcome in lblTSXX and on the button.
    /// </summary>
    public class FrmXiuFu_New : MetroAppForm
    {
        /// <summary>
        /// Its Text doubles as the form's state. btnXiuFu_Click and ProgressChanged compare and set
        /// it with exact string literals, so a caption change must be made in every place at once.
        /// </summary>
        private ButtonX btnXiuFu;
        private IContainer components = null;
        /// <summary>
        /// Switched to Marquee while the worker runs. Its Value is never set, so the percentages
        /// passed to ReportProgress do not move it.
        /// </summary>
        private ProgressBarX progressBarX1;
        private PanelEx panelEx1;
        private PanelEx panelEx4;
        private PanelEx pnlTSXX;
        private StyleManager styleManager1;
        private LabelX lblTSXX;
        private UserMinTitle userMinTitle1;
        /// <summary>
        /// InitializeComponent sets WorkerReportsProgress to true. ReportProgress in DoWork depends
        /// on this and would throw InvalidOperationException without it.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        public FrmXiuFu_New()
        {
            this.InitializeComponent();

            // The title control's close event is routed to Close, so its close button closes this
            // form.
            this.userMinTitle1.EventWin_Close += new EventHandler(this.userMinTitle1_EventWin_Close);
        }

        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread, so the UI is touched only through ReportProgress. Progress 99
        /// means failure and 100 means success; ProgressChanged relies on these two values.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.backgroundWorker1.ReportProgress(10, "关闭ABC4000电子申报缴税系统……");
                // This is an empty array when the program is not running, in which case the loop
                // does nothing and the repair continues.
                Process[] processesByName = Process.GetProcessesByName("SOLMEREN4000");
                int index = 0;
                while (index < processesByName.Length)
                {
                    // The filing program is closed first so the controls it loaded are not in use
                    // while they are renamed and re-registered.
                    processesByName[index].Kill();
                    index++;
                }
                // Kill does not wait for the process to exit, so this pause gives the processes
                // time to release the control files before the script renames them.
                Thread.Sleep(1000);
                this.backgroundWorker1.ReportProgress(20, "正在创建批处理文件……");
                Thread.Sleep(1000);
                this.CreateBatFile();
                this.backgroundWorker1.ReportProgress(30, "批处理文件已创建，准备执行批处理文件……");
                Thread.Sleep(1000);
                var batPath = string.Format(@"{0}\CellCtrl\Res.bat", Application.StartupPath);
                // The script is started elevated and waited for, then the control is created to
                // check that the registration took effect.
                var startInfo = new ProcessStartInfo(batPath) { Verb = "runas", UseShellExecute = true };
                using (var process = Process.Start(startInfo))
                {
                    // This blocks the worker thread, not the UI, until the script ends. The
                    // script's exit code is not read, so success is decided only by
                    // CheckRegResult.
                    process.WaitForExit();
                }
                Thread.Sleep(1000);
                var result = this.CheckRegResult();
                if (result)
                {
                    this.backgroundWorker1.ReportProgress(100, "华表组件注册成功，请通过财税专家重新启动ABC4000电子申报缴税系统！");
                }
                else
                {
                    this.backgroundWorker1.ReportProgress(99, "华表组件注册失败！");
                }
            }
            catch (ExternalException exception)
            {
                // Win32Exception derives from ExternalException. A failure from Kill, or a
                // declined elevation prompt from Process.Start, is therefore reported here rather
                // than by the general handler below.
                this.backgroundWorker1.ReportProgress(99, "华表组件注册失败，修复工具被杀毒软件拦截，请将修复工具添加信任后重新修复！");
                LogHelper.WriteLog("注册华表组件出错：" + exception.Message);
            }
            catch (Exception exception2)
            {
                this.backgroundWorker1.ReportProgress(99, "华表组件注册失败，请在系统日志中查看失败原因。");
                LogHelper.WriteLog("注册华表组件出错：" + exception2.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The button text set here is the state that btnXiuFu_Click reads
        /// on the next click.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.lblTSXX.Text = "";
            this.lblTSXX.Text = e.UserState.ToString();
            // Only 99 and 100 change the caption and stop the marquee. The intermediate values 10,
            // 20 and 30 only replace the label text.
            if ((e.ProgressPercentage == 0x63) || (e.ProgressPercentage == 0x63))
            {
                this.btnXiuFu.Text = "重新修复";
                this.progressBarX1.ProgressType = eProgressItemType.Standard;
            }
            else if (e.ProgressPercentage == 100)
            {
                this.progressBarX1.ProgressType = eProgressItemType.Standard;
                this.btnXiuFu.Text = "修复完成";
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after every DoWork outcome, including the handled failures, so the button is
            // always re-enabled.
            this.btnXiuFu.Enabled = true;
            this.btnXiuFu.Focus();
            this.progressBarX1.ProgressType = eProgressItemType.Standard;
        }

        private void btnXiuFu_Click(object sender, EventArgs e)
        {
            // The button caption is the form's state: start or retry runs the repair, "修复完成"
            // closes the window, and "修复中..." is ignored.
            if ((this.btnXiuFu.Text.Equals("立即修复") || this.btnXiuFu.Text.Equals("重新修复")))
            {
                CSPTClient.SendLog("SOLMEREN4000系统修复", "E-xtxf");
                this.progressBarX1.ProgressType = eProgressItemType.Marquee;
                this.btnXiuFu.Enabled = false;
                this.btnXiuFu.Text = "修复中...";
                // The button is disabled before starting, so RunWorkerAsync is not called again
                // while the worker is busy.
                this.backgroundWorker1.RunWorkerAsync();
            }
            else if (this.btnXiuFu.Text.Equals("修复完成"))
            {
                this.Close();
            }
        }

        private void CreateBatFile()
        {
            // DoWork builds the same CellCtrl\Res.bat path separately to start the script, so the
            // two paths must stay identical.
            string directoryName = string.Format(@"{0}\CellCtrl", Application.StartupPath);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }

            var res = string.Format(@"{0}\CellCtrl\Res.bat", Application.StartupPath);
            // Any earlier script is removed so the file holds only the lines written below.
            if (File.Exists(res))
            {
                File.Delete(res);
            }

            // GB2312 is used so that non-ASCII characters in the startup path come out as cmd
            // reads them under a Chinese code page.
            var streamWriter = new StreamWriter(res, false, Encoding.GetEncoding("GB2312"));
            // Flags cmd.exe to run as administrator for the current user on later launches; this
            // run gets the rights that regsvr32 and the system32 renames need from the runas start.
            streamWriter.WriteLine("reg add \"HKEY_CURRENT_USER\\Software\\Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers\" /v  \"C:\\Windows\\System32\\cmd.exe\" /t REG_SZ /d RUNASADMIN /f");
            // A plain cd does not change drive. GetDirectoryRoot gives "C:\", trimmed to "C:",
            // which switches to the right drive first.
            streamWriter.WriteLine(string.Format(@"cd /d {0}", Directory.GetDirectoryRoot(directoryName).Replace(@"\", "")));
            streamWriter.WriteLine(string.Format("cd {0}", directoryName));
            // The old backup is deleted first because ren fails when the target name already
            // exists.
            streamWriter.WriteLine("del c:\\windows\\system32\\CellCtrl5_bak.OCX");
            streamWriter.WriteLine("ren c:\\windows\\system32\\CellCtrl5.OCX CellCtrl5_bak.OCX");
            streamWriter.WriteLine("del c:\\windows\\system32\\CellResChs_bak.dll");
            streamWriter.WriteLine("ren c:\\windows\\system32\\CellResChs.dll CellResChs_bak.dll");
            // Unregistering first clears earlier registrations. /s suppresses the regsvr32
            // dialogs. The bare file names resolve in CellCtrl because of the cd above.
            streamWriter.WriteLine("regsvr32 /s /u CellCtrl5.ocx");
            // regsvr32 needs CellCtrl5.ocx and YRWXls.ocx to be present in CellCtrl already. This
            // method writes only the script and does not place those files.
            streamWriter.WriteLine("regsvr32 /s CellCtrl5.ocx");
            streamWriter.WriteLine("regsvr32 /s /u YRWXls.ocx");
            streamWriter.WriteLine("regsvr32 /s YRWXls.ocx");
            streamWriter.Close();
            streamWriter.Dispose();
        }

        /// <summary>
        /// Constructing the control's class is the registration test. If the COM class is not
        /// registered, construction throws; the error is logged and false is returned. Any
        /// successful construction returns true.
        /// </summary>
        private bool CheckRegResult()
        {
            try
            {

                var cell = new Cell();

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("检测华表组件时出错：" + ex.Message);
                return false;
            }
            return true;
        }

        private void FrmXiuFu_New_Load(object sender, EventArgs e)
        {
            // The shared title control gets its caption here at load, because InitializeComponent
            // does not set it.
            userMinTitle1.lb_Tile.Text = "系统修复";
        }

        /// <summary>
        /// Disposes the components container, which owns styleManager1. The base call then disposes
        /// the form and the controls in its Controls collection.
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
        /// Designer-built layout. It also wires the Click, DoWork, ProgressChanged,
        /// RunWorkerCompleted and Load handlers, so the repair flow stops working if that wiring is
        /// removed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXiuFu_New));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pnlTSXX = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTSXX = new DevComponents.DotNetBar.LabelX();
            this.btnXiuFu = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249))))), System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(224))))));
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx4.Location = new System.Drawing.Point(5, 18);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(467, 417);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx4.Style.BackgroundImage")));
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 3;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.ForeColor = System.Drawing.Color.Black;
            this.progressBarX1.Location = new System.Drawing.Point(9, 37);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(619, 23);
            this.progressBarX1.TabIndex = 5;
            this.progressBarX1.Text = "progressBarX1";
            // 
            // pnlTSXX
            // 
            this.pnlTSXX.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlTSXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlTSXX.Location = new System.Drawing.Point(478, 18);
            this.pnlTSXX.Name = "pnlTSXX";
            this.pnlTSXX.Size = new System.Drawing.Size(252, 417);
            this.pnlTSXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTSXX.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlTSXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTSXX.Style.GradientAngle = 90;
            this.pnlTSXX.TabIndex = 4;
            this.pnlTSXX.Text = resources.GetString("pnlTSXX.Text");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.pnlTSXX);
            this.panelEx1.Location = new System.Drawing.Point(9, 95);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(738, 451);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // lblTSXX
            // 
            this.lblTSXX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.lblTSXX.BackgroundStyle.Class = "";
            this.lblTSXX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTSXX.ForeColor = System.Drawing.Color.Black;
            this.lblTSXX.Location = new System.Drawing.Point(9, 66);
            this.lblTSXX.Name = "lblTSXX";
            this.lblTSXX.Size = new System.Drawing.Size(619, 23);
            this.lblTSXX.TabIndex = 3;
            this.lblTSXX.Text = "请点击“立即修复”";
            // 
            // btnXiuFu
            // 
            this.btnXiuFu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXiuFu.FocusCuesEnabled = false;
            this.btnXiuFu.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXiuFu.Image = ((System.Drawing.Image)(resources.GetObject("btnXiuFu.Image")));
            this.btnXiuFu.Location = new System.Drawing.Point(634, 37);
            this.btnXiuFu.Name = "btnXiuFu";
            this.btnXiuFu.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnXiuFu.Size = new System.Drawing.Size(105, 42);
            this.btnXiuFu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnXiuFu.TabIndex = 1;
            this.btnXiuFu.Text = "立即修复";
            this.btnXiuFu.Click += new System.EventHandler(this.btnXiuFu_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(1, 1);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(756, 30);
            this.userMinTitle1.TabIndex = 2;
            // 
            // FrmXiuFu_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.BorderColor = new DevComponents.DotNetBar.Metro.BorderColors(System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191))))), System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191))))), System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191))))), System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191))))));
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(1D, 1D, 1D, 1D);
            this.ClientSize = new System.Drawing.Size(758, 560);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.lblTSXX);
            this.Controls.Add(this.btnXiuFu);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmXiuFu_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统修复";
            this.Load += new System.EventHandler(this.FrmXiuFu_New_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
