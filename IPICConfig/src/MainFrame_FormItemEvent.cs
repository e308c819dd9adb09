/*
 * Partial MainFrame logic that runs a serial-connected device from the UI. Received records become
 * rows of the shared m_DT_RealData table, and in storage mode each record is also saved and
 * written to its own CSV file. It also fills the sensor list grid and pushes values into text
 * boxes, date pickers and combo boxes through BeginInvoke delegates. Command buttons record the
 * expected reply in m_Str_RxCmd and a check type in m_AckCheckType before sending, and timer
 * handlers resend, count retries, handle reply timeouts and move firmware upgrade data block by
 * block. ResetAckCheckParam is the common exit that clears this shared state and hides the wait
 * form.
 */
using System;
using System.Collections.Generic;
using DalriDor;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Data;
using System.IO;
using Sunny.UI;

namespace IPICConfig
{
    public partial class MainFrame
    {
     
        #region 延时加载参数界面值
        //延时加载参数界面
        private void OnTimer_LoadParamToControl(object sender, EventArgs e)
        {
            // Stopped first so this timer acts as a one-shot delay: each Start gives exactly one
            // reload followed by the load-OK tip.
            Timer_LoadParamToControl.Stop();
            // m_DeviceParam is reset before LoadParamToControl runs, and the tip is shown only
            // after both.
            m_DeviceParam.Reset();
            LoadParamToControl();
            SaveAndShowDataStr(m_LanParam.m_Tips_CFG_LoadOK, DalriDor_MsgStrType.MsgStrType_Purple);
        }

        private void LoadParamToControl()
        {
       
        }
        #endregion


        #region 显示传感器实时监测数据界面
        void OnTimer_ShowRealData(object sender, EventArgs e)
        {
            // Any exception on a tick is caught and dropped, so the timer keeps firing on later
            // ticks.
            try
            {
                // Nothing queued: leave without touching the shared list.
                if (m_List_ProData.Count < 1)
                {
                    return;
                }

                // Takes a snapshot of the queued product data and then empties the shared list, so
                // each queued item is taken by one tick only.
                List<ProductData> ProDataList = new List<ProductData>();
                ProDataList.AddRange(m_List_ProData);
                m_List_ProData.Clear();

                int SensorCount = ProDataList.Count;
            }
            catch (Exception)
            {

            }
        }
        #endregion


        #region 从串口收到传感器设置点信息与参数更新


        /// <summary>
        /// 响应事件，显示传感器列表
        /// </summary>
        /// <param name="ParamItem"></param>
        private void OnEvent_ShowDGV_SensorList(DeviceParam_SensorParam_Detail ParamItem)
        {
            // The grid is rebuilt from scratch on each event, one row per slot of
            // m_Array_SensorEnabled. m_Array_SensorLength and m_Array_SensorID are read at the
            // same index, so they must be at least as long.
            DGV_SensorList.Rows.Clear();

            for (int i = 0; i < ParamItem.m_Array_SensorEnabled.Length; i++)
            {
                // Columns are the 1-based slot number, the enabled flag as a bool (only the value
                // 1 counts as enabled), the length scaled by 0.01 (a stored 250 shows as 2.5), and
                // the sensor ID.
                DGV_SensorList.Rows.Add(
                    i + 1,
                    ParamItem.m_Array_SensorEnabled[i] == 1,
                    ParamItem.m_Array_SensorLength[i] * 0.01,
                    ParamItem.m_Array_SensorID[i]
                );
            }

            // Only the slot number column is locked; the other columns stay editable.
            DGV_SensorList.Columns[0].ReadOnly = true;
        }
        #endregion



