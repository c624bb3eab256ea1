using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 10421 (2008 annual corporate income tax return A, with the financial-statement
    /// sheets) as 011's report editor drives it: a ReportOperationContext over an AxCell, the plug-in's own
    /// template, the assessment and the declaration in the taxpayer database made the program's way. The
    /// taxpayer files the small-enterprise statements (19804), whose sheets 062 turns into their taxML.
    /// </summary>
    public class Plugin10421Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0421";

        public Plugin10421Tests() : base(Nsrsbh, "测试制造有限公司", "10421")
        {
            Assess("0", "1", "0");
        }

        /// <summary>The assessment as the download stores it: 10421 with its enterprise type, accounting kind and levy flag, and the statements 19804.</summary>
        private void Assess(string qylx, string hjqylb, string kdqsszybz)
        {
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10421", SBZLMC = "企业所得税年度纳税申报表（A类）" };
            item.WSXXS = new[] { Wsxx("QYLX", qylx), Wsxx("HJQYLB", hjqylb), Wsxx("KDQSSZYBZ", kdqsszybz) };
            SQLiteHelper.ExecuteSql("delete from HDXX");
            StoreAssessment(item, new T_HDXXSBZL { SBZLCODE = "19804", SBZLMC = "小企业会计准则财务报表" });
        }

        private int NewDeclaration()
        {
            return NewDeclaration("10421", "企业所得税年度纳税申报表（A类）", "2025年01月01日", "2025年12月31日", 3);
        }

        private static XDocument Xml(SBXML record)
        {
            return XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(record.SBXMLData)));
        }

        /// <summary>The main table's figures of an ordinary enterprise, line 34 (prepaid tax) left empty.</summary>
        private static void MainFigures(AxCell cell)
        {
            Type(cell, 0, 7, 6, "1000000");
            Type(cell, 0, 7, 7, "600000");
            Type(cell, 0, 7, 8, "10000");
            Type(cell, 0, 7, 9, "50000");
            Type(cell, 0, 7, 10, "80000");
            Type(cell, 0, 7, 11, "10000");
            Type(cell, 0, 7, 12, "0");
            Type(cell, 0, 7, 13, "0");
            Type(cell, 0, 7, 14, "0");
            Type(cell, 1, 4, 5, "1000000");
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedWithTheStatementsAndReopened()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The taxpayer and period are filled in; an ordinary enterprise (QYLX 0) keeps the first income
            // and cost schedules, a 19804 filer the small-enterprise statements, and no head-office sheet.
            Assert.Equal("测试制造有限公司", cell.GetCellString(2, 3, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 4, 0));
            Assert.Equal("2025年12月31日", cell.GetCellString(6, 2, 0));
            Assert.Equal(new[] { 1, 4 }.Concat(Enumerable.Range(16, 12)), Enumerable.Range(1, 47).Where(i => cell.IsSheetVisible(i) && (i < 7 || i > 15)));

            MainFigures(cell);
            Assert.Equal(250000, cell.GetCellDouble(7, 18, 0));
            Assert.Equal(62500, cell.GetCellDouble(7, 45, 0));

            // Line 34 empty: validation fails with its message, and the save keeps the error and no XML.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("主表第34行不能为空，没有数据请填写0！", error.ErrorContent);
            Assert.Equal(new[] { 7, 39, 0 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // With the prepaid tax and the balance sheet's line 1 filled in, it passes and every sheet shown is stored.
            Type(cell, 0, 7, 39, "20000");
            Type(cell, 16, 4, 6, "350000");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(42500m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            IList<SBXML> xmls = new SBXMLBLL().GetModelList(" SBXXID = " + id);
            Assert.Equal(new[] { "10421_001", "10421_002", "10421_005", "10421_008", "10421_009", "10421_010", "10421_011", "10421_012", "10421_013", "10421_014", "10421_015", "10421_016", "19804_001", "19804_002" },
                xmls.Select(x => x.FileName).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            XDocument main = Xml(xmls.Single(x => x.FileName == "10421_001"));
            Assert.Equal("1000000", Element(main, "yysrTfby"));
            Assert.Equal("42500", Element(main, "bnybtSdse"));
            Assert.Equal("0", Element(main, "qylx"));
            XDocument balance = Xml(xmls.Single(x => x.FileName == "19804_001"));
            Assert.Equal(Nsrsbh, Element(balance, "nsrsbh"));
            XElement line1 = balance.Descendants().First(x => x.Name.LocalName == "cwbb_fblc_dm" && x.Value == "1").Parent;
            Assert.Equal("350000", line1.Elements().Single(x => x.Name.LocalName == "qmye").Value);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1000000, reopened.GetCellDouble(7, 6, 0));
            Assert.Equal(20000, reopened.GetCellDouble(7, 39, 0));
            Assert.Equal(42500, reopened.GetCellDouble(7, 45, 0));
            Assert.Equal(350000, reopened.GetCellDouble(4, 6, 16));
        }

        [Fact]
        public void ATotalOfSchedule9TurnedNegativeLeavesOnlyTheDecreaseOnSchedule3()
        {
            AxCell cell = NewCell();
            Open(NewDeclaration(), cell);
            // An edit on schedule 9 copies its totals as they stood before it: line 1's total goes to sheet 7
            // row 48, an increase in column 6, a decrease in column 7.
            Type(cell, 13, 9, 7, "100");
            Type(cell, 13, 9, 7, "-40");
            Type(cell, 13, 3, 7, "500");
            Assert.Equal(new[] { 0d, 40d }, new[] { cell.GetCellDouble(6, 48, 7), cell.GetCellDouble(7, 48, 7) });
        }

        [Fact]
        public void AHeadOfficeFilesItsShareAndItsBranchesAllocation()
        {
            // Accounting kind 1 with levy flag 2: the head office of a group taxed together.
            Assess("0", "1", "2");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.True(cell.IsSheetVisible(47));
            Assert.Equal(1, cell.GetCellDouble(10, 6, 0));

            MainFigures(cell);
            Type(cell, 0, 7, 39, "20000");
            Type(cell, 0, 7, 48, "30000");
            Type(cell, 0, 7, 49, "5000");
            Type(cell, 0, 7, 50, "7000");
            Type(cell, 0, 7, 51, "2000");
            Type(cell, 47, 2, 9, "91110000BRANCH01");
            Type(cell, 47, 3, 9, "样例涂料有限公司分公司");
            Type(cell, 47, 9, 9, "7000");
            Type(cell, 16, 4, 6, "350000");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            // The head office's tax is its own share, the share the finance office collects and its
            // own business's share (lines 48, 49 and 51), not line 40.
            Assert.Equal(37000m, new SBXXBLL().GetModel(id).SBSE);
            IList<SBXML> xmls = new SBXMLBLL().GetModelList(" SBXXID = " + id);
            Assert.Equal("30000", Element(Xml(xmls.Single(x => x.FileName == "10421_001")), "zjgYftsdse"));
            XDocument allocation = Xml(xmls.Single(x => x.FileName == "10421_017"));
            XElement branch = allocation.Descendants().Single(x => x.Name.LocalName == "fzjgxx");
            Assert.Equal("91110000BRANCH01", branch.Elements().Single(x => x.Name.LocalName == "fzjgNsrsbh").Value);
            Assert.Equal("7000", branch.Elements().Single(x => x.Name.LocalName == "fpse").Value);
        }

        [Fact]
        public void TheEnterpriseTypeChoosesTheIncomeAndCostSchedules()
        {
            // A financial enterprise (QYLX 1) fills the second pair of schedules; the filing file keeps only
            // that pair.
            Assess("1", "1", "0");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(new[] { 2, 5 }, Enumerable.Range(1, 6).Where(cell.IsSheetVisible));

            MainFigures(cell);
            Type(cell, 0, 7, 39, "20000");
            Type(cell, 2, 4, 5, "1000000");
            Type(cell, 5, 4, 5, "600000");
            Type(cell, 16, 4, 6, "350000");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            string[] names = new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).ToArray();
            Assert.Contains("10421_003", names);
            Assert.Contains("10421_006", names);
            Assert.DoesNotContain("10421_002", names);
            Assert.DoesNotContain("10421_005", names);

            XDocument filing = XDocument.Load(context.SaveReportFilesBySBZL(id.ToString()).XMLPath);
            Func<string, bool> has = name => filing.Descendants().Any(x => x.Name.LocalName == name);
            Assert.True(has("sbbQysds2008NdAFb012") && has("sbbQysds2008NdAFb022"));
            Assert.False(has("sbbQysds2008NdAFb011") || has("sbbQysds2008NdAFb021") || has("sbbQysds2008NdAFb013") || has("sbbQysds2008NdAFb023"));
            Assert.Equal("1000000", Element(filing, "yysr"));
        }

        [Fact]
        public void TheMainTablesSignAndMatchRulesAreChecked()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            MainFigures(cell);
            Type(cell, 0, 7, 39, "0");
            // A negative loss line, a taxable income below zero and a non-taxable income that the adjustment
            // schedule does not show are each refused.
            Type(cell, 0, 7, 29, "-1000");
            Type(cell, 0, 7, 21, "400000");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[] { "主表第24行弥补以前年度亏损必须大于等于零。", "主表第25行应纳税所得额应大于等于0，请调整与其相关的栏次。", "主表16行_不征税收入，不等于纳税调整明细14行_不征税收入！" },
                valst.Select(v => v.ErrorContent).ToArray());

            Type(cell, 0, 7, 29, "0");
            Type(cell, 7, 7, 19, "400000");
            valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("主表第25行应纳税所得额应大于等于0，请调整与其相关的栏次。", error.ErrorContent);
            Assert.Equal(-150000, cell.GetCellDouble(7, 30, 0));
        }

        [Fact]
        public void TheForeignCreditTotalsOfCountryRowsAloneAndANameHoldingTheWordTypeAreFiledAsEntered()
        {
            // A credit worked out country by country, with no row at the fixed rate: the totals row is filed all the same.
            // Only the envelope's type attribute takes the xsi prefix, so the name is filed as it stands.
            GlobalValue.NSRMC = "Prototype Trading Co.";
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            MainFigures(cell);
            Type(cell, 0, 7, 39, "20000");
            Type(cell, 16, 4, 6, "350000");
            Put(cell, 10, 2, 6, "国家1");
            for (int col = 4; col <= 18; col++)
                cell.SetCellDouble(col, 6, 10, 0);
            Type(cell, 10, 3, 6, "100");
            Type(cell, 10, 3, cell.GetRows(10) - 4, "100");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            XDocument filing = XDocument.Load(context.SaveReportFilesBySBZL(id.ToString()).XMLPath);
            XElement fb06 = filing.Descendants().Single(x => x.Name.LocalName == "sbbQysds2008NdAFb06");
            Assert.Equal("国家1", Element(fb06.Elements().Single(x => x.Name.LocalName == "zjdm"), "gjhdqMc"));
            Assert.Equal("100", Element(fb06.Elements().Single(x => x.Name.LocalName == "hj"), "jwsd"));
            Assert.Equal("slSbbtjQysds2008NdARequest", (string)filing.Root.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "type"));
            Assert.Equal("Prototype Trading Co.", Element(filing, "nsrmc"));
        }

        [Fact]
        public void TheFilingFileOfASavedReturnIsImportedAsTheSettlementFile()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            MainFigures(cell);
            Type(cell, 0, 7, 39, "20000");
            Type(cell, 7, 4, 27, "300000");
            Type(cell, 7, 6, 27, "12000");
            Type(cell, 8, 3, 8, "2020");
            Type(cell, 8, 4, 8, "-5000");
            Type(cell, 16, 4, 6, "350000");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            // The filing file built from the stored sheets carries the return and is the file the
            // settlement import reads (taxML_QYSDS2008ND_<period>_<taxpayer>_V10.xml).
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("QYSDS2013ND_20250101_20251231_" + Nsrsbh + ".zip", jzsb.ZipName);
            Assert.Equal("taxML_QYSDS2008ND_20250101_20251231_" + Nsrsbh + "_V10.xml", Path.GetFileName(jzsb.XMLPath));
            Assert.True(File.Exists(jzsb.CRCPath));

            int other = NewDeclaration();
            AxCell fresh = NewCell();
            ReportOperationContext second = Open(other, fresh);
            Assert.True(second.ImportHSQJ(new[] { jzsb.XMLPath }));

            Assert.Equal(1000000, fresh.GetCellDouble(7, 6, 0));
            Assert.Equal(250000, fresh.GetCellDouble(7, 18, 0));
            Assert.Equal(20000, fresh.GetCellDouble(7, 39, 0));
            Assert.Equal(1000000, fresh.GetCellDouble(4, 5, 1));
            Assert.Equal(300000, fresh.GetCellDouble(4, 27, 7));
            Assert.Equal(12000, fresh.GetCellDouble(6, 27, 7));
            Assert.Equal("2020", fresh.GetCellString(3, 8, 8));
            Assert.Equal(-5000, fresh.GetCellDouble(4, 8, 8));
            Assert.Equal(DateTime.Today.ToString("yyyy年MM月dd日"), fresh.GetCellString(8, 2, 0));
            Assert.Equal(0, fresh.GetCurSheet());

            // A file of another taxpayer or year is not taken: nothing changes.
            int third = NewDeclaration();
            AxCell untouched = NewCell();
            ReportOperationContext again = Open(third, untouched);
            string otherYear = Path.Combine(Path.GetDirectoryName(jzsb.XMLPath), "taxML_QYSDS2008ND_20240101_20241231_" + Nsrsbh + "_V10.xml");
            File.Copy(jzsb.XMLPath, otherYear);
            Assert.True(again.ImportHSQJ(new[] { otherYear }));
            Assert.Equal(0, untouched.GetCellDouble(7, 6, 0));
        }
    }
}
