/*
 * Runs the main form's window lifecycle and layout. On load it starts the three
 * m_Necly_ProductInfor objects and the real-data timer, checks the license key, and picks the
 * button text and visible controls from the result. On close it first asks for confirmation, then
 * shuts down open connections, data saving, those objects and the timers, copies control states
 * into m_CParam and saves both parameter sets. The other members localize and size result-table
 * columns, build the fixed device tree, toggle the extra connection controls behind a login
 * dialog, and handle the help, language and resize events.
 */
using DalriDor;
using MinoLin;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Sunny.UI;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace IPICConfig
{
	public partial class MainFrame : UIForm
	{
		/// <summary>
		/// Restyles every column of a result table. Each column gets automatic sorting, centred
		/// cells and the m_Color_BG background. Its width comes from the same position in
		/// m_ListColumnWidth. Columns are matched either by their internal Name or by their current
		/// header text, so a header that was already localized still matches. Only columns left
		/// visible add their width to m_TotalWidthExceptNote. Example: stored widths [60, 0, 80] on
		/// a four-column table give widths 60, 2, 80 and 2.
		/// </summary>
		private void ResetDataGridView(DataGridView Item)
		{
			// The total is rebuilt from zero on each call, because the loop below only adds to it.
			this.m_TotalWidthExceptNote = 0;
			for (int i = 0; i < Item.ColumnCount; i++)
			{
				Item.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
				Item.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				Item.Columns[i].DefaultCellStyle.BackColor = this.m_Color_BG;
				Item.Columns[i].MinimumWidth = 2;
				// Columns beyond the stored width list get the minimum width, so a table with more
				// columns than m_ListColumnWidth entries does not throw and the extra columns take
				// almost no space. A stored 0 is raised to the minimum too (as .NET does by itself;
				// Mono throws for a width below MinimumWidth).
				if (i < this.m_ListColumnWidth.Count)
				{
					Item.Columns[i].Width = Math.Max(this.m_ListColumnWidth[i], Item.Columns[i].MinimumWidth);
				}
				else
				{
					Item.Columns[i].Width = Item.Columns[i].MinimumWidth;
				}
				// The ID column is matched only by its header text and keeps the literal header
				// "ID" in every language.
				if (Item.Columns[i].HeaderCell.Value.ToString() == "ID")
				{
					Item.Columns[i].HeaderText = "ID";
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "RecordTime" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_RecordTime)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_RecordTime;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name.ToString() == "Count_TotalBytes" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Count_TotalBytes)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Count_TotalBytes;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "DataStr_DTUName" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataStr_DTUName)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataStr_DTUName;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "SensorID" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_SensorID)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_SensorID;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "SensorEnabled" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_SensorEnabled)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_SensorEnabled;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "TimeStamp" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_TimeStamp)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_TimeStamp;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "UTCTime" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_UTCTime)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_UTCTime;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataX" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataX)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataX;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataY" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataY)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataY;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataZ" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataZ)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataZ;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataT" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataT)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataT;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "Status_Power" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Power)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Power;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_Net" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Net)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Net;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_Sensor" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Sensor)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Sensor;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_Storage" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Storage)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Storage;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_ParamChangeFlag" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_ParamChangeFlag)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_ParamChangeFlag;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_Reserve" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Reserve)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Reserve;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Status_System" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_System)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_System;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "FrameID" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_FrameID)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_FrameID;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataType" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataType)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataType;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "DataOrder" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataOrder)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataOrder;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "Status_Upload" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Status_Upload)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Status_Upload;
					Item.Columns[i].Visible = true;
					this.m_TotalWidthExceptNote += Item.Columns[i].Width;
				}
				else if (Item.Columns[i].Name == "Length_Data" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Length_Data)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Length_Data;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "DataAllStr" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_DataAllStr)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_DataAllStr;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Note" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Note)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Note;
					Item.Columns[i].Visible = false;
				}
				else if (Item.Columns[i].Name == "Remark" || Item.Columns[i].HeaderCell.Value.ToString() == this.m_LanParam.m_Col_Remark)
				{
					Item.Columns[i].HeaderText = this.m_LanParam.m_Col_Remark;
					Item.Columns[i].Visible = false;
				}
				else
				{
					Item.Columns[i].Visible = false;
				}
			}
			// The first row is selected only when the table has rows; an empty table is left
			// without a selection.
			if (Item.RowCount > 0)
			{
				Item.Rows[0].Selected = true;
			}
		}
		/// <summary>
		/// Rebuilds the device tree as one DTU root with exactly 64 sensor children, all tagged
		/// "UnKnow". Clearing first keeps repeated calls, such as after a language change, from
		/// stacking duplicate roots.
		/// </summary>
		private void InitTreeView()
		{
			this.TreeView_DeviceList.Nodes.Clear();
			TreeNode treeNode = new TreeNode(this.m_LanParam.m_TreeNode_Dtu);
			treeNode.Tag = "UnKnow";
			for (int i = 0; i < 64; i++)
			{
				// Sensor labels are 1-based: i = 0 is formatted with 1, and i = 63 with 64.
				TreeNode treeNode2 = new TreeNode(string.Format(this.m_LanParam.m_TreeNode_Sensor, i + 1));
				treeNode2.Tag = "UnKnow";
				treeNode.Nodes.Add(treeNode2);
			}
			this.TreeView_DeviceList.Nodes.Add(treeNode);
			this.TreeView_DeviceList.ExpandAll();
			// The root is selected after expanding so a node is always current right after the
			// rebuild.
			this.TreeView_DeviceList.SelectedNode = this.TreeView_DeviceList.Nodes[0];
		}
		/// <summary>
		/// Startup order: this turns off WinForms' cross-thread check, starts the three objects and
		/// the display timer, then evaluates the license key stored in m_CParam.
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			Control.CheckForIllegalCrossThreadCalls = false;
			this.m_Necly_ProductInfor.StartRun();
			this.m_Necly_ProductInfor_DM.StartRun();
			this.m_Necly_ProductInfor_Sensor.StartRun();
			this.Timer_ShowRealData.Start();
			this.m_IsKeyOK = IsNeclyLicenseKeyOK(this.m_CParam.NeclyLK);
			// A valid key shows the custom-mode text on the mode switch button; otherwise it shows
			// the factory-mode text.
			this.BtnSWModeSwitch.Text = (this.m_IsKeyOK ? this.m_LanParam.m_BtnSWModeSwitch_Custom : this.m_LanParam.m_BtnSWModeSwitch_Factory);
			if (!this.m_IsKeyOK)
			{
				// Without a valid key, this reuses the label double-click toggle. It only hides
				// the extra controls if BtnConnect_VS is visible at this point; if it is not, the
				// toggle opens the login dialog instead.
				this.OnDoubleClick_Label_NormalFuction(null, null);
			}
		}
		private void OnKeyDown_ThisDlg(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			}
		}
		private void OnKeyUp_ThisDlg(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			}
		}
		private void OnClosed(object sender, EventArgs e)
		{
			// All shutdown work is in DoClosed.
			this.DoClosed();
		}
		/// <summary>
		/// Shutdown sequence. The connect handlers run only while their open flag is set, and the
		/// data-save handler only while saving has started. All three get null sender and args, so
		/// they must not rely on them. After the objects and timers stop, the control values are
		/// copied into m_CParam before it is saved, so the saved file reflects the form's final
		/// state.
		/// </summary>
		private void DoClosed()
		{
			if (this.m_IsPortOpened_SP)
			{
				this.OnBtnConnect(null, null);
			}
			if (this.m_IsPortOpened_VS)
			{
				this.OnBtnConnect_VS(null, null);
			}
			if (this.m_Started_DataSave)
			{
				this.OnBtnDataSave(null, null);
			}
			this.m_Necly_ProductInfor.StopRun();
			this.m_Necly_ProductInfor_DM.StopRun();
			this.m_Necly_ProductInfor_Sensor.StopRun();
			this.Timer_ShowRealData.Stop();
			this.Timer_WakeUpDevice.Stop();
			this.Timer_ReadAllParam.Stop();
			this.Timer_ReadStorageData.Stop();
			this.Timer_CheckUploadStatus.Stop();
			this.LoadDataToCParam();
			this.m_CParam.Save();
			// m_VSParam rebuilds its stored strings from its list before Save writes it out.
			this.m_VSParam.LoadStr_FromList();
			this.m_VSParam.Save();
		}
		/// <summary>
		/// Copies control states into m_CParam. Check boxes and radio buttons are stored as 1 or 0:
		/// an ASCII radio button that is checked gives 1, anything else 0. Text boxes are copied
		/// verbatim. Combo box indexes are stored as read, and the try blocks substitute defaults
		/// for the values that can fail to read.
		/// </summary>
		private void LoadDataToCParam()
		{
			this.m_CParam.Index_RxFormat_CmdSend = (this.RBtn_RxFormat_ASCII_CmdSend.Checked ? 1 : 0);
			this.m_CParam.Index_TxFormat_CmdSend = (this.RBtn_TxFormat_ASCII_CmdSend.Checked ? 1 : 0);
			this.m_CParam.Checked_CmdAppendEnter_CmdSend = (this.ChKCmdAppendEnter_CmdSend.Checked ? 1 : 0);
			this.m_CParam.UserCmd1_CmdSend = this.TxtUserCmd1_CmdSend.Text;
			this.m_CParam.UserCmd2_CmdSend = this.TxtUserCmd2_CmdSend.Text;
			this.m_CParam.UserCmd3_CmdSend = this.TxtUserCmd3_CmdSend.Text;
			this.m_CParam.UserCmd4_CmdSend = this.TxtUserCmd4_CmdSend.Text;
			this.m_CParam.UserCmd5_CmdSend = this.TxtUserCmd5_CmdSend.Text;
			this.m_CParam.Checked_TS_BtnSend_ProductInfor = (this.TS_BtnSend_ProductInfor.Checked ? 1 : 0);
			this.m_CParam.Checked_TS_BtnReceive_ProductInfor = (this.TS_BtnReceive_ProductInfor.Checked ? 1 : 0);
			this.m_CParam.Checked_TS_BtnReceive_ProductInfor_Real = (this.TS_BtnReceive_ProductInfor_Real.Checked ? 1 : 0);
			this.m_CParam.Index_CbBDateTimeFormat_ProductInfor = this.TS_CbBDateTimeFormat_ProductInfor.SelectedIndex;
			this.m_CParam.Index_CbBDateTimeFormat_ProductInfor_DM = this.TS_CbBDateTimeFormat_ProductInfor_DM.SelectedIndex;
			try
			{
				// If reading the selected query type throws, index 0 is stored.
				this.m_CParam.Index_QueryType_DataOperation = this.CbBQueryType_DataOperation.SelectedIndex;
			}
			catch
			{
				this.m_CParam.Index_QueryType_DataOperation = 0;
			}
			try
			{
				// With no baud rate selected, SelectedItem is null and ToString throws, so the
				// catch stores "256000".
				this.m_CParam.TransBaudrate_DataOperation = this.CbBTransBaudrate_DataOperation.SelectedItem.ToString();
			}
			catch
			{
				this.m_CParam.TransBaudrate_DataOperation = "256000";
			}
			try
			{
				// Convert.ToUInt32 throws on empty, non-numeric or negative text. For example,
				// "abc" or "-5" stores 50, and "120" stores 120.
				this.m_CParam.MaxCount_DataOperation = (int)Convert.ToUInt32(this.TxtMaxCount_DataOperation.Text);
			}
			catch (Exception)
			{
				this.m_CParam.MaxCount_DataOperation = 50;
			}
			try
			{
				// The start position is always stored as 0, whatever is shown on the form.
				this.m_CParam.StartPos_DataOperation = 0;
			}
			catch (Exception)
			{
				this.m_CParam.StartPos_DataOperation = 0;
			}
			// The sensor page has its own set of format flags, a CRC16 flag and fourteen user
			// commands, all saved separately from the DTU set above.
			this.m_CParam.Index_RxFormat_CmdSend_Sensor = (this.RBtn_RxFormat_ASCII_CmdSend_Sensor.Checked ? 1 : 0);
			this.m_CParam.Index_TxFormat_CmdSend_Sensor = (this.RBtn_TxFormat_ASCII_CmdSend_Sensor.Checked ? 1 : 0);
			this.m_CParam.Checked_CmdAppendEnter_CmdSend_Sensor = (this.ChKCmdAppendEnter_CmdSend_Sensor.Checked ? 1 : 0);
			this.m_CParam.Checked_CRC16_CmdSend_Sensor = (this.ChKAddCRC16_CmdSend_Sensor.Checked ? 1 : 0);
			this.m_CParam.UserCmd1_CmdSend_Sensor = this.TxtUserCmd1_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd2_CmdSend_Sensor = this.TxtUserCmd2_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd3_CmdSend_Sensor = this.TxtUserCmd3_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd4_CmdSend_Sensor = this.TxtUserCmd4_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd5_CmdSend_Sensor = this.TxtUserCmd5_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd6_CmdSend_Sensor = this.TxtUserCmd6_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd7_CmdSend_Sensor = this.TxtUserCmd7_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd8_CmdSend_Sensor = this.TxtUserCmd8_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd9_CmdSend_Sensor = this.TxtUserCmd9_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd10_CmdSend_Sensor = this.TxtUserCmd10_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd11_CmdSend_Sensor = this.TxtUserCmd11_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd12_CmdSend_Sensor = this.TxtUserCmd12_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd13_CmdSend_Sensor = this.TxtUserCmd13_CmdSend_Sensor.Text;
			this.m_CParam.UserCmd14_CmdSend_Sensor = this.TxtUserCmd14_CmdSend_Sensor.Text;
			this.m_CParam.Index_CbBDateTimeFormat_ProductInfor_Sensor = this.TS_CbBDateTimeFormat_ProductInfor_Sensor.SelectedIndex;
		}
		/// <summary>
		/// Setting e.Cancel keeps the form open when the user declines the exit prompt.
		/// </summary>
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			if (!DalriDor_SunnyUI.ShowAskDlg(this.m_LanParam.m_Tips_ExitContent, this.m_LanParam.m_Tips_ExitTitle, UIStyle.Blue))
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Toggles the extra connection and tool controls, using BtnConnect_VS.Visible as the
		/// current state. Hiding needs no check. It collapses column 1 of TLP_DTUConfig to zero
		/// width and widens the remaining connect-parameter columns to 100, 130, 30, 100, 130 and
		/// 100. Showing requires the login dialog to return OK. It restores 260 for that column and
		/// the narrower widths 80, 100, 30, 80, 100 and 90. If the login is cancelled, nothing
		/// changes.
		/// </summary>
		private void OnDoubleClick_Label_NormalFuction(object sender, EventArgs e)
		{
			if (this.BtnConnect_VS.Visible)
			{
				this.GpB_CmdSend.Visible = false;
				this.TLP_DTUConfig.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 0f);
				this.Line1_ConnectParam.Visible = false;
				this.Label_PortName_VS.Visible = false;
				this.Label_Baudrate_VS.Visible = false;
				this.CbBPortName_VS.Visible = false;
				this.CbBBaudrate_VS.Visible = false;
				this.BtnRefresh_PortNameList_VS.Visible = false;
				this.BtnConnect_VS.Visible = false;
				this.Line1_DataOperation.Visible = false;
				this.BtnSetting_VS.Visible = false;
				this.BtnFtpDataCheck_VS.Visible = false;
				this.BtnSWModeSwitch.Visible = false;
				this.TLP_ConnectParam.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 100f);
				this.TLP_ConnectParam.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 130f);
				this.TLP_ConnectParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 30f);
				this.TLP_ConnectParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 100f);
				this.TLP_ConnectParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 130f);
				this.TLP_ConnectParam.ColumnStyles[5] = new ColumnStyle(SizeType.Absolute, 100f);
				// Refresh redraws the table at once so the new column widths show immediately.
				this.TLP_ConnectParam.Refresh();
				return;
			}
			Dlg_Login dlg_Login = new Dlg_Login();
			if (dlg_Login.ShowDialog() == DialogResult.OK)
			{
				this.GpB_CmdSend.Visible = true;
				this.TLP_DTUConfig.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 260f);
				this.Line1_ConnectParam.Visible = true;
				this.Label_PortName_VS.Visible = true;
				this.Label_Baudrate_VS.Visible = true;
				this.CbBPortName_VS.Visible = true;
				this.CbBBaudrate_VS.Visible = true;
				this.BtnRefresh_PortNameList_VS.Visible = true;
				this.BtnConnect_VS.Visible = true;
				this.Line1_DataOperation.Visible = true;
				this.BtnSetting_VS.Visible = true;
				this.BtnFtpDataCheck_VS.Visible = true;
				this.BtnSWModeSwitch.Visible = true;
				this.TLP_ConnectParam.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 80f);
				this.TLP_ConnectParam.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 100f);
				this.TLP_ConnectParam.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 30f);
				this.TLP_ConnectParam.ColumnStyles[3] = new ColumnStyle(SizeType.Absolute, 80f);
				this.TLP_ConnectParam.ColumnStyles[4] = new ColumnStyle(SizeType.Absolute, 100f);
				this.TLP_ConnectParam.ColumnStyles[5] = new ColumnStyle(SizeType.Absolute, 90f);
				this.TLP_ConnectParam.Refresh();
			}
		}
		/// <summary>
		/// Keeps the language button 146 px in from the form's right edge, with the help button 3
		/// px to its left. Example: width 1200 and a 30 px help button give x = 1054 for language
		/// and 1200 − 146 − 30 − 3 = 1021 for help.
		/// </summary>
		private void OnSizeChanged(object sender, EventArgs e)
		{
            this.USBtnLanguage.Location = new Point(base.Width - 146, 4);
            this.USBtnHelp.Location = new Point(base.Width - 146 - this.USBtnHelp.Width - 3, 4);
		}
		/// <summary>
		/// Opens the Chinese instruction PDF from the current working directory. If the file is
		/// missing, it shows a not-found error and returns without launching anything.
		/// </summary>
		private void OnUSBtnHelp(object sender, EventArgs e)
		{
			string text = Directory.GetCurrentDirectory() + "/IPICConfig Instruction-CN.pdf";
			if (!File.Exists(text))
			{
				DalriDor_SunnyUI.ShowErrorDlg("文件未找到！请核实后重试！");
				return;
			}
			// If launching fails, the error text from DalriDor_API is shown instead.
			if (!DalriDor_API.RunApplication(text))
			{
				DalriDor_SunnyUI.ShowErrorDlg(DalriDor_API.GetLastError());
			}
		}
		/// <summary>
		/// Switches between the two languages. Any value other than Language_CH switches to
		/// Chinese. The choice is saved before LoadLanguage re-applies the interface texts, so it
		/// persists even if reloading fails.
		/// </summary>
		private void OnUSBtnLanguage(object sender, EventArgs e)
		{
			if (this.m_CParam.LanguageType == DataStruct.Language_CH)
			{
				this.m_CParam.LanguageType = DataStruct.Language_EN;
			}
			else
			{
				this.m_CParam.LanguageType = DataStruct.Language_CH;
			}
			this.m_CParam.Save();
			this.LoadLanguage();
		}
	}
}
