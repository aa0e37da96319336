using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// One attached document of a referral, stored in the ATTACH_FILE table and keyed by TXID;
    /// the file itself lies at WorkingDir\attach\TXID\FILE_NAME.
    /// </summary>
    public class AttachFile
    {
        // Table:              ATTACH_FILE
        // Description:        เอกสารแนบ

#region " Properties "

        private string fTXID = "";
        public string TXID
        {
            get { return fTXID; }
            set { fTXID = value; }
        }

        private string fFileName = "";
        public string FileName
        {
            get { return fFileName; }
            set { fFileName = value; }
        }

        /// <summary>
        /// One of Const.FILE_TYPE_*.
        /// </summary>
        private int fFileType = 0;
        public int FileType
        {
            get { return fFileType; }
            set { fFileType = value; }
        }

        private string fDateSend = "";
        public string DateSend
        {
            get { return fDateSend; }
            set { fDateSend = value; }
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

        public AttachFile() { }

        private const string SQL_INSERT = " INSERT INTO ATTACH_FILE ( TXID, FILE_NAME, FILE_TYPE, DATE_SEND, STATUS_ID, LAST_UPDATE, USER_UPDATE ) " +
                                          "VALUES( ? , ? , ? , ? , ? , ? , ? ) ";

        /// <summary>
        /// Inserts on a connection the caller supplies and keeps open; any failure is logged to the
        /// console and reported back as false.
        /// </summary>
        public bool insert(OleDbConnection pConn)
        {
            bool result = true;
            try
            {
                DBManager.ExecuteNonQuery(pConn, false, SQL_INSERT, new OleDbParameter("TXID", fTXID), new OleDbParameter("FILE_NAME", fFileName),
                    new OleDbParameter("FILE_TYPE", fFileType.ToString()), new OleDbParameter("DATE_SEND", fDateSend),
                    new OleDbParameter("STATUS_ID", fStatusID.ToString()), new OleDbParameter("LAST_UPDATE", fLastUpdate),
                    new OleDbParameter("USER_UPDATE", fUserUpdate.ToString()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Copies an ATTACH_FILE row as it stands (for example from getAttachFile) into
        /// ATTACH_FILE on pConn, the log database for history; returns the affected row count, 0
        /// on failure. The file on disk is not copied.
        /// </summary>
        public int insertHistory(OleDbConnection pConn, DataRow dr)
        {
            int result = 0;
            try
            {
                result = DBManager.ExecuteNonQuery(pConn, false, SQL_INSERT, new OleDbParameter("TXID", dr["TXID"].ToString()),
                    new OleDbParameter("FILE_NAME", dr["FILE_NAME"].ToString()), new OleDbParameter("FILE_TYPE", dr["FILE_TYPE"].ToString()),
                    new OleDbParameter("DATE_SEND", dr["DATE_SEND"].ToString()), new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString()),
                    new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString()), new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Returns only rows with STATUS_ID 1. The empty FULL_NAME (path of the file) and
        /// FILE_TYPE_NAME columns are placeholders for the caller to fill in.
        /// </summary>
        public DataTable getAttachFile(string pTXID)
        {
            string pSql = " SELECT *, '' AS FULL_NAME, '' AS FILE_TYPE_NAME FROM ATTACH_FILE WHERE TXID = ? AND STATUS_ID = ? ";
            return DBManager.ExecuteQuery(pSql, new OleDbParameter("TXID", pTXID), new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE));
        }

        /// <summary>
        /// Removes every ATTACH_FILE row of the TXID, whatever its STATUS_ID, and returns how many
        /// rows were deleted. The files on disk stay.
        /// </summary>
        public int Delete(string pTXID)
        {
            string pSql = " DELETE FROM ATTACH_FILE WHERE  TXID = ? ";
            return DBManager.ExecuteNonQuery(pSql, new OleDbParameter("TXID", pTXID));
        }

#endregion
    }
}
