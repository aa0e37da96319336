// Stands in for the claims office's web service (ws2/file_service.jsp, ws2/data_service.jsp, file/master.opz).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace OPRefer.Server
{
    /// <summary>
    /// One record of a batch: its type, its texts and, for an attachment, the file bytes.
    /// </summary>
    public class Record
    {
        public int Type;
        public string[] Fields;
        public byte[] File;
    }

    /// <summary>
    /// Serves on 127.0.0.1:PORT. The data folder holds the master tables (TABLE.tsv: a comment line, a
    /// header line, then one row a line), the batches received (HCODE\00001.dat, unzipped) and the result files
    /// (result\*.opz).
    /// </summary>
    public class Service
    {
        // Field counts of the upload records by type (WebServiceManager.exportData); 0 = not sent.
        private static readonly int[] UPLOAD_FIELDS = { 0, 21, 4, 3, 4, 5, 4, 0, 0, 0, 0, 0, 0, 7 };
        private static readonly string[] OPD_FIELDS = { "TXID", "HCODE", "HN", "IS_AE", "REFER", "REFER_DATE",
            "DATEOPD", "PERSON_ID", "TITLE", "FNAME", "LNAME", "SEX", "DOB", "HOSPMAIN", "HOSPSUB", "DETAIL",
            "LOT_NO", "CREATE_DATE", "APPEAL_DATE", "REFER_DOC", "OPD_MEMO" };
        // The OPD fields of a result, in WebServiceManager.UpdateResult's order.
        private static readonly string[] RESULT_FIELDS = { "TXID", "APPROVED", "ERR_CODE", "HOSPMAIN_NHSO", "HOSPSUB_NHSO",
            "CLINIC_APPROVED_BY", "NHSO_APPROVED_BY", "CLINIC_REASON", "NHSO_REASON", "DATE_SEND", "CLINIC_APPROVE_DATE",
            "NHSO_APPROVE_DATE", "APPEAL_DATE", "STMS", "STMA", "STMP", "SEX", "REFER_NHSO", "HN", "REFER", "DATEOPD",
            "PERSON_ID", "TITLE", "FNAME", "LNAME", "DOB", "HOSPMAIN", "HOSPSUB", "DETAIL", "REFER_DATE", "IS_AE",
            "REFER_DOC", "OPD_MEMO", "STATUS_ID", "REQUIRE_DOC_APPEAL", "REQUIRE_DOC_MEMO", "LOT_NO", "EDIT_REFERENCE",
            "CHA_TEMP", "CHA9_TEMP" };
        // Master record types 7..12, in this order (WebServiceManager.UpdateMaster).
        private static readonly string[] MASTER_TABLES = { "DIAG", "ICD10", "ICD9", "HOSPITAL", "MSGERR", "STD_DRUGCODE" };

        private HttpListener fListener = new HttpListener();
        private string fDataDir;
        private string fBaseUrl;

        public Service(int port, string dataDir)
        {
            fDataDir = Path.GetFullPath(dataDir);
            fBaseUrl = "http://127.0.0.1:" + port;
            fListener.Prefixes.Add(fBaseUrl + "/");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: Server.exe PORT DATA_FOLDER");
                return;
            }
            Service vService = new Service(int.Parse(args[0]), args[1]);
            vService.Start();
            Console.WriteLine("serving " + vService.fBaseUrl + " from " + vService.fDataDir);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            fListener.Start();
            Thread vThread = new Thread(serve);
            vThread.IsBackground = true;
            vThread.Start();
        }

        public void Stop()
        {
            fListener.Close();
        }

        private void serve()
        {
            while (fListener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = fListener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    handle(ctx);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    ctx.Response.StatusCode = 500;
                }
                ctx.Response.Close();
            }
        }

        private void handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string path = req.Url.AbsolutePath;
            Console.WriteLine(req.HttpMethod + " " + req.Url.PathAndQuery);
            byte[] body = null;
            if (req.HttpMethod == "POST" && path == "/ws2/file_service.jsp")
            {
                MemoryStream vBody = new MemoryStream();
                req.InputStream.CopyTo(vBody);
                body = Encoding.UTF8.GetBytes(receive(decode(req.QueryString["hcode"]), filePart(vBody.ToArray(), req.ContentType)));
            }
            else if (req.HttpMethod == "GET" && path == "/ws2/data_service.jsp")
            {
                body = Encoding.UTF8.GetBytes(check(decode(req.QueryString["hcode"]), decode(req.QueryString["lotno"])));
            }
            else if (req.HttpMethod == "GET" && path == "/file/master.opz")
            {
                body = packMaster();
            }
            else if (req.HttpMethod == "GET" && path.StartsWith("/result/"))
            {
                string vFile = Path.Combine(Path.Combine(fDataDir, "result"), Path.GetFileName(path));
                if (File.Exists(vFile)) body = File.ReadAllBytes(vFile);
            }
            if (body == null)
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// The reverse of Util.EncryptText (hex digits of the UTF-8 bytes); null when the text is no
        /// such value.
        /// </summary>
        private static string decode(string hex)
        {
            if (String.IsNullOrEmpty(hex) || hex.Length % 2 != 0) return null;
            byte[] vBytes = new byte[hex.Length / 2];
            for (int i = 0; i < vBytes.Length; i++)
            {
                if (!Byte.TryParse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i])) return null;
            }
            return Encoding.UTF8.GetString(vBytes);
        }

        /// <summary>
        /// The bytes of the multipart part named "file", as WebClient.UploadFile sends them; null
        /// when there is none.
        /// </summary>
        private static byte[] filePart(byte[] body, string contentType)
        {
            int vBoundary = contentType == null ? -1 : contentType.IndexOf("boundary=");
            if (vBoundary < 0) return null;
            byte[] vEnd = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(vBoundary + 9).Trim('"'));
            int vName = indexOf(body, Encoding.ASCII.GetBytes("name=\"file\""), 0);
            int vStart = vName < 0 ? -1 : indexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), vName);
            int vStop = vStart < 0 ? -1 : indexOf(body, vEnd, vStart + 4);
            if (vStop < 0) return null;
            byte[] vFile = new byte[vStop - vStart - 4];
            Buffer.BlockCopy(body, vStart + 4, vFile, 0, vFile.Length);
            return vFile;
        }

        private static int indexOf(byte[] data, byte[] part, int from)
        {
            for (int i = from; i <= data.Length - part.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j]) j++;
                if (j == part.Length) return i;
            }
            return -1;
        }

        /// <summary>
        /// Reads an unzipped batch; null when it is none (an unknown record type, a wrong field
        /// count, or bytes cut short).
        /// </summary>
        public static List<Record> Parse(byte[] buff)
        {
            List<Record> vList = new List<Record>();
            try
            {
                int cursor = 0;
                while (cursor < buff.Length)
                {
                    Record r = new Record();
                    r.Type = Util.read2(buff, ref cursor);
                    int count = Util.read2(buff, ref cursor);
                    if (r.Type >= UPLOAD_FIELDS.Length || UPLOAD_FIELDS[r.Type] == 0 || count != UPLOAD_FIELDS[r.Type]) return null;
                    // An attachment's last field is its bytes, after a 4-byte length (Util.writeBytes).
                    r.Fields = new string[r.Type == 6 ? count - 1 : count];
                    for (int i = 0; i < r.Fields.Length; i++)
                    {
                        r.Fields[i] = Util.readStr(buff, ref cursor, Util.read2(buff, ref cursor));
                    }
                    if (r.Type == 6)
                    {
                        r.File = new byte[(Util.read2(buff, ref cursor) << 16) | Util.read2(buff, ref cursor)];
                        Buffer.BlockCopy(buff, cursor, r.File, 0, r.File.Length);
                        cursor += r.File.Length;
                    }
                    vList.Add(r);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return vList;
        }

        /// <summary>
        /// file_service.jsp: keeps a batch of cases under its hospital code. "0" when the body is no
        /// batch of cases.
        /// </summary>
        private string receive(string hcode, byte[] opz)
        {
            if (String.IsNullOrEmpty(hcode) || opz == null || hcode.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return Const.WS_FAILED;
            string vDir = Path.Combine(fDataDir, hcode);
            Directory.CreateDirectory(vDir);
            string vOpz = Path.Combine(vDir, "upload.opz");
            string vBatch = Path.Combine(vDir, (Directory.GetFiles(vDir, "*.dat").Length + 1).ToString("00000") + ".dat");
            File.WriteAllBytes(vOpz, opz);
            GZip.Unzip(vOpz, vBatch);
            List<Record> vRecords = File.Exists(vBatch) ? Parse(File.ReadAllBytes(vBatch)) : null;
            if (vRecords == null || !vRecords.Exists(r => r.Type == 1))
            {
                File.Delete(vBatch);
                return Const.WS_FAILED;
            }
            return "1";
        }

        /// <summary>
        /// data_service.jsp: the first check of the hospital's kept cases whose LOT_NO starts with
        /// one of the comma-separated lots; answers the address of the result file, or "0" when no
        /// case matches. A case sent again is checked as it was last sent.
        /// </summary>
        private string check(string hcode, string lots)
        {
            string vDir = String.IsNullOrEmpty(hcode) ? null : Path.Combine(fDataDir, hcode);
            if (lots == null || vDir == null || hcode.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !Directory.Exists(vDir)) return Const.WS_FAILED;

            Dictionary<string, Record> vCases = new Dictionary<string, Record>();
            Dictionary<string, List<Record>> vChildren = new Dictionary<string, List<Record>>();
            Dictionary<string, string> vDateSend = new Dictionary<string, string>();
            string[] vFiles = Directory.GetFiles(vDir, "*.dat");
            Array.Sort(vFiles);
            foreach (string file in vFiles)
            {
                List<Record> vRecords = Parse(File.ReadAllBytes(file));
                foreach (Record r in vRecords)
                {
                    if (r.Type != 1) continue;
                    vCases[r.Fields[0]] = r;
                    vChildren[r.Fields[0]] = vRecords.FindAll(c => c.Type != 1 && c.Fields[0] == r.Fields[0]);
                    vDateSend[r.Fields[0]] = File.GetLastWriteTime(file).ToString("yyyyMMddHHmmss");
                }
            }

            Dictionary<string, string> vHospital = new Dictionary<string, string>();
            foreach (string[] row in readTable("HOSPITAL")) vHospital[row[0]] = row[1];
            List<string> vMainDX = new List<string>();
            foreach (string[] row in readTable("ICD10"))
            {
                if (row[2] == "Y" && row[3] == "D") vMainDX.Add(row[0]);
            }

            string vTemp = Path.GetTempFileName();
            int vCount = 0;
            using (FileStream fs = File.Create(vTemp))
            {
                foreach (Record r in vCases.Values)
                {
                    if (!Array.Exists(lots.Split(','), lot => lot != "" && r.Fields[16].StartsWith(lot))) continue;
                    List<Record> vChild = vChildren[r.Fields[0]];
                    double vClaimed = 0;
                    foreach (Record c in vChild.FindAll(c => c.Type == 4 && c.Fields[2] == "1")) vClaimed += Util.toDouble(c.Fields[3]);

                    string vErr = "";
                    if (!vHospital.ContainsKey(r.Fields[13])) vErr = Const.ERROR_HOSPITAL;
                    else if (!vChild.Exists(c => c.Type == 2 && c.Fields[1] == Const.DXTYPE_MAIN && vMainDX.Contains(c.Fields[2]))) vErr = Const.ERROR_ICD10;
                    else if (vClaimed > Const.MAX_VALUE_CHA) vErr = Const.ERROR_CHA;

                    // The case fields are echoed; the office's own fields are filled from the check.
                    Dictionary<string, string> vResult = new Dictionary<string, string>();
                    for (int i = 0; i < OPD_FIELDS.Length; i++) vResult[OPD_FIELDS[i]] = r.Fields[i];
                    vResult["APPROVED"] = (vErr == "" ? Const.APPROVED_VERIFY_PASS : Const.APPROVED_VERIFY_FAIL).ToString();
                    vResult["ERR_CODE"] = vErr;
                    vResult["HOSPMAIN_NHSO"] = vResult["HOSPMAIN"];
                    vResult["HOSPSUB_NHSO"] = vResult["HOSPSUB"];
                    vResult["REFER_NHSO"] = vResult["REFER"];
                    vResult["DATE_SEND"] = vDateSend[r.Fields[0]];
                    vResult["STATUS_ID"] = Const.STATUS_ENABLE.ToString();
                    vResult["REQUIRE_DOC_APPEAL"] = "0";
                    vResult["EDIT_REFERENCE"] = "0";

                    Util.write2(fs, 1);
                    Util.write2(fs, RESULT_FIELDS.Length);
                    foreach (string name in RESULT_FIELDS) Util.writeStr(fs, vResult.ContainsKey(name) ? vResult[name] : "");
                    vCount++;
                }
            }
            if (vCount == 0) return Const.WS_FAILED;

            string vName = hcode + "_" + DateTime.Now.Ticks + Const.ZIP_EXTENSION;
            Directory.CreateDirectory(Path.Combine(fDataDir, "result"));
            GZip.Zip(vTemp, Path.Combine(Path.Combine(fDataDir, "result"), vName));
            File.Delete(vTemp);
            return fBaseUrl + "/result/" + vName;
        }

        /// <summary>
        /// The rows of TABLE.tsv in the data folder, without its comment and header lines.
        /// </summary>
        private List<string[]> readTable(string table)
        {
            List<string[]> vRows = new List<string[]>();
            foreach (string line in File.ReadAllLines(Path.Combine(fDataDir, table + ".tsv"), Encoding.UTF8))
            {
                if (line.Trim() != "" && !line.StartsWith("#")) vRows.Add(line.Split('\t'));
            }
            vRows.RemoveAt(0);
            return vRows;
        }

        /// <summary>
        /// master.opz: the six master tables as records of types 7..12.
        /// </summary>
        private byte[] packMaster()
        {
            string vTemp = Path.GetTempFileName();
            using (FileStream fs = File.Create(vTemp))
            {
                for (int t = 0; t < MASTER_TABLES.Length; t++)
                {
                    foreach (string[] row in readTable(MASTER_TABLES[t]))
                    {
                        Util.write2(fs, 7 + t);
                        Util.write2(fs, row.Length);
                        foreach (string s in row) Util.writeStr(fs, s);
                    }
                }
            }
            GZip.Zip(vTemp, vTemp + Const.ZIP_EXTENSION);
            byte[] vOpz = File.ReadAllBytes(vTemp + Const.ZIP_EXTENSION);
            File.Delete(vTemp);
            File.Delete(vTemp + Const.ZIP_EXTENSION);
            return vOpz;
        }
    }
}
