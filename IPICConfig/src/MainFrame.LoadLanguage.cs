/*
 * Rewrites the main window's captions, tooltips, watermarks and combo-box items in the language
 * held in m_CParam.LanguageType. Chinese is used only for DataStruct.Language_CH, and English for
 * any other value. LoadLanguage first sets the chosen language for the Sunny UI texts, the
 * DalriDor_SunnyUI tip strings and m_LanParam, then reads every caption from m_LanParam, so that
 * switch must come before any caption is assigned. Captions that depend on state read their fields
 * at call time, so those fields should be current before the method runs. These fields are
 * m_IsPortOpened_SP, m_IsPortOpened_VS, the m_HasShowPaused flags and the IsNeclyLicenseKeyOK
 * result. Combo boxes are refilled in place and keep their selected position across the switch.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Sunny.UI;
using static Sunny.UI.UILocalizeHelper;
using System.Drawing;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using DalriDor;
using MinoLin;

namespace IPICConfig
{
    /// <summary>
    /// IPIC配置上位机主窗口
    /// </summary>
    public partial class MainFrame : UIForm
    {
        #region 多语言
        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // Only an exact match with DataStruct.Language_CH selects Chinese. Any other stored
            // value, including one that matches neither language constant, falls through to the
            // English branch.
            if (m_CParam.LanguageType == DataStruct.Language_CH)
            {
                // SetCH comes from Sunny.UI.UILocalizeHelper through the static using. It runs
                // together with LoadTipStr and SetLanguageType before any m_LanParam string is
                // read below, so all later captions are read after the language has been set in
                // all three places.
                SetCH();
                DalriDor_SunnyUI.LoadTipStr(DalriDor.Galralix_LanguageType.Language_CH);
                m_LanParam.SetLanguageType(DataStruct.Language_CH);
                // In Chinese mode the language button gets m_Tips_SwitchEN_ByBtn, and the English
                // branch uses m_Tips_SwitchCH_ByBtn. Each mode therefore points the button's tip
                // at the other language.
                uiToolTip1.SetToolTip(USBtnLanguage, m_LanParam.m_Tips_SwitchEN_ByBtn);
                // The help-document button is visible only in Chinese mode. The English branch
                // hides it.
                USBtnHelp.Visible = true;//打开帮助文档按钮
                // Tab header width depends on the language: 110 by 35 here and 155 by 35 in
                // English. Only the width changes; the height stays 35.
                TabControlMenu.ItemSize = new System.Drawing.Size(110, 35);
                // Column 2 of both layouts is 150 in either language, and only column 4 differs:
                // 130 here, 135 in English. Writing ColumnStyles[2] and [4] needs each layout to
                // already hold at least five column styles, or the indexer throws.
                TLP_ComParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_ComParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 130);
                TLP_FirmwareUpgrade.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_FirmwareUpgrade.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 130);
            }
            else
            {
                // Mirrors the Chinese branch step for step with SetEN, the English tip strings and
                // Language_EN. The captions assigned after the branch then come from the English
                // set.
                SetEN();
                DalriDor_SunnyUI.LoadTipStr(DalriDor.Galralix_LanguageType.Language_EN);
                m_LanParam.SetLanguageType(DataStruct.Language_EN);
                uiToolTip1.SetToolTip(USBtnLanguage, m_LanParam.m_Tips_SwitchCH_ByBtn);
                USBtnHelp.Visible = false;//打开帮助文档按钮
                TabControlMenu.ItemSize = new System.Drawing.Size(155, 35);
                TLP_ComParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_ComParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 135);
                TLP_FirmwareUpgrade.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 150);
                TLP_FirmwareUpgrade.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 135);
            }
            // The title is the localized system title plus a suffix fixed in the code. The suffix
            // is identical in both languages, so it can only be changed here.
            Text = m_LanParam.m_SystemTitle + " V1.15.0724";

            #region 连接参数
            GpB_ConnectParam.Text=m_LanParam.m_GpB_ConnectParam;
            Label_PortName.Text = m_LanParam.m_Label_PortName_ConnectParam;//端口号
            Label_Baudrate.Text= m_LanParam.m_Label_Baudrate_ConnectParam;//波特率
            uiToolTip1.SetToolTip(BtnRefresh_PortNameList, m_LanParam.m_Tips_BtnRefresh_PortNameList_ConnectParam);
            // The connect button names the available action: the disconnect text while
            // m_IsPortOpened_SP is true, the connect text otherwise. The flag is read only at this
            // moment, so a later open or close of the port does not change this caption by itself.
            if (m_IsPortOpened_SP)
            {
                BtnConnect.Text = m_LanParam.m_BtnDisConnect_ConnectParam;//根据状态更改
            }
            else
            {
                BtnConnect.Text = m_LanParam.m_BtnConnect_ConnectParam;
            }

            // The _VS connection panel reuses the port name, baud rate and refresh strings of the
            // first panel. Only its button state comes from its own flag, m_IsPortOpened_VS.
            Label_PortName_VS.Text = m_LanParam.m_Label_PortName_ConnectParam;//端口号
            Label_Baudrate_VS.Text = m_LanParam.m_Label_Baudrate_ConnectParam;//波特率
            uiToolTip1.SetToolTip(BtnRefresh_PortNameList_VS, m_LanParam.m_Tips_BtnRefresh_PortNameList_ConnectParam);
            if (m_IsPortOpened_VS)
            {
                BtnConnect_VS.Text = m_LanParam.m_BtnDisConnect_ConnectParam;//根据状态更改
            }
            else
            {
                BtnConnect_VS.Text = m_LanParam.m_BtnConnect_ConnectParam;
            }
            #endregion


            #region DTU设备列表
            // The device tree is rebuilt, not just relabelled. Any exception here, such as a
            // missing root node or a format string the call rejects, is absorbed. The tree then
            // keeps whatever nodes were added before the failure, and the rest of the captions
            // still update.
            try
            {
                //DTU设备列表
                TreeView_DeviceList.Nodes[0].Text=m_LanParam.m_TreeNode_Dtu;
                // Clearing first keeps the child count at 64 on repeated calls; without it, each
                // call would append another 64 nodes. Any selection or expansion on the old sensor
                // nodes is discarded with them.
                TreeView_DeviceList.Nodes[0].Nodes.Clear();
                for (int j = 0; j < 64; j++)
                {
                    // Each sensor node number goes into the {0} placeholder of m_TreeNode_Sensor
                    // as j + 1. For example, j = 0 gives 1 and j = 63 gives 64, so the nodes are
                    // numbered 1 to 64.
                    TreeView_DeviceList.Nodes[0].Nodes.Add(new TreeNode(string.Format(m_LanParam.m_TreeNode_Sensor, j + 1)));
                }
            }
            catch
            {

            }
            #endregion

            #region 功能选项
            TabPage_DTUConfig.Text = m_LanParam.m_TabPage_DTUConfig;
            TabPage_DataManagment.Text = m_LanParam.m_TabPage_DataManagment;
            TabPage_SensorConfig.Text = m_LanParam.m_TabPage_SensorConfig;
            #endregion


            #region TabPage_DTU-产品信息
            GpB_ProductInfor.Text = m_LanParam.m_GpB_ProductInfor;
            TS_BtnSave_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Save;
            TS_BtnClear_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Clear;
            // The pause tooltip follows the current display state: it offers resume while paused
            // and pause otherwise. The _DM and _Sensor panels below repeat this with their own
            // flags.
            if (m_HasShowPaused_ProductInfor)
            {
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }
            else
            {
                TS_BtnPause_ProductInfor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            TS_BtnShowOption.ToolTipText = m_LanParam.m_Tips_TS_ShowDataType_Set;
            // For these three display-mode toolbar items the visible text is localized, not a
            // tooltip.
            TS_BtnSend_ProductInfor.Text = m_LanParam.m_TS_ShowDataType_Send;
            TS_BtnReceive_ProductInfor.Text = m_LanParam.m_TS_ShowDataType_Debug;
            TS_BtnReceive_ProductInfor_Real.Text = m_LanParam.m_TS_ShowDataType_Real;
            TS_Label_DateTimeFormat_ProductInfor.Text = m_LanParam.m_TS_DateTimeFormat;
            // The current index is saved in i before Items.Clear and written back after the five
            // format captions are re-added. The choice survives because both languages add
            // m_TS_DateTimeFormat1 to 5 in the same order. A saved -1 (nothing selected) is
            // restored as -1.
            int i = TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;
            TS_CbBDateTimeFormat_ProductInfor.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor.SelectedIndex = i;
            #endregion


            #region TabPage_DTU-命令浏览/发送
            GpB_CmdSend.Text = m_LanParam.m_GpB_CmdSend;
            Label_Format_Rx_CmdSend.Text = m_LanParam.m_Label_Format_Rx_CmdSend;
            Label_Format_Tx_CmdSend.Text = m_LanParam.m_Label_Format_Tx_CmdSend;
            Label_CmdAppendEnter_CmdSend.Text = m_LanParam.m_Label_CmdAppendEnter_CmdSend;
            ChKCmdAppendEnter_CmdSend.Text = m_LanParam.m_ChKCmdAppendEnter_CmdSend;
            Label_DataSave_CmdSend.Text = m_LanParam.m_Label_DataSave_CmdSend;
            // The switch shows the save string while inactive and the stop string while active.
            Switch_DataSave.InActiveText = m_LanParam.m_Switch_DataSave_Save;
            Switch_DataSave.ActiveText = m_LanParam.m_Switch_DataSave_Stop;
            uiToolTip1.SetToolTip(BtnOpenDir_DataSave_CmdSend, m_LanParam.m_Tips_BtnOpenDir_DataSave_CmdSend);
            // Each user-command label fills the {0} placeholder of one shared format string with
            // its slot number, for example 3 for the third label. The five send buttons share a
            // single tooltip.
            Label_UserCmd1_CmdSend.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 1);
            Label_UserCmd2_CmdSend.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 2);
            Label_UserCmd3_CmdSend.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 3);
            Label_UserCmd4_CmdSend.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 4);
            Label_UserCmd5_CmdSend.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 5);
            uiToolTip1.SetToolTip(BtnSend_UserCmd1_CmdSend, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd2_CmdSend, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd3_CmdSend, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd4_CmdSend, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd5_CmdSend, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            #endregion


            #region TabPage_DTU-参数设置
            GpB_ParamSet.Text = m_LanParam.m_GpB_ParamSet;
            Label_NormalFuction.Text = m_LanParam.m_Label_NormalFuction;
            BtnWakeUpDevice.Text = m_LanParam.m_BtnWakeUpDevice;
            BtnReadDeviceStatus.Text = m_LanParam.m_BtnReadDeviceStatus;
            BtnRebootDevice.Text = m_LanParam.m_BtnRebootDevice;
            BtnRestoreFactory.Text = m_LanParam.m_BtnRestoreFactory;

            TP_DeviceControl.Text = m_LanParam.m_TP_DeviceControl;
            Label_DTUName.Text = m_LanParam.m_Label_DTUName;
            Label_DeviceID.Text = m_LanParam.m_Label_DeviceID;
            Label_Version.Text = m_LanParam.m_Label_Version;
            Label_SysTime.Text = m_LanParam.m_Label_SysTime;
            Label_FrameCount.Text = m_LanParam.m_Label_FrameCount;
            // Watermark is the hint text the Sunny UI text box shows while it is empty, so it
            // needs localizing separately from the label.
            TxtFrameCount.Watermark = m_LanParam.m_Tips_TxtFrameCount;
            Label_CollectInterval.Text = m_LanParam.m_Label_CollectInterval;
            Label_CollectStartTime.Text = m_LanParam.m_Label_CollectStartTime;

            // The read and set buttons on the device, APN, communication, SMS and basic sensor
            // pages share the two generic strings m_BtnRead and m_BtnSet.
            BtnRead_DTUName.Text = m_LanParam.m_BtnRead;
            BtnSet_DTUName.Text = m_LanParam.m_BtnSet;
            BtnRead_SysTime.Text = m_LanParam.m_BtnRead;
            BtnSet_SysTime.Text = m_LanParam.m_BtnSet;
            BtnRead_FrameCount.Text = m_LanParam.m_BtnRead;
            BtnSet_FrameCount.Text = m_LanParam.m_BtnSet;
            BtnRead_CollectParam.Text = m_LanParam.m_BtnRead;
            BtnSet_CollectParam.Text = m_LanParam.m_BtnSet;

            TP_APNParam.Text = m_LanParam.m_TP_APNParam;
            Label_APN.Text = m_LanParam.m_Label_APN;
            Label_UserName_APN.Text = m_LanParam.m_Label_UserName_APN;
            Label_Password_APN.Text = m_LanParam.m_Label_Password_APN;
            BtnRead_APNParam.Text = m_LanParam.m_BtnRead;
            BtnSet_APNParam.Text = m_LanParam.m_BtnSet;

            TP_ComParam.Text = m_LanParam.m_TP_ComParam;
            Label_Address_Ftp.Text = m_LanParam.m_Label_Address_Ftp;
            Label_Port_Ftp.Text = m_LanParam.m_Label_Port_Ftp;
            Label_UserName_Ftp.Text = m_LanParam.m_Label_UserName_Ftp;
            Label_Password_Ftp.Text = m_LanParam.m_Label_Password_Ftp;
            Label_Dir_Ftp.Text = m_LanParam.m_Label_Dir_Ftp;
            Label_DNS1.Text = m_LanParam.m_Label_DNS1;
            Label_DNS2.Text = m_LanParam.m_Label_DNS2;
            Label_ConnectTimeout.Text = m_LanParam.m_Label_ConnectTimeout;
            Label_ReConnectTimes.Text = m_LanParam.m_Label_ReConnectTimes;
            BtnRead_ComParam.Text = m_LanParam.m_BtnRead;
            BtnSet_ComParam.Text = m_LanParam.m_BtnSet;

            TP_SMSParam.Text = m_LanParam.m_TP_SMSParam;
            Label_SMSEnabled.Text = m_LanParam.m_Label_SMSEnabled;
            Label_SMSCenterNumber.Text = m_LanParam.m_Label_SMSCenterNumber;
            // The variable i is reused for each combo box. SMS enabled is filled with Disabled at
            // index 0 and Enabled at index 1, so a saved index of 1 still means enabled after the
            // refill.
            i = CbBSMSEnabled.SelectedIndex;
            CbBSMSEnabled.Items.Clear();
            CbBSMSEnabled.Items.Add(m_LanParam.m_Item_Disabled);
            CbBSMSEnabled.Items.Add(m_LanParam.m_Item_Enabled);
            CbBSMSEnabled.SelectedIndex = i;
            BtnRead_SMSParam.Text = m_LanParam.m_BtnRead;
            BtnSet_SMSParam.Text = m_LanParam.m_BtnSet;


            TP_SensorParam_Basic.Text = m_LanParam.m_TP_SensorParam_Basic;
            Label_SensorModel.Text = m_LanParam.m_Label_SensorModel;
            Label_SensorBaudrate.Text = m_LanParam.m_Label_SensorBaudrate;
            Label_SensorPowerOnStartTime.Text = m_LanParam.m_Label_SensorPowerOnStartTime;
            BtnRead_SensorParam_Basic.Text = m_LanParam.m_BtnRead;
            BtnSet_SensorParam_Basic.Text = m_LanParam.m_BtnSet;

            TP_SensorParam_Detail.Text = m_LanParam.m_TP_SensorParam_Detail;
            Label_DataType.Text = m_LanParam.m_Label_DataType;
            Label_DataOrder.Text = m_LanParam.m_Label_DataOrder;
            Line2_SensorParam_Detail.Text = m_LanParam.m_Line2_SensorParam_Detail;
            // The detail sensor page uses its own read, set and reset strings instead of the
            // shared m_BtnRead and m_BtnSet.
            BtnRead_SensorParam_Detail.Text = m_LanParam.m_BtnRead_SensorParam_Detail;
            BtnSet_SensorParam_Detail.Text = m_LanParam.m_BtnSet_SensorParam_Detail;
            BtnResetData_SensorParam_Detail.Text = m_LanParam.m_BtnResetData_SensorParam_Detail;

            // Only the HeaderText of the sensor list columns is assigned, so rows and cell values
            // are left as they are.
            Col_Enabled_SensorList.HeaderText = m_LanParam.m_Col_Enabled_SensorList;
            Col_Length_SensorList.HeaderText = m_LanParam.m_Col_Length_SensorList;
            Col_DeviceID_SensorList.HeaderText = m_LanParam.m_Col_DeviceID_SensorList;
            // Data type is refilled with four entries and data order with two. Each uses the same
            // save, clear, refill and restore sequence, so the selected position carries over.
            i = CbBDataType.SelectedIndex;
            CbBDataType.Items.Clear();
            CbBDataType.Items.Add(m_LanParam.m_Item_DataType_1);
            CbBDataType.Items.Add(m_LanParam.m_Item_DataType_2);
            CbBDataType.Items.Add(m_LanParam.m_Item_DataType_3);
            CbBDataType.Items.Add(m_LanParam.m_Item_DataType_4);
            CbBDataType.SelectedIndex = i;
            i = CbBDataOrder.SelectedIndex;
            CbBDataOrder.Items.Clear();
            CbBDataOrder.Items.Add(m_LanParam.m_Item_DataOrder_1);
            CbBDataOrder.Items.Add(m_LanParam.m_Item_DataOrder_2);
            CbBDataOrder.SelectedIndex = i;
            #endregion


            #region TabPage_DTU-固件升级
            TP_FirmwareUpgrade.Text = m_LanParam.m_TP_FirmwareUpgrade;
            Label_FilePath_FW.Text = m_LanParam.m_Label_FilePath_FW;
            uiToolTip1.SetToolTip(BtnFileSelect_FW, m_LanParam.m_Tips_BtnFileSelect_FW);
            Label_FileVersion_FW.Text = m_LanParam.m_Label_FileVersion_FW;
            Label_FileCompileDate_FW.Text = m_LanParam.m_Label_FileCompileDate_FW;
            Label_FileSize_FW.Text = m_LanParam.m_Label_FileSize_FW;
            Label_FileCRC32_FW.Text = m_LanParam.m_Label_FileCRC32_FW;
            Label_FileKey_FW.Text = m_LanParam.m_Label_FileKey_FW;
            Label_Progress_FW.Text = m_LanParam.m_Label_Progress_FW;
            BtnStart_FirmwareUpgrade.Text = m_LanParam.m_BtnStart_FirmwareUpgrade;
            BtnStop_FirmwareUpgrade.Text = m_LanParam.m_BtnStop_FirmwareUpgrade;
            #endregion


            #region TabPage_DataManagment-- 数据列表
            // Toolbar items on the data list get both visible text and a tooltip, each from its
            // own string.
            GpB_DataList.Text= m_LanParam.m_GpB_DataList;
            TS_BtnDeleteItem.Text = m_LanParam.m_TS_BtnDeleteItem;
            TS_BtnDetail.Text = m_LanParam.m_TS_BtnDetail;
            TS_BtnReFresh.Text = m_LanParam.m_TS_BtnReFresh;
            TS_BtnExport.Text = m_LanParam.m_TS_BtnExport;
            TS_BtnDeleteItem.ToolTipText = m_LanParam.m_Tips_TS_BtnDeleteItem;
            TS_BtnDetail.ToolTipText = m_LanParam.m_Tips_TS_BtnDetail;
            TS_BtnReFresh.ToolTipText = m_LanParam.m_Tips_TS_BtnReFresh;
            TS_BtnExport.ToolTipText = m_LanParam.m_Tips_TS_BtnExport;
            // ResetDataGridView receives the data list grid after its toolbar texts are set.
            // Whatever it does to DGV_DataList is repeated on each call of LoadLanguage.
            ResetDataGridView(DGV_DataList);
            #endregion

            #region TabPage_DataManagment--- 产品信息
            // This product-information panel reuses the save, clear and date-time strings of the
            // DTU tab, but reads its pause state from m_HasShowPaused_ProductInfor_DM.
            GpB_ProductInfor_DM.Text = m_LanParam.m_GpB_ProductInfor;
            TS_BtnSave_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Save;
            TS_BtnClear_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Clear;
            TS_Label_DateTimeFormat_ProductInfor_DM.Text = m_LanParam.m_TS_DateTimeFormat;
            if (m_HasShowPaused_ProductInfor_DM)
            {
                TS_BtnPause_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }
            else
            {
                TS_BtnPause_ProductInfor_DM.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            // Same index-preserving refill as the DTU tab's date-time box, with the same five
            // strings in the same order.
            i = TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex;
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex = i;
            #endregion

            #region TabPage_DataManagment--- 数据查询
            // The query panel's labels and buttons only have their text replaced, so the date and
            // name fields keep their current values.
            GpB_DataQuery.Text = m_LanParam.m_GpB_DataQuery;
            Label_BeginDate_Query.Text = m_LanParam.m_Label_BeginDate_Query;
            Label_EndDate_Query.Text = m_LanParam.m_Label_EndDate_Query;
            Label_DTUName_Query.Text = m_LanParam.m_Label_DTUName_Query;
            Label_SensorID_Query.Text = m_LanParam.m_Label_SensorID_Query;
            BtnQuery_Query.Text = m_LanParam.m_BtnQuery_Query;
            BtnResetCondition_Query.Text = m_LanParam.m_BtnResetCondition_Query;
            #endregion

            #region TabPage_DataManagment--- 数据操作
            GpB_DataOperation.Text = m_LanParam.m_GpB_DataOperation;
            Label_QueryType_DataOperation.Text = m_LanParam.m_Label_QueryType_DataOperation;
            Label_MaxCount_DataOperation.Text = m_LanParam.m_Label_MaxCount_DataOperation;
            // Placeholder text for the max-count box, shown only while the box is empty.
            TxtMaxCount_DataOperation.Watermark = m_LanParam.m_Tips_TxtMaxCount_DataOperation;
            Label_StartPos_DataOperation.Text = m_LanParam.m_Label_StartPos_DataOperation;
            Label_TransBaudrate_DataOperation.Text = m_LanParam.m_Label_TransBaudrate_DataOperation;
            BtnReadStorageData.Text = m_LanParam.m_BtnReadStorageData;
            BtnReadAndSaveStorageData.Text = m_LanParam.m_BtnReadAndSaveStorageData;
            // The open-directory button here reuses the tooltip string of the command-send tab.
            uiToolTip1.SetToolTip(BtnOpenDir_DataSave, m_LanParam.m_Tips_BtnOpenDir_DataSave_CmdSend);
            // Query type keeps All at index 0 and NotUp at index 1, and the saved index is
            // restored after the refill.
            i = CbBQueryType_DataOperation.SelectedIndex;
            CbBQueryType_DataOperation.Items.Clear();
            CbBQueryType_DataOperation.Items.Add(m_LanParam.m_Item_QueryType_All);
            CbBQueryType_DataOperation.Items.Add(m_LanParam.m_Item_QueryType_NotUp);
            CbBQueryType_DataOperation.SelectedIndex = i;
            BtnReadStorageStatus.Text = m_LanParam.m_BtnReadStorageStatus;
            BtnReadAndUpload.Text = m_LanParam.m_BtnReadAndUpload;
            BtnClearData.Text = m_LanParam.m_BtnClearData;
            BtnMarkData.Text= m_LanParam.m_BtnMarkData;
            BtnReadRealDataOnce.Text = m_LanParam.m_BtnReadRealDataOnce;
            BtnUploadLatestData.Text = m_LanParam.m_BtnUploadLatestData;

            // The two _VS buttons get their captions here alongside the data-operation buttons.
            BtnSetting_VS.Text = m_LanParam.m_BtnSetting_VS;
            BtnFtpDataCheck_VS.Text = m_LanParam.m_BtnFtpDataCheck_VS;

            // m_IsKeyOK is recomputed from m_CParam.NeclyLK each time this method runs, so code
            // reading the field afterwards sees this result. The mode button shows the custom
            // caption when the check passes and the factory caption when it fails.
            m_IsKeyOK = IsNeclyLicenseKeyOK(m_CParam.NeclyLK);
            BtnSWModeSwitch.Text = m_IsKeyOK ? m_LanParam.m_BtnSWModeSwitch_Custom : m_LanParam.m_BtnSWModeSwitch_Factory;
            #endregion


            #region TabPage_SensorConfig-- 产品信息
            // The sensor tab's product-information panel repeats the same pattern with its own
            // pause flag, m_HasShowPaused_ProductInfor_Sensor.
            GpB_ProductInfor_Sensor.Text = m_LanParam.m_GpB_ProductInfor;
            TS_BtnSave_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Save;
            TS_BtnClear_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ProductInfor_Clear;
            TS_Label_DateTimeFormat_ProductInfor_Sensor.Text = m_LanParam.m_TS_DateTimeFormat;
            if (m_HasShowPaused_ProductInfor_Sensor)
            {
                TS_BtnPause_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Resume;
            }
            else
            {
                TS_BtnPause_ProductInfor_Sensor.ToolTipText = m_LanParam.m_Tips_TS_ShowData_Pause;
            }
            // Index-preserving refill of the sensor panel's date-time formats, in the same order
            // as the other two panels.
            i = TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex;
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex = i;
            #endregion

            #region TabPage_SensorConfig--- 命令浏览/发送
            GpB_CmdSend_Sensor.Text = m_LanParam.m_GpB_CmdSend;
            Label_Format_Rx_CmdSend_Sensor.Text = m_LanParam.m_Label_Format_Rx_CmdSend;
            Label_Format_Tx_CmdSend_Sensor.Text = m_LanParam.m_Label_Format_Tx_CmdSend;
            Label_CmdAppendEnter_CmdSend_Sensor.Text = m_LanParam.m_Label_CmdAppendEnter_CmdSend;
            ChKCmdAppendEnter_CmdSend_Sensor.Text = m_LanParam.m_ChKCmdAppendEnter_CmdSend;
            // Within this method, the CRC16 caption and checkbox are set only for the sensor
            // command panel.
            Label_AddCRC16_CmdSend_Sensor.Text = m_LanParam.m_Label_AddCRC16_CmdSend_Sensor;
            ChKAddCRC16_CmdSend_Sensor.Text = m_LanParam.m_ChKAddCRC16_CmdSend_Sensor;
            // Sensor command labels 1 to 9 and 12 to 14 pass their literal slot number into the
            // shared format string.
            Label_UserCmd1_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 1);
            Label_UserCmd2_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 2);
            Label_UserCmd3_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 3);
            Label_UserCmd4_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 4);
            Label_UserCmd5_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 5);
            Label_UserCmd6_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 6);
            Label_UserCmd7_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 7);
            Label_UserCmd8_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 8);
            Label_UserCmd9_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 9);
            // Labels 10 and 11 take their {0} value from AckCheckType_StatusAndRst and
            // AckCheckType_StatusAndRst2 instead of a literal. The number they display is whatever
            // those members hold.
            Label_UserCmd10_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, AckCheckType_StatusAndRst);
            Label_UserCmd11_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, AckCheckType_StatusAndRst2);

            Label_UserCmd12_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 12);
            Label_UserCmd13_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 13);
            Label_UserCmd14_CmdSend_Sensor.Text = string.Format(m_LanParam.m_Label_UserCmd_CmdSend, 14);

            // All fourteen sensor send buttons get the same tooltip string as the five DTU send
            // buttons.
            uiToolTip1.SetToolTip(BtnSend_UserCmd1_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd2_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd3_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd4_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd5_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd6_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd7_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd8_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd9_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd10_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd11_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);

            uiToolTip1.SetToolTip(BtnSend_UserCmd12_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd13_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            uiToolTip1.SetToolTip(BtnSend_UserCmd14_CmdSend_Sensor, m_LanParam.m_Tips_BtnSend_UserCmd_CmdSend);
            #endregion
        }
        #endregion

    }
}
