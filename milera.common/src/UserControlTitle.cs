/*
 * Serves as a title bar: it shows a title image and close, minimize and skin buttons, and moves
 * its parent form when dragged. The buttons only raise the CloseClick, MinClick and ChangeSkin
 * events for the host to handle. Choosing a skin also saves it to GlobalValue.InitColorName and to
 * a per-user MyRegedit record. For dragging, MyMouseDown stores the press point, moves without a
 * button held set the position state, and moves with the left button held shift the parent form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    public partial class UserControlTitle : UserControl
    {
        public UserControlTitle()
        {
            InitializeComponent();
        }
        const int Band = 5;
        const int MinWidth = 10;
        const int MinHeight = 10;

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        public event EventHandler CloseClick;
        /// <summary>
        /// 最小化按钮事件
        /// </summary>
        public event EventHandler MinClick;
        /// <summary>
        /// 皮肤按钮事件
        /// </summary>
        public event EventHandler ChangeSkin;

        private EnumMousePointPosition m_MousePointPosition;
        private Point p2;
        private Point p1;

        /// <summary>
        /// These Must_ fields are read only in UserControlTitle_Load, so set them before the
        /// control loads; later changes have no effect.
        /// </summary>
        public bool Must_ShowMin = true;
        public bool Must_ShowSkin = false;
        public bool Must_ShowClose = true;
        public Image Must_TitleImage = global::milera.common.Properties.Resources.title;

        enum EnumMousePointPosition
        {
            MouseSizeNone = 0,
            MouseDrag = 9,
        }

        public SOLMEREN4000Commands _Commands = null;
        

        private void UserControlTitle_Load(object sender, EventArgs e)
        {
            this.btn_HF.Visible = Must_ShowSkin;
            this.btn_Min.Visible = Must_ShowMin;
            this.btn_GB.Visible = Must_ShowClose;
            this.re_Title.Image = Must_TitleImage;
            // The title box takes the image's own pixel size, so a larger image can overlap the
            // button strip.
            this.re_Title.Size = Must_TitleImage.Size;
            if (!Must_ShowSkin)
            {
                // Without the skin button the strip is 16 pixels narrower (61 to 45) and keeps its
                // right edge where it is now (959 + 61 = 975 + 45 = 1020 at the designer's size; the
                // strip is anchored right, so the form's scaling and docking may have moved it).
                this.item_Btn.Location = new Point(this.item_Btn.Right - 45, this.item_Btn.Location.Y);
                this.item_Btn.Width = 45;
            }
            // "pf2" selects Top1Image; any other value selects TopImage.
            if (GlobalValue.InitColorName == "pf2")
            {
                this.panel_Top.Style.BackgroundImage = global::milera.common.Properties.Resources.Top1Image;
            }
            else
                this.panel_Top.Style.BackgroundImage = global::milera.common.Properties.Resources.TopImage;
        }


        private void btn_GB_Click(object sender, EventArgs e)
        {
            // The event is raised only when a handler is attached; with none, a click does
            // nothing.
            if (CloseClick != null)
                CloseClick(sender, e);
        }


        private void btn_Min_Click(object sender, EventArgs e)
        {
            if (MinClick != null)
                MinClick(sender, e);
        }

        private void btn_HF_Click(object sender, EventArgs e)
        {
            // Everything here, including saving the choice, runs only when ChangeSkin has a
            // subscriber.
            if (ChangeSkin != null)
            {
                // The sender is btn_HF1 or btn_HF2, whose Tag values "pf1" and "pf2" are set by
                // the designer.
                DevComponents.DotNetBar.ButtonItem b = (DevComponents.DotNetBar.ButtonItem)sender;
                b.Checked = true;
                if (b.Tag.ToString() == "pf1" && GlobalValue.InitColorName != "pf1")
                    GlobalValue.InitColorName = "pf1";
                if (b.Tag.ToString() == "pf2" && GlobalValue.InitColorName != "pf2")
                    GlobalValue.InitColorName = "pf2";
                // Any failure while saving is swallowed, so ChangeSkin is still raised and the
                // skin still changes for this session.
                try
                {
                    MyRegedit m = new MyRegedit();
                    // The record is looked up by code and user name. One with a non-empty code is
                    // updated in place; otherwise a new row is inserted, stamped with the current
                    // time.
                    m = m.ReadOne("SOLMEREN4000PF", GlobalValue.UserName);
                    if (m != null && m.RegeditCode != "")
                    {
                        m.RegeditValue = b.Tag.ToString();
                        m.Update(m);
                    }
                    else
                    {
                        m = new MyRegedit();
                        m.UserId = GlobalValue.UserName;
                        m.RegeditCode = "SOLMEREN4000PF";
                        m.RegeditValue = b.Tag.ToString();
                        m.RegeditDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        m.Insert(m);
                    }
                }
                catch (Exception)
                { }
                ChangeSkin(sender, e);
            }
        }

        private void MyMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The press point is kept in this control's coordinates and is the anchor for
                // later drag offsets.
                p2.X = e.X;
                p2.Y = e.Y;
                p1.X = e.X;
                p1.Y = e.Y;
                this.Cursor = Cursors.SizeAll;
            }
            catch (Exception)
            { }
        }
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // The four bounds checks are joined by |, so MouseDrag is returned as soon as any one
            // of them holds.
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                return EnumMousePointPosition.MouseDrag;
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }

        }

        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The position state comes from the most recent move made with no button held,
                    // so a drag acts on the state set while hovering.
                    EnumMousePointPosition Cursor = m_MousePointPosition;
                    switch (Cursor)
                    {
                        case EnumMousePointPosition.MouseDrag:
                            {

                                // With a press at (100, 20) and a move to (110, 25), the form
                                // shifts 10 right and 5 down. The control moves with the form, so
                                // the pointer stays at the anchor.
                                this.ParentForm.Left = this.ParentForm.Left + e.X - p2.X;
                                this.ParentForm.Top = this.ParentForm.Top + e.Y - p2.Y;

                                break;
                            }

                    }
                    // The form is never left smaller than 10 by 10 pixels.
                    if (this.ParentForm.Width < MinWidth)
                        this.ParentForm.Width = MinWidth;
                    if (this.ParentForm.Height < MinHeight)
                        this.ParentForm.Height = MinHeight;
                }
                else
                {
                    m_MousePointPosition = MousePointPosition(this.Size, e);

                }
            }
            catch (Exception)
            { }
        }

        private void panel_Top_MouseUp(object sender, MouseEventArgs e)
        {
            // The cursor goes back to an arrow when the drag ends.
            this.Cursor = Cursors.Arrow;

        }
    }
}
