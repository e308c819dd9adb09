/*
 * Static helpers let the user pick a file in WinForms dialogs, then load or save its text,
 * optionally passing it through the XOR routine in DalriDor_Encryption. The open and save
 * overloads reduce a default extension to its bare form and build a filter, then pass control to
 * OpenFile or SaveFile. Those fill a new DalriDor_TxtFileObj and hand off to the LoadFile_* or
 * WriteFile_* methods. Written text is framed by "Param Begin" and "Param End" markers, which
 * GetParamStr strips on load. Failures return false and leave a message in the static
 * m_Galralix_LastError, which all callers share and which GetLastError reads.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Security.Permissions;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace DalriDor
{
	//文本文件功能类-------------------------------
	//读取文本 保存文本----------

	public partial class DalriDor_TxtFileHelper
	{

        /// <summary>
        /// Set on each failure path and never cleared on success, so it only describes the latest
        /// call that returned false.
        /// </summary>
        public static string m_Galralix_LastError;
		public DalriDor_TxtFileHelper()
		{
			
		}

		//打开文本文件(不解密)--------------------------------
        public static Boolean OpenFile_Normal(string Filter,int FilterIndex,Boolean Multiselect,ref DalriDor_TxtFileObj TxtFileObj)
		{
	 
            return OpenFile(Filter, FilterIndex, Multiselect, false, ref TxtFileObj);

		}

        public static Boolean OpenFile_Normal(string Filter, int FilterIndex, ref DalriDor_TxtFileObj TxtFileObj)
        {

            return OpenFile(Filter, FilterIndex, false, false, ref TxtFileObj);

        }


        public static Boolean OpenFile_Normal(string DefaultExt,  ref DalriDor_TxtFileObj TxtFileObj)
        {
            // Keeps only the text after the last dot, so "txt", ".txt" and "a.b.txt" all become
            // "txt"; "txt." leaves an empty extension, which the next check rejects.
            int str_DefaultExtIndex = DefaultExt.LastIndexOf(".");
            if (str_DefaultExtIndex >= 0)
            {
                DefaultExt = DefaultExt.Substring(str_DefaultExtIndex + 1);
            }

            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "文件后缀名错误(数据为空)！";
                return false;
            }

            // For example, "txt" gives the single-entry filter "txtFile|*.txt", which is why
            // FilterIndex is 1.
            string Filter = string.Format("{0}File|*.{0}", DefaultExt);
            return OpenFile(Filter, 1, false, false, ref TxtFileObj);

        }

        //打开文本文件并自动解密--------------------------------
        //(Filter,FilterIndex,对话框是否支持多文件选择，文本文件对象)
        public static Boolean OpenFile_Decrypted(string Filter, int FilterIndex, Boolean Multiselect, ref DalriDor_TxtFileObj TxtFileObj)
        {

            return OpenFile(Filter, FilterIndex, Multiselect, true, ref TxtFileObj);

        }

        public static Boolean OpenFile_Decrypted(string Filter, int FilterIndex, ref DalriDor_TxtFileObj TxtFileObj)
        {

            return OpenFile(Filter, FilterIndex, false, true, ref TxtFileObj);

        }


        /// <summary>
        /// Extension handling matches the plain overload above; only the decrypt flag passed on
        /// differs.
        /// </summary>
        public static Boolean OpenFile_Decrypted(string DefaultExt,  ref DalriDor_TxtFileObj TxtFileObj)
        {
            int str_DefaultExtIndex = DefaultExt.LastIndexOf(".");
            if (str_DefaultExtIndex >= 0)
            {
                DefaultExt = DefaultExt.Substring(str_DefaultExtIndex + 1);
            }

            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "文件后缀名错误(数据为空)！";
                return false;
            }

            string Filter = string.Format("{0}File|*.{0}",DefaultExt);
            return OpenFile(Filter, 1, false, true,ref TxtFileObj);
        }

        //打开文件对话框-----
        public static Boolean OpenFile(string Filter, int FilterIndex, Boolean Multiselect, Boolean IsDecrypted, ref DalriDor_TxtFileObj TxtFileObj)
        {
            OpenFileDialog m_OpenFileDialog = new OpenFileDialog();
            m_OpenFileDialog.Filter = Filter;
            m_OpenFileDialog.FilterIndex = FilterIndex;
            m_OpenFileDialog.Multiselect = Multiselect;
            // Any result other than OK, including closing the dialog, counts as a cancel and
            // leaves the caller's TxtFileObj untouched.
            if (m_OpenFileDialog.ShowDialog() != DialogResult.OK)
            {
                m_Galralix_LastError = "用户取消操作！";
                return false;
            }

            // The object is replaced only after the user confirms. With Multiselect on, FileName
            // and SafeFileName give the first selected file, so only that one is loaded.
            TxtFileObj = new DalriDor_TxtFileObj();
            TxtFileObj.m_FileName = m_OpenFileDialog.SafeFileName; 
		   TxtFileObj.m_FileFullPath = m_OpenFileDialog.FileName;
			
            if (IsDecrypted)
            {
                // m_DataStr is passed by ref so the loader writes straight into the new object; if
                // loading throws, the object keeps its name and path with m_DataStr still "".
                return LoadFile_Decrypted(TxtFileObj.m_FileFullPath, ref TxtFileObj.m_DataStr);
            }
            else
            {
                return LoadFile_Normal(TxtFileObj.m_FileFullPath, ref TxtFileObj.m_DataStr);
            }

        }


        //保存文本文件---------------------------------------------
        //SaveFile_Normal不加密           
        //SaveFile_Encrypted自动加密---------------

        public static Boolean SaveFile_Normal(string Filter, string DefaultExt, string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile(Filter, DefaultExt, DataStr, false, ref TxtFileObj);


        }

        public static Boolean SaveFile_Normal(string DefaultExt, string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            // An empty filter tells SaveFile to build one from DefaultExt.
            string Filter = "";
            return SaveFile(Filter, DefaultExt, DataStr, false, ref TxtFileObj);
        }




        public static Boolean SaveFile_Encrypted(string Filter, string DefaultExt, string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            return SaveFile(Filter, DefaultExt, DataStr, true, ref TxtFileObj);


        }

        public static Boolean SaveFile_Encrypted(string DefaultExt, string DataStr, ref DalriDor_TxtFileObj TxtFileObj)
        {
            string Filter = "";
            return SaveFile(Filter, DefaultExt, DataStr, true, ref TxtFileObj);
        }




        //保存文件对话框
        public static Boolean SaveFile(string Filter, string DefaultExt, string DataStr, Boolean IsEncrypted, ref DalriDor_TxtFileObj TxtFileObj)
        {
            FileInfo m_FileInfo = null;
            int str_DefaultExtIndex = DefaultExt.LastIndexOf(".");
            if (str_DefaultExtIndex >= 0)
            {
                DefaultExt = DefaultExt.Substring(str_DefaultExtIndex + 1);
            }

            if (DefaultExt.Equals(""))
            {
                m_Galralix_LastError = "默认文件后缀名错误(数据为空)！";
                return false;
            }


            if (Filter.Trim().Equals(""))
            {
                // For example, extension "txt" yields "txtFile(*.txt)|*.txt".
                Filter = string.Format("{0}File(*.{0})|*.{0}", DefaultExt);
            }


            SaveFileDialog m_SaveFileDlg = new SaveFileDialog();
            m_SaveFileDlg.DefaultExt = DefaultExt;
            m_SaveFileDlg.Filter = Filter;
            m_SaveFileDlg.FileName = "";

            if (m_SaveFileDlg.ShowDialog() != DialogResult.OK)
            {
                m_Galralix_LastError = "用户取消操作！";
                return false;

            }

            try
            {
                m_FileInfo = new FileInfo(m_SaveFileDlg.FileName);
                //如果目录不存在，先新建一个  
                if (!Directory.Exists(m_FileInfo.DirectoryName))
                {
                    Directory.CreateDirectory(m_FileInfo.DirectoryName);
                }


                try
                {
                    // The object is filled before writing, so the caller gets the chosen path and
                    // data even when the write then fails and false is returned.
                    TxtFileObj = new DalriDor_TxtFileObj();
                    TxtFileObj.m_FileName = m_FileInfo.Name;
                    TxtFileObj.m_FileFullPath = m_FileInfo.FullName;
                    TxtFileObj.m_DataStr = DataStr;

                    if (IsEncrypted)   //==true是加密文本串
                    {
                        return WriteFile_Encrypted(DataStr, m_FileInfo.FullName);
                    }
                    else
                    {
                        return WriteFile_Normal(DataStr, m_FileInfo.FullName);
                    }

                }
                catch (Exception ex)
                {
                    m_Galralix_LastError = "文件保存出错！\r\n" + ex.Message;
                    return false;
                }

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = "文件保存出错！\r\n" + ex.Message;
                return false;
            }

        }





        //写文件(不加密)-----
        public static Boolean WriteFile_Normal(string DataStr, string FileFullPath)
        {
            StreamWriter m_StreamWriter = null;
            try
            {
                // Opens with append set to false, so an existing file is overwritten. The header
                // and footer written around the data are what LoadFile_Normal strips.
                m_StreamWriter = new StreamWriter(FileFullPath, false, Encoding.Default);
                m_StreamWriter.AutoFlush = true;
                m_StreamWriter.Write("Param Begin\r\n\r\n");
                m_StreamWriter.Write(DataStr);
                m_StreamWriter.Write("\r\n\r\nParam End\r\n");
                m_StreamWriter.Close();

                return true;

            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message;
                return false;
            }

        }

        //写文件+加密-----
        public static Boolean WriteFile_Encrypted(string DataStr, string FileFullPath)
        {
            StreamWriter m_StreamWriter = null;
            char[] Outc = null ; 
            String str_Encrypted = null;
            try
            {
                m_StreamWriter = new StreamWriter(FileFullPath, false, Encoding.Default);
                m_StreamWriter.AutoFlush = true;

                // The frame is added before encrypting, so the markers are stored scrambled too
                // and only become recognizable after decrypting.
                str_Encrypted = "Param Begin\r\n\r\n" + DataStr + "\r\n\r\nParam End\r\n";
                Outc = DalriDor_Encryption.GetEncryptedArray(str_Encrypted);
                m_StreamWriter.Write(Outc);
                m_StreamWriter.Close();

                return true;

            }
            catch (Exception ex)
            {
             
                m_Galralix_LastError = ex.Message;
                return false;
            }

        }


        //读文件(不解密)-----
        //读回 WriteFile_Normal 写的内容：去掉 "Param Begin" / "Param End" 外壳，只留数据
        public static Boolean LoadFile_Normal(string FileFullPath, ref string DataStr)
        {
            try
            {
                // A file without the exact frame comes back whole, so unframed text still loads.
                DataStr = GetParamStr(File.ReadAllText(FileFullPath, Encoding.Default));
                return true;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message;
                return false;
            }
        }

        //读文件+解密-----
        //读回 WriteFile_Encrypted 写的内容：按同一编码读出字符，异或解密后去掉外壳
        public static Boolean LoadFile_Decrypted(string FileFullPath, ref string DataStr)
        {
            try
            {
                // The whole file is decrypted first, because the frame only appears once the XOR
                // is undone.
                char[] Inc = File.ReadAllText(FileFullPath, Encoding.Default).ToCharArray();
                DataStr = GetParamStr(DalriDor_Encryption.GetDecryptedStr(Inc));
                return true;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message;
                return false;
            }
        }

        //去掉写文件时加上的 "Param Begin\r\n\r\n" 和 "\r\n\r\nParam End\r\n"（没有外壳时原样返回）
        private static string GetParamStr(string FileStr)
        {
            string HeadStr = "Param Begin\r\n\r\n";
            string TailStr = "\r\n\r\nParam End\r\n";
            // Both markers are 15 chars, so a framed empty payload is 30 chars and returns "". The
            // length check rejects the 26-char "Param Begin\r\n\r\nParam End\r\n", which matches
            // both markers by sharing their blank lines and would give Substring a negative
            // length; that string is returned whole.
            if (FileStr.StartsWith(HeadStr, StringComparison.Ordinal) && FileStr.EndsWith(TailStr, StringComparison.Ordinal) && FileStr.Length >= HeadStr.Length + TailStr.Length)
            {
                return FileStr.Substring(HeadStr.Length, FileStr.Length - HeadStr.Length - TailStr.Length);
            }
            return FileStr;
        }


       public static string GetLastError()
        {
            return m_Galralix_LastError;
        }
	}
}
