using System;
using System.Collections.Generic;
using System.Data.SQLite;
using belbelix.DBUtility;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 权限功能 (QXGNB): which functions each role (QXBH) has.
    /// </summary>
    public class QXGNBBLL : BaseBLL<QXGNB>
    {
        public QXGNBBLL() : base("QXGNB", false, "QXBH", "GNBH") { }

        /// <summary>
        /// Whether the role has the function.
        /// </summary>
        public bool SFCZ(string GNBH, string QXBH)
        {
            return Any("GNBH=@GNBH and QXBH=@QXBH", Param("@GNBH", GNBH), Param("@QXBH", QXBH));
        }

        /// <summary>
        /// Saves the changes in one transaction: CZLX "1" gives the role the function, "0" takes
        /// it away. DLZH is the login that makes them.
        /// </summary>
        public bool BCXX(List<QXGNB> list, string DLZH)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    foreach (QXGNB model in list)
                    {
                        DeleteWhere("GNBH=@GNBH and QXBH=@QXBH", tran, Param("@GNBH", model.GNBH), Param("@QXBH", model.QXBH));
                        if (model.CZLX == "1")
                            Insert(model, tran);
                    }
                    tran.Commit();
                }
            }
            return true;
        }
    }
}
