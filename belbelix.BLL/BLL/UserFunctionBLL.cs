using System;
using belbelix.DBUtility;

namespace belbelix.BLL
{
    /// <summary>
    /// 用户功能 (USERFUNCTION) and the role functions behind it.
    /// </summary>
    public class UserFunctionBLL
    {
        /// <summary>
        /// Whether internal review (function 2005) applies to the login: one of its roles for
        /// the taxpayer has the function.
        /// </summary>
        public bool GetSFSH(string DLZH, string NSRSBH)
        {
            string sql = string.Format("select count(1) from QXGNB,USERQXB where QXGNB.QXBH=USERQXB.QXBM and QXGNB.GNBH='2005' and USERQXB.DLZH='{0}' and USERQXB.NSRSBH='{1}'",
                (DLZH ?? string.Empty).Replace("'", "''"), (NSRSBH ?? string.Empty).Replace("'", "''"));
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar(sql)) > 0;
        }
    }
}
