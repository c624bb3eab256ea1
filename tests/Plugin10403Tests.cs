using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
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
    /// The plug-in of form 10403 (2008 corporate income tax annual return A) as 011's report editor drives it:
    /// a ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the
    /// assessment (HDXX) and the declaration (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    public class Plugin10403Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0403";
        private static readonly XNamespace Tax = "http://www.chinatax.gov.cn/dataspec/";

        public Plugin10403Tests() : base(Nsrsbh, "测试制造有限公司", "10403")
        {
        }

        /// <summary>The assessment as the download stores it, with the enterprise type (QYLX).</summary>
        private void Assess(string qylx)
        {
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10403", SBZLMC = "企业所得税年度纳税申报表（A类）" };
            item.WSXXS = new[] { Wsxx("QYLX", qylx) };
            StoreAssessment(item);
        }

        private int NewDeclaration(string sbzlcode = "10403", string bbtxcs = "")
        {
            return NewDeclaration(sbzlcode, "企业所得税年度纳税申报表（A类）", "2025年01月01日", "2025年12月31日", 3, bbtxcs);
        }

        /// <summary>What the filer types as 0: every open number cell still empty on the shown sheets, outside the detail lists.</summary>
        private static void ZeroTheRest(AxCell cell)
        {
            for (int sheet = 0; sheet < cell.GetTotalSheets(); sheet++)
            {
                if (!cell.IsSheetVisible(sheet) || sheet == 10 || sheet == 15)
                    continue;
                for (int row = 1; row < cell.GetRows(sheet); row++)
                    for (int col = 1; col < cell.GetCols(sheet); col++)
                        if (cell.GetCellInput(col, row, sheet) < 5 && cell.GetCellDataType(col, row, sheet) == 2 && cell.GetCellString(col, row, sheet).Length == 0)
                            cell.SetCellDouble(col, row, sheet, 0);
            }
            cell.SetCellString(8, 3, 0, "本级申报");
            cell.SetDroplistCellKey(4, 51, 9, "01");
        }

        [Fact]
        public void FiguresAreValidatedSavedReopenedExportedAndASettlementFileIsImported()
        {
            Assess("0");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The form takes the taxpayer, the period and the assessed enterprise type, which shows the
            // general enterprise's income and cost schedules only.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 4, 0));
            Assert.Equal("2025年01月01日", cell.GetCellString(2, 2, 0));
            Assert.Equal("0", cell.GetCellString(10, 5, 0));
            Assert.Equal(new[] { true, true, false, false, true, false, false },
                Enumerable.Range(0, 7).Select(i => cell.IsSheetVisible(i)).ToArray());

            Type(cell, 0, 7, 6, "1000000");
            Type(cell, 0, 7, 7, "600000");
            Type(cell, 0, 7, 10, "150000");
            Type(cell, 0, 7, 21, "1000");
            Assert.Equal(250000, cell.GetCellDouble(7, 18, 0));

            // The non-taxable income of the main table (line 16) is not in the adjustment schedule (its line 14):
            // the check fails with its message, and the save keeps the errors and no XML.
            IList<SBBYZXX> valst = Validate(context, false);
            SBBYZXX error = valst.Single(v => v.Row == 21 && v.SheetInx == 0);
            Assert.Equal("主表16行_不征税收入，不等于纳税调整明细14行_不征税收入！", error.ErrorContent);
            Assert.Contains(valst, v => v.ErrorContent == "第3行，不能为空。" && v.SheetInx == 0 && v.Row == 8);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.NotEmpty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 7, 7, 19, "1000");
            Type(cell, 8, 4, 13, "249000");
            ZeroTheRest(cell);
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));

            // Line 25: 250000 - 1000 = 249000 taxable, 62250 tax, all of it due.
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(62250m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Equal(new[] { "001", "002", "005", "008", "009", "010", "011", "012", "013", "014", "015", "016" }.Select(n => "10403_" + n),
                new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(n => n));
            XDocument zb = Stored(id, "10403_001");
            Assert.Equal("1000000", Element(zb, "yysrTfby"));
            Assert.Equal("249000", Element(zb, "ynsSde"));
            Assert.Equal("1", Element(zb, "hzsbms"));
            Assert.Equal("01", Element(Stored(id, "10403_010"), "sshyGyQt"));

            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1000000, reopened.GetCellDouble(7, 6, 0));
            Assert.Equal(1000, reopened.GetCellDouble(7, 19, 7));
            Assert.Equal(62250, reopened.GetCellDouble(7, 45, 0));

            // The filing file is built from the stored XML: the main table and the general enterprise's schedules.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("QYSDS2008ND_20250101_20251231_" + Nsrsbh + ".zip", jzsb.ZipName);
            XDocument package = XDocument.Load(jzsb.XMLPath);
            Assert.Equal("slSbbtjQysds2008NdARequest", (string)package.Root.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "type"));
            Assert.Equal("测试制造有限公司", Element(package, "nsrmc"));
            Assert.Equal("62250", Element(package, "bnybtSdse"));
            Assert.Equal("1000", package.Descendants(Tax + "sbbQysds2008NdAFb03").Single().Element(Tax + "tjje").Element(Tax + "bzssrTfby").Value);
            Assert.Empty(package.Descendants(Tax + "sbbQysds2008NdAFb012"));
            Assert.True(File.Exists(jzsb.CRCPath));

            // The settlement file of the period fills the sheets; its five countries outgrow the four rows of
            // the credit list, which takes exactly the one more row it needs.
            string file = Path.Combine(renvaNex, "taxML_Qysds2008Nd_20250101_20251231_" + Nsrsbh + "_V10.xml");
            File.WriteAllText(file, SettlementFile(5), Encoding.UTF8);
            int rows = cell.GetRows(10);
            Assert.True(context.ImportHSQJ(new[] { file }));
            Assert.Equal(2000000, cell.GetCellDouble(7, 6, 0));
            Assert.Equal("全辖申报", cell.GetCellString(8, 3, 0));
            Assert.Equal(1800000, cell.GetCellDouble(4, 7, 1));
            Assert.Equal(rows + 1, cell.GetRows(10));
            Assert.Equal("国家5", cell.GetCellString(2, 11, 10));
            Assert.Equal(500, cell.GetCellDouble(3, cell.GetRows(10) - 4, 10));
            Assert.Equal("甲公司", cell.GetCellString(2, 8, 15));
            Assert.Equal("转回", cell.GetCellString(12, cell.GetRows(15) - 9, 15));
            Assert.Equal("2026年03月01日", cell.GetCellString(8, 2, 0));
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("转回", Element(Stored(id, "10403_016"), "beizhu"));

            // A file of another period is passed over.
            string other = Path.Combine(renvaNex, "taxML_Qysds2008Nd_20240101_20241231_" + Nsrsbh + "_V10.xml");
            File.WriteAllText(other, SettlementFile(0).Replace("2000000", "7"), Encoding.UTF8);
            Assert.True(context.ImportHSQJ(new[] { other }));
            Assert.Equal(2000000, cell.GetCellDouble(7, 6, 0));
        }

        [Fact]
        public void TheEnterpriseTypeChoosesTheIncomeAndCostSchedules()
        {
            // A financial enterprise (QYLX 1) files 附表一(2) and 附表二(2): they alone are shown, checked, stored and exported.
            Assess("1");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(new[] { true, false, true, false, false, true, false },
                Enumerable.Range(0, 7).Select(i => cell.IsSheetVisible(i)).ToArray());
            ZeroTheRest(cell);
            cell.SetCellString(4, 8, 2, "");
            Assert.Contains(Validate(context, false), v => v.SheetInx == 2 && v.Row == 8 && v.ErrorContent == "第4行，不能为空。");
            cell.SetCellDouble(4, 8, 2, 0);
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));
            List<string> files = new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).ToList();
            Assert.Contains("10403_003", files);
            Assert.Contains("10403_006", files);
            Assert.DoesNotContain("10403_002", files);
            Assert.DoesNotContain("10403_005", files);
            XDocument package = XDocument.Load(context.SaveReportFilesBySBZL(id.ToString()).XMLPath);
            Assert.NotEmpty(package.Descendants(Tax + "sbbQysds2008NdAFb012"));
            Assert.Empty(package.Descendants(Tax + "sbbQysds2008NdAFb011"));

            // A supplementary filing takes the type its settings sheet (10403_BCSB) saved in BBTXCS.
            ResourceManager rm = new ResourceManager("belbelix._10403.Resource", Assembly.Load("belbelix.10403"));
            AxCell settings = NewCell();
            settings.ReadFromBuffer(rm.GetObject("10403_BCSB"));
            int col = 0, row = 0, sheet = 0;
            Assert.True(settings.GetCellVar("QYLX", ref col, ref row, ref sheet));
            settings.SetDroplistCellKey(col, row, sheet, "2");
            int bcsb = NewDeclaration("10403_BCSB", "QYLX:" + settings.GetDroplistCellKey(col, row, sheet));
            AxCell supplementary = NewCell();
            Open(bcsb, supplementary, true);
            Assert.Equal("2", supplementary.GetCellString(10, 5, 0));
            Assert.Equal(new[] { true, false, false, true, false, false, true },
                Enumerable.Range(0, 7).Select(i => supplementary.IsSheetVisible(i)).ToArray());
        }

        [Fact]
        public void TheAdjustmentScheduleTakesTheDepreciationAndChecksItsColumns()
        {
            Assess("0");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // 附表九's adjustment of the fixed assets reaches 附表三 line 43: an increase, or a decrease when negative.
            Type(cell, 13, 7, 8, "1000");
            Type(cell, 13, 8, 8, "600");
            Assert.Equal(new[] { 400.0, 0 }, new[] { cell.GetCellDouble(6, 48, 7), cell.GetCellDouble(7, 48, 7) });
            Type(cell, 13, 8, 8, "1500");
            Assert.Equal(new[] { 0, 500.0 }, new[] { cell.GetCellDouble(6, 48, 7), cell.GetCellDouble(7, 48, 7) });

            // An increase beside a decrease on one line, and a negative increase, are refused with their line numbers.
            ZeroTheRest(cell);
            cell.SetCellDouble(6, 27, 7, 100);
            cell.SetCellDouble(7, 27, 7, 50);
            cell.SetCellDouble(6, 28, 7, -5);
            Assert.Equal(new[] { "第22行第3列和第4列，不能同时大于零。", "第3列第23行，必须大于或等于零。" },
                Validate(context, false).Select(v => v.ErrorContent).ToArray());
        }

        [Fact]
        public void TheForeignCreditTotalsOfCountryRowsAloneAndANameHoldingTheWordTypeAreFiledAsEntered()
        {
            // A credit worked out country by country, with no row at the fixed rate: the totals row is filed all the same.
            // Only the envelope's type attribute takes the xsi prefix, so the name is filed as it stands.
            GlobalValue.NSRMC = "Prototype Trading Co.";
            Assess("0");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            ZeroTheRest(cell);
            Put(cell, 10, 2, 7, "国家1");
            for (int col = 4; col <= 18; col++)
                cell.SetCellDouble(col, 7, 10, 0);
            Type(cell, 10, 3, 7, "100");
            Type(cell, 10, 3, cell.GetRows(10) - 4, "100");
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));
            XDocument package = XDocument.Load(context.SaveReportFilesBySBZL(id.ToString()).XMLPath);
            XElement fb06 = package.Descendants(Tax + "sbbQysds2008NdAFb06").Single();
            Assert.Equal("国家1", fb06.Element(Tax + "zjdm").Element(Tax + "gjhdqMc").Value);
            Assert.Equal("100", fb06.Element(Tax + "hj").Element(Tax + "jwsd").Value);
            Assert.Equal("slSbbtjQysds2008NdARequest", (string)package.Root.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "type"));
            Assert.Equal("Prototype Trading Co.", Element(package, "nsrmc"));
        }

        /// <summary>A settlement file as the tax bureau's system writes it, with the given number of country rows.</summary>
        private static string SettlementFile(int countries)
        {
            StringBuilder zjdm = new StringBuilder();
            for (int i = 1; i <= countries; i++)
                zjdm.AppendFormat("<zjdm><gjhdqMc>国家{0}</gjhdqMc><jwsd>100</jwsd></zjdm>", i);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\"><sbbQysds2008NdA>" +
                "<head><publicHead><nsrsbh>" + Nsrsbh + "</nsrsbh><tbrq>20260301</tbrq></publicHead><privateHead><fddbr>李四</fddbr></privateHead></head>" +
                "<body><sbbQysds2008NdAZb><zbLrzejs><yysrTfby>2000000</yysrTfby></zbLrzejs></sbbQysds2008NdAZb>" +
                "<sbbQysds2008NdAFb011><zyywSr>1800000</zyywSr><xshw>1800000</xshw></sbbQysds2008NdAFb011>" +
                "<sbbQysds2008NdAFb05><sshyGyQt>01</sshyGyQt></sbbQysds2008NdAFb05>" +
                "<sbbQysds2008NdAFb06>" + zjdm + "<hj><jwsd>500</jwsd></hj></sbbQysds2008NdAFb06>" +
                "<sbbQysds2008NdAFb11><blxx><btzqyMc>甲公司</btzqyMc><qcTze>300000</qcTze></blxx><tzssbczl><beizhu>转回</beizhu></tzssbczl></sbbQysds2008NdAFb11>" +
                "</body></sbbQysds2008NdA><sbbQysds2008NdATjSzxxx><hzsbms>2</hzsbms></sbbQysds2008NdATjSzxxx></taxML>";
        }
    }
}
