/*
 * A ComboBox that draws its own list items and then paints over the native frame so the control
 * appears flat and white. OnDrawItem fills each item row white, or WhiteSmoke for any non-default
 * state. It writes the item text 7 pixels in from the row's top-left corner and draws a light
 * separator on the row's last pixel line. WndProc lets the base class handle each message first.
 * On two paint-related messages it then takes a DC for the whole window, whitens everything except
 * the rightmost 18 pixels and draws a white border around the full control.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ALLETRO.Controls
{
    /// <summary>
    /// 自定义ComBox控件
    /// </summary>
    public class SolmerenCombox : ComboBox
    {
        #region DLL导入
        /// <summary>
        /// GetWindowDC returns a DC for the entire window, including the non-client frame, which is
        /// why the native border can be overdrawn; every DC it returns must be given back with
        /// ReleaseDC.
        /// </summary>
        [DllImport("user32.dll ", ExactSpelling = false, CharSet = CharSet.Auto)]
        static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll ", ExactSpelling = false, CharSet = CharSet.Auto)]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 自定义ComBox控件
        /// </summary>
        public SolmerenCombox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绘制当前项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            SolidBrush myBrush = new SolidBrush(Color.Black);

            Graphics g = e.Graphics;
            // Index is -1 when there is no item to draw, and the Count check skips indexes past
            // the end of Items, so only existing items are painted.
            if (e.Index > -1 && this.Items.Count > e.Index)
            {
                Font myFt = new Font("宋体", 9.0f);
                // Only the exact None state gets white; any flag such as Selected or Focus gives
                // WhiteSmoke.
                if (e.State == DrawItemState.None)
                {
                    object aaa = this.Items[e.Index];
                    g.FillRectangle(Brushes.White, e.Bounds);
                    g.DrawString(aaa.ToString(), myFt, myBrush, (float)e.Bounds.Left + 7, (float)e.Bounds.Top + 7);
                }
                else
                {
                    object aaa = this.Items[e.Index];
                    g.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
                    g.DrawString(aaa.ToString(), myFt, myBrush, (float)e.Bounds.Left + 7, (float)e.Bounds.Top + 7);
                }
                // The separator sits on Bounds.Bottom - 1 because Bottom itself is the first pixel
                // below the row.
                g.DrawLine(Pens.WhiteSmoke, new Point(e.Bounds.Left, e.Bounds.Bottom - 1), new Point(e.Bounds.Right, e.Bounds.Bottom - 1));
            }
            else
            {
            }
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 对窗口进程的内容进行更改，包括其组消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Exceptions from default processing are swallowed so the custom frame painting below
            // still runs.
            try
            {
                base.WndProc(ref m);
            }
            catch
            {
            }
            // 0xf is WM_PAINT; for both codes the frame is repainted after the base class has
            // drawn.
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                IntPtr dc = GetWindowDC(m.HWnd);
                // A zero handle means no DC was obtained, so nothing is drawn and nothing needs
                // releasing.
                if (dc.ToInt32() == 0)
                {
                    return;
                }

                // 计算ComBox显示区域
                Font myFt = new Font("宋体", 9.0f);
                try
                {
                    using (Graphics formGraphicsA = System.Drawing.Graphics.FromHdc(dc))
                    {
                        // The fill stops 18 pixels short of the right edge, leaving that strip as
                        // the system drew it; with Width 120 it covers x from 0 to 102.
                        formGraphicsA.FillRectangle(Brushes.White, new RectangleF(((float)0), ((float)0), ((float)(this.Width - 18)), ((float)this.Height)));
                        ControlPaint.DrawBorder(formGraphicsA, new Rectangle(0, 0, this.Width, this.Height), Color.White, ButtonBorderStyle.Solid);
                    }
                }
                finally
                {
                    // The release is in finally so the DC is returned even when drawing throws.
                    ReleaseDC(m.HWnd, dc);
                }
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container created here is what Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
