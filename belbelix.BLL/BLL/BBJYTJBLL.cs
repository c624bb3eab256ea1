using System;
using System.Data;
using belbelix.DBUtility;

namespace belbelix.BLL
{
    /// <summary>
    /// 报表校验统计 (BBJYTJ): how often each check (JYLXCODE) fired on a declaration (JYLXCOUNT).
    /// </summary>
    public class BBJYTJBLL
    {
        public DataSet GetList(string strWhere)
        {
            return SQLiteHelper.ExecuteDataSet("select * from BBJYTJ where " + strWhere);
        }
    }
}
