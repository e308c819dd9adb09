using System.Drawing;
using System.Windows.Forms;
using DalriDor;
using MinoLin;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Sunny.UI;
using Sunny.UI.Win32;

namespace IPICConfig
{
    public partial class Dlg_Setting : UIForm
    {
        private System.ComponentModel.IContainer components = null;
        private UIToolTip uiToolTip1;
        private System.Windows.Forms.ImageList ImageList_Pause;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private UILabel Label_Charging;
        private UILabel TxtGotoSleep;
        private UIButton BtnSet_MountType;
        private UIButton BtnSet_Feedback;
        private UIButton BtnSet_ModulePower;
        private UIButton BtnSet_GotoSleep;
        private UIButton BtnSet_G_Acc;
        private UILabel Label_Feedback;
        private UILabel Label_ModulePower;
        private UILabel Label_GotoSleep;
        private UILabel Label_G_Acc;
        private UILabel Label_MountType;
        private UILine Line_SpecialParam;
        private UIButton BtnSet_Charging;
        private System.Windows.Forms.TableLayoutPanel TLP_All;
        private UITabControl TabControl_All;
        private System.Windows.Forms.TabPage TabPage_DTUConfig;
        private System.Windows.Forms.TableLayoutPanel TLP_DTUConfig;
        private UILine Line_ParamConfig;
        private UIGroupBox GpB_CmdSend;
        private System.Windows.Forms.TableLayoutPanel TLP_CmdSend;
        private UISwitch Switch_DataSave;
        private UISymbolButton BtnOpenDir_DataSave_CmdSend;
        private UILabel Label_DataSave_CmdSend;
        private System.Windows.Forms.TableLayoutPanel TLP_Format_Tx_CmdSend;
        private UIRadioButton RBtn_TxFormat_Hex_CmdSend;
        private UIRadioButton RBtn_TxFormat_ASCII_CmdSend;
        private UICheckBox ChKCmdAppendEnter_CmdSend;
        private UILabel Label_CmdAppendEnter_CmdSend;
        private UILabel Label_UserCmd1_CmdSend;
        private UILabel Label_Format_Tx_CmdSend;
        private UITextBox TxtUserCmd1_CmdSend;
        private UITextBox TxtUserCmd2_CmdSend;
        private UITextBox TxtUserCmd3_CmdSend;
        private UITextBox TxtUserCmd4_CmdSend;
        private UITextBox TxtUserCmd5_CmdSend;
        private UILabel Label_UserCmd2_CmdSend;
        private UILabel Label_UserCmd3_CmdSend;
        private UILabel Label_UserCmd4_CmdSend;
        private UILabel Label_UserCmd5_CmdSend;
        private UISymbolButton BtnSend_UserCmd1_CmdSend;
        private UISymbolButton BtnSend_UserCmd2_CmdSend;
        private UISymbolButton BtnSend_UserCmd3_CmdSend;
        private UISymbolButton BtnSend_UserCmd4_CmdSend;
        private UISymbolButton BtnSend_UserCmd5_CmdSend;
        private UILabel Label_Format_Rx_CmdSend;
        private System.Windows.Forms.TableLayoutPanel TLP_Format_Rx_CmdSend;
        private UIRadioButton RBtn_RxFormat_Hex_CmdSend;
        private UIRadioButton RBtn_RxFormat_ASCII_CmdSend;
        private UICheckBox ChkDataSave_CmdSend;
        private UIGroupBox GpB_ProductInfor;
        private UITableLayoutPanel UTLP_ProductInfor;
        private System.Windows.Forms.ToolStrip TS_ProductInfor;
        private System.Windows.Forms.ToolStripButton TS_BtnSave_ProductInfor;
        private System.Windows.Forms.ToolStripButton TS_BtnClear_ProductInfor;
        private System.Windows.Forms.ToolStripSeparator TS_Separator_ProductInfor;
        private System.Windows.Forms.ToolStripButton TS_BtnPause_ProductInfor;
        private System.Windows.Forms.ToolStripComboBox TS_CbBDateTimeFormat_ProductInfor;
        private System.Windows.Forms.ToolStripLabel TS_Label_DateTimeFormat_ProductInfor;
        private System.Windows.Forms.ToolStripDropDownButton TS_BtnShowOption;
        private System.Windows.Forms.ToolStripMenuItem TS_BtnSend_ProductInfor;
        private System.Windows.Forms.ToolStripMenuItem TS_BtnReceive_ProductInfor;
        private System.Windows.Forms.ToolStripMenuItem TS_BtnReceive_ProductInfor_Real;
        private UIRichTextBox URTxtProductInfor;
        private UIGroupBox GpB_ParamSet;
        private System.Windows.Forms.TableLayoutPanel TLP_ParamSet;
        private UILine Line_Separate1;
        private UITabControlMenu TabControlMenu;
        private System.Windows.Forms.TabPage TP_DeviceControl;
        private System.Windows.Forms.TableLayoutPanel TLP_DeviceControl;
        private UIButton BtnSet_CollectParam;
        private UIButton BtnRead_CollectParam;
        private UILine Line4_DeviceControl;
        private UILine Line3_DeviceControl;
        private UIButton BtnSet_FrameCount;
        private UILine Line1_DeviceControl;
        private UILabel Label_DTUName;
        private UILabel Label_SysTime;
        private UITextBox TxtDTUName;
        private UIButton BtnRead_DTUName;
        private UIButton BtnRead_SysTime;
        private UIDatetimePicker DTP_SysTime;
        private UIButton BtnSet_DTUName;
        private UIButton BtnSet_SysTime;
        private UILabel Label_FrameCount;
        private UITextBox TxtFrameCount;
        private UIButton BtnRead_FrameCount;
        private UILine Line2_DeviceControl;
        private UILabel Label_CollectInterval;
        private UITextBox TxtCollectInterval;
        private UILabel Label_CollectStartTime;
        private UITextBox TxtCollectStartTime;
        private System.Windows.Forms.TabPage TP_APNParam;
        private System.Windows.Forms.TableLayoutPanel TLP_APNParam;
        private UITextBox TxtPassword_APN;
        private UILabel Label_Password_APN;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_APNParam;
        private UIButton BtnRead_APNParam;
        private UIButton BtnSet_APNParam;
        private UILine Line2_APNParam;
        private UILine Line1_APNParam;
        private UILabel Label_UserName_APN;
        private UILabel Label_APN;
        private UITextBox TxtUserName_APN;
        private UITextBox TxtAPN;
        private System.Windows.Forms.TabPage TP_ComParam;
        private System.Windows.Forms.TableLayoutPanel TLP_ComParam;
        private UILine Line2_ComParam;
        private UILine Line1_ComParam;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_ComParam;
        private UIButton BtnRead_ComParam;
        private UIButton BtnSet_ComParam;
        private UILabel Label_Address_Ftp;
        private UITextBox TxtAddress_Ftp;
        private UILabel Label_DNS1;
        private UITextBox TxtDNS1;
        private UILabel Label_Port_Ftp;
        private UITextBox TxtPort_Ftp;
        private UILabel Label_DNS2;
        private UITextBox TxtDNS2;
        private UILabel Label_UserName_Ftp;
        private UITextBox TxtUserName_Ftp;
        private UILabel Label_ConnectTimeout;
        private UITextBox TxtConnectTimeout;
        private UILabel Label_Password_Ftp;
        private UITextBox TxtPassword_Ftp;
        private UILabel Label_ReConnectTimes;
        private UITextBox TxtReConnectTimes;
        private UILabel Label_Dir_Ftp;
        private UITextBox TxtDir_Ftp;
        private System.Windows.Forms.TabPage TP_SMSParam;
        private System.Windows.Forms.TableLayoutPanel TLP_SMSParam;
        private UILine Line2_SMSParam;
        private UILine Line1_SMSParam;
        private UIComboBox CbBSMSEnabled;
        private UILabel Label_SMSCenterNumber;
        private UITextBox TxtSMSCenterNumber;
        private UILabel Label_SMSEnabled;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_SMSParam;
        private UIButton BtnRead_SMSParam;
        private UIButton BtnSet_SMSParam;
        private System.Windows.Forms.TabPage TP_SensorParam_Basic;
        private System.Windows.Forms.TableLayoutPanel TLP_SensorParam_Basic;
        private UIComboBox CbBSensorModel;
        private UILine Line2_SensorParam_Basic;
        private UITextBox TxtSensorPowerOnStartTime;
        private UILabel Label_SensorPowerOnStartTime;
        private UILine Line1_SensorParam_Basic;
        private UIComboBox CbBSensorBaudrate;
        private UILabel Label_SensorModel;
        private UILabel Label_SensorBaudrate;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_SensorParam_Basic;
        private UIButton BtnRead_SensorParam_Basic;
        private UIButton BtnSet_SensorParam_Basic;
        private System.Windows.Forms.TabPage TP_SensorParam_Detail;
        private System.Windows.Forms.TableLayoutPanel TLP_SensorParam_Detail;
        private System.Windows.Forms.DataGridView DGV_SensorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ID_SensorList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Enabled_SensorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Length_SensorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DeviceID_SensorList;
        private UILine Line2_SensorParam_Detail;
        private UILabel Label_DataOrder;
        private UILabel Label_DataType;
        private UILine Line1_SensorParam_Detail;
        private UILine Line3_SensorParam_Detail;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_SensorParam_Detail;
        private UIButton BtnRead_SensorParam_Detail;
        private UIButton BtnSet_SensorParam_Detail;
        private UIButton BtnResetData_SensorParam_Detail;
        private UIComboBox CbBDataType;
        private UIComboBox CbBDataOrder;
        private System.Windows.Forms.TabPage TP_FirmwareUpgrade;
        private System.Windows.Forms.TableLayoutPanel TLP_FirmwareUpgrade;
        private UITextBox TxtFilePath_FW;
        private UILine Line2_FirmwareUpgrade;
        private UILabel Label_Progress_FW;
        private UILine Line1_FirmwareUpgrade;
        private UILabel Label_FilePath_FW;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn_FirmwareUpgrade;
        private UIButton BtnStart_FirmwareUpgrade;
        private UIButton BtnStop_FirmwareUpgrade;
        private UISymbolButton BtnFileSelect_FW;
        private UIProcessBar ProcessBar_Progress_FW;
        private UILabel Label_FileVersion_FW;
        private UILabel Label_FileCompileDate_FW;
        private UILabel Label_FileSize_FW;
        private UILabel Label_FileCRC32_FW;
        private UILabel Label_FileKey_FW;
        private UITextBox TxtFileVersion_FW;
        private UITextBox TxtFileSize_FW;
        private UITextBox TxtFileCRC32_FW;
        private UITextBox TxtFileKey_FW;
        private UIDatePicker DTP_FileCompileDate_FW;
        private System.Windows.Forms.TableLayoutPanel TLP_NormalFuction;
        private UILabel Label_NormalFuction;
        private UIButton BtnWakeUpDevice;
        private UIButton BtnRestoreFactory;
        private UIButton BtnReadDeviceStatus;
        private UIButton BtnRebootDevice;
        private System.Windows.Forms.TabPage TabPage_DataManagment;
        private System.Windows.Forms.TableLayoutPanel TLP_DataManagment;
        private UIGroupBox GpB_ProductInfor_DM;
        private UITableLayoutPanel TLP_ProductInfor_DM;
        private System.Windows.Forms.ToolStrip TS_ProductInfor_DM;
        private System.Windows.Forms.ToolStripButton TS_BtnSave_ProductInfor_DM;
        private System.Windows.Forms.ToolStripButton TS_BtnClear_ProductInfor_DM;
        private System.Windows.Forms.ToolStripSeparator TS_Separator_ProductInfor_DM;
        private System.Windows.Forms.ToolStripButton TS_BtnPause_ProductInfor_DM;
        private System.Windows.Forms.ToolStripComboBox TS_CbBDateTimeFormat_ProductInfor_DM;
        private System.Windows.Forms.ToolStripLabel TS_Label_DateTimeFormat_ProductInfor_DM;
        private UIRichTextBox URTxtProductInfor_DM;
        private UILine Line_DataManagment;
        private System.Windows.Forms.TableLayoutPanel TLP_Operation_DataManagment;
        private UIGroupBox GpB_DataOperation;
        private System.Windows.Forms.TableLayoutPanel TLP_DataOperation;
        private UITextBox TxtStartPos_DataOperation;
        private UITextBox TxtMaxCount_DataOperation;
        private UIComboBox CbBQueryType_DataOperation;
        private UILabel Label_MaxCount_DataOperation;
        private UILabel Label_QueryType_DataOperation;
        private UILabel Label_StartPos_DataOperation;
        private UILabel Label_TransBaudrate_DataOperation;
        private UIComboBox CbBTransBaudrate_DataOperation;
        private UIButton BtnReadStorageData;
        private UIButton BtnReadStorageStatus;
        private UIButton BtnMarkData;
        private UIButton BtnClearData;
        private UIButton BtnReadRealDataOnce;
        private UIButton BtnUploadLatestData;
        private UIButton BtnReadAndUpload;
        private UIButton BtnReadAndSaveStorageData;
        private UIGroupBox GpB_DataQuery;
        private System.Windows.Forms.TableLayoutPanel TLP_DataQuery;
        private UIButton BtnResetCondition_Query;
        private UITextBox TxtSensorID_Query;
        private UITextBox TxtDTUName_Query;
        private System.Windows.Forms.DateTimePicker DTP_EndDate_Query;
        private System.Windows.Forms.DateTimePicker DTP_BeginDate_Query;
        private UIButton BtnQuery_Query;
        private UILabel Label_BeginDate_Query;
        private UILabel Label_EndDate_Query;
        private UILabel Label_DTUName_Query;
        private UILabel Label_SensorID_Query;
        private UIGroupBox GpB_DataList;
        private System.Windows.Forms.TableLayoutPanel TLP_DataList;
        private System.Windows.Forms.DataGridView DGV_DataList;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton TS_BtnDeleteItem_Old;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton TS_BtnDeleteItem;
        private System.Windows.Forms.ToolStripButton TS_BtnDetail;
        private System.Windows.Forms.ToolStripButton TS_BtnReFresh;
        private System.Windows.Forms.ToolStripButton TS_BtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabPage TabPage_SensorConfig;
        private System.Windows.Forms.TableLayoutPanel TLP_SensorConfig;
        private UILine Line_SensorConfig;
        private UIGroupBox GpB_ProductInfor_Sensor;
        private UITableLayoutPanel TLP_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStrip TS_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripButton TS_BtnSave_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripButton TS_BtnClear_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripSeparator TS_Separator_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripButton TS_BtnPause_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripComboBox TS_CbBDateTimeFormat_ProductInfor_Sensor;
        private System.Windows.Forms.ToolStripLabel TS_Label_DateTimeFormat_ProductInfor_Sensor;
        private UIRichTextBox URTxtProductInfor_Sensor;
        private UIGroupBox GpB_CmdSend_Sensor;
        private System.Windows.Forms.TableLayoutPanel TLP_CmdSend_Sensor;
        private UICheckBox ChKCmdAppendEnter_CmdSend_Sensor;
        private UILabel Label_CmdAppendEnter_CmdSend_Sensor;
        private UILabel Label_UserCmd1_CmdSend_Sensor;
        private UITextBox TxtUserCmd1_CmdSend_Sensor;
        private UITextBox TxtUserCmd2_CmdSend_Sensor;
        private UITextBox TxtUserCmd3_CmdSend_Sensor;
        private UITextBox TxtUserCmd4_CmdSend_Sensor;
        private UITextBox TxtUserCmd5_CmdSend_Sensor;
        private UILabel Label_UserCmd2_CmdSend_Sensor;
        private UILabel Label_UserCmd3_CmdSend_Sensor;
        private UILabel Label_UserCmd4_CmdSend_Sensor;
        private UILabel Label_UserCmd5_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd1_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd2_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd3_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd4_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd5_CmdSend_Sensor;
        private UILabel Label_UserCmd6_CmdSend_Sensor;
        private UILabel Label_UserCmd7_CmdSend_Sensor;
        private UILabel Label_UserCmd8_CmdSend_Sensor;
        private UILabel Label_UserCmd9_CmdSend_Sensor;
        private UILabel Label_UserCmd10_CmdSend_Sensor;
        private UILabel Label_UserCmd11_CmdSend_Sensor;
        private UILabel Label_UserCmd12_CmdSend_Sensor;
        private UILabel Label_UserCmd13_CmdSend_Sensor;
        private UILabel Label_UserCmd14_CmdSend_Sensor;
        private UITextBox TxtUserCmd6_CmdSend_Sensor;
        private UITextBox TxtUserCmd7_CmdSend_Sensor;
        private UITextBox TxtUserCmd8_CmdSend_Sensor;
        private UITextBox TxtUserCmd9_CmdSend_Sensor;
        private UITextBox TxtUserCmd10_CmdSend_Sensor;
        private UITextBox TxtUserCmd11_CmdSend_Sensor;
        private UITextBox TxtUserCmd12_CmdSend_Sensor;
        private UITextBox TxtUserCmd13_CmdSend_Sensor;
        private UITextBox TxtUserCmd14_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd6_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd7_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd8_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd9_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd10_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd11_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd12_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd13_CmdSend_Sensor;
        private UISymbolButton BtnSend_UserCmd14_CmdSend_Sensor;
        private System.Windows.Forms.TableLayoutPanel TLP_Format_Rx_CmdSend_Sensor;
        private UIRadioButton RBtn_RxFormat_Hex_CmdSend_Sensor;
        private UIRadioButton RBtn_RxFormat_ASCII_CmdSend_Sensor;
        private UILabel Label_Format_Rx_CmdSend_Sensor;
        private UIGroupBox GpB_ConnectParam;
        private System.Windows.Forms.TableLayoutPanel TLP_ConnectParam;
        private UISymbolButton BtnRefresh_PortNameList;
        private UIComboBox CbBPortName;
        private UILabel Label_PortName;
        private UILabel Label_Baudrate;
        private UIComboBox CbBBaudrate;
        private UISymbolButton BtnPortParam;
        private UIButton BtnConnect;
        private UITreeView TreeView_DeviceList;
        private System.Windows.Forms.TableLayoutPanel TLP_Format_Tx_CmdSend_Sensor;
        private UIRadioButton RBtn_TxFormat_Hex_CmdSend_Sensor;
        private UIRadioButton RBtn_TxFormat_ASCII_CmdSend_Sensor;
        private UILabel Label_Format_Tx_CmdSend_Sensor;
        private readonly System.Drawing.Font m_Font = new System.Drawing.Font("Tahoma", 9F);

