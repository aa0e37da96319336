/*
 * Holds one user account and reads and writes it in the USERS table through DBManager, using
 * positional OleDb parameters. login and the id constructor fill the fields from a matching row,
 * while insert and update write the fields back. Passwords go through Util.EncryptText before
 * every write and comparison, so they are always matched in that encoded form. delete marks a row
 * with STATUS_ID 2 instead of removing it, and getUserList lists only rows with STATUS_ID 1.
 * LastUpdate, UserUpdate and StatusID are never filled from the database here.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace OPRefer
{
    public class USERS
    {
        #region Properties

        private int fUserID = 0;
        private string fUserName = "";
        private string fPassword = "";
        private string fFName = "";
        private string fLName = "";
        private int fRoleID = 0;
        private int fStatusID = 0;
        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue until set.
        /// </summary>
        private DateTime fLastUpdate;
        private string fUserUpdate = "";

        public int UserID
        {
            get
            {
                return fUserID;
            }
            set
            {
                fUserID = value;
            }
        }
        public string UserName
        {
            get
            {
                return fUserName;
            }
            set
            {
                fUserName = value;
            }
        }

        /// <summary>
        /// Holds the plain password, which is encrypted only when written. login and getData never
        /// fill it, so it is empty after a load.
        /// </summary>
        public string Password
        {
            get
            {
                return fPassword;
            }
            set
            {
                fPassword = value;
            }
        }

        public string FName
        {
            get
            {
                return fFName;
            }
            set
            {
                fFName = value;
            }
        }

        public string LName
        {
            get
            {
                return fLName;
            }
            set
            {
                fLName = value;
            }
        }
        public int RoleID
        {
            get
            {
                return fRoleID;
            }
            set
            {
                fRoleID = value;
            }
        }
        public int StatusID
        {
            get
            {
                return fStatusID;
            }
            set
            {
                fStatusID = value;
            }
        }
        public DateTime LastUpdate
        {
            get
            {
                return fLastUpdate;
            }
            set
            {
                fLastUpdate = value;
            }
        }
        public string UserUpdate
        {
            get
            {
                return fUserUpdate;
            }
            set
            {
                fUserUpdate = value;
            }
        }

        #endregion

        #region METHOD
        public USERS()
        {
 
        }

        /// <summary>
        /// If no single row has this id, every field keeps its default, such as UserID 0 and empty
        /// names.
        /// </summary>
        public USERS(int pUSER_ID)
        {
            this.getData(pUSER_ID);
        }

        /// <summary>
        /// Succeeds only when exactly one row matches the user name, the encrypted password and
        /// Const.STATUS_ENABLE. No match or duplicate matches return false and leave the fields
        /// unchanged. On success the id, names and role are copied in, but not Password.
        /// </summary>
        public bool login(string user, string pwd)
        {
            string sql = " SELECT * FROM USERS WHERE USER_NAME = ? "
                        +" AND [PASSWORD] = ? "
                        +" AND STATUS_ID = ? ";

            OleDbParameter paramUser = new OleDbParameter("USER_NAME", user);
            OleDbParameter paramPwd = new OleDbParameter("PASSWORD", Util.EncryptText(pwd));
            OleDbParameter paramStatus = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);
            DataTable dtResult = DBManager.ExecuteQuery(sql, paramUser, paramPwd, paramStatus);
            if ((dtResult != null) &&(dtResult.Rows.Count == 1))
            {
                this.fUserID = Util.toInt(dtResult.Rows[0]["USER_ID"]);
                this.fUserName = dtResult.Rows[0]["USER_NAME"].ToString();
                this.fFName = dtResult.Rows[0]["FNAME"].ToString();
                this.fLName = dtResult.Rows[0]["LNAME"].ToString();
                this.fRoleID = Util.toInt(dtResult.Rows[0]["ROLE_ID"]);
                return true;
            }
            return false;
        }

        /// <summary>
        /// pSearch needs at least three strings, in the order first name, last name, user name;
        /// fewer throws IndexOutOfRangeException. Each value is wrapped in %, so getUserList("",
        /// "", "") lists every status-1 row with non-null names.
        /// </summary>
        public DataTable getUserList(params string[] pSearch)
        {
            string sql = "SELECT USER_ID, USER_NAME , (FNAME + ' ' + LNAME) AS FULL_NAME "
                        +" FROM USERS " 
                        +" WHERE STATUS_ID = 1"
                        +" AND FNAME LIKE ? " 
                        +" AND LNAME LIKE ? " 
                        +" AND USER_NAME LIKE ?";

            OleDbParameter paramFName = new OleDbParameter("FNAME","%"+ pSearch[0]+ "%");
            OleDbParameter paramLName = new OleDbParameter("LNAME","%"+ pSearch[1]+ "%");
            OleDbParameter paramUSerName = new OleDbParameter("USER_NAME","%"+ pSearch[2]+ "%");
            return DBManager.ExecuteQuery(sql, paramFName, paramLName, paramUSerName);
        }

        /// <summary>
        /// A COUNT query returns one row, so Rows[0][0] is the total. Removed rows are counted too,
        /// and a null table also gives true.
        /// </summary>
        public bool empty()
        {
            string sql = " SELECT Count(USER_ID) FROM USERS ";
            DataTable dtResult = DBManager.ExecuteQuery(sql);
            if ((dtResult == null) || (Util.toInt(dtResult.Rows[0][0]) == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same mapping as login, but with no password or status filter.
        /// </summary>
        private void getData(int pUSER_ID)
        {
            string sql = " SELECT * FROM USERS WHERE USER_ID = ?";
            OleDbParameter param = new OleDbParameter("USER_ID", pUSER_ID);
            DataTable dtResult = DBManager.ExecuteQuery(sql, param);
            if ((dtResult != null) && (dtResult.Rows.Count == 1))
            {
                this.fUserID = Util.toInt(dtResult.Rows[0]["USER_ID"]);
                this.fUserName = dtResult.Rows[0]["USER_NAME"].ToString();
                this.fFName = dtResult.Rows[0]["FNAME"].ToString();
                this.fLName = dtResult.Rows[0]["LNAME"].ToString();
                this.fRoleID = Util.toInt(dtResult.Rows[0]["ROLE_ID"]);
            }
        }

        /// <summary>
        /// Inserts the current field values with STATUS_ID fixed at 1, a fresh Util.Timestamp() and
        /// pUserUpdate as the editor. It returns the row count from ExecuteNonQuery.
        /// </summary>
        public int insert(int pUserUpdate)
        {
            string sql = 
                 " INSERT INTO USERS (FNAME,LNAME,USER_NAME,[PASSWORD],STATUS_ID,LAST_UPDATE,USER_UPDATE) "
                +" VALUES (?,?,?,?,1,?,?)";

            OleDbParameter paramFName = new OleDbParameter("FNAME", fFName);
            OleDbParameter paramLName = new OleDbParameter("LNAME", fLName);
            OleDbParameter paramUserName = new OleDbParameter("USER_NAME", fUserName);
            OleDbParameter paramPassword = new OleDbParameter("PASSWORD", Util.EncryptText(fPassword));
            OleDbParameter paramLUpdate = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter paramUserUpdate = new OleDbParameter("USER_UPDATE", pUserUpdate);

            int result = DBManager.ExecuteNonQuery(sql, paramFName, paramLName, paramUserName, paramPassword, paramLUpdate, paramUserUpdate);
            return result;
        }

        /// <summary>
        /// Writes the fields, including the new encrypted Password, only where USER_ID and the
        /// stored password match pUserID and the encrypted pPassword. A wrong old password
        /// therefore changes nothing and returns 0. To keep the password, set Password equal to
        /// pPassword.
        /// </summary>
        public int update(int pUserID,string pPassword, int pUserUpdate)
        {
            string sql = " UPDATE USERS SET FNAME = ?,LNAME = ?,USER_NAME = ?,[PASSWORD] = ? "
                        +" ,LAST_UPDATE = ?,USER_UPDATE = ? WHERE USER_ID = ? AND [PASSWORD] = ?";

            OleDbParameter paramFName = new OleDbParameter("FNAME", fFName);
            OleDbParameter paramLName = new OleDbParameter("LNAME", fLName);
            OleDbParameter paramUserName = new OleDbParameter("USER_NAME", fUserName);
            OleDbParameter paramPassword = new OleDbParameter("PASSWORD", Util.EncryptText(fPassword));
            OleDbParameter paramLUpdate = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter paramUserUpdate = new OleDbParameter("USER_UPDATE", pUserUpdate);
            OleDbParameter paramUserID = new OleDbParameter("USER_ID", pUserID);
            // OleDb ignores the name OLD_PASSWORD. This parameter binds to the second [PASSWORD]
            // placeholder only because it is passed last.
            OleDbParameter paramOldPassword = new OleDbParameter("OLD_PASSWORD", Util.EncryptText(pPassword));

            int result = DBManager.ExecuteNonQuery
                                (sql, paramFName, paramLName, paramUserName
                                , paramPassword, paramLUpdate, paramUserUpdate
                                , paramUserID, paramOldPassword);
            return result;
        }

        /// <summary>
        /// Sets STATUS_ID to 2 and stamps the time and editor, keeping the row. It returns 0 when
        /// no row has pUserID.
        /// </summary>
        public int delete(int pUserID, int pUserUpdate)
        {
            string sql = " UPDATE USERS SET STATUS_ID = 2" 
                        +" ,LAST_UPDATE = ?,USER_UPDATE = ?"
                        +" WHERE USER_ID = ? ";

            OleDbParameter paramLUpdate = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            OleDbParameter paramUserUpdate = new OleDbParameter("USER_UPDATE", pUserUpdate);
            OleDbParameter paramUserID = new OleDbParameter("USER_ID", pUserID);

            return DBManager.ExecuteNonQuery(sql, paramLUpdate, paramUserUpdate, paramUserID);
        }
        #endregion
    }
}
