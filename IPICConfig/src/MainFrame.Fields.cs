using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DalriDor;
using Sunny.UI;

namespace IPICConfig
{
    public partial class MainFrame
    {
        #region 确认通道有响应的类型（常量）
        // 0/1/2 are used as literals; AckCheckType_StatusAndRunStatus (2) is in MainFrame.FirmwareUpgrade.cs.
        // StatusAndRst and StatusAndRst2 also number the sensor user-command labels 10 and 11,
        // FWUG doubles as the upgrade ack timeout (ms), ReadAllParam as a short wait (ms).
        const int AckCheckType_ReadUploadStatus = 3;
        const int AckCheckType_StatusAndRst = 10;
        const int AckCheckType_StatusAndRst2 = 11;
        const int AckCheckType_ReadAllParam = 100;
        const int AckCheckType_FWUG = 1000;
        #endregion

        #region 委托类型
        delegate void ProcessBar_ProgressEventHandler(int Value);
        /// <summary>
        /// Takes a System.Windows.Forms.Timer, which, like the controls in the delegates below,
        /// belongs to the UI thread.
        /// </summary>
        delegate void SetTimerStatusEventHandler(System.Windows.Forms.Timer TimerParam, bool Enabled);
        delegate void ShowDGV_SensorListEventHandler(DeviceParam_SensorParam_Detail ParamItem);
        delegate void ShowData_RecordEventHandler(List<DeviceParam_Record> List_Record, int OperationType);
        delegate void ShowData_TxtEventHandler(UITextBox[] ArrayControl, string[] ArrayValue);
        delegate void ShowData_DTPEventHandler(UIDatetimePicker[] ArrayControl, DateTime[] ArrayValue);
        delegate void ShowData_CbBEventHandler(UIComboBox[] ArrayControl, int[] ArrayValue);
        #endregion

        #region 委托
        ProcessBar_ProgressEventHandler Delegate_ProcessBar_Progress_DataRead;
        ProcessBar_ProgressEventHandler Delegate_ProcessBar_Progress_FW_Step;
        SetTimerStatusEventHandler Delegate_SetTimerStatus;
        ShowDGV_SensorListEventHandler Delegate_ShowDGV_SensorList;
        ShowData_RecordEventHandler Delegate_ShowData_Record;
        ShowData_TxtEventHandler Delegate_ShowData_Txt;
        ShowData_DTPEventHandler Delegate_ShowData_DTP;
        ShowData_CbBEventHandler Delegate_ShowData_CbB;

        //串口线程事件（DTU端口）
        SThread_DataRecievedEventHandler EventHandler_DataRecieved_SThread;
        SThread_DataSendEventHandler EventHandler_DataSend_SThread;
        SThread_StatusChangedEventHandler EventHandler_StatusChanged_SThread;
        SThread_TipInforEventHandler EventHandler_TipInfor_SThread;

        //串口线程事件（虚拟串口）
        SThread_DataRecievedEventHandler EventHandler_DataRecieved_SThread_VS;
        SThread_DataSendEventHandler EventHandler_DataSend_SThread_VS;
        SThread_StatusChangedEventHandler EventHandler_StatusChanged_SThread_VS;
        SThread_TipInforEventHandler EventHandler_TipInfor_SThread_VS;

        Event_Data2FileMsgTip m_Event_Data2FileMsgTip_ProductInfor;
        #endregion

        #region 参数与辅助对象
        //配置文件参数
        ConfigParam m_CParam;
        VSParam m_VSParam;

        //数据库
        DB_RealData m_DBRealData;
        BindingSource m_BS_RealData;

        //信息显示
        DalriDor_RTxtHelper m_Necly_ProductInfor;
        DalriDor_RTxtHelper m_Necly_ProductInfor_DM;
        DalriDor_RTxtHelper m_Necly_ProductInfor_Sensor;
        /// <summary>
        /// One pause flag per information panel, matching the three helpers above in the same
        /// order.
        /// </summary>
        bool m_HasShowPaused_ProductInfor;
        bool m_HasShowPaused_ProductInfor_DM;
        bool m_HasShowPaused_ProductInfor_Sensor;

        //数据保存
        DalriDor_Data2FileHelper m_Data2FileHelper_ProductInfor;
        bool m_Started_DataSave;

        //升级文件
        FileData_Bin m_FileData_Bin;

        //列宽
        int m_TotalWidthExceptNote;
        #endregion

        #region 串口与组帧解帧
        /// <summary>
        /// One serial thread per port. The _SP fields go with the DTU port and the _VS fields with
        /// the virtual port, following the two event groups above.
        /// </summary>
        DalriDor_SThread m_Necly_SThread;
        DalriDor_SThread m_Necly_SThread_VS;
        bool m_IsPortOpened_SP;
        bool m_IsPortOpened_VS;
        bool m_Started_ReadThread_SP;
        bool m_Started_ReadThread_VS;
        Thread m_Thread_Read_SP;
        Thread m_Thread_Read_VS;

        /// <summary>
        /// Each port has its own receive cache, buffer array and head and tail indices, so data
        /// from the DTU port and the virtual port never share state.
        /// </summary>
        int m_BufferMaxSize_Rec;
        string m_DataStr_Cached_SP;
        string[] m_Array_RecBuf_SP;
        int m_Index_RecBuf_Head_SP;
        int m_Index_RecBuf_Tail_SP;
        string m_DataStr_Cached_VS;
        string[] m_Array_RecBuf_VS;
        int m_Index_RecBuf_Head_VS;
        int m_Index_RecBuf_Tail_VS;
        #endregion

        #region 指令与应答状态
        bool m_IsNeedCheckAck;
        /// <summary>
        /// Holds one of the AckCheckType constants above or the literal 0, 1 or 2, and only has
        /// meaning while m_IsNeedCheckAck is true.
        /// </summary>
        int m_AckCheckType;
        int m_CmdType_Sub;
        int m_ReadStorageData_Sub;
        bool m_IsCmd_DM;
        bool m_IsCmd_Sensor;
        bool m_IsKeyOK;
        bool m_IsDebugMode;
        bool m_Started_Update;

        /// <summary>
        /// Separate retry counters per operation, so retries of one request are counted apart from
        /// another's.
        /// </summary>
        int m_Count_TrySend;
        int m_Count_TryWakeUp;
        int m_Count_TryFWUG;
        int m_Count_TryReadStorageData;
        #endregion
    }
}
