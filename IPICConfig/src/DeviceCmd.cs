/*
 * Holds the ASCII commands sent to the device and the reply texts that confirm them, as public
 * static string fields grouped by feature: run modes, server and MQTT settings, angle, shock and
 * positioning alarms, AT commands for the cellular module, mounting, calibration and power
 * control. Every command ends in CRLF, while most replies do not. Fields with {0} or {1} are
 * composite format templates. A Tx template and its Rx partner can be filled with the same value
 * to build both the command and the reply to wait for. The fields are not readonly, so any code
 * can reassign them.
 */
using System;
using System.Collections.Generic;

namespace IPICConfig
{
    public class DeviceCmd
    {
        //所有可用的指令 
        #region "Common Config"

        //设备模式 模式状态查询
        public static string TxCmd_SetRunMode_Normal = "*SLEEP\r\n";
        public static string TxCmd_SetRunMode_Debug = "*DEBUG\r\n";
        public static string TxCmd_SetRunMode_Admin = "*ADMIN\r\n";
        /// <summary>
        /// The reply to this command spans several lines, opened by RxCmd_GetAllParam_H and closed
        /// by RxCmd_GetAllParam_T.
        /// </summary>
        public static string TxCmd_GetAllParam = "#PARMLIST\r\n";

        public static string RxCmd_SetRunMode_Normal = "Sleep mode ok";
        public static string RxCmd_SetRunMode_Debug = "Debug mode ok";
        public static string RxCmd_SetRunMode_Admin = "Admin mode ok";
        public static string RxCmd_GetAllParam_H = "Parameter List Beginning";
        public static string RxCmd_GetAllParam_T = "Parameter List End";

        /// <summary>
        /// Filled with string.Format: an interval of 60 gives "#HR60\r\n", and the same value in
        /// RxCmd_SetHeartBeatInterval gives the expected reply "Heartbeat period:60".
        /// </summary>
        public static string TxCmd_SetHeartBeatInterval = "#HR{0}\r\n";
        /// <summary>
        /// Abs sends the reset of the relative zero and Rel sets it. Their replies differ only in
        /// reset versus set, and a Contains check for "Relative zero set OK" does not match
        /// "Relative zero reset OK", while a check for just "set OK" matches both, so compare the
        /// whole text.
        /// </summary>
        public static string TxCmd_SetZeroType_Abs = "#RELATIVERST\r\n";
        public static string TxCmd_SetZeroType_Rel = "#RELATIVE\r\n";
        public static string TxCmd_SetRunMode_Angle = "#SMDE_ANG\r\n";
        public static string TxCmd_SetRunMode_Shock = "#SMDE_SHK\r\n";
        /// <summary>
        /// Both alarm commands carry no value; the device confirms with the flag it now holds, 1 or
        /// 0.
        /// </summary>
        public static string TxCmd_SetAlarmEnabled_On = "#ALARM_SET\r\n";
        public static string TxCmd_SetAlarmEnabled_Off = "#ALARM_RESET\r\n";

        public static string TxCmd_SetProtocolType_TLV = "#PRTCL_TLV\r\n";
        public static string TxCmd_SetProtocolType_JSON = "#PRTCL_JSON\r\n";

        public static string RxCmd_SetHeartBeatInterval = "Heartbeat period:{0}";
        public static string RxCmd_SetZeroType_Abs = "Relative zero reset OK";
        public static string RxCmd_SetZeroType_Rel = "Relative zero set OK";
        public static string RxCmd_SetRunMode_Angle = "OK, Set ANG Mode";
        public static string RxCmd_SetRunMode_Shock = "OK, Set SHK Mode";
        public static string RxCmd_SetAlarmEnabled_On = "Alarm enable:1";
        public static string RxCmd_SetAlarmEnabled_Off = "Alarm enable:0";

        public static string RxCmd_SetProtocolType_TLV = "Protocol Type: TLV";
        public static string RxCmd_SetProtocolType_JSON = "Protocol Type: JSON";
        #endregion

        #region "System Function"

        //传感器参数及版本信息
        public static string TxCmd_ReadParam = "#RP\r\n";
        public static string TxCmd_ReadVersion = "#VR\r\n";
        public static string TxCmd_RestoreFactory = "#FACTORY\r\n";
        public static string TxCmd_ClearSD = "#SDCLR\r\n";

