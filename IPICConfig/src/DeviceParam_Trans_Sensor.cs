/*
 * Decodes a sensor pass-through reply into a sensor ID, a 2-byte data length and that many raw
 * bytes copied into m_DataArray_Rx. The frame length and CRC are checked against the length field
 * at offset 5 before the payload is read.
 */
using System;
using DalriDor;

namespace IPICConfig
{
    public class DeviceParam_Trans_Sensor
    {
        public bool m_IsDamageData;

        public byte m_SensorID;
        public UInt16 m_DataLength;
        public byte[] m_DataArray_Tx;
        public byte[] m_DataArray_Rx;

        public DeviceParam_Trans_Sensor()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_SensorID = 0;
            m_DataLength = 0;
            m_DataArray_Tx = new byte[0];
            m_DataArray_Rx = new byte[0];
        }

        public void LoadRxData(String DataStr)
        {
            // Set first so that every early return below reports failure, while the earlier sensor
            // fields are kept.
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
                m_SensorID = DataArray[7];
                // Bytes 8–9 give the sensor data length, and the data itself starts at byte 10. If
                // that length runs past the end of the frame, Array.Copy throws and the catch
                // marks the frame damaged.
                m_DataLength = BitConverter.ToUInt16(DataArray, 7 + 1);

                m_DataArray_Rx = new byte[m_DataLength];
                Array.Copy(DataArray, 7 + 1 + 1 + 1, m_DataArray_Rx, 0, m_DataArray_Rx.Length);

                m_IsDamageData = false;
            }
            catch
            {
                m_IsDamageData = true;
            }
        }
    }
}
