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
    /// The plug-in of form 10433 (resident enterprise income tax under assessed collection, return B 2015) as 011's
    /// report editor drives it: a ReportOperationContext over an AxCell in a form, the template from the plug-in's
    /// resource, the assessment (HDXX) and the declaration (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin10433Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0433";

        public Plugin10433Tests() : base(Nsrsbh, "测试五金制品有限公司", "10433", Nsrsbh)
        {
            setsSbxx = true;

            // The assessment as the download stores it: a rate of 10% on total income (403), 2000 prepaid,
            // industry code 33 (manufacturing), not a restricted industry.
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10433", SBZLMC = "居民企业所得税核定征收月季度及年度报表" };
            item.WSXXS = new[] { Wsxx("HDXXZTBZ", "0"), Wsxx("HDZSFS", "403"), Wsxx("HDYSSDL", "0.1"), Wsxx("BQYJ", "2000"), Wsxx("GJJZHYBZ", "N"), Wsxx("HYDM", "3311") };
            StoreAssessment(item);
        }

        private int NewDeclaration(string ssqq, string ssqz)
        {
            return NewDeclaration("10433", "居民企业所得税核定征收月季度及年度报表", ssqq, ssqz, 1);
        }

        /// <summary>Income, headcount and assets (万元) of an industrial enterprise, then the cursor moves on.</summary>
        private static void Fill(AxCell cell, string income, string headcount, string assets)
        {
            Type(cell, 6, 7, income);
            Type(cell, 5, 30, headcount);
            Type(cell, 3, 31, assets);
            cell.MoveToCell(6, 8);
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("2024年11月01日", "2024年11月30日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The form takes the taxpayer, the period and the assessed rate, prepayment and industry.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.Equal("2024年11月01日", cell.GetCellString(2, 2, 0));
            Assert.Equal(0.1, cell.GetCellDouble(6, 16, 0));
            Assert.True(cell.GetCellInput(6, 16, 0) >= 5);
            Assert.True(cell.GetCellInput(6, 18, 0) >= 5);
            Assert.Equal(2000, cell.GetCellDouble(6, 25, 0));
            Assert.Equal("工业企业", cell.GetCellString(3, 30, 0));

            Type(cell, 6, 7, "1000000");
            Type(cell, 6, 8, "100000");
            Assert.Equal(90000, cell.GetCellDouble(6, 17, 0));
            Assert.Equal(22500, cell.GetCellDouble(6, 22, 0));

            // Headcount and assets left empty: validation fails, and the save keeps the errors and no XML.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[] { "企业从业人数不能为空。", "资产总额不能为空。" }, valst.Select(v => v.ErrorContent).ToArray());
            Assert.Equal(5, valst[0].Col);
            Assert.Equal(30, valst[0].Row);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Equal(2, new SBBYZXXBLL().GetModelList(" SBXXID = " + id).Count);
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // With them the small-profit relief (15% of 90000 in 2024) is filled in when the cursor moves on.
            Fill(cell, "1000000", "50", "500");
            Assert.Equal(13500, cell.GetCellDouble(6, 23, 0));
            Assert.Equal(13500, cell.GetCellDouble(6, 24, 0));
            Assert.Equal(22500 - 13500 - 2000, cell.GetCellDouble(6, 26, 0));
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(7000m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("10433_001", Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id)).FileName);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1000000, reopened.GetCellDouble(6, 7, 0));
            Assert.Equal("50", reopened.GetCellString(5, 30, 0));
            Assert.Equal(7000, reopened.GetCellDouble(6, 26, 0));

            // The filing file is built from the stored XML and carries the same figures.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("20241101_20241130_" + Nsrsbh + "_居民企业所得税核定征收月季度及年度报表.zip", jzsb.ZipName);
            XDocument xml = XDocument.Load(jzsb.XMLPath);
            Func<string, string> element = name => xml.Descendants().First(x => x.Name.LocalName == name).Value;
            Assert.Equal(Nsrsbh, element("nsrsbh"));
            Assert.Equal("2024-11-01", element("skssqq"));
            Assert.Equal("1", element("hyDm"));
            Assert.Equal("50", element("qycyrsQnpjrs"));
            Assert.Equal("1000000", element("asrzeSrze"));
            Assert.Equal("900000", element("asrzeYssre"));
            Assert.Equal("13500", element("fhtjdxxwlqyjmsdse"));
            Assert.Equal("7000", element("ybtsdse"));
        }

        [Fact]
        public void TheSmallProfitReliefFollowsTheYearsLimits()
        {
            // 2024: 15% of a taxable income up to 500000 for an industrial enterprise of up to 100 people and
            // 3000 (ten thousand yuan) of assets; above any limit no relief, and a restricted industry gets none.
            int id = NewDeclaration("2024年11月01日", "2024年11月30日");
            AxCell cell = NewCell();
            Open(id, cell);
            Fill(cell, "5000000", "100", "3000");
            Assert.Equal(75000, cell.GetCellDouble(6, 23, 0));
            Fill(cell, "5000010", "100", "3000");
            Assert.Equal("", cell.GetCellString(6, 23, 0));
            Assert.True(cell.GetCellInput(6, 23, 0) >= 5);
            Fill(cell, "1000000", "101", "3000");
            Assert.Equal("", cell.GetCellString(6, 23, 0));
            Fill(cell, "1000000", "100", "3000.01");
            Assert.Equal("", cell.GetCellString(6, 23, 0));
            Fill(cell, "1000000", "100", "3000");
            Assert.Equal(15000, cell.GetCellDouble(6, 23, 0));
            cell.SetCellDouble(5, 31, 0, 1);
            cell.MoveToCell(6, 7);
            Assert.Equal("", cell.GetCellString(6, 23, 0));

            // 2016: up to 300000 of taxable income.
            id = NewDeclaration("2016年11月01日", "2016年11月30日");
            cell = NewCell();
            Open(id, cell);
            Fill(cell, "3000000", "100", "3000");
            Assert.Equal(45000, cell.GetCellDouble(6, 23, 0));
            Fill(cell, "3000010", "100", "3000");
            Assert.Equal("", cell.GetCellString(6, 23, 0));
        }
    }
}
