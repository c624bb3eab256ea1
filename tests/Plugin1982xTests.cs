using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The statement plug-ins of a nonprofit organisation (19820), a school (19821) and a university (lanbetor, 19822 in
    /// its taxML names) as 011's report editor drives them: a ReportOperationContext over an AxCell in a form, the
    /// template from the plug-in's resource, the declaration (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin1982xTests : PluginTest
    {
        private const string Nsrsbh = "12110000PLUG9820";
        private const string Nsrmc = "测试学校";

        public Plugin1982xTests() : base(Nsrsbh, Nsrmc, null, Nsrsbh)
        {
            setsSbxx = true;
        }

        /// <summary>November 2024's declaration of the form as the download leaves it, not filled in.</summary>
        private int NewDeclaration(string code)
        {
            return NewDeclaration(code, "财务报表", "2024年11月01日", "2024年11月30日", 1, null, "财务报表");
        }

        /// <summary>As FrmReportEdit_New opens a declaration: with no saved workbook the template, else the workbook saved.</summary>
        private ReportOperationContext Open(string code, int id, out AxCell cell)
        {
            cell = NewCell();
            SBXX sbxx = new SBXXBLL().GetModel(id);
            if (sbxx.SBBWJ.Length == 0)
                return Open(code, id, cell);
            GlobalValue.SBXX = sbxx;
            ReportOperationContext context = new ReportOperationContext(code);
            context.SSQ_Q = sbxx.SSQQ;
            context.SSQ_Z = sbxx.SSQZ;
            context.Cell = cell;
            cell.ReadFromBase64Str(sbxx.SBBWJ);
            context.InitReportData(id.ToString(), false);
            return context;
        }

        private static new string[] Validate(ReportOperationContext context)
        {
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            context.ValidateData(ref valst);
            return valst.Select(v => v.ErrorContent).ToArray();
        }

        private static string[] Files(int id)
        {
            return new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(n => n).ToArray();
        }

        private static List<XElement> Items(XDocument xml)
        {
            return xml.Descendants().Where(x => x.Name.LocalName == "mxxx").ToList();
        }

        /// <summary>The row whose first element (the line code) is the one given.</summary>
        private static XElement Item(XDocument xml, string code)
        {
            return Items(xml).Single(x => x.Elements().First().Value == code);
        }

        private static string Value(XElement item, string name)
        {
            return item.Elements().Single(x => x.Name.LocalName == name).Value;
        }

        [Fact]
        public void NonprofitStatementsAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("19820");
            AxCell cell;
            ReportOperationContext context = Open("19820", id, out cell);
            Assert.Equal(Nsrsbh, cell.GetCellString(4, 7, 0));
            Assert.Equal(Nsrmc, cell.GetCellString(4, 6, 1));

            // 货币资金 against 短期借款: the opening figures balance, the closing ones do not.
            Put(cell, 0, 5, 11, "1000");
            Put(cell, 0, 7, 11, "2000");
            Put(cell, 0, 13, 11, "1000");
            Put(cell, 0, 15, 11, "1500");
            Assert.Equal(new[] { "第60行“资产总计”-“期末数”【2000】应等于第120行“负债和净资产总计”-“期末数”【1500】。" }, Validate(context));

            Put(cell, 0, 15, 31, "500");    // 非限定性净资产, closing
            Put(cell, 1, 5, 11, "300");     // 捐赠收入, unrestricted, this month
            Put(cell, 1, 5, 20, "120");     // 业务活动成本
            Put(cell, 1, 2, 21, "助学项目"); // of which the first line the organisation names
            Put(cell, 1, 5, 21, "120");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Equal(new[] { "19820_001", "19820_002" }, Files(id));
            XDocument balance = Stored(id, "19820_001");
            Assert.Equal("sbbCwbb19820MjfylzzZcfzb", balance.Root.Attribute("name").Value);
            Assert.Equal(Nsrsbh, balance.Descendants().Single(x => x.Name.LocalName == "nsrsbh").Value);
            Assert.Equal(42, Items(balance).Count);
            Assert.Equal("2000", Value(Item(balance, "60"), "qmye"));
            Assert.Equal("2000", Value(Item(balance, "120"), "qmye"));
            Assert.Equal("1000", Value(Item(balance, "61"), "ncye"));
            XDocument activities = Stored(id, "19820_002");
            Assert.Equal(Nsrmc, activities.Descendants().Single(x => x.Name.LocalName == "bzdw").Value);
            Assert.Equal("300", Value(Item(activities, "11"), "hjbys"));
            Assert.Equal("助学项目", Value(Item(activities, "13"), "qz"));
            Assert.Equal("120", Value(Item(activities, "13"), "fxdxbys"));
            Assert.Equal("120", Value(Item(activities, "35"), "hjbys"));
            Assert.Equal("180", Value(Item(activities, "45"), "hjbys"));

            // Reopened as the editor does with a saved workbook, the figures are back.
            Open("19820", id, out cell);
            Assert.Equal(1500, cell.GetCellDouble(15, 11, 0));
            Assert.Equal("助学项目", cell.GetCellString(2, 21, 1));
        }

        [Fact]
        public void SchoolStatementsAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("19821");
            AxCell cell;
            ReportOperationContext context = Open("19821", id, out cell);
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 3));
            Assert.Equal(Nsrmc, cell.GetCellString(2, 4, 1));
            // Setting up the schedule hides sheet 2, which is then neither validated nor filed.
            Assert.False(cell.IsSheetVisible(2));

            Put(cell, 0, 2, 8, "1000");     // 货币资金, closing
            Put(cell, 0, 3, 8, "800");      // opening
            Put(cell, 0, 5, 8, "600");      // 短期借款, closing
            Put(cell, 0, 6, 8, "800");
            Assert.Equal(new[] { "“资产总计”-“期末余额”【1000】应等于“负债和净资产总计”-“期末余额”【600】。" }, Validate(context));

            Put(cell, 0, 5, 24, "400");     // 事业基金, closing
            Put(cell, 1, 2, 8, "500");      // 财政补助收入, this month
            Put(cell, 1, 5, 10, "200");     // 事业支出, this month
            Put(cell, 3, 2, 7, "100");      // 财政补助收入支出表, line 1, this year
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            Assert.Equal(new[] { "19821_001", "19821_002", "19821_004" }, Files(id));
            XDocument balance = Stored(id, "19821_001");
            Assert.Equal(40, Items(balance).Count);
            Assert.Equal("1000", Value(Item(balance, "17"), "qmye"));
            Assert.Equal("1000", Value(Item(balance, "40"), "qmye"));
            XDocument income = Stored(id, "19821_002");
            Assert.Equal(Enumerable.Range(1, 22).Select(n => n.ToString()), Items(income).Select(x => Value(x, "cwbb_fblc_dm")));
            Assert.Equal("500", Value(Item(income, "1"), "bys"));
            Assert.Equal("200", Value(Item(income, "12"), "bys"));
            Assert.Equal("300", Value(Item(income, "19"), "bys"));
            XDocument schedule = Stored(id, "19821_004");
            Assert.Equal(47, Items(schedule).Count);
            Assert.Equal("100", Value(Item(schedule, "1"), "bns"));

            Open("19821", id, out cell);
            Assert.Equal(400, cell.GetCellDouble(5, 24, 0));
            Assert.Equal(100, cell.GetCellDouble(2, 7, 3));
            Assert.False(cell.IsSheetVisible(2));
        }

        [Fact]
        public void UniversityStatementsAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("lanbetor");
            AxCell cell;
            ReportOperationContext context = Open("lanbetor", id, out cell);
            Assert.Equal(Nsrmc, cell.GetCellString(2, 2, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 3));
            Assert.Equal("所属期：2024年11月01日-2024年11月30日", cell.GetCellString(5, 2, 0));

            Put(cell, 0, 3, 7, "1000");     // 货币资金, closing
            Put(cell, 0, 4, 7, "800");      // opening
            Put(cell, 0, 7, 7, "600");      // 短期借款, closing
            Put(cell, 0, 8, 7, "800");
            Assert.Equal(new[] { "资产总计的年末数应该等于负债和所有者权益总计年末数" }, Validate(context));

            Put(cell, 0, 7, 24, "400");     // 事业基金, closing
            Put(cell, 1, 3, 6, "300");      // 财政补助收入, this month
            Put(cell, 1, 3, 7, "100");      // 事业支出（财政补助支出）
            Put(cell, 4, 1, 6, "本单位执行《高等学校会计制度》。");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            // The annual statement and the subsidy schedule were left empty: they are not filed.
            Assert.Equal(new[] { "lanbetor_001", "lanbetor_002", "lanbetor_005" }, Files(id));
            XDocument balance = Stored(id, "lanbetor_001");
            Assert.Equal("sbbCwbb19822GdxxZcfzb", balance.Root.Attribute("name").Value);
            Assert.Equal(44, Items(balance).Count);
            Assert.Equal("1000", Value(Item(balance, "44"), "qms"));
            Assert.Equal("800", Value(Item(balance, "44"), "ncs"));
            Assert.Equal(GlobalValue.GetPrintPassword(Nsrsbh, "lanbetor_01", cell.GetCellString(5, 3, 0)),
                balance.Descendants().Single(x => x.Name.LocalName == "dymm").Value);
            XDocument monthly = Stored(id, "lanbetor_002");
            Assert.Equal(27, Items(monthly).Count);
            Assert.Equal("200", Value(Item(monthly, "1"), "bys"));
            XDocument notes = Stored(id, "lanbetor_005");
            Assert.Equal(9, Items(notes).Count);
            Assert.Equal("本单位执行《高等学校会计制度》。", Value(Item(notes, "1"), "bz"));

            Open("lanbetor", id, out cell);
            Assert.Equal(400, cell.GetCellDouble(7, 24, 0));
            Assert.Equal(200, cell.GetCellDouble(3, 5, 1));
        }

        /// <summary>A balance sheet left empty is refused with the form's own message, at the cell it names.</summary>
        [Theory]
        [InlineData("19820", 5, 10)]
        [InlineData("19821", 2, 7)]
        [InlineData("lanbetor", 3, 6)]
        public void AnEmptyBalanceSheetIsRefused(string code, int col, int row)
        {
            int id = NewDeclaration(code);
            AxCell cell;
            ReportOperationContext context = Open(code, id, out cell);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = valst.Single(v => v.ErrorContent.StartsWith("资产负债表必须填写"));
            Assert.Equal(new[] { 0, col, row }, new[] { error.SheetInx, error.Col, error.Row });

            // Saved as it is, the declaration keeps its messages and files no statement.
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Empty(Files(id));
        }
    }
}
