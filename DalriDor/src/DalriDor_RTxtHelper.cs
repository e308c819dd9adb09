/*
 * Buffers log messages and writes them into a WinForms RichTextBox, colored by message type and
 * optionally timestamped. Callers either append straight to the control or push entries into a
 * fixed-size ring array. A WinForms timer started by StartRun drains the span between the tail and
 * head indexes on each tick, joining consecutive entries of the same type into one append. The add
 * methods and the tick all write through AppendText2RTxt, which picks a selection color from the
 * type. When the Chinese and English fonts differ by name, it also splits the text into runs of
 * CJK ideographs and other characters so each run gets its own font. Pausing drops queued entries,
 * and the control is cleared once its line count passes a limit.
 */
using System;
using System.Windows.Forms;
using Galralix_PGSDC;
using System.Drawing;
using System.Diagnostics;

namespace DalriDor
{
    public class DalriDor_RTxtHelper : IDisposable
    {
        /**************************************
                                          变量
        **************************************/
        private RichTextBox m_RTxtControl;
        /// <summary>
        /// Raises Tick on the UI thread through the message loop; it is started by StartRun and
        /// stopped by StopRun or Dispose.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer_AddText2Control;
        /// <summary>
        /// True between StartRun and StopRun, and guards both against repeated calls.
        /// </summary>
        private bool m_Started;
        /// <summary>
        /// While true, each tick skips queued entries instead of showing them.
        /// </summary>
        private bool m_IsShowPaused;
        /// <summary>
        /// Custom DateTime format for the stamp; an empty string turns stamping off.
        /// </summary>
        private string m_DateTimeFormat;
        /// <summary>
        /// Read only when the ring array is allocated (InitObj, StartRun, StopRun), so changing it
        /// resizes nothing until the next of those runs.
        /// </summary>
        private int m_BufferSize_Max;
        /// <summary>
        /// Checked once per tick; when the control holds more lines than this, all of its text is
        /// cleared.
        /// </summary>
        private int m_LineCount_Max;
        private int m_Interval_AddText2Control;
        /// <summary>
        /// Ring buffer of queued messages. Head is the next slot to write and tail is the next slot
        /// the tick reads; equal indexes mean nothing is pending.
        /// </summary>
        private DalriDor_ComInforMsg[] m_Array_ComInfor;
        private int m_Index_Head_ComInfor;
        private int m_Index_Tail_ComInfor;
        // 可以对不同的语言分别设置不同的字体。
        private Font m_Font_CH;
        /// <summary>
        /// Used for non-CJK runs. When both fonts share a name, text is appended without per-run
        /// font changes.
        /// </summary>
        private Font m_Font_EN;

        /**************************************
                                          构造函数
        **************************************/
        public DalriDor_RTxtHelper(RichTextBox RTxtControl)
        {
            // InitObj first builds a throwaway control and default fonts. Both are then replaced
            // by the given control and its font, so the two fonts start equal and appends take the
            // plain path.
            InitObj();
            m_RTxtControl = RTxtControl;

            // 默认的字体。
            m_Font_CH = RTxtControl.Font;
            m_Font_EN = m_RTxtControl.Font;
        }

        public DalriDor_RTxtHelper()
        {
            // Leaves the helper on the private RichTextBox made by InitObj, which sits on no form,
            // until SetRTxtControl supplies a real one.
            InitObj();
        }

        /**************************************
                                          内部方法
        **************************************/
        private void StopTimer()
        {
            // Stops ticks without touching the buffer or m_Started.
            this.m_Timer_AddText2Control.Stop();
        }

        /**************************************
                                          公开方法
        **************************************/

        // 事件初始化
        public void InitEvent()
        {
            // 空函数
        }

        // 控件的对象初始化和函数连接。
        public void InitObj()
        {
            // Each run replaces the control, the timer and the ring array; both constructors call
            // this before anything else is set.
            this.m_RTxtControl = new System.Windows.Forms.RichTextBox();

            this.m_Timer_AddText2Control = new System.Windows.Forms.Timer();

            // The tick handler is wired once per timer instance; the timer itself stays stopped
            // until StartRun.
            m_Timer_AddText2Control.Tick += new System.EventHandler(this.OnTimer_AddText2Control);

            m_Started = false;
            m_IsShowPaused = false;
            m_DateTimeFormat = "[yyyy-MM-dd HH-mm-ss:fff]";
            // Default capacity is 2000 slots; the write after slot 1999 wraps to slot 0.
            m_BufferSize_Max = 2000;
            m_LineCount_Max = 1000;
            this.m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];
            m_Index_Head_ComInfor = 0;
            m_Index_Tail_ComInfor = 0;

