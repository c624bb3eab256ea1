using System;
using System.Data;
using belbelix.DBUtility;

namespace belbelix.BLL
{
    /// <summary>
    /// 地税开户银行 (DSKHYH): the taxpayer's accounts with the local tax office.
    /// </summary>
    public class DSKHYHBLL
    {
        public DataSet GetList(string strWhere)
        {
            return SQLiteHelper.ExecuteDataSet("select * from DSKHYH where " + strWhere);
        }
    }
}
