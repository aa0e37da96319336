/*
 * Holds one ODX row (a TXID with its DXTYPE, DIAG, DRDX, status and update stamp) and moves such
 * rows between the database and DataTables through DBManager. The two reads return the enabled
 * rows for a TXID, split by whether DXTYPE equals Const.DXTYPE_MAIN, and each adds empty ICD_NAME
 * and DXTYPE_NAME columns. The insert overloads take their values from this object's fields or
 * from a DataRow. Setting properties only stores values; nothing reaches the database until an
 * insert is called.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// Object Data Table ODX
    /// </summary>
    class ODX
    {
        /// <summary>
        /// The four string fields start as empty strings, so an insert made without setting them
        /// sends empty strings; fLastUpdate starts null and the int fields start at 0.
        /// </summary>
        private string fTXID = "";
        private string fDXType = "";
        private string fDIAG = "";
        private string fDRDX = "";
        private int fStatusID;
        private string fLastUpdate;
        private int fUserUpdate;

        /// <summary>
        /// constructor ค่าเริ่มต้น
        /// </summary>
        public ODX()
        {
        }

        /// <summary>
        /// TXID
        /// </summary>
        public string TXID
        {
            get
            {
                return this.fTXID;
            }
            set
            {
                this.fTXID = value;
            }
        }

        /// <summary>
        /// DXType
        /// </summary>
        public string DXType
        {
            get
            {
                return this.fDXType;
            }
            set
            {
                this.fDXType = value;
            }
        }

        /// <summary>
        /// DIAG
        /// </summary>
        public string DIAG
        {
            get
            {
                return this.fDIAG;
            }
            set
            {
                this.fDIAG = value;
            }
        }

        /// <summary>
        /// DRDX
        /// </summary>
        public string DRDX
        {
            get
            {
                return this.fDRDX;
            }
            set
            {
                this.fDRDX = value;
            }
        }

        /// <summary>
        /// StatusID
        /// </summary>
        public int StatusID
        {
            get
            {
                return this.fStatusID;
            }
            set
            {
                this.fStatusID = value;
            }
        }

        /// <summary>
        /// LastUpdate
        /// </summary>
        public string LastUpdate
        {
            get
            {
                return this.fLastUpdate;
            }
            set
            {
                this.fLastUpdate = value;
            }
        }

        /// <summary>
        /// UserUpdate
        /// </summary>
        public int UserUpdate
        {
            get
            {
                return this.fUserUpdate;
            }
            set
            {
                this.fUserUpdate = value;
            }
        }

        /// <summary>
        /// OleDb binds ? markers by position, not by parameter name, so the three parameters must
        /// be passed in the same order as the markers: TXID, then DXTYPE, then STATUS_ID.
        /// </summary>
        public DataTable getODXMain(String txid)
        {
            // The two '' columns give every returned row an empty ICD_NAME and DXTYPE_NAME
            // alongside all ODX columns.
            String strSQL = " select * , '' as ICD_NAME, '' as DXTYPE_NAME from ODX where TXID = ? and DXTYPE = ? and STATUS_ID = ? ";

            OleDbParameter pTXID = new OleDbParameter("TXID", txid);
            OleDbParameter pDXTYPE = new OleDbParameter("DXTYPE", Const.DXTYPE_MAIN);
            OleDbParameter pStatus = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);

            return DBManager.ExecuteQuery(strSQL, pTXID, pDXTYPE, pStatus);
        }

        /// <summary>
        /// With the same TXID and status filter but DXTYPE &lt;&gt; main, this and getODXMain
        /// together cover each enabled row with a non-NULL DXTYPE exactly once. A row whose DXTYPE
        /// is NULL matches neither query, since NULL fails both = and &lt;&gt;.
        /// </summary>
        public DataTable getODXSub(String txid)
        {
            String strSQL = " SELECT *, '' as ICD_NAME, '' as DXTYPE_NAME  FROM ODX WHERE TXID = ? AND DXTYPE <> ?  AND STATUS_ID = ? ";

            OleDbParameter pTXID = new OleDbParameter("TXID", txid);
            OleDbParameter pDXTYPE = new OleDbParameter("DXTYPE", Const.DXTYPE_MAIN);
            OleDbParameter pStatus = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);

            return DBManager.ExecuteQuery(strSQL, pTXID, pDXTYPE, pStatus);
        }

        /// <summary>
        /// Inserts the current field values through DBManager's own connection and returns whatever
        /// DBManager.ExecuteNonQuery returns. Exceptions from DBManager are not caught here.
        /// </summary>
        public int insertODX()
        {
            String strInsert = " INSERT INTO ODX "  
            + " ( TXID,"  
            + "  DXTYPE,"  
            + "  DIAG,"  
            + "  DRDX,"  
            + "  STATUS_ID,"  
            + "  LAST_UPDATE,"  
            + "  USER_UPDATE"  
            + "  )"  
             + "VALUES("  
            + " ?,"  
            + " ?,"  
            + " ?,"  
            + " ?,"  
            + " ?,"  
            + " ?,"  
            + " ?"  
             + " )";

            // These seven parameters must stay in the column order of strInsert, because the
            // markers are bound by position.
            OleDbParameter pTXID = new OleDbParameter("TXID", this.fTXID);
            OleDbParameter pDXTYPE = new OleDbParameter("DXTYPE", this.fDXType);
            OleDbParameter pDIAG = new OleDbParameter("DIAG", this.fDIAG);
            OleDbParameter pDRDX = new OleDbParameter("DRDX", this.fDRDX);
            OleDbParameter pSTATUS_ID = new OleDbParameter("STATUS_ID", this.fStatusID);
            OleDbParameter pLAST_UPDATE = new OleDbParameter("LAST_UPDATE", this.fLastUpdate);
            OleDbParameter pUSER_UPDATE = new OleDbParameter("USER_UPDATE", this.fUserUpdate);

            return DBManager.ExecuteNonQuery(strInsert, pTXID, pDXTYPE, pDIAG, pDRDX, pSTATUS_ID, pLAST_UPDATE, pUSER_UPDATE);

        }

        /// <summary>
        /// Runs the same insert on the caller's connection. Any exception is written to the console
        /// and turned into false, so the caller learns only whether the insert threw.
        /// </summary>
        public bool insertODX(OleDbConnection pConn)
        {
            bool result = true;
            try
            {
                String strInsert = " INSERT INTO ODX "
                     + " ( TXID,"
                     + "  DXTYPE,"
                     + "  DIAG,"
                     + "  DRDX,"
                     + "  STATUS_ID,"
                     + "  LAST_UPDATE,"
                     + "  USER_UPDATE"
                     + "  )"
                     + "VALUES("
                     + " ?,"
                     + " ?,"
                     + " ?,"
                     + " ?,"
                     + " ?,"
                     + " ?,"
                     + " ?"
                     + " )";

                OleDbParameter pTXID = new OleDbParameter("TXID", this.fTXID);
                OleDbParameter pDXTYPE = new OleDbParameter("DXTYPE", this.fDXType);
                OleDbParameter pDIAG = new OleDbParameter("DIAG", this.fDIAG);
                OleDbParameter pDRDX = new OleDbParameter("DRDX", this.fDRDX);
                OleDbParameter pSTATUS_ID = new OleDbParameter("STATUS_ID", this.fStatusID);
                OleDbParameter pLAST_UPDATE = new OleDbParameter("LAST_UPDATE", this.fLastUpdate);
                OleDbParameter pUSER_UPDATE = new OleDbParameter("USER_UPDATE", this.fUserUpdate);

                // The count returned by ExecuteNonQuery is dropped, so result stays true whenever
                // no exception is thrown.
                DBManager.ExecuteNonQuery(pConn , false , strInsert, pTXID, pDXTYPE, pDIAG, pDRDX, pSTATUS_ID, pLAST_UPDATE, pUSER_UPDATE);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }

            return result;

        }

        /// <summary>
        /// Inserts a row copied column by column from dr. Every value goes through ToString, so
        /// STATUS_ID 1 is sent as "1" and a DBNull is sent as an empty string. If dr lacks any of
        /// the seven columns, the DataRow indexer throws before the insert. Unlike the bool
        /// overload, failures are not caught here.
        /// </summary>
        public int insertODXHistory(OleDbConnection pConn , DataRow dr)
        {
            String strInsert = " INSERT INTO ODX "
            + " ( TXID,"
            + "  DXTYPE,"
            + "  DIAG,"
            + "  DRDX,"
            + "  STATUS_ID,"
            + "  LAST_UPDATE,"
            + "  USER_UPDATE"
            + "  )"
            + "VALUES("
            + " ?,"
            + " ?,"
            + " ?,"
            + " ?,"
            + " ?,"
            + " ?,"
            + " ?"
            + " )";

            OleDbParameter pTXID = new OleDbParameter("TXID", dr["TXID"].ToString());
            OleDbParameter pDXTYPE = new OleDbParameter("DXTYPE", dr["DXTYPE"].ToString());
            OleDbParameter pDIAG = new OleDbParameter("DIAG", dr["DIAG"].ToString());
            OleDbParameter pDRDX = new OleDbParameter("DRDX", dr["DRDX"].ToString());
            OleDbParameter pSTATUS_ID = new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString());
            OleDbParameter pLAST_UPDATE = new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString());
            OleDbParameter pUSER_UPDATE = new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString());

            return DBManager.ExecuteNonQuery(pConn, false, strInsert, pTXID, pDXTYPE, pDIAG, pDRDX, pSTATUS_ID, pLAST_UPDATE, pUSER_UPDATE);

        }

                /// <summary>
                /// Deletes every ODX row for the TXID, whatever its DXTYPE or STATUS_ID, even
                /// though the reads filter on STATUS_ID.
                /// </summary>
                public int delete(String pTXID)
        {
            String strDelete = " DELETE FROM ODX " +
                " WHERE  TXID = ? ";

            OleDbParameter cnTXID = new OleDbParameter("TXID", pTXID);

            return DBManager.ExecuteNonQuery(strDelete, cnTXID);
        }
    }
}
