// Stands in for the tax bureau's data-collection site (数据采集) that milera.infoquery's Frm_ZCSJCJ (fixed-asset
// accelerated depreciation) and Frm_SJCJ (customs payment certificates) open at NetWorkURL, NetWorkURL2 and
// NetWorkURL_New: the initialisation, the sign-in page both start from, the pages their buttons open and the deduction
// list template, computed from the taxpayer's fixed assets (table GDZC) and customs certificates (table HGWS).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace TaxServer
{
    public partial class TaxBureau
    {
        /// <summary>An answer of the site: a page, a file (Body with its Type) or a redirect (Location, status 302).</summary>
        public class WebPage
        {
            public string Text = "";
            public byte[] Body;
            public string Type = "text/html; charset=utf-8";
            public string Location;
            public int Status = 200;
        }

        private const string Login1 = "/gdzc/zxbb/common/login/login1.action";
        private static readonly string[] CertificateColumns = { "海关进口增值税专用缴款书号码", "填发日期", "税款金额" };
        private readonly HashSet<string> serials = new HashSet<string>();

        /// <summary>
        /// One call of the site. The start (/ with t=gdzc, or with the taxpayer n, DES-encrypted with the key that k
        /// carries RSA-encrypted, as WebAccess.BuildPars makes them) goes to the sign-in page login1.action, titled
        /// 数据采集, which holds a serial (sernum) and the form i, k and submit that WebAccess.Submit fills in and sends.
        /// Null for a path it does not serve.
        /// </summary>
        public WebPage Collect(string path, string query, string body)
        {
            NameValueCollection get = HttpUtility.ParseQueryString(query), post = HttpUtility.ParseQueryString(body);
            string nsrsbh = get["nsrsbh"] ?? get["gdzcCxModel.nsrsbh"] ?? "";
            lock (records)
            {
                DataRow nsr = records.Taxpayer(nsrsbh);
                switch (path)
                {
                    case "/":
                        if (get["n"] != null)
                        {
                            nsrsbh = DecryptDES(get["n"], RSA.DataCertificate.RSADecrypt(get["k"]));
                            if (records.Taxpayer(nsrsbh) == null)
                                return Page("错误", "纳税人" + nsrsbh + "不存在");
                        }
                        return new WebPage { Location = Login1 + "?t=" + HttpUtility.UrlEncode(get["t"] ?? ""), Status = 302 };
                    case Login1:
                        return body.Length == 0 ? SignIn(get["t"], "null") : SignedIn(post);
                    case "/gdzc/zxbb/gdzcsjcj/qyinit/init.action":
                        return new WebPage { Text = nsr == null ? "101" : "100", Type = "text/plain" };
                    case "/gdzc/hgwspzdkqd.xls":
                        return new WebPage { Body = Template(CertificateColumns), Type = "application/vnd.ms-excel" };
                }
                Func<Func<WebPage>, WebPage> of = page => nsr == null ? Page("错误", "纳税人" + nsrsbh + "不存在") : page();
                switch (path)
                {
                    case "/gdzc/zxbb/gdzcsjcj/gdzcqyxx/baseQyjcxx.action":
                        return of(() => Enterprise(nsr));
                    case "/gdzc/zxbb/gdzcsjcj/gdzcjcxx/basedata.action":
                        return of(() => Page("固定资产基础数据", Value(nsr, "NSRMC"), new[] { "资产编号", "资产名称", "资产类别", "取得日期", "原值", "残值率", "会计折旧年限", "税收折旧年限", "正常折旧年限" },
                            Assets(nsr).Select(a => new[] { Value(a, "ZCBH"), Value(a, "ZCMC"), Value(a, "ZCLB"), Value(a, "QDRQ"), Money(Number(a, "YZ")), Value(a, "CZL"),
                                Value(a, "KJNX"), Number(a, "SSNX") == 0 ? "一次性扣除" : Value(a, "SSNX"), Value(a, "ZCNX") })));
                    case "/gdzc/zxbb/gdzcsjcj/gdzctzxx/indextzxx.action":
                        return of(() => Ledger(nsr, DateTime.Today.AddMonths(-1)));
                    case "/gdzc/zxbb/gdzcsjcj/yjqkb/loadview.action":
                        return of(() => Report(nsr, DateTime.Today.AddMonths(-1)));
                    case "/gdzc/zxbb/gdzcsjcj/yjqkb/viewnb.action":
                        return of(() => Report(nsr, new DateTime(DateTime.Today.Year - 1, 12, 1)));
                    case "/gdzc/zxbb/sjcj/hgws/openlist.action":
                        return of(() => Certificates(nsr));
                }
                return null;
            }
        }

        /// <summary>The sign-in page: a new serial, the form, and the screen's Login called with the message (null: none).</summary>
        private WebPage SignIn(string t, string msg)
        {
            string sernum = Serial();
            lock (serials)
                serials.Add(sernum);
            return new WebPage
            {
                Text = "<html><head><meta charset=\"utf-8\"/><title>数据采集</title></head><body><form method=\"post\" action=\"login1.action\">"
                    + "<input type=\"hidden\" id=\"sernum\" value=\"" + sernum + "\"/><input type=\"hidden\" id=\"i\" name=\"i\"/><input type=\"hidden\" id=\"k\" name=\"k\"/>"
                    + "<input type=\"hidden\" name=\"t\" value=\"" + HttpUtility.HtmlAttributeEncode(t ?? "") + "\"/><input type=\"submit\" id=\"submit\" value=\"登录\"/></form>"
                    + "<script>window.external.Login('" + HttpUtility.JavaScriptStringEncode(msg) + "');</script></body></html>"
            };
        }

        /// <summary>
        /// The sign-in sent: k is the page's serial and the key (its last 8 characters) RSA-encrypted, i the taxpayer and its
        /// declaration password, or the taxpayer, its login token and the client's id, joined by ---- and DES-encrypted with
        /// the key. A serial serves once. Signed in, the same address shows the fixed assets' enterprise page (t=gdzc) or the
        /// customs certificates; else the sign-in page again with the reason.
        /// </summary>
        private WebPage SignedIn(NameValueCollection post)
        {
            string[] sent;
            try
            {
                string k = RSA.DataCertificate.RSADecrypt(post["k"] ?? "");
                bool issued;
                lock (serials)
                    issued = k.Length > 8 && serials.Remove(k.Substring(0, k.Length - 8));
                sent = issued ? DecryptDES(post["i"] ?? "", k.Substring(k.Length - 8)).Split(new[] { "----" }, StringSplitOptions.None) : new string[0];
            }
            catch (CryptographicException)
            {
                sent = new string[0];
            }
            catch (FormatException)
            {
                sent = new string[0];
            }
            DataRow nsr = sent.Length > 1 ? records.Taxpayer(sent[0]) : null;
            if (nsr == null)
                return SignIn(post["t"], "登录信息有误，请重新登录");
            if (sent.Length == 2 ? sent[1] != Value(nsr, "SBMM") : Value(nsr, "LOGINTOKEN").Length == 0 || sent[1] != Value(nsr, "LOGINTOKEN"))
                return SignIn(post["t"], "申报密码错误");
            return post["t"] == "gdzc" ? Enterprise(nsr) : Certificates(nsr);
        }

        private static string DecryptDES(string text, string key)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private IEnumerable<DataRow> Assets(DataRow nsr)
        {
            return records.Find("GDZC", "NSRSBH", Value(nsr, "NSRSBH"));
        }

        /// <summary>The month after the asset was taken (QDRQ), from which it is depreciated.</summary>
        private static DateTime Start(DataRow asset)
        {
            DateTime taken = DateTime.ParseExact(Value(asset, "QDRQ"), "yyyy-MM-dd", null);
            return new DateTime(taken.Year, taken.Month, 1).AddMonths(1);
        }

        private WebPage Enterprise(DataRow nsr)
        {
            return Page("企业基础信息", Value(nsr, "NSRMC"), new[] { "项目", "内容" }, new[]
            {
                new[] { "纳税人识别号", Value(nsr, "NSRSBH") }, new[] { "社会信用代码", Value(nsr, "SHXYDM") }, new[] { "纳税人名称", Value(nsr, "NSRMC") },
                new[] { "法定代表人", Value(nsr, "FRXM") }, new[] { "所属行业", Value(nsr, "SSHY") }, new[] { "主管税务机关", Value(nsr, "ZGSWJG_MC") },
                new[] { "固定资产数量", Assets(nsr).Count().ToString() }, new[] { "固定资产原值合计", Money(Assets(nsr).Sum(a => Number(a, "YZ"))) }
            });
        }

        /// <summary>
        /// The depreciation of an asset over the months from..to by the years in the column: straight line on the original
        /// value less its residual (CZL) from its start; 0 years deducts the whole value at once.
        /// </summary>
        private static double Depreciation(DataRow asset, string years, DateTime from, DateTime to)
        {
            DateTime start = Start(asset);
            int months = (int)Number(asset, years) * 12;
            if (months == 0)
                return start >= from && start <= to ? Number(asset, "YZ") : 0;
            DateTime first = start > from ? start : from, last = start.AddMonths(months - 1) < to ? start.AddMonths(months - 1) : to;
            int count = (last.Year - first.Year) * 12 + last.Month - first.Month + 1;
            return count <= 0 ? 0 : Math.Round(Number(asset, "YZ") * (1 - Number(asset, "CZL")) / months * count, 2);
        }

        /// <summary>台账: each asset's accounting and tax depreciation of the year to the month, the tax depreciation to date and what is left.</summary>
        private WebPage Ledger(DataRow nsr, DateTime month)
        {
            DateTime year = new DateTime(month.Year, 1, 1), end = new DateTime(month.Year, month.Month, 1);
            return Page("固定资产台账", Value(nsr, "NSRMC") + " " + month.ToString("yyyy年MM月"), new[] { "资产编号", "资产名称", "原值", "本年会计折旧", "本年税收折旧", "累计税收折旧", "税收净值" },
                Assets(nsr).Where(a => Start(a) <= end.AddMonths(1)).Select(a =>
                {
                    double total = Depreciation(a, "SSNX", DateTime.MinValue, end);
                    return new[] { Value(a, "ZCBH"), Value(a, "ZCMC"), Money(Number(a, "YZ")), Money(Depreciation(a, "KJNX", year, end)), Money(Depreciation(a, "SSNX", year, end)),
                        Money(total), Money(Number(a, "YZ") - total) };
                }));
        }

        /// <summary>
        /// 固定资产加速折旧（扣除）情况表 of the year to the month (December: the year): the assets depreciated faster than
        /// normal (SSNX below ZCNX) by kind and in all: original value, accounting, normal and accelerated depreciation,
        /// the tax adjustment (accelerated less accounting) and the relief (accelerated less normal).
        /// </summary>
        private WebPage Report(DataRow nsr, DateTime month)
        {
            DateTime year = new DateTime(month.Year, 1, 1), end = new DateTime(month.Year, month.Month, 1);
            List<DataRow> faster = Assets(nsr).Where(a => Start(a) <= end.AddMonths(1) && Number(a, "SSNX") < Number(a, "ZCNX")).ToList();
            Func<string, IEnumerable<DataRow>, string[]> line = (name, assets) =>
            {
                double kj = assets.Sum(a => Depreciation(a, "KJNX", year, end)), zc = assets.Sum(a => Depreciation(a, "ZCNX", year, end)), js = assets.Sum(a => Depreciation(a, "SSNX", year, end));
                return new[] { name, Money(assets.Sum(a => Number(a, "YZ"))), Money(kj), Money(zc), Money(js), Money(js - kj), Money(js - zc) };
            };
            return Page(month.Month == 12 ? "固定资产加速折旧（扣除）年度情况表" : "固定资产加速折旧（扣除）情况表", Value(nsr, "NSRMC") + " " + year.ToString("yyyy年MM月") + "至" + end.ToString("yyyy年MM月"),
                new[] { "项目", "原值", "会计折旧额", "正常折旧额", "加速折旧额", "纳税调减额", "加速折旧优惠统计额" },
                faster.GroupBy(a => Value(a, "ZCLB")).Select(g => line(g.Key, g)).Concat(new[] { line("合计", faster) }));
        }

        /// <summary>海关完税凭证: the taxpayer's customs payment certificates and their audit result; the total of those that match.</summary>
        private WebPage Certificates(DataRow nsr)
        {
            DataRow[] rows = records.Find("HGWS", "NSRSBH", Value(nsr, "NSRSBH"));
            return Page("数据采集", Value(nsr, "NSRMC") + " 海关完税凭证", CertificateColumns.Concat(new[] { "稽核结果" }).ToArray(),
                rows.Select(r => new[] { Value(r, "JKSH"), Value(r, "TFRQ"), Money(Number(r, "SE")), Value(r, "JHJG") })
                    .Concat(new[] { new[] { "稽核相符合计", "", Money(rows.Where(r => Value(r, "JHJG") == "相符").Sum(r => Number(r, "SE"))), "" } }));
        }

        private static string Money(double value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static WebPage Page(string title, string heading, string[] columns = null, IEnumerable<string[]> rows = null)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"/><title>" + title + "</title></head><body><h3>" + HttpUtility.HtmlEncode(heading) + "</h3>");
            if (columns != null)
            {
                html.Append("<table border=\"1\"><tr><th>" + string.Join("</th><th>", columns.Select(HttpUtility.HtmlEncode)) + "</th></tr>");
                foreach (string[] row in rows)
                    html.Append("<tr><td>" + string.Join("</td><td>", row.Select(HttpUtility.HtmlEncode)) + "</td></tr>");
                html.Append("</table>");
            }
            return new WebPage { Text = html.Append("</body></html>").ToString() };
        }

        /// <summary>An import template: a workbook whose one sheet holds the column heads.</summary>
        private static byte[] Template(string[] columns)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            IRow head = book.CreateSheet("Sheet1").CreateRow(0);
            for (int i = 0; i < columns.Length; i++)
                head.CreateCell(i).SetCellValue(columns[i]);
            using (MemoryStream ms = new MemoryStream())
            {
                book.Write(ms);
                return ms.ToArray();
            }
        }
    }
}
