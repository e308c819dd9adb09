/*
 * Builds the device configuration commands behind the form's read and write buttons and sends them
 * to the connected product. Each write handler validates its input controls in a fixed order and
 * stops at the first bad field, marking it through errorProvider1. It then packs the values into
 * one byte payload, field after field, with each Array.Copy offset being the sum of the lengths
 * before it. Before every send, m_IsNeedCheckAck, m_Str_RxCmd and m_AckCheckType are set to record
 * which reply command is expected. Multi-byte numbers come from BitConverter and so follow the
 * host's byte order. GetAllParam does not send anything itself; it starts Timer_WakeUpDevice.
 */
using DalriDor;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        /// <summary>
        /// 读GPD的所有数据：一键读
        /// </summary>
        private void GetAllParam()
        {
            DalriDor_SunnyUI.ShowWaitForm();
            m_IsNeedCheckAck = true;
            // The read-all sequence first expects the wake-up reply and uses
            // AckCheckType_ReadAllParam, unlike the single read and write handlers below, which
            // all use the literal check type 2.
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_WakeUpDevice;
            m_AckCheckType = AckCheckType_ReadAllParam;

            errorProvider1.Clear();
            // With no open port, a blank line and the connect-first message are logged, then
            // ResetAckCheckParam is called and the method returns without starting the timer, even
            // though the ack fields were already set above.
            if (!m_IsPortOpened_SP)
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor.DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            //Send Data
            m_Count_TryWakeUp = 0;
            Timer_WakeUpDevice.Start();
        }


        #region OnBtnClick(base)

        //DTU_Name：读
        private void OnBtnRead_DTUName(object sender, EventArgs e)
        {
            // Read commands carry no payload and need no input checks, so only the expected reply
            // is recorded before the bare command is sent.
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_DTUName;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_DTUName));
        }

        //系统时间：读
        private void OnBtnRead_SysTime(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SysTime;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SysTime));
        }

        //系统计数器：读
        private void OnBtnRead_FrameCount(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_FrameCount;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_FrameCount));
        }

        //数据采集参数：读
        private void OnBtnRead_CollectParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_CollectParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_CollectParam));
        }

        //DTU_Name：写
        private void OnBtnSet_DTUName(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The trimmed name is checked against a 16-character ASCII limit and converted with
            // the same width of 16, so what passes the check fits the field it is packed into.
            string str = TxtDTUName.Text.Trim();
            //check data
            if (!DeviceCmd_Collecter.IsValidAsciiStr(str, 16))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDTUName, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            byte[] TxParam = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(str, 16);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_DTUName;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_DTUName, TxParam));
        }

        //系统时间：写
        private void OnBtnSet_SysTime(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            DateTime MaxTime = DTP_SysTime.Value;
            // The year is sent as one byte holding its offset from 2000, and this range keeps that
            // byte between 0 and 99.
            if (MaxTime.Year < 2000 || MaxTime.Year > 2099)
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, DTP_SysTime, String.Format(m_LanParam.m_Tips_InputError_OutOfRange, 2000, 2099));
                return;
            }
            // Six bytes in the order year offset, month, day, hour, minute, second; for example
            // 2024-03-05 14:07:09 becomes {24, 3, 5, 14, 7, 9}.
            byte[] TxParam = new byte[6];
            TxParam[0] = (byte)(MaxTime.Year - 2000);
            TxParam[1] = (byte)MaxTime.Month;
            TxParam[2] = (byte)MaxTime.Day;
            TxParam[3] = (byte)MaxTime.Hour;
            TxParam[4] = (byte)MaxTime.Minute;
            TxParam[5] = (byte)MaxTime.Second;
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_SysTime;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_SysTime, TxParam));
        }

        //系统计数器：写
        private void OnBtnSet_FrameCount(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_UInt32(errorProvider1, TxtFrameCount, Label_FrameCount.Text))
            {
                return;
            }
            // The validated text is parsed again and sent as 4 bytes; for example 1000 becomes E8
            // 03 00 00 on a little-endian host.
            byte[] TxParam = BitConverter.GetBytes(Convert.ToUInt32(TxtFrameCount.Text.Trim()));
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_FrameCount;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_FrameCount, TxParam));
        }

        //数据采集参数：写
        private void OnBtnSet_CollectParam(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            DateTime LocalTime = DateTime.Now;
            // This DateTime has no Kind set and is compared directly with the picker value, so a
            // start time is accepted only if it is after 1970-01-01 00:00:00 and no later than
            // seven days from now.
            DateTime UTC_origin = new DateTime(1970, 1, 1, 0, 0, 0);
            DateTime dateTime = DTP_CollectStartTime.Value;
            if (dateTime > LocalTime.AddDays(7))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, DTP_CollectStartTime,
                    String.Format(m_LanParam.m_Tips_InputError_DTMoreThan, LocalTime.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss")));
                return;
            }
            if (dateTime <= UTC_origin)
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, DTP_CollectStartTime,
                    String.Format(m_LanParam.m_Tips_InputError_DTLessThan, UTC_origin.ToString("yyyy-MM-dd HH:mm:ss")));
                return;
            }
            // The interval must parse as an unsigned 32-bit value between 60 and 604800, and it is
            // checked only after both start-time checks pass.
            if (!DalriDor_SunnyUI.IsDataValid_UInt32(errorProvider1, TxtCollectInterval, 60u, 604800u, Label_CollectInterval.Text))
            {
                return;
            }
            // The payload is the start-time bytes from DateTime2UTC_Local followed by the 4
            // interval bytes, and the second copy begins at whatever length the first array has.
            byte[] TxParam1 = BitConverter.GetBytes(DalriDor_API.DateTime2UTC_Local(dateTime));
            byte[] TxParam2 = BitConverter.GetBytes(Convert.ToUInt32(TxtCollectInterval.Text.Trim()));
            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_CollectParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_CollectParam, TxParam));
        }

        //APN参数：读
        private void OnBtnRead_APNParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_APNParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_APNParam));
        }

        //APN参数：写
        private void OnBtnSet_APNParam(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            string str;
            str = TxtAPN.Text.Trim();
            // The APN may hold up to 32 ASCII characters, while user name and password each get
            // 16.
            if (!DeviceCmd_Collecter.IsValidAsciiStr(str, 32))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtAPN, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            str = TxtUserName_APN.Text.Trim();
            // An empty user name clears the password box, so no password is sent without a user
            // name, and neither field is validated in that case.
            if (str.Equals(""))
            {
                TxtPassword_APN.Text = "";
            }
            else
            {
                if (!DeviceCmd_Collecter.IsValidAsciiStr(str, 16))
                {
                    DalriDor_SunnyUI.SetError(this.errorProvider1, TxtUserName_APN, m_LanParam.m_Tips_InputError_Format);
                    return;
                }
                str = TxtPassword_APN.Text.Trim();
                if (!DeviceCmd_Collecter.IsValidAsciiStr(str, 16))
                {
                    DalriDor_SunnyUI.SetError(this.errorProvider1, TxtPassword_APN, m_LanParam.m_Tips_InputError_Format);
                    return;
                }
            }
            // Fields are read again from the controls and packed as APN, user name and password,
            // in that order.
            byte[] TxParam1 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtAPN.Text.Trim(), 32);
            byte[] TxParam2 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtUserName_APN.Text.Trim(), 16);
            byte[] TxParam3 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtPassword_APN.Text.Trim(), 16);
            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length + TxParam3.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);
            Array.Copy(TxParam3, 0, TxParam, TxParam1.Length + TxParam2.Length, TxParam3.Length);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_APNParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_APNParam, TxParam));
        }

        //服务器通信参数：读
        private void OnBtnRead_ComParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_ComParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_ComParam));
        }

        //服务器通信参数：写
        private void OnBtnSet_ComParam(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Checks run in a fixed order (server address, port 1 to 65535, user name, password,
            // directory, both DNS entries, timeout, reconnect count), and only the first failing
            // field is marked.
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtAddress_Ftp.Text.Trim(), 32))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtAddress_Ftp, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtPort_Ftp, 1, 65535, Label_Port_Ftp.Text))
            {
                return;
            }
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtUserName_Ftp.Text.Trim(), 16))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtUserName_Ftp, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtPassword_Ftp.Text.Trim(), 16))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtPassword_Ftp, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtDir_Ftp.Text.Trim(), 32))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDir_Ftp, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            // Backslashes become forward slashes and the result is written back into the box, so
            // the user sees the normalized path and the checks below test it. This runs after the
            // ASCII length check on the raw text.
            TxtDir_Ftp.Text = TxtDir_Ftp.Text.Replace("\\", "/");
            // The directory must be absolute, must have no empty segment ("//"), and may contain
            // at most 7 slashes; "/a/b/c" (3 slashes) passes, while "/1/2/3/4/5/6/7/8" (8 slashes)
            // is rejected.
            if (!TxtDir_Ftp.Text.Trim().StartsWith("/"))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDir_Ftp, m_LanParam.m_Tips_ErrorStr1_FtpAddress);
                return;
            }
            if (TxtDir_Ftp.Text.Trim().Contains("//"))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDir_Ftp, m_LanParam.m_Tips_ErrorStr2_FtpAddress);
                return;
            }
            if (CountSubstring(TxtDir_Ftp.Text.Trim(), "/") > 7)
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDir_Ftp, m_LanParam.m_Tips_ErrorStr3_FtpAddress);
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_IPAdress(errorProvider1, TxtDNS1, Label_DNS1.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_IPAdress(errorProvider1, TxtDNS2, Label_DNS2.Text))
            {
                return;
            }
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtDNS1.Text.Trim(), 16))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDNS1, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtDNS2.Text.Trim(), 16))
            {
                DalriDor_SunnyUI.SetError(this.errorProvider1, TxtDNS2, m_LanParam.m_Tips_InputError_Format);
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtConnectTimeout, 10, 600, Label_ConnectTimeout.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtReConnectTimes, 1, 10, Label_ReConnectTimes.Text))
            {
                return;
            }

            // The range checks above keep these conversions in bounds: a port of 1 to 65535 fits
            // UInt16, and the reconnect count of 1 to 10 easily fits as well.
            UInt16 TxPort = Convert.ToUInt16(TxtPort_Ftp.Text.Trim());
            UInt32 TxConnectTimeout = Convert.ToUInt32(TxtConnectTimeout.Text.Trim());
            UInt16 TxReConnectTimes = Convert.ToUInt16(TxtReConnectTimes.Text.Trim());

            // The packing order differs from the validation order: DNS1, DNS2, server address,
            // port (2 bytes), user name, password, directory, connect timeout (4 bytes) and
            // reconnect count (2 bytes).
            byte[] TxParam1 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtDNS1.Text.Trim(), 16);
            byte[] TxParam2 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtDNS2.Text.Trim(), 16);
            byte[] TxParam3 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtAddress_Ftp.Text.Trim(), 32);
            byte[] TxParam4 = BitConverter.GetBytes(TxPort);
            byte[] TxParam5 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtUserName_Ftp.Text.Trim(), 16);
            byte[] TxParam6 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtPassword_Ftp.Text.Trim(), 16);
            byte[] TxParam7 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtDir_Ftp.Text.Trim(), 32);
            byte[] TxParam8 = BitConverter.GetBytes(TxConnectTimeout);
            byte[] TxParam9 = BitConverter.GetBytes(TxReConnectTimes);

            // The total length is the sum of the nine parts, and each following copy starts where
            // the previous parts end.
            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length + TxParam5.Length + TxParam6.Length + TxParam7.Length + TxParam8.Length + TxParam9.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);
            Array.Copy(TxParam3, 0, TxParam, TxParam1.Length + TxParam2.Length, TxParam3.Length);
            Array.Copy(TxParam4, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length, TxParam4.Length);
            Array.Copy(TxParam5, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length, TxParam5.Length);
            Array.Copy(TxParam6, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length + TxParam5.Length, TxParam6.Length);
            Array.Copy(TxParam7, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length + TxParam5.Length + TxParam6.Length, TxParam7.Length);
            Array.Copy(TxParam8, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length + TxParam5.Length + TxParam6.Length + TxParam7.Length, TxParam8.Length);
            Array.Copy(TxParam9, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length + TxParam5.Length + TxParam6.Length + TxParam7.Length + TxParam8.Length, TxParam9.Length);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_ComParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_ComParam, TxParam));
        }

        // 短信设置参数：读
        private void OnBtnRead_SMSParam(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SMSParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SMSParam));
        }

        // 短信设置参数：写
        private void OnBtnSet_SMSParam(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            // Index 0 is treated as disabled, and in that case a bad number is cleared without any
            // error, so the command is still sent. Every other index goes through the strict
            // branch.
            if (CbBSMSEnabled.SelectedIndex == 0)
            {
                //关闭，检查是否为空或错误格式；若错误格式时直接清空;若为空或格式错误{清空,+}
                if (!TxtSMSCenterNumber.Text.Trim().Equals(""))
                {
                    // Both checks run one after the other; a string cleared by the first also
                    // fails the "+" test and is cleared again, which changes nothing.
                    if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtSMSCenterNumber.Text.Trim(), 16))
                    {
                        TxtSMSCenterNumber.Text = "";
                    }
                    if (!TxtSMSCenterNumber.Text.Trim().StartsWith("+"))
                    {
                        TxtSMSCenterNumber.Text = "";
                    }
                }
            }
            else
            {
                //启动，判断是否为空-error；格式错误则error；开头没有+则error
                if (!DeviceCmd_Collecter.IsValidAsciiStr(TxtSMSCenterNumber.Text.Trim(), 16))
                {
                    DalriDor_SunnyUI.SetError(this.errorProvider1, TxtSMSCenterNumber, m_LanParam.m_Tips_InputError_Format);
                    return;
                }
                if (!TxtSMSCenterNumber.Text.Trim().StartsWith("+"))
                {
                    DalriDor_SunnyUI.SetError(this.errorProvider1, TxtSMSCenterNumber, m_LanParam.m_Tips_ErrorStr_SMSCenterNumber);
                    return;
                }
            }

            byte[] TxParam1 = new byte[1];
            // The enable byte is 1 only when index 1 is selected; any other index, including one
            // that passed the strict branch, sends 0.
            TxParam1[0] = (byte)(CbBSMSEnabled.SelectedIndex == 1 ? 1 : 0);
            byte[] TxParam2 = DeviceCmd_Collecter.ConvertAsciiStrToByteArray(TxtSMSCenterNumber.Text.Trim(), 16);

            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);

            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_SMSParam;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_SMSParam, TxParam));
        }
        /// <summary>
        /// Counts non-overlapping ordinal matches and returns 0 when either string is null or
        /// empty. The search resumes just past each match, so "aaaa" counted for "aa" gives 2, not
        /// 3.
        /// </summary>
        private int CountSubstring(string DataStr, string SubStr)
        {
            if (string.IsNullOrEmpty(DataStr) || string.IsNullOrEmpty(SubStr))
            {
                return 0;
            }

            int count = 0, index = 0;
            while ((index = DataStr.IndexOf(SubStr, index, StringComparison.Ordinal)) != -1)
            {
                count++;
                index += SubStr.Length;
            }

            return count;
        }

        //传感器参数：读-基本
        private void OnBtnRead_SensorParam_Basic(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SensorParam_Basic;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SensorParam_Basic));
        }

        //传感器参数：写-基本
        private void OnBtnSet_SensorParam_Basic(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The model selection is forced to index 0 before it is validated, so the model byte
            // sent is always 0 whatever the user picked.
            CbBSensorModel.SelectedIndex = 0;
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBSensorModel, Label_SensorModel.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBSensorBaudrate, Label_SensorBaudrate.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_Int(errorProvider1, TxtSensorPowerOnStartTime, 1, 120, Label_SensorPowerOnStartTime.Text))
            {
                return;
            }
            byte[] TxParam1 = new byte[1];
            TxParam1[0] = (byte)CbBSensorModel.SelectedIndex;
            // The baud rate is parsed from the selected item's text into 4 bytes, and the power-on
            // time (1 to 120) into 2 bytes, giving a payload of 1 + 4 + 2 = 7 bytes.
            byte[] TxParam2 = BitConverter.GetBytes(Convert.ToUInt32(CbBSensorBaudrate.SelectedItem.ToString()));
            byte[] TxParam3 = BitConverter.GetBytes(Convert.ToUInt16(TxtSensorPowerOnStartTime.Text));
            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length + TxParam3.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);
            Array.Copy(TxParam3, 0, TxParam, TxParam1.Length + TxParam2.Length, TxParam3.Length);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_SensorParam_Basic;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_SensorParam_Basic, TxParam));
        }

        //传感器参数：读-详细
        private void OnBtnRead_SensorParam_Detail(object sender, EventArgs e)
        {
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Read_SensorParam_Detail;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SensorParam_Detail));
        }

        //传感器参数：写-详细
        private void OnBtnSet_SensorParam_Detail(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBDataType, Label_DataType.Text))
            {
                return;
            }
            if (!DalriDor_SunnyUI.IsDataValid_ComboBox(errorProvider1, CbBDataOrder, Label_DataOrder.Text))
            {
                return;
            }

            // The grid is expected to have at least 64 rows. Only rows whose column 1 is ticked
            // are validated, and the first bad cell is selected and reported with a 1-based row
            // number.
            for (int i = 0; i < 64; i++)
            {
                if (Convert.ToBoolean(DGV_SensorList.Rows[i].Cells[1].Value))
                {
                    //检查采样长度读取是否正确
                    try
                    {
                        // The length is scaled by 100 and must land between 1 and 1000, so entries
                        // from 0.01 to 10.00 pass; 2.5 gives 250 and is accepted, while 0 or 12
                        // are refused. An empty or non-numeric cell throws and gets the same
                        // message.
                        float readFloat = Convert.ToSingle(DGV_SensorList.Rows[i].Cells[2].Value) * 100;
                        if (readFloat < 1 || readFloat > 1000)
                        {
                            DGV_SensorList.Rows[i].Cells[2].Selected = true;
                            DalriDor_SunnyUI.ShowErrorDlg(String.Format(m_LanParam.m_Tips_ErrorStr_SensorLength, i + 1));
                            DGV_SensorList.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        DGV_SensorList.Rows[i].Cells[2].Selected = true;
                        DalriDor_SunnyUI.ShowErrorDlg(String.Format(m_LanParam.m_Tips_ErrorStr_SensorLength, i + 1));
                        DGV_SensorList.Focus();
                        return;
                    }
                    //检查Device ID读取是否正确
                    try
                    {
                        // Device IDs must be 1 to 247. A value above 255 or below 0 makes
                        // Convert.ToByte throw, and the catch reports it with the same error.
                        byte readByte = Convert.ToByte(DGV_SensorList.Rows[i].Cells[3].Value);
                        if (readByte < 1 || readByte > 247)
                        {
                            DGV_SensorList.Rows[i].Cells[3].Selected = true;
                            DalriDor_SunnyUI.ShowErrorDlg(String.Format(m_LanParam.m_Tips_ErrorStr_SensorDeviceID, i + 1));
                            DGV_SensorList.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        DGV_SensorList.Rows[i].Cells[3].Selected = true;
                        DalriDor_SunnyUI.ShowErrorDlg(String.Format(m_LanParam.m_Tips_ErrorStr_SensorDeviceID, i + 1));
                        DGV_SensorList.Focus();
                        return;
                    }
                }
            }

            // The final payload is 2 bytes (data type and data order indexes), 64 enable flags, 64
            // two-byte lengths and 64 one-byte IDs, for 258 bytes in total.
            byte[] TxParam1 = new byte[2];
            TxParam1[0] = (byte)CbBDataType.SelectedIndex;
            TxParam1[1] = (byte)CbBDataOrder.SelectedIndex;
            byte[] TxParam2 = new byte[64];
            byte[] TxParam3 = new byte[128];
            byte[] TxParam4 = new byte[64];
            for (int i = 0; i < 64; i++)
            {
                TxParam2[i] = (byte)(Convert.ToBoolean(DGV_SensorList.Rows[i].Cells[1].Value) ? 0x01 : 0x00);
                try
                {
                    // Convert.ToUInt16 rounds the scaled float to the nearest integer instead of
                    // truncating it, so 0.29 × 100 (stored as about 28.999998) is sent as 29, low
                    // byte first on a little-endian host.
                    byte[] TmpByteArray = BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(DGV_SensorList.Rows[i].Cells[2].Value) * 100));
                    TxParam3[i * 2] = TmpByteArray[0];
                    TxParam3[i * 2 + 1] = TmpByteArray[1];
                    // This conversion comes after the length bytes, so if it throws, the length is
                    // kept and the ID stays 0. If the length conversion throws, both the length
                    // and the ID stay 0.
                    TxParam4[i] = Convert.ToByte(DGV_SensorList.Rows[i].Cells[3].Value);
                }
                catch
                {
                    // Only unticked rows can get here; a value that does not convert is sent as 0.
                }
            }
            byte[] TxParam = new byte[TxParam1.Length + TxParam2.Length + TxParam3.Length + TxParam4.Length];
            Array.Copy(TxParam1, TxParam, TxParam1.Length);
            Array.Copy(TxParam2, 0, TxParam, TxParam1.Length, TxParam2.Length);
            Array.Copy(TxParam3, 0, TxParam, TxParam1.Length + TxParam2.Length, TxParam3.Length);
            Array.Copy(TxParam4, 0, TxParam, TxParam1.Length + TxParam2.Length + TxParam3.Length, TxParam4.Length);
            m_IsNeedCheckAck = true;
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_Set_SensorParam_Detail;
            m_AckCheckType = 2;
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Set_SensorParam_Detail, TxParam));
        }

        //传感器参数：重置表格
        private void OnBtnResetData_SensorParam_Detail(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The grid is emptied and InitDGV_SensorList fills it again, discarding every edit
            // made in the table.
            DGV_SensorList.Rows.Clear();
            InitDGV_SensorList();
        }

        //选择固件升级文件并检查完成后CRC32.
        private void OnBtnFileSelect_FW(object sender, EventArgs e)
        {
            OpenFileDialog OD1 = new OpenFileDialog();
            OD1.Filter = "Bin File(*.bin)|*.bin|All files (*.*)|*.*";
            OD1.Multiselect = false;
            OD1.FilterIndex = 1;
            // Nothing changes unless the user confirms a file. The filter defaults to .bin, and
            // "All files" stays available.
            if (OD1.ShowDialog() == DialogResult.OK)
            {
                // The CRC and size boxes are cleared before LoadFile runs, so values from a
                // previously chosen file are not left showing.
                TxtFileCRC32_FW.Text = "";
                TxtFileSize_FW.Text = "";
                string GpdUpdatePath = OD1.FileName;
                TxtFilePath_FW.Text = GpdUpdatePath;
                // The caret is moved to the end and scrolled into view so that the file name stays
                // visible even when the path is longer than the box.
                TxtFilePath_FW.SelectionStart = TxtFilePath_FW.Text.Length;
                TxtFilePath_FW.ScrollToCaret();

                LoadFile(GpdUpdatePath);
            }
        }
        #endregion
    }
}
