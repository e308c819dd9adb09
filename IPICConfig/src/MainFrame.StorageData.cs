/*
 * Builds and sends the storage-data commands (read, read-and-save, read-and-upload, upload latest,
 * clear, mark) from the data-operation panel. Each handler also runs the FTP check of an uploaded
 * file, the license-mode switch and the progress-bar update. Before sending, each command handler
 * sets the shared ack state (m_IsNeedCheckAck, m_Str_RxCmd, m_AckCheckType) so the matching reply
 * can be recognised. It then sets m_IsCmd_DM and logs the sent command. The two read buttons reset
 * a try counter and clear m_DT_RealData, then hand off to OnTimer_ReadStorageData. That handler
 * resends the read every 2 s and gives up after about 30 s.
 */
using DalriDor;
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Starts a timed, retried read of stored records. It validates the panel's four inputs,
        /// arms the ack state and lets OnTimer_ReadStorageData do the sending; the suffix built
        /// here is not what gets sent, because the timer rebuilds it on every attempt.
        /// </summary>
        private void OnBtnReadStorageData(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            // Forces the start position to 0 before validation, so each read started from this
            // button begins at the first stored record whatever the user typed.
            TxtStartPos_DataOperation.Text = "0";
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBQueryType_DataOperation, Label_QueryType_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtMaxCount_DataOperation, 1, 100, Label_MaxCount_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtStartPos_DataOperation, 0, Label_StartPos_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBTransBaudrate_DataOperation, Label_TransBaudrate_DataOperation.Text)) return;

            //1+2+4+4=11字节，传输模式选择+指令数据-指定数量+起始位置+传输速率
            byte[] byte_TransMode = new byte[1] { (byte)this.CbBQueryType_DataOperation.SelectedIndex };
            byte[] byte_TransCount = BitConverter.GetBytes(Convert.ToUInt16(this.TxtMaxCount_DataOperation.Text));
            byte[] byte_TransStartPos = BitConverter.GetBytes(Convert.ToUInt32(this.TxtStartPos_DataOperation.Text));
            uint transBaudrate = Convert.ToUInt32(this.CbBTransBaudrate_DataOperation.SelectedItem.ToString());
            byte[] byte_TransBaudrate = BitConverter.GetBytes(transBaudrate);

            // Concatenates the fields at offsets 0, 1–2, 3–6 and 7–10 in the machine's byte order
            // (little-endian on x86/x64). For example, count 50 gives 32 00 and baud 115200 gives
            // 00 C2 01 00.
            byte[] byte_TxSuffix = new byte[byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length + byte_TransBaudrate.Length];
            Array.Copy(byte_TransMode, byte_TxSuffix, byte_TransMode.Length);
            Array.Copy(byte_TransCount, 0, byte_TxSuffix, byte_TransMode.Length, byte_TransCount.Length);
            Array.Copy(byte_TransStartPos, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length, byte_TransStartPos.Length);
            Array.Copy(byte_TransBaudrate, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length, byte_TransBaudrate.Length);

            SerialPort sp = m_Necly_SThread.GetSerialPort();
            int sp_BaudRate = sp.BaudRate;

            // The expected reply and check type are set before anything is sent, so the
            // expectation is already in place when a response is handled.
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageData;
            m_AckCheckType = 2;
            m_Count_TryReadStorageData = 0;
            this.ProcessBar_Progress_DataRead.Value = 0;
            // Emptying the result table here means rows from an earlier read are not mixed with
            // the new one.
            m_DT_RealData.Rows.Clear();

            // Calls the tick handler directly so the first request goes out at once instead of 2 s
            // later. That call also raises the try counter to 1 and sets the interval to 2000 ms
            // before Start. If the port is closed, this call logs the error, but the timer is
            // still started and stops itself again on its first tick.
            OnTimer_ReadStorageData(null, null);
            Timer_ReadStorageData.Start();
            // Records which button started the read: 0 here, 1 in the read-and-save handler. It is
            // assigned after the first send.
            m_ReadStorageData_Sub = 0;
        }

        /// <summary>
        /// Same timed read as OnBtnReadStorageData, but it first asks for confirmation and refuses
        /// to start unless the serial port is open. It marks the session with m_ReadStorageData_Sub
        /// = 1.
        /// </summary>
        private void OnBtnReadAndSaveStorageData(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            TxtStartPos_DataOperation.Text = "0";

            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBQueryType_DataOperation, Label_QueryType_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtMaxCount_DataOperation, 1, 100, Label_MaxCount_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtStartPos_DataOperation, 0, Label_StartPos_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBTransBaudrate_DataOperation, Label_TransBaudrate_DataOperation.Text)) return;

            // A declined confirmation returns before any state is touched, so an earlier read's
            // table and progress stay as they were.
            if (!DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_Confrim_ReadAndSave)) return;

            // The port is checked here, before the ack state is armed and the timer started, so
            // nothing is left running when the device is not connected.
            if (!m_IsPortOpened_SP)
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }

            //1+2+4+4=11字节，传输模式选择+指令数据-指定数量+起始位置+传输速率
            byte[] byte_TransMode = new byte[1] { (byte)this.CbBQueryType_DataOperation.SelectedIndex };
            byte[] byte_TransCount = BitConverter.GetBytes(Convert.ToUInt16(this.TxtMaxCount_DataOperation.Text));
            byte[] byte_TransStartPos = BitConverter.GetBytes(Convert.ToUInt32(this.TxtStartPos_DataOperation.Text));
            uint transBaudrate = Convert.ToUInt32(this.CbBTransBaudrate_DataOperation.SelectedItem.ToString());
            byte[] byte_TransBaudrate = BitConverter.GetBytes(transBaudrate);

            byte[] byte_TxSuffix = new byte[byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length + byte_TransBaudrate.Length];
            Array.Copy(byte_TransMode, byte_TxSuffix, byte_TransMode.Length);
            Array.Copy(byte_TransCount, 0, byte_TxSuffix, byte_TransMode.Length, byte_TransCount.Length);
            Array.Copy(byte_TransStartPos, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length, byte_TransStartPos.Length);
            Array.Copy(byte_TransBaudrate, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length, byte_TransBaudrate.Length);

            SerialPort sp = m_Necly_SThread.GetSerialPort();
            int sp_BaudRate = sp.BaudRate;

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageData;
            m_AckCheckType = 2;
            m_Count_TryReadStorageData = 0;
            this.ProcessBar_Progress_DataRead.Value = 0;
            m_DT_RealData.Rows.Clear();

            OnTimer_ReadStorageData(null, null);
            Timer_ReadStorageData.Start();
            m_ReadStorageData_Sub = 1;

        }

        /// <summary>
        /// Single-shot read with no retry timer. It keeps the start position the user typed and
        /// sends the 11-byte suffix once through SendCmdToProduct.
        /// </summary>
        private void OnBtnReadStorageData_Old(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBQueryType_DataOperation, Label_QueryType_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtMaxCount_DataOperation, 1, 100, Label_MaxCount_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtStartPos_DataOperation, 0, Label_StartPos_DataOperation.Text)) return;
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBTransBaudrate_DataOperation, Label_TransBaudrate_DataOperation.Text)) return;

            //1+2+4+4=11字节，传输模式选择+指令数据-指定数量+起始位置+传输速率
            byte[] byte_TransMode = new byte[1] { (byte)this.CbBQueryType_DataOperation.SelectedIndex };
            byte[] byte_TransCount = BitConverter.GetBytes(Convert.ToUInt16(this.TxtMaxCount_DataOperation.Text));
            byte[] byte_TransStartPos = BitConverter.GetBytes(Convert.ToUInt32(this.TxtStartPos_DataOperation.Text));
            uint transBaudrate = Convert.ToUInt32(this.CbBTransBaudrate_DataOperation.SelectedItem.ToString());
            byte[] byte_TransBaudrate = BitConverter.GetBytes(transBaudrate);

            byte[] byte_TxSuffix = new byte[byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length + byte_TransBaudrate.Length];
            Array.Copy(byte_TransMode, byte_TxSuffix, byte_TransMode.Length);
            Array.Copy(byte_TransCount, 0, byte_TxSuffix, byte_TransMode.Length, byte_TransCount.Length);
            Array.Copy(byte_TransStartPos, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length, byte_TransStartPos.Length);
            Array.Copy(byte_TransBaudrate, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length, byte_TransBaudrate.Length);

            SerialPort sp = m_Necly_SThread.GetSerialPort();
            int sp_BaudRate = sp.BaudRate;

            ProcessBar_Progress_DataRead.Value = 0;

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageData;
            m_AckCheckType = 2;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStorageData, byte_TxSuffix));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        /// <summary>
        /// Asks the device to read its data and upload it. A wait form is shown because the handler
        /// cannot know when the device finishes.
        /// </summary>
        private void OnBtnReadAndUpload(object sender, EventArgs e)
        {
            ProcessBar_Progress_DataRead.Value = 0;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadAndUpload;
            m_AckCheckType = 2;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadAndUpload));

            DalriDor_SunnyUI.ShowWaitForm();//设备是否采集完成是个未知数，避免误操作-采集和上传过程中，禁用操作区域

            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        private void OnBtnReadRealDataOnce(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the upload-latest command with no payload and expects the RxCmd_UploadLatestData
        /// reply.
        /// </summary>
        private void OnBtnUploadLatestData(object sender, EventArgs e)
        {
            ProcessBar_Progress_DataRead.Value = 0;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_UploadLatestData;
            m_AckCheckType = 2;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UploadLatestData));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        /// <summary>
        /// Clear and mark share the RxCmd_ClearAndMarkData reply, so m_CmdType_Sub (0 here, 1 for
        /// mark) is what distinguishes them when that reply is handled.
        /// </summary>
        private void OnBtnClearData(object sender, EventArgs e)
        {
            if (!DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_ClearSD)) return;
            ProcessBar_Progress_DataRead.Value = 0;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ClearAndMarkData;
            m_AckCheckType = 2;
            m_CmdType_Sub = 0;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ClearData));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        /// <summary>
        /// Same flow as OnBtnClearData, but it confirms with the mark-data tip, sends
        /// TxCmd_MarkData and sets m_CmdType_Sub to 1.
        /// </summary>
        private void OnBtnMarkData(object sender, EventArgs e)
        {
            if (!DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_Confirm_MarkData)) return;
            ProcessBar_Progress_DataRead.Value = 0;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ClearAndMarkData;
            m_AckCheckType = 2;
            m_CmdType_Sub = 1;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_MarkData));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        /// <summary>
        /// Opens the settings dialog modally over the shared m_VSParam object.
        /// </summary>
        private void OnBtnSetting_VS(object sender, EventArgs e)
        {
            Dlg_Setting_VS dlg = new Dlg_Setting_VS();
            dlg.SetParam(m_VSParam);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Checks on the FTP server whether the file from the last read-and-upload exists and, if
        /// it does, downloads it. Every outcome is written to both logs.
        /// </summary>
        private void OnBtnFtpDataCheck_VS(object sender, EventArgs e)
        {
            // While m_IsDamageData is set, the check is refused with the need-upload-first tip and
            // no FTP connection is made.
            if(m_ReadAndUploadParam.m_IsDamageData)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_NeedUploadFirst, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_NeedUploadFirst, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }

            //根据标记的DTU名和数据时间，合成文件名
            string filename = "";
            // The name is the DTU name, a dash, the UTC time as yyyyMMdd-HHmmss on a 24-hour
            // clock, then ".csv". For DTU name X the result looks like X-yyyyMMdd-HHmmss.csv, and
            // it must match the server's naming exactly for FileExists to find it.
            filename += m_ReadAndUploadParam.DataStr_DTUName + "-";
            filename += m_ReadAndUploadParam.UTCTime.ToString("yyyyMMdd-HHmmss") + ".csv";

            FtpHelper ftp = new FtpHelper(m_ComParam.m_DataStr_Address_Ftp, m_ComParam.m_DataStr_Port_Ftp.ToInt(0), m_ComParam.m_DataStr_UserName_Ftp, m_ComParam.m_DataStr_Password_Ftp);
            try
            {
                if (ftp.FileExists(m_ComParam.m_DataStr_Dir_Ftp, filename))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_FileFound + filename, DalriDor_MsgStrType.MsgStrType_Warning);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Warning);
                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_FileFound + filename, DalriDor_MsgStrType.MsgStrType_Warning);
                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Warning);

                    //下载文件到Data/TestData
                    string LocalDir = Directory.GetCurrentDirectory() + "/Data/TestData";
                    // Creates Data/TestData under the process's current directory on first use, so
                    // the download has a target folder.
                    if (!Directory.Exists(LocalDir))
                    {
                        Directory.CreateDirectory(LocalDir);
                    }

                    // A successful download is reported with the upload-OK tip: being able to
                    // fetch the file is what confirms the upload. A failed download is reported as
                    // an upload failure.
                    if(ftp.DownloadFile(m_ComParam.m_DataStr_Dir_Ftp, filename, LocalDir))
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_UploadOK, DalriDor_MsgStrType.MsgStrType_Normal);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Normal);
                        SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_UploadOK, DalriDor_MsgStrType.MsgStrType_Normal);
                        SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Normal);
                    }
                    else
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_UploadFail_CannotDown + filename, DalriDor_MsgStrType.MsgStrType_Error);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_UploadFail_CannotDown + filename, DalriDor_MsgStrType.MsgStrType_Error);
                        SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                    }

                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_FileNotExist + filename, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_FileNotExist + filename, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                }
            }
            catch(Exception except)
            {
                try
                {
                    // If the exception is not a WebException, or its Response is not an
                    // FtpWebResponse, the cast throws and the inner catch logs the generic message
                    // instead. If Response is null, the first connect-fail line is logged before
                    // the status-code line throws, so the generic lines follow it.
                    FtpWebResponse respon = (FtpWebResponse)((WebException)except).Response;
                    SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_ConnectFail + except.Message, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr(m_LanParam.m_Tips_Ftp_ConnectFail + "FtpStatusCode:" + respon.StatusCode.ToString(), DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_ConnectFail + except.Message, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_Ftp_ConnectFail + "FtpStatusCode:" + respon.StatusCode.ToString(), DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }
                catch
                {
                    // Fallback for any failure in the detailed report: only the exception message
                    // is logged, prefixed with "Error".
                    SaveAndShowDataStr("Error" + except.Message, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM("Error" + except.Message, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                }
            }
        }

        /// <summary>
        /// Toggles between the two software modes through the stored license key. A valid key is
        /// cleared (factory mode); otherwise a new key is generated and saved (custom mode). The
        /// button text follows the resulting mode.
        /// </summary>
        private void OnBtnSWModeSwitch(object sender, EventArgs e)
        {
            m_IsKeyOK = IsNeclyLicenseKeyOK(m_CParam.NeclyLK);

            if (m_IsKeyOK)
            {
                m_CParam.NeclyLK = "";
                m_CParam.Save();
                BtnSWModeSwitch.Text = m_LanParam.m_BtnSWModeSwitch_Factory;
            }
            else
            {
                string licenseKey = GenerateNeclyLicenseKey();
                // An empty string is how generation failure is signalled. The handler returns
                // before saving, so the stored key and m_IsKeyOK stay unchanged.
                if (licenseKey.Equals(""))
                {
                    DalriDor_SunnyUI.ShowErrorDlg("Key生成失败，请重新生成！");
                    return;
                }

                m_CParam.NeclyLK = licenseKey;
                m_CParam.Save();
                BtnSWModeSwitch.Text = m_LanParam.m_BtnSWModeSwitch_Custom;
            }

            // Re-evaluates the saved key so m_IsKeyOK matches the mode just switched to.
            m_IsKeyOK = IsNeclyLicenseKeyOK(m_CParam.NeclyLK);
        }

        /// <summary>
        /// One attempt of the timed storage read, run directly by the read buttons and then on each
        /// timer tick. It stops everything on a closed port, after the 30 s limit or on invalid
        /// input; otherwise it rebuilds the 11-byte request from the current fields and resends it.
        /// </summary>
        private void OnTimer_ReadStorageData(object sender, EventArgs e)
        {
            // A closed port also stops the parameter-read and ack-check timers and resets the ack
            // state, so nothing keeps waiting for a reply that cannot come.
            if (!m_IsPortOpened_SP)
            {
                Timer_ReadStorageData.Stop();
                Timer_ReadAllParam.Stop();
                Timer_CmdAckCheck.Stop();
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            // Pins the interval at 2000 ms so the 30 s limit below works out to 30000 / 2000 = 15
            // attempts.
            if (Timer_ReadStorageData.Interval != 2000) Timer_ReadStorageData.Interval = 2000;
            // The counter is reset to 0 by the read buttons. Attempts 1 to 15 send, and the 16th
            // call, about 30 s after the first, aborts, reports the send failure with 30 seconds
            // and clears DGV_DataList.
            m_Count_TryReadStorageData++;
            string errorMsg;
            //超过30秒
            if (m_Count_TryReadStorageData > 30000 / Timer_ReadStorageData.Interval)
            {
                Timer_ReadStorageData.Stop();
                Timer_ReadAllParam.Stop();
                Timer_CmdAckCheck.Stop();
                errorMsg = string.Format(m_LanParam.m_Tips_AckType_SendFail, 30);
                SaveAndShowDataStr(errorMsg, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr_DM(errorMsg, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_DM("\r\n");

                ResetAckCheckParam();
                //超过30秒，又没有读取完成，意味着没办法显示到列表里，需要用户手动再次读取
                ResetDataGridView(DGV_DataList);
                return;
            }

            // The inputs are validated again on every tick because they may have been edited since
            // the read started. Any invalid field stops the read timer and resets the ack state.
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBQueryType_DataOperation, Label_QueryType_DataOperation.Text))
            {
                Timer_ReadStorageData.Stop();
                ResetAckCheckParam();
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtMaxCount_DataOperation, 1, 100, Label_MaxCount_DataOperation.Text))
            {
                Timer_ReadStorageData.Stop();
                ResetAckCheckParam();
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtStartPos_DataOperation, 0, Label_StartPos_DataOperation.Text))
            {
                Timer_ReadStorageData.Stop();
                ResetAckCheckParam();
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBTransBaudrate_DataOperation, Label_TransBaudrate_DataOperation.Text))
            {
                Timer_ReadStorageData.Stop();
                ResetAckCheckParam();
                return;
            }

            //1+2+4+4=11字节，传输模式选择+指令数据-指定数量+起始位置+传输速率
            byte[] byte_TransMode = new byte[1] { (byte)this.CbBQueryType_DataOperation.SelectedIndex };
            // The payload is rebuilt from the current fields on each attempt, so a retry always
            // sends what the panel shows now.
            byte[] byte_TransCount = BitConverter.GetBytes(Convert.ToUInt16(this.TxtMaxCount_DataOperation.Text));
            byte[] byte_TransStartPos = BitConverter.GetBytes(Convert.ToUInt32(this.TxtStartPos_DataOperation.Text));
            byte[] byte_TransBaudrate = BitConverter.GetBytes(Convert.ToUInt32(this.CbBTransBaudrate_DataOperation.SelectedItem.ToString()));

            byte[] byte_TxSuffix = new byte[byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length + byte_TransBaudrate.Length];
            Array.Copy(byte_TransMode, byte_TxSuffix, byte_TransMode.Length);
            Array.Copy(byte_TransCount, 0, byte_TxSuffix, byte_TransMode.Length, byte_TransCount.Length);
            Array.Copy(byte_TransStartPos, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length, byte_TransStartPos.Length);
            Array.Copy(byte_TransBaudrate, 0, byte_TxSuffix, byte_TransMode.Length + byte_TransCount.Length + byte_TransStartPos.Length, byte_TransBaudrate.Length);

            //重试时，追加信息到日志
            SaveAndShowDataStr("\r\n");
            SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            // Sends through the serial thread object directly rather than through
            // SendCmdToProduct, after logging a "sending" line so each retry is visible in the
            // log.
            m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStorageData, byte_TxSuffix));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }

        /// <summary>
        /// Each tick asks the device for its storage status, using AckCheckType_ReadUploadStatus so
        /// the reply is treated as an upload-status answer.
        /// </summary>
        private void OnTimer_CheckUploadStatus(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageStatus;
            m_AckCheckType = AckCheckType_ReadUploadStatus;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStorageStatus));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }
        /// <summary>
        /// Advances the progress bar by Value and clamps it at Maximum. For example, with Maximum
        /// 100 and Value 95, adding 10 sets it to 100 instead of 105.
        /// </summary>
        private void OnEvent_ProcessBar_Progress_DataRead(int Value)
        {
            if ((this.ProcessBar_Progress_DataRead.Value + Value) < ProcessBar_Progress_DataRead.Maximum)
                this.ProcessBar_Progress_DataRead.Value += Value;
            else
                this.ProcessBar_Progress_DataRead.Value = ProcessBar_Progress_DataRead.Maximum;
        }

    }
}
