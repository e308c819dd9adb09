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

        // The record file is encrypted at rest and its rows survive closing and reopening it; deleting a
        // missing ID and a bad query fail, with the reason in GetLastError.
        [Fact]
        public void RealData_EncryptedFileReopens_MissingIdAndBadQueryFail()
        {
            string file = Path.Combine(NewDir(), "DB_RecordData.db");
            DBLHelper dbl = new DBLHelper(DBLHelper.DST_RealData);
            dbl.Open(file);
            Assert.True(new DB_RealData(dbl).AddItem(MakeRecord()), DB_RealData.GetLastError());
            dbl.ReleaseDB();
            Assert.NotEqual("SQLite format 3", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 15));

            dbl = new DBLHelper(DBLHelper.DST_RealData);
            dbl.Open(file);
            DB_RealData db = new DB_RealData(dbl);
            bool rst = false;
            var reader = db.QueryData("SELECT * FROM RealData order by ID;", ref rst);
            Assert.True(rst);
            var ids = new List<int>();
            while (reader.Read()) ids.Add(reader.GetInt32(reader.GetOrdinal("ID")));
            reader.Close();
            Assert.Equal(2, ids.Count);

            Assert.False(db.DeleteItem(ids[1] + 1));
            Assert.Contains((ids[1] + 1).ToString(), DB_RealData.GetLastError());
            reader = db.QueryData("SELECT * FROM NoSuchTable;", ref rst);
            Assert.False(rst);
            Assert.Null(reader);
            Assert.Contains("NoSuchTable", DB_RealData.GetLastError());
            dbl.ReleaseDB();
        }

        // Hidden columns stay out of the .xls file; the header row and the sheet take the grid's titles.
        [Fact]
        public void ExportToExcel_SkipsHiddenColumns()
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
                Necly_ExportExcel.ExportToExcel(dgv, "查询结果", file);
            }
            using (FileStream fs = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("查询结果", sheet.SheetName);
                Assert.Equal(2, (int)sheet.GetRow(0).LastCellNum);
                Assert.Equal("数据X", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal(2, (int)sheet.GetRow(1).LastCellNum);
            }
        }

        // A simulated sensor value goes out as packed BCD, its fraction rounded once to three decimals.
        [Fact]
        public void VsSensorValue_IsPackedBcd()
        {
            Assert.Equal(new byte[] { 0x01, 0x11, 0x48, 0x06 }, DeviceCmd_Collecter.GetByteArray_Float_CX300B(111.4857));
        }
    }
}
