/*
 * Decodes raw byte arrays into signed or unsigned integers, floats, doubles, text, BCD digits or
 * byte copies, and converts strings among hexadecimal, ASCII and BCD forms. Each decoder reports
 * success through its ref bool Result. On a length mismatch it returns 0 or an empty value with
 * Result false. The ByOrder decoders take an ArrayOrder whose entries are indices into ArrayData,
 * and the first entry names the most significant byte. GetGalralix_Data reloads the static name
 * strings and code values on every call, picks a ByOrder decoder by matching MethodName, and
 * returns the value boxed as object with a code in BitsCount. The Multip_ByK variants scale a
 * decoded value by k, and ConvertDataByType chains a string-to-bytes parser with a bytes-to-string
 * formatter.
 */
using System;
using System.Collections.Generic;

namespace MinoLin
{
    public partial class MinoLin_API
    {

        /// <summary>
        /// Shared list that GetGalralix_DataAnalysis_MothodsName replaces with a new instance on
        /// each call. The caller receives this same instance, so a list returned earlier is not
        /// changed by later calls.
        /// </summary>
        public static List<string> m_Galralix_DataAnalysis_MothodsName;

        /// <summary>
        /// These names are compared against MethodName in GetGalralix_Data. As static strings they
        /// stay null until LoadGalralix_DataAnalysis_MothodsName assigns them.
        /// </summary>
        public static string m_Galralix_MothodsName_Int8;
        public static string m_Galralix_MothodsName_Int16;
        public static string m_Galralix_MothodsName_Int24;
        public static string m_Galralix_MothodsName_Int32;
        public static string m_Galralix_MothodsName_Int64;
        public static string m_Galralix_MothodsName_Float;
        public static string m_Galralix_MothodsName_Double;
        public static string m_Galralix_MothodsName_UInt8;
        public static string m_Galralix_MothodsName_UInt16;
        public static string m_Galralix_MothodsName_UInt24;
        public static string m_Galralix_MothodsName_UInt32;
        public static string m_Galralix_MothodsName_UInt64;
        public static string m_Galralix_MothodsName_ASCII;
        public static string m_Galralix_MothodsName_BCD;
        public static string m_Galralix_MothodsName_ByteArray;

        /// <summary>
        /// These are the codes GetGalralix_Data writes to BitsCount. They all hold 0 until
        /// LoadGalralix_ConstValue runs, and 0 is also the value it gives DataBitsCount_Error.
        /// </summary>
        public static int DataBitsCount_Int8;
        public static int DataBitsCount_Int16;
        public static int DataBitsCount_Int24;
        public static int DataBitsCount_Int32;
        public static int DataBitsCount_Int64;
        public static int DataBitsCount_Float;
        public static int DataBitsCount_Double;
        public static int DataBitsCount_UInt8;
        public static int DataBitsCount_UInt16;
        public static int DataBitsCount_UInt24;
        public static int DataBitsCount_UInt32;
        public static int DataBitsCount_UInt64;
        public static int DataBitsCount_Error;
        public static int DataBitsCount_ASCII;
        public static int DataBitsCount_BCD;
        public static int DataBitsCount_ByteArray;

        /// <summary>
        /// Marshals the bool return as a single byte for unmanaged callers rather than the default
        /// four-byte form.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool InitSDK()
        {
            // Returns true and sets no state. GetGalralix_Data loads the names and codes it needs
            // by itself, so callers do not have to call this first.
            return true;
        }

        /// <summary>
        /// The body is empty, so the loaded names and codes stay as they are after this call.
        /// </summary>
        public static void UnInitSDK()
        {
        }
         
