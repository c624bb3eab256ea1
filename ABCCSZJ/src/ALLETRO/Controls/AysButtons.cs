/*
 * A title-bar strip for a host form: a DevComponents ItemPanel whose menu button drops down two
 * toggle items, one that switches between IE and Chrome labels and raises ChangeCore, and one that
 * switches the remember-password label and raises RememberPasswordToggled. Each toggle reads its
 * own current Text to decide the next label, so SetMiMaText changes what the next click does.
 * Window-state handlers act on the form assigned to Win, and Win_SizeChanged uses HasUp to shift
 * controls near the top of the parent by 3 pixels when the form is maximized and back when it
 * returns to Normal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLETRO.Domain;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Checkbox = System.Windows.Forms.CheckBox;

namespace ALLETRO.Controls
{
    /// <summary>
    ///  窗体控顶部的通用按钮，包括 最小化 最大化 关闭 皮肤 帮助
    /// </summary>
    public class AysButtons : UserControl
    {
        private ItemPanel itemPanel1;
        private ButtonItem Btn_Close;
        private ButtonItem Btn_Help;
        private ButtonItem btn_update;
        /// <summary>
        /// Its Text is both what is shown and the toggle state read by 数据备份恢复_Click.
        /// </summary>
        private ButtonItem 自然人备份回复;
        private IContainer components = null;

        /// <summary>
        /// The form these buttons control; it must be set before any window-state handler or
        /// ReComputeHeadLocation runs, because they dereference it.
        /// </summary>
        public Form Win { get; set; }

        /// <summary>
        /// 是否显示最小
        /// </summary>
        public bool ShowMin
        {
            get { return showMin; }
            set { showMin = value; }
        }

        /// <summary>
        /// 是否显示最大
        /// </summary>
        public bool ShowMax
        {
            get { return showMax; }
            set { showMax = value; }
        }

        /// <summary>
        /// 是否显示关闭
        /// </summary>
        public bool ShowClose
        {
            get { return showClose; }
            set { showClose = value; }
        }

        /// <summary>
        /// 是否显示皮肤
        /// </summary>
        public bool ShowSkin
        {
            get { return showSkin; }
            set { showSkin = value; }
        }

        /// <summary>
        /// 是否显示帮助
        /// </summary>
        public bool ShowHelp
        {
            get { return showHelp; }
            set { showHelp = value; }
        }

        /// <summary>
        /// All flags default to true; only ShowClose and ShowHelp are read, once, in
        /// WindowTools_Load, so they must be set before the control loads.
        /// </summary>
        bool showMin = true; bool showMax = true; bool showClose = true; bool showSkin = true; bool showHelp = true;
        public AysButtons()
        {
            InitializeComponent();
        }

        #region button events
        private void Btn_Min_Click(object sender, EventArgs e)
        {
            Win.WindowState = FormWindowState.Minimized;
        }

        private void Btn_Max_Click(object sender, EventArgs e)//窗体最大化事件
        {
            if (Win.WindowState == FormWindowState.Maximized)
            {
                Win.WindowState = FormWindowState.Normal;
            }
            else
            {
                // Capping MaximumSize to the primary screen's working area keeps the maximized
                // form from covering the taskbar.
                this.Win.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                Win.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// True while HeadUp's 3-pixel shift is applied; it keeps repeated size changes from
        /// shifting twice.
        /// </summary>
        public bool HasUp = false;

        private void HeadUp()
        {
            if (Win is MetroAppForm && Parent != null)
            {
                // Parent.Controls includes this control, so it is shifted along with its siblings.
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling.Top < 10)
                    {
                        sibling.Top = sibling.Top + 3;
                    }
                }
            }
        }

        private void HeadDown()
        {
            if (Win is MetroAppForm && Parent != null)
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



        private void Btn_Help_Click(object sender, EventArgs e)
        {
            // Opens the drop-down of sub-items on a plain click rather than only on its arrow.
            Btn_Help.Expanded = true;
        }

        public event Action OnClickSkin;//皮肤按钮click事件，这里声明事件发射器
        private void Btn_Skin_Click(object sender, EventArgs e)//皮肤按钮click事件处理程序
        {
            if (OnClickSkin != null)
            {
                // With no subscriber the click does nothing.
                OnClickSkin();
            }
        }

        #endregion

        #region misc methods
        private void WindowTools_Load(object sender, EventArgs e)
        {
            Btn_Close.Visible = (ShowClose);
            Btn_Help.Visible = (ShowHelp);
        }

        #endregion
        #region methods
        private void Win_SizeChanged(object sender, EventArgs e)
        {
            // On XP no shift is made in either direction.
            if (!Vars.IsXP)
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
        #endregion

        public void ReComputeHeadLocation()
        {
            // Re-runs the maximized/normal check on demand, for example after Win has been
            // assigned to a form that is already maximized.
            Win_SizeChanged(null, null);
        }

        private void Btn_Close_MouseLeave(object sender, EventArgs e)
        {

        }

        public event Action<string> ChangeCore;//事件
        private void btn_update_Click(object sender, EventArgs e)
        {
            // Starting from "切换为IE模式", the first click sets "切换为Chrome模式" and subscribers receive
            // that new label; any other text becomes "切换为IE模式".
            if (btn_update.Text == "切换为IE模式") btn_update.Text = "切换为Chrome模式";
            else btn_update.Text = "切换为IE模式";
            if (ChangeCore != null)
            {
                ChangeCore(btn_update.Text);
            }
        }

        /// <summary>
        /// 设置密码备忘登录
        /// </summary>
        public void SetMiMaText(string name)
        {
            自然人备份回复.Text = name;
        }

        public event Action<string> RememberPasswordToggled;//记忆密码
        private void 数据备份恢复_Click(object sender, EventArgs e)
        {
            if (自然人备份回复.Text == "记住密码") 自然人备份回复.Text = "取消记住密码";
            else 自然人备份回复.Text = "记住密码";
            // The event carries the label after the toggle, not before.
            if (RememberPasswordToggled != null)
            {
                RememberPasswordToggled(自然人备份回复.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Btn_Help is placed in the panel; btn_update and 自然人备份回复 appear as its drop-down
        /// sub-items.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AysButtons));
            this.itemPanel1 = new ItemPanel();
            this.Btn_Help = new ButtonItem();
            this.btn_update = new ButtonItem();
            this.自然人备份回复 = new ButtonItem();
            this.Btn_Close = new ButtonItem();
            this.SuspendLayout();
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.Class = "DataGridViewBorder";
            this.itemPanel1.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = DockStyle.Fill;
            this.itemPanel1.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            this.itemPanel1.Items.AddRange(new BaseItem[] {
            this.Btn_Help});
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new Point(0, 0);
            this.itemPanel1.Margin = new Padding(0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new Size(66, 29);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // Btn_Help
            // 
            this.Btn_Help.ColorTable = eButtonColor.Orange;
            this.Btn_Help.Cursor = Cursors.Hand;
            this.Btn_Help.FixedSize = new Size(54, 24);
            this.Btn_Help.HotTrackingStyle = eHotTrackingStyle.Image;
            this.Btn_Help.HoverImage = ALLETRO.Properties.Resources.菜单1;
            this.Btn_Help.Image = ALLETRO.Properties.Resources.菜单;
            this.Btn_Help.ImagePaddingHorizontal = 0;
            this.Btn_Help.ImagePaddingVertical = 0;
            this.Btn_Help.ImagePosition = eImagePosition.Top;
            this.Btn_Help.Name = "Btn_Help";
            this.Btn_Help.SubItems.AddRange(new BaseItem[] {
            this.btn_update,
            this.自然人备份回复});
            this.Btn_Help.SubItemsExpandWidth = -20;
            this.Btn_Help.Click += new EventHandler(this.Btn_Help_Click);
            // 
            // btn_update
            // 
            this.btn_update.ColorTable = eButtonColor.Flat;
            this.btn_update.ForeColor = Color.White;
            this.btn_update.Image = ALLETRO.Properties.Resources.切换;
            this.btn_update.ImageFixedSize = new Size(16, 16);
            this.btn_update.ImagePaddingHorizontal = 0;
            this.btn_update.ImagePaddingVertical = 0;
            this.btn_update.Name = "btn_update";
            this.btn_update.Text = "切换为IE模式";
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            // 
            // 自然人备份回复
            // 
            this.自然人备份回复.ColorTable = eButtonColor.Flat;
            this.自然人备份回复.ForeColor = Color.White;
            this.自然人备份回复.Image = (Image)resources.GetObject("自然人备份回复.Image");
            this.自然人备份回复.Name = "自然人备份回复";
            this.自然人备份回复.PopupWidth = 100;
            this.自然人备份回复.SubItemsExpandWidth = -20;
            this.自然人备份回复.Text = "取消记住密码";
            this.自然人备份回复.Click += new EventHandler(this.数据备份恢复_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Cursor = Cursors.Hand;
            this.Btn_Close.EnableMarkup = false;
            this.Btn_Close.FixedSize = new Size(24, 24);
            this.Btn_Close.ForeColor = Color.White;
            this.Btn_Close.HotTrackingStyle = eHotTrackingStyle.Image;
            this.Btn_Close.HoverImage = ALLETRO.Properties.Resources.关闭1;
            this.Btn_Close.Image = ALLETRO.Properties.Resources.关闭;
            this.Btn_Close.ImagePaddingHorizontal = 0;
            this.Btn_Close.ImagePaddingVertical = 0;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Text = "*";
            this.Btn_Close.MouseLeave += new EventHandler(this.Btn_Close_MouseLeave);
            // 
            // AysButtons
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.itemPanel1);
            this.Name = "AysButtons";
            this.Size = new Size(66, 29);
            this.Load += new EventHandler(this.WindowTools_Load);
            this.ResumeLayout(false);
        }
    }
}
