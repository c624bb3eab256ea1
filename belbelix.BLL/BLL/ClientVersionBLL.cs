/*
 * Reads ClientVersion rows keyed by NSRSBH through BaseBLL; GetModel returns the matching row as a
 * model, or null when none exists.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 客户端版本 (ClientVersion)
    /// </summary>
    public class ClientVersionBLL : BaseBLL<ClientVersion>
    {
        public ClientVersionBLL() : base("ClientVersion", false, "NSRSBH") { }

        public ClientVersion GetModel(string NSRSBH)
        {
            return Find(NSRSBH);
        }
    }
}
