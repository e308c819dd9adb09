/*
 * Reads and writes the RealData table through a connection obtained from a DBLHelper. AddItem
 * inserts one row per RecordItem inside a single transaction and rolls back if any insert fails.
 * QueryData runs caller-supplied SQL and hands back an open reader. DeleteItem removes one row by
 * ID. Failures are recorded in one static message shared by every instance. Successful calls do
 * not clear it, so GetLastError can return a stale message.
 */
using System;
using System.Data.SQLite;

namespace IPICConfig
{
    /// <summary>
    /// 实时数据记录表 RealData 的读写（表由 DBLHelper 以 DST_RealData 类型创建）
    /// </summary>
    public class DB_RealData
    {
        /// <summary>
        /// Every method asks this helper for the connection at call time instead of keeping its
        /// own.
        /// </summary>
        DBLHelper m_DBL;
        /// <summary>
        /// This is static, so an error from any DB_RealData instance overwrites one from another.
        /// </summary>
        static string m_LastError = "";

        // ID is left out, so SQLite assigns it. The values follow the grid row of one RecordItem.
        const string m_SqlStr_Insert = "INSERT INTO RealData (RecordTime, Count_TotalBytes, DataStr_DTUName, SensorID, SensorEnabled, TimeStamp, UTCTime, DataX, DataY, DataZ, DataT, "
            + "Status_Power, Status_Net, Status_Sensor, Status_Storage, Status_ParamChangeFlag, Status_Reserve, Status_System, FrameID, DataType, DataOrder, Status_Upload, Length_Data, "
            + "DataAllStr, Note, Remark, ReserveStr1, ReserveStr2, ReserveStr3, ReserveStr4, ReserveStr5) VALUES (@RecordTime, @Count_TotalBytes, @DataStr_DTUName, @SensorID, @SensorEnabled, "
            + "@TimeStamp, @UTCTime, @DataX, @DataY, @DataZ, @DataT, @Status_Power, @Status_Net, @Status_Sensor, @Status_Storage, @Status_ParamChangeFlag, @Status_Reserve, @Status_System, "
            + "@FrameID, @DataType, @DataOrder, @Status_Upload, @Length_Data, @DataAllStr, @Note, @Remark, @ReserveStr1, @ReserveStr2, @ReserveStr3, @ReserveStr4, @ReserveStr5);";

        public DB_RealData(DBLHelper DBL)
        {
            m_DBL = DBL;
        }

        //获取最后的错误信息
        public static string GetLastError()
        {
            return m_LastError;
        }

