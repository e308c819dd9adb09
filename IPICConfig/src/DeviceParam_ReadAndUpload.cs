/*
 * Decodes a device upload frame into its header fields and expands two packed fields into per-item
 * arrays for display. LoadRxData checks the frame length against the length field and the CRC. It
 * then reads a 16-byte name, the timestamp, frame ID, data type, data order, 8 enable bytes and a
 * status byte. Finally it converts the timestamp to UTCTime and unpacks the enable bits and status
 * bits. CopyData makes an independent copy of another instance, allocating new arrays so that
 * later changes to either one do not affect the other.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    public class DeviceParam_ReadAndUpload
    {
        //--------------------------------------------------
        public bool m_IsDamageData;

        public String DataStr_DTUName;
        public uint TimeStamp;
        public uint FrameID;
        public uint DataType;
        public uint DataOrder;
        public byte[] m_Array_EnabledByte;
        /// <summary>
        /// LoadRxData fills only the low byte, which is then unpacked into m_Array_SystemStatus.
        /// </summary>
        public uint m_Status_System;

        /// <summary>
        /// One entry per enable bit, 64 in all, each holding 0 or 1.
        /// </summary>
        public byte[] m_Array_SensorEnabled;
        /// <summary>
        /// Six entries: two 2-bit fields followed by four 1-bit flags, all taken from
        /// m_Status_System.
        /// </summary>
        public byte[] m_Array_SystemStatus;

        public DateTime UTCTime;

        //--------------------------------------------------
        public DeviceParam_ReadAndUpload()
        {
            Reset();
        }

        //--------------------------------------------------
        public void Reset()
        {
            m_IsDamageData = true;

            DataStr_DTUName = "";
            TimeStamp = 0;
            FrameID = 0;
            DataType = 0;
            DataOrder = 0;
            m_Array_EnabledByte = new byte[8];
            m_Status_System = 0;

            m_Array_SensorEnabled = new byte[8 * 8];
            m_Array_SystemStatus = new byte[4 + 2];

            // Reset stores the current local time, not a value taken from any frame.
            UTCTime = DateTime.Now;
        }

        //--------------------------------------------------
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

            // The frame must be 7 header bytes plus the payload length from bytes 5–6 plus 2 CRC
            // bytes.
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
            if ((CRC16[0] != DataArray[DataArray.Length - 2]) || (CRC16[1] != DataArray[DataArray.Length - 1]))
            {
                return;
            }

            try
            {
                Byte[] DataBytes_DTUName = new Byte[16];
                Array.Copy(DataArray, 7, DataBytes_DTUName, 0, DataBytes_DTUName.Length);
                DataStr_DTUName = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(DataBytes_DTUName).Replace("\0", string.Empty);

                // Payload offsets are: name at 7, timestamp at 23, frame ID at 27, type at 31,
                // order at 32, enable bytes at 33–40 and status at 41. A payload of 32 bytes or
                // fewer makes one of these reads throw, and the catch then marks the frame
                // damaged.
                TimeStamp = BitConverter.ToUInt32(DataArray, 7 + 16);
                FrameID = BitConverter.ToUInt32(DataArray, 7 + 16 + 4);
                DataType = DataArray[7 + 16 + 4 + 4];
                DataOrder = DataArray[7 + 16 + 4 + 4 + 1];
                m_Array_EnabledByte = new byte[8];
                Array.Copy(DataArray, 7 + 16 + 4 + 4 + 1 + 1, m_Array_EnabledByte, 0, m_Array_EnabledByte.Length);
                m_Status_System = DataArray[7 + 16 + 4 + 4 + 1 + 1 + 8];

                UTCTime = DalriDor_API.UTC2DateTime_NoZone(TimeStamp);

                // Bit i comes from byte i / 8, least significant bit first, so bit 10 is bit 2 of
                // enable byte 1.
                for (int i = 0; i < (m_Array_EnabledByte.Length * 8); i++)
                {
                    int ByteIndex = i / 8;
                    int BitOffset = i % 8;
                    m_Array_SensorEnabled[i] = (byte)((m_Array_EnabledByte[ByteIndex] >> BitOffset) & 0x01);
                }

                // Steps i = 0 and 2 take two-bit fields, and i = 1 and 3 are skipped because their
                // bits are already covered. Steps i = 4 to 7 take single bits into entries 2 to 5.
                // For example, status 0x36 gives 2, 1, 1, 1, 0, 0.
                for (int i = 0; i < 8; i++)
                {
                    if (i == 0)
                    {
                        m_Array_SystemStatus[0] = (byte)((m_Status_System >> i) & 0x03);
                    }
                    else if (i == 2)
                    {
                        m_Array_SystemStatus[1] = (byte)((m_Status_System >> i) & 0x03);
                    }
                    else if (i > 3)
                    {
                        m_Array_SystemStatus[i - 2] = (byte)((m_Status_System >> i) & 0x01);
                    }
                }
                m_IsDamageData = false;
            }
            catch
            {
                m_IsDamageData = true;
            }
        }

        //--------------------------------------------------
        public void CopyData(DeviceParam_ReadAndUpload Item)
        {
            m_IsDamageData = Item.m_IsDamageData;
            DataStr_DTUName = Item.DataStr_DTUName;
            TimeStamp = Item.TimeStamp;
            FrameID = Item.FrameID;
            DataType = Item.DataType;
            DataOrder = Item.DataOrder;

            // New arrays sized from the source keep this copy independent of Item's buffers.
            m_Array_EnabledByte = new byte[Item.m_Array_EnabledByte.Length];
            Array.Copy(Item.m_Array_EnabledByte, m_Array_EnabledByte, Item.m_Array_EnabledByte.Length);
            m_Status_System = Item.m_Status_System;

            m_Array_SensorEnabled = new byte[Item.m_Array_SensorEnabled.Length];
            Array.Copy(Item.m_Array_SensorEnabled, m_Array_SensorEnabled, Item.m_Array_SensorEnabled.Length);

            m_Array_SystemStatus = new byte[Item.m_Array_SystemStatus.Length];
            Array.Copy(Item.m_Array_SystemStatus, m_Array_SystemStatus, Item.m_Array_SystemStatus.Length);

            UTCTime = Item.UTCTime;
        }
    }
}
