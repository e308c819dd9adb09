/*
 * Keeps the hex-text commands of a binary collector protocol and builds checksummed frames from
 * them. Tx fields are spaced hex headers. Rx fields are the first four header bytes without
 * spaces, used as reply prefixes, so "AA55 01 07 0000" is answered under "AA550107". The status
 * strings are two-character hex codes. Builders strip spaces and convert the hex through
 * DalriDor_API. They append any payload and then a CRC-16/MODBUS over all earlier bytes, low byte
 * first. GetCRC16_Modbus is the shared checksum step, and GetByteArray_ModifyCRC reuses it on
 * edited frames.
 */
using System;
using System.Linq;
using System.Text;

namespace IPICConfig
{
    public class DeviceCmd_Collecter
    {
        #region "--------------Device COMMAND---------------"

        //设备命令，——TX或TO代表发送，注意R代表接收
        //收集器DTU激活：可唤醒毫秒级交互系统，并重置工作时间 Activate collectorDTU
        public static string TxCmd_WakeUpDevice = "AA55 01 0A 0000";

        //设备状态检查 Check device status
        public static string TxCmd_ReadDeviceStatus = "AA55 01 07 0000";

        //设备重启 Device Reboot
        public static string TxCmd_RebootDevice = "AA55 01 05 0000";

        //恢复出厂设置 Reset to factory default
        public static string TxCmd_RestoreFactory = "AA55 01 06 0200 5AA5";

        //收集器DTU激活
        public static string RxCmd_WakeUpDevice = "AA55010A"; //AA55010A0000 //AA55010A000025A5

        //设备状态检查
        public static string RxCmd_ReadDeviceStatus = "AA550107"; //AA550107020000C034

        //设备重启
        public static string RxCmd_RebootDevice = "AA550105"; //AA550105020000C0E0

        //恢复出厂
        public static string RxCmd_RestoreFactory = "AA550106"; //AA550106020000C0B5

        //读取设备名
        public static string TxCmd_Read_DTUName = "AA55 01 01 0000";

        //读取系统时间
        public static string TxCmd_Read_SysTime = "AA55 01 03 0000";

        //读取帧计数
        public static string TxCmd_Read_FrameCount = "AA55 01 0B 0000";

        //读取采集间隔
        public static string TxCmd_Read_CollectParam = "AA55 01 10 0000 ";//AA55 01 10 0000 ECEA

        //设置DTU名
        public static string TxCmd_Set_DTUName = "AA55 01 02 1000";

        //设置系统时间
        public static string TxCmd_Set_SysTime = "AA55 01 04 0600";

        //帧计数设置
        public static string TxCmd_Set_FrameCount = "AA55 01 0C 0600 AA55";

        //采样间隔设置
        public static string TxCmd_Set_CollectParam = "AA55 01 11 0800 ";//AA55 01 11 0800 0040 1F40 5A5A ECEA

        //返回帧
        #region RX

        //读取设备名
        public static string RxCmd_Read_DTUName = "AA550101";

        //读取系统时间
        public static string RxCmd_Read_SysTime = "AA550103";

        //读取帧计数
        public static string RxCmd_Read_FrameCount = "AA55010B";

        //读取采集间隔
        public static string RxCmd_Read_CollectParam = "AA550110";//AA550110000000300000

        //设置DTU名
        public static string RxCmd_Set_DTUName = "AA550102";//AA55010202000082

        //设置系统时间
        public static string RxCmd_Set_SysTime = "AA550104";

        //帧计数设置
        public static string RxCmd_Set_FrameCount = "AA55010C";

        //采样间隔设置
        public static string RxCmd_Set_CollectParam = "AA550111";//AA55011100004400354075897075

        #endregion

        #endregion
        #region "--------------FlowMeter COMMAND---------------"

        //读取GPRS/LTE模块参数
        public static string TxCmd_Read_APNParam = "AA55 01 12 0000";

        //读取串口通信参数
        public static string TxCmd_Read_ComParam = "AA55 01 14 0000";

        //读取管理中心号码
        public static string TxCmd_Read_SMSParam = "AA55 01 16 0000";

        //设置GPRS/LTE模块参数
        public static string TxCmd_Set_APNParam = "AA55 01 13 4000";

        //设置串口通信参数
        public static string TxCmd_Set_ComParam = "AA55 01 15 8800";

