extern alias oprefer;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;
using OleDbParameter = oprefer::System.Data.OleDb.OleDbParameter;

namespace OPRefer.Tests
{
    /// <summary>
    /// The databases as the program reaches them through DBManager: Jet's SQL and types over the
    /// SQLite templates, DBFixer, and the e-Claim dBASE folder and the drug price workbook.
    /// </summary>
    public class DbTests
    {
        [Fact]
        public void QueryBindsParametersInOrderWithJetTypes()
        {
            TestEnv.NewWorkingDir();
            DataTable vEmpty = DBManager.ExecuteQuery(" select * from CHA where 1 = 0 ");
            Assert.Equal(typeof(string), vEmpty.Columns["CHRGITEM"].DataType);

            DBManager.ExecuteNonQuery(" INSERT INTO CHA (TXID, CHRGITEM, TYPE, AMOUNT, STATUS_ID) VALUES (?, ?, ?, ?, ?) ",
                new OleDbParameter("TXID", "T1"), new OleDbParameter("CHRGITEM", "A1"), new OleDbParameter("TYPE", "1"),
                new OleDbParameter("AMOUNT", "100.5"), new OleDbParameter("STATUS_ID", 1));
            DataTable vDt = DBManager.ExecuteQuery(" SELECT * FROM CHA WHERE TXID = ? AND CHRGITEM = ? ",
                new OleDbParameter("TXID", "t1"), new OleDbParameter("CHRGITEM", "a1"));

            Assert.Equal(1, vDt.Rows.Count);
            Assert.Equal(100.5, vDt.Rows[0]["AMOUNT"]);
            Assert.Equal(1, vDt.Rows[0]["TYPE"]);
            Assert.Null(DBManager.ExecuteQuery(" SELECT * FROM CHA WHERE TXID = ? AND CHRGITEM = ? ", new OleDbParameter("TXID", "T1")));
        }

        [Fact]
        public void InsertedCaseGetsItsNumberAndReadsBack()
        {
            TestEnv.NewWorkingDir();
            Session.ComputerNumber = "01";
            OPD vOPD = new OPD();
            vOPD.PersonID = "1234567890123";
            vOPD.HN = "HN1";
            vOPD.StatusID = 1;
            vOPD.insert();

            Assert.StartsWith(TestEnv.HCODE + "01", vOPD.TXID);
            DataTable vDt = vOPD.getOPD(vOPD.TXID);
            Assert.Equal("HN1", vDt.Rows[0]["HN"]);
            Assert.Equal(1, vDt.Rows[0]["AUTOID"]);
        }

        [Fact]
        public void AccessLeftMidAndTextPlusWork()
        {
            TestEnv.NewWorkingDir();
            DBManager.ExecuteNonQuery(" INSERT INTO USERS (USER_NAME, FNAME, LNAME, STATUS_ID) VALUES ('u1', 'Somchai', 'Dee', 1) ");

            Assert.Equal("Somchai Dee", new USERS().getUserList("", "", "").Rows[0]["FULL_NAME"]);
            DataTable vDt = DBManager.ExecuteQuery(" SELECT LEFT(FNAME,3) AS L, MID(FNAME,2,3) AS M FROM USERS WHERE LEFT(LNAME,1) = ? ",
                new OleDbParameter("LNAME", "D"));
            Assert.Equal("Som", vDt.Rows[0]["L"]);
            Assert.Equal("omc", vDt.Rows[0]["M"]);
        }

        [Fact]
        public void FixChangesNothingOnTheTemplates()
        {
            TestEnv.NewWorkingDir();
            string[] vFiles = { Session.OPReferDB, Session.LogDB, Session.MasterDB, Path.Combine(Session.AssemblyDirectory, "template", "mschema.mdb") };
            string vBefore = schemaText(vFiles);

            Assert.True(DBFixer.fix());
            Assert.Equal(vBefore, schemaText(vFiles));
        }

        [Fact]
        public void FixRetypesAnOldColumnAndKeepsItsRows()
        {
            TestEnv.NewWorkingDir();
            DBManager.ExecuteNonQuery(" DROP TABLE CHA ");
            DBManager.ExecuteNonQuery(" CREATE TABLE CHA ( TXID TEXT(20), CHRGITEM TEXT(50), TYPE NUMBER, AMOUNT DECIMAL(10,2), STATUS_ID Number, LAST_UPDATE TEXT(14), USER_UPDATE Number ) ");
            DBManager.ExecuteNonQuery(" INSERT INTO CHA (TXID, CHRGITEM, AMOUNT) VALUES ('T1', 'A1', 12.5) ");

            Assert.True(DBFixer.fix());
            DataTable vSchema = DBManager.GetSchema(DBManager.getDBConnection(), " select TXID, AMOUNT from CHA where 0 = 1 ");
            Assert.Equal(50, vSchema.Rows[0]["ColumnSize"]);
            Assert.Equal(typeof(double), vSchema.Rows[1]["DataType"]);
            Assert.Equal(12.5, DBManager.ExecuteQuery(" SELECT AMOUNT FROM CHA WHERE CHRGITEM = 'a1' ").Rows[0]["AMOUNT"]);
        }

