// Stands in for the invoice-data service (一表集成) that the report editor asks for the VAT return (milera.declare
// FrmReportEdit_New, setting YBJCBaseUrl): ybjc/web/getToken.do gives a token to the client's account key,
// ybjc/intf/getInvoiceReport.do the return of the filing period (Tax.Declarations.VatDeclaration) summed from the
// taxpayer's invoice rows (table FP), encrypted with the keys the client takes from its own constants (milera.common.Crypt).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using milera.common;
using Tax.Declarations;

namespace TaxServer
{
    public partial class TaxBureau
    {
        private readonly HashSet<string> invoiceTokens = new HashSet<string>();

        /// <summary>The client's account key of the service and the vector it encrypts with (the same constants it decrypts).</summary>
        private static string InvoiceKey { get { return Crypt.DecryptDES(SysConstant.BMYW); } }
        private static string InvoiceIv { get { return Crypt.DecryptDES(SysConstant.BMHDCW); } }

        /// <summary>
        /// A call under /ybjc/: the answer is &lt;result&gt; with code and msg, and data when there is something to give
        /// (the token, or the report's XML encrypted); null for a path it does not serve. The report is that of the month
        /// before the call, the period a monthly return is filed for.
        /// </summary>
        public string Ybjc(string path, string query, string body)
        {
            if (path == "/ybjc/web/getToken.do")
            {
                if (HttpUtility.ParseQueryString(query)["tUserKey"] != InvoiceKey)
                    return Result("1", "账号或密钥错误", null);
                string token = Guid.NewGuid().ToString("N");
                lock (invoiceTokens)
                    invoiceTokens.Add(token);
                return Result("0", "成功", token);
            }
            if (path != "/ybjc/intf/getInvoiceReport.do")
                return null;
            System.Collections.Specialized.NameValueCollection form = HttpUtility.ParseQueryString(body);
            lock (invoiceTokens)
                if (!invoiceTokens.Contains(form["token"] ?? ""))
                    return Result("1", "令牌无效", null);
            VatDeclaration report;
            lock (records)
                report = InvoiceReport(Crypt.YBJC_DecryptDES(form["sbh"], InvoiceKey, InvoiceIv), DateTime.Today.AddMonths(-1));
            if (report == null)
                return Result("2", "未查询到纳税人本期的发票数据", null);
            return Result("0", "成功", Crypt.YBJC_EncryptDES(XmlHelper.CreateXMLString(report), InvoiceKey, InvoiceIv));
        }

        private static string Result(string code, string msg, string data)
        {
            XElement result = new XElement("result", new XElement("code", code), new XElement("msg", msg));
            if (data != null)
                result.Add(new XElement("data", data));
            return result.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The return of the month from the invoices that count in it (RQ in the month): sales invoices (FX XS) at the
        /// rates of schedule one, and special input invoices (FX JX, FPLX 01) certified in it. Schedule one takes the
        /// sales by line, special invoices (FPLX 01) and others apart; schedule two line 2 the special input invoices;
        /// the main table lines 1-3, 11 and 12 of the general items for the month and for the year to its end.
        /// Null when the month has no such invoice.
        /// </summary>
        private VatDeclaration InvoiceReport(string nsrsbh, DateTime month)
        {
            string from = new DateTime(month.Year, month.Month, 1).ToString("yyyy-MM-dd");
            string to = new DateTime(month.Year, month.Month, DateTime.DaysInMonth(month.Year, month.Month)).ToString("yyyy-MM-dd");
            List<DataRow> year = records.Find("FP", "NSRSBH", nsrsbh).Where(r => Value(r, "RQ").StartsWith(month.Year.ToString())
                && string.Compare(Value(r, "RQ"), to) <= 0
                && (Value(r, "FX") == "XS" && SalesLine(r) > 0 || Value(r, "FX") == "JX" && Value(r, "FPLX") == "01")).ToList();
            List<DataRow> period = year.Where(r => string.Compare(Value(r, "RQ"), from) >= 0).ToList();
            if (period.Count == 0)
                return null;
            List<DataRow> input = period.Where(r => Value(r, "FX") == "JX").ToList();
            return new VatDeclaration
            {
                MainForm = new DeclarationBundle { zbGrid = new MainFormGrid { zbGridlbVO = new[] { MainLines(period, 1), MainLines(year, 5) } } },
                SalesStatement = new CurrentSalesDetail
                {
                    SalesGrid = new SalesDetailGrid
                    {
                        bqxsqkmxbGridlbVO = period.Where(r => Value(r, "FX") == "XS").GroupBy(SalesLine).Select(line =>
                        {
                            List<DataRow> special = line.Where(r => Value(r, "FPLX") == "01").ToList();
                            List<DataRow> other = line.Except(special).ToList();
                            return new SalesDetailRow
                            {
                                RecordNumber = line.Key,
                                VatSpecialInvoiceTax = Sum(special, "JE"), VatSpecialInvoiceDue = Sum(special, "SE"),
                                OtherInvoiceTax = Sum(other, "JE"), OtherInvoiceDue = Sum(other, "SE"),
                                SalesAmountTotal = Sum(line, "JE"), hjXxynse = Sum(line, "SE"), TotalTax = Sum(line, "JE") + Sum(line, "SE")
                            };
                        }).ToArray()
                    }
                },
                InputTaxStatement = new InputVatDetailForm
                {
                    Details = new InputVatDetailGrid
                    {
                        bqjxsemxbGridlbVO = new[] { new InputVatDetailRow { SerialNo = 2, IncurredAmount = input.Count, Amount = Sum(input, "JE"), TaxAmount = Sum(input, "SE") } }
                    }
                }
            };
        }

        /// <summary>The main table's general items (RecordSerial 1 the month, 5 the year): sales (line 1), of goods (2) and of labour (3), output tax (11), input tax (12).</summary>
        private static MainFormRow MainLines(List<DataRow> invoices, int serial)
        {
            List<DataRow> sales = invoices.Where(r => Value(r, "FX") == "XS").ToList();
            return new MainFormRow
            {
                RecordSerial = serial,
                TaxableSalesAmount = Sum(sales, "JE"),
                GoodsSalesAmount = Sum(sales.Where(r => Value(r, "LB") == "货物"), "JE"),
                ServiceSalesAmount = Sum(sales.Where(r => Value(r, "LB") == "劳务"), "JE"),
                SalesAmount = Sum(sales, "SE"),
                InputTaxAmount = Sum(invoices.Where(r => Value(r, "FX") == "JX"), "SE")
            };
        }

        /// <summary>
        /// The line of schedule one (the client's RecordNumber) for a sales invoice's rate, goods and labour apart from
        /// services (LB 服务); 0 for a rate that is none of the general method's on the form.
        /// </summary>
        private static int SalesLine(DataRow invoice)
        {
            bool service = Value(invoice, "LB") == "服务";
            switch (Number(invoice, "SL").ToString("0.00", CultureInfo.InvariantCulture))
            {
                case "0.16": return service ? 2 : 1;
                case "0.13": return 3;
                case "0.10": return service ? 4 : 23;
                case "0.06": return 5;
                default: return 0;
            }
        }

        private static double Sum(IEnumerable<DataRow> rows, string column)
        {
            return Math.Round(rows.Sum(r => Number(r, column)), 2);
        }
    }
}
