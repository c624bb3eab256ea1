/*
 * A DotNetBar text box that shows the hint text in tit, black on white, whenever its Text is
 * empty. After the base class handles a paint or focus message, WndProc calls OnPaint so the hint
 * is drawn again on top of the native drawing. OnPaint forces black text on a white background
 * and, when Text is empty, covers the client area and writes the hint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALLETRO.Controls
{
    /// <summary>
    /// 自定义TextBox
    /// </summary>
    public class Solmeren_TextBox : DevComponents.DotNetBar.Controls.TextBoxX
    {

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Solmeren_TextBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is the hint drawn by OnPaint while Text is empty.
        /// </summary>
        string tit = "请选择纳税企业";

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT、WM_SETFOCUS、WM_KILLFOCUS
            if (m.Msg == 0x000F || m.Msg == 0x0007 || m.Msg == 0x0008)
            {
                // OnPaint receives null here, so it draws through CreateGraphics and not through
                // e.Graphics.
                this.OnPaint(null);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.ForeColor = System.Drawing.Color.Black;//使字体颜色为黑色，避免被遮盖
            base.OnPaint(e);
            this.BackColor = Color.White;
            if (string.IsNullOrEmpty(this.Text))
            {
                //文字样式
                TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                // The Graphics is disposed after each draw; NoPrefix keeps an ampersand in the
                // hint literal, and EndEllipsis trims the hint with ... when the box is too
                // narrow.
                using (Graphics g = this.CreateGraphics())
                {
                    //画背景
                    Rectangle rec = ClientRectangle;
                    g.FillRectangle(Brushes.White, rec);
                    TextRenderer.DrawText(g, tit, Font, rec, Color.Black, flags);
                }
            }
            else
            {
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.White;
            this.Border.Class = "";
            this.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.ResumeLayout(false);
        }
    }
}
