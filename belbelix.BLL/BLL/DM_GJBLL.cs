/*
 * Lists DM_GJ rows as models. A blank strWhere returns the whole table; otherwise it is appended
 * after where as SQL.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// Code table DM_GJ
    /// </summary>
    public class DM_GJBLL : BaseBLL<DM_GJ>
    {
        public DM_GJBLL() : base("DM_GJ", false, "gj_dm") { }

        public List<DM_GJ> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
