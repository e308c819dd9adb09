using System;
using System.IO;
using System.Text;
using DalriDor;
using Xunit;

namespace IPICConfig.Tests
{
    public class DalriDorTests
    {
        // Hex text <-> bytes as the frame parsers and command builders use it (spaces ignored, high nibble first).
        [Fact]
        public void HexStr_ConvertsToBytes_AndRejectsBadText()
        {
            bool ok = false;
            Assert.Equal(new byte[] { 0xAA, 0x55, 0x01, 0x0A, 0x00, 0x00 }, DalriDor_API.ConvertHexStr2HexArray_H("AA55 01 0A 0000", ref ok));
            Assert.True(ok);
            Assert.Empty(DalriDor_API.ConvertHexStr2HexArray_H("AA5", ref ok));
            Assert.False(ok);
            DalriDor_API.ConvertHexStr2HexArray_H("AG", ref ok);
            Assert.False(ok);
            Assert.Equal("AA 55 01", DalriDor_API.ConvertHexArray2HexStr(new byte[] { 0xAA, 0x55, 0x01 }, true));
        }

        // ASCII and BCD conversions, non-printable bytes shown as '.'.
        [Fact]
        public void AsciiAndBcd_Conversions()
        {
            bool ok = false;
            Assert.Equal("AB.z", DalriDor_API.ConvertHexStr2AsciiStr("41420D7A"));
            Assert.Equal(new byte[] { 0x41, 0x31 }, DalriDor_API.ConvertDataStr2AsciiArray("A1", ref ok));
            Assert.True(ok);
            DalriDor_API.ConvertDataStr2AsciiArray("温", ref ok);
            Assert.False(ok);
            Assert.Equal(new byte[] { 0x20, 0x05 }, DalriDor_API.ConvertHexStr2BCDArray("2005", ref ok));
            Assert.True(ok);
            DalriDor_API.ConvertHexStr2BCDArray("20A5", ref ok);
            Assert.False(ok);
        }

        // CRC-16/MODBUS check value, the CRC every device frame ends with.
        [Fact]
        public void Crc16Modbus_CheckValue()
        {
            Assert.Equal(0x4B37, DalriDor_API.GetCRC_Modbus_16(Encoding.ASCII.GetBytes("123456789")));
        }

        // Validation wrappers (base 10) and their error text.
        [Theory]
        [InlineData("50", true)]
        [InlineData("0", false)]
        [InlineData("101", false)]
        [InlineData("abc", false)]
        public void IsDataValid_Int_Range(string input, bool expected)
        {
            string err = "x";
            Assert.Equal(expected, DalriDor_API.IsDataValid_Int(input, 1, 100, "Count", ref err));
            Assert.Equal(expected, err == "");
            if (!expected) Assert.Contains("Count", err);
        }

        [Fact]
        public void IsDataValid_UInt32_ErrorPaths()
        {
            string err = "";
            Assert.True(DalriDor_API.IsDataValid_UInt32("4294967295", "Frame", ref err));
            Assert.False(DalriDor_API.IsDataValid_UInt32("-1", "Frame", ref err));
            Assert.False(DalriDor_API.IsDataValid_UInt32("59", 60, "Interval", ref err));
            Assert.Contains("60", err);
            Assert.False(DalriDor_API.IsDataValid_UInt32("12x", 0, 10, "Id", ref err));
            Assert.Contains("Id", err);
        }

        // What SaveFile_Encrypted writes (WriteFile_Encrypted) is read back by LoadFile_Decrypted; the file is not plain text.
        [Fact]
        public void EncryptedTextFile_RoundTrip()
        {
            string path = Path.Combine(Path.GetTempPath(), "dalridor_enc_" + Guid.NewGuid().ToString("N") + ".txt");
            string data = "Port=COM1\r\nBaud=256000\r\n温度";
            try
            {
                Assert.True(DalriDor_TxtFileHelper.WriteFile_Encrypted(data, path));
                Assert.DoesNotContain("Port=COM1", File.ReadAllText(path, Encoding.Default));
                string back = null;
                Assert.True(DalriDor_TxtFileHelper.LoadFile_Decrypted(path, ref back));
                Assert.Equal(data, back);

                Assert.True(DalriDor_TxtFileHelper.WriteFile_Normal(data, path));
                Assert.True(DalriDor_TxtFileHelper.LoadFile_Normal(path, ref back));
                Assert.Equal(data, back);
            }
            finally { File.Delete(path); }
            string none = null;
            Assert.False(DalriDor_TxtFileHelper.LoadFile_Decrypted(path, ref none));
            Assert.False(string.IsNullOrEmpty(DalriDor_TxtFileHelper.GetLastError()));
        }

        // The data-to-file helper (the log dump of the program) writes buffered lines to its file on stop.
        [Fact]
        public void Data2FileHelper_WritesLinesToFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalridor_d2f_" + Guid.NewGuid().ToString("N"));
            using (var helper = new DalriDor_Data2FileHelper())
            {
                helper.SetFilePath_DataSaved(dir);
                helper.SetFileName_DataSaved("ProductInfor_");
                helper.StartRun();
                Assert.True(helper.IsStartedDataSaving());
                helper.SaveDataToArray("AA 55 01 0A");
                helper.SaveDataToArray_WithoutTime("line two");
                helper.StopRun();
                Assert.False(helper.IsStartedDataSaving());

                // The helper joins folder and name with '\\' (Windows style); under Mono that maps
                // to '/' with MONO_IOMAP=all, or else is part of the name. The same string finds it.
                string file = dir + "\\" + helper.GetFileName_DataSaved();
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Equal(2, lines.Length);
                Assert.EndsWith("AA 55 01 0A", lines[0]);
                Assert.StartsWith("[", lines[0]);
                Assert.Equal("line two", lines[1]);
            }
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