        //设置管理中心号码
        public static string TxCmd_Set_SMSParam = "AA55 01 17 1100";

        //读取码流计参数
        public static string TxCmd_Read_SensorParam_Basic = "AA55 01 18 0000";

        //设置码流计参数
        public static string TxCmd_Set_SensorParam_Basic = "AA55 01 19 0700";

        //读取码流计额外参数：数据帧上传模式
        public static string TxCmd_Read_SensorParam_Detail = "AA55 01 1A 0000";

        //设置码流计额外参数：数据帧上传模式
        public static string TxCmd_Set_SensorParam_Detail = "AA55 01 1B 0201";

        //返回帧
        //读取GPRS/LTE模块参数
        public static string RxCmd_Read_APNParam = "AA550112";

        //读取串口通信参数
        public static string RxCmd_Read_ComParam = "AA550114";

        //读取管理中心号码
        public static string RxCmd_Read_SMSParam = "AA550116";

        //设置GPRS/LTE模块参数
        public static string RxCmd_Set_APNParam = "AA550113";

        //设置串口通信参数
        public static string RxCmd_Set_ComParam = "AA550115";

        //设置管理中心号码
        public static string RxCmd_Set_SMSParam = "AA550117";

        //读取码流计参数
        public static string RxCmd_Read_SensorParam_Basic = "AA550118";

        //设置码流计参数
        public static string RxCmd_Set_SensorParam_Basic = "AA550119";

        //读取码流计额外参数：数据帧上传模式
        public static string RxCmd_Read_SensorParam_Detail = "AA55011A";

        //设置码流计额外参数：数据帧上传模式
        public static string RxCmd_Set_SensorParam_Detail = "AA55011B";

        #endregion
        #region "--------------DATA COMMAND---------------"

        //mqtt数据采集：采集数据，存储，上传MQTT DataStorage_mqttupload
        public static string TxCmd_ReadStorageStatus = "AA55 01 21 0000";//AA55 01 21 0300 ECEA   

        //数据读:  读存储区某一段时间的平均数据，或者最近30s的平均数据 Readstorageareaspecifictimeintervalaveragedata
        public static string TxCmd_ReadStorageData = "AA55 01 23 0B00";// AA55 01 23 0B00 xx-TimeStartStamp-TimeEndStamp-ECEA
        public static string TxCmd_ReadAndUpload = "AA55 01 20 0000";//采集数据，存储，上传MQTT Dataacquisition_storage_mqttupload_MQTT
        public static string TxCmd_UploadLatestData = "AA55 01 26 0000";// 上传最后数据   Upload latest data

        //清理存储区，有效数据标记
        public static string TxCmd_ClearData = "AA55 01 25 0300 00 AA55";
        /// <summary>
        /// ClearData and MarkData share the header AA55 01 25 0300 and differ in one byte, 00
        /// against 01. Both are answered under the single prefix RxCmd_ClearAndMarkData, so the
        /// prefix alone does not tell which one was acknowledged.
        /// </summary>
        public static string TxCmd_MarkData = "AA55 01 25 0300 01 AA55";//如果上传成功调用

        //返回帧
        //mqtt数据采集：采集数据，存储，上传MQTT DataStorage_mqttupload
        public static string RxCmd_ReadStorageStatus = "AA550121";//AA55012103000301B38F0301B38F00000000FFFFFFFF6AEC
        public static string RxCmd_ReadStorageData = "AA550123";

        //采集数据，存储，上传MQTT Dataacquisition_storage_mqttupload_MQTT
        public static string RxCmd_ReadAndUpload = "AA550120";

        //清理存储区，标记
        public static string RxCmd_UploadLatestData = "AA550126";
        public static string RxCmd_ClearAndMarkData = "AA550125";
        #endregion

        #region  "FWUG COMMAND"

        //批量数据传输：进入固件准备模式
        public static string TxCmd_EnterMode_FWUG = "AA55 01 30 0000";

        //批量数据传输：发送所有固件数据
        public static string TxCmd_SendInfor_FWUG = "AA55 01 31 3200";
        /// <summary>
        /// Unlike the complete headers above, this stops after the command byte, so the caller
        /// supplies everything that follows, for instance through the GetByteArray_TxCmd_Set
        /// overload that takes a byte array; spaces, the trailing one included, are stripped before
        /// conversion.
        /// </summary>
        public static string TxCmd_SendData_FWUG = "AA55 01 32 ";

