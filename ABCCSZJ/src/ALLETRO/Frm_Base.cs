/*
 * Base window for the application's forms. It draws its own title area (logo, white title, window
 * buttons), a body panel that derived forms fill through AddChild, and a white overlay with a dot
 * spinner that StartProgress and StopProgress raise and lower. A press on the header becomes a
 * system move or resize: BaseDirection turns the pointer position into a hit-test code, which
 * MouseDown posts back to the window, and MouseMove uses the same code to pick the cursor. The
 * shadow comes from DWM when composition is on, with CreateParams caching that state for WndProc,
 * and from the class drop-shadow style when it is off. On XP a Frm_Glass companion is shown as
 * well. The constructor builds the controls before SetStyle, because the skin is applied to the
 * header.
 */
namespace ALLETRO
{
    using SOLMEREN.Tools;
    using ALLETRO.Controls;
    using ALLETRO.Domain;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class Frm_Base : MetroAppForm
    {
        /// <summary>
        /// Added to the window class style by CreateParams only when composition is off, so the
        /// window has a shadow with or without DWM.
        /// </summary>
        private const int CS_DROPSHADOW = 131072;
        private const int WM_NCPAINT = 133;
        private const int WM_ACTIVATEAPP = 28;
        public const int DRAG = 0x7b;
        private const int cGrip = 0x10;
        private const int cCaption = 0x20;
        /// <summary>
        /// Stays null except on XP, where OnVisibleChanged creates it once and shows it owned by
        /// this form.
        /// </summary>
        private Frm_Glass skin;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first press on the header always passes the 300 ms
        /// test.
        /// </summary>
        private DateTime PreClickTime;
        protected PanelEx _Pan_Head;
        protected PanelEx _pan_Body;
        protected LabelX _Lab_Title;
        protected PanelEx panel_progress;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private Timer timer_progress;
        private LabelX label1;
        public FormButtons formButtons1;
        protected PanelEx panel1;
        private PictureBox pictureBox1;
        /// <summary>
        /// The true here holds only until CreateParams first runs, which replaces it with the real
        /// composition state before the window gets any message.
        /// </summary>
        private bool m_aeroEnabled = true;
        public int BORDER_WIDTH = 5;
        /// <summary>
        /// Owns timer_progress, and Dispose releases it.
        /// </summary>
        private IContainer components = null;

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        public Frm_Base()
        {
            // Must come first: SetStyle passes _Pan_Head to ApplySkin, and the field is null until
            // the controls are built.
            this.InitializeComponent();
            if (!base.DesignMode)
            {
                this.SetStyle();
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // Mono scales the form's controls once more when a derived form's InitializeComponent sets
            // its scaling and size again (Frm_Login), but not the form: the head, anchored to both
            // sides, is then wider than the window and takes the title-bar buttons past its right edge.
            // The head keeps the window's right edge.
            if (this._Pan_Head.Right > this.ClientSize.Width)
            {
                this._Pan_Head.Width = this.ClientSize.Width;
            }
            base.OnLoad(e);
        }
        public void setTitle(string title)
        {
            // The title is wrapped in DotNetBar markup to draw it in white, so markup in the title
            // is interpreted rather than shown.
            this._Lab_Title.Text = "<font color=\"#FFFFFF\">" + title + "</font>";
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // On XP only, one Frm_Glass is created and owned by this form the first time it
            // becomes visible. The null check stops a second one being created on later shows.
            if (base.Visible && Vars.IsXP)
            {
                if ((!base.DesignMode && (skin == null)))
                {
                    this.skin = new Frm_Glass(this);
                    this.skin.Show(this);
                }
                // Base handlers run in both branches, so VisibleChanged subscribers always fire.
                base.OnVisibleChanged(e);
            }
            else
            {
                base.OnVisibleChanged(e);
            }

        }

        public void SetStyle()
        {
            // Any exception from ApplySkin is discarded, and the form keeps its designer
            // appearance.
            try
            {
                App.ApplySkin(this, this._Pan_Head, null, null);
            }
            catch
            {
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // This runs whenever the handle is created. It refreshes m_aeroEnabled, which
                // WndProc reads. The class drop shadow is used only when composition is off.
                m_aeroEnabled = CheckAeroEnabled();
                CreateParams cp = base.CreateParams;
                if (!m_aeroEnabled) cp.ClassStyle |= CS_DROPSHADOW;

                return cp;
            }
        }

        private bool CheckAeroEnabled()
        {
            // dwmapi.dll exists only from Windows 6.x on, so the call is skipped on older systems and off Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                // enabled starts at 0, so a call that leaves it unwritten gives false.
                DwmIsCompositionEnabled(ref enabled);
                return (enabled == 1) ? true : false;
            }
            return false;
        }

        /// <summary>
        /// Maps a client point to a Win32 hit-test code within a 5 px band: 13/14/16/17 are
        /// corners, 10/11 are left/right, 12/15 are top/bottom, and 1 is the interior. For example,
        /// (2, 3) gives 13. Top codes need y greater than padding_top, so row 0 never counts as
        /// top.
        /// </summary>
        protected virtual int BaseDirection(int x, int y, int padding_top = 0)
        {
            int result = 1;
            int border = 5;
            if ((((x < border) && (y - padding_top) > 0) && (y < border)))
            {
                result = 13;
            }
            else if (((x < border) && (y > ((this.Height - border) - padding_top))))
            {
                result = 0x10;
            }
            else if (((x > (this.Width - border)) && (y > ((this.Height - border) - padding_top))))
            {
                result = 0x11;
            }
            else if (((x > (this.Width - border)) && (y - padding_top > 0) && (y < border)))
            {
                result = 14;
            }
            else if ((x < border))
            {
                result = 10;
            }
            else if ((x > (this.Width - border)))
            {
                result = 11;
            }
            else if (((y - padding_top > 0) && (y < border)))
            {
                result = 12;
            }
            else if ((y > ((this.Height - border) - padding_top)))
            {
                result = 15;
            }
            return result;
        }
        /// <summary>
        /// Presses within 300 ms of the previous one start no drag, so the header's DoubleClick can
        /// still fire. PreClickTime is updated either way.
        /// </summary>
        private void _pan_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime t = DateTime.Now;
            if ((t - this.PreClickTime).TotalMilliseconds >= 300.0)
            {
                // MousePosition is in screen coordinates and is mapped to the form rather than the
                // header, so the test measures against the window's edges.
                Point mp = base.PointToClient(MousePosition);
                int dir = this.BaseDirection(mp.X, mp.Y, 0);
                if (1 != dir)
                {
                    // Capture is released so the posted non-client button-down (161) or SC_MOVE
                    // system command (0xf012) can start the system's own resize or move loop.
                    Win32.ReleaseCapture();
                    // The hit-test code goes in wParam, so the system resizes from the edge or
                    // corner that BaseDirection found.
                    Win32.PostMessage(base.Handle, 161, dir, 0);
                }
                else
                {
                    Win32.ReleaseCapture();
                    Win32.SendMessage(base.Handle, 0x112, 0xf012, 0);
                }
                this.PreClickTime = t;
            }
            else
            {
                this.PreClickTime = t;
            }

        }

