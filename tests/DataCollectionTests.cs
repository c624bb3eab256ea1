/*
 * Runs the fixed-asset depreciation window against a local tax server. Each test gets its own
 * temporary data folder holding sample records and a server on a free port, and the global network
 * settings are pointed at that port. Tests pump the message loop until the window's private
 * browser reaches a page title or the window closes. Visible message boxes are closed by a timer
 * that keeps their texts. Dispose stops the server and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using milera.common;
using milera.infoquery;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// 数据采集 → 固定资产折旧管理 (milera.infoquery.Frm_ZCSJCJ) against the server stand-in on a free port, pointed at by
    /// the network settings as a user sets them: its initialisation, then the pages its buttons open.
    /// </summary>
    [Collection("WinForms")]
    public class DataCollectionTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps each test's data folder apart from other tests and
        /// earlier runs.
        /// </summary>
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "datacollection-" + Guid.NewGuid().ToString("N"));
        private readonly TaxServer.Server server;

        public DataCollectionTests()
        {
            // The taxpayer database lives under the dll subfolder, as DataLayerTests asserts, so
            // that folder exists before the sample records are written.
            Directory.CreateDirectory(Path.Combine(renvaNex, "dll"));
            string records = TestServer.SampleRecords(renvaNex);
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);
            // RenvaNex and the network settings are in place before SetNetWorkURL runs last, so
            // the URLs it sets follow this test's port.
            GlobalValue.RenvaNex = renvaNex;
            TestServer.PointNetworkAt(renvaNex, port);
            GlobalValue.SetNetWorkURL();
        }

        public void Dispose()
        {
            // The server is stopped first, then the folder is removed recursively with everything
            // the test wrote into it.
            server.Dispose();
            Directory.Delete(renvaNex, true);
        }

        private static WebKitSOLMEREN Browser(Frm_ZCSJCJ form)
        {
            // webKit1 is a private field, read by reflection; if it is renamed, GetField returns
            // null and this throws NullReferenceException.
            return (WebKitSOLMEREN)typeof(Frm_ZCSJCJ).GetField("webKit1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void OpensWithTheTaxpayersFixedAssets()
        {
            GlobalValue.NSRSBH = "91110000SAMPLE0001";
            using (Frm_ZCSJCJ form = new Frm_ZCSJCJ())
            {
                form.Show();
                // Initialised, it goes to the site's sign-in page; 新增记录 opens the base data of the records' assets.
                MessageLoop.RunUntil(() => Browser(form).DocumentTitle == "数据采集");
                // The 新增记录 handler is invoked directly with a null sender, the same as a button
                // click that has no UI input.
                typeof(Frm_ZCSJCJ).GetMethod("btn_XZJL_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                MessageLoop.RunUntil(() => Browser(form).DocumentTitle == "固定资产基础数据");
                Assert.Contains("<td>GD002</td><td>调漆生产线</td>", Browser(form).DocumentText);
                Assert.Contains("<td>一次性扣除</td>", Browser(form).DocumentText);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void ATaxpayerTheBureauDoesNotKeepIsToldAndTheWindowCloses()
        {
            GlobalValue.NSRSBH = "91430100UNKNOWN01";
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread while RunUntil pumps messages, so every
            // 100 ms it can close each visible MsgBox and keep its text.
            using (Timer timer = new Timer { Interval = 100 })
            using (Frm_ZCSJCJ form = new Frm_ZCSJCJ())
            {
                timer.Tick += delegate
                {
                    foreach (MsgBox box in Application.OpenForms.OfType<MsgBox>().Where(f => f.Visible).ToList())
                    {
                        shown.Add(box.MsgContent);
                        box.Close();
                    }
                };
                timer.Start();
                form.Show();
                // The window closes or hides by itself after the failure message, so the wait
                // accepts either state.
                MessageLoop.RunUntil(() => form.IsDisposed || !form.Visible);
                Assert.Equal(new[] { "固定资产数据采集初始化失败，请检查您的网络配置后再试！" }, shown);
                // A null Url shows the browser never navigated after initialisation failed.
                Assert.Null(Browser(form).Url);
            }
        }
    }
}
