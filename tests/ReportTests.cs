/*
 * Runs each report of frmReport twice, once over a database holding one visit with one 150 charge
 * and once over an empty database, and checks the single row that a chosen viewer table shows.
 * Rows go in through DBManager with positional OleDb parameters. Open builds the form the way the
 * Reports menu does, shows it, finds the DataGridView bound to the named table by walking the
 * control tree, and closes the form before returning that table. Report 9 gets its own case with
 * two visits to pin down how it adds up charges.
 */
extern alias oprefer;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using OleDbParameter = oprefer::System.Data.OleDb.OleDbParameter;

namespace OPRefer.Tests
{
    public class ReportTests
    {
        // Report number, the table its viewer shows, and a column with what one case of 150 baht gives.
        public static readonly object[][] Reports =
        {
            new object[] { "1", "dtCompensate", "SUM_TOTAL", "150" },
            new object[] { "2", "dtCompensate", "SUM_TOTAL", "150" },
            new object[] { "3", "dtCompensate", "SUM_TOTAL", "150" },
            new object[] { "4", "dtCheckSummary", "REFER", "10002" },
            new object[] { "5", "dtCompensateSummary", "SUMOFAMOUNT", "150" },
            new object[] { "6", "dtCompensateSummary", "SUMOFAMOUNT", "150" },
            new object[] { "7", "dtReply", "SUM_TOTAL", "150" },
            new object[] { "8", "dtCompensate", "SUM_TOTAL", "150" },
            new object[] { "9", "dtOPD", "TOTAL", "150.00" },
        };

        /// <summary>
        /// Each row of Reports runs as its own case, so one failing report does not hide the
        /// others.
        /// </summary>
        [Theory, MemberData(nameof(Reports))]
        public void ReportShowsTheCases(string no, string table, string column, string expected)
        {
            TestEnv.NewWorkingDir();
            // OleDb binds the ? markers by position, so the values must follow the column list in
            // order. DATEOPD uses the stored yyyyMMddHHmmss form: 09:30 on the same day as the
            // start passed to Open below.
            Add("INSERT INTO OPD (TXID, HCODE, REFER, PERSON_ID, HN, DATEOPD, DOB, IS_AE, APPROVED, STATUS_ID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                "TX1", Session.HCode, "10002", "3100100000001", "HN1", "20261201093000", "19800101", 0, 1, 1);
            Add("INSERT INTO CHA (TXID, CHRGITEM, TYPE, AMOUNT, STATUS_ID) VALUES (?, ?, ?, ?, ?)", "TX1", "21", 1, 150.0, 1);

            // A start date alone: the reports that filter on dates keep the visit after it.
            DataTable dt = Open(no, table, "20261201");

            // Single() fails on zero rows or several rows, so the report must fold the one visit
            // into exactly one row.
            DataRow row = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal(expected, row[column].ToString());
            // Only report 9's table carries the visit time, taken from the HHmm part of DATEOPD.
            if (table == "dtOPD")
                Assert.Equal("09:30", row["DATEOPD_TIME"].ToString()); // the 09:30 visit
        }

        [Theory, MemberData(nameof(Reports))]
        public void EmptyDatabaseGivesTheEmptyReport(string no, string table, string column, string expected)
        {
            TestEnv.NewWorkingDir();

            DataTable dt = Open(no, table, "");

            // With no data the report still yields one row whose value is DBNull, which ToString
            // turns into "".
            Assert.Equal("", dt.Rows.Cast<DataRow>().Single()[column].ToString());
        }

        [Fact]
        public void Report9CountsEachChargeOnceAndEachVisitsDiagnosisCharges()
        {
            TestEnv.NewWorkingDir();
            foreach (string txid in new string[] { "TX1", "TX2" })
            {
                Add("INSERT INTO OPD (TXID, HCODE, PERSON_ID, DATEOPD, DOB, APPROVED, STATUS_ID) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    txid, Session.HCode, "3100100000001", "20261201093000", "19800101", 1, 1);
                // Both visits end on the same diagnosis code.
                Add("INSERT INTO CHA9 (TXID, DIAG_CODE, TYPE, QTY, AMOUNT, STATUS_ID) VALUES (?, ?, ?, ?, ?, ?)", txid, "D1", 1, 1, 20.0, 1);
            }
            // TX1 gets two charges, 150 under item 21 and 50 under item 41; TX2 has only its
            // diagnosis charge.
            Add("INSERT INTO CHA (TXID, CHRGITEM, TYPE, AMOUNT, STATUS_ID) VALUES (?, ?, ?, ?, ?)", "TX1", "21", 1, 150.0, 1);
            // Item 41 fills slot 03, which slot 02 also shows.
            Add("INSERT INTO CHA (TXID, CHRGITEM, TYPE, AMOUNT, STATUS_ID) VALUES (?, ?, ?, ?, ?)", "TX1", "41", 1, 50.0, 1);

            // 150 + 50 = 200.00. Item 41 counts once although two slots show it, and neither CHA9
            // amount of 20 is added to TOTAL.
            Assert.Equal("200.00", Open("9", "dtOPD", "").Select("TXID = 'TX1'").Single()["TOTAL"].ToString());
            // Both visits keep their own row in the diagnosis table, in TXID order, even though
            // they share code D1.
            Assert.Equal(new[] { "TX1", "TX2" }, Open("9", "dtCHA9", "").Rows.Cast<DataRow>().Select(r => r["TXID"].ToString()));
        }

        static void Add(string sql, params object[] values)
        {
            // Every insert must affect exactly one row; all parameters can share the name "p"
            // because OleDb binds them by position.
            Assert.Equal(1, DBManager.ExecuteNonQuery(sql, values.Select(v => new OleDbParameter("p", v)).ToArray()));
        }

        // Opens frmReport as the Reports menu does (hospital code set, the visit date's start as
        // given, other filters empty) and returns the named table its viewer shows.
        static DataTable Open(string no, string table, string start)
        {
            frmReport frm = new frmReport("report " + no);
            frm.ParaReportNo = no;
            frm.ParaHCode = Session.HCode;
            frm.ParaDateOPDStart = start;
            frm.ParaApproved = "";
            // The form is shown before its grids are read, as the menu would show it.
            frm.Show();
            try
            {
                // Single throws when no grid, or more than one grid, is bound to a table of that
                // name.
                return Grids(frm).Select(g => (DataTable)g.DataSource).Single(t => t.TableName == table);
            }
            finally
            {
                // Closing in finally shuts the form even when no grid matches.
                frm.Close();
            }
        }

        static IEnumerable<DataGridView> Grids(Control c)
        {
            // Searches depth-first through nested containers; a DataGridView is taken as it is,
            // without looking inside it.
            return c.Controls.Cast<Control>().SelectMany(x => x is DataGridView ? new[] { (DataGridView)x } : Grids(x));
        }
    }
}
