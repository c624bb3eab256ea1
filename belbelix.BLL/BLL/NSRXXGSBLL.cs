/*
 * Reads, adds and updates a taxpayer's state tax registration in NSRXXGS by NSRSBH; each write
 * passes a null transaction, so it stands alone.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人国税登记信息 (NSRXXGS)
    /// </summary>
    public class NSRXXGSBLL : BaseBLL<NSRXXGS>
    {
        public NSRXXGSBLL() : base("NSRXXGS", false, "NSRSBH") { }

        public NSRXXGS GetModel(string NSRSBH)
        {
            return Find(NSRSBH);
        }

        public void Add(NSRXXGS model)
        {
            Insert(model, null);
        }

        public void Update(NSRXXGS model)
        {
            UpdateColumns(model, null);
        }
    }
}
