/*
 * Builds the main window of a device configuration tool and prepares everything it needs before it
 * is shown. The constructor runs three steps in a fixed order: designer setup, handler wiring,
 * then object setup. Object setup loads the config and VS parameter files and opens
 * DB_RecordData.db in a Data folder. It then creates three log text helpers, a product-information
 * file writer, and two serial worker threads, each with its own receive buffer. Last, it
 * initializes controls, grids, the tree view, timer intervals, language and device parameters,
 * which all share state through the form's fields.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using DalriDor;
using System.Data.SQLite;
using NPOI.OpenXmlFormats.Dml.Chart;
using NPOI.POIFS.Properties;

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        #region 对象新增(通用字段)
        //默认字体
        Font m_Font = new Font("Tahoma", 9);

        //背景色
        Color m_Color_BG = Color.FromArgb(243, 249, 255);

        //随机数
        Random m_Random = new Random();

        //接收到的串口命令
        string m_Str_RxCmd = "";
        /// <summary>
        /// Second received-command string, kept beside m_Str_RxCmd and also starting empty.
        /// </summary>
        string m_Str_RxCmd2 = "";

        //语言参数
        LanguageParam m_LanParam = new LanguageParam();

        //动态列表
        List<ProductData> m_List_ProData = new List<ProductData>();

        //通讯参数
        DeviceParam_ComParam m_ComParam = new DeviceParam_ComParam();

        //读取与上传参数
        DeviceParam_ReadAndUpload m_ReadAndUploadParam = new DeviceParam_ReadAndUpload();

        //查询任务
        DataTable m_DT_RealData = new DataTable();
        /// <summary>
        /// Column widths for the real-data grid, together with the last query text, which starts
        /// empty so the first query has nothing cached to compare against.
        /// </summary>
        List<int> m_ListColumnWidth = new List<int>();
        string m_QueryStr_Cached = "";

        //必要参数
        DeviceParam m_DeviceParam = null;

        //外部升级参数传输
        DeviceParam_FWData_FWUG m_FWData_FWUG = new DeviceParam_FWData_FWUG();
        #endregion

        #region 构造函数、事件函数
        public MainFrame()
        {
            // Creates the designer controls; it must come first because InitEvent subscribes to
            // events on those controls and would fail on controls that do not exist yet.
            InitializeComponent();

            // Must run before InitObj. InitEvent assigns the EventHandler_* and
            // m_Event_Data2FileMsgTip_ProductInfor fields that InitObj passes to the serial
            // threads and the file helper. If the order were swapped, those objects would receive
            // the fields before they had been assigned.
            InitEvent();

            InitObj();
        }
        /// <summary>
        /// Subscribes to window events, buttons, timers, combo boxes and custom delegates. The
        /// serial-thread handler fields and the file-tip field are set with "=", so each holds
        /// exactly one handler. The Delegate_* members are added with "+=", so running this twice
        /// would call their handlers twice.
        /// </summary>
        private void InitEvent()
        {
            this.Load += OnLoad;
            this.KeyDown += OnKeyDown_ThisDlg;
            this.KeyUp += OnKeyUp_ThisDlg;
            this.Closed += OnClosed;
            this.FormClosing += OnFormClosing;
            this.SizeChanged += OnSizeChanged;
            Label_NormalFuction.DoubleClick += OnDoubleClick_Label_NormalFuction;
            // The port-name label shares the same double-click handler as Label_NormalFuction, so
            // double-clicking either label has the same effect.
            Label_PortName.DoubleClick += OnDoubleClick_Label_NormalFuction;
            USBtnHelp.Click += OnUSBtnHelp;
            USBtnLanguage.Click += OnUSBtnLanguage;
            BtnConnect.Click += OnBtnConnect;
            BtnRefresh_PortNameList.Click += OnBtnRefresh_PortNameList;
            // These four handlers serve the device port and are later given to m_Necly_SThread;
            // the _VS set below is given to the second thread.
            EventHandler_DataRecieved_SThread = OnEventHandler_DataRecieved_SThread;
            EventHandler_DataSend_SThread = OnEventHandler_DataSend_SThread;
            EventHandler_StatusChanged_SThread = OnEventHandler_StatusChanged_SThread;
            EventHandler_TipInfor_SThread = OnEventHandler_TipInfor_SThread;
            BtnConnect_VS.Click += OnBtnConnect_VS;
            BtnRefresh_PortNameList_VS.Click += OnBtnRefresh_PortNameList_VS;
            EventHandler_DataRecieved_SThread_VS = OnEventHandler_DataRecieved_SThread_VS;
            EventHandler_DataSend_SThread_VS = OnEventHandler_DataSend_SThread_VS;
            EventHandler_StatusChanged_SThread_VS = OnEventHandler_StatusChanged_SThread_VS;
            EventHandler_TipInfor_SThread_VS = OnEventHandler_TipInfor_SThread_VS;
            Timer_LoadParamToControl.Tick += OnTimer_LoadParamToControl;
            Timer_ShowRealData.Tick += OnTimer_ShowRealData;
            Timer_WakeUpDevice.Tick += OnTimer_WakeUpDevice;
            Timer_ReadAllParam.Tick += OnTimer_ReadAllParam;
            Timer_ReadStorageData.Tick += OnTimer_ReadStorageData;
            Timer_CheckUploadStatus.Tick += OnTimer_CheckUploadStatus;
            Switch_DataSave.ValueChanged += OnValueChanged_Switch_DataSave;
            BtnOpenDir_DataSave_CmdSend.Click += OnBtnOpenDir_DataSave_CmdSend;
            BtnSend_UserCmd1_CmdSend.Click += OnBtnSend_UserCmd1_CmdSend;
            BtnSend_UserCmd2_CmdSend.Click += OnBtnSend_UserCmd2_CmdSend;
            BtnSend_UserCmd3_CmdSend.Click += OnBtnSend_UserCmd3_CmdSend;
            BtnSend_UserCmd4_CmdSend.Click += OnBtnSend_UserCmd4_CmdSend;
            BtnSend_UserCmd5_CmdSend.Click += OnBtnSend_UserCmd5_CmdSend;
            BtnWakeUpDevice.Click += OnBtnWakeUpDevice;
            BtnReadDeviceStatus.Click += OnBtnReadDeviceStatus;
            BtnRebootDevice.Click += OnBtnRebootDevice;
            BtnRestoreFactory.Click += OnBtnRestoreFactory;
            BtnRead_DTUName.Click += OnBtnRead_DTUName;
            BtnRead_SysTime.Click += OnBtnRead_SysTime;
            BtnRead_FrameCount.Click += OnBtnRead_FrameCount;
            BtnRead_CollectParam.Click += OnBtnRead_CollectParam;
            BtnSet_DTUName.Click += OnBtnSet_DTUName;
            BtnSet_SysTime.Click += OnBtnSet_SysTime;
            BtnSet_FrameCount.Click += OnBtnSet_FrameCount;
            BtnSet_CollectParam.Click += OnBtnSet_CollectParam;
            BtnRead_APNParam.Click += OnBtnRead_APNParam;
            BtnSet_APNParam.Click += OnBtnSet_APNParam;
            BtnRead_ComParam.Click += OnBtnRead_ComParam;
            BtnSet_ComParam.Click += OnBtnSet_ComParam;
            BtnRead_SMSParam.Click += OnBtnRead_SMSParam;
            BtnSet_SMSParam.Click += OnBtnSet_SMSParam;
            Delegate_ShowDGV_SensorList += OnEvent_ShowDGV_SensorList;
            Delegate_ShowData_Record += OnEvent_ShowData_Record;
            Delegate_ShowData_Txt += OnEvent_ShowData_Txt;
            Delegate_ShowData_DTP += OnEvent_ShowData_DTP;
            Delegate_ShowData_CbB += OnEvent_ShowData_CbB;
            Delegate_ProcessBar_Progress_FW_Step += OnEvent_ProcessBar_Progress_FW_Step;
            Delegate_ProcessBar_Progress_DataRead += OnEvent_ProcessBar_Progress_DataRead;
            BtnRead_SensorParam_Basic.Click += OnBtnRead_SensorParam_Basic;
            BtnSet_SensorParam_Basic.Click += OnBtnSet_SensorParam_Basic;
            BtnRead_SensorParam_Detail.Click += OnBtnRead_SensorParam_Detail;
            BtnSet_SensorParam_Detail.Click += OnBtnSet_SensorParam_Detail;
            BtnResetData_SensorParam_Detail.Click += OnBtnResetData_SensorParam_Detail;
            BtnFileSelect_FW.Click += OnBtnFileSelect_FW;
            BtnStart_FirmwareUpgrade.Click += OnBtnStart_FirmwareUpgrade;
            BtnStop_FirmwareUpgrade.Click += OnBtnStop_FirmwareUpgrade;
            Timer_FWUG.Tick += OnTimer_FWUG;
            Timer_CmdAckCheck_FWUG.Tick += OnTimer_CmdAckCheck_FWUG;
            BtnQuery_Query.Click += OnBtnQuery_Query;
            BtnResetCondition_Query.Click += OnBtnResetCondition_Query;
            BtnReadStorageStatus.Click += OnBtnReadStorageStatus;
            BtnReadStorageData.Click += OnBtnReadStorageData;
            BtnReadAndSaveStorageData.Click += OnBtnReadAndSaveStorageData;
            BtnOpenDir_DataSave.Click += OnBtnOpenDir_DataSave;
            BtnReadAndUpload.Click += OnBtnReadAndUpload;
            BtnReadRealDataOnce.Click += OnBtnReadRealDataOnce;
            BtnUploadLatestData.Click += OnBtnUploadLatestData;
            BtnClearData.Click += OnBtnClearData;
            BtnMarkData.Click += OnBtnMarkData;
            BtnSetting_VS.Click += OnBtnSetting_VS;
            BtnFtpDataCheck_VS.Click += OnBtnFtpDataCheck_VS;
            BtnSWModeSwitch.Click += OnBtnSWModeSwitch;
            TS_BtnDeleteItem.Click += OnTS_BtnDeleteItem;
            TS_BtnDetail.Click += OnTS_BtnDetail;
            TS_BtnReFresh.Click += OnTS_BtnReFresh;
            TS_BtnExport.Click += OnTS_BtnExport;
            RBtn_TxFormat_Hex_CmdSend_Sensor.Click += OnRBtn_TxFormat_Hex_CmdSend_Sensor;
            RBtn_TxFormat_ASCII_CmdSend_Sensor.Click += OnRBtn_TxFormat_ASCII_CmdSend_Sensor;
            BtnSend_UserCmd1_CmdSend_Sensor.Click += OnBtnSend_UserCmd1_CmdSend_Sensor;
            BtnSend_UserCmd2_CmdSend_Sensor.Click += OnBtnSend_UserCmd2_CmdSend_Sensor;
            BtnSend_UserCmd3_CmdSend_Sensor.Click += OnBtnSend_UserCmd3_CmdSend_Sensor;
            BtnSend_UserCmd4_CmdSend_Sensor.Click += OnBtnSend_UserCmd4_CmdSend_Sensor;
            BtnSend_UserCmd5_CmdSend_Sensor.Click += OnBtnSend_UserCmd5_CmdSend_Sensor;
            BtnSend_UserCmd6_CmdSend_Sensor.Click += OnBtnSend_UserCmd6_CmdSend_Sensor;
            BtnSend_UserCmd7_CmdSend_Sensor.Click += OnBtnSend_UserCmd7_CmdSend_Sensor;
            BtnSend_UserCmd8_CmdSend_Sensor.Click += OnBtnSend_UserCmd8_CmdSend_Sensor;
            BtnSend_UserCmd9_CmdSend_Sensor.Click += OnBtnSend_UserCmd9_CmdSend_Sensor;
            BtnSend_UserCmd10_CmdSend_Sensor.Click += OnBtnSend_UserCmd10_CmdSend_Sensor;
            BtnSend_UserCmd11_CmdSend_Sensor.Click += OnBtnSend_UserCmd11_CmdSend_Sensor;
            BtnSend_UserCmd12_CmdSend_Sensor.Click += OnBtnSend_UserCmd12_CmdSend_Sensor;
            BtnSend_UserCmd13_CmdSend_Sensor.Click += OnBtnSend_UserCmd13_CmdSend_Sensor;
            BtnSend_UserCmd14_CmdSend_Sensor.Click += OnBtnSend_UserCmd14_CmdSend_Sensor;
            TS_BtnSave_ProductInfor.Click += OnTS_BtnSave_ProductInfor;
            TS_BtnClear_ProductInfor.Click += OnTS_BtnClear_ProductInfor;
            TS_BtnPause_ProductInfor.Click += OnTS_BtnPause_ProductInfor;
            TS_BtnSave_ProductInfor_DM.Click += OnTS_BtnSave_ProductInfor_DM;
            TS_BtnClear_ProductInfor_DM.Click += OnTS_BtnClear_ProductInfor_DM;
            TS_BtnPause_ProductInfor_DM.Click += OnTS_BtnPause_ProductInfor_DM;
            TS_BtnSave_ProductInfor_Sensor.Click += OnTS_BtnSave_ProductInfor_Sensor;
            TS_BtnClear_ProductInfor_Sensor.Click += OnTS_BtnClear_ProductInfor_Sensor;
            TS_BtnPause_ProductInfor_Sensor.Click += OnTS_BtnPause_ProductInfor_Sensor;
            TS_BtnSend_ProductInfor.Click += OnTS_BtnSend_ProductInfor;
            TS_BtnReceive_ProductInfor.Click += OnTS_BtnReceive_ProductInfor;
            TS_BtnReceive_ProductInfor_Real.Click += OnTS_BtnReceive_ProductInfor_Real;
            TS_CbBDateTimeFormat_ProductInfor.SelectedIndexChanged += OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor;
            TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndexChanged += OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor_DM;
            TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndexChanged += OnSelectedIndexChanged_TS_CbBDateTimeFormat_ProductInfor_Sensor;
            m_Event_Data2FileMsgTip_ProductInfor = OnEvent_Data2FileMsgTip_ProductInfor;
            Delegate_SetTimerStatus += OnEvent_SetTimerStatus;
            Timer_CmdAckCheck.Tick += OnTimer_CmdAckCheck;
            CbBSMSEnabled.SelectedIndexChanged += OnSelectedIndexChanged_CbBSMSEnabled;
        }
        /// <summary>
        /// Creates the form's helper objects in dependency order: files, storage, text helpers,
        /// serial threads and buffers first, then control initialization, timer intervals,
        /// language, and finally DeviceParam.
        /// </summary>
        private void InitObj()
        {
            //配置文件参数
            m_CParam = ConfigParam.Current;
            // Loads the saved configuration, but Dir_DataSave is overwritten on the next line, so
            // a save directory stored in the file has no effect.
            m_CParam.Load();

            // The data folder is always the current working directory plus "\Data", for example
            // C:\Tool plus "\Data" gives C:\Tool\Data. This depends on the working directory, not
            // on where the executable is.
            m_CParam.Dir_DataSave = Directory.GetCurrentDirectory() + "\\Data";

            //对接软件参数文件
            m_VSParam = VSParam.Current;
            m_VSParam.Load();
            // Turns the list text held in the loaded VS parameters into list form, so it must
            // follow Load.
            m_VSParam.LoadList_FromStr();

            // Creates the data folder if it is missing, so it exists before the database file
            // below is opened in it.
            if (!Directory.Exists(m_CParam.Dir_DataSave))
            {
                Directory.CreateDirectory(m_CParam.Dir_DataSave);
            }

            //数据库
            string DBFieName = "DB_RecordData.db";
            DBLHelper DBL = new DBLHelper(2);
            // Opens DB_RecordData.db inside the data folder; DB_RealData then does its record work
            // through this same helper.
            DBL.Open(m_CParam.Dir_DataSave, DBFieName);
            m_DBRealData = new DB_RealData(DBL);

            //生厂-产品信息
            m_Necly_ProductInfor = new DalriDor_RTxtHelper(URTxtProductInfor.RichTextBox);
            // Each log box keeps at most 1500 lines.
            m_Necly_ProductInfor.SetLineCount_Max(1500);
            // Uses the combo box's selected index at startup to pick the timestamp format string
            // for log lines.
            m_Necly_ProductInfor.SetDateTimeFormat(DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor.SelectedIndex));
            // Each log helper starts with its "paused shown" flag cleared.
            m_HasShowPaused_ProductInfor = false;
            m_Necly_ProductInfor.SetFont(new Font("Microsoft YaHei UI", 9), m_Font);

            //生厂-产品信息
            m_Necly_ProductInfor_DM = new DalriDor_RTxtHelper(URTxtProductInfor_DM.RichTextBox);
            m_Necly_ProductInfor_DM.SetLineCount_Max(1500);
            m_Necly_ProductInfor_DM.SetDateTimeFormat(DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex));
            m_HasShowPaused_ProductInfor_DM = false;
            m_Necly_ProductInfor_DM.SetFont(new Font("Microsoft YaHei UI", 9), m_Font);

            //生厂-产品信息
            m_Necly_ProductInfor_Sensor = new DalriDor_RTxtHelper(URTxtProductInfor_Sensor.RichTextBox);
            m_Necly_ProductInfor_Sensor.SetLineCount_Max(1500);
            m_Necly_ProductInfor_Sensor.SetDateTimeFormat(DalriDor_API.GetDateTimeFormatStr(TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex));
            m_HasShowPaused_ProductInfor_Sensor = false;
            m_Necly_ProductInfor_Sensor.SetFont(new Font("Microsoft YaHei UI", 9), m_Font);

            //是否启用了数据保存
            m_Started_DataSave = false;
            // Saving starts switched off. The helper's saved files get the name prefix
            // "ProductInfor_", and its messages go to the callback assigned in InitEvent.
            m_Data2FileHelper_ProductInfor = new DalriDor_Data2FileHelper();
            m_Data2FileHelper_ProductInfor.SetFileName_DataSaved("ProductInfor_");
            m_Data2FileHelper_ProductInfor.SetEvent_Data2FileMsgTip(m_Event_Data2FileMsgTip_ProductInfor);

            //端口状态标识
            m_IsPortOpened_SP = false;

            // Worker for the device serial port. It receives the form itself and the four handlers
            // wired in InitEvent for data received, data sent, status changes and tip messages.
            m_Necly_SThread = new DalriDor_SThread(this);
            m_Necly_SThread.SetEventHandler(EventHandler_DataRecieved_SThread);
            m_Necly_SThread.SetEventHandler(EventHandler_DataSend_SThread);
            m_Necly_SThread.SetEventHandler(EventHandler_StatusChanged_SThread);
            m_Necly_SThread.SetEventHandler(EventHandler_TipInfor_SThread);

            //组帧解帧
            m_BufferMaxSize_Rec = 2000;
            m_DataStr_Cached_SP = "";
            // Receive buffer of 2000 strings for the device port. Its head and tail indexes both
            // start at 0, so they begin equal, and the cached partial-data string starts empty.
            m_Array_RecBuf_SP = new string[m_BufferMaxSize_Rec];
            m_Index_RecBuf_Head_SP = 0;
            m_Index_RecBuf_Tail_SP = 0;

            //端口状态标识
            m_IsPortOpened_VS = false;

            //对接平台串口
            m_Necly_SThread_VS = new DalriDor_SThread(this);
            // The second port gets its own _VS handlers, cache and buffer, so data from the two
            // ports is never mixed in one buffer.
            m_Necly_SThread_VS.SetEventHandler(EventHandler_DataRecieved_SThread_VS);
            m_Necly_SThread_VS.SetEventHandler(EventHandler_DataSend_SThread_VS);
            m_Necly_SThread_VS.SetEventHandler(EventHandler_StatusChanged_SThread_VS);
            m_Necly_SThread_VS.SetEventHandler(EventHandler_TipInfor_SThread_VS);

            //组帧解帧
            m_DataStr_Cached_VS = "";
            // Uses the same 2000-slot size as the device-port buffer.
            m_Array_RecBuf_VS = new string[m_BufferMaxSize_Rec];
            m_Index_RecBuf_Head_VS = 0;
            m_Index_RecBuf_Tail_VS = 0;

            //用于升级
            m_FileData_Bin = new FileData_Bin();

            // Control setup runs only after the config file, database, helpers and threads exist.
            InitControl();

            InitControlColor();

            InitControlValue();

            InitControlEnabled();

            InitControlVisible();

            LoadListColumnWidth();

            InitDT_RealData();

            InitDGV_SensorList();

            InitTreeView();

            Timer_ShowRealData.Interval = AckCheckType_ReadAllParam;
            // Intervals are in milliseconds: 200 ms gives about five wake-up ticks a second, and
            // 2000 ms gives one storage read every two seconds. These lines only set intervals;
            // they do not start the timers.
            Timer_WakeUpDevice.Interval = 200;
            Timer_ReadAllParam.Interval = 300;
            Timer_ReadStorageData.Interval = 2000;
            Timer_CheckUploadStatus.Interval = 500;
            // At 120 ms the firmware-upgrade timer ticks about eight times a second.
            Timer_FWUG.Interval = 120;

            // Language loading runs after all controls are initialized.
            LoadLanguage();

            // DeviceParam is built after LoadLanguage and receives the same m_LanParam object.
            m_DeviceParam = new DeviceParam(m_LanParam);
            // Read-and-upload starts with the damage-data flag set to true.
            m_ReadAndUploadParam.m_IsDamageData = true;
            m_ComParam.m_DataStr_Address_Ftp = "203.0.113.10";
            m_ComParam.m_DataStr_Port_Ftp = "21";
            m_ComParam.m_DataStr_UserName_Ftp = "ftpuser";
            m_ComParam.m_DataStr_Password_Ftp = "<FTP_PASSWORD>";
        }
        #endregion
    }
}
