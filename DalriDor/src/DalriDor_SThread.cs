/*
 * Runs a serial port in 8N1 mode and passes its traffic to an owner through callbacks. SetParam
 * must come before OpenSerialPort. StartRun refuses to start unless the port is open, and it then
 * starts a background thread that polls BytesToRead and forwards each chunk read. Sends run
 * synchronously on the caller's thread. The volatile m_Started_ReadThread flag is shared between
 * the caller and the read thread; StopRun clears it and waits briefly for the loop to exit. All
 * four callbacks go through one dispatch helper, which posts to the owner's UI thread when it can
 * and otherwise calls the handler directly.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace DalriDor
{
    /// <summary>
    /// 串口工作类：打开/关闭串口（8N1），StartRun开启读取线程，收到的数据、发送的数据、运行状态和提示信息
    /// 通过回调交给Owner。Owner的句柄已创建时回调经BeginInvoke在UI线程执行，否则（无Owner）在当前线程执行。
    /// </summary>
    public class DalriDor_SThread
    {
        /// <summary>
        /// DalriDor_SThread类构造方法
        /// </summary>
        public DalriDor_SThread(Control Owner)
        {
            this.InitObj();
            this.m_Owner = Owner;
        }

        /// <summary>
        /// InitObj方法，初始化各成员变量的值
        /// </summary>
        private void InitObj()
        {
            this.m_Started = false;
            this.m_Started_ReadThread = false;
            // The read loop sleeps for this many milliseconds whenever no bytes are waiting, which
            // also bounds how quickly it notices a stop request.
            this.m_WaitTime = 1;                                                //首次赋初值：线程每次循环等待时间为1ms
            this.m_Galralix_LastError = "";                                     //首次赋初值：记录最后一次串口错误为无错误
            // A SerialPort object exists from the start, so GetSerialPort() never returns null,
            // even before SetParam. Its defaults are 8 data bits, no parity and one stop bit.
            this.m_SerialPort = new SerialPort();
        }

        /// <summary>
        /// Each overload replaces any earlier handler of its kind. Passing null turns that
        /// notification off, because every Send_*_ToParent checks for null.
        /// </summary>
        public void SetEventHandler(SThread_DataRecievedEventHandler EventHandler)
        {
            this.m_DataRecievedEventHandler = EventHandler;
        }
        public void SetEventHandler(SThread_DataSendEventHandler EventHandler)
        {
            this.m_DataSendEventHandler = EventHandler;
        }
        public void SetEventHandler(SThread_StatusChangedEventHandler EventHandler)
        {
            this.m_StatusChangedEventHandler = EventHandler;
        }
        public void SetEventHandler(SThread_TipInforEventHandler EventHandler)
        {
            this.m_TipInforEventHandler = EventHandler;
        }

        /// <summary>
        /// 设置串口名称和波特率（8N1）。串口打开时SerialPort会抛出异常，由调用者处理。
        /// </summary>
        public void SetParam(string PortName, int BaudRate)
        {
            this.m_SerialPort.PortName = PortName;
            this.m_SerialPort.BaudRate = BaudRate;
            this.m_SerialPort.DataBits = 8;
            this.m_SerialPort.Parity = Parity.None;
            this.m_SerialPort.StopBits = StopBits.One;
        }

        //打开串口
        public bool OpenSerialPort()
        {
            // An already open port counts as success, as MainFrame's tip translation reads it
            // ("串口已经打开！" becomes "Serial Port Open Success!").
            if (this.m_SerialPort.IsOpen)
            {
                // The port is not reopened here, so a PortName or BaudRate change made through
                // GetSerialPort does not reach an already open port.
                this.Send_TipInfor_ToParent("串口已经打开！" + this.m_SerialPort.PortName, DalriDor_TipInforType.TipInforType_Warning);
                return true;
            }
            try
            {
                this.m_SerialPort.Open();
            }
            catch (Exception E)
            {
                // A missing, busy or refused port ends here; the reason is kept for GetLastError.
                this.m_Galralix_LastError = this.m_SerialPort.PortName + ": " + E.Message;
                this.Send_TipInfor_ToParent("串口打开失败！" + this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
            // A successful open clears any earlier error, so GetLastError then returns an empty
            // string.
            this.m_Galralix_LastError = "";
            this.Send_TipInfor_ToParent("串口打开成功！" + this.m_SerialPort.PortName, DalriDor_TipInforType.TipInforType_Normal);
            return true;
        }

        //关闭串口
        public bool CloseSerialPort()
        {
            // When the port is already closed, StopRun is not called from here.
            if (!this.m_SerialPort.IsOpen)
            {
                this.Send_TipInfor_ToParent("串口已经关闭！" + this.m_SerialPort.PortName, DalriDor_TipInforType.TipInforType_Warning);
                return true;
            }
            // The read thread is stopped before the port is closed under it.
            this.StopRun();
            try
            {
                this.m_SerialPort.Close();
            }
            catch (Exception E)
            {
                this.m_Galralix_LastError = this.m_SerialPort.PortName + ": " + E.Message;
                this.Send_TipInfor_ToParent("串口关闭失败！" + this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
            this.Send_TipInfor_ToParent("串口关闭成功！" + this.m_SerialPort.PortName, DalriDor_TipInforType.TipInforType_Normal);
            return true;
        }

        public void StartRun()
        {
            // A second StartRun while running is a no-op, so only one read thread exists at a
            // time.
            if (this.m_Started)
            {
                return;
            }
            if (!this.m_SerialPort.IsOpen)
            {
                this.m_Galralix_LastError = "Serial Port Not Open~!";
                this.Send_TipInfor_ToParent(this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return;
            }
            this.m_Started = true;                          //把当前串口的运行与否的标志位设为真
            // The running status is reported before the thread starts, so a status handler never
            // sees data arrive before the running state.
            this.Send_StatusChanged_ToParent(true);

            //开启线程：读取串口收到的数据
            this.m_Started_ReadThread = true;
            Thread TempThread = new Thread(new ThreadStart(this.OnThread_Read));
            // A background thread does not keep the process alive if the UI exits without calling
            // StopRun.
            TempThread.IsBackground = true;
            this.m_Thread_Read = TempThread;
            TempThread.Start();
        }
        public void StopRun()
        {
            //设置该线程状态为不在运行
            if (this.m_Started_ReadThread)
            {
                this.m_Started_ReadThread = false;             //通知线程停止运行
                // Join waits at most 500 ms. With no data pending, the loop exits within about one
                // m_WaitTime sleep of the flag change. If the thread has not ended in time,
                // StopRun goes on regardless.
                this.m_Thread_Read.Join(500);                  //等待线程结束
            }
            if (this.m_Started)
            {
                // StatusChanged(false) is sent only on a real running-to-stopped change, so
                // repeated StopRun calls stay silent.
                this.m_Started = false;
                this.Send_StatusChanged_ToParent(false);
            }
        }

        /// <summary>
        /// 在调用者的线程中直接发送数据，成功后通知DataSend回调（DataStr为带空格的十六进制字符串）
        /// </summary>
        public bool SendCMD_ByCurrentThread(byte[] ArrayData)
        {
            return this.SendData(ArrayData, DalriDor_API.ConvertHexArray2HexStr(ArrayData, true));
        }
        /// <summary>
        /// 在调用者的线程中直接发送ASCII文本（原样发送，不加换行），DataSend回调得到原文本
        /// </summary>
        public bool SendCMD_ByCurrentThread(string DataStr)
        {
            // Encoding.ASCII turns any character outside 0–127 into '?', so only the callback's
            // DataStr keeps the original text.
            return this.SendData(Encoding.ASCII.GetBytes(DataStr), DataStr);
        }

        public string GetLastError()
        {
            return this.m_Galralix_LastError;
        }
        public SerialPort GetSerialPort()
        {
            return this.m_SerialPort;
        }


        #region=========串口的各种属性变量的声明=========
        //该类的运行状态控制
        private bool m_Started;         //该变量True或False表示线程运行和非运行的状态
        //线程每次循环等待时间
        private int m_WaitTime;         //线程每次循环等待时间（ms）
        //最后一次的串口动作返回信息
        private string m_Galralix_LastError;
        //串口对象
        private SerialPort m_SerialPort;

        //线程使用的变量
        private Thread m_Thread_Read;                                   //读取串口数据线程对象
        private volatile bool m_Started_ReadThread;                     //读取串口数据线程状态

        //从主控类传进来的Owner：控件的指针
        private Control m_Owner;
        //回调函数委托变量声明
        private SThread_DataRecievedEventHandler m_DataRecievedEventHandler;
        private SThread_DataSendEventHandler m_DataSendEventHandler;
        private SThread_StatusChangedEventHandler m_StatusChangedEventHandler;
        private SThread_TipInforEventHandler m_TipInforEventHandler;
        #endregion

        #region=========涉及到线程使用的属性方法=========

        //接收数据的线程中的函数实现：有数据就读出并交给Owner
        private void OnThread_Read()
        {
            // One 4096-byte buffer is reused for every read.
            byte[] ReadBuf = new byte[4096];
            while (this.m_Started_ReadThread)
            {
                try
                {
                    int TempLen = this.m_SerialPort.BytesToRead;
                    if (TempLen <= 0)
                    {
                        Thread.Sleep(this.m_WaitTime);
                        continue;
                    }
                    // For example, with 5000 bytes pending, 4096 are read now and the remaining
                    // 904 on the next pass.
                    if (TempLen > ReadBuf.Length) TempLen = ReadBuf.Length;
                    // Read may return fewer bytes than requested, so TempLen is replaced by the
                    // count actually read before copying.
                    TempLen = this.m_SerialPort.Read(ReadBuf, 0, TempLen);
                    // Each chunk is copied into its own array because the handler may run later
                    // through BeginInvoke, by which time ReadBuf already holds the next read.
                    byte[] ArrayData = new byte[TempLen];
                    Array.Copy(ReadBuf, ArrayData, TempLen);
                    this.Send_DataRecieved_ToParent(DalriDor_API.ConvertHexArray2HexStr(ArrayData, true), ArrayData);
                }
                catch (Exception E)
                {
                    // The port went away (adapter pulled, closed elsewhere): report it once and end
                    // the loop. A stop requested meanwhile is not an error.
                    if (this.m_Started_ReadThread)
                    {
                        // Clearing the flag here ends the loop and keeps a later StopRun from
                        // treating it as still running. m_Started stays true.
                        this.m_Started_ReadThread = false;
                        this.m_Galralix_LastError = this.m_SerialPort.PortName + ": " + E.Message;
                        this.Send_TipInfor_ToParent("Serial Port Read Error~!" + this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                    }
                    break;
                }
            }
        }

        //在当前线程发送数据
        private bool SendData(byte[] ArrayData, string DataStr)
        {
            if (!this.m_SerialPort.IsOpen)
            {
                this.m_Galralix_LastError = "Serial Port Not Open~!";
                this.Send_TipInfor_ToParent(this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
            try
            {
                // Write blocks the caller until the bytes are handed to the port or an exception
                // (such as a write timeout) is thrown.
                this.m_SerialPort.Write(ArrayData, 0, ArrayData.Length);
            }
            catch (Exception E)
            {
                this.m_Galralix_LastError = this.m_SerialPort.PortName + ": " + E.Message;
                this.Send_TipInfor_ToParent("Serial Port Send Error~!" + this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
            // DataSend is reported only after Write returned without throwing.
            this.Send_DataSend_ToParent(DataStr, ArrayData);
            return true;
        }

        #endregion

        #region=========涉及到传送信息到Owner的属性方法=========

        // MainFrame's handlers do not marshal themselves, so the calls go through the owner's
        // BeginInvoke once its handle exists (never blocks the read thread or a closing UI thread).
        // Without a ready owner (none given, or its handle not made yet) the handler runs here.
        private bool BeginInvoke_ToOwner(Delegate TempHandler, params object[] Args)
        {
            // The owner is copied to a local so that the checks and the BeginInvoke call all see
            // the same reference.
            Control TempOwner = this.m_Owner;
            // A false result tells the caller to run the handler itself on the current thread,
            // which is the read thread when called from OnThread_Read.
            if (TempOwner == null || !TempOwner.IsHandleCreated || TempOwner.IsDisposed) return false;
            try
            {
                TempOwner.BeginInvoke(TempHandler, Args);
            }
            catch (InvalidOperationException)
            {
                // The owner's handle went away while closing: nobody is left to tell.
            }
            // True is returned even when the post failed, so the handler is then not run directly
            // either, and the notification is dropped.
            return true;
        }
        private void Send_DataRecieved_ToParent(string DataStr, byte[] ArrayData)
        {
            // The handler is read once into a local, so a concurrent SetEventHandler(null) between
            // the null check and the call cannot cause a NullReferenceException.
            SThread_DataRecievedEventHandler TempHandler = this.m_DataRecievedEventHandler;
            string PortName = this.m_SerialPort.PortName;
            // Args must match the delegate's parameters in count and order (port name, hex text,
            // bytes), because BeginInvoke only binds them when the call is dispatched.
            if (TempHandler != null && !this.BeginInvoke_ToOwner(TempHandler, PortName, DataStr, ArrayData)) TempHandler(PortName, DataStr, ArrayData);
        }
        private void Send_DataSend_ToParent(string DataStr, byte[] ArrayData)
        {
            SThread_DataSendEventHandler TempHandler = this.m_DataSendEventHandler;
            string PortName = this.m_SerialPort.PortName;
            if (TempHandler != null && !this.BeginInvoke_ToOwner(TempHandler, PortName, DataStr, ArrayData)) TempHandler(PortName, DataStr, ArrayData);
        }
        private void Send_StatusChanged_ToParent(bool ThreadStatus)
        {
            SThread_StatusChangedEventHandler TempHandler = this.m_StatusChangedEventHandler;
            string PortName = this.m_SerialPort.PortName;
            // PortName is captured when the notification is raised, so a handler posted for later
            // still gets the name that was current then.
            if (TempHandler != null && !this.BeginInvoke_ToOwner(TempHandler, PortName, ThreadStatus)) TempHandler(PortName, ThreadStatus);
        }
        private void Send_TipInfor_ToParent(string TipInforStr, int TipInforType)
        {
            SThread_TipInforEventHandler TempHandler = this.m_TipInforEventHandler;
            string PortName = this.m_SerialPort.PortName;
            if (TempHandler != null && !this.BeginInvoke_ToOwner(TempHandler, PortName, TipInforStr, TipInforType)) TempHandler(PortName, TipInforStr, TipInforType);
        }

        #endregion
    }

}
