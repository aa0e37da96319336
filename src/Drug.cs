/*
 * Holds one row of the DRUG table in memory and moves it to and from the database through
 * DBManager. Callers set the properties and then call an insert overload. The insert binds the ten
 * values to positional ? placeholders in the same order as its column list. insertHistory copies
 * values from an existing DataRow instead of the properties. getDrug and Delete act on every row
 * that shares a TXID. Failures in the insert methods are printed and reported through the return
 * value rather than thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    public class Drug
    {

#region " Properties "

        /// <summary>
        /// String fields start empty, so an unset property inserts an empty string.
        /// </summary>
        private string fTXID = "";
        public string TXID
        {
            get { return fTXID; }
            set { fTXID = value; }
        }

        private string fStdCodeID = "";
        public string StdCodeID
        {
            get { return fStdCodeID; }
            set { fStdCodeID = value; }
        }

        private string fDrugCode = "";
        public string DrugCode
        {
            get { return fDrugCode; }
            set { fDrugCode = value; }
        }

        private string fDrugName = "";
        public string DrugName
        {
            get { return fDrugName; }
            set { fDrugName = value; }
        }

        private int fType = 0;
        public int Type
        {
            get { return fType; }
            set { fType = value; }
        }

        /// <summary>
        /// Numeric fields start at zero and are sent to the database as their string forms.
        /// </summary>
        private int fQTY = 0;
        public int QTY
        {
            get { return fQTY; }
            set { fQTY = value; }
        }

        private double fPrice = 0.00;
        public double Price
        {
            get { return fPrice; }
            set { fPrice = value; }
        }

        private int fStatusID = 0;
        public int StatusID
        {
            get { return fStatusID; }
            set { fStatusID = value; }
        }

        /// <summary>
        /// Unlike the other string fields, this one has no initializer, so it stays null until set.
        /// </summary>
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

        public Drug() { }

        /// <summary>
        /// Writes to DBManager's default connection. Returns false after printing the exception
        /// message if anything throws, and true otherwise.
        /// </summary>
        public bool insert()
        {
            bool result = true;
            try
            {
                string pSql = " INSERT INTO DRUG " +
                              " ( " +
                              "TXID, " +
                              "  STD_CODE_ID, " +
                              " DRUG_CODE, " +
                              " DRUG_NAME, " +
                              " TYPE, " +
                              " QTY, " +
                              " PRICE, " +
                              " STATUS_ID, " +
                              " LAST_UPDATE, " +
                              " USER_UPDATE " +
                              " )" +
                              "VALUES( " +
                              "? , ? , ? , ? , ? , ? , ? , ? , ? , ? " +
                              " ) ";

                // OLE DB binds ? placeholders by position, not by name. These parameters must
                // therefore be passed to ExecuteNonQuery in the same order as the column list
                // above.
                var TXID = new OleDbParameter("TXID", fTXID);
                var STD_CODE_ID = new OleDbParameter("STD_CODE_ID", fStdCodeID);
                var DRUG_CODE = new OleDbParameter("DRUG_CODE", fDrugCode);
                var DRUG_NAME = new OleDbParameter("DRUG_NAME", fDrugName);
                var TYPE = new OleDbParameter("TYPE", fType.ToString());
                var QTY = new OleDbParameter("QTY", fQTY.ToString());
                var PRICE = new OleDbParameter("PRICE", fPrice.ToString());
                var STATUS_ID = new OleDbParameter("STATUS_ID", fStatusID.ToString());
                var LAST_UPDATE = new OleDbParameter("LAST_UPDATE", fLastUpdate);
                var USER_UPDATE = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());

                DBManager.ExecuteNonQuery(pSql, TXID, STD_CODE_ID, DRUG_CODE, DRUG_NAME, TYPE, QTY, PRICE, STATUS_ID, LAST_UPDATE, USER_UPDATE);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Performs the same insert on a connection the caller supplies, passing false as the flag
        /// where the overload above uses the default connection.
        /// </summary>
        public bool insert(OleDbConnection pConn)
        {
            bool result = true;
            try
            {
                string pSql = " INSERT INTO DRUG " +
                              " ( " +
                              "TXID, " +
                              "  STD_CODE_ID, " +
                              " DRUG_CODE, " +
                              " DRUG_NAME, " +
                              " TYPE, " +
                              " QTY, " +
                              " PRICE, " +
                              " STATUS_ID, " +
                              " LAST_UPDATE, " +
                              " USER_UPDATE " +
                              " )" +
                              "VALUES( " +
                              "? , ? , ? , ? , ? , ? , ? , ? , ? , ? " +
                              " ) ";

                var TXID = new OleDbParameter("TXID", fTXID);
                var STD_CODE_ID = new OleDbParameter("STD_CODE_ID", fStdCodeID);
                var DRUG_CODE = new OleDbParameter("DRUG_CODE", fDrugCode);
                var DRUG_NAME = new OleDbParameter("DRUG_NAME", fDrugName);
                var TYPE = new OleDbParameter("TYPE", fType.ToString());
                var QTY = new OleDbParameter("QTY", fQTY.ToString());
                var PRICE = new OleDbParameter("PRICE", fPrice.ToString());
                var STATUS_ID = new OleDbParameter("STATUS_ID", fStatusID.ToString());
                var LAST_UPDATE = new OleDbParameter("LAST_UPDATE", fLastUpdate);
                var USER_UPDATE = new OleDbParameter("USER_UPDATE", fUserUpdate.ToString());

                DBManager.ExecuteNonQuery(pConn, false, pSql, TXID, STD_CODE_ID, DRUG_CODE, DRUG_NAME, TYPE, QTY, PRICE, STATUS_ID, LAST_UPDATE, USER_UPDATE);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Copies a DRUG row from dr, which must carry all ten column names used below. A missing
        /// column throws, and the method then returns 0. DBNull values become empty strings through
        /// ToString(). Otherwise it returns DBManager's result.
        /// </summary>
        public int insertHistory(OleDbConnection pConn, DataRow dr)
        {
            int result = 0;
            try
            {
                string pSql = " INSERT INTO DRUG " +
                              " ( " +
                              "TXID, " +
                              "  STD_CODE_ID, " +
                              " DRUG_CODE, " +
                              " DRUG_NAME, " +
                              " TYPE, " +
                              " QTY, " +
                              " PRICE, " +
                              " STATUS_ID, " +
                              " LAST_UPDATE, " +
                              " USER_UPDATE " +
                              " )" +
                              "VALUES( " +
                              "? , ? , ? , ? , ? , ? , ? , ? , ? , ? " +
                              " ) ";

                var TXID = new OleDbParameter("TXID", dr["TXID"].ToString());
                var STD_CODE_ID = new OleDbParameter("STD_CODE_ID", dr["STD_CODE_ID"].ToString());
                var DRUG_CODE = new OleDbParameter("DRUG_CODE", dr["DRUG_CODE"].ToString());
                var DRUG_NAME = new OleDbParameter("DRUG_NAME", dr["DRUG_NAME"].ToString());
                var TYPE = new OleDbParameter("TYPE", dr["TYPE"].ToString());
                var QTY = new OleDbParameter("QTY", dr["QTY"].ToString());
                var PRICE = new OleDbParameter("PRICE", dr["PRICE"].ToString());
                var STATUS_ID = new OleDbParameter("STATUS_ID", dr["STATUS_ID"].ToString());
                var LAST_UPDATE = new OleDbParameter("LAST_UPDATE", dr["LAST_UPDATE"].ToString());
                var USER_UPDATE = new OleDbParameter("USER_UPDATE", dr["USER_UPDATE"].ToString());

                result = DBManager.ExecuteNonQuery(pConn, false, pSql, TXID, STD_CODE_ID, DRUG_CODE, DRUG_NAME, TYPE, QTY, PRICE, STATUS_ID, LAST_UPDATE, USER_UPDATE);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Returns only rows whose STATUS_ID equals Const.STATUS_ENABLE. Four empty-text columns,
        /// NAME, STD_CODE, TYPE_NAME and TOTAL, are appended to DRUG's own columns. Exceptions are
        /// not caught here.
        /// </summary>
        public DataTable getDrug(string pTXID)
        {
            string pSql = " SELECT *,'' AS NAME, '' AS STD_CODE,'' AS TYPE_NAME, '' AS TOTAL " +
                          " FROM DRUG WHERE TXID = ? AND STATUS_ID = ?";

            var TXID = new OleDbParameter("TXID", pTXID);
            var STATUS_ID = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);

            return DBManager.ExecuteQuery(pSql, TXID, STATUS_ID);
        }

        /// <summary>
        /// Deletes every DRUG row with this TXID, whatever its STATUS_ID. Returns DBManager's
        /// result, and exceptions propagate to the caller.
        /// </summary>
        public int Delete(string pTXID)
        {
            string pSql = " DELETE FROM DRUG WHERE  TXID = ? ";

            var TXID = new OleDbParameter("TXID", pTXID);

            return DBManager.ExecuteNonQuery(pSql, TXID);
        }

#endregion
    }
}
