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
            byte[] data = Encoding.UTF8.GetBytes("OPRefer batch ข้อมูล " + new string('x', 5000));
            File.WriteAllBytes(src, data);
            GZip.Zip(src, zip);
            GZip.Unzip(zip, back);
            Assert.Equal(data, File.ReadAllBytes(back));
        }
    }
}