        private void _Lab_Min_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void _Lab_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Frm_Base_FormClosing(object sender, FormClosingEventArgs e)
        {
            ChromiumBrowser.ChromiumConfig.Close();
        }
        /// <summary>
        /// When DWM composition is on, non-client painting (WM_NCPAINT) and activation (134,
        /// WM_NCACTIVATE) turn on DWM non-client rendering and extend the frame 1 px into each
        /// side, which lets the borderless window keep a system shadow. The message then always
        /// reaches base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Only 133 and 134 are intercepted; every other message reaches base.WndProc
            // untouched.
            switch (m.Msg)
            {
                case WM_NCPAINT:
                case 134:
                    if (m_aeroEnabled)
                    {
                        int v = 2;
                        // The last argument is the size of v in bytes.
                        DwmSetWindowAttribute(this.Handle, 2, ref v, 4);

                        MARGINS margins = new MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }
                    break;
            }
            base.WndProc(ref m);
        }
        public void AddChild(Control c)
        {
            // The body is docked to fill the area below the 36 px top padding, so added controls
            // never sit under the header.
            this._pan_Body.Controls.Add(c);
        }

        public void StartProgress()
        {
            // Centres the spinner box, shifted 40 px down. At 1200x800 with a 283x150 box, Left =
            // 600 - 141 = 459 and Top = 400 - 150 + 40 = 290.
            this.panel1.Left = this.Width / 2 - this.panel1.Width / 2;
            this.panel1.Top = this.Height / 2 - this.panel1.Height + 40;
            panel_progress.BringToFront();
            // The spinner animates only while the overlay is up; StopProgress turns it off again.
            this.circularProgress1.IsRunning = true;
        }
        public void StopProgress()
        {
            // The overlay is not hidden. It is placed behind _pan_Body, so it stays covered until
            // StartProgress brings it forward again.
            panel_progress.SendToBack();
            this.circularProgress1.IsRunning = false;
        }

        /// <summary>
        /// Takes codes from BaseDirection. Code 1 leaves the cursor unchanged, so callers reset it
        /// themselves.
        /// </summary>
        public void SetCursor(int dir)
        {
            if (1 != dir)
            {
                switch (dir)
                {
                    // Left and right edges get the horizontal cursor, codes 12 and 15 the vertical
                    // one, bottom-left and top-right the NESW diagonal, and bottom-right and
                    // top-left the NWSE diagonal.
                    case 10:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case 11:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case 12:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case 15:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case 0x10:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case 14:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case 0x11:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    case 13:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    // Any other code, such as 0 or 2, resets to the default cursor.
                    default:
                        this.Cursor = Cursors.Default;
                        break;
                }
            }
        }

        /// <summary>
        /// Fires only while the pointer is over the 36 px header, so only the top edge, the top
        /// corners and the side strips beside the header can show a resize cursor here; bottom
        /// codes need y above 795 and never occur.
        /// </summary>
        private void _Pan_Head_MouseMove(object sender, MouseEventArgs e)
        {
            Point mp = base.PointToClient(MousePosition);
            int dir = this.BaseDirection(mp.X, mp.Y, 0);
            if (1 != dir)
            {
                SetCursor(dir);
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void _Lab_Max_Click(object sender, EventArgs e)
        {
        }

        private void _Pan_Head_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Pending messages are handled before the state changes, so the window finishes
                // its current work before it resizes.
                Application.DoEvents();
                base.WindowState = FormWindowState.Normal;
            }
            else
            {
                Application.DoEvents();
                base.WindowState = FormWindowState.Maximized;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; the check avoids a
            // NullReferenceException in that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls.Add order sets the z-order: _Pan_Head, added first, is frontmost, and
        /// panel_progress sits in front of _pan_Body, so the white overlay covers the body until
        /// the first StopProgress. The overlay and the body both fill the area that the 36 px top
        /// padding leaves below the header, and MinimumSize equals the designed 1200x800 client
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Base));
            this._Pan_Head = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this._Lab_Title = new DevComponents.DotNetBar.LabelX();
            this._pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.panel_progress = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.timer_progress = new System.Windows.Forms.Timer(this.components);
            this._Pan_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_progress.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pan_Head
            // 
            this._Pan_Head.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._Pan_Head.Controls.Add(this.pictureBox1);
            this._Pan_Head.Controls.Add(this.formButtons1);
            this._Pan_Head.Controls.Add(this._Lab_Title);
            this._Pan_Head.Location = new System.Drawing.Point(0, 0);
            this._Pan_Head.Name = "_Pan_Head";
            this._Pan_Head.Size = new System.Drawing.Size(1200, 36);
            this._Pan_Head.TabIndex = 0;
            this._Pan_Head.DoubleClick += new System.EventHandler(this._Pan_Head_DoubleClick);
            this._Pan_Head.MouseDown += new System.Windows.Forms.MouseEventHandler(this._pan_MouseDown);
            this._Pan_Head.MouseMove += new System.Windows.Forms.MouseEventHandler(this._Pan_Head_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.logo_tm;
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // formButtons1
            // 
            this.formButtons1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.formButtons1.BackColor = System.Drawing.Color.Transparent;
            this.formButtons1.ForeColor = System.Drawing.Color.Black;
            this.formButtons1.Location = new System.Drawing.Point(1092, 3);
            this.formButtons1.Name = "formButtons1";
            this.formButtons1.ShowClose = true;
            this.formButtons1.ShowHelp = false;
            this.formButtons1.ShowMax = true;
            this.formButtons1.ShowMin = true;
            this.formButtons1.ShowSkin = false;
            this.formButtons1.Size = new System.Drawing.Size(105, 31);
            this.formButtons1.TabIndex = 3;
            this.formButtons1.Win = this;
            // 
            // _Lab_Title
            // 
            this._Lab_Title.AutoSize = true;
            this._Lab_Title.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this._Lab_Title.BackgroundStyle.Class = "";
            this._Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Lab_Title.Font = new System.Drawing.Font("黑体", 10F, System.Drawing.FontStyle.Bold);
            this._Lab_Title.ForeColor = System.Drawing.Color.Black;
            this._Lab_Title.Location = new System.Drawing.Point(34, 10);
            this._Lab_Title.Name = "_Lab_Title";
            this._Lab_Title.Size = new System.Drawing.Size(62, 19);
            this._Lab_Title.TabIndex = 2;
            this._Lab_Title.Text = "测试窗口";
            // 
            // _pan_Body
            // 
            this._pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_Body.Location = new System.Drawing.Point(0, 36);
            this._pan_Body.Name = "_pan_Body";
            this._pan_Body.Size = new System.Drawing.Size(1200, 764);
            this._pan_Body.TabIndex = 1;
            // 
            // panel_progress
            // 
            this.panel_progress.Controls.Add(this.panel1);
            this.panel_progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_progress.Location = new System.Drawing.Point(0, 36);
            this.panel_progress.Name = "panel_progress";
            this.panel_progress.Size = new System.Drawing.Size(1200, 764);
            // 
            // 
            // 
            this.panel_progress.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_progress.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.circularProgress1);
            this.panel1.Location = new System.Drawing.Point(415, 276);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 150);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(145, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "加载中...";
            // 
            // circularProgress1
            // 
            // 
            // 
            // 
            this.circularProgress1.BackgroundStyle.Class = "";
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.FocusCuesEnabled = false;
            this.circularProgress1.Location = new System.Drawing.Point(74, 54);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgress1.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(183)))), ((int)(((byte)(215)))));
            this.circularProgress1.Size = new System.Drawing.Size(58, 45);
            this.circularProgress1.SpokeBorderLight = System.Drawing.Color.White;
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 0;
            // 
            // Frm_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this._Pan_Head);
            this.Controls.Add(this.panel_progress);
            this.Controls.Add(this._pan_Body);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1200, 800);
            this.Name = "Frm_Base";
            this.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "窗口";
            this._Pan_Head.ResumeLayout(false);
            this._Pan_Head.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_progress.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Field order must match the native MARGINS layout of left, right, top, bottom, because
        /// the struct is passed by ref to DwmExtendFrameIntoClientArea.
        /// </summary>
        public struct MARGINS
        {
            /// <summary>
            /// WndProc sets all four widths to 1 px.
            /// </summary>
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }
    }
}
