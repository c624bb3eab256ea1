/*
 * Reads, adds and updates a taxpayer's local tax record in NSRXXDS, one row per NSRSBH; each write
 * passes a null transaction, so it stands alone.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人地税信息 (NSRXXDS)
    /// </summary>
    public class NSRXXDSBLL : BaseBLL<NSRXXDS>
    {
        public NSRXXDSBLL() : base("NSRXXDS", false, "NSRSBH") { }

        public NSRXXDS GetModel(string NSRSBH)
        {
            return Find(NSRSBH);
        }

        public void Add(NSRXXDS model)
        {
            Insert(model, null);
        }

        public void Update(NSRXXDS model)
        {
            UpdateColumns(model, null);
        }
    }
}
