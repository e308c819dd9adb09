/*
 * Static helpers for Windows Forms screens that set up serial ports and CAN adapters. They fill
 * list and combo controls with port names, baud rates and CAN settings. They convert between text,
 * hex strings, byte arrays, text encodings and Unix seconds, compute error statistics and a Modbus
 * CRC-16, and validate typed numbers and product IDs. The validators are layered: a string-level
 * check returns a bool and an error text, and control-level overloads pass the control's text
 * down, then report failure through an ErrorProvider and move focus to the bad field. Shared state
 * is limited to the static last-error text and the message and type that ShowErrorMsg stores for
 * its timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Drawing;
using System.IO.Ports;

using System.Media;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace DalriDor
{
    public partial class DalriDor_API : System.IDisposable
    {
        /// <summary>
        /// Static, so one value is shared by every instance and every caller. CC2S, ew and
        /// RunApplication store a message here on failure, GetLastError reads it, and each new
        /// instance resets it to empty.
        /// </summary>
        public static string m_Galralix_LastError;

        /// <summary>
        /// Creating an instance clears the shared error text, including text left by earlier static
        /// calls.
        /// </summary>
        public DalriDor_API()
        {
            m_Galralix_LastError = "";
        }

        #region PPPGGGSSS_COM

        /// <summary>
        /// Message and box type stored by ShowErrorMsg and read later in OnTimer_ShowMsg. They hold
        /// only the latest call, so two calls within one delay both display the second message.
        /// </summary>
        private static String m_Msg_ForTimer;
        private static int m_MsgBoxType_ForTimer;

        /// <summary>
        /// Fills a list with the names GetPortNames reports, in the order returned. When there are
        /// none, five entries COM1 to COM5, each marked as not present, are shown instead, so the
        /// list is never empty.
        /// </summary>
        public static void LoadPortName(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            Items.Clear();

            String[] ArrayString = System.IO.Ports.SerialPort.GetPortNames();

            if (ArrayString.Length> 0)
            {
                Items.AddRange(ArrayString);
            }
            else
            {
                for (int i=0;i<5;i++)
                {
                    // i + 1 gives 1-based names: i = 0 yields "COM1(不存在)".
                    String Str = string.Format("COM{0}(不存在)", i + 1);
                    Items.Add(Str);
                }
            }
        }

        /// <summary>
        /// Uses the same filling rule as the list overload, then selects the first entry.
        /// </summary>
        public static void LoadPortName(System.Windows.Forms.ComboBox CbBControl)
        {
            CbBControl.Items.Clear();
            
            String[] ArrayString = System.IO.Ports.SerialPort.GetPortNames();

            if (ArrayString.Length > 0)
            {  
                for (int i = 0; i < ArrayString.Length; i++)
                {
                    CbBControl.Items.Add(ArrayString[i]);
                }
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    String Str = string.Format("COM{0}(不存在)", i + 1);
                    CbBControl.Items.Add(Str);
                }
            }

            // Index 0 exists because both branches add at least one item: either a real port or
            // the five placeholders.
            CbBControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the list contents with the given strings. The ListBox overloads do not change
        /// the selection; that is left to the caller.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items, String[] ArrayStr)
        {
            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        /// <summary>
        /// ToArray copies the list because AddRange takes an array.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items, List<String> ListStr)
        {
            String[] ArrayStr = ListStr.ToArray();

            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        /// <summary>
        /// Default serial rates, 2400 to 115200 in ascending order. The ComboBox overload uses the
        /// same eight values and also selects 2400.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("2400");
            ListStr.Add("4800");
            ListStr.Add("9600");
            ListStr.Add("19200");
            ListStr.Add("38400");
            ListStr.Add("56000");
            ListStr.Add("57600");
            ListStr.Add("115200");
            
            String[] ArrayStr = ListStr.ToArray();

            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        /// <summary>
        /// Replaces the items and selects the first one when any exist. An empty array leaves the
        /// box with no selection.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ComboBox CbBControl, String[] ArrayStr)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(ArrayStr);
            if(CbBControl.Items.Count > 0)
            {
                CbBControl.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Delegates to LoadCbBItem, so the first rate is selected when the list is not empty.
        /// </summary>
        public static void LoadBaudRate(System.Windows.Forms.ComboBox CbBControl, List<String> ListStr)
        {
            LoadCbBItem(CbBControl, ListStr);
        }
        public static void LoadBaudRate(System.Windows.Forms.ComboBox CbBControl)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("2400");
            ListStr.Add("4800");
            ListStr.Add("9600");
            ListStr.Add("19200");
            ListStr.Add("38400");
            ListStr.Add("56000");
            ListStr.Add("57600");
            ListStr.Add("115200");

            LoadCbBItem(CbBControl, ListStr);
        }

        /// <summary>
        /// General form of the loaders above: every item is replaced and the selection is not
        /// touched.
        /// </summary>
        public static void LoadCbBItem(System.Windows.Forms.ListBox.ObjectCollection Items, String[] ArrayStr)
        {
            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        public static void LoadCbBItem(System.Windows.Forms.ListBox.ObjectCollection Items, List<String> ListStr)
        {
            String[] ArrayStr = ListStr.ToArray();

            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        /// <summary>
        /// ComboBox form: every item is replaced, then index 0 is selected if anything was added.
        /// Because Clear leaves the index at -1, this change raises SelectedIndexChanged on the box
        /// during loading.
        /// </summary>
        public static void LoadCbBItem(System.Windows.Forms.ComboBox CbBControl, String[] ArrayStr)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(ArrayStr);
            if (CbBControl.Items.Count > 0)
            {
                CbBControl.SelectedIndex = 0;
            }
        }

        public static void LoadCbBItem(System.Windows.Forms.ComboBox CbBControl, List<String> ListStr)
        {
            String[] ArrayStr = ListStr.ToArray();

            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(ArrayStr);
            if (CbBControl.Items.Count > 0)
            {
                CbBControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Two adapter type names. Any code that maps SelectedIndex back to a device type depends
        /// on this order, and inserting an entry in the middle shifts the later indices.
        /// </summary>
        public static void LoadECanDeviceType(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("USBCan-V5");
            ListStr.Add("USBCAN II");

            String[] ArrayStr = ListStr.ToArray();

            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        public static void LoadECanDeviceType(System.Windows.Forms.ComboBox CbBControl)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("USBCan-V5");
            ListStr.Add("USBCAN II");

            LoadCbBItem(CbBControl, ListStr);
        }

        /// <summary>
        /// Fifteen CAN bit-rate labels, from 1 Mbit/s down to 5 kbit/s. The text is for display
        /// only, so code that needs the numeric rate must map the position or parse the label.
        /// </summary>
        public static void LoadECanBaudRate(System.Windows.Forms.ListBox.ObjectCollection Items)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("1 MBit / sec");
            ListStr.Add("800 kBit / sec");
            ListStr.Add("666 kBit / sec");
            ListStr.Add("500 kBit / sec");
            ListStr.Add("400 kBit / sec");
            ListStr.Add("250 kBit / sec");
            ListStr.Add("200 kBit / sec");
            ListStr.Add("125 kBit / sec");
            ListStr.Add("100 kBit / sec");
            ListStr.Add("80 kBit / sec");
            ListStr.Add("50 kBit / sec");
            ListStr.Add("40 kBit / sec");
            ListStr.Add("20 kBit / sec");
            ListStr.Add("10 kBit / sec");
            ListStr.Add("5 kBit / sec");

            String[] ArrayStr = ListStr.ToArray();

            Items.Clear();
            Items.AddRange(ArrayStr);
        }

        public static void LoadECanBaudRate(System.Windows.Forms.ComboBox CbBControl)
        {
            List<String> ListStr = new List<string>();
            ListStr.Add("1 MBit / sec");
            ListStr.Add("800 kBit / sec");
            ListStr.Add("666 kBit / sec");
            ListStr.Add("500 kBit / sec");
            ListStr.Add("400 kBit / sec");
            ListStr.Add("250 kBit / sec");
            ListStr.Add("200 kBit / sec");
            ListStr.Add("125 kBit / sec");
            ListStr.Add("100 kBit / sec");
            ListStr.Add("80 kBit / sec");
            ListStr.Add("50 kBit / sec");
            ListStr.Add("40 kBit / sec");
            ListStr.Add("20 kBit / sec");
            ListStr.Add("10 kBit / sec");
            ListStr.Add("5 kBit / sec");

            LoadCbBItem(CbBControl, ListStr);
        }

        /// <summary>
        /// An index outside 0..Count-1 becomes -1, which clears the selection instead of letting
        /// the ComboBox throw ArgumentOutOfRangeException.
        /// </summary>
        public static void SetSelectedIndex_ComboBox(System.Windows.Forms.ComboBox CbBControl, int SIndex)
        {
            if(SIndex < 0 || SIndex >= CbBControl.Items.Count)
            {
                SIndex = -1;
            }
            CbBControl.SelectedIndex = SIndex;
        }

        /// <summary>
        /// Selects the item equal to ItemValue and inserts it at the top when it is absent. A saved
        /// value such as "14400" that is missing from the loaded rates therefore still appears and
        /// is selected. An empty string clears the selection. ItemValue must not be null, because
        /// Equals is called on it.
        /// </summary>
        public static void SetSelectedItem_ComboBox(System.Windows.Forms.ComboBox CbBControl, String ItemValue)
        {
            if(ItemValue.Equals(""))
            {
                CbBControl.SelectedIndex = -1;
                return;
            }

            // IndexOf compares with Equals, so items stored as a type other than string never
            // match the string and lead to an insert.
            int Index = CbBControl.Items.IndexOf(ItemValue);
            if (Index < 0)
            {
                CbBControl.Items.Insert(0, ItemValue);
                Index = CbBControl.Items.IndexOf(ItemValue);
            }
            CbBControl.SelectedIndex = Index;
        }

        /// <summary>
        /// Formats the number as plain decimal text, so 9600 becomes "9600" and matches the items
        /// loaded by LoadBaudRate.
        /// </summary>
        public static void SetSelectedItem_ComboBox(System.Windows.Forms.ComboBox CbBControl, int ItemValue)
        {
            SetSelectedItem_ComboBox(CbBControl, String.Format("{0}", ItemValue));
        }
        #endregion

        #region PPPGGGSSS_DataDeal

        #region 字符串处理
        /// <summary>
        /// Splits on the whole separator string, not on its individual characters, and keeps empty
        /// pieces: "a,,b" with "," gives ["a", "", "b"], and "a," gives ["a", ""]. Empty input
        /// returns an empty list rather than one empty entry.
        /// </summary>
        public static List<String> GetListFromStr(String DataStr, String SeparatorStr)
        {
            List<String> ListData = new List<String>();

            //如果没有数据，则直接退出
            if (DataStr.Equals(""))
            {
                return ListData;
            }

            //解析数据
            String[] Array_Str = DataStr.Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            for (int i = 0; i < Array_Str.Length; i++)
            {
                ListData.Add(Array_Str[i]);
            }

            return ListData;
        }

        /// <summary>
        /// Like GetListFromStr, but drops pieces that are empty or only whitespace. Kept pieces are
        /// not trimmed, so "a, ,b " with "," gives ["a", "b "].
        /// </summary>
        public static List<String> GetListFromStr_WithoutSpace(String DataStr, String SeparatorStr)
        {
            List<String> ListData = new List<String>();

            //如果没有数据，则直接退出
            if (DataStr.Equals(""))
            {
                return ListData;
            }

            //解析数据
            String[] Array_Str = DataStr.Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            for (int i = 0; i < Array_Str.Length; i++)
            {
                if(Array_Str[i].Trim().Equals(""))
                {

                }
                else
                {
                    ListData.Add(Array_Str[i]);
                }
            }

            return ListData;
        }

        /// <summary>
        /// Joins the items with the separator, then cuts one trailing separator: ["a", "b"] with
        /// ";" builds "a;b;" and returns "a;b". An empty list gives "".
        /// </summary>
        public static String GetCombinStrFromListStr(List<String> ListStr, String SeparatorStr)
        {
            String StrReturn = "";
            for(int i = 0; i < ListStr.Count; i++)
            {
                StrReturn = StrReturn + ListStr[i] + SeparatorStr;
            }

            if (StrReturn.EndsWith(SeparatorStr))
            {
                StrReturn = StrReturn.Substring(0, StrReturn.Length - SeparatorStr.Length);
            }

            return StrReturn;
        }

        /// <summary>
        /// Builds a pattern of zeros with the same digit layout as a number string, in the shape of
        /// a custom numeric format. "-12.345" loses its sign, has two integer and three decimal
        /// digits, and gives "00.000". ".5" counts as one integer digit and gives "0.0". "123"
        /// gives "000". Characters are counted by position only, so they need not be digits.
        /// </summary>
        public static String GetDataFormatStr_FromDataValueStr(String ValueStr)
        {
            String RDataStr;
            // Only one leading sign is removed, and it does not count as a digit.
            if (ValueStr.StartsWith("+") || ValueStr.StartsWith("-"))
            {
                ValueStr = ValueStr.Substring(1);
            }

            int SIndex = ValueStr.IndexOf(".");
            int IntCount, DataCount;
            if (SIndex < 0)
            {
                IntCount = ValueStr.Length;
                DataCount = 0;
            }
            else if (SIndex == 0)
            {
                // A leading point still reserves one integer zero, so the pattern never starts
                // with ".".
                IntCount = 1;
                DataCount = ValueStr.Length - 1;
            }
            else
            {
                IntCount = SIndex;
                DataCount = ValueStr.Length - SIndex - 1;
            }

            RDataStr = "";

            if (IntCount > 0)
            {
                for (int i = IntCount; i > 0; i--)
                {
                    RDataStr = RDataStr + "0";
                }
            }

            if (DataCount > 0)
            {
                for (int i = DataCount; i > 0; i--)
                {
                    // The point is added once, before the first decimal zero, so integer-only
                    // input gets no point at all.
                    if(RDataStr.IndexOf(".") < 0)
                    {
                        RDataStr = RDataStr + ".";
                    }
                    RDataStr = RDataStr + "0";
                }
            }

            return RDataStr;
        }

        #endregion

        #region 数据类型转换
        /// <summary>
        /// 格式：数据数组——》数据BCD字符串数组
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static byte[] ConvertDataStr2AsciiArray(String DataStr)
        {
            // Discards the success flag, so a non-ASCII character shows up only as an empty
            // result.
            bool IsHasDataException = false;
            return ConvertDataStr2AsciiArray(DataStr, ref IsHasDataException);
        }
        /// <summary>
        /// Each character gives one byte with its ASCII code: "A1" gives {0x41, 0x31}. Result is
        /// true on success; a character above 0x7F sets it false and gives an empty array.
        /// </summary>
        public static byte[] ConvertDataStr2AsciiArray(String DataStr, ref bool Result)
        {
            byte[] ArrayReturn = new byte[DataStr.Length];
            for (int i = 0; i < DataStr.Length; i++)
            {
                // A character above 0x7F, for example Chinese text, cannot fit in one ASCII byte,
                // so the whole conversion fails instead of truncating it.
                if (DataStr[i] > 0x7F)
                {
                    Result = false;
                    return new byte[0];
                }
                ArrayReturn[i] = (byte)DataStr[i];
            }

            Result = true;
            return ArrayReturn;
        }

        /// <summary>
        /// Picks the text encoding by EncodeType, and any unknown value falls back to
        /// Encoding.Default. For example, "A" gives {0x41} in UTF-8 and {0x41, 0x00} with
        /// UnicodeEncoding, which is UTF-16 little-endian; its GetBytes writes no byte-order mark.
        /// </summary>
        public static byte[] ConvertEncodeStr2HexArray(String DataStr, int EncodeType)
        {
            byte[] ArrayReturn;
            if(EncodeType == DalriDor_EncodeType.EncodeType_Default)
            {
                ArrayReturn = System.Text.Encoding.Default.GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_UTF8)
            {
                ArrayReturn = new System.Text.UTF8Encoding().GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_Unicode)
            {
                ArrayReturn = new System.Text.UnicodeEncoding().GetBytes(DataStr);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_GB2312)
            {
                // gb2312 uses two bytes per Chinese character. GetEncoding throws if that code
                // page is not available on the running system.
                ArrayReturn = System.Text.Encoding.GetEncoding("gb2312").GetBytes(DataStr);// GBK GB18030
            }
            else
            {
                ArrayReturn = System.Text.Encoding.Default.GetBytes(DataStr);
            }

            return ArrayReturn;
        }
        /// <summary>
        /// Without an explicit type, GB2312 is used. This matches the one-argument
        /// ConvertHexArray2EncodeStr, so text round-trips between the two.
        /// </summary>
        public static byte[] ConvertEncodeStr2HexArray(String DataStr)
        {
            return ConvertEncodeStr2HexArray(DataStr, DalriDor_EncodeType.EncodeType_GB2312);
        }

        /// <summary>
        /// Ignores the success flag, so malformed hex text comes back as an empty array with no
        /// error.
        /// </summary>
        public static byte[] ConvertHexStr2HexArray(String DataStr)
        {
            bool IsHasDataException = false;
            return ConvertHexStr2HexArray_H(DataStr, ref IsHasDataException);
        }
        /// <summary>
        /// Ignores the success flag, so non-digit or odd-length input comes back as an empty array.
        /// </summary>
        public static byte[] ConvertHexStr2BCDArray(String DataStr)
        {
            bool IsHasDataException = false;
            return ConvertHexStr2BCDArray(DataStr, ref IsHasDataException);
        }

        /// <summary>
        /// 16进制字符串 -> 字节数组（_H：每两个字符一个字节，高半字节在前）
        /// Spaces are ignored: "AA55 01" gives {0xAA, 0x55, 0x01}. Result is true on success; an
        /// odd digit count or a non-hex character sets it false and gives an empty array.
        /// </summary>
        public static byte[] ConvertHexStr2HexArray_H(String DataStr, ref bool Result)
        {
            return MinoLin.MinoLin_API.ConvertStrDataToArray(DataStr, ref Result);
        }

        /// <summary>
        /// BCD码字符串 -> 字节数组：每两个十进制数字一个字节，如"2005"转为{0x20, 0x05}
        /// Spaces are ignored. Result is false, with an empty array, for an odd digit count or a
        /// character other than 0-9.
        /// </summary>
        public static byte[] ConvertHexStr2BCDArray(String DataStr, ref bool Result)
        {
            // Spaces are removed first so that "20 05" passes the digit test; the cleaned string
            // is what gets parsed.
            String BCDStr = DataStr.Replace(" ", "");
            for (int i = 0; i < BCDStr.Length; i++)
            {
                // Only decimal digits are allowed. "2A" fails here even though the hex parser
                // would accept it, which keeps each nibble a valid BCD digit.
                if (BCDStr[i] < '0' || BCDStr[i] > '9')
                {
                    Result = false;
                    return new byte[0];
                }
            }

            // A pair of decimal digits already reads as the BCD byte when parsed as hex: "2005"
            // becomes 0x20, 0x05. From here Result is set by the hex parser, which rejects an odd
            // digit count.
            return ConvertHexStr2HexArray_H(BCDStr, ref Result);
        }

        /// <summary>
        /// 16进制字符串 -> ASCII字符串，不可见字符显示为"."
        /// "41420D" gives "AB.". NUL stays "\0" (callers strip the NUL padding of fixed-width fields).
        /// Text that is not whole hex bytes gives "".
        /// </summary>
        public static String ConvertHexStr2AsciiStr(String DataStr)
        {
            bool IsOK = false;
            // IsOK is not checked: on bad input the array is empty and the loop produces "".
            byte[] ArrayData = ConvertHexStr2HexArray_H(DataStr, ref IsOK);
            char[] ArrayChar = new char[ArrayData.Length];
            for (int i = 0; i < ArrayData.Length; i++)
            {
                // Printable ASCII 0x20 to 0x7E and NUL map to themselves. Every other byte,
                // including every byte above 0x7E, becomes '.'.
                ArrayChar[i] = (ArrayData[i] == 0 || (ArrayData[i] >= 0x20 && ArrayData[i] <= 0x7E)) ? (char)ArrayData[i] : '.';
            }

            return new String(ArrayChar);
        }

        /// <summary>
        /// Reverse of ConvertEncodeStr2HexArray, with the same EncodeType rules. Bytes that are not
        /// valid in the chosen encoding decode to replacement characters instead of raising an
        /// error.
        /// </summary>
        public static String ConvertHexArray2EncodeStr(byte[] ArrayData, int EncodeType)
        {
            String StrReturn;

            if(EncodeType == DalriDor_EncodeType.EncodeType_Default)
            {
                StrReturn = System.Text.Encoding.Default.GetString(ArrayData);
            }
            else if(EncodeType ==DalriDor_EncodeType.EncodeType_UTF8)
            {
                StrReturn = new System.Text.UTF8Encoding().GetString(ArrayData);
            }
            else if(EncodeType ==DalriDor_EncodeType.EncodeType_Unicode)
            {
                StrReturn = new System.Text.UnicodeEncoding().GetString(ArrayData);
            }
            else if (EncodeType == DalriDor_EncodeType.EncodeType_GB2312)
            {
                StrReturn = System.Text.Encoding.GetEncoding("gb2312").GetString(ArrayData);
            }
            else
            {
                StrReturn = System.Text.Encoding.Default.GetString(ArrayData);
            }

            return StrReturn;
        }

        /// <summary>
        /// Decodes as GB2312, the same default that ConvertEncodeStr2HexArray uses for encoding.
        /// </summary>
        public static String ConvertHexArray2EncodeStr(byte[] ArrayData)
        {
            return ConvertHexArray2EncodeStr(ArrayData, DalriDor_EncodeType.EncodeType_GB2312);
        }


        /// <summary>
        /// Writes each byte as two uppercase hex digits, optionally separated by spaces: {0x0A,
        /// 0xFF} gives "0AFF" or "0A FF". An ArrayLength larger than the array is cut to the
        /// array's size, and a zero or negative length gives "".
        /// </summary>
        public static String ConvertHexArray2HexStr(byte[] ArrayData, int ArrayLength, bool IsHasSpace)
        {
            String HexStr;
            int LengthOriginal = ArrayData.Length;
            if (ArrayLength > LengthOriginal)
            {
                ArrayLength = LengthOriginal;
            }

            HexStr = "";
            for (int i = 0; i < ArrayLength; i++)
            {
                HexStr = HexStr + String.Format("{0:X2}", ArrayData[i]);
                if(IsHasSpace)
                {
                    HexStr = HexStr + " ";
                }
            }

            // Trim removes the space added after the last byte.
            return HexStr.Trim();
        }
        /// <summary>
        /// Converts the whole array.
        /// </summary>
        public static String ConvertHexArray2HexStr(byte[] ArrayData, bool IsHasSpace)
        {
            int LengthOriginal = ArrayData.Length;

            return ConvertHexArray2HexStr(ArrayData, LengthOriginal, IsHasSpace);
        }
        #endregion

        #region 数据比较有效性
        /// <summary>
        /// Adds the seconds to a 1970-01-01 midnight epoch and converts the result to local time.
        /// The parsed epoch has DateTimeKind.Unspecified, which ToLocalTime treats as UTC. So 0
        /// yields 1970-01-01 00:00 UTC in the machine's zone, for example 08:00 on a UTC+8 machine.
        /// </summary>
        public static DateTime UTC2DateTime_Local(UInt32 UTCData)
        {
            DateTime NowTime;
            DateTime StartTime = System.DateTime.Parse("1970-1-1 00:00:00");
            NowTime = StartTime.AddSeconds(Convert.ToDouble(UTCData));
            return NowTime.ToLocalTime();
        }

        /// <summary>
        /// Splits the seconds into whole days and the seconds within the day, then walks years and
        /// months from 1970 without any time zone. Example: 2682061 is 31 days plus 3661 s, giving
        /// 01:01:01. 31 days is less than 365, so the year stays 1970. January's 31 days are used
        /// up, leaving day 0 of February, so the result is 1970-02-01 01:01:01 with Kind
        /// Unspecified.
        /// </summary>
        public static DateTime UTC2DateTime_NoZone(UInt32 UTCData)
        {
            UInt32 UTCSec = UTCData;
            UInt32 UTCDay = UTCSec / 86400;
            UInt32 UTCMod = UTCSec % 86400;

            UInt16 UYear;
            UInt32 UDay, UDay2;
            // Index 0 is padding so that months index from 1.
            byte[] RegDays = { 0, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

            byte UMon, UDate, UHour, UMin, USec, UWday;

            UDay = UTCDay;
            UHour = Convert.ToByte(UTCMod / 3600);//计算实际时间-时分秒
            UTCMod = UTCMod - (UInt32)UHour * 3600;
            UMin = Convert.ToByte(UTCMod / 60);
            USec = Convert.ToByte(UTCMod - (UInt32)UMin * 60);
            UWday = Convert.ToByte((UDay + 4) % 7);

            UYear = 1970;
            // Subtracts whole years, 366 days for leap years, until the remaining day count fits
            // inside the current year.
            do
            {
                UDay2 = (DateTime.IsLeapYear(UYear) ? 366u : 365u);
                if (UDay < UDay2)
                {
                    break;
                }
                UDay = UDay - UDay2;
                UYear++;
            } while (true);
            //日期计算：计算本年到第几天
            RegDays[0] = 0;
            RegDays[1] = 31;
            RegDays[2] = 28;
            RegDays[3] = 31;
            RegDays[4] = 30;
            RegDays[5] = 31;
            RegDays[6] = 30;
            RegDays[7] = 31;
            RegDays[8] = 31;
            RegDays[9] = 30;
            RegDays[10] = 31;
            RegDays[11] = 30;
            RegDays[12] = 31;

            // Same walk over months, with February gaining a day in leap years. The remaining
            // count is zero-based, which is why 1 is added to form the date.
            UMon = 1;
            do
            {
                UDay2 = RegDays[UMon];
                if (UMon == 2 && DateTime.IsLeapYear(UYear))
                {
                    UDay2++;
                }
                if (UDay < UDay2)
                {
                    break;
                }
                UDay = UDay - UDay2;
                UMon++;
            } while (UMon <= 12);

            UDate = Convert.ToByte(UDay + 1);
            DateTime DTime = new DateTime(UYear, UMon, UDate, UHour, UMin, USec);
            return DTime;
        }


        /// <summary>
        /// Subtracts an epoch of Kind Unspecified from DTParam without any zone conversion, so
        /// DTParam's clock reading is counted as if it were UTC. 1970-01-02 00:00 of any Kind gives
        /// 86400. The cast drops fractions of a second.
        /// </summary>
        public static UInt32 DateTime2UTC_Local(DateTime DTParam)
        {
            DateTime NowTime;
            DateTime StartTime = System.DateTime.Parse("1970-1-1 00:00:00");
            NowTime = StartTime;

            TimeSpan TSpan = DTParam - NowTime;
            return (UInt32)TSpan.TotalSeconds;
        }

        /// <summary>
        /// Converts DTParam to UTC first, so a Local or Unspecified value is shifted by the
        /// machine's offset before counting. On a UTC+8 machine, local 1970-01-01 08:00 gives 0. A
        /// value of Kind Utc is used unchanged. The cast drops fractions of a second.
        /// </summary>
        public static UInt32 DateTime2UTC_NoZone(DateTime DTParam)
        {
            DateTime NowTime;
            DateTime StartTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            NowTime = StartTime;

            TimeSpan TSpan = DTParam.ToUniversalTime() - NowTime;
            return (UInt32)TSpan.TotalSeconds;
        }
        #endregion

        #region 数组处理
        //数组相加
        public static byte[] AddArray(byte[] ArrayParam1, byte[] ArrayParam2)
        {
            byte[] Array_Final;
            int ArrayLength1 = ArrayParam1.Length;
            Array_Final = new byte[ArrayParam2.Length + ArrayLength1];

            Array.Copy(ArrayParam1, 0, Array_Final, 0, ArrayLength1);
            Array.Copy(ArrayParam2, 0, Array_Final, ArrayParam1.Length, ArrayParam2.Length);

            return Array_Final;
        }

        //去掉数组前面一部分
        public static byte[] SubtractionArrayFromHead(byte[] ArrayParam, int SubLength)
        {
            // Returns a new array without the first SubLength bytes, so 5 bytes minus 2 leaves the
            // last 3. When SubLength equals or exceeds the length, the result is empty.
            byte[] Array_Final = new byte[0];
            int ArrayLength = ArrayParam.Length;
            if (ArrayLength > SubLength) 
            {
                Array_Final = new byte[ArrayLength - SubLength];
                Array.Copy(ArrayParam, SubLength, Array_Final, 0, Array_Final.Length);
            }

            return Array_Final;
        }
        #endregion

        #region 精度、线性度

        /// <summary>
        /// Over the window of DataCount items starting at StartIndex, finds the
        /// measured-minus-standard difference with the largest magnitude and returns it with its
        /// sign. Example: Data {1.0, 2.5, 2.8} and Standard {1, 2, 3} give differences 0, 0.5 and
        /// -0.2, so the result is 0.5. On equal magnitudes the later item wins because of &gt;=. An
        /// empty window returns 0. List_Stand must reach as far as the window.
        /// </summary>
        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand, int StartIndex, int DataCount)
        {
            //精度单位：度

            if (StartIndex + DataCount > List_Data.Count)
            {
                // Shortens the window so it ends at the last measured item. A StartIndex past the
                // end makes DataCount negative, so the loop does not run.
                DataCount = List_Data.Count - StartIndex;
            }

            float Sa = 0, Si;
            for (int i = StartIndex, j = DataCount; j > 0; i++, j--)
            {
                Si = (float)(List_Data[i] - List_Stand[i]);
                if (Math.Abs(Si) >= Math.Abs(Sa))
                {
                    Sa = Si;
                }
            }

            return Sa;
        }

        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand, int DataCount)
        {
            return GetAccuracy(List_Data, List_Stand, 0, DataCount);
        }

        public static float GetAccuracy(List<float> List_Data, List<float> List_Stand)
        {
            int DataCount = List_Data.Count;

            return GetAccuracy(List_Data, List_Stand, 0, DataCount);
        }

        /// <summary>
        /// Chooses the item whose difference minus Offset has the largest magnitude, but returns
        /// that item's raw difference without the offset. Example: differences 0, 0.5 and -0.2 with
        /// Offset 0.3 become -0.3, 0.2 and -0.5. The third item is chosen, so -0.2 is returned. An
        /// empty window returns 0.
        /// </summary>
        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset, int StartIndex, int DataCount)
        {
            //精度单位：度

            if (StartIndex + DataCount > List_Data.Count)
            {
                DataCount = List_Data.Count - StartIndex;
            }

            float Sa, Sa2, Si, So;
            Sa = 0;
            Sa2 = 0;
            for (int i = StartIndex, j = DataCount; j > 0; i++, j--)
            {
                Si = (float)(List_Data[i] - List_Stand[i]);

                So = (float)(Si - Offset);
                if (Math.Abs(So) >= Math.Abs(Sa))
                {
                    Sa = So;
                    Sa2 = Si;
                }
            }

            return Sa2;
        }

        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset, int DataCount)
        {
            return GetAccuracy_ByOffset(List_Data, List_Stand, Offset, 0, DataCount);
        }

        public static float GetAccuracy_ByOffset(List<float> List_Data, List<float> List_Stand, float Offset)
        {
            int DataCount = List_Data.Count;

            return GetAccuracy_ByOffset(List_Data, List_Stand, Offset, 0, DataCount);
        }

        /// <summary>
        /// Returns the root mean square of Data minus Standard over the window, with the sum kept
        /// in double. Differences 0.3 and -0.4 give sqrt((0.09 + 0.16) / 2) ≈ 0.354. A window of
        /// zero or fewer items returns 0 instead of dividing by zero.
        /// </summary>
        public static float GetPrecision(List<float> List_Data, List<float> List_Stand, int StartIndex, int DataCount)
        {
            //角度有效值单位：度
            if (StartIndex + DataCount > List_Data.Count)
            {
                DataCount = List_Data.Count - StartIndex;
            }

            double Sum = 0;
            
            for (int i = StartIndex, j = DataCount; j > 0; i++, j--)
            {
                double SData = List_Data[i];
                double Average = SData - List_Stand[i];
                // Average holds the same difference as the other factor, so each step adds its
                // square.
                Sum = (List_Data[i] - List_Stand[i]) * Average + Sum;
            }
            
            float PrecisionData;
            if(DataCount < 1)
            {
                PrecisionData = 0;
            }
            else
            {
                PrecisionData = Convert.ToSingle(Math.Pow((Sum / DataCount), 0.5));
            }

            return PrecisionData;
        }

        public static float GetPrecision(List<float> List_Data, List<float> List_Stand, int DataCount)
        {
            return GetPrecision(List_Data, List_Stand, 0, DataCount);
        }

        public static float GetPrecision(List<float> List_Data, List<float> List_Stand)
        {
            int DataCount = List_Data.Count;
            return GetPrecision(List_Data, List_Stand, 0, DataCount);
        }

        /// <summary>
        /// Fits a least-squares line Data = K1 * Standard + K2 over the first ListCount points. It
        /// takes the residual with the largest magnitude and returns it as a signed percentage of
        /// the measured span, max(Data) minus min(Data). Example: Standard {0, 1, 2} and Data {0,
        /// 1.1, 2} give K1 = 1.0 and K2 ≈ 0.0333, with residuals -0.033, 0.067 and -0.033. The
        /// result is 0.067 * 100 / 2 ≈ 3.33. ListCount must be at least 1 and within both lists.
        /// </summary>
        public static float GetLinearity(List<float> ListAngle_Data, List<float> ListAngle_Stand, int ListCount)
        {
            int k, i;
            float Linearity;		//非线性度
            double Yc, S_ADCode, S_JAngle, S_ADCodeSqu, S_ADCode_JAngle, tmp;
            double K1, K2, tmpd;
            float tmpf;
            int N;

            List<double> ListYc;
            S_ADCode = 0;
            S_JAngle = 0;
            S_ADCodeSqu = 0;
            S_ADCode_JAngle = 0;
            N = 0;

            // Accumulates the sums for the fit: S_ADCode is Σx of the standard values, S_JAngle is
            // Σy of the measured values, S_ADCodeSqu is Σx², and S_ADCode_JAngle is Σxy. For the
            // example above these are 3, 3.1, 5 and 5.1.
            do
            {
                S_ADCode = ListAngle_Stand[N] + S_ADCode;
                S_JAngle = ListAngle_Data[N] + S_JAngle;
                tmpf = ListAngle_Stand[N];
                // The loop with k = 2 squares by multiplication. On the first pass k is even, so
                // only tmpf is squared; on the second pass tmp takes tmpf, giving x². tmpf is a
                // float, so each x² is rounded to single precision before it joins the double sum.
                k = 2;
                tmp = 1;

                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpf;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpf = (float)(tmpf * tmpf);
                }

                S_ADCodeSqu = tmp + S_ADCodeSqu;
                S_ADCode_JAngle = ListAngle_Stand[N] * ListAngle_Data[N] + S_ADCode_JAngle;

                N = N + 1;
            } while (N < ListCount);

            // Slope numerator, nΣxy − ΣxΣy. It is divided by nΣx² − (Σx)² only when that
            // denominator is non-zero; the loops below square Σx for it. In the example: (3 * 5.1
            // − 3 * 3.1) / (15 − 9) = 1.0. If all standard values are equal, the denominator is 0
            // and K1 keeps the raw numerator.
            K1 = ListCount * S_ADCode_JAngle - S_JAngle * S_ADCode;//参数运算

            tmpd = S_ADCode;
            k = 2;
            tmp = 1;

            while (true)
            {
                if ((k & 1) > 0)
                {
                    tmp = tmp * tmpd;
                }
                k = k >> 1;
                if (k == 0)
                {
                    break;
                }
                tmpd = tmpd * tmpd;
            }
            
            if(ListCount * S_ADCodeSqu - tmp != 0)
            {
                tmpd = S_ADCode;
                k = 2;
                tmp = 1;
                
                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpd;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpd = tmpd * tmpd;
                }
                K1 = K1 / (ListCount * S_ADCodeSqu - tmp);
            }

            // Intercept numerator, Σx²Σy − ΣxyΣx, divided by the same denominator under the same
            // non-zero test. In the example: (5 * 3.1 − 5.1 * 3) / 6 ≈ 0.0333.
            K2 = S_ADCodeSqu * S_JAngle - S_ADCode_JAngle * S_ADCode;

            tmpd = S_ADCode;
            k = 2;
            tmp = 1;

            while (true)
            {
                if ((k & 1) > 0)
                {
                    tmp = tmp * tmpd;
                }
                k = k >> 1;
                if (k == 0)
                {
                    break;
                }
                tmpd = tmpd * tmpd;
            }

            if (ListCount * S_ADCodeSqu - tmp != 0)
            {
                tmpd = S_ADCode;
                k = 2;
                tmp = 1;

                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpd;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpd = tmpd * tmpd;
                }
                K2 = K2 / (ListCount * S_ADCodeSqu - tmp);
            }

            // Computes the fitted value at each standard point, then replaces it with measured
            // minus fitted, so a positive residual means the reading lies above the line.
            ListYc = new List<double>();

            for (i = 0; i < ListCount; i++)
            {
                ListYc.Add(ListAngle_Stand[i] * K1 + K2);
            }

            for (i = 0; i < ListCount; i++)
            {
                Yc = ListAngle_Data[i];
                ListYc[i] = Yc - ListYc[i];
            }

            // Seeds the running maximum (tmp), minimum (S_JAngle) and largest residual from the
            // first point. These variables are reused, so from here on they no longer hold the
            // sums.
            tmp = ListAngle_Data[0];
            S_JAngle = ListAngle_Data[0];
            S_ADCode = Math.Abs(ListYc[0]);
            Yc = ListYc[0];



            for (i = 0; i < ListCount; i++)
            {
                if (ListAngle_Data[i] >= tmp)
                {
                    tmp = ListAngle_Data[i];
                }
                if (ListAngle_Data[i] <= S_JAngle)
                {
                    S_JAngle = ListAngle_Data[i];
                }

                // Keeps the sign of the residual with the largest magnitude. On a tie the later
                // point wins because of >=.
                if (Math.Abs(ListYc[i]) >= S_ADCode)
                {
                    S_ADCode = Math.Abs(ListYc[i]);
                    Yc = ListYc[i];
                }
            }


            // Span of the measured values. If all readings are equal the span is 0, and the result
            // is 0 rather than a division by zero.
            tmp = tmp - S_JAngle;

            if (tmp == 0)
            {
                Linearity = 0;
            }
            else
            {
                Linearity = Convert.ToSingle(Yc * 100 / tmp);
            }

            return Linearity;
        }

        /// <summary>
        /// Uses the standard list's length as the point count, so the measured list must be at
        /// least as long.
        /// </summary>
        public static float GetLinearity(List<float> ListAngle_Data, List<float> ListAngle_Stand)
        {
            int ListCount = ListAngle_Stand.Count;
            return GetLinearity(ListAngle_Data, ListAngle_Stand, ListCount);
        }

        /// <summary>
        /// Same fit and result as GetLinearity, after first subtracting Offset from each of the
        /// first ListCount measured values. The subtraction writes into the caller's
        /// ListAngle_Data, so the list stays shifted after the call, and a second call subtracts
        /// again.
        /// </summary>
        public static float GetLinearity_ByOffset(List<float> ListAngle_Data, List<float> ListAngle_Stand, float Offset, int ListCount)
        {
            int k, i;
            float Linearity;		//非线性度
            double Yc, S_ADCode, S_JAngle, S_ADCodeSqu, S_ADCode_JAngle, tmp;
            double K1, K2, tmpd;
            float tmpf;
            int N;

            List<double> ListYc;
            S_ADCode = 0;
            S_JAngle = 0;
            S_ADCodeSqu = 0;
            S_ADCode_JAngle = 0;
            N = 0;

            for (i = 0; i < ListCount; i++)
            {
                ListAngle_Data[i] = (float)(ListAngle_Data[i] - Offset);
            }


            // From here the steps match GetLinearity: sums, slope and intercept under the non-zero
            // denominator test, residuals, and the largest signed residual over the measured span.
            do
            {
                S_ADCode = ListAngle_Stand[N] + S_ADCode;
                S_JAngle = ListAngle_Data[N] + S_JAngle;
                tmpf = ListAngle_Stand[N];
                k = 2;
                tmp = 1;

                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpf;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpf = (float)(tmpf * tmpf);
                }

                S_ADCodeSqu = tmp + S_ADCodeSqu;
                S_ADCode_JAngle = ListAngle_Stand[N] * ListAngle_Data[N] + S_ADCode_JAngle;

                N = N + 1;
            } while (N < ListCount);

            K1 = ListCount * S_ADCode_JAngle - S_JAngle * S_ADCode;//参数运算

            tmpd = S_ADCode;
            k = 2;
            tmp = 1;

            while (true)
            {
                if ((k & 1) > 0)
                {
                    tmp = tmp * tmpd;
                }
                k = k >> 1;
                if (k == 0)
                {
                    break;
                }
                tmpd = tmpd * tmpd;

            }

            if (ListCount * S_ADCodeSqu - tmp != 0)
            {
                tmpd = S_ADCode;
                k = 2;
                tmp = 1;

                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpd;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpd = tmpd * tmpd;

                }
                K1 = K1 / (ListCount * S_ADCodeSqu - tmp);
            }

            K2 = S_ADCodeSqu * S_JAngle - S_ADCode_JAngle * S_ADCode;

            tmpd = S_ADCode;
            k = 2;
            tmp = 1;

            while (true)
            {
                if ((k & 1) > 0)
                {
                    tmp = tmp * tmpd;
                }
                k = k >> 1;
                if (k == 0)
                {
                    break;
                }
                tmpd = tmpd * tmpd;

            }

            if (ListCount * S_ADCodeSqu - tmp != 0)
            {
                tmpd = S_ADCode;
                k = 2;
                tmp = 1;

                while (true)
                {
                    if ((k & 1) > 0)
                    {
                        tmp = tmp * tmpd;
                    }
                    k = k >> 1;
                    if (k == 0)
                    {
                        break;
                    }
                    tmpd = tmpd * tmpd;

                }
                K2 = K2 / (ListCount * S_ADCodeSqu - tmp);
            }

            ListYc = new List<double>();

            for (i = 0; i < ListCount; i++)
            {
                ListYc.Add(ListAngle_Stand[i] * K1 + K2);
            }

            for (i = 0; i < ListCount; i++)
            {
                Yc = ListAngle_Data[i];
                ListYc[i] = Yc - ListYc[i];
            }

            tmp = ListAngle_Data[0];
            S_JAngle = ListAngle_Data[0];
            S_ADCode = Math.Abs(ListYc[0]);
            Yc = ListYc[0];

            //求非线性校准时所用最大跨度 /  S_ADCode为均方差最大偏差
            for (i = 0; i < ListCount; i++)
            {
                if (ListAngle_Data[i] >= tmp)
                {
                    tmp = ListAngle_Data[i];
                }
                if (ListAngle_Data[i] <= S_JAngle)
                {
                    S_JAngle = ListAngle_Data[i];
                }

                if (Math.Abs(ListYc[i]) >= S_ADCode)
                {
                    S_ADCode = Math.Abs(ListYc[i]);
                    Yc = ListYc[i];
                }
            }

            //计算非线性误差
            tmp = tmp - S_JAngle;

            if (tmp == 0)
            {
                Linearity = 0;
            }
            else
            {
                Linearity = Convert.ToSingle(Yc * 100 / tmp);
            }

            return Linearity;
        }

        /// <summary>
        /// Takes the point count from the standard list, as the two-argument GetLinearity does.
        /// </summary>
        public static float GetLinearity_ByOffset(List<float> ListAngle_Data, List<float> ListAngle_Stand, float Offset)
        {
            int ListCount = ListAngle_Stand.Count;
            return GetLinearity_ByOffset(ListAngle_Data, ListAngle_Stand, Offset, ListCount);
        }
        #endregion

        #region 数据转换成字符串(传值)

        /// <summary>
        /// Formats with exactly DecimalCount digits after the point for counts 1 to 6; any other
        /// count, including a negative one, falls back to three. Count 0 goes through
        /// Convert.ToInt32, which rounds halves to the even integer ("2" for 2.5, "4" for 3.5) and
        /// throws OverflowException outside the int range. The decimal separator follows the
        /// current culture.
        /// </summary>
        public static String GetDataStrFromFloat(Single FloatData, int DecimalCount)
        {
            String StrData;

            if (DecimalCount == 0)
            {
                StrData = String.Format("{0}", Convert.ToInt32(FloatData));
            }
            else if (DecimalCount == 1)
            {
                StrData = String.Format("{0:F1}", FloatData);
            }
            else if (DecimalCount == 2)
            {
                StrData = String.Format("{0:F2}", FloatData);
            }
            else if (DecimalCount == 3)
            {
                StrData = String.Format("{0:F3}", FloatData);
            }
            else if (DecimalCount == 4)
            {
                StrData = String.Format("{0:F4}", FloatData);
            }
            else if (DecimalCount == 5)
            {
                StrData = String.Format("{0:F5}", FloatData);
            }
            else if (DecimalCount == 6)
            {
                StrData = String.Format("{0:F6}", FloatData);
            }
            else
            {
                StrData = String.Format("{0:F3}", FloatData);
            }

            return StrData;
        }

        /// <summary>
        /// Fixed three decimals: 1.23456 gives "1.235".
        /// </summary>
        public static String GetDataStrFromFloat(Single FloatData)
        {
            String StrData;

            StrData = String.Format("{0:F3}", FloatData);
            return StrData;
        }

        /// <summary>
        /// Adds "+" only to zero and positive values; negative numbers already carry "-". For
        /// example, 0 with two decimals gives "+0.00".
        /// </summary>
        public static String GetDataStrFromFloatWithSign(Single FloatData, int DecimalCount)
        {
            String StrData;

            StrData = GetDataStrFromFloat(FloatData, DecimalCount);
            if (FloatData >= 0)
            {
                StrData = "+" + StrData;
            }

            return StrData;
        }

        public static String GetDataStrFromFloatWithSign(Single FloatData)
        {
            String StrData;

            StrData = String.Format("{0:F3}", FloatData);
            if (FloatData >= 0)
            {
                StrData = "+" + StrData;
            }

            return StrData;
        }

        /// <summary>
        /// Same rules as GetDataStrFromFloat, applied to a double: counts 1 to 6 as given, other
        /// counts as three, and 0 rounding halves to even through Convert.ToInt32.
        /// </summary>
        public static String GetDataStrFromDouble(Double DoubleData, int DecimalCount)
        {
            String StrData;

            if (DecimalCount == 0)
            {
                StrData = String.Format("{0}", Convert.ToInt32(DoubleData));
            }
            else if (DecimalCount == 1)
            {
                StrData = String.Format("{0:F1}", DoubleData);
            }
            else if (DecimalCount == 2)
            {
                StrData = String.Format("{0:F2}", DoubleData);
            }
            else if (DecimalCount == 3)
            {
                StrData = String.Format("{0:F3}", DoubleData);
            }
            else if (DecimalCount == 4)
            {
                StrData = String.Format("{0:F4}", DoubleData);
            }
            else if (DecimalCount == 5)
            {
                StrData = String.Format("{0:F5}", DoubleData);
            }
            else if (DecimalCount == 6)
            {
                StrData = String.Format("{0:F6}", DoubleData);
            }
            else
            {
                StrData = String.Format("{0:F3}", DoubleData);
            }

            return StrData;
        }

        public static String GetDataStrFromDouble(double DoubleData)
        {
            String StrData;

            StrData = String.Format("{0:F3}", DoubleData);
            return StrData;
        }

        /// <summary>
        /// Adds "+" to zero and positive values, so 1.5 with one decimal gives "+1.5".
        /// </summary>
        public static String GetDataStrFromDoubleWithSign(Double DoubleData, int DecimalCount)
        {
            String StrData;

            StrData = GetDataStrFromDouble(DoubleData, DecimalCount);
            if (DoubleData >= 0)
            {
                StrData = "+" + StrData;
            }

            return StrData;
        }

        public static String GetDataStrFromDoubleWithSign(Double DoubleData)
        {
            String StrData;

            StrData = String.Format("{0:F3}", DoubleData);
            if (DoubleData >= 0)
            {
                StrData = "+" + StrData;
            }

            return StrData;
        }
        #endregion

        #region 数据处理

        /// <summary>
        /// One step of a first-order low-pass filter: the output moves from the previous output
        /// Yn_1 toward the input Xn by the fraction Coef. Xn = 10, Yn_1 = 0 and Coef = 0.2 give 2.
        /// Coef 1 returns Xn and Coef 0 returns Yn_1. The arithmetic is done in double before the
        /// result is cast back to float.
        /// </summary>
        public static float FilterFloatVer(float Xn, float Yn_1, float Coef)
        {
            return (float)(((double)Xn - Yn_1) * Coef + Yn_1);
        }

        /// <summary>
        /// Rounds DataValue to DataBit decimals, with halves going away from zero. It scales by
        /// 10^(DataBit + 1) so one guard digit remains, truncates to int, then rounds on that guard
        /// digit. Example: 0.5 with DataBit 0 scales to 5, the guard digit 5 rounds up to 10, and
        /// 10 / 10 gives 1.0; -0.5 gives -1.0. Digits below the guard digit are lost in the
        /// truncation, and the scaled value must fit in an int.
        /// </summary>
        public static float GetHalfAdjust_Float(float DataValue, int DataBit)
        {
            int tmp, Timpi, i, DatabitValueTmp;
            int TimpiOverride = 1;
            float PowerValue;

            DatabitValueTmp = DataBit + 1;
            if (DatabitValueTmp > 0)
            {
                for (i = DatabitValueTmp; i > 0; i--)
                {
                    TimpiOverride = TimpiOverride * 10;
                }
            }

            PowerValue = TimpiOverride;
            tmp = (int)(PowerValue * DataValue);
            // Integer division truncates toward zero, so Timpi is tmp with its last digit cleared
            // for either sign: 1234 gives 1230 and -1234 gives -1230.
            Timpi = tmp / 10 * 10;

            if (Math.Abs(tmp - Timpi) >= 5)
            {
                if (tmp > 0)
                {
                    tmp = Timpi + 10;
                }
                else
                {
                    tmp = Timpi - 10;
                }
            }
            else
            {
                tmp = Timpi;
            }

            return Convert.ToSingle(tmp / PowerValue);
        }

        /// <summary>
        /// Rounds an integer to a multiple of 10^DataBit, with halves going away from zero. With
        /// DataBit 2, 1250 gives 1300, 1249 gives 1200, and -1250 gives -1300.
        /// </summary>
        public static int GetHalfAdjust_Int(int DataValue, int DataBit)
        {
            int Timpi, tmp, i;
            Timpi = 1;
            
            if(DataBit>0)
            {
                for (i = DataBit; i > 0; i--)
                {
                    Timpi = Timpi * 10;

                }
            }
            
            // The remainder keeps the sign of DataValue (for example, -1250 % 100 is -50), which
            // is why its absolute value is compared.
            if (Math.Abs(DataValue % Timpi) >= (Timpi / 2))
            {
                if (DataValue > 0)
                {
                    tmp = ((DataValue / Timpi) + 1) * Timpi;
                }
                else
                {
                    tmp = ((DataValue / Timpi) - 1) * Timpi;
                }
            }
            else
            {
                tmp = DataValue / Timpi * Timpi;
            }

            return tmp;
        }
        #endregion
        #endregion

        #region PPPGGGSSS_CRC

        /// <summary>
        /// Modbus RTU checksum: CRC-16 with a start value of 0xFFFF over the first Length bytes. In
        /// a Modbus frame the low byte of the result is sent first.
        /// </summary>
        public static UInt16 GetCRC_Modbus_16(byte[] ArrayData, int Length)
        {
            UInt16 RCRdata = 0xFFFF;
            return GetCRC16(ArrayData, Length, RCRdata);
        }

        /// <summary>
        /// Checksum over the whole array. For the ASCII bytes of "123456789" the result is 0x4B37,
        /// the standard check value of CRC-16/MODBUS.
        /// </summary>
        public static UInt16 GetCRC_Modbus_16(byte[] ArrayData)
        {
            int Length = ArrayData.Length;
            UInt16 RCRdata = 0xFFFF;
            return GetCRC16(ArrayData, Length, RCRdata);
        }

        /// <summary>
        /// Bit-wise reflected CRC-16. Each byte is XORed into the low byte of the register, then
        /// eight shift steps follow, each XORing 0xA001 when the bit shifted out was 1. The start
        /// value is a parameter, so passing a previous result continues a checksum over data split
        /// across calls. No final XOR is applied, and Length must not exceed the array's length.
        /// </summary>
        public static UInt16 GetCRC16(byte[] ArrayData, int Length, UInt16 RCRdata)
        {
            for (int i = 0; i < Length; i++)
            {
                // The byte widens to int, so the XOR touches only the low eight bits of the
                // register.
                RCRdata = (UInt16)(ArrayData[i] ^ RCRdata);
                // The eight blocks below are one step for each bit of the byte; removing or
                // reordering any of them changes every result.
                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }

                if ((RCRdata & 0x01) > 0)
                {
                    RCRdata = (UInt16)((RCRdata >> 1) ^ 0xA001);
                }
                else
                {
                    RCRdata = (UInt16)(RCRdata >> 1);
                }
            }

            return RCRdata;
        }
        #endregion
        #region PPPGGGSSS_InputData
        /// <summary>
        /// Packs CAN frame flags and data length into one byte-sized value. Bit 7 is 0 for a
        /// standard frame ("标准帧") and 1 otherwise, bit 6 is 0 for a data frame ("数据帧") and 1
        /// otherwise, bits 5 and 4 stay 0, and the low four bits hold CanDLC. Example: an extended
        /// data frame with DLC 8 builds "1000", which is 8, shifts it to 0x80, and ORs in 8 to give
        /// 0x88. Any text that differs from the exact label counts as the other kind, and a DLC
        /// above 15 would reach the flag bits.
        /// </summary>
        public static int GetCanInfor(string CanFormatStr, string CanTypeStr, int CanDLC)
        {
            String TempStr = "";

            //标准帧：0   扩展帧：1
            if (CanFormatStr.Equals("标准帧"))
            {
                TempStr = TempStr + "0";
            }
            else
            {
                TempStr = TempStr + "1";
            }

            //数据帧：0   远程帧：1
            if (CanTypeStr.Equals("数据帧"))
            {
                TempStr = TempStr + "0";
            }
            else
            {
                TempStr = TempStr + "1";
            }

            //保留位
            TempStr = TempStr + "0";
            TempStr = TempStr + "0";

            return (Convert.ToInt32(TempStr, 2) << 4) | CanDLC;
        }

        /// <summary>
        /// The DLC is given as decimal text and converted with Convert.ToInt32, which throws
        /// FormatException on non-numeric text.
        /// </summary>
        public static int GetCanInfor(string CanFormatStr, string CanTypeStr, string CanDLCStr)
        {
            return GetCanInfor(CanFormatStr, CanTypeStr, Convert.ToInt32(CanDLCStr));
        }

        /// <summary>
        /// Left-pads a hex CAN ID with zeros to eight characters, or keeps only the last eight when
        /// it is longer: "1A3" gives "000001A3" and "123456789" gives "23456789". The characters
        /// are not checked as hex.
        /// </summary>
        public static String GetCanIDStr(String CanIDStr_Hex)
        {
            String RetrunStr = CanIDStr_Hex;
            int TailNum;

            TailNum = 8 - CanIDStr_Hex.Length;
            if (TailNum > 0)
            {
                for (int i = TailNum; i > 0; i--)
                {
                    RetrunStr = "0" + RetrunStr;
                }
            }

            if (RetrunStr.Length > 8)
            {
                RetrunStr = RetrunStr.Substring(RetrunStr.Length - 8);
            }

            return RetrunStr;
        }
        #endregion

        #region PPPGGGSSS_DataValid
        /// <summary>
        /// Decimal shortcuts: each overload without FromBase passes 10 to the matching FromBase
        /// version.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, int Min, int Max, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_Int(EProvider, DataStr, Min, Max, ValueName, 10, ShowMsgControl);
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, int Min, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_Int(EProvider, DataStr, Min, ValueName, 10, ShowMsgControl);
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_Int(EProvider, DataStr, ValueName, 10, ShowMsgControl);
        }

        /// <summary>
        /// String-level decimal forms, which return the message through ErrorStr and never touch a
        /// control.
        /// </summary>
        public static bool IsDataValid_Int(String DataStr, int Min, int Max, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_Int(DataStr, Min,Max, ValueName, 10, ref ErrorStr);
        }

        public static bool IsDataValid_Int(String DataStr, int Min, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_Int(DataStr, Min, ValueName, 10, ref ErrorStr);
        }

        public static bool IsDataValid_Int(String DataStr, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_Int(DataStr, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// Decimal form of the two-range TextBox check.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min1, int Max1, int Min2, int Max2, String ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, int Max, String ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, Min, Max, ValueName, 10);
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, String ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, Min, ValueName, 10);
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName)
        {
            return IsDataValid_Int(EProvider, TextBoxParam, ValueName, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, int Min, int Max, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, DataStr, Min, Max, ValueName, 10, ShowMsgControl);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, int Min, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, DataStr, Min, ValueName, 10, ShowMsgControl);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, String ValueName, Control ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, DataStr, ValueName, 10, ShowMsgControl);
        }

        public static bool IsDataValid_UInt32(String DataStr, int Min, int Max, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, Min, Max, ValueName, 10, ref ErrorStr);
        }

        public static bool IsDataValid_UInt32(String DataStr, int Min, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, Min, ValueName, 10, ref ErrorStr);
        }

        public static bool IsDataValid_UInt32(String DataStr, String ValueName, ref String ErrorStr)
        {
            return IsDataValid_UInt32(DataStr, ValueName, 10, ref ErrorStr);
        }

        /// <summary>
        /// Int/UInt32 的公共检测：DataStr 去空格后按 FromBase (2/8/10/16) 解析，需在 [Min, Max] 内
        /// (两端都含)。Max 为 long.MaxValue 时只检查下限。ErrorStr 成功时为 ""。
        /// </summary>
        private static bool IsDataValid_Number(String DataStr, bool IsUInt32, long Min, long Max, String ValueName, int FromBase, ref String ErrorStr)
        {
            long DataValue;
            ErrorStr = "";
            try
            {
                // DataValue holds either an Int32 or a UInt32 widened to long, so the range test
                // below works for both without overflow. Convert.ToInt32 with base 16 reads
                // eight-digit values as two's complement, so "FFFFFFFF" gives -1. An empty,
                // malformed or out-of-type string, or a base other than 2, 8, 10 or 16, throws and
                // is reported as an input error.
                DataValue = IsUInt32 ? Convert.ToUInt32(DataStr.Trim(), FromBase) : Convert.ToInt32(DataStr.Trim(), FromBase);
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                ErrorStr = String.Format("数据输入错误：{0}", ValueName);
                return false;
            }

            if (DataValue >= Min && DataValue <= Max)
            {
                return true;
            }
            // With Max at long.MaxValue only the lower bound is named, for example "不能小于：5".
            // Otherwise the message shows the closed range, for example [0 ～ 255].
            ErrorStr = String.Format("数据输入错误：{0}", ValueName) + ((Max == long.MaxValue) ?
                String.Format("不能小于：{0}", Min) : String.Format("数据范围：[{0} ～ {1}]", Min, Max));
            return false;
        }

        /// <summary>
        /// Int string-level checks, the layer every control-based Int overload calls. Omitting Max
        /// passes long.MaxValue, and omitting both bounds passes the full long range, so then only
        /// the parse can fail.
        /// </summary>
        public static bool IsDataValid_Int(String DataStr, int Min, int Max, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, false, Min, Max, ValueName, FromBase, ref ErrorStr);
        }

        public static bool IsDataValid_Int(String DataStr, int Min, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, false, Min, long.MaxValue, ValueName, FromBase, ref ErrorStr);
        }

        public static bool IsDataValid_Int(String DataStr, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, false, long.MinValue, long.MaxValue, ValueName, FromBase, ref ErrorStr);
        }

        /// <summary>
        /// UInt32 versions with the same bound handling. Negative text fails to parse, and a
        /// negative Min never rejects a value.
        /// </summary>
        public static bool IsDataValid_UInt32(String DataStr, int Min, int Max, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, true, Min, Max, ValueName, FromBase, ref ErrorStr);
        }

        public static bool IsDataValid_UInt32(String DataStr, int Min, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, true, Min, long.MaxValue, ValueName, FromBase, ref ErrorStr);
        }

        public static bool IsDataValid_UInt32(String DataStr, String ValueName, int FromBase, ref String ErrorStr)
        {
            return IsDataValid_Number(DataStr, true, long.MinValue, long.MaxValue, ValueName, FromBase, ref ErrorStr);
        }

        // 错误提示放在 ShowMsgControl 上
        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, int Min, int Max, String ValueName, int FromBase, Control ShowMsgControl)
        {
            // On failure, ShowMsgControl gets the mark and the focus. Because its static type is
            // Control, the generic SetError runs, so no text is selected.
            String ErrorStr = "";
            if (IsDataValid_Int(DataStr, Min, Max, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, int Min, String ValueName, int FromBase, Control ShowMsgControl)
        {
            String ErrorStr = "";
            if (IsDataValid_Int(DataStr, Min, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, String DataStr, String ValueName, int FromBase, Control ShowMsgControl)
        {
            String ErrorStr = "";
            if (IsDataValid_Int(DataStr, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, int Min, int Max, String ValueName, int FromBase, Control ShowMsgControl)
        {
            String ErrorStr = "";
            if (IsDataValid_UInt32(DataStr, Min, Max, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, int Min, String ValueName, int FromBase, Control ShowMsgControl)
        {
            String ErrorStr = "";
            if (IsDataValid_UInt32(DataStr, Min, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, String DataStr, String ValueName, int FromBase, Control ShowMsgControl)
        {
            String ErrorStr = "";
            if (IsDataValid_UInt32(DataStr, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, ShowMsgControl, ErrorStr);
            return false;
        }

        // 检测整型数据是否有效：在 [Min1, Max1] 或 [Min2, Max2] 内即有效
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min1, int Max1, int Min2, int Max2, String ValueName, int FromBase)
        {
            // The value is valid when it fits either range. The ErrorStr from the two calls is
            // replaced by one message naming both ranges, so a parse failure is also reported with
            // the ranges.
            String ErrorStr = "";
            if (IsDataValid_Int(TextBoxParam.Text, Min1, Max1, ValueName, FromBase, ref ErrorStr)
                || IsDataValid_Int(TextBoxParam.Text, Min2, Max2, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, TextBoxParam, String.Format("数据输入错误：{0}", ValueName)
                + String.Format("数据范围：[{0} ～ {1}] 或 [{2} ～ {3}]", Min1, Max1, Min2, Max2));
            return false;
        }

        /// <summary>
        /// The TextBox forms validate the box's current Text. On failure they mark the box, select
        /// its text and focus it through the TextBox overload of SetError.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, int Max, String ValueName, int FromBase)
        {
            String ErrorStr = "";
            if (IsDataValid_Int(TextBoxParam.Text, Min, Max, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, TextBoxParam, ErrorStr);
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, int Min, String ValueName, int FromBase)
        {
            String ErrorStr = "";
            if (IsDataValid_Int(TextBoxParam.Text, Min, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, TextBoxParam, ErrorStr);
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName, int FromBase)
        {
            String ErrorStr = "";
            if (IsDataValid_Int(TextBoxParam.Text, ValueName, FromBase, ref ErrorStr))
            {
                return true;
            }
            SetError(EProvider, TextBoxParam, ErrorStr);
            return false;
        }

        /// <summary>
        /// The error mark goes on ShowMsgControl, here a CheckBox, while text selection and focus
        /// go to TextBoxParam, so the user lands on the value to correct. The message tells a value
        /// below Min apart from text that fails to parse.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName, CheckBox ShowMsgControl, int FromBase)
        {
            uint DataValue;

            try
            {
                DataValue = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                if (DataValue >= Min)
                {
                    return true;
                }
                else
                {
                    EProvider.SetError(ShowMsgControl, String.Format("数据输入错误：{0}", ValueName)
                        + String.Format("不能小于：{0}", Min));
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();

                    return false;
                }
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                EProvider.SetError(ShowMsgControl, String.Format("数据输入错误：{0}", ValueName));
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Same as the CheckBox form, except that a TextBox carries the error mark.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName, TextBox ShowMsgControl, int FromBase)
        {
            uint DataValue;

            try
            {
                DataValue = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                if (DataValue >= Min)
                {
                    return true;
                }
                else
                {
                    EProvider.SetError(ShowMsgControl, String.Format("数据输入错误：{0}", ValueName)
                        + String.Format("不能小于：{0}", Min));
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();

                    return false;
                }
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                EProvider.SetError(ShowMsgControl, String.Format("数据输入错误：{0}", ValueName));
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Checks a closed uint range in FromBase. The out-of-range path uses SetError; the
        /// parse-failure path performs the same three steps inline.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, uint Max, String ValueName, int FromBase)
        {
            uint DataValue;

            try
            {
                DataValue = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                if (DataValue >= Min && DataValue <= Max)
                {
                    return true;
                }
                else
                {
                    SetError(EProvider, TextBoxParam, String.Format("数据输入错误：{0}", ValueName)
                        + String.Format("数据范围：[{0} ～ {1}]", Min, Max));
                    return false;
                }
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                String ErrorStr = String.Format("数据输入错误：{0}", ValueName);
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Lower bound only; there is no upper limit below uint.MaxValue.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName, int FromBase)
        {
            uint DataValue;

            try
            {
                DataValue = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                if (DataValue >= Min)
                {
                    return true;
                }
                else
                {
                    SetError(EProvider, TextBoxParam, String.Format("数据输入错误：{0}", ValueName)
                        + String.Format("不能小于：{0}", Min));
                    return false;
                }
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                String ErrorStr = String.Format("数据输入错误：{0}", ValueName);
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Only checks that the text parses as an unsigned 32-bit number in FromBase; the parsed
        /// value is discarded.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName, int FromBase)
        {
            uint DataPara;

            try
            {
                DataPara = Convert.ToUInt32(TextBoxParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception e)
            {
                //use to check the process
                Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                String ErrorStr = String.Format("数据输入错误：{0}", ValueName);
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Base-10 shortcuts for the TextBox-based UInt32 checks above.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName, CheckBox ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, ShowMsgControl, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName, TextBox ShowMsgControl)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, ShowMsgControl, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, uint Max, String ValueName)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, Max, ValueName, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, uint Min, String ValueName)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, Min, ValueName, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName)
        {
            return IsDataValid_UInt32(EProvider, TextBoxParam, ValueName, 10);
        }

        /// <summary>
        /// Checks a byte-order string for the data width named by the selected item. Width 8 needs
        /// one character containing "1"; 16 needs two characters containing "1" and "2"; 32 or
        /// Float needs four containing 1 to 4; 64 or Double needs eight containing 1 to 8. For 32
        /// bits, "3412" passes and "1123" fails because it lacks "4". Tests run in that order and
        /// match substrings. Items matching none return true, and an item must be selected.
        /// </summary>
        public static bool IsInputValid_DA_Order(ComboBox CbBControlItem, String InputStr)
        {
            bool IsValid = true;
            if (CbBControlItem.SelectedItem.ToString().Contains("8"))
            {
                // Length is measured on the trimmed text, while the digit search uses the text as
                // passed in; the TextBox overload trims before calling.
                if (InputStr.Trim().Length != 1)
                {
                    IsValid = false;
                }

                if (InputStr.IndexOf("1") < 0)
                {
                    IsValid = false;
                }
            }
            else if (CbBControlItem.SelectedItem.ToString().Contains("16"))
            {
                if (InputStr.Trim().Length != 2)
                {
                    IsValid = false;
                }

                if ((InputStr.IndexOf("1") < 0) || (InputStr.IndexOf("2") < 0))
                {
                    IsValid = false;
                }
            }
            else if (CbBControlItem.SelectedItem.ToString().Contains("32") || CbBControlItem.SelectedItem.ToString().Contains("Float"))
            {
                if (InputStr.Trim().Length != 4)
                {
                    IsValid = false;
                }

                if ((InputStr.IndexOf("1") < 0) || (InputStr.IndexOf("2") < 0) || (InputStr.IndexOf("3") < 0) || (InputStr.IndexOf("4") < 0))
                {
                    IsValid = false;
                }
            }
            else if (CbBControlItem.SelectedItem.ToString().Contains("64") || CbBControlItem.SelectedItem.ToString().Contains("Double"))
            {
                if (InputStr.Trim().Length != 8)
                {
                    IsValid = false;
                }

                if ((InputStr.IndexOf("1") < 0) || (InputStr.IndexOf("2") < 0) || (InputStr.IndexOf("3") < 0) || (InputStr.IndexOf("4") < 0)
                    || (InputStr.IndexOf("5") < 0) || (InputStr.IndexOf("6") < 0) || (InputStr.IndexOf("7") < 0) || (InputStr.IndexOf("8") < 0))
                {
                    IsValid = false;
                }
            }

            return IsValid;
        }

        /// <summary>
        /// TextBox form: on failure the box is marked, its text is selected and it gets focus.
        /// </summary>
        public static bool IsInputValid_DA_Order(ErrorProvider EProvider, ComboBox CbBControlItem, TextBox TextBoxParam, String ValueName)
        {
            if (!IsInputValid_DA_Order(CbBControlItem, TextBoxParam.Text.Trim()))
            {
                EProvider.SetError(TextBoxParam, ValueName + "解析顺序输入错误!");
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Trims the box text. When IsDeleteSpace is set, it also removes inner spaces and writes
        /// the cleaned text back into the box before testing, so the user sees what was checked.
        /// The error goes on ShowMsgControl.
        /// </summary>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName, Control ShowMsgControl, bool IsDeleteSpace)
        {
            String DataStr;

            DataStr = TextBoxParam.Text.Trim();
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", "");
                TextBoxParam.Text = DataStr;
            }

            if (!IsHexStr(DataStr))
            {
                SetError(EProvider, ShowMsgControl, ValueName + "输入格式错误!" + "\r\n\r\n" + "请输入正确的16进制数～！");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same check, with the error shown on the text box itself, whose text is then selected and
        /// focused.
        /// </summary>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName, bool IsDeleteSpace)
        {
            String DataStr;

            DataStr = TextBoxParam.Text.Trim();
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", "");
                TextBoxParam.Text = DataStr;
            }

            if (!IsHexStr(DataStr))
            {
                String ErrorStr = ValueName + "输入格式错误!" + "\r\n\r\n" + "请输入正确的16进制数～！";
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Writes the space-free text into ControlItem only when IsDeleteSpace is set; otherwise
        /// DataStr is tested exactly as given.
        /// </summary>
        public static bool IsHexStr(Control ControlItem, String DataStr, bool IsDeleteSpace)
        {
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", "");
                ControlItem.Text = DataStr;
            }

            return IsHexStr(DataStr);
        }

        /// <summary>
        /// 检查是否是 2进制 16进制的数据
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static bool IsHexStr(String DataStr)
        {
            // Tests each character on its own as a base-16 digit, so "1aF0" passes and "0x10"
            // fails at "x". An empty string passes because there is nothing to reject. The length
            // is not checked, so odd counts pass as well.
            int I_Int;
            for (int i = 0; i < DataStr.Length; i++)
            {
                try
                {
                    I_Int = Convert.ToInt32(DataStr.Substring(i, 1), 16);
                }
                catch (Exception e)
                {
                    //use to check the process
                    Debug.WriteLine("\r\nError：" + e.ToString() + "\r\n");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the null-terminated string and applies the string rule of the next overload.
        /// </summary>
        public static unsafe bool IsProIDWith9(char* CC)
        {
            String StrTemp = CC2S(CC);
            return IsProIDWith9(StrTemp);
        }

        /// <summary>
        /// True for a trimmed 10-character ID starting with 9, or a 12-character one whose second
        /// character is 9; "9305170001" and "193137000001" both pass. No digit or date check is
        /// made.
        /// </summary>
        public static bool IsProIDWith9(String DataStr)
        {
            DataStr = DataStr.Trim();
            if(DataStr.Length == 10)
            {
                if (DataStr.StartsWith("9"))
                {
                    return true;
                }
            }
            else
            {
                if(DataStr.Length == 12)
                {
                    if (DataStr.Substring(1, 1).StartsWith("9"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Normalizes a product ID passed from unmanaged code. An ID of 12 or more characters is
        /// first tried as its last 12 (new format); otherwise, or when that fails, the last 10 are
        /// tried (old format). "AB2305170001" fails as 12 because of the letters, but its last 10,
        /// "2305170001", pass and are returned. Each returned pointer comes from
        /// Marshal.StringToHGlobalUni, so the caller owns that memory and frees it with
        /// Marshal.FreeHGlobal. Failures return the text "Error".
        /// </summary>
        public static unsafe char* IsDataValid_ProID(char* CC)
        {
            String StrTemp;
            char* Ptr;
            IntPtr TIntPtr;
            IntPtr RIntPtr;

            // The "Error" buffer is created before any test and is returned by every failure
            // branch.
            TIntPtr = Marshal.StringToHGlobalUni("Error");
            Ptr = (char*)TIntPtr.ToPointer();

            StrTemp = CC2S(CC);
            // Length is measured on the untrimmed text, unlike in the TextBox and string
            // overloads.
            if (StrTemp.Length < 10)
            {
                return Ptr;
            }
            
            if (StrTemp.Length >= 12)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 12);
                if (IsDataValid_ProID_FormatNew(StrTemp))
                {
                    RIntPtr = Marshal.StringToHGlobalUni(StrTemp);
                    return (char*)RIntPtr.ToPointer();
                }
            }

            if (StrTemp.Length >= 10)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 10);
                if (IsDataValid_ProID_FormatOld(StrTemp))
                {
                    RIntPtr = Marshal.StringToHGlobalUni(StrTemp);
                    return (char*)RIntPtr.ToPointer();
                }
                else
                {
                    return Ptr;
                }
            }
            else
            {
                return Ptr;
            }
        }

        /// <summary>
        /// TextBox form of the same suffix rule; on success the box text is replaced by the
        /// normalized ID. When the old-format test fails, the box already holds the last 10
        /// characters before the error is shown.
        /// </summary>
        public static bool IsDataValid_ProID(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName)
        {
            String StrTemp = TextBoxParam.Text.Trim();

            if (StrTemp.Length < 10)
            {
                String ErrorStr = ValueName + "数据长度错误！" + String.Format("\r\n数据长度不能小于：{0}", 10);
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }

            if (StrTemp.Length >= 12)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 12);

                if(IsDataValid_ProID_FormatNew(StrTemp))
                {
                    TextBoxParam.Text = StrTemp;
                    return true;
                }
            }

            if (StrTemp.Length >= 10)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 10);

                TextBoxParam.Text = StrTemp;
                if(IsDataValid_ProID_FormatOld(StrTemp))
                {
                    return true;
                }
                else
                {
                    EProvider.SetError(TextBoxParam, "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                        "1、编号应为10位数字或12位数字；" + "\r\n" + "2、10位编号时，前6位需要是日期；" + "\r\n" + "3、12位编号时，第2至第6位需要是特殊格式的日期；");
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();

                    return false;
                }
            }
            else
            {
                EProvider.SetError(TextBoxParam, "产品编号输入错误！");
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// String form. ReturnStr starts as the trimmed input and ends as the candidate that was
        /// tested, so on failure it shows which 10 characters were rejected. ErrorStr is "" on
        /// success.
        /// </summary>
        public static bool IsDataValid_ProID(String DataStr, ref String ReturnStr, ref String ErrorStr)
        {
            String StrTemp = DataStr.Trim();

            ReturnStr = StrTemp;
            ErrorStr = "";

            if (StrTemp.Length < 10)
            {
                ErrorStr = "产品编号：数据长度错误！" + String.Format("\r\n数据长度不能小于：{0}", 10);
                return false;
            }

            if (StrTemp.Length >= 12)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 12);

                if (IsDataValid_ProID_FormatNew(StrTemp))
                {
                    ReturnStr = StrTemp;
                    return true;
                }
            }

            if (StrTemp.Length >= 10)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 10);

                ReturnStr = StrTemp;
                if (IsDataValid_ProID_FormatOld(StrTemp))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                        "1、编号应为10位数字或12位数字；" + "\r\n" + "2、10位编号时，前6位需要是日期；" + "\r\n" + "3、12位编号时，第2至第6位需要是特殊格式的日期；";

                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                        "1、编号应为10位数字或12位数字；" + "\r\n" + "2、10位编号时，前6位需要是日期；" + "\r\n" + "3、12位编号时，第2至第6位需要是特殊格式的日期；";

                return false;
            }
        }

        /// <summary>
        /// Discards the normalized ID and keeps only the message.
        /// </summary>
        public static bool IsDataValid_ProID(String DataStr, ref String ErrorStr)
        {
            String ReturnStr = null;
            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }

        /// <summary>
        /// Returns only whether the ID passes; both the normalized ID and the message are
        /// discarded.
        /// </summary>
        public static bool IsDataValid_ProID(String DataStr)
        {
            String ReturnStr = null, ErrorStr = null;
            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }

        /// <summary>
        /// Exact-length check with no suffix extraction: only trimmed input of exactly 10 or 12
        /// characters can pass. So "AB2305170001" fails here, while IsDataValid_ProID accepts it.
        /// </summary>
        public static bool IsDataValid_ProID_WithoutTry(String DataStr, ref String ErrorStr)
        {
            String StrTemp = DataStr.Trim();
            ErrorStr = "";
            if (StrTemp.Length == 10)
            {
                if (IsDataValid_ProID_FormatOld(StrTemp))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                        "1、编号应为10位数字或12位数字；" + "\r\n" + "2、10位编号时，前6位需要是日期；" + "\r\n" + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            else if (StrTemp.Length == 12)
            {
                if (IsDataValid_ProID_FormatNew(StrTemp))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "编号规则：" + "\r\n" +
                        "1、编号应为10位数字或12位数字；" + "\r\n" + "2、10位编号时，前6位需要是日期；" + "\r\n" + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号：数据长度错误！" + "\r\n" + "数据长度应该为10位或12位有效数字！";
                return false;
            }
        }
        #endregion

        #region PPPGGGSSS_DataProcess

        /// <summary>
        /// Same suffix rule as the TextBox IsDataValid_ProID, but the _RD tests only require
        /// digits. An ID with an impossible date part, such as month 13, therefore still passes.
        /// </summary>
        public static bool IsDataValid_ProID_RD(ErrorProvider EProvider, TextBox TextBoxParam, String ValueName)
        {
            String StrTemp = TextBoxParam.Text.Trim();

            if (StrTemp.Length < 10)
            {
                String ErrorStr = ValueName + "数据长度错误！" + String.Format("\r\n数据长度不能小于：{0}", 10);
                EProvider.SetError(TextBoxParam, ErrorStr);
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }

            if (StrTemp.Length >= 12)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 12);

                if (IsDataValid_ProID_FormatNew_RD(StrTemp))
                {
                    TextBoxParam.Text = StrTemp;
                    return true;
                }
            }

            if (StrTemp.Length >= 10)
            {
                StrTemp = StrTemp.Substring(StrTemp.Length - 10);

                TextBoxParam.Text = StrTemp;
                if (IsDataValid_ProID_FormatOld_RD(StrTemp))
                {
                    return true;
                }
                else
                {
                    EProvider.SetError(TextBoxParam, "产品编号输入错误！" + "\r\n" + "产品编号应为10位数字或12位数字；");
                    TextBoxParam.SelectAll();
                    TextBoxParam.Focus();

                    return false;
                }
            }
            else
            {
                EProvider.SetError(TextBoxParam, "产品编号输入错误！");
                TextBoxParam.SelectAll();
                TextBoxParam.Focus();

                return false;
            }
        }

        /// <summary>
        /// Exact-length form using the digit-only tests, so no date is checked.
        /// </summary>
        public static bool IsDataValid_ProID_WithoutTry_RD(String DataStr, ref String ErrorStr)
        {
            String StrTemp = DataStr.Trim();
            ErrorStr = "";
            if (StrTemp.Length == 10)
            {
                if (IsDataValid_ProID_FormatOld_RD(StrTemp))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "产品编号应为10位数字或12位数字；";
                    return false;
                }
            }
            else if (StrTemp.Length == 12)
            {
                if (IsDataValid_ProID_FormatNew_RD(StrTemp))
                {
                    return true;
                }
                else
                {
                    ErrorStr = "产品编号输入错误！" + "\r\n" + "产品编号应为10位数字或12位数字；";
                    return false;
                }
            }
            else
            {
                ErrorStr = "产品编号：数据长度错误！" + "\r\n" + "数据长度应该为10位或12位有效数字！";
                return false;
            }
        }


        /// <summary>
        /// 产品编号格式：10位编号(旧)全为数字且前6位是日期；12位编号(新)全为数字且第2至第6位是日期
        /// (见 GetDateFromProID)。_RD 只检查位数和数字。
        /// </summary>
        public static bool IsDataValid_ProID_FormatOld(String DataStr)
        {
            DateTime DTime = new DateTime();
            // && skips the date parse when the digit check fails. DTime only receives the parsed
            // date, which is then discarded.
            return IsDataValid_ProID_FormatOld_RD(DataStr) && GetDateFromProID(DataStr, ref DTime);
        }

        public static bool IsDataValid_ProID_FormatNew(String DataStr)
        {
            DateTime DTime = new DateTime();
            return IsDataValid_ProID_FormatNew_RD(DataStr) && GetDateFromProID(DataStr, ref DTime);
        }

        public static bool IsDataValid_ProID_FormatOld_RD(String DataStr)
        {
            // Anchored pattern: exactly ten ASCII digits and nothing else. [0-9] excludes digits
            // from other scripts, which \d would accept.
            return System.Text.RegularExpressions.Regex.IsMatch(DataStr, "^[0-9]{10}$");
        }

        public static bool IsDataValid_ProID_FormatNew_RD(String DataStr)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(DataStr, "^[0-9]{12}$");
        }

        /// <summary>
        /// 10位编号：前6位为日期 yyMMdd，如 "2305170001" 为 2023-05-17。
        /// 12位编号：第2至第6位为日期 yyDDD（年 + 当年第几天），如 "123137000001" 为 2023-05-17。
        /// Other lengths, non-digits or impossible dates return false.
        /// </summary>
        public static bool GetDateFromProID(String ProIDStr, ref DateTime DTime)
        {
            String StrTemp = ProIDStr.Trim();
            System.Globalization.CultureInfo CInfo = System.Globalization.CultureInfo.InvariantCulture;
            if (IsDataValid_ProID_FormatOld_RD(StrTemp))
            {
                // Exact parse of the first six characters with the invariant culture, so
                // "2313170001" (month 13) returns false.
                return DateTime.TryParseExact(StrTemp.Substring(0, 6), "yyMMdd", CInfo, System.Globalization.DateTimeStyles.None, out DTime);
            }
            if (IsDataValid_ProID_FormatNew_RD(StrTemp))
            {
                int Year = CInfo.Calendar.ToFourDigitYear(Convert.ToInt32(StrTemp.Substring(1, 2)));
                int DayOfYear = Convert.ToInt32(StrTemp.Substring(3, 3));
                // Day 366 is accepted only in leap years, and 000 is rejected. The last six digits
                // play no part in the date.
                if (DayOfYear >= 1 && DayOfYear <= (DateTime.IsLeapYear(Year) ? 366 : 365))
                {
                    DTime = new DateTime(Year, 1, 1).AddDays(DayOfYear - 1);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the marker digit to "2". The marker is the first character of a 10-character ID or
        /// the second of a 12-character one; "9305170001" becomes "2305170001". Other lengths are
        /// returned unchanged.
        /// </summary>
        public static String GetProIDStr_Module1(String ProIDStr)
        {
            if (ProIDStr.Trim().Length == 12)
            {
                ProIDStr = ProIDStr.Substring(0, 1) + "2" + ProIDStr.Substring(2);
            }
            else if (ProIDStr.Trim().Length == 10)
            {
                ProIDStr = "2" + ProIDStr.Substring(1);
            }

            return ProIDStr;
        }

        /// <summary>
        /// Sets the same marker position to "9"; "2305170001" becomes "9305170001".
        /// </summary>
        public static String GetProIDStr_Module2(String ProIDStr)
        {
            if (ProIDStr.Trim().Length == 12)
            {
                ProIDStr = ProIDStr.Substring(0, 1) + "9" + ProIDStr.Substring(2);
            }
            else if (ProIDStr.Trim().Length == 10)
            {
                ProIDStr = "9" + ProIDStr.Substring(1);
            }

            return ProIDStr;
        }

        /// <summary>
        /// Toggles the marker digit: 9 becomes 2, and anything else becomes 9. So "2305170001" and
        /// "1305170001" both give "9305170001". Length is tested without trimming, and other
        /// lengths come back unchanged.
        /// </summary>
        public static String GetProIDStr_Switch(String ProIDStr)
        {
            String StrTemp;
            String StrReturn = ProIDStr;
            if (ProIDStr.Length == 12)
            {
                StrTemp = ProIDStr.Substring(0, 2);
                if (StrTemp.EndsWith("9"))
                {
                    StrTemp = StrTemp.Substring(0, 1) + "2";
                    StrReturn = StrTemp + ProIDStr.Substring(2);
                }
                else
                {
                    StrTemp = StrTemp.Substring(0, 1) + "9";
                    StrReturn = StrTemp + ProIDStr.Substring(2);
                }
            }
            else if (ProIDStr.Length == 10)
            {
                if (ProIDStr.StartsWith("9"))
                {
                    StrReturn = "2" + ProIDStr.Substring(1);
                }
                else
                {
                    StrReturn = "9" + ProIDStr.Substring(1);
                }
            }

            return StrReturn;
        }

        /// <summary>
        /// True when the marker digit is not 9 and false when it is. Trimmed lengths other than 10
        /// or 12 give false here, which makes IsProIDStr_Module2 return true for them.
        /// </summary>
        public static bool IsProIDStr_Module1(String ProIDStr)
        {
            ProIDStr = ProIDStr.Trim();
            if (ProIDStr.Length == 12)
            {
                return !ProIDStr.Substring(1, 1).Equals("9");
            }
            else if (ProIDStr.Length == 10)
            {
                return !ProIDStr.StartsWith("9");
            }

            return false;
        }

        public static bool IsProIDStr_Module2(String ProIDStr)
        {
            return !IsProIDStr_Module1(ProIDStr);
        }

        //ProductTestRecord
        //ProductTestRecordLog
        //AutoDebugRecord
        public static bool GetDateStrFromProID(String ProIDStr, ref String DateStr)
        {
            // Year and month of the ID's date, so "2305170001" gives "202305". On failure DateStr
            // stays "" and false is returned.
            DateStr = "";
            DateTime DTime = new DateTime();

            if (GetDateFromProID(ProIDStr, ref DTime))
            {
                DateStr = DTime.ToString("yyyyMM");

                return true;
            }

            return false;
        }

        /// <summary>
        /// Monthly table name, for example "ProductTestRecord_202305" for an ID dated May 2023, or
        /// the bare base name when no date can be read.
        /// </summary>
        public static String GetTableName_PTR(String ProIDStr)
        {
            String TableName = "ProductTestRecord";
            String Item;
            DateTime DTime = new DateTime();

            if (GetDateFromProID(ProIDStr, ref DTime))
            {
                Item = DTime.ToString("yyyyMM");
                TableName = TableName + "_" + Item;
            }

            return TableName;
        }

        /// <summary>
        /// Same month suffix on the log table name: "ProductTestRecordLog_202305", or the bare name
        /// when there is no date.
        /// </summary>
        public static String GetTableName_PTRLog(String ProIDStr)
        {
            String TableName = "ProductTestRecordLog";
            String Item;
            DateTime DTime = new DateTime();

            if (GetDateFromProID(ProIDStr, ref DTime))
            {
                Item = DTime.ToString("yyyyMM");
                TableName = TableName + "_" + Item;
            }

            return TableName;
        }

        /// <summary>
        /// Same month suffix on the AutoDebugRecord table name, or the bare name when there is no
        /// date.
        /// </summary>
        public static String GetTableName_ADS(String ProIDStr)
        {
            String TableName = "AutoDebugRecord";
            String Item;
            DateTime DTime = new DateTime();

            if (GetDateFromProID(ProIDStr, ref DTime))
            {
                Item = DTime.ToString("yyyyMM");
                TableName = TableName + "_" + Item;
            }

            return TableName;
        }


        /// <summary>
        /// Splits on the whole separator and returns the fourth piece, trimmed, only when there are
        /// exactly four pieces: "A__B__C__D" gives "D". Any other piece count, including one
        /// produced by a trailing separator, gives "".
        /// </summary>
        public static String GetUserName_FromOrderInforStr(String OrderInforStr, String SeparatorStr)
        {
            String[] StringArray;

            //订单信息：类别名__排产表名称__排产时间__姓名__
            StringArray = OrderInforStr.Trim().Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            if (StringArray.Length == 4)
            {
                return StringArray[3].Trim();
            }

            return "";
        }

        /// <summary>
        /// Uses "__" as the separator.
        /// </summary>
        public static String GetUserName_FromOrderInforStr(String OrderInforStr)
        {
            return GetUserName_FromOrderInforStr(OrderInforStr, "__");
        }

        /// <summary>
        /// Looks up the user's group in DT_User by the name taken from the order text, using the
        /// first matching row; DT_User needs User_Name and User_Group columns. Returns "" when no
        /// name is found, the table is empty, or no row matches.
        /// </summary>
        public static String GetUserGroup_FromOrderInforStr(String OrderInforStr, String SeparatorStr, DataTable DT_User)
        {
            DataRow[] dataRows;
            String StrSelect;
            String User_Group;
            String User_Name = GetUserName_FromOrderInforStr(OrderInforStr, SeparatorStr);
           
            //订单信息：类别名__排产表名称__排产时间__姓名__
            String StrReturn = "";
            User_Group = StrReturn;

            if (User_Name.Equals(""))
            {
                return "";
            }

            if (DT_User.Rows.Count > 0)
            {
                // Single quotes are doubled because DataTable.Select takes a filter expression, in
                // which a lone quote would end the string literal.
                StrSelect = String.Format("User_Name = '{0}'", User_Name.Replace("'", "''"));
                dataRows = DT_User.Select(StrSelect);
                if (dataRows.Length > 0)
                {
                    User_Group = dataRows[0]["User_Group"].ToString();
                }
            }

            return User_Group;
        }

        public static String GetUserGroup_FromOrderInforStr(String OrderInforStr, DataTable DT_User)
        {
            return GetUserGroup_FromOrderInforStr(OrderInforStr, "__", DT_User);
        }

        /// <summary>
        /// Builds a folder path under a fixed network share from the first three pieces of the
        /// order text, joined with backslashes: "A__B__C__D" gives the share root followed by
        /// "A\B\C". Order text that does not split into exactly four pieces gives "".
        /// </summary>
        public static String GetDebugFileDir_FromOrderInforStr(String OrderInforStr, String SeparatorStr)
        {
            String DirStr;
            int i;
            String[] StringArray;

            //订单信息：类别名__排产表名称__排产时间__姓名__
            //待调数据存储路径：上一层级目录\日期目录\类别目录\规格目录\产品编号\产品编号_2017-12-08.txt
            StringArray = OrderInforStr.Trim().Split(new string[] { SeparatorStr }, StringSplitOptions.None);
            if (StringArray.Length == 4)
            {
                DirStr = "";
                for (i = 0; i < StringArray.Length - 1; i++)
                {
                    DirStr = DirStr + StringArray[i] + "\\";
                }
                
                // Every piece was followed by a backslash, so the last one is cut to avoid a
                // trailing separator.
                if(DirStr.Trim().EndsWith("\\"))
                {
                    DirStr = DirStr.Trim().Substring(0, DirStr.Trim().Length-1);
                }

                return "\\\\fileserver.example\\AutoDebugSystem$\\" + DirStr;
            }

            return "";
        }

        /// <summary>
        /// Root share of the paths built by GetDebugFileDir_FromOrderInforStr; both methods use the
        /// same text.
        /// </summary>
        public static String GetParentFolder_DebugFileDir()
        {
            return "\\\\fileserver.example\\AutoDebugSystem$";
        }
        #endregion

        #region PPPGGGSSS_ShowErrorMsg

        /// <summary>
        /// Marks the control with the message, selects its text and focuses it so the user can
        /// retype at once.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, ComboBox ComboBoxParam, String Msg)
        {
            EProvider.SetError(ComboBoxParam, Msg);
            ComboBoxParam.SelectAll();
            ComboBoxParam.Focus();
        }

        /// <summary>
        /// TextBox version: mark, select all, focus.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, TextBox TextBoxParam, String Msg)
        {
            EProvider.SetError(TextBoxParam, Msg);
            TextBoxParam.SelectAll();
            TextBoxParam.Focus();
        }

        /// <summary>
        /// Controls without SelectAll only get the mark and the focus. The overload is chosen by
        /// the static type at the call site, so a TextBox passed as Control does not have its text
        /// selected.
        /// </summary>
        public static void SetError(ErrorProvider EProvider, Control ControlParam, String Msg)
        {
            EProvider.SetError(ControlParam, Msg);
            ControlParam.Focus();
        }
        /// <summary>
        /// Clears the marks this provider has set on every control.
        /// </summary>
        public static void ClearAllError(ErrorProvider EProvider)
        {
            EProvider.Clear();
        }

        #endregion

        #region PPPGGGSSS_CC2S

        /// <summary>
        /// Copies characters up to the first null, so CC must point to a null-terminated UTF-16
        /// string. On a caught exception the message goes to m_Galralix_LastError and "" is
        /// returned.
        /// </summary>
        public static unsafe String CC2S(char* CC)
        {
            String TStr = "";
            try
            {
                TStr = new String(CC);
                return TStr;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message;
                return TStr;
            }
        }

        /// <summary>
        /// Same conversion as CC2S: the characters up to the first null, or "" with the exception
        /// message stored in m_Galralix_LastError.
        /// </summary>
        public static unsafe String ew(char* CC)
        {
            String TStr = "";
            try
            {
                TStr = new String(CC);
                return TStr;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message;
                return TStr;
            }
        }
        #endregion

        #region PPPGGGSSS_提示错误信息
        /// <summary>
        /// 使用定时器来先消除已有并发消息（如打印堆栈信息）对提示框显示的影响
        /// </summary>
        public static void ShowErrorMsg(String ErrorMSG, int MsgBoxType)
        {
            // Default delay of 200 ms before the box appears.
            ShowErrorMsg(ErrorMSG, MsgBoxType, 200);
        }

        public static void ShowErrorMsg(String ErrorMSG)
        {
            // The one-argument form shows an error box after 200 ms.
            int MsgBoxType = DalriDor_MsgBoxType.MsgBoxType_Error;
            ShowErrorMsg(ErrorMSG, MsgBoxType, 200);
        }

        /// <summary>
        /// Stores the text and type in the shared static fields and starts a one-use Windows Forms
        /// timer, so the box appears ShowDelay ms later from the message loop rather than during
        /// the current call. This timer raises Tick only while a message loop runs on the thread
        /// that created it, so the call belongs on the UI thread. An empty message shows nothing.
        /// </summary>
        public static void ShowErrorMsg(String ErrorMSG, int MsgBoxType, int ShowDelay)
        {
            System.Windows.Forms.Timer Timer_ShowMsg;

            if (!ErrorMSG.Equals(""))
            {
                // A later call before the tick overwrites these values, so every pending timer
                // then shows the latest text.
                m_Msg_ForTimer = ErrorMSG;
                m_MsgBoxType_ForTimer = MsgBoxType;

                Timer_ShowMsg = new System.Windows.Forms.Timer();
                Timer_ShowMsg.Interval = ShowDelay;
                Timer_ShowMsg.Tick += new EventHandler(OnTimer_ShowMsg);
                Timer_ShowMsg.Stop();
                Timer_ShowMsg.Start();
            }
        }

        // 定时器到时：停止并释放定时器，再按 m_MsgBoxType_ForTimer 弹出提示框
        private static void OnTimer_ShowMsg(object sender, EventArgs e)
        {
            // Casting the sender lets each timer shut itself down after one tick. MessageBox.Show
            // then blocks this handler until the user closes the box.
            System.Windows.Forms.Timer Timer_ShowMsg = (System.Windows.Forms.Timer)sender;
            Timer_ShowMsg.Stop();
            Timer_ShowMsg.Dispose();

            // The error title and icon are the default, so any type other than Infor, Warning or
            // Question shows as an error.
            String Title = "错误";
            MessageBoxIcon MsgIcon = MessageBoxIcon.Error;
            if (m_MsgBoxType_ForTimer == DalriDor_MsgBoxType.MsgBoxType_Infor)
            {
                Title = "提示";
                MsgIcon = MessageBoxIcon.Information;
            }
            else if (m_MsgBoxType_ForTimer == DalriDor_MsgBoxType.MsgBoxType_Warning)
            {
                Title = "警告";
                MsgIcon = MessageBoxIcon.Warning;
            }
            else if (m_MsgBoxType_ForTimer == DalriDor_MsgBoxType.MsgBoxType_Question)
            {
                Title = "询问";
                MsgIcon = MessageBoxIcon.Question;
            }

            MessageBox.Show(m_Msg_ForTimer, Title, MessageBoxButtons.OK, MsgIcon);
        }
        #endregion

        #region PPPGGGSSS_设置控件显示属性
        /// <summary>
        /// Writes MsgStr and restyles the control only when its text differs. Setting the same text
        /// again leaves the colour and font unchanged, even if MsgStrType has changed.
        /// </summary>
        public static void SetControlText(Control ControlItem, String MsgStr, int MsgStrType)
        {
            if (!ControlItem.Text.Equals(MsgStr))
            {
                ControlItem.Text = MsgStr;

                // Style per type: Receive and Normal use the window text colour; Send and Warning
                // use blue bold; System uses DodgerBlue; Error uses red bold; Green, Purple,
                // Crimson, Fuchsia and OrangeRed use their colour in regular weight; any other
                // type uses green regular.
                if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Receive)
                {
                    if (ControlItem.ForeColor != System.Drawing.SystemColors.WindowText)
                    {
                        ControlItem.ForeColor = System.Drawing.SystemColors.WindowText;
                    }

                    // Font equality compares family, size, style and unit, so a new font is
                    // assigned only when the style actually differs.
                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Send)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Blue)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Blue;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_System)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.DodgerBlue)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.DodgerBlue;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Normal)
                {
                    if (ControlItem.ForeColor != System.Drawing.SystemColors.WindowText)
                    {
                        ControlItem.ForeColor = System.Drawing.SystemColors.WindowText;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Error)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Red)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Red;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Warning)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Blue)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Blue;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Bold);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Green)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Green)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Green;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Purple)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Purple)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Purple;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Crimson)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Crimson)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Crimson;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_Fuchsia)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Fuchsia)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Fuchsia;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else if (MsgStrType == DalriDor_MsgStrType.MsgStrType_OrangeRed)
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.OrangeRed)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.OrangeRed;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }
                else
                {
                    if (ControlItem.ForeColor != System.Drawing.Color.Green)
                    {
                        ControlItem.ForeColor = System.Drawing.Color.Green;
                    }

                    if (ControlItem.Font != new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular))
                    {
                        ControlItem.Font = new Font(ControlItem.Font.FontFamily, ControlItem.Font.Size, FontStyle.Regular);
                    }
                }

                // Refresh repaints at once, so the message shows even if the UI thread stays busy
                // after this call.
                ControlItem.Refresh();
            }
        }

        /// <summary>
        /// Normal style: default text colour and regular font.
        /// </summary>
        public static void SetControlText(Control ControlItem, String MsgStr)
        {
            int MsgStrType = DalriDor_MsgStrType.MsgStrType_Normal;
            SetControlText(ControlItem, MsgStr, MsgStrType);
        }
        #endregion

        #region PPPGGGSSS_按默认程序打开程序或文件
        /// <summary>
        /// 使用Process.Start()运行某个应用程序或打开某个文档
        /// </summary>
        /// <param name="FileFullPath"></param>
        /// <returns></returns>
        public static bool RunApplication(String FileFullPath)
        {
            // FileFullPath may name a program or a document, and Process.Start runs it without
            // waiting for it to finish.
            System.Diagnostics.ProcessStartInfo info = null;
            try
            {
                // On .NET Framework, ProcessStartInfo uses the shell by default, so a document
                // opens in its associated program. On failure, false is returned and the reason
                // goes to m_Galralix_LastError.
                info = new System.Diagnostics.ProcessStartInfo();
                info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                info.FileName = FileFullPath;
                Process.Start(info);
                return true;
            }
            catch (Exception e)
            {
                m_Galralix_LastError = "文件（程序）无法打开！\t\t\r\n\r\n" + e.Message;
                return false;
            }
        }
        #endregion

        #region PPPGGGSSS_时间显示格式
        /// <summary>
        /// Maps a list index to a DateTime format in brackets: 0 gives "" (no time stamp), 1 time,
        /// 2 time with milliseconds, 3 date and time, and 4 or any other index, negatives included,
        /// date and time with milliseconds. In a custom format ":" stands for the culture's time
        /// separator, so "HH-mm-ss:fff" gives "[13-05-09:123]" in the invariant culture.
        /// </summary>
        public static String GetDateTimeFormatStr(int Index)
        {
            if (Index == 0)
            {
                return "";
            }
            else if (Index == 1)
            {
                return "[HH-mm-ss]";
            }
            else if (Index == 2)
            {
                return "[HH-mm-ss:fff]";
            }
            else if (Index == 3)
            {
                return "[yyyy-MM-dd HH-mm-ss]";
            }
            else if (Index == 4)
            {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
            else
            {
                return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
        }
        #endregion

        #region PPPGGGSSS_数据表格
        /// <summary>
        /// Converts a mouse position relative to a cell into grid client coordinates by adding the
        /// cell's displayed top-left corner: a cell at (40, 22) with the mouse at (5, 3) inside it
        /// gives (45, 25). For a cell not on screen the rectangle is empty, so the mouse offset
        /// comes back unchanged. GetCellDisplayRectangle takes the column before the row.
        /// </summary>
        public static System.Drawing.Point GetCellPosition_ByDGV(DataGridView DGVItem, int CellIndex_Row, int CellIndex_Col, int Mouse_X, int Mouse_Y)
        {
            System.Drawing.Rectangle tempRectangle = DGVItem.GetCellDisplayRectangle(CellIndex_Col, CellIndex_Row, false);

            int X_Pos = tempRectangle.X + Mouse_X;
            int Y_Pos = tempRectangle.Y + Mouse_Y;

            return new System.Drawing.Point(X_Pos, Y_Pos);
        }

        #endregion

        #region PPPGGGSSS_Return
        /// <summary>
        /// Last message stored by CC2S, ew or RunApplication. Success does not clear it, so it can
        /// describe an earlier failure.
        /// </summary>
        public static String GetLastError()
        {
            return m_Galralix_LastError;
        }
        #endregion

        #region PPPGGGSSS_DisPose
        /// <summary>
        /// Empty, because there is nothing to release. MarshalAs U1 marshals the flag as a one-byte
        /// boolean.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Calls the overridable Dispose(true), then SuppressFinalize, which tells the runtime not
        /// to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region PPPGGGSSS_私有方法
        private void ei()
        {

        }
        #endregion
    }
}