        #region 设置数据显示界面
        /// <summary>
        /// 响应事件，显示参数
        /// </summary>
        /// <param name="List_Record"></param>
        /// <param name="OperationType"></param>
        private void OnEvent_ShowData_Record(List<DeviceParam_Record> List_Record, int OperationType)
        {
            // A null list skips the display step, but OperationType 1 still resets the grid
            // layout.
            if (List_Record != null)
            {
                ShowData_Record(List_Record);
            }

            if (OperationType == 1)
            {
                // Runs after any new rows have been added, so the reset sees the final row set.
                ResetDataGridView(DGV_DataList);
            }
        }
        /// <summary>
        /// Appends one table row per item of every undamaged record, numbering rows after the
        /// existing ones. It then binds the grid if needed and reports whether CSV writing
        /// succeeded.
        /// </summary>
        private void ShowData_Record(List<DeviceParam_Record> List_Record)
        {
            bool IsFirstSave = false;
            // An empty table means this call fills it for the first time; the grid layout is reset
            // only in that case, and only after binding.
            if (m_DT_RealData.Rows.Count < 1)
            {
                IsFirstSave = true;
            }

            // Stays true unless a CSV write fails. When m_ReadStorageData_Sub is not 1, no file is
            // written and the save-OK tip is still shown.
            bool IsOK_CsvSave = true;

            // Row numbers continue from the table: with 40 rows already present, the first new row
            // gets 41.
            int NewIndex = m_DT_RealData.Rows.Count + 1;


            for (int i = 0; i < List_Record.Count; i++)
            {
                // Damaged records are skipped entirely: no database item, no CSV file and no table
                // rows.
                if (List_Record[i].m_IsDamageData)//损坏数据，不保存在列表中
                {
                    continue;
                }

                // Only in this mode is the record stored in m_DBRealData and written to its own
                // CSV file. One failed file flips the overall result, but the loop goes on with
                // the remaining records.
                if (m_ReadStorageData_Sub == 1)
                {
                    m_DBRealData.AddItem(List_Record[i]);

                    if (!CreateCsvFile(List_Record[i]))
                    {
                        IsOK_CsvSave = false;
                    }
                }

                // Each record item becomes exactly one table row.
                for (int j = 0; j < List_Record[i].m_List_RecordItem.Count; j++)
                {
                    int TempInt32 = List_Record[i].m_List_RecordItem[j].SensorEnabled;
                    string Str_Enabled = TempInt32.ToString();
                    // Any value other than 1 shows the disabled text.
                    Str_Enabled = (TempInt32 == 1) 
                        ? m_LanParam.m_Item_Enabled 
                        : m_LanParam.m_Item_Disabled;


                    // The power, net, sensor, storage, change-flag and upload codes map to
                    // language texts. An unmapped code keeps its plain number, so power status 7
                    // shows as "7".
                    TempInt32 = List_Record[i].m_List_RecordItem[j].Status_Power;
                    string Str_Power = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_Power = m_LanParam.m_Tips_PowerStatus_External;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_Power = m_LanParam.m_Tips_PowerStatus_Battery;
                    }
                    else if (TempInt32 == 2)
                    {
                        Str_Power = m_LanParam.m_Tips_PowerStatus_Low;
                    }
                    else if (TempInt32 == 3)
                    {
                        Str_Power = m_LanParam.m_Tips_PowerStatus_Emergency;
                    }

                    TempInt32 = List_Record[i].m_List_RecordItem[j].Status_Net;
                    string Str_Net = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_Net = m_LanParam.m_Tips_NetStatus_NoCon;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_Net = m_LanParam.m_Tips_NetStatus_GSM;
                    }
                    else if (TempInt32 == 2)
                    {
                        Str_Net = m_LanParam.m_Tips_NetStatus_GPRS;
                    }
                    else if (TempInt32 == 3)
                    {
                        Str_Net = m_LanParam.m_Tips_NetStatus_DataTrans;
                    }

                    TempInt32 = List_Record[i].m_List_RecordItem[j].Status_Sensor;
                    string Str_SensorStatus = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_SensorStatus = m_LanParam.m_Tips_StatusItem_Normal;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_SensorStatus = m_LanParam.m_Tips_StatusItem_Failure;
                    }

                    TempInt32 = List_Record[i].m_List_RecordItem[j].Status_Storage;
                    string Str_StorageStatus = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_StorageStatus = m_LanParam.m_Tips_StatusItem_Normal;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_StorageStatus = m_LanParam.m_Tips_StatusItem_StorageError;
                    }

