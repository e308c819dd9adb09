/*
 * Repeating-key XOR over a fixed literal key scrambles text and turns it back. XOR with the same
 * key char undoes itself, so each encrypt/decrypt pair runs the same loop, and
 * GetDecryptedStr_Old2 simply calls GetEncryptedStr_Old2. The char variants XOR UTF-16 code units
 * directly, while the _Old pair first converts to Encoding.Default bytes and XORs those. The class
 * keeps no state, and Dispose releases nothing.
 */
using System;
using System.Security.Principal;
using System.Security.Permissions;
using System.Text;
using System.Security.Cryptography;


namespace DalriDor
{
	/// <summary>
	/// 用异或 对加密数据进行加密
	/// </summary>
	public class DalriDor_Encryption : IDisposable
	{

		void disposeAll()
		{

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
			GC.SuppressFinalize(this);

		}

		#endregion
		//构造函数------------------------------

		public DalriDor_Encryption()
		{
			
		}
		
		//对外功能------------------------------
		public static char[] GetEncryptedArray(string DataStr)
		{
			// Empty input gives an empty array, and GetDecryptedStr turns that back into "".
			if (DataStr.Equals(""))
			{
				return new char[0];
			}
			string Key="DalriDor_Encryption";
			char[] str_C = DataStr.ToCharArray();
			char[] str_OutC;
			char[] charKey = Key.ToCharArray();
			int ByteLength = str_C.Length;
			str_OutC = new char[ByteLength];

			// j walks the key and wraps to 0 after its last char, so char i uses key[i % 19]; for
			// example, input char 19 is XORed with key char 0 again.
			int j = 0;
			for (int i = 0; i < ByteLength; i++)
			{
				str_OutC[i] = (char)(str_C[i] ^ charKey[j]);
				j++;
				if (j >= charKey.Length)
				{
					j = 0;
				}
			}

			return str_OutC;
		}

		/// <summary>
		/// This is the inverse of GetEncryptedArray: the same key and the same index walk mean
		/// GetDecryptedStr(GetEncryptedArray(s)) gives back s.
		/// </summary>
		public static string GetDecryptedStr(char[] Array_Data)
		{
			char[] charKey = "DalriDor_Encryption".ToCharArray();

			int ByteLength = Array_Data.Length;
			char[] Array_Out = new char[ByteLength];

			int j = 0;
			for (int i = 0; i < ByteLength; i++)
			{
				Array_Out[i] = (char)(Array_Data[i] ^ charKey[j]);
				j++;
				if (j >= charKey.Length)
				{
					j = 0;
				}
			}
			return new string(Array_Out);

		}

		public static string GetEncryptedStr_Old2(string DataStr)
		{
			if (DataStr.Equals(""))
			{
				return DataStr;
			}
			string Key = "DalriDor_Encryption";
			char[] str_C = DataStr.ToCharArray();
			char[] str_OutC;
			char[] charKey = Key.ToCharArray();
			int ByteLength = str_C.Length;
			str_OutC = new char[ByteLength];

			int j = 0;
			for (int i = 0; i < ByteLength; i++)
			{
				str_OutC[i] = (char)(str_C[i] ^ charKey[j]);
				j++;
				if (j >= charKey.Length)
				{
					j = 0;
				}
			}

			return new string(str_OutC);
		}

		/// <summary>
		/// XOR is its own inverse, so decrypting reuses the encrypt routine unchanged.
		/// </summary>
		public static string GetDecryptedStr_Old2(string DataStr)
		{
			return GetEncryptedStr_Old2(DataStr);
		}


		public static string GetEncryptedStr_Old(string DataStr)
		{
			if (DataStr.Equals(""))
			{
				return DataStr;
			}
			string Key="DalriDor_Encryption";
			// Because this works on Encoding.Default bytes, the key position moves per byte, not
			// per char, and a char that encodes to two bytes uses up two key bytes.
			Byte[] byte_String = System.Text.Encoding.Default.GetBytes(DataStr);
			Byte[] byte_Key = System.Text.Encoding.Default.GetBytes(Key);

			int ByteLength = byte_String.Length;

			Byte[] byte_Out = new Byte[ByteLength];

			int j = 0;
			for (int i = 0; i < ByteLength; i++)
			{
				byte_Out[i] = (Byte)(byte_String[i] ^ byte_Key[j]);
				j++;
				if (j >= byte_Key.Length)
				{
					j = 0;
				}
			}

			return System.Text.Encoding.Default.GetString(byte_Out);
		}


		public static string GetDecryptedStr_Old(string DataStr)
		{
			if (DataStr.Equals(""))
			{
				return DataStr;
			}
			string Key = "DalriDor_Encryption";
			Byte[] byte_String = System.Text.Encoding.Default.GetBytes(DataStr);
			Byte[] byte_Key = System.Text.Encoding.Default.GetBytes(Key);

			int ByteLength = byte_String.Length;

			Byte[] byte_Out = new Byte[ByteLength];

			int j = 0;
			for (int i = 0; i < ByteLength; i++)
			{
				byte_Out[i] = (Byte)(byte_String[i] ^ byte_Key[j]);
				j++;
				if (j >= byte_Key.Length)
				{
					j = 0;
				}
			}

			return System.Text.Encoding.Default.GetString(byte_Out);
		}
	}
}
