/*
 * Keeps a borderless, click-through layered window 5 pixels outside another form on every side and
 * paints a stretched background image into it. The constructor copies the main form's topmost flag
 * and icon, sizes itself 10 pixels larger, subscribes to the main form's move, resize, visibility
 * and close events, then renders once. SetBits draws the image through ImageDrawRect into a 32-bit
 * bitmap and hands it to UpdateLayeredWindow with per-pixel alpha, so it must run again whenever
 * the size changes. CommonClass adds window-menu and minimize style bits to the main form, and
 * ImageDrawRect holds the nine-slice drawing and alignment helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.Tools
{
    public class Frm_Glass : Form
    {
        /// <summary>
        /// Backing field for Main. Every handler reads Main afresh, but the events stay subscribed
        /// on the form passed to the constructor, so reassigning Main later changes only whose
        /// geometry is read.
        /// </summary>
        private Form u = null;
        public Form Main { get { return u; } set { u = value; } }

        private System.ComponentModel.IContainer components = null;

        public Frm_Glass(Form main)
        {
            // Main must be set first, since the following lines and SetBits all read it; a null
            // form throws NullReferenceException at Main.TopMost.
            Main = main;           
            InitializeComponent();
            TopMost = Main.TopMost;
            Main.BringToFront();
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.None;
            // The 5-pixel offset here and the 10-pixel growth below center the main form inside
            // this one with a 5-pixel margin per side, e.g. a main form at (100, 100) sized
            // 300x200 gives this window (95, 95) sized 310x210.
            Location = new System.Drawing.Point(Main.Location.X - 5, Main.Location.Y - 5);
            Icon = Main.Icon;
            ShowIcon = Main.ShowIcon;
            this.Width = Main.Width + 10;
            this.Height = Main.Height + 10;

            // These subscriptions keep the overlay in step with the main form; closing the main
            // form also closes this one.
            Main.LocationChanged += new EventHandler(Main_LocationChanged);
            Main.SizeChanged += new EventHandler(Main_SizeChanged);
            Main.VisibleChanged += new EventHandler(Main_VisibleChanged);
            Main.FormClosed += new System.Windows.Forms.FormClosedEventHandler(Main_FormClosed);

            CommonClass.SetTaskMenu(Main);
            // SetBits reads this.Handle, which forces the window to be created with the layered
            // style from CreateParams before the first UpdateLayeredWindow call.
            SetBits();
            // Runs after SetBits and replaces the whole extended style with exactly layered plus
            // transparent, so mouse input passes through to the windows beneath.
            CanPenetrate();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var param = base.CreateParams;
                // 0x80000 is also WS_SYSMENU's value in CommonClass, but here it is ORed into
                // ExStyle, where it means layered; the window must be layered from creation for
                // UpdateLayeredWindow in SetBits to apply.
                param.ExStyle = param.ExStyle | 0x80000;    // WS_EX_LAYERED
                return param;
            }
        }

        private void CanPenetrate()
        {
            int oldvalue = Win32.GetWindowLong(this.Handle, Win32.GWL_EXSTYLE);
            var ret = Win32.SetWindowLong(this.Handle, Win32.GWL_EXSTYLE, Win32.WS_EX_LAYERED | Win32.WS_EX_TRANSPARENT);
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void Main_LocationChanged(object sender, EventArgs e)
        {
            // Only repositions, because the layered content drawn by SetBits does not depend on
            // position.
            Location = new System.Drawing.Point(Main.Left - 5, Main.Top - 5);
        }

        private void Main_SizeChanged(object sender, EventArgs e)
        {
            // Resizes first and then redraws, because SetBits sizes both the bitmap and the
            // layered surface from the current size and ClientRectangle.
            this.Width = Main.Width + 10;
            this.Height = Main.Height + 10;
            SetBits();
        }

        private void Main_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the main form hides this one, and showing it shows this one again.
            this.Visible = Main.Visible;
        }

        public void SetBits()
        {
            // new Bitmap(width, height) uses the 32bpp ARGB format, which the check below
            // requires.
            Bitmap bitmap = new Bitmap(Main.Width + 10, Main.Height + 10);

            // Rectangle.FromLTRB(20, 20, 20, 20) below turns this into a rectangle whose Left,
            // Top, Right and Bottom are each 20, which DrawRect reads as 20-pixel margins on every
            // side.
            Rectangle img = new Rectangle(20, 20, 20, 20);
            Graphics g = Graphics.FromImage(bitmap);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // Index 1 of 1 uses the whole image as the single frame. ClientRectangle already
            // matches the bitmap size because Width and Height are set before each SetBits call.
            ImageDrawRect.DrawRect(g, global::SOLMEREN.Tools.Properties.Resources.main_light_bkg_top123, this.ClientRectangle, Rectangle.FromLTRB(img.X, img.Y, img.Width, img.Height), 1, 1);

            // Guards the pixel format that per-pixel alpha needs; the bitmap constructor used
            // above passes it.
            if (!Image.IsCanonicalPixelFormat(bitmap.PixelFormat) || !Image.IsAlphaPixelFormat(bitmap.PixelFormat)) throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Win32.CreateCompatibleDC(screenDC);

            try
            {
                Win32.Point topLoc = new Win32.Point(this.Left, this.Top);
                Win32.Size bitMapSize = new Win32.Size(this.Width, this.Height);
                Win32.BLENDFUNCTION blendFunc = new Win32.BLENDFUNCTION();
                Win32.Point srcLoc = new Win32.Point(0, 0);

                // Color.FromArgb(0) is fully transparent black, passed as the background for the
                // GDI bitmap copy.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                // The bitmap must be selected into memDc because UpdateLayeredWindow reads its
                // pixels from that DC; the previous object is kept so it can be restored.
                oldBits = Win32.SelectObject(memDc, hBitmap);

                blendFunc.BlendOp = Win32.AC_SRC_OVER;
                // 255 adds no extra fading, so only each pixel's own alpha applies; AC_SRC_ALPHA
                // together with ULW_ALPHA selects that per-pixel blending.
                blendFunc.SourceConstantAlpha = byte.Parse("255");
                blendFunc.AlphaFormat = Win32.AC_SRC_ALPHA;
                blendFunc.BlendFlags = 0;
                // Moves, resizes and repaints the window in one call, using this window's current
                // position and size and memDc from its origin.
                Win32.UpdateLayeredWindow(Handle, screenDC, ref topLoc, ref bitMapSize, memDc, ref srcLoc, 0, ref blendFunc, Win32.ULW_ALPHA);
            }
            finally
            {

                if (hBitmap != IntPtr.Zero)
                {
                    // The original object is selected back before DeleteObject because GDI does
                    // not delete a bitmap that is still selected into a DC.
                    Win32.SelectObject(memDc, oldBits);
                    Win32.DeleteObject(hBitmap);
                }
                // Both DCs are released even if drawing threw, so repeated resizes do not
                // accumulate GDI handles.
                Win32.ReleaseDC(IntPtr.Zero, screenDC);
                Win32.DeleteDC(memDc);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base.Dispose does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 284x261 client size is overwritten by the constructor's Width and Height right after
        /// this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Glass";
            this.Text = "Frm_Glass";
            this.ResumeLayout(false);
        }

        public class CommonClass
        {
            public const int WS_SYSMENU = 0x80000;
            public const int WS_MINIMIZEBOX = 0x20000;
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            private static extern int GetWindowLong(System.Runtime.InteropServices.HandleRef hWnd, int nIndex);
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            private static extern IntPtr SetWindowLong(System.Runtime.InteropServices.HandleRef hWnd, int nIndex, int dwNewLong);

            /// <summary>
            /// Read-modify-write: ORs WS_SYSMENU and WS_MINIMIZEBOX into the existing GWL_STYLE so
            /// the other style bits survive. HandleRef keeps the form alive during the native call,
            /// and repeating the call changes nothing more because OR is idempotent.
            /// </summary>
            public static void SetTaskMenu(Form form)
            {
                int oldvalue = GetWindowLong(new System.Runtime.InteropServices.HandleRef(form, form.Handle),
                                             Win32.GWL_STYLE);

                SetWindowLong(new System.Runtime.InteropServices.HandleRef(form, form.Handle), Win32.GWL_STYLE,
                               oldvalue | WS_SYSMENU | WS_MINIMIZEBOX);
            }
        }

        public class ImageDrawRect
        {
            /// <summary>
            /// Each mask ORs the three ContentAlignment values of one row or column, so one bitwise
            /// test in the align helpers tells whether an alignment falls in that group.
            /// </summary>
            public static ContentAlignment anyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            public static ContentAlignment anyTop = ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight;
            public static ContentAlignment anyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
            public static ContentAlignment anyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
            public static ContentAlignment anyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;

            /// <summary>
            /// Draws frame index (1-based) out of Totalindex equal-width frames laid side by side
            /// in img. lr carries margins in its Left, Top, Right and Bottom edges: corners copy at
            /// native size, edges stretch along one axis and the middle stretches both ways. The
            /// branch is chosen by comparing r with one frame. For example, img 300x80 with
            /// Totalindex 3 and index 2 gives source x 100..199 with width 100, and a 310x210
            /// target takes the last branch.
            /// </summary>
            public static void DrawRect(Graphics g, Bitmap img, Rectangle r, Rectangle lr, int index, int Totalindex)
            {
                if (img == null) return;
                Rectangle img1;
                Rectangle r1;
                int imgLeft = (index - 1) * img.Width / Totalindex;
                int imgTop = 0;

                int lrLeft = r.Left;
                int lrTop = r.Top;

                // Taller than the frame but no wider: three vertical pieces (top lr.Top rows, a
                // stretched middle, bottom lr.Bottom rows), each drawn at the full target width.
                if (r.Height > img.Height && r.Width <= img.Width / Totalindex)
                {
                    img1 = new Rectangle(imgLeft, imgTop, img.Width / Totalindex, lr.Top);
                    r1 = new Rectangle(lrLeft, lrTop, r.Width, lr.Top);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft, imgTop + lr.Top, img.Width / Totalindex, img.Height - lr.Top - lr.Bottom);
                    r1 = new Rectangle(lrLeft, lrTop + lr.Top, r.Width, r.Height - lr.Top - lr.Bottom);
                    // With no top or bottom margin the middle source takes one row less, as the
                    // fit-inside branch below also does.
                    if (lr.Top + lr.Bottom == 0)
                        img1.Height = img1.Height - 1;
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft, imgTop + img.Height - lr.Bottom, img.Width / Totalindex, lr.Bottom);
                    r1 = new Rectangle(lrLeft, lrTop + r.Height - lr.Bottom, r.Width, lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);
                }
                else if (r.Height <= img.Height && r.Width > img.Width / Totalindex)
                {
                    // Wider but no taller: the same split done horizontally into a left column, a
                    // stretched middle and a right column, each at the full target height.
                    img1 = new Rectangle(imgLeft, imgTop, lr.Left, img.Height);
                    r1 = new Rectangle(lrLeft, lrTop, lr.Left, r.Height);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + lr.Left, imgTop, img.Width / Totalindex - lr.Left - lr.Right, img.Height);
                    r1 = new Rectangle(lrLeft + lr.Left, lrTop, r.Width - lr.Left - lr.Right, r.Height);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + img.Width / Totalindex - lr.Right, imgTop, lr.Right, img.Height);
                    r1 = new Rectangle(lrLeft + r.Width - lr.Right, lrTop, lr.Right, r.Height);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);
                }
                else if (r.Height <= img.Height && r.Width <= img.Width / Totalindex)
                {
                    // Fits within one frame: the whole frame minus its last row is scaled into r
                    // with no slicing.
                    img1 = new Rectangle((index - 1) * img.Width / Totalindex, 0, img.Width / Totalindex, img.Height - 1);
                    g.DrawImage(img, new Rectangle(lrLeft, lrTop, r.Width, r.Height), img1, GraphicsUnit.Pixel);
                }
                else if (r.Height > img.Height && r.Width > img.Width / Totalindex)
                {
                    // Larger both ways: nine pieces. With the 20-pixel margins from SetBits, a
                    // 310x210 target and a 100x80 frame, the top edge copies a source width of
                    // 100-40=60 and stretches it to 310-40=270, while the corners stay 20x20.
                    img1 = new Rectangle(imgLeft, imgTop, lr.Left, lr.Top);
                    r1 = new Rectangle(lrLeft, lrTop, lr.Left, lr.Top);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft, imgTop + img.Height - lr.Bottom, lr.Left, lr.Bottom);
                    r1 = new Rectangle(lrLeft, lrTop + r.Height - lr.Bottom, lr.Left, lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft, imgTop + lr.Top, lr.Left, img.Height - lr.Top - lr.Bottom);
                    r1 = new Rectangle(lrLeft, lrTop + lr.Top, lr.Left, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + lr.Left, imgTop, img.Width / Totalindex - lr.Left - lr.Right, lr.Top);
                    r1 = new Rectangle(lrLeft + lr.Left, lrTop, r.Width - lr.Left - lr.Right, lr.Top);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + img.Width / Totalindex - lr.Right, imgTop, lr.Right, lr.Top);
                    r1 = new Rectangle(lrLeft + r.Width - lr.Right, lrTop, lr.Right, lr.Top);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + img.Width / Totalindex - lr.Right, imgTop + lr.Top, lr.Right, img.Height - lr.Top - lr.Bottom);
                    r1 = new Rectangle(lrLeft + r.Width - lr.Right, lrTop + lr.Top, lr.Right, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + img.Width / Totalindex - lr.Right, imgTop + img.Height - lr.Bottom, lr.Right, lr.Bottom);
                    r1 = new Rectangle(lrLeft + r.Width - lr.Right, lrTop + r.Height - lr.Bottom, lr.Right, lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    img1 = new Rectangle(imgLeft + lr.Left, imgTop + img.Height - lr.Bottom, img.Width / Totalindex - lr.Left - lr.Right, lr.Bottom);
                    r1 = new Rectangle(lrLeft + lr.Left, lrTop + r.Height - lr.Bottom, r.Width - lr.Left - lr.Right, lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);

                    // The centre piece is drawn last, stretched on both axes between the margins:
                    // source 60x40 to 270x170 in the example above.
                    img1 = new Rectangle(imgLeft + lr.Left, imgTop + lr.Top, img.Width / Totalindex - lr.Left - lr.Right, img.Height - lr.Top - lr.Bottom);
                    r1 = new Rectangle(lrLeft + lr.Left, lrTop + lr.Top, r.Width - lr.Left - lr.Right, r.Height - lr.Top - lr.Bottom);
                    g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);
                }
            }
            /// <summary>
            /// Draws frame index of Totalindex stretched to fill r, with no margins. Integer
            /// division drops leftover columns, e.g. width 301 split into 3 frames gives 100-pixel
            /// frames.
            /// </summary>
            public static void DrawRect(Graphics g, Bitmap img, Rectangle r, int index, int Totalindex)
            {
                if (img == null) return;
                int imgW = img.Width / Totalindex;//图片宽度
                int imgH = img.Height;//图片高度
                Rectangle img1;
                Rectangle r1;
                int imgLeft = (index - 1) * imgW;
                int imgTop = 0;

                int lrLeft = r.Left;
                int lrTop = r.Top;

                img1 = new Rectangle(imgLeft, imgTop, imgW, imgH);
                r1 = new Rectangle(lrLeft, lrTop, r.Width, r.Height);
                g.DrawImage(img, r1, img1, GraphicsUnit.Pixel);
            }

            /// <summary>
            /// Rectangle is a struct, so the caller's withinThis is not changed; this copy is moved
            /// and narrowed to alignThis.Width. Right wins over center if both flags are set, and
            /// left alignment keeps X. Example: within width 100, centering width 31 adds
            /// (100-31+1)/2 = 35.
            /// </summary>
            public static Rectangle HAlignWithin(Size alignThis, Rectangle withinThis, ContentAlignment align)
            {
                if ((align & anyRight) != 0)
                {
                    withinThis.X += withinThis.Width - alignThis.Width;
                }
                else if ((align & anyCenter) != 0)
                {
                    withinThis.X += (withinThis.Width - alignThis.Width + 1) / 2;
                }
                withinThis.Width = alignThis.Width;
                return withinThis;
            }

            /// <summary>
            /// Vertical counterpart of HAlignWithin: bottom beats middle, top keeps Y, and the
            /// middle offset rounds up the same way, e.g. height 50 and 21 gives 15.
            /// </summary>
            public static Rectangle VAlignWithin(Size alignThis, Rectangle withinThis, ContentAlignment align)
            {
                if ((align & anyBottom) != 0)
                {
                    withinThis.Y += withinThis.Height - alignThis.Height;
                }
                else if ((align & anyMiddle) != 0)
                {
                    withinThis.Y += (withinThis.Height - alignThis.Height + 1) / 2;
                }
                withinThis.Height = alignThis.Height;
                return withinThis;
            }
        }
    }
}
