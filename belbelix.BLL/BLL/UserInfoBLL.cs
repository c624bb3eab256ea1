using System;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 用户信息 (UserInfo), one row per login and taxpayer.
    /// </summary>
    public class UserInfoBLL : BaseBLL<UserInfo>
    {
        public UserInfoBLL() : base("UserInfo", false, "DLZH", "NSRSBH") { }

        public bool Exists(string DLZH, string NSRSBH)
        {
            return Any("DLZH=@DLZH and NSRSBH=@NSRSBH", Param("@DLZH", DLZH), Param("@NSRSBH", NSRSBH));
        }

        public void Add(UserInfo model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        public void Update(UserInfo model, SQLiteTransaction tran = null)
        {
            UpdateColumns(model, tran);
        }

        public UserInfo GetModel(string DLZH, string NSRSBH)
        {
            return Find(DLZH, NSRSBH);
        }

        /// <summary>
        /// How many users the taxpayer has.
        /// </summary>
        public int GetUserNumbyNSRSBH(string NSRSBH)
        {
            return Convert.ToInt32(Scalar("select count(1) from UserInfo where NSRSBH=@NSRSBH", null, Param("@NSRSBH", NSRSBH)));
        }

        /// <summary>
        /// Marks every user logged out (DLZT N).
        /// </summary>
        public void UpdateDLZTtoN()
        {
            Execute("update UserInfo set DLZT='N'", null);
        }
    }
}
