/*
 * Holds the program's user-facing texts as public string fields and fills them in one of two
 * languages, Simplified Chinese or English. Both constructors go through SetLanguageType. It first
 * records the requested language number and then runs either LoadSimpleChinese or LoadEnglish, and
 * each of those assigns the fields one at a time. A number that matches neither
 * DataStruct.Language_CH nor DataStruct.Language_EN changes only m_LanguageType. Many values are
 * templates, not finished sentences: they carry {0}-style placeholders, trailing colons or CRLF
 * pairs that callers depend on when they append values or join several texts into one message.
 * Because the same object is rewritten in place, calling SetLanguageType again changes what any
 * later read of a field returns.
 */
using System;
using System.Collections.Generic;


namespace IPICConfig
{
    //语言类
    public class LanguageParam
    {
        /// <summary>
        /// Written by SetLanguageType before it picks a loader, so it holds whatever number was
        /// passed in. That includes a number neither branch handles, in which case it can disagree
        /// with the language of the strings still held in the fields.
        /// </summary>
        public int m_LanguageType;              //语言类型
        /// <summary>
        /// Both loaders start this title with a single space, so code that compares or trims the
        /// title has to allow for it.
        /// </summary>
        public string m_SystemTitle;            //系统标题

        //连接框架
        public string m_GpB_ConnectParam;                                //设备连接
        /// <summary>
        /// The label texts in this group end in a colon: a full-width one in Chinese, an ASCII one
        /// in English. A control placed right after the label therefore reads as the value.
        /// </summary>
        public string m_Label_PortName_ConnectParam;                     //串口列表
        public string m_Label_Baudrate_ConnectParam;                     //波特率
        /// <summary>
        /// This is tooltip text, not a caption. The Chinese and English values are full phrases,
        /// "刷新串口列表" and "Refresh serial port list".
        /// </summary>
        public string m_Tips_BtnRefresh_PortNameList_ConnectParam;       //串口刷新提示
        public string m_BtnConnect_ConnectParam;                         //连接按钮
        public string m_BtnDisConnect_ConnectParam;                      //断开按钮

        //TreeView
        public string m_TreeNode_Dtu;                            //Dtu设备
        /// <summary>
        /// Holds a {0} placeholder in both languages. For example, string.Format(m_TreeNode_Sensor,
        /// 3) yields "探头：3" in Chinese or "Sensor:3" in English. If the value is shown without
        /// formatting, the braces appear literally in the tree.
        /// </summary>
        public string m_TreeNode_Sensor;                         //探头


        //选项卡的标题
        public string m_TabPage_DTUConfig;                      //DTU参数设置
        public string m_TabPage_DataManagment;                  //DTU数据查阅
        public string m_TabPage_SensorConfig;                   //探头设置

        //产品数据框架
        public string m_GpB_ProductInfor;                                //产品数据框名称
        public string m_Tips_TS_ProductInfor_Save;                       //产品数据---保存按钮
        public string m_Tips_TS_ProductInfor_Clear;                      //产品数据---清除按钮
        public string m_Tips_TS_ShowData_Pause;                          //产品数据---暂停按钮
        /// <summary>
        /// The pause tip and the resume tip are separate fields. A single toolbar toggle can
        /// therefore switch its tip between the two without building text at run time.
        /// </summary>
        public string m_Tips_TS_ShowData_Resume;                         //产品数据---继续按钮
        public string m_Tips_TS_ShowDataType_Set;                        //产品数据---设置数据类型
        public string m_TS_ShowDataType_Send;                            //产品数据---显示发送的数据
        public string m_TS_ShowDataType_Debug;                           //产品数据---显示机组反馈的调试数据
        public string m_TS_ShowDataType_Real;                            //产品数据---显示机组反馈的实时数据
        /// <summary>
        /// This is the heading for the five time-format choices that follow. The bracketed choices
        /// ([时-分-秒], [hh-mm-ss] and so on) are display wording for the reader. In .NET custom
        /// format syntax "mm" means minutes, so these texts do not serve as DateTime patterns as
        /// written.
        /// </summary>
        public string m_TS_DateTimeFormat;                               //产品数据---显示"显示时间格式"
        /// <summary>
        /// The first choice means no time stamp. Formats 2 to 5 step up from hour-minute-second, to
        /// hour-minute-second with milliseconds, to the same two layouts with the date in front.
        /// </summary>
        public string m_TS_DateTimeFormat1;                              //产品数据---不显示时间
        public string m_TS_DateTimeFormat2;                              //产品数据---显示时间：[时-分-秒]
        public string m_TS_DateTimeFormat3;                              //产品数据---显示时间：[时-分-秒:毫秒]
        public string m_TS_DateTimeFormat4;                              //产品数据---显示时间：[年-月-日 时-分-秒]
        public string m_TS_DateTimeFormat5;                              //产品数据---显示时间：[年-月-日 时-分-秒:毫秒]

        //指令发送设置栏
        public string m_GpB_CmdSend;                                     //指令发送
        public string m_Label_Format_Rx_CmdSend;                         //接收格式
        public string m_Label_Format_Tx_CmdSend;                         //发送格式
        public string m_Label_CmdAppendEnter_CmdSend;                    //追加回车换行
        /// <summary>
        /// Holds the short word "启用" or "Enable". The same word is assigned separately to
        /// m_ChKAddCRC16_CmdSend_Sensor and m_Item_Enabled, so changing one caption does not change
        /// the others.
        /// </summary>
        public string m_ChKCmdAppendEnter_CmdSend;                       //启用
        public string m_Label_DataSave_CmdSend;                          //通信数据保存
        /// <summary>
        /// The save switch and the stop switch are two states of one switch. The Chinese values are
        /// "保存" and "停止"; the English values are "Save" and "Stop".
        /// </summary>
        public string m_Switch_DataSave_Save;                            //通信数据保存选项1
        public string m_Switch_DataSave_Stop;                            //通信数据保存选项2
        public string m_Tips_BtnOpenDir_DataSave_CmdSend;                //通信数据保存文件夹按钮
        /// <summary>
        /// Carries a {0} slot for the command's number. For example,
        /// string.Format(m_Label_UserCmd_CmdSend, 2) gives "用户指令 2 ：" in Chinese or "User cmd 2 :"
        /// in English.
        /// </summary>
        public string m_Label_UserCmd_CmdSend;                           //用户指令
        public string m_Tips_BtnSend_UserCmd_CmdSend;                    //指令发送按钮

        //参数设置选项
        public string m_GpB_ParamSet;                                    //参数设置框架标题
        public string m_Label_NormalFuction;                             //常用功能
        public string m_BtnWakeUpDevice;                                 //唤醒设备
        public string m_BtnReadDeviceStatus;                             //读取设备状态
        public string m_BtnRebootDevice;                                 //设备重启
        public string m_BtnRestoreFactory;                               //恢复出厂设定
        //设置控制页面
        public string m_TP_DeviceControl;                        //设备控制
        public string m_Label_DTUName;                           //DTU名称标签
        public string m_Label_DeviceID;                          //设备ID标签
        public string m_Label_Version;                           //版本标签
        public string m_Label_SysTime;                           //系统时间标签
        public string m_Label_FrameCount;                        //帧计数值标签
        /// <summary>
        /// Tooltip for the frame counter box. Both languages advise that the value is usually 0 or
        /// 1; the text only advises and does not limit the input.
        /// </summary>
        public string m_Tips_TxtFrameCount;                      //帧计数值控件Tips
        /// <summary>
        /// The Chinese label states the unit as "(s)", while the English label "Collect interval:"
        /// gives no unit. The matching tip m_Tips_CollectInterval carries "(s)" in both languages.
        /// </summary>
        public string m_Label_CollectInterval;                   //采集时间间隔标签
        public string m_Label_CollectStartTime;                  //采集启动时间标签
        public string m_BtnRead;                                 //读取按钮
        public string m_BtnSet;                                  //设置按钮

        //APN参数页面
        public string m_TP_APNParam;                             //APN
        public string m_Label_APN;                               //APN 标签
        public string m_Label_UserName_APN;                      //APN 用户名标签
        public string m_Label_Password_APN;                      //APN 密码标签

        //通信参数页面
        public string m_TP_ComParam;                             //通信参数
        public string m_Label_Address_Ftp;                       //Ftp 地址
        public string m_Label_Port_Ftp;                          //Ftp 端口
        public string m_Label_UserName_Ftp;                      //Ftp 用户名
        public string m_Label_Password_Ftp;                      //Ftp 密码
        public string m_Label_Dir_Ftp;                           //Ftp 目录
        public string m_Label_DNS1;                              //服务器DNS标签
        public string m_Label_DNS2;                              //服务器备DNS标签
        /// <summary>
        /// Only the Chinese tip m_Tips_ConnectTimeout adds "(s)". The English label and tip give no
        /// unit.
        /// </summary>
        public string m_Label_ConnectTimeout;                    //连接超时
        public string m_Label_ReConnectTimes;                    //重连次数


        //短信参数页面
        public string m_TP_SMSParam;                             //短信参数
        public string m_Label_SMSEnabled;                        //短信功能使能
        public string m_Label_SMSCenterNumber;                   //短信中心号码
        /// <summary>
        /// Together with m_Item_Enabled, this gives the two drop-down entries "禁用" and "启用", or
        /// "Disable" and "Enable", used for the SMS switch on/off choice.
        /// </summary>
        public string m_Item_Disabled;                           //禁用选项
        public string m_Item_Enabled;                            //启用选项

        //探头基本参数
        public string m_TP_SensorParam_Basic;                    //探头设置--基本参数
        public string m_Label_SensorModel;                       //探头型号
        public string m_Label_SensorBaudrate;                    //探头波特率
        /// <summary>
        /// The matching tip m_Tips_SensorPowerOnStartTime adds "(s)" only in Chinese. The English
        /// tip reads "Power-on Startup Time:".
        /// </summary>
        public string m_Label_SensorPowerOnStartTime;            //探头上电启动时间

        //探头详细参数
        public string m_TP_SensorParam_Detail;                   //探头设置--详细参数
        public string m_Label_DataType;                          //数据类型选项
        public string m_Label_DataOrder;                         //数据排列方式

        /// <summary>
        /// Heading above the sensor list. The next three fields give that list's column headings:
        /// enable flag, sensor length and RS-485 address.
        /// </summary>
        public string m_Line2_SensorParam_Detail;                //探头列表
        public string m_Col_Enabled_SensorList;                  //列表列1：探头使能
        public string m_Col_Length_SensorList;                   //列表列2：探头长度
        public string m_Col_DeviceID_SensorList;                 //列表列3：探头485地址、
        public string m_BtnRead_SensorParam_Detail;              //读取按钮
        public string m_BtnSet_SensorParam_Detail;               //设置按钮
        public string m_BtnResetData_SensorParam_Detail;         //重置按钮

        /// <summary>
        /// The four data-type entries are written as a letter A to D followed by a letter set. The
        /// letter sets are XYL, XY, XYT and XYLT, using the same letters as the English column
        /// headings Data X, Data Y, Data L and Data T.
        /// </summary>
        public string m_Item_DataType_1;                         //下拉框-探头数据类型项目1
        public string m_Item_DataType_2;                         //下拉框-探头数据类型项目2
        public string m_Item_DataType_3;                         //下拉框-探头数据类型项目3
        public string m_Item_DataType_4;                         //下拉框-探头数据类型项目4
        /// <summary>
        /// The two order entries read "按参数类型" / "By param type" and "按探头编号" / "By device id". They
        /// are the captions for the data-order drop-down.
        /// </summary>
        public string m_Item_DataOrder_1;                        //下拉框-探头数据排列方式项目1
        public string m_Item_DataOrder_2;                        //下拉框-探头数据排列方式项目2

        //固件升级
        public string m_TP_FirmwareUpgrade;                      //固件升级
        public string m_Label_FilePath_FW;                       //文件路径标签
        public string m_Tips_BtnFileSelect_FW;                   //选择文件按钮
        public string m_Label_FileVersion_FW;                    //固件版本标签
        public string m_Label_FileCompileDate_FW;                //编译日期标签
        public string m_Label_FileSize_FW;                       //固件大小标签
        /// <summary>
        /// Label for the firmware CRC32 value. The Chinese text names CRC32 in full, while the
        /// English text is just "CRC32:".
        /// </summary>
        public string m_Label_FileCRC32_FW;                      //固件CRC值标签
        public string m_Label_FileKey_FW;                        //固件秘钥标签
        /// <summary>
        /// Label placed before the firmware progress indicator. It reads "升级进度：" in Chinese and
        /// "Progress:" in English.
        /// </summary>
        public string m_Label_Progress_FW;                       //进度
        public string m_BtnStart_FirmwareUpgrade;                //开始升级
        public string m_BtnStop_FirmwareUpgrade;                 //停止升级


        //本地数据存储和查询--数据列表部分
        public string m_GpB_DataList;                            //数据列表
        /// <summary>
        /// In both languages the toolbar caption and its tip are assigned the same word:
        /// "删除"/"Delete", "详情"/"Detail", "刷新"/"Refresh" and "导出Excel"/"Export". They are still
        /// separate fields so each can be reworded on its own.
        /// </summary>
        public string m_TS_BtnDeleteItem;                        //删除
        public string m_TS_BtnDetail;                            //详情
        public string m_TS_BtnReFresh;                           //刷新列表
        public string m_TS_BtnExport;                            //导出数据
        public string m_Tips_TS_BtnDeleteItem;                   //删除TIPS
        public string m_Tips_TS_BtnDetail;                       //详情TIPS
        public string m_Tips_TS_BtnReFresh;                      //刷新列表TIPS
        public string m_Tips_TS_BtnExport;                       //导出数据TIPS
        /// <summary>
        /// Headings for the stored-record grid. The numbering in the existing comments gives the
        /// column order, from record time (1) to reserve 5 (31).
        /// </summary>
        public string m_Col_RecordTime;                          //列1，记录时间
        public string m_Col_Count_TotalBytes;                    //列2，记录长度（字节数）
        public string m_Col_DataStr_DTUName;                     //列3，DTU名称
        public string m_Col_SensorID;                            //列4，探头编号
        public string m_Col_SensorEnabled;                       //列5，探头使能
        /// <summary>
        /// The heading values run against the field names here. m_Col_TimeStamp reads
        /// "采集UTC"/"UTC", and m_Col_UTCTime reads "采集时间"/"Collect Time".
        /// </summary>
        public string m_Col_TimeStamp;                           //列6，系统时间戳
        public string m_Col_UTCTime;                             //列7，采集时间
        public string m_Col_DataX;                               //列8，倾角X
        public string m_Col_DataY;                               //列9，倾角Y
        /// <summary>
        /// Despite the Z in the field name, the heading reads "位移长度" in Chinese and "Data L" in
        /// English.
        /// </summary>
        public string m_Col_DataZ;                               //列10，位移长度
        public string m_Col_DataT;                               //列11，温度
        public string m_Col_Status_Power;                        //列12，供电状态
        public string m_Col_Status_Net;                          //列13，通信状态
        public string m_Col_Status_Sensor;                       //列14，探头状态
        public string m_Col_Status_Storage;                      //列15，存储状态
        public string m_Col_Status_ParamChangeFlag;              //列16，参数变更
        public string m_Col_Status_Reserve;                      //列17，保留
        public string m_Col_Status_System;                       //列18，系统状态
        public string m_Col_FrameID;                             //列19，设备帧计数器
        public string m_Col_DataType;                            //列20，探头数据类型
        public string m_Col_DataOrder;                           //列21，数据排列方式标识符
        public string m_Col_Status_Upload;                       //列22，上传状态
        public string m_Col_Length_Data;                         //列23，数据长度（Byte）
        /// <summary>
        /// Heading for the raw record text. It reads "原始数据" in Chinese but only "Data" in English.
        /// </summary>
        public string m_Col_DataAllStr;                          //列24，标准数据包
        public string m_Col_Note;                                //列25，备注
        public string m_Col_Remark;                              //列26，标注
        /// <summary>
        /// Reserve columns 1 to 5 are titled "预留1"…"预留5" and "Reserve1"…"Reserve5". The headings
        /// exist even though the grid's content for them is not given here.
        /// </summary>
        public string m_Col_ReserveStr1;                         //列27，预留1
        public string m_Col_ReserveStr2;                         //列28，预留2
        public string m_Col_ReserveStr3;                         //列29，预留3
        public string m_Col_ReserveStr4;                         //列30，预留4
        public string m_Col_ReserveStr5;                         //列31，预留5

