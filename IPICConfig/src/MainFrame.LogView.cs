/*
 * Handles the main window's log panes and sensor command sending. SendCmd_SensorCmd checks a typed
 * command and turns it into hex bytes (optionally with a Modbus CRC16) or unescaped text. It then
 * sends it through m_Necly_SThread, flags an ack check and starts Timer_CmdAckCheck. The
 * SaveAndShowDataStr overload chains fill in defaults and end in a four-argument form that picks
 * panes by message direction and toolbar toggle, then passes the text to the file saver. Toolbar
 * handlers save, clear or pause the three info panes; the device tree swaps tab pages; two static
 * methods build and check a 32-character date-coded key.
 */
using DalriDor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        /// <summary>
        /// Sends the command typed in UTxt to the sensor over the open serial link. Checks run in
        /// order (port open, text not blank, hex parsable), and each failure sets an error icon on
        /// the box, logs the tip to both log chains and returns before anything is sent. Hex mode
        /// sends parsed bytes wrapped by GetByteArray_TxCmd_SendToSensor. Text mode sends the
        /// string itself. Both modes set the ack-check fields before sending and start
        /// Timer_CmdAckCheck with 5000 afterwards.
        /// </summary>
        private void SendCmd_SensorCmd(Sunny.UI.UITextBox UTxt)
        {
            // Clears any error icon left by an earlier attempt so only the current failure, if
            // any, is marked.
            errorProvider1.Clear();
            string str = UTxt.Text.Trim();
            byte[] valueBytes = { };
            // Nothing can be sent until the serial port is open, so this is checked before the
            // text is even parsed.
            if (!m_IsPortOpened_SP)
            {
                DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_SP_NeedConnect);
                SaveAndShowDataStr(m_LanParam.m_Tips_SP_NeedConnect, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_SP_NeedConnect, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            // A box holding only whitespace counts as empty here, because the text is trimmed
            // before comparing.
            if (UTxt.Text.Trim().Equals(""))
            {
                DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_Cmd_NullValue);
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NullValue,
                    DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_NullValue,
                    DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            if (RBtn_TxFormat_Hex_CmdSend_Sensor.Checked)
            {
                bool IsDataTrans = false;
                // ConvertHexStr2HexArray_H reports success through IsDataTrans rather than by
                // throwing, so the flag must be checked before valueBytes is used.
                valueBytes = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(str, ref IsDataTrans);
                if (!IsDataTrans)
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, UTxt, m_LanParam.m_Tips_Cmd_DataTransError);
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataTransError, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_DataTransError, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }
            }
            else
            {
                // Lets the user type the two-character sequences \r\n and \t as literal text and
                // have them sent as real CR LF and tab characters.
                str = str.Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
                // The optional trailing CR LF is added after unescaping, so it is appended once
                // whatever the user typed.
                if (ChKCmdAppendEnter_CmdSend_Sensor.Checked)
                {
                    str += "\r\n";
                }
            }

            if (RBtn_TxFormat_Hex_CmdSend_Sensor.Checked)
            {
                // A hex string can parse successfully yet yield no bytes; that case falls to the
                // DataLengthZero tip below instead of sending an empty frame.
                if (valueBytes.Length != 0)
                {
                    if (ChKAddCRC16_CmdSend_Sensor.Checked)
                    {
                        // The CRC is computed over the user bytes only and appended after them.
                        // Example: two input bytes 01 03 become a four-byte array, the two CRC
                        // bytes sitting at indexes 2 and 3.
                        byte[] bytescrc16 = DeviceCmd_Collecter.GetCRC16_Modbus(valueBytes, false);
                        byte[] valueBytesAll = new byte[valueBytes.Length + 2];
                        Array.Copy(valueBytes, 0, valueBytesAll, 0, valueBytes.Length);
                        Array.Copy(bytescrc16, 0, valueBytesAll, valueBytes.Length, bytescrc16.Length);
                        valueBytes = valueBytesAll;
                    } 
                    // These three fields tell the ack handling what reply to expect: an ack is
                    // needed, it must match RxCmd_SendToSensor, and check type 2 applies. They are
                    // set before the send so a fast reply finds them already in place.
                    m_IsNeedCheckAck = true;
                    m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendToSensor;
                    m_AckCheckType = 2;
                    // The fourteen user command buttons are disabled here so no second command can
                    // be sent while this one waits for its reply.
                    SetControlEnable_UserCmd_Sensor(false);
                    m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_SendToSensor(valueBytes));
                    // Logged with ShowDataType 2, so the line appears in the panes only while the
                    // Send toolbar toggle is checked, but it still reaches the file saver.
                    SaveAndShowDataStr(m_LanParam.m_Tips_CmdSendTo_Sensor + m_LanParam.m_Tips_CmdContent_Sensor + DalriDor.DalriDor_API.ConvertHexArray2HexStr(valueBytes, true),
                        DalriDor.DalriDor_MsgStrType.MsgStrType_Send, 2);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_CmdSendTo_Sensor + m_LanParam.m_Tips_CmdContent_Sensor + DalriDor.DalriDor_API.ConvertHexArray2HexStr(valueBytes, true),
                        DalriDor.DalriDor_MsgStrType.MsgStrType_Send, 2);
                    SetTimerStatus(Timer_CmdAckCheck, true, 5000);
                    // Only the hex path sets m_IsCmd_Sensor; the text path below leaves it as it
                    // was.
                    m_IsCmd_Sensor = true;
                    // m_AckCheckType was set to 2 just above, so of these branches the type-2 one
                    // runs and posts the Sending tip to the sensor log.
                    if (m_AckCheckType == 0)
                    {
                        SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_SendOK, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        return;
                    }
                    if (m_AckCheckType == 1)
                    {
                        SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        return;
                    }
                    if (m_AckCheckType == 2)
                    {
                        SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        return;
                    }
                    if (m_AckCheckType == AckCheckType_StatusAndRst)
                    {
                        SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        return;
                    }
                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }
            }
            else
            {
                // Trimming here catches text that was only escape sequences: a box holding just
                // \r\n becomes CR LF after unescaping, trims to nothing and gets the
                // DataLengthZero tip.
                if (str.Trim().Length > 0)
                {
                    m_IsNeedCheckAck = true;
                    m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendToSensor;
                    m_AckCheckType = 2;
                    SetControlEnable_UserCmd_Sensor(false);
                    // Unlike the hex path, the text is passed straight to SendCMD_ByCurrentThread
                    // with no sensor wrapper or CRC.
                    m_Necly_SThread.SendCMD_ByCurrentThread(str);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_Sending,
                        DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                    // CR and LF are escaped back to \r and \n for the log line so the echoed
                    // command stays on one line; tabs are shown unchanged.
                    SaveAndShowDataStr(m_LanParam.m_Tips_CmdSendTo_Sensor + m_LanParam.m_Tips_CmdContent_Sensor + str.Replace("\r", "\\r").Replace("\n", "\\n"),
                        DalriDor.DalriDor_MsgStrType.MsgStrType_Send, 2);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_CmdSendTo_Sensor + m_LanParam.m_Tips_CmdContent_Sensor + str.Replace("\r", "\\r").Replace("\n", "\\n"),
                        DalriDor.DalriDor_MsgStrType.MsgStrType_Send, 2);
                    SetTimerStatus(Timer_CmdAckCheck, true, 5000);
                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_Cmd_DataLengthZero, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                }
            }
        }

        /// <summary>
        /// Enables or disables all fourteen sensor user-command buttons together; SendCmd_SensorCmd
        /// calls it with false just before sending.
        /// </summary>
        private void SetControlEnable_UserCmd_Sensor(bool Enabled)
        {
            BtnSend_UserCmd1_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd2_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd3_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd4_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd5_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd6_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd7_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd8_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd9_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd10_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd11_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd12_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd13_CmdSend_Sensor.Enabled = Enabled;
            BtnSend_UserCmd14_CmdSend_Sensor.Enabled = Enabled;
        } 
    
        /// <summary>
        /// Opens a save dialog and writes the product info pane's text to a txt file with a
        /// timestamped default name.
        /// </summary>
        private void OnTS_BtnSave_ProductInfor(object sender, EventArgs e)
        {
            SaveControlTextToTXT(URTxtProductInfor, "ProductInfor");
        }

        private void OnTS_BtnClear_ProductInfor(object sender, EventArgs e)
        {
            URTxtProductInfor.Text = "";
        }

        /// <summary>
        /// Toggles pausing of the product info pane. While running the button shows image 0 with
        /// the Pause tip, while paused image 1 with the Resume tip. The new state is then passed to
        /// the pane's display helper, which does the actual pausing.
        /// </summary>
        private void OnTS_BtnPause_ProductInfor(object sender, EventArgs e)
        {
            if (m_HasShowPaused_ProductInfor)
            {
                m_HasShowPaused_ProductInfor = false;
                TS_BtnPause_ProductInfor.Image = ImageList_Pause.Images[0];
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            else
            {
                m_HasShowPaused_ProductInfor = true;
                TS_BtnPause_ProductInfor.Image = ImageList_Pause.Images[1];
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }

            m_Necly_ProductInfor.SetShowPaused(m_HasShowPaused_ProductInfor);
        }

        /// <summary>
        /// The Send, Receive and Receive_Real toolbar buttons act as checkboxes. The four-argument
        /// SaveAndShowDataStr reads their Checked state to decide whether lines of that direction
        /// reach the panes.
        /// </summary>
        private void OnTS_BtnSend_ProductInfor(object sender, EventArgs e)
        {
            TS_BtnSend_ProductInfor.Checked = !TS_BtnSend_ProductInfor.Checked;
        }

        private void OnTS_BtnReceive_ProductInfor(object sender, EventArgs e)
        {
            TS_BtnReceive_ProductInfor.Checked = !TS_BtnReceive_ProductInfor.Checked;
        }

        private void OnTS_BtnReceive_ProductInfor_Real(object sender, EventArgs e)
        {
            TS_BtnReceive_ProductInfor_Real.Checked = !TS_BtnReceive_ProductInfor_Real.Checked;
        }

        private void OnTS_BtnSave_ProductInfor_DM(object sender, EventArgs e)
        {
            SaveControlTextToTXT(URTxtProductInfor_DM, "ProductInfor_DM");
        }

        private void OnTS_BtnClear_ProductInfor_DM(object sender, EventArgs e)
        {
            URTxtProductInfor_DM.Text = "";
        }

        /// <summary>
        /// Same pause toggle as the product info pane, applied to the DM pane and its own flag and
        /// helper.
        /// </summary>
        private void OnTS_BtnPause_ProductInfor_DM(object sender, EventArgs e)
        {
            if (m_HasShowPaused_ProductInfor_DM)
            {
                m_HasShowPaused_ProductInfor_DM = false;
                TS_BtnPause_ProductInfor_DM.Image = ImageList_Pause.Images[0];
                TS_BtnPause_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            else
            {
                m_HasShowPaused_ProductInfor_DM = true;
                TS_BtnPause_ProductInfor_DM.Image = ImageList_Pause.Images[1];
                TS_BtnPause_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }

            m_Necly_ProductInfor_DM.SetShowPaused(m_HasShowPaused_ProductInfor_DM);
        }

        private void OnTS_BtnSave_ProductInfor_Sensor(object sender, EventArgs e)
        {
            SaveControlTextToTXT(URTxtProductInfor_Sensor, "ProductInfor_Sensor");
        }

        private void OnTS_BtnClear_ProductInfor_Sensor(object sender, EventArgs e)
        {
            URTxtProductInfor_Sensor.Text = "";
        }

        /// <summary>
        /// Same pause toggle again for the sensor pane, kept in
        /// m_HasShowPaused_ProductInfor_Sensor.
        /// </summary>
        private void OnTS_BtnPause_ProductInfor_Sensor(object sender, EventArgs e)
        {
            if (m_HasShowPaused_ProductInfor_Sensor)
            {
                m_HasShowPaused_ProductInfor_Sensor = false;
                TS_BtnPause_ProductInfor_Sensor.Image = ImageList_Pause.Images[0];
                TS_BtnPause_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            else
            {
                m_HasShowPaused_ProductInfor_Sensor = true;
                TS_BtnPause_ProductInfor_Sensor.Image = ImageList_Pause.Images[1];
                TS_BtnPause_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }

            m_Necly_ProductInfor_Sensor.SetShowPaused(m_HasShowPaused_ProductInfor_Sensor);
        }

        /// <summary>
        /// Saves the chosen time-stamp format index into m_CParam and applies the matching format
        /// string to the product info pane. Any exception is swallowed, and if only the second step
        /// fails the index stays stored.
        /// </summary>
        private void OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor(object sender, EventArgs e)
        {
            try
            {
                m_CParam.Index_CbBDateTimeFormat_ProductInfor = TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;
                m_Necly_ProductInfor.SetDateTimeFormat(DalriDor.DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor.SelectedIndex));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DM pane version of the time-format handler, with its own index field in m_CParam.
        /// </summary>
        private void OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor_DM(object sender, EventArgs e)
        {
            try
            {
                m_CParam.Index_CbBDateTimeFormat_ProductInfor_DM = TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex;
                m_Necly_ProductInfor_DM.SetDateTimeFormat(DalriDor.DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sensor pane version of the time-format handler, with its own index field in m_CParam.
        /// </summary>
        private void OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor_Sensor(object sender, EventArgs e)
        {
            try
            {
                m_CParam.Index_CbBDateTimeFormat_ProductInfor_Sensor = TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex;
                m_Necly_ProductInfor_Sensor.SetDateTimeFormat(DalriDor.DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Index 0 disables the SMS center number label and text box; any other index enables them.
        /// </summary>
        private void OnSelectedIndexChanged_CbBSMSEnabled(object sender, EventArgs e)
        {
            if (CbBSMSEnabled.SelectedIndex == 0)
            {
                Label_SMSCenterNumber.Enabled = false;
                TxtSMSCenterNumber.Enabled = false;
            }
            else
            {
                Label_SMSCenterNumber.Enabled = true;
                TxtSMSCenterNumber.Enabled = true;
            }

        }

        /// <summary>
        /// Routes messages from the product info file saver into the log. Every message is logged
        /// with Error type behind a fixed prefix, whatever Rst holds.
        /// </summary>
        private void OnEvent_Data2FileMsgTip_ProductInfor(string Msg, bool Rst)
        {
            SaveAndShowDataStr("ProductInfor Save："+Msg, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
        }

        /// <summary>
        /// Queues a log line for the file saver only while saving has been started; empty strings
        /// are dropped so no blank entries are written.
        /// </summary>
        private void SaveData2File_ProductInfor(string DataStr)
        {
            if (!m_Data2FileHelper_ProductInfor.IsStartedDataSaving())
            {
                return;
            }

            if (DataStr.Equals(""))
            {
                return;
            }

            m_Data2FileHelper_ProductInfor.SaveDataToArray(DataStr);
        }

        /// <summary>
        /// 保存控件的字符串到txt文本
        /// </summary>
        /// <param name="URTxt"></param>
        /// <param name="DefaultTxtName"></param>
        private void SaveControlTextToTXT(Sunny.UI.UIRichTextBox URTxt, string DefaultTxtName)
        {
            // The default name joins DefaultTxtName with the current time, for example
            // ProductInfor_ followed by the yyyy-MM-dd_HH-mm-ss stamp, and the filter limits the
            // dialog to .txt.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = DefaultTxtName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            saveFileDialog.DefaultExt = "txt";
            saveFileDialog.Filter = "Txt File(*.txt)|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo FileInfo1 = new FileInfo(saveFileDialog.FileName);
                    // Creates the target folder if it is missing, in case the path typed in the
                    // dialog points at a directory that does not exist yet.
                    if (!Directory.Exists(FileInfo1.DirectoryName))
                    {
                        Directory.CreateDirectory(FileInfo1.DirectoryName);
                    }
                    // The writer opens in append mode, so choosing an existing file adds the pane
                    // text to its end instead of replacing it.
                    StreamWriter Sw_File = new StreamWriter(FileInfo1.FullName, true, Encoding.UTF8)
                    {
                        AutoFlush = true
                    };
                    // Each \n in the control text becomes Environment.NewLine so the saved file
                    // has platform line breaks.
                    Sw_File.WriteLine(URTxt.Text.Replace("\n", Environment.NewLine));
                    Sw_File.Close();
                }
                catch (Exception ex)
                {
                    // Any failure while creating the folder or writing is shown in an error dialog
                    // with the full exception text; the pane is left unchanged.
                    DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_DataSaveError + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr(string DataStr)
        {
            // This and the following overloads only fill defaults (Normal type, no direct add,
            // ShowDataType 0 for Receive) and forward to the four-argument form.
            SaveAndShowDataStr(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr(string DataStr, int StrType)
        {
            SaveAndShowDataStr(DataStr, StrType, false);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr(string DataStr, bool IsDirectAdd)
        {
            SaveAndShowDataStr(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr(string DataStr, int StrType, bool IsDirectAdd)
        {
            SaveAndShowDataStr(DataStr, StrType, IsDirectAdd, 0);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr(string DataStr, int StrType, int ShowDataType)
        {
            // Calls passing an int third argument, such as 2 for Send, bind to this overload
            // rather than the bool one, so they keep IsDirectAdd false.
            SaveAndShowDataStr(DataStr, StrType, false, ShowDataType);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr(string DataStr, int StrType, bool IsDirectAdd, int ShowDataType)
        {
            // ShowDataType picks the direction and its toolbar toggle: 1 uses Receive_Real, 2 uses
            // Send, 0 uses Receive. When the toggle is checked the line goes to all three panes;
            // any other value shows nothing.
            if (ShowDataType == 1)
            {
                if (TS_BtnReceive_ProductInfor_Real.Checked)
                {
                    m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_DM.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_Sensor.AddText2Control(DataStr, StrType, IsDirectAdd);
                }
            }
            else if (ShowDataType == 2)
            {
                if (TS_BtnSend_ProductInfor.Checked)
                {
                    m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_DM.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_Sensor.AddText2Control(DataStr, StrType, IsDirectAdd);
                }
            }
            else if (ShowDataType == 0)
            {
                if (TS_BtnReceive_ProductInfor.Checked)
                {
                    m_Necly_ProductInfor.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_DM.AddText2Control(DataStr, StrType, IsDirectAdd);
                    m_Necly_ProductInfor_Sensor.AddText2Control(DataStr, StrType, IsDirectAdd);
                }
            }

            // The file saver gets every line whatever the toggles say, so unchecking a direction
            // hides it on screen but still records it.
            SaveData2File_ProductInfor(DataStr);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr_DM(string DataStr)
        {
            // These DM overloads fill the same defaults as the product info chain and forward to
            // the four-argument DM form.
            SaveAndShowDataStr_DM(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr_DM(string DataStr, int StrType)
        {
            SaveAndShowDataStr_DM(DataStr, StrType, false);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr_DM(string DataStr, bool IsDirectAdd)
        {
            SaveAndShowDataStr_DM(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr_DM(string DataStr, int StrType, bool IsDirectAdd)
        {
            SaveAndShowDataStr_DM(DataStr, StrType, IsDirectAdd, 0);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr_DM(string DataStr, int StrType, int ShowDataType)
        {
            SaveAndShowDataStr_DM(DataStr, StrType, false, ShowDataType);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr_DM(string DataStr, int StrType, bool IsDirectAdd, int ShowDataType)
        {
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr_Sensor(string DataStr)
        {
            // These sensor overloads fill the same defaults and forward to the four-argument
            // sensor form.
            SaveAndShowDataStr_Sensor(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        private void SaveAndShowDataStr_Sensor(string DataStr, int StrType)
        {
            SaveAndShowDataStr_Sensor(DataStr, StrType, false);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr_Sensor(string DataStr, bool IsDirectAdd)
        {
            SaveAndShowDataStr_Sensor(DataStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Normal, IsDirectAdd);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        private void SaveAndShowDataStr_Sensor(string DataStr, int StrType, bool IsDirectAdd)
        {
            SaveAndShowDataStr_Sensor(DataStr, StrType, IsDirectAdd, 0);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr_Sensor(string DataStr, int StrType, int ShowDataType)
        {
            SaveAndShowDataStr_Sensor(DataStr, StrType, false, ShowDataType);
        }

        /// <summary>
        /// 保存并显示数据字符串
        /// </summary>
        /// <param name="DataStr"></param>
        /// <param name="IsDirectAdd">是否执行强制直接添加，不执行暂停检测</param>
        /// <param name="ShowDataType">0：Receive, 1: ReceiveReal, 2:Send</param>
        private void SaveAndShowDataStr_Sensor(string DataStr, int StrType, bool IsDirectAdd, int ShowDataType)
        {
        }

        /// <summary>
        /// 选中设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_DeviceList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clearing the selection fires this handler with no node, so that case returns before
            // Parent is read.
            if (TreeView_DeviceList.SelectedNode == null)
            {
                return;
            }

            // A node with a parent, a device under a root, shows only the sensor config page. A
            // root node shows the DTU config and data management pages instead.
            if (TreeView_DeviceList.SelectedNode.Parent != null)
            {
                // If the sensor page is already attached the layout is already right, so the tabs
                // are not detached and reattached again.
                if (TabPage_SensorConfig.Parent != null)
                {
                    return;
                }
                // The other pages are detached before the sensor page is attached, so the two
                // groups are never shown together.
                TabPage_DTUConfig.Parent = null;
                TabPage_DataManagment.Parent = null;
                TabPage_SensorConfig.Parent = TabControl_All;
            }
            else
            {
                // If the DTU page is already attached this root-node layout is in place, so
                // nothing is changed.
                if (TabPage_DTUConfig.Parent != null)
                {
                    return;
                }
                TabPage_DTUConfig.Parent = TabControl_All;
                TabPage_DataManagment.Parent = TabControl_All;
                TabPage_SensorConfig.Parent = null;
            }
        }

        /// <summary>
        /// 生成LicenseKey
        /// </summary>
        /// <returns></returns>
        public static string GenerateNeclyLicenseKey()
        {
            // Builds a 32-character key from the 62-character alphanumeric set. Positions 1-2 and
            // 8-9 hold a four-digit year, 16 a month character, 24 a day character, and 0 a
            // character whose code mod 7 is that date's weekday. Up to five random dates are
            // tried, and an empty string is returned if none is valid.
            Random rand = new Random();
            string characters_BAB = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            string yearHigh;
            string yearLow;
            char cMonth;
            char cDay;
            char[] key;
            for (int attempts = 0; attempts < 5; attempts++)
            {
                // yearHigh runs 20 to 99 and yearLow 00 to 99, so year_i falls between 2000 and
                // 9999, inside DateTime's range.
                int yearHighInt = rand.Next(20, 100);
                yearHigh = yearHighInt.ToString("D2");

                int yearLowInt = rand.Next(0, 100);
                yearLow = yearLowInt.ToString("D2");

                // A month character's index plus one gives the month: '1' is month 1 and 'C'
                // (index 11) is month 12.
                int monthIndex = rand.Next("123456789ABC".Length); 
                cMonth = "123456789ABC"[monthIndex];
                int cMonthInt = monthIndex + 1; 

                // A day character's index plus one gives the day, from '1' as 1 up to 'V' (index
                // 30) as 31, so any month can be drawn a day it does not have.
                int dayIndex = rand.Next("123456789ABCDEFGHIJKLMNOPQRSTUV".Length); 
                cDay = "123456789ABCDEFGHIJKLMNOPQRSTUV"[dayIndex];
                int cDayInt = dayIndex + 1; 

                int year_i = int.Parse(yearHigh + yearLow);

                // 验证日期
                DateTime date;
                try
                {
                    // Days past the month's end, such as 31 in a 30-day month or 29 February
                    // outside a leap year, make the constructor throw, and the catch below starts
                    // a new attempt.
                    date = new DateTime(year_i, cMonthInt, cDayInt);
                }
                catch
                {
                    continue; // 无效日期，重新生成
                }

                // 获取星期几
                int dayOfWeek = (int)date.DayOfWeek; // 0=Sunday, 1=Monday, ..., 6=Saturday

                // 生成第一个字符：满足 c % 7 == dayOfWeek 的字符
                List<char> validChars = new List<char>();
                // Collects every key character whose character code leaves the weekday number as
                // remainder mod 7. For example '1' has code 49, and 49 % 7 = 0, so it marks a
                // Sunday.
                foreach (char c in characters_BAB)
                {
                    if (c % 7 == dayOfWeek) // c % 7 直接作用于 ASCII 值
                        validChars.Add(c);
                }

                if (validChars.Count == 0)
                    continue; // 重新生成

                var cq = rand.Next(validChars.Count);
                var c0 = validChars[cq];

                // 构建 32 字符数组
                key = new char[32];
                key[0] = c0;                    // Day of week
                key[1] = yearHigh[0];           // Year, first two digits
                key[2] = yearHigh[1];
                key[8] = yearLow[0];            // Year, last two digits
                key[9] = yearLow[1];
                key[16] = cMonth;               // Month
                key[24] = cDay;                 // Day

                // Fill the remaining positions with random characters
                for (int i = 0; i < 32; i++)
                {
                    // Positions not set above are still '\0' from the new array, so only they get
                    // random filler; the date fields are never overwritten.
                    if (key[i] == '\0')
                        key[i] = characters_BAB[rand.Next(characters_BAB.Length)];
                }

                return new string(key);
            }

            return "";
        }

        /// <summary>
        /// 验证Key是否合法
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static bool IsNeclyLicenseKeyOK(string DataStr)
        {
            // Checks a key built as GenerateNeclyLicenseKey builds one: 32 characters from the
            // alphanumeric set, a parsable four-digit year, valid month and day characters, a real
            // calendar date, and a first character matching the weekday.
            if (string.IsNullOrEmpty(DataStr) || DataStr.Length != 32)
                return false;

            // 检查所有字符是否在允许范围内
            foreach (char c in DataStr)
            {
                // Rejecting any character outside the set here also keeps signs and spaces out of
                // the year field before TryParse.
                if ("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz".Contains(c.ToString()) == false)
                    return false;
            }

            // 解析年月日
            if (!int.TryParse(DataStr.Substring(1, 2) + DataStr.Substring(8, 2), out int year))
                return false;

            char numStr = DataStr[16];
            // Month and day are decoded with the same tables the generator uses, and a character
            // missing from its table is rejected.
            int numIndex = "123456789ABC".IndexOf(numStr);
            if (numIndex < 0)
                return false;
            int num = numIndex + 1;

            char letter = DataStr[24];
            int letterIndex = "123456789ABCDEFGHIJKLMNOPQRSTUV".IndexOf(letter);
            if (letterIndex < 0)
                return false;
            int letterNum = letterIndex + 1;

            // 检查日期是否有效
            DateTime date;
            try
            {
                date = new DateTime(year, num, letterNum);
            }
            catch
            {
                return false;
            }

            // 检查星期几是否匹配
            int dayOfWeek = (int)date.DayOfWeek; // 0=Sunday, 1=Monday, ..., 6=Saturday
            // Weekday check mirrors the generator: the first character's code mod 7 must equal the
            // date's DayOfWeek, with Sunday as 0.
            if (DataStr[0] % 7 != dayOfWeek)
                return false;

            return true;
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            // Passes a fixed value through the DalriDor local and no-zone conversions and back,
            // then shows the results beside the current local and universal time so both pairs can
            // be compared.
            uint utc = 1749826628;
            DateTime dateTimeLocal = DalriDor.DalriDor_API.UTC2DateTime_Local(utc);
            DateTime dateTimeNoZone = DalriDor.DalriDor_API.UTC2DateTime_NoZone(utc);
            uint utc_local = DalriDor.DalriDor_API.DateTime2UTC_Local(dateTimeLocal);
            uint utc_nozone = DalriDor.DalriDor_API.DateTime2UTC_NoZone(dateTimeNoZone);
            DateTime dtime = DateTime.Now;
            DateTime dtime_utc = dtime.ToUniversalTime();
            MessageBox.Show("UTC: " + utc + "\r\n" 
                + "Local  Time: \t" + dateTimeLocal + "\r\n"
                + "NoZone Time: \t" + dateTimeNoZone + "\r\n"
                + "UTC1: \t \t" + utc_local + "\r\n"
                + "UTC2: \t \t" + utc_nozone + "\r\n"
                + "TimeNow: \t" + dtime + "\r\n" 
                + "UniversalTime:\t" + dtime_utc + "\r\n");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on the managed-dispose path before the
            // base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
    }
}
