// Stands in for the tax bureau's small-profit status check (XW01, milera.infoquery.FeedbackResult.XW01) of the
// corporate income tax prepayment returns: the status the return declares is compared with the one the bureau keeps.
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace TaxServer
{
    public partial class TaxBureau
    {
        /// <summary>The identity password of the client's query services (AcceptService.HQJMXZDMBW), in place of the declaration password.</summary>
        private const string ClientPassword = "SOLMEREN4000";

        /// <summary>
        /// XW01: the request is the client's object text {'nsrsbh':...,'sz':'A','h9':...,'h15':...,xw:Y}, read field by
        /// field (quoted or not). The answer is {"code","msg"}: 000 when the declared status (xw, Y or N) agrees with the
        /// small-profit flag SFXWQYBZ among the taxpayer's assessed details, or none is kept; 011 when the return declares
        /// a small-profit enterprise that the bureau keeps as not one; 010 when it declares none though the bureau keeps
        /// one (the client asks whether to go on).
        /// </summary>
        private Answer SmallProfitCheck(DataRow nsr, string request)
        {
            Match xw = Regex.Match(request ?? "", @"'?xw'?\s*:\s*'?([A-Za-z]*)");
            string declared = xw.Groups[1].Value.ToUpperInvariant();
            DataRow kept = records.Find("HDWS", "NSRSBH", Value(nsr, "NSRSBH"), "CODE", "SFXWQYBZ").FirstOrDefault();
            string status = Value(kept, "VALUE").ToUpperInvariant();
            JObject answer = new JObject { ["code"] = "000", ["msg"] = "" };
            if (status.Length > 0 && status != declared)
            {
                answer["code"] = declared == "Y" ? "011" : "010";
                answer["msg"] = declared == "Y" ? "税务机关登记的信息显示本企业不是小型微利企业，“小型微利企业”不能选择“是”。"
                    : "税务机关登记的信息显示本企业为小型微利企业，“小型微利企业”选择“否”将不能享受小型微利企业所得税优惠。";
            }
            return new Answer().Add("XW01_" + Value(nsr, "NSRSBH") + ".txt", answer.ToString());
        }
    }
}
