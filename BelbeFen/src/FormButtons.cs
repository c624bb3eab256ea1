/*
 * Provides a title-bar strip of window buttons that acts on whatever form is assigned to Win. Win
 * must be set before Load, because Load subscribes to Win.SizeChanged and the minimize, maximize
 * and close handlers use it directly. The Show flags are read only at Load, where they are copied
 * into each button's Visible. Close, skin and the help menu's items raise events for the host. On
 * Vista and later, when Win is a MetroAppForm, maximizing shifts top-edge siblings down 3 pixels
 * and restoring shifts them back, with HasUp recording whether the shift is in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelbeFen
{
    public partial class FormButtons : UserControl
    {
        public FormButtons()
        {
            InitializeComponent();
        }

        private void Btn_Min_Click(object sender, EventArgs e)
        {
            Win.WindowState = FormWindowState.Minimized;
        }

        private void Btn_Max_Click(object sender, EventArgs e)
        {
            if (Win.WindowState == FormWindowState.Maximized)
            {
                Win.WindowState = FormWindowState.Normal;
            }
            else
            {
                // Capping MaximumSize to the primary screen's working area keeps the maximized
                // window off the taskbar area.
                Win.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                Win.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// Moves every control in Parent, this strip included, whose Top is under 10 down by 3
        /// pixels, for example Top 0 becomes 3; nothing happens unless Win is a MetroAppForm and a
        /// parent exists.
        /// </summary>
        private void HeadUp()
        {
            if (Win is DevComponents.DotNetBar.Metro.MetroAppForm && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling.Top < 10)
                    {
                        sibling.Top = sibling.Top + 3;
                    }
                }
            }
        }
        /// <summary>
        /// Undoes HeadUp for controls still under 10, so Top 3 returns to 0.
        /// </summary>
        private void HeadDown()
        {
            if (Win is DevComponents.DotNetBar.Metro.MetroAppForm && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling.Top < 10)
                    {
                        sibling.Top = sibling.Top - 3;
                    }
                }
            }
        }

        public event Action OnClose;
        /// <summary>
        /// If OnClose has a subscriber the window is not closed here; the subscriber must close it
        /// itself.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            if (OnClose == null)
            {
                Win.Close();
            }
            else
            {
                OnClose();
            }
        }
        public event Action OnClickHelp;

        /// <summary>
        /// Opening the submenu is the only action; its items (update, feedback, settings, about,
        /// exit) raise their own events.
        /// </summary>
        private void Btn_Help_Click(object sender, EventArgs e)
        {
            this.Btn_Help.Expanded = true;
        }
        public event Action OnClickSkin;
        private void Btn_Skin_Click(object sender, EventArgs e)
        {
            if (OnClickSkin != null)
                OnClickSkin();
        }

        /// <summary>
        /// 是否显示最小化按钮
        /// </summary>
        public bool ShowMin
        {
            get { return showMin; }
            set { showMin = value; }
        }
        /// <summary>
        /// 是否显示最大化按钮
        /// </summary>
        public bool ShowMax
        {
            get { return showMax; }
            set { showMax = value; }
        }
        /// <summary>
        /// 是否显示关闭按钮
        /// </summary>
        public bool ShowClose
        {
            get { return showClose; }
            set { showClose = value; }
        }
        /// <summary>
        /// 是否显示换肤按钮
        /// </summary>
        public bool ShowSkin
        {
            get { return showSkin; }
            set { showSkin = value; }
        }
        /// <summary>
        /// 是否显示帮助按钮
        /// </summary>
        public bool ShowHelp
        {
            get { return showHelp; }
            set { showHelp = value; }
        }
        /// <summary>
        /// All default to true and are read only in WindowTools_Load, so changing them after Load
        /// leaves visibility as it was.
        /// </summary>
        private bool showMin = true;
        private bool showMax = true;
        private bool showClose = true;
        private bool showSkin = true;
        private bool showHelp = true;

        public Form Win { get; set; }

        private void WindowTools_Load(object sender, EventArgs e)
        {
            Btn_Min.Visible = ShowMin;
            Btn_Max.Visible = ShowMax;
            Btn_Close.Visible = ShowClose;
            Btn_Skin.Visible = ShowSkin;
            Btn_Help.Visible = ShowHelp;
            // Win must be non-null at run time or this line throws.
            if (!DesignMode)
            {
                Win.SizeChanged += new EventHandler(Win_SizeChanged);
            }
        }
        /// <summary>
        /// 判断运行操作系统是否为Windows Vista之前的系统
        /// </summary>
        /// <returns></returns>
        public static bool ISXP()
        {
            System.Version v = System.Environment.OSVersion.Version;
            // Version 5.1 compares below 6.0 and returns true; 6.1 or 10.0 return false.
            return v < new System.Version("6.0");
        }
        /// <summary>
        /// Gates HeadUp and HeadDown so each shift is applied at most once; being public, outside
        /// code that sets it changes which branch runs next.
        /// </summary>
        public bool HasUp = false;
        private void Win_SizeChanged(object sender, EventArgs e)
        {
            // A Minimized state matches neither branch, so going from maximized to minimized keeps
            // the shift until the window returns to Normal.
            if (!ISXP())
            {
                if (Win.WindowState == FormWindowState.Maximized && !HasUp)
                {
                    HasUp = true;
                    HeadUp();
                }
                else if (HasUp && Win.WindowState == FormWindowState.Normal)
                {
                    HasUp = false;
                    HeadDown();
                }
            }
        }

        /// <summary>
        /// Runs the size-change logic directly; the handler ignores its null arguments.
        /// </summary>
        public void ReComputeHeadLocation()
        {
            Win_SizeChanged(null, null);
        }

        private void Btn_Close_MouseLeave(object sender, EventArgs e)
        {
        }





        /// <summary>
        /// These five menu events are raised only when subscribed; with no subscriber the click
        /// does nothing.
        /// </summary>
        public event Action OnUpdate;

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (OnUpdate != null)
            {
                OnUpdate();
            }
        }


        public event Action OnFeed;

        private void btn_feed_Click(object sender, EventArgs e)
        {
            if (OnFeed != null)
            {
                OnFeed();
            }
        }

        public event Action OnInfo;

        private void btn_info_Click(object sender, EventArgs e)
        {
            if (OnInfo != null)
            {
                OnInfo();
            }
        }

        public event Action OnExit;

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (OnExit != null)
            {
                OnExit();
            }
        }

        public event Action OnSet;

        private void btn_set_Click(object sender, EventArgs e)
        {
            if (OnSet != null)
            {
                OnSet();
            }
        }
    }
}
