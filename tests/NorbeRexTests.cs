/*
 * Tests the SQLite layer of App.NorbeRex and its logs against a real database file: IxlemexLITEDB
 * commands, parameters, transactions and its shared per-file object, SQLLITECommand's static write
 * lock, and AppLog and ErrorLog output. Tests that write first rebuild table t through FreshTable,
 * so they don't depend on rows another test left. Failures are checked both by return values and
 * by what lands in today's dated files under Logs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using App.NorbeRex;
using Xunit;

namespace Tests
{
    public class NorbeRexTests
    {
        public NorbeRexTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>
        /// Drops and recreates table t, with k as its primary key, and returns the object for
        /// further commands. Callers that only need the reset dispose it at once.
        /// </summary>
        private static IxlemexLITEDB FreshTable(bool tran = false)
        {
            var db = new IxlemexLITEDB(DBFileEnum.TestDB, tran);
            db.ProCommandText = "DROP TABLE IF EXISTS t; CREATE TABLE t (k TEXT PRIMARY KEY, v TEXT)";
            db.ExcuteCommand();
            return db;
        }

        [Fact]
        public void CommandsRunWithParametersOnARealFile()
        {
            using (var db = FreshTable())
            {
                db.ProCommandText = "INSERT INTO t (k, v) VALUES (@k, @v)";
                // v is bound as null here; the ordered read below expects row "a" to hold an empty
                // string rather than DBNull.
                db.AddParam(new Dictionary<string, string> { { "k", "a" }, { "v", null } });
                Assert.Equal(1, db.ExcuteCommand());
                // Parameters are cleared before the second insert binds @k and @v again, one at a
                // time.
                db.CommandClear();
                db.AddParam("@k", "b");
                db.AddParam("@v", (object)"두번째");
                Assert.Equal(1, db.ExcuteCommand());

                db.CommandClear();
                db.ProCommandText = "SELECT COUNT(*) FROM t";
                Assert.Equal(2L, Convert.ToInt64(db.ScalarCommand()));

                db.ProCommandText = "SELECT k, v FROM t ORDER BY k";
                DataTable dt = db.DTCommand();
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("", dt.Rows[0]["v"]);

                db.ProCommandText = "SELECT k, v AS Value FROM t WHERE k = @k";
                // The earlier parameters were cleared before the count, so @k is bound fresh for
                // this lookup.
                db.ParamAddCheck("@k", "b");
                var row = db.ExecuteDicReader();
                // The row's dictionary is expected to find the alias Value under the key "VALUE".
                Assert.Equal("두번째", row["VALUE"]);
            }
            // The database file sits under SrdbBiz beside the test binaries, with the .s3dll
            // extension.
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "SrdbBiz\\TestDB.s3dll"));
        }

        [Fact]
        public void DefaultConstructorOpensTheSaleDatabase()
        {
            using (var db = new IxlemexLITEDB())
            {
                db.ProCommandText = "SELECT 1";
                Assert.Equal(1L, Convert.ToInt64(db.ScalarCommand()));
                // liteConn is public, so the test can read which file the default constructor
                // picked.
                Assert.Contains("Saleldb.s3dll", db.liteConn.ConnectionString);
            }
        }

        [Fact]
        public void TransactionKeepsWorkUntilCommitAndDropsItOnRollback()
        {
            // With t emptied first, 'x' is rolled back and 'y' is committed, so only 'y' should
            // remain.
            FreshTable().Dispose();
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB, true))
            {
                db.ProCommandText = "INSERT INTO t (k, v) VALUES ('x', '1')";
                db.ExcuteCommand();
                db.Rollback();
            }
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB, true))
            {
                db.ProCommandText = "INSERT INTO t (k, v) VALUES ('y', '2')";
                db.ExcuteCommand();
                db.ProCommandText = "SELECT k FROM t";
                // Inside its own transaction the insert is already visible: one row, 'y'.
                Assert.Equal(1, db.DTCommand().Rows.Count);
                db.Commit();
            }
            // Asking the shared object again closes the connection its open transaction held.
            IxlemexLITEDB core = IxlemexLITEDB.ixlemexLiteCore(DBFileEnum.TestDB);
            core.Tran = true;
            core.ProCommandText = "INSERT INTO t (k, v) VALUES ('z', '3')";
            core.ExcuteCommand();
            // The connection is held here so that its state can still be checked after the shared
            // object is asked for again.
            SQLiteConnection pending = core.liteConn;
            IxlemexLITEDB.ixlemexLiteCore(DBFileEnum.TestDB);
            Assert.Equal(ConnectionState.Closed, pending.State);
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB))
            {
                db.ProCommandText = "SELECT group_concat(k) FROM t";
                // All of k joined is just "y": 'x' was rolled back, and the uncommitted 'z' was
                // lost when its connection closed.
                Assert.Equal("y", db.ScalarCommand());
            }
        }

        [Fact]
        public void FailedCommandIsLoggedAndRethrownOnlyInTransaction()
        {
            using (var db = FreshTable())
            {
                db.ProCommandText = "INSERT INTO nosuchtable VALUES (1)";
                // Outside a transaction the failure is swallowed, and ExcuteCommand reports 0
                // affected rows.
                Assert.Equal(0, db.ExcuteCommand());
                db.ProCommandText = "SELECT * FROM nosuchtable";
                // ExecuteDicReader throws even without a transaction, and the connection must be
                // closed afterwards.
                Assert.ThrowsAny<Exception>(() => db.ExecuteDicReader());
                Assert.Equal(ConnectionState.Closed, db.liteConn.State);
            }
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB, true))
            {
                db.ProCommandText = "INSERT INTO nosuchtable VALUES (1)";
                // With a transaction open, the same failing insert is rethrown.
                Assert.ThrowsAny<Exception>(() => db.ExcuteCommand());
            }
            // Both failures are expected in today's XML error log, named by the yyyyMMdd date.
            string xml = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Logs/" + DateTime.Now.ToString("yyyyMMdd") + ".xml");
            Assert.Contains("nosuchtable", xml);
        }

        [Fact]
        public void SqlCommandReleasesTheWriteLockAfterAnyFailureAndReadsInItsTransaction()
        {
            // Names the same SrdbBiz TestDB file as DBFileEnum.TestDB, through a plain connection
            // string.
            string conn = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "SrdbBiz\\TestDB.s3dll;";
            var cmd = new SQLLITECommand(conn);
            cmd.ProCommandText = "SELECT @n";
            // A text value bound as a number fails inside the locked call with a FormatException.
            cmd.ParamAdd("@n", "abc", 0, DbType.Int32);
            // Each of the four command kinds hits the same bad binding; after each one the static
            // lock must have been released.
            cmd.DSCommand();
            Assert.False(SQLLITECommand.sqliteLock.IsWriteLockHeld);
            cmd.DTCommand();
            Assert.False(SQLLITECommand.sqliteLock.IsWriteLockHeld);
            cmd.ExecuteNonCommand();
            Assert.False(SQLLITECommand.sqliteLock.IsWriteLockHeld);
            cmd.ScalarCommand();
            Assert.False(SQLLITECommand.sqliteLock.IsWriteLockHeld);
            // Changing the value to "7" makes the Int32 binding valid, so the same command now
            // returns 7.
            cmd.ParamValueChange("@n", "7");
            Assert.Equal(7L, Convert.ToInt64(cmd.ScalarCommand()));

            FreshTable().Dispose();
            var tran = new SQLLITECommand(conn, true);
            tran.ProCommandText = "INSERT INTO t (k, v) VALUES ('w', '4')";
            // The transaction's own connection sees its uncommitted insert before Commit.
            tran.ExecuteNonCommand();
            tran.ProCommandText = "SELECT k FROM t";
            Assert.Equal(1, tran.DTCommand().Rows.Count);
            tran.Commit();
        }

        [Fact]
        public void LogsAppendStampedLinesAndExceptions()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory + "Logs/";
            string day = DateTime.Now.ToString("yyyyMMdd");
            // A named log keeps to its own file while today's default file is missing (an earlier test may have made it).
            File.Delete(dir + day + ".log");
            // The named log writes to <day>_named.log, and Instance() writes to the default
            // <day>.log.
            new AppLog("named").SaveToLog("첫 줄");
            AppLog.Instance().SaveToLog("둘째 줄");
            Assert.Matches(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{3}\] 첫 줄", File.ReadAllText(dir + day + "_named.log"));
            Assert.Contains("] 둘째 줄", File.ReadAllText(dir + day + ".log"));
            // Today's default file is there now: a log given a folder and a name writes to its dated file in that folder.
            new AppLog(dir.TrimEnd('/'), "dir.log").SaveToLog("셋째 줄");
            Assert.Contains("] 셋째 줄", File.ReadAllText(dir + day + "_dir.log"));

            // ErrorLog puts its name before the date, as in unit_<day>.xml, while AppLog puts the
            // name after it.
            var err = new ErrorLog("unit");
            err.SaveExceptionToLog(new InvalidOperationException("첫 오류"));
            // A plain string is accepted next to exceptions; all three land in the same file, each
            // as a description element.
            err.SaveExceptionToLog("둘째 오류");
            err.SaveExceptionToLog(new InvalidOperationException("셋째 오류"));
            string xml = File.ReadAllText(dir + "unit_" + day + ".xml");
            Assert.Contains("<exception><time>", xml);
            Assert.Contains("<description>첫 오류</description>", xml);
            Assert.Contains("<description>둘째 오류</description>", xml);
            Assert.Contains("<description>셋째 오류</description>", xml);
        }
    }
}
