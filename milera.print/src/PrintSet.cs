/*
 * Holds wkhtmltopdf page settings with defaults and renders them into the option string that
 * HtmlToPDFHelper.HtmlToPDF places before the input and output paths. The setters store values
 * without checks.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace milera.print
{
    public class PrintSet
    {
        #region 字段
        private int _MarginLeft = 5;//左边距
        private int _MarginRight = 5;//右边距
        private int _MarginBottom = 5;//底边距
        private int _MarginTop = 10;//顶边距
        private string _Orientation = "Portrait"; //打印方向 Portrait 纵向 Landscape 横向
        private float _Zoom = 1.0f;//页面缩放比
        private string _PageSize = "A4";
        #endregion

        #region get:set
        /// <summary>
        /// 左边距
        /// </summary>
        public int MarginLeft
        {
            get { return _MarginLeft; }
            set { _MarginLeft = value; }
        }
        /// <summary>
        /// 右边距
        /// </summary>
        public int MarginRight
        {
            get { return _MarginRight; }
            set { _MarginRight = value; }
        }
        /// <summary>
        /// 底边距
        /// </summary>
        public int MarginBottom
        {
            get { return _MarginBottom; }
            set { _MarginBottom = value; }
        }
        /// <summary>
        /// 顶边距
        /// </summary>
        public int MarginTop
        {
            get { return _MarginTop; }
            set { _MarginTop = value; }
        }
        /// <summary>
        /// 打印方向 Portrait 纵向 Landscape 横向
        /// </summary>
        public string Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; }
        }
        /// <summary>
        /// 页面缩放比
        /// </summary>
        public float Zoom
        {
            get { return _Zoom; }
            set { _Zoom = value; }
        }
        /// <summary>
        /// 页面大小
        /// </summary>
        public string PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        #endregion

        #region
        /// <summary>
        /// 获取打印命令字符串
        /// </summary>
        /// <returns></returns>
        public string GetPrintSetString()
        {
            string strReturn = "";
            // With the defaults this gives "-O Portrait --zoom 1 --margin-left 5 --margin-right 5
            // --margin-top 10 --margin-bottom 5 --page-size A4 --load-error-handling ignore".
            // Values are not quoted, so a string containing a space splits into extra arguments,
            // and Zoom is written in the current culture's number format. The last option keeps
            // wkhtmltopdf converting when a resource fails to load.
            strReturn = string.Format("-O {0} --zoom {1} --margin-left {2} --margin-right {3} --margin-top {4} --margin-bottom {5} "
                + "--page-size {6} --load-error-handling ignore",
                Orientation, Zoom.ToString(), MarginLeft, MarginRight, MarginTop, MarginBottom, PageSize);
            return strReturn;
        }
        #endregion
    }
}
