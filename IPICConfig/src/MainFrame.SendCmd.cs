/*
 * Loads stored real-time records from a SQLite database into a grid and lets the user delete,
 * refresh and export them to Excel. It also sends command bytes over the serial link, optionally
 * arming an acknowledgement timer, and switches the sensor command options between hex and ASCII
 * entry. QueryData stores its SQL in m_QueryStr_Cached only after the query succeeds, and Refresh
 * reruns that string. Each query builds a new m_BS_RealData, which Delete uses to remove the grid
 * row. Callers set m_AckCheckType before calling SendCmdToProduct, because that value decides
 * which log message is written and whether a timer is started.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DalriDor;
using System.Data.SQLite;
using MinoLin;

namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        #region 数据查询
        /// <summary>
        /// Clears the table first, runs the query, turns each record into display strings, then
        /// rebinds the grid. If the query fails, the grid is left empty and the previous cached
        /// query stays in place.
        /// </summary>
        private void QueryData(string SQLStr)
        {
            // 清空DataGridView中的数据刷新-------------------------------------
            m_DT_RealData.Rows.Clear();

            // 用新的记录显示数据-----------------------------------------------
            bool Rst = true;
            // Rst starts as true and is passed by ref, so QueryData reports success or failure
            // through it rather than through the returned reader.
            SQLiteDataReader reader;

            reader = m_DBRealData.QueryData(SQLStr, ref Rst);
            if (Rst == false)
            {
                // Returns before the cache is updated, so a failed query never replaces the last
                // query that worked.
                DalriDor_SunnyUI.ShowErrorDlg(DB_RealData.GetLastError());
                return;
            }
            // Cached here, after success, so that Refresh can rerun exactly this statement.
            m_QueryStr_Cached = SQLStr;

            // Every field is looked up by column name through GetOrdinal. The SQL must therefore
            // return all of these names, but it may list them in any order.
            while (reader.Read())
            {
                string id = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("ID")));
                // Both date columns are shown as "yyyy-MM-dd HH:mm:ss" with a 24-hour clock, so 3
                // PM displays as 15 and not 03.
                string recordtime = String.Format("{0}", reader.GetDateTime(reader.GetOrdinal("RecordTime")).ToString("yyyy-MM-dd HH:mm:ss"));
                string count_TotalBytes = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("Count_TotalBytes")));
                string dataStr_DTUName = String.Format("{0}", reader.GetString(reader.GetOrdinal("DataStr_DTUName")));
                string sensorID = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("SensorID")));
                int IntValue = reader.GetInt32(reader.GetOrdinal("SensorEnabled"));
                string sensorEnabled = IntValue.ToString();
                // The numeric text from the line above is always overwritten: 1 becomes the
                // localized "enabled" text and any other value, including 2, becomes "disabled".
                sensorEnabled = (IntValue == 1) ? m_LanParam.m_Item_Enabled : m_LanParam.m_Item_Disabled;
                string timestamp = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("TimeStamp")));
                string UTCTime = String.Format("{0}", reader.GetDateTime(reader.GetOrdinal("UTCTime")).ToString("yyyy-MM-dd HH:mm:ss"));
                // X, Y and T are shown with three decimals and Z with two. For example, 1.23456
                // becomes "1.235" in the X column and "1.23" in the Z column.
                string dataX = String.Format("{0:0.000}", reader.GetFloat(reader.GetOrdinal("DataX")));
                string dataY = String.Format("{0:0.000}", reader.GetFloat(reader.GetOrdinal("DataY")));
                string dataZ = String.Format("{0:0.00}", reader.GetFloat(reader.GetOrdinal("DataZ")));
                string dataT = String.Format("{0:0.000}", reader.GetFloat(reader.GetOrdinal("DataT")));
                // The special marker values are checked by exact float equality after formatting.
                // SValue_Error3B8 replaces the text with "Error" and SValue_Error3B6 replaces it
                // with "/". Any other value keeps its formatted number.
                if (reader.GetFloat(reader.GetOrdinal("DataX")) == DalriDor_SpecialValue.SValue_Error3B8) dataX = "Error";
                else if (reader.GetFloat(reader.GetOrdinal("DataX")) == DalriDor_SpecialValue.SValue_Error3B6) dataX = "/";
                if (reader.GetFloat(reader.GetOrdinal("DataY")) == DalriDor_SpecialValue.SValue_Error3B8) dataY = "Error";
                else if (reader.GetFloat(reader.GetOrdinal("DataY")) == DalriDor_SpecialValue.SValue_Error3B6) dataY = "/";
                if (reader.GetFloat(reader.GetOrdinal("DataZ")) == DalriDor_SpecialValue.SValue_Error3B8) dataZ = "Error";
                else if (reader.GetFloat(reader.GetOrdinal("DataZ")) == DalriDor_SpecialValue.SValue_Error3B6) dataZ = "/";
                if (reader.GetFloat(reader.GetOrdinal("DataT")) == DalriDor_SpecialValue.SValue_Error3B8) dataT = "Error";
                else if (reader.GetFloat(reader.GetOrdinal("DataT")) == DalriDor_SpecialValue.SValue_Error3B6) dataT = "/";
                // Power status codes 0 to 3 map to localized text. Any other code keeps its
                // numeric string, so 7 is shown as "7".
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_Power"));
                string status_Power = IntValue.ToString();
                if (IntValue == 0) status_Power = m_LanParam.m_Tips_PowerStatus_External;
                else if (IntValue == 1) status_Power = m_LanParam.m_Tips_PowerStatus_Battery;
                else if (IntValue == 2) status_Power = m_LanParam.m_Tips_PowerStatus_Low;
                else if (IntValue == 3) status_Power = m_LanParam.m_Tips_PowerStatus_Emergency;
                // Network status uses the same pattern: codes 0 to 3 get text and any other code
                // is shown as a plain number.
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_Net"));
                string status_Net = IntValue.ToString();
                if (IntValue == 0) status_Net = m_LanParam.m_Tips_NetStatus_NoCon;
                else if (IntValue == 1) status_Net = m_LanParam.m_Tips_NetStatus_GSM;
                else if (IntValue == 2) status_Net = m_LanParam.m_Tips_NetStatus_GPRS;
                else if (IntValue == 3) status_Net = m_LanParam.m_Tips_NetStatus_DataTrans;
                // Only 0 and 1 are translated for the sensor, storage and parameter-change flags
                // that follow. Other values stay numeric.
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_Sensor"));
                string status_Sensor = IntValue.ToString();
                if (IntValue == 0) status_Sensor = m_LanParam.m_Tips_StatusItem_Normal;
                else if (IntValue == 1) status_Sensor = m_LanParam.m_Tips_StatusItem_Failure;
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_Storage"));
                string status_Storage = IntValue.ToString();
                if (IntValue == 0) status_Storage = m_LanParam.m_Tips_StatusItem_Normal;
                else if (IntValue == 1) status_Storage = m_LanParam.m_Tips_StatusItem_StorageError;
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_ParamChangeFlag"));
                string status_ParamChangeFlag = IntValue.ToString();
                if (IntValue == 0) status_ParamChangeFlag = m_LanParam.m_Tips_StatusItem_NoChange;
                else if (IntValue == 1) status_ParamChangeFlag = m_LanParam.m_Tips_StatusItem_HasChange;
                string status_Reserve = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("Status_Reserve")));
                // Formatted as hex with at least two digits, so 10 becomes "0x0A" and 300 becomes
                // "0x12C".
                string status_System = String.Format("0x{0:X2}", reader.GetInt32(reader.GetOrdinal("Status_System")));
                string frameID = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("FrameID")));
                IntValue = reader.GetInt32(reader.GetOrdinal("DataType"));
                string dataType = IntValue.ToString();
                // The label comes from the combo box item at this index. An index outside the item
                // list throws, the exception is swallowed, and the number text is kept. For
                // example, 5 with three items shows "5".
                try
                {
                    dataType = CbBDataType.Items[IntValue].ToString();
                }
                catch (Exception){ }
                IntValue = reader.GetInt32(reader.GetOrdinal("DataOrder"));
                string dataOrder = IntValue.ToString();
                // DataOrder uses the same fallback, based on the items in CbBDataOrder.
                try
                {
                    dataOrder = CbBDataOrder.Items[IntValue].ToString();
                }
                catch (Exception){ }
                IntValue = reader.GetInt32(reader.GetOrdinal("Status_Upload"));
                string status_Upload = IntValue.ToString();
                // Upload status translates 0 and 1. Any other value stays numeric.
                if (IntValue == 0) status_Upload = m_LanParam.m_Tips_StatusItem_Upload_No;
                else if (IntValue == 1) status_Upload = m_LanParam.m_Tips_StatusItem_Upload_Yes;
                string length_Data = String.Format("{0}", reader.GetInt32(reader.GetOrdinal("Length_Data")));
                string dataAllStr = String.Format("{0}", reader.GetString(reader.GetOrdinal("DataAllStr")));
                string note = String.Format("{0}", reader.GetString(reader.GetOrdinal("Note")));
                string remark = String.Format("{0}", reader.GetString(reader.GetOrdinal("Remark")));
                string reserveStr1 = String.Format("{0}", reader.GetString(reader.GetOrdinal("ReserveStr1")));
                string reserveStr2 = String.Format("{0}", reader.GetString(reader.GetOrdinal("ReserveStr2")));
                string reserveStr3 = String.Format("{0}", reader.GetString(reader.GetOrdinal("ReserveStr3")));
                string reserveStr4 = String.Format("{0}", reader.GetString(reader.GetOrdinal("ReserveStr4")));
                string reserveStr5 = String.Format("{0}", reader.GetString(reader.GetOrdinal("ReserveStr5")));

                // The arguments must match the column order of m_DT_RealData, not the order the
                // fields were read. Timestamp, UTCTime and FrameID come before SensorID here.
                m_DT_RealData.Rows.Add(id, recordtime, count_TotalBytes, dataStr_DTUName,
                    timestamp, UTCTime, frameID, sensorID, sensorEnabled, dataX, dataY, dataZ, dataT,
                    status_Power, status_Net, status_Sensor, status_Storage, status_ParamChangeFlag, status_Reserve, status_System, status_Upload,
                    dataType, dataOrder, length_Data, dataAllStr, note, remark, reserveStr1, reserveStr2, reserveStr3, reserveStr4, reserveStr5);
            }

            // 绑定数据源
            m_BS_RealData = new BindingSource();
            // A new BindingSource is created on every query, and Delete relies on this current
            // instance.
            m_BS_RealData.DataSource = m_DT_RealData;
            // 排序
            if (m_DT_RealData.Rows.Count > 0) {
                // Sorts descending by the first column, which receives the ID string. The sort is
                // applied only when there are rows.
                m_BS_RealData.Sort = m_DT_RealData.Columns[0].ColumnName + " DESC";
            }
            // The grid's source is set to null before assigning the new one, so the grid drops its
            // binding to the previous source.
            DGV_DataList.DataSource = null;
            DGV_DataList.DataSource = m_BS_RealData;
            bindingNavigator1.BindingSource = m_BS_RealData;

            // After every successful query this is set to AckCheckType_StatusAndRst, even when no
            // rows were read.
            m_ReadStorageData_Sub = AckCheckType_StatusAndRst;
            ResetDataGridView(DGV_DataList);
            // Toolbar buttons are enabled or disabled from the current row count, including zero.
            SetTSBtnEnabled(DGV_DataList.RowCount);
        }
        /// <summary>
        /// Acts on the first selected row only, even when several rows are selected. The
        /// confirmation text is built from five named cells, so those grid columns must exist.
        /// </summary>
        private void OnTS_BtnDeleteItem(System.Object sender, System.EventArgs e)
        {
            // 检查是否选中项目
            if (DGV_DataList.SelectedRows.Count < 1) {
                DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_NullDataSelected, m_LanParam.m_Tips_FileDelete);
                return;
            }
            // 提问确认问题
            bool Rst = DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_Confirm_DeleteData
                + string.Format(m_LanParam.m_Tips_ID_DeleteData, DGV_DataList.SelectedRows[0].Cells["ID"].Value.ToString())
                + string.Format(m_LanParam.m_Tips_DTUName_DeleteData, DGV_DataList.SelectedRows[0].Cells["DataStr_DTUName"].Value.ToString())
                + string.Format(m_LanParam.m_Tips_SensorID_DeleteData, DGV_DataList.SelectedRows[0].Cells["SensorID"].Value.ToString())
                + string.Format(m_LanParam.m_Tips_UTCTime_DeleteData, DGV_DataList.SelectedRows[0].Cells["UTCTime"].Value.ToString())
                + string.Format(m_LanParam.m_Tips_FrameID_DeleteData, DGV_DataList.SelectedRows[0].Cells["FrameID"].Value.ToString()),
                m_LanParam.m_Tips_FileDelete);
            // 删除数据记录
            if (Rst == false) return;
            string ErrorStr = "";
            DalriDor_SunnyUI.ShowWaitForm();
            try
            {
                // The ID text is trimmed and converted, and the database row is deleted. The grid
                // item is removed only when the delete reports success. A conversion error falls
                // through to the catch block.
                if (m_DBRealData.DeleteItem(Convert.ToInt32(DGV_DataList.SelectedRows[0].Cells["ID"].Value.ToString().Trim()))) {
                    m_BS_RealData.RemoveCurrent();
                }
                else ErrorStr = "Delete RecordData Error1~!\r\n" + DB_RealData.GetLastError();
            }
            catch (System.Exception ee)
            {
                // Any exception, including one from the conversion or from RemoveCurrent, is
                // turned into an error message instead of escaping the handler.
                ErrorStr = "Delete SuggestData Error2~!\r\n" + ee.Message;
            }
            // A 15-unit Thread.Sleep pause (milliseconds) runs before the wait form is hidden. It
            // blocks the UI thread for that time.
            System.Threading.Thread.Sleep(15);
            DalriDor_SunnyUI.HideWaitForm();
            // An empty ErrorStr means the delete succeeded.
            if (ErrorStr.Equals("") == false)
            {
                DalriDor_SunnyUI.ShowErrorDlg(ErrorStr);
            }
            // Re-evaluates the toolbar after the row may have been removed. Deleting the last row
            // disables the buttons that need a row.
            SetTSBtnEnabled(DGV_DataList.RowCount);
        }
        private void OnTS_BtnDetail(System.Object sender, System.EventArgs e)
        {
        }
        private void OnTS_BtnReFresh(System.Object sender, System.EventArgs e)
        {
            // An empty cache means no query has succeeded yet, so there is nothing to rerun.
            if (m_QueryStr_Cached.Equals("")) return;
            QueryData(m_QueryStr_Cached);
        }
        private void OnTS_BtnExport(System.Object sender, System.EventArgs e)
        {
            // 如果数据为空则提示退出
            if (DGV_DataList.RowCount < 1) {
                // Moves focus back to the DTU name query box so the user can start a query.
                DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_NullDataInDGV, m_LanParam.m_Tips_DataExport);
                SetFocus(TxtDTUName_Query);
                return;
            }
            // 如果数据太多则提示限制导出
            if (DGV_DataList.RowCount > 65534) {
                // Rejects exports of more than 65534 rows before the save dialog is shown.
                DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_ErrorStr_DataCountOverMax, m_LanParam.m_Tips_DataExport);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel(*.xls)|*.xls";
            // The default file name embeds the current time with underscores in place of colons,
            // because Windows file names cannot contain ':'.
            saveFileDialog.FileName = "QueryData_" + System.DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss") + ".xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                DalriDor_SunnyUI.ShowWaitForm();
                try
                {
                    Necly_ExportExcel.ExportToExcel(DGV_DataList, m_LanParam.m_Tips_DataQueryRst, saveFileDialog.FileName);
                    // The wait form is hidden before the question dialog so it does not stay up
                    // while the user answers.
                    DalriDor_SunnyUI.HideWaitForm();
                    bool Rst = DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_DataExportOK, m_LanParam.m_Tips_DataExportAsXls);
                    if(Rst)
                    {
                        // Opens the exported file only if the user agrees. A launch failure is
                        // shown using the API's last error.
                        Rst = DalriDor_API.RunApplication(saveFileDialog.FileName);
                        if (Rst == false)
                            DalriDor_SunnyUI.ShowErrorDlg(DalriDor_API.GetLastError());
                    }
                }
                catch (Exception ee)
                {
                    DalriDor_SunnyUI.HideWaitForm();
                    DalriDor_SunnyUI.ShowErrorDlg(m_LanParam.m_Tips_ErrorStr_DataExportFail + ee.ToString());
                }
            }
        }
        #endregion.

        /// <summary>
        /// Moves the keyboard focus to the box and scrolls it so the caret is visible.
        /// </summary>
        private void SetFocus(Sunny.UI.UITextBox TxtParam)
        {
            TxtParam.Focus();
            TxtParam.ScrollToCaret();
        }

        #region 指令发送
        private void SendCmdToProduct(byte[] DataArray)
        {
            // Uses 5000 as the acknowledgement timer interval when the caller gives none.
            SendCmdToProduct(DataArray, 5000);
        }
        private void SendCmdToProduct(byte[] DataArray, int Interval)
        {
            // Clears any error markers left on the input controls by the previous send.
            errorProvider1.Clear();
            // 检查串口是否已连接
            if (m_IsPortOpened_SP == false) {
                // With the port closed, the attempt is logged as an error and the acknowledgement
                // state is reset, so nothing is left waiting for a reply.
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }
            // An empty array returns silently, without logging and without resetting the
            // acknowledgement state.
            if (DataArray.Length == 0) return;

            // Type 0 expects no reply, so the send is logged as already done. Types 1, 2,
            // StatusAndRst and ReadAllParam are logged as "sending". Any other type logs nothing
            // but is still sent below.
            if (m_AckCheckType == 0) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_SendOK, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == 1) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == 2) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == AckCheckType_StatusAndRst) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == AckCheckType_ReadAllParam) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            // 需要检查回应时启动定时器
            if (m_AckCheckType != 0) {
                // For every nonzero acknowledgement type, the timer is armed before the bytes are
                // written.
                SetTimerStatus(Timer_CmdAckCheck, true, Interval);
            }
            // The bytes are written through the current thread's send method.
            m_Necly_SThread.SendCMD_ByCurrentThread(DataArray);
        }
        private void SendCmdToProduct_FWUG(byte[] DataArray)
        {
            // Forwards AckCheckType_FWUG as the Interval argument of the two-argument overload.
            SendCmdToProduct_FWUG(DataArray, AckCheckType_FWUG);
        }
        /// <summary>
        /// Follows the same connection and empty-array checks as SendCmdToProduct, but writes no
        /// send messages and arms Timer_CmdAckCheck_FWUG instead.
        /// </summary>
        private void SendCmdToProduct_FWUG(byte[] DataArray, int Interval)
        {
            errorProvider1.Clear();
            // 检查串口是否已连接
            if (m_IsPortOpened_SP == false) {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }
            if (DataArray.Length == 0) return;

            // 需要检查回应时启动定时器
            if (m_AckCheckType != 0) {
                SetTimerStatus(Timer_CmdAckCheck_FWUG, true, Interval);
            }
            m_Necly_SThread.SendCMD_ByCurrentThread(DataArray);
        }
        /// <summary>
        /// Only writes the send status to the DM log; it sends no bytes. It covers types 0, 1, 2
        /// and StatusAndRst, so ReadAllParam and other types log nothing.
        /// </summary>
        private void ShowDMDataStr_SendCmd()
        {
            // Unlike the send methods, it does not reset the acknowledgement state when the port
            // is closed.
            if (m_IsPortOpened_SP == false) {
                SaveAndShowDataStr_DM("\r\n");
                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                return;
            }
            if (m_AckCheckType == 0) {
                SaveAndShowDataStr_DM("\r\n");
                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Cmd_SendOK, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == 1) {
                SaveAndShowDataStr_DM("\r\n");
                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == 2) {
                SaveAndShowDataStr_DM("\r\n");
                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
            else if (m_AckCheckType == AckCheckType_StatusAndRst) {
                SaveAndShowDataStr_DM("\r\n");
                SaveAndShowDataStr_DM(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            }
        }
        #endregion.

        #region 传感器指令发送
        private void OnRBtn_TxFormat_Hex_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            // Both format radio buttons share TxFormatChange, so the layout always follows
            // whichever button is checked.
            TxFormatChange();
        }
        private void OnRBtn_TxFormat_ASCII_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            TxFormatChange();
        }
        /// <summary>
        /// Hides every option control first, then shows only the pair for the selected format. The
        /// table's column widths are set to match.
        /// </summary>
        private void TxFormatChange()
        {
            Label_CmdAppendEnter_CmdSend_Sensor.Visible = false;
            ChKCmdAppendEnter_CmdSend_Sensor.Visible = false;
            Line2_SensorConfig.Visible = false;
            Label_AddCRC16_CmdSend_Sensor.Visible = false;
            ChKAddCRC16_CmdSend_Sensor.Visible = false;
            // HEX格式：显示CRC16选项
            if (RBtn_TxFormat_Hex_CmdSend_Sensor.Checked) {
                Label_AddCRC16_CmdSend_Sensor.Visible = true;
                ChKAddCRC16_CmdSend_Sensor.Visible = true;
                // In hex mode columns 3 and 4 get 110 and 70 and all others collapse to 0, so only
                // the CRC16 option takes space.
                TLP_Option.ColumnStyles[0].Width = 0f;
                TLP_Option.ColumnStyles[1].Width = 0f;
                TLP_Option.ColumnStyles[2].Width = 0f;
                TLP_Option.ColumnStyles[3].Width = 110f;
                TLP_Option.ColumnStyles[4].Width = 70f;
                return;
            }
            // ASCII格式：显示追加回车选项
            Label_CmdAppendEnter_CmdSend_Sensor.Visible = true;
            ChKCmdAppendEnter_CmdSend_Sensor.Visible = true;
            // In ASCII mode columns 0 and 1 take the space for the append-Enter option. Column 2
            // is set to 0 in both modes.
            TLP_Option.ColumnStyles[0].Width = 110f;
            TLP_Option.ColumnStyles[1].Width = 70f;
            TLP_Option.ColumnStyles[2].Width = 0f;
            TLP_Option.ColumnStyles[3].Width = 0f;
            TLP_Option.ColumnStyles[4].Width = 0f;
        }
        private void OnBtnSend_UserCmd1_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            // Each user command button passes its own text box to SendCmd_SensorCmd, which handles
            // the actual sending.
            SendCmd_SensorCmd(TxtUserCmd1_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd2_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd2_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd3_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd3_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd4_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd4_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd5_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd5_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd6_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd6_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd7_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd7_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd8_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd8_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd9_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd9_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd10_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd10_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd11_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd11_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd12_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd12_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd13_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd13_CmdSend_Sensor);
        }
        private void OnBtnSend_UserCmd14_CmdSend_Sensor(System.Object sender, System.EventArgs e)
        {
            SendCmd_SensorCmd(TxtUserCmd14_CmdSend_Sensor);
        }
        #endregion.
    }
}
