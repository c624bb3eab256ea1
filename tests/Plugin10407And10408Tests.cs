using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// The plug-ins of the non-resident enterprise income tax annual returns, 10407 (actual profit, three sheets)
    /// and 10408 (deemed profit, one sheet), as 011's report editor drives them: a ReportOperationContext over an
    /// AxCell in a form, the template from the plug-in's resource, the assessment (HDXX) and the declaration (SBXX)
    /// in the taxpayer database made the program's way.
    /// </summary>
    public class Plugin10407And10408Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0407";
        private static readonly string Today = DateTime.Today.ToString("yyyy年MM月dd日");

        public Plugin10407And10408Tests() : base(Nsrsbh, "测试国际工程有限公司")
        {
            // The assessment as the download stores it: for 10407 the loss to make up and the prepaid tax, for
            // 10408 the prepaid tax and two income items with their assessed profit rates.
            T_HDXXSBZL a = new T_HDXXSBZL { SBZLCODE = "10407", SBZLMC = "非居民企业所得税年度纳税申报表（据实申报）" };
            a.WSXXS = new[] { Wsxx("MBNDKS", "20000"), Wsxx("BQYJ", "5000") };
            T_HDXXSBZL b = new T_HDXXSBZL { SBZLCODE = "10408", SBZLMC = "非居民企业所得税年度纳税申报表（核定征收）" };
            b.WSXXS = new[] { Wsxx("BQYJ", "8000") };
            b.ZSPMS = new[]
            {
                new T_HDXXSBZLZSPM { PMBM = "101040101", PMMC = "承包工程作业", SL = 0.15 },
                new T_HDXXSBZLZSPM { PMBM = "101040102", PMMC = "管理服务", SL = 0.3 },
            };
            StoreAssessment(a, b);
        }

        /// <summary>The year's declaration as the download creates it for an annual kind (SSQLX 3).</summary>
        private int NewDeclaration(string sbzlcode)
        {
            return NewDeclaration(sbzlcode, "非居民企业所得税年度纳税申报表", "2025年01月01日", "2025年12月31日", 3);
        }

        /// <summary>The stored XML of one sheet (SBXML, Base64 of the GBK file), and one element's text in it.</summary>
        private static Func<string, string> StoredXml(int id, string fileName)
        {
            SBXML row = new SBXMLBLL().GetModelList(" SBXXID = " + id).Single(x => x.FileName == fileName);
            XDocument xml = XDocument.Load(new MemoryStream(Convert.FromBase64String(row.SBXMLData)));
            return path => path.Split('/').Aggregate(xml.Root, (e, name) => e.Descendants(name).First()).Value;
        }

        /// <summary>
        /// Fills the 10407 return so that every rule holds but the declarant's name on the main table; the schedule's
        /// totals come to 1000 (3000 the period costs), line 23 to 12000: (800000 - 712000 - 20000) x 25% - 5000.
        /// </summary>
        private static void Fill10407(AxCell cell)
        {
            cell.SetCurSheet(1);
            foreach (int row in new[] { 6, 13, 17, 33, 49 })
            {
                Type(cell, 4, row, "1000");
                Type(cell, 5, row, "1000");
            }
            Type(cell, 3, 10, "Rent");
            cell.SetCurSheet(2);
            Type(cell, 3, 12, "2025");
            Type(cell, 4, 12, "90000");
            cell.SetCurSheet(0);
            cell.SetDroplistCellKey(7, 6, 0, "344");
            Type(cell, 4, 8, "800000");
            Type(cell, 5, 8, "800000");
            Type(cell, 5, 9, "712000");
            Type(cell, 5, 23, "0.25");
            Type(cell, 3, 34, "Wang");
        }

        [Fact]
        public void Return10407IsFilledValidatedSavedAndReopened()
        {
            int id = NewDeclaration("10407");
            AxCell cell = NewCell();
            ReportOperationContext context = Open("10407", id, cell);

            // The taxpayer, the year, the assessed loss to make up and prepaid tax, and the countries to pick from.
            Assert.Equal(Nsrsbh, cell.GetCellString(3, 5, 0));
            Assert.Equal("2025-01-01", cell.GetCellString(4, 4, 0));
            Assert.Equal(20000, cell.GetCellDouble(5, 19, 0));
            Assert.Equal(5000, cell.GetCellDouble(5, 28, 0));
            Fill10407(cell);
            Assert.Equal("中国香港", cell.GetCellString(7, 6, 0));

            // No declarant: the one message, the save keeps it and no XML.
            SBBYZXX error = Assert.Single(Validate(context));
            Assert.Equal("请输入声明人名称。", error.ErrorContent);
            Assert.Equal(new[] { 6, 32, 0 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 6, 32, "Wang");
            Assert.Empty(Validate(context));
            string version = null, code = null;
            Assert.True(context.ValCellVersion(ref version, ref code));
            Assert.Equal("1", version);
            Assert.True(context.SaveData(id.ToString()));

            // Saved: the amount due computed on line 23, the fill dates, one XML per sheet with the figures.
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(12000m, saved.SBSE);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal(new[] { "10407_001", "10407_002", "10407_003" }, new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray());
            Func<string, string> main = StoredXml(id, "10407_001");
            Assert.Equal("344", main("gjDm"));
            Assert.Equal("20250101", main("rqQ"));
            Assert.Equal("800000", main("yysr/zzje"));
            Assert.Equal("20000", main("kmbYqndks/yfsbje"));
            Assert.Equal("12000", main("bnYbtsdse/yfsbje"));
            Assert.Equal("Rent", StoredXml(id, "10407_002")("qtywsrMc"));
            Func<string, string> loss = StoredXml(id, "10407_003");
            Assert.Equal("2025", loss("bn/nd"));
            Assert.Equal("90000", loss("bn/kshylje"));

            // Reopened as the editor does with a saved workbook.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(12000, reopened.GetCellDouble(5, 30, 0));
            Assert.Equal("Wang", reopened.GetCellString(6, 32, 0));
            Assert.Equal(Today, reopened.GetCellString(8, 32, 0));
            Assert.Equal(90000, reopened.GetCellDouble(4, 12, 2));
        }

        [Fact]
        public void Return10407LossTableRowsAreWholeAndScheduleTotalsNotZero()
        {
            int id = NewDeclaration("10407");
            AxCell cell = NewCell();
            ReportOperationContext context = Open("10407", id, cell);
            Fill10407(cell);
            Type(cell, 6, 32, "Wang");

            // Schedule: a negative figure passes, a zero total does not (the period costs' -2000 + 1000 + 1000).
            cell.SetCurSheet(1);
            Type(cell, 5, 49, "-300");
            Type(cell, 4, 17, "-2000");
            cell.SetCurSheet(2);
            // First year: a year with its required figures but the one made up in the second year (column 5).
            Type(cell, 3, 7, "2020");
            foreach (int col in new[] { 4, 6, 7, 8, 10 })
                Type(cell, col, 7, "1");
            // Second year: no year but a figure (points at the year); column 5 is not its to fill.
            Type(cell, 7, 8, "1");
            // Fourth year: the year and the figures it needs (4, 8, 10) are whole.
            Type(cell, 3, 10, "2023");
            Type(cell, 4, 10, "-500");
            Type(cell, 8, 10, "0");
            Type(cell, 10, 10, "0");
            // Fifth year: a year alone misses its amount.
            Type(cell, 3, 11, "2024");

            IList<SBBYZXX> valst = Validate(context);
            Assert.Equal(new[] { "1:16:4", "2:7:5", "2:8:3", "2:11:4" }, valst.Select(v => v.SheetInx + ":" + v.Row + ":" + v.Col).ToArray());
            Assert.Equal("期间费用合计_账载金额不能为0。", valst[0].ErrorContent);
            Assert.All(valst.Skip(1), v => Assert.Equal("该行记录不能为空，请填报完整。", v.ErrorContent));
        }

        [Fact]
        public void Return10407ComputesItsLinesAsTheirLabelsState()
        {
            int id = NewDeclaration("10407");
            AxCell cell = NewCell();
            ReportOperationContext context = Open("10407", id, cell);

            // Main table, lines 1-6, 8, 9 in both columns; 11, the actual rate, the foreign tax and 22 declared. The loss
            // to make up (20000) and the prepaid tax (5000) are the assessed ones.
            string[] figures = { "1000000", "600000", "10000", "50000", "80000", "10000" };
            for (int i = 0; i < figures.Length; i++)
                foreach (int col in new[] { 4, 5 })
                    Type(cell, 0, col, 8 + i, figures[i]);
            foreach (int col in new[] { 4, 5 })
            {
                Type(cell, col, 15, "20000");
                Type(cell, col, 16, "5000");
            }
            Type(cell, 5, 18, "15000");
            Type(cell, 5, 23, "0.2");
            Type(cell, 5, 26, "2000");
            Type(cell, 5, 29, "1000");
            // 7 = 1-2-3-4-5-6, 10 = 7+8-9 in both columns; 13 = 10+11-12, 15 = 13 x 25%, 17 = 13 x 16, 18 = 15-17,
            // 20 = 17+19, 23 = 20-21+22.
            Assert.Equal(new double[] { 250000, 265000 }, new[] { cell.GetCellDouble(4, 14, 0), cell.GetCellDouble(4, 17, 0) });
            Assert.Equal(new double[] { 250000, 265000, 260000, 0.25, 65000, 52000, 13000, 54000, 50000 },
                new[] { 14, 17, 20, 21, 22, 24, 25, 27, 30 }.Select(row => cell.GetCellDouble(5, row, 0)).ToArray());
            Assert.All(new[] { 14, 17, 20, 21, 22, 24, 25, 27, 30 }, row => Assert.True(cell.GetCellInput(5, row, 0) >= 5));

            // Schedule: the revenue, cost and period-cost totals from their lines.
            foreach (int row in new[] { 6, 7, 8, 9, 13, 14, 15, 17, 33, 49 })
                Type(cell, 1, 5, row, (row * 100).ToString());
            Assert.Equal(new double[] { 3000, 2100, 4200, 9900 }, new[] { 4, 5, 12, 16 }.Select(row => cell.GetCellDouble(5, row, 1)).ToArray());
            Assert.True(cell.GetCellInput(4, 16, 1) >= 5);

            // Loss table: a year's losses made up in the years after, and the losses still to carry forward.
            foreach (int col in new[] { 5, 6, 7, 8 })
                Type(cell, 2, col, 7, "100");
            Type(cell, 8, 10, "50");
            foreach (int row in new[] { 8, 12 })
                Type(cell, 11, row, "3000");
            Assert.Equal(new double[] { 400, 50, 6000 }, new[] { cell.GetCellDouble(9, 7, 2), cell.GetCellDouble(9, 10, 2), cell.GetCellDouble(11, 13, 2) });
        }

        [Fact]
        public void Return10408IsFilledValidatedSavedAndReopened()
        {
            int id = NewDeclaration("10408");
            AxCell cell = NewCell();
            ReportOperationContext context = Open("10408", id, cell);

            // The assessed items (name, code, profit rate) in their three-row groups, and the prepaid tax.
            Assert.Equal("承包工程作业", cell.GetCellString(3, 8, 0));
            Assert.Equal("101040101", cell.GetCellString(8, 8, 0));
            Assert.Equal(0.15, cell.GetCellDouble(6, 9, 0));
            Assert.Equal("管理服务", cell.GetCellString(3, 11, 0));
            Assert.Equal(0.3, cell.GetCellDouble(6, 12, 0));
            Assert.Equal(8000, cell.GetCellDouble(6, 48, 0));

            cell.SetDroplistCellKey(7, 6, 0, "840");
            // The first item's income at its rate, at the actual rate of 25%, less the prepaid tax: 7000 due.
            Type(cell, 6, 8, "400000");
            Type(cell, 6, 45, "0.25");
            Assert.Equal(60000, cell.GetCellDouble(6, 10, 0));
            Type(cell, 5, 51, "Smith");

            // No handler: the one message, at the taxpayer's handler cell.
            SBBYZXX error = Assert.Single(Validate(context));
            Assert.Equal("请输入经办人姓名。", error.ErrorContent);
            Assert.Equal(new[] { 3, 53 }, new[] { error.Col, error.Row });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // The agent's handler is enough.
            Type(cell, 5, 53, "Lee");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(7000m, saved.SBSE);
            Func<string, string> xml = StoredXml(id, "10408_001");
            Assert.Equal("840", xml("gjDm"));
            Assert.Equal("美国", xml("gjMc"));
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), xml("tbrq"));
            Assert.Equal("101040101", xml("srxm/xmdm"));
            Assert.Equal("400000", xml("srxm/sre/yfsbje"));
            Assert.Equal("0.15", xml("srxm/swjgHdlrl/yfsbje"));
            Assert.Equal("8000", xml("qnYyjSdse/yfsbje"));
            Assert.Equal("7000", xml("ybtSdse/yfsbje"));

            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(400000, reopened.GetCellDouble(6, 8, 0));
            Assert.Equal("Lee", reopened.GetCellString(5, 53, 0));
            Assert.Equal(Today, reopened.GetCellString(7, 51, 0));
        }
    }
}
