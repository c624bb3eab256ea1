using milera.common;

namespace NORVERIA
{
    /// <summary>
    /// 功能使用统计: each use of a function is written to the operation log, which OpLogHelper
    /// sends to the vendor.
    /// </summary>
    public static class GNState
    {
        public static void TongJiURL(string gnmc)
        {
            LogHelper.WriteOperationLog1(gnmc, "功能统计");
        }
    }
}