        /// <summary>
        /// 添加记录：每个启用的传感器（m_List_RecordItem 的每一项）写一行，全部写入或全部不写
        /// </summary>
        public bool AddItem(DeviceParam_Record Record)
        {
            // Trans starts as null so the catch can tell whether a transaction was actually begun
            // before the failure.
            SQLiteTransaction Trans = null;
            try
            {
                SQLiteConnection DB = m_DBL.GetDB();
                Trans = DB.BeginTransaction();
                // An empty m_List_RecordItem commits an empty transaction and returns true.
                foreach (RecordItem Item in Record.m_List_RecordItem)
                {
                    // A fresh command is built per item on the same connection and transaction,
                    // and it is disposed after its single execution.
                    using (SQLiteCommand Cmd = new SQLiteCommand(m_SqlStr_Insert, DB, Trans))
                    {
                        // Times are stored as "yyyy-MM-dd HH:mm:ss" text, which GetDateTime reads
                        // back and strftime in the date query understands.
                        Cmd.Parameters.AddWithValue("@RecordTime", Item.RecordTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        // The explicit casts to long and double fix the values that AddWithValue
                        // binds.
                        Cmd.Parameters.AddWithValue("@Count_TotalBytes", (long)Item.Count_TotalBytes);
                        Cmd.Parameters.AddWithValue("@DataStr_DTUName", Item.DataStr_DTUName ?? "");
                        Cmd.Parameters.AddWithValue("@SensorID", Item.SensorID);
                        Cmd.Parameters.AddWithValue("@SensorEnabled", Item.SensorEnabled);
                        Cmd.Parameters.AddWithValue("@TimeStamp", (long)Item.TimeStamp);
                        // The text carries no offset marker, so nothing stored in the column says
                        // that this time is UTC.
                        Cmd.Parameters.AddWithValue("@UTCTime", Item.UTCTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        Cmd.Parameters.AddWithValue("@DataX", (double)Item.DataX);
                        Cmd.Parameters.AddWithValue("@DataY", (double)Item.DataY);
                        Cmd.Parameters.AddWithValue("@DataZ", (double)Item.DataZ);
                        Cmd.Parameters.AddWithValue("@DataT", (double)Item.DataT);
                        Cmd.Parameters.AddWithValue("@Status_Power", Item.Status_Power);
                        Cmd.Parameters.AddWithValue("@Status_Net", Item.Status_Net);
                        Cmd.Parameters.AddWithValue("@Status_Sensor", Item.Status_Sensor);
                        Cmd.Parameters.AddWithValue("@Status_Storage", Item.Status_Storage);
                        Cmd.Parameters.AddWithValue("@Status_ParamChangeFlag", Item.Status_ParamChangeFlag);
                        Cmd.Parameters.AddWithValue("@Status_Reserve", Item.Status_Reserve);
                        Cmd.Parameters.AddWithValue("@Status_System", (long)Item.Status_System);
                        Cmd.Parameters.AddWithValue("@FrameID", (long)Item.FrameID);
                        Cmd.Parameters.AddWithValue("@DataType", (long)Item.DataType);
                        Cmd.Parameters.AddWithValue("@DataOrder", (long)Item.DataOrder);
                        Cmd.Parameters.AddWithValue("@Status_Upload", (long)Item.Status_Upload);
                        Cmd.Parameters.AddWithValue("@Length_Data", (long)Item.Length_Data);
                        // Text columns get "" rather than NULL, because QueryData's reader calls
                        // GetString on each of them.
                        Cmd.Parameters.AddWithValue("@DataAllStr", Item.DataAllStr ?? "");
                        Cmd.Parameters.AddWithValue("@Note", Item.Note ?? "");
                        Cmd.Parameters.AddWithValue("@Remark", Item.Remark ?? "");
                        Cmd.Parameters.AddWithValue("@ReserveStr1", Item.ReserveStr1 ?? "");
                        Cmd.Parameters.AddWithValue("@ReserveStr2", Item.ReserveStr2 ?? "");
                        Cmd.Parameters.AddWithValue("@ReserveStr3", Item.ReserveStr3 ?? "");
                        Cmd.Parameters.AddWithValue("@ReserveStr4", Item.ReserveStr4 ?? "");
                        Cmd.Parameters.AddWithValue("@ReserveStr5", Item.ReserveStr5 ?? "");
                        Cmd.ExecuteNonQuery();
                    }
                }
                // Nothing becomes visible to other readers until this commit, so a failure on,
                // say, the third of five items leaves the table unchanged.
                Trans.Commit();
                return true;
            }
            catch (Exception ee)
            {
                m_LastError = ee.Message;
                // Rollback is guarded because it can itself throw, for example on a broken
                // connection. m_LastError keeps the original failure's message.
                try
                {
                    if (Trans != null) Trans.Rollback();
                }
                catch (Exception) { }
                return false;
            }
        }

        /// <summary>
        /// 查询数据：执行调用者给出的 SQL，返回读取器；失败时 Rst 为 false，返回 null
        /// </summary>
        public SQLiteDataReader QueryData(string SqlStr, ref bool Rst)
        {
            try
            {
                // The command is not disposed here because the returned reader still uses it. The
                // caller must close the reader, since it holds the connection busy until then.
                SQLiteCommand Cmd = new SQLiteCommand(SqlStr, m_DBL.GetDB());
                SQLiteDataReader Reader = Cmd.ExecuteReader();
                Rst = true;
                return Reader;
            }
            catch (Exception ee)
            {
                m_LastError = ee.Message;
                // On failure Rst is false and the return is null, so callers must check one of
                // them before reading.
                Rst = false;
                return null;
            }
        }

        /// <summary>
        /// 删除记录：按 ID 删除一行；没有该行时返回 false
        /// </summary>
        public bool DeleteItem(int ID)
        {
            try
            {
                using (SQLiteCommand Cmd = new SQLiteCommand("DELETE FROM RealData WHERE ID = @ID;", m_DBL.GetDB()))
                {
                    Cmd.Parameters.AddWithValue("@ID", ID);
                    // ExecuteNonQuery returns the number of rows deleted. Zero means no row had
                    // that ID, for example "ID 7 not found" when ID is 7.
                    if (Cmd.ExecuteNonQuery() > 0)
                        return true;
                }
                m_LastError = string.Format("ID {0} not found", ID);
                return false;
            }
            catch (Exception ee)
            {
                m_LastError = ee.Message;
                return false;
            }
        }
    }
}
