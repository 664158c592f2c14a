using System;
using System.Collections.Generic;
using System.Data;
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
                db.AddParam(new Dictionary<string, string> { { "k", "a" }, { "v", null } });
                Assert.Equal(1, db.ExcuteCommand());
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
                db.ParamAddCheck("@k", "b");
                var row = db.ExecuteDicReader();
                Assert.Equal("두번째", row["VALUE"]);
            }
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "SrdbBiz\\TestDB.s3dll"));
        }

        [Fact]
        public void DefaultConstructorOpensTheSaleDatabase()
        {
            using (var db = new IxlemexLITEDB())
            {
                db.ProCommandText = "SELECT 1";
                Assert.Equal(1L, Convert.ToInt64(db.ScalarCommand()));
                Assert.Contains("Saleldb.s3dll", db.liteConn.ConnectionString);
            }
        }

        [Fact]
        public void TransactionKeepsWorkUntilCommitAndDropsItOnRollback()
        {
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
                db.Commit();
            }
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB))
            {
                db.ProCommandText = "SELECT group_concat(k) FROM t";
                Assert.Equal("y", db.ScalarCommand());
            }
        }

        [Fact]
        public void FailedCommandIsLoggedAndRethrownOnlyInTransaction()
        {
            using (var db = FreshTable())
            {
                db.ProCommandText = "INSERT INTO nosuchtable VALUES (1)";
                Assert.Equal(0, db.ExcuteCommand());
            }
            using (var db = new IxlemexLITEDB(DBFileEnum.TestDB, true))
            {
                db.ProCommandText = "INSERT INTO nosuchtable VALUES (1)";
                Assert.ThrowsAny<Exception>(() => db.ExcuteCommand());
            }
            string xml = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Logs/" + DateTime.Now.ToString("yyyyMMdd") + ".xml");
            Assert.Contains("nosuchtable", xml);
        }

        [Fact]
        public void LogsAppendStampedLinesAndExceptions()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory + "Logs/";
            // A named log writes to today's default file only while that file is missing (an earlier test may have made it).
            File.Delete(dir + DateTime.Now.ToString("yyyyMMdd") + ".log");
            new AppLog("named").SaveToLog("첫 줄");
            AppLog.Instance().SaveToLog("둘째 줄");
            string text = File.ReadAllText(dir + DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Matches(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{3}\] 첫 줄", text);
            Assert.Contains("] 둘째 줄", text);

            var err = new ErrorLog("unit");
            err.SaveExceptionToLog(new InvalidOperationException("첫 오류"));
            string xml = File.ReadAllText(dir + "unit_" + DateTime.Now.ToString("yyyyMMdd") + ".xml");
            Assert.Contains("<exception><time>", xml);
            Assert.Contains("<description>첫 오류</description>", xml);
        }
    }
}
