/*
 * Title bar control for a form: it shows a title image and close, minimize and skin buttons, and
 * forwards their clicks as events. Picking a skin stores its tag in GlobalValue.InitColorName,
 * saves it per user through MyRegedit, then raises ChangeSkin. The mouse handlers on the control,
 * panel and image drag the parent form. The Must_* fields are read only in the Load handler, so
 * set them before the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using milera.common.Properties;
using DevComponents.DotNetBar;
using Tools;

namespace milera.common
{
    public partial class UserControlTitleForMin : UserControl
    {
        /// <summary>
        /// Each event fires only when it has subscribers, and the handler passes the original
        /// sender and arguments through unchanged.
        /// </summary>
        public event EventHandler CloseClick = null;//关闭
        public event EventHandler MinClick = null;//最小化
        public event EventHandler ChangeSkin = null;//换肤
        
        /// <summary>
        /// Only MouseDrag makes MyMouseMove move the form. The field's default value is
        /// MouseSizeNone.
        /// </summary>
        private enum EnumMousePointPosition { MouseSizeNone, MouseDrag = 9 };
        //--------标题栏是否显示最小化/皮肤按钮
        public bool Must_ShowMin = true;
        public bool Must_ShowSkin = false;
        public bool Must_ShowClose = true;

        //--------标题栏广告图片
        public Image Must_TitleImage = Resources.title;

        //--------读写卡器指令
        public SOLMEREN4000Commands _Commands = null;

        public UserControlTitleForMin()
        {
            InitializeComponent();
            x = item_Btn.Location.X;
        }

        /// <summary>
        /// The Top1Image background is used only when the stored skin name is "pf2". Any other
        /// value, including one never set, gets TopImage. re_Title is resized to match the image.
        /// </summary>
        private void UserControlTitle_Load(object sender, EventArgs e)
        {
            btn_HF.Visible = Must_ShowSkin;
            btn_Min.Visible = Must_ShowMin;
            btn_GB.Visible = Must_ShowClose;
            re_Title.Image = Must_TitleImage;
            re_Title.Size = Must_TitleImage.Size;
            //鼠标拖动面板栏
            if (GlobalValue.InitColorName == "pf2")
            {
                panel_Top.Style.BackgroundImage = Resources.Top1Image;
            }
            else
                panel_Top.Style.BackgroundImage = Resources.TopImage;
        }
        //关闭
        private void btn_GB_Click(object sender, EventArgs e)
        {
            if (this.CloseClick != null)
                CloseClick(sender, e);
        }
        //最小化
        private void btn_Min_Click(object sender, EventArgs e)
        {
            if (MinClick != null)
                MinClick(sender, e);
        }
        //换肤
        private void btn_HF_Click(object sender, EventArgs e)
        {
            // With no ChangeSkin subscriber, the click does nothing: the item is not checked and
            // nothing is saved.
            if (ChangeSkin != null)
            {
                // Only btn_HF1 and btn_HF2 are wired here. Their Tag is turned into a string with
                // + "", so a null Tag matches neither skin name.
                ButtonItem btn = (ButtonItem)sender;
                btn.Checked = true;
                //换肤
                if (btn.Tag + "" == "pf1" && GlobalValue.InitColorName != "pf1")
                    GlobalValue.InitColorName = "pf1";
                if (btn.Tag + "" == "pf2" && GlobalValue.InitColorName != "pf2")
                    GlobalValue.InitColorName = "pf2";

                #region 记录皮肤
                // A failed read or write is swallowed, so ChangeSkin is still raised after a
                // storage error.
                try
                {
                    MyRegedit mr = new MyRegedit();
                    mr = mr.ReadOne("SOLMEREN4000PF", GlobalValue.UserName);
                    // There is one row per user under code SOLMEREN4000PF. It is updated if found with
                    // a non-empty code; otherwise a new row is inserted.
                    if (mr != null && mr.RegeditCode != "")
                    {
                        mr.RegeditValue = btn.Tag+"";
                        mr.Update(mr);
                    }
                    else
                    {
                        mr = new MyRegedit();
                        mr.UserId = GlobalValue.UserName;
                        mr.RegeditCode = "SOLMEREN4000PF";
                        mr.RegeditValue = btn.Tag + "";
                        // The timestamp is stored as text, for example "2020-01-31 14:05:09".
                        mr.RegeditDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        mr.Insert(mr);
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                // This runs after InitColorName has been updated, so handlers can read the new
                // skin name.
                ChangeSkin(sender, e);
            }
        }


        private void MyMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        Point p2;
        /// <summary>
        /// Stores the press point in the coordinates of the control that received the event.
        /// MyMouseMove uses p2 as the fixed anchor for the drag.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                p2.X = e.X;
                p2.Y = e.Y;
                p1.X = e.X;
                p1.Y = e.Y;
                this.Cursor = System.Windows.Forms.Cursors.SizeAll;


            }
            catch (Exception)
            {
            }
        }

        Point p1;
        private EnumMousePointPosition MousePointPosition(System.Drawing.Size size, MouseEventArgs e)
        {
            if (e.X >= -Band || e.X <= size.Width || e.Y >= -Band || e.Y <= size.Height)
            {
                return EnumMousePointPosition.MouseDrag;
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }

        /// <summary>
        /// While the left button is held in drag mode, the parent form moves by the cursor's offset
        /// from the press point. For example, pressing at (100,20) and moving to (110,25) shifts
        /// the form 10 right and 5 down. The mode is recomputed only on moves with no button held,
        /// so it stays fixed during a drag.
        /// </summary>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    switch (m_MousePointPosition)
                    {
                        case EnumMousePointPosition.MouseDrag:     //拖动控件
                            ((Form)this.ParentForm).Left = ((Form)this.ParentForm).Left + e.X - p2.X;
                            ((Form)this.ParentForm).Top = ((Form)this.ParentForm).Top + e.Y - p2.Y;
                            break;
                    }

                    // Keeps the parent form at least 10 by 10 pixels.
                    if (((Form)this.ParentForm).Width < MinWidth) ((Form)this.ParentForm).Width = MinWidth;
                    if (((Form)this.ParentForm).Height < MinHeight) ((Form)this.ParentForm).Height = MinHeight;
                }
                else
                {
                    m_MousePointPosition = MousePointPosition(this.Size, e);

                }
            }
            catch (Exception)
            {
            }
        }

        private int x = 959;
        private EnumMousePointPosition m_MousePointPosition;
        private const int Band = 5;
        private const int MinWidth = 10;
        private const int MinHeight = 10;

        /// <summary>
        /// Shared by the panel and the title image. It undoes the SizeAll cursor set by
        /// MyMouseDown.
        /// </summary>
        private void panel_Top_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
