// Stands in for the tax bureau's real-name tax staff service (实名办税, milera.common.SMRZ): JSON POST to
// {NetWorkURL}/smrz/{frrz|list|save|delete|rz} with the taxpayer's number; code "000" is success. The staff are kept in
// the BSRY table of the records.
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TaxServer
{
    public partial class TaxBureau
    {
        private static readonly string[] StaffFields = { "djxh", "xm", "gxrlxmc", "sfzjlxmc", "sfzjhm", "yddh", "gddh" };

        private static JObject Staff(string code, string msg)
        {
            return new JObject { { "code", code }, { "msg", msg } };
        }

        /// <summary>One call of the staff service; null when the method is none of its.</summary>
        public string Smrz(string method, string body)
        {
            JObject send = JObject.Parse(body);
            string nsrsbh = (string)send["nsrsbh"] ?? "";
            string gxruuid = (string)send["gxruuid"] ?? "";
            JObject reply;
            lock (records)
            {
                DataRow nsr = records.Taxpayer(nsrsbh);
                DataRow[] staff = records.Find("BSRY", "nsrsbh", nsrsbh);
                DataRow person = staff.FirstOrDefault(r => gxruuid.Length > 0 && r["gxruuid"].ToString() == gxruuid);
                if (nsr == null)
                    return Staff("001", "纳税人" + nsrsbh + "不存在").ToString();
                switch (method)
                {
                    case "frrz":
                        reply = Staff("000", "成功");
                        reply["sfrz"] = staff.Any(r => r["gxrlxmc"].ToString() == "法人代表" && r["rzztmc"].ToString() == "已认证") ? "Y" : "N";
                        break;
                    case "list":
                        reply = Staff("000", "成功");
                        reply["dataList"] = new JArray(staff.Select(r => new JObject(r.Table.Columns.Cast<DataColumn>().Select(c => new JProperty(c.ColumnName, r[c].ToString())))));
                        break;
                    case "save":
                        if (string.IsNullOrEmpty((string)send["xm"]) || string.IsNullOrEmpty((string)send["sfzjhm"]))
                            return Staff("001", "姓名和证件号码不能为空").ToString();
                        if (staff.Any(r => r["sfzjhm"].ToString() == (string)send["sfzjhm"] && r != person))
                            return Staff("001", "证件号码" + send["sfzjhm"] + "已登记").ToString();
                        if (person == null && gxruuid.Length > 0)
                            return Staff("001", "办税人员不存在").ToString();
                        if (person == null)
                            person = records.Add("BSRY", "gxruuid", Guid.NewGuid().ToString("N"), "nsrsbh", nsrsbh, "sjlymc", "电子税务局", "rzztmc", "未认证", "shztmc", "未审核");
                        foreach (string field in StaffFields)
                            person[field] = (string)send[field] ?? "";
                        reply = Staff("000", "保存成功");
                        break;
                    case "delete":
                        if (person == null)
                            return Staff("001", "办税人员不存在").ToString();
                        person.Delete();
                        reply = Staff("000", "删除成功");
                        break;
                    case "rz":
                        if (person == null)
                            return Staff("001", "办税人员不存在").ToString();
                        person["yddh"] = (string)send["yddh"] ?? person["yddh"].ToString();
                        person["rzztmc"] = "已认证";
                        person["rzyxqq"] = DateTime.Today.ToString("yyyy-MM-dd");
                        person["rzyxqz"] = DateTime.Today.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd");
                        reply = Staff("000", "认证成功");
                        break;
                    default:
                        return null;
                }
                records.Save();
            }
            return reply.ToString();
        }
    }
}
