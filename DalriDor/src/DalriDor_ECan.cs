/*
 * Drives one channel of a CAN adapter through Galralix_ECanToolsDll. It opens and configures the
 * channel, then moves frames between the driver and two ring buffers using three background
 * threads. SendCMD writes outgoing frames at the send ring's head, and the send thread drains them
 * from the tail one Transmit at a time. A read thread, single-frame or batch depending on
 * m_DataReadType when the threads start, fills the receive ring, and a dispatch thread drains it
 * and raises the receive callback for each frame. Tips, status changes and frame callbacks all
 * pass through Send_ToParent, which queues them onto the owner control's UI thread when an owner
 * is set. The expected order is: set indexes and handlers, call OpenDevice, then StartRun, then
 * SendCMD while running, then StopRun or CloseDevice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;


namespace DalriDor
{
    public partial class DalriDor_ECan : IDisposable
    {
        

        /// <summary>
        /// DalriDor_ECan类构造方法
        /// </summary>
        public DalriDor_ECan(Control Owner, ECan_SingleDataRecievedEventHandler EventHandler_SingleDataRecieved, ECan_SingleDataSendEventHandler EventHandler_SingleDataSend, ECan_StatusChangedEventHandler EventHandler_StatusChanged)
        {
            // InitObj must run before anything else because it creates the device-type and
            // baud-rate lists that the OpenDevice and Load overloads index into. It does not set
            // the owner or any handler, so the assignments after it are never overwritten.
            this.InitObj();
            this.m_Owner = Owner;
            this.m_SingleDataRecievedEventHandler = EventHandler_SingleDataRecieved;
            this.m_SingleDataSendEventHandler = EventHandler_SingleDataSend;
            this.m_StatusChangedEventHandler = EventHandler_StatusChanged;
        }
        /// <summary>
        /// Without handlers every callback slot stays null, and Send_ToParent returns early for
        /// null delegates. Events are therefore silently not raised until SetEventHandler supplies
        /// them.
        /// </summary>
        public DalriDor_ECan(Control Owner)
        {
            this.InitObj();
            this.m_Owner = Owner;
        }
        /// <summary>
        /// With no owner, Send_ToParent invokes callbacks directly on whichever worker thread
        /// raised them. Handlers must then marshal to the UI themselves before touching controls.
        /// </summary>
        public DalriDor_ECan()
        {
            this.InitObj();
        }


        //停止运行的清理方法
        private void Destruct()
        {
            // Only stops the worker threads through StopRun_ByThread; the adapter itself is left
            // open and m_HasDeviceOpened is unchanged.
            this.StopRun_ByThread();
        }


        


        /// <summary>
        /// InitObj方法，初始化各成员变量的值
        /// </summary>
        public void InitObj()
        {
            // InitObj is public, so calling it again on a live instance rebuilds both lists and
            // clears m_Started and m_HasDeviceOpened. It does this without stopping threads or
            // closing the driver handle.
            this.m_IsShowDebugInfor = false;

            this.m_Started = false;
            this.m_DeviceType = 3;                                              //首次赋初值：ECan工装类型为ECan-V5系列
            this.m_DeviceIndex = 0;                                             //首次赋初值：CAN卡设备Index为0
            this.m_CanIndex = 0;                                                //首次赋初值：CAN卡设备竟某路Index为0
            // Passed as the wait-time argument of every Receive call in the read threads, in
            // addition to the 1 ms sleep each loop pass takes.
            this.m_WaitTime = 1;                                                //首次赋初值：线程每次循环等待时间为1ms

            this.m_Reserved = 0;                                                //首次赋初值：m_Reserved为0（保留）
            // These sizes are used twice: to allocate the rings in StartRead_ByThread and
            // StartSend_ByThread, and as the wrap bound for head and tail. Change them only while
            // the threads are stopped, so both uses agree.
            this.BufferMaxSize_Rec = 10000;                                      //首次赋初值：接收数据的缓存最大元素数量为10000
            this.BufferMaxSize_Send = 10000;                                     //首次赋初值：发送数据的缓存最大元素数量为10000

            this.m_Galralix_LastError = "";                                                            //首次赋初值：记录最后一次Can工装错误为无错误
            // m_ErrorCode is refreshed only by GetLastErrorCode. Nothing else in this class writes
            // it after initialisation.
            this.m_ErrorCode = DalriDor_ECanStatus.ECanStatus_OK;                               //首次赋初值：记录最后一次Can工装返回值为无错误

            this.m_ListStr_DeviceType = new List<string>();                                       //首次赋初值：DeviceType的缓存新创建一个List
            this.m_ListStr_BaudRate = new List<string>();                                         //首次赋初值：BaudRate的缓存新创建一个List

            // Order matters. OpenDevice maps device-type index 0 to m_DeviceType 3 and index 1 to
            // 4. The string overloads of OpenDevice find entries by their exact trimmed text.
            this.m_ListStr_DeviceType.Add("USBCan-V5");                                           //首次添加：把USBCan-V5加入DeviceType的List
            this.m_ListStr_DeviceType.Add("USBCAN II");                                           //首次添加：把USBCAN II加入DeviceType的List
            // The position of each entry must match the case number of the timing switch in
            // OpenDevice. For example, index 5, "250 kBit / sec", selects the case that sets
            // Timing0 0x01 and Timing1 0x1C. LoadECanBaudRate(ComboBox) also assumes index 5 by
            // default, so reordering entries means updating the switch and that default together.
            this.m_ListStr_BaudRate.Add("1 MBit / sec");                                          //首次添加：把1MBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("800 kBit / sec");                                        //首次添加：把800kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("666 kBit / sec");                                        //首次添加：把666kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("500 kBit / sec");                                        //首次添加：把500kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("400 kBit / sec");                                        //首次添加：把400kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("250 kBit / sec");                                        //首次添加：把250kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("200 kBit / sec");                                        //首次添加：把200kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("125 kBit / sec");                                        //首次添加：把125kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("100 kBit / sec");                                        //首次添加：把100kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("80 kBit / sec");                                        //首次添加：把80kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("50 kBit / sec");                                        //首次添加：把50kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("40 kBit / sec");                                        //首次添加：把40kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("20 kBit / sec");                                        //首次添加：把20kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("10 kBit / sec");                                        //首次添加：把10kBit/sec加入BaudRate的List
            this.m_ListStr_BaudRate.Add("5 kBit / sec");                                        //首次添加：把5kBit/sec加入BaudRate的List

            // This flag gates OpenDevice, which refuses a second open, and CloseDevice, which
            // refuses when nothing is open. It is set only after all four driver setup steps
            // succeed.
            this.m_HasDeviceOpened = false;

            // Single-frame reading is the default. A new value from SetDataReadType takes effect
            // only when StartRun next creates the read thread.
            this.m_DataReadType = DalriDor_ECanDataReadType.ECanDRType_Single;

        }
        /// <summary>
        /// Any OpenDevice call that passes its index checks overwrites this value, because the
        /// two-entry device-type list only allows index 0 or 1. A value set here therefore survives
        /// only for driver calls made without reopening, such as CloseDevice or GetLastErrorCode.
        /// </summary>
        public void SetDeviceType(int DeviceType)
        {
            this.m_DeviceType = DeviceType;
        }
        /// <summary>
        /// The device index goes to every driver call, including CloseDevice. Change it only while
        /// closed, or the close targets a different device than the one opened.
        /// </summary>
        public void SetDeviceIndex(int DeviceIndex)
        {
            this.m_DeviceIndex = DeviceIndex;
        }
        /// <summary>
        /// This channel number is passed to InitCAN, StartCAN, ClearBuffer, Receive and Transmit,
        /// but not to CloseDevice or ReadErrInfo.
        /// </summary>
        public void SetCanIndex(int CanIndex)
        {
            this.m_CanIndex = CanIndex;
        }

        /// <summary>
        /// Affects only the extra debug line written when a batch read returns more than one frame;
        /// the tip to the owner is sent regardless.
        /// </summary>
        public void SetIsShowDebugInfor(bool IsShowDebugInfor)
        {
            this.m_IsShowDebugInfor = IsShowDebugInfor;
        }

        /// <summary>
        /// 为该类设置父类Owner，用于Send进度到父类
        /// </summary>
        public void SetOwner(Control Owner)
        {
            // Send_ToParent reads m_Owner on every call, so a new owner applies to the next
            // callback. Null switches back to direct invocation on the worker thread.
            this.m_Owner = Owner;
        }
        /// <summary>
        /// Each SetEventHandler overload replaces the single stored delegate of its type rather
        /// than combining with it. Passing null turns that event off.
        /// </summary>
        public void SetEventHandler(ECan_TipInforEventHandler EventHandler)
        {
            this.m_TipInforEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_StatusChangedEventHandler EventHandler)
        {
            this.m_StatusChangedEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_MultipleDataSendEventHandler EventHandler)
        {
            this.m_MultipleDataSendEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_MultipleDataRecievedEventHandler EventHandler)
        {
            this.m_MultipleDataRecievedEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_SingleDataSendEventHandler EventHandler)
        {
            this.m_SingleDataSendEventHandler = EventHandler;
        }
        public void SetEventHandler(ECan_SingleDataRecievedEventHandler EventHandler)
        {
            this.m_SingleDataRecievedEventHandler = EventHandler;
        }
        /// <summary>
        /// StartRead_ByThread compares this against DalriDor_ECanDataReadType.ECanDRType_Array. Any
        /// other value produces the single-frame reader.
        /// </summary>
        public void SetDataReadType(int DRType)
        {
            this.m_DataReadType = DRType;
        }


        /// <summary>
        /// Clears the collection first, so repeated calls do not duplicate entries.
        /// </summary>
        public void LoadECanDeviceType(ListBox.ObjectCollection Items)
        {
            Items.Clear();
            Items.AddRange(this.m_ListStr_DeviceType.ToArray());
        }
        /// <summary>
        /// An out-of-range SIndex falls back to 0. For example, SIndex 5 against the two
        /// device-type entries selects index 0. ControlEnabled lets the caller lock the choice.
        /// </summary>
        public void LoadECanDeviceType(ComboBox CbBControl, int SIndex, bool ControlEnabled)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(this.m_ListStr_DeviceType.ToArray());
            if (SIndex < 0 || SIndex >= CbBControl.Items.Count) SIndex = 0;
            CbBControl.SelectedIndex = SIndex;
            CbBControl.Enabled = ControlEnabled;
        }
        /// <summary>
        /// Defaults the control to disabled.
        /// </summary>
        public void LoadECanDeviceType(ComboBox CbBControl, int SIndex)
        {
            this.LoadECanDeviceType(CbBControl, SIndex, false);
        }
        /// <summary>
        /// Always selects the first entry and disables the control, whatever was selected before.
        /// </summary>
        public void LoadECanDeviceType(ComboBox CbBControl)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(this.m_ListStr_DeviceType.ToArray());
            int lenD = CbBControl.Items.Count;                  //当前设备读取列表中的可操作设备总数量
            CbBControl.SelectedIndex = 0;
            CbBControl.Enabled = false;
        }
        /// <summary>
        /// Clears the collection before loading, so repeated calls do not duplicate entries.
        /// </summary>
        public void LoadECanBaudRate(ListBox.ObjectCollection Items)
        {
            Items.Clear();
            Items.AddRange(this.m_ListStr_BaudRate.ToArray());
        }
        /// <summary>
        /// An out-of-range SIndex, such as -1 or 15 against the 15 entries, falls back to index 0,
        /// "1 MBit / sec".
        /// </summary>
        public void LoadECanBaudRate(ComboBox CbBControl, int SIndex)
        {
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(this.m_ListStr_BaudRate.ToArray());
            if (SIndex < 0 || SIndex >= CbBControl.Items.Count) SIndex = 0;
            CbBControl.SelectedIndex = SIndex;
        }
        public void LoadECanBaudRate(ComboBox CbBControl)
        {
            // The count check keeps SelectedIndex valid if the list ever holds fewer than six
            // entries.
            int SIndex = 5;                  //默认选中的波特率索引：250 kBit / sec
            CbBControl.Items.Clear();
            CbBControl.Items.AddRange(this.m_ListStr_BaudRate.ToArray());
            if (SIndex >= CbBControl.Items.Count) SIndex = 0;
            CbBControl.SelectedIndex = SIndex;
        }


        

        /// <summary>
        /// Checks both indexes against their lists, maps the device-type index, and refuses if
        /// already open. It then calls the driver's OpenDevice, InitCAN, StartCAN and ClearBuffer
        /// in that order, sending a tip for each step. This does not start any threads; StartRun
        /// must follow before SendCMD accepts frames.
        /// </summary>
        public bool OpenDevice(int Index_DeviceType, int Index_BaudRate)
        {

            

            if (Index_DeviceType >= 0 && Index_DeviceType < this.m_ListStr_DeviceType.Count)
            {
                if (Index_BaudRate >= 0 && Index_BaudRate < this.m_ListStr_BaudRate.Count)
                {
                    // Because of the range check above, exactly one branch applies, giving driver
                    // type 3 for index 0 or 4 for index 1.
                    if (Index_DeviceType == 0) this.m_DeviceType = 3;
                    else if (Index_DeviceType == 1) this.m_DeviceType = 4;


                    if (this.m_HasDeviceOpened == false)
                    {

                        // The acceptance, filter and mode fields are fixed values handed to
                        // InitCAN unchanged. Only the Timing0/Timing1 pair varies with the chosen
                        // baud rate.
                        ECan_Config Config = new ECan_Config();
                        Config.AccCode = 0;
                        Config.AccMask = 0x00FFFFFF;
                        Config.Filter = 0;
                        Config.Mode = 0;

                        // The range check above guarantees one case matches. Each case sets the
                        // timing pair for the list entry at the same index, so Config is fully set
                        // before InitCAN.
                        switch (Index_BaudRate)
                        {
                            case 0:         //1000k
                                Config.Timing0 = 0;
                                Config.Timing1 = 0x14;
                                break;
                            case 1:         //800k
                                Config.Timing0 = 0;
                                Config.Timing1 = 0x16;
                                break;
                            case 2:         //666k
                                Config.Timing0 = 0x80;
                                Config.Timing1 = 0xB6;
                                break;
                            case 3:         //500k
                                Config.Timing0 = 0;
                                Config.Timing1 = 0x1C;
                                break;
                            case 4:         //400k
                                Config.Timing0 = 0x80;
                                Config.Timing1 = 0xFA;
                                break;
                            case 5:         //250k
                                Config.Timing0 = 0x01;
                                Config.Timing1 = 0x1C;
                                break;
                            case 6:         //200k
                                Config.Timing0 = 0x81;
                                Config.Timing1 = 0xFA;
                                break;
                            case 7:         //125k
                                Config.Timing0 = 0x03;
                                Config.Timing1 = 0x1C;
                                break;
                            case 8:         //100k
                                Config.Timing0 = 0x04;
                                Config.Timing1 = 0x1C;
                                break;
                            case 9:         //80k
                                Config.Timing0 = 0x83;
                                Config.Timing1 = 0xFF;
                                break;
                            case 10:        //50k
                                Config.Timing0 = 0x09;
                                Config.Timing1 = 0x1C;
                                break;
                            case 11:        //40k
                                Config.Timing0 = 0x87;
                                Config.Timing1 = 0xFF;
                                break;
                            case 12:        //20k
                                Config.Timing0 = 0x18;
                                Config.Timing1 = 0x1C;
                                break;
                            case 13:        //10k
                                Config.Timing0 = 0x31;
                                Config.Timing1 = 0x1C;
                                break;
                            case 14:        //5k
                                Config.Timing0 = 0xbf;
                                Config.Timing1 = 0xff;
                                break;
                        }




                        // A failure here needs no CloseDevice, since nothing was opened. The
                        // method returns false with m_HasDeviceOpened still false.
                        if (Galralix_ECanToolsDll.OpenDevice((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_Reserved) != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            this.Send_TipInfor_ToParent("Can工装打开失败！", DalriDor_TipInforType.TipInforType_Error);
                            return false;
                        }
                        else
                        {
                            string StrT_0001 = "Can工装打开成功！";
                            this.Send_TipInfor_ToParent(StrT_0001, DalriDor_TipInforType.TipInforType_Normal);
                        }
                        // A failure here and at each later step closes the device, so a later
                        // OpenDevice call can start again from a closed state.
                        if (Galralix_ECanToolsDll.InitCAN((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex, ref Config) != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            this.Send_TipInfor_ToParent("Can工装初始化失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)this.m_DeviceType, (uint)this.m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            string StrT_0002 = "Can工装初始化成功！";
                            this.Send_TipInfor_ToParent(StrT_0002, DalriDor_TipInforType.TipInforType_Normal);
                        }
                        // StartCAN must come after InitCAN, because it starts the channel with the
                        // configuration just written.
                        if (Galralix_ECanToolsDll.StartCAN((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex) != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            this.Send_TipInfor_ToParent("Can工装启用失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)this.m_DeviceType, (uint)this.m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            string StrT_0003 = "Can工装启用成功！";
                            this.Send_TipInfor_ToParent(StrT_0003, DalriDor_TipInforType.TipInforType_Normal);
                        }
                        // Clearing the channel buffer discards any frames the adapter held before
                        // this open, so the receive ring starts with traffic from this session
                        // only.
                        if (Galralix_ECanToolsDll.ClearBuffer((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex) != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            this.Send_TipInfor_ToParent("通道缓存清除失败！", DalriDor_TipInforType.TipInforType_Error);
                            Galralix_ECanToolsDll.CloseDevice((uint)this.m_DeviceType, (uint)this.m_DeviceIndex);
                            return false;
                        }
                        else
                        {
                            string StrT_0004 = "通道缓存清除成功！";
                            this.Send_TipInfor_ToParent(StrT_0004, DalriDor_TipInforType.TipInforType_Normal);
                        }

                        // Reached only after all four driver steps return ECanStatus_OK.
                        this.m_HasDeviceOpened = true;



                        return true;
                    }
                    else
                    {
                        // A repeated open leaves the current device and its baud rate untouched.
                        // To change the rate, call CloseDevice first.
                        this.m_Galralix_LastError = "The Device Has Been Already Opened~!";
                        this.Send_TipInfor_ToParent(this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                        return false;
                    }
                        
                }
                else
                {
                    this.Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
                    
            }
            else
            {
                this.Send_TipInfor_ToParent("DeviceType Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                return false;
            }


        }
        /// <summary>
        /// Always uses device-type index 0. The range check repeats the one in the two-index
        /// overload, so an out-of-range value produces the same tip either way.
        /// </summary>
        public bool OpenDevice(int Index_BaudRate)
        {
            if (Index_BaudRate >= 0 && Index_BaudRate < this.m_ListStr_BaudRate.Count)
            {
                return this.OpenDevice(0, Index_BaudRate);
                
            }
            else
            {
                this.Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
               
        }
        /// <summary>
        /// Both strings are trimmed, then matched exactly and case-sensitively by List.IndexOf. For
        /// example, " 250 kBit / sec " finds index 5, while "250kBit/sec" returns -1. A null string
        /// throws at Trim.
        /// </summary>
        public bool OpenDevice(string DeviceTypeStr, string BaudRateStr)
        {
            int SIndex_DeviceType = this.m_ListStr_DeviceType.IndexOf(DeviceTypeStr.Trim());
            int SIndex_BaudRate = this.m_ListStr_BaudRate.IndexOf(BaudRateStr.Trim());

            // The tip names whichever lookup failed, or both. No driver call happens unless both
            // indexes are valid.
            if (SIndex_DeviceType < 0)
            {
                if (SIndex_BaudRate < 0)
                {
                    this.Send_TipInfor_ToParent("DeviceType And BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
                else
                {
                    this.Send_TipInfor_ToParent("DeviceType Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }  
            }
            else
            {
                if (SIndex_BaudRate < 0)
                {
                    this.Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
                else
                {
                    return this.OpenDevice(SIndex_DeviceType, SIndex_BaudRate);
                }
            }
        }
        /// <summary>
        /// Uses device-type index 0 together with the looked-up baud-rate index.
        /// </summary>
        public bool OpenDevice(string BaudRateStr)
        {
            int SIndex_BaudRate = this.m_ListStr_BaudRate.IndexOf(BaudRateStr.Trim());

            if (SIndex_BaudRate < 0)
            {
                this.Send_TipInfor_ToParent("BaudRate Set Error~!", DalriDor_TipInforType.TipInforType_Error);
                return false;
            }
            else
            {
                return this.OpenDevice(0, SIndex_BaudRate);
            }
                
        }


        //关闭设备
        public bool CloseDevice()
        {
            // Threads are stopped before the driver close, so no read or send thread is inside
            // Receive or Transmit for the handle being closed. If the close fails, the threads
            // stay stopped but m_HasDeviceOpened remains true.
            if (this.m_HasDeviceOpened)
            {
                this.StopRun_ByThread();

                if (Galralix_ECanToolsDll.CloseDevice((uint)this.m_DeviceType, (uint)this.m_DeviceIndex) != DalriDor_ECanStatus.ECanStatus_OK)
                {
                    this.Send_TipInfor_ToParent("Can工装关闭失败！", DalriDor_TipInforType.TipInforType_Error);
                    return false;
                }
                else
                {
                    string StrT_0004 = "Can工装关闭成功！";
                    this.Send_TipInfor_ToParent(StrT_0004, DalriDor_TipInforType.TipInforType_Normal);
                }

                this.m_HasDeviceOpened = false;
                return true;
            }
            else
            {
                this.m_Galralix_LastError = "The Device Has Been Already Closed~!";
                this.Send_TipInfor_ToParent(this.m_Galralix_LastError, DalriDor_TipInforType.TipInforType_Error);
                return false;
            }

        }

        
        /// <summary>
        /// Call only after OpenDevice has succeeded. StartRun does not check m_HasDeviceOpened, and
        /// the threads talk to the driver with whatever indexes are currently set.
        /// </summary>
        public void StartRun()
        {
            this.StartRun_ByThread();
        }
        public void StopRun()
        {
            this.StopRun_ByThread();
        }
        /// <summary>
        /// m_Started is set first, so SendCMD starts accepting frames. Then the status event is
        /// raised, the read thread starts (allocating the receive ring), then the send thread
        /// (allocating the send ring), and finally the dispatch thread.
        /// </summary>
        public void StartRun_ByThread()
        {
            this.m_Started = true;                          //把当前工装的运行与否的标志位设为真

            this.Send_StatusChanged_ToParent(true);
            

            //开启线程：接收CAN工装接收到的指令码的信息
            this.StartRead_ByThread();
            //开启线程：把指令集中的指令发给CAN工装
            this.StartSend_ByThread();
            //开启线程：处理CAN工装接收到的指令信息数据
            m_Started_ReceviedDataDealThread = true;
            // Each worker loop tests its flag once before entering the while, so the flag must be
            // true before Start, or the thread exits immediately.
            Thread TempThread = new Thread(new ThreadStart(this.OnThread_ReceviedDataDeal));
            m_Thread_ReceviedDataDeal = TempThread;
            TempThread.Start();
        }
        /// <summary>
        /// Each running thread is signalled by clearing its flag, then given a 100 ms sleep plus a
        /// join of up to 100 ms. The worst case is about 600 ms for all three threads. On an
        /// instance that was never started, every flag is false, so no thread field is touched.
        /// </summary>
        public void StopRun_ByThread()
        {
            //设置该线程状态为不在运行
            if (this.m_Started_ReadThread)
            {
                this.m_Started_ReadThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_Read.Join(100);                  //等待线程结束
            }
            //设置该线程状态为不在运行
            if (this.m_Started_SendThread)
            {
                this.m_Started_SendThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_Send.Join(100);
            }
            //设置该线程状态为不在运行
            if (this.m_Started_ReceviedDataDealThread)
            {
                this.m_Started_ReceviedDataDealThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_ReceviedDataDeal.Join(100);
            }

            // The false status event is raised only when m_Started was true, so repeated StopRun
            // or Dispose calls report the stop once.
            if (this.m_Started)
            {
                this.m_Started = false;
                this.Send_StatusChanged_ToParent(false);
            }
        }

        //CanID：11445 = 0x2CB5， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 },  ArrayLength = 8
        //CanID：11445 = 0x2CB5， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x0B, 0xB8 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x13, 0x88 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x1B, 0x58 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x27, 0x10 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x4E, 0x20 },  ArrayLength = 8
        //CanID：10645 = 0x2995， RemoteFlag = 0，  ExternFlag = 0，  ArrayData = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x9C, 0x40 },  ArrayLength = 8
        public void SendCMD(int CanID, int RemoteFlag, int ExternFlag, Byte[] ArrayData, int ArrayLength)
        {
            // Before StartRun, a frame is dropped with only a debug line and no send callback,
            // because the send ring is allocated by StartRun.
            if (!this.m_Started)
            {
                System.Diagnostics.Debug.WriteLine("---------> Device Not Open~!");
                return;
            }

            // DataLen and the copied bytes are capped separately. With 3 data bytes and
            // ArrayLength 8, DataLen is 8 and bytes 4 to 8 are zero. With 8 data bytes and
            // ArrayLength 2, all 8 bytes are copied but DataLen is 2.
            if (ArrayLength > 8) ArrayLength = 8;

            // A new zero-filled 8-byte array is built for every frame, so the queued entry always
            // carries exactly 8 data bytes.
            Byte[] TempArrayData8 = new Byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            int TempLen = ArrayData.Length;
            if (TempLen > 8) TempLen = 8;
            int TempI = 0;
            for (TempI = 0; TempI < TempLen; TempI++)
            {
                TempArrayData8[TempI] = ArrayData[TempI];
            }

            // The slot at head is filled completely before head advances. The send thread reads
            // only the slots from tail up to head, so advancing first would let it transmit an
            // unfilled slot.
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].ID = (uint)CanID;
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].SendType = 0;                    //经过多次试验，发现第一位有信息全为0M、为1时代表传输类型有问题，不能发；第二位没信息；第三位为远程帧标志，全为0是数据帧，为1是远程帧；第四位是扩展帧标志，标准帧全为0，扩展帧全为1
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].RemoteFlag = (byte)RemoteFlag;
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].ExternFlag = (byte)ExternFlag;
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].DataLen = (byte)ArrayLength;
            this.m_Array_SendBuf[this.m_Index_SendBuf_Head].ArrayData = TempArrayData8;

            this.m_Index_SendBuf_Head++;
            // Wraps to the start of the ring. For example, head 9999 with a size of 10000 becomes
            // 0. Head equal to tail means nothing is waiting.
            if (this.m_Index_SendBuf_Head >= this.BufferMaxSize_Send) this.m_Index_SendBuf_Head = 0;
        }

        /// <summary>
        /// These overloads default RemoteFlag and ExternFlag to 0 and take the length from
        /// ArrayData.Length, which the main overload then caps at 8.
        /// </summary>
        public void SendCMD(int CanID, int RemoteFlag, int ExternFlag, Byte[] ArrayData)
        {
            this.SendCMD(CanID, RemoteFlag, ExternFlag, ArrayData, ArrayData.Length);
        }
        public void SendCMD(int CanID, int ExternFlag, Byte[] ArrayData)
        {
            this.SendCMD(CanID, 0, ExternFlag, ArrayData, ArrayData.Length);
        }
        public void SendCMD(int CanID, int ExternFlag, Byte[] ArrayData, int ArrayLength)
        {
            this.SendCMD(CanID, 0, ExternFlag, ArrayData, ArrayLength);
        }
        public void SendCMD(int CanID, Byte[] ArrayData)
        {
            this.SendCMD(CanID, 0, 0, ArrayData, ArrayData.Length);
        }
        public void SendCMD(int CanID, Byte[] ArrayData, int ArrayLength)
        {
            this.SendCMD(CanID, 0, 0, ArrayData, ArrayLength);
        }



        //------------======以下为主要的功能函数======------------


        //是否已经打开设备
        public bool IsDeviceOpened()
        {
            // Reports only whether OpenDevice succeeded and CloseDevice has not yet run; it says
            // nothing about the threads.
            return this.m_HasDeviceOpened;
        }
        
        //是否运行中
        public bool IsThreadRunning()
        {
            // True from StartRun until StopRun, CloseDevice or Dispose. SendCMD uses the same flag
            // to decide whether to queue a frame.
            return this.m_Started;
        }

        /// <summary>
        /// Holds whichever was written last: the repeated open or close message, the send thread's
        /// result (set on failure, cleared to empty on success), or the dispatch thread's exception
        /// text.
        /// </summary>
        public string GetLastError()
        {
            return this.m_Galralix_LastError;
        }
        /// <summary>
        /// Queries the driver on every call, passing 0 for both device index and CAN index rather
        /// than the stored values. If the query fails, it returns ECanStatus_ReadError; otherwise
        /// it returns the driver's ErrCode cast to int.
        /// </summary>
        public int GetLastErrorCode()
        {
            if (Galralix_ECanToolsDll.ReadErrInfo((uint)this.m_DeviceType, 0, 0, ref this.m_ECan_ErrorInfo) != DalriDor_ECanStatus.ECanStatus_OK)
            {
                this.m_ErrorCode = DalriDor_ECanStatus.ECanStatus_ReadError;
                System.Diagnostics.Debug.WriteLine("---------> Read  ErrorInfo Error~!");
            }
            else
            {
                this.m_ErrorCode = (int)this.m_ECan_ErrorInfo.ErrCode;
                System.Diagnostics.Debug.WriteLine("---------> Read  ErrorInfo OK~~~~~!");
            }

            return this.m_ErrorCode;
        }
        /// <summary>
        /// Makes no driver call; it returns the structure as last filled by GetLastErrorCode.
        /// </summary>
        public ECan_ErrorInfo GetLastErrorInfor()
        {
            return this.m_ECan_ErrorInfo;
        }




        #region=========CAN工装的各种属性变量的声明=========
        //该类的运行状态控制
        public bool m_Started;        //该变量True或False表示线程运行和非运行的状态，供外部读取
        //ECan工装类型
        public int m_DeviceType;        //ECan工装类型
        //Can设备Index
        public int m_DeviceIndex;       //Can设备Index
        //Can设备的某路Index
        public int m_CanIndex;          //Can设备的某路Index
        //线程每次循环等待时间
        public int m_WaitTime;          //线程每次循环等待时间
        //m_Reserved
        public int m_Reserved;          //m_Reserved
        //接收数据的线程数据缓存
        public int BufferMaxSize_Rec;           //接收数据的线程缓存
        public int BufferMaxSize_Send;          //发送数据的线程缓存
                                                //接收数据的ECan_Obj[]数组的定义
        public ECan_Obj[] m_Array_RecBuf;           //接收数据的ECan_Obj[]数组
        /// <summary>
        /// Only the read thread writes the receive head, and only the dispatch thread writes the
        /// receive tail. Equal indexes mean no frames are waiting.
        /// </summary>
        public int m_Index_RecBuf_Head;             //接收数据的ECan_Obj[]数组的头Index
        public int m_Index_RecBuf_Tail;             //接收数据的ECan_Obj[]数组的尾Index
                                                    //发送Obj的ECan_Obj[]数组的定义
        public ECan_Obj[] m_Array_SendBuf;          //发送数据的ECan_Obj[]数组
        /// <summary>
        /// The send head is written by SendCMD on the caller's thread, and the send tail only by
        /// the send thread. Equal indexes mean the ring is empty.
        /// </summary>
        public int m_Index_SendBuf_Head;            //发送数据的ECan_Obj[]数组的头Index
        public int m_Index_SendBuf_Tail;            //发送数据的ECan_Obj[]数组的尾Index
        //最后一次的Can设备动作返回信息
        public string m_Galralix_LastError;        //最后一次的Can工装动作返回的信息
        public int m_ErrorCode;                     //最后一次的Can设备动作返回值
        public ECan_ErrorInfo m_ECan_ErrorInfo;     //最后一次的设备动作返回的错误状态
        public bool m_IsShowDebugInfor;

        //DeviceType列表
        private List<string> m_ListStr_DeviceType;
        //BaudRate列表
        private List<string> m_ListStr_BaudRate;

        //设备是否已经打开的标记
        private bool m_HasDeviceOpened;



        //线程使用的变量
        private Thread m_Thread_Read;                                   //扫描读取指令码线程对象
        /// <summary>
        /// Each of these flags is the only stop signal for its thread. The loops end at their next
        /// check after a Stop method clears it.
        /// </summary>
        private bool m_Started_ReadThread;                              //扫描读取指令码线程状态
        //线程使用的变量
        private Thread m_Thread_Send;                                   //发送指令码线程对象
        private bool m_Started_SendThread;                              //发送指令码线程状态
        //线程使用的变量
        private Thread m_Thread_ReceviedDataDeal;                       //处理接收到指令的信息数据线程对象
        private bool m_Started_ReceviedDataDealThread;                  //处理接收到指令的信息数据线程状态

        //类变量
        //从主控类传进来的Owner：控件的指针
        private Control m_Owner;
        //回调函数委托变量声明
        private ECan_SingleDataRecievedEventHandler m_SingleDataRecievedEventHandler;
        /// <summary>
        /// Each event has a single delegate slot, and a null slot means the event is not raised.
        /// </summary>
        private ECan_SingleDataSendEventHandler m_SingleDataSendEventHandler;
        private ECan_MultipleDataRecievedEventHandler m_MultipleDataRecievedEventHandler;
        private ECan_MultipleDataSendEventHandler m_MultipleDataSendEventHandler;
        private ECan_StatusChangedEventHandler m_StatusChangedEventHandler;
        private ECan_TipInforEventHandler m_TipInforEventHandler;

        #endregion

        #region=========CAN工装读取的数据的单次读还是数组读的标记=========
        /// <summary>
        /// Read only in StartRead_ByThread to pick which read loop the thread runs.
        /// </summary>
        private int m_DataReadType;

        #endregion

        #region=========涉及到线程使用的属性方法=========


        /// <summary>
        /// A new receive ring is allocated on every start, so any frames left undispatched from the
        /// previous run are discarded. The indexes and flag are reset before the thread starts.
        /// </summary>
        private void StartRead_ByThread()
        {
            this.m_Array_RecBuf = new ECan_Obj[this.BufferMaxSize_Rec];           //初始化接收数据的Obj的数据大小
            this.m_Index_RecBuf_Head = 0;  //初始化接收数据的头Index
            this.m_Index_RecBuf_Tail = 0;  //初始化接收数据的尾Index
            this.m_Started_ReadThread = true;            //设置该线程开始


            if (this.m_DataReadType == DalriDor_ECanDataReadType.ECanDRType_Array)
            {
                Thread TempThread = new Thread(new ThreadStart(this.OnThread_ReadArray));
                this.m_Thread_Read = TempThread;
                TempThread.Start();            //开始 线程
            }
            else
            {
                Thread TempThread = new Thread(new ThreadStart(this.OnThread_ReadSingle));
                this.m_Thread_Read = TempThread;
                TempThread.Start();            //开始 线程
            }







        }
        /// <summary>
        /// Performs the same signal, sleep and join sequence as the first block of
        /// StopRun_ByThread, for the read thread alone.
        /// </summary>
        private void StopRead_ByThread()
        {
            //设置该线程状态为不在运行
            if (this.m_Started_ReadThread)
            {
                this.m_Started_ReadThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_Read.Join(100);                  //等待线程结束
            }
        }

        //接收数据的线程中的函数实现单次读
        private void OnThread_ReadSingle()
        {
            // Each pass asks Receive for at most one frame into a fresh TempObj. Any result other
            // than ECanStatus_OK, including an empty queue, is treated as "nothing read".
            if (this.m_Started_ReadThread)
            {
                while (this.m_Started_ReadThread)
                {
                    ECan_Obj TempObj = new ECan_Obj();      //读取的Obj




                    int rtn_Receive = Galralix_ECanToolsDll.Receive((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex, ref TempObj, 1, (uint)this.m_WaitTime);
                    if (rtn_Receive != DalriDor_ECanStatus.ECanStatus_OK)                                    //如果读取失败或无数据
                    {

                        Thread.Sleep(1);

                    }
                    else  //读取成功
                    {

                        // All fields are copied into the head slot before head moves on, so the
                        // dispatch thread only ever reaches slots that are already written.
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ID = TempObj.ID;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeStamp = TempObj.TimeStamp;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeFlag = TempObj.TimeFlag;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].RemoteFlag = TempObj.RemoteFlag;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ExternFlag = TempObj.ExternFlag;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].DataLen = TempObj.DataLen;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayData = TempObj.ArrayData;
                        this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayReserved = TempObj.ArrayReserved;
                        int TempInt;
                        TempInt = this.m_Index_RecBuf_Head + 1;
                        this.m_Index_RecBuf_Head = TempInt;              //接收数据buffer的head指向下一个空的单元
                        // Wraps the receive head. For example, head 9999 with a size of 10000
                        // becomes 0.
                        if (TempInt >= this.BufferMaxSize_Rec) this.m_Index_RecBuf_Head = 0;                //接收数据buffer的head指向下一个空的单元

                        Thread.Sleep(1);
                    }



                    if (this.m_Started_ReadThread == false)    //如果该线程状态设为不在运行
                    {
                        break;
                    }
                }
            }
        }

        //接收数据的线程中的函数实现数组读
        private void OnThread_ReadArray()
        {
            if (this.m_Started_ReadThread)
            {
                while (this.m_Started_ReadThread)
                {
                    //声明一个指针ptr指向未托管内存的结构区域Array[]
                    IntPtr ptr_Array = new IntPtr();
                    // A fresh unmanaged block the size of DalriDor_ReadArray is allocated every
                    // pass, and every branch below frees it. Any new exit path must free it too.
                    // The frame count passed to Receive (50) must fit in m_ArrayData, because the
                    // adapter writes into this block.
                    DalriDor_ReadArray ReadArrayStruct = new DalriDor_ReadArray();
                    ptr_Array = System.Runtime.InteropServices.Marshal.AllocHGlobal
                                (System.Runtime.InteropServices.Marshal.SizeOf(typeof(DalriDor_ReadArray)));

                    //===调用动态库点函数，同时把返回的指针的值传入ptr_Array中
                    int TempRst = Galralix_ECanToolsDll.Receive((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex, ptr_Array, 50, (uint)this.m_WaitTime);



                    // Here the return value is a frame count, not a status: 0 means no frames, -1
                    // means a driver error, and a positive value is the number of frames written
                    // into the block.
                    if (TempRst == 0)                                    //如果读取失败或无数据
                    {

                        Thread.Sleep(1);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr_Array); //释放ptr_Array的非托管内存

                    }
                    else if (TempRst == -1)                                    //如果读取失败或无数据
                    {

                        System.Diagnostics.Debug.WriteLine("---------> Read Error~! TempRst == 0xFFFFFFFF");

                        Thread.Sleep(1);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr_Array); //释放ptr_Array的非托管内存

                    }
                    else  //读取成功
                    {

                        //---创建一个ReadArrayStruct的结构体实例--- 
                        ReadArrayStruct = (DalriDor_ReadArray)System.Runtime.InteropServices.Marshal.PtrToStructure
                                                                  (ptr_Array, typeof(DalriDor_ReadArray));
                        //--把从ptr_Array指向的非托管内存中读取到的数据传给ReadArrayStruct赋值给结构体成员--》m_ArrayData成员。
                        for (int i = 0; i < TempRst; i++)
                        {
                            ECan_Obj[] ReadBuf = ReadArrayStruct.m_ArrayData;

                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ID = ReadBuf[i].ID;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeStamp = ReadBuf[i].TimeStamp;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeFlag = ReadBuf[i].TimeFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].RemoteFlag = ReadBuf[i].RemoteFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ExternFlag = ReadBuf[i].ExternFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].DataLen = ReadBuf[i].DataLen;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayData = ReadBuf[i].ArrayData;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayReserved = ReadBuf[i].ArrayReserved;
                            int TempInt;
                            TempInt = this.m_Index_RecBuf_Head + 1;
                            this.m_Index_RecBuf_Head = TempInt;              //接收数据buffer的head指向下一个空的单元
                            // Each frame from the batch takes its own ring slot in order, with the
                            // same wrap rule as the single-frame reader.
                            if (TempInt >= this.BufferMaxSize_Rec) this.m_Index_RecBuf_Head = 0;                //接收数据buffer的head指向下一个空的单元
                        }

                        // A batch of two or more frames sends a Normal tip to the owner every
                        // time, whether or not debug output is enabled.
                        if (TempRst > 1)
                        {
                            string TongLeiStr = string.Format("同时读取了多个数据：{0}", TempRst);

                            this.Send_TipInfor_ToParent(TongLeiStr, DalriDor_TipInforType.TipInforType_Normal);
                            if (this.m_IsShowDebugInfor == true) System.Diagnostics.Debug.WriteLine("---------> " + TongLeiStr);
                        }

                        Thread.Sleep(1);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr_Array); //释放ptr_Array的非托管内存
                    }



                    if (this.m_Started_ReadThread == false)    //如果该线程状态设为不在运行
                    {
                        break;
                    }
                }
            }
        }

        //接收数据的线程中的函数实现数组读
        private void OnThread_ReadArray_Old()
        {
            if (this.m_Started_ReadThread)
            {
                while (this.m_Started_ReadThread)
                {
                    ECan_Obj[] ReadBuf = new ECan_Obj[1];       //读取的Obj[]的数组




                    // Uses the same return handling as the batch reader: 0 means no data, -1 an
                    // error, otherwise a count. ReadBuf has one slot and one frame is requested.
                    int TempRst = Galralix_ECanToolsDll.Receive((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex, ref ReadBuf, 1, (uint)this.m_WaitTime);
                    if (TempRst == 0)                                    //如果读取失败或无数据
                    {

                        Thread.Sleep(1);

                    }
                    else if (TempRst == -1)                                    //如果读取失败或无数据
                    {

                        System.Diagnostics.Debug.WriteLine("---------> Rend Error~! TempRst == 0xFFFFFFFF");

                        Thread.Sleep(1);

                    }
                    else  //读取成功
                    {

                        for (int i = 0; i < TempRst; i++)
                        {
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ID = ReadBuf[i].ID;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeStamp = ReadBuf[i].TimeStamp;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].TimeFlag = ReadBuf[i].TimeFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].RemoteFlag = ReadBuf[i].RemoteFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ExternFlag = ReadBuf[i].ExternFlag;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].DataLen = ReadBuf[i].DataLen;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayData = ReadBuf[i].ArrayData;
                            this.m_Array_RecBuf[this.m_Index_RecBuf_Head].ArrayReserved = ReadBuf[i].ArrayReserved;
                            int TempInt;
                            TempInt = this.m_Index_RecBuf_Head + 1;
                            this.m_Index_RecBuf_Head = TempInt;              //接收数据buffer的head指向下一个空的单元
                            if (TempInt >= this.BufferMaxSize_Rec) this.m_Index_RecBuf_Head = 0;                //接收数据buffer的head指向下一个空的单元
                        }

                        Thread.Sleep(1);
                    }


                    if (this.m_Started_ReadThread == false)    //如果该线程状态设为不在运行
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A new send ring is allocated on every start, so anything queued before a stop is
        /// discarded. The flag is set before Start so the loop's first check passes.
        /// </summary>
        private void StartSend_ByThread()
        {
            this.m_Array_SendBuf = new ECan_Obj[this.BufferMaxSize_Send];           //初始化发送数据的Obj的数据大小
            this.m_Index_SendBuf_Head = 0;  //初始化发送数据的头Index
            this.m_Index_SendBuf_Tail = 0;  //初始化发送数据的尾Index
            this.m_Started_SendThread = true;            //设置该线程开始

            Thread TempThread = new Thread(new ThreadStart(this.OnThread_Send));
            this.m_Thread_Send = TempThread;
            TempThread.Start();            //开始 线程
        }
        /// <summary>
        /// Performs the same signal, sleep and join sequence as the second block of
        /// StopRun_ByThread, for the send thread alone.
        /// </summary>
        private void StopSend_ByThread()
        {
            //设置该线程状态为不在运行
            if (this.m_Started_SendThread)
            {
                this.m_Started_SendThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_Send.Join(100);                  //等待线程结束
            }
        }

        //发送数据的线程中的函数实现
        private void OnThread_Send()
        {
            if (this.m_Started_SendThread)
            {
                while (this.m_Started_SendThread)
                {
                    // The tail is read into a local copy; this thread is its only writer, so the
                    // copy stays current for the whole pass.
                    int TempTail = this.m_Index_SendBuf_Tail;

                    if (this.m_Index_SendBuf_Head == TempTail)  //这个线程没工作要处理
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    else
                    {
                        //发送数据
                        ECan_Obj ItemObj = this.m_Array_SendBuf[TempTail];
                        // The tail moves past the frame before Transmit is called, so the frame
                        // leaves the ring whatever the result. For example, tail 9999 with a size
                        // of 10000 wraps to 0.
                        TempTail++;
                        this.m_Index_SendBuf_Tail = TempTail;
                        if (TempTail >= this.BufferMaxSize_Send) this.m_Index_SendBuf_Tail = 0;

                        // Transmit takes an array, so the single frame is wrapped in a one-element
                        // array with a count of 1.
                        ECan_Obj[] SendBuf = new ECan_Obj[1] { ItemObj };
                        // One frame per Transmit. The result goes to the send callback either way,
                        // and a failed frame is not retried. m_Galralix_LastError reflects only the
                        // latest frame: set on failure, cleared on success.
                        if (Galralix_ECanToolsDll.Transmit((uint)this.m_DeviceType, (uint)this.m_DeviceIndex, (uint)this.m_CanIndex, SendBuf, 1) != DalriDor_ECanStatus.ECanStatus_OK)
                        {
                            this.Send_SingleSendData_ToParent(ItemObj, DalriDor_ECanStatus.ECanStatus_ERR);
                            System.Diagnostics.Debug.WriteLine("---------> Send Error~!");
                            this.m_Galralix_LastError = "Data Send Error~!";
                        }
                        else
                        {

                            this.Send_SingleSendData_ToParent(ItemObj, DalriDor_ECanStatus.ECanStatus_OK);
                            System.Diagnostics.Debug.WriteLine("---------> Send OK~~~~~~!");
                            this.m_Galralix_LastError = "";
                        }
                        // The 1 ms pause after each frame limits the send thread to roughly one
                        // Transmit per loop pass plus that sleep.
                        Thread.Sleep(1);
                    }
                    if (this.m_Started_SendThread == false)    //如果该线程状态设为不在运行
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the inline thread start in StartRun_ByThread: the flag is set before
        /// Start so the loop is entered.
        /// </summary>
        private void StartThread_ReceviedDataDeal()
        {

            this.m_Started_ReceviedDataDealThread = true;            //设置该线程开始

            Thread TempThread = new Thread(new ThreadStart(this.OnThread_ReceviedDataDeal));
            this.m_Thread_ReceviedDataDeal = TempThread;
            TempThread.Start();            //开始 线程
        }
        /// <summary>
        /// Performs the same signal, sleep and join sequence as the third block of
        /// StopRun_ByThread, for the dispatch thread alone.
        /// </summary>
        private void StopThread_ReceviedDataDeal()
        {
            //设置该线程状态为不在运行
            if (this.m_Started_ReceviedDataDealThread)
            {
                this.m_Started_ReceviedDataDealThread = false;             //通知线程停止运行
                Thread.Sleep(100);                               //等待线程本身响应

                this.m_Thread_ReceviedDataDeal.Join(100);                  //等待线程结束
            }
        }
        //处理接收数据的线程中的函数实现
        //接收线程每收到数据后把信息缓存到接收的环形缓冲区中
        //由这个线程再采取实际的行动处理信息：如把数据发送Owner，或把数据以字符串的格式显示等
        private void OnThread_ReceviedDataDeal()
        {
            if (this.m_Started_ReceviedDataDealThread)
            {
                while (this.m_Started_ReceviedDataDealThread)
                {
                    try
                    {
                        // Both indexes are captured once per pass. Frames the read thread adds
                        // after this point are handled on a later pass.
                        int TempTail = this.m_Index_RecBuf_Tail;
                        int TempHead = this.m_Index_RecBuf_Head;
                        int TempI;

                        if (TempTail == TempHead)  //这个线程没工作要处理
                        {
                            Thread.Sleep(1);
                            continue;
                        }

                        // Case without wrap. For example, tail 3 and head 7 dispatch slots 3 to 6,
                        // and the tail becomes 7.
                        if (TempTail < TempHead)//缓存的处理区没有回头，则直接从Tail到Head处理
                        {
                            int TempHead2 = TempHead;
                            for (TempI = TempTail; TempI < TempHead2; TempI++)
                            {
                                DealWith_ReceviedData(this.m_Array_RecBuf[TempI]);
                            }
                            this.m_Index_RecBuf_Tail = TempHead2;
                        }
                        else if (TempTail > TempHead)//缓存的处理区回头了 要分2次处理
                        {
                            // Case with wrap. For example, with a size of 10000, tail 9998 and
                            // head 2, slots 9998 and 9999 go first, then 0 and 1, and the tail
                            // becomes 2. The second loop rereads the live head rather than the
                            // captured one, so frames that arrived during the first loop are
                            // included.
                            int TempBufferMaxSize = this.BufferMaxSize_Rec;
                            for (TempI = TempTail; TempI < TempBufferMaxSize; TempI++)
                            {
                                DealWith_ReceviedData(this.m_Array_RecBuf[TempI]);
                            }
                            TempBufferMaxSize = this.m_Index_RecBuf_Head;
                            for (TempI = 0; TempI < TempBufferMaxSize; TempI++)
                            {
                                DealWith_ReceviedData(this.m_Array_RecBuf[TempI]);
                            }
                            this.m_Index_RecBuf_Tail = TempBufferMaxSize;
                        }

                        // A 1 ms pause after each batch; when the ring is empty, the pause comes
                        // from the branch above.
                        Thread.Sleep(1);


                    }
                    catch (Exception E)
                    {
                        // An exception here usually comes from a handler invoked directly when
                        // there is no owner. The tail is not advanced for that pass, so the same
                        // frames, including any already delivered, are dispatched again on the
                        // next pass.
                        Thread.Sleep(1);

                        System.Diagnostics.Debug.WriteLine("Error！！\r\n" + E.ToString());
                        // The full exception text replaces m_Galralix_LastError and can be read
                        // back through GetLastError.
                        this.m_Galralix_LastError = E.ToString();
                    }

                }
            }
        }

        #endregion

        #region=========涉及到处理读取信息的属性方法=========

        //处理接收到的正确数据
        private void DealWith_ReceviedData(ECan_Obj ItemParam)
        {
            // Every received frame is reported with ECanStatus_OK. No filtering or decoding
            // happens between the ring and the callback.
            this.Send_SingleReceviedData_ToParent(ItemParam, DalriDor_ECanStatus.ECanStatus_OK);
        }



        #endregion

        #region=========涉及到传送状态信息的属性方法=========

        /// <summary>
        /// Defaults the tip type to Normal.
        /// </summary>
        private void Send_TipInfor_ToParent(string TipInforStr)
        {
            this.Send_TipInfor_ToParent(TipInforStr, DalriDor_TipInforType.TipInforType_Normal);
        }
        /// <summary>
        /// Sends the tip text and type, in that order, to the tip handler.
        /// </summary>
        private void Send_TipInfor_ToParent(string TipInforStr, int TipInforType)
        {
            this.Send_ToParent(this.m_TipInforEventHandler, TipInforStr, TipInforType);
        }
        /// <summary>
        /// Sends true when the threads start and false when they stop.
        /// </summary>
        private void Send_StatusChanged_ToParent(bool ThreadStatus)
        {
            this.Send_ToParent(this.m_StatusChangedEventHandler, ThreadStatus);
        }
        /// <summary>
        /// Sends the frame and its Transmit result, ECanStatus_OK or ECanStatus_ERR.
        /// </summary>
        private void Send_SingleSendData_ToParent(ECan_Obj ItemObj, int Status)
        {
            this.Send_ToParent(this.m_SingleDataSendEventHandler, ItemObj, Status);
        }
        /// <summary>
        /// Sends the frame and its status to the receive handler.
        /// </summary>
        private void Send_SingleReceviedData_ToParent(ECan_Obj ItemObj, int Status)
        {
            this.Send_ToParent(this.m_SingleDataRecievedEventHandler, ItemObj, Status);
        }
        //有Owner时用BeginInvoke把回调排到Owner的UI线程（不阻塞工作线程）；没有Owner时在当前线程直接回调
        private void Send_ToParent(Delegate EventHandler, params object[] Args)
        {
            // DynamicInvoke and BeginInvoke pass Args by position, so each wrapper above must
            // supply arguments in its delegate's parameter order. A mismatch fails only when the
            // event is raised.
            if (EventHandler == null) return;
            // The owner is read into a local once, so the null, handle and disposed checks and the
            // call itself all use the same control even if SetOwner runs at the same moment.
            Control Owner = this.m_Owner;
            // With no owner, the handler runs on the calling worker thread and its exceptions
            // reach that thread. With an owner whose handle is not yet created, or which is
            // disposed, the event is dropped.
            if (Owner == null)
            {
                EventHandler.DynamicInvoke(Args);
            }
            else if (Owner.IsHandleCreated && !Owner.IsDisposed)
            {
                // The owner can close between the check and the call; the message is then dropped.
                try { Owner.BeginInvoke(EventHandler, Args); }
                catch (InvalidOperationException) { }
            }
        }



        #endregion

        #region IDisposable 成员

        /// <summary>
        /// Only stops the worker threads; it does not call CloseDevice, so the adapter stays open.
        /// With disposing false, nothing happens.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.StopRun_ByThread();
            }
        }
        /// <summary>
        /// Stops the threads through Dispose(true), raising the stopped status event if they were
        /// running. To release the adapter, call CloseDevice before or after.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);    // 取消对已被释放的对象的Finalize方法的调度,不然对已被释放的对象也要调用Finalize方法
        }

        #endregion


    }

}