        //本地数据存储和查询--数据查询部分
        public string m_GpB_DataQuery;                           //数据查询
        public string m_Label_BeginDate_Query;                   //数据查询--起始时间
        public string m_Label_EndDate_Query;                     //数据查询--结束时间
        public string m_Label_DTUName_Query;                     //数据查询--DTU名称
        public string m_Label_SensorID_Query;                    //数据查询--探头编号
        public string m_BtnQuery_Query;                          //数据查询--查询按钮
        public string m_BtnResetCondition_Query;                 //数据查询--重置条件按钮

        //设备数据操作项
        public string m_GpB_DataOperation;                       //设备数据操作
        public string m_Label_QueryType_DataOperation;           //查询方式
        public string m_Label_MaxCount_DataOperation;            //最大返回数
        /// <summary>
        /// Tooltip for the maximum-return box. It suggests 50 in both languages ("建议值50",
        /// "Suggested: 50") as a hint only.
        /// </summary>
        public string m_Tips_TxtMaxCount_DataOperation;          //最大返回数TIPS
        public string m_Label_StartPos_DataOperation;            //起始位置
        public string m_Label_TransBaudrate_DataOperation;       //波特率
        public string m_BtnReadStorageData;                      //读取数据
        public string m_BtnReadAndSaveStorageData;               //读取并保存
        /// <summary>
        /// Confirmation text for read-and-save. It contains a CRLF, so a message box shows it on
        /// two lines, ending with the question whether to continue.
        /// </summary>
        public string m_Tips_Confrim_ReadAndSave;                //读取并保存确认提示
        /// <summary>
        /// Holds the two query-mode drop-down entries, "全部数据"/"All" and "未上传数据"/"Unuploaded".
        /// </summary>
        public string m_Item_QueryType_All;                      //查询方式下拉列表内容，读取所有数据
        public string m_Item_QueryType_NotUp;                    //查询方式下拉列表内容，读取未上传数据
        public string m_BtnReadStorageStatus;                    //读存储状态
        public string m_BtnReadAndUpload;                        //读取并上传
        public string m_BtnClearData;                            //清除历史数据
        public string m_BtnMarkData;                             //标记未上传
        public string m_BtnReadRealDataOnce;                     //读取实时数据
        public string m_BtnUploadLatestData;                     //触发数据上传
        public string m_BtnSetting_VS;                           //设备模拟器--设置按钮
        public string m_BtnFtpDataCheck_VS;                      //设备模拟器--Ftp数据检测按钮
        /// <summary>
        /// Holds the pair of mode-switch captions. The English user-mode value "To User Mode " ends
        /// with a space, which is part of the text.
        /// </summary>
        public string m_BtnSWModeSwitch_Custom;                  //切换为用户模式
        public string m_BtnSWModeSwitch_Factory;                 //切换回厂内模式

        //指令发送--探头
        public string m_Label_AddCRC16_CmdSend_Sensor;                     //追加CRC16校验项
        public string m_ChKAddCRC16_CmdSend_Sensor;                        //启用


        //提示信息
        public string m_Tips_ExitContent;                        //程序设备退出提示内容
        public string m_Tips_ExitTitle;                          //退出设备：提示标题

        public string m_Tips_SP_NotExistCondition;               //产品串口不存在，附带条件
        public string m_Tips_SP_NotExist;                        //产品串口不存在
        public string m_Tips_SP_Connecting;                      //产品串口连接中
        /// <summary>
        /// Has a {0} slot for the baud rate and ends with two CRLF pairs. For example,
        /// string.Format(m_Tips_SP_Connect_OK, 115200) produces the success sentence with 115200 in
        /// it, followed by a blank line.
        /// </summary>
        public string m_Tips_SP_Connect_OK;                      //产品串口连接结果
        /// <summary>
        /// Like the OK text, this has a {0} baud-rate slot, but it ends with only one CRLF.
        /// m_Tips_SP_Connect_Fail2 carries neither a slot nor a line break.
        /// </summary>
        public string m_Tips_SP_Connect_Fail;                    //产品串口断连结果
        public string m_Tips_SP_Connect_Fail2;                   //产品串口断连结果2
        public string m_Tips_SP_DisConnecting;                   //FGM-产品串口断开中
        /// <summary>
        /// Ends with two CRLF pairs, matching the connect-success text, so both leave a blank line
        /// after themselves when appended to a log.
        /// </summary>
        public string m_Tips_SP_DisConnect_OK;                   //FGM-产品串口断开连接成功
        public string m_Tips_SP_DisConnect_Fail;                 //FGM-产品串口断开连接失败
        /// <summary>
        /// Holds exactly the same text as m_Tips_Cmd_NeedConnect in both languages, "请先连接产品！" and
        /// "Please connect the device first!".
        /// </summary>
        public string m_Tips_SP_NeedConnect;                     //发送数据前需要先连接设备


        public string m_Tips_Cmd_NullValue;                      //发送数据不能为空
        public string m_Tips_Cmd_DataTransError;                 //数据转换出错
        public string m_Tips_Cmd_DataLengthZero;                  //数据长度为0
        /// <summary>
        /// Prefixes placed before logged traffic and notices. The Chinese values end in a
        /// full-width colon with no space, and the English ones in a colon plus a space. The _VS
        /// variants are the same prefixes with "VS" inserted.
        /// </summary>
        public string m_Tips_DataType_Send;                      //数据发送提示
        public string m_Tips_DataType_Error;                     //数据报错提示
        public string m_Tips_DataType_Warning;                   //数据警告提示
        public string m_Tips_DataType_Tips;                      //一般数据提示
        public string m_Tips_DataType_Receive;                   //收到数据提示
        public string m_Tips_DataType_Send_VS;                   //数据发送提示_VS
        public string m_Tips_DataType_Error_VS;                  //数据报错提示_VS
        public string m_Tips_DataType_Warning_VS;                //数据警告提示_VS
        public string m_Tips_DataType_Tips_VS;                   //一般数据提示_VS
        public string m_Tips_DataType_Receive_VS;                //收到数据提示_VS
        public string m_Tips_AckType_Status_OK;                  //收到命令确认状态
        public string m_Tips_AckType_Rst_OK;                     //收到命令执行结果
        public string m_Tips_AckType_NeedWaiting;                //该命令需要较长的响应时间，请耐心等待返回值！
        /// <summary>
        /// Carries {0} for the wait in seconds. For example, string.Format(m_Tips_AckType_SendFail,
        /// 5) puts "5" before "秒内" in Chinese, or gives "…received in 5 seconds!" in English.
        /// </summary>
        public string m_Tips_AckType_SendFail;                   //命令发送失败
        public string m_Tips_Reboot;                             //设备重启提示
        public string m_Tips_RestoreFactory;                     //恢复出厂设定提示
        public string m_Tips_ClearSD;                            //清空SD卡数据提示
        public string m_Tips_DataLengthOver32;                   //数据长度不能超过32个
        public string m_Tips_Cmd_NeedConnect;                    //指令发送前需要先连接产品！
        public string m_Tips_Cmd_SendOK;                         //指令发送成功提示！
        public string m_Tips_Cmd_Sending;                        //指令发送中提示！
        /// <summary>
        /// Has a {0} slot for the device ID, followed by a note that the data was sent ("数据已发送." or
        /// "Data sent.").
        /// </summary>
        public string m_Tips_Cmd_Sending_VS;                     //模拟设备收到探测的命令
        public string m_Tips_Ftp_NeedUploadFirst;                //需要先触发上传
        /// <summary>
        /// These FTP texts end in a colon, plus a space in English. The file name or error detail
        /// is meant to be appended directly after them.
        /// </summary>
        public string m_Tips_Ftp_FileFound;                      //Ftp查到文件
        public string m_Tips_Ftp_FileNotExist;                   //Ftp上传数据失败，服务器上不存在文件
        public string m_Tips_Ftp_UploadOK;                       //Ftp上传数据成功
        public string m_Tips_Ftp_UploadFail;                     //Ftp上传数据失败
        public string m_Tips_Ftp_UploadFail_CannotDown;        //Ftp上传数据失败，无法下载文件
        public string m_Tips_Ftp_ConnectFail;                    //Ftp连接异常
        /// <summary>
        /// Both the save-error and save-OK texts end with a CRLF. Any detail appended after them
        /// therefore starts on a new line.
        /// </summary>
        public string m_Tips_DataSaveError;                      //数据保存出错
        public string m_Tips_DataSaveOK;                         //数据保存成功

        public string m_Tips_InputError_Null;                    //数据输入为空
        public string m_Tips_InputError_Format;                  //数据输入格式错误
        /// <summary>
        /// Carries a single {0} for the lower bound. For example,
        /// string.Format(m_Tips_InputError_LessThan, 1) ends the second line with "1".
        /// </summary>
        public string m_Tips_InputError_LessThan;                //数据小于
        /// <summary>
        /// Carries {0} and {1} for the bounds of a closed range. For example,
        /// string.Format(m_Tips_InputError_OutOfRange, 1, 255) shows "[1,255]".
        /// </summary>
        public string m_Tips_InputError_OutOfRange;              //数据输入越界
        /// <summary>
        /// Needs four arguments for two ranges. For example, (0, 10, 20, 30) gives "[0,10] 或
        /// [20,30]" in Chinese or "[0,10] or [20,30]" in English. String.Format throws
        /// FormatException if it is given fewer than four.
        /// </summary>
        public string m_Tips_InputError_OutOfRange2;             //数据输入越界2
        public string m_Tips_InputError_DA;                      //解析顺序输入错误
        public string m_Tips_InputError_FormatHex;               //数据输入格式错误
        /// <summary>
        /// The more-than and less-than texts each take one {0} value. The less-than text has the
        /// same Chinese wording as m_Tips_InputError_LessThan.
        /// </summary>
        public string m_Tips_InputError_DTMoreThan;              //数据输入错误
        public string m_Tips_InputError_DTLessThan;              //数据输入错误
        /// <summary>
        /// Carries {0} for the minimum length of the product serial number.
        /// </summary>
        public string m_Tips_InputError_PN_LessThan;             //产品编号数据长度错误
        /// <summary>
        /// Both this text and m_Tips_InputError_PN_ShouldBe2 state a length of 10 or 12 digits.
        /// That length is only written into the message text.
        /// </summary>
        public string m_Tips_InputError_PN_ShouldBe1;            //数据长度错误
        public string m_Tips_InputError_OutOfRange3;             //数据输入错误
        public string m_Tips_InputError_ShouBeNumber;            //数据输入错误
        public string m_Tips_InputError_PN_ShouldBe2;            //产品编号输入错误


        /// <summary>
        /// The three titles "提示"/"Prompt", "错误"/"Error" and "警告"/"Warning" go together as
        /// message-box captions.
        /// </summary>
        public string m_Title_Tip;                               //提示
        public string m_Title_Error;                             //错误
        public string m_Title_Warning;                           //警告
        public string m_Tips_OperateOK;                          //操作完成
        public string m_Tips_Handling;                           //正在处理数据请稍后
        public string m_Tips_Loading;                            //正在加载数据，请稍候...
        public string m_Tips_CFG_LoadOK;                         //参数加载成功
        public string m_Tips_CFG_LoadFail;                       //参数加载失败
        public string m_Tips_DNS_AllZero;                        //0.0.0.0受自动获取信息
        public string m_Tips_SwitchCH;                           //切换语言-英文设置成标题：切换成中文
        public string m_Tips_SwitchEN;                           //切换语言-中文设置成标题：切换成英文
        /// <summary>
        /// The by-button tips are assigned in the opposite language to the rest. The Chinese loader
        /// writes English sentences and the English loader writes Chinese ones, so the tip reads in
        /// the language the button switches to.
        /// </summary>
        public string m_Tips_SwitchCH_ByBtn;                           //切换语言-英文设置成标题：切换成中文
        public string m_Tips_SwitchEN_ByBtn;                           //切换语言-中文设置成标题：切换成英文

        /// <summary>
        /// Notice that the functions on this page work only in administrator mode.
        /// </summary>
        public string m_Tips_Enabled_OnlyAdmin;                  //该页面中的操作只有超级用户有效

        /// <summary>
        /// Status-code texts, one per device result. In Chinese the OK text is identical to
        /// m_Tips_AckType_Rst_OK. In English the two differ only in the case of the first letter,
        /// so an exact string comparison finds them unequal.
        /// </summary>
        public string m_Tips_StatusCodeStr_OK;                   //返回状态码字符串：OK
        public string m_Tips_StatusCodeStr_NotSupport;           //返回状态码字符串：不支持该功能
        public string m_Tips_StatusCodeStr_Error_Param;          //返回状态码字符串：参数错误
        public string m_Tips_StatusCodeStr_Failed;               //返回状态码字符串：执行失败
        public string m_Tips_StatusCodeStr_Error_DeviceBusy;     //返回状态码字符串：设备忙
        public string m_Tips_StatusCodeStr_Error_TimeOut;        //返回状态码字符串：超时
        public string m_Tips_StatusCodeStr_Error_CRC;            //返回状态码字符串：CRC校验错误
        public string m_Tips_StatusCodeStr_Error_DataFormat;     //返回状态码字符串：数据格式错误
        public string m_Tips_StatusCodeStr_Error_DataSave;       //返回状态码字符串：数据存储错误
        /// <summary>
        /// Both loaders word this as a failure to communicate with the sensor, "与探头通信失败" and
        /// "Communication with the sensor has failed".
        /// </summary>
        public string m_Tips_StatusCodeStr_Error_Com;            //返回状态码字符串：与采集器通信失败
        public string m_Tips_StatusCodeStr_NeedPermission;       //返回状态码字符串：没有权限进行相关操作
        public string m_Tips_StatusCodeStr_Error_FWUG;           //返回状态码字符串：固件升级错误
        public string m_Tips_StatusCodeStr_Error_FileKey;        //返回状态码字符串：固件签名验证失败
        public string m_Tips_StatusCodeStr_Error_BadBlock;       //返回状态码字符串：坏块错误
        public string m_Tips_StatusCodeStr_Error_Index;          //返回状态码字符串：索引错误
        public string m_Tips_StatusCodeStr_Error_Unknown;        //返回状态码字符串：未知错误