        /// <summary>
        /// A parameter read is recognised by a row of asterisks rather than by descriptive text.
        /// </summary>
        public static string RxCmd_ReadParam = "*********************";
        /// <summary>
        /// Only the start of a version reply is fixed, and the version itself follows it, so this
        /// is a prefix to match.
        /// </summary>
        public static string RxCmd_ReadVersion = "PG1128_V";
        /// <summary>
        /// Unlike most replies here, this one includes CRLF, so it only equals received text that
        /// still carries the line break.
        /// </summary>
        public static string RxCmd_RestoreFactory = "OK. Please restart\r\n";
        public static string RxCmd_ClearSD = "SDCard Cleaned OK";

        //服务器IP地址，服务器Port端口
        public static string TxCmd_SetServerIPAndPort = "#IP={0}:{1}" + "\r\n";
        public static string TxCmd_SetDomainName = "#DOMAIN_NAME={0}:{1}" + "\r\n";
        public static string TxCmd_SetDomainName2 = "#BACKUPDNSET={0}:{1}" + "\r\n";
        public static string TxCmd_Server2Enabled_On = "#BACKUPIPSET\r\n";
        public static string TxCmd_Server2Enabled_Off = "#BACKUPIPRESET\r\n";
        public static string TxCmd_SetDNS = "#DNS={0}\r\n";
        public static string TxCmd_SetWaitTime_PowerOn = "#POWERTIME={0}\r\n";
        public static string TxCmd_SetWaitTime_CmdTx = "#WAITTIME={0}\r\n";


        public static string RxCmd_SetServerIPAndPort = "OK IP={0}:{1}";
        public static string RxCmd_SetDomainName = "OK,domain name:{0}:{1}";
        /// <summary>
        /// The backup reply separates its two values with a comma, whereas the command template and
        /// the primary domain reply use a colon.
        /// </summary>
        public static string RxCmd_SetDomainName2 = "OK,backup domain name:{0},{1}";
        public static string RxCmd_Server2Enabled_On = "Backup ip enable";
        public static string RxCmd_Server2Enabled_Off = "Backup ip disable";
        public static string RxCmd_SetDNS = "DNS:{0}";
        public static string RxCmd_SetWaitTime_PowerOn = "Waiting time of connect network:{0}";
        /// <summary>
        /// The command sends the bare number while the reply appends the word seconds: 30 gives
        /// "#WAITTIME=30\r\n" and "Waiting time of receive command:30 seconds".
        /// </summary>
        public static string RxCmd_SetWaitTime_CmdTx = "Waiting time of receive command:{0} seconds";



        public static string TxCmd_SetClientID_MQTT = "#ClientID={0}" + "\r\n";
        public static string TxCmd_SetUsername_MQTT = "#Username={0}" + "\r\n";
        public static string TxCmd_SetPassword_MQTT = "#Password={0}" + "\r\n";
        public static string TxCmd_SetTopic_Pub = "#TOPIC_PUB={0}" + "\r\n";
        public static string TxCmd_SetTopic_Sub = "#TOPIC_SUB={0}" + "\r\n";


        /// <summary>
        /// The client ID reply is labelled DeviceID, and the password reply starts with a lowercase
        /// p, so an ordinal match against the command's spelling would fail.
        /// </summary>
        public static string RxCmd_SetClientID_MQTT = "DeviceID={0}";
        public static string RxCmd_SetUsername_MQTT = "Username={0}";
        public static string RxCmd_SetPassword_MQTT = "password={0}";

        public static string RxCmd_SetTopic_Pub = "PubTopic:{0}";

        public static string RxCmd_SetTopic_Sub = "SubTopic:{0}";



        #endregion
        #region "Angle Mode"
        //报警角度阈值，报警延时时间 // 具体报警时间取值为Delay时间
        public static string TxCmd_SetAlarmAngle_Angle = "#ALARMA{0}" + "\r\n";
        public static string TxCmd_SetAlarmDelay_Angle = "#ALARMD{0}" + "\r\n";

