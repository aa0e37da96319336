/*
 * Looks up ICD-10 codes and names by keyword in the ICD10 table of the database named by
 * Session.MasterDB.
 */
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    public class ICD10
    {
        public ICD10()
        {
        }

        private string fICDCode = "";
        public string ICDCode
        {
            get { return fICDCode; }
            set { fICDCode = value; }
        }
        private string fICDName = "";
        public string ICDName
        {
            get { return fICDName; }
            set { fICDName = value; }
        }


        /// <summary>
        /// Matches the keyword anywhere in the code or the name; an empty keyword becomes "%%" and
        /// returns all rows that have a non-null code or name.
        /// </summary>
        public DataTable search(string keyword)
        {
            string SQL = " SELECT ICD_CODE, ICD_NAME, ACCPDX, CODE_CAT FROM ICD10 WHERE ICD_CODE LIKE ? OR ICD_NAME LIKE ? ";

            OleDbParameter Param0 = new OleDbParameter("ICD_CODE", "%" + keyword + "%");
            OleDbParameter Param1 = new OleDbParameter("ICD_NAME", "%" + keyword + "%");

            return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB), true, SQL,Param0 , Param1);
        }

    }
}
