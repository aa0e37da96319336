/*
 * Searches the hospital master list for rows whose code or name contains a keyword. HCode and
 * HName are plain settable values that search neither reads nor fills.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace OPRefer
{
    public class Hospital
    {
        #region PROPERTY
        private string fHCode = "";
        public string HCode
        {
            get
            {
                return fHCode;
            }
            set
            {
                fHCode = value;
            }
        }

        private string fHName = "";
        public string HName
        {
            get
            {
                return fHName;
            }
            set
            {
                fHName = value;
            }
        }


        #endregion

        #region METHOD

        public Hospital()
        {
        }

        /// <summary>
        /// Both placeholders get the same "%keyword%" pattern, so "12" matches any code or name
        /// containing "12", and an empty keyword matches every non-null value. OleDb binds ? by
        /// position, so the parameters must be passed in SQL order.
        /// </summary>
        public DataTable search(string keyword)
        {
            string sql = " SELECT HCODE,HNAME,PROVINCE_ID FROM HOSPITAL WHERE HCODE LIKE ? OR HNAME LIKE ? ";
            OleDbParameter paramHCode = new OleDbParameter("HCODE", "%"+ keyword + "%");
            OleDbParameter paramHName = new OleDbParameter("HNAME", "%"+ keyword + "%");

            // This query runs on the connection built from Session.MasterDB, not on DBManager's
            // default connection.
            return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB),true,sql,paramHCode,paramHName);
        }

        #endregion
    }
}
