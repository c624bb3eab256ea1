/*
 * Lists GNMKB rows, keyed by NSRSBH and GNBH, as models. strWhere goes after where as SQL, and
 * blank means all rows.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 功能模块 (GNMKB)
    /// </summary>
    public class GNMKBBLL : BaseBLL<GNMKB>
    {
        public GNMKBBLL() : base("GNMKB", false, "NSRSBH", "GNBH") { }

        public List<GNMKB> GetList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
