using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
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
    /// The plug-in of the 2014 annual corporate income tax return A (caltavo) as 011's report editor drives it:
    /// a ReportOperationContext over an AxCell, the plug-in's own template, the assessment and the declaration in
    /// the taxpayer database made the program's way. Sheet 1 lists the forms, sheet 2 is A000000, sheet 3 A100000.
    /// </summary>
    public class PluginCaltavoTests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUGCALT";

        public PluginCaltavoTests() : base(Nsrsbh, "测试制造有限公司", "caltavo", Nsrsbh)
        {
            formSize = new Size(2200, 1400);

            // The assessment as the download stores it: a general enterprise (QYLX 0) in paint manufacturing.
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "caltavo", SBZLMC = "企业所得税年度纳税申报表（A类，2014年版）" };
            item.WSXXS = new[] { Wsxx("QYLX", "0"), Wsxx("HYDM", "2641") };
            StoreAssessment(item);
        }

        private int NewDeclaration(string ssqq)
        {
            return NewDeclaration("caltavo", "企业所得税年度纳税申报表（A类，2014年版）", ssqq + "年01月01日", ssqq + "年12月31日", 3);
        }

        /// <summary>Clicks a cell with the mouse, as the user ticks a check box.</summary>
        private static void Click(AxCell cell, int sheet, int col, int row)
        {
            cell.SetCurSheet(sheet);
            cell.MoveToCell(col, row);
            object s = typeof(AxCell).GetMethod("SheetAt", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { sheet });
            Rectangle r = (Rectangle)typeof(AxCell).GetMethod("CellBounds", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new[] { s, col, row });
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { e });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cell, new object[] { e });
        }

        private static XDocument Xml(SBXML record)
        {
            return XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(record.SBXMLData)));
        }

        /// <summary>The answers of A000000 (sheet 2) an ordinary enterprise gives, headcount left out.</summary>
        private static void BasicInformation(AxCell cell)
        {
            foreach (int[] p in new[] { new[] { 3, 3 }, new[] { 13, 5 }, new[] { 20, 5 }, new[] { 19, 6 }, new[] { 17, 7 }, new[] { 19, 8 }, new[] { 20, 9 },
                new[] { 8, 11 }, new[] { 5, 21 }, new[] { 19, 21 }, new[] { 5, 22 }, new[] { 5, 23 }, new[] { 14, 24 }, new[] { 5, 25 }, new[] { 10, 26 } })
                Click(cell, 2, p[0], p[1]);
            Type(cell, 2, 3, 6, "500");
            cell.SetDroplistCellKey(3, 7, 2, "2641");
            Type(cell, 2, 3, 9, "1200");
            cell.SetCurSheet(2);
            cell.StartEdit(3, 20);
            cell.Controls.OfType<TextBox>().Single().Text = "公司档案室";
            cell.SaveEdit();
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("2025");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(Nsrsbh, cell.GetCellString(3, 5, 0));
            Assert.Equal("2025年01月01日 至 2025年12月31日", cell.GetCellString(3, 4, 0));

            BasicInformation(cell);
            // The main table: income, costs, expenses, and the loss of the year before carried to A106000.
            Type(cell, 3, 4, 6, "2000000");
            Type(cell, 3, 4, 7, "1200000");
            Type(cell, 3, 4, 9, "100000");
            Type(cell, 3, 4, 10, "200000");
            Type(cell, 3, 4, 37, "50000");
            Assert.Equal(500000, cell.GetCellDouble(4, 15, 3));
            Assert.Equal(125000, cell.GetCellDouble(4, 30, 3));
            Assert.Equal(75000, cell.GetCellDouble(4, 38, 3));
            Type(cell, 9, 3, 8, "80000");
            Type(cell, 9, 5, 8, "120000");

            // Headcount left empty: validation fails with its message, and the save keeps the error and no XML.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("从业人数不能为空，且必须大于0！", error.ErrorContent);
            Assert.Equal(new[] { 3, 8, 2 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 2, 3, 8, "120");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst), string.Join("; ", valst.Select(v => v.ErrorContent)));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(75000m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            IList<SBXML> xmls = new SBXMLBLL().GetModelList(" SBXXID = " + id);
            Assert.Equal(new[] { "caltavo_001", "caltavo_024", "caltavo_042" }, xmls.Select(x => x.FileName).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            XDocument basic = Xml(xmls.Single(x => x.FileName == "caltavo_001"));
            Assert.Equal("0", Element(basic, "hzNsqylxDm"));
            Assert.Equal("51", Element(basic, "sykjzdzeDm"));
            Assert.Equal("11", Element(basic, "gdzczjffDm"));
            Assert.Equal("1,8", Element(basic, "chcbjjffDm"));
            Assert.Equal("2641", Element(basic, "hymxDm"));
            Assert.Equal("120", Element(basic, "cyrs"));
            Assert.Equal("Y", Xml(xmls.Single(x => x.FileName == "caltavo_042")).Descendants().First(x => x.Name.LocalName == "ndsds2014ABdxlDm" && x.Value == "A104000").Parent.Elements().Last().Value);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(2000000, reopened.GetCellDouble(4, 6, 3));
            Assert.Equal(75000, reopened.GetCellDouble(4, 38, 3));
            Assert.Equal(1, reopened.GetCellDouble(8, 11, 2));
        }
        [Fact]
        public void WithoutStaffPayTheAdjustmentScheduleMayBeLeftOut()
        {
            AxCell cell = NewCell();
            ReportOperationContext context = Open(NewDeclaration("2025"), cell);
            BasicInformation(cell);
            Type(cell, 2, 3, 8, "120");
            // A105000 unticked on the list; A104000 line 1 (staff pay) is empty.
            Click(cell, 1, 4, 15);
            Validate(context, true);
        }

        [Fact]
        public void TheListOfFormsAndTheBasicAnswersShowAndLockTheSchedules()
        {
            int id = NewDeclaration("2025");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // A form ticked on the list (row i + 5 lists sheet i) is shown, and hidden again when unticked.
            Assert.False(cell.IsSheetVisible(11));
            Click(cell, 1, 4, 16);
            Assert.True(cell.IsSheetVisible(11));
            Assert.Equal("√", cell.GetCellString(5, 16, 1));
            Click(cell, 1, 4, 16);
            Assert.False(cell.IsSheetVisible(11));
            Assert.Equal("", cell.GetCellString(5, 16, 1));

            // The small-enterprise accounting standard replaces the enterprise standard and empties and locks the
            // main table's lines 7 and 8; going back opens them again.
            Click(cell, 2, 8, 11);
            Type(cell, 3, 4, 12, "1000");
            Click(cell, 2, 8, 12);
            Assert.Equal(0, cell.GetCellDouble(8, 11, 2));
            Assert.Equal("", cell.GetCellString(4, 12, 3));
            Assert.Equal(5, cell.GetCellInput(4, 12, 3));
            Click(cell, 2, 8, 11);
            Assert.Equal(0, cell.GetCellDouble(8, 12, 2));
            Assert.True(cell.GetCellInput(4, 12, 3) < 5);

            // A non-profit organisation fills the second half of A103000, a public institution the first.
            Click(cell, 2, 8, 17);
            Assert.Equal(5, cell.GetCellInput(3, 7, 8));
            Assert.True(cell.GetCellInput(3, 16, 8) < 5);
            Click(cell, 2, 10, 14);
            Assert.True(cell.GetCellInput(3, 7, 8) < 5);
            Assert.Equal(5, cell.GetCellInput(3, 16, 8));

            // A105100 chosen without any of its reorganisation reports is refused.
            Click(cell, 1, 4, 27);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = valst.Single(v => v.SheetInx == 1);
            Assert.StartsWith("A105100企业重组纳税调整明细表选中时", error.ErrorContent);
            Assert.Equal(new[] { 4, 58 }, new[] { error.Col, error.Row });
        }

        [Fact]
        public void TheSchedulesRulesCheckTheirLimits()
        {
            int id = NewDeclaration("2025");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            BasicInformation(cell);
            Type(cell, 2, 3, 8, "120");
            Type(cell, 3, 4, 6, "100000");

            // A106000: losses of the fourth and third years before; this year's income (from A100000 line 19)
            // covers 100000, so the losses made up this year may not add up to more.
            Assert.Equal(100000, cell.GetCellDouble(4, 13, 25));
            Type(cell, 25, 4, 9, "-30000");
            Type(cell, 25, 4, 10, "-80000");
            Type(cell, 25, 12, 9, "30000");
            Type(cell, 25, 12, 10, "80000");
            // A105070 (ticked on the list): the deductible donation is the smaller of the booked amount and the
            // limit, and the booked donations must be A102010's line 21 once the general enterprise's schedules are kept.
            Click(cell, 1, 4, 22);
            Click(cell, 1, 4, 9);
            Type(cell, 17, 2, 8, "1");
            Type(cell, 17, 3, 8, "100000");
            Type(cell, 17, 4, 8, "60000");
            Type(cell, 17, 5, 8, "50000");
            Type(cell, 17, 7, 8, "0");
            Type(cell, 6, 3, 26, "90000");
            // A107011 (ticked): an investment ratio above 1.
            Click(cell, 1, 4, 32);
            Type(cell, 27, 2, 8, "1");
            cell.SetCurSheet(27);
            cell.SetDroplistCellKey(3, 8, 27, "直接投资");
            Type(cell, 27, 4, 8, "500000");
            Type(cell, 27, 5, 8, "1.5");

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[]
            {
                "第11行第4列(50000)应该等于第2列和第3列的孰小值(60000)",
                "第11行“合计”第2列“账载金额”与第6列“账载金额”的合计数100000，应等于《一般企业成本支出明细表》（A102010）第21行“（五）捐赠支出”金额90000。",
                "第3行10列必须小于等于_第六行2列减去_第1行10列减去_第2行10列。",
                "第1行第4列【1.5】不能大于1"
            }, valst.Select(v => v.ErrorContent).ToArray());
            Assert.Equal(new[] { 12, 10, 25 }, new[] { valst[2].Col, valst[2].Row, valst[2].SheetInx });

            Type(cell, 25, 12, 10, "70000");
            Type(cell, 17, 5, 8, "60000");
            Type(cell, 6, 3, 26, "100000");
            Type(cell, 27, 5, 8, "0.5");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst), string.Join("; ", valst.Select(v => v.ErrorContent)));
        }

        [Fact]
        public void TheSheetFilesKeepEachRowInItsPlace()
        {
            // Last year's return carried 8000 of advertising costs forward (A105060 line 13).
            int last = NewDeclaration("2024");
            AxCell before = NewCell();
            ReportOperationContext context = Open(last, before);
            BasicInformation(before);
            Type(before, 2, 3, 8, "120");
            Click(before, 1, 4, 21);
            Type(before, 16, 3, 18, "8000");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst), string.Join("; ", valst.Select(v => v.ErrorContent)));
            Assert.True(context.SaveData(last.ToString()));

            int id = NewDeclaration("2025");
            AxCell cell = NewCell();
            context = Open(id, cell);
            BasicInformation(cell);
            Type(cell, 2, 3, 8, "120");
            // This year's line 8 (the amount carried in) differs from it: a warning, not an error.
            Click(cell, 1, 4, 21);
            Type(cell, 16, 3, 13, "5000");
            // A105091: one loss of each kind, each in its own grid.
            Click(cell, 1, 4, 26);
            Type(cell, 21, 2, 8, "1");
            Type(cell, 21, 3, 8, "100");
            Type(cell, 21, 2, 13, "2");
            Type(cell, 21, 3, 13, "200");
            Type(cell, 21, 2, 17, "3");
            Type(cell, 21, 3, 17, "300");
            Type(cell, 21, 2, 21, "4");
            Type(cell, 21, 3, 21, "400");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst), string.Join("; ", valst.Select(v => v.ErrorContent)));
            SBBYZXX warning = Assert.Single(context.GetType().GetField("operationBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(context) is ReportOperationBase rob ? rob.WarningList : null);
            Assert.Equal(new[] { 3, 13, 16 }, new[] { warning.Col, warning.Row, warning.SheetInx });
            Assert.True(context.SaveData(id.ToString()));

            XDocument losses = Xml(new SBXMLBLL().GetModelList(" SBXXID = " + id).Single(x => x.FileName == "caltavo_020"));
            Func<string, string[]> kind = name => losses.Descendants().Single(x => x.Name.LocalName == name).Elements()
                .Select(e => e.Elements().Single(x => x.Name.LocalName == "xmmc").Value + ":" + e.Elements().Single(x => x.Name.LocalName == "zzje").Value).ToArray();
            Assert.Equal(new[] { "1:100" }, kind("Hbzcss"));
            Assert.Equal(new[] { "2:200" }, kind("Fhbzcss"));
            Assert.Equal(new[] { "3:300" }, kind("Tzss"));
            Assert.Equal(new[] { "4:400" }, kind("Qt"));
        }
    }
}
