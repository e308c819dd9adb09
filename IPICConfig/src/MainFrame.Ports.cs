/*
 * Runs two serial links for the form: a main port for typed commands, logging and data saving, and
 * a second port that replies to read requests with generated or configured values. Each connect
 * button toggles its link through its m_Necly_SThread object. It flips the matching m_IsPortOpened
 * flag, locks the port and baud boxes, and starts a background reader thread over a ring of
 * received strings. Port events come back through the OnEventHandler methods, which drop traffic
 * from other port names and pass received bytes to ProcessData_SP or ProcessData_VS. On the second
 * port, ProcessData_VS fills the ring and OnThread_VS drains it into AnalyseData_VS, which cuts
 * 16-character request frames from a text cache. DealData_VS and SendDataToDTU then build and send
 * the reply.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using DalriDor;
using MinoLin;

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        //功能函数
        #region 数据采集

        private void OnBtnConnect(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The partial-frame cache is emptied on every click, connect or disconnect, so
            // leftovers from an earlier session are not joined to new data.
            m_DataStr_Cached_SP = "";
            // m_IsPortOpened_SP picks the branch, so the same button both connects and
            // disconnects.
            if (!m_IsPortOpened_SP)
            {
                // If the port box text, lowercased, contains the language table's not-exist
                // marker, the click is refused before any port object is touched.
                if (CbBPortName.Text.ToLower().Contains(m_LanParam.m_Tips_SP_NotExistCondition))//如果没有该端口返回
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_NotExist, DalriDor_MsgStrType.MsgStrType_Error);
                    DalriDor_SunnyUI.ShowErrorTip(m_LanParam.m_Tips_SP_NotExist, AckCheckType_FWUG, true);
                    return;
                }
                try
                {
                    SaveAndShowDataStr("\r\n");
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connecting, true);
                    // Port name and baud rate are stored in m_CParam before the open is tried, so
                    // they hold the last attempted values even when the open fails.
                    m_CParam.PortName = CbBPortName.SelectedItem.ToString();
                    m_CParam.Baudrate = CbBBaudrate.SelectedItem.ToString();
                    //初始化
                    m_Necly_SThread.SetParam(CbBPortName.SelectedItem.ToString(), Convert.ToInt32(CbBBaudrate.SelectedItem.ToString()));
                    // SetParam has to run before OpenSerialPort. The baud text is parsed with
                    // Convert.ToInt32, so a non-numeric entry throws and ends in the catch below.
                    if (m_Necly_SThread.OpenSerialPort())
                    {
                        // StartRun is called only after a successful open. The open flag set next
                        // is what lets OnEventHandler_DataRecieved_SThread accept data.
                        m_Necly_SThread.StartRun();
                        m_IsPortOpened_SP = true;

                        // Port, baud and refresh controls stay locked while connected, so the
                        // settings cannot change under an open port.
                        CbBPortName.Enabled = false;
                        CbBBaudrate.Enabled = false;
                        BtnRefresh_PortNameList.Enabled = false;

                        BtnConnect.Text = m_LanParam.m_BtnDisConnect_ConnectParam;

                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_OK, m_Necly_SThread.GetSerialPort().BaudRate), DalriDor_MsgStrType.MsgStrType_Warning, true);

                        // The product data list is emptied before GetAllParam runs, right after
                        // the port opens.
                        m_List_ProData.Clear();
                        GetAllParam();
                        
                        // If the reader flag is still set from an earlier connection, the running
                        // thread and its buffer are kept as they are rather than starting a second
                        // reader.
                        if (m_Started_ReadThread_SP)
                        {
                            return;
                        }
                        // A new ring of m_BufferMaxSize_Rec strings is made with head and tail at
                        // 0. The run flag is set before the background reader OnThread_SP is
                        // started.
                        m_Array_RecBuf_SP = new string[m_BufferMaxSize_Rec];
                        m_Index_RecBuf_Head_SP = 0;
                        m_Index_RecBuf_Tail_SP = 0;
                        m_Started_ReadThread_SP = true;
                        m_Thread_Read_SP = new Thread(OnThread_SP);
                        m_Thread_Read_SP.IsBackground = true;
                        m_Thread_Read_SP.Start();
                    }
                    else
                    {
                        // On a false return the open flag and controls are left as they were, and
                        // the port object's last error text is appended to the failure message.
                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_Fail, m_Necly_SThread.GetSerialPort().BaudRate) + m_Necly_SThread.GetLastError(), DalriDor_MsgStrType.MsgStrType_Error, true);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                    }
                }
                catch (Exception ex)
                {
                    // The controls are reset to the disconnected look because the exception can
                    // come after they were disabled, or before anything changed, for example when
                    // no item is selected and SelectedItem.ToString() throws.
                    CbBPortName.Enabled = true;
                    CbBBaudrate.Enabled = true;
                    BtnRefresh_PortNameList.Enabled = true;
                    BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connect_Fail2 + ex.Message, DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                }
            }
            else
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnecting, true);
                try
                {
                    // StopRun comes before CloseSerialPort. State is cleared only when the close
                    // reports success; on a false return the form stays in the connected state.
                    m_Necly_SThread.StopRun();
                    if (m_Necly_SThread.CloseSerialPort())
                    {
                        m_IsPortOpened_SP = false;

                        CbBPortName.Enabled = true;
                        CbBBaudrate.Enabled = true;
                        BtnRefresh_PortNameList.Enabled = true;

                        BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;

                        SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_OK, DalriDor_MsgStrType.MsgStrType_Warning, true);

                        // Leaving the main port also clears the update and debug-mode flags, which
                        // the second port's disconnect does not touch.
                        m_Started_Update = false;
                        m_IsDebugMode = false;

                        // The reader is stopped by clearing its flag. The UI thread then sleeps
                        // AckCheckType_ReadAllParam milliseconds and waits at most 200 ms more in
                        // Join, so the button returns even if the reader is still finishing.
                        if (!m_Started_ReadThread_SP)
                        {
                            return;
                        }
                        m_Started_ReadThread_SP = false;
                        Thread.Sleep(AckCheckType_ReadAllParam);
                        m_Thread_Read_SP.Join(200);
                    }
                    else
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + m_Necly_SThread.GetLastError(), DalriDor_MsgStrType.MsgStrType_Error, true);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                    }
                }
                catch (Exception ex)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + ex.Message, DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                }
            }
        }
        private void OnBtnRefresh_PortNameList(object sender, EventArgs e)
        {
            // Reloads the port list into the box. The refresh button is disabled while connected,
            // so from the button this only runs with the port closed.
            DalriDor_SunnyUI.LoadPortName(CbBPortName);
        }
        private void OnValueChanged_Switch_DataSave(object sender, bool value)
        {
            // The flag is set to the opposite of the wanted state because OnBtnDataSave toggles
            // it. Switching on (value true) sets it false so the start branch runs; switching off
            // sets it true so the stop branch runs, whatever the flag held before.
            if (value)
            {
                m_Started_DataSave = false;
                OnBtnDataSave(null, null);
            }
            else
            {
                m_Started_DataSave = true;
                OnBtnDataSave(null, null);
            }
        }
        private void OnBtnDataSave(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // A false m_Started_DataSave starts saving and a true one stops it; each call flips
            // the flag.
            if (!m_Started_DataSave)
            {
                // Starting re-applies fixed settings: both save options to 1 and a split interval
                // of 0.5 hours, passed to the file helper as 0.5 × 60 × 60 × 1000 = 1,800,000 ms.
                m_CParam.Checked_ProductInfor_DataSave = 1;
                m_CParam.Checked_DebugInfor_DataSave = 1;
                m_CParam.Interval_FileSplit_DataSave = 0.5f;

                m_Data2FileHelper_ProductInfor.SetInterval_FileSplit(Convert.ToInt32(m_CParam.Interval_FileSplit_DataSave * 60 * 60 * 1000));
                m_Data2FileHelper_ProductInfor.SetEnabled_FileSplit(true);

                m_Data2FileHelper_ProductInfor.StartRun();
                m_Started_DataSave = true;
            }
            else
            {
                // Stopping only calls StopRun. The settings written when saving began stay in
                // m_CParam.
                m_Data2FileHelper_ProductInfor.StopRun();
                m_Started_DataSave = false;
            }
        }
        private void OnBtnOpenDir_DataSave_CmdSend(object sender, EventArgs e)
        {
            // The folder is created first if it is missing, so it exists when it is opened.
            string dir = m_CParam.Dir_DataSave;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            DalriDor_API.RunApplication(dir);
        }
        private void OnBtnOpenDir_DataSave(object sender, EventArgs e)
        {
            // The path is built from the process working directory at the time of the click, so it
            // follows wherever the process was started from.
            string dir = Directory.GetCurrentDirectory() + "/Data/CsvData";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            DalriDor_API.RunApplication(dir);
        }
        private void OnEventHandler_DataRecieved_SThread(string PortName, string DataStr, byte[] ArrayData)
        {
            // Callbacks for another port name, or arriving after m_IsPortOpened_SP was cleared,
            // are dropped, so late data from a port being closed does not reach ProcessData_SP.
            if (PortName != m_Necly_SThread.GetSerialPort().PortName || !m_IsPortOpened_SP)
            {
                return;
            }
            ProcessData_SP(DataStr, ArrayData);
        }
        private void OnEventHandler_DataSend_SThread(string PortName, string DataStr, byte[] ArrayData)
        {
            // Sends are not logged here for another port name or for the
            // AckCheckType_ReadUploadStatus ack type; the second port's send handler logs that ack
            // type instead.
            if (PortName != m_Necly_SThread.GetSerialPort().PortName || m_AckCheckType == AckCheckType_ReadUploadStatus)
            {
                return;
            }
            // With any other nonzero ack type, including type 2 while the pending command is the
            // storage read, the sent text is logged only when m_IsKeyOK is set. With ack type 0 it
            // is always logged.
            if (m_AckCheckType == 2 && m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageData))
            {
                if (m_IsKeyOK)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send + DataStr, DalriDor_MsgStrType.MsgStrType_Send, 2);
                }
            }
            else if (m_AckCheckType != 0)
            {
                if (m_IsKeyOK)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send + DataStr, DalriDor_MsgStrType.MsgStrType_Send, 2);
                }
            }
            else
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send + DataStr, DalriDor_MsgStrType.MsgStrType_Send, 2);
            }
        }
        private void OnEventHandler_StatusChanged_SThread(string PortName, bool ThreadStatus)
        { }
        private void OnEventHandler_TipInfor_SThread(string PortName, string TipInforStr, int TipInforType)
        {
            // In English mode, the first matching Chinese status prefix is replaced with the
            // English text given in its branch, and other messages pass through as they are. The
            // already-open and already-closed cases are both shown as success.
            if (m_CParam.LanguageType == DataStruct.Language_EN)
            {
                if (TipInforStr.StartsWith("串口打开成功！"))
                {
                    TipInforStr = TipInforStr.Replace("串口打开成功！", "Serial Port Open Success!");
                }
                else if (TipInforStr.StartsWith("串口打开失败！"))
                {
                    TipInforStr = TipInforStr.Replace("串口打开失败！", "Serial Port Open Failed!");
                }
                else if (TipInforStr.StartsWith("串口已经打开！"))
                {
                    TipInforStr = TipInforStr.Replace("串口已经打开！", "Serial Port Open Success!");
                }
                else if (TipInforStr.StartsWith("串口关闭成功！"))
                {
                    TipInforStr = TipInforStr.Replace("串口关闭成功！", "Serial Port Close Success!");
                }
                else if (TipInforStr.StartsWith("串口关闭失败！"))
                {
                    TipInforStr = TipInforStr.Replace("串口关闭失败！", "Serial Port Close Failed!");
                }
                else if (TipInforStr.StartsWith("串口已经关闭！"))
                {
                    TipInforStr = TipInforStr.Replace("串口已经关闭！", "Serial Port Close Success!");
                }
            }
            // The tip type picks both the language-table label and the message style. Any type
            // other than error or warning is shown as a normal tip.
            if (TipInforType == DalriDor_TipInforType.TipInforType_Error)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Error + TipInforStr, DalriDor_MsgStrType.MsgStrType_Error);
            }
            else if (TipInforType == DalriDor_TipInforType.TipInforType_Warning)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Warning + TipInforStr, DalriDor_MsgStrType.MsgStrType_Warning);
            }
            else
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Tips + TipInforStr, DalriDor_MsgStrType.MsgStrType_Normal);
            }
        }
        #endregion

        #region 数据转发
        /// <summary>
        /// Each of the five buttons passes its own text box, so validation errors are attached to
        /// the box that was used.
        /// </summary>
        private void OnBtnSend_UserCmd1_CmdSend(object sender, EventArgs e)
        {
            SendCmd_UserCmd(TxtUserCmd1_CmdSend);
        }
        private void OnBtnSend_UserCmd2_CmdSend(object sender, EventArgs e)
        {
            SendCmd_UserCmd(TxtUserCmd2_CmdSend);
        }
        private void OnBtnSend_UserCmd3_CmdSend(object sender, EventArgs e)
        {
            SendCmd_UserCmd(TxtUserCmd3_CmdSend);
        }
        private void OnBtnSend_UserCmd4_CmdSend(object sender, EventArgs e)
        {
            SendCmd_UserCmd(TxtUserCmd4_CmdSend);
        }
        private void OnBtnSend_UserCmd5_CmdSend(object sender, EventArgs e)
        {
            SendCmd_UserCmd(TxtUserCmd5_CmdSend);
        }
        private void SendCmd_UserCmd(UITextBox UTxt)
        {
            errorProvider1.Clear();
            // The trimmed text is what gets converted and sent, so leading and trailing spaces the
            // user typed are dropped.
            string text = UTxt.Text.Trim();
            byte[] cmdSyncSend = new byte[0];
            // Checks run in order: port open, then non-empty text. Each failure marks the box
            // through errorProvider1 and logs the same message.
            if (!m_IsPortOpened_SP)
            {
                DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_SP_NeedConnect);
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            if (UTxt.Text.Trim().Equals(""))
            {
                DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_Cmd_NullValue);
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NullValue, DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }

            if (RBtn_TxFormat_Hex_CmdSend.Checked)
            {
                bool isCorrectData = false;
                // On a false isCorrectData nothing is sent and the box is marked with the
                // conversion error.
                cmdSyncSend = DalriDor_API.ConvertHexStr2HexArray_H(text, ref isCorrectData);
                if (!isCorrectData)
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_Cmd_DataTransError);
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataTransError, DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }
            }
            else
            {
                // In text mode, the typed sequences backslash-r-backslash-n and backslash-t become
                // real CR LF and tab. Typing AT\r\n sends A, T, CR, LF, while a lone backslash-r
                // stays as typed.
                text = text.Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
                if (ChKCmdAppendEnter_CmdSend.Checked)
                {
                    text += "\r\n";
                }
            }
            // The format is checked a second time to pick the byte-array or string call of
            // SendCMD_ByCurrentThread.
            if (RBtn_TxFormat_Hex_CmdSend.Checked)
            {
                if (cmdSyncSend.Length != 0)
                {
                    m_Necly_SThread.SendCMD_ByCurrentThread(cmdSyncSend);
                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor_MsgStrType.MsgStrType_Error);
                }
            }
            else
            {
                // The length test trims again after the escapes were expanded, so text made only
                // of whitespace escapes is refused. A typed backslash-t becomes one tab, trims to
                // empty and is refused, even when the Enter option added CR LF.
                if (text.Trim().Length > 0)
                {
                    m_Necly_SThread.SendCMD_ByCurrentThread(text);
                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor_MsgStrType.MsgStrType_Error);
                }
            }
        }
        #endregion

        #region 采集中断测试
        private void OnBtnConnect_VS(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            m_DataStr_Cached_VS = "";
            // Works like OnBtnConnect for the second port, but skips the product list and
            // GetAllParam on connect and leaves the update and debug flags alone on disconnect.
            if (!m_IsPortOpened_VS)
            {
                if (CbBPortName_VS.Text.ToLower().Contains(m_LanParam.m_Tips_SP_NotExistCondition))//如果没有该端口返回
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_NotExist, DalriDor_MsgStrType.MsgStrType_Error);
                    DalriDor_SunnyUI.ShowErrorTip(m_LanParam.m_Tips_SP_NotExist, AckCheckType_FWUG, true);
                    return;
                }
                try
                {
                    SaveAndShowDataStr("\r\n");
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connecting, true);
                    // The Baudrate_VS saved here is read again by SendDataToDTU to choose the baud
                    // code placed in 14-register replies.
                    m_CParam.PortName_VS = CbBPortName_VS.SelectedItem.ToString();
                    m_CParam.Baudrate_VS = CbBBaudrate_VS.SelectedItem.ToString();
                    m_Necly_SThread_VS.SetParam(CbBPortName_VS.SelectedItem.ToString(), Convert.ToInt32(CbBBaudrate_VS.SelectedItem.ToString()));
                    if (m_Necly_SThread_VS.OpenSerialPort())
                    {
                        m_Necly_SThread_VS.StartRun();
                        m_IsPortOpened_VS = true;

                        CbBPortName_VS.Enabled = false;
                        CbBBaudrate_VS.Enabled = false;
                        BtnRefresh_PortNameList_VS.Enabled = false;

                        BtnConnect_VS.Text = m_LanParam.m_BtnDisConnect_ConnectParam;

                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_OK, m_Necly_SThread_VS.GetSerialPort().BaudRate), DalriDor_MsgStrType.MsgStrType_Warning, true);

                        if (m_Started_ReadThread_VS)
                        {
                            return;
                        }
                        // The ring is rebuilt with head and tail at 0, which OnThread_VS treats as
                        // empty. The run flag is set before Start because the thread's loop ends
                        // as soon as it reads false.
                        m_Array_RecBuf_VS = new string[m_BufferMaxSize_Rec];
                        m_Index_RecBuf_Head_VS = 0;
                        m_Index_RecBuf_Tail_VS = 0;
                        m_Started_ReadThread_VS = true;
                        m_Thread_Read_VS = new Thread(OnThread_VS);
                        m_Thread_Read_VS.IsBackground = true;
                        m_Thread_Read_VS.Start();
                    }
                    else
                    {
                        SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_SP_Connect_Fail, m_Necly_SThread_VS.GetSerialPort().BaudRate) + m_Necly_SThread_VS.GetLastError(), DalriDor_MsgStrType.MsgStrType_Error, true);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                    }
                }
                catch (Exception ex)
                {
                    CbBPortName_VS.Enabled = true;
                    CbBBaudrate_VS.Enabled = true;
                    BtnRefresh_PortNameList_VS.Enabled = true;
                    BtnConnect_VS.Text = m_LanParam.m_BtnConnect_ConnectParam;
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_Connect_Fail2 + ex.Message, DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                }
            }
            else
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnecting, true);
                try
                {
                    // Same stopping order as the main port: StopRun, then close, then stop the
                    // reader only if the close succeeded.
                    m_Necly_SThread_VS.StopRun();
                    if (m_Necly_SThread_VS.CloseSerialPort())
                    {
                        m_IsPortOpened_VS = false;

                        CbBPortName_VS.Enabled = true;
                        CbBBaudrate_VS.Enabled = true;
                        BtnRefresh_PortNameList_VS.Enabled = true;

                        BtnConnect_VS.Text = m_LanParam.m_BtnConnect_ConnectParam;

                        SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_OK, DalriDor_MsgStrType.MsgStrType_Warning, true);

                        if (!m_Started_ReadThread_VS)
                        {
                            return;
                        }
                        // Clearing the flag ends OnThread_VS at its next loop check. Join(200)
                        // caps the wait, so the thread may still be finishing when the click
                        // handler returns.
                        m_Started_ReadThread_VS = false;
                        Thread.Sleep(AckCheckType_ReadAllParam);
                        m_Thread_Read_VS.Join(200);
                    }
                    else
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + m_Necly_SThread_VS.GetLastError(), DalriDor_MsgStrType.MsgStrType_Error, true);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                    }
                }
                catch (Exception ex)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_SP_DisConnect_Fail + ex.Message, DalriDor_MsgStrType.MsgStrType_Error, true);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error, true);
                }
            }
        }
        private void OnBtnRefresh_PortNameList_VS(object sender, EventArgs e)
        {
            DalriDor_SunnyUI.LoadPortName(CbBPortName_VS);
        }
        private void OnEventHandler_DataRecieved_SThread_VS(string PortName, string DataStr, byte[] ArrayData)
        {
            // Data from another port name, or arriving after the open flag was cleared, is dropped
            // before it reaches the ring buffer.
            if (PortName != m_Necly_SThread_VS.GetSerialPort().PortName || !m_IsPortOpened_VS)
            {
                return;
            }
            ProcessData_VS(DataStr, ArrayData);
        }
        private void OnEventHandler_DataSend_SThread_VS(string PortName, string DataStr, byte[] ArrayData)
        {
            if (PortName != m_Necly_SThread_VS.GetSerialPort().PortName)
            {
                return;
            }
            // On this port, sent frames are logged only for the upload-status ack type, or for ack
            // type 2 while the pending command is ReadAndUpload. All other sends stay out of the
            // log.
            if (m_AckCheckType == AckCheckType_ReadUploadStatus)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send_VS + DataStr, DalriDor_MsgStrType.MsgStrType_Send, 2);
                return;
            }
            if (m_AckCheckType == 2 && m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadAndUpload))
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Send_VS + DataStr, DalriDor_MsgStrType.MsgStrType_Send, 2);
            }
        }
        private void OnEventHandler_StatusChanged_SThread_VS(string PortName, bool ThreadStatus)
        { }
        private void OnEventHandler_TipInfor_SThread_VS(string PortName, string TipInforStr, int TipInforType)
        {
            if (m_CParam.LanguageType == DataStruct.Language_EN)
            {
                // Same prefix translation as the main port's tip handler; only the _VS label
                // prefixes differ.
                if (TipInforStr.StartsWith("串口打开成功！"))
                {
                    TipInforStr = TipInforStr.Replace("串口打开成功！", "Serial Port Open Success!");
                }
                else if (TipInforStr.StartsWith("串口打开失败！"))
                {
                    TipInforStr = TipInforStr.Replace("串口打开失败！", "Serial Port Open Failed!");
                }
                else if (TipInforStr.StartsWith("串口已经打开！"))
                {
                    TipInforStr = TipInforStr.Replace("串口已经打开！", "Serial Port Open Success!");
                }
                else if (TipInforStr.StartsWith("串口关闭成功！"))
                {
                    TipInforStr = TipInforStr.Replace("串口关闭成功！", "Serial Port Close Success!");
                }
                else if (TipInforStr.StartsWith("串口关闭失败！"))
                {
                    TipInforStr = TipInforStr.Replace("串口关闭失败！", "Serial Port Close Failed!");
                }
                else if (TipInforStr.StartsWith("串口已经关闭！"))
                {
                    TipInforStr = TipInforStr.Replace("串口已经关闭！", "Serial Port Close Success!");
                }
            }
            if (TipInforType == DalriDor_TipInforType.TipInforType_Error)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Error_VS + TipInforStr, DalriDor_MsgStrType.MsgStrType_Error);
            }
            else if (TipInforType == DalriDor_TipInforType.TipInforType_Warning)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Warning_VS + TipInforStr, DalriDor_MsgStrType.MsgStrType_Warning);
            }
            else
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Tips_VS + TipInforStr, DalriDor_MsgStrType.MsgStrType_Normal);
            }
        }

        //用户自定义函数
        private void ProcessData_VS(string DataStr, byte[] ArrayData)
        {
            // Empty text or an empty byte array is ignored. The incoming text is then replaced by
            // the hex form of the bytes, which AnalyseData_VS and DealData_VS read two characters
            // per byte.
            if (DataStr.Equals("") || ArrayData.Length < 1)
            {
                return;
            }
            DataStr = DalriDor_API.ConvertHexArray2HexStr(ArrayData, false);
            // Producer side of the ring: this callback writes at head and advances it, while
            // OnThread_VS reads from tail up to head. Apart from the reset on connect, only this
            // method moves head and only the reader moves tail. Head wraps to 0 at
            // m_BufferMaxSize_Rec; with a size of 8, head 7 stores into slot 7 and becomes 0.
            m_Array_RecBuf_VS[m_Index_RecBuf_Head_VS] = DataStr;
            m_Index_RecBuf_Head_VS = m_Index_RecBuf_Head_VS + 1;
            if (m_Index_RecBuf_Head_VS >= m_BufferMaxSize_Rec)
            {
                m_Index_RecBuf_Head_VS = 0;
            }
        }
        private void OnThread_VS()
        {
            // Runs until m_Started_ReadThread_VS is cleared. Each pass joins every slot between
            // tail and head into one string and hands it to AnalyseData_VS, so a reply built from
            // it is also sent on this thread.
            while (m_Started_ReadThread_VS)
            {
                if (!m_Started_ReadThread_VS) { break; }
                try
                {
                    //ep 3. 尾巴 = 头部  --> Sleep (1)
                    if (m_Index_RecBuf_Tail_VS == m_Index_RecBuf_Head_VS)
                    {
                        // Head equal to tail means nothing new has arrived. The 1 ms sleep keeps
                        // the idle loop from spinning a core.
                        Thread.Sleep(1);
                        continue;
                    }
                    //ep 4. 尾巴 < 头部 --> 串口数据处理 
                    else if (m_Index_RecBuf_Tail_VS < m_Index_RecBuf_Head_VS)
                    {
                        // Head is copied once, so slots written while this pass is joining are
                        // left for the next pass. Tail is set to that copy, not to the live head.
                        int BufferPointer_Tail = m_Index_RecBuf_Head_VS;
                        string tmpMessage = "";
                        for (int i = m_Index_RecBuf_Tail_VS; i < BufferPointer_Tail; i++)
                        {
                            tmpMessage += m_Array_RecBuf_VS[i];
                        }
                        AnalyseData_VS(tmpMessage);
                        m_Index_RecBuf_Tail_VS = BufferPointer_Tail;
                    }
                    //ep 5. 尾巴 > 头部  --> 串口数据处理（两段）
                    else if (m_Index_RecBuf_Tail_VS > m_Index_RecBuf_Head_VS)
                    {
                        // Wrapped case: slots from tail to the end, then from 0 to head. With a
                        // size of 8, tail 6 and head 2, slots 6, 7, 0 and 1 are joined and tail
                        // becomes 2.
                        int BufferPointer_Tail = m_BufferMaxSize_Rec;
                        string tmpMessage = "";
                        for (int i = m_Index_RecBuf_Tail_VS; i < BufferPointer_Tail; i++)
                        {
                            tmpMessage += m_Array_RecBuf_VS[i];
                        }
                        BufferPointer_Tail = m_Index_RecBuf_Head_VS;
                        for (int i = 0; i < BufferPointer_Tail; i++)
                        {
                            tmpMessage += m_Array_RecBuf_VS[i];
                        }
                        AnalyseData_VS(tmpMessage);
                        m_Index_RecBuf_Tail_VS = BufferPointer_Tail;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (Exception)
                {
                    // An exception in a pass is swallowed and the loop retries after 1 ms, so one
                    // bad chunk does not end the reader thread.
                    Thread.Sleep(1);
                }

            }
        }
        private void AnalyseData_VS(string DataStr)
        {
            if (DataStr.Equals("")) { return; }
            // m_DataStr_Cached_VS keeps an incomplete frame between calls until the rest of it
            // arrives.
            m_DataStr_Cached_VS += DataStr;
            // As DealData_VS reads them, the marker covers function code 03, start register 0000
            // and a zero high byte of the register count. The address sits in the two characters
            // before it.
            string startStr = "03000000";
            int startIndex = m_DataStr_Cached_VS.IndexOf(startStr);
            while (startIndex >= 0)
            {
                if (startIndex < 2)
                {
                    // Cutting at startIndex + 1 removes the marker's first character, so the next
                    // IndexOf finds a later match.
                    m_DataStr_Cached_VS = m_DataStr_Cached_VS.Substring(startIndex + 1);
                    startIndex = m_DataStr_Cached_VS.IndexOf(startStr);
                    continue;
                }
                // startIndex - 2 takes in the one-byte address in front of the marker. A marker
                // at index 0 or 1 has no full address in front of it, so it is not parsed and
                // is dropped from the cache.
                string dataStr_Need = m_DataStr_Cached_VS.Substring(startIndex - 2);
                // A frame is 16 hex characters (8 bytes). Example: the cache FF01030000000412AB
                // has the marker at 4, so the frame starts at 2. FF is discarded, 01030000000412AB
                // is parsed, and the cache is left empty.
                int dataLength_Need = 16;
                if (dataStr_Need.Length >= dataLength_Need)
                {
                    string dataStr_Need_Filer = dataStr_Need.Substring(0, dataLength_Need);
                    // The cache is cut just past the frame, so text before the address and the
                    // frame itself are gone before the next search.
                    m_DataStr_Cached_VS = m_DataStr_Cached_VS.Substring(startIndex - 2 + dataLength_Need);
                    if (dataStr_Need_Filer.Length > 0)
                    {
                        DealData_VS(dataStr_Need_Filer);
                    }
                }
                else
                {
                    // Fewer than 16 characters from the frame start means the frame is still
                    // arriving. The loop stops, and the cache, including any text before the
                    // frame, is kept for the next call.
                    break;
                }
                startIndex = m_DataStr_Cached_VS.IndexOf(startStr);
            }
        }
        private void DealData_VS(string DataStr)
        {
            // Only exact 16-character frames are handled.
            if (DataStr.Length != 16)
            {
                return;
            }
            // Fields are hex at fixed positions: 0-1 address, 2-3 function code, 4-7 start
            // register, 8-11 register count. The last four characters are not read here.
            // 01030000000412AB gives address 1, function 3, start 0 and count 4.
            uint function_Code = Convert.ToUInt32(DataStr.Substring(2, 2), 16); //功能码
            if (function_Code != 3)
            { 
                return; 
            }
            uint device_Addr = Convert.ToUInt32(DataStr.Substring(0, 2), 16); //地址码
            uint start_Reg = Convert.ToUInt32(DataStr.Substring(4, 4), 16); //起始寄存器地址
            uint count_Reg = Convert.ToUInt32(DataStr.Substring(8, 4), 16); //寄存器个数
            SendDataToDTU(device_Addr, function_Code, start_Reg, count_Reg);
        }
        private void SendDataToDTU(uint DeviceID, uint FunID, uint Start_Reg, uint Count_Reg)
        {
            // If the second port is closed, the request is logged as needing a connection and the
            // ack-check state is reset instead of sending.
            if (!m_IsPortOpened_VS)
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }
            // The reply stays empty for any register count other than 4 or 14, so those requests
            // get no answer and no log line.
            byte[] cmdSyncSend = new byte[0];
            if (Count_Reg == 4)
            {
                // Default values are the device address plus a random fraction in [0, 1); address
                // 3 gives values from 3 up to but not including 4.
                double dataValue_X = DeviceID + m_Random.NextDouble();
                double dataValue_Y = DeviceID + m_Random.NextDouble();
                // With VSDataType 1, the values come from the configured lists at index address -
                // 1, so address 1 reads the first entry. Address 0 or an index past a list's end
                // throws, and the empty catch swallows it. Any value not yet replaced keeps its
                // random default.
                if (m_VSParam.VSDataType == 1)
                {
                    try
                    {
                        dataValue_X = m_VSParam.m_ListValue_Data_X[(int)DeviceID - 1];
                        dataValue_Y = m_VSParam.m_ListValue_Data_Y[(int)DeviceID - 1];
                    }
                    catch
                    {

                    }
                }
                // Each value becomes a float byte array, and only its first four bytes are copied
                // into the reply.
                byte[] ArrayValue_F_X = DeviceCmd_Collecter.GetByteArray_Float_CX300B(dataValue_X);
                byte[] ArrayValue_F_Y = DeviceCmd_Collecter.GetByteArray_Float_CX300B(dataValue_Y);
                // For 4 registers the reply is 4 × 2 + 5 = 13 bytes: address, function, byte count
                // 8, X in bytes 3-6, Y in 7-10. The last two bytes are left zero before
                // GetByteArray_ModifyCRC is applied to the whole array.
                cmdSyncSend = new byte[Count_Reg * 2 + 5];
                cmdSyncSend[0] = Convert.ToByte(DeviceID);
                cmdSyncSend[1] = Convert.ToByte(FunID);
                cmdSyncSend[2] = Convert.ToByte(Count_Reg * 2);
                Array.Copy(ArrayValue_F_X, 0, cmdSyncSend, 3, 4);
                Array.Copy(ArrayValue_F_Y, 0, cmdSyncSend, 7, 4);
                cmdSyncSend = DeviceCmd_Collecter.GetByteArray_ModifyCRC(cmdSyncSend);
            }
            else if (Count_Reg == 14)
            {
                double dataValue_X = DeviceID + m_Random.NextDouble();
                double dataValue_Y = DeviceID + m_Random.NextDouble();
                double dataValue_T = DeviceID + m_Random.NextDouble();
                if (m_VSParam.VSDataType == 1)
                {
                    try
                    {
                        dataValue_X = m_VSParam.m_ListValue_Data_X[(int)DeviceID - 1];
                        dataValue_Y = m_VSParam.m_ListValue_Data_Y[(int)DeviceID - 1];
                        dataValue_T = m_VSParam.m_ListValue_Data_T[(int)DeviceID - 1];
                    }
                    catch
                    {

                    }
                }
                byte[] ArrayValue_F_X = DeviceCmd_Collecter.GetByteArray_Float_CX300B(dataValue_X);
                byte[] ArrayValue_F_Y = DeviceCmd_Collecter.GetByteArray_Float_CX300B(dataValue_Y);
                byte[] ArrayValue_F_T = DeviceCmd_Collecter.GetByteArray_Float_CX300B(dataValue_T);

                //波特率的赋值  0-  2400  1-  4800  2-  9600  3-  19200
                byte[] ArrayValue_F_S = new byte[2];
                // Unlisted baud strings fall back to the 9600 code 0xa2, and both bytes of the
                // field carry the same code.
                if (m_CParam.Baudrate_VS == "2400")
                {
                    ArrayValue_F_S[0] = 0xa0;
                    ArrayValue_F_S[1] = 0xa0;
                }
                else if (m_CParam.Baudrate_VS == "4800")
                {
                    ArrayValue_F_S[0] = 0xa1;
                    ArrayValue_F_S[1] = 0xa1;
                }
                else if (m_CParam.Baudrate_VS == "9600")
                {
                    ArrayValue_F_S[0] = 0xa2;
                    ArrayValue_F_S[1] = 0xa2;
                }
                else if (m_CParam.Baudrate_VS == "19200")
                {
                    ArrayValue_F_S[0] = 0xa3;
                    ArrayValue_F_S[1] = 0xa3;
                }
                else
                {
                    ArrayValue_F_S[0] = 0xa2;
                    ArrayValue_F_S[1] = 0xa2;
                }

                // For 14 registers the reply is 14 × 2 + 5 = 33 bytes with byte count 28: X at
                // 3-6, Y at 7-10, the baud code at 19-20 and T at 27-30. Bytes 11-18 and 21-26
                // stay zero, and bytes 31-32 are left for GetByteArray_ModifyCRC.
                cmdSyncSend = new byte[Count_Reg * 2 + 5];
                cmdSyncSend[0] = Convert.ToByte(DeviceID);
                cmdSyncSend[1] = Convert.ToByte(FunID);
                cmdSyncSend[2] = Convert.ToByte(Count_Reg * 2);
                Array.Copy(ArrayValue_F_X, 0, cmdSyncSend, 3, 4);
                Array.Copy(ArrayValue_F_Y, 0, cmdSyncSend, 7, 4);
                Array.Copy(ArrayValue_F_T, 0, cmdSyncSend, 27, 4);
                Array.Copy(ArrayValue_F_S, 0, cmdSyncSend, 19, 2);
                cmdSyncSend = DeviceCmd_Collecter.GetByteArray_ModifyCRC(cmdSyncSend);
            }
            // A non-empty reply is logged with the device address and sent on the second port from
            // the reader thread that parsed the request.
            if (cmdSyncSend.Length != 0)
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_Cmd_Sending_VS, DeviceID), DalriDor_MsgStrType.MsgStrType_Send);
                m_Necly_SThread_VS.SendCMD_ByCurrentThread(cmdSyncSend);
            }
        }
        #endregion
    }
}
