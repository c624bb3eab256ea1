using System.Collections.Generic;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 补充申报参数面板（BCSBContorl）的基类
    /// </summary>
    public abstract class ReportCSBase : UserControl
    {
        /// <summary>
        /// 表单参数检查：返回第一条提示，全部填好时为空串
        /// </summary>
        public abstract string ValueCheck();

        /// <summary>
        /// 获取界面参数
        /// </summary>
        public abstract Dictionary<string, string> GetPara();
    }
}
