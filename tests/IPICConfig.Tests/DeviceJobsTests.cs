/*
 * Drives each DTU job from the main window through a DeviceBench and checks the controls and the
 * log it leaves behind. A test connects first, which reads every parameter into the tabs. It then
 * either clicks a button and waits for the reply's log line through Run, or clicks a set button
 * whose input check must fail through Rejected. State is read straight from the window's private
 * fields by name: controls, the cached parameter objects, and the flags m_IsNeedCheckAck and
 * m_IsPortOpened_SP. The last two tests call TakeOverDevice and answer or ignore requests by hand,
 * so the exact frames sent and the timeouts can be checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace IPICConfig.Tests
{
    // DTU jobs from the main window against the DTU stand-in (DeviceBench): the button's handler builds the
    // request (DeviceCmd_Collecter), the stand-in answers, the DeviceParam_* parsers and MainFrame fill the
    // controls and the log. The error-path tests play the device themselves with crafted frames.
    [Collection("DeviceBench")]
    public class DeviceJobsTests
    {
        /// <summary>
        /// Reads the window's private language table, so expected log text follows the active
        /// language instead of fixed strings.
        /// </summary>
        private static LanguageParam Lan(DeviceBench b) => b.Field<LanguageParam>("m_LanParam");
        private static string Text(DeviceBench b, string name) => b.Field<Control>(name).Text;
        private static void Enter(DeviceBench b, string name, string text) => b.Field<Control>(name).Text = text;
        /// <summary>
        /// Returns the error text the window's ErrorProvider shows on a named control; an empty
        /// string means no input error is set there.
        /// </summary>
        private static string Error(DeviceBench b, string name) => b.Field<ErrorProvider>("errorProvider1").GetError(b.Field<Control>(name));

        // Clicks a button and waits for the reply's log line, then for the ack state to clear.
        private static void Run(DeviceBench b, string button, string expect)
        {
            b.ClearLog();
            b.Click(button);
            b.WaitLog(expect);
            // m_IsNeedCheckAck is the window's pending-ack flag; the job is only finished once it
            // is false again, so the next click cannot collide with a reply still in flight.
            Assert.True(b.WaitFor(() => !b.Field<bool>("m_IsNeedCheckAck")), "ack still pending after " + button);
        }

        // Clicks a set button whose input check must fail on the control: an error is shown, nothing is sent.
        private static void Rejected(DeviceBench b, string button, string control)
        {
            b.ClearLog();
            b.Click(button);
            // An input error shown on the wrong control fails this check, so each call also proves
            // which field the validation blamed.
            Assert.False(string.IsNullOrEmpty(Error(b, control)), button + ": no input error on " + control);
            // Reading the flag right after the click works because the handler validates before
            // sending; a set that went out would have raised the flag.
            Assert.False(b.Field<bool>("m_IsNeedCheckAck"), button + ": sent despite the input error");
        }

        [Fact]
        public void Connect_ReadsEveryParameterIntoTheTabs_ThenDisconnects()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                Assert.Equal(new[] { "DTU0001", "SIM000000001", "V1.0.0", "0", "3600", "internet", "", "" },
                    new[] { "TxtDTUName", "TxtDeviceID", "TxtVersion", "TxtFrameCount", "TxtCollectInterval", "TxtAPN", "TxtUserName_APN", "TxtPassword_APN" }.Select(n => Text(b, n)));
                Assert.Equal(new[] { "127.0.0.1", b.FtpPort.ToString(), "dtu", "dtu1234", "/data", "127.0.0.1", "127.0.0.1", "30", "3" },
                    new[] { "TxtAddress_Ftp", "TxtPort_Ftp", "TxtUserName_Ftp", "TxtPassword_Ftp", "TxtDir_Ftp", "TxtDNS1", "TxtDNS2", "TxtConnectTimeout", "TxtReConnectTimes" }.Select(n => Text(b, n)));
                // The FTP port is stored as text in the parameter object, so it is compared
                // against the port number's string form.
                Assert.Equal(b.FtpPort.ToString(), b.Field<DeviceParam_ComParam>("m_ComParam").m_DataStr_Port_Ftp);     // cached for the FTP check
                Assert.True(Math.Abs((b.Field<UIDatetimePicker>("DTP_SysTime").Value - DateTime.UtcNow).TotalSeconds) < 30);
                Assert.Equal(new DateTime(2024, 1, 1), b.Field<UIDatetimePicker>("DTP_CollectStartTime").Value);
                Assert.Equal(0, b.Field<UIComboBox>("CbBSMSEnabled").SelectedIndex);
                Assert.Equal("", Text(b, "TxtSMSCenterNumber"));
                Assert.Equal(0, b.Field<UIComboBox>("CbBSensorModel").SelectedIndex);
                Assert.Equal("9600", Text(b, "CbBSensorBaudrate"));
                Assert.Equal("10", Text(b, "TxtSensorPowerOnStartTime"));
                Assert.Equal(2, b.Field<UIComboBox>("CbBDataType").SelectedIndex);
                Assert.Equal(0, b.Field<UIComboBox>("CbBDataOrder").SelectedIndex);
                var grid = b.Field<DataGridView>("DGV_SensorList");
                Assert.Equal(64, grid.Rows.Count);
                // Each row is encoded as "ticked|cell 2|cell 3"; the first three sensor rows come
                // back ticked and the fourth unticked.
                Assert.Equal(new[] { "True|1|1", "True|1|2", "True|1|3", "False|1|4" },
                    Enumerable.Range(0, 4).Select(i => $"{grid.Rows[i].Cells[1].Value}|{grid.Rows[i].Cells[2].Value}|{grid.Rows[i].Cells[3].Value}"));
                // The total block count is the last thing the connect sequence logs, so this waits
                // for the read-all to finish before disconnecting.
                b.WaitLog(Lan(b).m_Tips_Count_AllBlock + "1024");

                // BtnConnect toggles, so a second click on an open port closes it and unlocks the
                // port list again.
                b.Click("BtnConnect");
                Assert.False(b.Field<bool>("m_IsPortOpened_SP"));
                Assert.True(b.Field<Control>("CbBPortName").Enabled);
                b.WaitLog(Lan(b).m_Tips_SP_DisConnect_OK);
            }
        }

        [Fact]
        public void RefreshPortLists_FindsTheBenchPorts()
        {
            using (var b = new DeviceBench())
            {
                // Clearing the list first makes the assertion prove that the refresh itself found
                // the bench port.
                b.Field<UIComboBox>("CbBPortName").Items.Clear();
                b.Click("BtnRefresh_PortNameList");
                Assert.Contains(b.DtuPort, b.Field<UIComboBox>("CbBPortName").Items.Cast<string>());
                b.Field<UIComboBox>("CbBPortName_VS").Items.Clear();
                b.Call("OnBtnRefresh_PortNameList_VS", null, EventArgs.Empty);      // the VS controls show in advanced mode only
                Assert.Contains(b.VsPort, b.Field<UIComboBox>("CbBPortName_VS").Items.Cast<string>());
            }
        }

        [Fact]
        public void WakeAndStatus_AreLogged()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                // Waking the device logs the debug-mode status, then the timeout it reports, and
                // stops the wake-up timer.
                Run(b, "BtnWakeUpDevice", Lan(b).m_Tips_CurStatus + Lan(b).m_Tips_CurStatus_DebugMode_Allready);
                Assert.Contains(Lan(b).m_Tips_TimeOut + "300", b.Log);
                Assert.False(b.Field<Timer>("Timer_WakeUpDevice").Enabled);
                Run(b, "BtnReadDeviceStatus", Lan(b).m_Tips_RunStatus_Normal);
                Assert.Contains(Lan(b).m_Tips_PowerVoltage + "12000mV", b.Log);
                Assert.Contains(Lan(b).m_Tips_4GSignalStrength + Lan(b).m_Tips_Unknow, b.Log);
            }
        }

        // Reboot, factory reset and an upgrade each end by closing the port. Their replies arrive on the serial
        // reader thread, yet the three logs and the connect button change on the window's thread alone.
        [Fact]
        public void RebootFactoryResetAndUpgrade_AskFirst_ThenDropThePortOnTheWindowThread()
        {
            using (var b = new DeviceBench())
            {
                // Thread IDs of every TextChanged on the three logs and the connect button are
                // collected here and compared with the test's own thread at the end.
                var threads = new List<int>();
                EventHandler record = (s, e) => { lock (threads) threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
                foreach (string log in new[] { "URTxtProductInfor", "URTxtProductInfor_DM", "URTxtProductInfor_Sensor" })
                    b.Field<UIRichTextBox>(log).RichTextBox.TextChanged += record;
                b.Field<Control>("BtnConnect").TextChanged += record;
                // Polls for up to 5 s, because the port is closed only after the reply has been
                // handled.
                Func<bool> closed = () => b.WaitFor(() => !b.Field<bool>("m_IsPortOpened_SP"), 5000);

                b.Connect();
                // With the confirmation answered No, the reboot is dropped before anything is
                // sent.
                b.AnswerYes = false;
                b.Click("BtnRebootDevice");
                Assert.False(b.Field<bool>("m_IsNeedCheckAck"));
                b.AnswerYes = true;
                Run(b, "BtnRebootDevice", Lan(b).m_Tips_DeviceRebootOK);
                Assert.True(closed(), "port still open after the reboot");
                // DeviceBench records each message box as its kind plus the text, so this proves
                // the reboot asked first.
                Assert.Contains("Ask: " + Lan(b).m_Tips_Reboot, b.Dialogs);

                b.Connect();
                // The name is changed and stored before the reset, so reading "DTU0001" after the
                // reconnect shows the reset put the default back.
                Enter(b, "TxtDTUName", "RENAMED");
                Run(b, "BtnSet_DTUName", Lan(b).m_Tips_ParamSetOK);
                Run(b, "BtnRestoreFactory", Lan(b).m_Tips_DeviceRestoreFactoryOK);
                Assert.True(closed(), "port still open after the factory reset");
                b.Connect();
                Assert.Equal("DTU0001", Text(b, "TxtDTUName"));

                // 300 random bytes make a short upgrade that still ends by closing the port.
                FirmwareAndSensorTests.LoadFirmware(b, "fw.bin", FirmwareAndSensorTests.RandomBytes(300), "V1.0.1");
                b.Click("BtnStart_FirmwareUpgrade");
                b.WaitLog(Lan(b).m_Tips_UGOK_UG, 20000);
                Assert.True(closed(), "port still open after the upgrade");
                // An empty list would fail too, so this also proves that at least one of the
                // watched controls changed.
                lock (threads) Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
            }
        }

        [Fact]
        public void DtuName_SysTime_FrameCount_SetThenRead()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                Enter(b, "TxtDTUName", "Bench-DTU 7");
                Run(b, "BtnSet_DTUName", Lan(b).m_Tips_ParamSetOK);
                Enter(b, "TxtDTUName", "");
                Run(b, "BtnRead_DTUName", Lan(b).m_Tips_DTUName + "Bench-DTU 7");
                Assert.Equal("Bench-DTU 7", Text(b, "TxtDTUName"));
                // A name of 17 characters must be refused on the name box itself.
                Enter(b, "TxtDTUName", "ABCDEFGHIJKLMNOPQ");      // 17 characters: one too many
                Rejected(b, "BtnSet_DTUName", "TxtDTUName");

                var dtp = b.Field<UIDatetimePicker>("DTP_SysTime");
                dtp.Value = new DateTime(2030, 5, 6, 7, 8, 9);
                Run(b, "BtnSet_SysTime", Lan(b).m_Tips_ParamSetOK);
                dtp.Value = new DateTime(2001, 1, 1);
                Run(b, "BtnRead_SysTime", Lan(b).m_Tips_SysTime + "2030-05-06 07:");
                Assert.InRange(dtp.Value, new DateTime(2030, 5, 6, 7, 8, 9), new DateTime(2030, 5, 6, 7, 8, 40));
                dtp.Value = new DateTime(2100, 1, 1);
                // A year-2100 time must be refused on the picker.
                Rejected(b, "BtnSet_SysTime", "DTP_SysTime");

                Enter(b, "TxtFrameCount", "305419896");
                Run(b, "BtnSet_FrameCount", Lan(b).m_Tips_ParamSetOK);
                // The box is emptied before the read so the assertion can only pass if the read
                // filled it.
                Enter(b, "TxtFrameCount", "");
                Run(b, "BtnRead_FrameCount", Lan(b).m_Tips_FrameCount + "305419896");
                Assert.Equal("305419896", Text(b, "TxtFrameCount"));
                Enter(b, "TxtFrameCount", "-1");
                // A negative frame count is refused.
                Rejected(b, "BtnSet_FrameCount", "TxtFrameCount");
            }
        }

        [Fact]
        public void CollectParam_SetThenRead_AndInputChecks()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                var start = b.Field<UIDatetimePicker>("DTP_CollectStartTime");
                start.Value = new DateTime(2025, 2, 3, 4, 5, 6);
                Enter(b, "TxtCollectInterval", "600");
                Run(b, "BtnSet_CollectParam", Lan(b).m_Tips_ParamSetOK);
                start.Value = new DateTime(2001, 1, 1);
                Enter(b, "TxtCollectInterval", "");
                // The picker and the interval box are reset first, so their values after the read
                // come from the device.
                Run(b, "BtnRead_CollectParam", Lan(b).m_Tips_CollectStartTime + "2025-02-03 04:05:06");
                Assert.Equal(new DateTime(2025, 2, 3, 4, 5, 6), start.Value);
                Assert.Equal("600", Text(b, "TxtCollectInterval"));

                Enter(b, "TxtCollectInterval", "59");
                // An interval of 59 is refused, while 600 above was accepted.
                Rejected(b, "BtnSet_CollectParam", "TxtCollectInterval");
                // The interval is set to a value that must not be rejected, so the only error left
                // to show is the one on the start picker.
                Enter(b, "TxtCollectInterval", "604800");
                start.Value = DateTime.Now.AddDays(8);
                Rejected(b, "BtnSet_CollectParam", "DTP_CollectStartTime");
            }
        }

        [Fact]
        public void ApnAndSms_SetThenRead_AndInputChecks()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                // An APN with no user name but a password exercises the rule noted below.
                Enter(b, "TxtAPN", "cmnet"); Enter(b, "TxtUserName_APN", ""); Enter(b, "TxtPassword_APN", "lost");
                Run(b, "BtnSet_APNParam", Lan(b).m_Tips_ParamSetOK);
                Assert.Equal("", Text(b, "TxtPassword_APN"));     // no user: the password is cleared too
                Enter(b, "TxtUserName_APN", "user1"); Enter(b, "TxtPassword_APN", "pw1");
                Run(b, "BtnSet_APNParam", Lan(b).m_Tips_ParamSetOK);
                Enter(b, "TxtAPN", ""); Enter(b, "TxtUserName_APN", ""); Enter(b, "TxtPassword_APN", "");
                Run(b, "BtnRead_APNParam", Lan(b).m_Tips_APN + "cmnet");
                Assert.Equal(new[] { "cmnet", "user1", "pw1" }, new[] { "TxtAPN", "TxtUserName_APN", "TxtPassword_APN" }.Select(n => Text(b, n)));
                // 33 characters are one too many for the APN.
                Enter(b, "TxtAPN", new string('a', 33));
                Rejected(b, "BtnSet_APNParam", "TxtAPN");

                var sms = b.Field<UIComboBox>("CbBSMSEnabled");
                Assert.False(b.Field<Control>("TxtSMSCenterNumber").Enabled);      // disabled while SMS is off
                // Selecting index 1 enables the centre-number box, so the number can be typed.
                sms.SelectedIndex = 1;
                Enter(b, "TxtSMSCenterNumber", "8613800138000");
                // A number without the leading plus is refused; the same digits with "+" are
                // accepted next.
                Rejected(b, "BtnSet_SMSParam", "TxtSMSCenterNumber");
                Enter(b, "TxtSMSCenterNumber", "+8613800138000");
                Run(b, "BtnSet_SMSParam", Lan(b).m_Tips_ParamSetOK);
                // SMS is switched off and the number cleared, so the read must turn SMS back on
                // and fill the number from the device.
                sms.SelectedIndex = 0;
                Enter(b, "TxtSMSCenterNumber", "");
                Run(b, "BtnRead_SMSParam", Lan(b).m_Tips_DataStr_SMSCenterNumber + "+8613800138000");
                Assert.Equal(1, sms.SelectedIndex);
                Assert.True(b.Field<Control>("TxtSMSCenterNumber").Enabled);
                Assert.Equal("+8613800138000", Text(b, "TxtSMSCenterNumber"));
            }
        }

        [Fact]
        public void ComParam_SetThenRead_AndInputChecks()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                string[] boxes = { "TxtAddress_Ftp", "TxtPort_Ftp", "TxtUserName_Ftp", "TxtPassword_Ftp", "TxtDir_Ftp", "TxtDNS1", "TxtDNS2", "TxtConnectTimeout", "TxtReConnectTimes" };
                string[] good = { "localhost", "2200", "user2", "secret2", "/up/load", "127.0.0.2", "127.0.0.3", "60", "5" };
                // Each pair is one bad value for one box: a directory without the leading slash,
                // with an empty segment or too deep, a three-part DNS address, port 0, too short a
                // timeout and too many reconnects.
                foreach (var (box, bad) in new[] { ("TxtDir_Ftp", "data"), ("TxtDir_Ftp", "/a//b"), ("TxtDir_Ftp", "/a/b/c/d/e/f/g/h"), ("TxtDNS1", "127.0.0"),
                                                   ("TxtPort_Ftp", "0"), ("TxtConnectTimeout", "5"), ("TxtReConnectTimes", "11") })
                {
                    // Every box is reset to a good value before each bad one, so the error can
                    // only come from the box under test.
                    for (int i = 0; i < boxes.Length; i++) Enter(b, boxes[i], good[i]);
                    Enter(b, box, bad);
                    Rejected(b, "BtnSet_ComParam", box);
                }
                for (int i = 0; i < boxes.Length; i++) Enter(b, boxes[i], good[i]);
                Run(b, "BtnSet_ComParam", Lan(b).m_Tips_ParamSetOK);
                // A successful set updates the cached FTP directory in m_ComParam without a new
                // read.
                Assert.Equal("/up/load", b.Field<DeviceParam_ComParam>("m_ComParam").m_DataStr_Dir_Ftp);
                foreach (string box in boxes) Enter(b, box, "");
                Run(b, "BtnRead_ComParam", Lan(b).m_Tips_Dir_Ftp + "/up/load");
                Assert.Equal(good, boxes.Select(n => Text(b, n)));
            }
        }

        [Fact]
        public void SensorParams_SetThenRead_ResetTable_AndInputChecks()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                b.Field<UIComboBox>("CbBSensorBaudrate").SelectedItem = "19200";
                Enter(b, "TxtSensorPowerOnStartTime", "20");
                Run(b, "BtnSet_SensorParam_Basic", Lan(b).m_Tips_ParamSetOK);
                b.Field<UIComboBox>("CbBSensorBaudrate").SelectedItem = "9600";
                // The combo is moved back to 9600 first, so 19200 after the read comes from the
                // device.
                Run(b, "BtnRead_SensorParam_Basic", Lan(b).m_Tips_SensorBaudrate + "19200");
                Assert.Equal(new[] { "19200", "20" }, new[] { "CbBSensorBaudrate", "TxtSensorPowerOnStartTime" }.Select(n => Text(b, n)));
                Enter(b, "TxtSensorPowerOnStartTime", "121");
                // A power-on start time of 121 is refused, while 20 was accepted.
                Rejected(b, "BtnSet_SensorParam_Basic", "TxtSensorPowerOnStartTime");

                var grid = b.Field<DataGridView>("DGV_SensorList");
                Func<int, string> row = i => $"{grid.Rows[i].Cells[1].Value}|{grid.Rows[i].Cells[2].Value}|{grid.Rows[i].Cells[3].Value}";
                // Sensor rows are compared in the same "ticked|cell 2|cell 3" form as in the
                // connect test.
                b.Field<UIComboBox>("CbBDataType").SelectedIndex = 3;
                b.Field<UIComboBox>("CbBDataOrder").SelectedIndex = 1;
                grid.Rows[4].Cells[1].Value = true; grid.Rows[4].Cells[2].Value = "2.5"; grid.Rows[4].Cells[3].Value = "9";
                // Row 5 is ticked with value 0 in cell 3, which the detail check refuses; the
                // error dialog numbers rows from 1, so row index 5 is reported as 6.
                grid.Rows[5].Cells[1].Value = true; grid.Rows[5].Cells[3].Value = "0";
                b.Click("BtnSet_SensorParam_Detail");
                Assert.Contains("Error: " + string.Format(Lan(b).m_Tips_ErrorStr_SensorDeviceID, 6), b.Dialogs);
                // The detail check reports through a dialog rather than the ErrorProvider, so
                // Rejected cannot be used here; the cleared flag shows nothing was sent.
                Assert.False(b.Field<bool>("m_IsNeedCheckAck"));
                grid.Rows[5].Cells[1].Value = false;
                grid.Rows[6].Cells[3].Value = "abc";       // unticked rows are not checked and must not stop the write
                Run(b, "BtnSet_SensorParam_Detail", Lan(b).m_Tips_ParamSetOK);

                // The reset writes local defaults only, with cell 3 set to the row index plus one:
                // row 0 gets 1 and row 4 gets 5.
                b.Click("BtnResetData_SensorParam_Detail");
                Assert.Equal(new[] { "False|0.1|1", "False|0.1|5" }, new[] { row(0), row(4) });
                Run(b, "BtnRead_SensorParam_Detail", Lan(b).m_Tips_SensorParam_Title);
                Assert.Equal(new[] { 3, 1 }, new[] { "CbBDataType", "CbBDataOrder" }.Select(n => b.Field<UIComboBox>(n).SelectedIndex));
                // The read restores what was written: row 4 ticked with 2.5 and 9, and row 5
                // unticked and still holding 0 in cell 3.
                Assert.Equal(new[] { "True|1|1", "True|2.5|9", "False|1|0" }, new[] { row(0), row(4), row(5) });
            }
        }

        // Crafted replies to a frame-count read: a bad CRC and a wrong payload size fail in the parser, an error
        // status is reported by name; the box keeps its value until a good reply comes.
        [Fact]
        public void BadCrc_ErrorStatus_WrongSize_AreRejected()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                // From here the test answers for the device, so every reply is a crafted frame.
                b.TakeOverDevice();
                // The good reply carries the payload that the last case expects to read as 12345
                // in the log.
                string good = DeviceBench.Reply(0x0B, 0x00, "39300000");
                foreach (var (reply, expect) in new[] {
                    (good.Substring(0, good.Length - 2) + "00", Lan(b).m_Tips_DataAnalyseError),
                    (DeviceBench.Reply(0x0B, 0x02, ""), Lan(b).m_Tips_StatusCodeStr_Error_Param),
                    (DeviceBench.Reply(0x0B, 0x06, ""), Lan(b).m_Tips_StatusCodeStr_Error_CRC),
                    (DeviceBench.Reply(0x0B, 0x00, "393000"), Lan(b).m_Tips_DataAnalyseError),
                    (good, Lan(b).m_Tips_FrameCount + "12345") })
                {
                    b.ClearLog();
                    // Clearing what the device has received keeps the exact-frame check below to
                    // this request alone.
                    b.DeviceClear();
                    b.Click("BtnRead_FrameCount");
                    // Every case must send the same read request, so a bad earlier reply cannot
                    // change what the window sends next.
                    Assert.True(b.WaitFor(() => b.DeviceReceived == "AA55010B00006423"), "request: " + b.DeviceReceived);
                    b.DeviceSend(reply);
                    b.WaitLog(expect);
                    Assert.True(b.WaitFor(() => !b.Field<bool>("m_IsNeedCheckAck")));
                    // A failed reply leaves the box at "0", the value the connect read put there.
                    Assert.Equal(expect.StartsWith(Lan(b).m_Tips_FrameCount) ? "12345" : "0", Text(b, "TxtFrameCount"));
                }
            }
        }

        // No reply: a single read gives up after its 5 s ack time; the read-all chain resends each step every 300 ms
        // and gives up after 10 tries.
        [Fact]
        public void MissingReply_TimesOut_AndReadAllRetries()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                b.TakeOverDevice();
                b.ClearLog();
                b.Click("BtnRead_FrameCount");
                // The argument 5 is the single read's ack time named in the comment above the
                // test.
                b.WaitLog(string.Format(Lan(b).m_Tips_AckType_SendFail, 5), 8000);
                Assert.False(b.Field<bool>("m_IsNeedCheckAck"));

                // Disconnecting and clearing the device buffer before reconnecting leaves only the
                // connect sequence's frames in DeviceReceived.
                b.Click("BtnConnect");
                b.DeviceClear();
                b.Click("BtnConnect");
                Assert.True(b.WaitFor(() => b.DeviceReceived.StartsWith("AA55010A000035E3")));
                // Only the first step of the chain is answered; the next request is ignored so its
                // retries can be counted.
                b.DeviceSend(DeviceBench.Reply(0x0A, 0x00, "002C01"));
                // The read-all chain fails with 3 in its message, unlike the 5 of the single read.
                b.WaitLog(string.Format(Lan(b).m_Tips_AckType_SendFail, 3), 8000);
                string sent = b.DeviceReceived.Replace("AA55010A000035E3", "");
                // This counts the 16-character frame by what removing it takes away: ten copies
                // remove 160 characters, and 160 / 16 gives 10.
                Assert.Equal(10, (sent.Length - sent.Replace("AA5501070000A420", "").Length) / 16);
                // Nothing else may remain, so the unanswered step resent the same frame and sent
                // nothing more.
                Assert.Equal("", sent.Replace("AA5501070000A420", ""));
                Assert.False(b.Field<bool>("m_IsNeedCheckAck"));
            }
        }
    }
}
