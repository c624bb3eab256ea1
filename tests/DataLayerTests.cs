/*
 * Exercises the business-logic classes against a real SQLite taxpayer database. Each test instance
 * gets a fresh folder, and DataFileHelper places the database file there. The static connection
 * string is set in the constructor because every BLL call goes through it. Declarations are
 * inserted with raw SQL, then BLL methods run alone or share one SQLiteTransaction, and commit and
 * rollback are checked by reading the data back. Dispose clears the connection pools so the file
 * can be deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The taxpayer database as the program opens it: DataFileHelper copies the template for the
    /// taxpayer and the connection string is set as RunPro sets it; the BLL is called as the
    /// screens and the form plug-ins call it.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// The unique folder lets each test start from its own copy of the template database.
        /// </summary>
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "renvanex-" + Guid.NewGuid().ToString("N"));
        private readonly string path;

        public DataLayerTests()
        {
            // The path is asserted in the first test as renvaNex\dll\91110000TEST0001.dll.
            path = DataFileHelper.GetDataFilePath("91110000TEST0001", renvaNex);
            // SQLiteHelper.connectionString is static and shared by every BLL class. With
            // Pooling=true, connections stay open after disposal, which is why Dispose clears the
            // pools.
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                path);
        }

        public void Dispose()
        {
            // Pooled connections keep the database file open, and on Windows Directory.Delete
            // would then fail because the file is in use.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
        }

        /// <summary>
        /// Inserts a declaration for the fixed taxpayer with its period end set to 2024年03月31日 and
        /// BBZT '11', then returns its SBXXID. The values are formatted straight into the SQL.
        /// </summary>
        private static int NewDeclaration(string sbzlcode, string ssqq)
        {
            SQLiteHelper.ExecuteSql(string.Format("insert into SBXX(NSRSBH,SBZLCODE,SBZLMC,SSQQ,SSQZ,SSQLX,BBZT) values('91110000TEST0001','{0}','增值税','{1}','2024年03月31日',1,'11')", sbzlcode, ssqq));
            // max(SBXXID) is the new row's id because the row was just inserted and the database
            // belongs to this test alone.
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar("select max(SBXXID) from SBXX"));
        }

        [Fact]
        public void DeclarationSavedWithItsXmlReadsBackUpdatesAndDeletes()
        {
            Assert.Equal(Path.Combine(renvaNex, "dll", "91110000TEST0001.dll"), path);
            int id = NewDeclaration("10101", "2024年01月01日");
            SBXXBLL sbxxBll = new SBXXBLL();
            SBXMLBLL sbxmlBll = new SBXMLBLL();

            SBXX sbxx = sbxxBll.GetModel(id);
            sbxx.SBSE = 1500.75m;
            sbxx.BBZT = "12";
            sbxx.SBBWJ = "c2hlZXQ=";
            // The update and the replacement of warnings and XML share one connection and
            // transaction, the same as a save. Until Commit, GetModel on a separate connection
            // would not see them.
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                sbxxBll.Update1(sbxx, tran);
                new SBBYZXXBLL().Delete(id, tran);
                sbxmlBll.Delete(id, tran);
                sbxmlBll.Add(new SBXML { SBXXID = id, FileName = "10101_001", SBXMLData = "<taxML/>" }, tran);
                tran.Commit();
            }

            SBXX saved = sbxxBll.GetModel(id);
            Assert.Equal(1500.75m, saved.SBSE);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("增值税", saved.SBZLMC);
            // The lookup joins SBXML to SBXX and filters on code, taxpayer, period end and file
            // name. It is reused after the delete to show the row is gone.
            string sql = string.Format("SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ",
                "10101", "91110000TEST0001", "2024年03月31日", "10101_001");
            SBXML xml = sbxmlBll.GetModelBySql(sql);
            Assert.Equal("<taxML/>", xml.SBXMLData);
            Assert.Equal("10101_001", xml.FileName);

            // The enum value yzf cast to int and turned into a string gives "9", as the next
            // assertion reads back.
            saved.SBJSZT = ((int)SBXX.E_SBJSZT.yzf).ToString();
            sbxxBll.Update(saved);
            Assert.Equal("9", sbxxBll.GetModel(id).SBJSZT);

            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                // This overload deletes only the XML named 10101_001 for the declaration, so the
                // same query then returns null.
                sbxmlBll.Delete(id, "10101_001", tran);
                tran.Commit();
            }
            Assert.Null(sbxmlBll.GetModelBySql(sql));
        }

        [Fact]
        public void WhereStringOfTheFeedbackFindsTheDeclarationByItsStatementFile()
        {
            // Two declarations share code 19801 and differ only in period, so only the statement
            // file name can tell them apart.
            int first = NewDeclaration("19801", "2024年01月01日");
            int second = NewDeclaration("19801", "2024年04月01日");
            SBXXBLL bll = new SBXXBLL();
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                // Only the first gets CWBBFSJG "1". The final assertion shows the second
                // UpdateCWBB leaves the first row's value in place.
                bll.UpdateCWBB(new SBXX { SBXXID = first, CWBBFileName = "a.zip", CWBBFSJG = "1" }, tran);
                bll.UpdateCWBB(new SBXX { SBXXID = second, CWBBFileName = "b.zip" }, tran);
                tran.Commit();
            }

            // As 011 UCSendTaxFile.Feedback looks up a reply to a financial statement.
            List<SBXX> sbxxList = bll.GetModelList(string.Format(" CWBB_FileName = '{0}'", "b.zip"));

            // The raw where-string matches CWBB_FileName exactly, so only b.zip's declaration
            // comes back.
            Assert.Single(sbxxList);
            Assert.Equal(second, sbxxList[0].SBXXID);
            Assert.Equal("b.zip", sbxxList[0].CWBBFileName);
            Assert.Equal("1", bll.GetModel(first).CWBBFSJG);
        }

        [Fact]
        public void RolledBackTransactionLeavesNothingBehind()
        {
            int id = NewDeclaration("10101", "2024年01月01日");
            YWSLJGBLL ywsljgBll = new YWSLJGBLL();
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                new SBXMLBLL().Add(new SBXML { SBXXID = id, FileName = "10101_001", SBXMLData = "<taxML/>" }, tran);
                new SBBYZXXBLL().Add(new SBBYZXX { SBXXID = id, SheetInx = 0, Row = 5, Col = 3, ErrorContent = "必填" }, tran);
                // GetMaxFID is read before anything is inserted, inside the transaction.
                ywsljgBll.Add(new YWSLJG { FID = ywsljgBll.GetMaxFID(), SLLX = "SB02" }, tran);
                new SBXXSLGXBBLL().Add(new SBXXSLGXB { FID = 1, SBXXID = id }, tran);
                // The rollback undoes the inserts into all four tables, because each Add took the
                // same transaction.
                tran.Rollback();
            }

            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal(0, new SBBYZXXBLL().GetList(" SBXXID = " + id).Tables[0].Rows.Count);
            Assert.Empty(ywsljgBll.GetModelList(" SLLX = 'SB02'"));
            // On the empty YWSLJG table GetMaxFID returns 1, both before the rollback and after
            // it.
            Assert.Equal(1, ywsljgBll.GetMaxFID());
        }

        [Fact]
        public void SavingWarningsReplacesOnlyTheWarnings()
        {
            int id = NewDeclaration("10101", "2024年01月01日");
            SBBYZXXBLL bll = new SBBYZXXBLL();
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                bll.Add(new SBBYZXX { SBXXID = id, Type = 0, ErrorContent = "错误" }, tran);
                bll.Add(new SBBYZXX { SBXXID = id, Type = 1, ErrorContent = "旧预警" }, tran);
                // As ReportOperationBase.SaveWarningList, which holds the transaction as object.
                object sqlTra = tran;
                // Deleting with type "1" removes only the type-1 warning, so the type-0 error
                // stays beside the new warning.
                bll.Delete(id, "1", sqlTra);
                bll.Add(new SBBYZXX { SBXXID = id, Type = 1, ErrorContent = "新预警" }, sqlTra);
                tran.Commit();
            }

            // Ordering by Type puts the error (0) before the warning (1), which the two index
            // checks depend on.
            DataTable rows = bll.GetList(" SBXXID = " + id + " order by Type").Tables[0];
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("错误", rows.Rows[0]["ErrorContent"]);
            Assert.Equal("新预警", rows.Rows[1]["ErrorContent"]);
        }

        [Fact]
        public void BranchSharesFollowRevenueWagesAndAssets()
        {
            NSRFZJGBLL bll = new NSRFZJGBLL();
            // F1 and F2 belong to 2023 and F9 to 2022, so the 2023 computation must leave F9
            // alone.
            bll.Add(new NSRFZJG { nsrsbh = "Z1", zjgNsrsbh = "Z1", fzjgNsrsbh = "F1", ND = "2023", sxysSrze = 300, sxysGzze = 100, sxysZcze = 0 });
            bll.Add(new NSRFZJG { nsrsbh = "Z1", zjgNsrsbh = "Z1", fzjgNsrsbh = "F2", ND = "2023", sxysSrze = 100, sxysGzze = 300, sxysZcze = 500 });
            bll.Add(new NSRFZJG { nsrsbh = "Z1", zjgNsrsbh = "Z1", fzjgNsrsbh = "F9", ND = "2022", sxysSrze = 100, sxysGzze = 100, sxysZcze = 100 });

            // Two 2023 branches are computed. The expected shares match weights 0.35, 0.35 and
            // 0.30 on each branch's part of the 2023 revenue, wage and asset totals: F1 =
            // 0.35×300/400 + 0.35×100/400 + 0.30×0/500 = 0.35, and F2 = 0.35×100/400 +
            // 0.35×300/400 + 0.30×500/500 = 0.65.
            Assert.Equal(2, bll.ComputeScale("2023", "Z1", 4));

            // Shares are stored as strings with four decimals, as in "0.3500".
            Assert.Equal("0.3500", bll.GetModel("Z1", "F1").fpbl);
            Assert.Equal("0.6500", bll.GetModel("Z1", "F2").fpbl);
            // F9 is outside 2023 and keeps a null fpbl.
            Assert.Null(bll.GetModel("Z1", "F9").fpbl);
        }
    }
}
