using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// The plug-in of form 10101 (VAT return, general taxpayer, 21 sheets) as 011's report editor drives it:
    /// a ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the
    /// taxpayer, its registration and assessment in the taxpayer database made the program's way.
    /// </summary>
    public class Plugin10101Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0101";

        public Plugin10101Tests() : base(Nsrsbh, "测试涂料有限公司", "10101")
        {
            // The taxpayer as the download of its information stores it: not a head office (HZQYNSR N),
            // industry 2641 (paint), registered as 159, one bank account.
            new NSRXXBLL().Add(new NSRXX { NSRSBH = Nsrsbh, NSRMC = GlobalValue.NSRMC, FDDBRMC = "李四", ZCDZ = "测试路1号", YYDZ = "测试路2号", DHHM = "010-1", hzqynsr = "N" });
            new NSRXXGSBLL().Add(new NSRXXGS { NSRSBH = Nsrsbh, SSHY = "2641", QYDJZCL = "159", ZGSWJG = "11100000000", ZGSWJG_MC = "测试税务所" });
        }

        /// <summary>The assessment as the download stores it, with the given assessed details.</summary>
        private void Assess(params string[] codeValues)
        {
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10101", SBZLMC = "增值税纳税申报表（一般纳税人适用）" };
            item.WSXXS = Enumerable.Range(0, codeValues.Length / 2).Select(i => Wsxx(codeValues[2 * i], codeValues[2 * i + 1])).ToArray();
            item.ZSPMS = new[] { new T_HDXXSBZLZSPM { PMBM = "101014001", PMMC = "货物", SL = 0.13 } };
            StoreAssessment(item);
        }

        private int NewDeclaration(string ssqq, string ssqz)
        {
            return NewDeclaration("10101", "增值税纳税申报表（一般纳税人适用）", ssqq, ssqz, 1, "");
        }

        [Fact]
        public void AmountEnteredWithAThirdDecimalFiveIsRoundedUp()
        {
            Assess("SQLD_YBHW", "0");
            AxCell cell = NewCell();
            Open(NewDeclaration("2024年05月01日", "2024年05月31日"), cell);
            Put(cell, 1, 6, 9, "1.005");
            Assert.Equal(1.01, cell.GetCellDouble(6, 9, 1));
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            Assess("SQLD_YBHW", "1200", "KHYHMC", "测试银行", "KHYHZH", "6200001", "NCPHDKCBZ", "N", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The head comes from the taxpayer, its registration and its assessment; the sheets of other
            // industries, of power companies and of the farm-produce deduction are hidden.
            Assert.Equal(Nsrsbh, cell.GetCellString(5, 5, 0));
            Assert.Equal("2024年05月01日", cell.GetCellString(5, 4, 0));
            Assert.Equal("李四", cell.GetCellString(19, 6, 0));
            Assert.Equal("其他有限责任公司", cell.GetCellString(22, 7, 0));
            Assert.Equal("测试银行6200001", cell.GetCellString(5, 7, 0));
            Assert.Equal(1200, cell.GetCellDouble(19, 22, 0));
            Assert.Equal(new[] { 0, 1, 2, 3, 6, 7 }, Enumerable.Range(0, 21).Where(cell.IsSheetVisible).ToArray());

            // Schedule one: 17% sales of 100000 with 17000 output tax; on the main table lines 2 and 11
            // but not line 1.
            Type(cell, 1, 6, 9, "100000");
            Type(cell, 1, 8, 9, "17000");
            Assert.Equal(100000, cell.GetCellDouble(31, 15, 1));
            Type(cell, 0, 19, 11, "100000");
            Type(cell, 0, 19, 20, "17000");
            cell.SetDroplistCellKey(36, 5, 0, "2641");

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.StartsWith("主表（增值税纳税申报表）第1栏", error.ErrorContent);
            Assert.Equal(new[] { 19, 10, 0 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id + " and Type <> 1"));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // With line 1 the return passes: the input tax 0 and the credit 1200 carried over leave 15800 to pay.
            Type(cell, 0, 19, 10, "100000");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(15800m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Equal(new[] { "10101_001", "10101_002", "10101_003", "10101_004" },
                new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray());
            XDocument main = Stored(id, "10101_001");
            Assert.Equal("2641", Element(main, "hymxDm"));
            Assert.Equal("15800", main.Descendants().Where(x => x.Name.LocalName == "ybbys").ElementAt(33).Value);
            Assert.Equal("100000", Element(Stored(id, "10101_002"), "yshw17Xse"));

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(100000, reopened.GetCellDouble(19, 10, 0));
            Assert.Equal(17000, reopened.GetCellDouble(8, 9, 1));
            Assert.Equal(15800, reopened.GetCellDouble(19, 43, 0));
        }
            [Fact]
        public void PackageFilesCarryTheFiguresBackAndTheNextMonthTakesTheIndustry()
        {
            Assess("SQLD_YBHW", "1200", "NCPHDKCBZ", "N", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Type(cell, 1, 6, 9, "100000");
            Type(cell, 1, 8, 9, "17000");
            Type(cell, 3, 4, 7, "5000");
            Type(cell, 0, 19, 10, "100000");
            Type(cell, 0, 19, 11, "100000");
            Type(cell, 0, 19, 20, "17000");
            cell.SetDroplistCellKey(36, 5, 0, "2641");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            // The offline package: the older client's return file and its fixed-asset file, each with a CRC file.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            string[] files = jzsb.Reports.Select(r => r.XMLPath.Replace('\\', '/')).ToArray();
            Assert.Equal(new[] { "SB_" + Nsrsbh + "_202405.xml", "SB_" + Nsrsbh + "_202405_FLZL_GDZCJXSEDKQKB.xml" }, files.Select(Path.GetFileName).ToArray());
            Assert.All(jzsb.Reports, r => Assert.True(File.Exists(r.CRCPath.Replace('\\', '/'))));
            XDocument main = XDocument.Load(files[0]);
            XElement line1 = main.Descendants("SB_NSSBB_JEXX").First(x => x.Element("SB_NSSBB_LC").Value == "1");
            Assert.Equal("100000", line1.Element("SB_NSSBB_YBBYS").Value);
            Assert.Equal("其他有限责任公司", main.Descendants("SB_NSSBB_DJLX").Single().Value);

            // The editor's import takes them back into a fresh workbook of the period (a taxpayer without oil
            // products has no SB_CPYGXCMX part).
            main.Root.Elements("SB_CPYGXCMX").Remove();
            File.WriteAllText(files[0], main.ToString());
            AxCell fresh = NewCell();
            ReportOperationContext again = Open(id, fresh);
            Assert.True(again.ImportCwbb(files));
            Assert.Equal(100000, fresh.GetCellDouble(19, 10, 0));
            Assert.Equal(17000, fresh.GetCellDouble(19, 20, 0));
            Assert.Equal(17000, fresh.GetCellDouble(8, 9, 1));
            Assert.Equal(5000, fresh.GetCellDouble(4, 7, 3));

            // June's return preselects the industry of May's stored main table.
            int june = NewDeclaration("2024年06月01日", "2024年06月30日");
            AxCell next = NewCell();
            Open(june, next);
            Assert.Equal("2641", next.GetDroplistCellKey(36, 5, 0));
        }

        [Fact]
        public void CustomsReceiptsAreCheckedForRepeatsFormatLengthAndDate()
        {
            Assess("NCPHDKCBZ", "N", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            cell.SetDroplistCellKey(36, 5, 0, "2641");
            string[][] receipts =
            {
                new[] { "123456781123456789-L01", "0101", "2024-05-10" },
                new[] { "123456781123456789-L01", "0101", "2024-05-11" },
                new[] { "12345678X123456789-L01", "0101", "2024-05-12" },
                new[] { "(1234)123456789/L02", "0102", "2023-10-01" },
                new[] { "1234567890", "0103", "2024-05-13" },
            };
            for (int i = 0; i < receipts.Length; i++)
            {
                cell.SetCellString(2, 6 + i, 7, receipts[i][0]);
                cell.SetCellString(4, 6 + i, 7, receipts[i][1]);
                cell.SetCellString(5, 6 + i, 7, "海关");
                cell.SetCellString(6, 6 + i, 7, receipts[i][2]);
                Type(cell, 7, 7, 6 + i, "100");
            }
            Assert.Equal(500, cell.GetCellDouble(7, 16, 7));
            Assert.Equal(5, cell.GetCellDouble(3, 16, 7));

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[]
            {
                "6 专用缴款书号不能重复，请检查纠正。",
                "7 专用缴款书号不能重复，请检查纠正。",
                "8 专用缴款书号格式不对，1-4位须为数字；第9位必须为数字\"1\"；10-18位须填写数字；第19位只能填写\"-（横杠）、/（反斜杠）、*（星号）\"当中的一种；第20位须填写大写的英文字母L；21-22位只能填写数字。",
                "9 填发日期只能在2023-11-03和2024-05-31之间。",
                "10 专用缴款书号位数应该只能为19位或22位，请检查输入内容。",
            }, valst.Where(v => v.SheetInx == 7).Select(v => v.Row + " " + v.ErrorContent).ToArray());
        }

        [Fact]
        public void FarmProduceDeductionIsCappedByScheduleTwoAndTakesOneMethod()
        {
            Assess("NCPHDKCBZ", "Y", "NCPKCL", "0.13", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            cell.SetDroplistCellKey(36, 5, 0, "2641");
            Assert.True(Enumerable.Range(16, 5).All(cell.IsSheetVisible));
            Assert.Equal(0.13, cell.GetCellDouble(21, 9, 17));

            // Input-output method: 500 sold × 1.2 used × average price (100×2+1800)/(100+900) × 13%/113%.
            cell.SetCellString(2, 9, 17, "面粉");
            cell.SetCellString(4, 9, 17, "小麦");
            foreach (int[] v in new[] { new[] { 6, 12 }, new[] { 8, 100 }, new[] { 10, 2 }, new[] { 12, 900 }, new[] { 14, 1800 }, new[] { 19, 500 } })
                cell.SetCellDouble(v[0], 9, 17, v[0] == 6 ? 1.2 : v[1]);
            Assert.Equal(138.05, cell.GetCellDouble(6, 14, 16));
            // and the cost method too: 1000 cost × 50% used × 13%/113% = 57.52 more
            cell.SetCellString(2, 9, 18, "饲料");
            cell.SetCellDouble(7, 9, 18, 1000);
            cell.SetCellDouble(12, 9, 18, 0.5);

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[]
            {
                "农产品核定扣除增值税进项税额计算表（汇总表）_合计195.57，必须小于或等于增值税纳税申报表附列资料（表二）_农产品收购发票或者销售发票_税额0",
                "投入产出法核定农产品增值税进项税额计算表与成本法核定农产品增值税进项税额计算表，这两张报表不能同时填写，只能填写任意一张！",
            }, valst.Select(v => v.ErrorContent).ToArray());

            // One method, within the farm-produce input tax of schedule two (and of the main table's line 12).
            foreach (int c in new[] { 2, 7, 12 })
                cell.SetCellString(c, 9, 18, "");
            Type(cell, 2, 8, 12, "200");
            Type(cell, 0, 19, 21, "200");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst), string.Join("\n", valst.Select(v => v.ErrorContent)));
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(new[] { "10101_001", "10101_002", "10101_003", "10101_004", "10101_017", "10101_018" },
                new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray());
            Assert.Equal("138.05", Element(Stored(id, "10101_017"), "hj"));
            Assert.Equal("2", Element(Stored(id, "10101_018"), "pjgmdj"));
        }

        /// <summary>An issue date on sheet 7 that is no date is reported on its row, the validation goes on.</summary>
        [Fact]
        public void CustomsReceiptWithAnIssueDateThatIsNoDate()
        {
            Assess("NCPHDKCBZ", "N", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            cell.SetCellString(2, 6, 7, "123456781123456789-L01");
            cell.SetCellString(4, 6, 7, "0101");
            cell.SetCellString(6, 6, 7, "5月10日前后");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[] { "6 填发日期只能在2023-11-03和2024-05-31之间。" },
                valst.Where(v => v.SheetInx == 7 && v.Col == 6).Select(v => v.Row + " " + v.ErrorContent).ToArray());
        }

        /// <summary>A taxpayer whose registration record is not stored yet: the return opens, without tax office and industry.</summary>
        [Fact]
        public void OpensWithoutTheRegistrationRecord()
        {
            SQLiteHelper.ExecuteNonQuery("delete from NSRXXGS");
            Assess("NCPHDKCBZ", "N", "DLCYQYBZ", "N");
            int id = NewDeclaration("2024年05月01日", "2024年05月31日");
            AxCell cell = NewCell();
            Open(id, cell);
            Assert.Equal("李四", cell.GetCellString(19, 6, 0));
            Assert.Equal("", cell.GetCellString(3, 3, 7));
        }
    }
}
