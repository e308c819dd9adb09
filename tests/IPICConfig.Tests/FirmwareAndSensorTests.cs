using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace IPICConfig.Tests
{
    // Firmware upgrade (jobs 18-20), sensor pass-through (32) and the advanced-mode command group (33, 34) from
    // the main window against the DTU stand-in (DeviceBench). Advanced mode opens the program's way: the label's
    // double-click handler shows Dlg_Login, which is answered with the account seeded in the settings database.
    [Collection("DeviceBench")]
    public class FirmwareAndSensorTests
    {
        /// <summary>
        /// Typed into the key box on every load; 32 hex characters.
        /// </summary>
        private const string Key = "00112233445566778899AABBCCDDEEFF";

        private static LanguageParam Lan(DeviceBench b) => b.Field<LanguageParam>("m_LanParam");
        private static string Text(DeviceBench b, string name) => b.Field<Control>(name).Text;
        private static void Type(DeviceBench b, string name, string text) => b.Field<Control>(name).Text = text;

        // Loads a firmware file the way the file button does after its dialog, and types version and key.
        internal static void LoadFirmware(DeviceBench b, string fileName, byte[] data, string version)
        {
            string path = Path.Combine(b.Dir, fileName);
            File.WriteAllBytes(path, data);
            Type(b, "TxtFilePath_FW", path);
            // Calling the loader directly skips the file dialog yet fills size, CRC32 and the load
            // tip.
            b.Call("LoadFile", path);
            Type(b, "TxtFileVersion_FW", version);
            Type(b, "TxtFileKey_FW", Key);
        }

        internal static byte[] RandomBytes(int size)
        {
            var data = new byte[size];
            // Seeding with the size gives the same bytes on every run for a given size, so a
            // failure can be repeated.
            new Random(size).NextBytes(data);
            return data;
        }

        // Double-clicks the label (its handler) and answers the login dialog with the seeded account; a dialog
        // still open on a later tick (refused login) is cancelled, so nothing waits on it.
        private static void Login(DeviceBench b)
        {
            // A Windows Forms timer ticks on the window's thread, so it still runs while the modal
            // login dialog blocks the call below.
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                Dlg_Login dlg = Application.OpenForms.OfType<Dlg_Login>().FirstOrDefault();
                if (dlg == null) return;
                // Only the first tick that finds the dialog fills it in; a dialog still open on a
                // later tick means the login was refused, and cancelling it lets the double-click
                // call return.
                if (ticks++ > 0) { dlg.DialogResult = DialogResult.Cancel; return; }
                // The dialog's controls are private fields, so they are fetched by reflection from
                // the found instance.
                T Get<T>(string n) => (T)typeof(Dlg_Login).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Get<TextBox>("TxtUserName").Text = "admin";
                Get<TextBox>("TxtPassword").Text = "000000000000";
                Get<IButtonControl>("BtnOK").PerformClick();
            };
            timer.Start();
            // Returns only after the login dialog has closed; the timer is then no longer needed.
            b.Call("OnDoubleClick_Label_NormalFuction", null, null);
            timer.Dispose();
            Assert.True(b.Field<Control>("GpB_CmdSend").Visible && b.Field<Control>("BtnConnect_VS").Visible, "advanced mode not opened");
        }

        [Fact]
        public void FileSelect_LoadsBin_ShowsSizeAndCrc32()
        {
            using (var b = new DeviceBench())
            {
                LoadFirmware(b, "check.bin", Encoding.ASCII.GetBytes("123456789"), "V1.0.1");
                Assert.Equal("9", Text(b, "TxtFileSize_FW"));
                Assert.Equal("CBF43926", Text(b, "TxtFileCRC32_FW"));      // CRC-32 check value of "123456789"
                b.WaitLog(Lan(b).m_Tips_FileLoadOK);
            }
        }

        [Fact]
        public void Upgrade_SendsEveryBlock_ConfirmsCrc32_Disconnects_DeviceReportsNewVersion()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                LoadFirmware(b, "fw.bin", RandomBytes(700), "V1.0.1");        // 3 blocks of the stand-in's 256 bytes
                string crc = Text(b, "TxtFileCRC32_FW");
                var bar = b.Field<UIProcessBar>("ProcessBar_Progress_FW");
                var seen = new HashSet<int>();
                b.Click("BtnStart_FirmwareUpgrade");
                // The bar value is sampled on every poll until m_Started_Update drops, which
                // records the steps the progress went through.
                Assert.True(b.WaitFor(() => { seen.Add(bar.Value); return !b.Field<bool>("m_Started_Update"); }, 20000), "upgrade did not end:\n" + b.Log);
                b.WaitLog(Lan(b).m_Tips_UGOK_UG);
                // At least four distinct bar values must be seen, so progress moved in steps and
                // did not jump straight to the end.
                Assert.True(seen.Count >= 4, "progress bar did not advance: " + string.Join(",", seen));
                Assert.Equal(bar.Maximum, bar.Value);
                Assert.True(b.WaitFor(() => !b.Field<bool>("m_IsPortOpened_SP"), 3000), "port still open after the upgrade");
                Assert.Equal(3, b.StandinLog.Split('\n').Count(l => l.Contains("RX 32")));
                Assert.Contains("result 0", b.StandinLog);

                b.Connect();
                Assert.Equal("V1.0.1", Text(b, "TxtVersion"));
                // After reconnecting, the log shows the file's CRC32 with a "0x" prefix.
                Assert.Contains("0x" + crc, b.Log);
            }
        }

        [Fact]
        public void Upgrade_WrongCrc32_DeviceRefusesConfirm_ProgramCancels()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                LoadFirmware(b, "fw.bin", RandomBytes(300), "V1.0.1");
                // A typed CRC that differs from the file's own makes the device refuse the confirm
                // step.
                Type(b, "TxtFileCRC32_FW", "12345678");
                b.ClearLog();
                b.Click("BtnStart_FirmwareUpgrade");
                b.WaitLog(Lan(b).m_Tips_StopUGOK_UG);
                Assert.Contains(Lan(b).m_Tips_DataStr_FailCode2_FW + Lan(b).m_Tips_FailCode_CRC32Error_FW, b.Log);
                Assert.DoesNotContain("] " + Lan(b).m_Tips_UGOK_UG, b.Log);       // not the tail of the stop text
                Assert.False(b.Field<bool>("m_Started_Update"));
                // A refused confirm keeps the port open and gives back the file button, unlike a
                // finished upgrade.
                Assert.True(b.Field<bool>("m_IsPortOpened_SP") && b.Field<Control>("BtnFileSelect_FW").Enabled);
            }
        }

        [Fact]
        public void Upgrade_StopMidway_CancelsOnDevice_UnlocksControls()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                // 4096 / 256 gives 16 blocks, enough that the stop lands mid-transfer.
                LoadFirmware(b, "fw.bin", RandomBytes(4096), "V2.0.0");       // 16 blocks
                var bar = b.Field<UIProcessBar>("ProcessBar_Progress_FW");
                b.ClearLog();
                b.Click("BtnStart_FirmwareUpgrade");
                // Waiting for some progress first makes sure the stop arrives after at least one
                // block was taken.
                Assert.True(b.WaitFor(() => bar.Value > 600, 10000), "no block acked:\n" + b.Log);
                Assert.False(b.Field<Control>("BtnFileSelect_FW").Enabled);
                b.Click("BtnStop_FirmwareUpgrade");
                b.WaitLog(Lan(b).m_Tips_StopUGOK_UG, 5000);
                Assert.False(b.Field<bool>("m_Started_Update"));
                Assert.True(b.Field<Control>("BtnFileSelect_FW").Enabled);
                Assert.Contains("RX 35", b.StandinLog);
                Assert.DoesNotContain("RX 33", b.StandinLog);
            }
        }

        [Fact]
        public void SensorPassThrough_HexWithAndWithoutCrc_VsSimulatorAnswers_AsciiSentRaw()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                Login(b);
                string rx = Lan(b).m_Tips_RxData;

                // No sensor on the bus yet: the DTU reports a timeout.
                b.ClearLog();
                b.Click("BtnSend_UserCmd1_CmdSend_Sensor");
                b.WaitLog(Lan(b).m_Tips_StatusCodeStr_Error_TimeOut);
                // The send button is disabled while a pass-through is pending and comes back once
                // the timeout has been handled.
                Assert.True(b.WaitFor(() => b.Field<Control>("BtnSend_UserCmd1_CmdSend_Sensor").Enabled, 3000));

                // The VS simulator answers as sensor 1 (count 4) and sensor 2 (count 14, CRC typed by hand).
                b.ConnectVs();
                b.ClearLog();
                b.Click("BtnSend_UserCmd1_CmdSend_Sensor");
                b.WaitLog(rx + "0103080001");
                // With add-CRC on, the request is logged in spaced hex with the two CRC bytes
                // appended to the typed command.
                Assert.Contains("01 03 00 00 00 04 44 09", b.Log);
                b.Field<UICheckBox>("ChKAddCRC16_CmdSend_Sensor").Checked = false;
                // A request that lost its address byte gets no answer; the next request is still answered.
                Type(b, "TxtUserCmd2_CmdSend_Sensor", "03 00 00 00 04");
                b.ClearLog();
                b.Click("BtnSend_UserCmd2_CmdSend_Sensor");
                b.WaitLog(Lan(b).m_Tips_StatusCodeStr_Error_TimeOut);
                Assert.True(b.WaitFor(() => b.Field<Control>("BtnSend_UserCmd2_CmdSend_Sensor").Enabled, 3000));
                // Add-CRC is off here, so the CRC bytes have to be part of the typed text.
                Type(b, "TxtUserCmd2_CmdSend_Sensor", "02 03 00 00 00 0E C4 3D");
                b.ClearLog();
                b.Click("BtnSend_UserCmd2_CmdSend_Sensor");
                b.WaitLog(rx + "02031C0002");

                // The DTU does not answer a hex command: the timeout gives the 14 send buttons back.
                b.TakeOverDevice();
                b.ClearLog();
                b.Click("BtnSend_UserCmd2_CmdSend_Sensor");
                b.WaitLog(string.Format(Lan(b).m_Tips_AckType_SendFail, 5));
                // All 14 send buttons are locked during a pending command, so each one must come
                // back after the timeout.
                Assert.All(Enumerable.Range(1, 14), i => Assert.True(b.Field<Control>("BtnSend_UserCmd" + i + "_CmdSend_Sensor").Enabled));
                b.DeviceClear();

                // ASCII: the text goes out unframed; a 0x40 reply is still what the program waits for.
                b.Field<UIRadioButton>("RBtn_TxFormat_ASCII_CmdSend_Sensor").Checked = true;
                b.Field<UICheckBox>("ChKCmdAppendEnter_CmdSend_Sensor").Checked = true;
                Type(b, "TxtUserCmd3_CmdSend_Sensor", "AT");
                b.ClearLog();
                b.Click("BtnSend_UserCmd3_CmdSend_Sensor");
                // The exact match shows the ASCII text plus line end went out with no framing
                // around it.
                Assert.True(b.WaitFor(() => b.DeviceReceived == "41540D0A", 3000), b.DeviceReceived);
                // The device answers with a 0x40 reply frame, and its payload is logged after the
                // receive tip.
                b.DeviceSend(DeviceBench.Reply(0x40, 0, "4F4B"));
                b.WaitLog(rx + "4F4B");
            }
        }

        [Fact]
        public void RawCommands_HexAndAscii_GoToTheDtuPortAsTyped()
        {
            using (var b = new DeviceBench())
            {
                b.Connect();
                Login(b);
                Type(b, "TxtUserCmd1_CmdSend", "AA 55 01 07 00 00 A4 20");
                b.ClearLog();
                b.Click("BtnSend_UserCmd1_CmdSend");
                // The raw frame's reply is logged in full, in hex, after the receive tip.
                b.WaitLog(Lan(b).m_Tips_DataType_Receive + DeviceBench.Reply(0x07, 0, "00E02E6300000000"));

                b.TakeOverDevice();
                b.Field<UIRadioButton>("RBtn_TxFormat_ASCII_CmdSend").Checked = true;
                b.Field<UICheckBox>("ChKCmdAppendEnter_CmdSend").Checked = true;
                // The C# literal holds a backslash and a t, so the expected bytes show how the
                // window handles that escape before sending.
                Type(b, "TxtUserCmd2_CmdSend", "hello\\tworld");
                b.Click("BtnSend_UserCmd2_CmdSend");
                Assert.True(b.WaitFor(() => b.DeviceReceived == "68656C6C6F09776F726C640D0A", 3000), b.DeviceReceived);
            }
        }

        [Fact]
        public void DataSaveSwitch_WritesLogToProductInforFile_UntilSwitchedOff()
        {
            using (var b = new DeviceBench())
            {
                Login(b);
                var sw = b.Field<UISwitch>("Switch_DataSave");
                sw.Active = true;
                // With no port open the click only logs the need-to-connect tip, which gives the
                // save file one known line.
                b.Click("BtnSend_UserCmd1_CmdSend");                    // port closed: logs the need-to-connect tip
                // The condition never holds, so this simply waits 600 ms, longer than the helper's
                // 200 ms write period.
                b.WaitFor(() => false, 600);                             // the helper writes every 200 ms
                sw.Active = false;
                b.Click("BtnSend_UserCmd1_CmdSend");
                // Single also fails if the data folder holds more than one product-information
                // file.
                string file = Directory.GetFiles("Data", "ProductInfor_*.txt").Single();
                string text = File.ReadAllText(file);
                // Exactly one tip line shows the first click was saved and the second, after
                // switching off, was not.
                Assert.Single(text.Split('\n').Where(l => l.Contains(Lan(b).m_Tips_SP_NeedConnect)));
            }
        }
    }
}
