/*
 * Searches the master database's ICD9 table for operations whose code or name contains a keyword.
 * The two properties hold one code and name, but search does not read them.
 */
using System.Data.OleDb;
using System.Data;
namespace OPRefer
{
    public class ICD9
    {
        // Table:              ICD9
        // Description:        ตารางรหัส ICD 9 

        private string fOPERCode = "";
        private string fOPERName = "";

        # region "Field Name"
     
        public string OPERCode   
        {	
			get { return this.fOPERCode;	}
			set {  this.fOPERCode = value;		}
		}


        public string OPERName   
        {	
			get { return this.fOPERName;	}
			set {  this.fOPERName = value;		}
		}
	
        #endregion "Field Name"
        #region "Constructor"

        public ICD9()
        {
            
        }

        #endregion "Constructor"

        #region Function

        public System.Data.DataTable search(string keyword)
        {
	       string sql  = " SELECT OPER_CODE,OPER_NAME FROM ICD9 WHERE OPER_CODE LIKE ? OR OPER_NAME LIKE ? ";
	       // The keyword is wrapped in % on both sides, so "12" matches any code or name
	       // containing 12. An empty keyword becomes "%%" and matches every row with a non-null
	       // code or name.
	       OleDbParameter prm1 = new OleDbParameter("OPER_CODE", "%" + keyword + "%");
	       OleDbParameter prm2 = new OleDbParameter("OPER_NAME", "%" + keyword + "%");
	       return DBManager.ExecuteQuery(DBManager.getDBConnection(Session.MasterDB), true, sql, new OleDbParameter[2] { prm1, prm2 });
        }


        #endregion Function


     
    }
}
