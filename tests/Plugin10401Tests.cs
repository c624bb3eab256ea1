using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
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
    /// The plug-in of form 10401 (corporate income tax monthly/quarterly prepayment return A) as 011's
    /// report editor drives it: a ReportOperationContext over an AxCell in a form, the template from the
    /// plug-in's resource, the assessment (HDXX) and the declaration (SBXX) in the taxpayer database.
    /// </summary>
    public class Plugin10401Tests : IDisposable
    {
        private const string Nsrsbh = "91110000PLUG0401";
        private const int Last = 6, Fb1 = 5, Depreciation = 4;
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "plugin10401-" + Guid.NewGuid().ToString("N"));
        private readonly string logDir = Path.Combine(Path.Combine(Application.StartupPath, "Log"), Nsrsbh);
        private readonly List<Form> forms = new List<Form>();

        public Plugin10401Tests()
        {
            string path = DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex);
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false", path);
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.NSRMC = "测试制造有限公司";
            GlobalValue.UserName = "tester";
            GlobalValue.RenvaNex = renvaNex;
            GlobalValue.TempPath = Path.Combine(renvaNex, "temp");
            GlobalValue.ClientCheck = "1";
            ReportOperationBase.ReportOpenType = "1";
        }

        public void Dispose()
        {
            foreach (Form f in forms)
                f.Dispose();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
            if (Directory.Exists(logDir))
                Directory.Delete(logDir, true);
        }

        /// <summary>The assessment as the download stores it; the sample's codes unless given.</summary>
        private static void Assess(params string[] codes)
        {
            Dictionary<string, string> w = new Dictionary<string, string>
            {
                { "YJFS", "1" }, { "HZNSQYLBDM", "5" }, { "SFXXWLQY", "Y" }, { "GJJZHYBZ", "N" }, { "SYBSQSE", "100000" }, { "SNDYNSSDE", "80000" }
            };
            for (int i = 0; i < codes.Length; i += 2)
                w[codes[i]] = codes[i + 1];
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10401", SBZLMC = "企业所得税月（季）度预缴纳税申报表（A类）" };
            item.WSXXS = w.Select(p => new T_HDXXSBZLWSXX { CODE = p.Key, VALUE = p.Value }).ToArray();
            new HDXXBLL().Add(new HDXX { NSRSBH = Nsrsbh, SZFL = 0, HDXXXML = XmlHelper.CreateXMLString(new T_HDXX { SBZL = new[] { item } }) });
        }

        private static int NewDeclaration()
        {
            SQLiteHelper.ExecuteSql(string.Format("insert into SBXX(NSRSBH,SBZLCODE,SBZLMC,SSQQ,SSQZ,SSQLX,BBZT,SBJSZT,BBTXCS) values('{0}','10401','企业所得税月（季）度预缴纳税申报表（A类）','2024年01月01日','2024年01月31日',1,'11','','')", Nsrsbh));
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar("select max(SBXXID) from SBXX"));
        }

        private AxCell NewCell()
        {
            Form form = new Form();
            AxCell cell = new AxCell();
            cell.Dock = DockStyle.Fill;
            form.Controls.Add(cell);
            form.Show();
            forms.Add(form);
            return cell;
        }

        /// <summary>As FrmReportEdit_New opens a declaration with no saved workbook.</summary>
        private ReportOperationContext Open(int id, AxCell cell)
        {
            SBXX sbxx = new SBXXBLL().GetModel(id);
            ReportOperationContext context = new ReportOperationContext("10401");
            ResourceManager rm = new ResourceManager("belbelix._10401.Resource", Assembly.Load("belbelix.10401"));
            context.SSQ_Q = sbxx.SSQQ;
            context.SSQ_Z = sbxx.SSQZ;
            context.SheetZT = "";
            context.Cell = cell;
            cell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_10401")));
            Assert.True(context.InitReportData(id.ToString(), true));
            return context;
        }

        /// <summary>Types text into a cell of the current sheet as the keyboard does.</summary>
        private static void Type(AxCell cell, int col, int row, string text)
        {
            cell.StartEdit(col, row);
            TextBox editor = cell.Controls.OfType<TextBox>().Single();
            Assert.True(editor.Visible, string.Format("cell ({0},{1}) does not open for typing", col, row));
            editor.Text = string.Empty;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
            {
                Keys key = char.IsDigit(c) ? Keys.D0 + (c - '0') : c == '.' ? Keys.OemPeriod : c == '-' ? Keys.OemMinus : (Keys)char.ToUpperInvariant(c);
                KeyEventArgs e = new KeyEventArgs(key);
                onKeyDown.Invoke(editor, new object[] { e });
                if (!e.SuppressKeyPress)
                    editor.AppendText(c.ToString());
            }
            cell.SaveEdit();
        }

        private static IList<SBBYZXX> Validate(ReportOperationContext context, bool ok)
        {
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.Equal(ok, context.ValidateData(ref valst));
            return valst;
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
            SBXML xml = Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("10401_001", xml.FileName);
            XDocument doc = XDocument.Parse(System.Text.Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(xml.SBXMLData)));
            XElement cumulative = doc.Descendants().First(x => x.Name.LocalName == "ljjeNsrJsYj");
            Func<XElement, string, string> value = (x, name) => x.Elements().First(e => e.Name.LocalName == name).Value;
            Assert.Equal("80000", value(cumulative, "sjlre"));
            Assert.Equal("12000", value(cumulative, "fhtjdxxwlqyjmsdse"));
            Assert.Equal("8000", value(cumulative, "ybtSdse"));
            Assert.Equal("Y", doc.Descendants().First(x => x.Name.LocalName == "dymm").Value);
            Assert.Equal("20240101", doc.Descendants().First(x => x.Name.LocalName == "rqQ").Value);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(80000, reopened.GetCellDouble(6, 9, 0));
            Assert.Equal(8000, reopened.GetCellDouble(6, 20, 0));
        }
    }
}
