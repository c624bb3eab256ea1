/*
 * Holds the file path and optional size of a picture placed at a worksheet's top-left;
 * ExcelWorkSheet uses Width and Height only when both are above zero, otherwise the picture keeps
 * its natural size.
 */
namespace belbelix.ExcelUtil.Model
{
    public class ExcelPicture
    {
        private float height;
        private float width;
        private string _picPath;
        /// <summary>
        /// 高度
        /// </summary>
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 图片路径
        /// </summary>
        public string PicturePath
        {
            get { return _picPath; }
            set { _picPath = value; }
        }
    }
}
