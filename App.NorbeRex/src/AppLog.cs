using System;
using System.IO;

namespace App.NorbeRex
{
    public class AppLog
    {
        protected string strFileDir = string.Empty;
        protected string m_logFileName = string.Empty;
        protected string m_FileTail = ".log";
        private string data = string.Empty;
        private static AppLog _commonLog;
        private readonly static object logLocker = new object();

        /// <summary>
        /// The name argument counts only on the first call. Once the shared instance exists, later
        /// names are ignored, and its file name stays fixed to the day of creation until SaveToLog
        /// switches it.
        /// </summary>
        public static AppLog Instance(string sFileName = "")
        {
            if (_commonLog == null)
            {
                if(sFileName == String.Empty)
                {
                    _commonLog = new AppLog();
                }
                else
                {
                    _commonLog = new AppLog(sFileName);
                }
            }
            return _commonLog;
        }

        /// <summary>
        /// Builds "&lt;base&gt;Logs\yyyyMMdd.log", for example "Logs\20240105.log", and creates it
        /// empty. The Logs directory has to exist already, because no directory is created here.
        /// </summary>
        public AppLog()
        {
            //文件路徑
            strFileDir = AppDomain.CurrentDomain.BaseDirectory + "Logs";

            //生成檔名
            m_logFileName = String.Format(@"{0}\{1}.log", strFileDir, DateTime.Now.ToString("yyyyMMdd"));

            //如果檔案不存在
            if (!File.Exists(m_logFileName))
            {
                //创建文件
                FileStream stream = new FileStream(m_logFileName, FileMode.OpenOrCreate);
                //文件流关闭
                stream.Close();
            }
        }
        //Ex:SaveToLog 紀錄程式運行狀態
        public AppLog(string sFileName)
        {
            //文件路徑
            strFileDir = AppDomain.CurrentDomain.BaseDirectory + "Logs";

            //生成檔名
            m_FileTail = "_" + sFileName + ".log";
            m_logFileName = String.Format(@"{0}\{1}_{2}.log", strFileDir, DateTime.Now.ToString("yyyyMMdd"), sFileName);

            //如果檔案不存在
            if (!File.Exists(m_logFileName))
            {
                //创建文件
                FileStream stream = new FileStream(m_logFileName, FileMode.OpenOrCreate);
                //文件流关闭
                stream.Close();
            }
        }
        /// <summary>
        /// The file is "&lt;DirSrc&gt;\yyyyMMdd_&lt;sFileName&gt;", for example "20240105_a.log" for
        /// "a.log": no extension is added.
        /// </summary>
        public AppLog(string DirSrc,string sFileName)
        {
            //文件路徑
            strFileDir = DirSrc;

            //生成檔名
            m_FileTail = "_" + sFileName;
            m_logFileName = String.Format(@"{0}\{1}{2}", strFileDir, DateTime.Now.ToString("yyyyMMdd"), m_FileTail);

            //如果檔案不存在
            if (!File.Exists(m_logFileName))
            {
                //创建文件
                File.Create(m_logFileName).Close();
            }
        }

        /// <summary>  
        /// Log存檔
        /// </summary>  
        /// <param name="Msg">訊息</param>  
        public void SaveToLog(String Msg)
        {
            // Moves the target to today's file of the same name once that file is missing, so a
            // log opened on an earlier day switches to today's date under the same directory.
            if (!File.Exists(String.Format(@"{0}\{1}{2}", strFileDir, DateTime.Now.ToString("yyyyMMdd"), m_FileTail)))
            {
                //生成檔名
                m_logFileName = String.Format(@"{0}\{1}{2}", strFileDir, DateTime.Now.ToString("yyyyMMdd"), m_FileTail);
            }
            // Only the append is serialized. The file-name choice above runs outside the lock, and
            // the lock is static, so it covers every instance in this process but not other
            // processes.
            lock (logLocker)
            {
                // Each line is stamped to the millisecond, for example "[2024-01-05 09:03:07:042]
                // message".
                String strMsg = String.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), Msg);

                //寫入資料追加
                File.AppendAllText(m_logFileName, strMsg + Environment.NewLine);
            }
        }
    }
}
