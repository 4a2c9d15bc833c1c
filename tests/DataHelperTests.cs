/*
 * Calls the static Data helpers directly. It covers text cleanup, number parsing and formatting,
 * pipe-joined table and CSV output, Thai baht spelling and an AES round trip. A last class checks
 * the Bangkok post code test.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using DataHelper;
using Xunit;

namespace Tawi50Generator.Tests
{
    /// <summary>
    /// These enums are the layouts handed to DataTable2TXT. With PND1, values are zero-padded to
    /// widths 6 and 3. Other has the same second value, yet its output is left unpadded, so the
    /// padding depends on the enum type passed.
    /// </summary>
    public enum PND1 { A = 6, B = 3 }
    public enum Other { A = 2, B = 3 }

    public class DataHelperTests
    {
        [Fact]
        public void TextIsTrimmedUnquotedAndADashCountsAsEmpty()
        {
            // Surrounding spaces and quotes are stripped, and a lone dash or null gives "" or the
            // given default. A version keeps only its first three parts.
            Assert.Equal("a b", Data.obj2str(" \"a b\" "));
            Assert.Equal("", Data.obj2str(" - "));
            Assert.Equal("", Data.obj2str(null));
            Assert.Equal("x", Data.obj2str("-", "x"));
            Assert.Equal("x", Data.obj2str(null, "x"));
            Assert.Equal("b", Data.obj2str(" b ", "x"));
            Assert.Equal("1.2.3", Data.obj2ProductAssembly(new Version(1, 2, 3, 4)));
            Assert.Equal("", Data.obj2ProductAssembly(null));
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("ภาษี")), Data.ToBase64("ภาษี"));
        }

        [Fact]
        public void NumbersReadADotAsDecimalPointAndACommaAsGrouping()
        {
            // obj2int gives 0 for 12.5. obj2dec drops grouping commas and trailing text, so "12.5
            // THB" gives 12.5, and text that can't be parsed gives 0.
            Assert.Equal(12, Data.obj2int(" 12 "));
            Assert.Equal(0, Data.obj2int("12.5"));
            Assert.Equal(1234.50m, Data.obj2dec("1,234.50"));
            Assert.Equal(1.5m, Data.obj2dec("1.5"));
            Assert.Equal(1234m, Data.obj2dec("1,234"));
            Assert.Equal(12.5m, Data.obj2dec("12.5 THB"));
            Assert.Equal(0m, Data.obj2dec("abc"));
            Assert.Equal("1,234.50", Data.obj2currencyformat("1234.5"));
        }

        [Fact]
        public void FormatsIdsZerosDotsAndLimits()
        {
            // A 13-digit ID is split into groups of 1, 4, 5, 2 and 1 digits; other lengths come
            // back unchanged.
            Assert.Equal("1 2345 67890 12 3", Data.obj2idformat("1234567890123"));
            Assert.Equal("12345", Data.obj2idformat("12345"));
            Assert.Equal("007", Data.AddZero("7", 3));
            Assert.Equal("12.30", Data.AddDot("12.3", 10));
            Assert.Equal("abc", Data.SetLimit("abcdef", 3));
            Assert.Equal("ab", Data.SetLimit("ab", 3));
        }

        [Fact]
        public void TablesBecomePipeLines()
        {
            DataTable table = new DataTable();
            table.Columns.Add("first");
            table.Columns.Add("second");
            table.Rows.Add("12", "7");
            Assert.Equal(new[] { "000012|007" }, Data.DataTable2TXT(table, typeof(PND1)));
            Assert.Equal(new[] { "12|7" }, Data.DataTable2TXT(table, typeof(Other)));
            // DT2TXT adds a trailing 1 to each row.
            Assert.Equal(new[] { "12|7|1" }, Data.DT2TXT(table));
        }

        [Fact]
        public void CsvIsReadAsTis620KeepingQuotedCommasAndSkippingShortLines()
        {
            string path = Path.GetTempFileName();
            // The header has only two fields and is skipped. The quoted ก,ข stays one field and
            // keeps its quotes, and a missing file yields an empty result.
            File.WriteAllBytes(path, Encoding.GetEncoding("TIS-620").GetBytes("PND_53,2567\r\n1,\"ก,ข\",ค,ง\r\n"));
            Assert.Equal(new[] { "1|\"ก,ข\"|ค|ง" }, Data.ReadCSV(path));
            File.Delete(path);
            Assert.Empty(Data.ReadCSV(path));
        }

        [Fact]
        public void ThaiBahtTextSpellsBahtAndSatang()
        {
            Assert.Equal("ศูนย์บาทถ้วน", Data.ThaiBahtText("0"));
            Assert.Equal("ยี่สิบเอ็ดบาทถ้วน", Data.ThaiBahtText("21"));
            Assert.Equal("สิบเอ็ดบาทหนึ่งสตางค์", Data.ThaiBahtText("11.01"));
            Assert.Equal("ยี่สิบห้าสตางค์", Data.ThaiBahtText("0.25"));
            Assert.Equal("หนึ่งล้านบาทถ้วน", Data.ThaiBahtText("1000000"));
            Assert.Equal("หนึ่งร้อยยี่สิบสามล้านสี่แสนห้าหมื่นหกพันเจ็ดร้อยแปดสิบเก้าบาทห้าสิบสตางค์", Data.ThaiBahtText("123456789.50"));
            // A 14-digit amount is refused with a plain Exception.
            Assert.Throws<Exception>(() => Data.ThaiBahtText("12345678901234"));
        }

        [Fact]
        public void AesRoundTrips()
        {
            string encrypted = Aes256CbcEncrypter.Encrypt("รหัสลับ");
            Assert.NotEqual("รหัสลับ", encrypted);
            Assert.Equal("รหัสลับ", Aes256CbcEncrypter.Decrypt(encrypted));
            Assert.Null(Aes256CbcEncrypter.Encrypt(null));
        }
    }

    public class PostCodeConfigTests
    {
        [Fact]
        public void OnlyExactBangkokCodesMatch()
        {
            // Only an exact code matches; a leading space is not trimmed, and null gives false.
            Assert.True(PostCodeConfig.Bangkok.chkBangkokPostCode("10330"));
            Assert.False(PostCodeConfig.Bangkok.chkBangkokPostCode("50200"));
            Assert.False(PostCodeConfig.Bangkok.chkBangkokPostCode(" 10330"));
            Assert.False(PostCodeConfig.Bangkok.chkBangkokPostCode(null));
        }
    }
}