        /// <summary>
        /// Builds the settings window. The designer layout is created first, and the tab, group box
        /// and font styling below is then applied over it, so these values replace whatever the
        /// designer set for the same properties.
        /// </summary>
        public Dlg_Setting()
        {
            // This must run before any line below. Every control touched afterwards is created
            // here, and using one before this call would throw a NullReferenceException.
            InitializeComponent();

            //设置标签页选中样式
            TabControl_All.TabSelectedForeColor = Color.FromArgb(255, 255, 255);
            // Both tab controls get the same selected-tab text and highlight colours so the main
            // tabs and the side menu look alike. TabControl_All is assigned these two properties
            // again further down, and the last assignment in this constructor is the one that
            // holds.
            TabControl_All.TabSelectedHighColor = Color.FromArgb(133, 97, 198);
            TabControlMenu.TabSelectedForeColor = Color.FromArgb(255, 255, 255);
            TabControlMenu.TabSelectedHighColor = Color.FromArgb(133, 97, 198);

            //设置连接参数GroupBox的默认Margin和Padding
            GpB_ConnectParam.Margin = new Padding(3, 2, 3, 3);
            GpB_ConnectParam.Padding = new Padding(1, 1, 1, 1);

            //设置主TabControl的样式
            TabControl_All.Font = m_Font; //主Tab字体
            // A bottom margin of 0 lets the tab control sit flush against whatever lies below it
            // in the layout.
            TabControl_All.Margin = new Padding(3, 3, 3, 0); //外边距
            TabControl_All.TabBackColor = Color.White; //标签页背景色
            TabControl_All.TabSelectedColor = Color.FromArgb(80, 160, 255);//标签页选中背景色
            TabControl_All.TabSelectedForeColor = Color.White;//标签页选中标签文字颜色
            TabControl_All.TabSelectedHighColor = Color.FromArgb(133, 97, 198);//标签页选中高亮颜色
            // A value of 4 gives a 4-pixel highlight strip on the selected tab, used for both the
            // upper and the lower highlight.
            TabControl_All.TabSelectedHighColorSize = 4;//设置选中标签高亮尺寸(上方高亮和下方高亮尺寸)
            TabControl_All.TabUnSelectedForeColor = Color.FromArgb(48, 48, 48);//未选中标签的文字颜色
            // Every tab header is 120 by 35 pixels. Tab captions wider than 120 pixels will not
            // fit inside the header.
            TabControl_All.ItemSize = new Size(120, 35); //设置标签页头一个标签的尺寸
        }

        /// <summary>
        /// Releases the designer's component container together with the form. The container is
        /// null when the designer created no components that need it, so the check skips disposing
        /// it in that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class disposes the form and its child controls, and must run whether or not
            // components is null.
            base.Dispose(disposing);
        }
    }
}
