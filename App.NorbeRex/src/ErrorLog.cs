/*
 * Keeps one XML error file per day under the Logs folder of the application base directory, with
 * each record an exception element inside an errorlog root. CreateErrorLog settles the day's path
 * and either writes an empty document or caches the root's inner XML. Each save rebuilds the whole
 * file: declaration, DOCTYPE, then the root holding the earlier entries written back raw, plus the
 * new entry. Instance hands out one shared object whose first fileType names the files. The two
 * SaveExceptionToLog overloads print write failures to the console, while the SQLite overload
 * rethrows them and also records the command text with its parameter values filled in.
 */
using System;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace App.NorbeRex
{
    /// <summary>
    /// errorlog.xml 結構
    /// ------------------------
    /// errorlog
    /// |
    /// > Exception
    /// |
    /// ---------- time
    /// |			             
    /// ---------- Description
    /// |			             
    /// ---------- Method
    /// |			             
    /// ---------- HelpLink
    /// |			             
    /// ---------- trace
    /// 
    /// </summary>
    public class ErrorLog : ClassDispose
    {

        /// <summary>
        /// errorlog
        /// </summary>
        public const string XML_ERRORLOG = "errorlog";

        /// <summary>
        /// errorlog
        /// </summary>
        [Obsolete("DTDs are replaced by XML Schema. Next release of DNH.Common library will user XML Schema", false)]
        public const string XML_ERRORLOG_DOCTYPE = "errorlog";

        /// <summary>
        /// errorlog.dtd
        /// </summary>
        [Obsolete("DTDs are replaced by XML Schema. Next release of DNH.Common library will user XML Schema", false)]
        public const string XML_ERRORLOG_DTD = "errorlog.dtd";

        /// <summary>
        /// Exception
        /// </summary>
        public const string XML_EXCEPTION = "exception";

        /// <summary>
        /// time
        /// </summary>
        public const string XML_EXCEPTION_TIME = "time";

        /// <summary>
        /// Description
        /// </summary>
        public const string XML_EXCEPTION_DESCRIPTION = "description";

        /// <summary>
        /// Method
        /// </summary>
        public const string XML_EXCEPTION_METHOD = "method";

        /// <summary>
        /// helplink
        /// </summary>
        public const string XML_EXCEPTION_HELPLINK = "helplink";

        /// <summary>
        /// sqlCommand
        /// </summary>
        public const string XML_EXCEPTION_SQLCOMMEND = "sqlCommand";

        /// <summary>
        /// execsqlCommand
        /// </summary>
        public const string XML_EXCEPTION_EXECSQLCOMMEND = "execsqlCommand";

        /// <summary>
        /// DictionaryData
        /// </summary>
        public const string XML_EXCEPTION_DICDATA = "DictionaryData";

        /// <summary>
        /// trace
        /// </summary>
        public const string XML_EXCEPTION_TRACE = "trace";

        //抓到的紀錄檔的路徑
        protected string m_logFileName;
        /// <summary>
        /// Ends with a backslash, so the file name is appended to it with no separator to form
        /// m_logFileName.
        /// </summary>
        protected string m_FileDirectory = string.Empty;
        protected string m_FileName = string.Empty;
        /// <summary>
        /// Holds the yyyyMMdd stamp the path was last built for. CreateErrorLog compares it with
        /// today's stamp, and setting it to empty forces a rebuild of the path and a fresh read of
        /// the file.
        /// </summary>
        protected string toDayFile = string.Empty;
        /// <summary>
        /// When empty, files are named by date alone. Otherwise the value goes in front of the
        /// date, as in "&lt;FileType&gt;_yyyyMMdd.xml".
        /// </summary>
        protected string FileType = string.Empty;

        //讀檔抓到的資料
        private string data = string.Empty;
        /// <summary>
        /// The object handed out by Instance. ErrorLog.Instance() is what the database class uses
        /// for all its logging.
        /// </summary>
        private static ErrorLog _errLog;

        /// <summary>
        /// Runs CreateErrorLog at once, so by the time an instance exists the day's file is on disk
        /// and, if it already existed, its entries are cached in data.
        /// </summary>
        public ErrorLog()
        {            
            CreateErrorLog();            
        }
        /// <summary>
        /// Same as the parameterless constructor, but FileType is set first so that CreateErrorLog
        /// builds the prefixed file name.
        /// </summary>
        public ErrorLog(string fileType)
        {
            FileType = fileType;
            CreateErrorLog();
        }

        /// <summary>  
        /// 設定 ErrorLog 檔案  
        /// 全域變數  
        /// </summary> 
        public static ErrorLog Instance(string fileType= "")
        {                      
                // Only the first call creates the instance. A fileType passed on any later call is
                // ignored, and the first caller's naming is kept for the whole process.
                if (_errLog == null) 
                {
                    _errLog = new ErrorLog(fileType);
                }                    
            return _errLog;
        }
        /// <summary>  
        /// 設定 ErrorLog 檔案  
        /// 當日檔案,設定全域變數  
        /// </summary> 
        public void CreateErrorLog()
        {            
            //檢查是不是當天檔案
            if (toDayFile == DateTime.Now.ToString("yyyyMMdd"))
            {
                // On the same day this call does nothing: the path is not rebuilt and the disk is
                // not touched, so data still holds whatever was read last.
                return;
            }

            // The stamp is recorded before the file is created or read. A later call on the same
            // date therefore returns at the check above.
            toDayFile = DateTime.Now.ToString("yyyyMMdd");
            //文件路徑
            this.m_FileDirectory = String.Format(AppDomain.CurrentDomain.BaseDirectory + "Logs\\");

            //生成檔名
            if(FileType != string.Empty)
            {
                // With FileType "Api", for example, the name becomes "Api_yyyyMMdd.xml" with
                // today's date filled in.
                this.m_FileName = FileType + "_" + toDayFile + ".xml";
            }
            else
            {
                // With no FileType the name is just today's stamp plus ".xml".
                this.m_FileName = toDayFile + ".xml";
            }

            //錯誤檔路徑
            this.m_logFileName = String.Format(@"{0}{1}", this.m_FileDirectory, this.m_FileName);

            //如果檔案不存在
            if (!File.Exists(m_logFileName))
            {
                //new一個XmlTextWriter
                XmlTextWriter xmlWriter = new XmlTextWriter(m_logFileName, System.Text.Encoding.UTF8);
                //寫入xml宣告
                xmlWriter.WriteStartDocument(true);

                //插入Dtd
                xmlWriter.WriteDocType(XML_ERRORLOG, null, XML_ERRORLOG_DTD, null);

                //寫入errorlog
                xmlWriter.WriteElementString(XML_ERRORLOG, "");

                //關掉指定的.xml檔
                xmlWriter.Close();
                // A new file has an empty root, so there are no earlier entries to carry into the
                // next rewrite.
                data = string.Empty;
            }
            else
            {
                //，執行讀取動作
                //new XmlTextReader
                XmlTextReader xmlReader = new XmlTextReader(m_logFileName);

                //不解析外部資源
                xmlReader.XmlResolver = null;

                //設定空白行的處理為不予保留
                xmlReader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;

                //移動目前位置到内容（而不是 DTD、XML 宣告和處理指令）
                xmlReader.MoveToContent();

                //讀取InnerXml並存進宣告的String中
                data = xmlReader.ReadInnerXml();

                //關掉指定的.xml檔
                xmlReader.Close();
            }
        }

        //加入Exception
        public void SaveExceptionToLog(System.Exception e)
        {
            // Each save rewrites the whole file. The content is the inner XML of the root element,
            // read again here, plus one new entry.
            toDayFile = string.Empty;
            // With the stamp cleared, this rebuilds the path for the current date. If the day has
            // changed since the last save, the entry goes into a new, empty file for the new day.
            CreateErrorLog();

            // Any failure while writing is printed to the console and not passed on, so callers
            // never see a logging error from this overload.
            try
            {
                //new一個XmlTextWriter
                XmlTextWriter xmlWriter = new XmlTextWriter(m_logFileName, System.Text.Encoding.UTF8);

                //寫入xml宣告
                xmlWriter.WriteStartDocument();

                //插入Dtd
                xmlWriter.WriteDocType(XML_ERRORLOG, null, XML_ERRORLOG_DTD, null);
                // The root stays open through the entry. The WriteEndElement below ends the
                // exception element that WriteException leaves open, and Close then completes the
                // still-open root.
                xmlWriter.WriteStartElement(XML_ERRORLOG);
                // The data was read by CreateErrorLog in this call, so entries added to the file
                // earlier, by any instance or save, are kept.
                xmlWriter.WriteRaw(data);
                //寫入<exception>
                WriteException(e, xmlWriter);
                xmlWriter.WriteEndElement();

                //關掉指定的.xml檔
                xmlWriter.Close();
            }
            catch (System.Exception ex)
            {
                // Only the message goes to the console. Depending on when the failure happened,
                // the file may be left partly written.
                Console.Write(ex.Message);
            }
        }

        //Write Log+自訂義訊息
        public void SaveExceptionToLog(string errMsg)
        {
            // The same reset-and-reread as the exception overload, so entries written since the
            // last read are kept.
            toDayFile = string.Empty;
            CreateErrorLog();

            try
            {
                //new一個XmlTextWriter
                XmlTextWriter xmlWriter = new XmlTextWriter(m_logFileName, System.Text.Encoding.UTF8);

                //寫入xml宣告
                xmlWriter.WriteStartDocument();

                //插入Dtd
                xmlWriter.WriteDocType(XML_ERRORLOG, null, XML_ERRORLOG_DTD, null);
                // The root and its earlier entries are written just as in the exception overload.
                xmlWriter.WriteStartElement(XML_ERRORLOG);
                // The earlier entries are written back as markup without escaping. Only the new
                // text values pass through the writer's escaping.
                xmlWriter.WriteRaw(data);
                //寫入<exception>
                xmlWriter.WriteStartElement(XML_EXCEPTION);
                // This overload records just a time and a description. There is no method,
                // helplink or trace element.
                xmlWriter.WriteElementString(XML_EXCEPTION_TIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // errMsg is escaped by WriteElementString, so characters such as < in the message
                // cannot break the document.
                xmlWriter.WriteElementString(XML_EXCEPTION_DESCRIPTION, errMsg);
                // Ends the exception element, and the next call ends the root, so here both are
                // closed explicitly before Close.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                //關掉指定的.xml檔
                xmlWriter.Close();
            }
            catch (System.Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        //寫入<exception>
        private void WriteException(System.Exception e, XmlWriter xmlWriter)
        {
            // Opens the exception element but never ends it; the caller must write the matching
            // WriteEndElement. The time uses the local clock with second precision.
            xmlWriter.WriteStartElement(XML_EXCEPTION);
            xmlWriter.WriteElementString(XML_EXCEPTION_TIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            xmlWriter.WriteElementString(XML_EXCEPTION_DESCRIPTION, e.Message);

            // TargetSite is null for an exception that was never thrown, so the method element is
            // then left out.
            if (e.TargetSite != null)
            {
                xmlWriter.WriteElementString(XML_EXCEPTION_METHOD, e.TargetSite.ToString());
            }

            // A helplink element is written only when one was set on the exception.
            if (e.HelpLink != null)
            {
                xmlWriter.WriteElementString(XML_EXCEPTION_HELPLINK, e.HelpLink);
            }

            // The trace element is written every time. An exception that was never thrown has a
            // null StackTrace, and the element is then empty.
            xmlWriter.WriteStartElement(XML_EXCEPTION_TRACE);
            xmlWriter.WriteString(e.StackTrace);
            xmlWriter.WriteEndElement();
        }

        //加入Exception2
        public void SaveSQLExceptionToLog(System.Exception e, SQLiteCommand sqlComm)
        {

            // Like the other saves, this one re-reads the current file first, so entries written
            // since the cached load are kept.
            CreateErrorLog();
            // Declared outside the try so that the finally block can reach them whichever step
            // failed.
            XmlTextWriter xmlWriter = null;
            XmlTextReader xmlReader = null;
            try
            {
                // Unlike the other saves, the stamp is not cleared here, so on the same day
                // CreateErrorLog returns without reading. That is why the current entries are read
                // into this local variable instead of using the cached data.
                String dataAll = null;
                //，執行讀取動作
                //new XmlTextReader
                xmlReader = new XmlTextReader(m_logFileName);

                //不解析外部資源
                xmlReader.XmlResolver = null;

                //設定空白行的處理為不予保留
                xmlReader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;

                //移動目前位置到内容（而不是 DTD、XML 宣告和處理指令）
                xmlReader.MoveToContent();

                //讀取InnerXml並存進宣告的String中
                dataAll = xmlReader.ReadInnerXml();

                //關掉指定的.xml檔
                xmlReader.Close();
                //new一個XmlTextWriter
                xmlWriter = new XmlTextWriter(m_logFileName, System.Text.Encoding.UTF8);

                //寫入xml宣告
                xmlWriter.WriteStartDocument();

                //插入Dtd
                xmlWriter.WriteDocType(XML_ERRORLOG, null, XML_ERRORLOG_DTD, null);
                xmlWriter.WriteStartElement(XML_ERRORLOG);
                // Carries over the entries read just above, so nothing in the file is lost by the
                // rewrite.
                xmlWriter.WriteRaw(dataAll);
                //寫入<exception>
                WriteException(e, xmlWriter, sqlComm);
                // Ends the exception element left open by WriteException. The root is completed by
                // Close.
                xmlWriter.WriteEndElement();

                //關掉指定的.xml檔
                xmlWriter.Close();

            }
            catch (System.Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace. The finally block below still
                // closes the reader and writer even after Close has already run.
                throw ex;
            }
            finally
            {
                //關掉指定的.xml檔
                if (xmlReader != null)
                {
                    // Runs on success too, after the reader has already been closed in the try.
                    xmlReader.Close();
                }
                if (xmlWriter != null)
                {
                    // Likewise closes the writer a second time after a successful save.
                    xmlWriter.Close();
                }
            }
        }

        //寫入<exception>2
        private void WriteException(System.Exception e, XmlWriter xmlWriter, SQLiteCommand sqlComm)
        {
            // Writes the same entry as the two-argument WriteException, with a sqlCommand element
            // placed between helplink and trace.
            xmlWriter.WriteStartElement(XML_EXCEPTION);
            xmlWriter.WriteElementString(XML_EXCEPTION_TIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            xmlWriter.WriteElementString(XML_EXCEPTION_DESCRIPTION, e.Message);
            if (e.TargetSite != null)
            {
                xmlWriter.WriteElementString(XML_EXCEPTION_METHOD, e.TargetSite.ToString());
            }

            if (e.HelpLink != null)
            {
                xmlWriter.WriteElementString(XML_EXCEPTION_HELPLINK, e.HelpLink);
            }

            // The command is optional. Without it the entry matches the plain exception form apart
            // from the element order.
            if (sqlComm != null)
            {
                // Stores the command text with its parameter values filled in, as built by
                // WriteSqlCodeCrete.
                xmlWriter.WriteElementString(XML_EXCEPTION_SQLCOMMEND, WriteSqlCodeCrete(sqlComm));
            }

            xmlWriter.WriteStartElement(XML_EXCEPTION_TRACE);
            xmlWriter.WriteString(e.StackTrace);
            xmlWriter.WriteEndElement();
        }

        //SQLiteCommand拆解成string
        private string WriteSqlCodeCrete(SQLiteCommand sqlComm)
        {
            // Replaces every occurrence of each parameter name in the command text with its value.
            // For example, "SELECT * FROM t WHERE id=@id AND name=@n", with @id an Int32 equal to
            // 5 and @n the string Ann, becomes "SELECT * FROM t WHERE id=5 AND name='Ann'".
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append(sqlComm.CommandText);
            for (int i = 0; i < sqlComm.Parameters.Count; i++)
            {

                // Int32 values go in unquoted, and a null Int32 simply removes the name from the
                // text.
                if (sqlComm.Parameters[i].DbType == DbType.Int32)
                {
                    if (sqlComm.Parameters[i].Value == null)
                    {
                        strBuilder.Replace(sqlComm.Parameters[i].ParameterName, string.Empty);
                    }
                    else
                    {
                        strBuilder.Replace(sqlComm.Parameters[i].ParameterName, sqlComm.Parameters[i].Value.ToString());
                    }
                }
                else
                {
                    // Every other type is wrapped in single quotes, so a null value becomes ''.
                    strBuilder.Replace(sqlComm.Parameters[i].ParameterName, String.Format("'{0}'", sqlComm.Parameters[i].Value));
                }

            }
            // The parameters are processed in collection order, and each replacement works on the
            // text left by the earlier ones.
            return strBuilder.ToString();
        }
    }
}
