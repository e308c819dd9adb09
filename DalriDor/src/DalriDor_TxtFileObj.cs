/*
 * Holds one text file handled by DalriDor_TxtFileHelper: its content, its bare file name and its
 * full path, all starting as empty strings rather than null.
 */
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Cryptography;


namespace DalriDor
{
	//文本文件功能类-------------------------------
	//读取文本 保存文本----------

	public class DalriDor_TxtFileObj
	{
		 //文件字符串
        public string m_DataStr;
        //文件名称  无路径
        public string m_FileName;
        //文件全路径
        public string m_FileFullPath;

        public DalriDor_TxtFileObj()
        {
            string str_Null = "";
            //文件字符串
            m_DataStr = str_Null;
            //文件名称  无路径
            m_FileName = str_Null;
            //文件全路径
            m_FileFullPath = str_Null;

        }


        /// <summary>
        /// Puts the object back in the same all-empty state the constructor sets.
        /// </summary>
        public void Reset()
        {
            m_DataStr = "";
            m_FileName = "";
            m_FileFullPath = "";
        }
    }
}
