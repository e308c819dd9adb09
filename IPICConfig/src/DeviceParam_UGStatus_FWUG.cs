/*
 * Decodes the device's upgrade status report: state, progress, error code, bytes received and
 * total size, plus display texts for the state and error code taken from LanguageParam. The frame
 * has a fixed size of 20 bytes, which is checked exactly before the CRC is compared. If any check
 * fails, m_IsDamageData stays true and every other field keeps its earlier value.
 */
using DalriDor;
using System;
using System.Windows.Forms;

namespace IPICConfig
{
    public class DeviceParam_UGStatus_FWUG
    {
        private LanguageParam m_LanParam;

        public bool m_IsDamageData;

        public byte m_Status_UG;
        public byte m_Progress_UG;
        public byte m_ErrorCode_UG;
        public UInt32 m_RxSize_UG;
        public UInt32 m_TotlaSize_UG;

        public String m_DataStr_Status_UG;
        public String m_DataStr_ErrorCode_UG;

        public DeviceParam_UGStatus_FWUG(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_Status_UG = 0;
            m_Progress_UG = 0;
            m_ErrorCode_UG = 0;
            m_RxSize_UG = 0;
            m_TotlaSize_UG = 0;

            // Literal defaults used until a frame is decoded.
            m_DataStr_Status_UG = "空闲";
            m_DataStr_ErrorCode_UG = "没有错误";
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

            // 7 header bytes, then status, progress, error code, a 4-byte received size, a 4-byte
            // total size and 2 CRC bytes, for 20 in total. The length field at offset 5 is
            // ignored.
            int DataLenth = 7 + 1 + 1 + 1 + 4 + 4 + 2;
            if (DataArray.Length != DataLenth)
            {
                return;
            }
            byte[] CRC16 = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CRC16.Length != 2)
            {
                return;
            }

            if ((CRC16[0] != DataArray[DataArray.Length - 2]) || (CRC16[1] != DataArray[DataArray.Length - 1]))
            {
                return;
            }

            try
            {
                m_Status_UG = DataArray[7];
                // Progress is stored as sent, and this class does not derive it from the two size
                // fields.
                m_Progress_UG = DataArray[7 + 1];
                m_ErrorCode_UG = DataArray[7 + 1 + 1];
                // Sizes are read from bytes 10–13 and 14–17 in host byte order.
                m_RxSize_UG = BitConverter.ToUInt32(DataArray, 7 + 1 + 1 + 1);
                m_TotlaSize_UG = BitConverter.ToUInt32(DataArray, 7 + 1 + 1 + 1 + 4);

                // Only error codes 0, 1 and 255 have their own text. Any other value shows the
                // unknown text.
                if (m_ErrorCode_UG == 0)
                {
                    m_DataStr_ErrorCode_UG = m_LanParam.m_Tips_ErrorCode_NoError_UG;
                }
                else if (m_ErrorCode_UG == 1)
                {
                    m_DataStr_ErrorCode_UG = m_LanParam.m_Tips_ErrorCode_StorageSpace_UG;
                }
                else if (m_ErrorCode_UG == 255)
                {
                    m_DataStr_ErrorCode_UG = m_LanParam.m_Tips_ErrorCode_Other_UG;
                }
                else
                {
                    m_DataStr_ErrorCode_UG = m_LanParam.m_Tips_ErrorCode_Unknow_UG;
                }

                // States 0 to 6 each map to their own LanguageParam text, and any higher value
                // maps to the unknown-state text.
                if (m_Status_UG == 0)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_Idle_UG;
                }
                else if (m_Status_UG == 1)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_WaitFWInfor_UG;
                }
                else if (m_Status_UG == 2)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_RxFWInfor_UG;
                }
                else if (m_Status_UG == 3)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_CheckFWInfor_UG;
                }
                else if (m_Status_UG == 4)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_WriteFWInfor_UG;
                }
                else if (m_Status_UG == 5)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_UGOK_UG;
                }
                else if (m_Status_UG == 6)
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_UGFail_UG;
                }
                else
                {
                    m_DataStr_Status_UG = m_LanParam.m_Tips_Status_Unkonw_UG;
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
