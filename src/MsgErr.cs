using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// Read-only lookup of the claims office's error codes (MSGERR) from the master database
    /// named by Session.MasterDB.
    /// </summary>
    public class MsgErr
    {
        public MsgErr()
        {
        }

        /// <summary>
        /// Matches the keyword anywhere in the code or the detail; "" returns every row.
        /// </summary>
        public DataTable search(string keyword)
        {
            string SQL = " SELECT ERR_CODE, ERR_DETAIL FROM MSGERR WHERE ERR_CODE LIKE ? OR ERR_DETAIL LIKE ? ";

            OleDbParameter Param0 = new OleDbParameter("ERR_CODE", "%" + keyword + "%");
            OleDbParameter Param1 = new OleDbParameter("ERR_DETAIL", "%" + keyword + "%");

            return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB), true, SQL, Param0, Param1);
        }
    }
}
