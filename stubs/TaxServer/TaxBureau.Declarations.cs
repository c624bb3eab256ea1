// Stands in for the tax bureau's declaration acceptance service: declarations (SB02, GZ02), deductions (SB03), voids
// (SB04) and their receipts and feedback (SB05, GZ03), kept in the SB table of the records.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using milera.common;

namespace TaxServer
{
    public partial class TaxBureau
    {
        private static readonly Random random = new Random();

        private static string Jmm()
        {
            lock (random)
                return random.Next(10000000, 99999999).ToString();
        }

        private static string Sbwj(string fileName)
        {
            return Regex.Replace(fileName ?? "", @"\.zip$", "", RegexOptions.IgnoreCase);
        }

        /// <summary>The acceptance receipt that SB02, SB03 and SB04 answer with.</summary>
        private static milera.common.sbslcgResponse.T_dzhz Receipt(DataRow nsr, string businessId, string message)
        {
            return new milera.common.sbslcgResponse.T_dzhz
            {
                businessID = businessId,
                jmm = Jmm(),
                TaxpayerId = Value(nsr, "NSRSBH"),
                TaxpayerName = Value(nsr, "NSRMC"),
                createTime = Now(),
                swjgdm = Value(nsr, "ZGSWJG"),
                swjgMc = Value(nsr, "ZGSWJG_MC"),
                jyslxx = message,
                dzyzData = ""
            };
        }

        /// <summary>The tax period of a declaration file: the first two dates (yyyyMMdd) among the parts of its name.</summary>
        private static string[] Period(Part part)
        {
            foreach (string name in part.Files.Select(f => f.Key).Concat(new[] { part.FileName }))
            {
                string[] dates = Regex.Split(name ?? "", "[_.-]").Where(s => Regex.IsMatch(s, @"^(19|20)\d{6}$")).ToArray();
                if (dates.Length >= 2)
                    return new[] { dates[0], dates[1] };
            }
            return null;
        }

