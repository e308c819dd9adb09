// The main window's designer code. Its parts InitializeComponentPart2..9 are in the
// MainFrame.Designer.*.cs files; this first part creates the controls, suspends layout and holds
// the sections that no part holds, with the controls that MainFrame uses and no part declares.
using System.Windows.Forms;

namespace IPICConfig
{
    public partial class MainFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.ImageList_Pause = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Label_Charging = new Sunny.UI.UILabel();
            this.TxtGotoSleep = new Sunny.UI.UILabel();
            this.BtnSet_MountType = new Sunny.UI.UIButton();
            this.BtnSet_Feedback = new Sunny.UI.UIButton();
            this.BtnSet_ModulePower = new Sunny.UI.UIButton();
            this.BtnSet_GotoSleep = new Sunny.UI.UIButton();
            this.BtnSet_G_Acc = new Sunny.UI.UIButton();
            this.Label_Feedback = new Sunny.UI.UILabel();
            this.Label_ModulePower = new Sunny.UI.UILabel();
            this.Label_GotoSleep = new Sunny.UI.UILabel();
            this.Label_G_Acc = new Sunny.UI.UILabel();
            this.Label_MountType = new Sunny.UI.UILabel();
            this.Line_SpecialParam = new Sunny.UI.UILine();
            this.BtnSet_Charging = new Sunny.UI.UIButton();
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.TabControl_All = new Sunny.UI.UITabControl();
            this.TabPage_DTUConfig = new System.Windows.Forms.TabPage();
            this.TLP_DTUConfig = new System.Windows.Forms.TableLayoutPanel();
            this.Line_ParamConfig = new Sunny.UI.UILine();
            this.GpB_CmdSend = new Sunny.UI.UIGroupBox();
            this.TLP_CmdSend = new System.Windows.Forms.TableLayoutPanel();
            this.Switch_DataSave = new Sunny.UI.UISwitch();
            this.BtnOpenDir_DataSave_CmdSend = new Sunny.UI.UISymbolButton();
            this.Label_DataSave_CmdSend = new Sunny.UI.UILabel();
            this.TLP_Format_Tx_CmdSend = new System.Windows.Forms.TableLayoutPanel();
            this.RBtn_TxFormat_Hex_CmdSend = new Sunny.UI.UIRadioButton();
            this.RBtn_TxFormat_ASCII_CmdSend = new Sunny.UI.UIRadioButton();
            this.ChKCmdAppendEnter_CmdSend = new Sunny.UI.UICheckBox();
            this.Label_CmdAppendEnter_CmdSend = new Sunny.UI.UILabel();
            this.Label_UserCmd1_CmdSend = new Sunny.UI.UILabel();
            this.Label_Format_Tx_CmdSend = new Sunny.UI.UILabel();
            this.TxtUserCmd1_CmdSend = new Sunny.UI.UITextBox();
            this.TxtUserCmd2_CmdSend = new Sunny.UI.UITextBox();
            this.TxtUserCmd3_CmdSend = new Sunny.UI.UITextBox();
            this.TxtUserCmd4_CmdSend = new Sunny.UI.UITextBox();
            this.TxtUserCmd5_CmdSend = new Sunny.UI.UITextBox();
            this.Label_UserCmd2_CmdSend = new Sunny.UI.UILabel();
            this.Label_UserCmd3_CmdSend = new Sunny.UI.UILabel();
            this.Label_UserCmd4_CmdSend = new Sunny.UI.UILabel();
            this.Label_UserCmd5_CmdSend = new Sunny.UI.UILabel();
            this.BtnSend_UserCmd1_CmdSend = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd2_CmdSend = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd3_CmdSend = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd4_CmdSend = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd5_CmdSend = new Sunny.UI.UISymbolButton();
            this.Label_Format_Rx_CmdSend = new Sunny.UI.UILabel();
            this.TLP_Format_Rx_CmdSend = new System.Windows.Forms.TableLayoutPanel();
            this.RBtn_RxFormat_Hex_CmdSend = new Sunny.UI.UIRadioButton();
            this.RBtn_RxFormat_ASCII_CmdSend = new Sunny.UI.UIRadioButton();
            this.ChkDataSave_CmdSend = new Sunny.UI.UICheckBox();
            this.GpB_ProductInfor = new Sunny.UI.UIGroupBox();
            this.UTLP_ProductInfor = new Sunny.UI.UITableLayoutPanel();
            this.TS_ProductInfor = new System.Windows.Forms.ToolStrip();
            this.TS_BtnSave_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnClear_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_Separator_ProductInfor = new System.Windows.Forms.ToolStripSeparator();
            this.TS_BtnPause_ProductInfor = new System.Windows.Forms.ToolStripButton();
            this.TS_CbBDateTimeFormat_ProductInfor = new System.Windows.Forms.ToolStripComboBox();
            this.TS_Label_DateTimeFormat_ProductInfor = new System.Windows.Forms.ToolStripLabel();
            this.TS_BtnShowOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.TS_BtnSend_ProductInfor = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_BtnReceive_ProductInfor = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_BtnReceive_ProductInfor_Real = new System.Windows.Forms.ToolStripMenuItem();
            this.URTxtProductInfor = new Sunny.UI.UIRichTextBox();
            this.GpB_ParamSet = new Sunny.UI.UIGroupBox();
            this.TLP_ParamSet = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Separate1 = new Sunny.UI.UILine();
            this.TabControlMenu = new Sunny.UI.UITabControlMenu();
            this.TP_DeviceControl = new System.Windows.Forms.TabPage();
            this.TLP_DeviceControl = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSet_CollectParam = new Sunny.UI.UIButton();
            this.BtnRead_CollectParam = new Sunny.UI.UIButton();
            this.Line4_DeviceControl = new Sunny.UI.UILine();
            this.Line3_DeviceControl = new Sunny.UI.UILine();
            this.BtnSet_FrameCount = new Sunny.UI.UIButton();
            this.Line1_DeviceControl = new Sunny.UI.UILine();
            this.Label_DTUName = new Sunny.UI.UILabel();
            this.Label_SysTime = new Sunny.UI.UILabel();
            this.TxtDTUName = new Sunny.UI.UITextBox();
            this.BtnRead_DTUName = new Sunny.UI.UIButton();
            this.BtnRead_SysTime = new Sunny.UI.UIButton();
            this.DTP_SysTime = new Sunny.UI.UIDatetimePicker();
            this.BtnSet_DTUName = new Sunny.UI.UIButton();
            this.BtnSet_SysTime = new Sunny.UI.UIButton();
            this.Label_FrameCount = new Sunny.UI.UILabel();
            this.TxtFrameCount = new Sunny.UI.UITextBox();
            this.BtnRead_FrameCount = new Sunny.UI.UIButton();
            this.Line2_DeviceControl = new Sunny.UI.UILine();
            this.Label_CollectInterval = new Sunny.UI.UILabel();
            this.TxtCollectInterval = new Sunny.UI.UITextBox();
            this.Label_CollectStartTime = new Sunny.UI.UILabel();
            this.TxtCollectStartTime = new Sunny.UI.UITextBox();
            this.TP_APNParam = new System.Windows.Forms.TabPage();
            this.TLP_APNParam = new System.Windows.Forms.TableLayoutPanel();
            this.TxtPassword_APN = new Sunny.UI.UITextBox();
            this.Label_Password_APN = new Sunny.UI.UILabel();
            this.TLP_Btn_APNParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRead_APNParam = new Sunny.UI.UIButton();
            this.BtnSet_APNParam = new Sunny.UI.UIButton();
            this.Line2_APNParam = new Sunny.UI.UILine();
            this.Line1_APNParam = new Sunny.UI.UILine();
            this.Label_UserName_APN = new Sunny.UI.UILabel();
            this.Label_APN = new Sunny.UI.UILabel();
            this.TxtUserName_APN = new Sunny.UI.UITextBox();
            this.TxtAPN = new Sunny.UI.UITextBox();
            this.TP_ComParam = new System.Windows.Forms.TabPage();
            this.TLP_ComParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line2_ComParam = new Sunny.UI.UILine();
            this.Line1_ComParam = new Sunny.UI.UILine();
            this.TLP_Btn_ComParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRead_ComParam = new Sunny.UI.UIButton();
            this.BtnSet_ComParam = new Sunny.UI.UIButton();
            this.Label_Address_Ftp = new Sunny.UI.UILabel();
            this.TxtAddress_Ftp = new Sunny.UI.UITextBox();
            this.Label_DNS1 = new Sunny.UI.UILabel();
            this.TxtDNS1 = new Sunny.UI.UITextBox();
            this.Label_Port_Ftp = new Sunny.UI.UILabel();
            this.TxtPort_Ftp = new Sunny.UI.UITextBox();
            this.Label_DNS2 = new Sunny.UI.UILabel();
            this.TxtDNS2 = new Sunny.UI.UITextBox();
            this.Label_UserName_Ftp = new Sunny.UI.UILabel();
            this.TxtUserName_Ftp = new Sunny.UI.UITextBox();
            this.Label_ConnectTimeout = new Sunny.UI.UILabel();
            this.TxtConnectTimeout = new Sunny.UI.UITextBox();
            this.Label_Password_Ftp = new Sunny.UI.UILabel();
            this.TxtPassword_Ftp = new Sunny.UI.UITextBox();
            this.Label_ReConnectTimes = new Sunny.UI.UILabel();
            this.TxtReConnectTimes = new Sunny.UI.UITextBox();
            this.Label_Dir_Ftp = new Sunny.UI.UILabel();
            this.TxtDir_Ftp = new Sunny.UI.UITextBox();
            this.TP_SMSParam = new System.Windows.Forms.TabPage();
            this.TLP_SMSParam = new System.Windows.Forms.TableLayoutPanel();
            this.Line2_SMSParam = new Sunny.UI.UILine();
            this.Line1_SMSParam = new Sunny.UI.UILine();
            this.CbBSMSEnabled = new Sunny.UI.UIComboBox();
            this.Label_SMSCenterNumber = new Sunny.UI.UILabel();
            this.TxtSMSCenterNumber = new Sunny.UI.UITextBox();
            this.Label_SMSEnabled = new Sunny.UI.UILabel();
            this.TLP_Btn_SMSParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRead_SMSParam = new Sunny.UI.UIButton();
            this.BtnSet_SMSParam = new Sunny.UI.UIButton();
            this.TP_SensorParam_Basic = new System.Windows.Forms.TabPage();
            this.TLP_SensorParam_Basic = new System.Windows.Forms.TableLayoutPanel();
            this.CbBSensorModel = new Sunny.UI.UIComboBox();
            this.Line2_SensorParam_Basic = new Sunny.UI.UILine();
            this.TxtSensorPowerOnStartTime = new Sunny.UI.UITextBox();
            this.Label_SensorPowerOnStartTime = new Sunny.UI.UILabel();
            this.Line1_SensorParam_Basic = new Sunny.UI.UILine();
            this.CbBSensorBaudrate = new Sunny.UI.UIComboBox();
            this.Label_SensorModel = new Sunny.UI.UILabel();
            this.Label_SensorBaudrate = new Sunny.UI.UILabel();
            this.TLP_Btn_SensorParam_Basic = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRead_SensorParam_Basic = new Sunny.UI.UIButton();
            this.BtnSet_SensorParam_Basic = new Sunny.UI.UIButton();
            this.TP_SensorParam_Detail = new System.Windows.Forms.TabPage();
            this.TLP_SensorParam_Detail = new System.Windows.Forms.TableLayoutPanel();
            this.DGV_SensorList = new System.Windows.Forms.DataGridView();
            this.Col_ID_SensorList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Enabled_SensorList = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Length_SensorList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DeviceID_SensorList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Line2_SensorParam_Detail = new Sunny.UI.UILine();
            this.Label_DataOrder = new Sunny.UI.UILabel();
            this.Label_DataType = new Sunny.UI.UILabel();
            this.Line1_SensorParam_Detail = new Sunny.UI.UILine();
            this.Line3_SensorParam_Detail = new Sunny.UI.UILine();
            this.TLP_Btn_SensorParam_Detail = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRead_SensorParam_Detail = new Sunny.UI.UIButton();
            this.BtnSet_SensorParam_Detail = new Sunny.UI.UIButton();
            this.BtnResetData_SensorParam_Detail = new Sunny.UI.UIButton();
            this.CbBDataType = new Sunny.UI.UIComboBox();
            this.CbBDataOrder = new Sunny.UI.UIComboBox();
            this.TP_FirmwareUpgrade = new System.Windows.Forms.TabPage();
            this.TLP_FirmwareUpgrade = new System.Windows.Forms.TableLayoutPanel();
            this.TxtFilePath_FW = new Sunny.UI.UITextBox();
            this.Line2_FirmwareUpgrade = new Sunny.UI.UILine();
            this.Label_Progress_FW = new Sunny.UI.UILabel();
            this.Line1_FirmwareUpgrade = new Sunny.UI.UILine();
            this.Label_FilePath_FW = new Sunny.UI.UILabel();
            this.TLP_Btn_FirmwareUpgrade = new System.Windows.Forms.TableLayoutPanel();
            this.BtnStart_FirmwareUpgrade = new Sunny.UI.UIButton();
            this.BtnStop_FirmwareUpgrade = new Sunny.UI.UIButton();
            this.BtnFileSelect_FW = new Sunny.UI.UISymbolButton();
            this.ProcessBar_Progress_FW = new Sunny.UI.UIProcessBar();
            this.Label_FileVersion_FW = new Sunny.UI.UILabel();
            this.Label_FileCompileDate_FW = new Sunny.UI.UILabel();
            this.Label_FileSize_FW = new Sunny.UI.UILabel();
            this.Label_FileCRC32_FW = new Sunny.UI.UILabel();
            this.Label_FileKey_FW = new Sunny.UI.UILabel();
            this.TxtFileVersion_FW = new Sunny.UI.UITextBox();
            this.TxtFileSize_FW = new Sunny.UI.UITextBox();
            this.TxtFileCRC32_FW = new Sunny.UI.UITextBox();
            this.TxtFileKey_FW = new Sunny.UI.UITextBox();
            this.DTP_FileCompileDate_FW = new Sunny.UI.UIDatePicker();
            this.TLP_NormalFuction = new System.Windows.Forms.TableLayoutPanel();
            this.Label_NormalFuction = new Sunny.UI.UILabel();
            this.BtnWakeUpDevice = new Sunny.UI.UIButton();
            this.BtnRestoreFactory = new Sunny.UI.UIButton();
            this.BtnReadDeviceStatus = new Sunny.UI.UIButton();
            this.BtnRebootDevice = new Sunny.UI.UIButton();
            this.TabPage_DataManagment = new System.Windows.Forms.TabPage();
            this.TLP_DataManagment = new System.Windows.Forms.TableLayoutPanel();
            this.GpB_ProductInfor_DM = new Sunny.UI.UIGroupBox();
            this.TLP_ProductInfor_DM = new Sunny.UI.UITableLayoutPanel();
            this.TS_ProductInfor_DM = new System.Windows.Forms.ToolStrip();
            this.TS_BtnSave_ProductInfor_DM = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnClear_ProductInfor_DM = new System.Windows.Forms.ToolStripButton();
            this.TS_Separator_ProductInfor_DM = new System.Windows.Forms.ToolStripSeparator();
            this.TS_BtnPause_ProductInfor_DM = new System.Windows.Forms.ToolStripButton();
            this.TS_CbBDateTimeFormat_ProductInfor_DM = new System.Windows.Forms.ToolStripComboBox();
            this.TS_Label_DateTimeFormat_ProductInfor_DM = new System.Windows.Forms.ToolStripLabel();
            this.URTxtProductInfor_DM = new Sunny.UI.UIRichTextBox();
            this.Line_DataManagment = new Sunny.UI.UILine();
            this.TLP_Operation_DataManagment = new System.Windows.Forms.TableLayoutPanel();
            this.GpB_DataOperation = new Sunny.UI.UIGroupBox();
            this.TLP_DataOperation = new System.Windows.Forms.TableLayoutPanel();
            this.TxtStartPos_DataOperation = new Sunny.UI.UITextBox();
            this.TxtMaxCount_DataOperation = new Sunny.UI.UITextBox();
            this.CbBQueryType_DataOperation = new Sunny.UI.UIComboBox();
            this.Label_MaxCount_DataOperation = new Sunny.UI.UILabel();
            this.Label_QueryType_DataOperation = new Sunny.UI.UILabel();
            this.Label_StartPos_DataOperation = new Sunny.UI.UILabel();
            this.Label_TransBaudrate_DataOperation = new Sunny.UI.UILabel();
            this.CbBTransBaudrate_DataOperation = new Sunny.UI.UIComboBox();
            this.BtnReadStorageData = new Sunny.UI.UIButton();
            this.BtnReadStorageStatus = new Sunny.UI.UIButton();
            this.BtnMarkData = new Sunny.UI.UIButton();
            this.BtnClearData = new Sunny.UI.UIButton();
            this.BtnReadRealDataOnce = new Sunny.UI.UIButton();
            this.BtnUploadLatestData = new Sunny.UI.UIButton();
            this.BtnReadAndUpload = new Sunny.UI.UIButton();
            this.BtnReadAndSaveStorageData = new Sunny.UI.UIButton();
            this.GpB_DataQuery = new Sunny.UI.UIGroupBox();
            this.TLP_DataQuery = new System.Windows.Forms.TableLayoutPanel();
            this.BtnResetCondition_Query = new Sunny.UI.UIButton();
            this.TxtSensorID_Query = new Sunny.UI.UITextBox();
            this.TxtDTUName_Query = new Sunny.UI.UITextBox();
            this.DTP_EndDate_Query = new System.Windows.Forms.DateTimePicker();
            this.DTP_BeginDate_Query = new System.Windows.Forms.DateTimePicker();
            this.BtnQuery_Query = new Sunny.UI.UIButton();
            this.Label_BeginDate_Query = new Sunny.UI.UILabel();
            this.Label_EndDate_Query = new Sunny.UI.UILabel();
            this.Label_DTUName_Query = new Sunny.UI.UILabel();
            this.Label_SensorID_Query = new Sunny.UI.UILabel();
            this.GpB_DataList = new Sunny.UI.UIGroupBox();
            this.TLP_DataList = new System.Windows.Forms.TableLayoutPanel();
            this.DGV_DataList = new System.Windows.Forms.DataGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.TS_BtnDeleteItem_Old = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_BtnDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnDetail = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnReFresh = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TabPage_SensorConfig = new System.Windows.Forms.TabPage();
            this.TLP_SensorConfig = new System.Windows.Forms.TableLayoutPanel();
            this.Line_SensorConfig = new Sunny.UI.UILine();
            this.GpB_ProductInfor_Sensor = new Sunny.UI.UIGroupBox();
            this.TLP_ProductInfor_Sensor = new Sunny.UI.UITableLayoutPanel();
            this.TS_ProductInfor_Sensor = new System.Windows.Forms.ToolStrip();
            this.TS_BtnSave_ProductInfor_Sensor = new System.Windows.Forms.ToolStripButton();
            this.TS_BtnClear_ProductInfor_Sensor = new System.Windows.Forms.ToolStripButton();
            this.TS_Separator_ProductInfor_Sensor = new System.Windows.Forms.ToolStripSeparator();
            this.TS_BtnPause_ProductInfor_Sensor = new System.Windows.Forms.ToolStripButton();
            this.TS_CbBDateTimeFormat_ProductInfor_Sensor = new System.Windows.Forms.ToolStripComboBox();
            this.TS_Label_DateTimeFormat_ProductInfor_Sensor = new System.Windows.Forms.ToolStripLabel();
            this.URTxtProductInfor_Sensor = new Sunny.UI.UIRichTextBox();
            this.GpB_CmdSend_Sensor = new Sunny.UI.UIGroupBox();
            this.TLP_CmdSend_Sensor = new System.Windows.Forms.TableLayoutPanel();
            this.ChKCmdAppendEnter_CmdSend_Sensor = new Sunny.UI.UICheckBox();
            this.Label_CmdAppendEnter_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd1_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.TxtUserCmd1_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd2_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd3_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd4_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd5_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.Label_UserCmd2_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd3_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd4_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd5_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.BtnSend_UserCmd1_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd2_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd3_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd4_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd5_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.Label_UserCmd6_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd7_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd8_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd9_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd10_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd11_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd12_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd13_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_UserCmd14_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.TxtUserCmd6_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd7_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd8_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd9_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd10_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd11_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd12_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd13_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.TxtUserCmd14_CmdSend_Sensor = new Sunny.UI.UITextBox();
            this.BtnSend_UserCmd6_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd7_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd8_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd9_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd10_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd11_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd12_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd13_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.BtnSend_UserCmd14_CmdSend_Sensor = new Sunny.UI.UISymbolButton();
            this.TLP_Format_Rx_CmdSend_Sensor = new System.Windows.Forms.TableLayoutPanel();
            this.RBtn_RxFormat_Hex_CmdSend_Sensor = new Sunny.UI.UIRadioButton();
            this.RBtn_RxFormat_ASCII_CmdSend_Sensor = new Sunny.UI.UIRadioButton();
            this.Label_Format_Rx_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.GpB_ConnectParam = new Sunny.UI.UIGroupBox();
            this.TLP_ConnectParam = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRefresh_PortNameList = new Sunny.UI.UISymbolButton();
            this.CbBPortName = new Sunny.UI.UIComboBox();
            this.Label_PortName = new Sunny.UI.UILabel();
            this.Label_Baudrate = new Sunny.UI.UILabel();
            this.CbBBaudrate = new Sunny.UI.UIComboBox();
            this.BtnPortParam = new Sunny.UI.UISymbolButton();
            this.BtnConnect = new Sunny.UI.UIButton();
            this.TreeView_DeviceList = new Sunny.UI.UITreeView();
            this.TLP_Format_Tx_CmdSend_Sensor = new System.Windows.Forms.TableLayoutPanel();
            this.RBtn_TxFormat_Hex_CmdSend_Sensor = new Sunny.UI.UIRadioButton();
            this.RBtn_TxFormat_ASCII_CmdSend_Sensor = new Sunny.UI.UIRadioButton();
            this.Label_Format_Tx_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.BtnConnect_VS = new Sunny.UI.UIButton();
            this.BtnFtpDataCheck_VS = new Sunny.UI.UIButton();
            this.BtnSetting_VS = new Sunny.UI.UIButton();
            this.BtnSWModeSwitch = new Sunny.UI.UIButton();
            this.BtnReset_CmdSend_Sensor = new Sunny.UI.UIButton();
            this.BtnTest = new Sunny.UI.UIButton();
            this.BtnOpenDir_DataSave = new Sunny.UI.UISymbolButton();
            this.BtnRefresh_PortNameList_VS = new Sunny.UI.UISymbolButton();
            this.USBtnHelp = new Sunny.UI.UISymbolButton();
            this.USBtnLanguage = new Sunny.UI.UISymbolButton();
            this.CbBPortName_VS = new Sunny.UI.UIComboBox();
            this.CbBBaudrate_VS = new Sunny.UI.UIComboBox();
            this.ChKAddCRC16_CmdSend_Sensor = new Sunny.UI.UICheckBox();
            this.DTP_CollectStartTime = new Sunny.UI.UIDatetimePicker();
            this.Label_AddCRC16_CmdSend_Sensor = new Sunny.UI.UILabel();
            this.Label_Baudrate_VS = new Sunny.UI.UILabel();
            this.Label_DeviceID = new Sunny.UI.UILabel();
            this.Label_PortName_VS = new Sunny.UI.UILabel();
            this.Label_Version = new Sunny.UI.UILabel();
            this.Line1_DataOperation = new Sunny.UI.UILine();
            this.Line1_ConnectParam = new Sunny.UI.UILine();
            this.Line2_SensorConfig = new Sunny.UI.UILine();
            this.ProcessBar_Progress_DataRead = new Sunny.UI.UIProcessBar();
            this.TLP_Option = new System.Windows.Forms.TableLayoutPanel();
            this.TxtDeviceID = new Sunny.UI.UITextBox();
            this.TxtVersion = new Sunny.UI.UITextBox();
            this.Timer_CheckUploadStatus = new System.Windows.Forms.Timer(this.components);
            this.Timer_CmdAckCheck = new System.Windows.Forms.Timer(this.components);
            this.Timer_CmdAckCheck_FWUG = new System.Windows.Forms.Timer(this.components);
            this.Timer_FWUG = new System.Windows.Forms.Timer(this.components);
            this.Timer_LoadParamToControl = new System.Windows.Forms.Timer(this.components);
            this.Timer_ReadAllParam = new System.Windows.Forms.Timer(this.components);
            this.Timer_ReadStorageData = new System.Windows.Forms.Timer(this.components);
            this.Timer_ShowRealData = new System.Windows.Forms.Timer(this.components);
            this.Timer_WakeUpDevice = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.TLP_All.SuspendLayout();
            this.GpB_ConnectParam.SuspendLayout();
            this.TLP_ConnectParam.SuspendLayout();
            this.TabControl_All.SuspendLayout();
            this.TabPage_DTUConfig.SuspendLayout();
            this.TLP_DTUConfig.SuspendLayout();
            this.GpB_CmdSend.SuspendLayout();
            this.TLP_CmdSend.SuspendLayout();
            this.TLP_Format_Tx_CmdSend.SuspendLayout();
            this.TLP_Format_Rx_CmdSend.SuspendLayout();
            this.GpB_ProductInfor.SuspendLayout();
            this.UTLP_ProductInfor.SuspendLayout();
            this.TS_ProductInfor.SuspendLayout();
            this.GpB_ParamSet.SuspendLayout();
            this.TLP_ParamSet.SuspendLayout();
            this.TabControlMenu.SuspendLayout();
            this.TP_DeviceControl.SuspendLayout();
            this.TLP_DeviceControl.SuspendLayout();
            this.TP_APNParam.SuspendLayout();
            this.TLP_APNParam.SuspendLayout();
            this.TLP_Btn_APNParam.SuspendLayout();
            this.TP_ComParam.SuspendLayout();
            this.TLP_ComParam.SuspendLayout();
            this.TLP_Btn_ComParam.SuspendLayout();
            this.TP_SMSParam.SuspendLayout();
            this.TLP_SMSParam.SuspendLayout();
            this.TLP_Btn_SMSParam.SuspendLayout();
            this.TP_SensorParam_Basic.SuspendLayout();
            this.TLP_SensorParam_Basic.SuspendLayout();
            this.TLP_Btn_SensorParam_Basic.SuspendLayout();
            this.TP_SensorParam_Detail.SuspendLayout();
            this.TLP_SensorParam_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SensorList)).BeginInit();
            this.TLP_Btn_SensorParam_Detail.SuspendLayout();
            this.TP_FirmwareUpgrade.SuspendLayout();
            this.TLP_FirmwareUpgrade.SuspendLayout();
            this.TLP_Btn_FirmwareUpgrade.SuspendLayout();
            this.TLP_NormalFuction.SuspendLayout();
            this.TabPage_DataManagment.SuspendLayout();
            this.TLP_DataManagment.SuspendLayout();
            this.GpB_ProductInfor_DM.SuspendLayout();
            this.TLP_ProductInfor_DM.SuspendLayout();
            this.TS_ProductInfor_DM.SuspendLayout();
            this.TLP_Operation_DataManagment.SuspendLayout();
            this.GpB_DataOperation.SuspendLayout();
            this.TLP_DataOperation.SuspendLayout();
            this.GpB_DataQuery.SuspendLayout();
            this.TLP_DataQuery.SuspendLayout();
            this.GpB_DataList.SuspendLayout();
            this.TLP_DataList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_DataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.TabPage_SensorConfig.SuspendLayout();
            this.TLP_SensorConfig.SuspendLayout();
            this.GpB_ProductInfor_Sensor.SuspendLayout();
            this.TLP_ProductInfor_Sensor.SuspendLayout();
            this.TS_ProductInfor_Sensor.SuspendLayout();
            this.GpB_CmdSend_Sensor.SuspendLayout();
            this.TLP_CmdSend_Sensor.SuspendLayout();
            this.TLP_Format_Rx_CmdSend_Sensor.SuspendLayout();
            this.TLP_Format_Tx_CmdSend_Sensor.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiToolTip1 / errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ImageList_Pause
            // The pause/resume art is missing; two blank 16x16 images stand in for it.
            // 
            this.ImageList_Pause.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList_Pause.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList_Pause.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList_Pause.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ImageList_Pause.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 2;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Controls.Add(this.GpB_ConnectParam, 0, 0);
            this.TLP_All.Controls.Add(this.TreeView_DeviceList, 0, 1);
            this.TLP_All.Controls.Add(this.TabControl_All, 1, 1);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Location = new System.Drawing.Point(2, 30);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.TLP_All.RowCount = 2;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Size = new System.Drawing.Size(1020, 736);
            this.TLP_All.TabIndex = 0;
            this.TLP_All.SetColumnSpan(this.GpB_ConnectParam, 2);
            // 
            // GpB_ConnectParam
            // 
            this.GpB_ConnectParam.Controls.Add(this.TLP_ConnectParam);
            this.GpB_ConnectParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ConnectParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GpB_ConnectParam.Location = new System.Drawing.Point(10, 5);
            this.GpB_ConnectParam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_ConnectParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_ConnectParam.Name = "GpB_ConnectParam";
            this.GpB_ConnectParam.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_ConnectParam.Size = new System.Drawing.Size(1000, 60);
            this.GpB_ConnectParam.TabIndex = 0;
            this.GpB_ConnectParam.Text = "设备连接";
            this.GpB_ConnectParam.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_ConnectParam.TitleTop = 10;
            this.GpB_ConnectParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_ConnectParam
            // Columns 0-5 are the DTU port row (MainFrame.WindowEvents.cs sets their widths), 6 the hidden
            // port-parameter button, 7 the separator, 8-13 the VS port row.
            // 
            this.TLP_ConnectParam.ColumnCount = 15;
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_ConnectParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ConnectParam.Controls.Add(this.Label_PortName, 0, 0);
            this.TLP_ConnectParam.Controls.Add(this.CbBPortName, 1, 0);
            this.TLP_ConnectParam.Controls.Add(this.BtnRefresh_PortNameList, 2, 0);
            this.TLP_ConnectParam.Controls.Add(this.Label_Baudrate, 3, 0);
            this.TLP_ConnectParam.Controls.Add(this.CbBBaudrate, 4, 0);
            this.TLP_ConnectParam.Controls.Add(this.BtnConnect, 5, 0);
            this.TLP_ConnectParam.Controls.Add(this.BtnPortParam, 6, 0);
            this.TLP_ConnectParam.Controls.Add(this.Line1_ConnectParam, 7, 0);
            this.TLP_ConnectParam.Controls.Add(this.Label_PortName_VS, 8, 0);
            this.TLP_ConnectParam.Controls.Add(this.CbBPortName_VS, 9, 0);
            this.TLP_ConnectParam.Controls.Add(this.BtnRefresh_PortNameList_VS, 10, 0);
            this.TLP_ConnectParam.Controls.Add(this.Label_Baudrate_VS, 11, 0);
            this.TLP_ConnectParam.Controls.Add(this.CbBBaudrate_VS, 12, 0);
            this.TLP_ConnectParam.Controls.Add(this.BtnConnect_VS, 13, 0);
            this.TLP_ConnectParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ConnectParam.Location = new System.Drawing.Point(3, 32);
            this.TLP_ConnectParam.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ConnectParam.Name = "TLP_ConnectParam";
            this.TLP_ConnectParam.RowCount = 1;
            this.TLP_ConnectParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ConnectParam.Size = new System.Drawing.Size(994, 25);
            this.TLP_ConnectParam.TabIndex = 0;
            // 
            // Label_PortName
            // 
            this.Label_PortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_PortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_PortName.Name = "Label_PortName";
            this.Label_PortName.Size = new System.Drawing.Size(74, 30);
            this.Label_PortName.TabIndex = 0;
            this.Label_PortName.Text = "串口号：";
            this.Label_PortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_PortName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBPortName
            // 
            this.CbBPortName.DataSource = null;
            this.CbBPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBPortName.FillColor = System.Drawing.Color.White;
            this.CbBPortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBPortName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBPortName.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBPortName.Name = "CbBPortName";
            this.CbBPortName.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBPortName.Size = new System.Drawing.Size(92, 20);
            this.CbBPortName.TabIndex = 0;
            this.CbBPortName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBPortName.Watermark = "";
            this.CbBPortName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRefresh_PortNameList
            // 
            this.BtnRefresh_PortNameList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefresh_PortNameList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRefresh_PortNameList.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRefresh_PortNameList.IsCircle = true;
            this.BtnRefresh_PortNameList.Margin = new System.Windows.Forms.Padding(2);
            this.BtnRefresh_PortNameList.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRefresh_PortNameList.Name = "BtnRefresh_PortNameList";
            this.BtnRefresh_PortNameList.Size = new System.Drawing.Size(26, 26);
            this.BtnRefresh_PortNameList.Symbol = 61473;
            this.BtnRefresh_PortNameList.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnRefresh_PortNameList.SymbolSize = 18;
            this.BtnRefresh_PortNameList.TabIndex = 1;
            this.BtnRefresh_PortNameList.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRefresh_PortNameList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Baudrate
            // 
            this.Label_Baudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Baudrate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Baudrate.Name = "Label_Baudrate";
            this.Label_Baudrate.Size = new System.Drawing.Size(74, 30);
            this.Label_Baudrate.TabIndex = 1;
            this.Label_Baudrate.Text = "波特率：";
            this.Label_Baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Baudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBBaudrate
            // 
            this.CbBBaudrate.DataSource = null;
            this.CbBBaudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBBaudrate.FillColor = System.Drawing.Color.White;
            this.CbBBaudrate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBBaudrate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBBaudrate.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBBaudrate.Name = "CbBBaudrate";
            this.CbBBaudrate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBBaudrate.Size = new System.Drawing.Size(92, 20);
            this.CbBBaudrate.TabIndex = 2;
            this.CbBBaudrate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBBaudrate.Watermark = "";
            this.CbBBaudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnPortParam (Size, Symbol, TabIndex: InitializeComponentPart2)
            // 
            this.BtnPortParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPortParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnPortParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnPortParam.IsCircle = true;
            this.BtnPortParam.Margin = new System.Windows.Forms.Padding(2);
            this.BtnPortParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnPortParam.Name = "BtnPortParam";
            // 
            // Line1_ConnectParam
            // 
            this.Line1_ConnectParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line1_ConnectParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_ConnectParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_ConnectParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line1_ConnectParam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line1_ConnectParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_ConnectParam.Name = "Line1_ConnectParam";
            this.Line1_ConnectParam.Size = new System.Drawing.Size(4, 27);
            this.Line1_ConnectParam.TabIndex = 5;
            this.Line1_ConnectParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_PortName_VS
            // 
            this.Label_PortName_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_PortName_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_PortName_VS.Name = "Label_PortName_VS";
            this.Label_PortName_VS.Size = new System.Drawing.Size(74, 30);
            this.Label_PortName_VS.TabIndex = 6;
            this.Label_PortName_VS.Text = "串口号：";
            this.Label_PortName_VS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_PortName_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBPortName_VS
            // 
            this.CbBPortName_VS.DataSource = null;
            this.CbBPortName_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBPortName_VS.FillColor = System.Drawing.Color.White;
            this.CbBPortName_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBPortName_VS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBPortName_VS.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBPortName_VS.Name = "CbBPortName_VS";
            this.CbBPortName_VS.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBPortName_VS.Size = new System.Drawing.Size(92, 20);
            this.CbBPortName_VS.TabIndex = 7;
            this.CbBPortName_VS.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBPortName_VS.Watermark = "";
            this.CbBPortName_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRefresh_PortNameList_VS
            // 
            this.BtnRefresh_PortNameList_VS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefresh_PortNameList_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRefresh_PortNameList_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRefresh_PortNameList_VS.IsCircle = true;
            this.BtnRefresh_PortNameList_VS.Margin = new System.Windows.Forms.Padding(2);
            this.BtnRefresh_PortNameList_VS.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRefresh_PortNameList_VS.Name = "BtnRefresh_PortNameList_VS";
            this.BtnRefresh_PortNameList_VS.Size = new System.Drawing.Size(26, 26);
            this.BtnRefresh_PortNameList_VS.Symbol = 61473;
            this.BtnRefresh_PortNameList_VS.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnRefresh_PortNameList_VS.SymbolSize = 18;
            this.BtnRefresh_PortNameList_VS.TabIndex = 8;
            this.BtnRefresh_PortNameList_VS.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRefresh_PortNameList_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Baudrate_VS
            // 
            this.Label_Baudrate_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Baudrate_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Baudrate_VS.Name = "Label_Baudrate_VS";
            this.Label_Baudrate_VS.Size = new System.Drawing.Size(74, 30);
            this.Label_Baudrate_VS.TabIndex = 9;
            this.Label_Baudrate_VS.Text = "波特率：";
            this.Label_Baudrate_VS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Baudrate_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBBaudrate_VS
            // 
            this.CbBBaudrate_VS.DataSource = null;
            this.CbBBaudrate_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBBaudrate_VS.FillColor = System.Drawing.Color.White;
            this.CbBBaudrate_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBBaudrate_VS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBBaudrate_VS.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBBaudrate_VS.Name = "CbBBaudrate_VS";
            this.CbBBaudrate_VS.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBBaudrate_VS.Size = new System.Drawing.Size(92, 20);
            this.CbBBaudrate_VS.TabIndex = 10;
            this.CbBBaudrate_VS.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBBaudrate_VS.Watermark = "";
            this.CbBBaudrate_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnConnect_VS
            // 
            this.BtnConnect_VS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnConnect_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnConnect_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnConnect_VS.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnConnect_VS.Name = "BtnConnect_VS";
            this.BtnConnect_VS.Size = new System.Drawing.Size(84, 24);
            this.BtnConnect_VS.TabIndex = 11;
            this.BtnConnect_VS.Text = "开始连接";
            this.BtnConnect_VS.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnConnect_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TreeView_DeviceList
            // 
            this.TreeView_DeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_DeviceList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TreeView_DeviceList.MinimumSize = new System.Drawing.Size(1, 1);
            this.TreeView_DeviceList.Name = "TreeView_DeviceList";
            this.TreeView_DeviceList.Size = new System.Drawing.Size(180, 650);
            this.TreeView_DeviceList.TabIndex = 1;
            this.TreeView_DeviceList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_DeviceList_AfterSelect);
            // 
            // USBtnHelp (title bar; OnSizeChanged places it)
            // 
            this.USBtnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USBtnHelp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.USBtnHelp.IsCircle = true;
            this.USBtnHelp.Location = new System.Drawing.Point(851, 4);
            this.USBtnHelp.MinimumSize = new System.Drawing.Size(1, 1);
            this.USBtnHelp.Name = "USBtnHelp";
            this.USBtnHelp.Size = new System.Drawing.Size(24, 24);
            this.USBtnHelp.Symbol = 61529;
            this.USBtnHelp.SymbolSize = 18;
            this.USBtnHelp.TabIndex = 2;
            this.USBtnHelp.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.USBtnHelp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // USBtnLanguage (title bar; OnSizeChanged places it)
            // 
            this.USBtnLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USBtnLanguage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.USBtnLanguage.IsCircle = true;
            this.USBtnLanguage.Location = new System.Drawing.Point(878, 4);
            this.USBtnLanguage.MinimumSize = new System.Drawing.Size(1, 1);
            this.USBtnLanguage.Name = "USBtnLanguage";
            this.USBtnLanguage.Size = new System.Drawing.Size(24, 24);
            this.USBtnLanguage.Symbol = 61612;
            this.USBtnLanguage.SymbolSize = 18;
            this.USBtnLanguage.TabIndex = 3;
            this.USBtnLanguage.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.USBtnLanguage.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Controls.Add(this.USBtnHelp);
            this.Controls.Add(this.USBtnLanguage);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            // 
            // TLP_DeviceControl: device ID and version beside the DTU name (columns 10-11), collect start time
            // 
            this.TLP_DeviceControl.ColumnCount = 12;
            this.TLP_DeviceControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TLP_DeviceControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_DeviceControl.Controls.Add(this.Label_DeviceID, 10, 1);
            this.TLP_DeviceControl.Controls.Add(this.TxtDeviceID, 11, 1);
            this.TLP_DeviceControl.Controls.Add(this.Label_Version, 10, 3);
            this.TLP_DeviceControl.Controls.Add(this.TxtVersion, 11, 3);
            // The picker takes the collect start time cell (Label_CollectStartTime beside it); the
            // older timestamp text box placed there by Part3 is read by no code and leaves the layout.
            this.TLP_DeviceControl.Controls.Remove(this.TxtCollectStartTime);
            this.TLP_DeviceControl.Controls.Add(this.DTP_CollectStartTime, 3, 8);
            // 
            // Label_DeviceID
            // 
            this.Label_DeviceID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DeviceID.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_DeviceID.Name = "Label_DeviceID";
            this.Label_DeviceID.Size = new System.Drawing.Size(74, 30);
            this.Label_DeviceID.TabIndex = 22;
            this.Label_DeviceID.Text = "设备ID：";
            this.Label_DeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DeviceID.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDeviceID
            // 
            this.TxtDeviceID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtDeviceID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDeviceID.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtDeviceID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtDeviceID.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtDeviceID.Name = "TxtDeviceID";
            this.TxtDeviceID.Radius = 2;
            this.TxtDeviceID.ShowText = false;
            this.TxtDeviceID.Size = new System.Drawing.Size(142, 20);
            this.TxtDeviceID.TabIndex = 23;
            this.TxtDeviceID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtDeviceID.Watermark = "";
            this.TxtDeviceID.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Version
            // 
            this.Label_Version.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Version.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new System.Drawing.Size(74, 30);
            this.Label_Version.TabIndex = 24;
            this.Label_Version.Text = "版本号：";
            this.Label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Version.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtVersion
            // 
            this.TxtVersion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtVersion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtVersion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtVersion.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtVersion.Name = "TxtVersion";
            this.TxtVersion.Radius = 2;
            this.TxtVersion.ShowText = false;
            this.TxtVersion.Size = new System.Drawing.Size(142, 20);
            this.TxtVersion.TabIndex = 25;
            this.TxtVersion.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtVersion.Watermark = "";
            this.TxtVersion.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // DTP_CollectStartTime
            // 
            this.DTP_CollectStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_CollectStartTime.FillColor = System.Drawing.Color.White;
            this.DTP_CollectStartTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DTP_CollectStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DTP_CollectStartTime.MaxLength = 19;
            this.DTP_CollectStartTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.DTP_CollectStartTime.Name = "DTP_CollectStartTime";
            this.DTP_CollectStartTime.Padding = new System.Windows.Forms.Padding(1, 1, 30, 2);
            this.DTP_CollectStartTime.Size = new System.Drawing.Size(192, 20);
            this.DTP_CollectStartTime.SymbolDropDown = 61555;
            this.DTP_CollectStartTime.SymbolNormal = 61555;
            this.DTP_CollectStartTime.TabIndex = 12;
            this.DTP_CollectStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTP_CollectStartTime.Watermark = "";
            this.DTP_CollectStartTime.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_NormalFuction: mode switch in the free column 7
            // 
            this.TLP_NormalFuction.Controls.Add(this.BtnSWModeSwitch, 7, 0);
            // 
            // BtnSWModeSwitch
            // 
            this.BtnSWModeSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSWModeSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSWModeSwitch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnSWModeSwitch.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSWModeSwitch.Name = "BtnSWModeSwitch";
            this.BtnSWModeSwitch.Size = new System.Drawing.Size(90, 26);
            this.BtnSWModeSwitch.TabIndex = 9;
            this.BtnSWModeSwitch.Text = "切为厂内模式";
            this.BtnSWModeSwitch.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSWModeSwitch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_CmdSend: hidden test button
            // 
            this.TLP_CmdSend.Controls.Add(this.BtnTest, 1, 9);
            // 
            // BtnTest
            // 
            this.BtnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnTest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnTest.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size(100, 24);
            this.BtnTest.TabIndex = 30;
            this.BtnTest.Text = "Test";
            this.BtnTest.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTest.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnTest.Click += new System.EventHandler(this.BtnTest_Click);
            // 
            // TLP_DataList: progress of the storage-data read below the list
            // 
            this.TLP_DataList.RowCount = 3;
            this.TLP_DataList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataList.Controls.Add(this.ProcessBar_Progress_DataRead, 0, 2);
            // 
            // ProcessBar_Progress_DataRead
            // 
            this.ProcessBar_Progress_DataRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessBar_Progress_DataRead.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.ProcessBar_Progress_DataRead.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ProcessBar_Progress_DataRead.MinimumSize = new System.Drawing.Size(70, 3);
            this.ProcessBar_Progress_DataRead.Name = "ProcessBar_Progress_DataRead";
            this.ProcessBar_Progress_DataRead.Size = new System.Drawing.Size(600, 25);
            this.ProcessBar_Progress_DataRead.TabIndex = 6;
            this.ProcessBar_Progress_DataRead.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_DataOperation: open-folder button beside "read & save", separator, VS buttons
            // 
            this.TLP_DataOperation.Controls.Add(this.BtnOpenDir_DataSave, 0, 6);
            this.TLP_DataOperation.Controls.Add(this.Line1_DataOperation, 0, 7);
            this.TLP_DataOperation.Controls.Add(this.BtnSetting_VS, 0, 11);
            this.TLP_DataOperation.Controls.Add(this.BtnFtpDataCheck_VS, 1, 11);
            this.TLP_DataOperation.SetColumnSpan(this.Line1_DataOperation, 2);
            // 
            // BtnOpenDir_DataSave
            // 
            this.BtnOpenDir_DataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOpenDir_DataSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BtnOpenDir_DataSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnOpenDir_DataSave.IsCircle = true;
            this.BtnOpenDir_DataSave.Margin = new System.Windows.Forms.Padding(2);
            this.BtnOpenDir_DataSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnOpenDir_DataSave.Name = "BtnOpenDir_DataSave";
            this.BtnOpenDir_DataSave.Size = new System.Drawing.Size(26, 26);
            this.BtnOpenDir_DataSave.Symbol = 61564;
            this.BtnOpenDir_DataSave.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnOpenDir_DataSave.SymbolSize = 18;
            this.BtnOpenDir_DataSave.TabIndex = 20;
            this.BtnOpenDir_DataSave.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOpenDir_DataSave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_DataOperation
            // 
            this.Line1_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_DataOperation.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_DataOperation.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line1_DataOperation.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line1_DataOperation.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_DataOperation.Name = "Line1_DataOperation";
            this.Line1_DataOperation.Size = new System.Drawing.Size(204, 17);
            this.Line1_DataOperation.TabIndex = 21;
            this.Line1_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSetting_VS
            // 
            this.BtnSetting_VS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSetting_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSetting_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnSetting_VS.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSetting_VS.Name = "BtnSetting_VS";
            this.BtnSetting_VS.Size = new System.Drawing.Size(94, 24);
            this.BtnSetting_VS.TabIndex = 22;
            this.BtnSetting_VS.Text = "模拟探头配置";
            this.BtnSetting_VS.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSetting_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnFtpDataCheck_VS
            // 
            this.BtnFtpDataCheck_VS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnFtpDataCheck_VS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnFtpDataCheck_VS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnFtpDataCheck_VS.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnFtpDataCheck_VS.Name = "BtnFtpDataCheck_VS";
            this.BtnFtpDataCheck_VS.Size = new System.Drawing.Size(104, 24);
            this.BtnFtpDataCheck_VS.TabIndex = 23;
            this.BtnFtpDataCheck_VS.Text = "Ftp数据检测";
            this.BtnFtpDataCheck_VS.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFtpDataCheck_VS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_CmdSend_Sensor: CRC16 option row, hidden reset button
            // 
            this.TLP_CmdSend_Sensor.Controls.Add(this.TLP_Option, 0, 1);
            this.TLP_CmdSend_Sensor.Controls.Add(this.BtnReset_CmdSend_Sensor, 0, 10);
            this.TLP_CmdSend_Sensor.SetColumnSpan(this.TLP_Option, 2);
            // 
            // TLP_Option (TxFormatChange sets the column widths)
            // 
            this.TLP_Option.ColumnCount = 6;
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TLP_Option.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Option.Controls.Add(this.Line2_SensorConfig, 2, 0);
            this.TLP_Option.Controls.Add(this.Label_AddCRC16_CmdSend_Sensor, 3, 0);
            this.TLP_Option.Controls.Add(this.ChKAddCRC16_CmdSend_Sensor, 4, 0);
            this.TLP_Option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Option.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Option.Name = "TLP_Option";
            this.TLP_Option.RowCount = 1;
            this.TLP_Option.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Option.Size = new System.Drawing.Size(454, 30);
            this.TLP_Option.TabIndex = 64;
            // 
            // Line2_SensorConfig
            // 
            this.Line2_SensorConfig.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line2_SensorConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line2_SensorConfig.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line2_SensorConfig.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line2_SensorConfig.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line2_SensorConfig.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line2_SensorConfig.Name = "Line2_SensorConfig";
            this.Line2_SensorConfig.Size = new System.Drawing.Size(14, 27);
            this.Line2_SensorConfig.TabIndex = 0;
            this.Line2_SensorConfig.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AddCRC16_CmdSend_Sensor
            // 
            this.Label_AddCRC16_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_AddCRC16_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_AddCRC16_CmdSend_Sensor.Name = "Label_AddCRC16_CmdSend_Sensor";
            this.Label_AddCRC16_CmdSend_Sensor.Size = new System.Drawing.Size(104, 30);
            this.Label_AddCRC16_CmdSend_Sensor.TabIndex = 1;
            this.Label_AddCRC16_CmdSend_Sensor.Text = "CRC16-Modbus：";
            this.Label_AddCRC16_CmdSend_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AddCRC16_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ChKAddCRC16_CmdSend_Sensor
            // 
            this.ChKAddCRC16_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChKAddCRC16_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChKAddCRC16_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ChKAddCRC16_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
            this.ChKAddCRC16_CmdSend_Sensor.Name = "ChKAddCRC16_CmdSend_Sensor";
            this.ChKAddCRC16_CmdSend_Sensor.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ChKAddCRC16_CmdSend_Sensor.Size = new System.Drawing.Size(64, 24);
            this.ChKAddCRC16_CmdSend_Sensor.TabIndex = 2;
            this.ChKAddCRC16_CmdSend_Sensor.Text = "启用";
            this.ChKAddCRC16_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnReset_CmdSend_Sensor
            // 
            this.BtnReset_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReset_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReset_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReset_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReset_CmdSend_Sensor.Name = "BtnReset_CmdSend_Sensor";
            this.BtnReset_CmdSend_Sensor.Size = new System.Drawing.Size(104, 24);
            this.BtnReset_CmdSend_Sensor.TabIndex = 65;
            this.BtnReset_CmdSend_Sensor.Text = "Reset";
            this.BtnReset_CmdSend_Sensor.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReset_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            InitializeComponentPart9();
        }

        private Sunny.UI.UIButton BtnConnect_VS;
        private Sunny.UI.UIButton BtnFtpDataCheck_VS;
        private Sunny.UI.UIButton BtnSetting_VS;
        private Sunny.UI.UIButton BtnSWModeSwitch;
        private Sunny.UI.UIButton BtnReset_CmdSend_Sensor;
        private Sunny.UI.UIButton BtnTest;
        private Sunny.UI.UISymbolButton BtnOpenDir_DataSave;
        private Sunny.UI.UISymbolButton BtnRefresh_PortNameList_VS;
        private Sunny.UI.UISymbolButton USBtnHelp;
        private Sunny.UI.UISymbolButton USBtnLanguage;
        private Sunny.UI.UIComboBox CbBPortName_VS;
        private Sunny.UI.UIComboBox CbBBaudrate_VS;
        private Sunny.UI.UICheckBox ChKAddCRC16_CmdSend_Sensor;
        private Sunny.UI.UIDatetimePicker DTP_CollectStartTime;
        private Sunny.UI.UILabel Label_AddCRC16_CmdSend_Sensor;
        private Sunny.UI.UILabel Label_Baudrate_VS;
        private Sunny.UI.UILabel Label_DeviceID;
        private Sunny.UI.UILabel Label_PortName_VS;
        private Sunny.UI.UILabel Label_Version;
        private Sunny.UI.UILine Line1_DataOperation;
        private Sunny.UI.UILine Line1_ConnectParam;
        private Sunny.UI.UILine Line2_SensorConfig;
        private Sunny.UI.UIProcessBar ProcessBar_Progress_DataRead;
        private System.Windows.Forms.TableLayoutPanel TLP_Option;
        private Sunny.UI.UITextBox TxtDeviceID;
        private Sunny.UI.UITextBox TxtVersion;
        private System.Windows.Forms.Timer Timer_CheckUploadStatus;
        private System.Windows.Forms.Timer Timer_CmdAckCheck;
        private System.Windows.Forms.Timer Timer_CmdAckCheck_FWUG;
        private System.Windows.Forms.Timer Timer_FWUG;
        private System.Windows.Forms.Timer Timer_LoadParamToControl;
        private System.Windows.Forms.Timer Timer_ReadAllParam;
        private System.Windows.Forms.Timer Timer_ReadStorageData;
        private System.Windows.Forms.Timer Timer_ShowRealData;
        private System.Windows.Forms.Timer Timer_WakeUpDevice;
    }
}