        //确认升级 Confirm update
        public static string TxCmd_UGConfrim_FWUG = "AA55 01 33 0200 5AA5";

        //收集器状态检查 Check device status
        public static string TxCmd_ReadStatus_FWUG = "AA55 01 34 0000";

        //异常OTA，服务器主动终止升级
        public static string TxCmd_UGCancel_FWUG = "AA55 01 35 0200 A55A";

        //返回帧
        //批量数据传输：进入固件准备模式
        public static string RxCmd_EnterMode_FWUG = "AA550130";

        //批量数据传输：发送固件基础信息
        public static string RxCmd_SendInfor_FWUG = "AA550131";

        //批量数据传输：发送所有固件数据
        public static string RxCmd_SendData_FWUG = "AA550132";

        //确认升级
        public static string RxCmd_UGConfrim_FWUG = "AA550133";

        //设备状态检查
        public static string RxCmd_ReadStatus_FWUG = "AA550134";

        //返回帧
        //异常OTA，服务器主动终止升级
        public static string RxCmd_UGCancel_FWUG = "AA550135";

        #endregion
        #region "--------------SENDINFO_REQ COMMAND---------------"

        /// <summary>
        /// Only the four-byte prefix; GetByteArray_TxCmd_SendToSensor adds the length fields, the
        /// forwarded bytes and the CRC itself.
        /// </summary>
        public static string TxCmd_SendToSensor = "AA55 01 40";
        public static string RxCmd_SendToSensor = "AA550140";

        #endregion

        #region "StatusCodeStr"

        //流量计和脉冲处理器、采集器的指令反馈返回信息
        public static string StatusCodeStr_OK = "00";
        /// <summary>
        /// Status values are uppercase hex text, so a code such as 0A only equals received text
        /// that was also written in uppercase.
        /// </summary>
        public static string StatusCodeStr_NotSupport = "01";
        public static string StatusCodeStr_Error_Param = "02";
        public static string StatusCodeStr_Failed = "03";
        public static string StatusCodeStr_Error_DeviceBusy = "04";
        public static string StatusCodeStr_Error_TimeOut = "05";
        public static string StatusCodeStr_Error_CRC = "06";
        public static string StatusCodeStr_Error_DataFormat = "07";
        public static string StatusCodeStr_Error_DataSave = "08";
        public static string StatusCodeStr_Error_Com = "09";
        public static string StatusCodeStr_NeedPermission = "0A";
        public static string StatusCodeStr_Error_FWUG = "0B";  //OTA固件传输相关错误
        public static string StatusCodeStr_Error_FileKey = "0C"; //传输的文件CRC不一致
        public static string StatusCodeStr_Error_BadBlock = "0D"; //固件包坏块1个字节
        public static string StatusCodeStr_Error_Index = "0E"; //固件包块号Index错乱3个字节
        public static string StatusCodeStr_Error_Unknown = "FF";

        #endregion


        #region "------------Byte Array Handle----------"

        //计算3735-2017对应帧的CRC-16/MODBUS校验码
        public static byte[] GetCRC16_Modbus(byte[] ArrayData)
        {
            // Assumes a complete frame whose last two bytes are its CRC field, and checksums
            // everything before them.
            return GetCRC16_Modbus(ArrayData, true);
        }

