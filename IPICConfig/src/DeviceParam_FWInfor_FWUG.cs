/*
 * Holds the firmware file details (version, compile date, size, CRC32 and a 16-byte key), with
 * Reset clearing them and marking the data damaged.
 */
using System;

namespace IPICConfig
{
    public class DeviceParam_FWInfor_FWUG
    {
        public bool m_IsDamageData;

        public String m_DataStr_FileVersion_FW;
        public String m_DataStr_FileCompileDate_FW;
        public UInt32 m_FileSize_FW;
        public UInt32 m_FileCRC32_FW;
        public byte[] m_FileKey_FW;

        public DeviceParam_FWInfor_FWUG()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_DataStr_FileVersion_FW = "";
            m_DataStr_FileCompileDate_FW = "";
            m_FileSize_FW = 0;      
            m_FileCRC32_FW = 0;
            m_FileKey_FW = new byte[16];
        }
    }
}
