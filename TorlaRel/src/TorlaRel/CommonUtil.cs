/*
 * Provides shared WinForms helpers and a manager for three linked area combo boxes. CommonUtil
 * finds the first IPv4 address and stores it in GlobalData.AddrIP, which CheckLoginUser then sends
 * to the server. CheckLoginUser closes the app when the server reports a login elsewhere.
 * CommonUtil also waits while pumping UI messages, reads app settings, unpacks gzip data and
 * selects combo items by key. AreaComboMgr fills main, then sub, then detail combos as each level
 * is chosen, sharing one scratch DataTable. A detail pick writes all three keys into
 * GlobalData.AreaCode and raises AreaSelectEvent.
 */
using App.RalriTec;
using App.GaltaFen;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TorlaRel
{
    public static class CommonUtil
    {

        /// <summary>
        /// Selects the first item whose ComboData key equals key and stops there; a null or empty
        /// key, or no match, leaves the current selection unchanged.
        /// </summary>
        public static void SelectComboItem(string key, ComponentFactory.Krypton.Toolkit.KryptonComboBox cbx)
        {
            if (string.IsNullOrEmpty(key))
                return;
            foreach (var item in cbx.Items)
            {
                if ((item as ComboData).Key == key)
                {
                    cbx.SelectedItem = item;
                    break;
                }
            }
        }
        /// <summary>
        /// 스레드 딜레이
        /// </summary>
        /// <param name="MS"></param>
        /// <returns></returns>
        public static DateTime Delay(int MS)
        {
            // Busy-waits rather than sleeping, calling DoEvents each pass so the UI keeps painting
            // and other handlers can run during the wait; for MS = 500 it loops until the clock is
            // past start + 500 ms, while a negative MS skips the loop.
            DateTime ThisMoment = DateTime.Now;
            TimeSpan AddTime = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(AddTime);

            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            // The return value is the time the wait ended, read after the loop, so it can be
            // slightly later than the target.
            return DateTime.Now;
        }
        /// <summary>
        /// PC IP 구하기
        /// </summary>
        /// <returns></returns>
        public static string GetMyAddrIP()
        {
            // Resolves this machine's own host name and keeps the first IPv4 address in the list;
            // if none is found, GlobalData.AddrIP keeps whatever it held before and that value is
            // returned.
            string hostName = Dns.GetHostName();
            IPHostEntry iPAddress = Dns.GetHostEntry(hostName);
            foreach (IPAddress address in iPAddress.AddressList)
            {
                // "InterNetwork" is the enum name of AddressFamily.InterNetwork, meaning IPv4.
                if (address.AddressFamily.ToString() == "InterNetwork")
                {
                    GlobalData.AddrIP = address.ToString();
                    break;
                }
            }
            return GlobalData.AddrIP;
        }
        public static bool CheckLoginUser(Form formMsg)
        {
            // Blocks on .Result for the server reply, so the calling UI thread waits for the round
            // trip; UserIP comes from GlobalData.AddrIP, so GetMyAddrIP should have run first.
            using (WebManager soltavio = WebManager.ILbulInit())
            {
                var dicRst = soltavio.GetSendAsync<Dictionary<string, string>>(
                                                "/Ixlemex/GetAppLastVersionCheck",
                                                         new Dictionary<string, string>()
                                                         {
                                     {"UserIP",GlobalData.AddrIP},
                                     {"AppVersion",GlobalData.AppVersion}
                                                         }, "").Result;
                // A LoginCheck of "0" means the same user is logged in elsewhere. In that case the
                // session is cleared and the user is told before Application.Exit runs, and false
                // is returned so callers can stop their own work.
                if (dicRst["LoginCheck"] == "0")
                {
                    GlobalData.LogOut();
                    ControlCommon.MessageMsg(formMsg, "다른곳에서 로그인하여 프로그램을 종료합니다.", enmType.Error);
                    Application.Exit();
                    return false;
                }
            }
            return true;
        }
        public static string ConfigData(string key, string DefaultValue = "")
        {
            // Only a missing key yields DefaultValue; a key present with an empty value returns
            // the empty string.
            if (ConfigurationManager.AppSettings[key] == null)
                return DefaultValue;
            else
                return ConfigurationManager.AppSettings[key];
        }

        public static byte[] Decompress(byte[] gzip)
        {
            // Create a GZIP stream with decompression mode.
            // ... Then create a buffer and write into while reading from the GZIP stream.
            using (GZipStream stream = new GZipStream(new MemoryStream(gzip), CompressionMode.Decompress))
            {
                // Reads in 4096-byte chunks until Read returns 0; e.g. 10,000 unpacked bytes
                // arrive as reads of 4096, 4096 and 1808, then a 0 that ends the loop.
                const int size = 4096;
                byte[] buffer = new byte[size];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        count = stream.Read(buffer, 0, size);
                        if (count > 0)
                        {
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return memory.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// Drives a main, sub and detail combo chain where each selection rebuilds the levels below it,
    /// and reports a completed detail choice through AreaSelectEvent.
    /// </summary>
    public class AreaComboMgr
    {
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboMain { get; set; }
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboSub { get; set; }
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboDetail { get; set; }
        public event AreaSelect AreaSelectEvent;

        /// <summary>
        /// Scratch table replaced at the start of ComboInit and of each main or sub selection; it
        /// carries VALUE and TEXT columns that become combo keys and texts.
        /// </summary>
        DataTable dtArea = new DataTable();
        public AreaComboMgr(ComponentFactory.Krypton.Toolkit.KryptonComboBox cMain,
                             ComponentFactory.Krypton.Toolkit.KryptonComboBox cSub,
                             ComponentFactory.Krypton.Toolkit.KryptonComboBox cDetail,
                              AreaSelect areaSelect = null)
        {
            // The combos must be assigned before ComboInit runs, because it fills cboMain and
            // clears the other two.
            AreaSelectEvent = areaSelect;
            cboMain = cMain;
            cboSub = cSub;
            cboDetail = cDetail;
            ComboInit();
        }

        public void ComboInit()
        {

            dtArea = new DataTable();
            // Both branches without a user or with an auth code matched at the next test load from
            // the local store; other users see only areas in GlobalData.userAreaList.
            if (GlobalData.user == null)
            {
                using (LiteDAL liteDAL = new LiteDAL())
                {
                    dtArea = liteDAL.GetAreaMainData("");
                }
                cboMain.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
            }
            else
            {
                // A substring test on the text "1,3,9": any SiteAuthCD found inside it, such as
                // "3", takes the full-data branch.
                if ("1,3,9".IndexOf(GlobalData.user.SiteAuthCD) > -1)
                {
                    using (LiteDAL liteDAL = new LiteDAL())
                    {
                        dtArea = liteDAL.GetAreaMainData("");
                    }
                    cboMain.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
                }
                else //사용자는 권한있는것만 콤보 항목 보이기
                {
                    dtArea = SetColumn(dtArea);
                    for (int i = 0; i < GlobalData.userAreaList.Count; i++)
                    {
                        DataRow newRow = dtArea.NewRow();
                        newRow["TEXT"] = GlobalData.userAreaList[i].AreaMainNM;
                        newRow["VALUE"] = GlobalData.userAreaList[i].AreaMainCD;
                        dtArea.Rows.Add(newRow);
                    }
                    // Several permitted entries can share one main area, so distinct VALUE/TEXT
                    // pairs collapse them; three entries with main code "11" yield a single row.
                    dtArea = dtArea.DefaultView.ToTable(true, "VALUE", "TEXT");
                    cboMain.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
                }
            }

            for (int i = 0; i < dtArea.Rows.Count; i++)
            {
                cboMain.Items.Add(
                    new ComboData
                    {
                        Key = dtArea.Rows[i]["VALUE"].ToString(),
                        Text = dtArea.Rows[i]["TEXT"].ToString()
                    }
                );
            }
            // Index 0 is the placeholder with an empty key; the handler is attached only
            // afterwards, so this first selection does not fill cboSub.
            cboMain.SelectedIndex = 0;
            cboSub.Items.Clear();
            cboDetail.Items.Clear();

            // Removing before adding keeps exactly one subscription when ComboInit is called
            // again.
            cboMain.SelectedIndexChanged -= CboMain_SelectedIndexChanged;
            cboMain.SelectedIndexChanged += CboMain_SelectedIndexChanged;
        }

        //cbMain
        private void CboMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any main change empties both lower combos first, so choosing the placeholder leaves
            // sub and detail empty.
            dtArea = new DataTable();
            cboSub.Items.Clear();
            cboDetail.Items.Clear();
            if ((cboMain.SelectedItem as ComboData).Key == string.Empty)
                return;

            if (GlobalData.user == null)
            {
                using (LiteDAL liteDAL = new LiteDAL())
                {
                    dtArea = liteDAL.GetAreaMainData((cboMain.SelectedItem as ComboData).Key);
                }
                cboSub.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
                cboSub.SelectedIndex = 0;
            }
            else
            {
                if ("1,3,9".IndexOf(GlobalData.user.SiteAuthCD) > -1)
                {
                    using (LiteDAL liteDAL = new LiteDAL())
                    {
                        dtArea = liteDAL.GetAreaMainData((cboMain.SelectedItem as ComboData).Key);
                    }
                    cboSub.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
                }
                else //사용자는 권한있는것만 콤보 항목 보이기
                {
                    dtArea = SetColumn(dtArea);
                    for (int i = 0; i < GlobalData.userAreaList.Count; i++)
                    {
                        DataRow newRow = dtArea.NewRow();
                        newRow["TEXT"] = GlobalData.userAreaList[i].AreaSubNM;
                        newRow["VALUE"] = GlobalData.userAreaList[i].AreaSubCD;
                        if (cboMain.SelectedIndex == 0)
                        {
                            dtArea.Rows.Add(newRow);
                        }
                        else
                        {
                            // A sub area belongs to the chosen main area when their first two
                            // characters match; with main "11", sub "1101" is kept and "1201" is
                            // dropped.
                            if ((cboMain.SelectedItem as ComboData).Key.Substring(0, 2) == newRow["VALUE"].ToString().Substring(0, 2))
                            {
                                dtArea.Rows.Add(newRow);
                            }
                        }

                    }
                    dtArea = dtArea.DefaultView.ToTable(true, "VALUE", "TEXT");
                    cboSub.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
                }

            }

            for (int i = 0; i < dtArea.Rows.Count; i++)
            {
                cboSub.Items.Add(
                    new ComboData
                    {
                        Key = dtArea.Rows[i]["VALUE"].ToString(),
                        Text = dtArea.Rows[i]["TEXT"].ToString()
                    }
                );
            }
            // The handler is detached while selecting the placeholder so the change does not fill
            // cboDetail, then attached once again.
            cboSub.SelectedIndexChanged -= CboSub_SelectedIndexChanged;
            cboSub.SelectedIndex = 0;
            cboSub.SelectedIndexChanged += CboSub_SelectedIndexChanged;

        }
        // cbSub
        private void CboSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the sub placeholder only empties the detail combo; the table and main
            // selection stay as they are.
            if ((cboSub.SelectedItem as ComboData).Key == string.Empty)
            {
                cboDetail.Items.Clear();
                return;
            }

            dtArea = new DataTable();

            if (GlobalData.user == null)
            {
                using (LiteDAL liteDAL = new LiteDAL())
                {
                    dtArea = liteDAL.GetAreaMainData((cboSub.SelectedItem as ComboData).Key);
                }
            }
            else
            {
                if ("1,3,9".IndexOf(GlobalData.user.SiteAuthCD) > -1)
                {
                    using (LiteDAL liteDAL = new LiteDAL())
                    {
                        dtArea = liteDAL.GetAreaMainData((cboSub.SelectedItem as ComboData).Key);
                    }
                }
                else //사용자는 권한있는것만 콤보 항목 보이기
                {
                    dtArea = SetColumn(dtArea);

                    for (int i = 0; i < GlobalData.userAreaList.Count; i++)
                    {
                        DataRow newRow = dtArea.NewRow();
                        newRow["TEXT"] = GlobalData.userAreaList[i].AreaDetailNM;
                        newRow["VALUE"] = GlobalData.userAreaList[i].AreaDetailCD;
                        if (cboSub.SelectedIndex == 0)
                        {
                            dtArea.Rows.Add(newRow);
                        }
                        else
                        {
                            // Detail codes are matched on their first four characters; with sub
                            // "1101", detail "110105" is kept and "110205" is dropped.
                            if ((cboSub.SelectedItem as ComboData).Key.Substring(0, 4) == newRow["VALUE"].ToString().Substring(0, 4))
                            {
                                dtArea.Rows.Add(newRow);
                            }
                        }
                    }
                }
            }

            cboDetail.Items.Clear();
            cboDetail.Items.Add(new ComboData { Key = string.Empty, Text = "::::선택::::" });
            for (int i = 0; i < dtArea.Rows.Count; i++)
            {
                cboDetail.Items.Add(
                    new ComboData
                    {
                        Key = dtArea.Rows[i]["VALUE"].ToString(),
                        Text = dtArea.Rows[i]["TEXT"].ToString(),
                        drData = dtArea.Rows[i]
                    }
                );
            }

            // Same detach, select placeholder, reattach order as for cboSub, so rebuilding the
            // list does not publish a selection.
            cboDetail.SelectedIndexChanged -= CboDetail_SelectedIndexChanged;
            cboDetail.SelectedIndex = 0;
            cboDetail.SelectedIndexChanged += CboDetail_SelectedIndexChanged;
        }
        private void CboDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is published when GlobalData.AreaCode is null or the detail placeholder is
            // chosen; otherwise all three keys and the detail row are copied before the event
            // fires, so listeners read a consistent set.
            if (GlobalData.AreaCode != null)
            {
                if ((cboDetail.SelectedItem as ComboData).Key != string.Empty)
                {
                    GlobalData.AreaCode.AreaMain = (cboMain.SelectedItem as ComboData).Key;
                    GlobalData.AreaCode.AreaSub = (cboSub.SelectedItem as ComboData).Key;
                    GlobalData.AreaCode.AreaDetail = (cboDetail.SelectedItem as ComboData).Key;
                    GlobalData.AreaCode.drArea = (cboDetail.SelectedItem as ComboData).drData;

                    // 이벤트 호출 
                    if (AreaSelectEvent != null)
                        AreaSelectEvent();
                }
            }
        }

        /// <summary>
        /// Adds VALUE and TEXT columns to the given table and returns that same instance; callers
        /// pass a freshly created empty table.
        /// </summary>
        public DataTable SetColumn(DataTable dtArea)
        {
            dtArea.Columns.Add("VALUE");
            dtArea.Columns.Add("TEXT");
            return dtArea;
        }
    }
}
