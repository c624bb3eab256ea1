/*
 * Gives a help window a title bar that drags its form. The designer points the mouse events of the
 * control, its top panel and its title image at the same handlers. MyMouseDown records the press
 * point, and MyMouseMove moves ParentForm by the pointer's offset from that point while the left
 * button is held. Load applies Must_ShowClose and Must_TitleImage, so set them before the control
 * loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace milera.common
{
    public partial class UserControlTitleForHelp : UserControl
    {
        /// <summary>
        /// Raised by btn_GB_Click with the button's sender and arguments, and only when a handler
        /// is attached.
        /// </summary>
        public event EventHandler CloseClick;

        public event EventHandler ChangeSkin;

        int x=959;

        private const int Band = 5;

        private const int MinWidth = 10;

        private const int MinHeight = 10;

        public bool Must_ShowSkin = false;

        public bool Must_ShowClose = true;

        /// <summary>
        /// Read in Load, which also sizes re_Title to this image, so it must not be null then.
        /// </summary>
        public Image Must_TitleImage = Properties.Resources.title;

        public SOLMEREN4000Commands _Commands = null;

        private enum EnumMousePointPosition
        {
            MouseSizeNone,

            MouseDrag = 9
        }

        /// <summary>
        /// Set by MyMouseMove only while no button is held, so a drag uses the value from the last
        /// hover before the press.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;

        /// <summary>
        /// Never updated during a drag. The control moves with the form, so after each step the
        /// pointer is back at this point relative to the control.
        /// </summary>
        private Point p2;

        //记录鼠标按下时鼠标的位置  
        private Point p1;
        public UserControlTitleForHelp()
        {
            InitializeComponent();
            x = item_Btn.Location.X;
        }

        private void UserControlTitle_Load(object sender, EventArgs e)
        {
            // Done at Load rather than in the constructor so values set on the public fields after
            // construction take effect.
            btn_GB.Visible = Must_ShowClose;
            re_Title.Image = Must_TitleImage;
            re_Title.Size = Must_TitleImage.Size;
        }

        private void btn_GB_Click(object sender, EventArgs e)
        {
            if (CloseClick != null) CloseClick(sender, e);
        }

        private void MyMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                p2.X = e.X;

                p2.Y = e.Y;

                p1.X = e.X;

                p1.Y = e.Y;

                Cursor = Cursors.SizeAll;
            }
            catch (Exception) { }
        }

        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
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
                //如果处于拖拽状态  
                if (e.Button == MouseButtons.Left)
                {
                    switch (m_MousePointPosition)
                    {
                        case EnumMousePointPosition.MouseDrag:
                            // For example, a press at (50,20) and a move to (53,18) shift the form
                            // by 3 right and 2 up.
                            ParentForm.Left = ParentForm.Left + (e.X - p2.X);
                            ParentForm.Top = ParentForm.Top + (e.Y - p2.Y);
                            break;
                    }
                    if (ParentForm.Width < MinWidth)
                    {
                        ParentForm.Width = MinWidth;
                    }

                    if (ParentForm.Height < MinHeight)
                    {
                        ParentForm.Height = MinHeight;
                    }
                }
                else
                {
                    m_MousePointPosition = MousePointPosition(this.Size, e);
                }
            }
            catch (Exception) { }
        }

        private void panel_Top_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
    }
}
