/*
 * Decodes frames of logged sensor data sent by the device. DeviceParam_StorageData and
 * DeviceParam_RealData each check a hex frame: a 7-byte header with the payload length at offsets
 * 5..6, then the payload, then a 2-byte CRC. Each then walks the frame from offset 21 as a chain
 * of length-prefixed records, handing each one to DeviceParam_Record.LoadData. That method parses
 * a 40-byte record header and a comma-separated ASCII data block, and splits the values into X, Y,
 * Z and temperature lists by the sensor layout. It then builds a CSV file name, title line and
 * content line, and finally creates one RecordItem per enabled sensor. The storage variant also
 * reads the record counters and next read position at offsets 7..20.
 */
using DalriDor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IPICConfig
{
    /// <summary>
    /// 记录
    /// </summary>
    public  class RecordItem
     {
            /// <summary>
            /// 数据是否损坏
            /// </summary>
            public bool m_IsDamageData;

            /// <summary>
            /// ID
            /// </summary>
            public int ID;

            /// <summary>
            /// 记录时间
            /// </summary>
            public DateTime RecordTime;
            #region
            /// <summary>
            /// 总字节数
            /// </summary>
            public uint Count_TotalBytes;

            /// <summary>
            /// DTU名称
            /// </summary>
            public string DataStr_DTUName;

            /// <summary>
            /// 传感器ID
            /// </summary>
            public int SensorID;

            /// <summary>
            /// 传感器启用状态
            /// </summary>
            public int SensorEnabled;

            /// <summary>
            /// 时间戳
            /// </summary>
            public uint TimeStamp;

            /// <summary>
            /// UTC时间
            /// </summary>
            public DateTime UTCTime;

            /// <summary>
            /// X
            /// </summary>
            public float DataX;

            /// <summary>
            /// Y
            /// </summary>
            public float DataY;

            /// <summary>
            /// Z
            /// </summary>
            public float DataZ;

            /// <summary>
            /// 温度
            /// </summary>
            public float DataT;

            /// <summary>
            /// 电源状态
            /// </summary>
            public int Status_Power;

            /// <summary>
            /// 网络状态
            /// </summary>
            public int Status_Net;

            /// <summary>
            /// 传感器状态
            /// </summary>
            public int Status_Sensor;

            /// <summary>
            /// 存储状态
            /// </summary>
            public int Status_Storage;

            /// <summary>
            /// 参数变化标志
            /// </summary>
            public int Status_ParamChangeFlag;

            /// <summary>
            /// 预留状态
            /// </summary>
            public int Status_Reserve;

            /// <summary>
            /// 系统状态
            /// </summary>
            public uint Status_System;

            /// <summary>
            /// 帧序号
            /// </summary>
            public uint FrameID;

            /// <summary>
            /// 数据类型
            /// </summary>
            public uint DataType;

            /// <summary>
            /// 数据顺序
            /// </summary>
            public uint DataOrder;

            /// <summary>
            /// 上传状态
            /// </summary>
            public uint Status_Upload;

            /// <summary>
            /// 有效数据长度
            /// </summary>
            public uint Length_Data;

            /// <summary>
            /// 所有数据
            /// </summary>
            public string DataAllStr;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note;
        /// <summary>
        /// 备注说明
        /// </summary>       
        public string Remark;
        /// <summary>
        /// 备注1
        /// </summary>
        public string ReserveStr1;
        /// <summary>
        /// 备注2
        /// </summary>
        public string ReserveStr2;
        /// <summary>
        /// 备注3
        /// </summary>
        public string ReserveStr3;
        /// <summary>
        /// 备注4
        /// </summary>
        public string ReserveStr4; 
        /// <summary>
        /// 备注5
        /// </summary>        
        public string ReserveStr5;
        #endregion

        /// <summary>
        /// A flat per-sensor view of one record: LoadList_RecordItem fills one instance for each
        /// enabled sensor, copying the shared record header and that sensor's X, Y, Z and
        /// temperature values.
        /// </summary>
        public RecordItem()
        {
            Reset();
        }

        public void Reset()
        {
            // Reset sets RecordTime and UTCTime to the current local time, SensorEnabled to 1,
            // every other numeric field to 0 and every string to empty.
            m_IsDamageData = true;
            ID = 0;
            RecordTime = DateTime.Now;
            Count_TotalBytes = 0;
            DataStr_DTUName = "";
            SensorID = 0;
            SensorEnabled = 1;
            TimeStamp = 0;
            UTCTime = DateTime.Now;
            DataX = 0;
            DataY = 0;
            DataZ = 0;
            DataT = 0;
            Status_Power = 0;
            Status_Net = 0;
            Status_Sensor = 0;
            Status_Storage = 0;
            Status_ParamChangeFlag = 0;
            Status_Reserve = 0;
            Status_System = 0;
            FrameID = 0;
            DataType = 0;
            DataOrder = 0;
            Status_Upload = 0;
            Length_Data = 0;
            DataAllStr = "";
            Note = "";
            Remark = "";
            ReserveStr1 = "";
            ReserveStr2 = "";
            ReserveStr3 = "";
            ReserveStr4 = "";
            ReserveStr5 = "";
        }
    }
    /// <summary>
    /// 数据
    /// </summary>
    public class DeviceParam_Record
    {
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 数据的字节数组
        /// </summary>
        public byte[] m_Array_DataAll;

        /// <summary>
        /// 数据长度，2字节
        /// </summary>
        public uint m_Count_TotalBytes;

        /// <summary>
        /// DTU名称：16字节
        /// </summary>
        public string m_DataStr_DTUName;

        /// <summary>
        /// 时间戳：4字节
        /// </summary>
        public uint m_TimeStamp;

        /// <summary>
        /// UTC时间,当地时间
        /// </summary>
        public DateTime m_UTCTime;

        /// <summary>
        /// 帧序号：4字节
        /// </summary>
        public uint m_FrameID;

        /// <summary>
        /// 数据类型：1字节
        /// </summary>
        public uint m_DataType;

        /// <summary>
        /// 数据顺序：1字节
        /// </summary>
        public uint m_DataOrder;

        /// <summary>
        /// 传感器使能状态:8字节
        /// </summary>
        public byte[] m_Array_EnabledByte;

        /// <summary>
        /// 上传状态：1字节
        /// </summary>
        public uint m_Status_Upload;

        
        /// <summary>
        /// 有效数据长度：2字节
        /// </summary>
        public uint m_Length_Data;

        /// <summary>
        /// 系统状态：1字节
        /// </summary>
        public uint m_Status_System;

        /// <summary>
        /// 数据：最大980字节
        /// </summary>
        public string m_DataStr_Data;

        /// <summary>
        /// 传感器启用状态
        /// </summary>
        public byte[] m_Array_SensorEnabled;

        /// <summary>
        /// 系统状态
        /// </summary>
        public byte[] m_Array_SystemStatus;

        /// <summary>
        /// 已列出的数据
        /// </summary>
        public List<float> m_List_Data;

        /// <summary>
        /// X数据列表
        /// </summary>
        public List<float> m_List_DataX;

        /// <summary>
        /// Y数据列表
        /// </summary>
        public List<float> m_List_DataY;

        /// <summary>
        /// Z数据列表
        /// </summary>
        public List<float> m_List_DataZ;

        /// <summary>
        /// 温度数据列表
        /// </summary>
        public List<float> m_List_DataT;

        /// <summary>
        /// 已列出的记录
        /// </summary>
        public List<RecordItem> m_List_RecordItem;

        /// <summary>
        /// 文件名
        /// </summary>
        public string m_Str_FileName;

        /// <summary>
        /// 数据标题
        /// </summary>
        public string m_Str_DataTitle;

        /// <summary>
        /// 数据内容
        /// </summary>
        public string m_Str_DataContent;

        #endregion
        public DeviceParam_Record()
        {
            Reset();
        }
        /// <summary>
        /// Replaces every array and list with a new empty instance. LoadData appends to the X, Y, Z
        /// and temperature lists without clearing them, so a second LoadData on the same object
        /// adds to the first one's values unless Reset runs in between.
        /// </summary>
        public void Reset()
        {
            m_IsDamageData = true;
            m_Array_DataAll = new byte[0];
            m_Count_TotalBytes = 0;
            m_DataStr_DTUName = "";
            m_TimeStamp = 0;
            m_UTCTime = DateTime.Now;
            m_FrameID = 0;
            m_DataType = 0;
            m_DataOrder = 0;
            m_Array_EnabledByte = new byte[8];
            m_Status_Upload = 0;
            m_Length_Data = 0;
            m_Status_System = 0;
            m_DataStr_Data = "";
            // 64 entries, one per bit of the 8 enable bytes.
            m_Array_SensorEnabled = new byte[64];
            // Six status slots decoded from the single system status byte.
            m_Array_SystemStatus = new byte[6];
            m_List_Data = new List<float>();
            m_List_DataX = new List<float>();
            m_List_DataY = new List<float>();
            m_List_DataZ = new List<float>();
            m_List_DataT = new List<float>();
            m_List_RecordItem = new List<RecordItem>();
            m_Str_FileName = "";
            m_Str_DataTitle = "";
            m_Str_DataContent = "";
        }
        public void LoadData(byte[] ArrayData)
        {
            // The three output strings are cleared here because the code below builds them by
            // appending.
            m_IsDamageData = true;
            m_Str_FileName = "";
            m_Str_DataTitle = "";
            m_Str_DataContent = "";
            #region 检查格式是否正确
            //保存原始数据
            m_Array_DataAll = new byte[ArrayData.Length];
            // The raw bytes are kept even when the checks below fail; LoadList_RecordItem turns
            // this copy into each item's hex DataAllStr.
            Array.Copy(ArrayData, m_Array_DataAll, ArrayData.Length);
            // The header is 40 bytes, so a record with no data bytes after it is rejected.
            if (ArrayData.Length <= 40)
            {
                return;
            }
            // Record layout: total length 0..1, DTU name 2..17, timestamp 18..21, frame number
            // 22..25, data type 26, data order 27, enable bits 28..35, upload state 36, data
            // length 37..38, system status 39, then the data. The data length must make the record
            // exactly 40 + that many bytes; e.g. 120 data bytes means a 160-byte record.
            int Length_Data = Convert.ToInt32(BitConverter.ToUInt16(ArrayData, 37));
            int ExpectLength = 40 + Length_Data;
            if (ArrayData.Length != ExpectLength)
            {
                return;
            }
            #endregion
            try
            {
                //定义临时字节数组
                //数据长度
                m_Count_TotalBytes = BitConverter.ToUInt16(ArrayData, 0);
                //DTU名称
                byte[] TempArray = new byte[16];
                Array.Copy(ArrayData, 2, TempArray, 0, TempArray.Length);
                m_DataStr_DTUName = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray).Replace("\0", string.Empty);
                //时间戳
                m_TimeStamp = BitConverter.ToUInt32(ArrayData, 18);
                //utc时间
                m_UTCTime = DalriDor_API.UTC2DateTime_NoZone(m_TimeStamp);
                //帧序号
                m_FrameID = BitConverter.ToUInt32(ArrayData, 22);
                //数据类型
                m_DataType = ArrayData[26];
                //数据顺序
                m_DataOrder = ArrayData[27];
                //传感器使能状态
                m_Array_EnabledByte = new byte[8];
                Array.Copy(ArrayData, 28, m_Array_EnabledByte, 0, m_Array_EnabledByte.Length);
                //上传状态
                m_Status_Upload = ArrayData[36];
                //有效数据长度
                m_Length_Data = BitConverter.ToUInt16(ArrayData, 37);
                //系统状态
                m_Status_System = ArrayData[39];
                //数据
                TempArray = new byte[Convert.ToInt32(m_Length_Data)];
                // The data block begins at offset 40 and runs to the end of the record.
                Array.Copy(ArrayData, 40, TempArray, 0, TempArray.Length);
                // The block is ASCII text with NULs removed, e.g. "1.25,-0.50,0.75", and is split
                // on commas into m_List_Data.
                m_DataStr_Data = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(TempArray).Replace("\0", string.Empty);
                List<string> DataStrList = DalriDor_API.GetListFromStr(m_DataStr_Data, ",");
                m_List_Data.Clear();
                for (int i = 0; i < DataStrList.Count; i++)
                {
                    try
                    {
                        // A value that does not parse is replaced by
                        // DalriDor_SpecialValue.SValue_Error3B8 instead of being dropped, so later
                        // values keep their positions.
                        m_List_Data.Add(float.Parse(DataStrList[i]));
                    }
                    catch
                    {
                        m_List_Data.Add(DalriDor_SpecialValue.SValue_Error3B8);
                    }
                }
                //传感器使用状态
                for (int i = 0; i < m_Array_EnabledByte.Length * 8; i++)
                {
                    // Bit j of enable byte b marks sensor index b*8 + j; e.g. byte 0 = 0x05 sets
                    // indexes 0 and 2, which are sensors 1 and 3.
                    int iI = i / 8;
                    int iJ = i % 8;
                    m_Array_SensorEnabled[i] = (byte)((m_Array_EnabledByte[iI] >> iJ) & 0x01);
                }
                // Splits the status byte: bits 0-1 go to slot 0 (power), bits 2-3 to slot 1
                // (network), and bits 4, 5, 6 and 7 to slots 2..5 (sensor, storage,
                // parameter-change flag, reserve). Iterations 1 and 3 do nothing because their
                // bits belong to the two-bit fields. Example: 0x36 gives 2, 1, 1, 1, 0, 0.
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
                //提取数据

                int Count_SensorEnabled = 0;
                // This count sets how many values belong to each axis when the data order is 0,
                // and it is written into the content line.
                for (int i = 0; i < m_Array_SensorEnabled.Length; i++)
                {
                    if (m_Array_SensorEnabled[i] == 1)
                    {
                        Count_SensorEnabled++;
                    }
                }
                //生成文件名
                m_Str_FileName = m_Str_FileName + m_DataStr_DTUName + "-";
                // The file name is the DTU name, a dash, and the record time as yyyyMMdd-HHmmss
                // with a .csv extension.
                m_Str_FileName = m_Str_FileName + m_UTCTime.ToString("yyyyMMdd-HHmmss") + ".csv";
                //生成数据标题
                m_Str_DataTitle += "dtu,datetime,count,total,";
                // Per-axis column groups, used only when the data order is 0: Str_0 collects X
                // names, Str_1 Y, Str_2 L and Str_3 T.
                string Str_0 = "";
                string Str_1 = "";
                string Str_2 = "";
                string Str_3 = "";
                for (int i = 0; i < m_Array_SensorEnabled.Length; i++)
                {
                    if (m_Array_SensorEnabled[i] != 0)
                    {
                        // Order 0 groups columns by axis across sensors; any other order lists
                        // each sensor's columns together. Type 0 gives X, Y, L; type 1 gives X, Y;
                        // type 2 gives X, Y, T; any other type gives X, Y, L, T.
                        if (m_DataOrder == 0)
                        {
                            if (m_DataType == 0)
                            {
                                Str_0 += string.Format("{0}_X,", i + 1);
                                Str_1 += string.Format("{0}_Y,", i + 1);
                                Str_2 += string.Format("{0}_L,", i + 1);
                            }
                            else if (m_DataType == 1)
                            {
                                Str_0 += string.Format("{0}_X,", i + 1);
                                Str_1 += string.Format("{0}_Y,", i + 1);
                            }
                            else if (m_DataType == 2)
                            {
                                Str_0 += string.Format("{0}_X,", i + 1);
                                Str_1 += string.Format("{0}_Y,", i + 1);
                                Str_3 += string.Format("{0}_T,", i + 1);
                            }
                            else
                            {
                                Str_0 += string.Format("{0}_X,", i + 1);
                                Str_1 += string.Format("{0}_Y,", i + 1);
                                Str_2 += string.Format("{0}_L,", i + 1); 
                                Str_3 += string.Format("{0}_T,", i + 1);
                            }
                        }
                        else
                        {
                            if (m_DataType == 0)
                            {
                                m_Str_DataTitle += string.Format("{0}_X,{0}_Y,{0}_L,", i + 1);
                            }
                            else if (m_DataType == 1)
                            {
                                m_Str_DataTitle += string.Format("{0}_X,{0}_Y,", i + 1);
                            }
                            else if (m_DataType == 2)
                            {
                                m_Str_DataTitle += string.Format("{0}_X,{0}_Y,{0}_T,", i + 1);
                            }
                            else
                            {
                                m_Str_DataTitle += string.Format("{0}_X,{0}_Y,{0}_L,{0}_T,", i + 1);
                            }
                        }
                    }
                }
                // Example, sensors 1 and 3 with type 2: order 0 gives "1_X,3_X,1_Y,3_Y,1_T,3_T"
                // and other orders give "1_X,1_Y,1_T,3_X,3_Y,3_T", each following
                // "dtu,datetime,count,total,".
                if (m_DataOrder == 0)
                {
                    m_Str_DataTitle += Str_0;
                    m_Str_DataTitle += Str_1;
                    if (!Str_2.Equals(""))
                    {
                        m_Str_DataTitle += Str_2;
                    }
                    if(!Str_3.Equals(""))
                    {
                        m_Str_DataTitle += Str_3;
                    }
                }
                // Every column name ends with a comma, so the one after the last name is cut off;
                // if no sensor is enabled, this removes the comma after "total".
                if (m_Str_DataTitle.Trim().EndsWith(","))
                {
                    m_Str_DataTitle = m_Str_DataTitle.Trim().Substring(0, m_Str_DataTitle.Trim().Length - 1);
                }
                //生成数据内容
                m_Str_DataContent = m_Str_DataContent + m_DataStr_DTUName + ",";
                // Content line: DTU name, time as yyyy-MM-dd HH:mm:ss, frame number,
                // enabled-sensor count, then the data text as received.
                m_Str_DataContent = m_Str_DataContent + m_UTCTime.ToString("yyyy-MM-dd HH:mm:ss") + ",";
                m_Str_DataContent = m_Str_DataContent + m_FrameID.ToString() + ",";
                m_Str_DataContent = m_Str_DataContent + Count_SensorEnabled.ToString() + ",";
                m_Str_DataContent += m_DataStr_Data;
                // Routes each parsed value to an axis list. With order 0, values are grouped by
                // axis, so index i belongs to group i / Count_SensorEnabled. With any other order,
                // values come interleaved per sensor, so i % (values per sensor) picks the axis.
                for (int i = 0; i < m_List_Data.Count; i++)
                {
                    if (m_DataOrder == 0)
                    {
                        if (m_DataType == 0)
                        {
                            // Example with 2 enabled sensors and type 0: indexes 0,1 go to X, 2,3
                            // to Y, and 4,5 to Z; values past the last group are not stored. With
                            // no enabled sensor and a non-empty list, this division throws and the
                            // outer catch marks the record damaged.
                            if (i / Count_SensorEnabled == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 2)
                            {
                                m_List_DataZ.Add(m_List_Data[i]);
                            }
                        }
                        else if (m_DataType == 1)
                        {
                            if (i / Count_SensorEnabled == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                        }
                        else if (m_DataType == 2)
                        {
                            if (i / Count_SensorEnabled == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 2)
                            {
                                // For type 2 the third group is temperature, not Z.
                                m_List_DataT.Add(m_List_Data[i]);
                            }
                        }
                        else
                        {
                            if (i / Count_SensorEnabled == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 2)
                            {
                                m_List_DataZ.Add(m_List_Data[i]);
                            }
                            else if (i / Count_SensorEnabled == 3)
                            {
                                m_List_DataT.Add(m_List_Data[i]);
                            }
                        }
                    }
                    else
                    {
                        // Values per sensor: 3 for type 0 (X, Y, Z) and type 2 (X, Y, T), 2 for
                        // type 1, and 4 otherwise. E.g. type 2 with indexes 0..5 puts 0,3 in X,
                        // 1,4 in Y and 2,5 in T.
                        int iMod = 3;
                        if (m_DataType == 0)
                        {
                            iMod = 3;
                            if (i % iMod == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 2)
                            {
                                m_List_DataZ.Add(m_List_Data[i]);
                            }
                        }
                        else if (m_DataType == 1)
                        {
                            iMod = 2;
                            if (i % iMod == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                        }
                        else if (m_DataType == 2)
                        {
                            iMod = 3;
                            if (i % iMod == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 2)
                            {
                                m_List_DataT.Add(m_List_Data[i]);
                            }
                        }
                        else
                        {
                            iMod = 4;
                            if (i % iMod == 0)
                            {
                                m_List_DataX.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 1)
                            {
                                m_List_DataY.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 2)
                            {
                                m_List_DataZ.Add(m_List_Data[i]);
                            }
                            else if (i % iMod == 3)
                            {
                                m_List_DataT.Add(m_List_Data[i]);
                            }
                        }
                    }
                }
                // Z and T are padded with DalriDor_SpecialValue.SValue_Error3B6 to the length of
                // X, so types without those axes still give one entry per X value. E.g. type 1
                // with 2 sensors leaves Z and T with 2 placeholder entries each. Y is not padded.
                if (m_List_DataX.Count > 0)
                {
                    int count = m_List_DataZ.Count;
                    if (count < m_List_DataX.Count)
                    {
                        for (int i = 0; i < m_List_DataX.Count - count; i++)
                        {
                            m_List_DataZ.Add(DalriDor_SpecialValue.SValue_Error3B6);
                        }
                    }
                    count = m_List_DataT.Count;
                    if (count < m_List_DataX.Count)
                    {
                        for (int i = 0; i < m_List_DataX.Count - count; i++)
                        {
                            m_List_DataT.Add(DalriDor_SpecialValue.SValue_Error3B6);
                        }
                    }
                }
                // Runs last because it reads the axis lists and the decoded status slots. If any
                // list has fewer entries than there are enabled sensors, the indexing throws and
                // the catch below flags the record damaged.
                LoadList_RecordItem();
                m_IsDamageData = false;
            }
            catch
            {
                // Fields set before the exception keep their new values; only the flag marks them
                // invalid.
                m_IsDamageData = true;
            }
        }
        /// <summary>
        /// Builds one RecordItem per enabled sensor, in sensor order. ID_Item counts only enabled
        /// sensors, so the n-th enabled sensor takes the n-th entry of each axis list. Example:
        /// with sensors 1 and 3 enabled, the item for sensor 3 has ID 2, SensorID 3, and values at
        /// list index 1.
        /// </summary>
        private void LoadList_RecordItem()
        {
            m_List_RecordItem = new List<RecordItem>();
            int ID_Item = 0;
            for(int i=0;i< m_Array_SensorEnabled.Length; i++)
            {
                if(m_Array_SensorEnabled[i]!=0)
                {
                    RecordItem ItemTemp = new RecordItem();
                    ItemTemp.ID = i;
                    // RecordTime is the time the item was built, while UTCTime comes from the
                    // record's timestamp.
                    ItemTemp.RecordTime = DateTime.Now;
                    ItemTemp.Count_TotalBytes = m_Count_TotalBytes;
                    ItemTemp.DataStr_DTUName = m_DataStr_DTUName;
                    ItemTemp.SensorID = i + 1;
                    ItemTemp.SensorEnabled = m_Array_SensorEnabled[i];
                    ItemTemp.TimeStamp = m_TimeStamp;
                    ItemTemp.UTCTime = m_UTCTime;
                    ItemTemp.DataX = m_List_DataX[ID_Item];
                    ItemTemp.DataY = m_List_DataY[ID_Item];
                    ItemTemp.DataZ = m_List_DataZ[ID_Item];
                    ItemTemp.DataT = m_List_DataT[ID_Item];
                    ItemTemp.Status_Power = m_Array_SystemStatus[0];
                    ItemTemp.Status_Net = m_Array_SystemStatus[1];
                    ItemTemp.Status_Sensor = m_Array_SystemStatus[2];
                    ItemTemp.Status_Storage = m_Array_SystemStatus[3];
                    ItemTemp.Status_ParamChangeFlag = m_Array_SystemStatus[4];
                    ItemTemp.Status_Reserve = m_Array_SystemStatus[5];
                    ItemTemp.Status_System = m_Status_System;
                    ItemTemp.FrameID = m_FrameID;
                    ItemTemp.DataType = m_DataType;
                    ItemTemp.DataOrder = m_DataOrder;
                    ItemTemp.Status_Upload = m_Status_Upload;
                    ItemTemp.Length_Data = m_Length_Data;
                    // Each item receives the hex text of the whole record, not just its own
                    // sensor's values.
                    ItemTemp.DataAllStr = DalriDor_API.ConvertHexArray2HexStr(m_Array_DataAll,true);
                    ID_Item++;
                    m_List_RecordItem.Add(ItemTemp);
                }
            }
        }
    }

    /// <summary>
    /// 存储数据
    /// </summary>
    public class DeviceParam_StorageData
    {
        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;

        /// <summary>
        /// 所有记录数量:4字节
        /// </summary>
        public uint m_Count_RecordAll;

        /// <summary>
        /// 返回记录数量:2字节
        /// </summary>
        public uint m_Count_RecordReturn;

        /// <summary>
        /// 剩余记录数量:4字节
        /// </summary>
        public uint m_Count_RecordLeft;

        /// <summary>
        /// 下次读取位置:4字节
        /// </summary>
        public uint m_Position_NextRead;

        /// <summary>
        /// 数据列表
        /// </summary>
        public List<DeviceParam_Record> m_List_Record;
        #endregion
        public DeviceParam_StorageData()
        {
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_Count_RecordAll = 0;
            m_Count_RecordReturn = 0;
            m_Count_RecordLeft = 0;
            m_Position_NextRead = 0;
            m_List_Record = new List<DeviceParam_Record>();
        }
        public void LoadRxData(string DataStr)
        {
            // Set first, so early returns leave the previous counters and list in place but
            // flagged.
            m_IsDamageData = true;
            bool IsSignal_OK = false;
            byte[] ArrayData = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref IsSignal_OK);
            if (!IsSignal_OK)
            {
                return;
            }
            #region 检查格式是否正确
            // At least 7 bytes are needed before the payload length at offsets 5..6 can be read.
            if (ArrayData.Length < 7)
            {
                return;
            }
            int Length_Temp = Convert.ToInt32(BitConverter.ToUInt16(ArrayData, 5));
            // The frame is 7 header bytes, the declared payload and 2 CRC bytes; e.g. a declared
            // length of 100 requires 109 bytes.
            int ExpectLength = 7 + Length_Temp + 2;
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
                //读取数据
                m_Count_RecordAll = BitConverter.ToUInt32(ArrayData, 7);
                // The counters precede the records: total records at 7..10, returned count at
                // 11..12, remaining at 13..16, and next read position at 17..20. The returned
                // count is not compared with the number of records parsed.
                m_Count_RecordReturn = BitConverter.ToUInt16(ArrayData, 11);
                m_Count_RecordLeft = BitConverter.ToUInt32(ArrayData, 13);
                m_Position_NextRead = BitConverter.ToUInt32(ArrayData, 17);
                m_List_Record.Clear();
                // Cleared before the walk, so a valid frame with no records counts as loaded; only
                // a zero length or a failed copy below sets the flag again.
                m_IsDamageData = false;
                int Location_Temp = 21;
                // Stops at the CRC. Each record starts with its own 2-byte length, which includes
                // those two bytes, so adding it moves straight to the next record.
                while (Location_Temp < ArrayData.Length - 2)
                {
                    UInt16 Length_Record = BitConverter.ToUInt16(ArrayData, Location_Temp);
                    // A zero length could never advance the position, so it ends the walk and
                    // marks the frame damaged.
                    if (Length_Record == 0)
                    {
                        m_IsDamageData = true;
                        break;
                    }
                    try
                    {
                        byte[] ArrayRecord = new byte[Length_Record];
                        // A length reaching past the end of the array makes Array.Copy throw; the
                        // catch marks the frame damaged and stops, keeping the records already
                        // added.
                        Array.Copy(ArrayData, Location_Temp, ArrayRecord, 0, Length_Record);
                        Location_Temp = Location_Temp + Length_Record;
                        DeviceParam_Record Item = new DeviceParam_Record();
                        Item.LoadData(ArrayRecord);
                        // A record that fails its own checks is skipped without marking the whole
                        // frame damaged.
                        if (!Item.m_IsDamageData)
                        {
                            m_List_Record.Add(Item);
                        }
                    }
                    catch
                    {
                        m_IsDamageData = true;
                        break;
                    }
                }
            }
            catch
            {
                m_IsDamageData = true;
            }
        }
    }
    /// <summary>
    /// 实时数据
    /// </summary>
    public class DeviceParam_RealData
    {

        #region 参数定义

        /// <summary>
        /// 数据是否损坏
        /// </summary>
        public bool m_IsDamageData;


        /// <summary>
        /// 数据列表
        /// </summary>
        public List<DeviceParam_Record> m_List_Record;
        #endregion
        public DeviceParam_RealData()
        {
            Reset();
        }
        public void Reset()
        {
            m_IsDamageData = true;
            m_List_Record = new List<DeviceParam_Record>();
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
                //读取数据
                m_List_Record.Clear();
                // Same record walk as DeviceParam_StorageData.LoadRxData: a zero length or a
                // failed copy ends it with the flag set, and records that fail their own checks
                // are left out.
                m_IsDamageData = false;
                // Records are read from offset 21, as in the storage frame; bytes 7..20 are not
                // decoded here.
                int Location_Temp = 21;
                while (Location_Temp < ArrayData.Length - 2)
                {
                    UInt16 Length_Record = BitConverter.ToUInt16(ArrayData, Location_Temp);
                    if (Length_Record == 0)
                    {
                        m_IsDamageData = true;
                        break;
                    }
                    try
                    {
                        byte[] ArrayRecord = new byte[Length_Record];
                        Array.Copy(ArrayData, Location_Temp, ArrayRecord, 0, Length_Record);
                        Location_Temp = Location_Temp + Length_Record;
                        DeviceParam_Record Item = new DeviceParam_Record();
                        Item.LoadData(ArrayRecord);
                        if (!Item.m_IsDamageData)
                        {
                            m_List_Record.Add(Item);
                        }
                    }
                    catch
                    {
                        m_IsDamageData = true;
                        break;
                    }
                }
            }
            catch
            {
                m_IsDamageData = true;
            }
        }
    }
}
