using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using DevComponents.DotNetBar.Controls;
using milera.common;
using milera.common.tiripPackage;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The client against the tax bureau stand-in (stubs/TaxServer) on a free port of this machine, pointed at by the
    /// network settings (wlsz_gs.xml) as a user sets them: the client's own AcceptService packs, sends and reads.
    /// </summary>
    [Collection("WinForms")]
    public class TaxServerTests : IDisposable
    {
        private const string Nsrsbh = "91110000SAMPLE0001";
        private const string Sbmm = "12345678";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "taxserver-" + Guid.NewGuid().ToString("N"));
        private readonly TaxServer.Server server;

        public TaxServerTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "dll"));
            string records = Path.Combine(dir, "taxserver.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxserver.xml"), records);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = new TaxServer.Server(port, records);

            GlobalValue.RenvaNex = dir;
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.TempPath = Path.Combine(dir, "temp");
            DataSet network = WLSZHelper.GetDataSet(dir);
            network.Tables[0].Rows[0]["FWQDK"] = port.ToString();
            network.WriteXml(WLSZHelper.GetFilePath(dir));
            SQLiteHelper.connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, dir), GlobalValue.SS);
        }

        public void Dispose()
        {
            server.Dispose();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        /// <summary>The download dialog's password check (TY01), as its button runs it.</summary>
        private static bool CheckPassword(string sbmm, out string msg)
        {
            using (DeclarationPasswordForm form = new DeclarationPasswordForm())
            {
                form.Show();
                form.Controls.Find("textSBMM", true)[0].Text = sbmm;
                string code;
                return form.DownloadNSRXX(out msg, out code);
            }
        }

        private static subPackageType[] Send(string request)
        {
            subPackageType[] reply = null;
            returnStateType state = new returnStateType();
            Assert.True(AcceptService.AnalyticalMessageInMemory(AcceptService.Accept(request, 0), ref reply, ref state), state.returnMessage);
            return reply;
        }

        [Fact]
        public void TaxpayerInformationComesBackAndIsSaved()
        {
            string msg;
            Assert.True(CheckPassword(Sbmm, out msg), msg);

            subPackageType[] basic = Send(AcceptService.BuildTaxpayerBasicInfoMessage(Nsrsbh, Sbmm));
            milera.common.taxMLslJbxxcxResponse.T_JBXX jbxx = (milera.common.taxMLslJbxxcxResponse.T_JBXX)XmlHelper.ReadXMLString(new milera.common.taxMLslJbxxcxResponse.T_JBXX(), basic[0].content);
            Assert.Equal("样例涂料有限公司", jbxx.GeneralInfo.TaxpayerName);
            Assert.Equal("6200000000000000001", jbxx.CompanyInfo.BankAccounts[0].AccountNumber);

            // The assessment is kept as it came (HDXX.HDXXXML) and read back by GlobalValue.GetHDXX.
            subPackageType[] assessment = Send(AcceptService.BuildTaxpayerAssessmentMessage(Nsrsbh, Sbmm));
            HDXXBLL bll = new HDXXBLL();
            bll.Add(new HDXX { NSRSBH = Nsrsbh, SZFL = 0, HDXXXML = assessment[0].content, GXSJ = DateTime.Today.ToString("yyyyMMdd") });
            milera.common.taxMLslHdxxcxResponse.T_HDXX hdxx = GlobalValue.GetHDXX();
            DateTime period = DateTime.Today.AddMonths(-1);
            Assert.Equal(period.ToString("yyyyMM"), hdxx.SSSQ);
            Assert.Contains(hdxx.SBZL, s => s.SBZLCODE == "10312" && s.SBQX == DateTime.Today.ToString("yyyy-MM-") + "15" && s.ZSPMS[0].SL == 0.04);
            Assert.Equal(period.Month % 3 == 0, GlobalValue.GetHDXXSBZL("19812") != null);
        }

        [Fact]
        public void ChangedPasswordIsKeptAndTheOldOneRefused()
        {
            // As FrmModifyDeclarePWD_New sends it: the request under the old password.
            milera.common.nsraqxxSzRequest.T_AQSZS1 change = new milera.common.nsraqxxSzRequest.T_AQSZS1
            {
                AQSZ = new[] { new milera.common.nsraqxxSzRequest.SafetySetting { NSRSBH = Nsrsbh, JMTZ = "01",
                    MMXX = new milera.common.nsraqxxSzRequest.PasswordChange { OLDPASS = Sbmm, NEWPASS = "87654321" } } }
            };
            string dcytMM = AcceptService.GetDcytMM(Sbmm);
            subPackageType[] content = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, XmlHelper.CreateXMLString(change), dcytMM);
            subPackageType[] reply = Send(AcceptService.StructureMessage(GlobalValue.TY03, Nsrsbh, Sbmm, dcytMM, content, false, ""));
            milera.common.nsraqxxSzResponse.T_XGJGS result = (milera.common.nsraqxxSzResponse.T_XGJGS)XmlHelper.ReadXMLString(new milera.common.nsraqxxSzResponse.T_XGJGS(), reply[0].content);
            Assert.Equal("0", result.XGJG[0].GSCG);

            string msg;
            Assert.False(CheckPassword(Sbmm, out msg));
            Assert.Contains("密码错误", msg);
            Assert.True(CheckPassword("87654321", out msg), msg);
        }
    }
}
