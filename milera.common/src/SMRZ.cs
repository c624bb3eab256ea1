/*
 * Calls a remote real-name tax service over JSON POST. Every public method builds a request object
 * and goes through Send, which stamps it with the shared static NSRSBH and posts it to BaseUrl
 * plus a method name. NSRSBH must be set before any call, since each request carries whatever
 * value it holds at that moment. Only IsFRYRZ checks the response code and throws SMRZException;
 * the others return the raw response, so callers must test code for "000" themselves.
 */
using System;
using Newtonsoft.Json;

namespace milera.common
{
    /// <summary>
    /// 实名办税服务的客户端：法人实名认证状态、办税人员的查询、增改、删除与提交认证。服务地址为设置
    /// SMRZUrl，未设置时为网络设置中的服务器（GlobalValue.NetWorkURL）下的 /smrz/；每次请求以 JSON POST，
    /// 带上 NSRSBH，返回的 code 为 "000" 时成功，否则 msg 为原因。
    /// </summary>
    public static class SMRZ
    {
        public static string NSRSBH = string.Empty;

        /// <summary>
        /// Evaluated on each request, so a changed SMRZUrl or network server setting is used from
        /// the next call on.
        /// </summary>
        private static string BaseUrl
        {
            get { return GlobalValue.Setting("SMRZUrl", GlobalValue.NetWorkURL + "/smrz/"); }
        }

        private static JavaScriptObject Send(string method, JavaScriptObject data)
        {
            // Writes into the caller's object, so a user passed to SaveUser comes back carrying
            // the nsrsbh key.
            data["nsrsbh"] = NSRSBH;
            return Http.PostJSON(BaseUrl + method, JavaScriptConvert.SerializeObject(data));
        }

        /// <summary>
        /// 法人是否已进行实名办税登记；服务返回失败时抛出 SMRZException
        /// </summary>
        public static bool IsFRYRZ()
        {
            JavaScriptObject res = Send("frrz", new JavaScriptObject());
            // A null response, a missing code or any code other than "000" all throw; msg is used
            // when present, otherwise a fixed text.
            if (res == null || res["code"] == null || res["code"].ToString() != "000")
                throw new SMRZException(res != null && res["msg"] != null ? res["msg"].ToString() : "实名认证服务没有返回结果");
            // Only the exact text "Y" counts as registered; a missing sfrz or any other value
            // gives false.
            return res["sfrz"] != null && res["sfrz"].ToString() == "Y";
        }

        /// <summary>
        /// 办税人员列表：code、msg 及 dataList
        /// </summary>
        public static JavaScriptObject GetAllUser()
        {
            return Send("list", new JavaScriptObject());
        }

        /// <summary>
        /// 删除办税人员：code、msg
        /// </summary>
        public static JavaScriptObject DeleteUser(string gxruuid)
        {
            JavaScriptObject data = new JavaScriptObject();
            data["gxruuid"] = gxruuid;
            return Send("delete", data);
        }

        /// <summary>
        /// 增加办税人员（user 无 gxruuid）或修改（带 gxruuid）：code、msg
        /// </summary>
        public static JavaScriptObject SaveUser(JavaScriptObject user)
        {
            return Send("save", user);
        }

        /// <summary>
        /// 提交办税人员的实名认证：code、msg
        /// </summary>
        public static JavaScriptObject SubmitUser(string gxruuid, string yddh)
        {
            JavaScriptObject data = new JavaScriptObject();
            data["gxruuid"] = gxruuid;
            data["yddh"] = yddh;
            return Send("rz", data);
        }
    }

    /// <summary>
    /// 实名认证服务返回的错误，Msg 为服务给出的原因
    /// </summary>
    public class SMRZException : Exception
    {
        public string Msg;

        public SMRZException(string msg) : base(msg)
        {
            Msg = msg;
        }
    }
}
