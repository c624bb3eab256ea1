/*
 * Declares one more import method, but its body is empty, so calling it leaves root unchanged and
 * ignores buff.
 */
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;

namespace belbelix._10104
{
    public partial class ReportOperation
    {
        /// <summary>
        /// Never throws, even when root or buff is null.
        /// </summary>
        public void GetXmlFileInfo035(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }
    }
}
