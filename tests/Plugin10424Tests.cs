using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using Xunit;

// The program keeps its state in statics (GlobalValue, SQLiteHelper.connectionString, the open forms),
// so test classes that set them must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 10424 (annual corporate income tax return B) as 011's report editor drives it:
    /// a ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the
    /// assessment (HDXX) and the declaration (SBXX) in the taxpayer database made the program's way.
    /// </summary>
    public class Plugin10424Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0424";

        public Plugin10424Tests() : base(Nsrsbh, "测试制造有限公司", "10424")
        {
            // The assessment as the download stores it: levy by a rate on total income (21), rate 10%,
            // 1000 prepaid, industry code 13 (manufacturing).
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10424", SBZLMC = "企业所得税年度纳税申报表（B类）" };
            item.WSXXS = new[] { Wsxx("HDZSLX", "21"), Wsxx("HDYSSDL", "0.1"), Wsxx("BQYJ", "1000"), Wsxx("GJJZHYBZ", "N"), Wsxx("HYDM", "1310") };
            StoreAssessment(item);
        }

        private int NewDeclaration(string sbzlcode, string bbtxcs)
        {
            return NewDeclaration(sbzlcode, "企业所得税年度纳税申报表（B类）", "2024年01月01日", "2024年12月31日", 4, bbtxcs);
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration("10424", "");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell, false);

            // The form takes the taxpayer, the period and the assessed rate, prepayment and industry.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.Equal("2024年01月01日", cell.GetCellString(2, 2, 0));
            Assert.Equal(0.1, cell.GetCellDouble(6, 11, 0));
            Assert.True(cell.GetCellInput(6, 11, 0) >= 5);
            Assert.Equal(1000, cell.GetCellDouble(6, 19, 0));
            Assert.Equal("工业企业", cell.GetCellString(6, 23, 0));

            Type(cell, 6, 7, "500000");
            Type(cell, 6, 8, "20000");
            Type(cell, 4, 23, "4000000");
            Assert.Equal(48000, cell.GetCellDouble(6, 12, 0));

            // Headcount left empty: validation fails, and the save keeps the error and no XML.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("企业从业人数不能为空。", error.ErrorContent);
            Assert.Equal(2, error.Col);
            Assert.Equal(23, error.Row);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // With the headcount the small-profit relief (15% of 48000) is filled in when the cursor moves on.
            Type(cell, 2, 23, "35");
            cell.MoveToCell(6, 7);
            Assert.Equal(7200, cell.GetCellDouble(6, 18, 0));
            Assert.Equal(12000 - 7200 - 1000, cell.GetCellDouble(6, 20, 0));
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(3800m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("10424_001", Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id)).FileName);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(500000, reopened.GetCellDouble(6, 7, 0));
            Assert.Equal("35", reopened.GetCellString(2, 23, 0));
            Assert.Equal(3800, reopened.GetCellDouble(6, 20, 0));

            // The filing file is built from the stored XML and carries the same figures.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("sbbQysds2014NdB_20240101_20241231_" + Nsrsbh + ".zip", jzsb.ZipName);
            XDocument xml = XDocument.Load(jzsb.XMLPath);
            Func<string, string> element = name => xml.Descendants().First(x => x.Name.LocalName == name).Value;
            Assert.Equal("35", element("qycyrs"));
            Assert.Equal("500000", element("srze"));
            Assert.Equal("7200", element("xwqyJmsdse"));
            Assert.Equal("3800", element("ybtsdse"));
            Assert.True(File.Exists(jzsb.CRCPath));
        }

        [Fact]
        public void NegativeFiguresAreRefused()
        {
            int id = NewDeclaration("10424", "");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell, false);
            Type(cell, 2, 23, "-3");
            Type(cell, 4, 23, "-100");

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));

            Assert.Equal(new[] { "企业从业人数不能为负数。", "资产总额不能为负数。" }, valst.Select(v => v.ErrorContent).ToArray());
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(2, new SBBYZXXBLL().GetModelList(" SBXXID = " + id).Count);
        }

        [Fact]
        public void SupplementaryFilingTakesTheLevyMethodItsSettingsSaved()
        {
            // FrmBCSBConfig saves the named cell of the 10424_BCSB settings sheet as BBTXCS.
            ResourceManager rm = new ResourceManager("belbelix._10424.Resource", Assembly.Load("belbelix.10424"));
            AxCell settings = NewCell();
            settings.ReadFromBuffer(rm.GetObject("10424_BCSB"));
            int col = 0, row = 0, sheet = 0;
            settings.GetCellVar("HDZSLX", ref col, ref row, ref sheet);
            settings.SetDroplistCellKey(col, row, sheet, "22");
            int id = NewDeclaration("10424_BCSB", "HDZSLX:" + settings.GetDroplistCellKey(col, row, sheet));

            AxCell cell = NewCell();
            Open(id, cell, true);

            // Levied on costs: the income lines are locked, the cost rate is typed and drives line 11.
            Assert.True(cell.GetCellInput(6, 7, 0) >= 5);
            Type(cell, 6, 13, "300000");
            Type(cell, 6, 14, "0.25");
            Assert.Equal(100000, cell.GetCellDouble(6, 15, 0));
            Assert.Equal(25000, cell.GetCellDouble(6, 17, 0));
        }
    }
}
