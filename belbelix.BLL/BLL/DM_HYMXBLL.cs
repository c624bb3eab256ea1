/*
 * Returns DM_HYMX rows as models, one per row. strWhere is placed after where as is, or skipped
 * when blank.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// Code table DM_HYMX
    /// </summary>
    public class DM_HYMXBLL : BaseBLL<DM_HYMX>
    {
        public DM_HYMXBLL() : base("DM_HYMX", false, "hymx_dm") { }

        public List<DM_HYMX> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
