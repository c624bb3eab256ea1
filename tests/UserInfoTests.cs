using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// taxpayer database whose registration (NSRXX) and assessment (HDXX) are stored as the download stores
    /// them, and the assessed item it opens (FrmGSHDXX).
    /// </summary>
    [Collection("WinForms")]
    public class UserInfoTests : IDisposable
    {
        private const string Nsrsbh = "91430100USER0012";
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "userinfo-" + Guid.NewGuid().ToString("N"));

        public UserInfoTests()
        {
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex));
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.NSRMC = "长沙测试商贸有限公司";
            GlobalValue.SHXYDM = Nsrsbh;
            GlobalValue.RenvaNex = renvaNex;
            // The real-name list is asked for on a closed port of this machine: it fails and is logged.
            GlobalValue.NetWorkURL = "http://127.0.0.1:9";
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void TaxpayerInformationAndAnAssessedItemAreShown()
        {
            new NSRXXBLL().Add(new NSRXX
            {
                NSRSBH = Nsrsbh, NSRMC = "长沙测试商贸有限公司", SHXYDM = Nsrsbh, FDDBRMC = "张三", SWJGKSMC = "长沙市税务局第一税务所",
                KJZDZZDM = "102", KJZDZZMC = "小企业会计准则", KJZDZZYXQQ = "20240101", KJZDZZYXQZ = "20991231"
            });
            T_HDXXSBZL item = new T_HDXXSBZL
            {
                SBZLCODE = "10102", SBZLMC = "增值税纳税申报表（小规模纳税人适用）", HDFS = "1", SBQX = "2024-04-15",
                ZSXMMC = "增值税", ZSXMBM = "10101", ZSXMPY = "zzs",
                WSXXS = new[] { new T_HDXXSBZLWSXX { CODE = "NSRLX", NAME = "纳税人类型(小规模)", VALUE = "小规模纳税人|按季申报" } },
                ZSPMS = new[] { new T_HDXXSBZLZSPM { SMMC = "增值税", PMMC = "商业", SWJG_DM = "14301000000", SL = 0.03, SLLX = "01" } }
            };
            T_HDXX hdxx = new T_HDXX { SSSQ = "202403", QSSJ = "20240101", JZSJ = "20991231", SBZL = new[] { item } };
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

                DataGridView items = Field<DataGridView>(frm, "dataGridViewX2");
                Assert.Equal(1, items.Rows.Count);
                Assert.Equal("增值税纳税申报表（小规模纳税人适用）", items.Rows[0].Cells["col_SBZLMC"].Value);
                Assert.Equal("季报", items.Rows[0].Cells["col_HDFS"].Value);

                // 详情 opens the item modally; the sheet is read while it is open.
                using (Timer timer = new Timer { Interval = 200 })
                {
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
                    items.CurrentCell = items.Rows[0].Cells["col_ShowFrom"];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(items, new object[] { new DataGridViewCellEventArgs(items.CurrentCell.ColumnIndex, 0) });
                }
            }

            Assert.NotNull(detail);
            Assert.Equal("增值税纳税申报表（小规模纳税人适用）（10102）核定信息", detail["title"]);
            Assert.Equal("增值税纳税申报表（小规模纳税人适用）核定信息", detail["sheet"]);
            Assert.Equal(Nsrsbh, detail["nsrsbh"]);
            Assert.Equal("季报", detail["hdfs"]);
            Assert.Equal("纳税人类型(小规模)", detail["wsxx"]);
            Assert.Equal("小规模纳税人,按季申报", detail["wsxxValue"]);
            Assert.Equal("小规模", detail["tip"]);
            // No taxed items: that block is removed and the levy items move up under the untaxed ones.
            Assert.Equal("商业", detail["pmmc"]);
            Assert.Equal("比例税率", detail["sllx"]);
        }
    }
}
