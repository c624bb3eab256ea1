// Stands in for the tax bureau's query of a statement form's opening balances (FZ02, the 年初数 of
// milera.infoquery.FeedbackResult.GetHISFeedbackResult that the declaration editor's 获取年初数 sends): the
// balances the bureau keeps for the taxpayer, the form and the year asked for, by indicator and line.
using System.Data;
using System.Linq;
using milera.common.getLsxxResponse;

namespace TaxServer
{
    public partial class TaxBureau
    {
        /// <summary>
        /// FZ02: the request names the taxpayer, the form (SBZLDM) and the period (SSQQ, SSQZ: the whole year); the
        /// answer holds the opening balances kept for that form and the year of SSQQ (table NCS), one ZBXX per
        /// indicator (ZBDM) with its lines (LSXX: CODE the line number, NAME the item, VALUE the balance). With none
        /// kept the answer is message only: FKDM 200 and FKXX, which the editor shows.
        /// </summary>
        private Answer OpeningBalances(DataRow nsr, string xml)
        {
            milera.common.getLsxxRequest.T_REQUEST request = Read<milera.common.getLsxxRequest.T_REQUEST>(xml);
            string year = (request.SSQQ ?? "").Length >= 4 ? request.SSQQ.Substring(0, 4) : "";
            DataRow[] kept = records.Find("NCS", "NSRSBH", Value(nsr, "NSRSBH"), "SBZLCODE", request.SBZLDM ?? "", "ND", year);
            FeedbackReturn answer = new FeedbackReturn
            {
                TaxpayerId = Value(nsr, "NSRSBH"),
                PeriodStart = request.SSQQ,
                PeriodEnd = request.SSQZ,
                DeclarationTypeCode = request.SBZLDM,
                FKDM = kept.Length > 0 ? "000" : "200",
                FKXX = kept.Length > 0 ? "成功" : "未查询到" + year + "年度" + request.SBZLDM + "的年初数",
                ZBXX = kept.GroupBy(r => Value(r, "ZBDM")).Select(g => new FeedbackIndicator
                {
                    ZBDM = g.Key,
                    LSXX = g.Select(r => new FeedbackIndicatorEntry { CODE = Value(r, "CODE"), NAME = Value(r, "NAME"), VALUE = Value(r, "VALUE") }).ToArray()
                }).ToArray()
            };
            return new Answer().Add("NCS_" + Value(nsr, "NSRSBH") + ".xml", answer);
        }
    }
}