        public string m_Tips_CurStatus;                          //当前状态：
        /// <summary>
        /// "已在配置模式" and "刚切换到配置模式" tell apart a device that was already in configuration mode from
        /// one that has just entered it. The English values read "Configuration Mode" and "Switched
        /// to Configuration Mode".
        /// </summary>
        public string m_Tips_CurStatus_DebugMode_Allready;       //已在配置模式
        public string m_Tips_CurStatus_DebugMode_Just;           //刚切换到配置模式
        public string m_Tips_TimeOut;                            //超时时间
        public string m_Tips_DataAnalyseError;                   //数据解析错误
        /// <summary>
        /// Four running-status texts: normal, configuration, upgrade and error. Each begins with
        /// its own "运行状态：" or "Status: " prefix, so no separate heading needs to be added.
        /// </summary>
        public string m_Tips_RunStatus_Normal;                   //运行状态：正常运行
        public string m_Tips_RunStatus_Debug;                    //运行状态：配置模式
        public string m_Tips_RunStatus_Upgrade;                  //运行状态：升级模式
        public string m_Tips_RunStatus_Error;                    //运行状态：错误状态
        public string m_Tips_PowerVoltage;                       //电源电压
        public string m_Tips_4GSignalStrength;                   //信号强度
        public string m_Tips_Unknow;                             //未知
        /// <summary>
        /// In both languages the text ends with the characters "0b" right after the colon and
        /// space, so whatever is appended follows those two characters directly.
        /// </summary>
        public string m_Tips_ErrorCode;                          //错误代码
        public string m_Tips_DeviceRebootOK;                     //设备重启成功！
        public string m_Tips_DeviceRestoreFactoryOK;             //设备恢复出厂设置成功！
        public string m_Tips_DTUName;                            //DTU名称
        public string m_Tips_DeviceID;                           //设备ID
        public string m_Tips_FileVersion_FW;                     //固件版本
        public string m_Tips_FileCompileDate_FW;                 //编译日期
        public string m_Tips_FileCRC32_FW;                       //固件CRC32值
        public string m_Tips_SysTime;                            //系统时间
        public string m_Tips_FrameCount;                         //帧计数值
        public string m_Tips_CollectStartTime;                   //采集起始时间
        /// <summary>
        /// Like the label m_Label_CollectInterval, the Chinese tip states seconds. Unlike that
        /// label, the English tip also shows "(s)".
        /// </summary>
        public string m_Tips_CollectInterval;                    //采集时间间隔
        public string m_Tips_ParamSetOK;                         //参数设置成功！

        /// <summary>
        /// Prefixes for printing read-back settings one per line. Each ends in a colon, so the
        /// value is appended right after.
        /// </summary>
        public string m_Tips_APN;                                //APN
        public string m_Tips_UserName_APN;                       //APN 用户名
        public string m_Tips_Password_APN;                       //APN 密码
        public string m_Tips_DNS1;                               //服务器DNS
        public string m_Tips_DNS2;                               //服务器备DNS

        public string m_Tips_Address_Ftp;                        //Ftp 地址
        public string m_Tips_Port_Ftp;                           //Ftp 端口
        public string m_Tips_UserName_Ftp;                       //Ftp 用户名
        public string m_Tips_Password_Ftp;                       //Ftp 密码
        public string m_Tips_Dir_Ftp;                            //Ftp 目录
        public string m_Tips_ConnectTimeout;                     //连接超时
        public string m_Tips_ReConnectTimes;                     //重连次数
        public string m_Tips_CbBSMSEnabled;                      //短信功能使能
        public string m_Tips_DataStr_SMSCenterNumber;            //短信中心号码

        public string m_Tips_SensorModel;                        //探头型号
        public string m_Tips_SensorBaudrate;                     //探头波特率
        public string m_Tips_SensorPowerOnStartTime;             //探头上电启动时间
        /// <summary>
        /// Text for a sensor model outside the known list, "其他型号" or "Other Models".
        /// </summary>
        public string m_Tips_SensorModel_Others;                 //其他型号
        public string m_Tips_DataType;                           //数据类型选项
        public string m_Tips_DataOrder;                          //数据排列方式
        /// <summary>
        /// The head text ends with a CRLF, and m_Tips_SensorParam_Title is a tab-separated header
        /// row that also ends with a CRLF. Rows written after it should keep the column order ID,
        /// enable flag, length, address. The English header puts two tabs after "Enabled" and after
        /// "Length" where the Chinese one puts one.
        /// </summary>
        public string m_Tips_SensorParam_Head;                   //探头参数开头
        public string m_Tips_SensorParam_Title;                  //探头
        /// <summary>
        /// Prefixes for the storage-status readout: total blocks, bad blocks, total records and
        /// records not yet uploaded. The numbers are appended after the colon.
        /// </summary>
        public string m_Tips_Count_AllBlock;                     //总块数(个)：
        public string m_Tips_Count_BadBlock;                     //坏块数(个)：
        public string m_Tips_Count_AllRecord;                    //总记录数(条)：
        public string m_Tips_Count_NewRecord;                    //未上传总数(条)：
        /// <summary>
        /// The bad-block list length goes with m_Tips_List_BadBlock, the prefix placed before the
        /// printed block numbers.
        /// </summary>
        public string m_Tips_Length_ArrayBadBlock;               //坏块列表长度：
        public string m_Tips_List_BadBlock;                      //坏块块号列表：

        /// <summary>
        /// Prefixes for paged reads of stored records: total count, count returned in this batch,
        /// count left, and the position to start the next batch from.
        /// </summary>
        public string m_Tips_Count_RecordAll;                    //返回记录总数(条)：
        public string m_Tips_Count_RecordReturn;                 //返回记录量(条)：
        public string m_Tips_Count_RecordLeft;                   //剩余记录量(条)：
        public string m_Tips_Position_NextRead;                  //下一批次位置：
        public string m_Tips_RecoreList_Head;                    //数据记录列表
        public string m_Tips_ReadStorageData_OK;                 //数据读取完成

        /// <summary>
        /// A head text ending in CRLF, followed by a header row "ID\t…\r\n" with two tab-separated
        /// columns.
        /// </summary>
        public string m_Tips_SensorEnabled_Head;                 //探头使能情况开头
        public string m_Tips_SensorEnabled_Title;                //探头使能情况标题


        public string m_Tips_DTUName_ReadAndUpload;              //DTU名称：
        /// <summary>
        /// The time-stamp prefix reads "时间戳：" in Chinese and "UTC:" in English.
        /// m_Tips_UTCTime_ReadAndUpload reads "时间：" / "Date &amp; Time：".
        /// </summary>
        public string m_Tips_TimeStamp_ReadAndUpload;            //时间戳
        public string m_Tips_UTCTime_ReadAndUpload;              //UTC时间
        public string m_Tips_FrameCount_ReadAndUpload;           //帧计数值
        public string m_Tips_DataType_ReadAndUpload;             //数据类型选项
        public string m_Tips_DataOrder_ReadAndUpload;            //数据排列方式
        public string m_Tips_SystemStatus_ReadAndUpload;         //系统状态
        /// <summary>
        /// The in-progress notice tells the user to wait while data is collected and uploaded.
        /// m_Tips_DataUploading_OK is the completion text for the same operation.
        /// </summary>
        public string m_Tips_SystemStatus_DataUploading;         //数据上传中
        public string m_Tips_DataUploading_OK;                   //数据上传完成
        public string m_Tips_UploadLatestDataList_Head;          //最近上传的数据记录
        public string m_Tips_ClearDataOK;                        //历史数据已清除
        /// <summary>
        /// The Chinese value quotes "已上传" with full-width quotation marks. The English value
        /// escapes ASCII quotes as \" inside the literal.
        /// </summary>
        public string m_Tips_MarkDataOK;                         //数据已标注为上传

        public string m_Tips_RxData;                             //收到数据
        public string m_Tips_CmdSendOK;                          //发送数据成功！

        /// <summary>
        /// Upgrade readiness texts: can upgrade, device busy, device error, or other reasons.
        /// </summary>
        public string m_Tips_Status_CanUG;                       //可以升级
        public string m_Tips_Status_DeviceBusy;                  //设备忙
        public string m_Tips_Status_DeviceError;                 //设备错误
        public string m_Tips_Status_OtherReason;                 //其他原因
        public string m_Tips_Status_UG;                          //升级状态
        public string m_Tips_BlockSize;                          //块大小
        /// <summary>
        /// The firmware version, compile date and CRC32 prefixes here are labelled as the device's
        /// current values. They differ from the file-side labels m_Tips_FileVersion_FW and related
        /// fields.
        /// </summary>
        public string m_Tips_DataStr_FileVersion_FW;             //版本号
        public string m_Tips_DataStr_FileCompileDate_FW;         //编译日期
        public string m_Tips_DataStr_FileCRC32_FW;               //固件CRC32值
        public string m_Tips_UGFail_ErrorStatus;                 //升级状态错误，无法升级
        /// <summary>
        /// The "1" set is for the verification result before upload and the "2" set for the check
        /// result after all data is sent. Each has its own result prefix and its own failure-reason
        /// prefix.
        /// </summary>
        public string m_Tips_DataStr_CheckRst1_FW;               //验证结果
        public string m_Tips_DataStr_FailCode1_FW;               //失败代码
        public string m_Tips_DataSendError_OverTimes_FW;         //数据发送失败，尝试次数过多
        /// <summary>
        /// Carries {0} for the retry count. For example,
        /// string.Format(m_Tips_DataSendError_TryTimes_FW, 3) gives "尝试第 3 次重发！" or "Attempting
        /// Retry 3!".
        /// </summary>
        public string m_Tips_DataSendError_TryTimes_FW;          //数据发送失败，重试次数
        public string m_Tips_DataSendOK_AllData_FW;              //数据发送完成
        public string m_Tips_DataStr_CheckRst2_FW;               //校验结果
        public string m_Tips_DataStr_FailCode2_FW;               //失败代码
        /// <summary>
        /// Prefixes for the upgrade status readout: state, progress, error code, bytes received and
        /// total bytes.
        /// </summary>
        public string m_Tips_Status_UGStatus_UG;                 //升级状态
        public string m_Tips_Progress_UGStatus_UG;               //升级进度
        public string m_Tips_ErrorCode_UGStatus_UG;              //错误代码
        public string m_Tips_RxSize_UGStatus_UG;                 //接收字节数
        public string m_Tips_TotlaSize_UGStatus_UG;              //总字节数
        /// <summary>
        /// Power status value texts: external power, battery, low battery and emergency mode.
        /// </summary>
        public string m_Tips_PowerStatus_External;               //供电状态：外部供电
        public string m_Tips_PowerStatus_Battery;                //供电状态：电池
        public string m_Tips_PowerStatus_Low;                    //供电状态：低电量
        public string m_Tips_PowerStatus_Emergency;              //供电状态：紧急模式
        /// <summary>
        /// Network status value texts, ordered from no connection through GSM registration and GPRS
        /// connection to data transmission.
        /// </summary>
        public string m_Tips_NetStatus_NoCon;                    //网络状态：无连接
        public string m_Tips_NetStatus_GSM;                      //网络状态：GSM注册
        public string m_Tips_NetStatus_GPRS;                     //网络状态：GPRS连接
        public string m_Tips_NetStatus_DataTrans;                //网络状态：数据传输
        /// <summary>
        /// Shared status-item texts for the record grid and readouts: normal/faulty, storage error,
        /// changed/unchanged and uploaded/not uploaded. The English "Not Uploaded " carries a
        /// trailing space.
        /// </summary>
        public string m_Tips_StatusItem_Normal;                  //状态项目：正常
        public string m_Tips_StatusItem_Failure;                 //状态项目：有故障
        public string m_Tips_StatusItem_StorageError;            //状态项目：存储异常
        public string m_Tips_StatusItem_NoChange;                //状态项目：无变更
        public string m_Tips_StatusItem_HasChange;               //状态项目：有变更
        public string m_Tips_StatusItem_Upload_Yes;              //状态项目：已上传
        public string m_Tips_StatusItem_Upload_No;               //状态项目：未上传
        /// <summary>
        /// Upgrade outcome texts. Only the error-code variant ends in a colon for appending the
        /// code, and the English stop-success text ends with a CRLF.
        /// </summary>
        public string m_Tips_UGError_Code_UG;                    //升级失败，错误代码
        public string m_Tips_UGError_UG;                         //升级错误
        public string m_Tips_UGOK_UG;                            //升级成功
        public string m_Tips_StopUGError_UG;                     //停止升级错误
        public string m_Tips_StopUGOK_UG;                        //停止升级成功
        public string m_Tips_UGStopping_UG;                      //正在停止升级
        /// <summary>
        /// The three FTP directory messages describe the rules as text only: the path starts with
        /// "/", contains no "//", and has at most 7 levels.
        /// </summary>
        public string m_Tips_ErrorStr1_FtpAddress;               //目录需要以字符 / 开头
        public string m_Tips_ErrorStr2_FtpAddress;               //目录不能包含 //
        public string m_Tips_ErrorStr3_FtpAddress;               //目录不能超过 7 层
        /// <summary>
        /// Message that the SMS center number must start with "+". The English value writes the
        /// quoted characters with escaped ASCII quotes.
        /// </summary>
        public string m_Tips_ErrorStr_SMSCenterNumber;           //短信中心号码以+开头！
        /// <summary>
        /// The sensor length and RS-485 address messages each take {0}, the number of the list row
        /// that failed. For example, {0}=4 yields "…：行号 4" in Chinese.
        /// </summary>
        public string m_Tips_ErrorStr_SensorLength;              //探头长度输入错误
        public string m_Tips_ErrorStr_SensorDeviceID;            //探头485地址输入错误
        public string m_Tips_ErrorStr_ErrorFile;                 //请先加载正确的程序文件
        public string m_Tips_UGStarting_UG;                      //开始固件升级
        /// <summary>
        /// File-load failure texts: wrong format, bad content, empty data, and a general failure
        /// text that ends with a CRLF so a detail can follow.
        /// </summary>
        public string m_Tips_ErrorStr_FileFormat;                //文件格式错误
        public string m_Tips_FileLoadOK;                         //文件加载完成
        public string m_Tips_ErrorStr_FileContent;               //文件内容有误
        public string m_Tips_ErrorStr_FileNull;                  //文件数据为空
        public string m_Tips_ErrorStr_FileLoad;                  //文件加载失败
        /// <summary>
        /// Message shown when the end date is earlier than the start date.
        /// </summary>
        public string m_Tips_ErrorStr_ErrorDateRange;            //结束日期不能小于开始日期

