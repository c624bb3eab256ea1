/*
 * Two process-wide static strings, starting empty, that any code may set and read.
 */
namespace milera.common.Module
{
    /// <summary>
    /// 模块间传递的参数：要打开的下一个窗体及其参数（FrmProcessResultQuery_New 关闭时清空）。
    /// </summary>
    public static class ModInterface
    {
        public static string MyParm = string.Empty;
        public static string NextForm = string.Empty;
    }
}
