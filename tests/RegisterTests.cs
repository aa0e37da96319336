/*
 * Builds uctrlOPDRegister screens over a fresh working folder seeded with master codes, fills one
 * the way a user would, and checks what saveData writes and what init reads back. Private handlers
 * and fields are reached by reflection: call invokes a non-public method by name, and field,
 * imported from TestEnv, fetches a member. Saved cases are read with parameterised queries using
 * OleDbParameter from the assembly referenced under the oprefer alias.
 */
extern alias oprefer;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static OPRefer.Tests.TestEnv;
using OleDbParameter = oprefer::System.Data.OleDb.OleDbParameter;

namespace OPRefer.Tests
{
    /// <summary>
    /// The case screen as a user fills it: its own boxes, Leave and Add handlers, then its save,
    /// against a fresh working folder with a few master codes.
    /// </summary>
    public class RegisterTests
    {
        private static object call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are found. An unknown name makes GetMethod return
            // null so Invoke throws, and anything the method throws arrives wrapped in
            // TargetInvocationException.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Types text into a box and leaves it, as the screen sees it.
        /// </summary>
        private static void type(uctrlOPDRegister reg, string box, string text, string leave = null)
        {
            // Setting Text does not raise Leave, so the screen's Leave handler is called
            // afterwards with the box as sender. With no handler named, only the text changes.
            Control c = field<Control>(reg, box);
            c.Text = text;
            if (leave != null) call(reg, leave, c, EventArgs.Empty);
        }

        private static void exec(string db, string sql)
        {
            DBManager.ExecuteNonQuery(DBManager.getDBConnection(db), true, sql);
        }

        private static DataTable query(string db, string sql, string txid)
        {
            // The single ? placeholder in the SQL is bound to txid.
            return DBManager.ExecuteQuery(DBManager.getDBConnection(db), true, sql, new OleDbParameter("TXID", txid));
        }

        private static uctrlOPDRegister newScreen()
        {
            TestEnv.NewWorkingDir();
            // The screen works under a logged user with ID 1.
            Session.LoggedUser = new USERS();
            Session.LoggedUser.UserID = 1;
            // Three hospitals are seeded so the main, sub and refer codes typed by fill all
            // resolve. The ICD10, ICD9, DIAG and standard drug rows back the diagnosis, procedure,
            // CHA9 and drug entries.
            exec(Session.MasterDB, "INSERT INTO HOSPITAL VALUES ('10001','รพ.กรุงเทพ',1000),('10002','รพ.ย่อย',1000),('10003','รพ.ส่งต่อ',1000)");
            exec(Session.MasterDB, "INSERT INTO ICD10 VALUES ('J069','Acute URI','Y','D'),('E119','Diabetes','N','D')");
            exec(Session.MasterDB, "INSERT INTO ICD9 VALUES ('8952','ECG')");
            exec(Session.MasterDB, "INSERT INTO DIAG VALUES ('D01','CT scan')");
            exec(Session.MasterDB, "INSERT INTO STD_DRUGCODE VALUES (5,'T5','100001','Paracetamol')");
            uctrlOPDRegister reg = new uctrlOPDRegister();
            // init with no arguments starts an empty new case.
            reg.init();
            return reg;
        }