        /// <summary>
        /// Confirmation before marking all stored data as uploaded.
        /// </summary>
        public string m_Tips_Confirm_MarkData;                   //确认将数据标记为上传
        public string m_Tips_NullDataSelected;                   //没有数据被选中
        public string m_Tips_FileDelete;                         //删除数据
        /// <summary>
        /// The head text ends with a CRLF. The six detail templates that follow each take {0}, and
        /// all but the frame-ID one end with a CRLF. Concatenating the head and the six formatted
        /// lines gives a multi-line prompt with no trailing break. For example,
        /// string.Format(m_Tips_ID_DeleteData, 7) gives "ID：\t7\r\n" in Chinese.
        /// </summary>
        public string m_Tips_Confirm_DeleteData;                 //确认删除以下数据：
        public string m_Tips_ID_DeleteData;                      //ID
        public string m_Tips_DTUName_DeleteData;                 //DTU名称
        public string m_Tips_SensorID_DeleteData;                //探头编号
        public string m_Tips_TimeStamp_DeleteData;               //采集时间戳
        public string m_Tips_UTCTime_DeleteData;                 //采集UTC时间
        public string m_Tips_FrameID_DeleteData;                 //帧计数值
        /// <summary>
        /// Message that the data table is empty.
        /// </summary>
        public string m_Tips_NullDataInDGV;                      //没有数据表中没有数据
        public string m_Tips_DataExport;                         //导出数据
        /// <summary>
        /// No placeholder. The Chinese value names the limit of 65534 rows in its wording, while
        /// the English value only says there is too much data for an Excel file.
        /// </summary>
        public string m_Tips_ErrorStr_DataCountOverMax;          //数据量超过最大值
        public string m_Tips_DataQueryRst;                       //数据查询结果
        /// <summary>
        /// A two-line text that reports success and then asks whether to open the file. It suits a
        /// yes/no prompt.
        /// </summary>
        public string m_Tips_DataExportOK;                       //导出Excel成功
        public string m_Tips_DataExportAsXls;                    //导出为Excel文件
        public string m_Tips_ErrorStr_DataExportFail;             //导出数据失败
        public string m_Tips_ErrorStr_DeviceSelError;             //设备选择错误
        /// <summary>
        /// The content prefix begins with a comma, a full-width one in Chinese and an ASCII one in
        /// English. It is written after m_Tips_CmdSendTo_Sensor and before the command text itself.
        /// </summary>
        public string m_Tips_CmdSendTo_Sensor;                   //发送指令到探头
        public string m_Tips_CmdContent_Sensor;                  //指令内容
        /// <summary>
        /// Marks a value as the factory default: "出厂默认" or "Factory Default".
        /// </summary>
        public string m_Tips_DefaultData;                        //出厂默认数据
        public string m_Tips_CheckRstOK_FW;                      //验证OK
        public string m_Tips_CheckRstFail_FW;                    //验证失败
        /// <summary>
        /// Failure reasons for the pre-upload verification: none, version format, version lower
        /// than current, compile date format, size out of range, signature mismatch, other,
        /// unknown.
        /// </summary>
        public string m_Tips_FailCode_NoError1_FW;               //没有错误
        public string m_Tips_FailCode_VersionFormat_FW;          //版本号格式错误
        public string m_Tips_FailCode_VersionLow_FW;             //固件版本低于当前版本
        public string m_Tips_FailCode_CompileDateFormat_FW;      //编译日期格式错误
        public string m_Tips_FailCode_FileSizeOverRange_FW;      //固件大小超出范围
        public string m_Tips_FailCode_FileKeyError1_FW;          //固件签名不相等
        public string m_Tips_FailCode_Other1_FW;                 //其他错误
        public string m_Tips_FailCode_Unknow1_FW;                //未知错误

        /// <summary>
        /// Per-block receive results reported during transfer: OK, index error, block size error,
        /// write failure, check error and other errors.
        /// </summary>
        public string m_Tips_RxStatus_OK_Block;                  //块接收成功
        public string m_Tips_RxStatus_IndexError_Block;          //索引错误
        public string m_Tips_RxStatus_BlockSizeError_Block;      //块大小错误
        public string m_Tips_RxStatus_WriteFail_Block;           //写入Flash失败
        public string m_Tips_RxStatus_CheckError_Block;          //校验错误
        public string m_Tips_RxStatus_OtherError_Block;          //其他错误
        /// <summary>
        /// Failure reasons for the post-transfer check: none, CRC32, firmware size, write error,
        /// signature, parameter area update, other, unknown.
        /// </summary>
        public string m_Tips_FailCode_NoError2_FW;               //没有错误
        public string m_Tips_FailCode_CRC32Error_FW;             //CRC32校验错误
        public string m_Tips_FailCode_FileSizeError_FW;          //固件大小错误
        public string m_Tips_FailCode_WriteError_FW;             //Flash写入错误
        public string m_Tips_FailCode_FileKeyError2_FW;          //Flash签名错误
        public string m_Tips_FailCode_ParamUpdateError_FW;       //固件参数区更新失败
        public string m_Tips_FailCode_Other2_FW;                 //其他错误
        public string m_Tips_FailCode_Unknow2_FW;                //未知错误

        /// <summary>
        /// Upgrade error code texts (none, insufficient storage, other, unknown). They are followed
        /// by the device's upgrade states from idle through firmware info and writing to completed,
        /// failed or unknown.
        /// </summary>
        public string m_Tips_ErrorCode_NoError_UG;               //没有错误
        public string m_Tips_ErrorCode_StorageSpace_UG;          //存储空间不足
        public string m_Tips_ErrorCode_Other_UG;                 //其他错误
        public string m_Tips_ErrorCode_Unknow_UG;                //未知错误
        public string m_Tips_Status_Idle_UG;                     //空闲
        public string m_Tips_Status_WaitFWInfor_UG;              //等待固件信息
        public string m_Tips_Status_RxFWInfor_UG;                //接收固件数据
        public string m_Tips_Status_CheckFWInfor_UG;             //校验固件
        public string m_Tips_Status_WriteFWInfor_UG;             //写入固件参数
        public string m_Tips_Status_UGOK_UG;                     //升级完成
        public string m_Tips_Status_UGFail_UG;                   //升级失败
        public string m_Tips_Status_Unkonw_UG;                   //未知状态
        /// <summary>
        /// Carries {0} for the number of padding bytes. For example,
        /// string.Format(m_Tips_ErrorStr_AddZeroData, 4) ends with "4 Bytes" in both languages.
        /// </summary>
        public string m_Tips_ErrorStr_AddZeroData;               //数据不足，已自动填0：
        /// <summary>
        /// Two texts for empty input: the first covers a string or an array, the second a string
        /// only.
        /// </summary>
        public string m_Tips_ErrorStr_NullValue1;                //函数输入错误：空的字符串或数组
        public string m_Tips_ErrorStr_NullValue2;                //函数输入错误：空的字符串

        /// <summary>
        /// Wake-up outcome texts for a failed wake-up and for stopping the wake-up attempts.
        /// </summary>
        public string m_Tips_WakeUpDevice_Fail;                  //设备唤醒失败！
        public string m_Tips_WakeUpDevice_Stop;                  //停止唤醒设备！

        


        /// <summary>
        /// Starts in Simplified Chinese, so an object built with no argument already holds the
        /// Chinese texts before any switch.
        /// </summary>
        public LanguageParam()
        {
            SetLanguageType(DataStruct.Language_CH);
        }

        /// <summary>
        /// Passes the number straight to SetLanguageType. A number that matches neither language
        /// constant leaves the string fields at their default of null.
        /// </summary>
        public LanguageParam(int LanguageType)
        {
            SetLanguageType(LanguageType);
        }

        /// <summary>
        /// Can be called again on a live object to switch language. Each call overwrites the fields
        /// that the chosen loader assigns. Code that read a string earlier keeps the old string
        /// object, so displayed text must be read and assigned again after a switch.
        /// </summary>
        public void SetLanguageType(int LanguageType)
        {
            // Stored before the branches run, so a number that matches neither branch is still
            // recorded while the strings stay as they were.
            m_LanguageType = LanguageType;

            //根据需要进行选择，内部根据语言类型生成相关参数
            if (LanguageType == DataStruct.Language_CH)
            {
                //匹配到简体中文时
                LoadSimpleChinese();
            }
            else if (LanguageType == DataStruct.Language_EN)
            {
                //匹配到English时
                LoadEnglish();
            }
        }