                    TempInt32 = List_Record[i].m_List_RecordItem[j].Status_ParamChangeFlag;
                    string Str_ParamChangeFlag = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_ParamChangeFlag = m_LanParam.m_Tips_StatusItem_NoChange;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_ParamChangeFlag = m_LanParam.m_Tips_StatusItem_HasChange;
                    }

                                     
                    // The data type code indexes into the CbBDataType items; an out-of-range code
                    // throws, is caught, and the number is shown instead.
                    TempInt32 = (int)List_Record[i].m_List_RecordItem[j].DataType;
                    string Str_DataType = TempInt32.ToString();
                    try
                    {
                        Str_DataType = CbBDataType.Items[TempInt32].ToString();
                    }
                    catch
                    {

                    }

                    TempInt32 = (int)List_Record[i].m_List_RecordItem[j].DataOrder;
                    string Str_DataOrder = TempInt32.ToString();
                    // Same lookup for data order against CbBDataOrder, with the same numeric
                    // fallback.
                    try
                    {
                        Str_DataOrder = CbBDataOrder.Items[TempInt32].ToString();
                    }
                    catch
                    {

                    }

                    TempInt32 = (int)List_Record[i].m_List_RecordItem[j].Status_Upload;
                    string Str_isUpload = TempInt32.ToString();
                    if (TempInt32 == 0)
                    {
                        Str_isUpload = m_LanParam.m_Tips_StatusItem_Upload_No;
                    }
                    else if (TempInt32 == 1)
                    {
                        Str_isUpload = m_LanParam.m_Tips_StatusItem_Upload_Yes;
                    }

                    // X, Y and T show three decimals and Z shows two: 1.23456 becomes "1.235" for
                    // X and "1.23" for Z.
                    string DataX = string.Format("{0:0.000}", List_Record[i].m_List_RecordItem[j].DataX);
                    string DataY = string.Format("{0:0.000}", List_Record[i].m_List_RecordItem[j].DataY);
                    string DataZ = string.Format("{0:0.00}", List_Record[i].m_List_RecordItem[j].DataZ);
                    string DataT = string.Format("{0:0.000}", List_Record[i].m_List_RecordItem[j].DataT);

                    // Special marker values override the formatted number: SValue_Error3B8 shows
                    // "Error" and SValue_Error3B6 shows "/". The same check repeats for Y, Z and
                    // T.
                    if (List_Record[i].m_List_RecordItem[j].DataX == DalriDor_SpecialValue.SValue_Error3B8)
                    {
                        DataX = "Error";
                    }
                    else if (List_Record[i].m_List_RecordItem[j].DataX == DalriDor_SpecialValue.SValue_Error3B6)
                    {
                        DataX = "/";
                    }

                    if (List_Record[i].m_List_RecordItem[j].DataY == DalriDor_SpecialValue.SValue_Error3B8)
                    {
                        DataY = "Error";
                    }
                    else if (List_Record[i].m_List_RecordItem[j].DataY == DalriDor_SpecialValue.SValue_Error3B6)
                    {
                        DataY = "/";
                    }

                    if (List_Record[i].m_List_RecordItem[j].DataZ == DalriDor_SpecialValue.SValue_Error3B8)
                    {
                        DataZ = "Error";
                    }
                    else if (List_Record[i].m_List_RecordItem[j].DataZ == DalriDor_SpecialValue.SValue_Error3B6)
                    {
                        DataZ = "/";
                    }

                    if (List_Record[i].m_List_RecordItem[j].DataT == DalriDor_SpecialValue.SValue_Error3B8)
                    {
                        DataT = "Error";
                    }
                    else if (List_Record[i].m_List_RecordItem[j].DataT == DalriDor_SpecialValue.SValue_Error3B6)
                    {
                        DataT = "/";
                    }





                    // Rows.Add fills columns by position, so this argument order must match the
                    // column order of m_DT_RealData. NewIndex is post-incremented so each row
                    // takes the next number. Status_System is written as two-digit hex, so 10
                    // becomes "0x0A".
                    m_DT_RealData.Rows.Add(
                           (NewIndex++).ToString(),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].RecordTime.ToString("yyyy-MM-dd HH:mm:ss")),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].Count_TotalBytes),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].DataStr_DTUName),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].TimeStamp),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].UTCTime.ToString("yyyy-MM-dd HH:mm:ss")),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].FrameID),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].SensorID),
                           string.Format("{0}", Str_Enabled),
                           DataX,
                           DataY,
                           DataZ,
                           DataT,
                           string.Format("{0}", Str_Power),
                           string.Format("{0}", Str_Net),
                           string.Format("{0}", Str_SensorStatus),
                           string.Format("{0}", Str_StorageStatus),
                           string.Format("{0}", Str_ParamChangeFlag),
                            string.Format("{0}",List_Record[i].m_List_RecordItem[j].Status_Reserve),
                           string.Format("0x{0:X2}", List_Record[i].m_List_RecordItem[j].Status_System),
                           string.Format("{0}", Str_isUpload),
                           string.Format("{0}", Str_DataType),
                           string.Format("{0}", Str_DataOrder),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].Length_Data),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].DataAllStr),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].Note),

                             string.Format("{0}", List_Record[i].m_List_RecordItem[j].Remark),

                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].ReserveStr1),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].ReserveStr2),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].ReserveStr3),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].ReserveStr4),
                           string.Format("{0}", List_Record[i].m_List_RecordItem[j].ReserveStr5)
                        );
                }
            }



            // Rebinding happens only when the grid is not already bound to m_BS_RealData.
            // Otherwise, rows added to the bound table show up through the existing binding
            // source.
            if (DGV_DataList.DataSource == null || DGV_DataList.DataSource != m_BS_RealData)
            {
                m_BS_RealData = new BindingSource();
                m_BS_RealData.DataSource = m_DT_RealData;
                if (m_DT_RealData.Rows.Count > 0)
                {
                    // Sorts ascending on the first (row number) column; the sort is set only when
                    // rows exist.
                    m_BS_RealData.Sort = m_DT_RealData.Columns[0].ColumnName + " ASC";
                }
                // DataSource is cleared before the new source is assigned, and the navigator is
                // pointed at the same BindingSource so its position stays in step with the grid.
                DGV_DataList.DataSource = null;
                DGV_DataList.DataSource = m_BS_RealData;
                bindingNavigator1.BindingSource = m_BS_RealData;
            }

            if (IsFirstSave)
            {
                ResetDataGridView(DGV_DataList);
            }
           

            // Toolbar button states follow the grid's current row count.
            SetTSBtnEnabled(DGV_DataList.RowCount);
            if (IsOK_CsvSave)
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataSaveOK, DalriDor_MsgStrType.MsgStrType_Purple);
            }
            else
            {
                SaveAndShowDataStr(m_LanParam.m_Tips_DataSaveError, DalriDor_MsgStrType.MsgStrType_Error);
            }
        }

        /// <summary>
        /// Writes one record to its own CSV file under Data/CsvData in the current directory and
        /// returns false if opening or writing throws. The root folder is created outside the try,
        /// so a failure there reaches the caller.
        /// </summary>
        private bool CreateCsvFile(DeviceParam_Record Item)
        {
            string Dir_BackUpRoot = Environment.CurrentDirectory + "/Data/CsvData";
            if (!Directory.Exists(Dir_BackUpRoot))
            {
                Directory.CreateDirectory(Dir_BackUpRoot);
            }



            // m_Str_FileName may include subfolders, which is why the file's own directory is
            // checked and created again below.
            string Path_CsvFile = Path.Combine(Dir_BackUpRoot, Item.m_Str_FileName);
            try
            {
                FileInfo fi = new FileInfo(Path_CsvFile);
                if (!Directory.Exists(fi.DirectoryName))
                {
                    Directory.CreateDirectory(fi.DirectoryName);
                }

                // Append is false, so an existing file of the same name is overwritten.
                // Encoding.UTF8 writes a byte order mark at the start.
                StreamWriter fs = new StreamWriter(fi.FullName, false, System.Text.Encoding.UTF8);
                fs.AutoFlush = true;//自动刷新缓存到磁盘

                // The file holds exactly two lines: the title line, then the content line.
                fs.WriteLine(Item.m_Str_DataTitle);
                fs.WriteLine(Item.m_Str_DataContent);

                // Close releases the file before success is reported.
                fs.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 设置界面参数

        /// <summary>
        /// These three wrappers queue the update on the UI thread with BeginInvoke and return at
        /// once, so they can be called from worker threads. The matching OnEvent_ handlers run
        /// there later.
        /// </summary>
        private void ShowData_Txt(UITextBox[] ArrayControl, string[] ArrayValue)
        {
            this.BeginInvoke(Delegate_ShowData_Txt, ArrayControl, ArrayValue);
        }
        private void ShowData_DTP(UIDatetimePicker[] ArrayControl, DateTime[] ArrayValue)
        {
            this.BeginInvoke(Delegate_ShowData_DTP, ArrayControl, ArrayValue);
        }
        private void ShowData_CbB(UIComboBox[] ArrayControl, int[] ArrayValue)
        {
            this.BeginInvoke(Delegate_ShowData_CbB, ArrayControl, ArrayValue);
        }

        /// <summary>
        /// Controls and values are paired by index and null controls are skipped. If ArrayValue is
        /// shorter, the index throws and that text box is cleared instead.
        /// </summary>
        private void OnEvent_ShowData_Txt(UITextBox[] ArrayControl, string[] ArrayValue)
        {
            for (int i = 0; i < ArrayControl.Length; i++)
            {
                if (ArrayControl[i] != null)
                {
                    try
                    {
                        ArrayControl[i].Text = ArrayValue[i];
                    }
                    catch
                    {
                        ArrayControl[i].Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same pairing by index; if a value cannot be read or assigned, the picker falls back to
        /// the current time.
        /// </summary>
        private void OnEvent_ShowData_DTP(UIDatetimePicker[] ArrayControl, DateTime[] ArrayValue)
        {
            for (int i = 0; i < ArrayControl.Length; i++)
            {
                if (ArrayControl[i] != null)
                {
                    try
                    {
                        ArrayControl[i].Value = ArrayValue[i];
                    }
                    catch
                    {
                        ArrayControl[i].Value = DateTime.Now;
                    }
                }
            }
        }

        private void OnEvent_ShowData_CbB(UIComboBox[] ArrayControl, int[] ArrayValue)
        {
            for (int i = 0; i < ArrayControl.Length; i++)
            {
                if (ArrayControl[i] != null)
                {
                    try
                    {
                        // An index is selected only when it lies inside the item list. Anything
                        // else, including negative codes, clears the selection with -1.
                        if ((ArrayValue[i] >= 0) && (ArrayValue[i] < ArrayControl[i].Items.Count))
                        {
                            ArrayControl[i].SelectedIndex = ArrayValue[i];
                        }
                        else
                        {
                            ArrayControl[i].SelectedIndex = -1;
                        }
                    }
                    catch
                    {
                        // A throwing assignment also leaves the combo box with no selection.
                        ArrayControl[i].SelectedIndex = -1;
                    }
                }
            }
        }

        #endregion


        #region Timer控制
        /// <summary>
        /// The start or stop is queued with BeginInvoke, so the timer has not changed yet when this
        /// returns.
        /// </summary>
        private void SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled)
        {
            this.BeginInvoke(Delegate_SetTimerStatus, TimerParam, Enabled);
        }
        private void SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled, int Interval)
        {
            // The interval is set at once on the calling thread, before the queued start runs.
            TimerParam.Interval = Interval;
            this.BeginInvoke(Delegate_SetTimerStatus, TimerParam, Enabled);
        }

        private void OnEvent_SetTimerStatus(System.Windows.Forms.Timer TimerParam, bool Enabled)
        {
            // Stop then Start restarts the countdown from zero, even if the timer was already
            // running.
            TimerParam.Stop();
            if (Enabled)
            {
                TimerParam.Start();
            }
        }
        #endregion

        #region 超时检测
        /// <summary>
        /// Runs when no reply arrived in time; it first queues its own stop so it does not fire
        /// again for the same command.
        /// </summary>
        private void OnTimer_CmdAckCheck(object sender, EventArgs e)
        {
            SetTimerStatus(Timer_CmdAckCheck, false);

            // The tip is formatted with Timer_CmdAckCheck.Interval divided by AckCheckType_FWUG.
            string str = string.Format(m_LanParam.m_Tips_AckType_SendFail, Timer_CmdAckCheck.Interval / AckCheckType_FWUG);
            SaveAndShowDataStr(str, DalriDor_MsgStrType.MsgStrType_Error);
            SaveAndShowDataStr("\r\n");

            // After a DM or sensor command, ResetAckCheckParam sets m_AckCheckType to 0 and
            // m_Str_RxCmd to "". The branches below then fall through to the final else.
            if (m_IsCmd_DM)
            {
                SaveAndShowDataStr_DM(str, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_DM("\r\n");

                ResetAckCheckParam();
            }
            if (m_IsCmd_Sensor)
            {
                SaveAndShowDataStr_Sensor(str, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr_Sensor("\r\n");

                // Sensor command controls are re-enabled so the user can send again.
                SetControlEnable_UserCmd_Sensor(true);
                ResetAckCheckParam();
            }

            #region FWUG升级超时检测
            // In firmware upgrade mode, the reply that was awaited decides the recovery.
            if (m_AckCheckType == AckCheckType_FWUG)//FWUG升级模式
            {
                // A missing reply to the cancel command ends the upgrade state, re-enables the
                // upgrade controls and clears the ack state.
                if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_UGCancel_FWUG))
                {
                    SaveAndShowDataStr(m_LanParam.m_Tips_StopUGError_UG, DalriDor_MsgStrType.MsgStrType_Error);
                    m_Started_Update = false;
                    SetControlEnable_FWUG(true);
                    ResetAckCheckParam();
                }
                else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendData_FWUG))
                {
                    // Once the send count for this block reaches AckCheckType_StatusAndRst, the
                    // upgrade is abandoned: counters return to block 0 and StopUpdate is called.
                    if (m_FWData_FWUG.m_SendTimes >= AckCheckType_StatusAndRst)//多次尝试失败 放弃操作
                    {
                        SaveAndShowDataStr(m_LanParam.m_Tips_UGError_UG, DalriDor_MsgStrType.MsgStrType_Error);
                        SaveAndShowDataStr(m_LanParam.m_Tips_UGStopping_UG, DalriDor_MsgStrType.MsgStrType_Error);
                        m_FWData_FWUG.m_SendTimes = 0;
                        m_FWData_FWUG.m_Index_CurBlock = 0;
                        StopUpdate();

                        return;
                    }
                    else
                    {
                        // A nonzero count means this block was already sent once, so this is a
                        // retry; the tip shows the attempt number as m_SendTimes + 1.
                        if (m_FWData_FWUG.m_SendTimes != 0)
                        {
                            SaveAndShowDataStr("Receive Fail! Try again...", DalriDor_MsgStrType.MsgStrType_Error);
                            SaveAndShowDataStr(string.Format(m_LanParam.m_Tips_DataSendError_TryTimes_FW, m_FWData_FWUG.m_SendTimes + 1), DalriDor_MsgStrType.MsgStrType_Error);
                        }

                        // While blocks remain, the block at m_Index_CurBlock is sent again and the
                        // send count rises by one. Once the index has reached m_Count_Block, all
                        // data is out and the confirm command is sent instead.
                        if (m_FWData_FWUG.m_Index_CurBlock < m_FWData_FWUG.m_Count_Block)
                        {
                            //发送下一个SendData数据包
                            m_FWData_FWUG.m_SendTimes += 1;
                            m_FWData_FWUG.m_Data_CurBlock = m_FWData_FWUG.m_List_Data[(int)m_FWData_FWUG.m_Index_CurBlock];//包数据区
                            m_FWData_FWUG.m_Size_CurBlock = (ushort)m_FWData_FWUG.m_Data_CurBlock.Length;//包数据区的大小


                            // The payload is a ushort length, then the block index, the ushort
                            // block size and the block data, each number in the machine's byte
                            // order. The length covers index, size and data but not itself. With a
                            // 4-byte index and 256 data bytes, length = 4 + 2 + 256 = 262 and the
                            // whole array is 2 + 262 = 264 bytes.
                            byte[] ByteArray_IndexBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Index_CurBlock);
                            byte[] ByteArray_SizeBlock = BitConverter.GetBytes(m_FWData_FWUG.m_Size_CurBlock);
                            byte[] ByteArray_DataBlock = m_FWData_FWUG.m_Data_CurBlock;
                            byte[] ByteArray_Length = BitConverter.GetBytes((ushort)(ByteArray_IndexBlock.Length + ByteArray_SizeBlock.Length + ByteArray_DataBlock.Length));
                            byte[] Total_ByteArray = new byte[ByteArray_Length.Length + ByteArray_IndexBlock.Length + ByteArray_SizeBlock.Length + ByteArray_DataBlock.Length];

                            // Each Array.Copy places its piece at the sum of the lengths of the
                            // pieces before it.
                            Array.Copy(ByteArray_Length, Total_ByteArray, ByteArray_Length.Length);
                            Array.Copy(ByteArray_IndexBlock, 0, Total_ByteArray, ByteArray_Length.Length, ByteArray_IndexBlock.Length);
                            Array.Copy(ByteArray_SizeBlock, 0, Total_ByteArray, ByteArray_Length.Length + ByteArray_IndexBlock.Length, ByteArray_SizeBlock.Length);
                            Array.Copy(ByteArray_DataBlock, 0, Total_ByteArray, ByteArray_Length.Length + ByteArray_IndexBlock.Length + ByteArray_SizeBlock.Length, ByteArray_DataBlock.Length);

                            // The expected reply is set before sending, so the next timeout lands
                            // in this branch again.
                            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_SendData_FWUG;
                            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_SendData_FWUG, Total_ByteArray));
                        }
                        else
                        {
                            SaveAndShowDataStr(m_LanParam.m_Tips_DataSendOK_AllData_FW);
                            SaveAndShowDataStr("\r\n");

                            //发送确认命令,进入升级
                            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_UGConfrim_FWUG;
                            // The expected reply switches to the confirm reply, so a timeout now
                            // falls to the else branch below and stops the upgrade.
                            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_UGConfrim_FWUG));
                        }
                    }
                }
                else
                {
                    // Any other awaited reply in upgrade mode, such as the confirm reply, ends the
                    // upgrade with an error and resets the block counters.
                    SaveAndShowDataStr(m_LanParam.m_Tips_UGError_UG, DalriDor_MsgStrType.MsgStrType_Error);
                    SaveAndShowDataStr(m_LanParam.m_Tips_UGStopping_UG, DalriDor_MsgStrType.MsgStrType_Error);
                    m_FWData_FWUG.m_SendTimes = 0;
                    m_FWData_FWUG.m_Index_CurBlock = 0;
                    StopUpdate();
                }

            }
            #endregion

            #region 数据指令应答设置失败的超时检测
            else if (m_AckCheckType == 2)
            {
                // Type 2 is set by the wake-up, status, reboot and factory reset buttons. On
                // timeout the state is cleared, and sensor controls are also re-enabled when the
                // awaited reply was RxCmd_SendToSensor.
                if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_SendToSensor))
                {
                    SetControlEnable_UserCmd_Sensor(true);
                    ResetAckCheckParam();
                }
                else
                {
                    ResetAckCheckParam();
                }
            }
            #endregion

            else
            {
             
                // Any other check type just clears the shared state.
                ResetAckCheckParam();
            }
        }

        /// <summary>
        /// 重置应答超时检测参数
        /// </summary>
        private void ResetAckCheckParam()
        {
            // Clears every piece of shared ack state so the next command starts from nothing.
            // m_Str_RxCmd becomes "" rather than null, which keeps the later Equals comparisons
            // from throwing.
            m_IsNeedCheckAck = false;

            m_Str_RxCmd = "";
            m_Str_RxCmd2 = "";
            m_AckCheckType = 0;

            m_IsCmd_DM = false;
            m_IsCmd_Sensor = false;

            // The firmware try counter is cleared along with the reply state.
            m_Count_TryFWUG = 0;

            //并关闭WaitForm
            DalriDor_SunnyUI.HideWaitForm();
        }
        #endregion


        #region 读取参数、设置参数、远程升级指令发送及应答接收处理
        /// <summary>
        /// 唤醒设备的按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnWakeUpDevice(object sender, EventArgs e)
        {
            // The button toggles: while a wake-up reply is awaited, a second click stops the retry
            // timer and clears the state.
            if (m_Str_RxCmd == DeviceCmd_Collecter.RxCmd_WakeUpDevice)
            {
                Timer_WakeUpDevice.Stop();
                ResetAckCheckParam();

                SaveAndShowDataStr(m_LanParam.m_Tips_WakeUpDevice_Stop);
                SaveAndShowDataStr("\r\n");
            }
            else
            {
                //需要检测设备是否有应答
                m_IsNeedCheckAck = true;
                // State is armed before the port check; if the port is closed, it is reset again
                // at once.
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_WakeUpDevice;
                m_AckCheckType = 2;

                errorProvider1.Clear();

                if (!m_IsPortOpened_SP)
                {
                    SaveAndShowDataStr("\r\n");
                    SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                    ResetAckCheckParam();
                    return;
                }


                // The counter restarts so OnTimer_WakeUpDevice gets its full 20 s budget; that
                // timer does the actual sending.
                m_Count_TryWakeUp = 0;
                Timer_WakeUpDevice.Start();
            }          
        }

        private void OnBtnWakeUpDevice_Old(object sender, EventArgs e)
        {
            //需要检测设备是否有应答
            m_IsNeedCheckAck = true;
            // Arms the same ack state as the current wake-up button. It then sends once through
            // SendCmdToProduct and six more times directly through m_Necly_SThread, 50 ms apart,
            // blocking the calling thread for about 300 ms.
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_WakeUpDevice;
            m_AckCheckType = 2;

            errorProvider1.Clear();

            if (!m_IsPortOpened_SP)
            {
                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }


            #region 一次性发送
            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_WakeUpDevice));
            #endregion
            #region 间隔50ms发送一次，共六次唤醒命令
            int SendCount = 6;
            
            for (int i=0;i < SendCount;i++)
            {
                Thread.Sleep(50);

                // Each pass queues a restart of Timer_CmdAckCheck with a 5000 ms interval.
                SetTimerStatus(Timer_CmdAckCheck, true, 5000);
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_WakeUpDevice));
            }
            #endregion

        }

        /// <summary>
        /// 读取设备状态按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnReadDeviceStatus(object sender, EventArgs e)
        {
            //需要检测设备是否有应答
            m_IsNeedCheckAck = true;
            // The expected reply and check type 2 are recorded before sending.
            // OnTimer_ReadAllParam resends this command for as long as m_Str_RxCmd holds this
            // reply.
            m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_ReadDeviceStatus;
            m_AckCheckType = 2;

            SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadDeviceStatus));
        }

        /// <summary>
        /// 重启设备的按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRebootDevice(object sender, EventArgs e)
        {
            // Nothing is armed or sent unless the user confirms the dialog.
            if (DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_Reboot))
            {
                //需要检测设备是否有应答
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_RebootDevice;
                m_AckCheckType = 2;

                SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_RebootDevice));
            }
        }

        /// <summary>
        /// 恢复出厂设置按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnRestoreFactory(object sender, EventArgs e)
        {
            // Same confirm-then-send pattern as reboot.
            if (DalriDor_SunnyUI.ShowAskDlg(m_LanParam.m_Tips_RestoreFactory))
            {
                //需要检测设备是否有应答
                m_IsNeedCheckAck = true;
                m_Str_RxCmd = DeviceCmd_Collecter.RxCmd_RestoreFactory;
                m_AckCheckType = 2;

                SendCmdToProduct(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_RestoreFactory));
            }
         
        }

        /// <summary>
        /// 延时发送数据指令，唤醒设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimer_WakeUpDevice(object sender, EventArgs e)
        {
           

            // A closed port stops the retries and clears the state.
            if (!m_IsPortOpened_SP)
            {
                Timer_WakeUpDevice.Stop();

                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            

            m_Count_TryWakeUp += 1;
            // The 20 s budget becomes a tick count by integer division: with a 500 ms interval, 40
            // sends are made and the 41st tick gives up.
            if (m_Count_TryWakeUp > 20000 / Timer_WakeUpDevice.Interval)//20s内未读到数据，超时
            {
                Timer_WakeUpDevice.Stop();
                ResetAckCheckParam();

                SaveAndShowDataStr(m_LanParam.m_Tips_WakeUpDevice_Fail, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr("\r\n");
                return;
            }

            SaveAndShowDataStr("\r\n");
            SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);
            // Each tick within the budget sends one wake-up command directly through
            // m_Necly_SThread.
            m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_WakeUpDevice));
        }

        /// <summary>
        /// 延时发送数据指令，查询参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimer_ReadAllParam(object sender, EventArgs e)
        {

            // A closed port stops both this timer and the ack check timer.
            if (!m_IsPortOpened_SP)
            {
                Timer_ReadAllParam.Stop();
                Timer_CmdAckCheck.Stop();

                SaveAndShowDataStr("\r\n");
                SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_NeedConnect, DalriDor_MsgStrType.MsgStrType_Error);
                ResetAckCheckParam();
                return;
            }

            m_Count_TrySend += 1;
            // The 3 s budget becomes a tick count: with a 300 ms interval, ten sends are made and
            // the 11th tick reports failure, with 3 s in the tip.
            if (m_Count_TrySend > 3000 / Timer_ReadAllParam.Interval)//3s内未读到参数，认为超时
            {
                Timer_ReadAllParam.Stop();
                Timer_CmdAckCheck.Stop();

                string str = string.Format(m_LanParam.m_Tips_AckType_SendFail, 3);
                SaveAndShowDataStr(str, DalriDor_MsgStrType.MsgStrType_Error);
                SaveAndShowDataStr("\r\n");
                ResetAckCheckParam();
                return;
            }

            SaveAndShowDataStr("\r\n");
            SaveAndShowDataStr(m_LanParam.m_Tips_Cmd_Sending, DalriDor_MsgStrType.MsgStrType_Send);

            // The command to resend is chosen from the awaited reply in m_Str_RxCmd. For the
            // wake-up reply nothing is sent here, and an unmatched reply also sends nothing while
            // the count still advances.
            if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_WakeUpDevice))
            {
                //先手动停止
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadDeviceStatus))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadDeviceStatus));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_DTUName))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_DTUName));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SysTime))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SysTime));
            }
            else if(m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_FrameCount))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_FrameCount));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_CollectParam))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_CollectParam));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_APNParam))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_APNParam));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_ComParam))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_ComParam));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SMSParam))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SMSParam));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Basic))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SensorParam_Basic));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_Read_SensorParam_Detail))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_Read_SensorParam_Detail));
            }
            else if (m_Str_RxCmd.Equals(DeviceCmd_Collecter.RxCmd_ReadStorageStatus))
            {
                m_Necly_SThread.SendCMD_ByCurrentThread(DeviceCmd_Collecter.GetByteArray_TxCmd_Set(DeviceCmd_Collecter.TxCmd_ReadStorageStatus));
            }
        }

        #endregion
    }
}
