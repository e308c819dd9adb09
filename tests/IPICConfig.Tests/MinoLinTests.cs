/*
 * Checks the MinoLin_API converters that turn raw bytes into numbers, BCD digits and hex or
 * character text, reading the ref bool flag after each call. In the number cases, the order array
 * picks each byte from most to least significant. With order {1,0}, data[1]=0x34 becomes the high
 * byte, giving 0x3412 = 13330. With order {2,1,0}, the bytes build 0x800001, which read as a
 * signed 24-bit value is -8388607.
 */
using MinoLin;
using Xunit;

namespace IPICConfig.Tests
{
    public class MinoLinTests
    {
        // Number readers by type name, byte order and sign, through GetGalralix_Data.
        [Theory]
        [InlineData("Int8", new byte[] { 0xFF }, new byte[] { 0 }, "-1")]
        [InlineData("UInt8", new byte[] { 0xFF }, new byte[] { 0 }, "255")]
        [InlineData("Int16", new byte[] { 0x12, 0x34 }, new byte[] { 1, 0 }, "13330")]
        [InlineData("UInt16", new byte[] { 0xFF, 0xFE }, new byte[] { 0, 1 }, "65534")]
        [InlineData("Int24", new byte[] { 0xFF, 0xFF, 0xFF }, new byte[] { 0, 1, 2 }, "-1")]
        [InlineData("Int24", new byte[] { 0x01, 0x00, 0x80 }, new byte[] { 2, 1, 0 }, "-8388607")]
        [InlineData("UInt24", new byte[] { 0xFF, 0xFF, 0xFF }, new byte[] { 0, 1, 2 }, "16777215")]
        [InlineData("Int32", new byte[] { 0x80, 0, 0, 0 }, new byte[] { 0, 1, 2, 3 }, "-2147483648")]
        [InlineData("UInt32", new byte[] { 0x01, 0x02, 0x03, 0x04 }, new byte[] { 3, 2, 1, 0 }, "67305985")]
        [InlineData("Int64", new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }, "-1")]
        [InlineData("UInt64", new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }, "18446744073709551615")]
        [InlineData("Float", new byte[] { 0x3F, 0x80, 0, 0 }, new byte[] { 0, 1, 2, 3 }, "1")]
        [InlineData("Double", new byte[] { 0x3F, 0xF0, 0, 0, 0, 0, 0, 0 }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }, "1")]
        public void GetData_ReadsNumberByOrderAndSign(string method, byte[] data, byte[] order, string expected)
        {
            int bits = 0; bool ok = false;
            object v = MinoLin_API.GetGalralix_Data(method, data, order, ref bits, ref ok);
            Assert.True(ok);
            // The invariant culture keeps the expected strings, such as "1" for the float cases,
            // the same under any machine locale.
            Assert.Equal(expected, System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
        }

        // The float readers take the byte order by the same letters as the Int32 readers: A is the most significant byte.
        [Fact]
        public void FloatReaders_OrderLikeInt32()
        {
            bool ok = false;
            // 0x3F800000 is the IEEE 754 single-precision pattern for 1.0, so each reader must
            // rebuild those four bytes from its own layout.
            Assert.Equal(1f, MinoLin_API.GetGalralix_FloatABCD(new byte[] { 0x3F, 0x80, 0, 0 }, ref ok));
            Assert.Equal(1f, MinoLin_API.GetGalralix_FloatCDAB(new byte[] { 0, 0, 0x3F, 0x80 }, ref ok));
            Assert.Equal(1f, MinoLin_API.GetGalralix_FloatBADC(new byte[] { 0x80, 0x3F, 0, 0 }, ref ok));
            Assert.Equal(1f, MinoLin_API.GetGalralix_FloatDCBA(new byte[] { 0, 0, 0x80, 0x3F }, ref ok));
        }

        [Fact]
        public void BcdAndByteArray_Decode()
        {
            bool ok = false;
            // Each byte yields two digits, high nibble first: 0x20 gives 2,0 and 0x05 gives 0,5,
            // and GetArrayBCD_FromString packs them back.
            Assert.Equal(new[] { 2, 0, 0, 5 }, MinoLin_API.GetGalralix_ArrayOfBCD(new byte[] { 0x20, 0x05 }, ref ok));
            Assert.True(ok);
            Assert.Equal(new byte[] { 0x20, 0x05 }, MinoLin_API.GetArrayBCD_FromString("2005", ref ok));
            Assert.True(ok);
            // Bytes come back unchanged, including 0xAB, which is not a valid BCD byte.
            Assert.Equal(new byte[] { 1, 0xAB }, MinoLin_API.GetGalralix_ArrayOfBytePower(new byte[] { 1, 0xAB }, ref ok));
            Assert.True(ok);
        }

        [Fact]
        public void ConvertStrDataToArray_ReadsHexPairs()
        {
            bool ok = false;
            // The data run of an Intel hex record, as HexFile passes it.
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0x00 }, MinoLin_API.ConvertStrDataToArray("0AFF00", ref ok));
            Assert.True(ok);
            // An empty string yields an empty array and still sets the flag.
            Assert.Empty(MinoLin_API.ConvertStrDataToArray("", ref ok));
            Assert.True(ok);
        }

        [Theory]
        [InlineData("0AFF", 0, 1, "\n\u00FF")]
        [InlineData("AB", 1, 0, "4142")]
        [InlineData("2005", 2, 0, "2005")]
        [InlineData("2005", 0, 2, "2005")]
        public void ConvertDataByType_HexAsciiBcd(string src, int from, int to, string expected)
        {
            bool ok = false;
            // In these cases 0 is hex text and 1 is characters: "0AFF" gives char 0x0A (newline)
            // and char 0xFF, and "AB" gives "4142". Mode 2 keeps the BCD digits "2005" as they are
            // in either direction.
            Assert.Equal(expected, MinoLin_API.ConvertDataByType(src, from, to, ref ok));
            Assert.True(ok);
        }

        // Error path of the ref bool flag: wrong length, bad digits.
        [Fact]
        public void ErrorFlag_SetOnBadInput()
        {
            // ok starts true and is reset before each call, so each false shows that very call
            // cleared it.
            bool ok = true; int bits = 0;
            MinoLin_API.GetGalralix_Int32ABCD(new byte[] { 1, 2, 3 }, ref ok);
            Assert.False(ok);
            ok = true;
            MinoLin_API.GetGalralix_Data("UInt8", new byte[0], new byte[0], ref bits, ref ok);
            Assert.False(ok);
            ok = true;
            // G is not a hex digit.
            MinoLin_API.ConvertStrDataToArray("0G", ref ok);
            Assert.False(ok);
            ok = true;
            // 0x1A holds the nibble A, which is not a decimal digit.
            MinoLin_API.GetGalralix_ArrayOfBCD(new byte[] { 0x1A }, ref ok);
            Assert.False(ok);
            ok = true;
            // With the odd-length input "123", the call returns text starting with an error
            // message and clears the flag instead of throwing.
            Assert.StartsWith("Data Convert Error", MinoLin_API.ConvertDataByType("123", 2, 0, ref ok));
            Assert.False(ok);
        }
    }
}
