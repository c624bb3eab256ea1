/*
 * Reads the UKeys stored for taxpayers from NSRUKeyList, keyed by NSRSBH and UKeyID together, so
 * one taxpayer can hold several keys.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人UKey (NSRUKeyList)
    /// </summary>
    public class NSRUKeyListBLL : BaseBLL<NSRUKeyList>
    {
        public NSRUKeyListBLL() : base("NSRUKeyList", false, "NSRSBH", "UKeyID") { }

        public List<NSRUKeyList> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