        /// <summary>
        /// 数据分析的方法名集合
        /// 用途：数据分析的方法名集合
        /// 时间：马年腊月初二
        /// </summary>
        /// <returns></returns>
        public static  List<string> GetGalralix_DataAnalysis_MothodsName()
        {
            // The names must be assigned before they are added. Before the first load they are
            // null, and the list would hold null entries.
            MinoLin_API.LoadGalralix_DataAnalysis_MothodsName();

            // A fresh list on each call keeps the count at 15 however many times this method is
            // called.
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName = new List<string>();
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Clear();

            // The order is signed integers from 8 to 64 bits, then float, double, unsigned
            // integers, ASCII, BCD and byte array. This is the same order as the branches in
            // GetGalralix_Data.
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Int8);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Int16);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Int24);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Int32);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Int64);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Float);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_Double);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_UInt8);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_UInt16);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_UInt24);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_UInt32);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_UInt64);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_ASCII);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_BCD);
            MinoLin_API.m_Galralix_DataAnalysis_MothodsName.Add(MinoLin_API.m_Galralix_MothodsName_ByteArray);

            // Returns the shared static instance, so any edit the caller makes to it is visible
            // through m_Galralix_DataAnalysis_MothodsName until the next call.
            return MinoLin_API.m_Galralix_DataAnalysis_MothodsName;
        }

        /// <summary>
        /// Assigns the fixed method names. Running it again stores the same strings, so repeated
        /// calls from GetGalralix_Data are harmless. These strings are the exact MethodName values
        /// GetGalralix_Data accepts.
        /// </summary>
        public static void LoadGalralix_DataAnalysis_MothodsName()
        {
            MinoLin_API.m_Galralix_MothodsName_Int8 = "Int8";
            MinoLin_API.m_Galralix_MothodsName_Int16 = "Int16";
            MinoLin_API.m_Galralix_MothodsName_Int24 = "Int24";
            MinoLin_API.m_Galralix_MothodsName_Int32 = "Int32";
            MinoLin_API.m_Galralix_MothodsName_Int64 = "Int64";
            MinoLin_API.m_Galralix_MothodsName_Float = "Float";
            MinoLin_API.m_Galralix_MothodsName_Double = "Double";
            MinoLin_API.m_Galralix_MothodsName_UInt8 = "UInt8";
            MinoLin_API.m_Galralix_MothodsName_UInt16 = "UInt16";
            MinoLin_API.m_Galralix_MothodsName_UInt24 = "UInt24";
            MinoLin_API.m_Galralix_MothodsName_UInt32 = "UInt32";
            MinoLin_API.m_Galralix_MothodsName_UInt64 = "UInt64";
            MinoLin_API.m_Galralix_MothodsName_ASCII = "ASCII";
            MinoLin_API.m_Galralix_MothodsName_BCD = "BCD";
            MinoLin_API.m_Galralix_MothodsName_ByteArray = "ByteArray";
        }

        /// <summary>
        /// Assigns one code per data kind. All sixteen values differ, so a caller can tell the
        /// kinds apart from BitsCount alone. The text and array kinds get negative codes.
        /// </summary>
        public static void LoadGalralix_ConstValue()
        {
            MinoLin_API.DataBitsCount_Int8 = 8;
            MinoLin_API.DataBitsCount_Int16 = 16;
            MinoLin_API.DataBitsCount_Int24 = 24;
            MinoLin_API.DataBitsCount_Int32 = 32;
            MinoLin_API.DataBitsCount_Int64 = 64;
            MinoLin_API.DataBitsCount_Float = 66;
            MinoLin_API.DataBitsCount_Double = 660;
            MinoLin_API.DataBitsCount_UInt8 = 80;
            MinoLin_API.DataBitsCount_UInt16 = 160;
            MinoLin_API.DataBitsCount_UInt24 = 240;
            MinoLin_API.DataBitsCount_UInt32 = 320;
            MinoLin_API.DataBitsCount_UInt64 = 640;
            // 0 is what GetGalralix_Data reports for an unmatched method name.
            MinoLin_API.DataBitsCount_Error = 0;
            MinoLin_API.DataBitsCount_ASCII = -1;
            MinoLin_API.DataBitsCount_BCD = -2;
            MinoLin_API.DataBitsCount_ByteArray = -3;
        }

        /// <summary>
        /// 1.   有符号整型数值的解析
        /// 1.1 有符号8位整型数_输入数据流顺序
        /// 用途：有符号8位整型数，输入数据流顺序（返回：-128~127）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static sbyte GetGalralix_Int8_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Exactly one byte is required. ArrayOrder is never read here, and a null ArrayData
            // throws at this Length test before any check can set Result.
            if (ArrayData.Length != 1)
            {
                Result = false;
                return (sbyte)0;
            }

            try
            {
                // The cast reads the byte as two's complement in the default unchecked context.
                // For example, 0x7F gives 127, 0x80 gives -128 and 0xFF gives -1.
                sbyte ret = (sbyte)ArrayData[0];

                Result = true;
                return ret;
            }
            catch (Exception)
            {
                // On an exception, Result is false and 0 is returned, the same as a length
                // failure.
                Result = false;

                return 0;
            }

        }

        /// <summary>
        /// 1.2  有符号16位整型数
        /// 1.2.1  有符号16位整型数_输入数据流顺序_AB
        /// 用途：有符号16位整型数，输入数据流顺序（返回：-32768~32767）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static short GetGalralix_Int16AB(byte[] ArrayData, ref bool Result)
        {
            // Any length other than 2, including an empty array, sets Result false and returns 0.
            if (ArrayData.Length != 2)
            {
                Result = false;
                return (short)0;
            }

            // ArrayData[0] is the high byte. For example, {0xFF, 0xFE} builds 0xFFFE, and the cast
            // to short turns it into -2.
            short ret = (short)((int)ArrayData[0] << 8 | (int)ArrayData[1]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 1.2.2  有符号16位整型数_输入数据流顺序_BA
        /// 用途：有符号16位整型数，输入数据流顺序（返回：-32768~32767）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static short GetGalralix_Int16BA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return (short)0;
            }

            // The bytes are swapped compared with the AB form. For example, {0x34, 0x12} gives
            // 0x1234, which is 4660.
            short ret = (short)((int)ArrayData[1] << 8 | (int)ArrayData[0]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 1.2.3    有符号16位整型数_输入数据流顺序
        /// 用途：有符号16位整型数，输入数据流顺序（返回：-32768~32767）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static short GetGalralix_Int16_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Both arrays must have length 2. Each ArrayOrder entry must be 0 or 1, because an
            // index outside ArrayData throws IndexOutOfRangeException, which nothing here catches.
            if (ArrayData.Length != 2 || ArrayOrder.Length != 2)
            {
                Result = false;
                return (short)0;
            }

            // ArrayData[ArrayOrder[0]] becomes the high byte. Order {0,1} matches
            // GetGalralix_Int16AB and {1,0} matches GetGalralix_Int16BA.
            short ret = (short)((int)ArrayData[ArrayOrder[0]] << 8 | (int)ArrayData[ArrayOrder[1]]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 1.3    有符号24位整型数_输入数据流顺序
        /// 用途：有符号24位整型数，输入数据流顺序（返回：-8388608~8388607）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int24_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // The three bytes are decoded as an unsigned 24-bit value through
            // GetGalralix_Int32_ByOrder. That value is then made negative when the sign bit was
            // set.
            if (ArrayData.Length == 3 && ArrayOrder.Length == 3)
            {
                bool minus = false;
                // The sign is read from the top bit of the byte that ArrayOrder puts first.
                if (Convert.ToString(ArrayData[ArrayOrder[0]], 2).PadLeft(8, '0').StartsWith("1"))
                {
                    minus = true;
                }

                // The data is widened to four bytes. The original bytes move to indices 1 to 3,
                // and index 0 holds 0 on both branches, so the 32-bit result is always between 0
                // and 16777215.
                byte[] ThsArrayData = new byte[ArrayData.Length + 1];
                Array.Copy(ArrayData, 0, ThsArrayData, 1, ArrayData.Length);

                if (minus)
                {
                    ThsArrayData[0] = 0;
                }
                else
                {
                    ThsArrayData[0] = 0;
                }

                byte[] ThsArrayOrder = new byte[ArrayData.Length + 1];
                for (int iOrderLength = 0; iOrderLength < ArrayOrder.Length; iOrderLength++)
                {
                    // Each order index is shifted by one to follow the bytes that moved right.
                    // Index 0 is kept for the zero byte, so it becomes the most significant byte
                    // of the 32-bit value.
                    ThsArrayOrder[iOrderLength + 1] = (byte)(ArrayOrder[iOrderLength] + 1);
                }
                ThsArrayOrder[0] = 0;

                // Result is set by this call. The lengths are 4 here, so it is true unless an
                // order index is out of range, which throws.
                int ret = GetGalralix_Int32_ByOrder(ThsArrayData, ref Result, ThsArrayOrder);
                if (minus)
                {
                    // Subtracting 2^24 (16777216) applies the two's complement of the 24-bit
                    // value. For example, {0xFF, 0xFF, 0xFE} with order {0,1,2} gives 16777214,
                    // and 16777214 - 16777216 = -2.
                    ret = ret - 256 * 256 * 256;
                }

                return ret;
            }
            else
            {
                // Wrong data or order length gives 0 with Result false.
                Result = false;
                return 0;
            }
        }

        /// <summary>
        /// 1.4  有符号32位整型数
        /// 1.4.1    有符号32位整型数_输入数据流顺序_ABCD
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int32ABCD(byte[] ArrayData, ref bool Result)
        {
            // Exactly four bytes are required. Any other length, including zero, gives 0 with
            // Result false.
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // ArrayData[0] is the most significant byte (big-endian). For example,
            // {0x00,0x00,0x01,0x00} gives 256, and {0xFF,0xFF,0xFF,0xFF} gives -1 because the top
            // bit lands in the int sign bit.
            int ret = ((((((int)ArrayData[0] << 8 | (int)ArrayData[1]) << 8)
                                    | (int)ArrayData[2]) << 8) | (int)ArrayData[3]);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.4.2    有符号32位整型数_输入数据流顺序_CDAB
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int32CDAB(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // The two 16-bit words are swapped: bytes 2 and 3 form the high word and bytes 0 and 1
            // the low word. For example, {0x00,0x01,0x00,0x00} gives 1.
            int ret = ((((((int)ArrayData[2] << 8 | (int)ArrayData[3]) << 8)
                                    | (int)ArrayData[0]) << 8) | (int)ArrayData[1]);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.4.3    有符号32位整型数_输入数据流顺序_BADC
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int32BADC(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // The bytes inside each word are swapped. For example, {0x01,0x00,0x00,0x00} puts 0x01
            // second from the top, giving 0x00010000, which is 65536.
            int ret = ((((((int)ArrayData[1] << 8 | ArrayData[0]) << 8)
                                    | (int)ArrayData[3]) << 8) | (int)ArrayData[2]);

            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.4.4    有符号32位整型数_输入数据流顺序_DCBA
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int32DCBA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // ArrayData[3] is the most significant byte (little-endian). For example,
            // {0x01,0x00,0x00,0x00} gives 1.
            int ret = ((((((int)ArrayData[3] << 8 | (int)ArrayData[2]) << 8)
                                    | (int)ArrayData[1]) << 8) | (int)ArrayData[0]);

            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.4.5    有符号32位整型数_输入数据流顺序
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int GetGalralix_Int32_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Both arrays must have length 4, and every ArrayOrder entry must be 0 to 3, or
            // indexing throws. GetGalralix_Int24_ByOrder and its unsigned form depend on this
            // method.
            if (ArrayData.Length == 4 && ArrayOrder.Length == 4)
            {
                // Order {0,1,2,3} equals ABCD, {2,3,0,1} equals CDAB, {1,0,3,2} equals BADC and
                // {3,2,1,0} equals DCBA.
                int ret = ((((((int)ArrayData[ArrayOrder[0]] << 8 | (int)ArrayData[ArrayOrder[1]]) << 8)
                                        | (int)ArrayData[ArrayOrder[2]]) << 8) | (int)ArrayData[ArrayOrder[3]]);

                Result = true;
                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }

        }

        /// <summary>
        /// 1.5  有符号64位整型数
        ///  1.5.1   有符号64位整型数_输入数据流顺序
        /// 用途：有符号64位整型数，输入数据流顺序（返回：-9,223,372,036,854,775,808~9,223,372,036,854,775,807）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static Int64 GetGalralix_Int64_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length == 8 && ArrayOrder.Length == 8)
            {
                // The first byte is cast to UInt64, so every later | and << works on 64 bits. On a
                // 32-bit int, the bytes shifted past bit 31 would be lost. ArrayOrder[0] ends up
                // in the top byte.
                UInt64 ret = ((((((((((((((UInt64)(uint)ArrayData[ArrayOrder[0]] << 8
                                            | (uint)ArrayData[ArrayOrder[1]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[2]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[3]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[4]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[5]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[6]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[7]]);
                Result = true;
                // The unchecked cast keeps the bit pattern, so eight 0xFF bytes give -1.
                return (Int64)ret;
            }
            else
            {
                Result = false;
                return 0;
            }
        }

        /// <summary>
        /// 1.6  单精度浮点型数值的解析
        ///  1.6.1   单精度浮点型_输入数据流顺序_ABCD
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatABCD(byte[] ArrayData, ref bool Result)
        {
            // Exactly four bytes are required. Otherwise the method returns 0 with Result false.
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // BitConverter reads in the machine's byte order (little-endian), so the bytes are
            // copied in reverse: ArrayData[0] becomes the most significant byte, as in Int32ABCD.
            byte[] ThsArrayData = new byte[ArrayData.Length];
            ThsArrayData[0] = ArrayData[3];
            ThsArrayData[1] = ArrayData[2];
            ThsArrayData[2] = ArrayData[1];
            ThsArrayData[3] = ArrayData[0];


            // For example, {0x3F,0x80,0x00,0x00} is the IEEE 754 single 0x3F800000, which is 1.0.
            float ret = System.BitConverter.ToSingle(ThsArrayData, 0);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.6.2   单精度浮点型_输入数据流顺序_CDAB
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatCDAB(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Read little-endian, the significance order is bytes 2, 3, 0, 1. For example,
            // {0x00,0x00,0x3F,0x80} gives 1.0.
            byte[] ThsArrayData = new byte[ArrayData.Length];
            ThsArrayData[0] = ArrayData[1];
            ThsArrayData[1] = ArrayData[0];
            ThsArrayData[2] = ArrayData[3];
            ThsArrayData[3] = ArrayData[2];
            float ret = System.BitConverter.ToSingle(ThsArrayData, 0);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.6.3   单精度浮点型_输入数据流顺序_BADC
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatBADC(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Read little-endian, the significance order is bytes 1, 0, 3, 2. For example,
            // {0x80,0x3F,0x00,0x00} gives 1.0.
            byte[] ThsArrayData = new byte[ArrayData.Length];
            ThsArrayData[0] = ArrayData[2];
            ThsArrayData[1] = ArrayData[3];
            ThsArrayData[2] = ArrayData[0];
            ThsArrayData[3] = ArrayData[1];
            float ret = System.BitConverter.ToSingle(ThsArrayData, 0);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.6.4   单精度浮点型_输入数据流顺序_DCBA
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatDCBA(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // A straight copy, because ArrayData is already least significant byte first for a
            // little-endian BitConverter. For example, {0x00,0x00,0x80,0x3F} gives 1.0.
            byte[] ThsArrayData = new byte[ArrayData.Length];
            ThsArrayData[0] = ArrayData[0];
            ThsArrayData[1] = ArrayData[1];
            ThsArrayData[2] = ArrayData[2];
            ThsArrayData[3] = ArrayData[3];
            float ret = System.BitConverter.ToSingle(ThsArrayData, 0);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 1.6.5   单精度浮点型_输入数据流顺序
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Float_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length == 4 && ArrayOrder.Length == 4)
            {
                // ArrayData[ArrayOrder[0]] goes to the most significant byte, as in the integer
                // ByOrder decoders; BitConverter reads in machine byte order (little-endian).
                byte[] ThsArrayData = new byte[ArrayData.Length];
                ThsArrayData[3] = ArrayData[ArrayOrder[0]];
                ThsArrayData[2] = ArrayData[ArrayOrder[1]];
                ThsArrayData[1] = ArrayData[ArrayOrder[2]];
                ThsArrayData[0] = ArrayData[ArrayOrder[3]];
                // For example, data {0x00,0x00,0x80,0x3F} with order {3,2,1,0} places 0x3F at the
                // top, which gives 1.0.
                float ret = System.BitConverter.ToSingle(ThsArrayData, 0);
                Result = true;
                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }

        }

        /// <summary>
        /// 1.7  双精度浮点型数值的解析
        ///  1.7.1   双精度浮点型_输入数据流顺序
        /// 用途：双精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static double GetGalralix_Doublel_ByOrder(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Both arrays must have length 8. Each order entry must be 0 to 7, or indexing throws.
            if (ArrayData.Length == 8 && ArrayOrder.Length == 8)
            {
                byte[] ThsArrayData = new byte[ArrayData.Length];
                // ArrayOrder[0] goes into the last slot, which BitConverter reads as the most
                // significant byte on a little-endian machine. This follows the same rule as
                // GetGalralix_Float_ByOrder.
                ThsArrayData[7] = ArrayData[ArrayOrder[0]];
                ThsArrayData[6] = ArrayData[ArrayOrder[1]];
                ThsArrayData[5] = ArrayData[ArrayOrder[2]];
                ThsArrayData[4] = ArrayData[ArrayOrder[3]];
                ThsArrayData[3] = ArrayData[ArrayOrder[4]];
                ThsArrayData[2] = ArrayData[ArrayOrder[5]];
                ThsArrayData[1] = ArrayData[ArrayOrder[6]];
                ThsArrayData[0] = ArrayData[ArrayOrder[7]];
                // For example, data {0x3F,0xF0,0,0,0,0,0,0} with order {0,1,2,3,4,5,6,7} is the
                // IEEE 754 double 0x3FF0000000000000, which is 1.0.
                double ret = System.BitConverter.ToDouble(ThsArrayData, 0);
                Result = true;
                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }
        }

        /// <summary>
        /// 2.   无符号整型数值的解析
        /// 2.0  无符号8位整型数_输入数据流顺序
        /// 用途：无符号8位整型数，输入数据流顺序（返回：0~255）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static byte GetGalralix_Int8_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Like the signed 8-bit decoder: a single byte only, and ArrayOrder is not used.
            if (ArrayData.Length != 1)
            {
                Result = false;
                return 0;
            }

            // The byte is returned as is, so 0xFF gives 255 where the signed decoder gives -1.
            byte ret = ArrayData[0];

            Result = true;

            return ret;
        }

        /// <summary>
        /// 2.   无符号整型数值的解析
        /// 2.1  无符号16位整型数
        /// 2.1.1 无符号16位整型数_输入数据流顺序_AB
        /// 用途：无符号16位整型数，输入数据流顺序（返回：0~65535）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt16 GetGalralix_Int16AB_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // ArrayData[0] is the high byte. For example, {0xFF,0xFE} gives 65534, where the
            // signed AB form gives -2.
            UInt16 ret = (UInt16)((uint)ArrayData[0] << 8 | ArrayData[1]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 2.1.2    无符号16位整型数_输入数据流顺序_BA
        /// 用途：无符号16位整型数，输入数据流顺序（返回：0~65535）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt16 GetGalralix_Int16BA_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // ArrayData[1] is the high byte. For example, {0x34,0x12} gives 4660.
            UInt16 ret = (UInt16)((uint)ArrayData[1] << 8 | ArrayData[0]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 2.1.3   无符号16位整型数_输入数据流顺序
        /// 用途：无符号16位整型数，输入数据流顺序（返回：0~65535）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt16 GetGalralix_Int16_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length != 2 || ArrayOrder.Length != 2)
            {
                Result = false;
                return 0;
            }

            // ArrayOrder[0] selects the high byte. An order entry other than 0 or 1 throws
            // IndexOutOfRangeException.
            UInt16 ret = (UInt16)((uint)ArrayData[ArrayOrder[0]] << 8 | ArrayData[ArrayOrder[1]]);

            Result = true;

            return ret;
        }

        /// <summary>
        /// 2.2   无符号24位整型数_输入数据流顺序
        /// 用途：无符号24位整型数，输入数据流顺序（返回：0~16,777,215）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int24_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            // Uses the same widening to four bytes as the signed 24-bit decoder, but with no
            // negative adjustment.
            if (ArrayData.Length == 3 && ArrayOrder.Length == 3)
            {
                bool minus = false;
                if (Convert.ToString(ArrayData[0], 2).PadLeft(8, '0').StartsWith("1"))
                {
                    minus = true;
                }

                // Index 0 of the widened array holds 0 whatever minus is. The bytes are then
                // decoded with the shifted order, just as in GetGalralix_Int24_ByOrder.
                byte[] ThsArrayData = new byte[ArrayData.Length + 1];
                Array.Copy(ArrayData, 0, ThsArrayData, 1, ArrayData.Length);

                if (minus)
                {
                    ThsArrayData[0] = 0;
                }
                else
                {
                    ThsArrayData[0] = 0;
                }

                byte[] ThsArrayOrder = new byte[ArrayData.Length + 1];
                for (int iOrderLength = 0; iOrderLength < ArrayOrder.Length; iOrderLength++)
                {
                    ThsArrayOrder[iOrderLength + 1] = (byte)(ArrayOrder[iOrderLength] + 1);
                }
                ThsArrayOrder[0] = 0;

                // The top byte is zero, so the int from GetGalralix_Int32_ByOrder is never
                // negative and stays in 0 to 16777215 after the cast. For example,
                // {0xFF,0xFF,0xFE} with order {0,1,2} gives 16777214.
                UInt32 ret = (UInt32)GetGalralix_Int32_ByOrder(ThsArrayData, ref Result, ThsArrayOrder);

                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }

        }

        /// <summary>
        /// 2.3  无符号32位整型数
        /// 2.3.1     无符号32位整型数_输入数据流顺序_ABCD
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int32ABCD_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // The value is built as an int and cast to UInt32, which keeps the bit pattern. For
            // example, {0xFF,0xFF,0xFF,0xFF} gives 4294967295 instead of -1.
            UInt32 ret = (UInt32)((((((int)ArrayData[0] << 8 | (int)ArrayData[1]) << 8)
                                    | (int)ArrayData[2]) << 8) | (int)ArrayData[3]);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 2.3.2    无符号32位整型数_输入数据流顺序_CDAB
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int32CDAB_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Same word swap as GetGalralix_Int32CDAB, read as unsigned.
            UInt32 ret = (UInt32)((((((int)ArrayData[2] << 8 | (int)ArrayData[3]) << 8)
                                    | (int)ArrayData[0]) << 8) | (int)ArrayData[1]);
            Result = true;
            return ret;
        }

        /// <summary>
        /// 2.3.3    无符号32位整型数_输入数据流顺序_BADC
        /// 用途：无符号32位整型数，输入数据流顺序（U返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int32BADC_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // Same byte swap within words as GetGalralix_Int32BADC, read as unsigned.
            UInt32 ret = (UInt32)((((((int)ArrayData[1] << 8 | ArrayData[0]) << 8)
                                    | (int)ArrayData[3]) << 8) | (int)ArrayData[2]);

            Result = true;
            return ret;
        }

        /// <summary>
        /// 2.3.4    无符号32位整型数_输入数据流顺序_DCBA
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int32DCBA_UnSigned(byte[] ArrayData, ref bool Result)
        {
            if (ArrayData.Length != 4)
            {
                Result = false;
                return 0;
            }

            // ArrayData[3] is the most significant byte, read as unsigned.
            UInt32 ret = (UInt32)((((((int)ArrayData[3] << 8 | (int)ArrayData[2]) << 8)
                                    | (int)ArrayData[1]) << 8) | (int)ArrayData[0]);

            Result = true;
            return ret;
        }

        /// <summary>
        /// 2.3.5    无符号32位整型数_输入数据流顺序
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt32 GetGalralix_Int32_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length == 4 && ArrayOrder.Length == 4)
            {
                // The general form of the four unsigned 32-bit decoders above. Order {0,1,2,3}
                // equals ABCD.
                UInt32 ret = (UInt32)((((((int)ArrayData[ArrayOrder[0]] << 8 | (int)ArrayData[ArrayOrder[1]]) << 8)
                                        | (int)ArrayData[ArrayOrder[2]]) << 8) | (int)ArrayData[ArrayOrder[3]]);

                Result = true;
                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }

        }

        /// <summary>
        /// 2.4  无符号64位整型数
        /// 2.4.1    无符号64位整型数_输入数据流顺序
        /// 用途：无符号64位整型数，输入数据流顺序（返回：0~18,446,744,073,709,551,615）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static UInt64 GetGalralix_Int64_ByOrder_UnSigned(byte[] ArrayData, ref bool Result, byte[] ArrayOrder)
        {
            if (ArrayData.Length == 8 && ArrayOrder.Length == 8)
            {
                // Built the same way as the signed 64-bit decoder but returned without a cast.
                // Eight 0xFF bytes give 18446744073709551615.
                UInt64 ret = ((((((((((((((UInt64)(uint)ArrayData[ArrayOrder[0]] << 8
                                            | (uint)ArrayData[ArrayOrder[1]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[2]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[3]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[4]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[5]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[6]]) << 8)
                                            | (uint)ArrayData[ArrayOrder[7]]);
                Result = true;
                return ret;
            }
            else
            {
                Result = false;
                return 0;
            }

        }

        /// <summary>
        /// 3.ASCII 数据类型
        /// 用途：将字节数组按ASCII码转换为字符串
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static string GetGalralix_StringFromASCII(byte[] ArrayData, ref bool Result)
        {
            string ret = "";

            // An empty array returns "" with Result false. A null array throws here.
            int iArrayLength = ArrayData.Length;
            if (iArrayLength <= 0)
            {
                Result = false;
                return ret;
            }

            for (int i = 0; i < iArrayLength; i++)
            {
                // Convert.ToChar maps each byte to the char with the same code, so {0x41,0x42}
                // gives "AB". Bytes 0x80 to 0xFF are kept as chars U+0080 to U+00FF rather than
                // being rejected.
                ret = ret + Convert.ToChar(ArrayData[i]);
            }

            Result = true;
            return ret;
        }

        /// <summary>
        /// Each byte is built into a two-byte UTF-16 unit with a zero high byte. On a little-endian
        /// machine this gives the same text as GetGalralix_StringFromASCII.
        /// </summary>
        public static string GetGalralix_StringFromASCII2(byte[] ArrayData, ref bool Result)
        {
            string ret = "";

            int iArrayLength = ArrayData.Length;
            // An empty array gives "" with Result false, as in GetGalralix_StringFromASCII.
            if (iArrayLength <= 0)
            {
                Result = false;
                return ret;
            }

            for (int i = 0; i < iArrayLength; i++)
            {
                byte[] byteSingleASCII = new byte[2];
                byteSingleASCII[0] = ArrayData[i];
                byteSingleASCII[1] = 0x00;

                ret = ret + System.BitConverter.ToChar(byteSingleASCII, 0);
            }
            Result = true;
            return ret;
        }

        /// <summary>
        /// 3.1 BCD 数据类型
        /// 用途：将BCD码字节数组拆分为十进制数字数组（每字节两位，高半字节在前）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static int[] GetGalralix_ArrayOfBCD(byte[] ArrayData, ref bool Result)
        {
            // One digit per element, so joining the digits gives the BCD text. For example,
            // {0x20, 0x05} gives {2,0,0,5}. A nibble above 9 is not BCD and sets Result false.
            int iArrayLength = ArrayData.Length;
            if (iArrayLength <= 0)
            {
                Result = false;
                return new int[0];
            }

            // Each input byte yields two digits, so the output is twice as long as the input.
            int[] ret = new int[iArrayLength * 2];
            for (int i = 0; i < iArrayLength; i++)
            {
                // The high nibble comes first. The shifted value is an int from 0 to 15, so the
                // check below catches values 10 to 15.
                ret[i * 2] = ArrayData[i] >> 4;
                ret[i * 2 + 1] = ArrayData[i] & 0x0F;
                if (ret[i * 2] > 9 || ret[i * 2 + 1] > 9)
                {
                    // Any invalid nibble discards the digits decoded so far and returns an empty
                    // array. For example, {0x1A} fails because 0x0A is 10.
                    Result = false;
                    return new int[0];
                }
            }

            Result = true;
            return ret;
        }

        /// <summary>
        /// 3.2 字节数组数据类型
        /// 用途：按原始字节数组返回（复制一份）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static byte[] GetGalralix_ArrayOfBytePower(byte[] ArrayData, ref bool Result)
        {
            // An empty array gives an empty copy with Result false, as in the ASCII decoder.
            byte[] ret = new byte[ArrayData.Length];
            if (ArrayData.Length <= 0)
            {
                Result = false;
                return ret;
            }

            // The result is a separate array, so later writes to the caller's ArrayData do not
            // reach it.
            Array.Copy(ArrayData, ret, ArrayData.Length);

            Result = true;
            return ret;
        }

        /// <summary>
        /// 4.   有符号整型数值的解析_1
        /// 4.1 有符号16位整型数
        /// 4.1.1 有符号16位整型数_输入数据流顺序_AB
        /// 用途：有符号16位整型数，输入数据流顺序（返回：-32768~32767）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int16AB_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // Uses the same decoding as GetGalralix_Int16AB, written inline, and returns the
            // signed value times k as a float.
            if (ArrayData.Length != 2)
            {
                Result = false;
                // The product is 0 for any finite k. For infinite or NaN k, the IEEE rules give
                // NaN.
                return (short)0 * k;
            }

            short ret = (short)((int)ArrayData[0] << 8 | (int)ArrayData[1]);

            Result = true;

            // For example, {0xFF,0x9C} decodes to -100, and with k = 0.1 the result is close to
            // -10, subject to float rounding.
            return ret * k;
        }

        /// <summary>
        /// 4.1.2 有符号16位整型数_输入数据流顺序_BA
        /// 用途：有符号16位整型数，输入数据流顺序（返回：-32768~32767）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int16BA_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return (short)0 *k;
            }

            // ArrayData[1] is the high byte, as in GetGalralix_Int16BA. The scaled value follows
            // the same rules as the AB form.
            short ret = (short)((int)ArrayData[1] << 8 | (int)ArrayData[0]);

            Result = true;

            return ret * k;
        }

        /// <summary>
        /// 4.3  有符号32位整型数
        /// 4.3.1     有符号32位整型数_输入数据流顺序_ABCD
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32ABCD_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // The int is converted to float before the multiply, so magnitudes above 16777216 are
            // rounded to float precision. For example, 16777217 becomes 16777216 before scaling.
            // On failure the inner decoder returns 0 and sets Result false.
            return GetGalralix_Int32ABCD(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.3.2    有符号32位整型数_输入数据流顺序_CDAB
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32CDAB_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // Decodes with GetGalralix_Int32CDAB, then applies the same float conversion and
            // scaling.
            return GetGalralix_Int32CDAB(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.3.3    有符号32位整型数_输入数据流顺序_BADC
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32BADC_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // Decodes with GetGalralix_Int32BADC, then applies the same float conversion and
            // scaling.
            return GetGalralix_Int32BADC(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.3.4    有符号32位整型数_输入数据流顺序_DCBA
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32DCBA_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // Decodes with GetGalralix_Int32DCBA, then applies the same float conversion and
            // scaling.
            return GetGalralix_Int32DCBA(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.3.5    有符号32位整型数_输入数据流顺序
        /// 用途：有符号32位整型数，输入数据流顺序（返回：-2147483648~2147483647）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, float k)
        {
            // Decodes with GetGalralix_Int32_ByOrder, so ArrayOrder follows that method's rules.
            return GetGalralix_Int32_ByOrder(ArrayData, ref Result, ArrayOrder) * k;
        }

        /// <summary>
        /// 4.4  有符号64位整型数
        /// 4.4.1   有符号64位整型数_输入数据流顺序
        /// 用途：有符号64位整型数，输入数据流顺序（返回：-9,223,372,036,854,775,808~9,223,372,036,854,775,807）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static double GetGalralix_Int64_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, float k)
        {
            // The Int64 passes through float before becoming double. Only about 24 bits of
            // precision survive, and 16777217 becomes 16777216. The result is double, but its
            // precision is float's.
            return (double)(float)GetGalralix_Int64_ByOrder(ArrayData, ref Result, ArrayOrder) * k;
        }

        /// <summary>
        /// 4.5  单精度浮点型数值的解析
        ///  4.5.1   单精度浮点型_输入数据流顺序_ABCD
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatABCD_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // The decoded float is multiplied by k in float arithmetic. On failure the result is 0
            // times k.
            return GetGalralix_FloatABCD(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.5.2   单精度浮点型_输入数据流顺序_CDAB
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatCDAB_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return GetGalralix_FloatCDAB(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.5.3   单精度浮点型_输入数据流顺序_BADC
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatBADC_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return GetGalralix_FloatBADC(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.5.4   单精度浮点型_输入数据流顺序_DCBA
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_FloatDCBA_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return GetGalralix_FloatDCBA(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 4.5.5   单精度浮点型_输入数据流顺序
        /// 用途：单精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Float_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, float k)
        {
            // Uses the ArrayOrder rules of GetGalralix_Float_ByOrder before scaling.
            return GetGalralix_Float_ByOrder(ArrayData, ref Result, ArrayOrder) * k;
        }

        /// <summary>
        /// 4.6  双精度浮点型数值的解析
        /// 4.6.1   双精度浮点型_输入数据流顺序
        /// 用途：双精度浮点型，输入数据流顺序
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static double GetGalralix_Doublel_ByOrder_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, float k)
        {
            // The float k is widened to double, so the product keeps the double's precision.
            return GetGalralix_Doublel_ByOrder(ArrayData, ref Result, ArrayOrder) * k;
        }

        /// <summary>
        /// 5.   无符号整型数值的解析_1
        /// 5.1 无符号16位整型数
        /// 5.1.1 无符号16位整型数_输入数据流顺序_AB
        /// 用途：无符号16位整型数，输入数据流顺序（返回：0~65535）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int16AB_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // Uses the same decoding as GetGalralix_Int16AB_UnSigned, written inline. The result
            // stays between 0 and 65535 before scaling.
            UInt16 ret = (UInt16)((uint)ArrayData[0] << 8 | ArrayData[1]);

            Result = true;

            // For example, {0xFF,0xFE} gives 65534, and with k = 0.5 the result is 32767.
            return ret * k;
        }

        /// <summary>
        /// 5.1.2    无符号16位整型数_输入数据流顺序_BA
        /// 用途：无符号16位整型数，输入数据流顺序（返回：0~65535）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int16BA_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            if (ArrayData.Length != 2)
            {
                Result = false;
                return 0;
            }

            // ArrayData[1] is the high byte, as in GetGalralix_Int16BA_UnSigned.
            UInt16 ret = (UInt16)((uint)ArrayData[1] << 8 | ArrayData[0]);

            Result = true;

            return ret * k;
        }

        /// <summary>
        /// 5.3  无符号32位整型数
        /// 5.3.1     无符号32位整型数_输入数据流顺序_ABCD
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32ABCD_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            // The UInt32 becomes a float before the multiply. Values above 16777216 are rounded,
            // so 4294967295 becomes 4294967296.
            return (UInt32)GetGalralix_Int32ABCD_UnSigned(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 5.3.2    无符号32位整型数_输入数据流顺序_CDAB
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32CDAB_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return (UInt32)GetGalralix_Int32CDAB_UnSigned(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 5.3.3    无符号32位整型数_输入数据流顺序_BADC
        /// 用途：无符号32位整型数，输入数据流顺序（U返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32BADC_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return (UInt32)GetGalralix_Int32BADC_UnSigned(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 5.3.4    无符号32位整型数_输入数据流顺序_DCBA
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32DCBA_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, float k)
        {
            return (UInt32)GetGalralix_Int32DCBA_UnSigned(ArrayData, ref Result) * k;
        }

        /// <summary>
        /// 5.3.5    无符号32位整型数_输入数据流顺序
        /// 用途：无符号32位整型数，输入数据流顺序（返回：0~4,294,967,295）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="ArrayData"></param>
        /// <returns></returns>
        public static float GetGalralix_Int32_ByOrder_UnSigned_Multip_ByK(byte[] ArrayData, ref bool Result, byte[] ArrayOrder, float k)
        {
            // Decodes with GetGalralix_Int32_ByOrder_UnSigned, with the same float rounding before
            // scaling.
            return (UInt32)GetGalralix_Int32_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder) * k;
        }

        /// <summary>
        /// Selects a ByOrder decoder by name and passes ArrayOrder through to it. The boxed type
        /// varies with the name: sbyte, short, int for Int24 and Int32, long, float, double, byte,
        /// UInt16, UInt32 for UInt24 and UInt32, UInt64, string, int[] or byte[].
        /// </summary>
        public static object GetGalralix_Data(string MethodName, byte[] ArrayData, byte[] ArrayOrder, 
                                        ref int BitsCount, ref bool Result)
        {
            // Both tables are reloaded on every call, so this method works without InitSDK or any
            // earlier load. Each call rewrites the same static values.
            MinoLin_API.LoadGalralix_DataAnalysis_MothodsName();
            MinoLin_API.LoadGalralix_ConstValue();

            object Value = null;

            // This is only a starting value. Every branch below, including the error branch,
            // overwrites it.
            BitsCount = MinoLin_API.DataBitsCount_Int32;

            // 根据传递进来的解析方法名，获取相应的方法
            if (MethodName == MinoLin_API.m_Galralix_MothodsName_Int8)
            {
                // The == comparison is ordinal and case-sensitive, so "int8" or "Int8 " falls
                // through to the error branch.
                BitsCount = MinoLin_API.DataBitsCount_Int8;
                // ArrayOrder is not read for 8-bit values, but it is still passed.
                Value = MinoLin_API.GetGalralix_Int8_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Int16)
            {
                BitsCount = MinoLin_API.DataBitsCount_Int16;
                Value = GetGalralix_Int16_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Int24)
            {
                BitsCount = MinoLin_API.DataBitsCount_Int24;
                // GetGalralix_Int24_ByOrder returns an int, so the boxed value is an int in
                // -8388608 to 8388607.
                Value = GetGalralix_Int24_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Int32)
            {
                BitsCount = MinoLin_API.DataBitsCount_Int32;
                Value = GetGalralix_Int32_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Int64)
            {
                BitsCount = MinoLin_API.DataBitsCount_Int64;
                Value = GetGalralix_Int64_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Float)
            {
                BitsCount = MinoLin_API.DataBitsCount_Float;
                Value = GetGalralix_Float_ByOrder(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_Double)
            {
                BitsCount = MinoLin_API.DataBitsCount_Double;
                // On a decode failure Value still holds a boxed 0.0 rather than null, so callers
                // must look at Result.
                Value = GetGalralix_Doublel_ByOrder(ArrayData, ref Result, ArrayOrder);

            }

            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_UInt8)
            {
                BitsCount = MinoLin_API.DataBitsCount_UInt8;
                // Boxed as byte, not sbyte, so a cast on the caller's side must match.
                Value = GetGalralix_Int8_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_UInt16)
            {
                BitsCount = MinoLin_API.DataBitsCount_UInt16;
                Value = GetGalralix_Int16_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_UInt24)
            {
                BitsCount = MinoLin_API.DataBitsCount_UInt24;
                // The 24-bit unsigned value is boxed as UInt32.
                Value = GetGalralix_Int24_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_UInt32)
            {
                BitsCount = MinoLin_API.DataBitsCount_UInt32;
                Value = GetGalralix_Int32_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_UInt64)
            {
                BitsCount = MinoLin_API.DataBitsCount_UInt64;
                Value = GetGalralix_Int64_ByOrder_UnSigned(ArrayData, ref Result, ArrayOrder);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_ASCII)
            {
                BitsCount = MinoLin_API.DataBitsCount_ASCII;
                // The ASCII, BCD and byte-array branches ignore ArrayOrder and accept any
                // non-empty length.
                Value = GetGalralix_StringFromASCII(ArrayData, ref Result);
            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_BCD)
            {
                BitsCount = MinoLin_API.DataBitsCount_BCD;
                // Boxed as int[] of digits. An invalid BCD byte gives an empty array with Result
                // false.
                Value = GetGalralix_ArrayOfBCD(ArrayData, ref Result);

            }
            else if (MethodName == MinoLin_API.m_Galralix_MothodsName_ByteArray)
            {
                BitsCount = MinoLin_API.DataBitsCount_ByteArray;
                Value = GetGalralix_ArrayOfBytePower(ArrayData, ref Result);

            }
            // 没有相匹配的方法名，则认为解析出错
            else
            {
                // Result is not assigned on this branch, so the caller sees whatever value it
                // passed in. BitsCount 0 is the only reliable sign of an unknown name.
                BitsCount = MinoLin_API.DataBitsCount_Error;
                // Boxed as int, so an unknown name returns a different type than any successful
                // branch except Int24 and Int32.
                Value = -1;
            }

            // Every branch assigns a non-null value, so null comes back only if an exception
            // escapes. An out-of-range order index or a null array can cause one.
            return Value;
        }

        /// <summary>
        /// 十六进制字符串转化成字节数组
        /// 用途：每两个十六进制字符为一个字节，如"0AFF"转为{0x0A, 0xFF}（空格忽略）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static byte[] ConvertStrDataToArray(string DataStr, ref bool Result)
        {
            // "" gives an empty array with Result true (a hex record with no data). On failure
            // an empty array is returned, never null, with Result false.
            string ThsDataStr = DataStr.Replace(" ", "");
            // The check runs after spaces are removed, so "0A FF" passes as "0AFF". "0AF" fails
            // with an empty array.
            if (ThsDataStr.Length % 2 != 0)
            {
                Result = false;
                return new byte[0];
            }

            try
            {
                // One byte is made for each pair of hex digits. "" gives a zero-length array and
                // skips the loop.
                byte[] ret = new byte[ThsDataStr.Length / 2];
                for (int i = 0; i < ret.Length; i++)
                {
                    // Convert.ToByte with base 16 accepts upper- and lower-case digits, so "ff"
                    // and "FF" both give 255. A non-hex pair such as "G1" throws FormatException,
                    // which the catch below handles.
                    ret[i] = Convert.ToByte(ThsDataStr.Substring(i * 2, 2), 16);
                }

                Result = true;
                return ret;
            }
            catch (Exception)
            {
                // Bytes parsed before the failure are discarded.
                Result = false;
                return new byte[0];
            }
        }

        /// <summary>
        /// ASCII字符串转化成字节数组
        /// 用途：每个字符转为同码值的一个字节（GetGalralix_StringFromASCII 的逆过程）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static byte[] GetArrayASCII_FromString(string DataStr, ref bool Result)
        {
            // An empty string, or a char above 0xFF, sets Result false.
            if (DataStr.Length <= 0)
            {
                Result = false;
                return new byte[0];
            }

            // One byte per char, so the output length equals the string length.
            byte[] ret = new byte[DataStr.Length];
            for (int i = 0; i < DataStr.Length; i++)
            {
                // Chars up to 0xFF are accepted, matching the byte-to-char mapping of
                // GetGalralix_StringFromASCII. A string made of such chars therefore survives a
                // round trip.
                if (DataStr[i] > 0xFF)
                {
                    Result = false;
                    return new byte[0];
                }
                // The cast keeps the char code. For example, "AB" gives {0x41, 0x42}.
                ret[i] = (byte)DataStr[i];
            }

            Result = true;
            return ret;
        }

        /// <summary>
        /// BCD字符串转化成字节数组
        /// 用途：每两个十进制数字压缩为一个字节，如"2005"转为{0x20, 0x05}（GetGalralix_ArrayOfBCD 的逆过程）
        /// 时间：马年腊月初二
        /// </summary>
        /// <param name="DataStr"></param>
        /// <returns></returns>
        public static byte[] GetArrayBCD_FromString(string DataStr, ref bool Result)
        {
            // An empty string, an odd number of digits or a non-digit sets Result false.
            if (DataStr.Length <= 0 || DataStr.Length % 2 != 0)
            {
                Result = false;
                return new byte[0];
            }

            // Two digits are packed into each byte, so "2005" yields a two-byte array.
            byte[] ret = new byte[DataStr.Length / 2];
            for (int i = 0; i < ret.Length; i++)
            {
                char cHigh = DataStr[i * 2];
                char cLow = DataStr[i * 2 + 1];
                // Only '0' to '9' pass, so "20A5" fails here and the bytes already built are
                // discarded.
                if (cHigh < '0' || cHigh > '9' || cLow < '0' || cLow > '9')
                {
                    Result = false;
                    return new byte[0];
                }
                // The first digit goes into the high nibble. For example, '2' and '0' give (2 <<
                // 4) | 0 = 0x20.
                ret[i] = (byte)(((cHigh - '0') << 4) | (cLow - '0'));
            }

            Result = true;
            return ret;
        }

        /// <summary>
        /// Parses DataStr into bytes by its source type, then formats those bytes as the
        /// destination type. On failure the return value is an error message string, not an empty
        /// string, so callers must test ExecuteResult rather than the text.
        /// </summary>
        public static string ConvertDataByType(string DataStr, int DataType_Source, int DataType_Destination, ref bool ExecuteResult)
        {
            #region 声明区

            // 根据相应的数据类型转化成Byte数组

            byte[] ArrayData_Source = null;

            #endregion

            // 用于初始化
            ExecuteResult = true;

            // 若原始数据类型与目标数据类型相同，直接返回
            if (DataType_Source == DataType_Destination)
            {
                // The input is returned unchecked, with ExecuteResult true. This happens even for
                // out-of-range types, because the range checks come after, so source 5 and
                // destination 5 also return DataStr.
                return DataStr;
            }

            // 数据类型：0-十六进制字符串，1-ASCII，2-BCD
            if (DataType_Source >= 0 && DataType_Source <= 2)
            {
                // Only types 0, 1 and 2 are handled. For example, hex "3132" converted to ASCII
                // gives "12", and ASCII "12" converted to BCD gives "3132".
                if (DataType_Destination >= 0 && DataType_Destination <= 2)
                {
                    #region 第一步-根据相应的数据类型转化成Byte数组

                    // 先转化成字节数组
                    if (DataType_Source == 0)
                    {
                        // 再转化成字节数组
                        ArrayData_Source = MinoLin_API.ConvertStrDataToArray(DataStr, ref ExecuteResult);
                    }
                    else if (DataType_Source == 1)
                    {
                         // 转化成字节数组
                        ArrayData_Source = MinoLin_API.GetArrayASCII_FromString(DataStr, ref ExecuteResult);
                    }
                    else if (DataType_Source == 2)
                    {
                         // 转化成字节数组
                        ArrayData_Source = MinoLin_API.GetArrayBCD_FromString(DataStr, ref ExecuteResult);
                    }

                    // A failure from any of the three parsers ends the method here with the same
                    // message. Examples are an odd-length hex string, a char above 0xFF, or a
                    // non-digit in BCD text.
                    if (ExecuteResult == false)
                    {
                         return "Data Convert Error~! \r\nWhile Convert String Data To Hex Array~!";
                    }

                    #endregion

                    #region 第二步- 获取目标数据

                    string StrContent="";
                    if (DataType_Destination == 0)
                    {
                        for (int i = 0; i < ArrayData_Source.Length; i++)
                        {
                            // Each byte becomes two upper-case hex digits. For example, BCD "2005"
                            // parses to {0x20, 0x05} and is written back as "2005".
                            StrContent = StrContent + String.Format("{0:X2}", ArrayData_Source[i]);
                        }
                    }
                    else if (DataType_Destination == 1)
                    {
                        // An empty byte array, such as one parsed from hex "", sets ExecuteResult
                        // false. The check below then returns an error message.
                        StrContent = MinoLin_API.GetGalralix_StringFromASCII(ArrayData_Source, ref ExecuteResult);
                    }
                    else if (DataType_Destination == 2)
                    {
                        // A byte with a nibble above 9 fails. For example, hex "1A" cannot become
                        // BCD.
                        int[] ArrayContent_Destination = MinoLin_API.GetGalralix_ArrayOfBCD(ArrayData_Source, ref ExecuteResult);
                        if (ExecuteResult == false)
                        {
                            return "Data Convert Error~! \r\nWhile Convert Hex Array To Destination~!";
                        }
                        for (int i = 0; i < ArrayContent_Destination.Length; i++)
                        {
                            // Each element is a single digit 0 to 9, so the digits are joined
                            // without separators.
                            StrContent = StrContent + String.Format("{0:D}", ArrayContent_Destination[i]);
                        }

                    }

                    // Only the ASCII destination can reach here with a failure, since the hex path
                    // never changes ExecuteResult and the BCD path returns earlier.
                    if (ExecuteResult == false)
                    {
                        return "Data Convert Error~! \r\nWhile Convert Hex Array To Destination~!";
                    }

                    return StrContent;



                    #endregion
                }
                else
                {
                    // Reached when the source type is valid but the destination is not 0, 1 or 2.
                    // The string explains the error, and ExecuteResult is false.
                    ExecuteResult = false;
                    return "Data Convert Error~! \r\nDataType_Destination Out Of Range~!";
                }

            }
            else
            {
                // Reached when the source type is not 0, 1 or 2 and differs from the destination
                // type.
                ExecuteResult = false;
                return "Data Convert Error~! \r\nDataType_Source Out Of Range~!";
            }
        }
    }
}
