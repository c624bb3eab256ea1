/*
 * Tests milera.common's message round trip against a temporary folder. The constructor points
 * GlobalValue's taxpayer, working folder and temp path at that folder. Dispose deletes it, and the
 * taxpayer's log folder under the application's Log directory. Pack builds a TY01 envelope from a
 * declaration, and the tests read it back in memory three ways: as a well-formed reply, with a
 * package that does not decode, and with the wrong dynamic password.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using belbelix.DBUtility;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;
using milera.common.tiripPackage;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// milera.common's message channel as the screens use it: AcceptService packs a declaration
    /// (zip, DES with the dynamic declaration password, Base64) into a TIRIP envelope and reads a
    /// reply back; LogHelper keeps the run log per taxpayer.
    /// </summary>
    public class CommonTests : IDisposable
    {
        private const string Nsrsbh = "91110000COMMON01";
        private readonly string temp = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// LogHelper writes the run log here, under Application.StartupPath/Log and the taxpayer's
        /// id; Dispose removes it after each test.
        /// </summary>
        private readonly string logDir = Path.Combine(Path.Combine(Application.StartupPath, "Log"), Nsrsbh);

        public CommonTests()
        {
            // These GlobalValue fields are static, so each test instance sets them again before it
            // runs.
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.RenvaNex = temp;
            GlobalValue.TempPath = Path.Combine(temp, "temp");
        }

        public void Dispose()
        {
            if (Directory.Exists(temp))
                Directory.Delete(temp, true);
            if (Directory.Exists(logDir))
                Directory.Delete(logDir, true);
        }

        /// <summary>
        /// XML of a request that carries only the taxpayer id, so a test can check whether that id
        /// shows up in the packed output.
        /// </summary>
        private static string Declaration()
        {
            milera.common.publiccxRequest.T_REQUEST request = new milera.common.publiccxRequest.T_REQUEST();
            request.TaxpayerId = Nsrsbh;
            return XmlHelper.CreateXMLString(request);
        }

        private static string Pack(string content, string sbmm)
        {
            // The dynamic password is derived from the declaration password and used to pack. The
            // wrong-password test derives it from another declaration password to unpack.
            string dcytMM = AcceptService.GetDcytMM(sbmm);
            subPackageType[] subs = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, content, dcytMM);
            return AcceptService.StructureMessage(GlobalValue.TY01, Nsrsbh, sbmm, dcytMM, subs, false, "");
        }

        [Fact]
        public void DeclarationMessageReadsBackToTheSameContent()
        {
            string content = Declaration();
            tiripPackageType reply = (tiripPackageType)XmlHelper.ReadXMLString(new tiripPackageType(), Pack(content, "12345678"));
            // The packed content must not show the taxpayer id in clear text, because it is
            // zipped, encrypted and Base64-encoded.
            Assert.DoesNotContain(Nsrsbh, reply.businessContent[0].content);

            // The service answers in the same envelope, with its return state.
            reply.returnState = new returnStateType();
            reply.returnState.returnCode = "00000000";
            subPackageType[] subs = null;
            returnStateType state = new returnStateType();
            // Reading the envelope back must give the declaration XML unchanged in the first
            // sub-package.
            Assert.True(AcceptService.AnalyticalMessageInMemory(XmlHelper.CreateXMLString(reply), ref subs, ref state));
            Assert.Equal(content, subs[0].content);
        }

        [Fact]
        public void ReplyWhosePackageDoesNotDecodeIsNotReadAsParsed()
        {
            tiripPackageType reply = (tiripPackageType)XmlHelper.ReadXMLString(new tiripPackageType(), Pack(Declaration(), "12345678"));
            reply.returnState = new returnStateType();
            reply.returnState.returnCode = "00000000";
            // Only the package is replaced; the return state stays as in the well-formed reply, so
            // the false result comes from decoding the package.
            reply.businessContent[0].content = "not a package";
            subPackageType[] subs = null;
            returnStateType state = new returnStateType();
            Assert.False(AcceptService.AnalyticalMessageInMemory(XmlHelper.CreateXMLString(reply), ref subs, ref state));
        }

        [Fact]
        public void WrongDeclarationPasswordDoesNotUnpackAndIsLogged()
        {
            tiripPackageType package = (tiripPackageType)XmlHelper.ReadXMLString(new tiripPackageType(), Pack(Declaration(), "12345678"));

            // With the dynamic password from another declaration password, decryption fails: the
            // first slot is null, and today's log records the exception.
            subPackageType[] subs = AcceptService.AnalyticalMessageInMemory(package, AcceptService.GetDcytMM("87654321"));

            Assert.Null(subs[0]);
            Assert.Contains("发生异常", LogHelper.ReadLog(DateTime.Now.ToString("yyyyMMdd")));
            // The run log is kept under the taxpayer's folder.
            Assert.True(File.Exists(Path.Combine(logDir, "log" + DateTime.Now.ToString("yyyyMMdd") + ".txt")));
        }

        [Fact]
        public void ZipWithPasswordEncryptsEveryEntry()
        {
            Directory.CreateDirectory(temp);
            string file = Path.Combine(temp, "sb.xml");
            File.WriteAllText(file, Declaration());
            // Zips a single file; its only entry, index 0, is checked for encryption.
            ZipUtil.ZipFileListWithPassword(new[] { file }, Path.Combine(temp, "sb.zip"), "12345678");
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(Path.Combine(temp, "sb.zip")))
            {
                Assert.True(zip[0].UsesEncryption);
            }
        }

        [Fact]
        public void TaxpayerTableUpdateKeepsTheDateAndCreditCode()
        {
            // Saved first, so the finally block puts the process-wide folder and connection string
            // back for other tests.
            string fileSavePath = Facade.FileSavePath, connection = SQLiteHelper.connectionString;
            try
            {
                Directory.CreateDirectory(temp);
                Facade.FileSavePath = temp;
                SQLiteHelper.connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false", Path.Combine(temp, "renvanex.dll"), Facade.dbPassWord);
                Facade.CreatAppJsonDB();
                new NSRXX().Insert(new NSRXX { Nsrxxid = "n1", Xuhao = 1, Nsrsbh = Nsrsbh, UID = "u1", Dqr = "2026-01-01", SHXYDM = Nsrsbh });

                // UpdateDll runs on a store that already holds a taxpayer row. Reading that row
                // back must give the Dqr and SHXYDM values as they were inserted.
                Facade.UpdateDll();

                NSRXX read = new NSRXX().ReadOne("n1", "u1");
                Assert.Equal("2026-01-01", read.Dqr);
                Assert.Equal(Nsrsbh, read.SHXYDM);
            }
            finally
            {
                Facade.FileSavePath = fileSavePath;
                SQLiteHelper.connectionString = connection;
                // Releases pooled connections to the temporary renvanex.dll, so Dispose can delete
                // the folder.
                SQLiteConnection.ClearAllPools();
            }
        }
    }
}
