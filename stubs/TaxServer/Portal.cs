// Stands in for the vendor's portal and cloud, a sign-in service: the JRXT service (SOAP process/status at
// JRXTWebServiceUrl: AM01 user login with the taxpayers bound to the account, DS01 the national-tax figures for the
// local-tax form), the REST calls of milera.common.CSPTClient (app token, taxpayer login and binding, usage log) and
// the launcher's app list (RenvaNex.php), and the same calls of ALLETRO's SOAClient with its sub-account login, login
// notice and messages read, the server time of its e-filing pages and its invoice window's menu. It answers from what
// the client sent and what the records keep.
// AM07 (JRXT) gives the launcher's message helper the user's messages; update.php the updaters the newest version.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using ElvaBex.Common;
using milera.common;
using milera.common.tiripPackage;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace TaxServer
{
    public class Portal
    {
        private readonly Records records;
        private readonly HashSet<string> appTokens = new HashSet<string>();
        private readonly RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024);

        public Portal(Records records)
        {
            this.records = records;
        }

        #region JRXT (SOAP): AM01, DS01

        /// <summary>
        /// One package of RenvaNexAcceptService: the sub-package is zipped and DES-encrypted with the launcher's server
        /// password (Facade.serverpassword); the answer goes back the same way.
        /// </summary>
        public string Process(string tiripPkgStr)
        {
            tiripPackageType request = (tiripPackageType)XmlHelper.ReadXMLString(new tiripPackageType(), tiripPkgStr);
            tiripPackageType reply = new tiripPackageType { version = "1.0", returnState = new returnStateType { returnCode = TaxBureau.Success, returnMessage = "成功" } };
            string xml = null;
            try
            {
                reply.identity = request.identity;
                reply.contentControl = request.contentControl;
                byte[] zip = Crypt.DecryptDES(Convert.FromBase64String(request.businessContent[0].content), Facade.serverpassword);
                string content = Encoding.GetEncoding("GBK").GetString(ZipUtil.Extract(zip).ToArray());
                lock (records)
                {
                    if (request.identity.serviceId == "AM01")
                        xml = Login((ElvaBex.Common.AM01Request.T_REQUEST)XmlHelper.ReadXMLString(new ElvaBex.Common.AM01Request.T_REQUEST(), content), reply.returnState);
                    else if (request.identity.serviceId == "DS01")
                        xml = NationalTax((ElvaBex.Common.DS01Request.T_REQUEST)XmlHelper.ReadXMLString(new ElvaBex.Common.DS01Request.T_REQUEST(), content), reply.returnState);
                    else if (request.identity.serviceId == "AM07")
                        xml = Messages((ElvaBex.Common.AM07Request.T_REQUEST)XmlHelper.ReadXMLString(new ElvaBex.Common.AM07Request.T_REQUEST(), content), reply.returnState);
                    else
                        Refuse(reply.returnState, "10000004", "不支持的服务：" + request.identity.serviceId);
                }
            }
            catch (Exception ex)
            {
                Refuse(reply.returnState, "10000005", "报文内容有误：" + ex.Message);
            }
            if (xml != null)
                reply.businessContent = new[] { new subPackageType { id = "1", content = Crypt.EncryptDES(ZipUtil.ZipStringToBytes("1.xml", xml), Facade.serverpassword) } };
            return XmlHelper.CreateXMLString(reply);
        }

        private static string Refuse(returnStateType state, string code, string message)
        {
            state.returnCode = code;
            state.returnMessage = message;
            return null;
        }

        /// <summary>AM01: the user (YH) with that password, a new token and the taxpayers bound to the account (BD).</summary>
        private string Login(ElvaBex.Common.AM01Request.T_REQUEST request, returnStateType state)
        {
            DataRow user = records.Find("YH", "YHBH", request.YHBH ?? "").FirstOrDefault();
            if (user == null || user["PASSWORD"].ToString() != request.PASSWORD)
                return Refuse(state, "10000001", "用户名或密码错误");
            XElement yhxx = new XElement("YHXXALL",
                new XElement("YHBH", user["YHBH"]), new XElement("YHMC", user["YHMC"]),
                new XElement("YHZ", user["YHZ"]), new XElement("TOKENID", Guid.NewGuid().ToString("N")));
            foreach (DataRow bd in records.Find("BD", "YHBH", request.YHBH))
                yhxx.Add(new XElement("NSRXX", new[] { "NSRSBH", "NSRMC", "SWJGMC", "BDSJ", "DQR", "SHXYDM" }.Select(c => new XElement(c, bd[c]))));
            return yhxx.ToString();
        }

        /// <summary>
        /// DS01: the national-tax figures a local-tax form takes over: the VAT (101...) and consumption tax (103...)
        /// declared and standing for the period, for the national taxpayer with that declaration password.
        /// </summary>
        private string NationalTax(ElvaBex.Common.DS01Request.T_REQUEST request, returnStateType state)
        {
            DataRow nsr = records.Taxpayer(request.GSNSRSBH);
            if (nsr == null)
                return Refuse(state, "100000010078", "没有绑定国税纳税人识别号");
            if (nsr["SBMM"].ToString() != request.GSSBMM)
                return Refuse(state, "100000010073", "国税申报密码错误");
            string from = Digits(request.SSQ_Q), to = Digits(request.SSQ_Z);
            DataRow[] standing = records.Find("SB", "NSRSBH", request.GSNSRSBH).Where(r => r["FKDM"].ToString().Length == 0 && r["ZFZT"].ToString() != "1"
                && string.Compare(r["SSQQ"].ToString(), from) >= 0 && string.Compare(r["SSQZ"].ToString(), to) <= 0).ToArray();
            Func<string, string> sum = prefix => standing.Where(r => r["SBZL"].ToString().StartsWith(prefix))
                .Sum(r => double.Parse(r["SBSE"].ToString(), CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            return XmlHelper.CreateXMLString(new ElvaBex.Common.DS01Response.T_DSDATA { GSNSRSBH = request.GSNSRSBH, GSNSRMC = nsr["NSRMC"].ToString(), ZZS = sum("101"), XFS = sum("103") });
        }

        /// <summary>AM07: the messages (XX) of the user named (YHM), each as a YHXX of the fields it has.</summary>
        private string Messages(ElvaBex.Common.AM07Request.T_REQUEST request, returnStateType state)
        {
            if (records.Find("YH", "YHBH", request.YHM ?? "").Length == 0)
                return Refuse(state, "10000001", "用户不存在");
            return new XElement("YHMSG", records.Find("XX", "YHBH", request.YHM).Select(r => new XElement("YHXX",
                r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "YHBH" && r[c].ToString().Length > 0).Select(c => new XElement(c.ColumnName, r[c]))))).ToString();
        }

        private static string Digits(string date)
        {
            string digits = new string((date ?? "").Where(char.IsDigit).ToArray());
            return digits.Length > 8 ? digits.Substring(0, 8) : digits;
        }

        #endregion

        #region REST

        /// <summary>
        /// Answers one REST call; null when the path is none of the portal's. CSPTClient sends the app token in the
        /// Access-Token header; a call without a valid one is answered code 4001, on which the client signs in again.
        /// </summary>
        public string Rest(string path, string query, string body, string accessToken, string clientIp)
        {
            JObject send = body.Trim().StartsWith("{") ? JObject.Parse(body) : new JObject();
            switch (path)
            {
                case "/RenvaNex.php":
                    return query.Contains("mod=getCilentIp") ? clientIp : Apps(query);
                case "/appcate.php":
                    return AppTypes();
                case "/IPShare/info":
                    return new JObject { { "ip", clientIp }, { "location", "" } }.ToString();
                case "/service/getIpInfo.php":
                    return new JObject { { "code", 0 }, { "data", new JObject { { "ip", clientIp }, { "country", "" }, { "region", "" }, { "city", "" } } } }.ToString();
                case "/uc/app/login":
                    return AppLogin(send).ToString();
                case "/update.php":
                    return Newest(System.Web.HttpUtility.ParseQueryString(query)["app"]);
                case "/ticket/init":
                case "/ticket/menu":
                    // ALLETRO's invoice window (Frm_AYP) tells the invoice service the menu it shows
                    return Code("2000", "成功").ToString();
                case "/hsqj-accept/wssb/system/date.html":
                    return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            JObject reply;
            lock (records)
            {
                if (!appTokens.Contains(accessToken ?? ""))
                    return Code("4001", "身份凭证无效，请重新获取").ToString();
                switch (path)
                {
                    case "/uc/v2/rsa/public":
                        RSAParameters key = rsa.ExportParameters(false);
                        reply = Code("2000", "成功");
                        reply["modulus"] = BitConverter.ToString(key.Modulus).Replace("-", "");
                        reply["exponent"] = BitConverter.ToString(key.Exponent).Replace("-", "");
                        break;
                    case "/uc/v2/admin/alletro/nsrlogin/shb":
                    case "/uc/v2/admin/alletro/nsrlogin/zzh":
                        reply = TaxpayerLogin(send);
                        break;
                    case "/uc/login/todo":
                        reply = Code("2000", "成功");
                        break;
                    case "/uc/nsrbind/solmeren4000/list":
                        reply = Code("2000", "成功");
                        reply["data"] = new JArray(records.Find("BD", "YHBH", (string)send["userId"] ?? "").Select(Json));
                        break;
                    case "/uc/nsrbind/solmeren4000/update":
                        reply = UpdateBinding(send);
                        break;
                    case "/bangbang/system/record":
                        records.Add("RZ", "userId", (string)send["userId"], "pageTitle", (string)send["pageTitle"], "ruleCode", (string)send["ruleCode"],
                            "browseDate", (string)send["browseDate"], "ip", (string)send["ip"], "region", (string)send["region"]);
                        reply = Code("2000", "成功");
                        break;
                    default:
                        // ALLETRO's message pop-up marks a message read (message/user/msg/{id}, message/business/{id})
                        if (!path.StartsWith("/message/"))
                            return null;
                        reply = Code("2000", "成功");
                        break;
                }
                records.Save();
            }
            return reply.ToString();
        }

        private static JObject Code(string code, string msg)
        {
            return new JObject { { "code", code }, { "msg", msg } };
        }

        private static JObject Json(DataRow row)
        {
            JObject json = new JObject();
            foreach (DataColumn column in row.Table.Columns)
                json[column.ColumnName] = row[column].ToString();
            return json;
        }

        /// <summary>The apps of the kinds asked for (Type=a;b), in their order.</summary>
        private string Apps(string query)
        {
            string type = System.Web.HttpUtility.ParseQueryString(query)["Type"];
            string[] types = string.IsNullOrEmpty(type) ? null : type.Split(';');
            lock (records)
                return new JArray(records["APP"].Rows.Cast<DataRow>().Where(r => types == null || types.Contains(r["Type"].ToString()))
                    .OrderBy(r => int.Parse("0" + r["SeqOrder"])).Select(Json)).ToString();
        }

        /// <summary>The kinds of app, each with the number of apps of its kind.</summary>
        private string AppTypes()
        {
            lock (records)
                return new JArray(records["APPTYPE"].Rows.Cast<DataRow>().OrderBy(r => int.Parse("0" + r["SeqOrder"])).Select(r =>
                {
                    JObject type = Json(r);
                    type["AppCount"] = records.Find("APP", "Type", r["AppTypeCode"].ToString()).Length.ToString();
                    return type;
                })).ToString();
        }

        /// <summary>update.php?app=: the newest release of that program (BB), empty when there is none.</summary>
        private string Newest(string app)
        {
            lock (records)
                return records.Find("BB", "app", app ?? "").Select(r => new Version(r["version"].ToString())).OrderBy(v => v).Select(v => v.ToString()).LastOrDefault() ?? "";
        }

        /// <summary>uc/app/login: the app account (YY) whose password's MD5 was sent gets a token.</summary>
        private JObject AppLogin(JObject send)
        {
            lock (records)
            {
                bool known = records.Find("YY", "name", (string)send["name"] ?? "").Any(r =>
                    FormsAuthentication.HashPasswordForStoringInConfigFile(r["password"].ToString(), "MD5").Equals((string)send["password"] ?? "", StringComparison.OrdinalIgnoreCase));
                if (!known)
                    return Code("4002", "应用名称或密码错误");
                JObject reply = Code("2000", "成功");
                string token = Guid.NewGuid().ToString("N");
                appTokens.Add(token);
                reply["token"] = token;
                return reply;
            }
        }

        /// <summary>
        /// nsrlogin/shb: the taxpayer (by its number or credit code) signs in with its declaration password, sent
        /// RSA-encrypted with the key of uc/v2/rsa/public; the login token is kept with the taxpayer. ALLETRO's
        /// sub-account login (nsrlogin/zzh) is the same. The edition (version) is the unpaid standard one: the stand-in
        /// sells none.
        /// </summary>
        private JObject TaxpayerLogin(JObject send)
        {
            string id = (string)send["nsrsbhOrShxydm"] ?? "";
            DataRow nsr = records.Taxpayer(id) ?? records.Find("NSR", "SHXYDM", id).FirstOrDefault(r => id.Length > 0);
            string fwmm;
            try
            {
                fwmm = Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String((string)send["fwmm"] ?? ""), false));
            }
            catch (CryptographicException)
            {
                fwmm = null;
            }
            catch (FormatException)
            {
                fwmm = null;
            }
            if (nsr == null || fwmm != nsr["SBMM"].ToString())
                return Code("4003", "纳税人识别号或密码错误");
            nsr["LOGINTOKEN"] = Guid.NewGuid().ToString("N");
            JObject reply = Code("2000", "成功");
            reply["data"] = new JObject
            {
                { "logintoken", nsr["LOGINTOKEN"].ToString() }, { "y_NSRSBH", nsr["NSRSBH"].ToString() }, { "shxydm", nsr["SHXYDM"].ToString() },
                { "djxh", nsr["NSRSBH"].ToString() }, { "swjgmc", nsr["ZGSWJG_MC"].ToString() }, { "frxm", nsr["FRXM"].ToString() },
                { "frzjh", "" }, { "nsrlx", nsr["NSLX"].ToString() }, { "sfgtjzh", "N" }, { "version", "standard" }
            };
            return reply;
        }

        /// <summary>nsrbind/solmeren4000/update: the binding (by id, else user and taxpayer) takes the fields sent; a new one is added.</summary>
        private JObject UpdateBinding(JObject send)
        {
            string userId = (string)send["userid"] ?? (string)send["userId"] ?? "";
            string nsrsbh = (string)send["nsrsbh"] ?? "";
            string id = (string)send["id"] ?? "";
            DataRow bd = (id.Length > 0 ? records.Find("BD", "id", id) : records.Find("BD", "YHBH", userId, "NSRSBH", nsrsbh)).FirstOrDefault();
            if (bd == null)
            {
                if (userId.Length == 0 || nsrsbh.Length == 0)
                    return Code("4004", "没有用户或纳税人识别号");
                bd = records.Add("BD", "id", Guid.NewGuid().ToString("N"), "YHBH", userId, "NSRSBH", nsrsbh, "BDSJ", DateTime.Now.ToString("yyyy-MM-dd"));
            }
            foreach (JProperty field in send.Properties())
            {
                string column = field.Name.ToUpperInvariant();
                if (bd.Table.Columns.Contains(column) && column != "YHBH" && column != "NSRSBH")
                    bd[column] = field.Value.ToString();
            }
            bd["DLSJ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            JObject reply = Code("2000", "成功");
            reply["data"] = Json(bd);
            return reply;
        }

        #endregion
    }
}
