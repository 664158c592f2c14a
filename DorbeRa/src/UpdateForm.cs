/*
 * Runs an auto-update once the form loads: it stops the configured processes, downloads a zip
 * named by app settings, unpacks it and copies it over the application folder, then starts the
 * configured executable and exits. All steps run in order on the UI thread inside PageSetting, and
 * a failure in any step shows a message box and ends the application. AddLog writes each step both
 * to the on-form text box and to the AppLog created at load, and Delay keeps the form painting
 * during waits by pumping messages.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Configuration;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using App.NorbeRex;

namespace DorbeRa
{
    public partial class UpdateForm : Form
    {
        /// <summary>
        /// BaseDirectory normally ends with a path separator, which is why file names from config
        /// are appended to it directly with no separator of their own.
        /// </summary>
        public string AppDir { get; set; } = AppDomain.CurrentDomain.BaseDirectory ?? "";
        private AppLog cLog { get; set; }
        public string sCheckProcessName { get; set; }
        string strDir { get; set; }
        string downFullName { get; set; }
        string saveFullName { get; set; }

        public UpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 폼 로드
        /// </summary>
        private void UpdateForm_Load(object sender, EventArgs e)
        {
            // Must be created before the task starts, because AddLog writes to it in every step.
            cLog = new AppLog("update");
            Task.Factory.StartNew(() =>
            {
                // The task only marshals the work straight back to the UI thread, so PageSetting
                // runs on the UI thread and reaches the controls directly.
                this.Invoke(new Action(() => 
                {
                    try
                    {
                        PageSetting();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("업데이트 중 오류가 발생하였습니다." + Environment.NewLine + ex.Message);
                        System.Windows.Forms.Application.Exit();
                    }
                }));
            });
        }

        /// <summary>
        /// Page 세팅
        /// </summary>
        public void PageSetting()
        {
            sCheckProcessName =  ConfigurationManager.AppSettings["CheckProcessName"];

            // The bar jumps to fixed points around each step; between 20 and 90 CopyDirectory adds
            // 1 per file and folder, and setting 90 afterwards moves it back if the copy went
            // further.
            gnProgress.Value = 10;
            Step1_ProecessCheck();

            gnProgress.Value = 20;
            Step2_FileDonwLoad();

            gnProgress.Value =  90;
            Step3_SQLDBUpdate();

            gnProgress.Value = 100;

            lblMsg.Text = "업데이트를 완료하였습니다." + Environment.NewLine + " 잠시 후 자동으로 프로그램이 구동됩니다..";

            // Pumps messages for about three seconds so the finished message is painted before the
            // new process starts and this one exits.
            Delay(3000);

            string sRunName = AppDir + ConfigurationManager.AppSettings["EXEFILE"];
            Process.Start(sRunName);

            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// 구동중인 프로세스를 확인 후 종료
        /// </summary>
        public void Step1_ProecessCheck()
        {
            bool gnCheckChk = true;
            // Repeats until a pass kills nothing: if the first pass kills two processes, it waits
            // one second and scans again, and a pass with no matches ends the loop.
            while (gnCheckChk)
            {
                try
                {
                    Process[] processlist = Process.GetProcesses();
                    bool bKilled = false;
                    for (int i = 0; i < processlist.Length; i++)
                    {
                        // Matches when the process name occurs anywhere inside the configured
                        // string, so one setting can list several names.
                        if(sCheckProcessName.IndexOf(processlist[i].ProcessName) > -1)
                        {
                            bKilled = true;
                            processlist[i].Kill();
                        }
                    }

                    Delay(1000);
                    gnCheckChk = bKilled;
                }
                catch (Exception ex)
                {
                    this.AddLog("[Error] " + ex.Message);
                    // Any error, including a missing CheckProcessName setting, is logged and ends
                    // the loop instead of stopping the update.
                    gnCheckChk = false;
                }
                
            }
            AddLog("Step1. 일벌 실행파일 종료 체크 완료....");
        }

        /// <summary>
        /// 업데이트 파일 다운로드
        /// </summary>
        public void Step2_FileDonwLoad()
        {
            AddLog("Step2. 업데이트 파일 다운로드 시작...");
            strDir =  AppDomain.CurrentDomain.BaseDirectory + @"UpdateFile\WinApp";

            downFullName = strDir + @"\update.zip";
            saveFullName = strDir +  @"\update";

            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            using (WebClient wc = new WebClient())
            {
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(fileDownloadCompleted);
                // The address is WebHostType, then "://", then WebDownLoadUrl and
                // WebDownLoadUrlDetail joined with nothing between them, and the download blocks
                // until the zip is saved.
                wc.DownloadFile(new Uri(ConfigurationManager.AppSettings["WebHostType"]+"://"+ConfigurationManager.AppSettings["WebDownLoadUrl"]+ConfigurationManager.AppSettings["WebDownLoadUrlDetail"]), strDir + @"\update.zip");
            }
            AddLog("Step2. 업데이트 파일 다운로드 완료");

            AddLog("Step2. 업데이트 파일 압축해제시작....");
            // The old unpack folder is removed first because extracting onto existing files fails.
            if (Directory.Exists(saveFullName))
            {
                Directory.Delete(saveFullName, true);
            }
            ZipFile.ExtractToDirectory(downFullName, saveFullName);
            AddLog("Step2. 업데이트 파일 압축 해제 완료");


            AddLog("Step2. 업데이트 파일 덮어씌우기 시작");

            CopyDirectory(saveFullName, AppDir);
            // Removes the whole UpdateFile tree, zip and unpacked copy together, once the files
            // are in place.
            Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + @"UpdateFile",true);
            AddLog("Step2. 업데이트 파일 삭제 완료...");

            AddLog("Step2. 업데이트 파일 배포 완료...");
        }

        /// <summary>
        /// SQLDB 배포
        /// </summary>
        public void Step3_SQLDBUpdate()
        {
            AddLog("Step3. SQLite DB 배포 시작...");

            string sSQLFILE = ConfigurationManager.AppSettings["SQLFILE"];

            if (File.Exists(AppDir + sSQLFILE) == true)
            {
              
            }
            else
            {
                AddLog("SQLite DB 미존재...");
            }
            AddLog("Step3. SQLite DB 배포 완료...");
        }


        /// <summary>
        /// 폴더 복사 함수
        /// </summary>
        /// <param name="sourceFolder">원본 폴더</param>
        /// <param name="destFolder">복사 폴더</param>
        public void CopyDirectory(string sourceFolder, string destFolder)
        {
            /// 원하는 목적지에 폴더가 없으면 만든다.
            if (!Directory.Exists(destFolder))
            {
                AddLog(destFolder+ " 폴더 생성");
                Directory.CreateDirectory(destFolder);
            }

            /// 원본 폴더안에 모든 파일 배열 가져오기
            string[] files = Directory.GetFiles(sourceFolder);


            /// 원본 폴더안에 모든 폴더 배열 가져오기
            string[] folders = Directory.GetDirectories(sourceFolder);


            /// 원본 폴더안의 파일 검색
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);

                string dest = Path.Combine(destFolder, name);
                // Overwrites files of the same name in the target.
                File.Copy(file, dest, true);
                this.gnProgress.Increment(1);

                AddLog(file + " 파일 복사");
            }


            /// 원본 폴더안의 폴더 검색
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                this.gnProgress.Increment(1);
                // Handles the files of each level before its subfolders, rebuilding the source
                // tree under the target.
                CopyDirectory(folder, dest);
            }
        }

        public delegate void SetLog(string sMsg);

        /// <summary>
        /// 로그쌓기
        /// </summary>
        public void AddLog(string sMsg)
        {
            if (this.InvokeRequired)
            {
                // Calls back onto the UI thread with the same message when called from another
                // thread.
                this.Invoke(new SetLog(AddLog), new object[] { sMsg });
            }
            else
            {
                this.txtLog.AppendText(sMsg + Environment.NewLine);
                this.cLog.SaveToLog(sMsg);
                // Repaints at once, because the UI thread is busy running the update and would
                // otherwise show no new lines.
                this.Refresh();
            }
        }

        /// <summary>
        /// 폼 딜레이 처리
        /// </summary>
        private DateTime Delay(int MS)
        {

            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration); 
            // Busy-waits on the clock, calling DoEvents each pass so the form stays responsive,
            // and returns the time it finished.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }


        /// <summary>
        /// 다운로드 완료시 콜백
        /// </summary>
        private void fileDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }
    }
}
