using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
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
    /// What the plug-in tests share: the taxpayer logged in as the program logs one in (the GlobalValue login values, a
    /// temp RenvaNex folder, the taxpayer database made by DataFileHelper), its assessment stored as the download
    /// stores it, and the plug-in opened as 011's report editor opens a declaration: a ReportOperationContext over an
    /// AxCell in a shown form, the template from the plug-in's resource, text typed through the editor's KeyDown path.
    /// </summary>
    public abstract class PluginTest : IDisposable
    {
        protected readonly string renvaNex;
        protected readonly List<Form> forms = new List<Form>();
        /// <summary>The size of the forms NewCell shows, where not the default.</summary>
        protected Size formSize;
        /// <summary>Whether Open first sets GlobalValue.SBXX to the declaration, as the editor does.</summary>
        protected bool setsSbxx;
        private readonly string nsrsbh, code, logDir;
        private TaxServer.Server server;

        /// <summary>The taxpayer logged in; code, the plug-in Open opens; shxydm, the credit code where the login sets one.</summary>
        protected PluginTest(string nsrsbh, string nsrmc, string code = null, string shxydm = null)
        {
            this.nsrsbh = nsrsbh;
            this.code = code;
            renvaNex = Path.Combine(Path.GetTempPath(), GetType().Name.ToLowerInvariant() + "-" + Guid.NewGuid().ToString("N"));
            logDir = Path.Combine(Path.Combine(Application.StartupPath, "Log"), nsrsbh);
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(nsrsbh, renvaNex));
            GlobalValue.NSRSBH = nsrsbh;
            if (shxydm != null)
                GlobalValue.SHXYDM = shxydm;
            GlobalValue.NSRMC = nsrmc;
            GlobalValue.UserName = "tester";
            GlobalValue.RenvaNex = renvaNex;
            GlobalValue.TempPath = Path.Combine(renvaNex, "temp");
            Directory.CreateDirectory(GlobalValue.TempPath);
            GlobalValue.ClientCheck = "1";
            ReportOperationBase.ReportOpenType = "1";
        }

        public virtual void Dispose()
        {
            if (server != null)
                server.Dispose();
            foreach (Form f in forms)
                f.Dispose();
            SQLiteConnection.ClearAllPools();
            // a worker of the program may still be writing a file there: try once more
            try { Directory.Delete(renvaNex, true); }
            catch (IOException) { System.Threading.Thread.Sleep(500); Directory.Delete(renvaNex, true); }
            if (Directory.Exists(logDir))
                Directory.Delete(logDir, true);
        }

        /// <summary>The server stand-in on a free port with these records, the client's network settings pointing at it;
        /// it ends with the test.</summary>
        protected void StartServer(string records)
        {
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);
            TestServer.PointNetworkAt(renvaNex, port);
            GlobalValue.SetNetWorkURL();
        }

        protected static T_HDXXSBZLWSXX Wsxx(string code, string value)
        {
            return new T_HDXXSBZLWSXX { CODE = code, VALUE = value };
        }

        /// <summary>The assessment as the download stores it.</summary>
        protected void StoreAssessment(T_HDXX hdxx)
        {
            new HDXXBLL().Add(new HDXX { NSRSBH = nsrsbh, SZFL = 0, HDXXXML = XmlHelper.CreateXMLString(hdxx) });
        }

        protected void StoreAssessment(params T_HDXXSBZL[] items)
        {
            StoreAssessment(new T_HDXX { SBZL = items });
        }

        /// <summary>
        /// A declaration as the download leaves it, not filled in (BBZT 11); BBTXCS stays NULL where none is given. With a
        /// tax kind (SZ), the whole row as the manager's listing leaves it (SBXXBLL.InitState): GZSB, SheetZT, SBBWJ, SBBWJBAK, SBLSH,
        /// DYMM, CELLVERSION and FileName empty.
        /// </summary>
        protected int NewDeclaration(string sbzlcode, string sbzlmc, string ssqq, string ssqz, int ssqlx, string bbtxcs = null, string sz = null)
        {
            SQLiteHelper.ExecuteNonQuery("insert into SBXX(NSRSBH,SBZLCODE,SBZLMC,SSQQ,SSQZ,SSQLX,BBZT,SBJSZT,BBTXCS,SZ" + (sz == null ? ") values(@a,@b,@c,@d,@e,@f,'11','',@g,@h)"
                : ",GZSB,SheetZT,SBBWJ,SBBWJBAK,SBLSH,DYMM,CELLVERSION,FileName) values(@a,@b,@c,@d,@e,@f,'11','',@g,@h,'','','','','','','','')"),
                new SQLiteParameter("@a", nsrsbh), new SQLiteParameter("@b", sbzlcode), new SQLiteParameter("@c", sbzlmc), new SQLiteParameter("@d", ssqq),
                new SQLiteParameter("@e", ssqz), new SQLiteParameter("@f", ssqlx), new SQLiteParameter("@g", (object)bbtxcs ?? DBNull.Value),
                new SQLiteParameter("@h", (object)sz ?? DBNull.Value));
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar("select max(SBXXID) from SBXX"));
        }

        /// <summary>An AxCell filling a shown form.</summary>
        protected AxCell NewCell()
        {
            Form form = new Form();
            if (!formSize.IsEmpty)
                form.Size = formSize;
            AxCell cell = new AxCell();
            cell.Dock = DockStyle.Fill;
            form.Controls.Add(cell);
            form.Show();
            forms.Add(form);
            return cell;
        }

        protected static ResourceManager Resource(string code)
        {
            return new ResourceManager("belbelix._" + code + ".Resource", Assembly.Load("belbelix." + code));
        }

        /// <summary>As FrmReportEdit_New opens a declaration with no saved workbook.</summary>
        protected ReportOperationContext Open(int id, AxCell cell, bool bcsb = false)
        {
            return Open(code, id, cell, bcsb);
        }

        protected ReportOperationContext Open(string code, int id, AxCell cell, bool bcsb = false)
        {
            SBXX sbxx = new SBXXBLL().GetModel(id);
            if (setsSbxx)
                GlobalValue.SBXX = sbxx;
            ReportOperationContext context = new ReportOperationContext(code);
            context.BCSB = bcsb;
            context.SSQ_Q = sbxx.SSQQ;
            context.SSQ_Z = sbxx.SSQZ;
            context.Cell = cell;
            cell.ReadFromBase64Str(Convert.ToBase64String((byte[])Resource(code).GetObject("_" + code)));
            Assert.True(context.InitReportData(id.ToString(), true));
            return context;
        }

        /// <summary>Types text into a cell of the current sheet as the keyboard does: the editor opens, every key goes through KeyDown2.</summary>
        protected static void Type(AxCell cell, int col, int row, string text)
        {
            cell.StartEdit(col, row);
            TextBox editor = cell.Controls.OfType<TextBox>().Single();
            Assert.True(editor.Visible, string.Format("cell ({0},{1}) of sheet {2} does not open for typing", col, row, cell.GetCurSheet()));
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

        /// <summary>The same on the given sheet, made the current one.</summary>
        protected static void Type(AxCell cell, int sheet, int col, int row, string text)
        {
            cell.SetCurSheet(sheet);
            Type(cell, col, row, text);
        }

        /// <summary>Puts text into a cell of the given sheet as a paste does: the editor opens, the text goes in at once, the edit ends.</summary>
        protected static void Put(AxCell cell, int sheet, int col, int row, string text)
        {
            cell.SetCurSheet(sheet);
            cell.StartEdit(col, row);
            TextBox editor = cell.Controls.OfType<TextBox>().Single();
            Assert.True(editor.Visible, string.Format("cell ({0},{1}) of sheet {2} does not open for typing", col, row, sheet));
            editor.Text = text;
            cell.SaveEdit();
        }

        protected static IList<SBBYZXX> Validate(ReportOperationContext context)
        {
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            context.ValidateData(ref valst);
            return valst;
        }

        /// <summary>Validates, expecting it to pass or not; the errors found.</summary>
        protected static IList<SBBYZXX> Validate(ReportOperationContext context, bool ok)
        {
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst) == ok, string.Join("\n", valst.Select(v => v.SheetInx + "/" + v.Col + "/" + v.Row + " " + v.ErrorContent)));
            return valst;
        }

        /// <summary>The stored file of one sheet, as GetXmlFileInfoByData reads it back (GBK XML in Base64).</summary>
        protected static XDocument Stored(int id, string fileName)
        {
            SBXML xml = new SBXMLBLL().GetModelList(" SBXXID = " + id).Single(x => x.FileName == fileName);
            return XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(xml.SBXMLData)));
        }

        protected static string Element(XContainer xml, string name)
        {
            return xml.Descendants().First(x => x.Name.LocalName == name).Value;
        }
    }
}