            // 
            // m_Timer_AddText2Control
            // 
            m_Interval_AddText2Control = 200;
            // 200 ms between drains, so queued text appears in batches about five times a second.
            m_Timer_AddText2Control.Interval = m_Interval_AddText2Control;

            // Both fonts get the same name, so by default AppendText2RTxt never splits text by
            // script.
            m_Font_CH = new Font("微软雅黑", 9F);
            m_Font_EN = new Font("微软雅黑", 9F);
        }

        // 设置UI控件。
        public void SetRTxtControl(RichTextBox RTxtControl)
        {
            // Both fonts are reset to the new control's font, discarding any set earlier; call
            // SetFont after this to keep separate fonts.
            m_RTxtControl = RTxtControl;
            // 默认的字体。
            m_Font_CH = RTxtControl.Font;
            m_Font_EN = m_RTxtControl.Font;
        }

        // 设置日志数据的 [yyyy-MM-dd HH-mm-ss:fff]，如果为empty，则不显示。
        public void SetDateTimeFormat(string ValueParam)
        {
            // The value goes to DateTime.ToString with a trailing space added, so custom format
            // rules apply: in the default, ':' is the culture's time separator, and the brackets
            // and hyphens stay literal.
            m_DateTimeFormat = ValueParam;
        }

        // 设置缓冲区的最大长度。
        public void SetBufferSize_Max(int ValueParam)
        {
            // Takes effect only when StartRun or StopRun next allocates the array; until then the
            // write and read paths use the live array's old length.
            m_BufferSize_Max = ValueParam;
        }

        // 设置控件显示的最大行数。
        public void SetLineCount_Max(int ValueParam)
        {
            // Read on every tick, so a change applies from the next tick.
            m_LineCount_Max = ValueParam;
        }

        // 设置每多长时间向控件里增加一次数据。
        public void SetInterval_AddText2Control(int ValueParam)
        {
            m_Interval_AddText2Control = ValueParam;
            // Also updates the live timer, so the new period applies while running.
            m_Timer_AddText2Control.Interval = ValueParam;
        }

        // 设置自动滚屏是否暂停。
        public void SetShowPaused(bool ValueParam)
        {
            // Direct adds still reach the control while paused; only queued ones are skipped.
            m_IsShowPaused = ValueParam;
        }

        public void SetFont_CH(Font FontParam)
        {
            // Font for runs of characters in U+4E00–U+9FFF.
            m_Font_CH = FontParam;
        }

        public void SetFont_EN(Font FontParam)
        {
            // Font for all other runs; a name that differs from the CH font turns on per-run font
            // switching.
            m_Font_EN = FontParam;
        }

        public void SetFont(Font Font_CH, Font Font_EN)
        {
            m_Font_CH = Font_CH;
            m_Font_EN = Font_EN;
        }

        public void SetFont(Font FontParam)
        {
            // One font for both, so no per-run font switching takes place.
            m_Font_CH = FontParam;
            m_Font_EN = FontParam;
        }

        // 获取UI控件。
        public RichTextBox GetRTxtControl()
        {
            return m_RTxtControl;
        }

        public System.Windows.Forms.Timer GetTimer_AddText2Control()
        {
            // Exposed so callers can adjust the timer directly; stopping it this way leaves
            // m_Started true.
            return m_Timer_AddText2Control;
        }

        // 判断线程是否在运行。
        public bool IsThreadRunning()
        {
            // Reports the StartRun/StopRun state; the drain runs on the timer, not on a separate
            // thread.
            return m_Started;
        }

