using System;
using System.Collections.Generic;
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
    /// The plug-in of form 10401 (corporate income tax monthly/quarterly prepayment return A) as 011's
    /// report editor drives it: a ReportOperationContext over an AxCell in a form, the template from the
    /// plug-in's resource, the assessment (HDXX) and the declaration (SBXX) in the taxpayer database.
    /// </summary>
    public class Plugin10401Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0401";
        private const int Last = 6, Fb1 = 5, Depreciation = 4;

        public Plugin10401Tests() : base(Nsrsbh, "测试制造有限公司", "10401")
        {
        }

        /// <summary>The assessment as the download stores it; the sample's codes unless given.</summary>
        private void Assess(params string[] codes)
        {
            Dictionary<string, string> w = new Dictionary<string, string>
            {
                { "YJFS", "1" }, { "HZNSQYLBDM", "5" }, { "SFXXWLQY", "Y" }, { "GJJZHYBZ", "N" }, { "SYBSQSE", "100000" }, { "SNDYNSSDE", "80000" }
            };
            for (int i = 0; i < codes.Length; i += 2)
                w[codes[i]] = codes[i + 1];
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10401", SBZLMC = "企业所得税月（季）度预缴纳税申报表（A类）" };
            item.WSXXS = w.Select(p => new T_HDXXSBZLWSXX { CODE = p.Key, VALUE = p.Value }).ToArray();
            StoreAssessment(item);
        }

        private int NewDeclaration()
        {
            return NewDeclaration("10401", "企业所得税月（季）度预缴纳税申报表（A类）", "2024年01月01日", "2024年01月31日", 1, "");
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            Assess();
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The taxpayer, the period and the assessed method; only the method's lines and no branch sheet.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.Equal("1", cell.GetCellString(7, 41, 0));
            Assert.True(cell.GetCellInput(6, 24, 0) >= 5);
            Assert.False(cell.IsSheetVisible(1));

            Type(cell, 5, 9, "80000");
            Type(cell, 6, 9, "80000");
            Type(cell, 5, 21, "-100");
            // A small low-profit enterprise below the assessed limit: 15% of the profit, carried to line 12.
            Assert.Equal(12000, cell.GetCellDouble(10, 5, Last));
            Assert.Equal(12000, cell.GetCellDouble(6, 17, 0));
            Assert.Equal(8000, cell.GetCellDouble(6, 22, 0));

            // A negative line 16: validation fails, and the save keeps the error and no XML.
            SBBYZXX error = Assert.Single(Validate(context, false));
            Assert.Equal("第16栏_本期数额减：以前年度多缴在本期抵缴所得税额：-100，不能小于零。", error.ErrorContent);
            Assert.Equal(21, error.Row);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 5, 21, "0");
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(8000m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("10401_001", Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id)).FileName);
            XDocument doc = Stored(id, "10401_001");
            XElement cumulative = doc.Descendants().First(x => x.Name.LocalName == "ljjeNsrJsYj");
            Assert.Equal("80000", Element(cumulative, "sjlre"));
            Assert.Equal("12000", Element(cumulative, "fhtjdxxwlqyjmsdse"));
            Assert.Equal("8000", Element(cumulative, "ybtSdse"));
            Assert.Equal("Y", Element(doc, "dymm"));
            Assert.Equal("20240101", Element(doc, "rqQ"));

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(80000, reopened.GetCellDouble(6, 9, 0));
            Assert.Equal(8000, reopened.GetCellDouble(6, 20, 0));
        }
    
        /// <summary>
        /// The relief a small low-profit enterprise gets on the relief schedule follows its assessment: 5% of the
        /// profit when last year's taxable income was above the half-income limit, none above 300000 or in a
        /// restricted industry (the flags in row 39 say whether it is one).
        /// </summary>
        [Theory]
        [InlineData("N", "200000", 4000, 1)]
        [InlineData("N", "350000", 0, 0)]
        [InlineData("Y", "80000", 0, 0)]
        public void SmallLowProfitReliefFollowsTheAssessment(string restricted, string lastYear, double relief, double isSmall)
        {
            Assess("GJJZHYBZ", restricted, "SNDYNSSDE", lastYear);
            AxCell cell = NewCell();
            Open(NewDeclaration(), cell);

            cell.SetCellDouble(6, 9, 0, 80000);
            cell.CalculateAll();
            Assert.Equal(relief, cell.GetCellDouble(10, 5, Last));
            Assert.Equal(relief, cell.GetCellDouble(6, 17, 0));
            Assert.Equal(isSmall, cell.GetCellDouble(4, 39, 0));
            Assert.Equal(1 - isSmall, cell.GetCellDouble(6, 39, 0));
            if (relief == 0)
                Assert.True(cell.GetCellInput(8, 5, Last) >= 5);
        }

        /// <summary>
        /// A head office prepaying on last year's average: the branch allocation is shown and filed, its branch
        /// share must equal the return's, and the tax saved is the period's line 24.
        /// </summary>
        [Fact]
        public void HeadOfficeOnLastYearsAverage()
        {
            Assess("YJFS", "2", "HZNSQYLBDM", "1", "KDQSSZYQYBZ", "0", "SFXXWLQY", "N");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            Assert.True(cell.IsSheetVisible(1));
            Assert.True(cell.GetCellInput(5, 9, 0) >= 5);
            Assert.True(cell.GetCellInput(5, 25, 0) < 5);
            cell.SetCellDouble(5, 25, 0, 100000);
            cell.SetCellDouble(5, 35, 0, 4000);
            cell.SetCellDouble(8, 6, 1, 5000);
            cell.SetCellDouble(8, 9, 1, 1);
            cell.CalculateAll();

            SBBYZXX error = Assert.Single(Validate(context, false));
            Assert.Contains("总支机构_分支机构分摊的所得税额不等于企业所得税汇总纳税分支机构分配表_分支机构分摊的所得税额", error.ErrorContent);
            cell.SetCellDouble(5, 35, 0, 5000);
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));

            Assert.Equal(25000m, new SBXXBLL().GetModel(id).SBSE);
            Assert.Equal("5000", Element(Stored(id, "10401_002"), "fzjgFtsdse"));
            Assert.Equal("25000", Element(Stored(id, "10401_001").Descendants().First(x => x.Name.LocalName == "sndPjeYj"), "bqjeBjSjsdse"));
        }

        /// <summary>A branch's taxpayer ID typed in half-width passes; one typed in full-width is refused.</summary>
        [Fact]
        public void BranchTaxpayerIdsMustBeHalfWidth()
        {
            Assess("YJFS", "2", "HZNSQYLBDM", "1", "KDQSSZYQYBZ", "0", "SFXXWLQY", "N");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            cell.SetCellDouble(5, 25, 0, 100000);
            cell.SetCellDouble(5, 35, 0, 5000);
            cell.SetCellDouble(8, 6, 1, 5000);
            cell.SetCellDouble(8, 9, 1, 1);
            cell.SetCellString(2, 9, 1, "91110000BRANCH0001");
            cell.CalculateAll();
            Assert.Empty(Validate(context, true));

            cell.SetCellString(2, 9, 1, "９１１１００００ＢＲＡＮＣＨ０００１");
            Assert.Equal("该行纳税人识别号为全角输入，不能保存。请切换为半角模式输入后再保存。", Assert.Single(Validate(context, false)).ErrorContent);
        }

        /// <summary>
        /// The schedules each check their own figures and are filed as their own files: a foreign enterprise
        /// (003) needs its preparer, the depreciation lines (005) must add up to their totals.
        /// </summary>
        [Fact]
        public void ForeignEnterpriseAndDepreciationSchedules()
        {
            Assess();
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            cell.SetCellString(3, 7, 2, "样例海外有限公司");
            cell.SetCellString(10, 7, 2, "US0001");
            cell.SetCellString(3, 8, 2, "美国");
            cell.SetCellString(10, 8, 2, "贸易");
            cell.SetCellDouble(3, 9, 2, 0.3);
            string[] shareholder = { "张三", "北京", "", "", "01个人", "", "", "", "0.2", "", "2020-01-01" };
            string[] director = { "李四", "上海", "", "", "110000000000000000", "", "", "", "董事", "", "2021-01-01", "", "2023-12-31" };
            for (int i = 0; i < director.Length; i++)
            {
                if (i < shareholder.Length)
                    cell.SetCellString(i + 1, 12, 2, shareholder[i]);
                cell.SetCellString(i + 1, 16, 2, director[i]);
            }
            cell.SetCellString(5, 26, 2, "010-00000001");
            // Line 2 of the depreciation schedule: buildings 1000000, current 50000, cumulative 100000.
            double[] line2 = { 1000000, 50000, 100000, 0, 0, 0, 900000, 30000, 20000, 50000, 30000, 0, 60000, 40000, 100000, 0, 0 };
            for (int i = 0; i < line2.Length; i++)
                cell.SetCellDouble(i + 3, 9, Depreciation, line2[i]);

            Assert.Equal(new[] { "经办人姓名不能为空。", "第2行房屋、建筑物中的原值+机器设备和其他固定资产中的原值:1000000=合计的原值:900000" },
                Validate(context, false).Select(v => v.ErrorContent).ToArray());

            cell.SetCellString(2, 26, 2, "王五");
            cell.SetCellDouble(9, 9, Depreciation, 1000000);
            Validate(context, true);
            Assert.True(context.SaveData(id.ToString()));

            XDocument foreign = Stored(id, "10401_003");
            Assert.Equal("样例海外有限公司", Element(foreign, "wgqymc"));
            Assert.Equal("王五", Element(foreign, "jbrmc"));
            Assert.Equal("01", Element(foreign, "cglx"));
            Assert.Equal("20200101", Element(foreign, "qsrq"));
            Assert.Equal("20231231", Element(foreign, "rzrqZ"));
            XElement depreciation = Stored(id, "10401_005").Descendants().Where(x => x.Name.LocalName == "gdzcjszjMx").ElementAt(1);
            Assert.Equal("2", Element(depreciation, "ewbhxh"));
            Assert.Equal("1000000", Element(depreciation, "hjyz"));
            Assert.Equal("50000", Element(depreciation, "hjbqzjkcebqzje"));
        }
    }
}
