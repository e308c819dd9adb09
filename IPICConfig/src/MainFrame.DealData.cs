/*
 * Interprets each text reply from the device link and turns it into log lines, form field updates
 * and follow-up steps, steered by the shared ack fields m_IsNeedCheckAck, m_AckCheckType and
 * m_Str_RxCmd. A reply counts only when it starts with m_Str_RxCmd; its status code either maps to
 * a localized error tip or, when unlisted, means success and selects a DeviceParam_ parser. Single
 * commands reset the ack state after their reply. An upload poll, a read-all chain that advances
 * m_Str_RxCmd step by step through Timer_ReadAllParam, and a firmware upgrade driven by Timer_FWUG
 * each keep state across several replies.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DalriDor;
using Sunny.UI;
using Sunny.UI.Win32;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Data.SQLite;
using System.Net.Sockets;

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        #region 数据处理
        /// <summary>
        /// Handles one received reply string, DataStr. Nothing is returned; the results are log
        /// lines, widget updates and changes to the shared ack fields and timers. A reply that
        /// arrives while no ack is awaited, or that does not start with the awaited prefix
        /// m_Str_RxCmd, is only logged as received data. Such a stray or late frame therefore never
        /// changes any state, in every one of the four modes.
        /// </summary>
        private void DealData_SP(string DataStr)
        {
            // m_IsNeedCheckAck gates all parsing. While it is false, every reply skips the mode
            // dispatch and goes to the final else, where it is written to the main log as received
            // text and nothing else happens.
            if (m_IsNeedCheckAck)
            {
                // Mode value 2 handles the reply to one command. After any matching reply, whether
                // error or success, this branch ends by resetting the ack state and stopping
                // Timer_CmdAckCheck. A few cases return early instead, to keep a multi-step
                // exchange going: further storage pages, a damaged storage page, and the
                // frame-count read issued after a clear.
                if (m_AckCheckType == 2)
                {
                    // Prefix match on the awaited reply command. A frame for some other command
                    // drops to the else of this branch, where it is logged as received; nothing is
                    // reset, so the wait for the right reply continues.
                    if (DataStr.StartsWith(m_Str_RxCmd))
                    {
                        // Replies to sensor pass-through commands re-enable the sensor command
                        // controls whatever the status code turns out to be, so the user can send
                        // again even after an error reply. BeginInvoke posts the call to the
                        // thread that owns the form's handle rather than touching controls from
                        // the calling context.
                        if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendToSensor))
                        {
                            //使能2.3.2
                            BeginInvoke(new Action<bool>(SetControlEnable_UserCmd_Sensor), true);
                        }

                        //显示数据
                        if (m_IsKeyOK)
                        {
                            // The raw reply is echoed to the main log only when m_IsKeyOK is set.
                            // The status tip and the parsed summary further down are logged either
                            // way.
                            SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                        }
                        // The status code is the two characters at index 8 and 9 of the reply; for
                        // example, "0123456789ABCD" gives "89". A reply shorter than ten
                        // characters makes Substring throw ArgumentOutOfRangeException, so this
                        // method expects complete frames.
                        string m_StatusCodeStr = DataStr.Substring(8, 2);
                        // Each listed status code is an error. Its localized tip and a newline go
                        // to the main log, and also to the DM and Sensor logs when the current
                        // command carries m_IsCmd_DM or m_IsCmd_Sensor. Any code missing from the
                        // list falls to the final else and counts as success. Every one of these
                        // branches then reaches the reset at the end of the mode, so an error
                        // reply ends the wait just as a success does.
                        if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NotSupport))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            // The DM log receives the same error text only for commands flagged
                            // with m_IsCmd_DM, so errors from commands without that flag are not
                            // shown there.
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            // Likewise, the Sensor log gets the error only for commands flagged
                            // with m_IsCmd_Sensor. Nothing prevents both flags from being set, in
                            // which case all three logs receive the line.
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Param))
                        {
                            // The codes are compared as whole two-character strings in a fixed
                            // order. Order only matters if two status constants share a value; in
                            // that case the earlier branch wins and the later one can never be
                            // reached.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Failed))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DeviceBusy))
                        {
                            // In this mode a busy reply is reported like any other error and ends
                            // the wait. This differs from the upload-status mode below, where the
                            // same code is passed over without a message.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DeviceBusy, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_DeviceBusy, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_DeviceBusy, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_TimeOut))
                        {
                            // The timeout tip here reports a code sent by the device in its reply.
                            // It is handled separately from the local waiting that
                            // Timer_CmdAckCheck covers.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_CRC))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataFormat))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataSave))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Com))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NeedPermission))
                        {
                            // A permission error is only reported. No key or permission state,
                            // such as m_IsKeyOK, is changed here, so the next command is sent
                            // under the same conditions.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FWUG))
                        {
                            // An upgrade error code can also arrive for a single command. In this
                            // mode it is only logged; m_Started_Update and the upgrade timers are
                            // left untouched.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FileKey))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_BadBlock))
                        {
                            // A bad-block code ends the command like any other error. The list of
                            // bad blocks itself is only available from the storage-status reply
                            // handled further down.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Index))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Unknown))
                        {
                            // The explicit unknown-error code still ends the command as an error.
                            // A code that matches no constant at all is treated as success by the
                            // else below. Any new device error code therefore needs its own branch
                            // here, or it will be reported as OK.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                        }
                        else
                        {
                            // Success path. The OK tip is shown in purple on every log the command
                            // belongs to, and then m_Str_RxCmd selects the parser. A reply whose
                            // command has no case below gets only the OK tip before the common
                            // reset.
                            SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Purple);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Purple);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Purple);
                            }

                            if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_WakeUpDevice))
                            {
                                #region 唤醒DTU
                                // Wake-up reply. LoadData parses the whole frame and sets
                                // m_IsDamageData when it fails, so the fields are read only when
                                // that flag is false. An m_DevStatus of 0 shows the
                                // already-in-debug tip and any other value the just-entered tip;
                                // the reported timeout value follows on its own line.
                                DeviceParam_Ack_WakeUpDevice m_Param_WakeUp = new DeviceParam_Ack_WakeUpDevice();
                                m_Param_WakeUp.LoadData(DataStr);
                                if (!m_Param_WakeUp.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_CurStatus + ((m_Param_WakeUp.m_DevStatus == 0) ? m_LanParam.m_Tips_CurStatus_DebugMode_Allready : m_LanParam.m_Tips_CurStatus_DebugMode_Just) + "\r\n";
                                    m_Str += m_LanParam.m_Tips_TimeOut + string.Format("{0}", m_Param_WakeUp.m_TimeOut) + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                // Timer_WakeUpDevice is stopped whether or not parsing succeeded,
                                // so that timer never stays active after any matching wake-up
                                // reply in this mode.
                                SetTimerStatus(Timer_WakeUpDevice, false);
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadDeviceStatus))
                            {
                                #region 设备状态
                                // Device status reply. An m_DevStatus of 0, 1 or 2 selects the
                                // normal, debug or upgrade tip; any other value, for example 3 or
                                // 255, shows the error tip.
                                DeviceParam_Ack_DeviceStatus m_Param_Dev = new DeviceParam_Ack_DeviceStatus();
                                m_Param_Dev.LoadData(DataStr);
                                if (!m_Param_Dev.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    if (m_Param_Dev.m_DevStatus == 0)
                                    {
                                        m_Str += m_LanParam.m_Tips_RunStatus_Normal + "\r\n";
                                    }
                                    else if (m_Param_Dev.m_DevStatus == 1)
                                    {
                                        m_Str += m_LanParam.m_Tips_RunStatus_Debug + "\r\n";
                                    }
                                    else if (m_Param_Dev.m_DevStatus == 2)
                                    {
                                        m_Str += m_LanParam.m_Tips_RunStatus_Upgrade + "\r\n";
                                    }
                                    else
                                    {
                                        m_Str += m_LanParam.m_Tips_RunStatus_Error + "\r\n";
                                    }

                                    // The voltage is printed exactly as received with an mV
                                    // suffix, for example 3700 gives "3700mV". A 4G signal value
                                    // of 99 is shown as the unknown tip, and any other value is
                                    // shown as its number.
                                    m_Str += m_LanParam.m_Tips_PowerVoltage + string.Format("{0}mV", m_Param_Dev.m_PowerVoltage) + "\r\n";
                                    m_Str += m_LanParam.m_Tips_4GSignalStrength + ((m_Param_Dev.m_SignalStrength_4G == 99) ? m_LanParam.m_Tips_Unknow : string.Format("{0}", m_Param_Dev.m_SignalStrength_4G)) + "\r\n";
                                    // The error code is printed in base 2 so that single bits can
                                    // be read. For example, 5 prints "101" and 0 prints "0"; the
                                    // output is not padded with leading zeros.
                                    m_Str += m_LanParam.m_Tips_ErrorCode + Convert.ToString(m_Param_Dev.m_ErrorCode, 2) + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_RebootDevice))
                            {
                                #region 重启设备
                                // After a reboot the device is no longer treated as being in debug
                                // mode, so m_IsDebugMode is cleared. If the serial port is still
                                // open, OnBtnConnect is posted to the UI thread with a null sender
                                // and null args, which runs the connect button's handler as if it
                                // had been clicked.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DeviceRebootOK);
                                SaveAndShowDataStr("\r\n");

                                m_IsDebugMode = false;

                                if (m_IsPortOpened_SP)
                                {
                                    BeginInvoke(new EventHandler(OnBtnConnect), null, null);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_RestoreFactory))
                            {
                                #region 恢复设备出厂配置
                                // Factory restore takes the same follow-up as a reboot. The debug
                                // flag is cleared, and the connect handler is queued when the port
                                // is open.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DeviceRestoreFactoryOK);
                                SaveAndShowDataStr("\r\n");

                                m_IsDebugMode = false;

                                if (m_IsPortOpened_SP)
                                {
                                    BeginInvoke(new EventHandler(OnBtnConnect), null, null);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_DTUName))
                            {
                                #region 读取DTU名称
                                // Device information reply. The name, ID, firmware version,
                                // compile date and CRC32 are all logged; only the first three are
                                // also copied into text boxes.
                                DeviceParam_DeviceInfor m_Param_DeviceInfor = new DeviceParam_DeviceInfor();
                                m_Param_DeviceInfor.LoadData(DataStr);
                                if (!m_Param_DeviceInfor.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_DTUName + m_Param_DeviceInfor.m_DataStr_DTUName + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DeviceID + m_Param_DeviceInfor.m_DataStr_DeviceID + "\r\n";
                                    m_Str += m_LanParam.m_Tips_FileVersion_FW + m_Param_DeviceInfor.m_DataStr_FileVersion_FW + "\r\n";
                                    m_Str += m_LanParam.m_Tips_FileCompileDate_FW + m_Param_DeviceInfor.m_DataStr_FileCompileDate_FW + "\r\n";
                                    m_Str += m_LanParam.m_Tips_FileCRC32_FW + m_Param_DeviceInfor.m_DataStr_FileCRC32_FW + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    // ShowData_Txt takes parallel arrays: box m_T[i] receives
                                    // string m_S[i], so both arrays must have the same length and
                                    // order. Here index 0 holds the name, 1 the ID and 2 the
                                    // firmware version.
                                    UITextBox[] m_T = new UITextBox[3];
                                    string[] m_S = new string[3];


                                    m_T[0] = TxtDTUName;
                                    m_S[0] = m_Param_DeviceInfor.m_DataStr_DTUName;


                                    m_T[1] = TxtDeviceID;
                                    m_S[1] = m_Param_DeviceInfor.m_DataStr_DeviceID;


                                    m_T[2] = TxtVersion;
                                    m_S[2] = m_Param_DeviceInfor.m_DataStr_FileVersion_FW;

                                    ShowData_Txt(m_T, m_S);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SysTime))
                            {
                                #region 读

                                // System time is logged in the 24-hour, zero-padded yyyy-MM-dd
                                // HH:mm:ss form. The same DateTime is then pushed to DTP_SysTime
                                // through ShowData_DTP, again using one-element parallel arrays.
                                DeviceParam_SysTime m_Param_SysTime = new DeviceParam_SysTime();
                                m_Param_SysTime.LoadData(DataStr);
                                if (!m_Param_SysTime.m_IsDamageData)
                                {
                                    string m_Str = "";
                                    m_Str += m_LanParam.m_Tips_SysTime + m_Param_SysTime.m_SysTime.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UIDatetimePicker[] mDTP = new UIDatetimePicker[1];
                                    DateTime[] mDT = new DateTime[1];

                                    mDTP[0] = DTP_SysTime;
                                    mDT[0] = m_Param_SysTime.m_SysTime;


                                    ShowData_DTP(mDTP, mDT);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_FrameCount))
                            {
                                #region 读

                                // The frame counter is written to the log and to TxtFrameCount
                                // with the same ToString call, so the box and the log show
                                // identical text.
                                DeviceParam_FrameCount m_Param_FrameCount = new DeviceParam_FrameCount();
                                m_Param_FrameCount.LoadData(DataStr);
                                if (!m_Param_FrameCount.m_IsDamageData)
                                {
                                    string m_Str = "";
                                    m_Str += m_LanParam.m_Tips_FrameCount + m_Param_FrameCount.m_FrameCount.ToString() + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UITextBox[] m_T = new UITextBox[1];
                                    string[] m_S = new string[1];

                                    m_T[0] = TxtFrameCount;
                                    m_S[0] = m_Param_FrameCount.m_FrameCount.ToString();

                                    ShowData_Txt(m_T, m_S);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_CollectParam))
                            {
                                #region 读

                                // Collection parameters reply. The interval goes to
                                // TxtCollectInterval and the start time to DTP_CollectStartTime;
                                // the text box is filled first and the picker second.
                                DeviceParam_CollectParam m_Param_CollectParam = new DeviceParam_CollectParam();
                                m_Param_CollectParam.LoadData(DataStr);
                                if (!m_Param_CollectParam.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_CollectStartTime + m_Param_CollectParam.m_UTCTime_CollectStartTime.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                    m_Str += m_LanParam.m_Tips_CollectInterval + m_Param_CollectParam.m_CollectInterval.ToString() + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UITextBox[] m_T = new UITextBox[1];
                                    string[] m_S = new string[1];
                                    UIDatetimePicker[] mDTP = new UIDatetimePicker[1];
                                    DateTime[] mDT = new DateTime[1];

                                    m_T[0] = TxtCollectInterval;
                                    m_S[0] = m_Param_CollectParam.m_CollectInterval.ToString();

                                    mDTP[0] = DTP_CollectStartTime;
                                    mDT[0] = m_Param_CollectParam.m_UTCTime_CollectStartTime;

                                    ShowData_Txt(m_T, m_S);
                                    ShowData_DTP(mDTP, mDT);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_DTUName))
                            {
                                #region 设置DTU名称
                                // Write commands return no data to parse. Because the status code
                                // was already checked above, reaching this case means the device
                                // accepted the write, and only the parameter-set tip is logged.
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_SysTime))
                            {
                                #region 写

                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_FrameCount))
                            {
                                #region 写

                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_CollectParam))
                            {
                                #region 写

                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");

                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_APNParam))
                            {
                                #region 读取APN参数
                                // Unlike the parsers above, DeviceParam_APNParam is built with
                                // m_LanParam. The APN, user name and password are logged and then
                                // copied into three text boxes in that same order.
                                DeviceParam_APNParam m_Param_APNParam = new DeviceParam_APNParam(m_LanParam);
                                m_Param_APNParam.LoadData(DataStr);
                                if (!m_Param_APNParam.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_APN + m_Param_APNParam.m_DataStr_APN + "\r\n";
                                    m_Str += m_LanParam.m_Tips_UserName_APN + m_Param_APNParam.m_DataStr_UserName_APN + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Password_APN + m_Param_APNParam.m_DataStr_Password_APN + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UITextBox[] m_T = new UITextBox[3];
                                    string[] m_S = new string[3];

                                    m_T[0] = TxtAPN;
                                    m_S[0] = m_Param_APNParam.m_DataStr_APN;

                                    m_T[1] = TxtUserName_APN;
                                    m_S[1] = m_Param_APNParam.m_DataStr_UserName_APN;

                                    m_T[2] = TxtPassword_APN;
                                    m_S[2] = m_Param_APNParam.m_DataStr_Password_APN;

                                    ShowData_Txt(m_T, m_S);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_ComParam))
                            {
                                #region 读取通讯参数
                                DeviceParam_ComParam m_Param_ComParam = new DeviceParam_ComParam(m_LanParam);
                                m_Param_ComParam.LoadData(DataStr);
                                if (!m_Param_ComParam.m_IsDamageData)
                                {
                                    // On a good reply, the parsed communication settings are
                                    // copied into the form-wide m_ComParam before anything is
                                    // shown. The write-confirmation case further down updates that
                                    // same object again from the text boxes.
                                    m_ComParam.CopyData(m_Param_ComParam);

                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_Address_Ftp + m_Param_ComParam.m_DataStr_Address_Ftp + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Port_Ftp + m_Param_ComParam.m_DataStr_Port_Ftp + "\r\n";
                                    m_Str += m_LanParam.m_Tips_UserName_Ftp + m_Param_ComParam.m_DataStr_UserName_Ftp + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Password_Ftp + m_Param_ComParam.m_DataStr_Password_Ftp + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Dir_Ftp + m_Param_ComParam.m_DataStr_Dir_Ftp + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DNS1 + m_Param_ComParam.m_DataStr_DNS1 + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DNS2 + m_Param_ComParam.m_DataStr_DNS2 + "\r\n";
                                    m_Str += m_LanParam.m_Tips_ConnectTimeout + m_Param_ComParam.m_DataStr_ConnectTimeout + "\r\n";
                                    m_Str += m_LanParam.m_Tips_ReConnectTimes + m_Param_ComParam.m_DataStr_ReConnectTimes + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    // Nine boxes and nine strings are paired by index: FTP
                                    // address, port, user, password, directory, DNS1, DNS2,
                                    // connect timeout and reconnect count. Adding a field means
                                    // growing both arrays and both lists together.
                                    UITextBox[] m_T = new UITextBox[9];
                                    string[] m_S = new string[9];


                                    m_T[0] = TxtAddress_Ftp;
                                    m_S[0] = m_Param_ComParam.m_DataStr_Address_Ftp;

                                    m_T[1] = TxtPort_Ftp;
                                    m_S[1] = m_Param_ComParam.m_DataStr_Port_Ftp;

                                    m_T[2] = TxtUserName_Ftp;
                                    m_S[2] = m_Param_ComParam.m_DataStr_UserName_Ftp;

                                    m_T[3] = TxtPassword_Ftp;
                                    m_S[3] = m_Param_ComParam.m_DataStr_Password_Ftp;

                                    m_T[4] = TxtDir_Ftp;
                                    m_S[4] = m_Param_ComParam.m_DataStr_Dir_Ftp;


                                    m_T[5] = TxtDNS1;
                                    m_S[5] = m_Param_ComParam.m_DataStr_DNS1;


                                    m_T[6] = TxtDNS2;
                                    m_S[6] = m_Param_ComParam.m_DataStr_DNS2;


                                    m_T[7] = TxtConnectTimeout;
                                    m_S[7] = m_Param_ComParam.m_DataStr_ConnectTimeout;


                                    m_T[8] = TxtReConnectTimes;
                                    m_S[8] = m_Param_ComParam.m_DataStr_ReConnectTimes;

                                    ShowData_Txt(m_T, m_S);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SMSParam))
                            {
                                #region 读取短信百宝箱参数
                                DeviceParam_SMSParam m_Param_SMSParam = new DeviceParam_SMSParam(m_LanParam);
                                m_Param_SMSParam.LoadData(DataStr);
                                if (!m_Param_SMSParam.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    // An m_CbBSMSEnabled of 0 is shown as disabled and any other
                                    // value as enabled. The raw value, not a normalised 0 or 1, is
                                    // what ShowData_CbB receives for CbBSMSEnabled.
                                    m_Str += m_LanParam.m_Tips_CbBSMSEnabled + ((m_Param_SMSParam.m_CbBSMSEnabled == 0) ? m_LanParam.m_Item_Disabled : m_LanParam.m_Item_Enabled) + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataStr_SMSCenterNumber + m_Param_SMSParam.m_DataStr_SMSCenterNumber + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UIComboBox[] m_B = new UIComboBox[1];
                                    int[] m_S1 = new int[1];

                                    UITextBox[] m_T = new UITextBox[1];
                                    string[] m_S2 = new string[1];


                                    m_B[0] = CbBSMSEnabled;
                                    m_S1[0] = m_Param_SMSParam.m_CbBSMSEnabled;


                                    m_T[0] = TxtSMSCenterNumber;
                                    m_S2[0] = m_Param_SMSParam.m_DataStr_SMSCenterNumber;


                                    ShowData_CbB(m_B, m_S1);
                                    ShowData_Txt(m_T, m_S2);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Basic))
                            {
                                #region 读取传感器基础参数
                                DeviceParam_SensorParam_Basic m_Param_SP_Basic = new DeviceParam_SensorParam_Basic();
                                m_Param_SP_Basic.LoadData(DataStr);
                                if (!m_Param_SP_Basic.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    // Sensor model 0 is shown with the fixed model text written in
                                    // the code; any other value uses the localized other-model
                                    // tip. The model value is cast to int for CbBSensorModel.
                                    m_Str += m_LanParam.m_Tips_SensorModel + ((m_Param_SP_Basic.m_SensorModel == 0) ? "ZCT-CX200B/300B" : m_LanParam.m_Tips_SensorModel_Others) + "\r\n";
                                    m_Str += m_LanParam.m_Tips_SensorBaudrate + m_Param_SP_Basic.m_SensorBaudrate.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_SensorPowerOnStartTime + m_Param_SP_Basic.m_SensorPowerOnStartTime.ToString() + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UIComboBox[] m_B = new UIComboBox[2];
                                    int[] m_S1 = new int[2];

                                    UITextBox[] m_T = new UITextBox[1];
                                    string[] m_S2 = new string[1];


                                    m_B[0] = CbBSensorModel;
                                    m_S1[0] = (int)m_Param_SP_Basic.m_SensorModel;


                                    m_B[1] = CbBSensorBaudrate;
                                    // The baud rate is matched by its text against the items of
                                    // CbBSensorBaudrate. IndexOf returns -1 when the rate is not
                                    // listed, for example a rate missing from the items, and that
                                    // -1 is what ShowData_CbB receives.
                                    m_S1[1] = CbBSensorBaudrate.Items.IndexOf(m_Param_SP_Basic.m_SensorBaudrate.ToString());


                                    m_T[0] = TxtSensorPowerOnStartTime;
                                    m_S2[0] = m_Param_SP_Basic.m_SensorPowerOnStartTime.ToString();


                                    ShowData_CbB(m_B, m_S1);
                                    ShowData_Txt(m_T, m_S2);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Detail))
                            {
                                #region 读取传感器各个通道详细参数
                                DeviceParam_SensorParam_Detail m_Param_SP_Detail = new DeviceParam_SensorParam_Detail();
                                m_Param_SP_Detail.LoadData(DataStr);
                                if (!m_Param_SP_Detail.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    string m_Str2 = "";
                                    // The data type and data order are named by indexing the combo
                                    // boxes' items with the raw values. An out-of-range value
                                    // throws inside the try, and the text falls back to the
                                    // unknown tip; for example, type 7 with three items shows
                                    // unknown. The combos themselves are still given the raw
                                    // values further down.
                                    try { m_Str2 = CbBDataType.Items[(int)m_Param_SP_Detail.m_DataType].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                    m_Str += m_LanParam.m_Tips_DataType + m_Str2 + "\r\n";

                                    try { m_Str2 = CbBDataOrder.Items[(int)m_Param_SP_Detail.m_DataOrder].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                    m_Str += m_LanParam.m_Tips_DataOrder + m_Str2 + "\r\n";

                                    m_Str += m_LanParam.m_Tips_SensorParam_Head;
                                    m_Str += m_LanParam.m_Tips_SensorParam_Title;
                                    // One row is written per channel: its 1-based number, the
                                    // enabled text, the length and the ID, separated by tabs under
                                    // the localized head and title. The loop bound comes from
                                    // m_Array_SensorEnabled.Length, so the length and ID arrays
                                    // must be at least that long.
                                    for (int i = 0; i < m_Param_SP_Detail.m_Array_SensorEnabled.Length; i++)
                                    {
                                        m_Str += (i + 1).ToString() + "\t";
                                        m_Str += ((m_Param_SP_Detail.m_Array_SensorEnabled[i] == 0) ? m_LanParam.m_Item_Disabled : m_LanParam.m_Item_Enabled) + "\t\t";
                                        // The length is stored in hundredths and shown scaled by
                                        // 0.01; for example, 1250 prints 12.5 and 7 prints 0.07.
                                        // Converting the double with ToString uses the current
                                        // culture's decimal separator.
                                        m_Str += ((double)m_Param_SP_Detail.m_Array_SensorLength[i] * 0.01).ToString() + "\t\t";
                                        m_Str += m_Param_SP_Detail.m_Array_SensorID[i].ToString() + "\r\n";
                                    }

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    UIComboBox[] m_B = new UIComboBox[2];
                                    int[] m_S1 = new int[2];

                                    m_B[0] = CbBDataType;
                                    m_S1[0] = (int)m_Param_SP_Detail.m_DataType;

                                    m_B[1] = CbBDataOrder;
                                    m_S1[1] = (int)m_Param_SP_Detail.m_DataOrder;

                                    ShowData_CbB(m_B, m_S1);
                                    // The channel grid is filled by Delegate_ShowDGV_SensorList,
                                    // which is posted to the UI thread with the whole parsed
                                    // object. BeginInvoke does not wait for it to finish, so the
                                    // ack reset at the end may run first.
                                    BeginInvoke(Delegate_ShowDGV_SensorList, m_Param_SP_Detail);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }

                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_APNParam))
                            {
                                #region 写APN参数
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_ComParam))
                            {
                                #region 写通信参数
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");

                                // After the device accepts new communication settings, m_ComParam
                                // is refreshed from the trimmed text of the nine boxes. It
                                // therefore holds what the boxes show at the moment of
                                // confirmation, not a value read back from the device.
                                m_ComParam.m_DataStr_DNS1 = TxtDNS1.Text.Trim();
                                m_ComParam.m_DataStr_DNS2 = TxtDNS2.Text.Trim();
                                m_ComParam.m_DataStr_Address_Ftp = TxtAddress_Ftp.Text.Trim();
                                m_ComParam.m_DataStr_Port_Ftp = TxtPort_Ftp.Text.Trim();
                                m_ComParam.m_DataStr_UserName_Ftp = TxtUserName_Ftp.Text.Trim();
                                m_ComParam.m_DataStr_Password_Ftp = TxtPassword_Ftp.Text.Trim();
                                m_ComParam.m_DataStr_Dir_Ftp = TxtDir_Ftp.Text.Trim();
                                m_ComParam.m_DataStr_ConnectTimeout = TxtConnectTimeout.Text.Trim();
                                m_ComParam.m_DataStr_ReConnectTimes = TxtReConnectTimes.Text.Trim();
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_SMSParam))
                            {
                                #region 写短信百宝箱参数
                                // Confirmations for the SMS and sensor writes only log the set
                                // tip. Unlike the communication write, no stored copy is refreshed
                                // for them.
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_SensorParam_Basic))
                            {
                                #region 写传感器基础参数
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Set_SensorParam_Detail))
                            {
                                #region 写传感器各通道详细参数
                                SaveAndShowDataStr(m_LanParam.m_Tips_ParamSetOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }

                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageStatus))
                            {
                                #region 读取存储器状态
                                // Storage status is parsed with LoadRxData rather than LoadData.
                                // The summary lists the block counts, record counts and bad-block
                                // table length, then each bad block followed by a comma and a tab.
                                // The list therefore ends with a trailing separator, and an empty
                                // array leaves only the heading.
                                DeviceParam_StorageStatus m_Param_StorageStatus = new DeviceParam_StorageStatus();
                                m_Param_StorageStatus.LoadRxData(DataStr);
                                if (!m_Param_StorageStatus.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_AllBlock + m_Param_StorageStatus.m_Count_AllBlock.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_BadBlock + m_Param_StorageStatus.m_Count_BadBlock.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_AllRecord + m_Param_StorageStatus.m_Count_AllRecord.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_NewRecord + m_Param_StorageStatus.m_Count_NewRecord.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Length_ArrayBadBlock + m_Param_StorageStatus.m_Length_ArrayBadBlock.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_List_BadBlock + "\r\n";

                                    for (int i = 0; i < m_Param_StorageStatus.m_Array_BadBlock.Length; i++)
                                    {
                                        m_Str += m_Param_StorageStatus.m_Array_BadBlock[i].ToString() + ",\t";
                                    }
                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    // Storage replies are always copied to the DM log without
                                    // checking m_IsCmd_DM, unlike the status-code errors above,
                                    // which go there only when that flag is set.
                                    SaveAndShowDataStr_DM(m_Str);
                                    SaveAndShowDataStr_DM("\r\n");
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageData))
                            {
                                #region 读取数据存储器数据
                                // Timer_ReadStorageData is stopped before parsing so it cannot
                                // fire again while this page of records is being handled. It is
                                // started again below only when more data remains or when the page
                                // was damaged.
                                SetTimerStatus(Timer_ReadStorageData, false);
                                DeviceParam_StorageData m_Param_Data = new DeviceParam_StorageData();
                                m_Param_Data.LoadRxData(DataStr);
                                if (!m_Param_Data.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    // The summary shows the total, returned and remaining record
                                    // counts and the next read position, followed by one line per
                                    // record taken from m_List_Record.
                                    m_Str += m_LanParam.m_Tips_Count_RecordAll + m_Param_Data.m_Count_RecordAll.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_RecordReturn + m_Param_Data.m_Count_RecordReturn.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Count_RecordLeft + m_Param_Data.m_Count_RecordLeft.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Position_NextRead + m_Param_Data.m_Position_NextRead.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_RecoreList_Head + "\r\n";
                                    for (int i = 0; i < m_Param_Data.m_List_Record.Count; i++)
                                    {
                                        m_Str += m_Param_Data.m_List_Record[i].m_DataStr_Data + "\r\n";
                                    }
                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_Str);
                                    SaveAndShowDataStr_DM("\r\n");

                                    UITextBox[] m_T = new UITextBox[1];
                                    string[] m_S = new string[1];

                                    // TxtStartPos_DataOperation receives the next read position,
                                    // so the box always shows where the following page starts.
                                    m_T[0] = TxtStartPos_DataOperation;
                                    m_S[0] = m_Param_Data.m_Position_NextRead.ToString();
                                    ShowData_Txt(m_T, m_S);

                                    // The progress bar's maximum follows the total record count
                                    // and is changed only when it differs. A total of 0 is mapped
                                    // to 1 so the maximum never becomes 0; for example, 0 gives 1
                                    // and 250 gives 250. Convert.ToInt32 throws OverflowException
                                    // for a total above Int32.MaxValue.
                                    if (ProcessBar_Progress_DataRead.Maximum != m_Param_Data.m_Count_RecordAll)
                                    {
                                        if (m_Param_Data.m_Count_RecordAll == 0)
                                        {
                                            ProcessBar_Progress_DataRead.Maximum = 1;
                                        }
                                        else
                                        {
                                            ProcessBar_Progress_DataRead.Maximum = Convert.ToInt32(m_Param_Data.m_Count_RecordAll);
                                        }
                                    }

                                    // A next-read position of 0 marks the last page. In that case
                                    // the records are shown with 1 as the second argument, the
                                    // timer is stopped, the progress bar is set to its maximum and
                                    // the finished tip is logged, after which control reaches the
                                    // common reset. Otherwise the records are shown with 0, and
                                    // the method continues below without resetting.
                                    if (m_Param_Data.m_Position_NextRead == 0)
                                    {
                                        BeginInvoke(Delegate_ShowData_Record, m_Param_Data.m_List_Record, 1);                                        

                                        SetTimerStatus(Timer_ReadStorageData, false);
                                        BeginInvoke(Delegate_ProcessBar_Progress_DataRead, ProcessBar_Progress_DataRead.Maximum);

                                        SaveAndShowDataStr(m_LanParam.m_Tips_ReadStorageData_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                                        SaveAndShowDataStr("\r\n");
                                    }
                                    else
                                    {
                                        BeginInvoke(Delegate_ShowData_Record, m_Param_Data.m_List_Record, 0);                                        

                                        // For a further page, the try counter is cleared and the
                                        // read timer is restarted with 200 as its interval
                                        // argument. The return skips the common reset, so the ack
                                        // state stays set and the next page's reply is still
                                        // accepted.
                                        m_Count_TryReadStorageData = 0;
                                        SetTimerStatus(Timer_ReadStorageData, true, 200);

                                        // The returned count of this page, converted to int, is
                                        // what the progress delegate receives on the UI thread.
                                        BeginInvoke(Delegate_ProcessBar_Progress_DataRead, Convert.ToInt32(m_Param_Data.m_Count_RecordReturn));

                                        return;
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                    // On a damaged page, the error goes to both logs and
                                    // Timer_ReadStorageData is started again with
                                    // AckCheckType_FWUG as its third argument. The early return
                                    // keeps the ack state set instead of clearing it.
                                    SetTimerStatus(Timer_ReadStorageData, true, AckCheckType_FWUG);
                                    return;
                                }
                                #endregion
                            }

                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadAndUpload))
                            {
                                #region 读取并上传数据
                                DeviceParam_ReadAndUpload m_Param_RU = new DeviceParam_ReadAndUpload();
                                m_Param_RU.LoadRxData(DataStr);
                                if (!m_Param_RU.m_IsDamageData)
                                {
                                    // Read-and-upload reply. The parsed values are copied into the
                                    // form-wide m_ReadAndUploadParam before anything is formatted
                                    // or shown.
                                    m_ReadAndUploadParam.CopyData(m_Param_RU);

                                    string m_Str2 = "";
                                    // The type and order names use the same combo-index lookup,
                                    // with the unknown fallback, as the sensor detail reply above.
                                    try { m_Str2 = CbBDataType.Items[(int)m_Param_RU.DataType].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                    string m_DataType = m_Str2;

                                    try { m_Str2 = CbBDataOrder.Items[(int)m_Param_RU.DataOrder].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                    string m_DataOrder = m_Str2;

                                    string m_SensorParam = m_LanParam.m_Tips_SensorEnabled_Head;
                                    m_SensorParam += m_LanParam.m_Tips_SensorEnabled_Title;
                                    // Channel enable table: one line per channel, giving its
                                    // 1-based number and its enabled or disabled text.
                                    for (int i = 0; i < m_Param_RU.m_Array_SensorEnabled.Length; i++)
                                    {
                                        m_SensorParam += (i + 1).ToString() + "\t";
                                        m_SensorParam += ((m_Param_RU.m_Array_SensorEnabled[i] == 0) ? m_LanParam.m_Item_Disabled : m_LanParam.m_Item_Enabled) + "\r\n";
                                    }


                                    string m_Str = "\r\n";
                                    // The summary holds the DTU name, timestamp, UTC time, frame
                                    // ID, data type, data order, system status number and the
                                    // channel table. It is written to both the main and DM logs.
                                    m_Str += m_LanParam.m_Tips_DTUName_ReadAndUpload + m_Param_RU.DataStr_DTUName.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_TimeStamp_ReadAndUpload + m_Param_RU.TimeStamp.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_UTCTime_ReadAndUpload + m_Param_RU.UTCTime.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                    m_Str += m_LanParam.m_Tips_FrameCount_ReadAndUpload + m_Param_RU.FrameID.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataType_ReadAndUpload + m_DataType + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataOrder_ReadAndUpload + m_DataOrder + "\r\n";
                                    m_Str += m_LanParam.m_Tips_SystemStatus_ReadAndUpload + m_Param_RU.m_Status_System.ToString() + "\r\n";
                                    m_Str += m_SensorParam;

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_Str);
                                    SaveAndShowDataStr_DM("\r\n");

                                    SaveAndShowDataStr(m_LanParam.m_Tips_SystemStatus_DataUploading);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_SystemStatus_DataUploading);
                                    SaveAndShowDataStr_DM("\r\n");

                                    // After the uploading tip is logged, Timer_CheckUploadStatus
                                    // is started. The common reset at the end of this branch still
                                    // runs afterwards, so the ack state for this command is
                                    // cleared while that timer stays started.
                                    SetTimerStatus(Timer_CheckUploadStatus, true);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UploadLatestData))
                            {
                                #region 实时数据
                                // Latest-data reply. The records are listed under the localized
                                // head, sent to both logs, and shown through
                                // Delegate_ShowData_Record with 0 as the second argument, the same
                                // value used for non-final storage pages.
                                DeviceParam_RealData m_Param_RealData = new DeviceParam_RealData();
                                m_Param_RealData.LoadRxData(DataStr);
                                if (!m_Param_RealData.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_UploadLatestDataList_Head;
                                    for (int i = 0; i < m_Param_RealData.m_List_Record.Count; i++)
                                    {
                                        m_Str += m_Param_RealData.m_List_Record[i].m_DataStr_Data + "\r\n";
                                    }
                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_Str);
                                    SaveAndShowDataStr_DM("\r\n");

                                    BeginInvoke(Delegate_ShowData_Record, m_Param_RealData.m_List_Record, 0);
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ClearAndMarkData))
                            {
                                #region 清空和标记所有数据
                                // An m_CmdType_Sub of 0 selects the clear result; any other value
                                // selects the mark result.
                                if (m_CmdType_Sub == 0)
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_ClearDataOK);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_ClearDataOK);
                                    SaveAndShowDataStr_DM("\r\n");

                                    try
                                    {
                                        // After a clear, the ack state is reset and its timer
                                        // stopped before OnBtnRead_FrameCount is called with null
                                        // arguments. The 20 ms sleep blocks the calling thread
                                        // between the two steps. The return skips the common
                                        // reset, so whatever ack state the frame-count read sets
                                        // is left in place. If that call throws, the exception is
                                        // swallowed and control reaches the common reset instead.
                                        ResetAckCheckParam();
                                        SetTimerStatus(Timer_CmdAckCheck, false);
                                        System.Threading.Thread.Sleep(20);

                                        OnBtnRead_FrameCount(null, null);
                                        return;
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_MarkDataOK);
                                    SaveAndShowDataStr("\r\n");

                                    SaveAndShowDataStr_DM(m_LanParam.m_Tips_MarkDataOK);
                                    SaveAndShowDataStr_DM("\r\n");
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendToSensor))
                            {
                                #region 透传数据
                                string m_RxData = "";
                                try
                                {
                                    // Pass-through reply. The payload is the text from index 14 up
                                    // to the last 4 characters; for example, a 30-character reply
                                    // yields the 12 characters at positions 14 to 25. A reply of
                                    // 18 characters gives an empty payload, and a shorter one
                                    // makes Substring throw, which the catch turns into an empty
                                    // m_RxData.
                                    m_RxData = DataStr.Substring(14, DataStr.Length - 14 - 4);
                                }
                                catch { }

                                // With an empty payload only the sent tip is logged. Otherwise the
                                // received text also goes to the main and Sensor logs in purple.
                                if (!m_RxData.Equals(""))
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_RxData + m_RxData, DalriDor_MsgStrType.MsgStrType_Purple);
                                    SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_RxData + m_RxData, DalriDor_MsgStrType.MsgStrType_Purple);
                                }
                                SaveAndShowDataStr(m_LanParam.m_Tips_CmdSendOK);
                                SaveAndShowDataStr("\r\n");
                                #endregion
                            }
                        }

                        // Common end of every matched single-command reply: the ack state is
                        // cleared and the ack timer stopped, so later frames are only logged.
                        // Cases that returned earlier skip this step.
                        ResetAckCheckParam();
                        SetTimerStatus(Timer_CmdAckCheck, false);
                    }
                    else
                    {
                        // A frame for a different command while a reply is awaited is logged as
                        // received, and the ack state is left as it is.
                        SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                    }
                }
                else if (m_AckCheckType == AckCheckType_ReadUploadStatus)
                {
                    // Upload-status mode. A matching reply is never echoed raw here, and error
                    // codes return at once without resetting the ack state or stopping any timer,
                    // so the polling state stays exactly as it was.
                    if (DataStr.StartsWith(m_Str_RxCmd))
                    {
                        // The status code is taken from the same two characters at index 8 as in
                        // the other modes.
                        string m_StatusCodeStr = DataStr.Substring(8, 2);
                        if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NotSupport))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Param))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Failed))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DeviceBusy))
                        {
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_TimeOut))
                        {
                            // The busy branch just above is empty. A busy reply is neither logged
                            // nor treated as an error, and because the chain is a single else-if,
                            // the storage-status case below is skipped as well, which leaves all
                            // state unchanged for the next poll.
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;//超时就退出了
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_CRC))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;//CRC校验错误
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataFormat))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataSave))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Com))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NeedPermission))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FWUG))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FileKey))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_BadBlock))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Index))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Unknown))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            if (m_IsCmd_DM)
                            {
                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            if (m_IsCmd_Sensor)
                            {
                                SaveAndShowDataStr_Sensor(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_Sensor("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            return;
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageStatus))
                        {
                            #region 读取数据存储器状态
                            DeviceParam_StorageStatus m_Param_StorageStatus = new DeviceParam_StorageStatus();
                            m_Param_StorageStatus.LoadRxData(DataStr);
                            if (!m_Param_StorageStatus.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_AllBlock + m_Param_StorageStatus.m_Count_AllBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_BadBlock + m_Param_StorageStatus.m_Count_BadBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_AllRecord + m_Param_StorageStatus.m_Count_AllRecord.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_NewRecord + m_Param_StorageStatus.m_Count_NewRecord.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Length_ArrayBadBlock + m_Param_StorageStatus.m_Length_ArrayBadBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_List_BadBlock + "\r\n";

                                for (int i = 0; i < m_Param_StorageStatus.m_Array_BadBlock.Length; i++)
                                {
                                    m_Str += m_Param_StorageStatus.m_Array_BadBlock[i].ToString() + ",\t";
                                }
                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");

                                SaveAndShowDataStr_DM(m_Str);
                                SaveAndShowDataStr_DM("\r\n");

                                // Success ends the whole upload. The done tip goes to both logs,
                                // the ack state is reset, and both the upload poll timer and the
                                // ack timer are stopped.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataUploading_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                                SaveAndShowDataStr("\r\n");

                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataUploading_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                                SaveAndShowDataStr_DM("\r\n");

                                ResetAckCheckParam();
                                SetTimerStatus(Timer_CheckUploadStatus, false);
                                SetTimerStatus(Timer_CmdAckCheck, false);
                            }
                            else
                            {
                                // A damaged storage reply is logged to both logs, but nothing is
                                // stopped or reset.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);

                                SaveAndShowDataStr_DM(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr_DM("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                    }
                }
                else if (m_AckCheckType == AckCheckType_ReadAllParam)
                {
                    // Read-all mode walks a fixed chain: wake-up, device status, DTU name, system
                    // time, frame count, collection parameters, APN, communication, SMS, sensor
                    // basic, sensor detail and storage status. Each successful step sets
                    // m_Str_RxCmd to the next reply to await, clears m_Count_TrySend, starts
                    // Timer_ReadAllParam and returns.
                    if (DataStr.StartsWith(m_Str_RxCmd))
                    {
                        if (m_IsKeyOK)
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                        }
                        // In this mode, status errors go to the main log only, and each one
                        // returns at once. A single error halts the chain at that step without
                        // advancing m_Str_RxCmd or resetting the ack state.
                        string m_StatusCodeStr = DataStr.Substring(8, 2);
                        if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NotSupport))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        // This check opens a new if instead of continuing the else-if chain.
                        // Because the branch before it returns, the result is the same either way.
                        if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Param))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Failed))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DeviceBusy))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DeviceBusy, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_TimeOut))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_CRC))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataFormat))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataSave))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Com))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NeedPermission))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FWUG))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FileKey))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_BadBlock))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Index))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Unknown))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            return;
                        }

                        // Any unlisted code means success. Unlike single-command mode, the OK tip
                        // goes to the main log only.
                        SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Purple);

                        if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_WakeUpDevice))
                        {
                            #region 2.1.1唤醒DTU
                            // The wake-up reply is parsed and formatted the same way as in
                            // single-command mode; only the follow-up differs.
                            DeviceParam_Ack_WakeUpDevice m_Param_WakeUp = new DeviceParam_Ack_WakeUpDevice();
                            m_Param_WakeUp.LoadData(DataStr);
                            if (!m_Param_WakeUp.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_CurStatus + ((m_Param_WakeUp.m_DevStatus == 0) ? m_LanParam.m_Tips_CurStatus_DebugMode_Allready : m_LanParam.m_Tips_CurStatus_DebugMode_Just) + "\r\n";
                                m_Str += m_LanParam.m_Tips_TimeOut + string.Format("{0}", m_Param_WakeUp.m_TimeOut) + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");

                                // On a successful wake-up, the wake-up timer is stopped and the
                                // chain moves on to device status.
                                SetTimerStatus(Timer_WakeUpDevice, false);


                                // The next expected reply is stored before the timer is started,
                                // so any later reply is matched against the new step.
                                // m_Count_TrySend starts again at 0 for each step.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadDeviceStatus;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);
                                return;
                            }
                            else
                            {
                                // Unlike single-command mode, a damaged wake-up reply here does
                                // not stop Timer_WakeUpDevice, and the chain stays on its first
                                // step.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadDeviceStatus))
                        {
                            #region 设备状态
                            DeviceParam_Ack_DeviceStatus m_Param_Dev = new DeviceParam_Ack_DeviceStatus();
                            m_Param_Dev.LoadData(DataStr);
                            if (!m_Param_Dev.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                if (m_Param_Dev.m_DevStatus == 0)
                                {
                                    m_Str += m_LanParam.m_Tips_RunStatus_Normal + "\r\n";
                                }
                                else if (m_Param_Dev.m_DevStatus == 1)
                                {
                                    m_Str += m_LanParam.m_Tips_RunStatus_Debug + "\r\n";
                                }
                                else if (m_Param_Dev.m_DevStatus == 2)
                                {
                                    m_Str += m_LanParam.m_Tips_RunStatus_Upgrade + "\r\n";
                                }
                                else
                                {
                                    m_Str += m_LanParam.m_Tips_RunStatus_Error + "\r\n";
                                }

                                m_Str += m_LanParam.m_Tips_PowerVoltage + string.Format("{0}mV", m_Param_Dev.m_PowerVoltage) + "\r\n";
                                m_Str += m_LanParam.m_Tips_4GSignalStrength + ((m_Param_Dev.m_SignalStrength_4G == 99) ? m_LanParam.m_Tips_Unknow : string.Format("{0}", m_Param_Dev.m_SignalStrength_4G)) + "\r\n";
                                m_Str += m_LanParam.m_Tips_ErrorCode + Convert.ToString(m_Param_Dev.m_ErrorCode, 2) + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // Device status is done; the next step reads the DTU name.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_DTUName;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_DTUName))
                        {
                            #region 读取DTU名称
                            DeviceParam_DeviceInfor m_Param_DeviceInfor = new DeviceParam_DeviceInfor();
                            m_Param_DeviceInfor.LoadData(DataStr);
                            if (!m_Param_DeviceInfor.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_DTUName + m_Param_DeviceInfor.m_DataStr_DTUName + "\r\n";
                                m_Str += m_LanParam.m_Tips_DeviceID + m_Param_DeviceInfor.m_DataStr_DeviceID + "\r\n";
                                m_Str += m_LanParam.m_Tips_FileVersion_FW + m_Param_DeviceInfor.m_DataStr_FileVersion_FW + "\r\n";
                                m_Str += m_LanParam.m_Tips_FileCompileDate_FW + m_Param_DeviceInfor.m_DataStr_FileCompileDate_FW + "\r\n";
                                m_Str += m_LanParam.m_Tips_FileCRC32_FW + m_Param_DeviceInfor.m_DataStr_FileCRC32_FW + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // The name has been read; the next step is system time. The chain
                                // is advanced before the text boxes are filled.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SysTime;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UITextBox[] m_T = new UITextBox[3];
                                string[] m_S = new string[3];


                                m_T[0] = TxtDTUName;
                                m_S[0] = m_Param_DeviceInfor.m_DataStr_DTUName;


                                m_T[1] = TxtDeviceID;
                                m_S[1] = m_Param_DeviceInfor.m_DataStr_DeviceID;


                                m_T[2] = TxtVersion;
                                m_S[2] = m_Param_DeviceInfor.m_DataStr_FileVersion_FW;

                                ShowData_Txt(m_T, m_S);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SysTime))
                        {
                            #region 读

                            DeviceParam_SysTime m_Param_SysTime = new DeviceParam_SysTime();
                            m_Param_SysTime.LoadData(DataStr);
                            if (!m_Param_SysTime.m_IsDamageData)
                            {
                                string m_Str = "";
                                m_Str += m_LanParam.m_Tips_SysTime + m_Param_SysTime.m_SysTime.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // System time is done; the next step reads the frame count.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_FrameCount;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UIDatetimePicker[] mDTP = new UIDatetimePicker[1];
                                DateTime[] mDT = new DateTime[1];

                                mDTP[0] = DTP_SysTime;
                                mDT[0] = m_Param_SysTime.m_SysTime;


                                ShowData_DTP(mDTP, mDT);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_FrameCount))
                        {
                            #region 读

                            DeviceParam_FrameCount m_Param_FrameCount = new DeviceParam_FrameCount();
                            m_Param_FrameCount.LoadData(DataStr);
                            if (!m_Param_FrameCount.m_IsDamageData)
                            {
                                string m_Str = "";
                                m_Str += m_LanParam.m_Tips_FrameCount + m_Param_FrameCount.m_FrameCount.ToString() + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // The frame count is done; the next step reads the collection
                                // parameters.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_CollectParam;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UITextBox[] m_T = new UITextBox[1];
                                string[] m_S = new string[1];

                                m_T[0] = TxtFrameCount;
                                m_S[0] = m_Param_FrameCount.m_FrameCount.ToString();

                                ShowData_Txt(m_T, m_S);

                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }

                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_CollectParam))
                        {
                            #region 读

                            DeviceParam_CollectParam m_Param_CollectParam = new DeviceParam_CollectParam();
                            m_Param_CollectParam.LoadData(DataStr);
                            if (!m_Param_CollectParam.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_CollectStartTime + m_Param_CollectParam.m_UTCTime_CollectStartTime.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                m_Str += m_LanParam.m_Tips_CollectInterval + m_Param_CollectParam.m_CollectInterval.ToString() + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // The collection parameters are done; the next step reads the APN
                                // settings.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_APNParam;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);


                                UITextBox[] m_T = new UITextBox[1];
                                string[] m_S = new string[1];
                                UIDatetimePicker[] mDTP = new UIDatetimePicker[1];
                                DateTime[] mDT = new DateTime[1];

                                m_T[0] = TxtCollectInterval;
                                m_S[0] = m_Param_CollectParam.m_CollectInterval.ToString();

                                mDTP[0] = DTP_CollectStartTime;
                                mDT[0] = m_Param_CollectParam.m_UTCTime_CollectStartTime;

                                ShowData_Txt(m_T, m_S);
                                ShowData_DTP(mDTP, mDT);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }

                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_APNParam))
                        {
                            #region 读取APN参数
                            DeviceParam_APNParam m_Param_APNParam = new DeviceParam_APNParam(m_LanParam);
                            m_Param_APNParam.LoadData(DataStr);
                            if (!m_Param_APNParam.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_APN + m_Param_APNParam.m_DataStr_APN + "\r\n";
                                m_Str += m_LanParam.m_Tips_UserName_APN + m_Param_APNParam.m_DataStr_UserName_APN + "\r\n";
                                m_Str += m_LanParam.m_Tips_Password_APN + m_Param_APNParam.m_DataStr_Password_APN + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // APN is done; the next step reads the communication settings.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_ComParam;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UITextBox[] m_T = new UITextBox[3];
                                string[] m_S = new string[3];

                                m_T[0] = TxtAPN;
                                m_S[0] = m_Param_APNParam.m_DataStr_APN;

                                m_T[1] = TxtUserName_APN;
                                m_S[1] = m_Param_APNParam.m_DataStr_UserName_APN;

                                m_T[2] = TxtPassword_APN;
                                m_S[2] = m_Param_APNParam.m_DataStr_Password_APN;

                                ShowData_Txt(m_T, m_S);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_ComParam))
                        {
                            #region 读取通讯参数
                            DeviceParam_ComParam m_Param_ComParam = new DeviceParam_ComParam(m_LanParam);
                            m_Param_ComParam.LoadData(DataStr);
                            if (!m_Param_ComParam.m_IsDamageData)
                            {
                                // Read-all also keeps m_ComParam in step with the device, copying
                                // the settings before they are logged.
                                m_ComParam.CopyData(m_Param_ComParam);

                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_Address_Ftp + m_Param_ComParam.m_DataStr_Address_Ftp + "\r\n";
                                m_Str += m_LanParam.m_Tips_Port_Ftp + m_Param_ComParam.m_DataStr_Port_Ftp + "\r\n";
                                m_Str += m_LanParam.m_Tips_UserName_Ftp + m_Param_ComParam.m_DataStr_UserName_Ftp + "\r\n";
                                m_Str += m_LanParam.m_Tips_Password_Ftp + m_Param_ComParam.m_DataStr_Password_Ftp + "\r\n";
                                m_Str += m_LanParam.m_Tips_Dir_Ftp + m_Param_ComParam.m_DataStr_Dir_Ftp + "\r\n";
                                m_Str += m_LanParam.m_Tips_DNS1 + m_Param_ComParam.m_DataStr_DNS1 + "\r\n";
                                m_Str += m_LanParam.m_Tips_DNS2 + m_Param_ComParam.m_DataStr_DNS2 + "\r\n";
                                m_Str += m_LanParam.m_Tips_ConnectTimeout + m_Param_ComParam.m_DataStr_ConnectTimeout + "\r\n";
                                m_Str += m_LanParam.m_Tips_ReConnectTimes + m_Param_ComParam.m_DataStr_ReConnectTimes + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");

                                // The communication settings are done; the next step reads the SMS
                                // parameters.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SMSParam;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UITextBox[] m_T = new UITextBox[9];
                                string[] m_S = new string[9];


                                m_T[0] = TxtAddress_Ftp;
                                m_S[0] = m_Param_ComParam.m_DataStr_Address_Ftp;

                                m_T[1] = TxtPort_Ftp;
                                m_S[1] = m_Param_ComParam.m_DataStr_Port_Ftp;

                                m_T[2] = TxtUserName_Ftp;
                                m_S[2] = m_Param_ComParam.m_DataStr_UserName_Ftp;

                                m_T[3] = TxtPassword_Ftp;
                                m_S[3] = m_Param_ComParam.m_DataStr_Password_Ftp;

                                m_T[4] = TxtDir_Ftp;
                                m_S[4] = m_Param_ComParam.m_DataStr_Dir_Ftp;


                                m_T[5] = TxtDNS1;
                                m_S[5] = m_Param_ComParam.m_DataStr_DNS1;


                                m_T[6] = TxtDNS2;
                                m_S[6] = m_Param_ComParam.m_DataStr_DNS2;


                                m_T[7] = TxtConnectTimeout;
                                m_S[7] = m_Param_ComParam.m_DataStr_ConnectTimeout;


                                m_T[8] = TxtReConnectTimes;
                                m_S[8] = m_Param_ComParam.m_DataStr_ReConnectTimes;

                                ShowData_Txt(m_T, m_S);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SMSParam))
                        {
                            #region 读取短信百宝箱参数
                            DeviceParam_SMSParam m_Param_SMSParam = new DeviceParam_SMSParam(m_LanParam);
                            m_Param_SMSParam.LoadData(DataStr);
                            if (!m_Param_SMSParam.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_CbBSMSEnabled + ((m_Param_SMSParam.m_CbBSMSEnabled == 0) ? m_LanParam.m_Item_Disabled : m_LanParam.m_Item_Enabled) + "\r\n";
                                m_Str += m_LanParam.m_Tips_DataStr_SMSCenterNumber + m_Param_SMSParam.m_DataStr_SMSCenterNumber + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // SMS is done; the next step reads the basic sensor parameters.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SensorParam_Basic;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UIComboBox[] m_B = new UIComboBox[1];
                                int[] m_S1 = new int[1];

                                UITextBox[] m_T = new UITextBox[1];
                                string[] m_S2 = new string[1];


                                m_B[0] = CbBSMSEnabled;
                                m_S1[0] = m_Param_SMSParam.m_CbBSMSEnabled;


                                m_T[0] = TxtSMSCenterNumber;
                                m_S2[0] = m_Param_SMSParam.m_DataStr_SMSCenterNumber;


                                ShowData_CbB(m_B, m_S1);
                                ShowData_Txt(m_T, m_S2);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Basic))
                        {
                            #region 读取传感器基础参数
                            DeviceParam_SensorParam_Basic m_Param_SP_Basic = new DeviceParam_SensorParam_Basic();
                            m_Param_SP_Basic.LoadData(DataStr);
                            if (!m_Param_SP_Basic.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_SensorModel + ((m_Param_SP_Basic.m_SensorModel == 0) ? "ZCT-CX200B/300B" : m_LanParam.m_Tips_SensorModel_Others) + "\r\n";
                                m_Str += m_LanParam.m_Tips_SensorBaudrate + m_Param_SP_Basic.m_SensorBaudrate.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_SensorPowerOnStartTime + m_Param_SP_Basic.m_SensorPowerOnStartTime.ToString() + "\r\n";

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // The basic sensor parameters are done; the next step reads the
                                // per-channel details.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SensorParam_Detail;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);

                                UIComboBox[] m_B = new UIComboBox[2];
                                int[] m_S1 = new int[2];

                                UITextBox[] m_T = new UITextBox[1];
                                string[] m_S2 = new string[1];


                                m_B[0] = CbBSensorModel;
                                m_S1[0] = (int)m_Param_SP_Basic.m_SensorModel;


                                m_B[1] = CbBSensorBaudrate;
                                m_S1[1] = CbBSensorBaudrate.Items.IndexOf(m_Param_SP_Basic.m_SensorBaudrate.ToString());


                                m_T[0] = TxtSensorPowerOnStartTime;
                                m_S2[0] = m_Param_SP_Basic.m_SensorPowerOnStartTime.ToString();


                                ShowData_CbB(m_B, m_S1);
                                ShowData_Txt(m_T, m_S2);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Detail))
                        {
                            #region 读取传感器各个通道详细参数
                            DeviceParam_SensorParam_Detail m_Param_SP_Detail = new DeviceParam_SensorParam_Detail();
                            m_Param_SP_Detail.LoadData(DataStr);
                            if (!m_Param_SP_Detail.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                string m_Str2 = "";
                                try { m_Str2 = CbBDataType.Items[(int)m_Param_SP_Detail.m_DataType].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                m_Str += m_LanParam.m_Tips_DataType + m_Str2 + "\r\n";

                                try { m_Str2 = CbBDataOrder.Items[(int)m_Param_SP_Detail.m_DataOrder].ToString(); } catch { m_Str2 = m_LanParam.m_Tips_Unknow; }
                                m_Str += m_LanParam.m_Tips_DataOrder + m_Str2 + "\r\n";

                                m_Str += m_LanParam.m_Tips_SensorParam_Head;
                                m_Str += m_LanParam.m_Tips_SensorParam_Title;
                                for (int i = 0; i < m_Param_SP_Detail.m_Array_SensorEnabled.Length; i++)
                                {
                                    m_Str += (i + 1).ToString() + "\t";
                                    m_Str += ((m_Param_SP_Detail.m_Array_SensorEnabled[i] == 0) ? m_LanParam.m_Item_Disabled : m_LanParam.m_Item_Enabled) + "\t\t";
                                    m_Str += ((double)m_Param_SP_Detail.m_Array_SensorLength[i] * 0.01).ToString() + "\t\t";
                                    m_Str += m_Param_SP_Detail.m_Array_SensorID[i].ToString() + "\r\n";
                                }

                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");

                                // The details are done; the last step reads the storage status.
                                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadStorageStatus;
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_ReadAllParam, true);


                                UIComboBox[] m_B = new UIComboBox[2];
                                int[] m_S1 = new int[2];

                                m_B[0] = CbBDataType;
                                m_S1[0] = (int)m_Param_SP_Detail.m_DataType;

                                m_B[1] = CbBDataOrder;
                                m_S1[1] = (int)m_Param_SP_Detail.m_DataOrder;

                                ShowData_CbB(m_B, m_S1);
                                BeginInvoke(Delegate_ShowDGV_SensorList, m_Param_SP_Detail);
                                return;
                            }
                            else
                            {
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                        else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageStatus))
                        {
                            #region 读取数据存储器状态
                            DeviceParam_StorageStatus m_Param_StorageStatus = new DeviceParam_StorageStatus();
                            m_Param_StorageStatus.LoadRxData(DataStr);
                            if (!m_Param_StorageStatus.m_IsDamageData)
                            {
                                string m_Str = "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_AllBlock + m_Param_StorageStatus.m_Count_AllBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_BadBlock + m_Param_StorageStatus.m_Count_BadBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_AllRecord + m_Param_StorageStatus.m_Count_AllRecord.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Count_NewRecord + m_Param_StorageStatus.m_Count_NewRecord.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_Length_ArrayBadBlock + m_Param_StorageStatus.m_Length_ArrayBadBlock.ToString() + "\r\n";
                                m_Str += m_LanParam.m_Tips_List_BadBlock + "\r\n";

                                for (int i = 0; i < m_Param_StorageStatus.m_Array_BadBlock.Length; i++)
                                {
                                    m_Str += m_Param_StorageStatus.m_Array_BadBlock[i].ToString() + ",\t";
                                }
                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");


                                // Storage status is the final step. The ack state is reset, the
                                // try counter cleared, and both the ack timer and
                                // Timer_ReadAllParam stopped, which ends the chain.
                                ResetAckCheckParam();
                                m_Count_TrySend = 0;
                                SetTimerStatus(Timer_CmdAckCheck, false);
                                SetTimerStatus(Timer_ReadAllParam, false);
                                return;
                            }
                            else
                            {
                                // A damaged reply at any step logs the analyse error and drops to
                                // the return below, leaving m_Str_RxCmd unchanged.
                                SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // A non-matching frame during read-all is only logged, and the chain waits
                        // on the same step.
                        SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                    }
                    return;
                }
                else if (m_AckCheckType == AckCheckType_FWUG)
                {
                    // Firmware upgrade mode. m_IsQuit starts as true, and only successful steps
                    // clear it. At the end, a true value resets the ack state, stops the upgrade
                    // ack timer and calls StopUpdate, so every error code, damaged reply or
                    // unhandled command aborts the upgrade.
                    if (DataStr.StartsWith(m_Str_RxCmd))
                    {
                        if (m_IsKeyOK)
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                        }
                        //显示数据
                        bool m_IsQuit = true;
                        // In this mode, error codes are logged to the main log only. They leave
                        // m_IsQuit true, and the shared abort at the end runs.
                        string m_StatusCodeStr = DataStr.Substring(8, 2);
                        if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NotSupport))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NotSupport, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Param))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Param, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Failed))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Failed, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DeviceBusy))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DeviceBusy, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_TimeOut))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_TimeOut, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_CRC))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_CRC, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataFormat))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataFormat, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_DataSave))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_DataSave, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Com))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Com, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_NeedPermission))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_NeedPermission, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FWUG))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FWUG, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_FileKey))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_FileKey, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_BadBlock))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_BadBlock, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Index))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Index, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else if (m_StatusCodeStr.Equals(DeviceCmd_Collecter.StatusCodeStr_Error_Unknown))
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_StatusCodeStr_Error_Unknown, DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                        }
                        else
                        {
                            // Success. The OK tip is shown, and m_Str_RxCmd picks the upgrade step
                            // to handle.
                            SaveAndShowDataStr(m_LanParam.m_Tips_AckType_Rst_OK, DalriDor_MsgStrType.MsgStrType_Purple);
                            SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Purple);

                            if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_EnterMode_FWUG))
                            {
                                #region 升级模式信息读取
                                // Enter-mode reply. It describes the device's readiness, block
                                // size and current firmware version, compile date and CRC32.
                                DeviceParam_ModeInfor_FWUG m_Param_Mode = new DeviceParam_ModeInfor_FWUG();
                                m_Param_Mode.LoadData(DataStr);
                                if (!m_Param_Mode.m_IsDamageData)
                                {
                                    // An m_Status_UG of 0 gives the can-upgrade tip, 1 the busy
                                    // tip, 2 the device-error tip and 255 the other-reason tip.
                                    // Any other value is shown as its number; for example, 7
                                    // prints "7".
                                    string m_UGStatus = m_LanParam.m_Tips_Status_CanUG;
                                    if (m_Param_Mode.m_Status_UG == 0)
                                    {
                                        m_UGStatus = m_LanParam.m_Tips_Status_CanUG;
                                    }
                                    else if (m_Param_Mode.m_Status_UG == 1)
                                    {
                                        m_UGStatus = m_LanParam.m_Tips_Status_DeviceBusy;
                                    }
                                    else if (m_Param_Mode.m_Status_UG == 2)
                                    {
                                        m_UGStatus = m_LanParam.m_Tips_Status_DeviceError;
                                    }
                                    else if (m_Param_Mode.m_Status_UG == 255)
                                    {
                                        m_UGStatus = m_LanParam.m_Tips_Status_OtherReason;
                                    }
                                    else
                                    {
                                        m_UGStatus = m_Param_Mode.m_Status_UG.ToString();
                                    }

                                    string m_Str = "\r\n";
                                    m_Str += m_LanParam.m_Tips_Status_UG + m_UGStatus + "\r\n";
                                    m_Str += m_LanParam.m_Tips_BlockSize + m_Param_Mode.m_BlockSize.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataStr_FileVersion_FW + m_Param_Mode.m_DataStr_FileVersion_FW + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataStr_FileCompileDate_FW + m_Param_Mode.m_DataStr_FileCompileDate_FW + "\r\n";
                                    m_Str += m_LanParam.m_Tips_DataStr_FileCRC32_FW + m_Param_Mode.m_DataStr_FileCRC32_FW + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");


                                    // Only status 0 continues. Any other value logs the failure
                                    // tip and sets m_IsQuit back to true, so the upgrade aborts.
                                    m_IsQuit = false;
                                    if (m_Param_Mode.m_Status_UG != 0)
                                    {
                                        SaveAndShowDataStr(m_LanParam.m_Tips_UGFail_ErrorStatus, DalriDor_MsgStrType.MsgStrType_Error);
                                        SaveAndShowDataStr("\r\n");

                                        m_IsQuit = true;
                                    }
                                    else
                                    {
                                        // The block size reported by the device and the file size
                                        // from TxtFileSize_FW are stored before CalList runs.
                                        // Convert.ToUInt32 throws on empty or non-numeric text,
                                        // and nothing in this method catches that.
                                        m_FWData_FWUG.m_BlockSize = m_Param_Mode.m_BlockSize;
                                        m_FWData_FWUG.m_FileSize_FW = Convert.ToUInt32(TxtFileSize_FW.Text.Trim());
                                        m_FWData_FWUG.CalList();

                                        // m_Count_TryFWUG is cleared and Timer_FWUG is started for
                                        // the next upgrade step.
                                        m_Count_TryFWUG = 0;
                                        SetTimerStatus(Timer_FWUG, true);
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendInfor_FWUG))
                            {
                                #region 发送升级信息

                                // Upgrade-info reply. A check result of 0 continues; any other
                                // value sets m_IsQuit and shows the fail code along with the
                                // result text.
                                DeviceParam_SendInfor_FWUG m_Param_SInfor = new DeviceParam_SendInfor_FWUG(m_LanParam);
                                m_Param_SInfor.LoadRxData(DataStr);
                                if (!m_Param_SInfor.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    if (m_Param_SInfor.m_Value_CheckRst_FW == 0)
                                    {
                                        m_IsQuit = false;
                                        m_Str += m_LanParam.m_Tips_DataStr_CheckRst1_FW + m_Param_SInfor.m_DataStr_CheckRst_FW + "\r\n";
                                    }
                                    else
                                    {
                                        m_IsQuit = true;
                                        m_Str += m_LanParam.m_Tips_DataStr_CheckRst1_FW + m_Param_SInfor.m_DataStr_CheckRst_FW + "\r\n";
                                        m_Str += m_LanParam.m_Tips_DataStr_FailCode1_FW + m_Param_SInfor.m_DataStr_FailCode_FW + "\r\n";
                                    }

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    if (!m_IsQuit)
                                    {
                                        // When continuing, block sending starts at index 0 with no
                                        // retries. Block 0 is read from m_List_Data, so the list
                                        // must not be empty, and its length is cast to ushort,
                                        // which limits a block to 65535 bytes.
                                        m_FWData_FWUG.m_SendTimes = 0;
                                        m_FWData_FWUG.m_Index_CurBlock = 0;
                                        m_FWData_FWUG.m_Data_CurBlock = m_FWData_FWUG.m_List_Data[(int)m_FWData_FWUG.m_Index_CurBlock];
                                        m_FWData_FWUG.m_Size_CurBlock = (ushort)m_FWData_FWUG.m_Data_CurBlock.Length;

                                        m_Count_TryFWUG = 0;
                                        SetTimerStatus(Timer_FWUG, true);
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendData_FWUG))
                            {
                                #region 升级数据发送

                                // Block ack. A nonzero block status raises the retry count, so the
                                // same index is sent again. Zero advances the progress bar by
                                // m_BlockSize, moves to the next index and clears the retry count.
                                DeviceParam_Ack_FWData_FWUG m_Param_FW = new DeviceParam_Ack_FWData_FWUG(m_LanParam);
                                m_Param_FW.LoadRxData(DataStr);
                                if (!m_Param_FW.m_IsDamageData)
                                {
                                    m_IsQuit = false;
                                    if (m_Param_FW.m_RxStatus_Block != 0)//本帧发送失败，重发本帧数据
                                    {
                                        m_FWData_FWUG.m_SendTimes++;//尝试次数+1
                                    }
                                    else //本帧发送成功，加载下一帧的数据；并且尝试次数归零
                                    {
                                        BeginInvoke(Delegate_ProcessBar_Progress_FW_Step, m_FWData_FWUG.m_BlockSize);
                                        m_FWData_FWUG.m_Index_CurBlock++;

                                        m_FWData_FWUG.m_SendTimes = 0;
                                    }

                                    // Retries are capped by the value of
                                    // AckCheckType_StatusAndRst: once m_SendTimes reaches it, the
                                    // upgrade aborts. For example, with a value of 3, the third
                                    // failed ack for one block stops the upgrade.
                                    if (m_FWData_FWUG.m_SendTimes >= AckCheckType_StatusAndRst)
                                    {
                                        SaveAndShowDataStr(m_LanParam.m_Tips_DataSendError_OverTimes_FW, DalriDor_MsgStrType.MsgStrType_Error);
                                        SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                        m_IsQuit = true;
                                    }
                                    else
                                    {
                                        // On a retry, the device's block status text and the
                                        // attempt number m_SendTimes + 1 are logged; for example,
                                        // after the first failure the message reports attempt 2.
                                        if (m_FWData_FWUG.m_SendTimes != 0)
                                        {
                                            SaveAndShowDataStr(m_Param_FW.m_DataStr_RxStatus_Block, DalriDor_MsgStrType.MsgStrType_Error);
                                            SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_DataSendError_TryTimes_FW, m_FWData_FWUG.m_SendTimes + 1), DalriDor_MsgStrType.MsgStrType_Error);
                                        }
                                        // While blocks remain, the current index is reloaded,
                                        // which is a new block after a success and the same block
                                        // after a failure, and Timer_FWUG is restarted. For
                                        // example, with m_Count_Block 3, the ack for index 2 moves
                                        // the index to 3, which is not below 3, so the all-sent
                                        // tip is logged and Timer_FWUG is still restarted.
                                        if (m_FWData_FWUG.m_Index_CurBlock < m_FWData_FWUG.m_Count_Block)
                                        {
                                            m_FWData_FWUG.m_Data_CurBlock = m_FWData_FWUG.m_List_Data[(int)m_FWData_FWUG.m_Index_CurBlock];
                                            m_FWData_FWUG.m_Size_CurBlock = (ushort)m_FWData_FWUG.m_Data_CurBlock.Length;

                                            m_Count_TryFWUG = 0;
                                            SetTimerStatus(Timer_FWUG, true);
                                        }
                                        else
                                        {
                                            SaveAndShowDataStr(m_LanParam.m_Tips_DataSendOK_AllData_FW);
                                            SaveAndShowDataStr("\r\n");

                                            m_Count_TryFWUG = 0;
                                            SetTimerStatus(Timer_FWUG, true);
                                        }
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG))
                            {
                                #region 升级数据传输确认
                                // Transfer confirmation. A check result of 0 continues through
                                // Timer_FWUG; any other value aborts and shows the fail code.
                                DeviceParam_Ack_ConfrimData_FWUG m_Param_FW = new DeviceParam_Ack_ConfrimData_FWUG(m_LanParam);
                                m_Param_FW.LoadRxData(DataStr);
                                if (!m_Param_FW.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";
                                    if (m_Param_FW.m_Value_CheckRst_FW == 0)
                                    {
                                        m_IsQuit = false;
                                        m_Str += m_LanParam.m_Tips_DataStr_CheckRst2_FW + m_Param_FW.m_DataStr_CheckRst_FW + "\r\n";
                                    }
                                    else
                                    {
                                        m_IsQuit = true;
                                        m_Str += m_LanParam.m_Tips_DataStr_CheckRst2_FW + m_Param_FW.m_DataStr_CheckRst_FW + "\r\n";
                                        m_Str += m_LanParam.m_Tips_DataStr_FailCode2_FW + m_Param_FW.m_DataStr_FailCode_FW + "\r\n";
                                    }

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    if (!m_IsQuit)
                                    {
                                        m_Count_TryFWUG = 0;
                                        SetTimerStatus(Timer_FWUG, true);
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStatus_FWUG))
                            {
                                #region 升级状态
                                // Upgrade status reply. The state, progress, error code, received
                                // size and total size are logged first. Status 5 then means
                                // success, while 6 and every other value abort with the error
                                // code.
                                DeviceParam_UGStatus_FWUG m_Param_UGS_FW = new DeviceParam_UGStatus_FWUG(m_LanParam);
                                m_Param_UGS_FW.LoadRxData(DataStr);
                                if (!m_Param_UGS_FW.m_IsDamageData)
                                {
                                    string m_Str = "\r\n";

                                    m_Str += m_LanParam.m_Tips_Status_UGStatus_UG + m_Param_UGS_FW.m_DataStr_Status_UG + "\r\n";
                                    m_Str += m_LanParam.m_Tips_Progress_UGStatus_UG + m_Param_UGS_FW.m_Progress_UG.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_ErrorCode_UGStatus_UG + m_Param_UGS_FW.m_DataStr_ErrorCode_UG + "\r\n";
                                    m_Str += m_LanParam.m_Tips_RxSize_UGStatus_UG + m_Param_UGS_FW.m_RxSize_UG.ToString() + "\r\n";
                                    m_Str += m_LanParam.m_Tips_TotlaSize_UGStatus_UG + m_Param_UGS_FW.m_TotlaSize_UG.ToString() + "\r\n";

                                    SaveAndShowDataStr(m_Str);
                                    SaveAndShowDataStr("\r\n");

                                    if (m_Param_UGS_FW.m_Status_UG == 6)
                                    {
                                        SaveAndShowDataStr(m_LanParam.m_Tips_UGError_Code_UG + m_Param_UGS_FW.m_DataStr_ErrorCode_UG, DalriDor_MsgStrType.MsgStrType_Error);
                                        SaveAndShowDataStr("\r\n");

                                        m_IsQuit = true;
                                    }
                                    else if (m_Param_UGS_FW.m_Status_UG == 5)
                                    {
                                        SaveAndShowDataStr(m_LanParam.m_Tips_UGOK_UG, DalriDor_MsgStrType.MsgStrType_Purple);
                                        SaveAndShowDataStr("\r\n");

                                        m_IsQuit = false;

                                        // On success the progress bar is filled, m_Started_Update
                                        // is cleared, the upgrade controls are re-enabled on the
                                        // UI thread and the ack state is reset. m_IsQuit stays
                                        // false, so StopUpdate is not called.
                                        BeginInvoke(new MethodInvoker(ProcessBar_Progress_FW_StepMax));

                                        m_Started_Update = false;
                                        BeginInvoke(new Action<bool>(SetControlEnable_FWUG), true);
                                        ResetAckCheckParam();
                                    }
                                    else
                                    {
                                        SaveAndShowDataStr(m_LanParam.m_Tips_UGError_Code_UG + m_Param_UGS_FW.m_DataStr_ErrorCode_UG, DalriDor_MsgStrType.MsgStrType_Error);
                                        SaveAndShowDataStr("\r\n");

                                        m_IsQuit = true;
                                    }
                                }
                                else
                                {
                                    SaveAndShowDataStr(m_LanParam.m_Tips_DataAnalyseError, DalriDor_MsgStrType.MsgStrType_Error);
                                    SaveAndShowDataStr("\r\n", DalriDor_MsgStrType.MsgStrType_Error);
                                }
                                #endregion
                            }
                            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGCancel_FWUG))
                            {
                                #region 取消升级
                                // Cancel confirmation. It logs the stop tip, clears
                                // m_Started_Update, re-enables the upgrade controls and stops both
                                // ack timers before resetting the ack state. Setting m_IsQuit to
                                // false keeps the shared abort from also calling StopUpdate.
                                string m_Str = "";
                                m_Str += m_LanParam.m_Tips_StopUGOK_UG;
                                SaveAndShowDataStr(m_Str);
                                SaveAndShowDataStr("\r\n");

                                m_IsQuit = false;

                                m_Started_Update = false;
                                BeginInvoke(new Action<bool>(SetControlEnable_FWUG), true);
                                SetTimerStatus(Timer_CmdAckCheck, false);
                                SetTimerStatus(Timer_CmdAckCheck_FWUG, false);

                                ResetAckCheckParam();
                                #endregion
                            }
                        }

                        if (m_IsQuit)
                        {
                            // Abort path shared by every failed upgrade step: reset the ack state,
                            // stop the upgrade ack timer, then call StopUpdate.
                            ResetAckCheckParam();
                            SetTimerStatus(Timer_CmdAckCheck_FWUG, false);

                            StopUpdate();
                        }
                    }
                    else
                    {
                        // A non-matching frame during the upgrade is only logged, and the upgrade
                        // state is left unchanged.
                        SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
                    }
                }
            }
            else
            {
                // With no ack awaited, every reply is only logged as received data, with no status
                // check and no parsing.
                SaveAndShowDataStr(m_LanParam.m_Tips_DataType_Receive + DataStr, DalriDor_MsgStrType.MsgStrType_Receive);
            }
        }
        #endregion
    }
}
