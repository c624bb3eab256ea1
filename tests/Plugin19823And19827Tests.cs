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
    /// The statement plug-ins 19823 (hospitals: six sheets) and 19827 (farmers' specialised cooperatives: three sheets),
    /// both NewReportOperation, as 011's report editor drives them: a ReportOperationContext over an AxCell in a form, the
    /// template from the plug-in's resource, the declaration (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin19823And19827Tests : PluginTest
    {
        private const string Nsrsbh = "12110000PLUG9823";
        private const string Shxydm = "12110000CRED9823";

        public Plugin19823And19827Tests() : base(Nsrsbh, "测试单位", null, Shxydm)
        {
            setsSbxx = true;
        }

        /// <summary>November 2024's declaration as the download leaves it, not filled in.</summary>
        private int NewDeclaration(string code)
        {
            return NewDeclaration(code, "财务报表", "2024年11月01日", "2024年11月30日", 1, null, "财务报表");
        }

        /// <summary>As FrmReportEdit_New opens a declaration with no saved workbook, in a cell on a shown form.</summary>
        private ReportOperationContext Open(string code, int id, out AxCell cell)
        {
            cell = NewCell();
            return Open(code, id, cell);
        }

        private static XElement[] Items(XDocument xml)
        {
            return xml.Descendants().Where(x => x.Name.LocalName == "mxxx").ToArray();
        }

        /// <summary>The value of an element of the line with this number (cwbb_fblc_dm).</summary>
        private static double Value(XDocument xml, string line, string name)
        {
            XElement item = Items(xml).Single(x => x.Elements().First().Value == line);
            return double.Parse(item.Elements().Single(x => x.Name.LocalName == name).Value);
        }

        [Fact]
        public void HospitalStatementsAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("19823");
            AxCell cell;
            ReportOperationContext context = Open("19823", id, out cell);

            // The sheets show the credit code the login keeps and the period as stored; the notes start hidden.
            Assert.Equal(Shxydm, cell.GetCellString(2, 3, 0));
            Assert.Equal("测试单位", cell.GetCellString(2, 4, 4));
            Assert.Equal("所属期：2024年11月01日 至 2024年11月30日", cell.GetCellString(5, 3, 0));
            Assert.Equal("  纳税人识别号：" + Shxydm, cell.GetCellString(1, 3, 3));
            Assert.False(cell.IsSheetVisible(5));

            // Balance sheet: cash 1000 (opening 800), fixed assets 5000 less 1000 depreciation; a loan of 2000 and the
            // fund of 2500: the closing totals differ by the period's surplus, which is missing.
            Put(cell, 0, 3, 9, "1000");
            Put(cell, 0, 4, 9, "800");
            Put(cell, 0, 3, 24, "5000");
            Put(cell, 0, 3, 25, "1000");
            Put(cell, 0, 7, 8, "2000");
            Put(cell, 0, 7, 27, "2500");
            Put(cell, 0, 8, 27, "800");
            Assert.Equal(5000, cell.GetCellDouble(3, 35, 0));
            Assert.Equal(4500, cell.GetCellDouble(7, 35, 0));
            SBBYZXX error = Assert.Single(Validate(context, false));
            Assert.Equal("第25行“资产总计”-“期末余额”【5000】应等于第51行“负债和净资产总计”-“期末余额”【4500】。", error.ErrorContent);
            Assert.Equal(new[] { 3, 35, 0 }, new[] { error.Col, error.Row, error.SheetInx });

            Put(cell, 0, 7, 32, "500");
            Put(cell, 1, 3, 7, "300");    // 医疗收入, this month
            Put(cell, 1, 4, 7, "3000");   // the year to date
            Put(cell, 1, 3, 9, "100");    // 医疗业务成本
            Put(cell, 2, 4, 9, "10");     // 挂号收入: this month in D, the year to date in C on the left
            Put(cell, 2, 3, 9, "100");
            Put(cell, 2, 7, 8, "20");     // 人员经费: this month in G, the year to date in H on the right
            Put(cell, 2, 8, 8, "200");
            Put(cell, 3, 3, 8, "50");     // 开展医疗服务活动收到的现金
            Put(cell, 4, 3, 8, "10");     // 基本支出结转, this year
            Put(cell, 4, 4, 8, "5");      // last year
            Assert.Empty(Validate(context, true));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            // One file a shown sheet: the hidden notes are not filed.
            Assert.Equal(new[] { "19823_001", "19823_002", "19823_003", "19823_004", "19823_005" },
                new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(n => n).ToArray());
            XDocument balance = Stored(id, "19823_001");
            Assert.Equal("资产负债表（医院类财务报表）", balance.Root.Attribute("cnName").Value);
            Assert.Equal(Nsrsbh, balance.Descendants().Single(x => x.Name.LocalName == "nsrsbh").Value);
            Assert.Equal("20241101", balance.Descendants().Single(x => x.Name.LocalName == "rqQ").Value);
            Assert.Equal(51, Items(balance).Length);
            Assert.Equal(1000, Value(balance, "1", "qmye"));
            Assert.Equal(800, Value(balance, "1", "ncye"));
            Assert.Equal(4000, Value(balance, "14", "qmye"));
            Assert.Equal(5000, Value(balance, "51", "qmye"));
            XDocument income = Stored(id, "19823_002");
            Assert.Equal(21, Items(income).Length);
            Assert.Equal(200, Value(income, "5", "bys"));
            Assert.Equal(3000, Value(income, "1", "bnljs"));
            XDocument detail = Stored(id, "19823_003");
            Assert.Equal(10, Value(detail, "3", "bys"));
            Assert.Equal(100, Value(detail, "3", "bnljs"));
            Assert.Equal(10, Value(detail, "1", "bys"));
            Assert.Equal(20, Value(detail, "30", "bys"));
            Assert.Equal(200, Value(detail, "29", "bnljs"));
            XDocument cash = Stored(id, "19823_004");
            Assert.Equal(33, Items(cash).Length);
            Assert.Equal(50, Value(cash, "33", "je"));
            XDocument subsidy = Stored(id, "19823_005");
            Assert.Equal(10, Value(subsidy, "1", "bns"));
            Assert.Equal(5, Value(subsidy, "12", "sns"));

            // Reopened as the editor does with a saved workbook, the figures are back and the notes still hidden.
            AxCell reopened = new AxCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(500, reopened.GetCellDouble(7, 32, 0));
            Assert.Equal(5000, reopened.GetCellDouble(7, 35, 0));
            Assert.Equal(200, reopened.GetCellDouble(8, 8, 2));
            Assert.False(reopened.IsSheetVisible(5));
        }

        [Fact]
        public void CooperativeStatementsAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("19827");
            AxCell cell;
            ReportOperationContext context = Open("19827", id, out cell);
            Assert.Equal(Shxydm, cell.GetCellString(2, 3, 0));
            Assert.Equal("所属期：2024年11月01日-2024年11月30日", cell.GetCellString(4, 3, 0));
            Assert.Equal("测试单位", cell.GetCellString(2, 4, 2));

            // Balance sheet: cash 1000 at the start of the year and 1200 at its end, fixed assets 500; shares 1500.
            Put(cell, 0, 3, 7, "1000");
            Put(cell, 0, 4, 7, "1200");
            Put(cell, 0, 3, 18, "500");
            Put(cell, 0, 4, 18, "500");
            Put(cell, 0, 7, 19, "1500");
            Put(cell, 0, 8, 19, "1500");
            SBBYZXX error = Assert.Single(Validate(context, false));
            Assert.Equal("资产总计的年末数应该等于负债和所有者权益总计年末数", error.ErrorContent);
            Assert.Equal(new[] { 4, 28, 0 }, new[] { error.Col, error.Row, error.SheetInx });

            Put(cell, 0, 8, 23, "200");   // 未分配盈余 at the end of the year
            Put(cell, 0, 3, 32, "1500");  // supplementary 1: 成员出资总额
            Put(cell, 0, 3, 34, "300");   // supplementary 3: 本年接受国家财政直接补助
            Put(cell, 1, 3, 7, "800");    // 经营收入
            Put(cell, 1, 3, 9, "500");    // 经营支出
            Put(cell, 1, 6, 11, "30");    // 提取盈余公积
            Assert.Equal(300, cell.GetCellDouble(6, 7, 1));
            Put(cell, 2, 3, 6, "1000");   // 股金 at the start of the year
            Put(cell, 2, 4, 10, "500");   // of which 成员增加出资
            Put(cell, 2, 13, 12, "100");  // 按交易量（额）分配的盈余
            Assert.Equal(1500, cell.GetCellDouble(3, 14, 2));
            Assert.Empty(Validate(context, true));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            XDocument balance = Stored(id, "19827_001");
            Assert.Equal("资产负债表（农民专业合作社财务报表）", balance.Root.Attribute("cnName").Value);
            Assert.Equal(Nsrsbh, balance.Descendants().Single(x => x.Name.LocalName == "nsrsbh").Value);
            Assert.Equal(34, Items(balance).Length);
            Assert.Equal(1000, Value(balance, "1", "ncs_zc"));
            Assert.Equal(1200, Value(balance, "1", "nms_zc"));
            Assert.Equal(1700, Value(balance, "17", "nms_zc"));
            Assert.Equal(1700, Value(balance, "34", "nms_zc"));
            // The supplementary figures go with the lines of their number.
            Assert.Equal(1500, Value(balance, "1", "je"));
            Assert.Equal(300, Value(balance, "3", "je"));
            Assert.Equal(0, Value(balance, "8", "je"));
            XDocument surplus = Stored(id, "19827_002");
            Assert.Equal(16, Items(surplus).Length);
            Assert.Equal(300, Value(surplus, "8", "je"));
            Assert.Equal(270, Value(surplus, "16", "je"));
            // Members' equity: each line takes its own columns.
            XDocument equity = Stored(id, "19827_003");
            Assert.Equal("sbbCwbb19827NmzyCyqybdb", equity.Root.Attribute("name").Value);
            Assert.Equal(9, Items(equity).Length);
            Assert.Equal(1000, Value(equity, "1", "gj"));
            Assert.Equal(500, Value(equity, "2", "gj"));
            Assert.Equal(500, Value(equity, "5", "gj"));
            Assert.Equal(500, Value(equity, "5", "hj"));
            Assert.Equal(100, Value(equity, "6", "wfpyy"));
            Assert.Equal(100, Value(equity, "7", "wfpyy"));
            Assert.Equal(1500, Value(equity, "9", "gj"));

            AxCell reopened = new AxCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(200, reopened.GetCellDouble(8, 23, 0));
            Assert.Equal(270, reopened.GetCellDouble(6, 14, 1));
            Assert.Equal(500, reopened.GetCellDouble(4, 10, 2));
        }

        [Fact]
        public void ABlankBalanceSheetIsRefusedAndAOneSidedOneIsComparedOnBothTotals()
        {
            int id = NewDeclaration("19823");
            AxCell cell;
            ReportOperationContext context = Open("19823", id, out cell);
            SBBYZXX blank = Assert.Single(Validate(context, false));
            Assert.Equal("资产负债表必须填写，不能空表保存！", blank.ErrorContent);
            Assert.Equal(new[] { 3, 8, 0 }, new[] { blank.Col, blank.Row, blank.SheetInx });

            // Figures on the right side alone count as filled; both totals are then compared.
            Put(cell, 0, 7, 8, "100");
            Put(cell, 0, 8, 8, "50");
            Assert.Equal(new[]
            {
                "第25行“资产总计”-“期末余额”【0】应等于第51行“负债和净资产总计”-“期末余额”【100】。",
                "第25行“资产总计”-“年初余额”【0】应等于第51行“负债和净资产总计”-“年初余额”【50】。"
            }, Validate(context, false).Select(v => v.ErrorContent).ToArray());

            // A blank cooperative balance sheet is refused with its one message, and the save files nothing.
            int coop = NewDeclaration("19827");
            context = Open("19827", coop, out cell);
            Put(cell, 1, 3, 7, "800");
            SBBYZXX refused = Assert.Single(Validate(context, false));
            Assert.Equal("资产负债表必须填写", refused.ErrorContent);
            Assert.Equal(new[] { 3, 7, 0 }, new[] { refused.Col, refused.Row, refused.SheetInx });
            Assert.True(context.SaveData(coop.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(coop).BBZT);
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + coop));
        }
    }
}