        /// <summary>
        /// Returns the CRC as two bytes. The result is empty when the input is null, is under two
        /// bytes with IsNeedCutTail set, or leaves nothing to checksum. With IsNeedCutTail an
        /// 8-byte frame is checksummed over its first 6 bytes; without it, over all 8.
        /// </summary>
        public static byte[] GetCRC16_Modbus(byte[] ArrayData, bool IsNeedCutTail)
        {
            if (ArrayData == null)
            {
                return new byte[] { };
            }
            byte[] DataArray;
            ushort CRC;

            if (IsNeedCutTail)
            {
                //判断消息长度
                if (ArrayData.Length < 2)
                {
                    return new byte[] { };
                }

                //除去CRC校验域，计算CRC校验码
                byte[] DataArrayTemp = new byte[ArrayData.Length - 2];
                // The trimmed bytes go into new arrays and the parameter is rebound, so the
                // caller's array is left unchanged.
                Array.Copy(ArrayData, 0, DataArrayTemp, 0, DataArrayTemp.Length);

                ArrayData = new byte[DataArrayTemp.Length];
                Array.Copy(DataArrayTemp, ArrayData, ArrayData.Length);
            }

            DataArray = new byte[ArrayData.Length];
            Array.Copy(ArrayData, DataArray, DataArray.Length);

            // Reached with an empty input, or with exactly two bytes when the tail is cut, since
            // only the CRC field was present.
            if (DataArray.Length == 0)
            {
                return new byte[] { };
            }

            CRC = DalriDor.DalriDor_API.GetCRC_Modbus_16(DataArray);

            // Low byte first: a CRC of 0x1234 comes back as {0x34, 0x12}, the order in which every
            // builder below appends it.
            return new byte[] { (byte)CRC, (byte)(CRC >> 8) };
        }

        //将一个byte数组转换为对应的ASCII码，如果为不可见ASCII码显示为"."
        public static string ConvertHexArray2AsciiStr(byte[] ArrayData)
        {
            // Goes through hex text: one DalriDor_API call writes the bytes as hex, and the other
            // turns that text into characters.
            return DalriDor.DalriDor_API.ConvertHexStr2AsciiStr(DalriDor.DalriDor_API.ConvertHexArray2HexStr(ArrayData, false));
        }

        //将byte数组中的数据转换为16进制字符串 Index起始位置，LENGTH读取长度
        public static string ConvertHexArray2HexStr(byte[] ArrayData, int Index_B, int Length)
        {
            // An Index_B or Length that runs past the end of the array makes Array.Copy throw, and
            // nothing here catches it.
            byte[] TempArray = new byte[Length];
            Array.Copy(ArrayData, Index_B, TempArray, 0, TempArray.Length);
            return DalriDor.DalriDor_API.ConvertHexArray2HexStr(TempArray, false);
        }

        //将byte数组中的数据转换为10进制字符串 长度： 2-UINT16   2-INT16   4-UINT32   4-INT 32
        public static string ConvertHexArray2DecimalStr_Old(byte[] ArrayData, int Index_B, int Length, string DataFormatStr)
        {
            // The copy sits outside the try, so a bad range throws to the caller, while parse
            // problems below only produce the Error text.
            byte[] TempArray = new byte[Length];
            Array.Copy(ArrayData, Index_B, TempArray, 0, TempArray.Length);
            string HexString = DalriDor.DalriDor_API.ConvertHexArray2HexStr(TempArray, false);

            // Stays Error when the format name is none of the four, or when the hex text cannot be
            // parsed or does not fit the type, such as a four-byte value above 65535 read as
            // UINT16.
            string DecimalStr = "Error";
            try
            {
                if (DataFormatStr.ToUpper().Equals("UINT16"))
                {
                    DecimalStr = Convert.ToUInt16(HexString, 16).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("UINT32"))
                {
                    DecimalStr = Convert.ToUInt32(HexString, 16).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("INT16"))
                {
                    // Base-16 parsing into a signed type reads the text as two's complement, so
                    // FFFF gives -1 rather than 65535.
                    DecimalStr = Convert.ToInt16(HexString, 16).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("INT32"))
                {
                    DecimalStr = Convert.ToInt32(HexString, 16).ToString();
                }
            }
            catch
            {
            }

            return DecimalStr;
        }

        /// <summary>
        /// The width comes from the type: 2 or 4 bytes from Index_B, in BitConverter's byte order,
        /// which is little-endian on common hardware. Bytes 34 12 at Index_B read as UINT16 give
        /// 4660. A null array, an index too near the end or a null format name throws inside the
        /// try and leaves Error.
        /// </summary>
        public static string ConvertHexArray2DecimalStr(byte[] ArrayData, int Index_B, string DataFormatStr)
        {
            string DecimalStr = "Error";
            try
            {
                if (DataFormatStr.ToUpper().Equals("UINT16"))
                {
                    DecimalStr = BitConverter.ToUInt16(ArrayData, Index_B).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("UINT32"))
                {
                    DecimalStr = BitConverter.ToUInt32(ArrayData, Index_B).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("INT16"))
                {
                    DecimalStr = BitConverter.ToInt16(ArrayData, Index_B).ToString();
                }
                else if (DataFormatStr.ToUpper().Equals("INT32"))
                {
                    DecimalStr = BitConverter.ToInt32(ArrayData, Index_B).ToString();

                }
            }
            catch
            {
            }

            return DecimalStr;
        }

