using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.Model;
using belbelix.ReportInit;
using milera.common;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// 062's CWBBNBInit.GetXmlBySheet, as the plug-ins that carry the financial statements call it on save:
    /// a sheet of the statement's layout in an AxCell becomes the statement's taxML, returned as the SBXML
    /// record (Base64 of the GBK file) that the caller stores.
    /// </summary>
    public class ReportInitTests : PluginTest
    {
        private const string Nsrsbh = "91110000REPINIT1";

        public ReportInitTests() : base(Nsrsbh, "测试制造有限公司")
        {
        }

        private AxCell NewCell(string sheets)
        {
            AxCell cell = NewCell();
            cell.ReadFromBuffer(Encoding.UTF8.GetBytes("<workbook>" + sheets + "</workbook>"));
            return cell;
        }

        [Fact]
        public void SmallEnterpriseBalanceSheetGivesFilledRowsLeftHalfFirst()
        {
            // The 19804 balance sheet: the date prepared in F3, rows 6 to 36 with the line code in C (left
            // half) and G (right half), closing and opening balances in D/E and H/J. Row 9 has figures but
            // no code; E7 is a formula. The second sheet holds only the date.
            AxCell cell = NewCell(
                "<sheet name=\"资产负债表\" rows=\"36\" cols=\"10\">" +
                "<cell ref=\"F3\" text=\"2024年12月31日\"/>" +
                "<cell ref=\"C6\" text=\"1\"/><cell ref=\"D6\" value=\"1000.125\"/>" +
                "<cell ref=\"C7\" text=\"2\"/><cell ref=\"D7\" value=\"-20.625\"/><cell ref=\"E7\" formula=\"D6*2\"/>" +
                "<cell ref=\"D9\" value=\"77\"/><cell ref=\"E9\" value=\"88\"/>" +
                "<cell ref=\"G6\" text=\"31\"/><cell ref=\"H6\" value=\"5\"/><cell ref=\"J6\" value=\"6\"/>" +
                "<cell ref=\"G36\" text=\"53\"/><cell ref=\"J36\" value=\"0\"/>" +
                "</sheet><sheet name=\"空表\" rows=\"36\" cols=\"10\"><cell ref=\"F3\" text=\"2024年12月31日\"/></sheet>");

            SBXML record = new CWBBNBInit().GetXmlBySheet("19804", 42, "001", 0, cell, "2024年01月01日", "2024年12月31日", "2025-01-15 09:30:00");

            Assert.Equal(42, record.SBXXID);
            Assert.Equal("19804_001", record.FileName);
            XDocument xml = XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(record.SBXMLData)));
            Func<XElement, string, string> child = (e, name) => e.Elements().Where(x => x.Name.LocalName == name).Select(x => x.Value).SingleOrDefault();
            XElement head = xml.Descendants().Single(x => x.Name.LocalName == "publicHead");
            Assert.Equal(Nsrsbh, child(head, "nsrsbh"));
            Assert.Equal("测试制造有限公司", child(head, "bzdw"));
            Assert.Equal("20241231", child(head, "bzrq"));
            Assert.Equal("20250115", child(head, "tbrq"));
            XElement sssq = head.Elements().Single(x => x.Name.LocalName == "sssq");
            Assert.Equal("20241201", child(sssq, "rqQ"));
            Assert.Equal("20241231", child(sssq, "rqZ"));
            Assert.Equal(GlobalValue.GetPrintPassword(Nsrsbh, "19804_001", "2024年12月31日"), child(head, "dymm"));

            // Rows with a line code only, left half before right half; amounts rounded to cents half away
            // from zero; an empty amount is left out, a formula cell is kept.
            List<XElement> rows = xml.Descendants().Where(x => x.Name.LocalName == "mxxx").ToList();
            Assert.Equal(new[] { "1", "2", "31", "53" }, rows.Select(r => child(r, "cwbb_fblc_dm")));
            Assert.Equal("1000.13", child(rows[0], "qmye"));
            Assert.Null(child(rows[0], "qcye"));
            Assert.Equal("-20.63", child(rows[1], "qmye"));
            Assert.Equal("2000.25", child(rows[1], "qcye"));
            Assert.Equal("5", child(rows[2], "qmye"));
            Assert.Equal("6", child(rows[2], "qcye"));
            Assert.Null(child(rows[3], "qmye"));
            Assert.Equal("0", child(rows[3], "qcye"));

            // A sheet with no line code gives no data, so the caller stores nothing for it.
            SBXML empty = new CWBBNBInit().GetXmlBySheet("19804", 42, "001", 1, cell, "2024年01月01日", "2024年12月31日", "2025-01-15 09:30:00");
            Assert.Equal("19804_001", empty.FileName);
            Assert.Null(empty.SBXMLData);
        }

        [Fact]
        public void GuaranteeEquityStatementCarriesItsOwnPrintPassword()
        {
            // 19809's statement of changes in equity (sheet 003): one line code and amount in its area.
            AxCell cell = NewCell(
                "<sheet name=\"股东权益变动表\" rows=\"37\" cols=\"10\">" +
                "<cell ref=\"C7\" text=\"1\"/><cell ref=\"D7\" value=\"300\"/>" +
                "<area name=\"A19809_2_1\" ref=\"C7:J37\"/></sheet>");

            SBXML record = new CWBBNBInit().GetXmlBySheet("19809", 43, "003", 0, cell, "2024年01月01日", "2024年12月31日", "2025-01-15 09:30:00");

            Assert.Equal("19809_003", record.FileName);
            XDocument xml = XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(record.SBXMLData)));
            XElement dymm = xml.Descendants().Single(x => x.Name.LocalName == "dymm");
            Assert.Equal(GlobalValue.GetPrintPassword(Nsrsbh, "19809_003", "20250115"), dymm.Value);
        }
    }
}
