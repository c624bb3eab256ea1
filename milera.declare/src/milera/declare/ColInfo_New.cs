/*
 * Holds one sheet's remembered cell position, row height, column width and font size.
 */
namespace milera.declare
{
    /// <summary>
    /// 单元格放大前的行高、列宽和字号，及其所在行列
    /// </summary>
    public class ColInfo_New
    {
        public int col;
        public int row;
        public int height;
        public int width;
        public int fontSize;
    }
}