        //判断字符串是否为合法ASCII字符串
        public static bool IsValidAsciiStr(string DataStr, int DataLength)
        {
            // Accepts only a non-empty string no longer than DataLength, made of printable ASCII
            // codes 32 to 126. "AB" with DataLength 2 passes, while "ABC", or any string holding a
            // tab, fails.
            if (String.IsNullOrEmpty(DataStr))
            {
                return false;
            }

            if (DataStr.Length > DataLength)
            {
                return false;
            }

            foreach (char C in DataStr)
            {
                if (C < 32 || C > 126)
                {
                    return false;
                }
            }

            return true;
        }

        //将ASCII字符串转为字节流数组
        public static byte[] ConvertAsciiStrToByteArray(string DataStr, int DataLength)
        {
            // Always returns exactly DataLength bytes. Shorter text is padded with zero bytes and
            // longer text is cut, so "ABC" with 5 gives 41 42 43 00 00 and "ABCDEFG" keeps ABCDE.
            // Null or empty text gives all zeros.
            byte[] ByteArray = new byte[DataLength];

            if (String.IsNullOrEmpty(DataStr))
            {
                return ByteArray;
            }

            // Encoding.ASCII turns characters outside ASCII into '?', so such text is not rejected
            // here, whereas IsValidAsciiStr returns false for it.
            byte[] asciiBytes = Encoding.ASCII.GetBytes(DataStr);
            int copyLength = Math.Min(asciiBytes.Length, DataLength);
            Array.Copy(asciiBytes, 0, ByteArray, 0, copyLength);

            return ByteArray;
        }

        //根据16进制字符串 和6进制数组数据，生成指令
        public static byte[] GetByteArray_TxCmd_Set(string DataStr_H, byte[] DataArray)
        {
            // Frame = header bytes + payload + CRC over both. With the 6-byte header of
            // TxCmd_Set_DTUName and a 16-byte field from ConvertAsciiStrToByteArray, the result is
            // 6 + 16 + 2 = 24 bytes.
            if (DataStr_H == null || DataArray == null)
            {
                throw new ArgumentNullException("The input string or array cannot be empty!");
            }

            string ValueStr = DataStr_H.Replace(" ", "");
            bool IsInputDataError = false;
            byte[] DataArray_Head = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(ValueStr, ref IsInputDataError);

            byte[] DataArray_NoCRC = new byte[DataArray_Head.Length + DataArray.Length];
            Array.Copy(DataArray_Head, 0, DataArray_NoCRC, 0, DataArray_Head.Length);
            Array.Copy(DataArray, 0, DataArray_NoCRC, DataArray_Head.Length, DataArray.Length);

            // No tail is cut, because the frame has no CRC field yet.
            byte[] CRCByteArray = GetCRC16_Modbus(DataArray_NoCRC, false);
            byte[] DataArray_Full = new byte[DataArray_NoCRC.Length + CRCByteArray.Length];
            Array.Copy(DataArray_NoCRC, 0, DataArray_Full, 0, DataArray_NoCRC.Length);
            Array.Copy(CRCByteArray, 0, DataArray_Full, DataArray_NoCRC.Length, CRCByteArray.Length);
            return DataArray_Full;

        }

        /// <summary>
        /// Without a payload, a set frame is built exactly like a read frame.
        /// </summary>
        public static byte[] GetByteArray_TxCmd_Set(string DataStr_H)
        {
            if (DataStr_H == null)
            {
                throw new ArgumentNullException("The input string cannot be empty!");
            }
            return GetByteArray_TxCmd_Read(DataStr_H);
        }

