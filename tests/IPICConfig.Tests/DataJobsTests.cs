using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Sunny.UI;
using Xunit;

namespace IPICConfig.Tests
{
    // Data-management and advanced jobs from the main window against the DTU stand-in (DeviceBench): the
    // login gate and the mode switch, the VS sensor simulator answering the stand-in's polls, collect and
    // upload, the FTP check, the storage reads into the grid, the SQLite database and the CSV files, query,
    // delete, export, mark and clear. Modal forms (login, VS settings, file dialog) are filled by a UI timer
    // that ticks inside their modal loop; one still open after 10 s is closed, so no test waits on it.
    [Collection("DeviceBench")]
    public class DataJobsTests
    {
        private static LanguageParam Lan(DeviceBench b) => b.Field<LanguageParam>("m_LanParam");
        private static T Of<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        private static DataGridView Grid(DeviceBench b) => b.Field<DataGridView>("DGV_DataList");
        private static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Runs fill once on the next visible form that match accepts.
        private static void OnModal(Func<Form, bool> match, Action<Form> fill)
        {
            var timer = new Timer { Interval = 100 };
            var sw = Stopwatch.StartNew();
            bool filled = false;
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f != null && !filled) { filled = true; fill(f); }
                else if (f != null && sw.ElapsedMilliseconds > 10000) f.Close();
                if ((filled && f == null) || sw.ElapsedMilliseconds > 12000) timer.Dispose();
            };
            timer.Start();
        }

        // Answers the next file dialog whose name box starts with namePrefix: it saves as file. The dialog opens in
        // the working folder, which is the temporary folder meanwhile: Mono's dialogs reopen in the folder that the
        // last one was in, and stop at one that a test has deleted since.
        internal static void SaveAs(string namePrefix, string file)
        {
            string dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            OnModal(f => f.GetType().FullName.StartsWith("System.Windows.Forms.") && f.AcceptButton != null, f =>
            {
                Environment.CurrentDirectory = dir;
                All(f).OfType<ComboBox>().First(c => c.Text.StartsWith(namePrefix)).Text = file;
                f.AcceptButton.PerformClick();
            });
        }

        // Runs the advanced-mode label's double-click handler; the login dialog gets name and password and its OK
        // (then Cancel, which closes it when the check refused the login).
        private static void Login(DeviceBench b, string password = "000000000000")
        {
            OnModal(f => f is Dlg_Login, f =>
            {
                Of<TextBox>(f, "TxtUserName").Text = "admin";
                Of<TextBox>(f, "TxtPassword").Text = password;
                Of<UIButton>(f, "BtnOK").PerformClick();
                if (f.DialogResult == DialogResult.None) Of<UIButton>(f, "BtnCancel").PerformClick();
            });
            b.Call("OnDoubleClick_Label_NormalFuction", null, EventArgs.Empty);
        }

        // Whether the control shows once its tab pages are brought to the front.
        private static bool Shown(DeviceBench b, string name)
        {
            Control c = b.Field<Control>(name);
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage page && page.Parent is TabControl tab) tab.SelectedTab = page;
            b.WaitFor(() => false, 50);
            return c.Visible;
        }

        private static void Run(DeviceBench b, string button, string expect, int ms = 15000)
        {
            b.ClearLog();
            b.Click(button);
            b.WaitLog(expect, ms);
            Assert.True(b.WaitFor(() => !b.Field<bool>("m_IsNeedCheckAck")), "ack still pending after " + button);
        }

        private static void Query(DeviceBench b, string dtuName, string sensorId, int rows)
        {
            b.Field<Control>("TxtDTUName_Query").Text = dtuName;
            b.Field<Control>("TxtSensorID_Query").Text = sensorId;
            b.Click("BtnQuery_Query");
            Assert.Equal(rows, Grid(b).RowCount);
        }

        [Fact]
        public void AdvancedMode_OpensOnlyThroughLogin_AndModeSwitchWritesThenClearsItsKey()
        {
            using (var b = new DeviceBench())
            {
                string[] advanced = { "BtnConnect_VS", "BtnSetting_VS", "BtnFtpDataCheck_VS", "BtnSWModeSwitch", "GpB_CmdSend" };
                Assert.All(advanced, n => Assert.False(Shown(b, n), n));
                Login(b, "wrong");
                Assert.Contains("Error: 用户名或密码错误！", b.Dialogs);
                Assert.All(advanced, n => Assert.False(Shown(b, n), n));

                Login(b);
                Assert.All(advanced, n => Assert.True(Shown(b, n), n));
                try
                {
                    b.Click("BtnSWModeSwitch");
                    string key = ConfigParam.Current.NeclyLK;
                    Assert.True(b.Field<bool>("m_IsKeyOK") && MainFrame.IsNeclyLicenseKeyOK(key));
                    Assert.Contains("NeclyLK=" + key, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigParam.ini")));
                    Assert.Equal(Lan(b).m_BtnSWModeSwitch_Custom, b.Field<Control>("BtnSWModeSwitch").Text);
                }
                finally
                {
                    b.Click("BtnSWModeSwitch");
                }
                Assert.Equal("", ConfigParam.Current.NeclyLK);
                Assert.False(b.Field<bool>("m_IsKeyOK"));
                Assert.Equal(Lan(b).m_BtnSWModeSwitch_Factory, b.Field<Control>("BtnSWModeSwitch").Text);

                b.Call("OnDoubleClick_Label_NormalFuction", null, EventArgs.Empty);
                Assert.All(advanced, n => Assert.False(Shown(b, n), n));
            }
        }

        [Fact]
        public void SpecifiedVsValues_ReachTheRecord_AndTheFtpCheckFindsAndDownloadsTheUpload()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                Login(b);
                Run(b, "BtnFtpDataCheck_VS", Lan(b).m_Tips_Ftp_NeedUploadFirst);
                try
                {
                    // VSParam.Current is shared by every window of this test process, and each bench start (no ini
                    // file) adds the 64 default rows to it again: start from one default table, as a new process does.
                    var defaults = new VSParam();
                    defaults.SetDefault();
                    defaults.Save();
                    VSParam.Current.Load();
                    VSParam.Current.LoadList_FromStr();
                    OnModal(f => f is Dlg_Setting_VS, f =>
                    {
                        Of<UIRadioButton>(f, "RBtnDataType_Specify").Checked = true;
                        var g = Of<UIDataGridView>(f, "DGVData_Specify");
                        for (int i = 0; i < 3; i++)
                        {
                            g.Rows[i].Cells[1].Value = (10.125 + i).ToString("F3");
                            g.Rows[i].Cells[2].Value = (-20.5 - i).ToString("F3");
                            g.Rows[i].Cells[4].Value = (30.25 + i).ToString("F3");
                        }
                        Of<UIButton>(f, "BtnOK").PerformClick();
                    });
                    b.Click("BtnSetting_VS");
                    Assert.Equal(1, VSParam.Current.VSDataType);
                    b.ConnectVs();

                    Run(b, "BtnReadAndUpload", Lan(b).m_Tips_DataUploading_OK, 20000);
                    Assert.All(new[] { 1, 2, 3 }, id => Assert.Contains(string.Format(Lan(b).m_Tips_Cmd_Sending_VS, id), b.Log));
                    string uploaded = Directory.GetFiles(Path.Combine(b.FtpDir, "data")).Single();
                    Assert.Contains(",10.125,11.125,12.125,-20.500,-21.500,-22.500,30.250,31.250,32.250", File.ReadAllText(uploaded));

                    Run(b, "BtnReadStorageData", Lan(b).m_Tips_ReadStorageData_OK);
                    Assert.Equal(new[] { "10.125|-20.500|30.250", "11.125|-21.500|31.250", "12.125|-22.500|32.250" },
                        Grid(b).Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["DataX"].Value}|{r.Cells["DataY"].Value}|{r.Cells["DataT"].Value}"));

                    string name = Path.GetFileName(uploaded);
                    Run(b, "BtnFtpDataCheck_VS", Lan(b).m_Tips_Ftp_UploadOK);
                    Assert.Contains(Lan(b).m_Tips_Ftp_FileFound + name, b.Log);
                    Assert.Equal(File.ReadAllText(uploaded), File.ReadAllText("Data/TestData/" + name));

                    File.Delete(uploaded);
                    Run(b, "BtnFtpDataCheck_VS", Lan(b).m_Tips_Ftp_FileNotExist + name);
                }
                finally
                {
                    VSParam.Current.VSDataType = 0;
                    VSParam.Current.Save();
                }
            }
        }

        [Fact]
        public void CollectedRecords_StatusReadSaveQueryDeleteExport_ThenMarkAndClear()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                // An FTP port with no server and one try: the uploads fail, so the records stay "not uploaded".
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                b.Field<Control>("TxtPort_Ftp").Text = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
                l.Stop();
                b.Field<Control>("TxtReConnectTimes").Text = "1";
                Run(b, "BtnSet_ComParam", Lan(b).m_Tips_ParamSetOK);
                Run(b, "BtnReadAndUpload", Lan(b).m_Tips_DataUploading_OK, 20000);
                Run(b, "BtnReadAndUpload", Lan(b).m_Tips_DataUploading_OK, 20000);
                Run(b, "BtnReadStorageStatus", Lan(b).m_Tips_Count_AllRecord + "2");
                Assert.Contains(Lan(b).m_Tips_Count_NewRecord + "2", b.Log);

                // Not-uploaded records, one per page: two 0x23 pages fill the grid (3 sensors each) and the bar.
                b.Field<UIComboBox>("CbBQueryType_DataOperation").SelectedIndex = 1;
                b.Field<Control>("TxtMaxCount_DataOperation").Text = "1";
                Run(b, "BtnReadStorageData", Lan(b).m_Tips_ReadStorageData_OK);
                Assert.Equal(6, Grid(b).RowCount);
                var bar = b.Field<UIProcessBar>("ProcessBar_Progress_DataRead");
                Assert.Equal(2, bar.Maximum);
                Assert.Equal(2, bar.Value);
                Assert.Equal(2, b.StandinLog.Split('\n').Count(x => x.Contains("RX 23")));

                Run(b, "BtnReadAndSaveStorageData", Lan(b).m_Tips_ReadStorageData_OK);
                Assert.Equal(2, Directory.GetFiles("Data/CsvData", "DTU0001-????????-??????.csv").Length);
                Query(b, "", "", 6);
                Query(b, "", "2", 2);
                Query(b, "NOPE", "", 0);
                b.Click("BtnResetCondition_Query");
                Query(b, "", "", 6);

                Grid(b).Rows[0].Selected = true;
                b.Click("TS_BtnDeleteItem");
                Assert.Equal(5, Grid(b).RowCount);
                b.Click("TS_BtnReFresh");
                Assert.Equal(5, Grid(b).RowCount);

                string xls = Path.GetFullPath("export.xls");
                SaveAs("QueryData_", xls);
                b.AnswerYes = false;        // "open the file now?": no
                b.Click("TS_BtnExport");
                Assert.True(b.WaitFor(() => b.Dialogs.Contains("Ask: " + Lan(b).m_Tips_DataExportOK), 10000), string.Join("\n", b.Dialogs));
                using (var fs = File.OpenRead(xls))
                    Assert.Equal(5, new HSSFWorkbook(fs).GetSheetAt(0).LastRowNum);
                b.AnswerYes = true;

                Run(b, "BtnMarkData", Lan(b).m_Tips_MarkDataOK);
                Run(b, "BtnReadStorageStatus", Lan(b).m_Tips_Count_NewRecord + "0");
                Run(b, "BtnClearData", Lan(b).m_Tips_ClearDataOK);
                Assert.True(b.WaitFor(() => b.Field<Control>("TxtFrameCount").Text == "0" && !b.Field<bool>("m_IsNeedCheckAck")));
                Run(b, "BtnReadStorageStatus", Lan(b).m_Tips_Count_AllRecord + "0");
            }
        }

        [Fact]
        public void DamagedStoragePage_IsReportedAndTheSamePageIsReadAgain()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                b.TakeOverDevice();
                b.ClearLog();
                b.Click("BtnReadStorageData");
                Assert.True(b.WaitFor(() => b.DeviceReceived.Contains("AA550123"), 3000));
                // One record announced, whose length field is 0.
                b.DeviceSend(DeviceBench.Reply(0x23, 0, "01000000" + "0100" + "00000000" + "00000000" + new string('0', 80)));
                b.WaitLog(Lan(b).m_Tips_DataAnalyseError, 3000);
                Assert.True(b.WaitFor(() => b.DeviceReceived.Split(new[] { "AA550123" }, StringSplitOptions.None).Length == 3, 3000), b.DeviceReceived);
                b.DeviceSend(DeviceBench.Reply(0x23, 0, "00000000" + "0000" + "00000000" + "00000000"));
                b.WaitLog(Lan(b).m_Tips_ReadStorageData_OK, 3000);
                Assert.Equal(0, Grid(b).RowCount);
            }
        }
    }
}
