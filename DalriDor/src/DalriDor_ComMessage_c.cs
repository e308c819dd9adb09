/*
 * Defines integer codes that classify message strings by direction, system role, severity and
 * display colour, plus tip severity codes and a small record that pairs a text with one of those
 * codes and a new-data flag. The record can be reset to empty Normal text and can take all three
 * fields from another instance.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Security.Cryptography;


using Galralix_PGSDC;
using MinoLin;

namespace DalriDor
{
    //Message Type
    public class DalriDor_MsgStrType
    {
        //Receive Message Str
        public static int MsgStrType_Null = -1;
        public const int MsgStrType_Receive = 0;

        //Send Message Str
        public const int MsgStrType_Send = 1;

        //Common Control Message Str
        public const int MsgStrType_System = 2;

        //System Control Message Str            
        public const int MsgStrType_Normal = 3;
        public const int MsgStrType_Error = 4;
        public const int MsgStrType_Warning = 5;

        public const int MsgStrType_Green = 10;
        public const int MsgStrType_Purple = 11;
        public const int MsgStrType_Crimson = 12;
        public const int MsgStrType_Fuchsia = 13;
        public const int MsgStrType_OrangeRed = 14;

        //Other Str
        public static int MsgStrType_Others = 100;
    }

    //Tip Information Type (串口/CAN 线程发给界面的提示信息类型)
    public class DalriDor_TipInforType
    {
        /// <summary>
        /// These tip codes are static fields rather than const, so they cannot be used as switch
        /// case labels and can be reassigned at run time.
        /// </summary>
        public static int TipInforType_Normal = 0;
        public static int TipInforType_Error = 1;
        public static int TipInforType_Warning = 2;
    }
    public class DalriDor_ComInforMsg
    {
        /// <summary>
        /// Marks the entry as pending, and it is cleared by Reset.
        /// </summary>
        public bool m_IsNewData;
        public string m_DataStr;
        public int m_DataStrType;
        public DalriDor_ComInforMsg()
        {
            m_IsNewData = false;
            m_DataStr = "";
            m_DataStrType = DalriDor_MsgStrType.MsgStrType_Normal;
        }
        /// <summary>
        /// Restores the same state the constructor sets, so one instance can be reused.
        /// </summary>
        public void Reset()
        {
            m_IsNewData = false;
            m_DataStr = "";
            m_DataStrType = DalriDor_MsgStrType.MsgStrType_Normal;
        }
        /// <summary>
        /// Copies all three fields by assignment, and a null ItemParam throws
        /// NullReferenceException.
        /// </summary>
        public void CopyData(DalriDor_ComInforMsg ItemParam)
        {
            m_IsNewData = ItemParam.m_IsNewData;
            m_DataStr = ItemParam.m_DataStr;
            m_DataStrType = ItemParam.m_DataStrType;
        }
    }

   
}
