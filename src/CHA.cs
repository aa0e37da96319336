/*
 * Maps one row of the CHA table onto fields, and writes, reads or deletes such rows through
 * DBManager using positional OleDb parameters. Callers set the properties first and then call
 * insertCHA, either on DBManager's own connection or on a connection they pass in.
 * insertCHAHistory instead copies a row that was already read as a DataRow. getCHA and delete work
 * by TXID alone and ignore the instance fields.
 */
using System;
using System.Data.OleDb;
using System.Data;
namespace OPRefer
{
    class CHA
    {
        // Table:              CHA 
        // Description:        ข้อมูลการเรียกเก็บ

        private int fType;
        private double fAmount;
        private int fStatusID;
        private string fLastUpdate;
        private int fUserUpdate;
        /// <summary>
        /// Starts as an empty string, so an insert made before TXID is set writes an empty key
        /// rather than null.
        /// </summary>
        private string fTXID = "";
        private string fCHRGItem = "";

        # region "Field Name"
     
        public string TXID   
        {	
			get { return this.fTXID;	}
			set {  this.fTXID = value;		}
		}


        public string CHRGItem   
        {	
			get { return this.fCHRGItem;	}
			set {  this.fCHRGItem = value;		}
		}


        public int Type   
        {	
			get { return this.fType;	}
			set {  this.fType = value;		}
		}


        public double Amount   
        {	
			get { return this.fAmount;	}
			set {  this.fAmount = value;		}
		}


        public int StatusID   
        {	
			get { return this.fStatusID;	}
			set {  this.fStatusID = value;		}
		}


        public string LastUpdate   
        {	
			get { return this.fLastUpdate;	}
			set {  this.fLastUpdate = value;		}
		}


        public int UserUpdate   
        {	
			get { return this.fUserUpdate;	}
			set {  this.fUserUpdate = value;		}
		}
	
        #endregion "Field Name"
        #region "Constructor"

        public CHA()
        {
            
        }

        #endregion "Constructor"

        #region Function
        public int insertCHA()
        {
            // The column list fixes the order of the seven ? placeholders, and OleDb binds values
            // to them by position, not by parameter name.
            string sql = " INSERT INTO CHA " +
                    " ( TXID,   CHRGITEM,  TYPE,  AMOUNT,  STATUS_ID,  LAST_UPDATE,  USER_UPDATE  )" +
                    "VALUES( ? , ? , ? , ? , ? , ? , ? ) ";

            OleDbParameter prm1 = new OleDbParameter("TXID", fTXID );
            OleDbParameter prm2 = new OleDbParameter("TYPE", fType.ToString());
            OleDbParameter prm3 = new OleDbParameter("AMOUNT", fAmount.ToString());
            OleDbParameter prm4 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
            OleDbParameter prm5 = new OleDbParameter("CHRGITEM", fCHRGItem );
            OleDbParameter prm6 = new OleDbParameter("LAST_UPDATE", fLastUpdate );
            OleDbParameter prm7 = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());
            // The array is ordered prm1, prm5, prm2 and so on, so that CHRGITEM's value lands
            // second and matches the column list even though the parameters were built in a
            // different order. The int from DBManager is returned as it is.
            return DBManager.ExecuteNonQuery(sql, new OleDbParameter[7] { prm1, prm5,prm2,prm3,prm4,prm6,prm7 });
        }

        /// <summary>
        /// Runs the same insert on the caller's connection. Any exception is written to the console
        /// and turned into false instead of being thrown, so the caller must check the result.
        /// </summary>
        public Boolean insertCHA(OleDbConnection pConn)
        {
            Boolean result = true;
            try
            {
                string sql = " INSERT INTO CHA " +
                        " ( TXID,   CHRGITEM,  TYPE,  AMOUNT,  STATUS_ID,  LAST_UPDATE,  USER_UPDATE  )" +
                        "VALUES( ? , ? , ? , ? , ? , ? , ? ) ";

                OleDbParameter prm1 = new OleDbParameter("TXID", fTXID);
                OleDbParameter prm2 = new OleDbParameter("TYPE", fType.ToString());
                OleDbParameter prm3 = new OleDbParameter("AMOUNT", fAmount.ToString());
                OleDbParameter prm4 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
                OleDbParameter prm5 = new OleDbParameter("CHRGITEM", fCHRGItem);
                OleDbParameter prm6 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
                OleDbParameter prm7 = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());
                DBManager.ExecuteNonQuery(pConn, false, sql, new OleDbParameter[7] { prm1, prm5, prm2, prm3, prm4, prm6, prm7 });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Copies a row read from CHA back into CHA on the given connection, taking each value from
        /// dr by column name. A DBNull column becomes an empty string through ToString. Unlike the
        /// Boolean overload, failures are not caught here.
        /// </summary>
        public int insertCHAHistory(OleDbConnection pConn, DataRow dr)
        {
            string sql = " INSERT INTO CHA " +
                    " ( TXID,   CHRGITEM,  TYPE,  AMOUNT,  STATUS_ID,  LAST_UPDATE,  USER_UPDATE  )" +
                    "VALUES( ? , ? , ? , ? , ? , ? , ? ) ";

            OleDbParameter prm1 = new OleDbParameter("TXID", dr["TXID"].ToString() );
            OleDbParameter prm2 = new OleDbParameter("TYPE", dr["TYPE"].ToString());
            OleDbParameter prm3 = new OleDbParameter("AMOUNT", dr["AMOUNT"].ToString());
            OleDbParameter prm4 = new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString());
            OleDbParameter prm5 = new OleDbParameter("CHRGITEM", dr["CHRGITEM"].ToString() );
            OleDbParameter prm6 = new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString() );
            OleDbParameter prm7 = new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString());
            return DBManager.ExecuteNonQuery(pConn, false,sql, new OleDbParameter[7] { prm1, prm5, prm2, prm3, prm4, prm6, prm7 });
        }

        public DataTable getCHA(String pTXID)
        {
            // Returns only rows with this TXID whose STATUS_ID equals Const.STATUS_ENABLE, so rows
            // with any other status are left out.
            String sql = " SELECT * FROM CHA WHERE TXID = ? AND STATUS_ID = ? ";
            OleDbParameter prm1 = new OleDbParameter("TXID", pTXID);
            OleDbParameter prm2 = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE.ToString());
            return DBManager.ExecuteQuery(sql, new OleDbParameter[2]{prm1,prm2} );
        }



        public int delete(String pTXID)
        {
            String sql = " DELETE FROM CHA WHERE  TXID = ? ";
            // The parameter name does not matter, because the value is bound to the single ? by
            // position. pTXID is therefore the TXID filter, and every CHA row with that TXID is
            // removed.
            OleDbParameter prm1 = new OleDbParameter("USER_NAME", pTXID );
            return DBManager.ExecuteNonQuery( sql,
                                                                             new OleDbParameter[1]{prm1});
        }
        #endregion Function

    }
}
