using System;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 预缴税处理结果 (YJSCL)
    /// </summary>
    public class YJSCLBLL : BaseBLL<YJSCL>
    {
        public YJSCLBLL() : base("YJSCL", true, "FID") { }

        /// <summary>
        /// Whether the answer in this reply file is stored.
        /// </summary>
        public bool Exists(string FileName)
        {
            return Any("FileName=@FileName", Param("@FileName", FileName));
        }

        public void Add(YJSCL model)
        {
            Insert(model, null);
        }

        public DataSet GetList(string strWhere, params SQLiteParameter[] parameters)
        {
            return Select(strWhere, parameters);
        }
    }
}
