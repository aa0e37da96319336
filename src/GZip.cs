using System;
using System.IO;
using System.IO.Compression;


namespace OPRefer
{
    public class GZip
    {
        public GZip()
        {

        }

        /// <summary>
        /// Reads the whole source into memory in one buffer, so very large files cost their full
        /// size in RAM. Returns false when the source cannot be read or the destination written;
        /// the error is written to the console.
        /// </summary>
        public static bool Zip(string srcFile, string dstFile)
        {
            FileStream fs = null;
            FileStream zipped = null;
            GZipStream zipStream = null;

            try
            {
                zipped = new FileStream(dstFile, FileMode.Create, FileAccess.Write, FileShare.None);
                // leaveOpen is true, so closing the gzip stream does not close the file. The
                // finally block closes both, gzip first so the trailer is flushed before the file
                // closes.
                zipStream = new GZipStream(zipped, CompressionMode.Compress, true);
                
                fs = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                fs.Close();
                fs = null;

                zipStream.Write(buffer, 0, buffer.Length);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            finally
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream = null;
                }
                if (zipped != null)
                {
                    zipped.Close();
                    zipped = null;
                }
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Streams the output in 4096-byte blocks until Read returns 0. As in Zip, an error is
        /// logged to the console and returns false; the partial output file it leaves behind is
        /// not to be used.
        /// </summary>
        public static bool Unzip(string srcFile, string dstFile)
        {
            FileStream fs = null;
            FileStream unZipped = null;
            GZipStream zipStream = null;
            byte[] buffer = new byte[4096];
            int sz = 0;

            try
            {
                fs = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.Read);

                unZipped = new FileStream(dstFile, FileMode.Create, FileAccess.Write, FileShare.None);
                zipStream = new GZipStream(fs, CompressionMode.Decompress, true);
                do
                {
                    sz = zipStream.Read(buffer, 0, 4096);
                    if (sz != 0) unZipped.Write(buffer, 0, sz);
                } while (sz != 0);
               
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            finally
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream = null;
                }
                if (unZipped != null)
                {
                    unZipped.Close();
                    unZipped = null;
                }
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
            return true;
        }
    }
}