        public static string TxCmd_SetAlarmFrameData_Angle = "#ALM_UP_NEW={0}" + "\r\n";  //报警帧时传感器状态，是否携带最新数据字段
        public static string TxCmd_SetReportWhileExitAlarm_Angle = "#ALM_CL_MSG={0}" + "\r\n";     //角度模式下，是否启动角度回差功能

        public static string TxCmd_SetAlarmFrameInterval_Angle = "#ALM_INVL={0}" + "\r\n";

        /// <summary>
        /// The reply fixes the number of decimals while the command does not. An angle of 5.5 is
        /// sent as "#ALARMA5.5\r\n" and expected back as "Alarm angle:5.500". string.Format without
        /// a culture uses the current culture, so the decimal separator may not be a period.
        /// </summary>
        public static string RxCmd_SetAlarmAngle_Angle = "Alarm angle:{0:F3}";
        /// <summary>
        /// Same pattern with one decimal: a delay of 3 is sent as "#ALARMD3\r\n" and confirmed as
        /// "OK,alarm delay time:3.0".
        /// </summary>
        public static string RxCmd_SetAlarmDelay_Angle = "OK,alarm delay time:{0:F1}";
        public static string RxCmd_SetAlarmFrameData_Angle = "Set ALM_UP_NEW: {0}";
        public static string RxCmd_SetReportWhileExitAlarm_Angle = "Set ALM_CL_MSG: {0}";
        public static string RxCmd_SetAlarmFrameInterval_Angle = "Alarm Interval set:{0}";

        #endregion
        #region "Shock Mode"

        //报警加速度阈值（震动检测阈值），加速度技术Count次，报警延时时间 //实际两帧报警帧最短时间间隔为1200ms，加阈值判断条件后，实际最短报警时间间隔约为2600ms
        public static string TxCmd_SetThreshold_Acc_Shock = "#SHK_G_TH={0:F4}" + "\r\n";
        /// <summary>
        /// Command and reply both use four decimals, so a threshold of 0.05 becomes
        /// "#SHK_G_TH=0.0500\r\n" and "Set SHK_G_TH: 0.0500".
        /// </summary>
        public static string TxCmd_SetAlarmDelay_Shock = "#SHK_DELAY={0}" + "\r\n";
        public static string TxCmd_SetAlarmCount_Shock = "#SHK_COUNT={0}" + "\r\n";
        public static string TxCmd_SetAlarmInterval_Shock = "#SHK_INVL={0}" + "\r\n";

        public static string RxCmd_SetThreshold_Acc_Shock = "Set SHK_G_TH: {0:F4}";
        public static string RxCmd_SetAlarmDelay_Shock = "Set SHK_DELAY: {0}";
        public static string RxCmd_SetAlarmCount_Shock = "Set SHK_COUNT: {0}";
        public static string RxCmd_SetAlarmInterval_Shock = "Set SHK_INVL: {0}";
        #endregion
        #region "Positioning Mode"
        public static string TxCmd_SetGPSEnable = "#POS={0}" + "\r\n";  //定位功能生效
        public static string TxCmd_SetGPSInterval = "#POS_INVL={0}" + "\r\n";

        public static string RxCmd_SetGPSEnable = "Set GNSS Enable: {0}";
        public static string RxCmd_SetGPSInterval = "Positioning Interval set:{0}";
        #endregion
        #region "AT COMMAND"
        /// <summary>
        /// Each of these expects two replies: the echo from the RxCmd_ field first, then the final
        /// text from the matching RxCmd2_ field.
        /// </summary>
        public static string TxCmd_ReadModuleVersion = "ATI\r\n";
        public static string TxCmd_ReadIMEI = "AT+CGSN=1\r\n";
        public static string TxCmd_ReadSIM = "AT+QCCID\r\n";
        public static string TxCmd_ReadIMSI = "AT+CIMI\r\n";
        public static string TxCmd_ReadCSQ = "AT+CSQ\r\n";
        public static string TxCmd_ReadCGATT = "AT+CGATT?\r\n";
        public static string TxCmd_ReadCOPS_Current = "AT+COPS?\r\n";
        public static string TxCmd_ReadCOPS_All = "AT+COPS=?\r\n";
        public static string TxCmd_ReadNetworkTime = "AT+QLTS=1\r\n";

