using System;
using System.IO;
using Xunit;

namespace OPRefer.Tests
{
    public class UtilTests
    {
        [Fact]
        public void BatchRecordWrittenIsReadBack()
        {
            // One record as WebServiceManager.exportDataTableToFile writes it and
            // importFileToDataTable reads it: type, field count, then length-prefixed texts.
            MemoryStream fos = new MemoryStream();
            string thai = new string('ก', 50);   // 150 UTF-8 bytes: a length above 127
            Util.write2(fos, 1);
            Util.write2(fos, 3);
            Util.writeStr(fos, "TX0001");
            Util.writeStr(fos, thai);
            Util.writeStr(fos, "");
            byte[] buff = fos.ToArray();
            Assert.Equal(new byte[] { 0, 1, 0, 3, 0, 6 }, new byte[] { buff[0], buff[1], buff[2], buff[3], buff[4], buff[5] });

            int cursor = 0;
            Assert.Equal(1, Util.read2(buff, ref cursor));
            int count = Util.read2(buff, ref cursor);
            string[] val = new string[count];
            for (int c = 0; c < count; c++)
                val[c] = Util.readStr(buff, ref cursor, Util.read2(buff, ref cursor));
            Assert.Equal(new string[] { "TX0001", thai, "" }, val);
            Assert.Equal(buff.Length, cursor);
        }

        [Fact]
        public void AttachmentBytesTakeAFourByteLength()
        {
            MemoryStream fos = new MemoryStream();
            Util.writeBytes(fos, new byte[Const.FILE_SIZE]);
            byte[] buff = fos.ToArray();
            int cursor = 0;
            Assert.Equal(Const.FILE_SIZE, (Util.read2(buff, ref cursor) << 16) | Util.read2(buff, ref cursor));
            Assert.Equal(4 + Const.FILE_SIZE, buff.Length);
        }

        [Fact]
        public void DatesConvertBetweenScreenEclaimAndStoredForms()
        {
            Assert.Equal("20090615093000", Util.formatDBDateTime("15/6/2552", "093000"));
            Assert.Equal("19770102000000", Util.formatDBDateTime("2/1/2520"));
            Assert.Equal("20240131235959", Util.formatDBDateTime("31/01/2024 23:59:59"));
            Assert.Equal("20240131", Util.formatDBDate("31/01/2024"));
            Assert.Equal("31/01/2024", Util.formatDate("20240131235959"));
            Assert.Equal("31/01/2024 23:59", Util.formatShortDateTime("20240131235959"));
            Assert.Equal("", Util.formatDate(""));
            Assert.Equal(14, Util.Timestamp().Length);
            Assert.Equal(2567, Util.toBuddistYear(2024));
            Assert.Equal(2024, Util.toGregorianYear(2567));
            Assert.Equal(2024, Util.toGregorianYear(2024));
        }

        [Fact]
        public void BadDateAndOutOfPeriodDateAreFlagged()
        {
            Assert.True(Util.checkFormatDateTime("31/2/2552"));
            Assert.True(Util.checkFormatDateTime(""));
            Assert.True(Util.checkFormatDateTime("2552-06-15"));
            Assert.False(Util.checkFormatDateTime("15/6/2552 0:00:00"));

            DateTime today = DateTime.Today;
            string todayBE = today.Day + "/" + today.Month + "/" + (today.Year + 543);
            Assert.False(Util.isBeforeNow(todayBE));
            Assert.True(Util.isBeforeNow("15/6/2552"));
            DateTime next = today.AddDays(1);
            Assert.True(Util.isBeforeNow(next.Day + "/" + next.Month + "/" + (next.Year + 543)));
        }

        [Fact]
        public void NumbersFallBackToZero()
        {
            Assert.Equal(0, Util.toInt(DBNull.Value));
            Assert.Equal(0, Util.toInt("abc"));
            Assert.Equal(12, Util.toInt("12"));
            Assert.Equal(0.0, Util.toDouble(DBNull.Value));
            Assert.Equal(1234.5, Util.toDouble(Util.formatCurrency(1234.5)));
            Assert.Equal("A", Util.removeControlChar("A\r\n\t"));
        }

        [Fact]
        public void EncryptTextIsDeterministicAndUrlPlain()
        {
            string enc = Util.EncryptText("10001");
            Assert.Equal(enc, Util.EncryptText("10001"));
            Assert.NotEqual(enc, Util.EncryptText("10002"));
            Assert.Equal(Uri.EscapeDataString(enc), enc);
        }

        [Fact]
        public void IniValueWrittenIsReadBack()
        {
            string old = Session.AssemblyDirectory;
            Session.AssemblyDirectory = Path.Combine(Path.GetTempPath(), "oprefer-ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Session.AssemblyDirectory);
            try
            {
                Assert.False(Util.isExistIni(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR));
                IniFile.WriteValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR, @"C:\OPRefer");
                IniFile.WriteValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_HCODE, "10001");
                IniFile.WriteValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR, @"D:\data");
                Assert.Equal(@"D:\data", IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR));
                Assert.Equal("10001", IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_HCODE));
                Assert.Equal("", IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_SERVER));
                Assert.True(Util.isExistIni(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR));
            }
            finally
            {
                Directory.Delete(Session.AssemblyDirectory, true);
                Session.AssemblyDirectory = old;
            }
        }
    }
}
