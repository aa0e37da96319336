using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// Read-only lookup of the CHA9 detail codes (DIAG) from the master database named by
    /// Session.MasterDB.
    /// </summary>
    public class DIAG
    {
        public DIAG()
        {
        }

        /// <summary>
        /// Matches the keyword anywhere in the code or the name; "" returns every row.
        /// </summary>
        public DataTable search(string keyword)
        {
            string SQL = " SELECT DIAG_CODE, DIAG_NAME FROM DIAG WHERE DIAG_CODE LIKE ? OR DIAG_NAME LIKE ? ";

            OleDbParameter Param0 = new OleDbParameter("DIAG_CODE", "%" + keyword + "%");
            OleDbParameter Param1 = new OleDbParameter("DIAG_NAME", "%" + keyword + "%");

            return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB), true, SQL, Param0, Param1);
        }
    }
}
