/*
 * Maps one row of the CHA9 table to fields, and reads and writes that table through DBManager.
 * Each write uses the same eight-column INSERT with positional ? markers. The values come from the
 * object's fields (insert) or from a DataRow (insertHistory). The overloads that take pConn run on
 * the caller's connection; the others use DBManager's overloads that take none. getCHA9 reads back
 * only rows whose status is Const.STATUS_ENABLE, while Delete removes every row for a TXID. Set
 * the properties before calling either insert, because both read the fields at call time.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    class CHA9
    {
        /// <summary>
        /// TXID and DIAG_CODE start as empty strings, so an unset key is sent as "" rather than
        /// null. LastUpdate has no initializer and starts as null.
        /// </summary>
        private string fTXID = "";                                 
        private string fDIAGCode = "";                           
        private int fType;                                  
        private int fQty;                            
        private double fAmount;                                        
        private int fStatusID;                                 
        private string fLastUpdate;                              
        private int fUserUpdate;                    
        public CHA9()
        { 
        }

        public string TXID
        {
            get { return fTXID; }
            set { fTXID = value; }
        }

        public string DIAGCode
        {
            get { return fDIAGCode; }
            set { fDIAGCode = value; }
        }

        public int Type
        {
            get { return fType; }
            set { fType = value; }
        }

        public int Qty
        {
            get { return fQty; }
            set { fQty = value; }
        }

        public double Amount
        {
            get { return fAmount; }
            set { fAmount = value; }
        }

        public int StatusID
        {
            get { return fStatusID; }
            set { fStatusID = value; }
        }

        public string LastUpdate
        {
            get { return fLastUpdate; }
            set { fLastUpdate = value; }
        }

        public int UserUpdate
        {
            get { return fUserUpdate; }
            set { fUserUpdate = value; }
        }

        /// <summary>
        /// Runs the insert through DBManager's overload without a connection and returns whatever
        /// integer that call returns. Any exception from it reaches the caller unchanged.
        /// </summary>
        public int insert()
        {
            string strInsert =
                        " INSERT INTO CHA9 " +
                        " ( TXID, " +
                        "   DIAG_CODE, " +
                        "  TYPE, " +
                        "  QTY, " +
                        "  AMOUNT, " +
                        "  STATUS_ID, " +
                        "  LAST_UPDATE, " +
                        "  USER_UPDATE " +
                        " )" +
                        "VALUES" +
                        "( ? , ? , ? , ? , ? , ? , ? , ? " +
                        " ) ";

            // OLE DB binds ? markers by position, not by name, so the array order below must match
            // the column list above; the names only label the parameters. Numeric fields are
            // passed as their ToString text. For example, Amount 150.5 becomes the string "150.5"
            // under a culture whose decimal separator is '.'.
            OleDbParameter param1 = new OleDbParameter("TXID", fTXID);
            OleDbParameter param2 = new OleDbParameter("DIAG_CODE", fDIAGCode);
            OleDbParameter param3 = new OleDbParameter("TYPE", fType.ToString());
            OleDbParameter param4 = new OleDbParameter("QTY", fQty.ToString());
            OleDbParameter param5 = new OleDbParameter("AMOUNT", fAmount.ToString());
            OleDbParameter param6 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
            OleDbParameter param7 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
            OleDbParameter param8 = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());
           
            return DBManager.ExecuteNonQuery(strInsert, new OleDbParameter[] { param1, param2, param3 
                                                   , param4 ,param5 ,param6 ,param7, param8});
        }

        /// <summary>
        /// Same insert, but on the caller's connection pConn, with false as DBManager's second
        /// argument. The result of ExecuteNonQuery is discarded, so true only means that no
        /// exception was thrown. Any exception is written to the console and turned into a false
        /// return instead of propagating.
        /// </summary>
        public bool insert(OleDbConnection pConn)
        {
            bool ret = true;
            try
            {

                string strInsert =
                         " INSERT INTO CHA9 " +
                         " ( TXID, " +
                         "   DIAG_CODE, " +
                         "  TYPE, " +
                         "  QTY, " +
                         "  AMOUNT, " +
                         "  STATUS_ID, " +
                         "  LAST_UPDATE, " +
                         "  USER_UPDATE " +
                         " )" +
                         "VALUES" +
                         "( ? , ? , ? , ? , ? , ? , ? , ? " +
                         " ) ";

                OleDbParameter param1 = new OleDbParameter("TXID", fTXID);
                OleDbParameter param2 = new OleDbParameter("DIAG_CODE", fDIAGCode);
                OleDbParameter param3 = new OleDbParameter("TYPE", fType.ToString());
                OleDbParameter param4 = new OleDbParameter("QTY", fQty.ToString());
                OleDbParameter param5 = new OleDbParameter("AMOUNT", fAmount.ToString());
                OleDbParameter param6 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
                OleDbParameter param7 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
                OleDbParameter param8 = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());

                DBManager.ExecuteNonQuery(pConn, false, strInsert, new OleDbParameter[] { param1, param2, param3 
                                                   , param4 ,param5 ,param6 ,param7, param8}); 
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Writes the values of a DataRow instead of this object's fields, so dr must contain all
        /// eight column names or its indexer throws. Every value goes through ToString, so a DBNull
        /// cell is sent as an empty string. Unlike insert(pConn), this method catches no
        /// exceptions.
        /// </summary>
        public int insertHistory(OleDbConnection pConn, DataRow dr)
        {
            string strInsert =
                   " INSERT INTO CHA9 " +
                   " ( TXID, " +
                   "   DIAG_CODE, " +
                   "  TYPE, " +
                   "  QTY, " +
                   "  AMOUNT, " +
                   "  STATUS_ID, " +
                   "  LAST_UPDATE, " +
                   "  USER_UPDATE " +
                   " )" +
                   "VALUES" +
                   "( ? , ? , ? , ? , ? , ? , ? , ? " +
                   " ) ";

            OleDbParameter param1 = new OleDbParameter("TXID", dr["TXID"].ToString());
            OleDbParameter param2 = new OleDbParameter("DIAG_CODE", dr["DIAG_CODE"].ToString());
            OleDbParameter param3 = new OleDbParameter("TYPE", dr["TYPE"].ToString());
            OleDbParameter param4 = new OleDbParameter("QTY", dr["QTY"].ToString());
            OleDbParameter param5 = new OleDbParameter("AMOUNT", dr["AMOUNT"].ToString());
            OleDbParameter param6 = new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString());
            OleDbParameter param7 = new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString());
            OleDbParameter param8 = new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString());

            return DBManager.ExecuteNonQuery(pConn, false, strInsert, new OleDbParameter[] { param1, param2, param3 
                                                   , param4 ,param5 ,param6 ,param7, param8});
        }

        /// <summary>
        /// Returns the rows for one TXID and charge type whose STATUS_ID equals STATUS_ENABLE (1).
        /// Unlike the inserts, the status and type are passed as int rather than text, in the same
        /// order as the ? markers in the WHERE clause.
        /// </summary>
        public DataTable getCHA9(string pTXID, int chargType)
        {
            string strSql = " SELECT * FROM CHA9 WHERE TXID = ? AND STATUS_ID = ?  AND TYPE = ? ";
            OleDbParameter param1 = new OleDbParameter("TXID", pTXID);
            OleDbParameter param2 = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);
            OleDbParameter param3 = new OleDbParameter("TYPE", chargType);

            return DBManager.ExecuteQuery(strSql, new OleDbParameter[] { param1
                                                   , param2, param3 });
        }

        /// <summary>
        /// Removes every row with this TXID, whatever its status or type, so it also removes rows
        /// that getCHA9 filters out. It returns DBManager's integer result.
        /// </summary>
        public int Delete(string pTXID)
        {
            string strDelete = " DELETE FROM CHA9 WHERE  TXID = ? ";
            OleDbParameter param1 = new OleDbParameter("TXID", pTXID);

            return DBManager.ExecuteNonQuery(strDelete, new OleDbParameter[] { param1});
        }
    }
}
