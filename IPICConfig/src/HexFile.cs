/*
 * Reads firmware images from Intel HEX text or raw binary into a byte array padded to a multiple
 * of four bytes. RecordData_Hex parses and checksums one HEX line. FileData_Hex passes each line
 * through it, tracks the extended linear address from type 04 records, and sorts records into data
 * and non-data lists. When the last record is type 01, it concatenates the data bytes.
 * FileData_Bin pads a binary array in the same way. Both loaders report success through
 * m_IsDamageData and put a padding notice in m_ExtraStr when zeros were added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MinoLin;

namespace IPICConfig
{
    /// <summary>
    /// Holds one HEX record both as its text fields and as parsed numbers, plus the final address
    /// after a base is applied.
    /// </summary>
    public class RecordData_Hex
    {
        //-------------------------------------
        public bool m_IsDamageData;

        public int m_Index_Line;

        public String m_Str_DataAll;

        public String m_Str_DataLength;
        public String m_Str_AddressOffset;
        public String m_Str_CMDType;
        public String m_Str_Data;
        public String m_Str_CheckCode;

        public int m_DataLength;
        public uint m_AddressOffset;
        public int m_CMDType;
        public byte[] m_Array_Data;
        public int m_CheckCode;

        /// <summary>
        /// The upper address part from the latest type 04 record. It is added to the 16-bit offset
        /// only for data records.
        /// </summary>
        public uint m_AddressBase;
        public String m_Str_AddressFinal;
        public uint m_AddressFinal;

        //-------------------------------------
        public RecordData_Hex()
        {
            Reset();
        }

        //-------------------------------------
        public void Reset()
        {
            m_IsDamageData = true;

            m_Index_Line = 0;

            m_Str_DataAll = "";

            m_Str_DataLength = "00";
            m_Str_AddressOffset = "0000";
            m_Str_CMDType = "01";
            m_Str_Data = "";
            m_Str_CheckCode = "FF";

            m_DataLength = 0;
            m_AddressOffset = 0;
            m_CMDType = 1;
            m_Array_Data = new byte[0];
            m_CheckCode = 0xFF;

            m_AddressBase = 0;
            m_Str_AddressFinal = "00000000";
            m_AddressFinal = 0;
        }

        //-------------------------------------
        public void LoadFromString(String DataStr, int Index_Line)
        {
            // The line is trimmed and stored before any check, so m_Index_Line and m_Str_DataAll
            // still identify a rejected line.
            DataStr = DataStr.Trim();

            m_IsDamageData = true;

            m_Index_Line = Index_Line;
            m_Str_DataAll = DataStr;

            if (DataStr.Equals(""))
            {
                return;
            }

            // 11 characters is the shortest possible record: a start mark, 2 length digits, 4
            // offset digits, 2 type digits and 2 checksum digits. The start character at index 0
            // is skipped, not checked.
            if (DataStr.Length < 11)
            {
                return;
            }

            try
            {
                m_Str_DataLength = DataStr.Substring(1, 2);
                m_Str_AddressOffset = DataStr.Substring(3, 4);
                m_Str_CMDType = DataStr.Substring(7, 2);
                m_Str_Data = DataStr.Substring(9, DataStr.Length - 11);
                m_Str_CheckCode = DataStr.Substring(DataStr.Length - 2);

                bool RetValue = false;
                m_DataLength = Convert.ToInt32(m_Str_DataLength, 16);
                m_AddressOffset = Convert.ToUInt32(m_Str_AddressOffset, 16);
                m_CMDType = Convert.ToInt32(m_Str_CMDType, 16);
                m_Array_Data = MinoLin_API.ConvertStrDataToArray(m_Str_Data, ref RetValue);
                m_CheckCode = Convert.ToInt32(m_Str_CheckCode, 16);

                // The data text must hold exactly two digits per declared byte, and the converted
                // array must have the declared count.
                if ((m_Str_Data.Length != m_DataLength * 2) || (m_Array_Data.Length != m_DataLength))
                {
                    return;
                }
                // All record bytes, including the checksum, must sum to 0 modulo 256. For
                // ":00000001FF", 0 + 0 + 0 + 1 + 0xFF = 0x100, whose low byte is 0.
                int Sum = m_DataLength + (int)(m_AddressOffset >> 8) + (int)(m_AddressOffset & 0xFF) + m_CMDType + m_CheckCode;
                foreach (byte b in m_Array_Data)
                {
                    Sum += b;
                }
                if ((Sum & 0xFF) != 0)
                {
                    return;
                }

                // The base is reset to 0 here. FileData_Hex supplies the real base afterwards
                // through SetAddressBase.
                m_AddressBase = 0;
                m_AddressFinal = m_AddressBase + m_AddressOffset;
                m_Str_AddressFinal = String.Format("{0:X8}", m_AddressFinal);

                m_IsDamageData = false;
            }
            catch (Exception)
            {
            }
        }

        //-------------------------------------
        public void SetAddressBase(uint AddressBase)
        {
            m_AddressBase = AddressBase;
            // Only data records take the base. Other record types keep the final address set at
            // load.
            if (m_Str_CMDType.Equals("00"))
            {
                m_AddressFinal = m_AddressBase + m_AddressOffset;
                m_Str_AddressFinal = String.Format("{0:X8}", m_AddressFinal);
            }
        }
    }

    //-------------------------------------
    //-------------------------------------
    //-------------------------------------
    public class FileData_Hex
    {
        public bool m_IsDamageData;
        public List<RecordData_Hex> m_List_RDataAll;
        /// <summary>
        /// Every record whose type is not 00, in file order.
        /// </summary>
        public List<RecordData_Hex> m_List_RDataSpecial;
        /// <summary>
        /// Only type 00 records. Their data bytes are joined to form m_Array_Data.
        /// </summary>
        public List<RecordData_Hex> m_List_RDataNormal;
        public byte[] m_Array_Data;
        /// <summary>
        /// Padding notice built from LanguageParam, left empty when no zeros were added.
        /// </summary>
        public string m_ExtraStr;

        //-------------------------------------
        public FileData_Hex()
        {
            Reset();
        }

        //-------------------------------------
        public void Reset()
        {
            m_IsDamageData = true;

            m_List_RDataAll = new List<RecordData_Hex>();
            m_List_RDataSpecial = new List<RecordData_Hex>();
            m_List_RDataNormal = new List<RecordData_Hex>();
            m_Array_Data = new byte[0];
            m_ExtraStr = "";
        }

        //-------------------------------------
        public void LoadFromListStr(List<String> List_DataStr, LanguageParam LanParam)
        {
            m_IsDamageData = true;

            // The lists are cleared rather than replaced, so references to them stay valid across
            // loads.
            m_List_RDataAll.Clear();
            m_List_RDataSpecial.Clear();
            m_List_RDataNormal.Clear();
            m_Array_Data = new byte[0];
            m_ExtraStr = "";

            uint AddressBase = 0;

            // Parsing stops at the first damaged line, including an empty one. This leaves the
            // lists partly filled and m_IsDamageData true.
            for (int i = 0; i < List_DataStr.Count; i++)
            {
                RecordData_Hex Item = new RecordData_Hex();
                Item.LoadFromString(List_DataStr[i], i);
                if (Item.m_IsDamageData)
                {
                    return;
                }
                m_List_RDataAll.Add(Item);
                if (Item.m_Str_CMDType.Equals("00"))
                {
                    // Each data record takes the base from the latest type 04 record before it, or
                    // 0 if none has appeared yet.
                    Item.SetAddressBase(AddressBase);
                    m_List_RDataNormal.Add(Item);
                }
                else
                {
                    if (Item.m_Str_CMDType.Equals("04"))
                    {
                        // The data bytes are read as one hex number and shifted up 16 bits, so
                        // data "0800" gives a base of 0x08000000.
                        AddressBase = Convert.ToUInt32(Item.m_Str_Data, 16);
                        AddressBase <<= 16;
                    }
                    m_List_RDataSpecial.Add(Item);
                }
            }

            if (m_List_RDataNormal.Count < 1)
            {
                return;
            }

            // Success needs at least one data record and a type 01 final record. Otherwise
            // m_Array_Data stays empty and the flag stays true.
            if ((m_List_RDataAll.Count > 0) && (m_List_RDataAll[m_List_RDataAll.Count - 1].m_Str_CMDType.Equals("01")))
            {
                m_IsDamageData = false;

                LoadDataArray(LanParam);
            }
        }

        //-------------------------------------
        private void LoadDataArray(LanguageParam LanParam)
        {
            // Data bytes are joined in file order without using their addresses, so gaps or
            // out-of-order records are not reflected in the array.
            List<byte> List_Data = new List<byte>();
            for (int i = 0; i < m_List_RDataNormal.Count; i++)
            {
                for (int j = 0; j < m_List_RDataNormal[i].m_Array_Data.Length; j++)
                {
                    List_Data.Add(m_List_RDataNormal[i].m_Array_Data[j]);
                }
            }

            int m4 = (List_Data.Count % 4);
            if (m4 != 0)
            {
                // Appends 4 - m4 zeros. For 13 bytes, m4 = 1, so the loop runs for i = 4, 3, 2 and
                // the array grows to 16 bytes.
                for (int i = 4; i > m4; i--)
                {
                    List_Data.Add((byte)0);
                }
                // The language text is used as a format string, with the pad count as {0}.
                m_ExtraStr = String.Format(LanParam.m_Tips_ErrorStr_AddZeroData, 4 - m4);
            }

            m_Array_Data = List_Data.ToArray();
        }
    }

    //-------------------------------------
    //-------------------------------------
    //-------------------------------------
    public class FileData_Bin
    {
        public bool m_IsDamageData;
        public byte[] m_Array_Data;
        public string m_ExtraStr;

        public FileData_Bin()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;
            m_Array_Data = new byte[0];
            m_ExtraStr = "";
        }

        public void LoadFromArray(byte[] Array_Data, LanguageParam LanParam)
        {
            // Reset runs first, so an empty input returns with no data and m_IsDamageData true.
            Reset();

            if (Array_Data.Length < 1)
            {
                return;
            }

            // For example, 10 bytes leave m4 = 2, so 2 zero bytes are appended to reach 12.
            int m4 = (Array_Data.Length % 4);
            byte[] Array_AddZero = new byte[0];
            if (m4 != 0)
            {
                Array_AddZero = new byte[4 - m4];
                for (int i = 0; i < Array_AddZero.Length; i++)
                {
                    Array_AddZero[i] = 0;
                }
                m_ExtraStr = String.Format(LanParam.m_Tips_ErrorStr_AddZeroData, Array_AddZero.Length);
            }

            if (Array_AddZero.Length == 0)
            {
                // With no padding, the caller's array itself is kept rather than a copy, so later
                // changes to it show here.
                m_Array_Data = Array_Data;
            }
            else
            {
                m_Array_Data = new byte[Array_Data.Length + Array_AddZero.Length];
                Array.Copy(Array_Data, 0, m_Array_Data, 0, Array_Data.Length);
                Array.Copy(Array_AddZero, 0, m_Array_Data, Array_Data.Length, Array_AddZero.Length);
            }

            m_IsDamageData = false;
        }
    }
}