        /// <summary>
        /// Each echo is "ToEC200:" followed by the command text without its CRLF, so "AT+CSQ\r\n"
        /// expects "ToEC200:AT+CSQ".
        /// </summary>
        public static string RxCmd_ReadModuleVersion = "ToEC200:ATI";
        public static string RxCmd_ReadIMEI = "ToEC200:AT+CGSN=1";
        public static string RxCmd_ReadSIM = "ToEC200:AT+QCCID";
        public static string RxCmd_ReadIMSI = "ToEC200:AT+CIMI";
        public static string RxCmd_ReadCSQ = "ToEC200:AT+CSQ";
        public static string RxCmd_ReadCGATT = "ToEC200:AT+CGATT?";
        public static string RxCmd_ReadCOPS_Current = "ToEC200:AT+COPS?";
        public static string RxCmd_ReadCOPS_All = "ToEC200:AT+COPS=?";
        public static string RxCmd_ReadNetworkTime = "ToEC200:AT+QLTS=1";

        /// <summary>
        /// Every second-stage reply is the same "OK", so only the echo line tells which command it
        /// belongs to.
        /// </summary>
        public static string RxCmd2_ReadModuleVersion = "OK";
        public static string RxCmd2_ReadIMEI = "OK";
        public static string RxCmd2_ReadSIM = "OK";
        public static string RxCmd2_ReadIMSI = "OK";
        public static string RxCmd2_ReadCSQ = "OK";
        public static string RxCmd2_ReadCGATT = "OK";
        public static string RxCmd2_ReadCOPS_Current = "OK";
        public static string RxCmd2_ReadCOPS_All = "OK";
        public static string RxCmd2_ReadNetworkTime = "OK";
        #endregion
        #region "交调检测 低功耗模式"

        //安装方式设定
        public static string TxCmd_SetMountType_H = "#MNT_H" + "\r\n";
        public static string TxCmd_SetMountType_V = "#MNT_V" + "\r\n";  //芯片垂直放置
        public static string RxCmd_SetMountType_H = "MountingType: Horizontal";
        public static string RxCmd_SetMountType_V = "MountingType: Vertical";  //芯片垂直放置

        //校准地磅,交调专用
        public static string TxCmd_SetG_Acc = "%G{0:F4}" + "\r\n";
        /// <summary>
        /// Starts with % rather than # or *, and both sides print four decimals: 1 gives
        /// "%G1.0000\r\n" and "Set G=1.0000".
        /// </summary>
        public static string RxCmd_SetG_Acc = "Set G={0:F4}";

        //交调进入睡眠
        public static string TxCmd_SetGotoSleep = "*GOTOSLEEP\r\n";
        public static string RxCmd_SetGotoSleep = "Go to sleep";

        //是否启用数据帧的充电区域字段
        public static string TxCmd_Set_Charging = "#CHARGING={0}" + "\r\n";

        public static string RxCmd_Set_Charging = "Set ChargeSupport: {0}";
        #endregion
        #region "模块电源控制"

        //EC200模块电源管理
        public static string TxCmd_SetModulePower_On = "*PWRON" + "\r\n";
        public static string TxCmd_SetModulePower_Off = "*PWROFF" + "\r\n";

        //模块开启AT指令回显
        public static string TxCmd_SetFeedback_On = "ATE1" + "\r\n";
        public static string TxCmd_SetFeedback_Off = "ATE0" + "\r\n";


        /// <summary>
        /// These replies are exact copies of the power commands, CRLF included, so the confirmation
        /// is the command text itself coming back.
        /// </summary>
        public static string RxCmd_SetModulePower_On = "*PWRON" + "\r\n";
        public static string RxCmd_SetModulePower_Off = "*PWROFF" + "\r\n";
        #endregion

        #region "模块NBIot回显"

        /// <summary>
        /// The echo on/off commands follow the same two-stage shape as the AT section: a ToEC200:
        /// echo, then OK.
        /// </summary>
        public static string RxCmd_SetFeedback_On = "ToEC200:ATE1";
        public static string RxCmd_SetFeedback_Off = "ToEC200:ATE0";


        //NBIot 开关回显，影响RxCmd_ParseData的解析
        public static string RxCmd2_SetFeedback_On = "OK";
        public static string RxCmd2_SetFeedback_Off = "OK";

        #endregion
    }
}
