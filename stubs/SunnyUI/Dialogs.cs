// Stand-in for the SunnyUI control library (outside code that no package registry serves):
// its page dialogs, tips, notifiers, wait/status forms, language switch and the string ToInt
// extension, written from what DalriDor and IPICConfig call. Dialogs, tips and notifiers are
// plain (modal) Windows Forms MessageBoxes; the wait/status forms are small modeless forms.
// UIDialogHook.Answer is the stand-in's test hook that takes their place in tests.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    // The stand-in's test hook (not part of the real library): when Answer is set, every dialog,
    // tip, notifier and status/wait form call hands it its kind ("Ask", "Error", "Warning", "Info",
    // "Status", "Wait") and text and shows nothing; an ask dialog returns Answer's reply. Null (always
    // in the program): the dialogs show for real.
    public static class UIDialogHook
    {
        internal static Func<string, string, bool> Answer;

        // true when the hook took the call; answer is its reply.
        internal static bool Take(string kind, string text, out bool answer)
        {
            Func<string, string, bool> f = Answer;
            answer = f != null && f(kind, text);
            return f != null;
        }
    }

    // Callers create one only to reach its dialog methods, so it is no Form here: with the test
    // hook set, no display is needed.
    public class UIPage
    {
        private static string Caption(MessageBoxIcon icon, bool en)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return en ? "Error" : "错误";
                case MessageBoxIcon.Warning: return en ? "Warning" : "警告";
                case MessageBoxIcon.Question: return en ? "Ask" : "询问";
                default: return en ? "Info" : "提示";
            }
        }

        internal static void Box(string msg, MessageBoxIcon icon, string title = null)
        {
            bool answer;
            if (UIDialogHook.Take(Caption(icon, true), msg, out answer)) return;
            MessageBox.Show(msg, string.IsNullOrEmpty(title) ? Caption(icon, UILocalizeHelper.IsEN) : title, MessageBoxButtons.OK, icon);
        }

        // true when the user chose OK.
        public bool ShowAskDialog(string title, string msg, UIStyle style, bool showMask)
        {
            bool answer;
            if (UIDialogHook.Take("Ask", msg, out answer)) return answer;
            DialogResult r = MessageBox.Show(msg, string.IsNullOrEmpty(title) ? Caption(MessageBoxIcon.Question, UILocalizeHelper.IsEN) : title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return r == DialogResult.OK || r == DialogResult.Yes;
        }

        public void ShowErrorDialog(string title, string msg, UIStyle style, bool showMask) { Box(msg, MessageBoxIcon.Error, title); }
        public void ShowWarningDialog(string title, string msg, UIStyle style, bool showMask) { Box(msg, MessageBoxIcon.Warning, title); }
        public void ShowSuccessDialog(string title, string msg, UIStyle style, bool showMask) { Box(msg, MessageBoxIcon.Information, title); }
        public void ShowInfoDialog(string title, string msg, UIStyle style, bool showMask) { Box(msg, MessageBoxIcon.Information, title); }

        public void ShowErrorTip(Component control, string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Error); }
        public void ShowWarningTip(Component control, string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Warning); }
        public void ShowSuccessTip(Component control, string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Information); }
        public void ShowInfoTip(Component control, string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Information); }

        public void ShowErrorTip(string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Error); }
        public void ShowWarningTip(string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Warning); }
        public void ShowSuccessTip(string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Information); }
        public void ShowInfoTip(string msg, int delay, bool floating) { Box(msg, MessageBoxIcon.Information); }

        public void ShowErrorNotifier(string msg, bool isDialog, int timeout) { Box(msg, MessageBoxIcon.Error); }
        public void ShowWarningNotifier(string msg, bool isDialog, int timeout) { Box(msg, MessageBoxIcon.Warning); }
        public void ShowSuccessNotifier(string msg, bool isDialog, int timeout) { Box(msg, MessageBoxIcon.Information); }
        public void ShowInfoNotifier(string msg, bool isDialog, int timeout) { Box(msg, MessageBoxIcon.Information); }
    }

    public static class UIMessageTip
    {
        public static void ShowError(string text, int delay, bool? floating, Point? point, bool centerInScreen) { UIPage.Box(text, MessageBoxIcon.Error); }
        public static void ShowWarning(string text, int delay, bool? floating, Point? point, bool centerInScreen) { UIPage.Box(text, MessageBoxIcon.Warning); }
        public static void ShowOk(string text, int delay, bool? floating, Point? point, bool centerInScreen) { UIPage.Box(text, MessageBoxIcon.Information); }
    }

    // Small modeless form with a description and (for the status form) a progress bar.
    internal class ProgressForm : Form
    {
        private readonly Label m_Label = new Label();
        private readonly ProgressBar m_Bar = new ProgressBar();
        private string m_Desc;
        private int m_Decimals;

        public ProgressForm(bool showBar, int max, string desc, int decimals)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, showBar ? 90 : 60);
            m_Label.Dock = DockStyle.Fill;
            m_Label.TextAlign = ContentAlignment.MiddleCenter;
            m_Bar.Dock = DockStyle.Bottom;
            m_Bar.Height = 24;
            m_Bar.Maximum = Math.Max(1, max);
            m_Bar.Step = 1;
            m_Bar.Visible = showBar;
            m_Decimals = decimals;
            Controls.Add(m_Label);
            Controls.Add(m_Bar);
            SetDescription(desc);
        }

        public void SetDescription(string desc)
        {
            m_Desc = desc;
            m_Label.Text = m_Bar.Visible ? desc + "  " + (100.0 * m_Bar.Value / m_Bar.Maximum).ToString("F" + Math.Max(0, m_Decimals)) + "%" : desc;
            Refresh();
        }

        public void StepIt()
        {
            if (m_Bar.Value < m_Bar.Maximum) m_Bar.Value++;
            SetDescription(m_Desc);
        }

        // Runs on the thread that owns the form.
        public static void Run(ProgressForm form, Action<ProgressForm> action)
        {
            if (form == null || form.IsDisposed) return;
            if (form.InvokeRequired) form.Invoke(action, form);
            else action(form);
        }
    }

    public static class UIStatusFormService
    {
        private static ProgressForm s_Form;

        public static void ShowStatusForm(int maximum, string desc, int decimalCount)
        {
            HideStatusForm();
            bool answer;
            if (UIDialogHook.Take("Status", desc, out answer)) return;
            s_Form = new ProgressForm(true, maximum, desc, decimalCount);
            s_Form.Show();
            s_Form.Refresh();
        }

        public static void HideStatusForm() { ProgressForm.Run(s_Form, f => f.Close()); s_Form = null; }
        public static void StepIt() { ProgressForm.Run(s_Form, f => f.StepIt()); }

        public static void SetDescription(string desc)
        {
            bool answer;
            if (!UIDialogHook.Take("Status", desc, out answer)) ProgressForm.Run(s_Form, f => f.SetDescription(desc));
        }
    }

    public static class UIWaitFormService
    {
        private static ProgressForm s_Form;

        public static void ShowWaitForm(string desc)
        {
            HideWaitForm();
            bool answer;
            if (UIDialogHook.Take("Wait", desc, out answer)) return;
            s_Form = new ProgressForm(false, 1, desc, 0);
            s_Form.Show();
            s_Form.Refresh();
        }

        public static void HideWaitForm() { ProgressForm.Run(s_Form, f => f.Close()); s_Form = null; }

        public static void SetDescription(string desc)
        {
            bool answer;
            if (!UIDialogHook.Take("Wait", desc, out answer)) ProgressForm.Run(s_Form, f => f.SetDescription(desc));
        }
    }

    public static class UILocalizeHelper
    {
        // The current language of the stand-in's own captions (Chinese by default).
        public static bool IsEN { get; private set; }

        public static void SetCH() { IsEN = false; }
        public static void SetEN() { IsEN = true; }
    }

    public static class UIStringExtension
    {
        // The integer in the string, or defaultValue when it is no integer.
        public static int ToInt(this string s, int defaultValue)
        {
            int v;
            return s != null && int.TryParse(s.Trim(), out v) ? v : defaultValue;
        }
    }
}

namespace Sunny.UI.Win32
{
    // Callers import this namespace but use nothing from it.
    internal static class Win32_Placeholder { }
}
