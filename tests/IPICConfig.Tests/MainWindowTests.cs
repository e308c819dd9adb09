/*
 * Drives a real MainFrame by reflection: private fields, handlers and SaveAndShowDataStr are
 * reached by name through Get, Click and Log, and each UI action is followed by pumping the
 * message loop so queued work lands before the assertions. The constructor saves both ini files,
 * removes ConfigParam.ini, moves the working directory to a fresh temp folder, records every
 * dialog and then shows the frame. Dispose undoes these steps in reverse order. Tests share
 * m_Dialogs, m_AnswerYes and m_Frame, and a test that starts a second frame leaves Dispose to
 * close that one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using IPicDefine;
using Sunny.UI;
using Xunit;

namespace IPICConfig.Tests
{
    // The main window's own jobs that need no device: exit, settings across a restart, language,
    // the VS settings dialog, the log views' tools, the data folders and help. Each test shows a
    // MainFrame in a temporary working folder under Xvfb; dialogs go to the SunnyUI stand-in's hook.
    // The ini files lie next to the program (AppDomain base directory, IniConfig): each test starts
    // without ConfigParam.ini (defaults, Chinese) and puts both files back as they were.
    [Collection("DeviceBench")]
    public sealed class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The two ini files that the constructor saves and Dispose puts back.
        /// </summary>
        private static readonly string[] s_Ini = { "ConfigParam.ini", "VSParam.ini" };
        /// <summary>
        /// Bytes of each ini file that existed before the test. A missing key means the file was
        /// absent, and Dispose uses that to choose between rewriting and deleting.
        /// </summary>
        private readonly Dictionary<string, byte[]> m_IniBefore = new Dictionary<string, byte[]>();
        /// <summary>
        /// Read at field initialisation, before the constructor changes the working directory.
        /// </summary>
        private readonly string m_OldDir = Environment.CurrentDirectory;
        /// <summary>
        /// Unique per test and used as the working directory, so the Data folders and the help PDF
        /// lookup resolve here.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "mainwin-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each dialog is kept in order as "kind: text", and tests compare whole sequences.
        /// </summary>
        private readonly List<string> m_Dialogs = new List<string>();
        /// <summary>
        /// The answer given only to "Ask" dialogs; every other kind gets true.
        /// </summary>
        private bool m_AnswerYes = true;
        /// <summary>
        /// Not readonly, because a restart test replaces it with a second Start.
        /// </summary>
        private MainFrame m_Frame;

        public MainWindowTests()
        {
            // Must run before the deletion below, or ConfigParam.ini could not be restored.
            foreach (string f in s_Ini)
                if (File.Exists(Ini(f))) m_IniBefore[f] = File.ReadAllBytes(Ini(f));
            // File.Delete does nothing when the file is absent, so each test starts from default
            // settings.
            File.Delete(Ini("ConfigParam.ini"));
            Directory.CreateDirectory(m_Dir);
            // Set before Start so the frame resolves relative paths against the temp folder.
            Environment.CurrentDirectory = m_Dir;
            // Installed before Start so dialogs raised while loading are recorded too. For
            // example, ("Error", t) returns true, while ("Ask", t) with m_AnswerYes false returns
            // false.
            UIDialogHook.Answer = (kind, text) => { m_Dialogs.Add(kind + ": " + text); return kind != "Ask" || m_AnswerYes; };
            m_Frame = Start();
        }

        public void Dispose()
        {
            // Reset so the exit question is answered yes and the frame really closes, even when a
            // test left it false.
            m_AnswerYes = true;
            // Skipped when the test already closed the frame.
            if (!m_Frame.IsDisposed) m_Frame.Close();
            // The condition is never true, so this just runs the loop for 100 ms and lets the
            // close and its ini writes finish.
            Pump(() => false, 100);
            // Cleared only after closing, because the exit question still goes through the hook.
            UIDialogHook.Answer = null;
            // VSParam.ini stays when it was not there before: VSParam.Current is loaded now, and a
            // Load without the file would add its 64 default rows a second time.
            foreach (string f in s_Ini)
                if (m_IniBefore.ContainsKey(f)) File.WriteAllBytes(Ini(f), m_IniBefore[f]);
                else if (f == "ConfigParam.ini") File.Delete(Ini(f));
            // Restored before the delete, so the temp folder is no longer the working directory.
            Environment.CurrentDirectory = m_OldDir;
            // An IOException leaves the folder behind instead of failing the test.
            try { Directory.Delete(m_Dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// The ini files resolve from the AppDomain base directory, not the working directory, so
        /// the directory switch does not move them.
        /// </summary>
        private static string Ini(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        private static MainFrame Start()
        {
            // The 300 ms pump lets load-time handlers fill the controls from ConfigParam before
            // tests read them.
            MainFrame f = new MainFrame();
            f.Show();
            Pump(() => false, 300);
            return f;
        }

        /// <summary>
        /// Called with a condition that is always false, it serves as a timed wait; otherwise its
        /// result says whether the condition came true in time.
        /// </summary>
        private static bool Pump(Func<bool> cond, int ms = 5000) => DeviceBench.Pump(cond, ms);

        /// <summary>
        /// Looks up an instance field of any visibility by exact name on the runtime type. A wrong
        /// name gives a null FieldInfo and a NullReferenceException.
        /// </summary>
        private static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        private T Get<T>(string name) => Get<T>(m_Frame, name);

        private static void Click(object owner, string name)
        {
            object c = Get<object>(owner, name);
            // Toolbar and menu items use ToolStripItem.PerformClick and buttons use
            // IButtonControl. DoEvents then processes the click's effects before the next
            // assertion.
            if (c is ToolStripItem t) t.PerformClick(); else ((IButtonControl)c).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Invokes the private SaveAndShowDataStr(string) through an exact signature lookup.
        /// </summary>
        private void Log(string text) =>
            m_Frame.GetType().GetMethod("SaveAndShowDataStr", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null).Invoke(m_Frame, new object[] { text });

        private string LogText => Get<UIRichTextBox>("URTxtProductInfor").Text;

        [Fact]
        public void Exit_AsksFirst_ThenSavesBothIniFiles()
        {
            // With VSParam.ini gone, the 64 rows read back below can only come from what the exit
            // wrote.
            File.Delete(Ini("VSParam.ini"));
            m_AnswerYes = false;
            m_Frame.Close();
            Pump(() => false, 200);
            // The refused question is the only dialog, and refusing keeps the frame open without
            // writing ConfigParam.ini.
            Assert.Equal(new[] { "Ask: 请确认是否退出应用程序?" }, m_Dialogs);
            Assert.False(m_Frame.IsDisposed);
            Assert.False(File.Exists(Ini("ConfigParam.ini")));

            m_AnswerYes = true;
            m_Frame.Close();
            // Pump returns true once the frame is disposed within its default 5000 ms.
            Assert.True(Pump(() => m_Frame.IsDisposed));
            Assert.True(File.Exists(Ini("ConfigParam.ini")));
            VSParam saved = new VSParam();
            saved.Load();
            saved.LoadList_FromStr();
            Assert.Equal(64, saved.m_ListValue_ID.Count);
        }

        [Fact]
        public void Settings_SurviveCloseAndNewStart()
        {
            // Three kinds of setting: free text, numeric text and a combo box index.
            Get<UITextBox>("TxtUserCmd1_CmdSend_Sensor").Text = "01 03 00 10 00 02";
            Get<UITextBox>("TxtMaxCount_DataOperation").Text = "120";
            Get<ToolStripComboBox>("TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 4;
            m_Frame.Close();
            Assert.True(Pump(() => m_Frame.IsDisposed));
            // The file holds key=value lines, so the exact line is searched for.
            Assert.Contains("UserCmd1_CmdSend_Sensor=01 03 00 10 00 02", File.ReadAllText(Ini("ConfigParam.ini")));

            // A new start reads the file (the shared instance is blanked as in a new process).
            ConfigParam.Current.UserCmd1_CmdSend_Sensor = "";
            ConfigParam.Current.MaxCount_DataOperation = 0;
            ConfigParam.Current.Index_CbBDateTimeFormat_ProductInfor = 0;
            // The first frame is already disposed, so Dispose will close this new one.
            m_Frame = Start();
            Assert.Equal("01 03 00 10 00 02", Get<UITextBox>("TxtUserCmd1_CmdSend_Sensor").Text);
            Assert.Equal("120", Get<UITextBox>("TxtMaxCount_DataOperation").Text);
            Assert.Equal(4, Get<ToolStripComboBox>("TS_CbBDateTimeFormat_ProductInfor").SelectedIndex);
        }

        [Fact]
        public void Language_Toggle_ChangesTextsAndIsSaved()
        {
            // Chinese texts, because the constructor removed ConfigParam.ini.
            Assert.Equal("设备连接", Get<UIGroupBox>("GpB_ConnectParam").Text);
            Assert.True(Get<UISymbolButton>("USBtnHelp").Visible);

            // One click switches to English and writes the file at once, without closing the
            // frame.
            Click(m_Frame, "USBtnLanguage");
            Assert.StartsWith("IPI Datalogger Config Tool", m_Frame.Text.Trim());
            Assert.Equal("Device connection", Get<UIGroupBox>("GpB_ConnectParam").Text);
            Assert.Equal("Connect", Get<UIButton>("BtnConnect").Text);
            Assert.False(Get<UISymbolButton>("USBtnHelp").Visible);
            Assert.Contains("LanguageType=1", File.ReadAllText(Ini("ConfigParam.ini")));

            Click(m_Frame, "USBtnLanguage");
            Assert.Equal("开始连接", Get<UIButton>("BtnConnect").Text);
            Assert.Contains("LanguageType=0", File.ReadAllText(Ini("ConfigParam.ini")));
        }

        // As OnBtnSetting_VS opens it, but shown modeless.
        private Dlg_Setting_VS OpenVsDialog(VSParam param)
        {
            // SetParam runs before Show, and the 200 ms pump lets loading fill the grid.
            Dlg_Setting_VS dlg = new Dlg_Setting_VS();
            dlg.SetParam(param);
            dlg.Show();
            Pump(() => false, 200);
            return dlg;
        }

        [Fact]
        public void VsSettings_OkSaves_ReadBackByNewDialogAndLoad()
        {
            // Passes the frame's own m_VSParam instance.
            Dlg_Setting_VS dlg = OpenVsDialog(Get<VSParam>("m_VSParam"));
            Get<UIRadioButton>(dlg, "RBtnDataType_Specify").Checked = true;
            Click(dlg, "BtnSetDGVData_Random");
            var grid = Get<UIDataGridView>(dlg, "DGVData_Specify");
            string x2 = (string)grid.Rows[1].Cells[1].Value, t64 = (string)grid.Rows[63].Cells[4].Value;
            Assert.StartsWith("2.", x2);
            Click(dlg, "BtnOK");
            // OK sets DialogResult and saves, but a modeless dialog still has to be closed here.
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();

            VSParam loaded = new VSParam();
            loaded.Load();
            loaded.LoadList_FromStr();
            Assert.Equal((int)Enum_IPic_VsDataType.Specify, loaded.VSDataType);
            Assert.Equal(64, loaded.m_ListValue_ID.Count);
            Assert.Equal(x2, loaded.m_ListStr_Data_X[1]);
            // X is kept as the stored string, while T is compared as a parsed number, for example
            // "21.5" becomes 21.5.
            Assert.Equal(double.Parse(t64), loaded.m_ListValue_Data_T[63]);

            dlg = OpenVsDialog(null);   // reloads VSParam.Current from the file
            grid = Get<UIDataGridView>(dlg, "DGVData_Specify");
            Assert.True(Get<UIRadioButton>(dlg, "RBtnDataType_Specify").Checked);
            Assert.False(Get<UIRadioButton>(dlg, "RBtnDataType_Random").Checked);
            Assert.Equal(x2, grid.Rows[1].Cells[1].Value);

            Get<UIRadioButton>(dlg, "RBtnDataType_Random").Checked = true;
            // Choosing Random disables the Specify grid.
            Assert.False(grid.Enabled);
            Click(dlg, "BtnOK");
            dlg.Close();
            // The same instance is loaded again, and only the data type is checked.
            loaded.Load();
            Assert.Equal((int)Enum_IPic_VsDataType.RND, loaded.VSDataType);
        }

        [Fact]
        public void VsSettings_BadCellIsRefused_ResetGridAsksFirst()
        {
            Dlg_Setting_VS dlg = OpenVsDialog(Get<VSParam>("m_VSParam"));
            Get<UIRadioButton>(dlg, "RBtnDataType_Specify").Checked = true;
            Click(dlg, "BtnSetDGVData_Random");
            var grid = Get<UIDataGridView>(dlg, "DGVData_Specify");
            // Row 4, column Y receives a value that is not a number.
            grid.Rows[3].Cells[2].Value = "abc";
            // Deleted so that any VSParam.ini found later proves that OK wrote it.
            File.Delete(Ini("VSParam.ini"));
            Click(dlg, "BtnOK");
            // The message uses a 1-based row number: row index 3 is reported as 4.
            Assert.Equal("Error: 数据 Y 输入错误：行号 4", m_Dialogs.Last());
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.False(File.Exists(Ini("VSParam.ini")));

            m_AnswerYes = false;
            Click(dlg, "BtnResetDGV");
            Assert.StartsWith("Ask: 确定要重置", m_Dialogs.Last());
            Assert.Equal("abc", grid.Rows[3].Cells[2].Value);
            m_AnswerYes = true;
            Click(dlg, "BtnResetDGV");
            // Reset writes "0.000" into every X cell and renumbers the ID column, so row index 3
            // shows "4".
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("0.000", r.Cells[1].Value));
            Assert.Equal("4", grid.Rows[3].Cells[0].Value);
            Click(dlg, "BtnOK");
            // After the reset the grid holds no bad cell, so OK now saves.
            Assert.True(File.Exists(Ini("VSParam.ini")));
            dlg.Close();
        }

        [Fact]
        public void LogView_TimeFormat_Pause_Save_Clear()
        {
            Log("first line");
            Assert.True(Pump(() => LogText.Contains("first line")));
            // Example of the default prefix: "[12-34-56:789] first line".
            Assert.Matches(@"^\[\d\d-\d\d-\d\d:\d{3}\] first line", LogText);       // default index 2
            Get<ToolStripComboBox>("TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 4;
            Log("second line");
            Assert.True(Pump(() => LogText.Contains("second line")));
            // Index 4 adds a four-digit-year date, and each entry starts on a new line.
            Assert.Matches(@"\n\[\d{4}-\d\d-\d\d \d\d-\d\d-\d\d:\d{3}\] second line", LogText);
            Get<ToolStripComboBox>("TS_CbBDateTimeFormat_ProductInfor").SelectedIndex = 0;
            Log("third line");
            Assert.True(Pump(() => LogText.Contains("third line")));
            // Index 0 writes the text with no prefix.
            Assert.Matches(@"\nthird line", LogText);

            var pause = Get<ToolStripButton>("TS_BtnPause_ProductInfor");
            // The image reference is kept to show that pausing swaps the icon.
            var image = pause.Image;
            Click(m_Frame, "TS_BtnPause_ProductInfor");
            Assert.True(Get<bool>("m_HasShowPaused_ProductInfor"));
            Assert.Equal("继续显示", pause.ToolTipText);
            Assert.NotSame(image, pause.Image);
            Log("while paused");
            // Pump gives up after 600 ms, which shows the text stayed off screen while paused.
            Assert.False(Pump(() => LogText.Contains("while paused"), 600));
            Click(m_Frame, "TS_BtnPause_ProductInfor");
            Assert.Equal("暂停显示", pause.ToolTipText);
            Log("resumed");
            Assert.True(Pump(() => LogText.Contains("resumed")));

            string file = Path.Combine(m_Dir, "view.txt");
            // Prepared before the click, so the save is expected to land at view.txt, which is
            // read back.
            DataJobsTests.SaveAs("ProductInfor_", file);
            Click(m_Frame, "TS_BtnSave_ProductInfor");
            string saved = File.ReadAllText(file);
            Assert.Contains("first line", saved);
            Assert.Contains("resumed", saved);

            Click(m_Frame, "TS_BtnClear_ProductInfor");
            Assert.Equal("", LogText);
            // Clear empties only this view; URTxtProductInfor_DM still holds the text.
            Assert.Contains("resumed", Get<UIRichTextBox>("URTxtProductInfor_DM").Text);
        }

        [Fact]
        public void DataFolders_AreCreatedAndOpened_WithoutDialogWhenNoFileManager()
        {
            // CsvData under the temp working folder, absent before the handlers run.
            string csv = Path.Combine(m_Dir, "Data", "CsvData");
            Assert.False(Directory.Exists(csv));
            // Both handlers are invoked directly with a null sender.
            foreach (string handler in new[] { "OnBtnOpenDir_DataSave", "OnBtnOpenDir_DataSave_CmdSend" })
                m_Frame.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_Frame, new object[] { null, EventArgs.Empty });
            Assert.True(Directory.Exists(csv));
            Assert.True(Directory.Exists(Path.Combine(m_Dir, "Data")));
            Assert.Empty(m_Dialogs);      // a failed Process.Start is not reported
        }

        [Fact]
        public void Help_OpensManualFromWorkingFolder_ErrorWhenMissing()
        {
            // No manual exists in the working folder yet, so the lookup fails.
            Click(m_Frame, "USBtnHelp");
            Assert.Equal(new[] { "Error: 文件未找到！请核实后重试！" }, m_Dialogs);

            m_Dialogs.Clear();
            // A file with only a PDF header lets the lookup succeed, so opening is attempted.
            File.WriteAllText(Path.Combine(m_Dir, "IPICConfig Instruction-CN.pdf"), "%PDF-1.4\n");
            Click(m_Frame, "USBtnHelp");
            // This machine has no viewer: the program's own error dialog.
            Assert.StartsWith("Error: 文件（程序）无法打开！", Assert.Single(m_Dialogs));
        }
    }
}