        /// <summary>
        /// Frame = header bytes + CRC. TxCmd_WakeUpDevice, 6 bytes once its spaces are removed,
        /// becomes an 8-byte frame.
        /// </summary>
        public static byte[] GetByteArray_TxCmd_Read(string DataStr_H)
        {
            if (DataStr_H == null)
            {
                throw new ArgumentNullException("The input string cannot be empty!");
            }

            string ValueStr = DataStr_H.Replace(" ", "");
            bool IsInputDataError = false;
            byte[] DataArray_Head = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(ValueStr, ref IsInputDataError);

            byte[] CRCByteArray = GetCRC16_Modbus(DataArray_Head, false);
            byte[] DataArray_Full = new byte[DataArray_Head.Length + CRCByteArray.Length];
            Array.Copy(DataArray_Head, 0, DataArray_Full, 0, DataArray_Head.Length);
            Array.Copy(CRCByteArray, 0, DataArray_Full, DataArray_Head.Length, CRCByteArray.Length);

            return DataArray_Full;
        }

        #region "数据透传指令 与 数据帧拼接"

        //生成发送给传感器的指令，数据透传指令——以ModbusRTU为标准
        public static byte[] GetByteArray_TxCmd_SendToSensor(byte[] DataArray)
        {
            // Checks the static header field, which is public and can be reassigned, rather than
            // the argument.
            if (TxCmd_SendToSensor == null)
            {
                throw new ArgumentNullException("The input value cannot be empty!");
            }

            string ValueStr = TxCmd_SendToSensor.Replace(" ", "");
            bool IsInputDataError = false;
            byte[] DataArray_Head = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(ValueStr, ref IsInputDataError);
            // The 2-byte length uses BitConverter's byte order, and the ushort cast wraps counts
            // above 65535.
            byte[] LengthArray = BitConverter.GetBytes((ushort)DataArray.Length);

            // Layout: 4-byte prefix, 2-byte length of the forwarded bytes, the bytes themselves,
            // then the CRC. An 8-byte request gives 4 + 2 + 8 + 2 = 16 bytes, with length bytes 08
            // 00 on little-endian hardware.
            byte[] DataArray_NoCRC = new byte[DataArray_Head.Length + 2 + DataArray.Length];
            Array.Copy(DataArray_Head, 0, DataArray_NoCRC, 0, DataArray_Head.Length);
            Array.Copy(LengthArray, 0, DataArray_NoCRC, DataArray_Head.Length, LengthArray.Length);
            Array.Copy(DataArray, 0, DataArray_NoCRC, DataArray_Head.Length + LengthArray.Length, DataArray.Length);

            byte[] CRCByteArray = GetCRC16_Modbus(DataArray_NoCRC, false);
            byte[] DataArray_Full = new byte[DataArray_NoCRC.Length + CRCByteArray.Length];
            Array.Copy(DataArray_NoCRC, 0, DataArray_Full, 0, DataArray_NoCRC.Length);
            Array.Copy(CRCByteArray, 0, DataArray_Full, DataArray_NoCRC.Length, CRCByteArray.Length);
            return DataArray_Full;
        }

        //生成发送给传感器的指令，数据透传指令，适配多通道传感器（发送的内容改为3个字节指令：传感器实际指令+传感器ID具体判定），不再判断传感器类型——2023-03-31
        public static byte[] GetByteArray_TxCmd_SendToSensor(byte[] DataArray, int SensorID)
        {
            // Layout: prefix, outer length, one sensor ID byte, inner length of the forwarded
            // bytes, the bytes, then the CRC. Forwarding 8 bytes to sensor 2 gives outer length
            // 11, ID 02 and inner length 8. That makes 4 + 2 + 1 + 2 + 8 + 2 = 19 bytes in all.
            if (TxCmd_SendToSensor == null)
            {
                throw new ArgumentNullException("The input value cannot be empty!");
            }

            string ValueStr = TxCmd_SendToSensor.Replace(" ", "");
            bool IsInputDataError = false;
            byte[] DataArray_Head = DalriDor.DalriDor_API.ConvertHexStr2HexArray_H(ValueStr, ref IsInputDataError);
            // The outer length also counts the ID byte and the 2-byte inner length field, hence
            // the 3 added to the data length.
            byte[] LengthArray = BitConverter.GetBytes((ushort)(3 + DataArray.Length));

            // Only the low 8 bits of SensorID survive the cast, so 258 is sent as 2.
            byte[] SensorIDArray = new byte[] { (byte)SensorID };
            byte[] DataLengthArray = BitConverter.GetBytes((ushort)DataArray.Length);

            byte[] DataArray_NoCRC = new byte[DataArray_Head.Length + 2 + 3 + DataArray.Length];
            Array.Copy(DataArray_Head, 0, DataArray_NoCRC, 0, DataArray_Head.Length);
            Array.Copy(LengthArray, 0, DataArray_NoCRC, DataArray_Head.Length, LengthArray.Length);
            Array.Copy(SensorIDArray, 0, DataArray_NoCRC, DataArray_Head.Length + LengthArray.Length, SensorIDArray.Length);
            Array.Copy(DataLengthArray, 0, DataArray_NoCRC, DataArray_Head.Length + LengthArray.Length + SensorIDArray.Length, DataLengthArray.Length);
            Array.Copy(DataArray, 0, DataArray_NoCRC, DataArray_Head.Length + LengthArray.Length + SensorIDArray.Length + DataLengthArray.Length, DataArray.Length);

            byte[] CRCByteArray = GetCRC16_Modbus(DataArray_NoCRC, false);
            byte[] DataArray_Full = new byte[DataArray_NoCRC.Length + CRCByteArray.Length];
            Array.Copy(DataArray_NoCRC, 0, DataArray_Full, 0, DataArray_NoCRC.Length);
            Array.Copy(CRCByteArray, 0, DataArray_Full, DataArray_NoCRC.Length, CRCByteArray.Length);
            return DataArray_Full;
        }
        #endregion
        #region ------------传感器数据转换与数据计算，用于工装板查看，实际无使用---------------

