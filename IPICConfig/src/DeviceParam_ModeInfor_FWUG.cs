/*
 * Parses the device's upgrade-mode information frame: the upgrade status, the block size, the
 * firmware version and compile date as text, and the firmware CRC32 formatted as hex. LoadData
 * accepts only a frame of exactly 42 bytes with a matching CRC. It has no try block and relies on
 * that fixed length to keep every offset in range.
 */
using System;
using System.Windows.Forms;
using DalriDor;

namespace IPICConfig
{
    public class DeviceParam_ModeInfor_FWUG
    {
        public bool m_IsDamageData;

        public byte m_Status_UG;
        public UInt16 m_BlockSize;
        public String m_DataStr_FileVersion_FW;
        public String m_DataStr_FileCompileDate_FW;
        public String m_DataStr_FileCRC32_FW;

        public DeviceParam_ModeInfor_FWUG()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_Status_UG = 0;
            m_BlockSize = 50;
            m_DataStr_FileVersion_FW = "";
            m_DataStr_FileCompileDate_FW = "";
            m_DataStr_FileCRC32_FW = "";
        }

        public void LoadData(String DataStr)
        {
            m_IsDamageData = true;

            bool RetValue = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref RetValue);
            if (!RetValue)
            {
                return;
            }

            // The layout is 7 header bytes, 1 status, 2 block size, 16 version text, 10
            // compile-date text, 4 CRC32 and 2 frame CRC bytes, for 42 in total.
            int DataLenth = 7 + 1 + 2 + 16 + 10 + 4 + 2;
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

            m_Status_UG = DataArray[7];
            m_BlockSize = BitConverter.ToUInt16(DataArray, 7 + 1);

            Byte[] DataBytes_DataStr = new Byte[16];
            Array.Copy(DataArray, 7 + 1 + 2, DataBytes_DataStr, 0, DataBytes_DataStr.Length);
            // NUL bytes are removed so that zero filling in the fixed-width field does not end up
            // in the string.
            m_DataStr_FileVersion_FW = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(DataBytes_DataStr).Replace("\0", string.Empty);

            DataBytes_DataStr = new Byte[10];
            // 35 - 9 is 26, which is the offset 7 + 1 + 2 + 16 just after the version text.
            Array.Copy(DataArray, 35 - 9, DataBytes_DataStr, 0, DataBytes_DataStr.Length);
            m_DataStr_FileCompileDate_FW = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(DataBytes_DataStr).Replace("\0", string.Empty);

            UInt32 FileCRC32_FW = BitConverter.ToUInt32(DataArray, 7 + 1 + 2 + 16 + 10);
            // The CRC32 comes from bytes 36–39 and is padded to eight hex digits, so 0xABC is
            // shown as "0x00000ABC".
            m_DataStr_FileCRC32_FW = String.Format("0x{0:X8}", FileCRC32_FW);

            m_IsDamageData = false;
        }
    }
}
