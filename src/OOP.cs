using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// One procedure (ICD9 code) of a referral, stored in the OOP table and keyed by TXID.
    /// </summary>
    public class OOP
    {
        // Table:              OOP
        // Description:        ข้อมูลหัตถการ

#region " Properties "

        private string fTXID = "";
        public string TXID
        {
            get { return fTXID; }
            set { fTXID = value; }
        }

        private string fOPER = "";
        public string OPER
        {
            get { return fOPER; }
            set { fOPER = value; }
        }

        private string fDROPID = "";
        public string DROPID
        {
            get { return fDROPID; }
            set { fDROPID = value; }
        }

        private int fStatusID = 0;
        public int StatusID
        {
            get { return fStatusID; }
            set { fStatusID = value; }
        }

        private string fLastUpdate;
        public string LastUpdate
        {
            get { return fLastUpdate; }
            set { fLastUpdate = value; }
        }

        private int fUserUpdate = 0;
        public int UserUpdate
        {
            get { return fUserUpdate; }
            set { fUserUpdate = value; }
        }

#endregion

#region " Method "

        public OOP() { }

        private const string SQL_INSERT = " INSERT INTO OOP ( TXID, OPER, DROPID, STATUS_ID, LAST_UPDATE, USER_UPDATE ) " +
                                          "VALUES( ? , ? , ? , ? , ? , ? ) ";

        /// <summary>
        /// Inserts on a connection the caller supplies and keeps open; any failure is logged to the
        /// console and reported back as false.
        /// </summary>
        public bool insert(OleDbConnection pConn)
        {
            bool result = true;
            try
            {
                DBManager.ExecuteNonQuery(pConn, false, SQL_INSERT, new OleDbParameter("TXID", fTXID), new OleDbParameter("OPER", fOPER),
                    new OleDbParameter("DROPID", fDROPID), new OleDbParameter("STATUS_ID", fStatusID.ToString()),
                    new OleDbParameter("LAST_UPDATE", fLastUpdate), new OleDbParameter("USER_UPDATE", fUserUpdate.ToString()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Copies an OOP row as it stands (for example from getOOP) into OOP on pConn, the log
        /// database for history; returns the affected row count, 0 on failure.
        /// </summary>
        public int insertHistory(OleDbConnection pConn, DataRow dr)
        {
            int result = 0;
            try
            {
                result = DBManager.ExecuteNonQuery(pConn, false, SQL_INSERT, new OleDbParameter("TXID", dr["TXID"].ToString()),
                    new OleDbParameter("OPER", dr["OPER"].ToString()), new OleDbParameter("DROPID", dr["DROPID"].ToString()),
                    new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString()), new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString()),
                    new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Returns only rows with STATUS_ID 1. The empty OPER_NAME column is a placeholder for the
        /// caller to fill in.
        /// </summary>
        public DataTable getOOP(string pTXID)
        {
            string pSql = " SELECT *, '' AS OPER_NAME FROM OOP WHERE TXID = ? AND STATUS_ID = ? ";
            return DBManager.ExecuteQuery(pSql, new OleDbParameter("TXID", pTXID), new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE));
        }

        /// <summary>
        /// Removes every OOP row of the TXID, whatever its STATUS_ID, and returns how many rows
        /// were deleted.
        /// </summary>
        public int Delete(string pTXID)
        {
            string pSql = " DELETE FROM OOP WHERE  TXID = ? ";
            return DBManager.ExecuteNonQuery(pSql, new OleDbParameter("TXID", pTXID));
        }

#endregion
    }
}
