/*
 * Round-trips a file through GZip.Zip and GZip.Unzip, and checks that both report failure by
 * returning false instead of throwing.
 */
using System.IO;
using System.Text;
using Xunit;

namespace OPRefer.Tests
{
    public class GZipTests
    {
        [Fact]
        public void ZipThenUnzipGivesBackTheBytes()
        {
            string src = Path.GetTempFileName(), zip = src + ".opz", back = src + ".back";
            // UTF-8 Thai text plus 5000 repeated characters, so the bytes are multi-byte and
            // compressible.
            byte[] data = Encoding.UTF8.GetBytes("OPRefer batch ข้อมูล " + new string('x', 5000));
            File.WriteAllBytes(src, data);
            Assert.True(GZip.Zip(src, zip));
            Assert.True(GZip.Unzip(zip, back));
            Assert.Equal(data, File.ReadAllBytes(back));
        }

        [Fact]
        public void AMissingOrCorruptFileIsReported()
        {
            string src = Path.GetTempFileName();
            File.WriteAllText(src, "not a gzip file");
            Assert.False(GZip.Zip(src + ".missing", src + ".opz"));
            // Plain text has no gzip header, so unzipping it must fail.
            Assert.False(GZip.Unzip(src, src + ".back"));
        }
    }
}
