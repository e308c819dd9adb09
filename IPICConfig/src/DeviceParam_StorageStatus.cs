/*
 * Decodes the device's storage status frame: block and record counters plus a list of bad block
 * indexes. LoadRxData marks the data damaged, checks the declared payload length at offsets 5..6
 * and the trailing CRC, then reads the fields. The flag is cleared only when every read succeeds.
 */
using DalriDor;
using System;

namespace IPICConfig
{
    /// <summary>
    /// 数据状态
    /// </summary>
    public class DeviceParam_StorageStatus
    {
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 所有块数量：4字节
        /// </summary>
        public uint m_Count_AllBlock;

        /// <summary>
        /// 坏块数量：4字节
        /// </summary>
        public uint m_Count_BadBlock;

        /// <summary>
        /// 所有记录数量：4字节
        /// </summary>
        public uint m_Count_AllRecord;

        /// <summary>
        /// 未上传记录数量：4字节
        /// </summary>
        public uint m_Count_NewRecord;

        /// <summary>
        /// 坏块索引数组长度：2字节
        /// </summary>
        public UInt16 m_Length_ArrayBadBlock;

        /// <summary>
        /// 坏块索引数组
        /// </summary>
        public ushort[] m_Array_BadBlock;



        #endregion
        public DeviceParam_StorageStatus()
        {
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_Count_AllBlock = 0;
            m_Count_BadBlock = 0;
            m_Count_AllRecord = 0;
            m_Count_NewRecord = 0;
            m_Length_ArrayBadBlock = 0;
            // An empty array, not null, so iterating it after Reset finds no entries.
            m_Array_BadBlock = new ushort[0];
        }
        public void LoadRxData(string DataStr)
        {
            m_IsDamageData = true;
            bool IsSignal_OK = false;
            byte[] ArrayData = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref IsSignal_OK);
            if (!IsSignal_OK)
            {
                return;
            }
            #region 检查格式是否正确
            if (ArrayData.Length < 7)
            {
                return;
            }
            int Length_Temp = Convert.ToInt32(BitConverter.ToUInt16(ArrayData, 5));
            int ExpectLength = 7 + Length_Temp + 2;
            // E.g. a payload length of 22 requires 31 bytes.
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
                // Counters at 7..10 (all blocks), 11..14 (bad blocks), 15..18 (all records) and
                // 19..22 (not uploaded), then the bad block entry count at 23..24.
                m_Count_AllBlock = BitConverter.ToUInt32(ArrayData, 7);
                m_Count_BadBlock = BitConverter.ToUInt32(ArrayData, 11);
                m_Count_AllRecord = BitConverter.ToUInt32(ArrayData, 15);
                m_Count_NewRecord = BitConverter.ToUInt32(ArrayData, 19);
                m_Length_ArrayBadBlock = BitConverter.ToUInt16(ArrayData, 23);
                // The entry count comes from the frame, not from m_Count_BadBlock. Entry i sits at
                // 25 + 2i; e.g. 3 entries use 25..30.
                m_Array_BadBlock = new ushort[m_Length_ArrayBadBlock];
                for (int i = 0; i < m_Array_BadBlock.Length; i++)
                {
                    m_Array_BadBlock[i] = BitConverter.ToUInt16(ArrayData, 25 + i * 2);
                }
                m_IsDamageData = false;
            }
            catch
            {
                // A read past the end of the array throws and lands here; fields assigned before
                // it keep their values.
                m_IsDamageData = true;
            }
        }
    }
}
