using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace IPICConfig.Tests
{
    public class ProgramClassesTests
    {
        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ipic_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A storage record as the DTU sends it: 40-byte header, then "X,Y,L,T" per enabled sensor
        // (DataType 3, DataOrder 1). Sensors 1 and 3 are enabled.
        static DeviceParam_Record MakeRecord()
        {
            byte[] data = Encoding.ASCII.GetBytes("1.5,2.5,3.5,20.5,4.5,5.5,6.5,21.5");
            List<byte> frame = new List<byte>();
            frame.AddRange(BitConverter.GetBytes((ushort)(40 + data.Length)));
            frame.AddRange(Encoding.ASCII.GetBytes("DTU01-0123456789")); // 16 bytes, no padding
            frame.AddRange(BitConverter.GetBytes(1704164645u)); // 2024-01-02 03:04:05
            frame.AddRange(BitConverter.GetBytes(7u));          // FrameID
            frame.Add(3); frame.Add(1);                          // DataType, DataOrder
            frame.AddRange(new byte[] { 0x05, 0, 0, 0, 0, 0, 0, 0 });
            frame.Add(1);                                        // Status_Upload
            frame.AddRange(BitConverter.GetBytes((ushort)data.Length));
            frame.Add(0x26);                                     // Status_System
            frame.AddRange(data);
            DeviceParam_Record rec = new DeviceParam_Record();
            rec.LoadData(frame.ToArray());
            Assert.False(rec.m_IsDamageData);
            return rec;
        }

        // One row per enabled sensor goes in, is read back by the column names the query view
        // uses, survives closing and reopening the encrypted file, and is deleted by ID.
        [Fact]
        public void RealData_AddQueryDelete_RoundTrip()
        {
            string file = Path.Combine(NewDir(), "DB_RecordData.db");
            DBLHelper dbl = new DBLHelper(DBLHelper.DST_RealData);
            dbl.Open(file);
            DB_RealData db = new DB_RealData(dbl);
            Assert.True(db.AddItem(MakeRecord()), DB_RealData.GetLastError());
            dbl.ReleaseDB();
            Assert.NotEqual("SQLite format 3", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 15));

            dbl = new DBLHelper(DBLHelper.DST_RealData);
            dbl.Open(file);
            db = new DB_RealData(dbl);
            bool rst = false;
            var reader = db.QueryData("SELECT * FROM RealData where strftime('%Y-%m-%d', UTCTime) = '2024-01-02' order by ID;", ref rst);
            Assert.True(rst);
            var ids = new List<int>();
            var rows = new List<string>();
            while (reader.Read())
            {
                ids.Add(reader.GetInt32(reader.GetOrdinal("ID")));
                rows.Add(string.Format("{0} {1} {2:0.0} {3:0.0} {4:0.0} {5} {6} {7:yyyy-MM-dd HH:mm:ss} {8}", reader.GetString(reader.GetOrdinal("DataStr_DTUName")),
                    reader.GetInt32(reader.GetOrdinal("SensorID")), reader.GetFloat(reader.GetOrdinal("DataX")), reader.GetFloat(reader.GetOrdinal("DataZ")),
                    reader.GetFloat(reader.GetOrdinal("DataT")), reader.GetInt32(reader.GetOrdinal("FrameID")), reader.GetInt32(reader.GetOrdinal("Status_System")),
                    reader.GetDateTime(reader.GetOrdinal("UTCTime")), reader.GetString(reader.GetOrdinal("ReserveStr5"))));
            }
            reader.Close();
            Assert.Equal(new[] { "DTU01-0123456789 1 1.5 3.5 20.5 7 38 2024-01-02 03:04:05 ", "DTU01-0123456789 3 4.5 6.5 21.5 7 38 2024-01-02 03:04:05 " }, rows);

            Assert.True(db.DeleteItem(ids[0]));
            Assert.False(db.DeleteItem(ids[0]));
            Assert.Contains(ids[0].ToString(), DB_RealData.GetLastError());
            reader = db.QueryData("SELECT * FROM NoSuchTable;", ref rst);
            Assert.False(rst);
            Assert.Null(reader);
            Assert.Contains("NoSuchTable", DB_RealData.GetLastError());
            dbl.ReleaseDB();
        }

        // The grid's visible columns and rows come back from the .xls file, under the title's sheet.
        [Fact]
        public void ExportToExcel_WritesReadableXls()
        {
            string file = Path.Combine(NewDir(), "QueryData.xls");
            using (DataGridView dgv = new DataGridView())
            {
                dgv.AllowUserToAddRows = false;
                dgv.Columns.Add("ID", "ID");
                dgv.Columns.Add("DataX", "数据X");
                dgv.Columns.Add("Hidden", "Hidden");
                dgv.Columns["Hidden"].Visible = false;
                dgv.Rows.Add("1", "1.500", "h");
                dgv.Rows.Add("2", "Error", "h");
                Necly_ExportExcel.ExportToExcel(dgv, "查询结果", file);
            }
            using (FileStream fs = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("查询结果", sheet.SheetName);
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal(2, (int)sheet.GetRow(0).LastCellNum);
                Assert.Equal("数据X", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Error", sheet.GetRow(2).GetCell(1).StringCellValue);
            }
        }

        // The settings database seeds the accounts; only a matching name and password pass, and
        // text that would change unparameterized SQL does not.
        [Fact]
        public void Login_AcceptsSeededAccount_RefusesOthers()
        {
            using (Dlg_Login dlg = new Dlg_Login())
            {
                Assert.True(dlg.CheckLogin("admin", "000000000000"));
                Assert.False(dlg.CheckLogin("admin", "123456"));
                Assert.False(dlg.CheckLogin("nobody", "000000000000"));
                Assert.False(dlg.CheckLogin("admin", "' OR '1'='1"));
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            }
        }
    }
}
