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
using milera.common.taxMLslHdxxcxResponse;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 20701 (property-tax return) as 011's report editor drives it: a
    /// ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the
    /// assessment (HDXX) and the declaration (SBXX) in the taxpayer database.
    /// </summary>
    public class Plugin20701Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0701";

        public Plugin20701Tests() : base(Nsrsbh, "测试置业有限公司", "20701", Nsrsbh)
        {
            formSize = new Size(1200, 700);
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "20701", SBZLMC = "房产税纳税申报表", ZSXMMC = "房产税" };
            item.WSXXS = new[] { Wsxx("HDXXZTBZ", "0") };
            StoreAssessment(item);
        }

        private int NewDeclaration()
        {
            return NewDeclaration("20701", "房产税纳税申报表", "2026年11月01日", "2026年11月30日", 1, "");
        }

        /// <summary>
        /// Right-clicks a cell as the user does and chooses an item of the pop-up menu the stand-in shows for it
        /// (the items the MenuStart handlers added); returns the items shown, none when no menu opens. Message
        /// boxes that follow the choice are answered Yes.
        /// </summary>
        private static string[] RightClick(AxCell cell, int col, int row, string choose)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            object s = typeof(AxCell).GetMethod("SheetAt", flags).Invoke(cell, new object[] { 0 });
            Rectangle r = (Rectangle)typeof(AxCell).GetMethod("CellBounds", flags).Invoke(cell, new[] { s, col, row });
            typeof(Control).GetMethod("OnMouseDown", flags).Invoke(cell, new object[] { new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + r.Height / 2, 0) });
            List<WeakReference> strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            ContextMenuStrip menu = strips.Select(w => w.Target).OfType<ContextMenuStrip>().FirstOrDefault(m => m.Visible);
            if (menu == null)
                return new string[0];
            string[] shown = menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        form.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                menu.Items.Cast<ToolStripItem>().First(i => i.Text == choose).PerformClick();
            }
            menu.Close();
            return shown;
        }

        /// <summary>The signatures, found from the end of the rent-based rows (A20701_0_2).</summary>
        private static void Sign(AxCell cell, bool declarant)
        {
            int c1 = 0, r1 = 0, c2 = 0, end = 0, sheet = 0;
            Assert.True(cell.GetAreaVar("A20701_0_2", ref c1, ref r1, ref c2, ref end, ref sheet));
            Type(cell, 11, end + 4, "样例税务师事务所");
            Type(cell, 11, end + 5, "样例市样例路2号");
            Type(cell, 11, end + 6, "赵六");
            Type(cell, 2, end + 5, "钱七");
            Type(cell, 3, end + 5, "孙八");
            if (declarant)
                Type(cell, 2, end + 8, "李四");
        }

        private static XDocument StoredXml(int id)
        {
            SBXML xml = Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("20701_001", xml.FileName);
            return XDocument.Parse(System.Text.Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(xml.SBXMLData)));
        }

        private static List<XElement> All(XContainer x, string name)
        {
            return x.Descendants().Where(e => e.Name.LocalName == name).ToList();
        }

        private static string Value(XContainer x, string name)
        {
            return All(x, name).First().Value;
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The period, the taxpayer and the fill date.
            Assert.Equal("2026-11-01", cell.GetCellString(3, 2, 0));
            Assert.Equal("2026-11-30", cell.GetCellString(6, 2, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.Equal("测试置业有限公司", cell.GetCellString(3, 3, 0));
            Assert.Equal(DateTime.Today.ToString("yyyy年MM月dd日"), cell.GetCellString(10, 2, 0));

            // Ad valorem: 1200000 less 30%, at 1.2%; on rent: 60000 at 12%, 1000 paid.
            Type(cell, 2, 7, "1200000");
            Type(cell, 4, 7, "0.3");
            Type(cell, 6, 7, "0.012");
            Type(cell, 2, 13, "60000");
            Type(cell, 6, 13, "0.12");
            Type(cell, 12, 13, "1000");
            Assert.Equal(840000, cell.GetCellDouble(5, 7, 0));
            Assert.Equal(10080, cell.GetCellDouble(8, 10, 0));
            Assert.Equal(7200, cell.GetCellDouble(8, 15, 0));
            Assert.Equal(16280, cell.GetCellDouble(15, 16, 0));

            // No declarant: validation fails, and the save keeps the error and no XML.
            Sign(cell, false);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("申明人未填写！", error.ErrorContent);
            Assert.Equal(2, error.Col);
            Assert.Equal(22, error.Row);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 2, 22, "李四");
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("房产税", saved.SZ);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            XDocument xml = StoredXml(id);
            Assert.Equal("20261101", Value(xml, "rqQ"));
            XElement cjjs = All(xml, "cjjs").First();
            Assert.Equal("1", Value(cjjs, "lc"));
            Assert.Equal("840000", Value(cjjs, "jsyz"));
            Assert.Equal("10080", Value(cjjs, "ynse"));
            Assert.Equal(2, All(xml, "czjs").Count);
            Assert.Equal("7200", Value(All(xml, "czjs").First(), "ynse"));
            Assert.Equal("6200", Value(All(xml, "czjsxjxx").First(), "ybse"));
            Assert.Equal("16280", Value(All(xml, "hjxx").First(), "ybse"));

            // Reopened as the editor does with a saved workbook: the figures and the template version are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1200000, reopened.GetCellDouble(2, 7, 0));
            Assert.Equal(16280, reopened.GetCellDouble(15, 16, 0));
            ReportOperationContext again = new ReportOperationContext("20701") { SSQ_Q = saved.SSQQ, SSQ_Z = saved.SSQZ, Cell = reopened };
            Assert.True(again.InitReportData(id.ToString(), true));
            string version = "", code = "";
            Assert.True(again.ValCellVersion(ref version, ref code));
            Assert.Equal("1", version);
        }

        /// <summary>
        /// The pop-up menu of each row area inserts a row, which computes like its neighbours and enters the
        /// subtotal and the grand total, and deletes one after asking; the signatures move with the rows.
        /// </summary>
        [Fact]
        public void RowsAreInsertedAndDeletedThroughThePopUpMenu()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Type(cell, 2, 7, "1000000");
            Type(cell, 4, 7, "0.3");
            Type(cell, 6, 7, "0.012");
            Type(cell, 2, 13, "60000");
            Type(cell, 6, 13, "0.12");

            // The first row of an area and the rows outside them have no menu.
            Assert.Empty(RightClick(cell, 2, 7, null));
            Assert.Empty(RightClick(cell, 2, 11, null));

            // A row inserted in the ad-valorem area at row 8.
            Assert.Equal(new[] { "插入表行(&I)", "删除表行(&D)" }, RightClick(cell, 2, 8, "插入表行(&I)"));
            Type(cell, 2, 8, "500000");
            Type(cell, 4, 8, "0.2");
            Type(cell, 6, 8, "0.012");
            Assert.Equal(400000, cell.GetCellDouble(5, 8, 0));
            Assert.Equal(4800, cell.GetCellDouble(8, 8, 0));
            Assert.Equal(8400 + 4800, cell.GetCellDouble(8, 11, 0));
            Assert.Equal(8400 + 4800 + 7200, cell.GetCellDouble(8, 17, 0));

            // A row inserted in the rent-based area (now rows 14-15) at its last row.
            Assert.Equal(new[] { "插入表行(&I)", "删除表行(&D)" }, RightClick(cell, 2, 15, "插入表行(&I)"));
            Type(cell, 2, 15, "30000");
            Type(cell, 6, 15, "0.12");
            Assert.Equal(3600, cell.GetCellDouble(8, 15, 0));
            Assert.Equal(7200 + 3600, cell.GetCellDouble(8, 17, 0));
            Assert.Equal(13200 + 10800, cell.GetCellDouble(8, 18, 0));
            Assert.Equal(13200 + 10800, cell.GetCellDouble(15, 18, 0));

            // The inserted ad-valorem row deleted again.
            RightClick(cell, 2, 8, "删除表行(&D)");
            Assert.Equal(8400, cell.GetCellDouble(8, 10, 0));
            Assert.Equal(8400 + 10800, cell.GetCellDouble(8, 17, 0));
            Assert.Equal(8400 + 10800, cell.GetCellDouble(15, 17, 0));

            // The signatures moved with the rows: all found, and the file carries every row.
            Sign(cell, true);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            XDocument xml = StoredXml(id);
            Assert.Equal(new[] { "1", "2", "3" }, All(xml, "cjjs").Select(x => Value(x, "lc")));
            Assert.Equal(new[] { "1", "2", "3" }, All(xml, "czjs").Select(x => Value(x, "lc")));
            Assert.Equal("19200", Value(All(xml, "hjxx").First(), "ynse"));

            // Saved again in the same session: the period and the file stay.
            Type(cell, 10, 7, "100");
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("2026年11月01日", new SBXXBLL().GetModel(id).SSQQ);
            Assert.Equal("100", Value(All(StoredXml(id), "cjjs").First(), "jmse"));
        }
    }
}