        /// <summary>
        /// 加载简体中文字符串
        /// </summary>
        private void LoadSimpleChinese()
        {
            // Starts the Chinese assignments. Each field set here is written again by LoadEnglish,
            // so switching back and forth always ends with the values of the last loader that ran.
            m_SystemTitle = " IPI 采集器管理工具";

            //连接设置
            m_GpB_ConnectParam = "设备连接";
            m_Label_PortName_ConnectParam = "串口号：";
            m_Label_Baudrate_ConnectParam = "波特率：";
            m_Tips_BtnRefresh_PortNameList_ConnectParam = "刷新串口列表";
            m_BtnConnect_ConnectParam = "开始连接";
            m_BtnDisConnect_ConnectParam = "停止连接";

            //树节点
            m_TreeNode_Dtu = "DTU设备";
            // Keeps the {0} slot. string.Format with a sensor number of 5 gives "探头：5".
            m_TreeNode_Sensor = "探头：{0}";
            
            //选项卡
            m_TabPage_DTUConfig = "DTU参数设置";
            m_TabPage_DataManagment = "DTU数据查阅";
            m_TabPage_SensorConfig = "探头参数设置";

            //产品数据框架
            m_GpB_ProductInfor = "通信数据";
            m_Tips_TS_ProductInfor_Save = "保存通信数据";
            m_Tips_TS_ProductInfor_Clear = "清空通信数据";
            m_Tips_TS_ShowData_Pause = "暂停显示";
            m_Tips_TS_ShowData_Resume = "继续显示";
            m_Tips_TS_ShowDataType_Set = "设置数据显示相关内容";
            m_TS_ShowDataType_Send = "发送数据";
            m_TS_ShowDataType_Debug = "接收数据（调试信息）";
            m_TS_ShowDataType_Real = "接收数据（实时数据）";
            m_TS_DateTimeFormat = "时间格式：";
            m_TS_DateTimeFormat1 = "不显示时间";
            m_TS_DateTimeFormat2 = "[时-分-秒]";
            m_TS_DateTimeFormat3 = "[时-分-秒:毫秒]";
            m_TS_DateTimeFormat4 = "[年-月-日 时-分-秒]";
            m_TS_DateTimeFormat5 = "[年-月-日 时-分-秒:毫秒]";

            //指令发送设置栏
            m_GpB_CmdSend = "指令发送";
            m_Label_Format_Rx_CmdSend = "数据接收格式：";
            m_Label_Format_Tx_CmdSend = "数据发送格式：";
            m_Label_CmdAppendEnter_CmdSend = "追加回车换行：";
            m_ChKCmdAppendEnter_CmdSend = "启用";
            m_Label_DataSave_CmdSend = "通信数据保存：";
            m_Switch_DataSave_Save = "保存";
            m_Switch_DataSave_Stop = "停止";
            m_Tips_BtnOpenDir_DataSave_CmdSend = "打开数据存储文件夹";
            // The space before the full-width colon belongs to the text. With {0}=1 the label
            // reads "用户指令 1 ："
            m_Label_UserCmd_CmdSend = "用户指令 {0} ：";
            m_Tips_BtnSend_UserCmd_CmdSend = "发送";

            //参数设置选项
            m_GpB_ParamSet = "参数设置";
            m_Label_NormalFuction = "常用功能：";
            m_BtnWakeUpDevice = "唤醒设备";
            m_BtnReadDeviceStatus = "读取设备状态";
            m_BtnRebootDevice = "设备重启";
            m_BtnRestoreFactory = "恢复出厂设置";
            //设置控制页面
            m_TP_DeviceControl = "设备控制";
            m_Label_DTUName = "DTU名称：";
            m_Label_DeviceID = "设备ID：";
            m_Label_Version = "版本号：";
            m_Label_SysTime = "系统时间：";
            m_Label_FrameCount = "帧计数值：";
            m_Tips_TxtFrameCount = "计数值通常设置为0或1";
            m_Label_CollectInterval = "采集周期(s)：";
            m_Label_CollectStartTime = "采集起始时间：";
            m_BtnRead = "读取";
            m_BtnSet = "设置";

            //APN参数页面
            m_TP_APNParam = "APN 参数";
            m_Label_APN = "APN：";
            m_Label_UserName_APN = "APN 用户名：";
            m_Label_Password_APN = "APN 密码：";

            //通信参数页面
            m_TP_ComParam = "通信参数";
            m_Label_Address_Ftp = "FTP 地址：";
            m_Label_Port_Ftp = "FTP 端口：";
            m_Label_UserName_Ftp = "FTP 用户名：";
            m_Label_Password_Ftp = "FTP 密码：";
            m_Label_Dir_Ftp = "FTP 目录路径：";
            m_Label_DNS1 = "主 DNS：";
            m_Label_DNS2 = "备用 DNS：";
            m_Label_ConnectTimeout = "连接超时：";
            m_Label_ReConnectTimes = "重连次数：";

            //短信参数页面
            m_TP_SMSParam = "短信参数";
            m_Label_SMSEnabled = "短信功能使能：";
            m_Label_SMSCenterNumber = "短信中心号码：";
            m_Item_Disabled = "禁用";
            m_Item_Enabled = "启用";

            //探头基本参数设置
            m_TP_SensorParam_Basic = "探头基本参数";
            m_Label_SensorModel= "探头型号：";
            m_Label_SensorBaudrate = "探头波特率：";
            m_Label_SensorPowerOnStartTime = "探头上电启动时间：";

            //探头详细参数设置
            m_TP_SensorParam_Detail = "探头详细参数";
            m_Label_DataType = "数据类型选项：";
            m_Label_DataOrder = "数据排列方式：";
            m_Line2_SensorParam_Detail = "探头列表";
            m_Col_Enabled_SensorList = "探头使能";
            m_Col_Length_SensorList = "探头长度";
            m_Col_DeviceID_SensorList = "探头485地址";
            m_BtnRead_SensorParam_Detail = "读取探头参数";
            m_BtnSet_SensorParam_Detail = "设置探头参数";
            m_BtnResetData_SensorParam_Detail = "重置参数";

            m_Item_DataType_1 = "类型A (XYL)";
            m_Item_DataType_2 = "类型B (XY)";
            m_Item_DataType_3 = "类型C (XYT)";
            m_Item_DataType_4 = "类型D (XYLT)";
            m_Item_DataOrder_1 = "按参数类型";
            m_Item_DataOrder_2 = "按探头编号";

            //固件升级
            m_TP_FirmwareUpgrade = "固件升级";
            m_Label_FilePath_FW = "固件路径：";
            m_Tips_BtnFileSelect_FW = "选择固件文件";
            m_Label_FileVersion_FW = "固件版本：";
            m_Label_FileCompileDate_FW = "固件编译日期：";
            m_Label_FileSize_FW = "固件大小：";
            m_Label_FileCRC32_FW = "固件CRC32值：";
            m_Label_FileKey_FW = "固件签名：";
            m_Label_Progress_FW = "升级进度：";
            m_BtnStart_FirmwareUpgrade = "开始升级";
            m_BtnStop_FirmwareUpgrade = "停止升级";


            //本地数据存储和查询--数据列表部分
            m_GpB_DataList = "数据列表";
            m_TS_BtnDeleteItem = "删除";
            m_TS_BtnDetail = "详情";
            m_TS_BtnReFresh = "刷新";
            m_TS_BtnExport = "导出Excel";
            m_Tips_TS_BtnDeleteItem = "删除";
            m_Tips_TS_BtnDetail = "详情";
            m_Tips_TS_BtnReFresh = "刷新";
            m_Tips_TS_BtnExport = "导出Excel";
            m_Col_RecordTime = "记录时间";
            m_Col_Count_TotalBytes = "记录长度";
            m_Col_DataStr_DTUName = "设备名称";
            m_Col_SensorID = "探头编号";
            m_Col_SensorEnabled = "探头使能";
            m_Col_TimeStamp = "采集UTC";
            m_Col_UTCTime = "采集时间";
            m_Col_DataX = "倾角X";
            m_Col_DataY = "倾角Y";
            m_Col_DataZ = "位移长度";
            m_Col_DataT = "温度";
            m_Col_Status_Power = "电源状态";
            m_Col_Status_Net = "网络状态";
            m_Col_Status_Sensor = "探头状态";
            m_Col_Status_Storage = "存储状态";
            m_Col_Status_ParamChangeFlag = "参数变更";
            m_Col_Status_Reserve = "保留";
            m_Col_Status_System = "系统状态";
            m_Col_FrameID = "帧计数器";
            m_Col_DataType = "数据类型";
            m_Col_DataOrder = "排列方式";
            m_Col_Status_Upload = "上传状态";
            m_Col_Length_Data = "数据长度";
            m_Col_DataAllStr = "原始数据";
            m_Col_Note = "备注";
            m_Col_Remark = "标注";
            m_Col_ReserveStr1 = "预留1";
            m_Col_ReserveStr2 = "预留2";
            m_Col_ReserveStr3 = "预留3";
            m_Col_ReserveStr4 = "预留4";
            m_Col_ReserveStr5 = "预留5";

            //本地数据存储和查询--数据查询部分
            m_GpB_DataQuery = "本地数据筛选";
            m_Label_BeginDate_Query = "起始日期：";
            m_Label_EndDate_Query = "结束日期：";
            m_Label_DTUName_Query = "DTU名称：";
            m_Label_SensorID_Query = "探头编号：";
            m_BtnQuery_Query = "查询";
            m_BtnResetCondition_Query = "重置条件";

            //设备数据操作项
            m_GpB_DataOperation = "设备数据操作";
            m_Label_QueryType_DataOperation = "查询方式：";
            m_Label_MaxCount_DataOperation = "最大返回数：";
            m_Tips_TxtMaxCount_DataOperation = "建议值50";
            m_Label_StartPos_DataOperation = "起始位置：";
            m_Label_TransBaudrate_DataOperation = "传输波特率：";
            m_BtnReadStorageData = "读取数据";
            m_BtnReadAndSaveStorageData = "读取 & 保存";
            // The embedded CRLF breaks the confirmation into a first line about generating several
            // data files and a second line asking whether to continue.
            m_Tips_Confrim_ReadAndSave = "系统会按照特定的规则生成多份数据文件，\r\n整个过程会耗费一定的时间，是否继续？";
            m_Item_QueryType_All = "全部数据";
            m_Item_QueryType_NotUp = "未上传数据";
            m_BtnReadStorageStatus = "读存储状态";
            m_BtnReadAndUpload = "采集 & 上传";
            m_BtnClearData = "清历史数据";
            m_BtnMarkData = "标为已上传";
            m_BtnReadRealDataOnce = "读取实时数据";
            m_BtnUploadLatestData = "触发数据上传";
            m_BtnSetting_VS = "模拟探头配置";
            m_BtnFtpDataCheck_VS = "Ftp数据检测";
            m_BtnSWModeSwitch_Custom = "切为用户模式";
            m_BtnSWModeSwitch_Factory = "切为厂内模式";

            //指令发送--探头
            m_Label_AddCRC16_CmdSend_Sensor = "CRC16-Modbus：";
            m_ChKAddCRC16_CmdSend_Sensor = "启用";

            //提示信息
            m_Tips_ExitContent = "请确认是否退出应用程序?";
            m_Tips_ExitTitle = "退出程序";

            m_Tips_SP_NotExistCondition = "不存在";
            m_Tips_SP_NotExist = "产品串口：不存在!";
            m_Tips_SP_Connecting = "产品串口：正在连接，请稍候...";
            // With a baud rate of 9600 this reads "产品串口：连接成功！波特率：9600" and then two line breaks.
            m_Tips_SP_Connect_OK = "产品串口：连接成功！波特率：{0}\r\n\r\n";
            m_Tips_SP_Connect_Fail = "产品串口：连接失败！波特率：{0}\r\n";
            m_Tips_SP_Connect_Fail2 = "产品串口：连接失败！";
            m_Tips_SP_DisConnecting = "产品串口：正在断开连接，请稍候...";
            m_Tips_SP_DisConnect_OK = "产品串口：连接已断开！\r\n\r\n";
            m_Tips_SP_DisConnect_Fail = "产品串口：断开连接失败！";
            m_Tips_SP_NeedConnect = "请先连接产品！";


            m_Tips_Cmd_NullValue = "发送数据不能为空！";
            m_Tips_Cmd_DataTransError = "数据输入错误！转换失败！";
            m_Tips_Cmd_DataLengthZero = "数据发送失败！数据长度不能为 0";

            m_Tips_DataType_Send = "[发送]：";
            m_Tips_DataType_Error = "错误信息：";
            m_Tips_DataType_Warning = "警告信息：";
            m_Tips_DataType_Tips = "提示信息：";
            m_Tips_DataType_Receive = "[接收]：";
            m_Tips_DataType_Send_VS = "[VS发送]：";
            m_Tips_DataType_Error_VS = "VS错误信息：";
            m_Tips_DataType_Warning_VS = "VS警告信息：";
            m_Tips_DataType_Tips_VS = "VS提示信息：";
            m_Tips_DataType_Receive_VS = "[VS接收]：";

            m_Tips_AckType_Status_OK = "收到命令状态：命令发送成功！";
            m_Tips_AckType_Rst_OK = "收到命令结果：命令发送成功！";
            m_Tips_AckType_NeedWaiting = "该命令需要较长的响应时间，请耐心等待返回值！";
            // With {0}=3 the text reads "命令发送失败：3 秒内未检测到正确的命令返回值！".
            m_Tips_AckType_SendFail = "命令发送失败：{0} 秒内未检测到正确的命令返回值！";

            m_Tips_Reboot = "确定要重启设吗？";
            m_Tips_RestoreFactory = "确定要恢复出厂设置吗？";
            m_Tips_ClearSD = "确定要清空历史数据吗？\r\n清空后数据将无法恢复！";
            m_Tips_DataLengthOver32 = "数据长度不能超过32个！";
            m_Tips_Cmd_NeedConnect = "请先连接产品！";
            m_Tips_Cmd_SendOK = "命令已成功发送！";
            m_Tips_Cmd_Sending = "命令已发送...";
            m_Tips_Cmd_Sending_VS = "设备ID：{0} ： 数据已发送.";
            m_Tips_Ftp_NeedUploadFirst = "请先进行数据采集和上传！";
            m_Tips_Ftp_FileFound = "FTP服务器上找到文件：";
            m_Tips_Ftp_FileNotExist = "数据上传失败！FTP服务器上不存在文件：";
            m_Tips_Ftp_UploadOK = "数据上传成功！";
            m_Tips_Ftp_UploadFail = "数据上传失败！";
            m_Tips_Ftp_UploadFail_CannotDown = "数据上传失败！无法下载文件：";
            m_Tips_Ftp_ConnectFail = "FTP连接异常：";
            m_Tips_DataSaveError = "文件保存出错！\r\n";
            m_Tips_DataSaveOK = "文件保存操作已完成！\r\n";

            m_Tips_InputError_Null = "输入错误！数据不能为空，请重新输入！";
            m_Tips_InputError_Format = "输入错误！请重新输入！";
            m_Tips_InputError_LessThan = "输入错误！请重新输入！\r\n数据不能小于：{0}";
            // The range appears after a line break. With {0}=0 and {1}=100 the second line is
            // "数据范围：[0,100]".
            m_Tips_InputError_OutOfRange = "输入错误！请重新输入！\r\n数据范围：[{0},{1}]";
            // Four slots joined by "或". With (1, 9, 11, 19) the second line is "数据范围：[1,9] 或
            // [11,19]".
            m_Tips_InputError_OutOfRange2 = "输入错误！请重新输入！\r\n数据范围：[{0},{1}] 或 [{2},{3}]";
            m_Tips_InputError_DA = "解析顺序输入错误！";
            m_Tips_InputError_FormatHex = "输入格式错误！\r\n请输入正确的Hex数据！";
            m_Tips_InputError_DTMoreThan = "输入错误！请重新输入！\r\n数据不能超过：{0}";
            m_Tips_InputError_DTLessThan = "输入错误！请重新输入！\r\n数据不能小于：{0}";
            m_Tips_InputError_PN_LessThan = "产品编号：数据长度错误！\r\n数据长度不能小于：{0}";
            m_Tips_InputError_PN_ShouldBe1 = "数据长度错误！\r\n数据长度应该为：10位或者12位";
            m_Tips_InputError_OutOfRange3 = "数据输入错误！\r\n数据超出正常范围！";
            m_Tips_InputError_ShouBeNumber = "数据输入错误！\r\n数据应该全为数字！";
            // States the same 10- or 12-digit rule as m_Tips_InputError_PN_ShouldBe1, worded for a
            // product number.
            m_Tips_InputError_PN_ShouldBe2 = "产品编号输入错误！\r\n产品编号应为10位数字或12位数字；";

            m_Title_Tip = "提示";
            m_Title_Error = "错误";
            m_Title_Warning = "警告";
            m_Tips_OperateOK = "操作完成";
            m_Tips_Handling = "正在处理数据，请稍候...";
            m_Tips_Loading = "正在加载数据，请稍后...";
            m_Tips_CFG_LoadOK = "参数加载成功！";
            m_Tips_CFG_LoadFail = "参数加载失败！";

            m_Tips_SwitchCH = "切换成中文";
            m_Tips_SwitchEN = "切换成英文";

            // These two tips are in English even though this loader is for Chinese. They read in
            // the language the language-switch button selects.
            m_Tips_SwitchCH_ByBtn = "Press the button to switch system language to Chinese.";
            m_Tips_SwitchEN_ByBtn = "Press the button to switch system language to English.";

            m_Tips_DNS_AllZero = "0.0.0.0 表示为自动获取";
            m_Tips_Enabled_OnlyAdmin = "该页面中的功能仅在管理员模式下有效！";


            // Identical wording to m_Tips_AckType_Rst_OK, so the two results show the same
            // sentence in Chinese.
            m_Tips_StatusCodeStr_OK = "收到命令结果：命令发送成功！";
            m_Tips_StatusCodeStr_NotSupport = "命令不支持：设备不支持该功能码！";
            m_Tips_StatusCodeStr_Error_Param = "参数错误：命令参数格式或范围错误！";
            m_Tips_StatusCodeStr_Failed = "执行失败：命令执行过程中发生错误！";
            m_Tips_StatusCodeStr_Error_DeviceBusy = "设备忙：设备正在执行其他操作！";
            m_Tips_StatusCodeStr_Error_TimeOut = "超时：操作超时！";
            m_Tips_StatusCodeStr_Error_CRC = "CRC校验错误：数据帧CRC校验失败！";
            m_Tips_StatusCodeStr_Error_DataFormat = "数据格式错误：数据帧格式不符合规范！";
            m_Tips_StatusCodeStr_Error_DataSave = "存储错误：数据存储操作失败！";
            m_Tips_StatusCodeStr_Error_Com = "通信错误：与探头通信失败！";
            m_Tips_StatusCodeStr_NeedPermission = "权限不足：无权限执行该操作！";
            m_Tips_StatusCodeStr_Error_FWUG = "固件升级错误：固件升级过程出错！";
            m_Tips_StatusCodeStr_Error_FileKey = "固件签名验证失败：固件签名验证失败！";
            m_Tips_StatusCodeStr_Error_BadBlock = "坏块错误：NAND Flash坏块检测错误！";
            m_Tips_StatusCodeStr_Error_Index = "索引错误：数据索引结构损坏或不一致！";
            m_Tips_StatusCodeStr_Error_Unknown = "未知错误：其他未定义错误！";

            m_Tips_CurStatus = "当前状态：";
            m_Tips_CurStatus_DebugMode_Allready = "已在配置模式";
            m_Tips_CurStatus_DebugMode_Just = "刚切换到配置模式";
            m_Tips_TimeOut = "超时时间：";
            m_Tips_DataAnalyseError = "数据解析错误！";
            m_Tips_RunStatus_Normal = "运行状态：正常运行";
            m_Tips_RunStatus_Debug = "运行状态：配置模式";
            m_Tips_RunStatus_Upgrade = "运行状态：升级模式";
            m_Tips_RunStatus_Error = "运行状态：错误状态";
            m_Tips_PowerVoltage = "电源电压：";
            m_Tips_4GSignalStrength = "4G信号强度：";
            m_Tips_Unknow = "未知";
            // The "0b" closes the text, so an appended value shows right after it.
            m_Tips_ErrorCode = "错误代码：0b";
            m_Tips_DeviceRebootOK = "设备重启成功！";
            m_Tips_DeviceRestoreFactoryOK = "设备恢复出厂设置成功！";
            m_Tips_DTUName = "DTU名称：";
            m_Tips_DeviceID = "设备ID：";
            m_Tips_FileVersion_FW = "固件版本：";
            m_Tips_FileCompileDate_FW = "固件编译日期：";
            m_Tips_FileCRC32_FW = "固件CRC32值：";
            m_Tips_SysTime = "系统时间：";
            m_Tips_FrameCount = "帧计数值：";
            m_Tips_CollectStartTime = "采集起始时间：";
            m_Tips_CollectInterval = "采集周期(s)：";
            m_Tips_ParamSetOK = "参数设置成功！";

            m_Tips_APN = "APN：";
            m_Tips_UserName_APN = "APN 用户名：";
            m_Tips_Password_APN = "APN 密码：";
            m_Tips_DNS1 = "主 DNS：";
            m_Tips_DNS2 = "备用 DNS：";

            m_Tips_Address_Ftp = "FTP 地址：";
            m_Tips_Port_Ftp = "FTP 端口：";
            m_Tips_UserName_Ftp = "FTP 用户名：";
            m_Tips_Password_Ftp = "FTP 密码：";
            m_Tips_Dir_Ftp = "FTP 目录路径：";
            m_Tips_ConnectTimeout = "连接超时(s)：";
            m_Tips_ReConnectTimes = "重连次数：";

            m_Tips_CbBSMSEnabled = "短信功能使能：";
            m_Tips_DataStr_SMSCenterNumber = "短信中心号码：";

            m_Tips_SensorModel = "探头型号：";
            m_Tips_SensorBaudrate = "探头波特率：";
            m_Tips_SensorPowerOnStartTime = "探头上电启动时间(s)：";
            m_Tips_SensorModel_Others = "其他型号";
            m_Tips_DataType = "数据类型选项：";
            m_Tips_DataOrder = "数据排列方式：";
            m_Tips_SensorParam_Head = "探头参数如下：\r\n";
            // The Chinese header uses one tab between cells, with columns ID, 探头使能, 探头长度 and
            // 探头485地址.
            m_Tips_SensorParam_Title = "ID\t探头使能\t探头长度\t探头485地址\r\n";
            m_Tips_Count_AllBlock = "总块数：";
            m_Tips_Count_BadBlock = "坏块数：";
            m_Tips_Count_AllRecord = "总记录数：";
            m_Tips_Count_NewRecord = "未上传总数：";
            m_Tips_Length_ArrayBadBlock = "坏块列表长度：";
            m_Tips_List_BadBlock = "坏块块号列表：";

            m_Tips_Count_RecordAll = "总记录数量：";
            m_Tips_Count_RecordReturn = "返回记录量：";
            m_Tips_Count_RecordLeft = "剩余记录量：";
            m_Tips_Position_NextRead = "下一批次位置：";
            m_Tips_RecoreList_Head = "数据记录列表：";
            m_Tips_ReadStorageData_OK = "数据读取完成！";

            m_Tips_SensorEnabled_Head = "探头使能情况如下：\r\n";
            m_Tips_SensorEnabled_Title = "ID\t探头使能\r\n";


            m_Tips_DTUName_ReadAndUpload = "DTU名称：";
            m_Tips_TimeStamp_ReadAndUpload = "时间戳：";
            m_Tips_UTCTime_ReadAndUpload = "时间：";
            m_Tips_FrameCount_ReadAndUpload = "帧计数器：";
            m_Tips_DataType_ReadAndUpload = "数据类型选项：";
            m_Tips_DataOrder_ReadAndUpload = "数据排列方式：";
            m_Tips_SystemStatus_ReadAndUpload = "系统状态：";
            m_Tips_SystemStatus_DataUploading = "正在采集并上传数据，请稍候...";
            m_Tips_DataUploading_OK = "操作完成，数据已成功采集并上传！";
            m_Tips_UploadLatestDataList_Head = "上传数据记录如下：\r\n";
            m_Tips_ClearDataOK = "历史数据已清除！";
            m_Tips_MarkDataOK = "数据已经标识为“已上传”！";

            m_Tips_RxData = "收到数据：";
            m_Tips_CmdSendOK = "命令发送成功！";

            m_Tips_Status_CanUG = "可以升级";
            m_Tips_Status_DeviceBusy = "设备忙";
            m_Tips_Status_DeviceError = "设备错误";
            m_Tips_Status_OtherReason = "其他原因";
            m_Tips_Status_UG = "升级状态：";
            m_Tips_BlockSize = "块大小：";
            m_Tips_DataStr_FileVersion_FW = "当前固件版本：";
            m_Tips_DataStr_FileCompileDate_FW = "当前固件编译日期：";
            m_Tips_DataStr_FileCRC32_FW = "当前固件CRC32：";
            m_Tips_UGFail_ErrorStatus = "升级状态错误，无法升级！";
            m_Tips_DataStr_CheckRst1_FW = "验证结果：";
            m_Tips_DataStr_FailCode1_FW = "失败原因：";
            m_Tips_DataSendError_OverTimes_FW = "数据发送失败，尝试次数过多！";
            m_Tips_DataSendError_TryTimes_FW = "数据发送失败，尝试第 {0} 次重发！";
            m_Tips_DataSendOK_AllData_FW = "数据发送完成！";
            m_Tips_DataStr_CheckRst2_FW = "校验结果：";
            m_Tips_DataStr_FailCode2_FW = "失败原因：";
            m_Tips_Status_UGStatus_UG = "升级状态：";
            m_Tips_Progress_UGStatus_UG = "进度：";
            m_Tips_ErrorCode_UGStatus_UG = "错误代码：";
            m_Tips_RxSize_UGStatus_UG = "已接收字节：";
            m_Tips_TotlaSize_UGStatus_UG = "总字节数：";
            m_Tips_PowerStatus_External = "外部供电";
            m_Tips_PowerStatus_Battery = "电池供电";
            m_Tips_PowerStatus_Low = "低电量";
            m_Tips_PowerStatus_Emergency = "紧急模式";
            m_Tips_NetStatus_NoCon = "无连接";
            m_Tips_NetStatus_GSM = "GSM注册";
            m_Tips_NetStatus_GPRS = "GPRS连接";
            m_Tips_NetStatus_DataTrans = "数据传输";
            m_Tips_StatusItem_Normal = "正常";
            m_Tips_StatusItem_Failure = "有故障";
            m_Tips_StatusItem_StorageError = "存储异常";
            m_Tips_StatusItem_NoChange = "无变更";
            m_Tips_StatusItem_HasChange = "有变更";
            m_Tips_StatusItem_Upload_Yes = "已上传";
            m_Tips_StatusItem_Upload_No = "未上传";

            m_Tips_UGError_Code_UG = "升级失败，错误代码：";
            m_Tips_UGError_UG = "升级过程出错！";
            m_Tips_UGOK_UG = "升级成功！";
            m_Tips_StopUGError_UG = "停止升级出错！";
            m_Tips_StopUGOK_UG = "停止升级成功！\r\n";
            m_Tips_UGStopping_UG = "正在停止升级...";

            m_Tips_ErrorStr1_FtpAddress = "FTP 目录路径需以字符 “/”开头";
            m_Tips_ErrorStr2_FtpAddress = "FTP 目录路径不能包含 “//”";
            m_Tips_ErrorStr3_FtpAddress = "FTP 目录路径层数不能超过 7 层";
            m_Tips_ErrorStr_SMSCenterNumber = "短信中心号码需以字符 “+”开头";
            m_Tips_ErrorStr_SensorLength = "探头长度输入错误：行号 {0}";
            m_Tips_ErrorStr_SensorDeviceID = "探头485地址输入错误：行号 {0}";
            m_Tips_ErrorStr_ErrorFile = "请先加载正确的程序文件！";
            m_Tips_UGStarting_UG = "开始固件升级...";
            m_Tips_ErrorStr_FileFormat = "文件加载失败：文件格式错误！";
            m_Tips_FileLoadOK = "文件加载完成！";
            m_Tips_ErrorStr_FileContent = "文件加载失败：文件内容有误！";
            m_Tips_ErrorStr_FileNull = "文件加载失败：数据为空！";
            m_Tips_ErrorStr_FileLoad = "文件加载失败！\r\n";
            m_Tips_ErrorStr_ErrorDateRange = "结束日期不能小于开始日期！";

            // Asks about marking all data, not a selection.
            m_Tips_Confirm_MarkData = "确定要将所有数据标记为已上传吗？";
            m_Tips_NullDataSelected = "没有数据被选中！";
            m_Tips_FileDelete = "数据删除";
            // Begins the multi-line delete prompt. The lines that follow are templates using a
            // full-width colon and a tab before {0}, and only the frame-ID line lacks a closing
            // CRLF.
            m_Tips_Confirm_DeleteData = "确定要删除以下数据：\r\n";
            m_Tips_ID_DeleteData = "ID：\t{0}\r\n";
            m_Tips_DTUName_DeleteData = "设备名称：\t{0}\r\n";
            m_Tips_SensorID_DeleteData = "探头编号：\t{0}\r\n";
            m_Tips_TimeStamp_DeleteData = "采集UTC：\t{0}\r\n";
            m_Tips_UTCTime_DeleteData = "采集时间：\t{0}\r\n";
            m_Tips_FrameID_DeleteData = "帧计数器：\t{0}";
            m_Tips_NullDataInDGV = "数据表中没有数据！";
            m_Tips_DataExport = "数据导出";
            // The limit of 65534 rows is part of the sentence itself, not a placeholder, so the
            // Chinese message always names that number.
            m_Tips_ErrorStr_DataCountOverMax = "数据表中的数据量超过了65534条！无法导出为Excel文件！";
            m_Tips_DataQueryRst = "数据查询结果";
            m_Tips_DataExportOK = "文件导出完成！\r\n是否需要现在打开文件？";
            m_Tips_DataExportAsXls = "导出Excel";
            m_Tips_ErrorStr_DataExportFail = "文件导出失败！请稍后重试...\r\n";
            m_Tips_ErrorStr_DeviceSelError = "设备选择错误！";
            m_Tips_CmdSendTo_Sensor = "发送指令到探头";
            m_Tips_CmdContent_Sensor = "，指令内容：";
            m_Tips_DefaultData = "出厂默认";

            m_Tips_CheckRstOK_FW = "验证通过";
            m_Tips_CheckRstFail_FW = "验证失败";
            m_Tips_FailCode_NoError1_FW = "没有错误";
            m_Tips_FailCode_VersionFormat_FW = "版本号格式错误";
            m_Tips_FailCode_VersionLow_FW = "版本号低于当前版本";
            m_Tips_FailCode_CompileDateFormat_FW = "编译日期格式错误";
            m_Tips_FailCode_FileSizeOverRange_FW = "固件大小超出范围";
            m_Tips_FailCode_FileKeyError1_FW = "固件签名验证失败";
            m_Tips_FailCode_Other1_FW = "其他错误";
            m_Tips_FailCode_Unknow1_FW = "未知错误";

            m_Tips_RxStatus_OK_Block = "接收成功";
            m_Tips_RxStatus_IndexError_Block = "块索引错误";
            m_Tips_RxStatus_BlockSizeError_Block = "块大小错误";
            m_Tips_RxStatus_WriteFail_Block = "写入失败";
            m_Tips_RxStatus_CheckError_Block = "校验错误";
            m_Tips_RxStatus_OtherError_Block = "其他错误";
            m_Tips_FailCode_NoError2_FW = "没有错误";
            m_Tips_FailCode_CRC32Error_FW = "CRC32校验错误";
            m_Tips_FailCode_FileSizeError_FW = "固件大小错误";
            m_Tips_FailCode_WriteError_FW = "写入错误";
            m_Tips_FailCode_FileKeyError2_FW = "固件签名验证失败";
            m_Tips_FailCode_ParamUpdateError_FW = "固件参数区更新失败";
            m_Tips_FailCode_Other2_FW = "其他错误";
            m_Tips_FailCode_Unknow2_FW = "未知错误";

            m_Tips_ErrorCode_NoError_UG = "没有错误";
            m_Tips_ErrorCode_StorageSpace_UG = "存储空间不足";
            m_Tips_ErrorCode_Other_UG = "其他错误";
            m_Tips_ErrorCode_Unknow_UG = "未知错误";
            m_Tips_Status_Idle_UG = "空闲";
            m_Tips_Status_WaitFWInfor_UG = "等待固件信息";
            m_Tips_Status_RxFWInfor_UG = "接收固件数据";
            m_Tips_Status_CheckFWInfor_UG = "校验固件";
            m_Tips_Status_WriteFWInfor_UG = "写入固件参数";
            m_Tips_Status_UGOK_UG = "升级完成";
            m_Tips_Status_UGFail_UG = "升级失败";
            m_Tips_Status_Unkonw_UG = "未知状态";
            // With {0}=2 the message ends "已在尾端自动补足：2 Bytes".
            m_Tips_ErrorStr_AddZeroData = "数据不足！已在尾端自动补足：{0} Bytes";
            m_Tips_ErrorStr_NullValue1 = "输入的字符串或数组不能为空";
            m_Tips_ErrorStr_NullValue2 = "输入的字符串不能为空";
            
            m_Tips_WakeUpDevice_Fail = "设备唤醒失败！";
            m_Tips_WakeUpDevice_Stop = "停止唤醒设备！";
            
        }















