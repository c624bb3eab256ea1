using milera.print;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using belbelix.Model;
using System.Management;
using System.Web;
using System.Windows.Forms;
using belbelix.BLL;
using Ionic.Zlib;
using belbelix.DBUtility;

namespace milera.common
{
    public delegate void RefreshStateDelegate();

    public static class JMXZDM
    {
        /// <summary>
        /// These are static fields shared across the whole process, and they are null until
        /// something assigns them.
        /// </summary>
        public static JMDM zzsjmdm;
        public static JMDM fjsjmdm;
    }


    public enum EnumcontrolType
    {
        zip = 1,
        crypt = 2,
        code = 3,

    }
    /// <summary>
    /// 算法实现类型
    /// </summary>
    public enum Enumcontrolimpl
    {
        Zlib = 1,
        SBMMJM = 2,
        Base64 = 3,
    }
    /// <summary>
    /// Value 15 is not defined, so a stored 15 casts to an unnamed member.
    /// </summary>
    public enum EnumReportState
    {
        TX = 0,  //填、未申报
        SH = 1,  //已申报
        SCSJ = 2,//生成申报数据
        SLZG = 3,//受理中
        SBZG = 4,//申报中
        JSZG = 5,//接收中
        SLSB = 6,//受理失败
        SBSB = 7,//申报失败
        JSSB = 8,//接收失败
        SBZFZG = 9,//申报作废中
        SBZFSB = 10,//申报作废失败
        WTX = 11,//未填形成
        DSH = 12,//待审核
        ZFSLZG = 13,//作废受理中
        JSSLZG = 14,//接收受理中
        SHBTG = 16,//审核不通过
        SLJGBM = 17,//受理结果不明
        GZSBCG = 41//国地税报成功
    }
    /// <summary>
    /// Implementations hold the login certificate state; ClearData is expected to reset what
    /// initCert and DataCheck set up.
    /// </summary>
    internal interface ICALogin
    {
        string CutPIN { get; set; }
        /// <summary>
        /// 初始化证书
        /// </summary>
        void initCert();
        /// <summary>
        /// 自动登录
        /// </summary>
        /// <returns>提示信息</returns>
        string DataCheck();
        /// <summary>
        /// 清理数据
        /// </summary>
        void ClearData();
        /// <summary>
        /// 证书实体
        /// </summary>
        string CutCertID { get; set; }
        /// <summary>
        /// 证书控件
        /// </summary>
        object AxXTXApp { get; set; }
    }

}