        /// <summary>The tax payable that a declaration states: its first element named ...ybtse (应补退税额).</summary>
        private static double Payable(Part part)
        {
            foreach (KeyValuePair<string, string> file in part.Files)
            {
                try
                {
                    XElement amount = XDocument.Parse(file.Value).Descendants().FirstOrDefault(e => !e.HasElements && e.Name.LocalName.EndsWith("ybtse", StringComparison.OrdinalIgnoreCase));
                    double value;
                    if (amount != null && double.TryParse(amount.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                        return value;
                }
                catch (System.Xml.XmlException)
                {
                }
            }
            return 0;
        }

        private IEnumerable<DataRow> Declarations(DataRow nsr)
        {
            return records.Find("SB", "NSRSBH", Value(nsr, "NSRSBH"));
        }

        /// <summary>
        /// SB02 and GZ02: every declaration file is taken in and checked. It is refused (SBFK) when its kind is not
        /// assessed for the taxpayer, or, for SB02, when the same kind and period already stands declared and not void;
        /// a correction (GZ02) replaces the one standing.
        /// </summary>
        private Answer Declare(string serviceId, DataRow nsr, List<Part> parts)
        {
            Answer answer = new Answer();
            foreach (Part part in parts)
            {
                string[] period = Period(part);
                if (period == null || string.IsNullOrEmpty(part.SBZL))
                    return Answer.Refuse("10000005", "申报文件" + part.FileName + "没有申报种类或所属期");
                DataRow standing = Declarations(nsr).FirstOrDefault(r => Value(r, "SBZL") == part.SBZL && Value(r, "SSQQ") == period[0] && Value(r, "SSQZ") == period[1]
                    && Value(r, "FKDM").Length == 0 && Value(r, "ZFZT") != "1");
                string fkxx = "";
                if (records.Find("HDXM", "NSRSBH", Value(nsr, "NSRSBH"), "SBZLCODE", part.SBZL).Length == 0)
                    fkxx = "纳税人没有核定申报种类" + part.SBZL;
                else if (standing != null && serviceId == "SB02")
                    fkxx = "所属期" + period[0] + "-" + period[1] + "已申报，不能重复申报";
                else if (standing != null)
                    standing["ZFZT"] = "1";
                string jylsh = Serial();
                int count = Declarations(nsr).Count(r => Value(r, "SBZL") == part.SBZL && Value(r, "SSQQ") == period[0] && Value(r, "SSQZ") == period[1]) + 1;
                records.Add("SB", "NSRSBH", Value(nsr, "NSRSBH"), "FWLX", serviceId, "SBZL", part.SBZL, "SSQQ", period[0], "SSQZ", period[1],
                    "SBWJ", Sbwj(part.FileName), "JYLSH", jylsh, "JMM", Jmm(), "SBFSSJ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    "SBCLSJ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "SBSE", Payable(part).ToString(CultureInfo.InvariantCulture), "SBCS", count.ToString(),
                    "FKDM", fkxx.Length == 0 ? "" : "1", "FKXX", fkxx);
                answer.Add(part.FileName, Receipt(nsr, jylsh, "申报已受理"));
            }
            return answer;
        }

        /// <summary>
        /// SB03: each declaration named is paid from the taxpayer's account (YE) when it stands declared, is not void and
        /// not yet paid; the payment fails when the balance is short. All of one request share one serial (JYLSH).
        /// </summary>
        private Answer Deduct(DataRow nsr, string xml)
        {
            milera.common.taxMLSlKkRequest.T_KKXX request = Read<milera.common.taxMLSlKkRequest.T_KKXX>(xml);
            string jylsh = Serial();
            if (request.KKS == null || request.KKS.KK == null || request.KKS.KK.Length == 0)
                return Answer.Refuse("10000005", "没有需要缴款的申报");
            foreach (milera.common.taxMLSlKkRequest.T_KKXXKKSKK kk in request.KKS.KK)
            {
                DataRow sb = Declarations(nsr).LastOrDefault(r => string.Equals(Value(r, "SBWJ"), Sbwj(kk.SBWJ), StringComparison.OrdinalIgnoreCase));
                if (sb == null)
                    return Answer.Refuse("10000006", "没有找到申报文件" + kk.SBWJ);
                string kkxx = "";
                if (Value(sb, "FKDM").Length > 0 || Value(sb, "ZFZT") == "1")
                    kkxx = "申报未成功或已作废，不能缴款";
                else if (Value(sb, "KKZT") == "1")
                    kkxx = "该申报已缴款";
                else if (Number(nsr, "YE") < Number(sb, "SBSE"))
                    kkxx = "账户余额不足";
                else
                    nsr["YE"] = (Number(nsr, "YE") - Number(sb, "SBSE")).ToString(CultureInfo.InvariantCulture);
                if (Value(sb, "KKZT") != "1")
                {
                    sb["KKJYLSH"] = jylsh;
                    sb["KKZT"] = kkxx.Length == 0 ? "1" : "0";
                    sb["KKJE"] = kkxx.Length == 0 ? Value(sb, "SBSE") : "0";
                    sb["KKSJ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    sb["KKXX"] = kkxx;
                    sb["YHDM"] = kk.KKYH != null ? kk.KKYH.YHDM : Value(nsr, "KHYH");
                    sb["YHZH"] = kk.KKYH != null ? kk.KKYH.YHZH : Value(nsr, "KHZH");
                }
            }
            return new Answer().Add("KK_" + jylsh + ".xml", Receipt(nsr, jylsh, "缴款已受理"));
        }

        /// <summary>JK01: the tax receipts (税票) of the payments made on the days asked for.</summary>
        private Answer Receipts(DataRow nsr, string xml)
        {
            milera.common.jkpz_cxspxxRequest.T_REQUEST request = Read<milera.common.jkpz_cxspxxRequest.T_REQUEST>(xml);
            milera.common.jkpz_cxspxxReponse.T_RESPONSE response = new milera.common.jkpz_cxspxxReponse.T_RESPONSE();
            response.SPXXS = Declarations(nsr).Where(r => Value(r, "KKZT") == "1")
                .Where(r => string.Compare(Value(r, "KKSJ").Replace("-", "").Substring(0, 8), request.JKSJ_Q ?? "") >= 0 && string.Compare(Value(r, "KKSJ").Replace("-", "").Substring(0, 8), request.JKSJ_Z ?? "") <= 0)
                .Select(r =>
                {
                    DataRow item = records.Find("HDXM", "NSRSBH", Value(nsr, "NSRSBH"), "SBZLCODE", Value(r, "SBZL")).FirstOrDefault();
                    return new milera.common.jkpz_cxspxxReponse.T_RESPONSESPXX
                    {
                        SPHM = Value(r, "KKJYLSH"), TaxpayerId = Value(nsr, "NSRSBH"), NSRMC = Value(nsr, "NSRMC"), NSRSWJGDM = Value(nsr, "ZGSWJG"), NSRSWJGMC = Value(nsr, "ZGSWJG_MC"),
                        SSSQ_Q = Value(r, "SSQQ"), SSSQ_Z = Value(r, "SSQZ"), JKSJ = Value(r, "KKSJ"), SJJE = Number(r, "KKJE"), ZSXMDM = Value(item, "ZSXMBM"), ZSXMMC = Value(item, "ZSXMMC"),
                        YHZH = Value(r, "YHZH"), WSPZH = Value(r, "KKJYLSH"), ZSSWJGDM = Value(nsr, "ZGSWJG"), ZSSWJGMC = Value(nsr, "ZGSWJG_MC")
                    };
                }).ToArray();
            return new Answer().Add("SPXX_" + Value(nsr, "NSRSBH") + ".xml", response);
        }

        /// <summary>SB04: each file named is void when it stands declared and is not paid.</summary>
        private Answer Void(DataRow nsr, string xml)
        {
            milera.common.sbzfRequest.T_REQUEST request = Read<milera.common.sbzfRequest.T_REQUEST>(xml);
            string jylsh = Serial();
            foreach (string wjm in request.QQWJ ?? new string[0])
            {
                DataRow sb = Declarations(nsr).LastOrDefault(r => string.Equals(Value(r, "SBWJ"), Sbwj(wjm), StringComparison.OrdinalIgnoreCase));
                if (sb == null)
                    return Answer.Refuse("10000006", "没有找到申报文件" + wjm);
                if (Value(sb, "ZFZT") == "1")
                    continue;
                string zfxx = Value(sb, "FKDM").Length > 0 ? "申报未成功，不能作废" : Value(sb, "KKZT") == "1" ? "已缴款，不能作废" : "";
                sb["ZFJYLSH"] = jylsh;
                sb["ZFZT"] = zfxx.Length == 0 ? "1" : "2";
                sb["ZFSJ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sb["ZFXX"] = zfxx;
            }
            return new Answer().Add("ZF_" + jylsh + ".xml", Receipt(nsr, jylsh, "作废已受理"));
        }

        /// <summary>
        /// SB05 and GZ03: for every declaration whose period holds the month asked for, its receipt (SBHZ) or refusal
        /// (SBFK), its payment (KKHZ) or failed payment (KKFK) and its void (ZFHZ) or refused void (ZFFK). The file name
        /// is n_type_kind_from_to_taxpayer_time_count.
        /// </summary>
        private Answer Feedback(DataRow nsr, string xml)
        {
            milera.common.hqfkxxRequest.T_REQUEST request = Read<milera.common.hqfkxxRequest.T_REQUEST>(xml);
            string month = request.SSSQ ?? "";
            Answer answer = new Answer();
            foreach (DataRow sb in Declarations(nsr).Where(r => string.Compare(Value(r, "SSQQ"), month + "31") <= 0 && string.Compare(Value(r, "SSQZ"), month + "01") >= 0
                && (string.IsNullOrEmpty(request.SBZLDM) || Value(r, "SBZL") == request.SBZLDM)))
            {
                List<KeyValuePair<string, object>> replies = new List<KeyValuePair<string, object>>();
                string sbwj = Value(sb, "SBWJ");
                double sbse = Number(sb, "SBSE");
                if (Value(sb, "FKDM").Length == 0)
                    replies.Add(new KeyValuePair<string, object>("SBHZ", new milera.common.sbhzxxResponse.T_SBHZXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), NSRMC = Value(nsr, "NSRMC"), SWJGMC = Value(nsr, "ZGSWJG_MC"), SBFSSJ = Value(sb, "SBFSSJ"),
                        SBCLSJ = Value(sb, "SBCLSJ"), JYLSH = Value(sb, "JYLSH"), JMM = Value(sb, "JMM"), DZYZData = "",
                        SBHZ = new milera.common.sbhzxxResponse.SummaryDetail { SBWJ = sbwj, SBZL = Value(sb, "SBZL"), SBSE = sbse, TSXX = "申报成功" }
                    }));
                else
                    replies.Add(new KeyValuePair<string, object>("SBFK", new milera.common.sbfkxxResponse.T_SBFKXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), SWJGMC = Value(nsr, "ZGSWJG_MC"), SBSJ = Value(sb, "SBFSSJ"), JYLSH = Value(sb, "JYLSH"),
                        SBFK = new milera.common.sbfkxxResponse.PaymentDetail { SBWJ = sbwj, SBZL = Value(sb, "SBZL"), SBSE = sbse, FKDM = Value(sb, "FKDM"), FKXX = Value(sb, "FKXX") }
                    }));
                if (Value(sb, "KKZT") == "1")
                    replies.Add(new KeyValuePair<string, object>("KKHZ", new milera.common.kkcghzResponse.T_KKHZXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), NSRMC = Value(nsr, "NSRMC"), SWJGMC = Value(nsr, "ZGSWJG_MC"), YHDM = Value(sb, "YHDM"), YHZH = Value(sb, "YHZH"),
                        KKFSSJ = Value(sb, "KKSJ"), KKCLSJ = Value(sb, "KKSJ"), JYLSH = Value(sb, "KKJYLSH"), DZYZData = "",
                        KKHZ = new milera.common.kkcghzResponse.DeductionSummaryDetail
                        {
                            SBWJ = sbwj, SBZL = Value(sb, "SBZL"), TSXX = "缴款成功",
                            KKQK = new milera.common.kkcghzResponse.DeductionSummaryAmounts { ZT = "1", ZJE = sbse, KKJE = Number(sb, "KKJE"), WJJE = sbse - Number(sb, "KKJE") }
                        }
                    }));
                else if (Value(sb, "KKZT") == "0")
                    replies.Add(new KeyValuePair<string, object>("KKFK", new milera.common.kksbfkxxResponse.T_KKFKXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), SWJGMC = Value(nsr, "ZGSWJG_MC"), YHDM = Value(sb, "YHDM"), YHZH = Value(sb, "YHZH"), KKSJ = Value(sb, "KKSJ"), JYLSH = Value(sb, "KKJYLSH"),
                        KKFK = new milera.common.kksbfkxxResponse.DeductionFeedbackDetail
                        {
                            SBWJ = sbwj, SBZL = Value(sb, "SBZL"), SBFKYZM = "", FKDM = "1", FKXX = Value(sb, "KKXX"),
                            KKQK = new milera.common.kksbfkxxResponse.DeductionFeedbackAmounts { ZT = "0", ZJE = sbse, KKJE = 0, WJJE = sbse }
                        }
                    }));
                if (Value(sb, "ZFZT") == "1")
                    replies.Add(new KeyValuePair<string, object>("ZFHZ", new milera.common.sbzfcghzr.T_SBZFHZXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), NSRMC = Value(nsr, "NSRMC"), SWJGMC = Value(nsr, "ZGSWJG_MC"), SBZFFSSJ = Value(sb, "ZFSJ"), SBZFCLSJ = Value(sb, "ZFSJ"),
                        JYLSH = Value(sb, "ZFJYLSH"), DZYZData = "",
                        SBZFHZ = new milera.common.sbzfcghzr.RefundSummaryDetail { SBWJ = sbwj, SBZL = Value(sb, "SBZL"), SBSJ = Value(sb, "SBFSSJ"), SBSE = sbse, TSXX = "作废成功" }
                    }));
                else if (Value(sb, "ZFZT") == "2")
                    replies.Add(new KeyValuePair<string, object>("ZFFK", new milera.common.sbzfsbfkResponse.T_SBZFFKXX
                    {
                        TaxpayerId = Value(nsr, "NSRSBH"), SWJGMC = Value(nsr, "ZGSWJG_MC"), SBZFSJ = Value(sb, "ZFSJ"), JYLSH = Value(sb, "ZFJYLSH"),
                        SBZFFK = new milera.common.sbzfsbfkResponse.RefundPaymentDetail { SBWJ = sbwj, SBZL = Value(sb, "SBZL"), SBSJ = Value(sb, "SBFSSJ"), SBSE = sbse, FKDM = "1", FKXX = Value(sb, "ZFXX") }
                    }));
                foreach (KeyValuePair<string, object> reply in replies.Where(r => string.IsNullOrEmpty(request.FKLXDM) || r.Key == request.FKLXDM))
                    answer.Add(string.Join("_", new[] { (answer.Files.Count + 1).ToString(), reply.Key, Value(sb, "SBZL"), Value(sb, "SSQQ"), Value(sb, "SSQZ"),
                        Value(nsr, "NSRSBH"), Now(), Value(sb, "SBCS") }) + ".xml", reply.Value);
            }
            return answer;
        }
    }
}