        /// <summary>
        /// 加载English字符串
        /// </summary>
        private void LoadEnglish()
        {
            // Starts the English assignments. The title keeps the leading space used by the
            // Chinese title.
            m_SystemTitle = " IPI Datalogger Config Tool";

            //连接设置
            m_GpB_ConnectParam = "Device connection";
            m_Label_PortName_ConnectParam = "Serial port:";
            m_Label_Baudrate_ConnectParam = "Baudrate:";
            m_Tips_BtnRefresh_PortNameList_ConnectParam = "Refresh serial port list";
            m_BtnConnect_ConnectParam = "Connect";
            m_BtnDisConnect_ConnectParam = "Disconnect";


            //树节点
            m_TreeNode_Dtu = "DTU equipment";
            // No space after the colon. string.Format with 5 gives "Sensor:5".
            m_TreeNode_Sensor = "Sensor:{0}";

            //选项卡
            m_TabPage_DTUConfig = "DTU settings";
            m_TabPage_DataManagment = "DTU data retrieval";
            m_TabPage_SensorConfig = "Sensor settings";

            //产品数据框架
            m_GpB_ProductInfor = "Comm data";
            m_Tips_TS_ProductInfor_Save = "Save comm data";
            m_Tips_TS_ProductInfor_Clear = "Clear comm data";
            m_Tips_TS_ShowData_Pause = "Pause the display";
            m_Tips_TS_ShowData_Resume = "Continue to display";
            m_Tips_TS_ShowDataType_Set = "Configure data display";
            m_TS_ShowDataType_Send = "Send data";
            m_TS_ShowDataType_Debug = "Receive data (debug info)";
            m_TS_ShowDataType_Real = "Receive data (real-time)";
            m_TS_DateTimeFormat = "Time format:";
            m_TS_DateTimeFormat1 = "Time hidden";
            m_TS_DateTimeFormat2 = "[hh-mm-ss]";
            m_TS_DateTimeFormat3 = "[hh-mm-ss:ms]";
            m_TS_DateTimeFormat4 = "[yy-mm-dd hh-mm-ss]";
            m_TS_DateTimeFormat5 = "[yy-mm-dd hh-mm-ss:ms]";


            //指令发送设置栏
            m_GpB_CmdSend = "Send command";
            m_Label_Format_Rx_CmdSend = "Receiving format:";
            m_Label_Format_Tx_CmdSend = "Sending format:";
            m_Label_CmdAppendEnter_CmdSend = "Add CRLF:";
            m_ChKCmdAppendEnter_CmdSend = "Enable";
            m_Label_DataSave_CmdSend = "Save comm data:";
            m_Switch_DataSave_Save = "Save";
            m_Switch_DataSave_Stop = "Stop";
            m_Tips_BtnOpenDir_DataSave_CmdSend = "Open data storage folder";
            // With {0}=3 this reads "User cmd 3 :", with a space on each side of the number.
            m_Label_UserCmd_CmdSend = "User cmd {0} :";
            m_Tips_BtnSend_UserCmd_CmdSend = "Send";

            //参数设置选项
            m_GpB_ParamSet = "Settings";
            m_Label_NormalFuction = "General functions:";
            m_BtnWakeUpDevice = "Wake-up";
            m_BtnReadDeviceStatus = "Read status";
            m_BtnRebootDevice = "Reboot";
            m_BtnRestoreFactory = "Restore factory settings";
            //设置控制页面
            m_TP_DeviceControl = "Logger basics";
            m_Label_DTUName = "DTU Name:";
            m_Label_DeviceID = "DTU ID:";
            m_Label_Version = "Version:";
            m_Label_SysTime = "System time:";
            m_Label_FrameCount = "Frame count:";
            // Mirrors the Chinese tip and recommends 0 or 1 as the usual frame count value.
            m_Tips_TxtFrameCount = "The value is usually set to 0 or 1";
            m_Label_CollectInterval = "Collect interval:";
            m_Label_CollectStartTime = "Collect start time:";
            m_BtnRead = "Read";
            m_BtnSet = "Set";

            //APN参数页面
            m_TP_APNParam = "APN";
            m_Label_APN = "APN:";
            m_Label_UserName_APN = "APN username:";
            m_Label_Password_APN = "APN password:";

            //通信参数页面
            m_TP_ComParam = "Server";
            m_Label_Address_Ftp = "FTP address:";
            m_Label_Port_Ftp = "FTP port:";
            m_Label_UserName_Ftp = "FTP username:";
            m_Label_Password_Ftp = "FTP password:";
            m_Label_Dir_Ftp = "FTP directory:";
            m_Label_DNS1 = "DNS:";
            m_Label_DNS2 = "Back-up DNS:";
            m_Label_ConnectTimeout = "Connection timeout:";
            m_Label_ReConnectTimes = "Reconnection count:";

            //短信参数页面
            m_TP_SMSParam = "SMS";
            m_Label_SMSEnabled = "En/Disable SMS:";
            m_Label_SMSCenterNumber = "SMS center number:";
            m_Item_Disabled = "Disable";
            m_Item_Enabled = "Enable";

            //探头基本参数设置
            m_TP_SensorParam_Basic = "Sensor basics";
            m_Label_SensorModel = "Sensor model:";
            m_Label_SensorBaudrate = "Baudrate:";
            m_Label_SensorPowerOnStartTime = "Power-on startup time:";
            
            //探头详细参数设置
            m_TP_SensorParam_Detail = "Sensor details";
            m_Label_DataType = "Data type:";
            m_Label_DataOrder = "Sorting order:";
            m_Line2_SensorParam_Detail = "Sensor list";
            m_Col_Enabled_SensorList = "Enabled";
            m_Col_Length_SensorList = "Length";
            m_Col_DeviceID_SensorList = "Address";
            m_BtnRead_SensorParam_Detail = "Read Param";
            m_BtnSet_SensorParam_Detail = "Set Param";
            m_BtnResetData_SensorParam_Detail = "Reset list";

            m_Item_DataType_1 = "Type-A (XYL)";
            m_Item_DataType_2 = "Type-B (XY)";
            m_Item_DataType_3 = "Type-C (XYT)";
            m_Item_DataType_4 = "Type-D (XYLT)";
            m_Item_DataOrder_1 = "By param type";
            m_Item_DataOrder_2 = "By device id";

            //固件升级
            m_TP_FirmwareUpgrade = "Firmware upgrade";
            m_Label_FilePath_FW = "File path:";
            m_Tips_BtnFileSelect_FW = "Select firmware file";
            m_Label_FileVersion_FW = "Version:";
            m_Label_FileCompileDate_FW = "Compilation date:";
            m_Label_FileSize_FW = "File size:";
            m_Label_FileCRC32_FW = "CRC32:";
            m_Label_FileKey_FW = "Signature:";
            m_Label_Progress_FW = "Progress:";
            m_BtnStart_FirmwareUpgrade = "Start";
            m_BtnStop_FirmwareUpgrade = "Stop";


            //本地数据存储和查询--数据列表部分
            m_GpB_DataList = "Data list";
            m_TS_BtnDeleteItem = "Delete";
            m_TS_BtnDetail = "Detail";
            m_TS_BtnReFresh = "Refresh";
            m_TS_BtnExport = "Export";
            m_Tips_TS_BtnDeleteItem = "Delete";
            m_Tips_TS_BtnDetail = "Detail";
            m_Tips_TS_BtnReFresh = "Refresh";
            m_Tips_TS_BtnExport = "Export";
            m_Col_RecordTime = "Record Time";
            m_Col_Count_TotalBytes = "Bytes";
            m_Col_DataStr_DTUName = "DTU Name";
            m_Col_SensorID = "Sensor ID";
            m_Col_SensorEnabled = "Enabled";
            m_Col_TimeStamp = "UTC";
            m_Col_UTCTime = "Collect Time";
            m_Col_DataX = "Data X";
            m_Col_DataY = "Data Y";
            m_Col_DataZ = "Data L";
            m_Col_DataT = "Data T";
            m_Col_Status_Power = "Power status";
            m_Col_Status_Net = "Net status";
            m_Col_Status_Sensor = "Sensor status";
            m_Col_Status_Storage = "Storage status";
            m_Col_Status_ParamChangeFlag = "Modification";
            m_Col_Status_Reserve = "Reserve";
            m_Col_Status_System = "System Status";
            m_Col_FrameID = "Frame Count";
            m_Col_DataType = "Data type";
            m_Col_DataOrder = "Sorting order";
            m_Col_Status_Upload = "Upload status";
            m_Col_Length_Data = "Length";
            m_Col_DataAllStr = "Data";
            m_Col_Note = "Note";
            m_Col_Remark = "Remark";
            m_Col_ReserveStr1 = "Reserve1";
            m_Col_ReserveStr2 = "Reserve2";
            m_Col_ReserveStr3 = "Reserve3";
            m_Col_ReserveStr4 = "Reserve4";
            m_Col_ReserveStr5 = "Reserve5";

            //本地数据存储和查询--数据查询部分
            m_GpB_DataQuery = "Data inquiry";
            m_Label_BeginDate_Query = "Start date:";
            m_Label_EndDate_Query = "End date:";
            m_Label_DTUName_Query = "DTU Name:";
            m_Label_SensorID_Query = "Sensor ID:";
            m_BtnQuery_Query = "Query";
            m_BtnResetCondition_Query = "Reset";

            //设备数据操作项
            m_GpB_DataOperation = "Data operation";
            m_Label_QueryType_DataOperation = "Data type:";
            m_Label_MaxCount_DataOperation = "Max returns:";
            m_Tips_TxtMaxCount_DataOperation = "Suggested: 50";
            m_Label_StartPos_DataOperation = "Starting pos:";
            m_Label_TransBaudrate_DataOperation = "Baudrate:";
            m_BtnReadStorageData = "Read data";
            m_BtnReadAndSaveStorageData = "Read & Save";
            // A two-line confirmation. The first line warns that several data files will be
            // generated, and the second asks whether to proceed.
            m_Tips_Confrim_ReadAndSave = "This will generate multiple data files on your computer. \r\nAre you sure you want to proceed?";
            m_Item_QueryType_All = "All";
            m_Item_QueryType_NotUp = "Unuploaded";
            m_BtnReadStorageStatus = "Read status";
            m_BtnReadAndUpload = "Collect & Upload";
            m_BtnClearData = "Clear data";
            m_BtnMarkData = "Mark data";
            m_BtnReadRealDataOnce = "Read data";
            m_BtnUploadLatestData = "Upload data";
            m_BtnSetting_VS = "VS data config";
            m_BtnFtpDataCheck_VS = "Ftp data check";
            m_BtnSWModeSwitch_Custom = "To User Mode ";
            m_BtnSWModeSwitch_Factory = "To Factory Mode";

            //指令发送--探头
            m_Label_AddCRC16_CmdSend_Sensor = "CRC16-Modbus：";
            m_ChKAddCRC16_CmdSend_Sensor = "Enable";





            //提示信息
            m_Tips_ExitContent = "Are you sure you need to quit the program?";
            m_Tips_ExitTitle = "Quit program";

            m_Tips_SP_NotExistCondition = "exist";
            m_Tips_SP_NotExist = "Device serial port: unavailable!";

            m_Tips_SP_Connecting = "Device serial port: connecting, please wait...";
            // With a baud rate of 115200 this reads "Device serial port: connected!
            // baudrate:115200" followed by a blank line.
            m_Tips_SP_Connect_OK = "Device serial port: connected! baudrate:{0}\r\n\r\n";
            m_Tips_SP_Connect_Fail = "Device serial port: connection failed! baudrate:{0}\r\n";
            m_Tips_SP_Connect_Fail2 = "Device serial port: connection failed!";

            m_Tips_SP_DisConnecting = "Device serial port: disconnecting, please wait...";
            m_Tips_SP_DisConnect_OK = "Device serial port: disconnected!\r\n\r\n";
            m_Tips_SP_DisConnect_Fail = "Device serial port: disconnection failed!";

            m_Tips_SP_NeedConnect = "Please connect the device first!";


            m_Tips_Cmd_NullValue = "Data to send should not be empty!";
            m_Tips_Cmd_DataTransError = "Data input error! Conversion failed!";
            m_Tips_Cmd_DataLengthZero = "Data sending failed! Data length should not be 0.";

            m_Tips_DataType_Send = "[Tx]: ";
            m_Tips_DataType_Error = "Error: ";
            m_Tips_DataType_Warning = "Warning: ";
            m_Tips_DataType_Tips = "Prompt: ";
            m_Tips_DataType_Receive = "[Rx]: ";
            m_Tips_DataType_Send_VS = "[VSTx]: ";
            m_Tips_DataType_Error_VS = "VSError: ";
            m_Tips_DataType_Warning_VS = "VSWarning: ";
            m_Tips_DataType_Tips_VS = "VSPrompt: ";
            m_Tips_DataType_Receive_VS = "[VSRx]: ";

            m_Tips_AckType_Status_OK = "Command status received: command successfully sent!";
            m_Tips_AckType_Rst_OK = "Command result received: command successfully sent!";
            m_Tips_AckType_NeedWaiting = "The command requires longer response time, please be patient and wait for the return value!";
            // With {0}=10 this reads "…no correct command return value received in 10 seconds!".
            m_Tips_AckType_SendFail = "Command sending failed: no correct command return value received in {0} seconds!";

            m_Tips_Reboot = "Are you sure you want to reboot the device?";
            m_Tips_RestoreFactory = "Are you sure you want to restore factory settings?";
            m_Tips_ClearSD = "Are you sure you want to clear the data?\r\nThe data cannot be restored after being cleared.";
            m_Tips_DataLengthOver32 = "Data length should not exceed 32!";

            m_Tips_Cmd_NeedConnect = "Please connect the device first!";
            m_Tips_Cmd_SendOK = "Command successfully sent!";
            m_Tips_Cmd_Sending = "Command sent...";
            m_Tips_Cmd_Sending_VS = "Device ID:{0} : Data sent.";
            m_Tips_Ftp_NeedUploadFirst = "Please perform data acquisition and upload first!";
            m_Tips_Ftp_FileFound = "File found on FTP server: ";
            m_Tips_Ftp_FileNotExist = "Data upload failed! File not found on FTP server: ";
            m_Tips_Ftp_UploadOK = "Data upload successful!";
            m_Tips_Ftp_UploadFail = "Data upload failed!";
            m_Tips_Ftp_UploadFail_CannotDown = "Data upload failed! Unable to download file: ";
            m_Tips_Ftp_ConnectFail = "FTP connection abnormal: ";
            
            m_Tips_DataSaveError = "File saving error!\r\n";
            m_Tips_DataSaveOK = "File saved!\r\n";

            m_Tips_InputError_Null = "Input error! Data should not be empty, please input again!";
            m_Tips_InputError_Format = "Input error! Please input again!";
            // No space after the colon. {0}=5 yields "Data should not be smaller than:5" on the
            // second line.
            m_Tips_InputError_LessThan = "Input error! Please input again! \r\nData should not be smaller than:{0}";
            m_Tips_InputError_OutOfRange = "Input error! Please input again! \r\nData range:[{0},{1}]";
            // With (0, 10, 20, 30) the second line reads "Data range:[0,10] or [20,30]".
            m_Tips_InputError_OutOfRange2 = "Input error! Please input again! \r\nData range:[{0},{1}] or [{2},{3}]";
            m_Tips_InputError_DA = "Resolution order input error!";
            m_Tips_InputError_FormatHex = "Input format error! \r\nPlease input the Hex data correctly!";
            m_Tips_InputError_DTMoreThan = "Input error! Please input again! \r\nData should not exceed：{0}";
            m_Tips_InputError_DTLessThan = "Input error! Please input again! \r\nData cannot be less than：{0}";
            m_Tips_InputError_PN_LessThan = "Product S/N: data length error! \r\nData length should not be smaller than:{0}";
            m_Tips_InputError_PN_ShouldBe1 = "Data length error! \r\nData length should be 10- or 12-digit.";
            m_Tips_InputError_OutOfRange3 = "Data input error! \r\nData exceeds the allowed range!";
            m_Tips_InputError_ShouBeNumber = "Data input error! \r\nData should be all numbers!";
            m_Tips_InputError_PN_ShouldBe2 = "Product S/N input error! \r\nProduct S/N should be 10- or 12-digit.";

            m_Title_Tip = "Prompt";
            m_Title_Error = "Error";
            m_Title_Warning = "Warning";
            m_Tips_OperateOK = "Operation completed";
            m_Tips_Handling = "Processing data, please wait...";
            m_Tips_Loading = "Loading data, please wait...";
            m_Tips_CFG_LoadOK = "Parameters successfully loaded!";
            m_Tips_CFG_LoadFail = "Loading parameters failed!";

            m_Tips_SwitchCH = "Switch to Chinese";
            m_Tips_SwitchEN = "Switch to English";

            // These two tips are in Chinese inside the English loader. They mirror the Chinese
            // loader, which puts these tips in English.
            m_Tips_SwitchCH_ByBtn = "点击按钮，切换系统语言为中文";
            m_Tips_SwitchEN_ByBtn = "点击按钮，切换系统语言为英文";

            m_Tips_DNS_AllZero = "0.0.0.0 means automatically obtained";
            m_Tips_Enabled_OnlyAdmin = "The functions on this page are valid in administrator mode only!";

            // Starts with a lower-case "command", unlike m_Tips_AckType_Rst_OK just above, so the
            // two strings are not equal under an exact comparison.
            m_Tips_StatusCodeStr_OK = "command result received: command successfully sent!";
            m_Tips_StatusCodeStr_NotSupport = "Command Not Supported: The device does not support this function code!";
            m_Tips_StatusCodeStr_Error_Param = "Parameter Error: The format or range of the command parameter is incorrect!";
            m_Tips_StatusCodeStr_Failed = "Execution Failed: An error occurred during command execution!";
            m_Tips_StatusCodeStr_Error_DeviceBusy = "Device Busy: The device is currently performing another operation!";
            m_Tips_StatusCodeStr_Error_TimeOut = "Timeout: The operation has timed out!";
            m_Tips_StatusCodeStr_Error_CRC = "CRC Check Error: The data frame CRC check has failed!";
            m_Tips_StatusCodeStr_Error_DataFormat = "Data Format Error: The data frame format does not conform to the specification!";
            m_Tips_StatusCodeStr_Error_DataSave = "Storage Error: The data storage operation has failed!";
            m_Tips_StatusCodeStr_Error_Com = "Communication Error: Communication with the sensor has failed!";
            m_Tips_StatusCodeStr_NeedPermission = "Permission Denied: You do not have the necessary permissions to perform this operation!";
            m_Tips_StatusCodeStr_Error_FWUG = "Firmware Upgrade Error: The firmware upgrade process has encountered an error!";
            m_Tips_StatusCodeStr_Error_FileKey = "Firmware Signature Verification Failed: The firmware signature verification has failed!";
            m_Tips_StatusCodeStr_Error_BadBlock = "Bad Block Error: An error has occurred in the NAND Flash bad block detection!";
            m_Tips_StatusCodeStr_Error_Index = "Index Error: The data index structure is corrupted or inconsistent!";
            m_Tips_StatusCodeStr_Error_Unknown = "Unknown Error: An undefined error has occurred!";

            m_Tips_CurStatus = "Current Status:";
            m_Tips_CurStatus_DebugMode_Allready = "Configuration Mode";
            m_Tips_CurStatus_DebugMode_Just = "Switched to Configuration Mode";
            m_Tips_TimeOut = "Timeout Duration:";
            m_Tips_DataAnalyseError = "Data Parsing Error!";
            m_Tips_RunStatus_Normal = "Status: Normal Operation";
            m_Tips_RunStatus_Debug = "Status: Configuration Mode";
            m_Tips_RunStatus_Upgrade = "Status: Upgrade Mode";
            m_Tips_RunStatus_Error = "Status: Error State";
            m_Tips_PowerVoltage = "Power Supply Voltage:";
            m_Tips_4GSignalStrength = "4G Signal Strength:";
            m_Tips_Unknow = "Unknown";
            // Like the Chinese value, it ends with "0b" after a space.
            m_Tips_ErrorCode = "Error Code: 0b";
            m_Tips_DeviceRebootOK = "Device Reboot Successful!";
            m_Tips_DeviceRestoreFactoryOK = "Device Factory Reset Successful!";
            m_Tips_DTUName = "DTU Name:";
            m_Tips_DeviceID = "Device ID:";
            m_Tips_FileVersion_FW = "File Version:";
            m_Tips_FileCompileDate_FW = "File Compilation Date:";
            m_Tips_FileCRC32_FW = "CRC32:";
            m_Tips_SysTime = "System Time:";
            m_Tips_FrameCount = "Frame ID:";
            m_Tips_CollectInterval = "Collect Interval(s):";
            m_Tips_CollectStartTime = "Collect Start Time:";
            m_Tips_ParamSetOK = "Parameters Set Successfully!";

            m_Tips_APN = "APN:";
            m_Tips_UserName_APN = "APN Username:";
            m_Tips_Password_APN = "APN Password:";
            m_Tips_DNS1 = "DNS:";
            m_Tips_DNS2 = "Back-up DNS:";

            m_Tips_Address_Ftp = "FTP Add:";
            m_Tips_Port_Ftp = "FTP Port:";
            m_Tips_UserName_Ftp = "FTP Username:";
            m_Tips_Password_Ftp = "FTP Password:";
            m_Tips_Dir_Ftp = "FTP Directory:";
            m_Tips_ConnectTimeout = "Connect Timeout:";
            m_Tips_ReConnectTimes = "Reconnection Count:";

            m_Tips_CbBSMSEnabled = "SMS Enablement:";
            m_Tips_DataStr_SMSCenterNumber = "SMS Center Number:";

            m_Tips_SensorModel = "Sensor Model:";
            m_Tips_SensorBaudrate = "Sensor Baudrate:";
            m_Tips_SensorPowerOnStartTime = "Power-on Startup Time:";
            m_Tips_SensorModel_Others = "Other Models";
            m_Tips_DataType = "Data Type:";
            m_Tips_DataOrder = "Sorting Order:";

            m_Tips_SensorParam_Head = "The sensor parameters are as follows:\r\n";
            // Uses two tabs after "Enabled" and after "Length". Rows printed below it should keep
            // the order ID, enabled, length, device ID.
            m_Tips_SensorParam_Title = "ID\tEnabled\t\tLength\t\tDevice ID\r\n";
            m_Tips_Count_AllBlock = "Total Blocks:";
            m_Tips_Count_BadBlock = "Bad Blocks:";
            m_Tips_Count_AllRecord = "Total Records:";
            m_Tips_Count_NewRecord = "Total Unuploaded:";
            m_Tips_Length_ArrayBadBlock = "Bad Block List Length:";
            m_Tips_List_BadBlock = "Bad Block ID List:";

            m_Tips_Count_RecordAll = "Total Record Count:";
            m_Tips_Count_RecordReturn = "Returned Records:";
            m_Tips_Count_RecordLeft = "Remaining Records:";
            m_Tips_Position_NextRead = "Next Position:";
            m_Tips_RecoreList_Head = "Record List:";
            m_Tips_ReadStorageData_OK = "Data reading completed!";

            m_Tips_SensorEnabled_Head = "Sensor Status is as follows:\r\n";
            m_Tips_SensorEnabled_Title = "ID\tEnabled\r\n";


            m_Tips_DTUName_ReadAndUpload = "DTU Name:";
            m_Tips_TimeStamp_ReadAndUpload = "UTC:";
            m_Tips_UTCTime_ReadAndUpload = "Date & Time：";
            m_Tips_FrameCount_ReadAndUpload = "Frame ID:";
            m_Tips_DataType_ReadAndUpload = "Data Type:";
            m_Tips_DataOrder_ReadAndUpload = "Sorting Order:";
            m_Tips_SystemStatus_ReadAndUpload = "System Status:";
            m_Tips_SystemStatus_DataUploading = "Acquiring and uploading data, please wait ..";

            
            m_Tips_DataUploading_OK = "Operation completed, data has been successfully collected and uploaded!";

            m_Tips_UploadLatestDataList_Head = "Uploaded Data Records are as follows:\r\n";
            m_Tips_ClearDataOK = "Data cleared successfully !";
            // The backslash-quote escapes put ASCII double quotes around Uploaded in the shown
            // text.
            m_Tips_MarkDataOK = "Data Marked as \"Uploaded\"!";

            m_Tips_RxData = "Data Received:";
            m_Tips_CmdSendOK = "Command sent successfully!";

            m_Tips_Status_CanUG = "Upgrade Available";
            m_Tips_Status_DeviceBusy = "Device Busy";
            m_Tips_Status_DeviceError = "Device Error";
            m_Tips_Status_OtherReason = "Other Reasons";
            m_Tips_Status_UG = "Upgrade Status:";
            m_Tips_BlockSize = "Block Size:";
            m_Tips_DataStr_FileVersion_FW = "Current Version:";
            m_Tips_DataStr_FileCompileDate_FW = "Current Compilation Date:";
            m_Tips_DataStr_FileCRC32_FW = "Current CRC32:";
            m_Tips_UGFail_ErrorStatus = "Upgrade Status Error, Can not upgrade!";
            m_Tips_DataStr_CheckRst1_FW = "Verification Result:";
            m_Tips_DataStr_FailCode1_FW = "Failure Reason:";
            m_Tips_DataSendError_OverTimes_FW = "Data Transmission Failed, Too Many Attempts!";
            // With {0}=2 this reads "Data Transmission Failed, Attempting Retry 2!".
            m_Tips_DataSendError_TryTimes_FW = "Data Transmission Failed, Attempting Retry {0}!";
            m_Tips_DataSendOK_AllData_FW = "Data Transmission Completed!";
            m_Tips_DataStr_CheckRst2_FW = "Check Result:";
            m_Tips_DataStr_FailCode2_FW = "Failure Reason:";
            m_Tips_Status_UGStatus_UG = "Upgrade Status:";
            m_Tips_Progress_UGStatus_UG = "Progress:";
            m_Tips_ErrorCode_UGStatus_UG = "Error Code:";
            m_Tips_RxSize_UGStatus_UG = "Received Bytes:";
            m_Tips_TotlaSize_UGStatus_UG = "Total Bytes:";
            m_Tips_PowerStatus_External = "External";
            m_Tips_PowerStatus_Battery = "Battery";
            m_Tips_PowerStatus_Low = "Low";
            m_Tips_PowerStatus_Emergency = "Emergency";
            m_Tips_NetStatus_NoCon = "No Connection";
            m_Tips_NetStatus_GSM = "GSM Registered";
            m_Tips_NetStatus_GPRS = "GPRS Connected";
            m_Tips_NetStatus_DataTrans = "Data Transmission";
            m_Tips_StatusItem_Normal = "Normal";
            m_Tips_StatusItem_Failure = "Faulty";
            m_Tips_StatusItem_StorageError = "Storage Error";
            m_Tips_StatusItem_NoChange = "No Change";
            m_Tips_StatusItem_HasChange = "Changed";
            m_Tips_StatusItem_Upload_Yes = "Uploaded";
            // The trailing space is part of the value and shows in any cell or log line that uses
            // it.
            m_Tips_StatusItem_Upload_No = "Not Uploaded ";

            m_Tips_UGError_Code_UG = "Upgrade Failed, Error Code:";
            m_Tips_UGError_UG = "Error Occurred During Upgrade!";
            m_Tips_UGOK_UG = "Upgrade Successful!";
            m_Tips_StopUGError_UG = "Error Stopping Upgrade!";
            m_Tips_StopUGOK_UG = "Upgrade Stopped Successfully!\r\n";
            m_Tips_UGStopping_UG = "Stopping Upgrade...";

            m_Tips_ErrorStr1_FtpAddress = "The FTP directory path must start with the character \"/\"";
            m_Tips_ErrorStr2_FtpAddress = "The FTP directory path cannot contain \"//\"";
            // States the 7-level limit as text only.
            m_Tips_ErrorStr3_FtpAddress = "The FTP directory path should not exceed 7 layers";
            m_Tips_ErrorStr_SMSCenterNumber = "The SMS center number must start with the character \"+\"";
            m_Tips_ErrorStr_SensorLength = "Sensor Length Input Error: Line Number {0}";
            m_Tips_ErrorStr_SensorDeviceID = "Sensor Device ID Input Error: Line Number {0}";
            m_Tips_ErrorStr_ErrorFile = "Please load the correct program file first!";
            m_Tips_UGStarting_UG = "Starting Firmware Upgrade...";
            m_Tips_ErrorStr_FileFormat = "File Loading Failed: Incorrect File Format!";
            m_Tips_FileLoadOK = "File Loading Completed!";
            m_Tips_ErrorStr_FileContent = "File Loading Failed: File Content is Incorrect!!";
            m_Tips_ErrorStr_FileNull = "File Loading Failed: Data is Empty!";
            m_Tips_ErrorStr_FileLoad = "File Loading Failed!\r\n";
            m_Tips_ErrorStr_ErrorDateRange = "The end date cannot be earlier than the start date!";

            m_Tips_Confirm_MarkData = "Are you sure you want to mark all data as uploaded?";
            m_Tips_NullDataSelected = "No data selected!";
            m_Tips_FileDelete = "Data Deletion";
            m_Tips_Confirm_DeleteData = "Are you sure you want to delete the following data:\r\n";
            // English delete-detail templates. They use an ASCII colon before the tab, except the
            // acquire-time line, which keeps a full-width colon. With {0}=12, m_Tips_ID_DeleteData
            // gives "ID:\t12\r\n".
            m_Tips_ID_DeleteData = "ID:\t{0}\r\n";
            m_Tips_DTUName_DeleteData = "DTU Name:\t{0}\r\n";
            m_Tips_SensorID_DeleteData = "Sensor ID:\t{0}\r\n";
            m_Tips_TimeStamp_DeleteData = "UTC:\t{0}\r\n";
            m_Tips_UTCTime_DeleteData = "Acquire Time：\t{0}\r\n";
            m_Tips_FrameID_DeleteData = "Frame ID:\t{0}";
            m_Tips_NullDataInDGV = "No data in the data table!";
            m_Tips_DataExport = "Data Export";
            // Unlike the Chinese text, this one does not name the row limit.
            m_Tips_ErrorStr_DataCountOverMax = "Too much data to export as Excel file!";
            m_Tips_DataQueryRst = "Data Query Results";
            m_Tips_DataExportOK = "File Export Completed!\r\nWould you like to open the file now?";
            m_Tips_DataExportAsXls = "Export As Excel";
            m_Tips_ErrorStr_DataExportFail = "File Export Failed! Please try again later...\r\n";
            m_Tips_ErrorStr_DeviceSelError = "Device Selection Error!!";
            m_Tips_CmdSendTo_Sensor = "Send Command to Sensor";
            // Begins with an ASCII comma and no space. Appended after m_Tips_CmdSendTo_Sensor it
            // gives "Send Command to Sensor,Command Content:" before the command text.
            m_Tips_CmdContent_Sensor = ",Command Content:";
            m_Tips_DefaultData = "Factory Default";

            m_Tips_CheckRstOK_FW = "Verification OK";
            m_Tips_CheckRstFail_FW = "Verification Failed";
            m_Tips_FailCode_NoError1_FW = "No Errors";
            m_Tips_FailCode_VersionFormat_FW = "Version Format Error";
            m_Tips_FailCode_VersionLow_FW = "Version is Lower Than the Current Version";
            m_Tips_FailCode_CompileDateFormat_FW = "Compilation Date Format Error";
            m_Tips_FailCode_FileSizeOverRange_FW = "Firmware Size Out of Range";
            m_Tips_FailCode_FileKeyError1_FW = "Firmware Signature Verification Failed";
            m_Tips_FailCode_Other1_FW = "Other Errors";
            m_Tips_FailCode_Unknow1_FW = "Unknown Error";

            m_Tips_RxStatus_OK_Block = "Received Successfully";
            m_Tips_RxStatus_IndexError_Block = "Block Index Error";
            m_Tips_RxStatus_BlockSizeError_Block = "Block Size Error";
            m_Tips_RxStatus_WriteFail_Block = "Write Failure";
            m_Tips_RxStatus_CheckError_Block = "Check Error";
            m_Tips_RxStatus_OtherError_Block = "Other Errors";
            
            m_Tips_FailCode_NoError2_FW = "No Errors";
            m_Tips_FailCode_CRC32Error_FW = "CRC32 Error";
            m_Tips_FailCode_FileSizeError_FW = "Firmware Size Error";
            m_Tips_FailCode_WriteError_FW = "Write Error";
            m_Tips_FailCode_FileKeyError2_FW = "Firmware Signature Verification Failed";
            m_Tips_FailCode_ParamUpdateError_FW = "Firmware Parameter Area Update Failed";
            m_Tips_FailCode_Other2_FW = "Other Errors";
            m_Tips_FailCode_Unknow2_FW = "Unknown Error";

            m_Tips_ErrorCode_NoError_UG = "No Errors";
            m_Tips_ErrorCode_StorageSpace_UG = "Insufficient Storage Space";
            m_Tips_ErrorCode_Other_UG = "Other Errors";
            m_Tips_ErrorCode_Unknow_UG = "Unknown Error";
            m_Tips_Status_Idle_UG = "Idle";
            m_Tips_Status_WaitFWInfor_UG = "Waiting for Firmware Information";
            m_Tips_Status_RxFWInfor_UG = "Receiving Firmware Data";
            m_Tips_Status_CheckFWInfor_UG = "Verifying Firmware";
            m_Tips_Status_WriteFWInfor_UG = "Writing Firmware Parameters";
            m_Tips_Status_UGOK_UG = "Upgrade Completed";
            // The three trailing spaces are part of the text.
            m_Tips_Status_UGFail_UG = "Upgrade Failed   ";
            m_Tips_Status_Unkonw_UG = "Unknown State";
            // With {0}=6 this ends "Automatically padded at the end: 6 Bytes".
            m_Tips_ErrorStr_AddZeroData = "Insufficient Data! Automatically padded at the end: {0} Bytes";
            m_Tips_ErrorStr_NullValue1 = "The input string or array cannot be empty!";
            m_Tips_ErrorStr_NullValue2 = "The input string cannot be empty!";

            m_Tips_WakeUpDevice_Fail = "Device Wake-Up Failed!";
            // Last assignment of the English set. It pairs with m_Tips_WakeUpDevice_Fail as the
            // wake-up outcome texts.
            m_Tips_WakeUpDevice_Stop = "Stop Waking Up the Device!";

        }

    }
}
