using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Data.SQLite;
using ALLETRO;
using ALLETRO.Domain;
using ALLETRO.Znsb;
using ElvaBex.Common;
using SOLMEREN.Tools;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// ALLETRO's local store and its logins: the start-up steps of Frm_Load (the worker's, in its order) make must.dll
    /// in a temporary data folder and fetch the access token from the SOA stand-in (stubs/TaxServer, a copy of its
    /// records on a free port); 艾易税 (Frm_Znsb_Loc) signs the sample taxpayer in as its page does.
    /// </summary>
    [Collection("WinForms")]
    public class AlletroLoginTests : IDisposable
    {
        private const string Nsrsbh = "91430100SAMPLE0020";
        private const string Uid = "a1b2c3d4e5f60718";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "alletro-" + Guid.NewGuid().ToString("N"));
        private readonly string savePath = Facade.FileSavePath;
        private readonly TaxServer.Server server;

        public AlletroLoginTests()
        {
            Directory.CreateDirectory(dir);
            string records = TestServer.SampleRecords(dir);
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);
            Facade.FileSavePath = dir;
            Config.SOAURL = "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            server.Dispose();
            SQLiteConnection.ClearAllPools();
            Facade.FileSavePath = savePath;
            Directory.Delete(dir, true);
        }

        /// <summary>One start of the program: the splash window's background steps.</summary>
        private static void Start()
        {
            using (Frm_Load load = new Frm_Load())
                typeof(Frm_Load).GetMethod("BackWork_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(load, new object[] { null, null });
        }

        /// <summary>艾易税 with the user signed in to the shell; its page signs the taxpayer in and hands the answer back.</summary>
        private static Frm_Znsb_Loc SignIn(string password, out string answer)
        {
            Frm_Znsb_Loc window = new Frm_Znsb_Loc("") { UID = Uid };
            answer = window.Browser.GlobalObject.InvokeFunction("znsb.loginBelbelix", Nsrsbh, password).StringValue;
            return window;
        }

        [Fact]
        public void TheTaxpayerIsRefusedAWrongPasswordThenSignedInAndTheTokenStored()
        {
            Start();
            Assert.True(File.Exists(Path.Combine(dir, "must.dll")));
            string accessToken = Vars.AccessToken["token"].ToString();
            Assert.Equal(accessToken, App.GetToken("", "0", ""));

            string answer;
            using (SignIn("wrong", out answer))
                Assert.Equal("{}", answer);
            Assert.Null(App.GetToken(Uid, "2", Nsrsbh));

            using (Frm_Znsb_Loc window = SignIn("12345678", out answer))
            {
                Newtonsoft.Json.JavaScriptObject data = JSON.Parse<Newtonsoft.Json.JavaScriptObject>(answer);
                string token = data["logintoken"].ToString();
                Assert.Equal(Nsrsbh, data["y_NSRSBH"].ToString());
                Assert.Equal("standard", data["version"].ToString());

                // The page hands the taxpayer to the window, which signs in again with it and keeps the token.
                window.Browser.GlobalObject.InvokeFunction("znsb.setNsrxx", answer);
                window.ReLogin();
                Assert.Equal(token, App.GetToken(Uid, "2", Nsrsbh));
                Assert.Contains("token=" + token, window.Browser.Url);
                Assert.Contains("sign=", window.Browser.Url);
            }
        }

        [Fact]
        public void ARestartSignsOutButKeepsTheStoreAndItsSettings()
        {
            Start();
            string first = App.GetToken("", "0", "");
            string answer;
            using (Frm_Znsb_Loc window = SignIn("12345678", out answer))
            {
                window.Browser.GlobalObject.InvokeFunction("znsb.setNsrxx", answer);
                window.ReLogin();
            }
            App.Set("", "Close-Exit", "1", "");
            Assert.NotNull(App.GetToken(Uid, "2", Nsrsbh));

            Start();
            Assert.Null(App.GetToken(Uid, "2", Nsrsbh));
            Assert.Equal("1", App.Get("", "Close-Exit", ""));
            Assert.NotEqual(first, App.GetToken("", "0", ""));
        }
    }
}
