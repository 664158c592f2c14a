/*
 * Wraps one SQLite command and its connection so callers can set the command text, add parameters
 * and run the command as a filled DataSet, a DataTable, a row count or a scalar. Every run takes
 * the write lock of a static ReaderWriterLockSlim shared by all instances, so these calls run one
 * at a time across the process. With TranUse false, each run opens and closes the connection
 * itself. With TranUse true, the first ExecuteNonCommand or ScalarCommand opens the connection and
 * begins a transaction that stays open until Commit or Rollback closes it. Failures are logged
 * through ErrorLog; in transactional mode they are rolled back and rethrown, otherwise the default
 * result is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Configuration;
using System.Threading;
using System.IO;

namespace App.NorbeRex
{
    public class SQLLITECommand
    {
        /// <summary>
        /// Name of the table that DSCommand fills inside ds. Every constructor sets it to "Result",
        /// so repeated DSCommand calls keep filling that same table unless the caller changes it.
        /// </summary>
        public string ProTableName { get; set; }
        public Dictionary<string, string> dicParameter { get; set; }
        /// <summary>
        /// Kept between calls, because DSCommand creates a DataSet only when this is null. Rows
        /// from a later call are added to the rows already in it unless the caller replaces or
        /// clears it.
        /// </summary>
        public System.Data.DataSet ds { get; set; }
        /// <summary>
        /// Kept between calls in the same way as ds, because DTCommand only creates a DataTable
        /// when this is null.
        /// </summary>
        public System.Data.DataTable dt { get; set; }
        /// <summary>
        /// Selects transactional mode for ExecuteNonCommand and ScalarCommand, and with it whether
        /// they leave the connection open afterward.
        /// </summary>
        public bool TranUse { get; set; }
        /// <summary>
        /// Read only by SetCommandTimeOut, which uses it as the fallback when it is given zero.
        /// </summary>
        public int iCommandTimeOut { get; set; }
        public int iConnectTimeOut { get; set; }

        /// <summary>
        /// Reads and writes sqlComm.CommandText directly, so no separate copy of the text is kept
        /// here.
        /// </summary>
        public string ProCommandText
        {
            get
            {
                return sqlComm.CommandText;
            }
            set
            {
                sqlComm.CommandText = value;
            }
        }
        //---宣告存值的變數
        public SQLiteCommand sqlComm { get; set; }
        /// <summary>
        /// Replaced with a new adapter on every DSCommand or DTCommand call.
        /// </summary>
        public SQLiteDataAdapter dsAp { get; set; }
        #region
        /// <summary>
        /// 建構式
        /// </summary>
        public SQLLITECommand()
        {
            this.ProTableName = "Result";
            //是否要進行連線
            this.sqlComm = new SQLiteCommand();
            // The connection has no connection string here, so the caller must set one on
            // sqlComm.Connection before any run can open it.
            this.sqlComm.Connection = new SQLiteConnection();
        }
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="ConectString"></param>
        public SQLLITECommand(string ConectString)
        {
            this.ProTableName = "Result";
            //是否要進行連線
            this.sqlComm = new SQLiteCommand();
            this.sqlComm.Connection = new SQLiteConnection(ConectString);
        }
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="ConectString">連線字串</param>
        /// <param name="bolTran">交易機制開啟</param>
        public SQLLITECommand(string ConectString, bool bolTran = false)
        {
            this.ProTableName = "Result";
            // Passing true makes the instance transactional from its first ExecuteNonCommand or
            // ScalarCommand.
            this.TranUse = bolTran;
            //是否要進行連線
            this.sqlComm = new SQLiteCommand();
            this.sqlComm.Connection = new SQLiteConnection(ConectString);
        }
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="ConectString">連線字串</param>
        /// <param name="iCommandTime">執行時間</param>
        /// <param name="bolTran">交易機制開啟</param>
        public SQLLITECommand(string ConectString, int iCommandTime, bool bolTran = false)
        {
            this.ProTableName = "Result";
            this.TranUse = bolTran;
            //是否要進行連線
            this.sqlComm = new SQLiteCommand();
            // The timeout, in seconds, goes straight to the command and iCommandTimeOut is left at
            // 0. A later SetCommandTimeOut(0) therefore resets CommandTimeout to 0.
            this.sqlComm.CommandTimeout = iCommandTime;
            this.sqlComm.Connection = new SQLiteConnection(ConectString);
        }
        /// <summary>
        /// Opens the connection so its FileName can be read, creates the file at that path when
        /// none exists, and then closes the connection again.
        /// </summary>
        public void CreateListDB()
        {
            this.sqlComm.Connection.Open();
            if (!File.Exists(this.sqlComm.Connection.FileName))
            {
                SQLiteConnection.CreateFile(this.sqlComm.Connection.FileName);
            }
            this.sqlComm.Connection.Close();
        }
        /// <summary>
        /// 設定CommandTimeout
        /// </summary>
        /// <param name="iTime">設定時間(秒)</param>
        public void SetCommandTimeOut(int iTime)
        {
            // Zero means keep the stored value. For example, SetCommandTimeOut(30) followed by
            // SetCommandTimeOut(0) leaves both iCommandTimeOut and CommandTimeout at 30.
            if (iTime != 0)
            {
                iCommandTimeOut = iTime;
            }
            this.sqlComm.CommandTimeout = iCommandTimeOut;
        }
        public void AddParam(Dictionary<string, string> dicParam)
        {
            foreach (KeyValuePair<string, string> item in dicParam)
            {
                //判斷是否有空值進來
                if (item.Value == null)
                {
                    this.sqlComm.Parameters.Add(new SQLiteParameter("@" + item.Key, string.Empty));
                }
                else
                {
                    this.sqlComm.Parameters.Add(new SQLiteParameter("@" + item.Key, item.Value));
                }
            }
        }
        /// <summary>
        /// Unlike the dictionary overload, the name is used exactly as given, with no "@" added.
        /// </summary>
        public void AddParam(string sPName, string sPValue)
        {
            if (sPValue == null)
            {
                sPValue = string.Empty;
            }
            this.sqlComm.Parameters.Add(new SQLiteParameter(sPName, sPValue));
        }
        /// <summary>
        /// Only null is replaced, by an empty string. Any other value is bound with its own type.
        /// </summary>
        public void AddParam(string sPName, object oPValue)
        {
            if (oPValue == null)
            {
                oPValue = String.Empty;
            }
            this.sqlComm.Parameters.Add(new SQLiteParameter(sPName, oPValue));
        }
        /// <summary>
        /// 可輸出或輸入的參數
        /// </summary>
        /// <param name="pDirec">ParameterDirection's input or output</param>
        /// <param name="strParamName"></param>
        /// <param name="DefaultValue">預設值，不給時為0</param>
        public void AddParam(ParameterDirection pDirec, string strParamName, string DefaultValue = "0")
        {
            // The default is the string "0", not a number. The direction comes from pDirec, so
            // output and input-output parameters can be added here.
            this.sqlComm.Parameters.Add(new SQLiteParameter(strParamName, DefaultValue)
                        { Direction = pDirec }
            );
        }
        /// <summary>
        /// 設定Parame資訊
        /// </summary>
        /// <param name="sPName">參數名稱</param>
        /// <param name="sPValue">參數值</param> 
        /// <param name="iSize">參數大小</param>
        /// <param name="dbType">參數型態</param> 
        public void ParamAdd(string sPName, string sPValue, int iSize, DbType dbType)
        {
            // A null value becomes an empty string, as in AddParam. Size and DbType are set
            // explicitly, and the direction is always Input.
            if (sPValue == null)
            {
                sPValue = string.Empty;
            }
            SQLiteParameter param = new SQLiteParameter();
            param.ParameterName = sPName;
            param.Value = sPValue;  //把值寫入參數
            param.Size = iSize;
            param.DbType = dbType;
            param.Direction = ParameterDirection.Input;
            sqlComm.Parameters.Add(param);
        }
        /// <summary>
        /// Works as an upsert. The loop compares every parameter name exactly, then either
        /// overwrites the existing value or adds a new parameter, so the command can be rerun with
        /// new values without clearing it first.
        /// </summary>
        public void ParamAddCheck(string strParamName, string strParamValue)
        {
            bool bolExist = false;
            for (int i = 0; i < sqlComm.Parameters.Count; i++)
            {
                if (sqlComm.Parameters[i].ParameterName == strParamName)
                {
                    bolExist = true;
                }
            }
            if (bolExist)
            {
                sqlComm.Parameters[strParamName].Value = strParamValue;
            }
            else
            {
                this.sqlComm.Parameters.Add(new SQLiteParameter(strParamName, strParamValue));
            }
        }
        /// <summary>
        /// Looks the parameter up by name and expects it to be already present.
        /// </summary>
        public void ParamValueChange(string strParamName, string strParamValue)
        {
            this.sqlComm.Parameters[strParamName].Value = strParamValue;
        }
        /// <summary>
        /// Removes only the parameters. The command text, timeout, connection and transaction stay
        /// as they are.
        /// </summary>
        public void CommandClear()
        {
            this.sqlComm.Parameters.Clear();
        }
        /// <summary>
        /// query、insert、update、delete語法執行，回傳DataSet
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet DSCommand()
        {
            // The adapter wraps this command, so it uses the current text, parameters and any
            // transaction set by an earlier transactional call.
            dsAp = new SQLiteDataAdapter(this.sqlComm);
            // Recorded so that this method closes only a connection it opened itself.
            bool bWasOpen = this.sqlComm.Connection.State == ConnectionState.Open;
            try
            {
                if (ds == null)
                {
                    ds = new DataSet();
                }
                // A connection that a transactional call left open is used as it is and stays open.
                if (!bWasOpen)
                {
                    this.sqlComm.Connection.Open();
                }
                // The write lock is taken even for reads, so fills are serialized with all other
                // runs on every instance.
                sqliteLock.EnterWriteLock();
                dsAp.Fill(ds, ProTableName);
                sqliteLock.ExitWriteLock();
                if (!bWasOpen)
                {
                    this.sqlComm.Connection.Close();
                }
            }
            catch (SQLiteException ex)
            {
                //處理SQL的例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                // The failure is logged and not rethrown. The caller gets ds as it stands, which
                // may be empty or only partly filled.
                ErrorLog.Instance("").SaveSQLExceptionToLog(ex, this.sqlComm);
            }
            catch (Exception e1)
            {
                //處理CLR 例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                ErrorLog.Instance("").SaveExceptionToLog(e1);
            }
            finally
            {
                // Closes a connection that this method opened but that an exception left open.
                if (!bWasOpen && sqlComm.Connection.State == ConnectionState.Open)
                {
                    sqlComm.Connection.Close();
                }
            }
            return ds;
        }
        /// <summary>
        /// query、insert、update、delete語法執行，回傳DataTable
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable DTCommand()
        {
            // Same flow as DSCommand, except that the rows are filled into dt with no table name.
            dsAp = new SQLiteDataAdapter(this.sqlComm);
            bool bWasOpen = this.sqlComm.Connection.State == ConnectionState.Open;
            try
            {
                if (dt == null)
                {
                    dt = new DataTable();
                }
                if (!bWasOpen)
                {
                    this.sqlComm.Connection.Open();
                }
                sqliteLock.EnterWriteLock();
                dsAp.Fill(dt);
                sqliteLock.ExitWriteLock();
                if (!bWasOpen)
                {
                    this.sqlComm.Connection.Close();
                }
            }
            catch (SQLiteException ex)
            {
                //處理SQL的例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                // Logged and not rethrown, so the caller gets dt as it stands.
                ErrorLog.Instance("").SaveSQLExceptionToLog(ex, this.sqlComm);
            }
            catch (Exception e1)
            {
                //處理CLR 例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                ErrorLog.Instance("").SaveExceptionToLog(e1);
            }
            finally
            {
                if (!bWasOpen && sqlComm.Connection.State == ConnectionState.Open)
                {
                    sqlComm.Connection.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Static, so a single lock serializes the runs of every instance. Its default constructor
        /// does not allow recursion, so the same thread cannot enter it again while holding it.
        /// </summary>
        public static ReaderWriterLockSlim sqliteLock = new ReaderWriterLockSlim();
        /// <summary>
        /// insert、update、delete語法執行
        /// </summary>
        /// <returns></returns>
        public int ExecuteNonCommand()
        {
            // Stays 0 when a non-transactional failure is logged and swallowed.
            int RowsAffected = 0;
            try
            {
                if (TranUse)
                {
                    // The transaction begins only when the connection is closed. The first call
                    // starts it, and later calls find the connection open and run inside the same
                    // transaction, which is held on sqlComm.
                    if (!(sqlComm.Connection.State == ConnectionState.Open))
                    {
                        this.sqlComm.Connection.Open();
                        this.sqlComm.Transaction = sqlComm.Connection.BeginTransaction();
                    }
                }
                else
                {
                    // In non-transactional mode the connection is opened on every call.
                    this.sqlComm.Connection.Open();
                }

                sqliteLock.EnterWriteLock();
                RowsAffected = this.sqlComm.ExecuteNonQuery();
                sqliteLock.ExitWriteLock();

                if (!TranUse)
                {
                    this.sqlComm.Connection.Close();
                }
            }
            catch (SQLiteException sqlErr)
            {
                // IsWriteLockHeld checks the current thread. The lock is released here only when
                // the failure came between EnterWriteLock and ExitWriteLock.
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                //處理SQL的例外信息...
                ErrorLog.Instance("").SaveSQLExceptionToLog(sqlErr, this.sqlComm);
                if (TranUse)
                {
                    // Rolls back only when a transaction exists and still has its connection.
                    if (this.sqlComm.Transaction?.Connection != null)
                    {
                        this.sqlComm.Transaction.Rollback();
                    }
                    this.sqlComm.Connection.Close();
                    // Rethrown only in transactional mode. A non-transactional failure is logged,
                    // and the method returns 0.
                    throw;
                }
            }
            catch (Exception Clrerr)
            {
                //處理CLR 例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                ErrorLog.Instance("").SaveExceptionToLog(Clrerr);
                if (TranUse)
                {
                    if (this.sqlComm.Transaction?.Connection != null)
                    {
                        this.sqlComm.Transaction.Rollback();
                    }
                    this.sqlComm.Connection.Close();
                    throw;
                }
            }
            finally
            {
                //不在交易模式執行關閉
                    if (!TranUse)
                    {
                        // Closes the connection after a non-transactional call, even when the call
                        // failed, so the next call can open it again.
                        if (sqlComm.Connection.State == ConnectionState.Open)
                        {
                            sqlComm.Connection.Close();
                        }
                    }
            }
            return RowsAffected;
        }
        /// <summary>
        /// 回傳第一行第一列語法執行
        /// </summary>
        /// <returns></returns>
        public object ScalarCommand()
        {
            // Follows the same flow as ExecuteNonCommand. The result is the first column of the
            // first row, and it stays null when a non-transactional failure is swallowed.
            object scalarResult = null;
            try
            {
                if (TranUse)
                {
                    if (!(sqlComm.Connection.State == ConnectionState.Open))
                    {
                        this.sqlComm.Connection.Open();
                        this.sqlComm.Transaction = sqlComm.Connection.BeginTransaction();
                    }
                }
                else
                {
                    this.sqlComm.Connection.Open();
                }
                sqliteLock.EnterWriteLock();
                scalarResult = this.sqlComm.ExecuteScalar();
                sqliteLock.ExitWriteLock();
                if (!TranUse)
                {
                    this.sqlComm.Connection.Close();
                }
            }
            catch (SQLiteException sqlErr)
            {
                //處理SQL的例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                // The failure is logged in both modes, but it is rethrown only below, in
                // transactional mode.
                ErrorLog.Instance("").SaveSQLExceptionToLog(sqlErr, this.sqlComm);
                if (TranUse)
                {
                    if (this.sqlComm.Transaction?.Connection != null)
                    {
                        this.sqlComm.Transaction.Rollback();
                    }
                    this.sqlComm.Connection.Close();
                    throw;
                }
            }
            catch (Exception Clrerr)
            {
                //處理CLR 例外信息...
                if (sqliteLock.IsWriteLockHeld)
                {
                    sqliteLock.ExitWriteLock();
                }
                ErrorLog.Instance("").SaveExceptionToLog(Clrerr);
                if (TranUse)
                {
                    if (this.sqlComm.Transaction?.Connection != null)
                    {
                        this.sqlComm.Transaction.Rollback();
                    }
                    this.sqlComm.Connection.Close();
                    throw;
                }
            }
            finally
            {
                // In transactional mode the connection stays open for the next call, Commit or
                // Rollback.
                if (!TranUse)
                {
                    if (sqlComm.Connection.State == ConnectionState.Open)
                    {
                        sqlComm.Connection.Close();
                    }
                }
            }
            return scalarResult;
        }
        /// <summary>
        /// insert、update、delete語法執行，Rollback執行紀錄了
        /// </summary>
        public void Rollback()
        {
            // Does nothing unless an earlier transactional call has set a transaction on the
            // command.
            if (sqlComm.Transaction == null)
            {
                //沒有啟動交易模式不需動作
            }
            else
            {
                try
                {
                    //執行交易
                    sqlComm.Transaction.Rollback();
                    sqlComm.Connection.Close();
                }
                catch (SQLiteException sqlErr)
                {
                    //處理SQL的例外信息...
                    ErrorLog.Instance("").SaveSQLExceptionToLog(sqlErr, this.sqlComm);
                    // The failure is rethrown only when the DevType app setting is "Dev".
                    // Otherwise it is logged and swallowed.
                    if (ConfigurationManager.AppSettings["DevType"] == "Dev")
                    {
                        throw;
                    }
                }
                catch (Exception Clrerr)
                {
                    //處理CLR 例外信息...
                    ErrorLog.Instance("").SaveExceptionToLog(Clrerr);
                    if (ConfigurationManager.AppSettings["DevType"] == "Dev")
                    {
                        throw;
                    }
                }
                finally
                {
                    // Closes the connection whether the rollback succeeded or not.
                    if (sqlComm.Connection.State == ConnectionState.Open)
                    {
                        sqlComm.Connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// insert、update、delete語法執行，Commit執行紀錄了
        /// </summary>
        public void Commit()
        {
            // Does nothing when no transaction was started. Otherwise it commits and closes the
            // connection.
            if (sqlComm.Transaction == null)
            {
                //沒有啟動交易模式不需動作
            }
            else
            {
                try
                {
                    //執行交易
                    sqlComm.Transaction.Commit();
                    sqlComm.Connection.Close();
                }
                catch (SQLiteException sqlErr)
                {
                    //處理SQL的例外信息...
                    ErrorLog.Instance("").SaveSQLExceptionToLog(sqlErr, this.sqlComm);
                    // A failed commit is rethrown whatever the DevType app setting, so the caller
                    // does not take the lost work as saved.
                    throw;
                }
                catch (Exception Clrerr)
                {
                    //處理CLR 例外信息...
                    ErrorLog.Instance("").SaveExceptionToLog(Clrerr);
                    throw;
                }
                finally
                {
                    // Closes the connection even after a failed commit, so the instance does not
                    // stay open after Commit returns or throws.
                    if (sqlComm.Connection.State == ConnectionState.Open)
                    {
                        sqlComm.Connection.Close();
                    }
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Arealdb, Saleldb and Usdsetdb take the implicit values 0, 1 and 2, and TestDB is set to 9.
    /// </summary>
    public enum DBFileEnum
    {
        Arealdb
        , Saleldb
        ,Usdsetdb
       ,TestDB = 9
    }
}
