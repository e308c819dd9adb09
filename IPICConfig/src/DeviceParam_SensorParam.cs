/*
 * Decodes two sensor-setting frames from the device into typed fields. The basic class reads the
 * sensor model, baud rate and power-on start time. The detail class reads the data type, the data
 * order and three 64-entry tables of per-sensor enable flags, data lengths and IDs. Both follow
 * the same sequence: mark the data damaged, convert the hex text, require an exact length and a
 * matching CRC, then read fixed offsets inside a try, so a failed read also leaves the data marked
 * damaged.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    /// <summary>
    /// 传感器参数-基本设置
    /// </summary>
    public class DeviceParam_SensorParam_Basic
    {
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 传感器型号：1字节
        /// 0x00:211D
        /// 0x01:211E
        /// </summary>
        public uint m_SensorModel;

        /// <summary>
        /// 波特率：4字节
        /// </summary>
        public uint m_SensorBaudrate;

        /// <summary>
        /// 传感器上电启动时间，2字节
        /// </summary>
        public uint m_SensorPowerOnStartTime;

        #endregion
        public DeviceParam_SensorParam_Basic()
        {
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_SensorModel = 0;
            // Defaults used until a frame loads: model 0, 9600 baud and a start time of 10.
            m_SensorBaudrate = 9600;
            m_SensorPowerOnStartTime = 10;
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
            // 7 + 7 + 2 = 16 bytes: the header, 7 payload bytes at offsets 7..13, and the CRC at
            // 14..15.
            int ExpectLength = 7 + 7 + 2;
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
            try
            {
                m_SensorModel = Convert.ToUInt32(ArrayData[7]);
                // BitConverter reads in the machine's byte order, so the 4-byte baud rate at 8..11
                // and the 2-byte start time at 12..13 are decoded in that order.
                m_SensorBaudrate = BitConverter.ToUInt32(ArrayData, 8);
                m_SensorPowerOnStartTime = BitConverter.ToUInt16(ArrayData, 12);
                m_IsDamageData = false;
            }
            catch
            {
                m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    /// 传感器参数-详细设置
    /// </summary>
    public class DeviceParam_SensorParam_Detail
    {
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 数据类型：1字节
        /// 0x00:三轴数据+温度
        /// 0x01:双轴数据
        /// 0x02:双轴数据+温度
        /// </summary>
        public uint m_DataType;

        /// <summary>
        /// 数据顺序：1字节
        /// 0x00:按传感器顺序
        /// 0x01:按轴向顺序
        /// </summary>
        public uint m_DataOrder;

        /// <summary>
        /// 传感器使能（0:关闭,1:开启)：64字节
        /// </summary>
        public byte[] m_Array_SensorEnabled;

        /// <summary>
        /// 传感器数据长度：(2*64)字节
        /// </summary>
        public ushort[] m_Array_SensorLength;

        /// <summary>
        /// 传感器ID号：64字节
        /// </summary>
        public byte[] m_Array_SensorID;

        #endregion
        public DeviceParam_SensorParam_Detail()
        {
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_DataType = 0;
            m_DataOrder = 0;
            // Reset replaces the arrays with new zeroed 64-entry arrays, so references handed out
            // earlier keep their old contents.
            m_Array_SensorEnabled = new byte[64];
            m_Array_SensorLength = new ushort[64];
            m_Array_SensorID = new byte[64];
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
            // 7 + 258 + 2 = 267 bytes; the 258-byte payload is 1 type byte, 1 order byte, 64
            // enable bytes, 64 two-byte lengths and 64 ID bytes.
            int ExpectLength = 7 + 258 + 2;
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
            try
            {
                m_DataType = Convert.ToUInt32(ArrayData[7]);
                m_DataOrder = Convert.ToUInt32(ArrayData[8]);
                // Sensor i's values are at offset 9+i (enable), 73+2i (length) and 201+i (ID);
                // e.g. sensor 63 uses 72, 199..200 and 264, the last payload byte.
                for (int i = 0; i < 64; i++)
                {
                    // LoadData writes into the existing arrays in place, so anyone holding these
                    // arrays sees the new values.
                    m_Array_SensorEnabled[i] = ArrayData[9 + i];
                    m_Array_SensorLength[i] = BitConverter.ToUInt16(ArrayData, 73 + i * 2);
                    m_Array_SensorID[i] = ArrayData[201 + i];
                }
                m_IsDamageData = false;
            }
            catch
            {
                // A partial load is possible: fields assigned before the exception keep their new
                // values, and only the flag says they are not valid.
                m_IsDamageData = true;
            }
        }
    }
}
