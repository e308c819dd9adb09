/*
 * Buffers text lines in a fixed 2000-slot ring and writes them to a UTF-8 text file on Windows
 * Forms timer ticks, so callers only add strings and never touch the file. SaveDataToArray and
 * SaveDataToArray_WithoutTime fill the slot at the head index and advance it. SaveDataToFile runs
 * every 200 ms by default, writes everything from tail to head and moves tail up. StartRun opens a
 * time-stamped file and starts the write timer; when splitting is enabled, a second timer (every
 * 30 minutes by default) flushes, closes and reopens a new file. StopRun or Dispose flushes what
 * is left and closes the writer, and failures go to the optional message-tip delegate.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DalriDor {
    public class DalriDor_Data2FileHelper : IDisposable {

        // 文件分割定时器
        private Timer m_Timer_FileSplit;
        // 数据写入定时器
        private Timer m_Timer_Data2File;

        /// <summary>
        /// True between a start and the next stop; the write tick, the split tick and both enqueue
        /// methods do nothing while it is false.
        /// </summary>
        private bool m_Started;
        /// <summary>
        /// Chooses the split or normal path in StartRun and StopRun, read at the moment each of
        /// those is called.
        /// </summary>
        private bool m_IsNeedFileSplit;
        private string m_DateTimeFormat;
        private int m_Interval_FileSplit;
        private int m_Interval_Data2File;
        /// <summary>
        /// Ring capacity, set to 2000 in InitObj; ResetBuff and both start methods size a fresh
        /// array from it.
        /// </summary>
        private int m_BufferSize_Max;
        private string[] m_Array_DataStr;
        /// <summary>
        /// Head is the next slot to fill and tail is the first slot not yet written to the file;
        /// equal indices mean nothing is pending.
        /// </summary>
        private int m_Index_Head_DataStr;
        private int m_Index_Tail_DataStr;
        /// <summary>
        /// Null until ReInitStreamWriter succeeds, and set back to null by a successful
        /// CloseStreamWriter; SaveDataToFile checks it before writing.
        /// </summary>
        private StreamWriter m_SW_Data2File;
        /// <summary>
        /// Base name as set by the caller; m_FileName_DataSaved later holds this base plus the
        /// timestamp and .txt of the file actually opened.
        /// </summary>
        private string m_FileName_Original;
        private string m_FileName_DataSaved;
        private string m_FilePath_DataSaved;

        /// <summary>
        /// Holds the message of the most recent stream failure or the no-writer case.
        /// </summary>
        private string m_Galralix_LastError;

        // 事件
        private Event_Data2FileMsgTip m_Event_Data2FileMsgTip;

        public DalriDor_Data2FileHelper() {
            this.InitObj();
        }

        /// <summary>
        /// Stops both timers, flushes and closes the file through StopDataSave when saving is
        /// running (it does nothing otherwise), then disposes the timers.
        /// </summary>
        private void Galralix_Destory() {
            this.m_Timer_FileSplit.Stop();
            this.m_Timer_Data2File.Stop();
            this.StopDataSave();
            this.m_Timer_FileSplit.Dispose();
            this.m_Timer_Data2File.Dispose();
        }

        public void InitEvent() {

        }
        /// <summary>
        /// Called by the constructor. It sets the defaults: a split interval of 30*60*1000 =
        /// 1,800,000 ms, a 200 ms write interval, a 2000-slot buffer and a Data folder under the
        /// working directory.
        /// </summary>
        public void InitObj() {
            // 实例化定时器对象
            this.m_Timer_FileSplit = new Timer();
            this.m_Timer_Data2File = new Timer();
            // 定时器对象绑定处理方法
            this.m_Timer_FileSplit.Tick += OnTimer_FileSplit;
            this.m_Timer_Data2File.Tick += OnTimer_Data2File;

            this.m_Started = false;
            this.m_IsNeedFileSplit = false;
            this.m_DateTimeFormat = "[yyyy-MM-dd HH-mm-ss:fff]";
            this.m_Interval_FileSplit = 30 * 60 * 1000;
            this.m_Interval_Data2File = 200;
            this.m_BufferSize_Max = 2000;
            this.m_Array_DataStr = new string[this.m_BufferSize_Max];
            this.m_Index_Head_DataStr = 0;
            this.m_Index_Tail_DataStr = 0;
            this.m_SW_Data2File = null;
            this.m_FileName_Original = "DebugInfor_";
            this.m_FileName_DataSaved = "DebugInfor_";
            // Resolved from the working directory at the moment InitObj runs, so a later change of
            // working directory does not move the output.
            this.m_FilePath_DataSaved = Directory.GetCurrentDirectory() + "\\Data\\";
            this.m_Timer_FileSplit.Interval = this.m_Interval_FileSplit;
            this.m_Timer_Data2File.Interval = this.m_Interval_Data2File;

            this.m_Galralix_LastError = "";
            this.m_Event_Data2FileMsgTip = null;
        }
        /// <summary>
        /// Discards every pending entry; lines added but not yet written are lost.
        /// </summary>
        public void ResetBuff() {
            this.m_Array_DataStr = new string[this.m_BufferSize_Max];
            this.m_Index_Head_DataStr = 0;
            this.m_Index_Tail_DataStr = 0;
        }

        // 参数设置函数
        public void SetInterval(int Value_FileSplit, int Value_Data2File) {
            this.m_Interval_FileSplit = Value_FileSplit;
            this.m_Timer_FileSplit.Interval = Value_FileSplit;
            this.m_Interval_Data2File = Value_Data2File;
            this.m_Timer_Data2File.Interval = Value_Data2File;
        }
        public void SetInterval_FileSplit(int Value) {
            this.m_Interval_FileSplit = Value;
            this.m_Timer_FileSplit.Interval = Value;
        }
        public void SetInterval_Data2File(int Value) {
            this.m_Interval_Data2File = Value;
            this.m_Timer_Data2File.Interval = Value;
        }
        public void SetEnabled_FileSplit(bool Enabled) {
            this.m_IsNeedFileSplit = Enabled;
        }
        /// <summary>
        /// Sets both the base name and the current name; the current name is replaced by base plus
        /// timestamp the next time a file is opened.
        /// </summary>
        public void SetFileName_DataSaved(string FileName) {
            this.m_FileName_Original = FileName;
            this.m_FileName_DataSaved = FileName;
        }
        /// <summary>
        /// ReInitStreamWriter adds a backslash before the file name and creates this folder if it
        /// is missing.
        /// </summary>
        public void SetFilePath_DataSaved(string FilePath) {
            this.m_FilePath_DataSaved = FilePath;
        }

        // 事件设置
        public void SetEvent_Data2FileMsgTip(Event_Data2FileMsgTip Method) {
            this.m_Event_Data2FileMsgTip = Method;
        }

        // 参数获取函数
        public bool IsStartedDataSaving() {
            return this.m_Started;
        }
        public bool IsFileSplitEnabled() {
            return this.m_IsNeedFileSplit;
        }
        public string GetFileName_Original() {
            return this.m_FileName_Original;
        }
        public string GetFileName_DataSaved() {
            return this.m_FileName_DataSaved;
        }
        public string GetFilePath_DataSaved() {
            return this.m_FilePath_DataSaved;
        }


        // 功能实现函数
        public void StartRun() {
            if (this.m_IsNeedFileSplit) {
                this.StartDataSave_BySplit();
            } else {
                this.StartDataSave_Normal();
            }
        }
        /// <summary>
        /// Either branch flushes pending lines before closing the file, and the split branch also
        /// stops the split timer even when saving was not started.
        /// </summary>
        public void StopRun() {
            if (this.m_IsNeedFileSplit) {
                this.StopDataSave_BySplit();
            } else {
                if (this.m_Started) {
                    this.m_Started = false;
                    this.m_Timer_Data2File.Stop();
                    this.SaveDataToFile();
                    this.CloseStreamWriter();
                }
            }
        }


        /// <summary>
        /// Stopping and then starting the split timer makes the first split happen one full
        /// interval after this call.
        /// </summary>
        public void StartDataSave_BySplit() {
            if (!this.m_Started) {
                if (this.m_Timer_FileSplit.Enabled) {
                    this.m_Timer_FileSplit.Stop();
                }
                this.m_Timer_FileSplit.Start();

                // A new empty ring is created so entries left from an earlier run are not written
                // to the new file.
                this.m_Array_DataStr = new string[this.m_BufferSize_Max];
                this.m_Index_Head_DataStr = 0;
                this.m_Index_Tail_DataStr = 0;

                this.StartDataSave();
            }
        }
        public void StopDataSave_BySplit() {
            this.m_Timer_FileSplit.Stop();
            if (this.m_Started) {
                this.m_Started = false;
                this.m_Timer_Data2File.Stop();
                this.SaveDataToFile();
                this.CloseStreamWriter();
            }
        }
        public void StartDataSave_Normal() {
            if (!this.m_Started) {

                this.m_Array_DataStr = new string[this.m_BufferSize_Max];
                this.m_Index_Head_DataStr = 0;
                this.m_Index_Tail_DataStr = 0;

                this.StartDataSave();
            }
        }
        public void StopDataSave_Normal() {
            if (this.m_Started) {
                this.m_Started = false;
                this.m_Timer_Data2File.Stop();
                this.SaveDataToFile();
                this.CloseStreamWriter();
            }
        }


        /// <summary>
        /// Opens the file before starting the write timer; m_Started is set last, and it is set
        /// even when opening the file failed.
        /// </summary>
        public void StartDataSave() {
            this.ReInitStreamWriter();
            // Stopping first makes Start count the interval from now.
            if (this.m_Timer_Data2File.Enabled) {
                this.m_Timer_Data2File.Stop();
            }
            this.m_Timer_Data2File.Start();
            this.m_Started = true;
        }
        public void StopDataSave() {
            if (this.m_Started) {
                this.m_Started = false;
                this.m_Timer_Data2File.Stop();
                this.SaveDataToFile();
                this.CloseStreamWriter();
            }
        }


        /// <summary>
        /// The file name is the base name, then the current time as yyyy-MM-dd_HH-mm-ss, then .txt.
        /// Because the file opens in append mode, reopening within the same second continues that
        /// file instead of truncating it. AutoFlush pushes each WriteLine to disk.
        /// </summary>
        public void ReInitStreamWriter() {
            try {
                DateTime Nowtime = DateTime.Now;
                if (!Directory.Exists(this.m_FilePath_DataSaved)) {
                    Directory.CreateDirectory(this.m_FilePath_DataSaved);
                }
                string Galralix_FileName = this.m_FileName_Original + Nowtime.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";
                this.m_FileName_DataSaved = Galralix_FileName;
                FileInfo Galralix_FI = new FileInfo(this.m_FilePath_DataSaved + "\\" + Galralix_FileName);
                StreamWriter Galralix_SW = new StreamWriter(Galralix_FI.FullName, true, Encoding.UTF8);
                this.m_SW_Data2File = Galralix_SW;
                Galralix_SW.AutoFlush = true;
            } catch (Exception Ex) {
                string Galralix_Str = "文件流初始化错误！\r\n\r\n" + Ex.Message;
                this.m_Galralix_LastError = Galralix_Str;
                this.SendEvent_Data2FileMsgTip(Galralix_Str);
            }
        }
        /// <summary>
        /// If no writer is open, Close is called on null, throws, and is reported as a close error.
        /// </summary>
        public void CloseStreamWriter() {
            try {
                this.m_SW_Data2File.Close();
                this.m_SW_Data2File = null;
            } catch (Exception Ex) {
                var Galralix_Str = "文件流关闭错误！\r\n\r\n" + Ex.Message;
                this.m_Galralix_LastError = Galralix_Str;
                this.SendEvent_Data2FileMsgTip(Galralix_Str);
            }
        }

        // 按照固定时间周期分割数据保存文件
        public void OnTimer_FileSplit(object sender, EventArgs e) {
            if (this.m_Started) {
                this.m_Started = false;
                this.m_Timer_Data2File.Stop();
                this.SaveDataToFile();
                this.CloseStreamWriter();
                this.StartDataSave();
            }
        }
        // 遍历循环缓冲区，保存数据到文件
        public void OnTimer_Data2File(object sender, EventArgs e) {
            if (this.m_Started) {
                this.SaveDataToFile();
            }
        }
        /// <summary>
        /// Reads both indices once, writes the pending range in slot order, then moves tail to the
        /// head value it wrote up to.
        /// </summary>
        public void SaveDataToFile() {
            var Galralix_SW = this.m_SW_Data2File;
            if (Galralix_SW != null) {
                try {
                    var Tail_DataStr = this.m_Index_Tail_DataStr;
                    var Head_DataStr = this.m_Index_Head_DataStr;
                    // Equal indices mean nothing is pending, so nothing is written.
                    if (Tail_DataStr != Head_DataStr) {
                        // Contiguous case; for example, tail 5 and head 8 write slots 5, 6 and 7,
                        // and tail becomes 8.
                        if (Tail_DataStr < Head_DataStr) {
                            var End_DataStr = Head_DataStr;
                            for (int i = Tail_DataStr; i < End_DataStr; i++) {
                                string Item = this.m_Array_DataStr[i];
                                // An entry of exactly \r\n is written as a blank line, and empty
                                // entries are skipped.
                                if (Item.Equals("\r\n")) {
                                    Galralix_SW.WriteLine("");
                                } else if (!Item.Equals("")) {
                                    Galralix_SW.WriteLine(Item);
                                }
                            }
                            this.m_Index_Tail_DataStr = End_DataStr;
                        } else if (Tail_DataStr > Head_DataStr) {
                            var End_DataStr = this.m_BufferSize_Max;
                            for (int i = Tail_DataStr; i < End_DataStr; i++) {
                                string Item = this.m_Array_DataStr[i];
                                if (Item.Equals("\r\n")) {
                                    Galralix_SW.WriteLine("");
                                } else if (!Item.Equals("")) {
                                    Galralix_SW.WriteLine(Item);
                                }
                            }
                            // Head is read again here, so entries added since the start of the
                            // method are also written in this pass.
                            End_DataStr = this.m_Index_Head_DataStr;
                            for (int j = 0; j < End_DataStr; j++) {
                                string Item = this.m_Array_DataStr[j];
                                if (Item.Equals("\r\n")) {
                                    Galralix_SW.WriteLine("");
                                } else if (!Item.Equals("")) {
                                    Galralix_SW.WriteLine(Item);
                                }
                            }
                            this.m_Index_Tail_DataStr = End_DataStr;
                        }
                    }
                } catch (Exception Ex) {
                    var Galralix_Str = "文件流写入错误！\r\n\r\n" + Ex.Message;
                    this.m_Galralix_LastError = Galralix_Str;
                    this.SendEvent_Data2FileMsgTip(Galralix_Str);
                }
            } else {
                var Galralix_Str = "文件流尚未初始化，为nullptr！";
                this.m_Galralix_LastError = Galralix_Str;
                var Galralix_MethodTip = Galralix_Str;
                if (this.m_Event_Data2FileMsgTip != null) {
                    this.m_Event_Data2FileMsgTip(Galralix_MethodTip, false);
                }
            }
        }

        /// <summary>
        /// Ignored unless saving is running, and a null argument throws at DataStr.Equals.
        /// Non-blank text gets a prefix in the form [yyyy-MM-dd HH-mm-ss:fff]. Whitespace-only text
        /// such as \r\n is stored unchanged, and SaveDataToFile turns \r\n into a blank line.
        /// </summary>
        public void SaveDataToArray(string DataStr) {
            if ((this.m_Started) && !(DataStr.Equals(""))) {
                if (!(DataStr.Trim().Equals(""))) {
                    string format = "[yyyy-MM-dd HH-mm-ss:fff]";
                    DateTime Nowtime = DateTime.Now;
                    DataStr = Nowtime.ToString(format) + DataStr;
                }
                this.m_Array_DataStr[this.m_Index_Head_DataStr] = DataStr;
                int NewIndex = this.m_Index_Head_DataStr + 1;
                this.m_Index_Head_DataStr = NewIndex;
                // Head wraps from the last slot, 1999, back to 0.
                if (NewIndex >= m_BufferSize_Max) {
                    this.m_Index_Head_DataStr = 0;
                }
            }
        }
        /// <summary>
        /// The same ring insertion as SaveDataToArray, but with no timestamp prefix.
        /// </summary>
        public void SaveDataToArray_WithoutTime(string DataStr) {
            if ((this.m_Started) && !(DataStr.Equals(""))) {
                this.m_Array_DataStr[this.m_Index_Head_DataStr] = DataStr;
                int NewIndex = this.m_Index_Head_DataStr + 1;
                this.m_Index_Head_DataStr = NewIndex;
                if (NewIndex >= m_BufferSize_Max) {
                    this.m_Index_Head_DataStr = 0;
                }
            }
        }


        /// <summary>
        /// The message is delivered only if a delegate was set; otherwise it is dropped.
        /// </summary>
        public void SendEvent_Data2FileMsgTip(string Msg, bool Rst) {
            if (this.m_Event_Data2FileMsgTip != null) {
                this.m_Event_Data2FileMsgTip(Msg, Rst);
            }
        }
        public void SendEvent_Data2FileMsgTip(string Msg) {
            if (this.m_Event_Data2FileMsgTip != null) {
                this.m_Event_Data2FileMsgTip(Msg, false);
            }
        }

        /// <summary>
        /// 参数获取函数
        /// </summary>
        public string GetDateTimeFormatStr(int Index) {
            if (Index == 0) {
                return "";
            } else if (Index == 1) {
                return "[HH-mm-ss]";
            } else if (Index == 2) {
                return "[HH-mm-ss:fff]";
            } else if (Index == 3) {
                return "[yyyy-MM-dd HH-mm-ss]";
            } else if (Index == 4) {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            } else {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
        }

        // 析构函数
        protected virtual void Dispose(bool disposing) {
            // The false path releases nothing.
            if (disposing) {
                this.Galralix_Destory();
            }
        }
        public void Dispose() {
            // 不要更改此代码。请将清除代码输入到以上“Dispose(bool disposing)”中
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
