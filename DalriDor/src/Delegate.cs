/*
 * Delegate types for status, message and data events; the serial-thread ones take the port name
 * first, so one handler can tell several ports apart.
 */
namespace DalriDor {
    public delegate void ECan_StatusChangedEventHandler(bool ThreadStatus);

    public delegate void Event_Data2FileMsgTip(string Msg, bool Rst);

    public delegate void SThread_StatusChangedEventHandler(string PortName, bool ThreadStatus);
    /// <summary>
    /// Data events pass a string and a byte array together.
    /// </summary>
    public delegate void SThread_DataRecievedEventHandler(string PortName, string DataStr, byte[] ArrayData);
    public delegate void SThread_DataSendEventHandler(string PortName, string DataStr, byte[] ArrayData);
    public delegate void SThread_TipInforEventHandler(string PortName, string TipInforStr, int TipInforType);

}
