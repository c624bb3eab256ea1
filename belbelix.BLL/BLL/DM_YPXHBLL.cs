/*
 * Reads DM_YPXH into a model list. A blank strWhere yields all rows, and columns with no matching
 * property are ignored.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// Code table DM_YPXH
    /// </summary>
    public class DM_YPXHBLL : BaseBLL<DM_YPXH>
    {
        public DM_YPXHBLL() : base("DM_YPXH", false, "ypxh_dm") { }

        public List<DM_YPXH> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