        /// <summary>
        /// A whole refer case: general data, a main and a secondary diagnosis, a procedure, two
        /// charges, a CHA9 line, a drug and an attachment.
        /// </summary>
        private static void fill(uctrlOPDRegister reg, bool mainDiagnosis)
        {
            // The identity number is split over five boxes that getPID later joins: 1 + 2345 +
            // 67890 + 12 + 3 gives 1234567890123.
            type(reg, "txtPID01", "1"); type(reg, "txtPID02", "2345"); type(reg, "txtPID03", "67890");
            type(reg, "txtPID04", "12"); type(reg, "txtPID05", "3");
            ComboBox cboInitial = field<ComboBox>(reg, "cboInitial");
            cboInitial.SelectedIndex = cboInitial.FindStringExact("นาย");
            type(reg, "txtFName", "สมชาย"); type(reg, "txtLName", "ใจดี");
            type(reg, "txtDOB", "01/02/1980");
            type(reg, "txtHospMainCode", "10001", "txtHospMainCode_Leave");
            type(reg, "txtHospSubCode", "10002", "txtHospSubCode_Leave");
            type(reg, "txtHN", "HN001");
            // The date is written day/month/year with InvariantCulture, so the year is Gregorian
            // whatever the machine's culture.
            type(reg, "txtDateOPD", DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
            // Hour 9 and minute 30 become the 093000 time part of DATEOPD checked in the first
            // test.
            type(reg, "txtHour", "9", "txtHour_Leave"); type(reg, "txtMin", "30", "txtMin_Leave");
            type(reg, "txtReferCode", "10003", "txtReferCode_Leave");
            type(reg, "txtReferDate", field<Control>(reg, "txtDateOPD").Text);
            type(reg, "txtReferDoc", "R-01");
            // The code is typed in lower case and is expected back as J069. Leaving it out gives a
            // case with no main diagnosis.
            if (mainDiagnosis) type(reg, "txtODXMain", "j069", "txtODXMain_Leave");
            type(reg, "txtODXSub", "E119", "txtODXSub_Leave");
            field<ComboBox>(reg, "cboODXSubType").SelectedIndex = 1;
            // Together with the main diagnosis, this secondary one makes the two ODX rows counted
            // after saving.
            call(reg, "btnODXSubAdd_Click", null, EventArgs.Empty);
            type(reg, "txtOOP", "8952", "txtOOP_Leave");
            call(reg, "btnOOPAdd_Click", null, EventArgs.Empty);
            // formatAmount_Leave runs on txt1_1 only, yet both amounts are expected back with two
            // decimals: 1,000.00 and 50.00.
            type(reg, "txt1_1", "1,000", "formatAmount_Leave");
            type(reg, "txt2_2", "50");
            // A CHA9 line with quantity 2 and open amount 300. The read-back expects 300.00 in
            // txt8_1, so the amount is not multiplied by the quantity, and txtTotalOpen is
            // expected to be 1,000 + 300 = 1,300.00.
            type(reg, "txtDiag", "D01", "txtDiag_Leave"); type(reg, "txtCHA9Qty", "2"); type(reg, "txtCHA9Open", "300");
            call(reg, "btnCHA9Add_Click", null, EventArgs.Empty);
            type(reg, "txtStdCode", "100001", "txtStdCode_Leave"); type(reg, "txtDrugQTY", "3"); type(reg, "txtDrugPrice", "2.5");
            call(reg, "btnDrugAdd_Click", null, EventArgs.Empty);
            // A three-byte file with a unique name is attached as a refer document. Saving is
            // expected to copy it under attach and the TXID in the working folder.
            string file = Path.Combine(Path.GetTempPath(), "refer-" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            field<ComboBox>(reg, "cboFileType").SelectedIndex = Const.FILE_TYPE_REFER;
            call(reg, "addFile", file);
        }

        private static string save(uctrlOPDRegister reg)
        {
            Assert.True((bool)call(reg, "saveData"));
            // fTXID holds the case number once saveData has succeeded.
            return field<string>(reg, "fTXID");
        }

        [Fact]
        public void NewCase_IsSavedWithItsDetail_AndReadBack()
        {
            uctrlOPDRegister reg = newScreen();
            fill(reg, true);
            // ComputerNumber is set before the save, and the new TXID is expected to start with
            // the hospital code followed by it.
            Session.ComputerNumber = "01";
            string txid = save(reg);

            Assert.StartsWith(TestEnv.HCODE + "01", txid);
            DataRow opd = query(Session.OPReferDB, "SELECT * FROM OPD WHERE TXID = ?", txid).Rows[0];
            Assert.Equal(Const.APPROVED_NEW, Util.toInt(opd["APPROVED"]));
            // DATEOPD is expected as yyyyMMdd followed by the time as HHmmss.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "093000", opd["DATEOPD"].ToString());
            Assert.Equal(Const.MALE, Util.toInt(opd["SEX"]));
            Assert.True(File.Exists(Path.Combine(Session.WorkingDir, "attach", txid, query(Session.OPReferDB, "SELECT * FROM ATTACH_FILE WHERE TXID = ?", txid).Rows[0]["FILE_NAME"].ToString())));

            // A second screen opened on the TXID shows what was stored, not what the first screen
            // still holds.
            uctrlOPDRegister back = new uctrlOPDRegister();
            back.init(txid);
            Assert.Equal("1234567890123", call(back, "getPID"));
            Assert.Equal("J069", field<Control>(back, "txtODXMain").Text);
            Assert.Equal("Acute URI", field<Control>(back, "txtODXMainName").Text);
            Assert.Equal("E119", field<DataTable>(back, "dtODX").Rows[0]["DIAG"].ToString());
            Assert.Equal("8952", field<DataTable>(back, "dtOOP").Rows[0]["OPER"].ToString());
            Assert.Equal("1,000.00", field<Control>(back, "txt1_1").Text);
            Assert.Equal("50.00", field<Control>(back, "txt2_2").Text);
            Assert.Equal("300.00", field<Control>(back, "txt8_1").Text);
            Assert.Equal("1,300.00", field<Control>(back, "txtTotalOpen").Text);
            Assert.Equal(2, field<DataTable>(back, "dtCHA9").Rows[0]["QTY"]);
            Assert.Equal("100001", field<DataTable>(back, "dtDrug").Rows[0]["STD_CODE"].ToString());
            Assert.Equal(1, field<DataTable>(back, "dtFile").Rows.Count);
            // A complete case leaves no validation message.
            Assert.Equal("", field<Control>(back, "lblValidateMsg").Text);
        }

        [Fact]
        public void Edit_CopiesTheStoredCaseToTheLog_ThenUpdates()
        {
            uctrlOPDRegister reg = newScreen();
            fill(reg, true);
            string txid = save(reg);

            uctrlOPDRegister edit = new uctrlOPDRegister();
            edit.init(txid);
            type(edit, "txtFName", "สมศักดิ์");
            // Saving over an existing TXID is expected to copy the stored case to the log database
            // first.
            save(edit);

            // The log holds the case as it was before the edit, with its two diagnoses and its
            // drug row of TYPE 1. The OPRefer database has the new name and still exactly two ODX
            // rows.
            Assert.Equal("สมชาย", query(Session.LogDB, "SELECT FNAME FROM OPD WHERE TXID = ?", txid).Rows[0]["FNAME"].ToString());
            Assert.Equal(2, query(Session.LogDB, "SELECT * FROM ODX WHERE TXID = ?", txid).Rows.Count);
            Assert.Equal(1, Util.toInt(query(Session.LogDB, "SELECT TYPE FROM DRUG WHERE TXID = ?", txid).Rows[0]["TYPE"]));
            Assert.Equal("สมศักดิ์", query(Session.OPReferDB, "SELECT FNAME FROM OPD WHERE TXID = ?", txid).Rows[0]["FNAME"].ToString());
            Assert.Equal(2, query(Session.OPReferDB, "SELECT * FROM ODX WHERE TXID = ?", txid).Rows.Count);
        }

        [Fact]
        public void CaseWithoutMainDiagnosis_IsSavedIncomplete()
        {
            uctrlOPDRegister reg = newScreen();
            fill(reg, false);
            // The save still succeeds, but the case is marked APPROVED_INVALID and the message
            // names the main diagnosis.
            string txid = save(reg);

            Assert.Equal(Const.APPROVED_INVALID, Util.toInt(query(Session.OPReferDB, "SELECT APPROVED FROM OPD WHERE TXID = ?", txid).Rows[0]["APPROVED"]));
            Assert.Contains("วินิจฉัยโรคหลัก", field<Control>(reg, "lblValidateMsg").Text);
        }

        [Fact]
        public void SentCase_IsReadOnly_AndNotSaved()
        {
            uctrlOPDRegister reg = newScreen();
            fill(reg, true);
            string txid = save(reg);
            // Marks the case as sent directly in the database through DBManager's default
            // connection.
            DBManager.ExecuteNonQuery("UPDATE OPD SET APPROVED = ? WHERE TXID = ?", new OleDbParameter("APPROVED", Const.APPROVED_SENT), new OleDbParameter("TXID", txid));

            uctrlOPDRegister sent = new uctrlOPDRegister();
            sent.init(txid);
            Assert.False(field<Control>(sent, "btnSave").Enabled);
            Assert.False(field<Control>(sent, "txtFName").Enabled);
            // The disabled box still takes text set in code, so the save attempt has a change to
            // refuse.
            type(sent, "txtFName", "สมศักดิ์");
            Assert.False((bool)call(sent, "saveData"));
            Assert.Equal("สมชาย", query(Session.OPReferDB, "SELECT FNAME FROM OPD WHERE TXID = ?", txid).Rows[0]["FNAME"].ToString());
            // Nothing reaches the log either, so a refused save copies nothing.
            Assert.Equal(0, query(Session.LogDB, "SELECT * FROM OPD WHERE TXID = ?", txid).Rows.Count);
        }
    }
}