        // 判断自动滚屏是否暂停。
        public bool IsShowPaused()
        {
            return m_IsShowPaused;
        }
        // 开始输出数据到控件里
        public void StartRun() 
        {
            if (m_Started == false) 
            {
                // A fresh array at the current size discards anything queued before the start,
                // including entries added while stopped.
                this.m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];
                m_Index_Head_ComInfor = 0;
                m_Index_Tail_ComInfor = 0;
                this.m_Timer_AddText2Control.Start();
                m_Started = true;
            }
        }

        // 停止把数据输出到控件里
        public void StopRun()
        {
            if (m_Started == true) 
            {
                // Once stopped, no further tick fires; queued entries not yet shown are discarded
                // with the old array.
                this.m_Timer_AddText2Control.Stop();
                this.m_Array_ComInfor = new DalriDor_ComInforMsg[m_BufferSize_Max];
                m_Index_Head_ComInfor = 0;
                m_Index_Tail_ComInfor = 0;
                m_Started = false;
            }
        }

        // 在App线程中调用，向控件中增加数据
        public void AddText2Control(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime)
        {
            try
            {
                // A message lacking CRLF gets one; a message ending in a bare LF becomes
                // "a\n\r\n".
                if (!MsgStr.EndsWith("\r\n"))
                {
                    MsgStr += "\r\n";
                }
                // Because the CRLF is added first, a blank or whitespace-only message trims to
                // empty and gets no stamp; e.g. "" becomes just a line break.
                if ((IsAddTime == true) && (!MsgStr.Trim().Equals("")) && (!m_DateTimeFormat.Equals("")))
                {
                    DateTime TempNow = System.DateTime.Now;
                    MsgStr = TempNow.ToString(m_DateTimeFormat + " ") + MsgStr;
                }
                if (IsDirectAdd == true)
                {
                    // Direct adds skip the buffer and m_Started and write and scroll at once. They
                    // must therefore run on the control's thread, and they can appear before older
                    // queued text.
                    AppendText2RTxt(MsgStr, MsgStrType);
                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                    m_RTxtControl.ScrollToCaret();
                }
                else
                {
                    // m_IsNewData marks the entry as not yet shown, so the tick appends it once.
                    DalriDor_ComInforMsg onePackCOM = new DalriDor_ComInforMsg();

                    onePackCOM.m_IsNewData = true;
                    onePackCOM.m_DataStr = MsgStr;
                    onePackCOM.m_DataStrType = MsgStrType;

                    // Writes at head and advances it, wrapping to 0 at the array length; the tick
                    // later reads from tail up to this head.
                    m_Array_ComInfor[m_Index_Head_ComInfor] = onePackCOM;

                    if (++m_Index_Head_ComInfor >= m_Array_ComInfor.Length)
                    {
                        m_Index_Head_ComInfor = 0;
                    }
                }
            }
            catch (Exception e)
            {
                // Failures, such as a null message throwing at EndsWith, only go to debug output,
                // and the caller gets no signal.
                Debug.WriteLine(e.ToString());
            }
        }

        public void AddText2Control(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            // Overloads fill in defaults: normal type, queued rather than direct, and stamped
            // unless told otherwise.
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, true);
        }

        public void AddText2Control(string MsgStr, bool IsDirectAdd)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, true);
        }

        public void AddText2Control(string MsgStr, int MsgStrType)
        {
            AddText2Control(MsgStr, MsgStrType, false, true);
        }

        public void AddText2Control(string MsgStr)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2Control(MsgStr, MsgStrType, false, true);
        }

        public void AddText2Control_WithoutTime(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            // Same as AddText2Control but never stamps, whatever the date format.
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, false);
        }

        public void AddText2Control_WithoutTime(string MsgStr, bool IsDirectAdd)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2Control(MsgStr, MsgStrType, IsDirectAdd, false);
        }

        public void AddText2Control_WithoutTime(string MsgStr, int MsgStrType)
        {
            AddText2Control(MsgStr, MsgStrType, false, false);
        }

        public void AddText2Control_WithoutTime(string MsgStr)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2Control(MsgStr, MsgStrType, false, false);
        }

        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime, int Times)
        {
            // Repeats the add Times times, and zero or negative adds nothing. Each copy takes its
            // own stamp, so stamps can differ between copies.
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2Control(MsgStr, MsgStrType, IsDirectAdd, IsAddTime);
                    Times--;
                }
            }
        }

        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, int Times)
        {
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2Control(MsgStr, MsgStrType, IsDirectAdd, true);
                    Times--;
                }
            }
        }

        public void AddText2Control_ByTimes(string MsgStr, int MsgStrType, int Times)
        {
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2Control(MsgStr, MsgStrType, false, true);
                    Times--;
                }
            }
        }

        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime)
        {
            try
            {
                // Only one trailing CRLF is removed: "a\r\n\r\n" becomes "a\r\n", and a bare
                // trailing LF stays.
                if (MsgStr.EndsWith("\r\n"))
                {
                    MsgStr = MsgStr.Substring(0, MsgStr.Length - "\r\n".Length);
                }
                // Each non-blank piece is stamped on its own, so pieces meant to form a single
                // line need IsAddTime false to avoid stamps mid-line.
                if ((IsAddTime == true) && (!MsgStr.Trim().Equals("")) && (!m_DateTimeFormat.Equals("")))
                {
                    DateTime TempNow = System.DateTime.Now;
                    MsgStr = TempNow.ToString(m_DateTimeFormat + " ") + MsgStr;
                }
                if (IsDirectAdd == true)
                {
                    AppendText2RTxt(MsgStr, MsgStrType);
                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                    m_RTxtControl.ScrollToCaret();
                }
                else
                {
                    DalriDor_ComInforMsg onePackCOM = new DalriDor_ComInforMsg();

                    onePackCOM.m_IsNewData = true;
                    onePackCOM.m_DataStr = MsgStr;
                    onePackCOM.m_DataStrType = MsgStrType;

                    m_Array_ComInfor[m_Index_Head_ComInfor] = onePackCOM;

                    if (++m_Index_Head_ComInfor >= m_Array_ComInfor.Length)
                    {
                        m_Index_Head_ComInfor = 0;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }

        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType, bool IsDirectAdd)
        {
            // Overloads mirror AddText2Control's: normal type, queued and stamped unless given.
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, true);
        }

        public void AddText2ControlWithoutEnter(string MsgStr, bool IsDirectAdd)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, true);
        }

        public void AddText2ControlWithoutEnter(string MsgStr, int MsgStrType)
        {
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, false, true);
        }

        public void AddText2ControlWithoutEnter(string MsgStr)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            AddText2ControlWithoutEnter(MsgStr, MsgStrType, false, true);
        }

        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, bool IsAddTime, int Times)
        {
            // Repeats Times times; zero or negative adds nothing.
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, IsAddTime);
                    Times--;
                }
            }
        }

        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, bool IsDirectAdd, int Times)
        {
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, IsDirectAdd, true);
                    Times--;
                }
            }
        }

        public void AddText2ControlWithoutEnter_ByTimes(string MsgStr, int MsgStrType, int Times)
        {
            if (Times > 0)
            {
                while (Times > 0)
                {
                    AddText2ControlWithoutEnter(MsgStr, MsgStrType, false, true);
                    Times--;
                }
            }
        }

        //在App线程中调用，用于显示接收到的数据到TextBox控件中
        public void OnTimer_AddText2Control(object sender, EventArgs e)
        {
            // Drains the ring between tail and head in slot order. Consecutive entries of the same
            // type are joined and appended in one AppendText2RTxt call, so the color is set once
            // per run. E.g. Normal "a", Normal "b", Error "c", Normal "d" give three appends:
            // "ab", "c", "d". A type of Null marks that no run is open.
            String TempStr = null;
            Int32 TempMsgStrType = DalriDor_MsgStrType.MsgStrType_Null;

            if (m_IsShowPaused)
            {
                // The tail jumps to the head, so everything queued so far is never shown, even
                // after resuming.
                m_Index_Tail_ComInfor = m_Index_Head_ComInfor;
            }
            else
            {
                // Checked before this tick's text is added. E.g. with the default 1000, a control
                // holding 1001 lines is emptied completely, not trimmed.
                if (m_RTxtControl.Lines.Length > m_LineCount_Max)
                {
                    m_RTxtControl.Clear();
                }
                try
                {
                    // Equal indexes mean nothing new. The two branches handle a span that stays in
                    // order and one that wraps past the array end.
                    if (m_Index_Tail_ComInfor != m_Index_Head_ComInfor)
                    {
                        if (m_Index_Tail_ComInfor < m_Index_Head_ComInfor)
                        {
                            TempStr = "";
                            // The head is copied once, so the loop and the tail update share one
                            // end point; entries written after this copy wait for the next tick.
                            Int32 TempH = m_Index_Head_ComInfor;
                            for (int i = m_Index_Tail_ComInfor; i < TempH; i++)
                            {
                                // Slots never written since allocation are null and skipped.
                                if (m_Array_ComInfor[i] != null)
                                {
                                    if (m_Array_ComInfor[i].m_IsNewData == true)
                                    {
                                        // Clearing the flag stops an entry from being appended
                                        // again if a later pass covers the same slot.
                                        m_Array_ComInfor[i].m_IsNewData = false;
                                        if (TempMsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            TempStr = m_Array_ComInfor[i].m_DataStr;
                                            TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                        }
                                        else
                                        {
                                            if (TempMsgStrType == m_Array_ComInfor[i].m_DataStrType)
                                            {
                                                TempStr += m_Array_ComInfor[i].m_DataStr;
                                            }
                                            else
                                            {
                                                // The type changed, so the open run is flushed in
                                                // its own color before a new run starts.
                                                AppendText2RTxt(TempStr, TempMsgStrType);
                                                TempStr = m_Array_ComInfor[i].m_DataStr;
                                                TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }
                            // Flushes the last run. If no entry was new, this appends an empty
                            // string with type Null, which adds no characters.
                            AppendText2RTxt(TempStr, TempMsgStrType);
                            m_Index_Tail_ComInfor = TempH;
                            // Moves the caret to the end and scrolls so the newest text is
                            // visible.
                            m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                            m_RTxtControl.ScrollToCaret();
                        }
                        else if (m_Index_Tail_ComInfor > m_Index_Head_ComInfor)
                        {
                            // Wrapped span: first tail to the array end, then 0 to the head. Each
                            // part flushes its own runs, so a same-type run crossing the end takes
                            // two appends; e.g. with tail 1998 and head 2, slots 1998–1999 are
                            // read, then 0–1.
                            Int32 TempM = m_Array_ComInfor.Length;
                            TempStr = "";
                            TempMsgStrType = DalriDor_MsgStrType.MsgStrType_Null;
                            for (int i = m_Index_Tail_ComInfor; i < TempM; i++)
                            {
                                if (m_Array_ComInfor[i] != null)
                                {
                                    if (m_Array_ComInfor[i].m_IsNewData == true)
                                    {
                                        m_Array_ComInfor[i].m_IsNewData = false;
                                        if (TempMsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            TempStr = m_Array_ComInfor[i].m_DataStr;
                                            TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                        }
                                        else
                                        {
                                            if (TempMsgStrType == m_Array_ComInfor[i].m_DataStrType)
                                            {
                                                TempStr += m_Array_ComInfor[i].m_DataStr;
                                            }
                                            else
                                            {
                                                AppendText2RTxt(TempStr, TempMsgStrType);
                                                TempStr = m_Array_ComInfor[i].m_DataStr;
                                                TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }
                            AppendText2RTxt(TempStr, TempMsgStrType);
                            // The head is read only after the upper part is done, and this copy
                            // bounds the lower loop and becomes the new tail.
                            Int32 TempH = m_Index_Head_ComInfor;
                            TempStr = "";
                            TempMsgStrType = DalriDor_MsgStrType.MsgStrType_Null;
                            for (int i = 0; i < TempH; i++)
                            {
                                if (m_Array_ComInfor[i] != null)
                                {
                                    if (m_Array_ComInfor[i].m_IsNewData == true)
                                    {
                                        m_Array_ComInfor[i].m_IsNewData = false;
                                        if (TempMsgStrType == DalriDor_MsgStrType.MsgStrType_Null)
                                        {
                                            TempStr = m_Array_ComInfor[i].m_DataStr;
                                            TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                        }
                                        else
                                        {
                                            if (TempMsgStrType == m_Array_ComInfor[i].m_DataStrType)
                                            {
                                                TempStr += m_Array_ComInfor[i].m_DataStr;
                                            }
                                            else
                                            {
                                                AppendText2RTxt(TempStr, TempMsgStrType);
                                                TempStr = m_Array_ComInfor[i].m_DataStr;
                                                TempMsgStrType = m_Array_ComInfor[i].m_DataStrType;
                                            }
                                        }
                                    }
                                }
                            }
                            AppendText2RTxt(TempStr, TempMsgStrType);
                            //将索引指向的值要在最后更改，不然的话代码有可能会出现暂停，导致数组被清空
                            m_Index_Tail_ComInfor = TempH;
                            m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                            m_RTxtControl.ScrollToCaret();
                        }
                    }
                }
                catch (Exception TempException)
                {
                    // Errors go to debug output only. The tail is not advanced, so the same span
                    // is read next tick, and entries already shown are skipped by their cleared
                    // flags.
                    Debug.WriteLine("OnTimer_AddText2Control Error：" + TempException.ToString());
                }
            }
        }

        public void AppendText2RTxt(string MsgStr)
        {
            // Only font names are compared, not size or style. Equal names give a plain
            // AppendText; otherwise the text is split into script runs with their own fonts.
            if (m_Font_CH.Name.Equals(m_Font_EN.Name))
            {
                this.m_RTxtControl.AppendText(MsgStr);
            }
            else
            {
                this.AppendText2RTxt_WithFont(MsgStr);
            }
        }

        public void AppendText2RTxt(string MsgStr, int MsgStrType)
        {
            Exception TempException = null;
            try
            {
                // The caret moves to the end first, so the color set below applies to the appended
                // text rather than to any text the user selected.
                if (m_RTxtControl.SelectionStart != m_RTxtControl.TextLength)
                {
                    m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
                }

                // Receive and Normal share WindowText, and Send and Warning share Blue; any type
                // not listed, including Null, falls to Green.
                if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Receive)
                {
                    // Each color is assigned only when it differs, which skips a redundant
                    // property set.
                    if (m_RTxtControl.SelectionColor != System.Drawing.SystemColors.WindowText)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.SystemColors.WindowText;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Send)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Blue)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Blue;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_System)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.DodgerBlue)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.DodgerBlue;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Normal)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.SystemColors.WindowText)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.SystemColors.WindowText;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Error)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Red)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Red;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Warning)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Blue)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Blue;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Green)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Green)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Green;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Purple)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Purple)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Purple;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Crimson)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Crimson)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Crimson;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Fuchsia)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Fuchsia)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Fuchsia;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_OrangeRed)
                {
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.OrangeRed)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.OrangeRed;
                    }
                    AppendText2RTxt(MsgStr);
                }
                else
                {
                    // Fallback for unmatched types, including the Null type passed by an empty
                    // tick.
                    if (m_RTxtControl.SelectionColor != System.Drawing.Color.Green)
                    {
                        m_RTxtControl.SelectionColor = System.Drawing.Color.Green;
                    }
                    AppendText2RTxt(MsgStr);
                }

            }
            catch (Exception E)
            {
                TempException = E;
                // Only debug output records the failure; the rest of that call's text is not
                // appended.
                Debug.WriteLine("AppendText2RTxt Error！" + TempException.ToString());
            }
        }

        // 区分中英文逐段追加显示。
        public void AppendText2RTxt_WithFont(string MsgStr)
        {
            // Splits text into maximal runs of characters in U+4E00–U+9FFF and runs of everything
            // else, appending each with its font. E.g. "ab中文c" gives "ab" (EN), "中文" (CH), "c"
            // (EN). CJK punctuation and full-width forms fall outside the range and use the EN
            // font. firstChar holds the kind of the open run.
            int segmentStart = 0;
            bool firstChar = false;

            char[] textArray = MsgStr.ToCharArray();
            int i = 0;
            // An empty string skips the loop, and since segmentStart equals the length, nothing is
            // appended.
            if (i < MsgStr.Length)
            {
                do
                {
                    char c = textArray[i];
                    // Same range test as IsChinese, written with two comparisons.
                    bool charIsChinese = ((c >= 0x4E00 && c <= 0x9FFF) ? true : false);

                    if (i == 0)
                    {
                        // 第一个字符直接初始化。
                        firstChar = charIsChinese;
                    }
                    else if (firstChar != charIsChinese)
                    {
                        // 切换语言，提交前一段。
                        AppendSegment(
                            MsgStr.Substring(segmentStart,
                                             i - segmentStart),
                            firstChar);

                        segmentStart = i;
                        firstChar = charIsChinese;
                    }
                    i++;
                }
                while (i < MsgStr.Length);
            }

            // 提交最后一段
            if (segmentStart < MsgStr.Length)
            {
                // For non-empty input one run is always still open after the loop, and it is
                // flushed here.
                AppendSegment(
                    MsgStr.Substring(segmentStart),
                    firstChar);
            }
        }

         public void AppendSegment(string segment, bool isChinese)
        {
            // Caret at the end with zero length, so SelectionFont affects only the segment
            // appended next.
            m_RTxtControl.SelectionStart = m_RTxtControl.TextLength;
            m_RTxtControl.SelectionLength = 0;

            m_RTxtControl.SelectionFont =
                isChinese ? m_Font_CH : m_Font_EN;

            m_RTxtControl.AppendText(segment);
        }

        // 判断是否中文。
        public bool IsChinese(char c)
        {
            // Casting the difference to ushort folds both bounds into one check, because
            // characters below U+4E00 wrap to large values. E.g. 'A' (0x41) gives 0xB241, above
            // 0x51FF, so false; U+4E2D gives 0x2D, so true.
            if ((ushort)(c - 0x4E00) <= (0x9FFF - 0x4E00))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stopping the timer means no later tick touches the control; the control and
                // fonts are left to whoever supplied them.
                m_Timer_AddText2Control.Stop();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
