/*
 * Sets up how MainFrame's controls look and are laid out, in code. InitControl first sets the
 * form's title bar, font and outer padding. It then goes through each area in turn: connection
 * settings, DTU configuration with its nested parameter tabs, data management and query, and
 * sensor configuration. Each control is passed to a shared Init_ helper that matches its control
 * type, and the method ends by calling OnSizeChanged once. InitControlColor is a separate pass
 * that fills panels, tool strips, rich text boxes and grids with the shared background colour
 * m_Color_BG. Both methods read the form-level fields m_Font and m_Color_BG.
 */
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Applies margins, padding, fonts and styles to every control on the form, one region at a
        /// time. It does not create or add controls, so each control named here must already exist
        /// when it runs. m_Font must be non-null, because the tree view's font is built from
        /// m_Font.Name. The final OnSizeChanged call runs after all sizes have been set, so that
        /// any layout it computes sees the finished settings.
        /// </summary>
        private void InitControl()
        {
            #region 公共按键Padding与Margin

            // The language and help buttons get the same 3-pixel margin on all sides. This is set
            // here, outside the helpers that style the other small buttons.
            USBtnLanguage.Margin = new Padding(3, 3, 3, 3);
            USBtnHelp.Margin = new Padding(3, 3, 3, 3);

            #endregion

            #region 公共设置 - 字体

            //Title Font
            TitleHeight = 30;
            // The top padding equals TitleHeight, so docked content starts just below the 30-pixel
            // title bar. TitleHeight is assigned first, so this line reads the new value. If the
            // two lines were swapped, the padding would use whatever height was set before.
            Padding = new Padding(2, TitleHeight, 2, 2);
            // The title and the body of the form share the single font held in m_Font.
            TitleFont = m_Font;
            Font = m_Font;
            StartPosition = FormStartPosition.CenterParent;
            ShowRadius = true;

            // The outer table has no top padding, so the first row sits directly under the
            // title-bar padding set above. The left, right and bottom sides each get a 6-pixel
            // inset.
            TLP_All.Margin = new Padding(3, 3, 3, 3);
            TLP_All.Padding = new Padding(6, 0, 6, 6);

            // Connection settings: the group box and its table are styled first, then the labels,
            // combo boxes, the connect button and the small refresh and parameter buttons.
            Init_UGpB(GpB_ConnectParam);
            Init_TLP_0_0(TLP_ConnectParam);

            Init_Label(Label_PortName);
            Init_Label(Label_Baudrate);
            Init_UCbB(CbBPortName);
            Init_UCbB(CbBBaudrate);
            Init_UBtn(BtnConnect);

            Init_USBtn(BtnRefresh_PortNameList);
            Init_USBtn(BtnPortParam);

            //虚拟串口相关
            Init_Label(Label_PortName_VS);
            // These calls repeat the helper sequence used for the physical port controls above.
            // The virtual port row therefore looks the same, but it has no matching parameter
            // button.
            Init_Label(Label_Baudrate_VS);
            Init_UCbB(CbBPortName_VS);
            Init_UCbB(CbBBaudrate_VS);
            Init_UBtn(BtnConnect_VS);
            Init_USBtn(BtnRefresh_PortNameList_VS);

            #endregion

            #region 公共设置 - TreeView_DeviceList

            // Only the font family is taken from m_Font, with a fixed size of 10 points. The
            // device tree can therefore have a different text size from the rest of the form.
            TreeView_DeviceList.Font = new Font(m_Font.Name, 10f);
            TreeView_DeviceList.Margin = new Padding(4, 5, 4, 5);
            TreeView_DeviceList.Padding = new Padding(0, 0, 0, 0);
            TreeView_DeviceList.ShowLines = true;
            // The connecting lines are drawn in the tree's own border colour, so the lines and the
            // frame match.
            TreeView_DeviceList.LineColor = TreeView_DeviceList.RectColor;
            #endregion

            #region 公共设置 - TabControl_All

            // The top-level tab strip uses a light background, a blue selected tab with white
            // text, and a 4-pixel highlight bar in a purple shade. Unselected tabs have dark grey
            // text. Each tab header is 120 by 35 pixels.
            TabControl_All.Font = m_Font;
            TabControl_All.Margin = new Padding(3, 3, 3, 0);
            TabControl_All.TabBackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            TabControl_All.TabSelectedColor = System.Drawing.Color.FromArgb(80, 160, 255);
            TabControl_All.TabSelectedForeColor = System.Drawing.Color.White;
            TabControl_All.TabSelectedHighColor = System.Drawing.Color.FromArgb(133, 97, 198);
            TabControl_All.TabSelectedHighColorSize = 4;
            TabControl_All.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            TabControl_All.ItemSize = new Size(120, 35);

            #endregion

            #region DTU配置 - TabPage_DTUConfig


            TabPage_DTUConfig.Font = m_Font;

            Init_TLP_3_0(TLP_DTUConfig);
            Init_UGpB(GpB_ProductInfor);
            TS_ProductInfor.Font = m_Font;

            Init_URichTxt(URTxtProductInfor);
            // The product-information rich text box has square corners and a border on its top
            // edge only. The left padding is 6 pixels and the right is 3.
            URTxtProductInfor.RadiusSides = UICornerRadiusSides.None;
            URTxtProductInfor.RectSides = ToolStripStatusLabelBorderSides.Top;
            URTxtProductInfor.Margin = new Padding(3, 2, 3, 2);
            URTxtProductInfor.Padding = new Padding(6, 6, 3, 6);

            #region TabPage_DTUConfig - DTU设备控制

            // Command-send area: the tables for the receive and transmit format rows, the labels
            // for the format, append-enter, data-save and five user-command rows, then the radio
            // buttons, checkboxes, switch, text boxes and send buttons.
            Init_UGpB(GpB_CmdSend);
            Init_TLP_0_0(TLP_CmdSend);
            Init_TLP_0_0(TLP_Format_Rx_CmdSend);
            Init_TLP_0_0(TLP_Format_Tx_CmdSend);
            Init_Label(Label_Format_Rx_CmdSend);
            Init_Label(Label_Format_Tx_CmdSend);
            Init_Label(Label_CmdAppendEnter_CmdSend);
            Init_Label(Label_DataSave_CmdSend);
            Init_Label(Label_UserCmd1_CmdSend);
            Init_Label(Label_UserCmd2_CmdSend);
            Init_Label(Label_UserCmd3_CmdSend);
            Init_Label(Label_UserCmd4_CmdSend);
            Init_Label(Label_UserCmd5_CmdSend);

            // The Hex and ASCII radio buttons for the receive and transmit formats are styled as
            // two pairs.
            Init_URBtn(RBtn_RxFormat_Hex_CmdSend);
            Init_URBtn(RBtn_RxFormat_ASCII_CmdSend);
            Init_URBtn(RBtn_TxFormat_Hex_CmdSend);
            Init_URBtn(RBtn_TxFormat_ASCII_CmdSend);
            Init_UChK(ChKCmdAppendEnter_CmdSend);
            Init_UChK(ChkDataSave_CmdSend);

            // The data-save switch is configured directly instead of through a helper. It keeps a
            // 3-pixel margin and no inner padding.
            Switch_DataSave.Margin = new Padding(3, 3, 3, 3);
            Switch_DataSave.Padding = new Padding(0, 0, 0, 0);
            Switch_DataSave.Font = m_Font;
            Switch_DataSave.Radius = AckCheckType_StatusAndRst;        //圆角大小

            // There are five user-command text boxes, each with its own send button below.
            Init_UTxt(TxtUserCmd1_CmdSend);
            Init_UTxt(TxtUserCmd2_CmdSend);
            Init_UTxt(TxtUserCmd3_CmdSend);
            Init_UTxt(TxtUserCmd4_CmdSend);
            Init_UTxt(TxtUserCmd5_CmdSend);
            Init_USBtn(BtnOpenDir_DataSave_CmdSend);

            Init_USBtn(BtnSend_UserCmd1_CmdSend);
            Init_USBtn(BtnSend_UserCmd2_CmdSend);
            Init_USBtn(BtnSend_UserCmd3_CmdSend);
            Init_USBtn(BtnSend_UserCmd4_CmdSend);
            Init_USBtn(BtnSend_UserCmd5_CmdSend);

            #endregion

            #region TabPage_DTUConfig - 参数设置

            Init_UGpB(GpB_ParamSet);

            Init_TLP_0_0(TLP_ParamSet);

            #region TabPage_DTUConfig - 参数设置 - 常用功能

            Init_TLP_0_0(TLP_NormalFuction);

            Init_Label(Label_NormalFuction);
            Init_UBtn(BtnWakeUpDevice);
            Init_UBtn(BtnReadDeviceStatus);
            // Reboot and restore-factory pass an explicit Purple or Red style. Every other button
            // in this group uses the helper's default.
            Init_UBtn(BtnRebootDevice, Sunny.UI.UIStyle.Purple);
            Init_UBtn(BtnRestoreFactory, Sunny.UI.UIStyle.Red);

            #endregion

            #region TabPage_DTUConfig - 参数设置 - 设备参数、APN参数、通讯参数、短信参数、传感器基础参数、传感器详细参数、固件升级 

            // This nested tab control uses the same colours and 120×35 header size as
            // TabControl_All. It does not set TabSelectedHighColorSize, so the highlight bar keeps
            // the control's own default thickness.
            TabControlMenu.Font = m_Font;
            TabControlMenu.Margin = new Padding(3, 3, 3, 0);
            TabControlMenu.TabBackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            TabControlMenu.TabSelectedColor = System.Drawing.Color.FromArgb(80, 160, 255);
            TabControlMenu.TabSelectedForeColor = System.Drawing.Color.White;
            TabControlMenu.TabSelectedHighColor = System.Drawing.Color.FromArgb(133, 97, 198);
            TabControlMenu.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            TabControlMenu.ItemSize = new Size(120, 35);

            // Each parameter tab follows the same pattern: set the page font, style the main table
            // and the button table with the two table helpers, then the labels, inputs and
            // read/set buttons.
            TP_DeviceControl.Font = m_Font;
            Init_TLP_3_0(TLP_DeviceControl);
            Init_Label(Label_DTUName);
            Init_Label(Label_DeviceID);
            Init_Label(Label_Version);
            Init_Label(Label_SysTime);
            Init_Label(Label_FrameCount);
            Init_Label(Label_CollectStartTime);
            Init_Label(Label_CollectInterval);
            Init_UTxt(TxtDTUName);
            Init_UTxt(TxtDeviceID);
            Init_UTxt(TxtVersion);
            Init_UTxt(TxtFrameCount);
            Init_UTxt(TxtCollectInterval);

            // The system-time picker shows both date and time down to seconds. Its value is taken
            // once, when this method runs, and is not a live clock. A right padding of 30 pixels
            // keeps the text away from the right edge.
            DTP_SysTime.DateFormat = "yyyy-MM-dd HH:mm:ss";
            DTP_SysTime.Value = DateTime.Now;
            DTP_SysTime.ShowToday = true;
            DTP_SysTime.Margin = new Padding(3, 3, 3, 3);
            DTP_SysTime.Padding = new Padding(1, 1, 30, 2);

            // The collection start time uses the same format, the same initial value taken at call
            // time, and the same spacing as the system-time picker.
            DTP_CollectStartTime.DateFormat = "yyyy-MM-dd HH:mm:ss";
            DTP_CollectStartTime.Value = DateTime.Now;
            DTP_CollectStartTime.ShowToday = true;
            DTP_CollectStartTime.Margin = new Padding(3, 3, 3, 3);
            DTP_CollectStartTime.Padding = new Padding(1, 1, 30, 2);

            // The read buttons come first and the set buttons after, one pair for each parameter
            // group on this tab.
            Init_UBtn(BtnRead_DTUName);
            Init_UBtn(BtnRead_SysTime);
            Init_UBtn(BtnRead_FrameCount);
            Init_UBtn(BtnRead_CollectParam);
            Init_UBtn(BtnSet_DTUName);
            Init_UBtn(BtnSet_SysTime);
            Init_UBtn(BtnSet_FrameCount);
            Init_UBtn(BtnSet_CollectParam);

            TP_APNParam.Font = m_Font;
            Init_TLP_3_0(TLP_APNParam);
            Init_TLP_0_0(TLP_Btn_APNParam);
            Init_Label(Label_APN);
            Init_Label(Label_UserName_APN);
            Init_Label(Label_Password_APN);
            Init_UTxt(TxtAPN);
            Init_UTxt(TxtUserName_APN);
            Init_UTxt(TxtPassword_APN);
            Init_UBtn(BtnRead_APNParam);
            Init_UBtn(BtnSet_APNParam);

            TP_ComParam.Font = m_Font;
            Init_TLP_3_0(TLP_ComParam);
            Init_TLP_0_0(TLP_Btn_ComParam);
            Init_Label(Label_Address_Ftp);
            Init_Label(Label_Port_Ftp);
            Init_Label(Label_UserName_Ftp);
            Init_Label(Label_Password_Ftp);
            Init_Label(Label_Dir_Ftp);
            Init_Label(Label_DNS1);
            Init_Label(Label_DNS2);
            Init_Label(Label_ConnectTimeout);
            Init_Label(Label_ReConnectTimes);
            Init_UTxt(TxtAddress_Ftp);
            Init_UTxt(TxtPort_Ftp);
            Init_UTxt(TxtUserName_Ftp);
            Init_UTxt(TxtPassword_Ftp);
            Init_UTxt(TxtDir_Ftp);
            Init_UTxt(TxtDNS1);
            Init_UTxt(TxtDNS2);
            Init_UTxt(TxtConnectTimeout);
            Init_UTxt(TxtReConnectTimes);
            Init_UBtn(BtnRead_ComParam);
            Init_UBtn(BtnSet_ComParam);

            TP_SMSParam.Font = m_Font;
            Init_TLP_3_0(TLP_SMSParam);
            Init_TLP_0_0(TLP_Btn_SMSParam);
            Init_Label(Label_SMSEnabled);
            Init_Label(Label_SMSCenterNumber);
            // SMS enable is a combo box, not a checkbox. It is styled with the combo box helper.
            Init_UCbB(CbBSMSEnabled);
            Init_UTxt(TxtSMSCenterNumber);
            Init_UBtn(BtnRead_SMSParam);
            Init_UBtn(BtnSet_SMSParam);

            TP_SensorParam_Basic.Font = m_Font;
            Init_TLP_3_0(TLP_SensorParam_Basic);
            Init_TLP_0_0(TLP_Btn_SensorParam_Basic);
            Init_Label(Label_SensorModel);
            Init_Label(Label_SensorBaudrate);
            Init_Label(Label_SensorPowerOnStartTime);
            Init_UCbB(CbBSensorModel);
            Init_UCbB(CbBSensorBaudrate);
            Init_UTxt(TxtSensorPowerOnStartTime);
            Init_UBtn(BtnRead_SensorParam_Basic);
            Init_UBtn(BtnSet_SensorParam_Basic);

            TP_SensorParam_Detail.Font = m_Font;
            Init_TLP_3_0(TLP_SensorParam_Detail);
            Init_TLP_0_0(TLP_Btn_SensorParam_Detail);
            Init_Label(Label_DataType);
            Init_Label(Label_DataOrder);
            Init_UCbB(CbBDataType);
            Init_UCbB(CbBDataOrder);
            Line2_SensorParam_Detail.Font = m_Font;
            // The sensor list grid is passed false as the second argument. DGV_DataList is passed
            // true further down, so the two grids are set up differently by the same helper.
            InitDataGridView(DGV_SensorList, false);
            Init_UBtn(BtnRead_SensorParam_Detail);
            Init_UBtn(BtnSet_SensorParam_Detail);
            // Only the reset-data button on this tab passes an explicit Purple style.
            Init_UBtn(BtnResetData_SensorParam_Detail, Sunny.UI.UIStyle.Purple);

            TP_FirmwareUpgrade.Font = m_Font;
            Init_TLP_3_0(TLP_FirmwareUpgrade);
            Init_TLP_0_0(TLP_Btn_FirmwareUpgrade);
            Init_Label(Label_FilePath_FW);
            Init_Label(Label_FileVersion_FW);
            Init_Label(Label_FileCompileDate_FW);
            Init_Label(Label_FileSize_FW);
            Init_Label(Label_FileCRC32_FW);
            Init_Label(Label_FileKey_FW);
            Init_Label(Label_Progress_FW);
            Init_UTxt(TxtFilePath_FW);
            Init_UTxt(TxtFileVersion_FW);
            Init_UTxt(TxtFileSize_FW);
            Init_UTxt(TxtFileCRC32_FW);
            Init_UTxt(TxtFileKey_FW);

            // The firmware compile-date picker shows the date only, with no time part, unlike the
            // two pickers on the device tab. It also starts at the current date.
            DTP_FileCompileDate_FW.DateFormat = "yyyy-MM-dd";
            DTP_FileCompileDate_FW.Value = DateTime.Now;
            DTP_FileCompileDate_FW.ShowToday = true;
            DTP_FileCompileDate_FW.Margin = new Padding(3, 3, 3, 3);
            DTP_FileCompileDate_FW.Padding = new Padding(1, 1, 30, 2);

            ProcessBar_Progress_FW.Margin = new Padding(3, 3, 3, 3);
            ProcessBar_Progress_FW.Padding = new Padding(0, 0, 0, 0);
            // The upgrade progress bar starts empty each time the controls are initialised.
            ProcessBar_Progress_FW.Value = 0;

            Init_USBtn(BtnFileSelect_FW);
            Init_UBtn(BtnStart_FirmwareUpgrade);
            // The stop-upgrade button is given the Red style. The start button next to it keeps
            // the default.
            Init_UBtn(BtnStop_FirmwareUpgrade, Sunny.UI.UIStyle.Red);

            #endregion
            #endregion

            #endregion

            #region TabPage_DataOperation及TabPage_DataManagment

            // Data management: a page-level table, the data-list group with its own table, the
            // binding navigator and the data grid, then the read-progress bar and a
            // product-information box laid out like the DTU one.
            TabPage_DataManagment.Font = m_Font;
            Init_TLP_3_0(TLP_DataManagment);
            Init_UGpB(GpB_DataList);
            Init_TLP_3_0(TLP_DataList);

            bindingNavigator1.Font = m_Font;

            InitDataGridView(DGV_DataList, true);
            // The read-progress bar has a 5-pixel top margin and no bottom margin, so it sits
            // close to whatever is below it.
            ProcessBar_Progress_DataRead.Margin = new Padding(3, 5, 3, 0);
            ProcessBar_Progress_DataRead.Padding = new Padding(0, 0, 0, 0);

            Init_UGpB(GpB_ProductInfor_DM);
            TS_ProductInfor_DM.Font = m_Font;

            // This rich text box gets the same square corners, top-only border and spacing as
            // URTxtProductInfor.
            Init_URichTxt(URTxtProductInfor_DM);
            URTxtProductInfor_DM.RadiusSides = UICornerRadiusSides.None;
            URTxtProductInfor_DM.RectSides = ToolStripStatusLabelBorderSides.Top;
            URTxtProductInfor_DM.Margin = new Padding(3, 2, 3, 2);
            URTxtProductInfor_DM.Padding = new Padding(6, 6, 3, 6);

            #region TabPage_DataOperation - 数据查询

            Init_UGpB(GpB_DataQuery);
            Init_TLP_3_0(TLP_DataQuery);

            Init_Label(Label_BeginDate_Query);
            Init_Label(Label_EndDate_Query);
            Init_Label(Label_DTUName_Query);
            Init_Label(Label_SensorID_Query);
            Init_UTxt(TxtDTUName_Query);
            Init_UTxt(TxtSensorID_Query);

            // Both query date pickers get a 4-pixel top margin, one pixel more than their other
            // sides, to line them up with the text boxes in their row.
            DTP_BeginDate_Query.Margin = new Padding(3, 4, 3, 3);
            DTP_EndDate_Query.Margin = new Padding(3, 4, 3, 3);
            // Value is assigned before Checked is cleared. Each picker therefore holds today's
            // date but starts in the unchecked state.
            DTP_BeginDate_Query.Value = DateTime.Now;
            DTP_EndDate_Query.Value = DateTime.Now;
            DTP_BeginDate_Query.Checked = false;
            DTP_EndDate_Query.Checked = false;

            Init_UBtn(BtnQuery_Query);
            // The reset-conditions button is the only query button given the Purple style.
            Init_UBtn(BtnResetCondition_Query, Sunny.UI.UIStyle.Purple);

            #endregion

            #region TabPage_DataOperation - 采集数据

            Init_UGpB(GpB_DataOperation);
            Init_TLP_3_0(TLP_DataOperation);

            Init_Label(Label_QueryType_DataOperation);
            Init_Label(Label_MaxCount_DataOperation);
            Init_Label(Label_StartPos_DataOperation);
            Init_Label(Label_TransBaudrate_DataOperation);

            // The query type and the transfer baud rate are combo boxes. The maximum count and the
            // start position are free text boxes.
            Init_UCbB(CbBQueryType_DataOperation);
            Init_UTxt(TxtMaxCount_DataOperation);
            Init_UTxt(TxtStartPos_DataOperation);
            Init_UCbB(CbBTransBaudrate_DataOperation);

            Init_UBtn(BtnReadStorageStatus);
            Init_UBtn(BtnReadStorageData);
            // Read-and-save is set apart from the two plain read buttons by the Purple style.
            Init_UBtn(BtnReadAndSaveStorageData, Sunny.UI.UIStyle.Purple);

            Init_USBtn(BtnOpenDir_DataSave);

            Init_UBtn(BtnReadRealDataOnce);
            Init_UBtn(BtnUploadLatestData);
            // Both clear-data and mark-data use the Red style.
            Init_UBtn(BtnClearData, Sunny.UI.UIStyle.Red);
            Init_UBtn(BtnMarkData, Sunny.UI.UIStyle.Red);
            // The separator line is styled Purple directly, not through a helper.
            Line1_DataOperation.Style = Sunny.UI.UIStyle.Purple;

            #region 虚拟串口设置 

            // All three virtual-port buttons use the Purple style.
            Init_UBtn(BtnSetting_VS, Sunny.UI.UIStyle.Purple);
            Init_UBtn(BtnFtpDataCheck_VS, Sunny.UI.UIStyle.Purple);
            Init_UBtn(BtnSWModeSwitch, Sunny.UI.UIStyle.Purple);

            #endregion

            #endregion

            #endregion

            #region TabPage_SensorConfig
            
            // Sensor configuration follows the DTU configuration layout: a page table, a
            // product-information group with its tool strip, and a rich text box with the same
            // square corners, top-only border and padding.
            TabPage_SensorConfig.Font = m_Font;

            Init_TLP_3_0(TLP_SensorConfig);
            Init_UGpB(GpB_ProductInfor_Sensor);
            TS_ProductInfor_Sensor.Font = m_Font;

            Init_URichTxt(URTxtProductInfor_Sensor);
            URTxtProductInfor_Sensor.RadiusSides = UICornerRadiusSides.None;
            URTxtProductInfor_Sensor.RectSides = ToolStripStatusLabelBorderSides.Top;
            URTxtProductInfor_Sensor.Margin = new Padding(3, 2, 3, 2);
            URTxtProductInfor_Sensor.Padding = new Padding(6, 6, 3, 6);

            #region TabPage_SensorConfig - 功能调试

            // The sensor command area has fourteen user-command rows instead of five. It also
            // offers a CRC16 checkbox where the DTU area has a data-save option.
            Init_UGpB(GpB_CmdSend_Sensor);
            Init_TLP_0_0(TLP_CmdSend_Sensor);
            Init_TLP_0_0(TLP_Format_Rx_CmdSend_Sensor);
            Init_TLP_0_0(TLP_Format_Tx_CmdSend_Sensor);
            Init_Label(Label_Format_Rx_CmdSend_Sensor);
            Init_Label(Label_Format_Tx_CmdSend_Sensor);
            Init_Label(Label_CmdAppendEnter_CmdSend_Sensor);
            Init_Label(Label_AddCRC16_CmdSend_Sensor);
            Init_Label(Label_UserCmd1_CmdSend_Sensor);
            Init_Label(Label_UserCmd2_CmdSend_Sensor);
            Init_Label(Label_UserCmd3_CmdSend_Sensor);
            Init_Label(Label_UserCmd4_CmdSend_Sensor);
            Init_Label(Label_UserCmd5_CmdSend_Sensor);
            Init_Label(Label_UserCmd6_CmdSend_Sensor);
            Init_Label(Label_UserCmd7_CmdSend_Sensor);
            Init_Label(Label_UserCmd8_CmdSend_Sensor);
            Init_Label(Label_UserCmd9_CmdSend_Sensor);
            Init_Label(Label_UserCmd10_CmdSend_Sensor);
            Init_Label(Label_UserCmd11_CmdSend_Sensor);
            Init_Label(Label_UserCmd12_CmdSend_Sensor);
            Init_Label(Label_UserCmd13_CmdSend_Sensor);
            Init_Label(Label_UserCmd14_CmdSend_Sensor);

            Init_URBtn(RBtn_RxFormat_Hex_CmdSend_Sensor);
            Init_URBtn(RBtn_RxFormat_ASCII_CmdSend_Sensor);
            Init_URBtn(RBtn_TxFormat_Hex_CmdSend_Sensor);
            Init_URBtn(RBtn_TxFormat_ASCII_CmdSend_Sensor);
            Init_UChK(ChKCmdAppendEnter_CmdSend_Sensor);
            Init_UChK(ChKAddCRC16_CmdSend_Sensor);

            // The text boxes and the send buttons are styled in the same order, 1 to 14, as their
            // labels above.
            Init_UTxt(TxtUserCmd1_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd2_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd3_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd4_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd5_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd6_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd7_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd8_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd9_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd10_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd11_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd12_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd13_CmdSend_Sensor);
            Init_UTxt(TxtUserCmd14_CmdSend_Sensor);

            Init_USBtn(BtnSend_UserCmd1_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd2_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd3_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd4_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd5_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd6_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd7_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd8_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd9_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd10_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd11_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd12_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd13_CmdSend_Sensor);
            Init_USBtn(BtnSend_UserCmd14_CmdSend_Sensor);

            #endregion

            #endregion

            // Both arguments are null, so the handler is invoked without any sender or event data.
            OnSizeChanged(null, null);
        }

        /// <summary>
        /// Paints the shared background colour m_Color_BG onto containers and surfaces. It touches
        /// colour only, not layout. Any control left out here keeps its own colour.
        /// </summary>
        private void InitControlColor()
        {
            #region 公共颜色设置 - 背景颜色

            // The three top-level page tables get the background colour.
            TLP_DTUConfig.BackColor = m_Color_BG;
            TLP_DataManagment.BackColor = m_Color_BG;
            TLP_SensorConfig.BackColor = m_Color_BG;

            // The tool strips above the three product-information boxes, and the date-time-format
            // combo boxes hosted in them, are coloured to match their tables.
            TS_ProductInfor.BackColor = m_Color_BG;
            TS_ProductInfor_DM.BackColor = m_Color_BG;
            TS_ProductInfor_Sensor.BackColor = m_Color_BG;

            TS_CbBDateTimeFormat_ProductInfor.BackColor = m_Color_BG;
            TS_CbBDateTimeFormat_ProductInfor_DM.BackColor = m_Color_BG;
            TS_CbBDateTimeFormat_ProductInfor_Sensor.BackColor = m_Color_BG;

            // Rich text boxes take FillColor instead of BackColor, because the fill is what covers
            // their interior.
            URTxtProductInfor.FillColor = m_Color_BG;
            URTxtProductInfor_DM.FillColor = m_Color_BG;
            URTxtProductInfor_Sensor.FillColor = m_Color_BG;

            // The seven parameter tab tables under the DTU configuration menu get the same
            // background.
            TLP_DeviceControl.BackColor = m_Color_BG;
            TLP_APNParam.BackColor = m_Color_BG;
            TLP_ComParam.BackColor = m_Color_BG;
            TLP_SMSParam.BackColor = m_Color_BG;
            TLP_SensorParam_Basic.BackColor = m_Color_BG;
            TLP_SensorParam_Detail.BackColor = m_Color_BG;
            TLP_FirmwareUpgrade.BackColor = m_Color_BG;

            bindingNavigator1.BackColor = m_Color_BG;
            // DGV_DataList gets both BackColor and BackgroundColor. BackgroundColor covers the
            // area of the grid that has no cells. DGV_SensorList sets only BackgroundColor, so its
            // BackColor is left unchanged.
            DGV_DataList.BackColor = m_Color_BG;
            DGV_DataList.BackgroundColor = m_Color_BG;
            DGV_SensorList.BackgroundColor = m_Color_BG;

            #endregion
        }
    }


}
