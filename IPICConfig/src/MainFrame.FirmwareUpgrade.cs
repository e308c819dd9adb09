/*
 * Runs a firmware upgrade of a connected device through a command-and-acknowledge exchange, loads
 * a .bin image for it, and builds SQL queries over stored RealData rows.
 * OnBtnStart_FirmwareUpgrade validates the form and sends the enter-mode command. OnTimer_FWUG
 * then picks each next step from m_Str_RxCmd, the reply awaited for the last command: the info
 * packet, then data blocks, then the confirm command. OnTimer_CmdAckCheck_FWUG handles a missing
 * reply by resending under retry limits, and StopUpdate sends a cancel. m_Started_Update,
 * m_Str_RxCmd, m_AckCheckType, m_Count_TryFWUG and m_FWData_FWUG are shared by these handlers, and
 * m_Str_RxCmd is set before each send so they know the current stage.
 */
using System;
using DalriDor;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace IPICConfig
{
    public partial class MainFrame
    {
        /// <summary>
        /// 确认通道有响应的类型 产品状态 私有
        /// </summary>
        const int AckCheckType_StatusAndRunStatus = 2;

        #region 界面

        #region 设备升级

        /// <summary>
        /// 升级按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnStart_FirmwareUpgrade(object sender, EventArgs e)
        {
            // Clears marks left by an earlier failed validation, so only errors from this press
            // are shown.
            errorProvider1.Clear();
            // Without an open port nothing can be sent. A running upgrade is still stopped first,
            // and the ack-check state is reset so no stale expected reply stays armed.
            if (!m_IsPortOpened_SP)
            {
                if (m_Started_Update)
                {
                    StopUpdate();
                }
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            // A press while an upgrade is running does nothing. Stopping goes through the stop
            // button.
            if (!m_Started_Update)
            {
                // The version is checked against 16, which is the fixed width of the version field
                // that OnTimer_FWUG later packs into the info packet.
                if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtFileVersion_FW.Text.Trim(), 16))
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, TxtFileVersion_FW, m_LanParam.m_Tips_InputError_Format);
                    return;
                }

                // The size must be an integer of at least 1. LoadFile_Bin fills it with the file
                // length in decimal.
                if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtFileSize_FW, 1, Label_FileSize_FW.Text))
                {
                    return;
                }

                // The CRC text is validated as hex (base 16), the form LoadFile_Bin writes with
                // "X8" and OnTimer_FWUG parses with Convert.ToUInt32(…, 16).
                if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtFileCRC32_FW, Label_FileCRC32_FW.Text, 16))
                {
                    return;
                }

                string TempStr = TxtFileKey_FW.Text.Trim();
                bool IsOK = false;
                // The key is parsed from hex text into bytes. IsOK reports whether the text parsed
                // at all.
                byte[] Array_DataSend = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(TempStr, ref IsOK);
                if (!IsOK)
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, TxtFileKey_FW, m_LanParam.m_Tips_InputError_Format);
                    return;
                }
                // The key must decode to exactly 16 bytes, so 32 hex digits. For example, 30
                // digits give 15 bytes and are rejected.
                if (Array_DataSend.Length != 16)
                {
                    DalriDor_SunnyUI.SetError(errorProvider1, TxtFileKey_FW, m_LanParam.m_Tips_InputError_Format);
                    return;
                }

                // m_IsDamageData is set when the loaded image fails its content check in
                // LoadFromArray. A damaged image blocks the start even when every text field is
                // valid.
                if (m_FileData_Bin.m_IsDamageData)
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_ErrorStr_ErrorFile, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    return;
                }

                // Maximum is the image byte count plus 5. The int overload of
                // ProcessBar_Progress_FW_Step clamps at Maximum, and completion forces the bar
                // full.
                ProcessBar_Progress_FW.Maximum = m_FileData_Bin.m_Array_Data.Length + 5;
                ProcessBar_Progress_FW.Step = 1;
                ProcessBar_Progress_FW.Value = 0;
                // The flag is set before the first send, so StopUpdate and the timeout handler
                // treat the upgrade as active from this point.
                m_Started_Update = true;
                // Locks the file inputs. OnTimer_FWUG and the retry path re-read version, date,
                // size, CRC and key from these controls at send time, so they must not change
                // mid-upgrade.
                SetControlEnable_FWUG(false);
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_UGStarting_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);

                // A fresh upgrade data object is given the whole image. The current block index,
                // size and data that later stages send are read from this object.
                m_FWData_FWUG = new DeviceParam_FWData_FWUG();
                m_FWData_FWUG.m_Array_DataAll = m_FileData_Bin.m_Array_Data;
                // The try counter restarts for the new run. Each stage retries while the counter,
                // after its increment, is below 3.
                m_Count_TryFWUG = 0;
                m_IsNeedCheckAck = true;
                // The expected reply is set before sending, so the ack-timeout handler and
                // OnTimer_FWUG see the enter-mode stage when they run.
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_EnterMode_FWUG;
                m_AckCheckType = AckCheckType_FWUG;
                SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_EnterMode_FWUG));
            }
        }



        /// <summary>
        /// 停止按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnStop_FirmwareUpgrade(object sender, EventArgs e)
        {
            // Sends a cancel only if an upgrade is running. Otherwise the press has no effect.
            StopUpdate();
        }

        /// <summary>
        /// 加载文件
        /// </summary>
        private void LoadFile(string FilePath)
        {
            // Writes a separator and the file name to the log before parsing, so each load is
            // marked in the message output.
            FileInfo file = new FileInfo(FilePath);
            SaveAndShowDataStr("\r\n", DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);
            SaveAndShowDataStr("//*****************************************//", DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);
            SaveAndShowDataStr("LoadDataFile：" + file.Name, DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);

            // Clears the previous image first. A failed or rejected load therefore leaves no old
            // data that OnBtnStart_FirmwareUpgrade could send.
            m_FileData_Bin.Reset();

            DalriDor_SunnyUI.ShowWaitForm();

            // The extension is lower-cased and then tested as a substring, so ".BIN" passes the
            // same as ".bin". Every other file gets a format error and no parsing.
            if (file.Extension.ToLower().Contains(".bin"))
            {
                LoadFile_Bin(file);
            }
            else 
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_ErrorStr_FileFormat, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
            }

            // LoadFile_Bin catches its own exceptions, so the wait form is hidden even after a
            // failed read.
            DalriDor_SunnyUI.HideWaitForm();
        }

        /// <summary>
        /// 文件内容解析
        /// </summary>
        /// <param name="FileParam"></param>
        private void LoadFile_Bin(FileInfo FileParam)
        {
            try
            {
                int FileFullSize;
                int i = 0;
                int j = 0;
                byte[] Array_File = new byte[0];
                // The whole file is read into memory in one ReadBytes call, sized by the stream
                // length.
                FileStream fs = new FileStream(FileParam.FullName, FileMode.Open, FileAccess.Read);            // FileMode，FileAccess，FileShare这三个参数引用了从属文件中可用的重载
                BinaryReader BR = new BinaryReader(fs);
                // The length is cast to int. Size and CRC are filled in only after LoadFromArray
                // accepts the content.
                FileFullSize = (int)fs.Length;                                                       // 获得完整的二进制文件大小
                Array_File = BR.ReadBytes(FileFullSize);

                // An empty file skips parsing and reports a null-file error. The size and CRC
                // boxes keep their previous text.
                if (Array_File.Length != 0)
                {
                    // LoadFromArray parses the image into m_FileData_Bin and sets m_IsDamageData
                    // on content it rejects. Later code branches on that flag.
                    m_FileData_Bin.LoadFromArray(Array_File, m_LanParam);
                
                    if (!m_FileData_Bin.m_IsDamageData)
                    {
                        // The CRC is taken by CalcFileCRC32, which re-reads the file from disk
                        // instead of using Array_File. It is shown as 8 uppercase hex digits, for
                        // example 0x1A2B → "00001A2B".
                        uint Crc32 = CalcFileCRC32(FileParam);
                        TxtFileCRC32_FW.Text = Crc32.ToString("X8");
                        // These two boxes are what OnBtnStart_FirmwareUpgrade validates and what
                        // OnTimer_FWUG packs into the info packet.
                        TxtFileSize_FW.Text = FileFullSize.ToString();
                        StringBuilder TempStr = new StringBuilder();
                        foreach (byte b in Array_File)
                        {
                            // Builds a hex dump with 16 bytes per row. j counts rows and is
                            // printed as an 8-digit hex prefix, so the third row starts
                            // "00000002". A newline comes before every row except the first.
                            if (i % 16 == 0)
                            {
                                i = 0;
                                if (j > 0)
                                {
                                    TempStr.Append("\r\n");
                                }
                                TempStr.Append(j.ToString("X8") + " \t");
                                j++;
                            }
                            TempStr.Append(b.ToString("X2") + " ");
                            i++;
                            // Adds an extra gap after the eighth byte of each row, splitting it
                            // into two groups of 8. For example, byte 9 of a row is preceded by "
                            // ".
                            if (i == 8)
                            {
                                TempStr.Append("  ");
                            }
                        }
                        SaveAndShowDataStr(m_LanParam.m_Tips_FileLoadOK, DalriDor.DalriDor_MsgStrType.MsgStrType_Warning);
                        // m_ExtraStr is optional extra text produced while parsing. It is shown
                        // only when it is not empty.
                        if (!m_FileData_Bin.m_ExtraStr.Equals(""))
                        {
                            SaveAndShowDataStr(m_FileData_Bin.m_ExtraStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                        }
                    }
                    else
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_ErrorStr_FileContent, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    }
                }
                else
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_ErrorStr_FileNull, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                }
               
                BR.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including an unreadable file or FileNotFoundException from
                // CalcFileCRC32, is logged with the full exception text and ends the load.
                SaveAndShowDataStr(m_LanParam.m_Tips_ErrorStr_FileLoad + ex.ToString(), DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
        }

        /// <summary>
        /// 固件升级使能控制
        /// </summary>
        /// <param name="Enabled"></param>
        private void SetControlEnable_FWUG(bool Enabled)
        {

            // Enables or disables together the file path, version, compile date, size, CRC and key
            // inputs that feed the upgrade packets.
            TxtFilePath_FW.Enabled = Enabled;
            BtnFileSelect_FW.Enabled = Enabled;
            TxtFileVersion_FW.Enabled = Enabled;
            DTP_FileCompileDate_FW.Enabled = Enabled;
            TxtFileSize_FW.Enabled = Enabled;
            TxtFileCRC32_FW.Enabled = Enabled;
            TxtFileKey_FW.Enabled = Enabled;
        }
        /// <summary>
        /// 停止升级操作
        /// </summary>
        private void StopUpdate()
        {
            // When no upgrade is running, nothing is sent.
            if (m_Started_Update)
            {
                // Arms a cancel stage. m_Started_Update stays true here. In the shown code it is
                // cleared only by a completed upgrade or by the cancel retries running out in
                // OnTimer_CmdAckCheck_FWUG.
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_UGCancel_FWUG;
                m_AckCheckType = AckCheckType_FWUG;
                m_Count_TryFWUG = 0;
                SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGCancel_FWUG));
            }
        }

        //委托的方法
        private void OnEvent_ProcessBar_Progress_FW_Step(int Value)
        {
            // Delegate target that forwards to the clamping int overload of
            // ProcessBar_Progress_FW_Step.
            ProcessBar_Progress_FW_Step(Value);
        }

        /// <summary>
        /// 进度条 指定阶前进
        /// </summary>
        /// <param name="Value"></param>
        private void ProcessBar_Progress_FW_Step(int Value)
        {
            // Advances by Value but never past Maximum. For example, with Value 90, Maximum 100
            // and an increment of 20, the bar is set to 100 and not 110.
            if (ProcessBar_Progress_FW.Value + Value < ProcessBar_Progress_FW.Maximum)
            {
                ProcessBar_Progress_FW.Value = ProcessBar_Progress_FW.Value + Value;
            }
            else 
            {
                ProcessBar_Progress_FW.Value = ProcessBar_Progress_FW.Maximum;
            }
        }

        /// <summary>
        /// 进度条 增加一个阶段
        /// </summary>
        private void ProcessBar_Progress_FW_Step()
        {
            // Advances by the bar's Step, which OnBtnStart_FirmwareUpgrade sets to 1. At or above
            // Maximum the value is pinned to Maximum.
            if (ProcessBar_Progress_FW.Value < ProcessBar_Progress_FW.Maximum)
            {
                ProcessBar_Progress_FW.Value = ProcessBar_Progress_FW.Value + ProcessBar_Progress_FW.Step;
            }
            else
            {
                ProcessBar_Progress_FW.Value = ProcessBar_Progress_FW.Maximum;
            }
        }

        /// <summary>
        /// 进度条 达到最大值
        /// </summary>
        private void ProcessBar_Progress_FW_StepMax()
        {
            // Used when the upgrade completes, so the bar is shown full however much it had
            // advanced before.
            ProcessBar_Progress_FW.Value = ProcessBar_Progress_FW.Maximum;
        }

        /// <summary>
        ///  升级定时器中断函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimer_FWUG(object sender, EventArgs e)
        {
            // The timer is stopped first, so each tick carries out exactly one stage. A further
            // tick needs the timer to be started again.
            Timer_FWUG.Stop();

            // Branches on the reply that was awaited for the last command. Each branch sends the
            // next command and sets m_Str_RxCmd to that command's expected reply before sending.
            if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_EnterMode_FWUG))           //进入固件升级模式  发送升级信息
            {
                ProcessBar_Progress_FW_Step();
                // Info packet layout: version 16 bytes, compile date 10 bytes as "yyyy-MM-dd",
                // file size 4 bytes, CRC32 4 bytes, key 16 bytes. That is 50 bytes, with size and
                // CRC in the machine's byte order from BitConverter.
                byte[] Array_FileVersion =DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtFileVersion_FW.Text.Trim(), 16);
                byte[] Array_FileDate = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(DTP_FileCompileDate_FW.Value.ToString("yyyy-MM-dd"),10);
                byte[] Array_FileSize = BitConverter.GetBytes(Convert.ToUInt32(TxtFileSize_FW.Text.Trim()));
                byte[] Array_FileCRC32 = BitConverter.GetBytes(Convert.ToUInt32(TxtFileCRC32_FW.Text.Trim(), 16));

                string TempStr = TxtFileKey_FW.Text.Trim();
                bool IsOK = false;
                // The key is not checked again here. It was required to decode to 16 bytes when
                // the upgrade started, and the inputs are locked since then.
                byte[] Array_FileKey = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(TempStr, ref IsOK);

                // Fields are copied one after another. Each offset is the sum of the lengths
                // before it, so the CRC starts at 16+10+4 = 30.
                byte[] Array_Data = new byte[Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length + Array_FileCRC32.Length + Array_FileKey.Length];
                Array.Copy(Array_FileVersion, Array_Data, Array_FileVersion.Length);
                Array.Copy(Array_FileDate, 0, Array_Data, Array_FileVersion.Length, Array_FileDate.Length);
                Array.Copy(Array_FileSize, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length, Array_FileSize.Length);
                Array.Copy(Array_FileCRC32, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length, Array_FileCRC32.Length);
                Array.Copy(Array_FileKey, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length + Array_FileCRC32.Length, Array_FileKey.Length);

                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendInfor_FWUG;
                // This send passes 2000 as the extra argument, where the block sends below pass
                // AckCheckType_FWUG.
                SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendInfor_FWUG, Array_Data), 2000);
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendInfor_FWUG))      //文件信息发送  发送升级包
            {
                // Sends the block currently held in m_FWData_FWUG, using its index, size and data
                // fields as they stand.
                ProcessBar_Progress_FW_Step();
                byte[] Array_Index_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Index_CurBlock);
                byte[] Array_Size_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Size_CurBlock);
                byte[] Array_Data_CurBlock = m_FWData_FWUG.m_Data_CurBlock;

                // Block payload: a 2-byte length, the index, the 2-byte size, then the data. The
                // length counts the index, size and data but not itself. For example, a 256-byte
                // block gives the index width + 2 + 256.
                byte[] Array_DateLength = BitConverter.GetBytes((UInt16)(Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length));

                // The length is cast to UInt16, so the index, size and data of one block are
                // expected to fit in 65535 bytes.
                byte[] Array_Data = new byte[Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length];
                Array.Copy(Array_DateLength, Array_Data, Array_DateLength.Length);
                Array.Copy(Array_Index_CurBlock, 0, Array_Data, Array_DateLength.Length, Array_Index_CurBlock.Length);
                Array.Copy(Array_Size_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length, Array_Size_CurBlock.Length);
                Array.Copy(Array_Data_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length, Array_Data_CurBlock.Length);

                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendData_FWUG;
                // The next expected reply is the data acknowledgement, so the next tick enters the
                // block-sending branch.
                SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendData_FWUG, Array_Data));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendData_FWUG))      //升级文件包发送 校验是否OK 1.继续发送下一包 2.发送升级完成
            {
                // Compares the current block index with the block count. This method does not
                // advance the index, so it must already point at the next block when this tick
                // runs.
                if (m_FWData_FWUG.m_Index_CurBlock < m_FWData_FWUG.m_Count_Block)       //继续发送下一包
                {
                    byte[] Array_Index_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Index_CurBlock);
                    byte[] Array_Size_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Size_CurBlock);
                    byte[] Array_Data_CurBlock = m_FWData_FWUG.m_Data_CurBlock;

                    byte[] Array_DateLength = BitConverter.GetBytes((UInt16)(Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length));

                    byte[] Array_Data = new byte[Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length];
                    Array.Copy(Array_DateLength, Array_Data, Array_DateLength.Length);
                    Array.Copy(Array_Index_CurBlock, 0, Array_Data, Array_DateLength.Length, Array_Index_CurBlock.Length);
                    Array.Copy(Array_Size_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length, Array_Size_CurBlock.Length);
                    Array.Copy(Array_Data_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length, Array_Data_CurBlock.Length);

                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                    m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendData_FWUG;
                    // m_Str_RxCmd stays on the data reply, so each acknowledged block leads to
                    // another tick of this branch until the index reaches m_Count_Block.
                    SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendData_FWUG, Array_Data), AckCheckType_FWUG);
                    //文件包发送间隔交给应答间隔
                }
                else                                                                    //发送升级完成
                {
                    // Once the index reaches the block count, the confirm command is sent to
                    // finish the upgrade.
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                    m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG;
                    SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGConfrim_FWUG));
                }
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG))       //升级确认 进入设备启动模式
            {
                // The confirm reply ends the upgrade: success is logged, the ack timer is stopped,
                // the bar is filled and the inputs are unlocked.
                SaveAndShowDataStr(m_LanParam.m_Tips_UGOK_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Purple);
                SaveAndShowDataStr("\r\n");
                SetTimerStatus(Timer_CmdAckCheck_FWUG, false);                                //关闭命令检查定时器
                ProcessBar_Progress_FW_StepMax();
                // Clearing the flag here is what lets OnBtnStart_FirmwareUpgrade start a new
                // upgrade and makes StopUpdate a no-op.
                m_Started_Update = false;
                SetControlEnable_FWUG(true);
                ResetAckCheckParam();
                if (m_IsPortOpened_SP)
                {
                
                    // Calls the connect button handler directly with null sender and args, only
                    // while the port is marked open.
                    OnBtnConnect(null, null);
                }
            }

        }


        /// <summary>
        /// 升级发送命令后的应答超时定时器中断函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimer_CmdAckCheck_FWUG(object sender, EventArgs e)
        {
            // The timer is turned off first, so one missed reply is handled once per arming.
            SetTimerStatus(Timer_CmdAckCheck_FWUG, false);                                     //关闭计时器
            // The interval in milliseconds is shown as whole seconds by integer division. For
            // example, 2500 ms shows as 2.
            string TempStr = string.Format(m_LanParam.m_Tips_AckType_SendFail, Timer_CmdAckCheck_FWUG.Interval / 1000);
            SaveAndShowDataStr(TempStr, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
            SaveAndShowDataStr("\r\n");
            // Only timeouts of upgrade commands are retried here. For any other ack-check type the
            // handler only resets the ack state.
            if (m_AckCheckType == AckCheckType_FWUG)
            {
                if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_EnterMode_FWUG))                 //进入升级模式命令发送失败
                {
                    // The counter is incremented before the test, so the command is resent on the
                    // first two timeouts. The third timeout gives up through ResetAckCheckParam,
                    // for three sends in total.
                    m_Count_TryFWUG++;
                    if (m_Count_TryFWUG < 3)
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_EnterMode_FWUG));
                    }
                    else 
                    {
                        ResetAckCheckParam();
                    }
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendInfor_FWUG))           //升级信息命令发送失败
                {
                    m_Count_TryFWUG++;
                    if (m_Count_TryFWUG < 3)
                    {
                        // Rebuilds the same 50-byte info packet as OnTimer_FWUG from the locked
                        // input controls, then resends it with the same 2000 argument.
                        byte[] Array_FileVersion = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtFileVersion_FW.Text.Trim(), 16);
                        byte[] Array_FileDate = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(DTP_FileCompileDate_FW.Value.ToString("yyyy-MM-dd"), 10);
                        byte[] Array_FileSize = BitConverter.GetBytes(Convert.ToUInt32(TxtFileSize_FW.Text.Trim()));
                        byte[] Array_FileCRC32 = BitConverter.GetBytes(Convert.ToUInt32(TxtFileCRC32_FW.Text.Trim(), 16));

                        string TempStr_Description = TxtFileKey_FW.Text.Trim();
                        bool IsOK = false;
                        byte[] Array_FileKey = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(TempStr_Description, ref IsOK);

                        byte[] Array_Data = new byte[Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length + Array_FileCRC32.Length + Array_FileKey.Length];
                        Array.Copy(Array_FileVersion, Array_Data, Array_FileVersion.Length);
                        Array.Copy(Array_FileDate, 0, Array_Data, Array_FileVersion.Length, Array_FileDate.Length);
                        Array.Copy(Array_FileSize, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length, Array_FileSize.Length);
                        Array.Copy(Array_FileCRC32, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length, Array_FileCRC32.Length);
                        Array.Copy(Array_FileKey, 0, Array_Data, Array_FileVersion.Length + Array_FileDate.Length + Array_FileSize.Length + Array_FileCRC32.Length, Array_FileKey.Length);

                        SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendInfor_FWUG;
                        SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendInfor_FWUG, Array_Data), 2000);
                    }
                    else 
                    {
                        ResetAckCheckParam();
                    }
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendData_FWUG))             //升级文件包发送失败 重发当前包
                {
                    // Data blocks have their own counter. On the tenth timeout the upgrade is
                    // aborted through StopUpdate, which sends a cancel.
                    m_FWData_FWUG.m_SendTimes++;
                    if (m_FWData_FWUG.m_SendTimes >= 10)
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_UGError_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                        SaveAndShowDataStr(m_LanParam.m_Tips_UGStopping_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                        // Before cancelling, the block counter and index are set back to 0, so a
                        // later run in this object would start again from block 0.
                        m_FWData_FWUG.m_SendTimes = 0;
                        m_FWData_FWUG.m_Index_CurBlock = 0;
                        StopUpdate();
                    }
                    else
                    {
                        if (m_FWData_FWUG.m_SendTimes != 0)
                        {
                            SaveAndShowDataStr("Receive Fail! Try again...", DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                            // The attempt number shown is m_SendTimes + 1. After the first timeout
                            // m_SendTimes is 1, so "2" is shown.
                            SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_DataSendError_TryTimes_FW, m_FWData_FWUG.m_SendTimes + 1), DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        // Unlike the normal path, a retry reloads the block from m_List_Data at
                        // the current index and recomputes its size, so the resend always carries
                        // that index's data.
                        if (m_FWData_FWUG.m_Index_CurBlock < m_FWData_FWUG.m_Count_Block)
                        {
                            m_FWData_FWUG.m_Data_CurBlock = m_FWData_FWUG.m_List_Data[(int)m_FWData_FWUG.m_Index_CurBlock];
                            m_FWData_FWUG.m_Size_CurBlock = (UInt16)m_FWData_FWUG.m_Data_CurBlock.Length;
                            byte[] Array_Index_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Index_CurBlock);
                            byte[] Array_Size_CurBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Size_CurBlock);
                            byte[] Array_Data_CurBlock = m_FWData_FWUG.m_Data_CurBlock;                   //块即数据和发送容量

                            // The same length-prefixed layout as the first block send: a 2-byte
                            // length over the index, size and data, then those fields.
                            byte[] Array_DateLength = BitConverter.GetBytes((UInt16)(Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length));

                            byte[] Array_Data = new byte[Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length + Array_Data_CurBlock.Length];
                            Array.Copy(Array_DateLength, Array_Data, Array_DateLength.Length);
                            Array.Copy(Array_Index_CurBlock, 0, Array_Data, Array_DateLength.Length, Array_Index_CurBlock.Length);
                            Array.Copy(Array_Size_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length, Array_Size_CurBlock.Length);
                            Array.Copy(Array_Data_CurBlock, 0, Array_Data, Array_DateLength.Length + Array_Index_CurBlock.Length + Array_Size_CurBlock.Length, Array_Data_CurBlock.Length);

                            SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendData_FWUG;
                            SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendData_FWUG, Array_Data), AckCheckType_FWUG);
                        }
                        else            //所有包发送完成 发送完成命令  
                        {
                            // If the index has already reached the block count when a data reply
                            // times out, the transfer is treated as complete and the confirm
                            // command is sent.
                            SaveAndShowDataStr(m_LanParam.m_Tips_DataSendOK_AllData_FW);
                            SaveAndShowDataStr("\r\n");
                            SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG;
                            SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGConfrim_FWUG));
                        }
                    }                        
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG))           //升级完成命令发送失败
                {
                    // Confirm timeouts use the shared try counter, with the same rule of two
                    // resends and then a reset.
                    m_Count_TryFWUG++;
                    if (m_Count_TryFWUG < 3)
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGConfrim_FWUG));
                    }
                    else 
                    {
                        ResetAckCheckParam();
                    }
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStatus_FWUG))           //读取升级包的状态命令发送失败
                {
                    // Retries a read-status command with the same two-resend rule. No method here
                    // sets this expected reply.
                    m_Count_TryFWUG++;
                    if (m_Count_TryFWUG < 3)
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStatus_FWUG));
                    }
                    else 
                    {
                        ResetAckCheckParam();
                    }
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGCancel_FWUG))           //取消升级命令发送失败
                {
                    // Each cancel timeout is logged as a failed stop. After the third one the run
                    // is marked stopped locally even though the device never acknowledged it.
                    SaveAndShowDataStr(m_LanParam.m_Tips_StopUGError_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);    //取消升级失败
                    m_Count_TryFWUG++;
                    if (m_Count_TryFWUG < 3)
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor.DalriDor_MsgStrType.MsgStrType_Send);
                        SendCmdToProduct_FWUG(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGCancel_FWUG));
                    }
                    else                    //继续发送没有发送成功
                    {
                        // The local stop restores the idle UI state so the user can start again.
                        m_Started_Update = false;
                        SetControlEnable_FWUG(true);
                        ResetAckCheckParam();
                    }
                }
                else                                                                                    //升级中止
                {
                    // Any other expected reply during an upgrade timeout aborts: the block state
                    // is cleared and a cancel is sent.
                    SaveAndShowDataStr(m_LanParam.m_Tips_UGError_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr(m_LanParam.m_Tips_UGStopping_UG, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                    m_FWData_FWUG.m_SendTimes= 0;
                    m_FWData_FWUG.m_Index_CurBlock = 0;
                    StopUpdate();
                }
            }
            else
            {
                // For a timeout whose ack type is not the upgrade type, only the ack-check state
                // is cleared.
                ResetAckCheckParam();
            }
        }
        #endregion
        #region HTTP
        /// <summary>
        /// Computes the reflected CRC-32 (polynomial 0xEDB88320) of a file on disk. It throws
        /// FileNotFoundException when the FileInfo is null or the file does not exist.
        /// </summary>
        public uint CalcFileCRC32(FileInfo fileParam)
        {
            if (fileParam == null || !fileParam.Exists)
                throw new FileNotFoundException("文件不存在", fileParam?.FullName);

            // IEEE 802.3 标准CRC-32查表值
            uint[] crcTable = new uint[256];
            // Builds the 256-entry lookup table on every call. Each entry is its byte value run
            // through 8 shift-and-xor rounds.
            for (uint i = 0; i < crcTable.Length; i++)
            {
                uint crc = i;
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) == 1)
                        crc = (crc >> 1) ^ 0xEDB88320;
                    else
                        crc >>= 1;
                }
                crcTable[i] = crc;
            }

            // The register starts at all ones and is inverted at the end. An empty file leaves it
            // at 0xFFFFFFFF, so the method returns 0.
            uint result = 0xFFFFFFFF;
            using (FileStream stream = fileParam.OpenRead())
            {
                int byteRead;
                // Reads one byte at a time until ReadByte returns -1 at end of stream.
                while ((byteRead = stream.ReadByte()) != -1)
                {
                    // The low byte of the register xor the input byte picks a table entry, which
                    // is xored into the register shifted right by 8.
                    result = (result >> 8) ^ crcTable[(result ^ (byte)byteRead) & 0xFF];
                }
            }
            return ~result; // 取反操作
        }
        #endregion

        #region 数据查询

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnQuery_Query(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            // Checking an end date forces the begin date on, so a range always has both ends.
            if (DTP_EndDate_Query.Checked)
            {
                DTP_BeginDate_Query.Checked = true;
                // Rejects only an end date earlier than the begin date. For example, begin 10th
                // and end 9th: 9+1 = 10 ≤ 10 is an error, while the same day passes.
                if (DTP_EndDate_Query.Value.Date.AddDays(1) <= DTP_BeginDate_Query.Value.Date)
                {
                    errorProvider1.SetError(DTP_EndDate_Query, m_LanParam.m_Tips_ErrorStr_ErrorDateRange);
                    DTP_EndDate_Query.Focus();
                    return;
                }
            }
            // The sensor ID is optional. When given, it must parse as a UInt32 of at least 0
            // before it is put into the SQL unquoted.
            if (!TxtSensorID_Query.Text.Trim().Equals("") && !DalriDor_SunnyUI.IsDataValid_UInt32(errorProvider1, TxtSensorID_Query, 0, Label_SensorID_Query.Text)) 
            {
                return;
            }
         

            // Every active filter appends "… and ". The first one also inserts " where ", detected
            // by searching the text for "where".
            string SelectCondition = "SELECT * FROM RealData ";
            if (TxtDTUName_Query.Text.Trim() != "")
            {
                if (!SelectCondition.Contains("where"))
                {
                    SelectCondition = SelectCondition + " where ";
                }
                // Single quotes in the name are doubled so the text stays one SQL string literal.
                // The LIKE with % on both sides matches the name anywhere in DataStr_DTUName.
                SelectCondition = SelectCondition + "DataStr_DTUName LIKE '%" + TxtDTUName_Query.Text.Trim().Replace("'", "''") + "%' and ";
            }
            if (TxtSensorID_Query.Text.Trim() != "")
            {
                if (!SelectCondition.Contains("where"))
                {
                    SelectCondition = SelectCondition + " where ";
                }
                SelectCondition = SelectCondition + "SensorID = " + TxtSensorID_Query.Text.Trim() + " and ";
            }
           
            // UTCTime is cut to a "yyyy-MM-dd" string by strftime, and dates are compared as text.
            if (DTP_BeginDate_Query.Checked)
            {
                if (!SelectCondition.Contains("where"))
                {
                    SelectCondition = SelectCondition + " where ";
                }
                if (DTP_EndDate_Query.Checked)
                {
                    // Distinct dates give a half-open range: from the begin day inclusive up to
                    // the day after the end exclusive. For example, 03-01 to 03-05 uses >=
                    // '…-03-01' and < '…-03-06'.
                    if (DTP_EndDate_Query.Value.Date != DTP_BeginDate_Query.Value.Date)
                    {
                        SelectCondition = SelectCondition + "strftime('%Y-%m-%d', UTCTime) >='" + DTP_BeginDate_Query.Value.ToString("yyyy-MM-dd") +
                            "' and strftime('%Y-%m-%d', UTCTime) < '" + DTP_EndDate_Query.Value.AddDays(1).ToString("yyyy-MM-dd")
                            + "' and ";
                    }
                    else
                    {
                        // With equal begin and end dates, an equality test on the day is used.
                        SelectCondition = SelectCondition + "strftime('%Y-%m-%d', UTCTime) = '" + DTP_BeginDate_Query.Value.ToString("yyyy-MM-dd")
                               + "' and ";
                    }
                  
                }
                else
                {
                    
                    // A begin date alone matches that single day.
                    SelectCondition = SelectCondition + "strftime('%Y-%m-%d', UTCTime) = '" + DTP_BeginDate_Query.Value.ToString("yyyy-MM-dd")
                               + "' and ";
                }
            }
            // A trailing "and" means at least one filter was added. It is trimmed off by its 3
            // characters and the statement is closed with ";".
            if (SelectCondition.Trim().EndsWith("and"))
            {
                SelectCondition = SelectCondition.Trim().Substring(0, SelectCondition.Trim().Length - 3) + ";";
            }
            else
            {
                // With no filters, the query falls back to the newest 1000 rows by descending ID.
                // Filtered queries have no order or limit.
                SelectCondition = "SELECT * FROM RealData order by ID desc limit 0, 1000;";
            }
          
            QueryData(SelectCondition);
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnResetCondition_Query(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            // Both dates are set to now and unchecked, so OnBtnQuery_Query adds no date filter
            // until a box is checked again.
            DTP_BeginDate_Query.Value = DateTime.Now;
            DTP_EndDate_Query.Value = DateTime.Now;
            DTP_BeginDate_Query.Checked = false;
            DTP_EndDate_Query.Checked = false;
            TxtDTUName_Query.Text = "";
            TxtSensorID_Query.Text = "";
        }
        private void OnBtnReadStorageStatus(object sender, EventArgs e)
        {
            // The data-read progress bar is reset before the storage-status request is sent.
            ProcessBar_Progress_DataRead.Value = 0;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageStatus;
            // With this ack type, a timeout reaching OnTimer_CmdAckCheck_FWUG only resets the ack
            // state and sends no retry.
            m_AckCheckType = AckCheckType_StatusAndRunStatus;
            // Sent through SendCmdToProduct rather than the upgrade sender. The expected reply and
            // ack type are set before the send, as in the upgrade stages.
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStorageStatus));
            m_IsCmd_DM = true;
            ShowDMDataStr_SendCmd();
        }
        #endregion

        #endregion
    }
}
