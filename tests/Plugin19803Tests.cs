/*
 * Tests the plug-in of form 19803 through a ReportOperationContext over an AxCell. Each test makes
 * a declaration in the taxpayer database and opens it in a fresh cell. It then types figures or
 * imports statement XML files, and checks the cells, the validation messages and the saved
 * records. xUnit builds a new instance for each test, so the constructor stores the assessment
 * again before every test. Cells are addressed as column, row, sheet, which is the order Errors
 * prints after the sheet index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 19803 (financial statements under the 2007 enterprise accounting standards) as 011's
    /// report editor drives it: a ReportOperationContext over an AxCell in a form, the template from the plug-in's
    /// resource, the assessment (HDXX) and the declarations (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin19803Tests : PluginTest
    {
        /// <summary>
        /// This number is used for every declaration, for the expected header cell and for each
        /// statement file head, unless StatementFile is given another number.
        /// </summary>
        private const string Nsrsbh = "91110000PLUG9803";
        private const string Nsrmc = "测试机械制造股份有限公司";

        public Plugin19803Tests() : base(Nsrsbh, Nsrmc, "19803")
        {
            setsSbxx = true;
            // The assessment stored here has the code 19803 and HDXXZTBZ set to "0".
            StoreAssessment(new T_HDXXSBZL { SBZLCODE = "19803", SBZLMC = "企业会计准则财务报表（2007年版）", WSXXS = new[] { Wsxx("HDXXZTBZ", "0") } });
        }

        /// <summary>
        /// The tests pass 1 for one-month periods and 3 for a whole year.
        /// </summary>
        private int NewDeclaration(string ssqq, string ssqz, int ssqlx)
        {
            return NewDeclaration("19803", "企业会计准则财务报表（2007年版）", ssqq, ssqz, ssqlx);
        }

        private ReportOperationContext Open(int id, out AxCell cell)
        {
            // A new cell on each call, so opening the same declaration twice gives two separate
            // grids and contexts.
            cell = NewCell();
            return Open(id, cell);
        }

        private static List<string> Errors(ReportOperationContext context)
        {
            // ValidateData fills the list through ref. An empty result means no rule failed.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            context.ValidateData(ref valst);
            // Each message becomes "sheet|column|row text", so assertions compare ordered strings
            // and not objects.
            return valst.Select(v => string.Format("{0}|{1}|{2} {3}", v.SheetInx, v.Col, v.Row, v.ErrorContent)).ToList();
        }

        /// <summary>A statement file as the accounting software or the e-filing client writes it.</summary>
        private string StatementFile(string name, string body, string nsrsbh = Nsrsbh)
        {
            // The file is written into renvaNex. Its name carries the statement kind and the
            // period, and the import goes by that name.
            string path = Path.Combine(renvaNex, name);
            // "HEAD" in the body becomes a head with the given number and Nsrmc. The appended tbrq
            // 2024-12-10 is the date that the annual import later writes to the date cells.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" version=\"SW5001-2007\">"
                + body.Replace("HEAD", "<head><nsrsbh>" + nsrsbh + "</nsrsbh><nsrmc>" + Nsrmc + "</nsrmc></head>")
                + "<cwbbcjFsxx><tbrq>2024-12-10</tbrq></cwbbcjFsxx></taxML>", Encoding.UTF8);
            return path;
        }

        [Fact]
        public void FiguresAreValidatedSavedReopenedAndOpenTheNextMonth()
        {
            int id = NewDeclaration("2024年11月01日", "2024年11月30日", 1);
            AxCell cell;
            ReportOperationContext context = Open(id, out cell);
            // Opening fills the header cells: the number at (2,3,0), the period start at (8,3,0)
            // and the name at (2,3,3).
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.Equal("2024年11月01日", cell.GetCellString(8, 3, 0));
            Assert.Equal(Nsrmc, cell.GetCellString(2, 3, 3));

            // 货币资金 and 存货 against 短期借款 and 实收资本: the totals are one short of each other.
            cell.SetCellDouble(4, 8, 0, 600000);
            cell.SetCellDouble(4, 16, 0, 400000);
            cell.SetCellDouble(5, 8, 0, 700000);
            cell.SetCellDouble(8, 8, 0, 300000);
            cell.SetCellDouble(8, 32, 0, 699999);
            cell.SetCellDouble(10, 32, 0, 700000);
            // This sheet-3 figure is later expected to carry into December.
            cell.SetCellDouble(3, 12, 3, 50000);
            Assert.Equal(1000000, cell.GetCellDouble(4, 39, 0));
            Assert.Equal(999999, cell.GetCellDouble(8, 39, 0));
            Assert.Equal(new[] { "0|4|39 资产总计_期末余额应等于负债和所有者权益（或股东权益）总计_期末余额。" }, Errors(context));
            // SaveData still returns true with a failing rule. The status becomes "0", the error
            // is stored as one SBBYZXX record, and no sheet XML is written.
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // Adding 1 on the right side brings it to 1000000, so the balance rule holds.
            cell.SetCellDouble(8, 36, 0, 1);
            Assert.Empty(Errors(context));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            // A save without errors sets status "12" and cell version "1". It clears the stored
            // errors and writes the four sheet files 19803_001 to 19803_004.
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            List<SBXML> xmls = new SBXMLBLL().GetModelList(" SBXXID = " + id);
            Assert.Equal(new[] { "19803_001", "19803_002", "19803_003", "19803_004" }, xmls.Select(x => x.FileName).OrderBy(n => n).ToArray());
            // SBXMLData is Base64 of GBK bytes, so it is decoded both ways before parsing.
            XDocument zcfzb = XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(xmls.Single(x => x.FileName == "19803_001").SBXMLData)));
            // Line code 2 carries the cash figures: the end balance from (4,8,0) and the opening
            // balance from (5,8,0).
            XElement hbzj = zcfzb.Descendants("mxxx").Single(m => m.Element("cwbb_fblc_dm").Value == "2");
            Assert.Equal("600000", hbzj.Element("qmye").Value);
            Assert.Equal("700000", hbzj.Element("ncye").Value);
            Assert.Equal(Nsrsbh, zcfzb.Descendants("nsrsbh").Single().Value);
            // The period end 2024年11月30日 is written as 20241130.
            Assert.Equal("20241130", zcfzb.Descendants("rqZ").Single().Value);

            AxCell reopened = new AxCell();
            // SBBWJ holds the whole workbook as Base64. Reading it into a new cell shows the typed
            // figures were persisted.
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(600000, reopened.GetCellDouble(4, 8, 0));
            Assert.Equal(1, reopened.GetCellDouble(8, 36, 0));

            // December opens with November's opening balances and its statement of changes in equity.
            int next = NewDeclaration("2024年12月01日", "2024年12月31日", 1);
            AxCell december;
            Open(next, out december);
            // December's opening columns take November's opening values (700000), not its end
            // values (600000). The end column starts at 0.
            Assert.Equal(700000, december.GetCellDouble(5, 8, 0));
            Assert.Equal(700000, december.GetCellDouble(10, 32, 0));
            Assert.Equal(0, december.GetCellDouble(4, 8, 0));
            Assert.Equal(50000, december.GetCellDouble(3, 12, 3));
        }

        [Fact]
        public void StatementFilesAreImportedForTheirTaxpayerAndPeriod()
        {
            int id = NewDeclaration("2024年11月01日", "2024年11月30日", 1);
            AxCell cell;
            ReportOperationContext context = Open(id, out cell);
            // {0} takes the statement kind, and the period part matches the declaration, so every
            // file below is accepted.
            string name = "taxML_2007{0}_20241101_20241130_" + Nsrsbh + "_V10.xml";
            Assert.True(context.ImportCwbb(new[]
            {
                StatementFile(string.Format(name, "ZCFZB"), "<cwbb2007Zcfzb>HEAD<body><zc><qmye><hbzj>1200.5</hbzj><zcZj>1200.5</zcZj></qmye><ncye><hbzj>900</hbzj></ncye></zc>"
                    + "<fzhsyzqy><qmye><sszb>1200.5</sszb><fzhSyzZj>1200.5</fzhSyzZj></qmye><ncye/></fzhsyzqy></body></cwbb2007Zcfzb>"),
                StatementFile(string.Format(name, "LRB"), "<cwbb2007Lrb>HEAD<body><bqje><yysr>5000</yysr></bqje><sqje><yysr>4000</yysr><xsmgsy>0.5</xsmgsy></sqje></body></cwbb2007Lrb>"),
                StatementFile(string.Format(name, "XJLLB"), "<cwbb2007Xjllb>HEAD<body><zbxx><bqje><sdSffh>30</sdSffh></bqje><sqje/></zbxx><bczl><bqje><jlr>80</jlr></bqje><sqje/></bczl></body></cwbb2007Xjllb>"),
                StatementFile(string.Format(name, "SYZQYBDB"), "<cwbb2007Syzqybdb>HEAD<body><bnje><yygj><tqyygj>10</tqyygj></yygj></bnje><snje><syzqyHj><snnmYe>700</snnmYe></syzqyHj></snje></body></cwbb2007Syzqybdb>")
            }));
            // Each kind lands on its own sheet: the balance sheet on 0, income on 1, cash flow on
            // 2 and equity changes on 3. Totals such as (8,39,0) are recomputed after the import.
            Assert.Equal(1200.5, cell.GetCellDouble(4, 8, 0));
            Assert.Equal(900, cell.GetCellDouble(5, 8, 0));
            Assert.Equal(1200.5, cell.GetCellDouble(8, 32, 0));
            Assert.Equal(1200.5, cell.GetCellDouble(8, 39, 0));
            Assert.Equal(5000, cell.GetCellDouble(4, 8, 1));
            Assert.Equal(0.5, cell.GetCellDouble(6, 27, 1));
            Assert.Equal(30, cell.GetCellDouble(4, 9, 2));
            Assert.Equal(80, cell.GetCellDouble(4, 48, 2));
            Assert.Equal(10, cell.GetCellDouble(6, 24, 3));
            Assert.Equal(700, cell.GetCellDouble(14, 7, 3));
            // The last file imported leaves its sheet, 3, as the current one.
            Assert.Equal(3, cell.GetCurSheet());

            // Another taxpayer's balance sheet is refused before a cell is written; a file of another period is passed over.
            string other = StatementFile(string.Format(name, "ZCFZB"), "<cwbb2007Zcfzb>HEAD<body><zc><qmye><hbzj>1</hbzj></qmye></zc></body></cwbb2007Zcfzb>", "91110000OTHER0001");
            // A head number different from the declaration's makes ImportCwbb throw before any
            // cell changes, so (4,8,0) keeps 1200.5.
            Exception refused = Assert.Throws<Exception>(() => context.ImportCwbb(new[] { other }));
            Assert.Equal("资产负债表导入内容纳税人识别号不一致,请核对后再导入!", refused.Message);
            string october = StatementFile(string.Format("taxML_2007ZCFZB_20241001_20241031_{0}_V10.xml", Nsrsbh), "<cwbb2007Zcfzb>HEAD<body><zc><qmye><hbzj>2</hbzj></qmye></zc></body></cwbb2007Zcfzb>");
            // A file whose name gives October is skipped, yet the call still returns true and the
            // cell keeps its earlier value.
            Assert.True(context.ImportCwbb(new[] { october }));
            Assert.Equal(1200.5, cell.GetCellDouble(4, 8, 0));
        }

        [Fact]
        public void TheAnnualFilingFileIsImportedByItsYears()
        {
            int id = NewDeclaration("2024年01月01日", "2024年12月31日", 3);
            AxCell cell;
            ReportOperationContext context = Open(id, out cell);
            // Preset so the empty opening element in the filing file can be shown to leave 333 in
            // place.
            cell.SetCellDouble(5, 8, 0, 333);
            string name = "taxML_2007{0}_20240101_20241231_" + Nsrsbh + "_V10.xml";
            Assert.True(context.ImportHSQJ(new[]
            {
                // The balance sheet of the filing file carries its amounts as text; an empty one leaves the cell as it was.
                StatementFile(string.Format(name, "ZCFZB"), "<cwbb2007Zcfzb>HEAD<body><zc><qmye><hbzj>8800.25</hbzj></qmye><ncye><hbzj></hbzj></ncye></zc><fzhsyzqy><qmye/><ncye/></fzhsyzqy></body></cwbb2007Zcfzb>"),
                StatementFile(string.Format(name, "XJLLB"), "<cwbb2007Xjllb>HEAD<body><zbxx><bqje><xjJzje>66</xjJzje></bqje><sqje/></zbxx><bczl><bqje><xjJzje>66</xjJzje></bqje><sqje/></bczl></body></cwbb2007Xjllb>")
            }));
            Assert.Equal(8800.25, cell.GetCellDouble(4, 8, 0));
            Assert.Equal(333, cell.GetCellDouble(5, 8, 0));
            // The balance sheet date keeps tbrq as written, while the cash flow sheet gets the
            // same date in year-month-day Chinese form.
            Assert.Equal("2024-12-10", cell.GetCellString(6, 3, 0));
            Assert.Equal(66, cell.GetCellDouble(4, 42, 2));
            Assert.Equal("2024年12月10日", cell.GetCellString(4, 3, 2));
        }

        [Fact]
        public void TheCurrentPeriodsEarningsPerShareAreImportedByBothImports()
        {
            int id = NewDeclaration("2024年01月01日", "2024年12月31日", 3);
            AxCell cell;
            ReportOperationContext context = Open(id, out cell);
            string lrb = StatementFile("taxML_2007LRB_20240101_20241231_" + Nsrsbh + "_V10.xml",
                "<cwbb2007Lrb>HEAD<body><bqje><jbmgsy>0.3</jbmgsy><xsmgsy>0.2</xsmgsy></bqje><sqje/></body></cwbb2007Lrb>");
            Assert.True(context.ImportCwbb(new[] { lrb }));
            // bqje's jbmgsy and xsmgsy land in rows 26 and 27, column 4 of sheet 1.
            Assert.Equal(new[] { 0.3, 0.2 }, new[] { 26, 27 }.Select(r => cell.GetCellDouble(4, r, 1)));

            AxCell annual;
            // A second Open gives a fresh context and cell, so the annual import is checked apart
            // from the first one.
            context = Open(id, out annual);
            Assert.True(context.ImportHSQJ(new[] { lrb }));
            Assert.Equal(new[] { 0.3, 0.2 }, new[] { 26, 27 }.Select(r => annual.GetCellDouble(4, r, 1)));
        }

        [Fact]
        public void IncomeAndCashFlowRulesNameTheirLines()
        {
            int id = NewDeclaration("2024年11月01日", "2024年11月30日", 1);
            AxCell cell;
            ReportOperationContext context = Open(id, out cell);

            // 非流动资产处置损失 above 营业外支出, this period and the last.
            cell.SetCellDouble(4, 20, 1, 100);
            cell.SetCellDouble(4, 21, 1, 100.01);
            cell.SetCellDouble(6, 21, 1, 1);
            // The net operating cash flow and net increase of the main table against the supplementary information.
            cell.SetCellDouble(4, 8, 2, 500);
            cell.SetCellDouble(4, 48, 2, 500);
            // Column 6 matches in rows 8, 48 and 70, so only column 4 is reported on sheet 2.
            cell.SetCellDouble(6, 8, 2, 20);
            cell.SetCellDouble(6, 48, 2, 20);
            cell.SetCellDouble(6, 70, 2, 20);
            Assert.Equal(new[]
            {
                "1|4|21 非流动资产处置损失_本期金额应小于或等于营业外支出_本期金额。",
                "1|6|21 非流动资产处置损失_上期金额应小于或等于营业外支出_上期金额。",
                "2|4|42 主表_现金及现金等价物净增加额_本期金额应等于补充资料_现金及现金等价物净增加额_本期金额。"
            }, Errors(context));

            // Equal values in rows 20 and 21 satisfy the ≤ rule in both columns.
            cell.SetCellDouble(4, 20, 1, 100.01);
            cell.SetCellDouble(6, 20, 1, 1);
            // After these changes the net increase rule holds, and only the operating cash flow
            // rule, anchored at row 17, fails.
            cell.SetCellDouble(4, 70, 2, 500);
            cell.SetCellDouble(4, 63, 2, 1);
            Assert.Equal(new[] { "2|4|17 主表_经营活动产生的现金流量净额_本期金额应等于补充资料_经营活动产生的现金流量净额_本期金额。" }, Errors(context));
        }
    }
}
