/*
 * Holds a firmware image and splits it into fixed-size blocks that can be sent one at a time.
 * CalList must be called after m_Array_DataAll and m_BlockSize are set. It rebuilds m_Count_Block
 * and m_List_Data from those two fields. The current-block fields and the send counter are only
 * set by Reset here and are left for the caller to manage.
 */
using System;
using System.Collections.Generic;

namespace IPICConfig
{
    public class DeviceParam_FWData_FWUG
    {
        public bool m_IsDamageData;

        public byte[] m_Array_DataAll;
        public UInt32 m_FileSize_FW;
        public UInt16 m_BlockSize;

        public int m_Count_Block;
        public List<byte[]> m_List_Data;

        public UInt16 m_Index_CurBlock;
        public UInt16 m_Size_CurBlock;
        public byte[] m_Data_CurBlock;

        public int m_SendTimes;

        //---------------------------------------------------------------------------------
        public DeviceParam_FWData_FWUG()
        {
            Reset();
        }

        //---------------------------------------------------------------------------------
        public void Reset()
        {
            m_IsDamageData = true;

            m_Array_DataAll = new byte[0];
            m_FileSize_FW = 0;
            // Default block length in bytes. CalList divides by it, so a value of zero would throw
            // DivideByZeroException.
            m_BlockSize = 50;

            m_Count_Block = 0;
            m_List_Data = new List<byte[]>();

            m_Index_CurBlock = 0;
            m_Size_CurBlock = 0;
            m_Data_CurBlock = new byte[0];

            m_SendTimes = 0;
        }

        //---------------------------------------------------------------------------------
        public void CalList()
        {
            // Rounds up so that a short tail gets its own block. For example, 120 bytes with block
            // size 50 give 3 blocks of 50, 50 and 20, while 100 bytes give 2 full blocks. An empty
            // image gives no blocks and an empty list.
            int TotalBlock = m_Array_DataAll.Length / m_BlockSize;
            if ((m_Array_DataAll.Length % m_BlockSize) != 0)
            {
                TotalBlock++;
            }
            m_Count_Block = TotalBlock;
            m_List_Data.Clear();
            for (int i = 0; i < TotalBlock; i++)
            {
                int BlockSize = m_BlockSize;
                if (i == (TotalBlock - 1))
                {
                    // The last block takes whatever remains: for 120 bytes and i = 2, the size is
                    // 120 - 100 = 20.
                    BlockSize = m_Array_DataAll.Length - (m_BlockSize * i);
                }
                Byte[] DataBytes = new Byte[BlockSize];
                Array.Copy(m_Array_DataAll, m_BlockSize * i, DataBytes, 0, BlockSize);
                m_List_Data.Add(DataBytes);
            }
        }
    }
}
