/*
 * Reads and writes rows of the STD_DRUG_PRICE table through DBManager using positional OleDb
 * parameters, with a StdDrugPrice instance holding one row's values in its fields. Constructing
 * with an id loads that row. insert takes its id and price from the fields, while update and
 * delete take the id as an argument. delete keeps the row and sets its status to Cancel, and
 * getAll and isStdCodeID consider only Registered rows.
 */
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    public class StdDrugPrice
    {
        #region param
        private int fStdCodeID;
        private double fPrice;
        private int fStatusID;
        /// <summary>
        /// Starts as an empty string so LastUpdate returns a non-null value even when no row has
        /// been loaded.
        /// </summary>
        private string fLastUpdate = "";
        private int fUserUpdate;

        public int StdCodeID
        {
            set { this.fStdCodeID = value; }
            get { return this.fStdCodeID; }
        }

        public double Price
        {
            set { this.fPrice = value; }
            get { return this.fPrice; }
        }

        public int StatusID
        {
            set { this.fStatusID = value; }
            get { return this.fStatusID; }
        }

        public string LastUpdate
        {
            set { this.fLastUpdate = value; }
            get { return this.fLastUpdate; }
        }

        public int UserUpdate
        {
            set { this.fUserUpdate = value; }
            get { return this.fUserUpdate; }
        }
        #endregion

        public StdDrugPrice()
        {

        }

        public StdDrugPrice(int StdCodeID)
        {
            getDetail(StdCodeID);
        }

        /// <summary>
        /// The fields are filled only when the result is non-null and has exactly one row; with
        /// zero or several matches they keep their defaults (0, 0.0 and "").
        /// </summary>
        private void getDetail(int StdCodeID)
        {
            string strSQL = " SELECT * FROM STD_DRUG_PRICE WHERE STD_CODE_ID = ?";
            OleDbParameter para_StdCodeID = new OleDbParameter("STD_CODE_ID", StdCodeID);
            DataTable dt = DBManager.ExecuteQuery(strSQL, para_StdCodeID);
            if (dt != null && dt.Rows.Count == 1)
            {
                fStdCodeID = Util.toInt(dt.Rows[0]["STD_CODE_ID"]);
                fPrice = Util.toDouble(dt.Rows[0]["PRICE"]);
                fStatusID = Util.toInt(dt.Rows[0]["STATUS_ID"]);
                fLastUpdate = dt.Rows[0]["LAST_UPDATE"].ToString();
                fUserUpdate = Util.toInt(dt.Rows[0]["USER_UPDATE"]);
            }
        }

        public DataTable getAll()
        {
            // STD_CODE and TRADE_NAME are selected as empty strings so the returned table has
            // these columns for the loop below to fill.
            string strSQL = "SELECT STD_CODE_ID, PRICE,'' AS STD_CODE, '' AS TRADE_NAME " +
                            " FROM STD_DRUG_PRICE " +
                            " WHERE STATUS_ID = " + (int)BaseEnum.StatusType.Registered;

            DataTable dt = DBManager.ExecuteQuery(strSQL);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Runs one extra lookup per price row; element 0 of the returned array goes to
                    // STD_CODE and element 1 to TRADE_NAME.
                    string[] stdDrugDetail = MasterManager.GetStdDrugDetail(Util.toInt(dr["STD_CODE_ID"].ToString()));
                    dr["STD_CODE"] = stdDrugDetail[0];
                    dr["TRADE_NAME"] = stdDrugDetail[1];
                }
            }
            return dt;
        }

        public int insert(int pUserID)
        {
            // OleDb binds ? markers by position rather than by name, so the parameters below must
            // be passed in the order of the markers. STATUS_ID is written into the text as
            // Registered.
            string strSQL = " INSERT INTO STD_DRUG_PRICE (STD_CODE_ID,PRICE,STATUS_ID,LAST_UPDATE,USER_UPDATE) " +
                            " VALUES (?,?," + (int)BaseEnum.StatusType.Registered + ",?,?)";

            OleDbParameter para_StdCodeID = new OleDbParameter("STD_CODE_ID", fStdCodeID);
            OleDbParameter para_Price = new OleDbParameter("PRICE", fPrice);
            OleDbParameter para_LAST_UPDATE = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter para_USER_UPDATE = new OleDbParameter("USER_UPDATE", pUserID);
            return DBManager.ExecuteNonQuery(strSQL, para_StdCodeID, para_Price, para_LAST_UPDATE, para_USER_UPDATE);
        }

        /// <summary>
        /// Only PRICE comes from the fields, and the row is chosen by pStdCodeID, not fStdCodeID.
        /// The parameters follow the marker order: price, timestamp, user, then id.
        /// </summary>
        public int update(int pStdCodeID,int pUserID)
        {
            string strSQL = " UPDATE STD_DRUG_PRICE " +
                            " SET  PRICE = ?, " +
                            " LAST_UPDATE = ?, " +
                            " USER_UPDATE = ?" +
                            " WHERE  STD_CODE_ID = ? ";

            OleDbParameter para_Price = new OleDbParameter("PRICE", fPrice);
            OleDbParameter para_LAST_UPDATE = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter para_USER_UPDATE = new OleDbParameter("USER_UPDATE", pUserID);
            OleDbParameter para_StdCodeID = new OleDbParameter("STD_CODE_ID", pStdCodeID);           
            return DBManager.ExecuteNonQuery(strSQL, para_Price, para_LAST_UPDATE, para_USER_UPDATE, para_StdCodeID);
        }

        public int delete(int pStdCodeID, int pUserID)
        {
            // The row is kept and its status is set to Cancel, which removes it from the results
            // of getAll and isStdCodeID.
            string strSQL = " UPDATE STD_DRUG_PRICE SET " +
                            " STATUS_ID = " + (int)BaseEnum.StatusType.Cancel +
                            ",LAST_UPDATE = ?" +
                            ",USER_UPDATE = ?" +
                            " WHERE STD_CODE_ID = ? ";

            OleDbParameter para_LAST_UPDATE = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter para_USER_UPDATE = new OleDbParameter("USER_UPDATE", pUserID);
            OleDbParameter para_StdCodeID = new OleDbParameter("STD_CODE_ID", pStdCodeID);
            return DBManager.ExecuteNonQuery(strSQL, para_LAST_UPDATE, para_USER_UPDATE, para_StdCodeID);
        }

        /// <summary>
        /// Returns true when at least one Registered row has the given id; a cancelled row alone
        /// gives false.
        /// </summary>
        public bool isStdCodeID(string pStdCodeID)
        {
            bool ret = false;
            string strSQL = " SELECT * FROM STD_DRUG_PRICE WHERE STD_CODE_ID = ? AND STATUS_ID = " + (int)BaseEnum.StatusType.Registered;

            OleDbParameter para_StdCodeID = new OleDbParameter("STD_CODE_ID", pStdCodeID);
            DataTable dt = DBManager.ExecuteQuery(strSQL, para_StdCodeID);
            if (dt != null && dt.Rows.Count > 0)
            {
                ret = true;
            }
            return ret;
        }
    }
}
