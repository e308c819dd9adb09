/*
 * Decodes the device's acknowledgement of one firmware data block from a hex string: the echoed
 * block index and a receive status with its display text. The frame has a fixed size, so the
 * length check is exact and does not use the length field. The CRC is then compared before the
 * payload is read. If any check fails, m_IsDamageData stays true and the previous index, status
 * and text are kept.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    public class DeviceParam_Ack_FWData_FWUG
    {
        private LanguageParam m_LanParam;

        public bool m_IsDamageData;

        public UInt16 m_Index_Block;
        public byte m_RxStatus_Block;
        public String m_DataStr_RxStatus_Block;

        public DeviceParam_Ack_FWData_FWUG(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_Index_Block = 0;
            m_RxStatus_Block = 0;
            // Fixed literal default, replaced by a LanguageParam text or a hex string once a frame
            // is loaded.
            m_DataStr_RxStatus_Block = "接收成功";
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

            // 7 header bytes, a 2-byte block index, 1 status byte and 2 CRC bytes give exactly 12
            // bytes. The length field at offset 5 is not consulted.
            int DataLenth = 7 + 2 + 1 + 2;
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
                // The index comes from bytes 7–8 in host byte order, and the status follows at
                // byte 9.
                m_Index_Block = BitConverter.ToUInt16(DataArray, 7);
                m_RxStatus_Block = DataArray[7 + 2];
                if (m_RxStatus_Block == 0)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_OK_Block;
                }
                else if (m_RxStatus_Block == 1)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_IndexError_Block;
                }
                else if (m_RxStatus_Block == 2)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_BlockSizeError_Block;
                }
                else if (m_RxStatus_Block == 3)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_WriteFail_Block;
                }
                else if (m_RxStatus_Block == 4)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_CheckError_Block;
                }
                else if (m_RxStatus_Block == 255)
                {
                    m_DataStr_RxStatus_Block = m_LanParam.m_Tips_RxStatus_OtherError_Block;
                }
                else
                {
                    // Statuses without a language text (5 to 254) are shown as hex, so 7 becomes
                    // "0x07".
                    m_DataStr_RxStatus_Block = String.Format("0x{0:X2}", m_RxStatus_Block);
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
