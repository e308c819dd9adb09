namespace DalriDor {
    public delegate void ECan_StatusChangedEventHandler(bool ThreadStatus);

    public delegate void Event_Data2FileMsgTip(string Msg, bool Rst);

    /// <summary>
    /// PortName lets one handler tell several serial-port worker threads apart.
    /// </summary>
    public delegate void SThread_StatusChangedEventHandler(string PortName, bool ThreadStatus);

}
