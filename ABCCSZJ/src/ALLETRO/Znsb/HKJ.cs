// Own code of 020 missing from the first commit, written from its caller (Frm_Znsb_Tb.importHkj): the financial
// statements of a taxpayer's period kept in the 好会计 (online bookkeeping) account, fetched through the vendor's
// service; the answer (or the error) comes back through ReturnValueEvent, as the import from a file does.
using ALLETRO.Domain;
using Newtonsoft.Json;
using SOLMEREN.Tools;

namespace ALLETRO
{
    public delegate void ReturnDelegate(string returnValue, string errorMsg);

    public class HKJ
    {
        public event ReturnDelegate ReturnValueEvent;

        public void GetHKJReportData(string nsrsbh, string shxydm, string ssqlx, string rq, string sz, string uid)
        {
            JavaScriptObject send = new JavaScriptObject();
            send["nsrsbh"] = nsrsbh;
            send["shxydm"] = shxydm;
            send["ssqlx"] = ssqlx;
            send["rq"] = rq;
            send["sz"] = sz;
            send["userId"] = uid;
            JavaScriptObject res = SOAClient.GetInstance(Vars.UserToken).Post("hkj/report", send);
            bool ok = res != null && res.ContainsKey("code") && res["code"].ToString() == "2000";
            if (ReturnValueEvent != null)
            {
                ReturnValueEvent(ok ? JSON.ToJSON(res["data"]) : "", ok ? "" : (res != null && res.ContainsKey("msg") ? res["msg"].ToString() : "获取好会计数据出错，请稍后再试"));
            }
        }
    }
}
