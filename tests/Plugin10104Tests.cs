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
    /// The plug-in of form 10104 (VAT return of the general taxpayer) as 011's report editor drives it: a
    /// ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the taxpayer's
    /// registration (NSRXX, NSRXXGS) and assessment (HDXX) in the taxpayer database made the program's way.
    /// </summary>
    public class Plugin10104Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0104";

        public Plugin10104Tests() : base(Nsrsbh, "测试涂料有限公司", "10104", Nsrsbh)
        {
            new NSRXXBLL().Add(new NSRXX { NSRSBH = Nsrsbh, NSRMC = GlobalValue.NSRMC, FDDBRMC = "李四", ZCDZ = "测试市工业路1号", YYDZ = "测试市工业路1号", DHHM = "010-00000001" });
            new NSRXXGSBLL().Add(new NSRXXGS { NSRSBH = Nsrsbh, SSHY = "2641", SSHY_MC = "涂料制造", QYDJZCL_MC = "其他有限责任公司", ZGSWJG = "11100000000", ZGSWJG_MC = "测试市税务局第一税务所" });
        }

        /// <summary>The assessment as the download stores it: a goods taxpayer (NSRLX 01) in industry 2641, 17% goods; codes given replace or add to these.</summary>
        private void Assess(params string[] codeValues)
        {
            List<T_HDXXSBZLWSXX> ws = new List<T_HDXXSBZLWSXX>
            {
                Wsxx("NSRLX", "01"), Wsxx("HYMXDM", "2641"), Wsxx("HYMXMC", "2641--涂料制造"), Wsxx("KHYHMC", "测试银行"), Wsxx("KHYHZH", "6200000000000000001")
            };
            for (int i = 0; i + 1 < codeValues.Length; i += 2)
            {
                ws.RemoveAll(w => w.CODE == codeValues[i]);
                ws.Add(Wsxx(codeValues[i], codeValues[i + 1]));
            }
            T_HDXXSBZL item = new T_HDXXSBZL
            {
                SBZLCODE = "10104", SBZLMC = "增值税纳税申报表（一般纳税人适用）", HDFS = "0", ZSXMBM = "10101", ZSXMMC = "增值税",
                WSXXS = ws.ToArray(),
                ZSPMS = new[] { new T_HDXXSBZLZSPM { SMMC = "增值税", PMMC = "涂料", SL = 0.17, SLLX = "01" } },
                LSXXS = new[] { new T_HDXXSBZLLSXX { CODE = "ZZSZYFP_GDZCJXSELJ", VALUE = "1200" } }
            };
            StoreAssessment(new T_HDXX { SSSQ = "202401", QSSJ = "2024-01-01", JZSJ = "2024-01-31", SBZL = new[] { item } });
        }

        private int NewDeclaration()
        {
            int id = NewDeclaration("10104", "增值税纳税申报表（一般纳税人适用）", "2024-01-01", "2024-01-31", 1, "");
            GlobalValue.SBXX = new SBXXBLL().GetModel(id);
            GlobalValue.HDXXSBZL = GlobalValue.GetHDXXSBZL("10104");
            return id;
        }

        private static string[] Errors(ReportOperationContext context)
        {
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            context.ValidateData(ref valst);
            return valst.Select(v => v.ErrorContent).ToArray();
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            Assess();
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The main sheet takes the taxpayer, the period, the registration and the assessed industry.
            Assert.Equal(Nsrsbh, cell.GetCellString(5, 5, 0));
            Assert.Equal("2024年01月01日", cell.GetCellString(5, 4, 0));
            Assert.Equal("李四", cell.GetCellString(19, 6, 0));
            Assert.Equal("2641", cell.GetDroplistCellKey(36, 5, 0));
            Assert.Equal(1200, cell.GetCellDouble(10, 7, 4));

            // 17% goods: 100000 sold on special invoices (schedule 1), 8500 input tax deducted (schedule 2).
            Type(cell, 1, 6, 8, "100000");
            Type(cell, 1, 7, 8, "16000");
            Type(cell, 2, 4, 8, "3");
            Type(cell, 2, 6, 8, "50000");
            Type(cell, 2, 8, 8, "8500");
            Assert.Equal(8500, cell.GetCellDouble(8, 19, 2));
            Type(cell, 0, 19, 10, "120000");
            Type(cell, 0, 19, 11, "100000");
            Type(cell, 0, 19, 20, "16000");
            Type(cell, 0, 19, 21, "8500");
            Assert.Equal(7500, cell.GetCellDouble(19, 43, 0));

            // Line 1 does not match schedule 1: the cross-sheet rule fails, the save keeps the error and no XML.
            string[] errors = Errors(context);
            Assert.Equal(new[] { "主表第1栏“一般项目”列“本月数”应等于《附列资料（一）》（第9列第1、2、3、4、5行之和-第9列第6、7行之和）【100000】" }, errors);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id + " and Type = 0"));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 0, 19, 10, "100000");
            Assert.Empty(Errors(context));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(7500m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id + " and Type = 0"));
            string[] files = new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray();
            Assert.Contains("10104_001", files);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(100000, reopened.GetCellDouble(19, 10, 0));
            Assert.Equal(16000, reopened.GetCellDouble(7, 8, 1));
            Assert.Equal(7500, reopened.GetCellDouble(19, 43, 0));

            // The filing file is built from the stored sheet files and carries the same figures.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            XDocument xml = XDocument.Load(jzsb.XMLPath);
            XElement month = xml.Descendants().First(x => x.Name.LocalName == "zbGridlb");
            Assert.Equal("100000", month.Elements().First(x => x.Name.LocalName == "asysljsxse").Value);
            Assert.Equal("7500", month.Elements().First(x => x.Name.LocalName == "bqybtse").Value);
        }

        /// <summary>
        /// Schedules 2 and 3 against their lists and schedule 1: line 7 of schedule 2 is the withholding list's total,
        /// a deduction on schedule 3 is at most what was sold and what may be deducted, and it stands in column 12 of the matching line of schedule 1 (16% items: line 2).
        /// </summary>
        [Fact]
        public void SchedulesAreCheckedAgainstTheirListsAndEachOther()
        {
            Assess("NSRLX", "02", "YSFWYKCXMNSR", "Y");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.True(cell.IsSheetVisible(3));

            Type(cell, 21, 1, 6, "91110000AGENT0001");
            Type(cell, 21, 5, 6, "320240101000001");
            Type(cell, 21, 6, 6, "300");
            Type(cell, 3, 3, 8, "10000");
            Type(cell, 3, 5, 8, "5000");
            Type(cell, 3, 7, 8, "6000");
            Func<string[]> schedules = () => Errors(context).Where(e => e.Contains("《附列资料（二）》第7栏") || e.Contains("《附列资料（三）》")).ToArray();
            Assert.Equal(new[]
            {
                "《附列资料（二）》第7栏“税额”应等于《代扣代缴税收通用缴款书抵扣清单》税额合计【300】",
                "《附列资料（三）》第1行第5列“本期实际扣除金额”应小于等于第1列且小于等于第4列。",
                "《附列资料（一）》第2行第12列应等于《附列资料（三）》第5列第1行【6000】"
            }, schedules());

            Type(cell, 2, 8, 13, "300");
            Type(cell, 3, 7, 8, "5000");
            Type(cell, 1, 17, 9, "5000");
            Assert.Empty(schedules());
        }

        /// <summary>The agricultural-products schedules (16 to 20) are there only for a taxpayer assessed to deduct them.</summary>
        [Theory]
        [InlineData("Y", true)]
        [InlineData("N", false)]
        public void AgriculturalSchedulesFollowTheAssessment(string flag, bool shown)
        {
            Assess("NCPHDKCBZ", flag);
            AxCell cell = NewCell();
            Open(NewDeclaration(), cell);
            for (int sheet = 16; sheet <= 20; sheet++)
                Assert.Equal(shown, cell.IsSheetVisible(sheet));
        }
    }
}
