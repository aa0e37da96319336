/*
 * Drives the program's send, check, master update and e-Claim import forms end to end. startServer
 * runs OPRefer.Server.Service on a free loopback port with its own copy of the tab-separated
 * master tables, and listen points Session.Server at that port, so the forms talk to it over HTTP.
 * Other tests answer the socket themselves to force a bad reply or no reply. press shows a form,
 * clicks a button and pumps Windows messages until a condition holds; click then disposes the form
 * and asserts the condition. Each test first calls newSession to start a new working directory
 * with a logged-in user, then adds cases through the data classes.
 */
extern alias oprefer;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using OPRefer.Server;
using Xunit;
using OleDbConnection = oprefer::System.Data.OleDb.OleDbConnection;
using OleDbParameter = oprefer::System.Data.OleDb.OleDbParameter;
using Record = OPRefer.Server.Record;

namespace OPRefer.Tests
{
    /// <summary>
    /// Sending, checking and code updates through the program's forms against the claims office's
    /// service stand-in on 127.0.0.1, and the e-Claim import.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// The service stand-in on a free port, its master tables copied in; a given HOSPITAL row
        /// is added to them.
        /// </summary>
        private static Service startServer(string hospitalRow = null)
        {
            // listen both finds a free port and sets Session.Server to it; the listener is stopped
            // at once so Service can bind the same port.
            TcpListener vFree = listen();
            int port = ((IPEndPoint)vFree.LocalEndpoint).Port;
            vFree.Stop();
            // Each server gets its own directory, so an appended HOSPITAL row never reaches the
            // tables that other tests copy.
            string data = Path.Combine(Path.GetTempPath(), "oprefer-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            foreach (string f in Directory.GetFiles(Path.Combine(Session.AssemblyDirectory, "data"), "*.tsv"))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)));
            // The row is appended as one tab-separated line, for example "10010\tX\t1000\textra"
            // in the bad-row test.
            if (hospitalRow != null) File.AppendAllText(Path.Combine(data, "HOSPITAL.tsv"), hospitalRow + "\n");
            Service vService = new Service(port, data);
            // Stopping the service is left to the caller once the forms are done.
            vService.Start();
            return vService;
        }

        private static void newSession()
        {
            TestEnv.NewWorkingDir();
            // The forms then run under computer number "01" and user ID 1.
            Session.ComputerNumber = "01";
            Session.LoggedUser = new USERS();
            Session.LoggedUser.UserID = 1;
        }

        /// <summary>
        /// A new case (APPROVED 1) with a main diagnosis and one claimed charge; returns its TXID.
        /// </summary>
        private static string addCase(string hospMain, string diag, double amount)
        {
            OPD opd = new OPD();
            opd.HCODE = Session.HCode;
            // The HN follows the amount, so the case of 500 gets HN "HN500".
            opd.HN = "HN" + amount;
            // The 32 hex digits of a new GUID are cut to 13, so each case gets its own
            // 13-character person ID.
            opd.PersonID = Guid.NewGuid().ToString("N").Substring(0, 13);
            // Today at 09:30 in the stored yyyyMMddHHmmss form.
            opd.DateOPD = DateTime.Today.ToString("yyyyMMdd") + "093000";
            opd.HOSPMAIN = hospMain;
            opd.HOSPSUB = hospMain;
            opd.Approved = Const.APPROVED_NEW;
            opd.StatusID = 1;
            opd.insert();
            ODX odx = new ODX();
            // opd.TXID is read only after insert(), which is where the case receives it.
            odx.TXID = opd.TXID;
            odx.DXType = "1";
            odx.DIAG = diag;
            odx.StatusID = 1;
            odx.insertODX();
            CHA cha = new CHA();
            cha.TXID = opd.TXID;
            cha.CHRGItem = "21";
            cha.Type = 1;
            cha.Amount = amount;
            cha.StatusID = 1;
            cha.insertCHA();
            return opd.TXID;
        }

        private static void addHospital(string hcode, string name)
        {
            // Writes to the master database, not the working one; province 1000 is what
            // failedMasterUpdate later reads back through isHospitalBangkok.
            DBManager.ExecuteNonQuery(DBManager.getDBConnection(Session.MasterDB), true,
                " INSERT INTO HOSPITAL (HCODE, HNAME, PROVINCE_ID) VALUES (?, ?, ?) ",
                new OleDbParameter("HCODE", hcode), new OleDbParameter("HNAME", name),
                new OleDbParameter("PROVINCE_ID", 1000));
        }

        private static DataRow getOPD(string txid)
        {
            return new OPD().getOPD(txid).Rows[0];
        }

        /// <summary>
        /// Shows the form, clicks its button and pumps its messages until done() or 30 s.
        /// </summary>
        private static void press(Form form, string button, Func<bool> done)
        {
            // The form is shown first because PerformClick does nothing on a button that cannot be
            // selected, and a hidden form's button cannot be.
            form.Show();
            ((Button)form.Controls[button]).PerformClick();
            DateTime vEnd = DateTime.Now.AddSeconds(30);
            // The loop simply stops after 30 s; deciding whether that counts as a failure is left
            // to the caller.
            while (!done() && DateTime.Now < vEnd)
            {
                // DoEvents runs the form's pending messages on this thread, so callbacks delivered
                // through them can set what done() reads.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// As press, then the form is disposed and done() must hold.
        /// </summary>
        private static void click(Form form, string button, Func<bool> done)
        {
            press(form, button, done);
            // The form is disposed before the assert so that it is gone even when it never
            // finished.
            form.Dispose();
            Assert.True(done(), form.Name + " did not finish");
        }

        [Fact]
        public void ExportedBatch_IsReadBackByTheServiceParser()
        {
            newSession();
            string txid = addCase("10002", "I10", 500);
            AttachFile vFile = new AttachFile();
            vFile.TXID = txid;
            vFile.FileName = "refer.jpg";
            vFile.FileType = Const.FILE_TYPE_REFER;
            vFile.StatusID = 1;
            OleDbConnection conn = DBManager.getDBConnection();
            // The attachment row comes first; the file itself goes under attach\TXID with the same
            // name.
            Assert.True(vFile.insert(conn));
            DBManager.closeConnection(conn);
            Directory.CreateDirectory(Path.Combine(Session.WorkingDir, "attach", txid));
            // A block of exactly Const.FILE_SIZE bytes with a nonzero last byte, so the parsed
            // copy must match down to the final byte.
            byte[] vBytes = new byte[Const.FILE_SIZE];
            vBytes[Const.FILE_SIZE - 1] = 7;
            File.WriteAllBytes(Path.Combine(Session.WorkingDir, "attach", txid, "refer.jpg"), vBytes);

            frmSendData form = new frmSendData(Const.TX_OFFLINE);
            // Reading Handle creates the form's window handle without showing the form.
            IntPtr vHandle = form.Handle;
            string opz = null;
            // The export reports the path of the file it wrote through this delegate.
            form.dExportCompleted = f => opz = f;
            WebServiceManager ws = new WebServiceManager();
            ws.Callback = form;
            // opz is read right after this call returns, so the export must have finished and
            // called back by then.
            ws.exportData();
            form.Dispose();

            string dat = opz + ".dat";
            // The export is gzip-compressed; it is unpacked beside itself as .dat before parsing.
            GZip.Unzip(opz, dat);
            List<Record> vRecords = Service.Parse(File.ReadAllBytes(dat));
            Record vOPD = vRecords.Find(r => r.Type == 1);
            Assert.Equal(txid, vOPD.Fields[0]);
            // Backslashes become slashes so the file name is taken correctly with either
            // separator; field 16 of the OPD record must carry that name.
            Assert.Equal(Path.GetFileNameWithoutExtension(opz.Replace('\\', '/')), vOPD.Fields[16]);
            // The name starts with the hospital code followed by today's date in yyyyMMdd form.
            Assert.StartsWith(Session.HCode + DateTime.Now.ToString("yyyyMMdd"), vOPD.Fields[16]);
            // Type 2 records carry the diagnosis in field 2, type 4 records carry the charge
            // amount in field 3, and type 6 records carry the attached bytes.
            Assert.Equal("I10", vRecords.Find(r => r.Type == 2).Fields[2]);
            Assert.Equal(500, Util.toDouble(vRecords.Find(r => r.Type == 4).Fields[3]));
            Assert.Equal(vBytes, vRecords.Find(r => r.Type == 6).File);
        }

        [Fact]
        public void SendThenCheck_TurnsGoodAndBadCasesIntoApproved4And3()
        {
            newSession();
            Service vService = startServer();
            // One good case and three built to fail one check each: main hospital 99999, diagnosis
            // R51, and a charge one above MAX_VALUE_CHA.
            string good = addCase("10002", "I10", 500);
            string noHospital = addCase("99999", "I10", 600);
            string noMainDX = addCase("10002", "R51", 700);
            string overCharge = addCase("10002", "I10", Const.MAX_VALUE_CHA + 1);

            frmSendData send = new frmSendData(Const.TX_ONLINE);
            string lot = null;
            // The lot number arrives here when the upload ends, and its arrival is the wait
            // condition.
            send.dUpdateCompleted = l => lot = l;
            click(send, "btnUpload", () => lot != null);
            // Sending alone moves the good case to APPROVED_SENT.
            Assert.Equal(Const.APPROVED_SENT, Util.toInt(getOPD(good)["APPROVED"]));

            frmCheckData check = new frmCheckData();
            bool checkDone = false;
            // The form's own handler is kept and chained, so its work still runs before the flag
            // is set.
            DResultUpdateCompleted vCompleted = check.dUpdateCompleted;
            check.dUpdateCompleted = () => { vCompleted(); checkDone = true; };
            click(check, "btnDownload", () => checkDone);
            vService.Stop();

            // The good case passes with no error code and keeps the lot that the upload returned;
            // each of the other cases gets its own error code.
            Assert.Equal(Const.APPROVED_VERIFY_PASS, Util.toInt(getOPD(good)["APPROVED"]));
            Assert.Equal("", getOPD(good)["ERR_CODE"].ToString());
            Assert.Equal(lot, getOPD(good)["LOT_NO"].ToString());
            Assert.Equal(Const.APPROVED_VERIFY_FAIL, Util.toInt(getOPD(noHospital)["APPROVED"]));
            Assert.Equal(Const.ERROR_HOSPITAL, getOPD(noHospital)["ERR_CODE"].ToString());
            Assert.Equal(Const.ERROR_ICD10, getOPD(noMainDX)["ERR_CODE"].ToString());
            Assert.Equal(Const.ERROR_CHA, getOPD(overCharge)["ERR_CODE"].ToString());
        }

        [Fact]
        public void MasterUpdateOnline_FillsMasterDb()
        {
            newSession();
            Service vService = startServer();
            // frmSyncMaster(true) is the online update that this test is named for.
            frmSyncMaster form = new frmSyncMaster(true);
            bool done = false;
            DPatchCompleted vCompleted = form.dPatchCompleted;
            form.dPatchCompleted = () => { vCompleted(); done = true; };
            click(form, "btnDownload", () => done);
            vService.Stop();

            MasterManager.Clear();
            // The expected names and keys come from the .tsv tables the server was started with;
            // GetStdCodeKey maps 1000000000002 to key "2" there.
            Assert.True(MasterManager.isHospitalBangkok("10002"));
            Assert.False(MasterManager.isHospitalBangkok("10003"));
            Assert.Equal("Essential (primary) hypertension", MasterManager.GetICD10Name("I10", true));
            Assert.Equal(Const.DESC_NOT_FOUND_DATA, MasterManager.GetICD10Name("R51", true));
            Assert.NotEqual("", MasterManager.GetErrDetail(Const.ERROR_CHA));
            Assert.Equal("2", MasterManager.GetStdCodeKey("1000000000002"));
        }

        /// <summary>
        /// A listener on 127.0.0.1 that Session.Server points at; the test answers its connections.
        /// </summary>
        private static TcpListener listen()
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            TcpListener vListener = new TcpListener(IPAddress.Loopback, 0);
            vListener.Start();
            Session.Server = "http://127.0.0.1:" + ((IPEndPoint)vListener.LocalEndpoint).Port;
            return vListener;
        }

        /// <summary>
        /// Runs the online master update until the form shows its failure; closing it then must
        /// not be refused, and master.mdb keeps what it had.
        /// </summary>
        private static void failedMasterUpdate()
        {
            // A row that must survive the failed update.
            addHospital("10009", "OLD");
            frmSyncMaster form = new frmSyncMaster(true);
            LabelX vLabel = TestEnv.field<LabelX>(form, "lblProgress");
            // Waits for the form's failure text rather than for a callback.
            press(form, "btnDownload", () => vLabel.Text == "ไม่สามารถปรับปรุงข้อมูลได้");
            Assert.Equal("ไม่สามารถปรับปรุงข้อมูลได้", vLabel.Text);
            // The handler closes any MyMessageBox that appears while Close runs, so a confirmation
            // box cannot hold the form open.
            TestEnv.answer(f => { if (f is MyMessageBox) f.Close(); }, form.Close);
            // Close must have gone through: a shown form that closes is disposed.
            Assert.True(form.IsDisposed);
            MasterManager.Clear();
            // Finding 10009 still there shows that master.mdb kept its old rows.
            Assert.True(MasterManager.isHospitalBangkok("10009"));
        }

        [Fact]
        public void MasterUpdateWithABadRow_KeepsTheMasterDb()
        {
            newSession();
            // The extra fourth field makes this HOSPITAL row bad.
            Service vService = startServer("10010\tX\t1000\textra");
            failedMasterUpdate();
            vService.Stop();
        }

        [Fact]
        public void MasterUpdateWithACorruptFile_KeepsTheMasterDb()
        {
            newSession();
            TcpListener vListener = listen();
            // Answers one connection only: it reads until the blank line that ends the headers,
            // then sends a 200 reply whose 6-byte body is not gzip.
            new Thread(() =>
            {
                using (Socket s = vListener.AcceptSocket())
                {
                    byte[] buf = new byte[4096];
                    string req = "";
                    while (!req.Contains("\r\n\r\n")) req += Encoding.ASCII.GetString(buf, 0, s.Receive(buf));
                    // Content-Length matches the 6 bytes of "not gz", so the client receives the
                    // body whole and the failure comes from reading it.
                    s.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 6\r\n\r\nnot gz"));
                }
            }).Start();
            failedMasterUpdate();
            vListener.Stop();
        }

        [Fact]
        public void CheckClosedWhileWaiting_NoKeepsItAndYesStopsTheDownload()
        {
            newSession();
            // A sent case with a lot number, so the check has something to ask the service about.
            DBManager.ExecuteNonQuery(" INSERT INTO OPD (TXID, HCODE, LOT_NO, APPROVED, STATUS_ID) VALUES (?, ?, ?, ?, ?) ",
                new OleDbParameter("TXID", "TX1"), new OleDbParameter("HCODE", Session.HCode),
                new OleDbParameter("LOT_NO", "10001202612150001"), new OleDbParameter("APPROVED", Const.APPROVED_SENT),
                new OleDbParameter("STATUS_ID", 1));
            TcpListener vListener = listen();
            frmCheckData check = new frmCheckData();
            check.Show();
            ((Button)check.Controls["btnDownload"]).PerformClick();
            // The service is asked and never answers.
            Socket s = vListener.AcceptSocket();
            // Check is true while the download is waiting.
            Assert.True(check.Check);

            // Answering No keeps the form open; answering Yes lets it close and dispose.
            TestEnv.answer(f => { if (f is MyMessageBox) f.DialogResult = DialogResult.No; }, check.Close);
            Assert.False(check.IsDisposed);
            TestEnv.answer(f => { if (f is MyMessageBox) f.DialogResult = DialogResult.Yes; }, check.Close);
            Assert.True(check.IsDisposed);

            // Closing stopped the request: the connection ends instead of waiting for the answer.
            s.ReceiveTimeout = 5000;
            byte[] buf = new byte[4096];
            bool closed;
            // Receive returning 0 means a graceful close, and a reset also counts as closed; a
            // timeout after 5 s throws with another code and leaves closed false.
            try { while (s.Receive(buf) > 0) { } closed = true; }
            catch (SocketException e) { closed = e.SocketErrorCode == SocketError.ConnectionReset; }
            s.Close();
            vListener.Stop();
            Assert.True(closed);
        }

        /// <summary>
        /// A dBASE III table of text fields (width 30) named NAME.DBF; each row is comma-separated.
        /// </summary>
        private static void dbf(string dir, string name, string cols, params string[] rows)
        {
            // The file is laid out as a 32-byte header (record count, header length, record
            // length), one 32-byte descriptor per field, 0x0D, the records, and then 0x1A.
            string[] vCols = cols.Split(',');
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(dir, name + ".DBF"))))
            {
                w.Write(new byte[] { 3, 126, 12, 15 });
                w.Write(rows.Length);
                // Header length is 33 + 32 per field: 32 header bytes, the descriptors and the
                // 0x0D byte. With 4 fields that gives 161.
                w.Write((short)(33 + 32 * vCols.Length));
                // Record length is 1 + 30 per field, the 1 being the deletion flag byte; 4 fields
                // give 121.
                w.Write((short)(1 + 30 * vCols.Length));
                // Pads the file header to 32 bytes: 4 + 4 + 2 + 2 + 20.
                w.Write(new byte[20]);
                foreach (string c in vCols)
                {
                    byte[] vField = new byte[32];
                    Encoding.ASCII.GetBytes(c).CopyTo(vField, 0);
                    // Type 'C' at offset 11 and width 30 at offset 16 make a 30-wide character
                    // field; the name sits at offset 0.
                    vField[11] = (byte)'C';
                    vField[16] = 30;
                    w.Write(vField);
                }
                w.Write((byte)0x0D);
                foreach (string r in rows)
                {
                    // A space flag marks the record as not deleted.
                    w.Write((byte)' ');
                    // Each value is padded to 30 bytes to fill its field.
                    foreach (string v in r.Split(',')) w.Write(Encoding.ASCII.GetBytes(v.PadRight(30)));
                }
                w.Write((byte)0x1A);
            }
        }

        [Fact]
        public void EclaimFolderImport_CreatesTheCaseWithItsCharges()
        {
            newSession();
            addHospital("10002", "BKK");
            string dir = Path.Combine(Path.GetTempPath(), "oprefer-eclaim-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Today as day/month/year with 543 added to the year, so year 2000 would appear as
            // 2543.
            string d = DateTime.Today.Day + "/" + DateTime.Today.Month + "/" + (DateTime.Today.Year + 543);
            // Visit 1002's date is no date: it is kept, unapproved, and the import goes on.
            dbf(dir, "OPD", "HN,DATEOPD,TIMEOPD,REFER_NO", "1001," + d + ",0930,R001", "1002,31/2/2569,0930,R002");
            dbf(dir, "PAT", "HN,HCODE,PERSON_ID,TITLE,FNAME,LNAME,DOB,SEX", "1001,10001,1234567890123,MR,SOMCHAI,DEE,1/1/2520,1");
            dbf(dir, "INS", "HN,HOSPMAIN,HOSPSUB", "1001,10002,10002");
            dbf(dir, "ORF", "HN,DATEOPD,REFERTYPE,DATEREFER,REFER", "1001," + d + ",1," + d + ",10003");
            dbf(dir, "ODX", "HN,DATEDX,DXTYPE,DIAG,DRDX", "1001," + d + ",1,I10,D001");
            dbf(dir, "OOP", "HN,DATEOPD,OPER,DROPID", "1001," + d + ",8952,D001");
            dbf(dir, "CHA", "HN,DATE,CHRGITEM,AMOUNT", "1001," + d + ",21,500", "1001," + d + ",62,100");
            // Tables that the import reads but that hold no rows here are written with headers
            // only.
            dbf(dir, "AER", "HN,DATEOPD,UCAE");
            dbf(dir, "CHA9", "HN,DATEPAY,DIAG_CODE,TYPE,QTY,AMOUNT");
            dbf(dir, "DRUG", "HN,DATEOPD,DRUG_CODE,DRUG_NAME,TYPE,QUANTITY,PRICE");

            RegisterManager rm = new RegisterManager();
            rm.isWorking = true;
            LabelX vLabel = new LabelX();
            // The label text becomes the assert message, so a failed import shows its reason.
            Assert.True(rm.ImportEclaim(dir, new ProgressBarX(), vLabel), vLabel.Text);

            DataTable dt = DBManager.ExecuteQuery(" SELECT * FROM OPD WHERE HN = ? ", new OleDbParameter("HN", "1001"));
            // Visit 1001 becomes exactly one case.
            Assert.Equal(1, dt.Rows.Count);
            string txid = dt.Rows[0]["TXID"].ToString();
            Assert.Equal(Const.APPROVED_NEW, Util.toInt(dt.Rows[0]["APPROVED"]));
            // HOSPMAIN comes from the INS table.
            Assert.Equal("10002", dt.Rows[0]["HOSPMAIN"].ToString());
            Assert.Equal("I10", new ODX().getODXMain(txid).Rows[0]["DIAG"].ToString());
            // Charge item 62 is imported with item 21.
            Assert.Equal(2, new CHA().getCHA(txid).Rows.Count);
            // rm.MSG must contain this OPD line, whose two counts match the two OPD rows written
            // above.
            Assert.Contains("OPD : ทั้งหมด 2 นำเข้า 2", rm.MSG);
            dt = DBManager.ExecuteQuery(" SELECT * FROM OPD WHERE HN = ? ", new OleDbParameter("HN", "1002"));
            // Visit 1002 is kept with APPROVED 0, not APPROVED_NEW.
            Assert.Equal(0, Util.toInt(dt.Rows[0]["APPROVED"]));
        }
    }
}
