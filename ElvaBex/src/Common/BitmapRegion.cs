/*
 * Gives a Windows Forms form or button a non-rectangular shape taken from a bitmap.
 * CreateControlRegion sizes the control to the bitmap and sets the bitmap as its background. It
 * then asks CalculateControlGraphicsPath for an outline and installs that outline as the control's
 * Region, so the control draws and takes mouse input only inside it. The outline treats the colour
 * of the bitmap's top-left pixel as transparent. It is built from one-pixel-high rectangles, one
 * for each run of other colours in each row.
 */
#region 匯入命名空間

using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Drawing;

#endregion

namespace ElvaBex.Common
{
    /// <summary>
    /// 设置控件的不规则异形边界
    /// </summary>
    public class BitmapRegion
    {
        #region 构造方法
        public BitmapRegion() { }
        #endregion

        #region 方法

        /// <summary>
        /// 创建不规则边界的表单
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="bitmap">创建外观的图片</param>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            // If either argument is null, the call does nothing and nothing is resized.
            if ((control == null || bitmap == null))
                return;

            // 1.设置控件的大小
            control.Width = bitmap.Width;
            // Every control is resized, but only Form and Button get a background and region
            // below; any other control just ends up matching the bitmap's size.
            control.Height = bitmap.Height;
            
            // 2.区别对待窗体样式的控件和其他样式控件
            if (control is Form)
            {
                Form myControl = (Form)control;

                myControl.FormBorderStyle = FormBorderStyle.None;
                // The size is set again after the border is removed, so the form's outer bounds
                // equal the bitmap. The region, whose coordinates start at the window's top-left
                // corner, then lines up with the background image pixel for pixel.
                myControl.Width = control.Width;
                myControl.Height = control.Height;

                // 设置控件背景
                myControl.BackgroundImage = bitmap;

                // 计算路径
                GraphicsPath path = CalculateControlGraphicsPath(bitmap);

                // 设置为不规则窗口（即边界）
                myControl.Region = new Region(path);
            }
            else if (control is Button)
            {
                Button myControl = (Button)control;

                // The caption is cleared so only the bitmap is drawn, and the hand cursor marks
                // the shaped area as clickable.
                myControl.Text = "";

                myControl.Cursor = Cursors.Hand;

                myControl.BackgroundImage = bitmap;

                // 计算路径
                GraphicsPath path = CalculateControlGraphicsPath(bitmap);
                
                // 设置为不规则窗口（即边界）
                myControl.Region = new Region(path);
            }
        }

        /// <summary>
        /// 按照图片创建图形路径（即异形控件外观）
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            // 创建一个图形路径
            GraphicsPath graphicsPath = new GraphicsPath();

            // 使用指定的图片透明色作为透明的判断标准
            Color mybmpTran = bitmap.GetPixel(0, 0);

            // 从左上角开始扫描图片中的像素
            int iMinimumX = 0;

            // 依次遍历每个像素（每一行的从左到右，自顶向下）
            for (int y = 0; y < bitmap.Height; y++)
            {
                // 重置行开始位置
                iMinimumX = 0;

                // Each row is scanned left to right. Take a row T N N T N of width 5, where T is
                // the corner colour. At x=1 a run starts; the inner loop stops at k=3 and adds
                // Rectangle(1,y,2,1). x becomes 3 and the loop's x++ moves to 4, which starts a
                // run ending at k=5 (the width), adding Rectangle(4,y,1,1).
                for (int x = 0; x < bitmap.Width; x++)
                {
                    // 遇到不透明的点时开始记录
                    if (bitmap.GetPixel(x, y) != mybmpTran)
                    {

                        // 不透明时记录第一次不透明的X轴起始点
                        iMinimumX = x;

                        // 从起始点向右直到透明点
                        int k = iMinimumX;
                        for (; k < bitmap.Width; k++)
                        {
                            // A run ends at the first pixel whose colour equals the corner colour
                            // exactly, so a pixel that differs only in alpha or in one channel
                            // counts as opaque.
                            if (bitmap.GetPixel(k, y) == mybmpTran)
                            {
                                break;
                            }
                        }

                        // 为路径添加矩形
                        graphicsPath.AddRectangle(
                            new Rectangle(iMinimumX, y, k - iMinimumX, 1));

                        // Jumping to k loses nothing: pixel k is either transparent or past the
                        // right edge, so the x++ that skips it drops no opaque pixel.
                        x = k;
                    }
                }
            }
            
            // If every pixel equals the corner colour, no rectangle is added and the path is
            // empty, so a Region built from it hides the whole control.
            return graphicsPath;
        }

        #endregion


    }
}
