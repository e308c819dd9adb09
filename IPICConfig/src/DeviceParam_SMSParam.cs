/*
 * Holds the SMS settings, an on/off flag and a 16-byte SMS center number, and decodes them from a
 * 26-byte hex frame: 7 header bytes, a 17-byte payload and a 2-byte CRC. Reset restores defaults
 * and marks the data damaged. LoadData clears that flag only after the length and CRC checks pass
 * and both fields are read.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    /// <summary>
    /// 短信参数
    /// </summary>
    public class DeviceParam_SMSParam
    {
        private LanguageParam m_LanParam;
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 短信使能：1字节
        /// 0x00:关闭
        /// 0x01:开启
        /// </summary>
        public int m_CbBSMSEnabled;

        /// <summary>
        /// 短信中心号码，16字节
        /// </summary>
        public string m_DataStr_SMSCenterNumber;

        #endregion
        public DeviceParam_SMSParam(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_CbBSMSEnabled = 0;
            m_DataStr_SMSCenterNumber = "";
        }
        public void LoadData(string DataStr)
        {
            m_IsDamageData = true;
            bool IsSignal_OK = false;
            byte[] ArrayData = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref IsSignal_OK);
            if (!IsSignal_OK)
            {
                return;
            }
            #region 检查格式是否正确
            // 7 + 17 + 2 = 26 bytes; any other length leaves the object flagged damaged.
            int ExpectLength = 7 + 17 + 2;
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
            if (TempArray[0] != ArrayData[ArrayData.Length - 2] ||
                TempArray[1] != ArrayData[ArrayData.Length - 1])
            {
                return;
            }
            #endregion
            //定义临时字节数组
            byte[] TempArray2;
            // The enable byte at offset 7 is stored as read, so values other than 0 and 1 pass
            // through unchanged.
            m_CbBSMSEnabled = Convert.ToInt32(ArrayData[7]);
            TempArray2 = new byte[16];
            System.Array.Copy(ArrayData, 8, TempArray2, 0, TempArray2.Length);
            // The center number occupies offsets 8..23, with its zero padding removed.
            m_DataStr_SMSCenterNumber = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray2).Replace("\0", string.Empty);
            m_IsDamageData = false;
        }
    }
}
