/*
 * Loads DM_HY rows into models. strWhere is raw SQL placed after where, and null or blank means
 * every row.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// Code table DM_HY
    /// </summary>
    public class DM_HYBLL : BaseBLL<DM_HY>
    {
        public DM_HYBLL() : base("DM_HY", false, "hydl_dm") { }

        public List<DM_HY> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
