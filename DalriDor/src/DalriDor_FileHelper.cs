/*
 * Wraps the kernel32 INI profile functions for the single file named in m_FilePath. Writes turn
 * each value into text, storing bools as "1"/"0". Reads go through ReadValue, which fetches the
 * raw string and uses the caller's default when the key is missing or empty. The typed readers
 * then parse that string and fall back to the default when parsing throws. m_FilePath must be set,
 * through the constructor or directly, before any read or write.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace DalriDor
{
    public class DalriDor_FileHelper : IDisposable
    {
        //-------------------------------------------------------------------------------
        //读写INI文件用
        [DllImport("kernel32")]
        public static extern int WritePrivateProfileString(string section,
            string key, string val, string filePath);
        /// <summary>
        /// The two GetPrivateProfileString overloads differ only in buffer type: ReadValues uses
        /// the byte array and ReadValue uses the StringBuilder.
        /// </summary>
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度
        public static extern int GetPrivateProfileString
            (string section, string key, string defVal,
            Byte[] retVal, int size, string filePath);
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度
        public static extern int GetPrivateProfileString
          (string section, string key, string def,
           StringBuilder retVal, int size, string filePath);


        //---------------------------------------------------------------------------
        public string m_FilePath;

        /// <summary>
        /// Every read and write targets this path; the parameterless constructor leaves m_FilePath
        /// null until it is assigned.
        /// </summary>
        public DalriDor_FileHelper(string FilePath)
        {
            m_FilePath = FilePath;
        }
        public DalriDor_FileHelper()
        {

        }


        void disposeAll()
        {




        }

        //***********------写入-------

        //写入字符串类型Str
        public void WriteValue_Str(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_FilePath);
        }
        //写入字符串类型Int32
        public void WriteValue_Int32(string Section, string Key, int Value)
        {
            string str_Value = string.Format("{0}", Value);
            WritePrivateProfileString(Section, Key, str_Value, m_FilePath);
        }

        //写入字符串类型Float
        public void WriteValue_Float(string Section, string Key, float Value)
        {
            // Formatting uses the current culture, and ReadValue_Float parses with it too, so
            // "1.5" versus "1,5" round-trips only under the same culture.
            string str_Value = string.Format("{0}", Value);
            WritePrivateProfileString(Section, Key, str_Value, m_FilePath);
        }
        //写入字符串类型bool
        public void WriteValue_Bool(string Section, string Key, bool Value)
        {
            string str_Value;
            // Stored as "1"/"0" to match ReadValue_Bool, which treats any nonzero integer as true.
            if (Value == true)
            {
                str_Value = "1";
            }
            else
            {
                str_Value = "0";
            }
            WritePrivateProfileString(Section, Key, str_Value, m_FilePath);
        }

        public void WriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_FilePath);

        }




        //****------读取-----

        //读取数据 Str
        public string ReadValue_Str(string Section, string Key, string DefaultValue)
        {
            return ReadValue(Section, Key, DefaultValue);
        }

        //读取数据 Int32： 数值错误将返回默认值
        public Int32 ReadValue_Int32(string Section, string Key, int DefaultValue)
        {
            try
            {
                // The default goes through ReadValue as an object, so a missing key returns its
                // ToString, which parses back to the same number (default 5 gives "5", then 5).
                // Only text in the file that is unparsable or out of range, such as "abc" or
                // "99999999999", reaches the catch.
                Int32 Int32_DefaultValue = System.Convert.ToInt32(ReadValue(Section, Key, DefaultValue));
                return Int32_DefaultValue;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }

        }


        //读取数据 Float： 数值错误将返回默认值
        public float ReadValue_Float(string Section, string Key, float DefaultValue)
        {
            try
            {
                float Float_DefaultValue = System.Convert.ToSingle(ReadValue(Section, Key, DefaultValue));
                return Float_DefaultValue;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }

        }

        //读取数据 bool：
        public bool ReadValue_Bool(string Section, string Key, bool DefaultValue)
        {
            try
            {
                // An empty default is passed here, so a missing key makes Convert.ToInt32("")
                // throw and the catch returns DefaultValue. "0" gives false, any other integer
                // such as "2" or "-1" gives true, and text like "true" falls back to the default.
                int t_Value = System.Convert.ToInt32(ReadValue(Section, Key, ""));
                if (t_Value == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error：" + ex.ToString());
                return DefaultValue;
            }

        }

        /// <summary>
        /// Reads into a 2000-char buffer, so longer values come back cut short. The API gets an
        /// empty default, so a missing key and an empty value look the same, and both return
        /// DefaultStr.ToString(), which throws if DefaultStr is null.
        /// </summary>
        public string ReadValue(string Section, string Key, object DefaultStr)
        {
            StringBuilder sb_Value = new StringBuilder(2000);
            GetPrivateProfileString(Section, Key, "", sb_Value, 2000, m_FilePath);


            string str_Value;


            if (string.IsNullOrEmpty(sb_Value.ToString()))
            {

                str_Value = DefaultStr.ToString();
            }
            else
            {
                str_Value = sb_Value.ToString();
            }
            return str_Value;

        }


        /// <summary>
        /// 读取键值的原始字节(255字节缓冲区)
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public Byte[] ReadValues(string Section, string Key)
        {
            // The whole 255-byte buffer comes back whatever the value's length. The DllImport uses
            // the default ANSI char set, and unused bytes stay zero, so callers must find the end
            // themselves, for example at the first zero byte.
            byte[] Value = new byte[255];
            GetPrivateProfileString(Section, Key, "", Value, 255, m_FilePath);
            return Value;
        }


        /// <summary>
        /// 段落与键都为空调用写入(刷新ini文件缓存)
        /// </summary>
        public void ClearAllSection()
        {
            WritePrivateProfileString(null,
                null, null, m_FilePath);
        }
        /// <summary>
        /// 删除ini文件下指定段落
        /// </summary>
        public void ClearSection(string Section)
        {
            WritePrivateProfileString(Section,
                null, null, m_FilePath);

        }

        #region IDisposable 成员

        protected virtual void Dispose(bool explicitDisposing)
        {

            if (explicitDisposing)
            {

                disposeAll(); //处理非托管资源

            }

        }


        public void Dispose()
        {

            Dispose(true);
            System.GC.SuppressFinalize(this);

        }

        #endregion
    }
}
