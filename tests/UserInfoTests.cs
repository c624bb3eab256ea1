using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using milera.userinfo;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The enterprise information window that the main window opens from 企业信息 (FrmNSRXXNew), on a
    /// taxpayer database whose registration (NSRXX, NSRXXGS, GSKHYH) and assessment (HDXX) are stored as the
    /// download stores them, and the assessed item it opens (FrmGSHDXX); its real-name staff come from the tax bureau
    /// stand-in (stubs/TaxServer) on a free port of this machine, with a copy of its sample records, pointed at by the
    /// network settings.
    /// </summary>
    [Collection("WinForms")]
    public class UserInfoTests : IDisposable
    {
        private const string Nsrsbh = "91110000SAMPLE0001";
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "userinfo-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Path of the copied sample records; the last test reopens the file to see what the server
        /// kept.
        /// </summary>
        private readonly string records;
        /// <summary>
        /// Kept running for the whole test so the forms can reach it; Dispose stops it first.
        /// </summary>
        private readonly TaxServer.Server server;

        public UserInfoTests()
        {
            // Set before any data access, so the BLL classes used below write into this test's own
            // file under renvaNex.
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex));
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.NSRMC = "长沙测试商贸有限公司";
            GlobalValue.SHXYDM = Nsrsbh;
            GlobalValue.RenvaNex = renvaNex;

            // Besides the sample's legal representative (certified), a staff member the screen may delete and one
            // whose certification has lapsed.
            records = TestServer.SampleRecords(renvaNex);
            // Records opens the copied file. Add takes a table name followed by alternating
            // field/value pairs, and Save writes the file back before the server is started on it.
            TaxServer.Records staff = new TaxServer.Records(records);
            staff.Add("BSRY", "gxruuid", "2", "nsrsbh", Nsrsbh, "xm", "赵六", "gxrlxmc", "办税人", "sfzjlxmc", "居民身份证", "sfzjhm", "110000199202023456",
                "rzyxqq", "2024-01-01", "rzyxqz", "2026-12-31", "sjlymc", "电子税务局", "rzztmc", "未认证", "shztmc", "未审核");
            // This row has no ID type and no validity dates.
            staff.Add("BSRY", "gxruuid", "3", "nsrsbh", Nsrsbh, "xm", "钱七", "gxrlxmc", "办税人", "sfzjhm", "110000199001015678",
                "sjlymc", "电子税务局", "rzztmc", "认证失效", "shztmc", "审核通过");
            staff.Save();
            // The one port number is passed both to the server and to the network settings, so the
            // two agree.
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);
            TestServer.PointNetworkAt(renvaNex, port);
            // Runs after the settings file has been rewritten, so anything it reads from them
            // already carries the new port.
            GlobalValue.SetNetWorkURL();
        }

        public void Dispose()
        {
            server.Dispose();
            // Clearing the pools releases the database file before its folder is deleted.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
            // The forms may write a log under the application's Log folder, in a folder named for
            // the taxpayer; it is deleted only if it exists.
            string log = Path.Combine(Path.Combine(Application.StartupPath, "Log"), Nsrsbh);
            if (Directory.Exists(log))
                Directory.Delete(log, true);
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks up public or non-public instance fields on the runtime type. A wrong name
            // makes GetField return null, and the GetValue call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void TaxpayerInformationAndAnAssessedItemAreShown()
        {
            // Registration data stored as the download stores it. The accounting-standard dates
            // use yyyyMMdd; 20240101 and 20991231 should appear as the 年月日 range asserted below.
            new NSRXXBLL().Add(new NSRXX
            {
                NSRSBH = Nsrsbh, NSRMC = "长沙测试商贸有限公司", SHXYDM = Nsrsbh, FDDBRMC = "张三", SWJGKSMC = "长沙市税务局第一税务所",
                KJZDZZDM = "102", KJZDZZMC = "小企业会计准则", KJZDZZYXQQ = "20240101", KJZDZZYXQZ = "20991231"
            });
            // ZGY is stored with surrounding spaces, and the label is expected to show it trimmed.
            // The window shows NSRZT as the code followed by a name in brackets.
            new NSRXXGSBLL().Add(new NSRXXGS { NSRSBH = Nsrsbh, SSHY = "5191", SSHY_MC = "批发业", NSRZT = "03", ZGY = " 李税管 " });
            new GSKHYHBLL().Add(new GSKHYH { NSRSBH = Nsrsbh, KHYHZL = "102", KHYHZLMC = "中国工商银行", KHYH = "102551000011", KHYHMC = "工商银行长沙分行", KHZH = "1901000000000001" }, null);
            // HDFS "1" is expected to appear as 季报, and the '|' in the WSXX value as ','.
            T_HDXXSBZL item = new T_HDXXSBZL
            {
                SBZLCODE = "10102", SBZLMC = "增值税纳税申报表（小规模纳税人适用）", HDFS = "1", SBQX = "2024-04-15",
                ZSXMMC = "增值税", ZSXMBM = "10101", ZSXMPY = "zzs",
                WSXXS = new[] { new T_HDXXSBZLWSXX { CODE = "NSRLX", NAME = "纳税人类型(小规模)", VALUE = "小规模纳税人|按季申报" } },
                ZSPMS = new[] { new T_HDXXSBZLZSPM { SMMC = "增值税", PMMC = "商业", SWJG_DM = "14301000000", SL = 0.03, SLLX = "01" } }
            };
            T_HDXX hdxx = new T_HDXX { SSSQ = "202403", QSSJ = "20240101", JZSJ = "20991231", SBZL = new[] { item } };
            // The assessment is kept as XML serialised from T_HDXX, in a single HDXX row.
            new HDXXBLL().Add(new HDXX { NSRSBH = Nsrsbh, SZFL = 0, HDXXXML = XmlHelper.CreateXMLString(hdxx) });

            Dictionary<string, string> detail = null;
            using (FrmNSRXXNew frm = new FrmNSRXXNew())
            {
                frm.Show();
                Assert.Equal("长沙测试商贸有限公司", Field<Control>(frm, "lb_TNSRMC").Text);
                Assert.Equal("张三", Field<Control>(frm, "lb_TFRXM").Text);
                Assert.Equal("小企业会计准则", Field<Control>(frm, "lb_TKJZDZZMC").Text);
                Assert.Equal("2024年01月01日至2099年12月31日", Field<Control>(frm, "lb_TKJZDYXQ").Text);
                Assert.Equal("长沙市税务局第一税务所", Field<Control>(frm, "lb_TSSSWJG").Text);
                Assert.Equal("5191(批发业)", Field<Control>(frm, "lb_THY").Text);
                Assert.Equal("03(正常)", Field<Control>(frm, "lb_TNSRZT").Text);
                Assert.Equal("李税管", Field<Control>(frm, "lblZGY").Text);
                DataGridView banks = Field<DataGridView>(frm, "dgv_YHQYXX");
                Assert.Equal("中国工商银行", banks.Rows[0].Cells["col_QYYHZL"].Value);
                Assert.Equal("1901000000000001", banks.Rows[0].Cells["col_QYZH"].Value);

                DataGridView items = Field<DataGridView>(frm, "dataGridViewX2");
                Assert.Equal(1, items.Rows.Count);
                Assert.Equal("增值税纳税申报表（小规模纳税人适用）", items.Rows[0].Cells["col_SBZLMC"].Value);
                Assert.Equal("季报", items.Rows[0].Cells["col_HDFS"].Value);

                // 详情 opens the item modally; the sheet is read while it is open.
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // Acts once only: detail stays null until the detail form appears. The tick
                    // then copies the sheet values and closes the form, which ends its modal loop.
                    timer.Tick += delegate
                    {
                        FrmGSHDXX shown = Application.OpenForms.OfType<FrmGSHDXX>().FirstOrDefault();
                        if (shown == null || detail != null)
                            return;
                        AxCell cell = Field<AxCell>(shown, "cellHdxxGS");
                        detail = new Dictionary<string, string>
                        {
                            { "title", cell.GetCellString(1, 1, 0) }, { "sheet", cell.GetSheetLabel(0) },
                            { "nsrsbh", cell.GetCellString(3, 3, 0) }, { "hdfs", cell.GetCellString(12, 6, 0) },
                            { "wsxx", cell.GetCellString(1, 9, 0) }, { "wsxxValue", cell.GetCellString(7, 9, 0) },
                            { "tip", cell.GetCellTip(7, 9, 0) }, { "pmmc", cell.GetCellString(2, 16, 0) }, { "sllx", cell.GetCellString(12, 16, 0) }
                        };
                        shown.Close();
                    };
                    timer.Start();
                    // Selects the detail column's cell and calls the protected OnCellContentClick
                    // by reflection, as a click would. The detail form is modal, so this call
                    // returns only after the timer has closed it.
                    items.CurrentCell = items.Rows[0].Cells["col_ShowFrom"];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(items, new object[] { new DataGridViewCellEventArgs(items.CurrentCell.ColumnIndex, 0) });
                }
            }

            Assert.NotNull(detail);
            // The window title carries the code in brackets, and the sheet label leaves it out.
            Assert.Equal("增值税纳税申报表（小规模纳税人适用）（10102）核定信息", detail["title"]);
            Assert.Equal("增值税纳税申报表（小规模纳税人适用）核定信息", detail["sheet"]);
            Assert.Equal(Nsrsbh, detail["nsrsbh"]);
            Assert.Equal("季报", detail["hdfs"]);
            Assert.Equal("纳税人类型(小规模)", detail["wsxx"]);
            Assert.Equal("小规模纳税人,按季申报", detail["wsxxValue"]);
            // The tip equals the bracketed part of the item's NAME, 纳税人类型(小规模).
            Assert.Equal("小规模", detail["tip"]);
            // No taxed items: that block is removed and the levy items move up under the untaxed ones.
            Assert.Equal("商业", detail["pmmc"]);
            Assert.Equal("比例税率", detail["sllx"]);
        }

        [Fact]
        public void GeneralVatItemWithOnlyOneOfItsTwoPulledOutAmounts_ShowsItsTaxedItems()
        {
            // HDFS "0" and three pulled-out amounts. Rows 9 and 10 of the sheet show the sales
            // amount and the customs-import amount, so the input-tax entry is not among the rows
            // checked.
            T_HDXXSBZL item = new T_HDXXSBZL
            {
                SBZLCODE = "10101", SBZLMC = "增值税纳税申报表（一般纳税人适用）", HDFS = "0",
                LSXXS = new[]
                {
                    new T_HDXXSBZLLSXX { CODE = "XSE", NAME = "销售额", VALUE = "100" },
                    new T_HDXXSBZLLSXX { CODE = "JXSE", NAME = "进项税额", VALUE = "13" },
                    new T_HDXXSBZLLSXX { CODE = "HKJKZZSJKS_GDZCJXSELJ", NAME = "海关进口增值税", VALUE = "5" }
                }
            };
            // Built directly from the item, without the information window.
            using (FrmGSHDXX frm = new FrmGSHDXX(item))
            {
                frm.Show();
                AxCell cell = Field<AxCell>(frm, "cellHdxxGS");
                Assert.Equal("销售额", cell.GetCellString(1, 9, 0));
                Assert.Equal("海关进口增值税", cell.GetCellString(1, 10, 0));
            }
        }

        [Fact]
        public void RealNameStaffListComesFromTheServiceAndAStaffMemberIsDeleted()
        {
            List<string> answered = new List<string>();
            using (FrmNSRXXNew frm = new FrmNSRXXNew())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The confirmation is answered with its first button (Yes), the message after it is closed.
                timer.Tick += delegate
                {
                    // Skips the information window itself. A form with more than one Button counts
                    // as the confirmation; any other form, with one button or none, counts as the
                    // message.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible).ToList())
                    {
                        List<Button> buttons = form.Controls.OfType<Button>().ToList();
                        answered.Add(buttons.Count > 1 ? "confirm" : "message");
                        if (buttons.Count > 1)
                            buttons[0].PerformClick();
                        else
                            form.Close();
                    }
                };
                timer.Start();
                frm.Show();
                DataGridView staff = Field<DataGridView>(frm, "dataGridView1");
                // RunUntil pumps messages until the staff grid holds two rows. The server has
                // three records for this taxpayer, but only two are listed.
                MessageLoop.RunUntil(() => staff.Rows.Count == 2);
                Assert.Equal("赵六", staff.Rows[1].Cells["col_sm_xm"].Value.ToString());
                // The ID number is masked: its first five and last four characters are kept, with
                // eight asterisks between them.
                Assert.Equal("11000********3456", staff.Rows[1].Cells["col_sm_zjhm"].Value);
                // The two validity dates are joined with 至.
                Assert.Equal("2024-01-01至2026-12-31", staff.Rows[1].Cells["col_sm_yxq"].Value);

                // Calls the protected OnCellMouseClick for column 1, row 1 with a left click,
                // selecting the second staff row before the delete button is pressed.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(staff,
                    new object[] { new DataGridViewCellMouseEventArgs(1, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Field<Button>(frm, "btn_smrz_del").PerformClick();
                // The grid is expected to drop to one row once the timer has answered the
                // confirmation with Yes and closed the message.
                MessageLoop.RunUntil(() => staff.Rows.Count == 1);
            }
            // The records file is read again: only record 2, the deleted one, is gone, and record
            // 3 is still kept even though it was not listed.
            Assert.Equal(new[] { "1", "3" }, new TaxServer.Records(records).Find("BSRY", "nsrsbh", Nsrsbh).Select(r => r["gxruuid"].ToString()));
            // The confirmation came first and the result message second, one of each.
            Assert.Equal(new[] { "confirm", "message" }, answered);
        }
    }
}
