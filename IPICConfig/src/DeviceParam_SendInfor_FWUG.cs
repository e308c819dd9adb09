/*
 * Decodes the device's reply to the firmware information sent to it, giving a check result byte, a
 * fail code byte and texts for both. LoadRxData first converts the hex and checks the length
 * against the field at offset 5. It then compares the CRC, reads payload bytes 7 and 8, and
 * chooses texts from the shared LanguageParam. If any check fails, m_IsDamageData stays true and
 * the other fields keep what they held before.
 */
using DalriDor;
using System;
using System.Windows.Forms;

namespace IPICConfig
{
    public class DeviceParam_SendInfor_FWUG
    {
        private LanguageParam m_LanParam;

        public bool m_IsDamageData;

        public byte m_Value_CheckRst_FW;
        public byte m_Value_FailCode_FW;
        public String m_DataStr_CheckRst_FW;
        public String m_DataStr_FailCode_FW;

        public DeviceParam_SendInfor_FWUG(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_Value_CheckRst_FW = 0;
            m_Value_FailCode_FW = 0;
            // Fixed literal defaults are used until the first frame is decoded. After that, the
            // texts come from LanguageParam.
            m_DataStr_CheckRst_FW = "验证通过";
            m_DataStr_FailCode_FW = "没有错误";
        }

        public void LoadRxData(String DataStr)
        {
            m_IsDamageData = true;

            bool RetValue = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref RetValue);
            if (!RetValue)
            {
                return;
            }

            if (DataArray.Length < 7)
            {
                return;
            }

            // The frame length must equal 7 header bytes plus the payload length from bytes 5–6
            // plus 2 CRC bytes, so a payload of 2 needs 11 bytes in all.
            int DataLength = BitConverter.ToUInt16(DataArray, 5);
            DataLength = 7 + DataLength + 2;
            if (DataArray.Length != DataLength)
            {
                return;
            }
            byte[] CRC16 = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);
            if (CRC16.Length != 2)
            {
                return;
            }
            // Both computed CRC bytes must match the final two frame bytes, in order.
            if ((CRC16[0] != DataArray[DataArray.Length - 2]) || (CRC16[1] != DataArray[DataArray.Length - 1]))
            {
                return;
            }

            try
            {
                // A check result of 0 is a pass and every other value is a failure. The fail code
                // is mapped separately below.
                m_Value_CheckRst_FW = DataArray[7];
                m_Value_FailCode_FW = DataArray[8];

                if (m_Value_CheckRst_FW == 0)
                {
                    m_DataStr_CheckRst_FW = m_LanParam.m_Tips_CheckRstOK_FW;
                }
                else
                {
                    m_DataStr_CheckRst_FW = m_LanParam.m_Tips_CheckRstFail_FW;
                }

                // Fail codes 1 to 5 and 255 have their own texts, and any other non-zero code
                // falls through to the unknown text. This table uses different LanguageParam texts
                // from the confirm-data reply's table.
                if (m_Value_FailCode_FW == 0)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_NoError1_FW;
                }
                else if (m_Value_FailCode_FW == 1)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_VersionFormat_FW;
                }
                else if (m_Value_FailCode_FW == 2)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_VersionLow_FW;
                }
                else if (m_Value_FailCode_FW == 3)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_CompileDateFormat_FW;
                }
                else if (m_Value_FailCode_FW == 4)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_FileSizeOverRange_FW;
                }
                else if (m_Value_FailCode_FW == 5)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_FileKeyError1_FW;
                }
                else if (m_Value_FailCode_FW == 255)
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_Other1_FW;
                }
                else
                {
                    m_DataStr_FailCode_FW = m_LanParam.m_Tips_FailCode_Unknow1_FW;
                }

                m_IsDamageData = false;
            }
            catch
            {
                m_IsDamageData = true;
            }
        }
    }
}