        [Fact]
        public void SchemaProbeOfAMissingColumnIsNull()
        {
            TestEnv.NewWorkingDir();
            Assert.Null(DBManager.GetSchema(DBManager.getDBConnection(), " select NO_SUCH from OPD where 0 = 1 "));

            DataTable vSchema = DBManager.GetSchema(DBManager.getDBConnection(), " select REFER_NHSO, OPD_MEMO from OPD where 0 = 1 ");
            Assert.Equal(5, vSchema.Rows[0]["ColumnSize"]);
            Assert.True((int)vSchema.Rows[1]["ColumnSize"] > 100);
        }

        [Fact]
        public void DBaseFolderTableIsRead()
        {
            string vDir = TestEnv.NewWorkingDir();
            // HN C(10), DATEOPD D(8), AMOUNT N(8,2); the second record is deleted.
            string[] vNames = { "HN", "DATEOPD", "AMOUNT" };
            string vKinds = "CDN";
            byte[] vWidths = { 10, 8, 8 };
            List<byte> vFile = new List<byte>(new byte[32]);
            vFile[0] = 3;
            vFile[4] = 2;
            vFile[8] = 32 * 4 + 1;
            vFile[10] = 1 + 10 + 8 + 8;
            for (int i = 0; i < vNames.Length; i++)
            {
                byte[] vDesc = new byte[32];
                Encoding.ASCII.GetBytes(vNames[i]).CopyTo(vDesc, 0);
                vDesc[11] = (byte)vKinds[i];
                vDesc[16] = vWidths[i];
                vFile.AddRange(vDesc);
            }
            vFile.Add(0x0D);
            vFile.AddRange(Encoding.GetEncoding(874).GetBytes(" ทดสอบ     20090615   12.50*X         20090616    1.00"));
            vFile.Add(0x1A);
            File.WriteAllBytes(Path.Combine(vDir, "OPD.DBF"), vFile.ToArray());

            DataTable vDt = DBManager.ExecuteQuery(DBManager.getDBFConnection(vDir), true, " select * from OPD");
            Assert.Equal(1, vDt.Rows.Count);
            Assert.Equal("ทดสอบ", vDt.Rows[0]["HN"]);
            Assert.Equal("15/6/2552", vDt.Rows[0]["DATEOPD"]);
            Assert.Equal(12.5, vDt.Rows[0]["AMOUNT"]);
        }

        [Fact]
        public void ExcelSheetIsReadWithHeaderRow()
        {
            string vFile = Path.Combine(TestEnv.NewWorkingDir(), "drug.xlsx");
            const string MAIN = "http://schemas.openxmlformats.org/";
            using (ZipArchive vZip = new ZipArchive(File.Create(vFile), ZipArchiveMode.Create))
            {
                addPart(vZip, "xl/workbook.xml", "<workbook xmlns='" + MAIN + "spreadsheetml/2006/main' xmlns:r='" + MAIN
                    + "officeDocument/2006/relationships'><sheets><sheet name='Sheet1' sheetId='1' r:id='rId1'/></sheets></workbook>");
                addPart(vZip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns='" + MAIN + "package/2006/relationships'><Relationship Id='rId1' Type='"
                    + MAIN + "officeDocument/2006/relationships/worksheet' Target='worksheets/sheet1.xml'/></Relationships>");
                addPart(vZip, "xl/worksheets/sheet1.xml", "<worksheet xmlns='" + MAIN + "spreadsheetml/2006/main'><sheetData>"
                    + "<row r='1'><c r='A1' t='inlineStr'><is><t>DRUG_CODE</t></is></c><c r='B1' t='inlineStr'><is><t>DRUG_NAME</t></is></c><c r='C1' t='inlineStr'><is><t>PRICE</t></is></c></row>"
                    + "<row r='2'><c r='A2' t='inlineStr'><is><t>D001</t></is></c><c r='B2' t='inlineStr'><is><t>Para</t></is></c><c r='C2'><v>1.5</v></c></row>"
                    + "</sheetData></worksheet>");
            }

            DataTable vDt = DBManager.ExecuteQuery(DBManager.getExcelConnection(vFile), true, " select * from [Sheet1$]");
            Assert.Equal("D001", vDt.Rows[0]["DRUG_CODE"]);
            Assert.Equal("Para", vDt.Rows[0]["DRUG_NAME"]);
            Assert.Equal(1.5, vDt.Rows[0]["PRICE"]);
        }

        private static void addPart(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter vWriter = new StreamWriter(zip.CreateEntry(name).Open()))
            {
                vWriter.Write(xml);
            }
        }

        private static string schemaText(string[] files)
        {
            string vText = "";
            foreach (string vFile in files)
            {
                foreach (DataRow vRow in DBManager.ExecuteQuery(DBManager.getDBConnection(vFile), true, " SELECT sql FROM sqlite_master ").Rows)
                    vText += vRow["sql"] + "\n";
            }
            return vText;
        }
    }
}
