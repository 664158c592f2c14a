/*
 * Wraps an SQLite connection and command for a database file picked by DBFileEnum, found under the
 * SrdbBiz folder of the application base directory. The caller sets ProCommandText and parameters,
 * then calls one of the query or execute methods; each one opens the connection only when it is
 * needed. With Tran set, the first ExcuteCommand or ScalarCommand opens the connection and begins
 * a transaction that stays open across calls until Commit or Rollback closes it. Failures are
 * logged through the shared ErrorLog. The query methods return empty or partial results after a
 * failure, and the execute methods rethrow only under Tran. ixlemexLiteCore hands out one static
 * instance that is rebuilt on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Configuration;

namespace App.NorbeRex
{
    /// <summary>Class for SQL Data procession.</summary>
    public class IxlemexLITEDB : ClassDispose
    {
        /// <summary>
        /// Gives the name of the DataTable that DSCommand fills inside its DataSet.
        /// </summary>
        public string ProTableName { get; set; }
        // 紀錄Where argument的參數集合
        public Dictionary<string, string> dicParameter { get; set; }
        //true=開啟交易行為,:false=關閉交易行為
        public bool Tran { get; set; } = false;
        /// <summary>
        /// CreateConnector replaces this connection. It is opened by the execute methods, not when
        /// it is created.
        /// </summary>
        public SQLiteConnection liteConn { get; set; } 
        /// <summary>
        /// Also replaced by CreateConnector, which drops the previous command's text, parameters
        /// and transaction.
        /// </summary>
        public SQLiteCommand liteComm { get; set; }
        /// <summary>
        /// A new adapter is built on liteComm at the start of each DTCommand or DSCommand call.
        /// </summary>
        public SQLiteDataAdapter liteDa { get; set; }
        /// <summary>
        /// Reads and writes straight through to liteComm. Text set before ixlemexLiteCore or
        /// CreateConnector runs is lost and must be set again.
        /// </summary>
        public string ProCommandText
        {
            get
            {
                return this.liteComm.CommandText;
            }
            set
            {
                //設定SQLiteCommand的CommandText
                this.liteComm.CommandText = value;

            }
        }

        //宣告公用變數
        public CommandType ProCommandType
        {
            get
            {
                return this.liteComm.CommandType;
            }
            set
            {
                //設定SQLiteCommand的CommandType
                this.liteComm.CommandType = value;

            }
        }
        /// <summary>
        /// The instance handed out and rebuilt by ixlemexLiteCore.
        /// </summary>
        public static IxlemexLITEDB SharedLiteDB { get; set; }
        /// <summary>
        /// The enum member's name becomes the database file name. For example, Saleldb gives
        /// "&lt;base&gt;SrdbBiz\Saleldb.s3dll".
        /// </summary>
        public DBFileEnum sqliteEnum { get; set; } = DBFileEnum.Saleldb;
        /// <summary>
        /// Uses the defaults: no transaction and the Saleldb file.
        /// </summary>
        public IxlemexLITEDB()
        {
            CreateConnector();
        }
        /// <summary>
        /// Both values must be set before CreateConnector, because the file name is read from
        /// sqliteEnum when the connection is built.
        /// </summary>
        public IxlemexLITEDB(DBFileEnum _sqlenum, bool _Tran = false)
        {
            //自動開啟交易行為
            Tran = _Tran;
            sqliteEnum = _sqlenum;
            CreateConnector();
        }

        //建立SqlConnector + SqlCommand物件
        public void CreateConnector()
        {
            // Only builds the connection string; no file is opened yet. The remaining keywords are
            // handed unchanged to the provider.
            liteConn = new SQLiteConnection("Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "SrdbBiz\\" + sqliteEnum.ToString() + ".s3dll" + ";Cache=Shared;Mode=ReadWriteCreate;Journal Mode=Wal;Pooling=True;");
            liteComm = new SQLiteCommand();
            liteComm.Connection = liteConn;
        }
        /// <summary>
        /// Every call builds a fresh connection and command on the shared object. Parameters on the
        /// previous command are lost, and the old connection is closed, which rolls back a
        /// transaction still open on it.
        /// </summary>
        public static IxlemexLITEDB ixlemexLiteCore(DBFileEnum _sqlenum = DBFileEnum.Saleldb, bool _Tran = false)
        {
            // Only the first call's _Tran takes effect, because later calls change the database
            // file but never touch Tran.
            if (SharedLiteDB == null)
            {
                SharedLiteDB = new IxlemexLITEDB(_sqlenum, _Tran);
            }

            // On the first call this closes a connection that was never opened. On later calls it
            // ends whatever the shared object had open.
            SharedLiteDB.liteConn.Close();
            SharedLiteDB.sqliteEnum = _sqlenum;
            // Builds a fresh connection and command for the requested file, so callers must set
            // the command text and parameters after this call.
            SharedLiteDB.CreateConnector();

            return SharedLiteDB;
        }
        //扣帳SQL用的參數
        public void SetCommandTimeOut(int iTime)
        {
            // Applies only to the current command, and is lost when CreateConnector replaces it.
            // The value is in seconds, as usual for ADO.NET commands.
            this.liteComm.CommandTimeout = iTime;
        }
        //參數帶進Command中
        public void AddParam(Dictionary<string, string> dicParam)
        {
            // Adds "@" in front of each key, so the keys are given without it. Names already
            // present are not checked, so use ParamAddCheck to overwrite a value.
            foreach (KeyValuePair<string, string> obj in dicParam)
            {
                if (obj.Value == null)
                {
                    // A null value is stored as an empty string, not as a database null.
                    this.liteComm.Parameters.Add(new SQLiteParameter("@" + obj.Key, string.Empty));
                }
                else
                {
                    this.liteComm.Parameters.Add(new SQLiteParameter("@" + obj.Key, obj.Value));
                }
            }
        }
        /// <summary>
        /// The name is used exactly as passed, with no "@" added, and a null value becomes an empty
        /// string.
        /// </summary>
        public void AddParam(string sPName, string sPValue)
        {
            if (sPValue == null)
            {
                sPValue = string.Empty;
            }
            this.liteComm.Parameters.Add(new SQLiteParameter(sPName, sPValue));
        }
        public void AddParam(string sPName, object oPValue)
        {
            if (oPValue == null)
            {
                oPValue = string.Empty;
            }
            // A null object likewise becomes an empty string.
            this.liteComm.Parameters.Add(new SQLiteParameter(sPName, oPValue));
        }
        //Open前一定要判斷參數是否存在,有則改值, 無則加值
        public void ParamAddCheck(string strParamName, string strParamValue)
        {
            // Names are compared exactly. A match updates the existing parameter's value; no match
            // adds a new parameter.
            bool bExist = false;
            for (int i = 0; i < this.liteComm.Parameters.Count; i++)
            {
                if (this.liteComm.Parameters[i].ParameterName == strParamName)
                {
                    bExist = true;
                }
            }
            if (bExist)
            {
                this.liteComm.Parameters[strParamName].Value = strParamValue;
            }
            else
            {
                this.liteComm.Parameters.Add(new SQLiteParameter(strParamName, strParamValue));
            }
        }
        //whileloop需要重設parameter值上的變數
        public void ParamValueChange(string strParamName, string strParamValue)
        {
            // Expects the parameter to be present already. ParamAddCheck handles the case where it
            // may be missing.
            this.liteComm.Parameters[strParamName].Value = strParamValue;
        }

        //清除Command物件
        public void CommandClear()
        {
            // Only the parameters are cleared. The command text, the connection and any
            // transaction stay as they are.
            this.liteComm.Parameters.Clear();
        }
        #region DataTable執行內容
        //返回DataTable Use Where
        public DataTable DTCommand()
        {
            //宣告物件
            this.liteDa = new SQLiteDataAdapter(this.liteComm);
            // On failure the table is returned empty or with whatever rows were filled before the
            // error.
            DataTable dtData = new DataTable();
            // Records whether the connection was open before this call, so that only a connection
            // opened here gets closed here.
            bool bWasOpen = this.liteComm.Connection.State == ConnectionState.Open;

            try
            {
                //連線打開
                if (!bWasOpen)
                {
                    this.liteComm.Connection.Open();
                }
                //撈取Command中的Table進DataBaSE
                this.liteDa.Fill(dtData);
                //連線關閉
                if (!bWasOpen)
                {
                    this.liteComm.Connection.Close();
                }

            }
            catch (SQLiteException ex)
            {
                // SQLite errors are logged together with the command text and its parameter
                // values. Neither catch rethrows.
                ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
            }
            catch (Exception ex)
            {
                ErrorLog.Instance().SaveExceptionToLog(ex);
            }
            finally
            {
                //連線關閉
                if (!bWasOpen && this.liteComm.Connection.State == ConnectionState.Open)
                {
                    this.liteComm.Connection.Close();
                }
            }
            // A connection that a transactional command holds open is used as it is and left open,
            // so the query sees the pending work and the transaction goes on.
            return dtData;
        }
        //DSCommand 要回傳DataSet。
        public DataSet DSCommand(List<string> lstQuery)
        {
            //宣告物件
            DataSet dsData =new DataSet();
            // Only one table is filled, under the name in ProTableName.
            this.liteDa = new SQLiteDataAdapter(this.liteComm);
            // The same open-state rule as DTCommand: a connection that was already open is reused
            // and left open.
            bool bWasOpen = this.liteComm.Connection.State == ConnectionState.Open;

            try
            {
                //連線打開
                if (!bWasOpen)
                {
                    this.liteComm.Connection.Open();
                }
                //撈取Command中的Table進DataBaSE
                this.liteDa.Fill(dsData, ProTableName);
                //連線關閉
                if (!bWasOpen)
                {
                    this.liteComm.Connection.Close();
                }

            }
            catch (SQLiteException ex)
            {
                ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
            }
            catch (Exception ex)
            {
                ErrorLog.Instance().SaveExceptionToLog(ex);
            }
            finally
            {
                //連線關閉
                if (!bWasOpen && liteComm.Connection.State == ConnectionState.Open)
                {
                    liteComm.Connection.Close();
                }
            }
            // As with DTCommand, a failure leaves the DataSet empty or partly filled and is only
            // logged.
            return (dsData);
        }
        #endregion
        public Dictionary<string, string> ExecuteDicReader()
        {
            // The result maps each column of the first row to its text. A row with id 5 and name
            // Ann gives {"ID":"5","NAME":"Ann"}, and no row gives an empty dictionary.
            Dictionary<string, string> retDic = new Dictionary<string, string>();
            // The reader, and the connection when it was opened here, are closed on failure too.
            // Column names are upper-cased as keys.
            bool bWasOpen = this.liteComm.Connection.State == ConnectionState.Open;
            if (!bWasOpen)
            {
                // This Open runs outside the try. If it fails, the exception reaches the caller
                // with nothing to close.
                this.liteComm.Connection.Open();
            }
            SQLiteDataReader drDataReader = null;
            // There is no catch here, so unlike the other query methods, errors are neither logged
            // nor swallowed; they reach the caller.
            try
            {
                drDataReader = this.liteComm.ExecuteReader();
                if (drDataReader.Read())
                {
                    for (int colIndex = 0; colIndex < drDataReader.FieldCount; colIndex++)
                    {
                        // Only the first row is read. Add still throws when two columns upper-case
                        // to the same name.
                        retDic.Add(drDataReader.GetName(colIndex).ToUpper(), drDataReader[colIndex].ToString());
                    }
                }
            }
            finally
            {
                if (drDataReader != null)
                {
                    drDataReader.Close();
                }
                if (!bWasOpen)
                {
                    this.liteComm.Connection.Close();
                }
            }
            return retDic;
        }

        /// <summary>
        /// Runs a non-query and returns the affected row count, or 0 when a failure is swallowed
        /// without a transaction.
        /// </summary>
        public Int32 ExcuteCommand()
        {//執行結果
            int rowsAffected = 0;

            try
            {
                // Under Tran, a transaction is begun only when the connection is closed. Later
                // calls find it open and join the same transaction.
                if (Tran)
                {//啟用交易行為
                    if (this.liteComm.Connection.State != ConnectionState.Open)
                    {
                        //開啟交易行為
                        this.liteComm.Connection.Open();
                        this.liteComm.Transaction = this.liteComm.Connection.BeginTransaction();
                    }
                }
                else
                {
                    //不啟用交易行為
                    this.liteComm.Connection.Open();
                }

                // The command runs inside the open transaction when there is one.
                rowsAffected = this.liteComm.ExecuteNonQuery();

            }
            catch (SQLiteException ex)
            {                
                //記錄例外狀況
                ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
                // Without Tran, the error is logged and swallowed, and the finally block closes
                // the connection.
                if (Tran)
                {//啟用交易行為
                    // A rollback is attempted only when a transaction object exists and still
                    // reports a connection. The connection is closed either way before rethrowing.
                    if (this.liteComm.Transaction?.Connection != null)
                    {
                        this.liteComm.Transaction.Rollback();
                    }
                    this.liteComm.Connection.Close();
                    throw;
                }
                
            }
            catch (System.Exception ex)
            {
                //記錄例外狀況
                ErrorLog.Instance().SaveExceptionToLog(ex);
                if (Tran)
                {//啟用交易行為
                    if (this.liteComm.Transaction?.Connection != null)
                    {
                        this.liteComm.Transaction.Rollback();
                    }
                    this.liteComm.Connection.Close();
                    throw;
                }
            }
            finally
            {
                //判斷是否啟動交易行為，由之後判斷方法做Commit
                if (!Tran)
                {
                    if (this.liteComm.Connection.State == ConnectionState.Open)
                    {
                        this.liteComm.Connection.Close();
                    }
                }
            }

            //設定執行結果
            return (rowsAffected);
        }
        /// <summary>
        /// Follows the same open, transaction and error rules as ExcuteCommand, but returns the
        /// first column of the first row.
        /// </summary>
        public Object ScalarCommand()
        {//執行結果
            // The scalar result is null both on failure without a transaction and when there
            // are no rows.
            Object scalarResult = null;

            try
            {
                if (Tran)
                {//啟用交易行為

                    if (this.liteComm.Connection.State != ConnectionState.Open)
                    {
                        //開啟交易行為
                        this.liteComm.Connection.Open();
                        this.liteComm.Transaction = this.liteComm.Connection.BeginTransaction();
                    }
                }
                else
                {
                    //不啟用交易行為
                    this.liteComm.Connection.Open();
                }

                // Under Tran, this reads within the pending transaction.
                scalarResult = this.liteComm.ExecuteScalar();

            }
            catch (SQLiteException ex)
            {
                //記錄例外狀況
                ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
                // Under Tran, any pending work is rolled back and the error is rethrown. Without
                // Tran, the caller gets null.
                if (Tran)
                {//啟用交易行為
                    if (this.liteComm.Transaction?.Connection != null)
                    {
                        this.liteComm.Transaction.Rollback();
                    }
                    this.liteComm.Connection.Close();
                    throw;
                }
                
            }
            catch (System.Exception ex)
            {
                //記錄例外狀況
                ErrorLog.Instance().SaveExceptionToLog(ex);
                if (Tran)
                {//啟用交易行為
                    if (this.liteComm.Transaction?.Connection != null)
                    {
                        this.liteComm.Transaction.Rollback();
                    }
                    this.liteComm.Connection.Close();
                    throw;
                }
            }
            finally
            {
                //判斷是否啟動交易行為，由之後判斷方法做Commit
                if (!Tran)
                {
                    // Without Tran the connection is closed after every call, so each call opens
                    // its own connection.
                    if (this.liteComm.Connection.State == ConnectionState.Open)
                    {
                        this.liteComm.Connection.Close();
                    }
                }
            }

            //設定執行結果
            return (scalarResult);
        }

        //回復交易物件
        public void Rollback()
        {
            // With no transaction ever begun, there is nothing to undo and the connection is left
            // as it is.
            if (this.liteComm.Transaction == null)
            {
                return;
            }
            else
            {
                try
                {
                    // Undoes every command run since the transaction began, then closes the
                    // connection.
                    this.liteComm.Transaction.Rollback();
                    this.liteComm.Connection.Close();

                }
                catch (SQLiteException ex)
                {
                    //記錄例外狀況
                    ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
                    // Rollback failures are rethrown only when the DevType app setting is "Dev".
                    // Otherwise they are just logged.
                    if (ConfigurationManager.AppSettings["DevType"] == "Dev")
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    //記錄例外狀況
                    ErrorLog.Instance().SaveExceptionToLog(ex);
                    if (ConfigurationManager.AppSettings["DevType"] == "Dev")
                    {
                        throw;
                    }
                }
                finally
                {
                    // Closes the connection even when the rollback itself failed before reaching
                    // Close.
                    if (this.liteComm.Connection.State == ConnectionState.Open)
                    {
                        this.liteComm.Connection.Close();
                    }
                }
            }
        }
        //Commit交易行為
        public void Commit()
        {
            // A failed commit is rethrown whatever the DevType app setting. Because the transaction
            // is kept, a later transactional call on the reopened connection starts a new one.
            if (this.liteComm.Transaction == null)
            {
                // Without a transaction there is nothing to commit. Commands run without Tran were
                // already applied when they executed.
                return;
            }
            else
            {
                try
                {
                    // Applies all the pending work as one unit, then closes the connection.
                    this.liteComm.Transaction.Commit();
                    this.liteComm.Connection.Close();

                }
                catch (SQLiteException ex)
                {
                    //記錄例外狀況
                    ErrorLog.Instance().SaveSQLExceptionToLog(ex, this.liteComm);
                    throw;
                }
                catch (Exception ex)
                {
                    //記錄例外狀況
                    ErrorLog.Instance().SaveExceptionToLog(ex);
                    throw;
                }
                finally
                {
                    // Makes sure the connection is closed even when the commit failed before
                    // reaching Close.
                    if (this.liteComm.Connection.State == ConnectionState.Open)
                    {
                        this.liteComm.Connection.Close();
                    }
                }
            }
        }

        
    }
}
