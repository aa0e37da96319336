using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// Read-only lookup of the standard drug codes (STD_DRUGCODE) from the master database named
    /// by Session.MasterDB.
    /// </summary>
    public class StdDrugCode
    {
        public StdDrugCode()
        {
        }

        /// <summary>
        /// Matches the keyword anywhere in the TMT code, the standard code or the trade name; ""
        /// returns every row.
        /// </summary>
        public DataTable search(string keyword)
        {
            string SQL = " SELECT STD_CODE_ID, T_CODE, STD_CODE, TRADE_NAME FROM STD_DRUGCODE WHERE T_CODE LIKE ? OR STD_CODE LIKE ? OR TRADE_NAME LIKE ? ";

            OleDbParameter Param0 = new OleDbParameter("T_CODE", "%" + keyword + "%");
            OleDbParameter Param1 = new OleDbParameter("STD_CODE", "%" + keyword + "%");
            OleDbParameter Param2 = new OleDbParameter("TRADE_NAME", "%" + keyword + "%");

            return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB), true, SQL, Param0, Param1, Param2);
        }
    }
}
