/*
 * P/Invoke declarations for the USB-CAN adapter's driver, plus the struct layouts, return-code and
 * read-mode constants, and callback delegate types that go with them. The structs use sequential
 * layout so their fields line up with the driver's own structures when they are marshalled. The
 * native Receive has three managed forms. One reads a single frame by ref. One reads into
 * caller-owned unmanaged memory. One takes a managed array, grows it to Len when it is short, and
 * then calls the same native entry point under a private name.
 */
using System;
using System.Runtime.InteropServices;

namespace DalriDor
{
    /// <summary>
    /// P/Invoke binding to the USB-CAN adapter's driver library "ECanTools" (ECanTools.dll on Windows;
    /// under Mono libECanTools.so next to DalriDor.dll or on LD_LIBRARY_PATH; stand-in: stubs/ecan).
    /// Return values: DalriDor_ECanStatus.ECanStatus_OK (1) on success; Receive and Transmit return a frame count.
    /// </summary>
    public static class Galralix_ECanToolsDll
    {
        private const string DllName = "ECanTools";

        [DllImport(DllName)]
        public static extern int OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport(DllName)]
        public static extern int CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport(DllName)]
        public static extern int InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref ECan_Config InitConfig);
        [DllImport(DllName)]
        public static extern int StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport(DllName)]
        public static extern int ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport(DllName)]
        public static extern int ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, ref ECan_ErrorInfo ErrInfo);
        //单帧读：Len须为1
        [DllImport(DllName)]
        public static extern int Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref ECan_Obj Receive, uint Len, uint WaitTime);
        //数组读：ptrReceive须指向至少Len个ECan_Obj的非托管内存（如DalriDor_ReadArray）
        [DllImport(DllName)]
        public static extern int Receive(uint DeviceType, uint DeviceInd, uint CANInd, IntPtr ptrReceive, uint Len, uint WaitTime);
        //数组读：数组不足Len个元素时先扩到Len，驱动只写入这块内存
        public static int Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref ECan_Obj[] ReceiveBuf, uint Len, uint WaitTime)
        {
            // Array.Resize on a null reference creates a new array of Len elements. On a short
            // array it keeps the existing elements and appends default ones. For example, a
            // 10-element buffer read with Len 50 becomes 50 elements, so the driver never writes
            // past the end of the managed array.
            if (ReceiveBuf == null || ReceiveBuf.Length < Len) Array.Resize(ref ReceiveBuf, (int)Len);
            return ReceiveArray(DeviceType, DeviceInd, CANInd, ReceiveBuf, Len, WaitTime);
        }
        /// <summary>
        /// EntryPoint maps this private name onto the native Receive. ECan_Obj holds byte arrays,
        /// so it is not blittable, and [In, Out] is needed for the marshaller to copy the frames
        /// the driver wrote back into ReceiveBuf.
        /// </summary>
        [DllImport(DllName, EntryPoint = "Receive")]
        private static extern int ReceiveArray(uint DeviceType, uint DeviceInd, uint CANInd, [In, Out] ECan_Obj[] ReceiveBuf, uint Len, uint WaitTime);
        /// <summary>
        /// The Send array has no [Out] attribute, so it is marshalled in only, and nothing the
        /// driver changes in it comes back.
        /// </summary>
        [DllImport(DllName)]
        public static extern int Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ECan_Obj[] Send, uint Len);
    }

    /// <summary>
    /// 一帧CAN数据（与驱动的结构体逐字节对应，24字节）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_Obj
    {
        /// <summary>
        /// The layout adds up to 4 + 4 + 5×1 + 8 + 3 = 24 bytes. Reordering, adding or resizing
        /// fields shifts every following field relative to the driver's structure.
        /// </summary>
        public uint ID;
        public uint TimeStamp;
        public byte TimeFlag;
        public byte SendType;
        public byte RemoteFlag;             //0：数据帧，1：远程帧
        public byte ExternFlag;             //0：标准帧，1：扩展帧
        public byte DataLen;
        /// <summary>
        /// ByValArray places these bytes inline in the struct rather than as a pointer. The managed
        /// array must be sized to match SizeConst when the struct is marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ArrayData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] ArrayReserved;
    }

    /// <summary>
    /// 驱动返回的错误信息，ErrCode为0表示无错误
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_ErrorInfo
    {
        public uint ErrCode;
    }

    /// <summary>
    /// InitCAN的初始化参数：验收码、屏蔽码、滤波方式、波特率定时器0/1、模式
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ECan_Config
    {
        public uint AccCode;
        public uint AccMask;
        public byte Filter;
        public byte Timing0;
        public byte Timing1;
        public byte Mode;
    }

    /// <summary>
    /// 数组读的非托管内存块：Receive一次最多读50帧
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DalriDor_ReadArray
    {
        /// <summary>
        /// Fifty inline frames at 24 bytes each make a 1200-byte block, which caps Len for an array
        /// read into this memory.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public ECan_Obj[] m_ArrayData;
    }

    /// <summary>
    /// 驱动返回值：OK为1（Receive读到1帧也等于OK），ERR为0；ReadError是读取错误信息失败时的m_ErrorCode
    /// </summary>
    public class DalriDor_ECanStatus
    {
        /// <summary>
        /// These are mutable static fields, not constants, so any code can change what the
        /// comparisons against driver return values mean.
        /// </summary>
        public static int ECanStatus_OK = 1;
        public static int ECanStatus_ERR = 0;
        public static int ECanStatus_ReadError = -1;
    }

    /// <summary>
    /// 接收线程的读取方式：单帧读或数组读
    /// </summary>
    public class DalriDor_ECanDataReadType
    {
        public static int ECanDRType_Single = 0;
        public static int ECanDRType_Array = 1;
    }

    public delegate void ECan_SingleDataRecievedEventHandler(ECan_Obj ItemObj, int Status);
    public delegate void ECan_SingleDataSendEventHandler(ECan_Obj ItemObj, int Status);
    public delegate void ECan_MultipleDataRecievedEventHandler(ECan_Obj[] ArrayObj, int Status);
    public delegate void ECan_MultipleDataSendEventHandler(ECan_Obj[] ArrayObj, int Status);
    public delegate void ECan_TipInforEventHandler(string TipInforStr, int TipInforType);
}
