/*
 * Holds a device's communication settings as strings and fills them from one fixed-size hex frame.
 * The settings are two DNS entries, an FTP server address, port, user name, password and
 * directory, a connection timeout and a reconnect count. Reset sets defaults and marks the data
 * damaged. LoadData checks the frame's length and CRC, and only then overwrites the fields and
 * clears the damaged flag. CopyData copies every setting from another instance, and the string
 * form keeps numeric fields as decimal text.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    /// <summary>
    /// 通信参数
    /// </summary>
    public class DeviceParam_ComParam
    {
        private LanguageParam m_LanParam;
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// DNS1,16字节
        /// </summary>
        public string m_DataStr_DNS1;

        /// <summary>
        /// DNS2,16字节
        /// </summary>
        public string m_DataStr_DNS2;

        /// <summary>
        /// 服务器地址，32字节
        /// </summary>
        public string m_DataStr_Address_Ftp;

        /// <summary>
        /// 服务器端口，2字节
        /// </summary>
        public string m_DataStr_Port_Ftp;

        /// <summary>
        /// 用户名，16字节
        /// </summary>
        public string m_DataStr_UserName_Ftp;

        /// <summary>
        /// 密码，16字节
        /// </summary>
        public string m_DataStr_Password_Ftp;

        /// <summary>
        /// 目录路径，32字节
        /// </summary>
        public string m_DataStr_Dir_Ftp;

        /// <summary>
        /// 连接超时时间，4字节
        /// </summary>
        public string m_DataStr_ConnectTimeout;

        /// <summary>
        /// 重连次数，2字节
        /// </summary>
        public string m_DataStr_ReConnectTimes;
        #endregion
        public DeviceParam_ComParam()
        {
            m_LanParam = new LanguageParam();
            // Reset runs in both constructors, so a new object starts with defaults and
            // m_IsDamageData true, meaning nothing has been loaded yet.
            Reset();
        }
        public DeviceParam_ComParam(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }
        public void Reset()
        {
            // The damaged flag stays true until a LoadData call gets through every check.
            m_IsDamageData = true;
            m_DataStr_DNS1 = "";
            m_DataStr_DNS2 = "";
            m_DataStr_Address_Ftp = "";
            m_DataStr_Port_Ftp = "23";
            m_DataStr_UserName_Ftp = "";
            m_DataStr_Password_Ftp = "";
            m_DataStr_Dir_Ftp = "";
            m_DataStr_ConnectTimeout = "3";
            m_DataStr_ReConnectTimes = "3";
        }
        public void LoadData(string DataStr)
        {
            // Marked damaged up front, so any early return below leaves the previous field values
            // in place but flagged as invalid.
            m_IsDamageData = true;
            bool IsSignal_OK = false;
            byte[] ArrayData = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref IsSignal_OK);
            if (!IsSignal_OK)
            {
                return;
            }
            #region 检查格式是否正确
            // Frame layout: 7 header bytes, a 136-byte payload at offsets 7..142, and a 2-byte
            // CRC, so only a frame of exactly 145 bytes is accepted.
            int ExpectLength = 7 + 136 + 2;
            if (ArrayData.Length != ExpectLength)
            {
                return;
            }
            //CRC校验
            byte[] TempArray = DeviceCmd_Collecter.GetCRC16_Modbus(ArrayData);
            if (TempArray.Length != 2)
            {
                return;
            }
            // The CRC computed from the array must equal the frame's last two bytes in the same
            // order; any mismatch returns with the data still marked damaged.
            if (TempArray[0] != ArrayData[ArrayData.Length - 2] ||
                TempArray[1] != ArrayData[ArrayData.Length - 1])
            {
                return;
            }
            #endregion
            //定义临时字节数组
            byte[] TempArray2;
            TempArray2 = new byte[16];
            Array.Copy(ArrayData, 7, TempArray2, 0, TempArray2.Length);
            // Text fields are fixed-width and zero-padded, so NUL characters are removed; e.g. a
            // 16-byte DNS field holding 7 characters and 9 zero bytes yields the 7-character
            // string.
            m_DataStr_DNS1 = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            TempArray2 = new byte[16];
            Array.Copy(ArrayData, 23, TempArray2, 0, TempArray2.Length);
            m_DataStr_DNS2 = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            TempArray2 = new byte[32];
            Array.Copy(ArrayData, 39, TempArray2, 0, TempArray2.Length);
            m_DataStr_Address_Ftp = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            // The port is two bytes at offsets 71..72, between the server address (39..70) and the
            // user name (73..88), and is turned into decimal text.
            m_DataStr_Port_Ftp = DeviceCmd_Collecter.ConvertHexArray2DecimalStr(ArrayData, 71, "UINT16");
            TempArray2 = new byte[16];
            Array.Copy(ArrayData, 73, TempArray2, 0, TempArray2.Length);
            m_DataStr_UserName_Ftp = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            TempArray2 = new byte[16];
            Array.Copy(ArrayData, 89, TempArray2, 0, TempArray2.Length);
            m_DataStr_Password_Ftp = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            TempArray2 = new byte[32];
            Array.Copy(ArrayData, 105, TempArray2, 0, TempArray2.Length);
            m_DataStr_Dir_Ftp = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            // The timeout is four bytes at 137..140 and the reconnect count two bytes at 141..142,
            // the last payload bytes before the CRC.
            m_DataStr_ConnectTimeout = DeviceCmd_Collecter.ConvertHexArray2DecimalStr(ArrayData, 137, "UINT32");
            m_DataStr_ReConnectTimes = DeviceCmd_Collecter.ConvertHexArray2DecimalStr(ArrayData, 141, "UINT16");
            // Reached only when the length and CRC both matched and all fields were decoded.
            m_IsDamageData = false;
        }
        public void CopyData(DeviceParam_ComParam Item)
        {
            // Copies the damaged flag along with the values, so the target reports the same
            // validity as the source. Strings are immutable, so sharing them does not link the two
            // objects. m_LanParam is not copied.
            m_IsDamageData = Item.m_IsDamageData;
            m_DataStr_DNS1 = Item.m_DataStr_DNS1;
            m_DataStr_DNS2 = Item.m_DataStr_DNS2;
            m_DataStr_Address_Ftp = Item.m_DataStr_Address_Ftp;
            m_DataStr_Port_Ftp = Item.m_DataStr_Port_Ftp;
            m_DataStr_UserName_Ftp = Item.m_DataStr_UserName_Ftp;
            m_DataStr_Password_Ftp = Item.m_DataStr_Password_Ftp;
            m_DataStr_Dir_Ftp = Item.m_DataStr_Dir_Ftp;
            m_DataStr_ConnectTimeout = Item.m_DataStr_ConnectTimeout;
            m_DataStr_ReConnectTimes = Item.m_DataStr_ReConnectTimes;
        }
    }

}
