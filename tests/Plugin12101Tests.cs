using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 12101 (key tax-source enterprise monitoring reports) as 011's report editor drives it: a
    /// ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the taxpayer's
    /// registration as the download stores it and the declarations (SBXX) in the taxpayer database made the program's
    /// way; the code pickers answered as the user answers them.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin12101Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG2101";
        private const string Nsrmc = "测试涂料制造有限公司";
        private static readonly int Year = DateTime.Today.Year;

        public Plugin12101Tests() : base(Nsrsbh, Nsrmc, "12101", Nsrsbh)
        {
            formSize = new Size(1200, 800);
            setsSbxx = true;
            GlobalValue.QYHGDM = string.Empty;
            // The registration as the download of the taxpayer's information stores it.
            new NSRXXBLL().Add(new NSRXX { NSRSBH = Nsrsbh, NSRMC = Nsrmc, FDDBRMC = "李四", YYDZ = "测试市工业路1号", DHHM = "010-00000001", YB = "100000" });
            new NSRXXGSBLL().Add(new NSRXXGS { NSRSBH = Nsrsbh, SSHY = "2641", QYDJZCL = "159", ZGSWJG = "11100000000", ZGSWJG_MC = "测试市税务局第一税务所" });
            new NSRXXDSBLL().Add(new NSRXXDS { NSRSBH = Nsrsbh, ZGSWJG = "21100000000" });
        }

        public override void Dispose()
        {
            GlobalValue.QYHGDM = string.Empty;
            base.Dispose();
        }

        /// <summary>The month's declaration as the download leaves it.</summary>
        private int NewMonth(int year, int month)
        {
            DateTime start = new DateTime(year, month, 1);
            return NewDeclaration("12101", "重点税源企业监控报表", start.ToString("yyyy年MM月dd日"), start.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日"), 1, null, "重点税源");
        }

        private static MouseEventArgs At(AxCell cell, int sheet, int col, int row)
        {
            cell.SetCurSheet(sheet);
            cell.MoveToCell(col, row);
            object s = typeof(AxCell).GetMethod("SheetAt", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { sheet });
            Rectangle r = (Rectangle)typeof(AxCell).GetMethod("CellBounds", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new[] { s, col, row });
            return new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
        }

        /// <summary>Clicks a cell with the mouse, as the user ticks a box or opens a drop-list.</summary>
        private static void Click(AxCell cell, int sheet, int col, int row)
        {
            MouseEventArgs e = At(cell, sheet, col, row);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { e });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { e });
        }

        /// <summary>
        /// Double-clicks a cell; the code picker the plug-in opens is answered by typing the filter and taking the
        /// first item it lists with 确定.
        /// </summary>
        private static List<string> Pick(AxCell cell, int sheet, int col, int row, string find)
        {
            List<string> listed = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (picker == null)
                        return;
                    timer.Stop();
                    ListBox list = (ListBox)picker.Controls["lstDM"];
                    listed.AddRange(list.Items.Cast<object>().Select(list.GetItemText));
                    picker.Controls["txtFind"].Text = find;
                    ((Button)picker.Controls["btnOk"]).PerformClick();
                };
                timer.Start();
                MouseEventArgs e = At(cell, sheet, col, row);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { e });
            }
            return listed;
        }

        /// <summary>
        /// Chooses the item of a drop-list cell (the first where no text is given) as the user does: the list opens on a
        /// click and an item is committed.
        /// </summary>
        private static void Choose(AxCell cell, int sheet, int col, int row, string text = null)
        {
            Click(cell, sheet, col, row);
            ComboBox dropper = cell.Controls.OfType<ComboBox>().Single(c => c.Visible);
            dropper.SelectedIndex = text == null ? 0 : dropper.Items.IndexOf(text);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dropper, new object[] { EventArgs.Empty });
        }

        /// <summary>A product row of sheet 2: the product picked, stock, output and sales typed, the other figures 0.</summary>
        private static void Product(AxCell cell, int row, string find, string stock, string output, string sales)
        {
            Pick(cell, 2, 1, row, find);
            for (int col = 3; col <= 24; col++)
                cell.SetCellDouble(col, row, 2, 0);
            Put(cell, 2, 3, row, stock);
            Put(cell, 2, 5, row, output);
            Put(cell, 2, 7, row, sales);
        }

        [Fact]
        public void MonthIsFilledValidatedSavedAndReopened()
        {
            int id = NewMonth(Year, 1);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // A month that is no quarter's end shows the monthly sheets only, with the taxpayer and the period.
            Assert.Equal(new[] { false, true, true, false, false, false }, Enumerable.Range(0, 6).Select(cell.IsSheetVisible).ToArray());
            Assert.Equal(Nsrmc, cell.GetCellString(2, 4, 1));
            Assert.Equal(Nsrsbh, cell.GetCellString(5, 4, 1));
            Assert.Equal(Year + "年01月重点税源企业税收信息(月报)表", cell.GetCellString(3, 1, 1));
            Assert.Equal(Year + "年", cell.GetCellString(4, 5, 1));

            // Offset against arrears larger than the credit carried over: the rule's message, kept on saving.
            Put(cell, 1, 4, 15, "1000");
            Put(cell, 1, 4, 16, "1200");
            Put(cell, 1, 5, 15, "3000");
            SBBYZXX error = Assert.Single(Validate(context));
            Assert.Equal("国内增值税指标_用留抵税额抵顶欠税(" + Year + "年本月数)数额不能大于上期留抵税额。", error.ErrorContent);
            Assert.Equal(new[] { 4, 16, 1 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // The product picked with the product picker, in the month's rows and in the totals.
            List<string> products = Pick(cell, 2, 1, 8, "水性");
            Assert.Contains("溶剂型涂料（264101）", products);
            Assert.Equal("水性涂料（264102）", cell.GetCellString(1, 8, 2));
            Assert.Equal("吨", cell.GetCellString(2, 8, 2));
            Product(cell, 8, "水性", "10", "5", "12");
            Product(cell, 14, "水性", "10", "20", "25");
            Put(cell, 1, 4, 16, "800");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal(new[] { "12101_002", "12101_003" }, new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray());
            XDocument taxes = Stored(id, "12101_002");
            Assert.Equal(Nsrsbh, Element(taxes, "nsrsbh"));
            Assert.Equal(Year + "0101", Element(taxes, "rqQ"));
            XElement[] columns = taxes.Descendants().Where(x => x.Name.LocalName == "sbbZdsySsyb").ToArray();
            Assert.Equal(4, columns.Length);
            Assert.Equal("1000", Element(columns[0], "DomesticVatPriorPeriodDeduction"));
            Assert.Equal("800", Element(columns[0], "DomesticVatCurrentPeriodDeduction"));
            Assert.Equal("3000", Element(columns[1], "DomesticVatPriorPeriodDeduction"));
            XDocument products2 = Stored(id, "12101_003");
            Assert.Equal("水性涂料（264102）", Element(products2, "cpmcdm"));
            Assert.Equal("吨", Element(products2, "jldw"));
            Assert.Equal("5", Element(products2, "cpclbn"));

            // Reopened as the editor does with a saved workbook, the figures and the product are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(800, reopened.GetCellDouble(4, 16, 1));
            Assert.Equal("水性涂料（264102）", reopened.GetCellString(1, 14, 2));
            string version = null, code = null;
            Assert.True(context.ValCellVersion(ref version, ref code));
            Assert.Equal("1", version);
        }

        [Fact]
        public void NextMonthCarriesLastMonthsTotal()
        {
            int january = NewMonth(Year, 1);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(january, cell);
            Put(cell, 1, 5, 15, "3000");
            Put(cell, 1, 5, 67, "450.5");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(january.ToString()));

            AxCell next = NewCell();
            Open(NewMonth(Year, 2), next);
            Assert.Equal(3000, next.GetCellDouble(8, 15, 1));
            Assert.Equal(450.5, next.GetCellDouble(8, 67, 1));
            Assert.Equal(0, next.GetCellDouble(4, 15, 1));
        }

        [Fact]
        public void ProductRowsArePairedWithTheirTotals()
        {
            int id = NewMonth(Year, 1);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            Product(cell, 8, "水性", "10", "5", "16");
            Assert.Equal(new[] { "水性涂料（264102）_本月_本年产品销量(16)不能大于本月_本年产品产量与本月_本年期初产品库存量之和(15)。", "本月值填报内容的行数与累计值填报内容的行数不一致，请检查。",
                "本月值填报内容的产品名称（代码）水性涂料（264102）与累计值填报内容的同一行的产品名称（代码）不一致，请检查。" },
                Validate(context).Select(v => v.ErrorContent).ToArray());

            Put(cell, 2, 7, 8, "12");
            Product(cell, 14, "溶剂", "10", "20", "25");
            Assert.Equal(new[] { "本月值填报内容的产品名称（代码）水性涂料（264102）与累计值填报内容的同一行的产品名称（代码）溶剂型涂料（264101）不一致，请检查。" },
                Validate(context).Select(v => v.ErrorContent).ToArray());

            // Deleting the product clears it and its unit.
            cell.SetCurSheet(2);
            cell.MoveToCell(1, 14);
            cell.Focus();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Equal("", cell.GetCellString(1, 14, 2));
            Assert.Equal("", cell.GetCellString(2, 14, 2));
        }

        [Fact]
        public void DecemberAsksTheBasicInformationWithItsCodePickers()
        {
            int id = NewMonth(Year - 1, 12);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // December shows every sheet; the basic information takes the registration.
            Assert.True(Enumerable.Range(0, 6).All(cell.IsSheetVisible));
            Assert.Equal((Year - 1) + "年重点税源企业基本信息表", cell.GetCellString(3, 1, 0));
            Assert.Equal(new[] { Nsrsbh, Nsrmc, "159", "11100000000", "21100000000", "李四", "010-00000001", "测试市工业路1号", "100000" },
                new[] { 4, 5, 7, 21, 22, 23, 25, 27, 28 }.Select(r => cell.GetCellString(3, r, 0)).ToArray());

            List<string> messages = Validate(context).Select(v => v.ErrorContent).ToList();
            Assert.Contains("国民经济行业类别代码不能为空。", messages);
            Assert.Contains("企业所得税国、地税征收隶属关系必选。", messages);
            Assert.Contains("请选择01 您对本行业当前生产经营状况的看法", messages);

            // The industry section and the supervising department picked with the code picker; choosing the
            // section from its list offers its divisions and classes beside it.
            List<string> sections = Pick(cell, 0, 3, 6, "制造");
            Assert.Contains("房地产业（K）", sections);
            Assert.Equal("C", cell.GetDroplistCellKey(3, 6, 0));
            Pick(cell, 0, 3, 9, "街道");
            Assert.Equal("60", cell.GetDroplistCellKey(3, 9, 0));
            Choose(cell, 0, 3, 9, "街道、镇、乡（60）");
            Choose(cell, 0, 4, 9, "镇（62）");
            Choose(cell, 0, 3, 6, "制造业（C）");
            Choose(cell, 0, 4, 6, "　涂料制造（2641）");
            Assert.Equal("2641", cell.GetDroplistCellKey(4, 6, 0));

            // The paired ticks take one of the two.
            Click(cell, 0, 3, 17);
            Click(cell, 0, 4, 17);
            Assert.Equal(new[] { 0.0, 1.0 }, new[] { cell.GetCellDouble(3, 17, 0), cell.GetCellDouble(4, 17, 0) });
            Click(cell, 0, 3, 30);
            Put(cell, 0, 3, 8, "2010-05-20");
            Put(cell, 0, 3, 24, "赵六");
            foreach (int row in new[] { 10, 11, 12, 13, 14, 15, 16, 18, 29 })
                Choose(cell, 0, 3, row);
            foreach (int row in new[] { 5, 6, 7, 10, 11, 12, 14, 15, 19, 20, 22, 23, 30, 31, 32, 33 })
                Click(cell, 5, 3, row);
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            XDocument basic = Stored(id, "12101_001");
            Assert.Equal("C", Element(basic, "IndustryCode"));
            Assert.Equal("60", Element(basic, "SupervisingAuthorityCode"));
            Assert.Equal("D", Element(basic, "IncomeTaxHistoricalRelation"));
            Assert.Equal("G", Element(basic, "EnterpriseSubordination"));
            Assert.Equal("20100520000000", Element(basic, "BusinessRegistrationDate"));
            Assert.Equal((Year - 1) + "0101", Element(basic, "rqQ"));
        }

        [Fact]
        public void QuarterEndsAskTheQuarterlySheets()
        {
            int id = NewMonth(Year, 3);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(new[] { false, true, true, true, true, true }, Enumerable.Range(0, 6).Select(cell.IsSheetVisible).ToArray());
            Assert.Equal("企业调查问卷（" + Year + "年1季度）", cell.GetCellString(3, 1, 5));

            // Wages paid above the staff's pay, a project row half filled, the import questions asked where the
            // taxpayer has a customs code.
            Put(cell, 3, 3, 31, "100");
            Put(cell, 3, 3, 32, "120");
            Put(cell, 4, 2, 7, "测试家园一期");
            GlobalValue.QYHGDM = "1101000001";
            foreach (int row in new[] { 5, 6, 7, 10, 11, 12, 14, 15, 19, 20, 22, 23, 30, 31, 32, 33 })
                Click(cell, 5, 3, row);
            List<string> messages = Validate(context).Select(v => v.ErrorContent).ToList();
            Assert.Equal(new[] { "本年累计实际支付给职工的工资120不能大于本年累计为职工支付的薪酬(含社保基金)100。", "该行记录填报不完整，请检查为空的单元格，将信息补充完整。",
                "请选择15 本期进口货物金额比上期", "请选择16 下期进口货物金额预计比本期", "请选择17 本期出口货物金额比上期", "请选择18 下期出口货物金额预计比本期" }, messages);

            // An answer takes one option; the project row completed; the forecast grid below the questions.
            Click(cell, 5, 4, 5);
            Assert.Equal(new[] { 0.0, 1.0, 0.0 }, new[] { 3, 4, 5 }.Select(c => cell.GetCellDouble(c, 5, 5)).ToArray());
            GlobalValue.QYHGDM = string.Empty;
            Put(cell, 3, 3, 32, "90");
            Choose(cell, 4, 3, 7, "　（14）普通住宅");
            Choose(cell, 4, 4, 7, "不缴纳营业税的纳税人");
            Put(cell, 4, 5, 7, "2025-03-01");
            for (int col = 6; col <= 31; col++)
                cell.SetCellDouble(col, 7, 4, col);
            Put(cell, 5, 3, 36, "5000000");
            Put(cell, 5, 5, 44, "-2000");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));

            Assert.Equal(new[] { "12101_002", "12101_004", "12101_005", "12101_006" }, new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray());
            XDocument projects = Stored(id, "12101_005");
            Assert.Equal("测试家园一期", Element(projects, "xmmc"));
            Assert.Equal("14", Element(projects, "fwyt"));
            Assert.Equal("5", Element(projects, "skzsfs"));
            Assert.Equal("20250301", Element(projects, "kgrq"));
            Assert.Equal("6", Element(projects, "xmtzze"));
            Assert.Equal(Year + "0101", Element(projects, "rqQ"));
            XDocument survey = Stored(id, "12101_006");
            XElement forecast = survey.Descendants().Single(x => x.Name.LocalName == "zyzbqnyc");
            Assert.Equal("5000000", Element(forecast.Elements().First(x => x.Name.LocalName == "yc"), "yysr"));
            Assert.Equal("-2000", Element(forecast.Elements().First(x => x.Name.LocalName == "zj"), "qysds"));
        }
    }
}
