/*
 * Checks DBFixer.fix against the databases the program opens through DBManager, with each test in
 * a fresh working folder from TestEnv. One test snapshots the CREATE statements of four databases
 * and expects fix to leave them unchanged. The other swaps in an older CHA layout with one row,
 * runs fix, and checks the new column types and that the row survived.
 */
using System.Data;
using System.IO;
using Xunit;

namespace OPRefer.Tests
{
    /// <summary>
    /// DBFixer over the databases as the program reaches them through DBManager.
    /// </summary>
    public class DbTests
    {
        [Fact]
        public void FixChangesNothingOnTheTemplates()
        {
            TestEnv.NewWorkingDir();
            string[] vFiles = { Session.OPReferDB, Session.LogDB, Session.MasterDB, Path.Combine(Session.AssemblyDirectory, "template", "mschema.mdb") };
            // Joining every sql text in sqlite_master in order means any added, dropped or altered
            // table or index changes this string.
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
            // The where 0 = 1 clause returns no rows but still gives the column schema, one row
            // per selected column: TXID first, AMOUNT second.
            DataTable vSchema = DBManager.GetSchema(DBManager.getDBConnection(), " select TXID, AMOUNT from CHA where 0 = 1 ");
            Assert.Equal(50, vSchema.Rows[0]["ColumnSize"]);
            Assert.Equal(typeof(double), vSchema.Rows[1]["DataType"]);
            // The lower-case 'a1' is expected to find the row inserted as 'A1', so this also
            // checks how CHRGITEM compares after fix.
            Assert.Equal(12.5, DBManager.ExecuteQuery(" SELECT AMOUNT FROM CHA WHERE CHRGITEM = 'a1' ").Rows[0]["AMOUNT"]);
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
