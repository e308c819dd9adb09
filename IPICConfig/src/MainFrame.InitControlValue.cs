/*
 * Copies saved settings from m_CParam and language strings from m_LanParam into the main window's
 * controls, then sets which controls are read-only or hidden. InitControlValue fills serial-port
 * lists, baud rates, date formats, radio buttons, check boxes and stored command texts. The Init_*
 * helpers give each control kind the same margins, padding, corner radius and the shared m_Font.
 * SetTSBtnEnabled ties toolbar buttons to the data grid's row count and m_ReadStorageData_Sub.
 * InitDT_RealData and LoadListColumnWidth each build a 32-entry list, one of column definitions
 * and one of widths.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Drawing;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Sockets;

using System.Data.SQLite;

using DalriDor;

namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        /// <summary>
        /// Item lists must be loaded before a saved value is selected, because selecting looks for
        /// that value among the loaded items. The list li1 is reused for four different baud-rate
        /// combo boxes, so it is cleared and refilled before each use.
        /// </summary>
        private void InitControlValue()
        {
            // The main port offers a single baud rate, 256000.
            List<string> li1 = new List<string> { "256000" };

            DalriDor_SunnyUI.LoadPortName(CbBPortName);
            DalriDor_SunnyUI.LoadBaudRate(CbBBaudrate, li1);
            // Port names and baud rates are restored only after LoadPortName and LoadBaudRate have
            // filled the lists they are matched against.
            DalriDor_SunnyUI.SetSelectedItem_ComboBox(CbBPortName, m_CParam.PortName);
            DalriDor_SunnyUI.SetSelectedItem_ComboBox(CbBBaudrate, m_CParam.Baudrate);

            // The second port, the _VS set, offers four rates from 2400 to 19200 in place of the
            // single 256000 entry.
            li1.Clear();
            li1.Add("2400");
            li1.Add("4800");
            li1.Add("9600");
            li1.Add("19200");

            DalriDor_SunnyUI.LoadPortName(CbBPortName_VS);
            DalriDor_SunnyUI.LoadBaudRate(CbBBaudrate_VS, li1);
            DalriDor_SunnyUI.SetSelectedItem_ComboBox(CbBPortName_VS, m_CParam.PortName_VS);
            DalriDor_SunnyUI.SetSelectedItem_ComboBox(CbBBaudrate_VS, m_CParam.Baudrate_VS);

            // Settings store check states as integers: only 1 ticks the box, and any other value,
            // including 0 or a corrupted number, leaves it unticked.
            TS_BtnSend_ProductInfor.Checked = m_CParam.Checked_TS_BtnSend_ProductInfor == 1;
            TS_BtnReceive_ProductInfor.Checked = m_CParam.Checked_TS_BtnReceive_ProductInfor == 1;
            TS_BtnReceive_ProductInfor_Real.Checked = m_CParam.Checked_TS_BtnReceive_ProductInfor_Real == 1;

            // Clearing first keeps a repeated call from adding the five formats twice. The saved
            // index must fall within 0 to 4, or be -1 for no selection, because any other value
            // makes the SelectedIndex setter throw ArgumentOutOfRangeException.
            TS_CbBDateTimeFormat_ProductInfor.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor.SelectedIndex = m_CParam.Index_CbBDateTimeFormat_ProductInfor;

            // This list gets the same five formats and the same index rule, but it reads its own
            // saved index.
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor_DM.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex = m_CParam.Index_CbBDateTimeFormat_ProductInfor_DM;

            // The same four rates are loaded again, this time for CbBSensorBaudrate.
            li1.Clear();
            li1.Add("2400");
            li1.Add("4800");
            li1.Add("9600");
            li1.Add("19200");

            DTP_SysTime.Value = System.DateTime.Now;
            DTP_CollectStartTime.Value = System.DateTime.Now;
            // Item order sets the index: Disabled is index 0 and Enabled is index 1.
            DalriDor_SunnyUI.LoadCbBItem(CbBSMSEnabled, new string[] { m_LanParam.m_Item_Disabled, m_LanParam.m_Item_Enabled });
            DalriDor_SunnyUI.LoadCbBItem(CbBSensorModel, new string[] { "ZCT-CX200B/300B" });
            DalriDor_SunnyUI.LoadBaudRate(CbBSensorBaudrate, li1);
            // The handler is called directly, with a null sender and null event args, so controls
            // that depend on the SMS choice match the list's starting state. The handler therefore
            // must not use either argument.
            OnSelectedIndexChanged_CbBSMSEnabled(null, null);


            // The data-type and data-order lists come from language strings, so their text follows
            // the current language while item positions stay fixed.
            DalriDor_SunnyUI.LoadCbBItem(CbBDataType, new string[] { m_LanParam.m_Item_DataType_1, m_LanParam.m_Item_DataType_2, m_LanParam.m_Item_DataType_3, m_LanParam.m_Item_DataType_4 });
            DalriDor_SunnyUI.LoadCbBItem(CbBDataOrder, new string[] { m_LanParam.m_Item_DataOrder_1, m_LanParam.m_Item_DataOrder_2 });
            DTP_FileCompileDate_FW.Value = System.DateTime.Now;

            // The transfer baud-rate list again holds only 256000.
            li1.Clear();
            li1.Add("256000");

            DalriDor_SunnyUI.LoadCbBItem(CbBQueryType_DataOperation, new string[] { m_LanParam.m_Item_QueryType_All, m_LanParam.m_Item_QueryType_NotUp });
            DalriDor_SunnyUI.LoadCbBItem(CbBTransBaudrate_DataOperation, li1);

            // Each format is a pair of radio buttons: index 0 selects Hex and 1 selects ASCII. Any
            // other stored value leaves both buttons of the pair unchecked.
            RBtn_RxFormat_Hex_CmdSend.Checked = m_CParam.Index_RxFormat_CmdSend == 0;
            RBtn_RxFormat_ASCII_CmdSend.Checked = m_CParam.Index_RxFormat_CmdSend == 1;

            RBtn_TxFormat_Hex_CmdSend.Checked = m_CParam.Index_TxFormat_CmdSend == 0;
            RBtn_TxFormat_ASCII_CmdSend.Checked = m_CParam.Index_TxFormat_CmdSend == 1;

            ChKCmdAppendEnter_CmdSend.Checked = m_CParam.Checked_CmdAppendEnter_CmdSend == 1;

            TxtUserCmd1_CmdSend.Text = m_CParam.UserCmd1_CmdSend;
            TxtUserCmd2_CmdSend.Text = m_CParam.UserCmd2_CmdSend;
            TxtUserCmd3_CmdSend.Text = m_CParam.UserCmd3_CmdSend;
            TxtUserCmd4_CmdSend.Text = m_CParam.UserCmd4_CmdSend;
            TxtUserCmd5_CmdSend.Text = m_CParam.UserCmd5_CmdSend;

            // Toolbar buttons are matched to the rows the grid holds at this point.
            SetTSBtnEnabled(DGV_DataList.RowCount);

            // A maximum of 1 with a value of 0 shows an empty bar until a read sets real bounds.
            ProcessBar_Progress_DataRead.Maximum = 1;
            ProcessBar_Progress_DataRead.Value = 0;

            DTP_BeginDate_Query.Value = System.DateTime.Now;
            DTP_EndDate_Query.Value = System.DateTime.Now;
            // Both dates are set to now and then unticked. No date filter is active, but a date
            // the user ticks starts at today.
            DTP_BeginDate_Query.Checked = false;
            DTP_EndDate_Query.Checked = false;

            DalriDor_SunnyUI.SetSelectedIndex_ComboBox(CbBQueryType_DataOperation, m_CParam.Index_QueryType_DataOperation);
            DalriDor_SunnyUI.SetSelectedItem_ComboBox(CbBTransBaudrate_DataOperation, m_CParam.TransBaudrate_DataOperation);
            // The numeric settings are shown as plain decimal text, for example 500 becomes "500".
            TxtMaxCount_DataOperation.Text = m_CParam.MaxCount_DataOperation.ToString();
            TxtStartPos_DataOperation.Text = m_CParam.StartPos_DataOperation.ToString();

            RBtn_RxFormat_Hex_CmdSend_Sensor.Checked = m_CParam.Index_RxFormat_CmdSend_Sensor == 0;
            RBtn_RxFormat_ASCII_CmdSend_Sensor.Checked = m_CParam.Index_RxFormat_CmdSend_Sensor == 1;

            RBtn_TxFormat_Hex_CmdSend_Sensor.Checked = m_CParam.Index_TxFormat_CmdSend_Sensor == 0;
            RBtn_TxFormat_ASCII_CmdSend_Sensor.Checked = m_CParam.Index_TxFormat_CmdSend_Sensor == 1;

            ChKCmdAppendEnter_CmdSend_Sensor.Checked = m_CParam.Checked_CmdAppendEnter_CmdSend_Sensor == 1;
            ChKAddCRC16_CmdSend_Sensor.Checked = m_CParam.Checked_CRC16_CmdSend_Sensor == 1;

            // TxFormatChange runs only after the sensor format radio buttons and the CRC and Enter
            // check boxes hold their loaded values.
            TxFormatChange();

            // The sensor page restores 14 stored commands, while the general command page restores
            // 5.
            TxtUserCmd1_CmdSend_Sensor.Text = m_CParam.UserCmd1_CmdSend_Sensor;
            TxtUserCmd2_CmdSend_Sensor.Text = m_CParam.UserCmd2_CmdSend_Sensor;
            TxtUserCmd3_CmdSend_Sensor.Text = m_CParam.UserCmd3_CmdSend_Sensor;
            TxtUserCmd4_CmdSend_Sensor.Text = m_CParam.UserCmd4_CmdSend_Sensor;
            TxtUserCmd5_CmdSend_Sensor.Text = m_CParam.UserCmd5_CmdSend_Sensor;

            TxtUserCmd6_CmdSend_Sensor.Text = m_CParam.UserCmd6_CmdSend_Sensor;
            TxtUserCmd7_CmdSend_Sensor.Text = m_CParam.UserCmd7_CmdSend_Sensor;
            TxtUserCmd8_CmdSend_Sensor.Text = m_CParam.UserCmd8_CmdSend_Sensor;
            TxtUserCmd9_CmdSend_Sensor.Text = m_CParam.UserCmd9_CmdSend_Sensor;
            TxtUserCmd10_CmdSend_Sensor.Text = m_CParam.UserCmd10_CmdSend_Sensor;

            TxtUserCmd11_CmdSend_Sensor.Text = m_CParam.UserCmd11_CmdSend_Sensor;
            TxtUserCmd12_CmdSend_Sensor.Text = m_CParam.UserCmd12_CmdSend_Sensor;
            TxtUserCmd13_CmdSend_Sensor.Text = m_CParam.UserCmd13_CmdSend_Sensor;
            TxtUserCmd14_CmdSend_Sensor.Text = m_CParam.UserCmd14_CmdSend_Sensor;

            // The sensor product-info date format takes the same five entries and reads its own
            // saved index, which must also be within 0 to 4.
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Clear();
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat1);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat2);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat3);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat4);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.Add(m_LanParam.m_TS_DateTimeFormat5);
            TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex = m_CParam.Index_CbBDateTimeFormat_ProductInfor_Sensor;
        }

        /// <summary>
        /// The three product-info boxes become read-only. The device ID, version and start-position
        /// boxes are locked and filled with m_Color_BG, so their read-only fill matches the
        /// background.
        /// </summary>
        private void InitControlEnabled()
        {
            URTxtProductInfor.ReadOnly = true;
            URTxtProductInfor_DM.ReadOnly = true;
            URTxtProductInfor_Sensor.ReadOnly = true;

            DalriDor_SunnyUI.SetTxtReadOnly(TxtDeviceID, true);
            TxtDeviceID.FillReadOnlyColor = m_Color_BG;

            DalriDor_SunnyUI.SetTxtReadOnly(TxtVersion, true);
            TxtVersion.FillReadOnlyColor = m_Color_BG;

            DalriDor_SunnyUI.SetTxtReadOnly(TxtStartPos_DataOperation, true);
            TxtStartPos_DataOperation.FillReadOnlyColor = m_Color_BG;
        }

        /// <summary>
        /// The listed controls are hidden but not removed, so code that reads or writes them keeps
        /// working while the user cannot see or click them.
        /// </summary>
        private void InitControlVisible()
        {
            BtnTest.Visible = false;
            BtnPortParam.Visible = false;

            TS_BtnShowOption.Visible = false;

            ChkDataSave_CmdSend.Visible = false;
            TS_BtnDetail.Visible = false;

            BtnReadRealDataOnce.Visible = false;
            BtnUploadLatestData.Visible = false;

            Label_Format_Rx_CmdSend_Sensor.Visible = false;
            TLP_Format_Rx_CmdSend_Sensor.Visible = false;

            TreeView_DeviceList.Visible = false;

            Label_UserCmd5_CmdSend.Visible = false;
            TxtUserCmd5_CmdSend.Visible = false;
            BtnSend_UserCmd5_CmdSend.Visible = false;

            BtnReset_CmdSend_Sensor.Visible = false;
        }

        /// <summary>
        /// Table panels are styled with zero margin and padding, so nested panels fit flush against
        /// each other.
        /// </summary>
        private void Init_TLP_0_0(TableLayoutPanel Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(0);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Font = m_Font;
        }
        /// <summary>
        /// This variant differs only in a 3-pixel outer margin.
        /// </summary>
        private void Init_TLP_3_0(TableLayoutPanel Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Font = m_Font;
        }

        /// <summary>
        /// The group box title is offset by 10 pixels, and the margin is uneven: 4 left, 5 top, 4
        /// right and 3 bottom.
        /// </summary>
        private void Init_UGpB(Sunny.UI.UIGroupBox Item)
        {
            Item.TitleTop = 10;
            Item.Margin = new System.Windows.Forms.Padding(4, 5, 4, 3);
            Item.Padding = DalriDor_Layout.Padding_UGpB;
            Item.TabStop = true;
            Item.Radius = 5;
            Item.Font = m_Font;
        }

        /// <summary>
        /// Labels get a 3-pixel gap on the sides only, so they line up vertically with their
        /// neighbours.
        /// </summary>
        private void Init_Label(Sunny.UI.UILabel Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            Item.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            Item.Font = m_Font;
        }
        /// <summary>
        /// Text boxes get the shared Margin_3 layout value, zero padding and 5-pixel rounded
        /// corners.
        /// </summary>
        private void Init_UTxt(Sunny.UI.UITextBox Item)
        {
            Item.Margin = DalriDor_Layout.Margin_3;
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Radius = 5;
            Item.Font = m_Font;
        }

        /// <summary>
        /// ImeMode.Close turns the input method editor off whenever the box has focus.
        /// </summary>
        private void Init_URichTxt(Sunny.UI.UIRichTextBox Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Item.Padding = DalriDor_Layout.Padding_2;
            Item.Radius = 5;
            Item.ImeMode = System.Windows.Forms.ImeMode.Close;
            Item.Font = m_Font;
        }

        /// <summary>
        /// The right padding of 30 is much larger than the 2-pixel top and bottom padding.
        /// DropDownList style stops the user from typing free text, so only loaded items can be
        /// chosen.
        /// </summary>
        private void Init_UCbB(Sunny.UI.UIComboBox Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            Item.Padding = new System.Windows.Forms.Padding(0, 2, 30, 2);
            Item.Radius = 5;
            Item.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            Item.Font = m_Font;
        }
        private void Init_UChK(Sunny.UI.UICheckBox Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Radius = 5;
            Item.Font = m_Font;
        }
        private void Init_URBtn(Sunny.UI.UIRadioButton Item)
        {
            Item.Margin = new System.Windows.Forms.Padding(3);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Radius = 5;
            Item.Font = m_Font;
        }
        /// <summary>
        /// This overload passes Blue as the default style to the two-argument version.
        /// </summary>
        private void Init_UBtn(Sunny.UI.UIButton Item)
        {
            Init_UBtn(Item, Sunny.UI.UIStyle.Blue);
        }
        /// <summary>
        /// The focus highlight is turned off, so a focused button looks the same as the other
        /// buttons.
        /// </summary>
        private void Init_UBtn(Sunny.UI.UIButton Item, Sunny.UI.UIStyle Style)
        {
            Item.Margin = new System.Windows.Forms.Padding(3);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Style = Style;
            Item.ShowFocusColor = false;
            Item.Radius = 5;
            Item.Font = m_Font;
        }
        /// <summary>
        /// Symbol buttons default to Blue, like plain buttons, but use a 2-pixel margin instead of
        /// 3.
        /// </summary>
        private void Init_USBtn(Sunny.UI.UISymbolButton Item)
        {
            Init_USBtn(Item, Sunny.UI.UIStyle.Blue);
        }
        private void Init_USBtn(Sunny.UI.UISymbolButton Item, Sunny.UI.UIStyle Style)
        {
            Item.Margin = new System.Windows.Forms.Padding(2);
            Item.Padding = new System.Windows.Forms.Padding(0);
            Item.Style = Style;
            Item.ShowFocusColor = false;
            Item.Radius = 5;
            Item.Font = m_Font;
        }


        /// <summary>
        /// Refresh stays enabled in both branches, and Detail and Export need at least one row. For
        /// example, 5 rows with m_ReadStorageData_Sub equal to AckCheckType_StatusAndRst enable all
        /// four buttons. The same 5 rows with any other value leave Delete disabled, and 0 rows
        /// leave only Refresh enabled.
        /// </summary>
        private void SetTSBtnEnabled(int RowCount)
        {
            if (RowCount > 0)
            {
                // Deleting is allowed only when the last storage read used the
                // AckCheckType_StatusAndRst mode.
                if (m_ReadStorageData_Sub == AckCheckType_StatusAndRst)
                {
                    TS_BtnDeleteItem.Enabled = true;
                }
                else
                {
                    TS_BtnDeleteItem.Enabled = false;
                }
                TS_BtnReFresh.Enabled = true;
                TS_BtnDetail.Enabled = true;
                TS_BtnExport.Enabled = true;
            }
            else
            {
                TS_BtnDeleteItem.Enabled = false;
                TS_BtnReFresh.Enabled = true;
                TS_BtnDetail.Enabled = false;
                TS_BtnExport.Enabled = false;
            }
        }

        /// <summary>
        /// DoubleBuffered is a non-public property of Control, so it is set through reflection with
        /// the NonPublic and Instance binding flags. The loop styles the columns that already
        /// exist: centred text, background colour m_Color_BG, automatic sorting, and a minimum
        /// width of 2.
        /// </summary>
        private void InitDataGridView(System.Windows.Forms.DataGridView Item,bool IsFullInit)
        {
            // 下面两行代码解决 DataGridView 卡顿问题  
            System.Reflection.PropertyInfo pi = Item.GetType().GetProperty("DoubleBuffered"
           , System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(Item, true, null);
            Item.Font = m_Font;
            Item.MultiSelect = false;  //是否允许多行选择 
            Item.RowHeadersVisible = false;//是否显示行标题
            Item.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Item.AllowUserToAddRows = false;  //是否允许用户添加行 

            for (int i = 0; i < Item.ColumnCount; ++i)
            {
                Item.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                Item.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Item.Columns[i].DefaultCellStyle.BackColor = m_Color_BG;
                Item.Columns[i].MinimumWidth = 2;
            }
            // A full initialisation removes the existing columns after the loop has styled them,
            // so the per-column styling is kept only when IsFullInit is false. Read-only mode and
            // whole-row selection apply to the grid and stay in effect either way.
            if (IsFullInit)
            {
                Item.Columns.Clear();
                Item.ReadOnly = true;  //禁止改变所有数据
                Item.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }
        /// <summary>
        /// The columns are cleared first because adding a column name that already exists throws
        /// DuplicateNameException, which would happen on a second call. ID is typed as UInt64, and
        /// the other 31 columns are strings, so numeric fields are stored as text.
        /// </summary>
        private void InitDT_RealData()
        {
            m_DT_RealData.Columns.Clear();
            m_DT_RealData.Columns.Add("ID", typeof(UInt64));
            m_DT_RealData.Columns.Add("RecordTime", typeof(string));
            m_DT_RealData.Columns.Add("Count_TotalBytes", typeof(string));
            m_DT_RealData.Columns.Add("DataStr_DTUName", typeof(string));
            m_DT_RealData.Columns.Add("TimeStamp", typeof(string));
            m_DT_RealData.Columns.Add("UTCTime", typeof(string));
            m_DT_RealData.Columns.Add("FrameID", typeof(string));
            m_DT_RealData.Columns.Add("SensorID", typeof(string));
            m_DT_RealData.Columns.Add("SensorEnabled", typeof(string));
            m_DT_RealData.Columns.Add("DataX", typeof(string));
            m_DT_RealData.Columns.Add("DataY", typeof(string));
            m_DT_RealData.Columns.Add("DataZ", typeof(string));
            m_DT_RealData.Columns.Add("DataT", typeof(string));
            m_DT_RealData.Columns.Add("Status_Power", typeof(string));
            m_DT_RealData.Columns.Add("Status_Net", typeof(string));
            m_DT_RealData.Columns.Add("Status_Sensor", typeof(string));
            m_DT_RealData.Columns.Add("Status_Storage", typeof(string));
            m_DT_RealData.Columns.Add("Status_ParamChangeFlag", typeof(string));
            m_DT_RealData.Columns.Add("Status_Reserve", typeof(string));
            m_DT_RealData.Columns.Add("Status_System", typeof(string));
            m_DT_RealData.Columns.Add("Status_Upload", typeof(string));
            m_DT_RealData.Columns.Add("DataType", typeof(string));
            m_DT_RealData.Columns.Add("DataOrder", typeof(string));
            m_DT_RealData.Columns.Add("Length_Data", typeof(string));
            m_DT_RealData.Columns.Add("DataAllStr", typeof(string));
            m_DT_RealData.Columns.Add("Note", typeof(string));
            m_DT_RealData.Columns.Add("Remark", typeof(string));
            m_DT_RealData.Columns.Add("ReserveStr1", typeof(string));
            m_DT_RealData.Columns.Add("ReserveStr2", typeof(string));
            m_DT_RealData.Columns.Add("ReserveStr3", typeof(string));
            m_DT_RealData.Columns.Add("ReserveStr4", typeof(string));
            m_DT_RealData.Columns.Add("ReserveStr5", typeof(string));
        }

        /// <summary>
        /// The sensor grid gets 64 rows, each built from four cell values: the number 1 to 64,
        /// false, 0.1, and the same number again. For example, the tenth row holds 10, false, 0.1
        /// and 10. Rows.Clear runs first so repeated calls do not add more rows.
        /// </summary>
        private void InitDGV_SensorList()
        {
            DGV_SensorList.Rows.Clear();
            int Count_Sensor = 64;
            for (int i = 0; i < Count_Sensor; i++)
            {
                DGV_SensorList.Rows.Add(new object[] { i + 1, false, 0.1, i + 1 });
            }

            // Making the first column read-only stops the user from editing the number shown
            // there.
            DGV_SensorList.Columns[0].ReadOnly = true;
        }

        /// <summary>
        /// The list is cleared before it is refilled, so repeated calls always leave exactly 32
        /// entries and never append to an earlier set. Each 0x64 entry equals 100, and several
        /// entries are 0, including the last nine.
        /// </summary>
        private void LoadListColumnWidth()
        {
            m_ListColumnWidth.Clear();
            m_ListColumnWidth.Add(50);
            m_ListColumnWidth.Add(126);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0x64);
            m_ListColumnWidth.Add(0x64);
            m_ListColumnWidth.Add(126);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(70);
            m_ListColumnWidth.Add(70);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(70);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(90);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(80);
            m_ListColumnWidth.Add(96);
            m_ListColumnWidth.Add(90);
            m_ListColumnWidth.Add(90);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
            m_ListColumnWidth.Add(0);
        }
    }
}