        //浮点型数据，全部转为4个字节数据，4Byte
        public static byte[] GetByteArray_Float_CX300B(double DataValue)
        {
            // Packs a value as four bytes of decimal digits, one digit per nibble. The first byte
            // holds a sign flag and the hundreds digit, the second the tens and ones. The third
            // holds the first two fraction digits, the fourth the third one. 111.4857 gives 01 11
            // 48 06, and -111.4857 gives 11 11 48 06.
            bool isNegative = DataValue < 0;
            double absVal = Math.Abs(DataValue);

            int intPart = (int)absVal;                    // 111.4857 -> 111
            double fracVal = absVal - intPart;           // 0.4857

            // One nibble holds the hundreds, so the encoding covers integer parts up to 999; from
            // 1000 the quotient is 10 or more and only its low four bits are kept.
            int intHigh = intPart / 100;                 // 111 / 100 = 1
            int intLow = intPart % 100;                  // 111 % 100 = 11

            // Rounding is done once to three decimals. A fraction of 0.9995 makes fracInt 100,
            // which does not fit in two BCD digits.
            int fracInt = (int)Math.Round(fracVal * 1000) / 10;  // 0.4857 * 1000 ≈ 486 → 48
            int frac3 = (int)Math.Round(fracVal * 1000) % 10; // 0.4857 * 1000 = 485.7 → 486 → 取6

            byte byte1 = (byte)(((isNegative ? 1 : 0) << 4) | (intHigh & 0x0F));
            byte byte2 = (byte)(((intLow / 10) << 4) | (intLow % 10));
            byte byte3 = (byte)(((fracInt / 10) << 4) | (fracInt % 10));      // 小数前两位
            // frac3 is a single digit below 10, so frac3 / 16 is 0 and the byte simply equals that
            // digit.
            byte byte4 = (byte)(((frac3 / 16) << 4) | (frac3 % 16));          // 小数第三位

            return new byte[] { byte1, byte2, byte3, byte4 };
        }

        #endregion

        #region ------------再处理部分----------------

        /// <summary>
        /// Recomputes the CRC of a finished frame over all but its last two bytes and writes it
        /// over those two bytes in the same array, which is also returned.
        /// </summary>
        public static byte[] GetByteArray_ModifyCRC(byte[] DataArray)
        {
            if (DataArray == null)
            {
                throw new ArgumentException("The input array cannot be empty!");
            }

            // Frames under 4 bytes come back untouched, with no CRC written.
            if (DataArray.Length < 4)
            {
                return DataArray;
            }

            byte[] CRCByteArray = GetCRC16_Modbus(DataArray, true);

            // The caller's array itself is changed, so every reference to it sees the new CRC.
            Array.Copy(CRCByteArray, 0, DataArray, DataArray.Length - 2, CRCByteArray.Length);

            return DataArray;
        }

        #endregion

        #endregion
    }
}
