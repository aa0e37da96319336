/*
 * Reads, searches, adds, edits, soft-deletes and bulk-imports drug rows in the DRUG_CODE table
 * through DBManager, using positional OleDb parameters. Each instance also holds one row: callers
 * set DCode, DrugName and Price, then insert or update writes those fields, while the int
 * constructor fills them from the database. Removal only sets STATUS_ID to
 * StatusManageData.Remove, and the search, duplicate and lookup queries keep Complete rows only.
 * importDrugCode reuses the same fields row by row, with getDrugID choosing between update and
 * insert.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    public class DrugCode
    {

        /// <summary>
        /// Set only by getDetail, so it stays 0 for instances built with the parameterless
        /// constructor; insert does not write it back.
        /// </summary>
        private int fDrugID;
        private string fDCode = "";
        private string fDrugName = "";
        private double fPrice;
        /// <summary>
        /// getDetail does not load StatusID, LastUpdate or UserUpdate, and the write methods take
        /// status and audit values from constants, Util.Timestamp and pUserID instead.
        /// </summary>
        private int fStatusID;
        private string fLastUpdate;
        private int fUserUpdate;
        /// <summary>
        /// Filled only at the end of importDrugCode and read through MSG.
        /// </summary>
        private string fMsg = "";
        /// <summary>
        /// Cancel flag for importDrugCode: it must be true when the import starts, and clearing it
        /// stops the loop before the next row.
        /// </summary>
        private bool fIsWorking;

        public int DrugID
        {
            get { return fDrugID; }
        }
        public string DCode
        {
            get { return fDCode; }
            set { fDCode = value; }
        }
        public string DrugName
        {
            get { return fDrugName; }
            set { fDrugName = value; }
        }
        public double Price
        {
            get { return fPrice; }
            set { fPrice = value; }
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
        public bool isWorking
        {
            get { return fIsWorking; }
            set { fIsWorking = value; }
        }
        public string MSG
        {
            get { return fMsg; }
        }

        public DrugCode()
        {
        }
        /// <summary>
        /// If no row or more than one row matches, the fields keep their defaults (DrugID 0, empty
        /// code and name).
        /// </summary>
        public DrugCode(int DrugID)
        {
            this.getDetail(DrugID);
        }

        /// <summary>
        /// No STATUS_ID filter, so a removed drug still loads.
        /// </summary>
        private void getDetail(int pDrugID)
        {
            string SQL = " SELECT * FROM DRUG_CODE WHERE DRUG_ID = ?";
            OleDbParameter Param0 = new OleDbParameter("DRUG_ID", pDrugID );

            DataTable dt = DBManager.ExecuteQuery(SQL, Param0);
            if (dt != null && dt.Rows.Count == 1)
            {
                this.fDrugID = Util.toInt( dt.Rows[0]["DRUG_ID"]);
                this.fDCode = dt.Rows[0]["DRUG_CODE"].ToString();
                this.fDrugName = dt.Rows[0]["DRUG_NAME"].ToString();
                this.fPrice = Util.toDouble( dt.Rows[0]["PRICE"]);
            }

        }


        /// <summary>
        /// The keyword is wrapped in % on both sides, so it matches anywhere in the code or the
        /// name; an empty or null keyword becomes "%%" and returns every Complete row.
        /// </summary>
        public DataTable getAll(string pKeyWord)
        {
            string SQL = "SELECT DRUG_ID,DRUG_CODE,DRUG_NAME,PRICE "
                    + " FROM DRUG_CODE "
                    + " WHERE STATUS_ID = " + (int)StatusManageData.Complete
                    + " AND ( DRUG_CODE LIKE ? OR DRUG_NAME LIKE ? ) "; 

            // OleDb binds ? marks by position, not by name, so the parameters must stay in
            // placeholder order.
            OleDbParameter Param0 = new OleDbParameter("DRUG_CODE", "%" + pKeyWord + "%");
            OleDbParameter Param1 = new OleDbParameter("DRUG_NAME", "%" + pKeyWord + "%");

            return DBManager.ExecuteQuery(SQL, Param0, Param1);
        }

        /// <summary>
        /// Writes the current fields as a new Complete row and returns DBManager's affected-row
        /// count; no duplicate check happens here.
        /// </summary>
        public int insert(int pUserID)
        {
            string SQL = " INSERT INTO DRUG_CODE "
                + "(DRUG_CODE,DRUG_NAME,PRICE,STATUS_ID,LAST_UPDATE,USER_UPDATE) "
                + " VALUES (?,?,?," + (int)StatusManageData.Complete+ ",?,?)";

            OleDbParameter[] Params = new OleDbParameter[5];
            Params[0] = new OleDbParameter("DRUG_CODE", this.fDCode);
            Params[1] = new OleDbParameter("DRUG_NAME", this.fDrugName);
            Params[2] = new OleDbParameter("PRICE", this.fPrice);
            Params[3] = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            Params[4] = new OleDbParameter("USER_UPDATE", pUserID);

            return DBManager.ExecuteNonQuery( SQL , Params);
        }

        /// <summary>
        /// Overwrites code, name and price of the pDrugID row, whatever its status; DRUG_ID is
        /// bound last because its ? is the last placeholder.
        /// </summary>
        public int update(int pDrugID, int pUserID)
        {
            string SQL = " UPDATE DRUG_CODE SET " +
                " DRUG_CODE = ?, DRUG_NAME = ?, PRICE = ?, LAST_UPDATE = ?, USER_UPDATE = ? " +
                " WHERE  DRUG_ID = ? ";

            OleDbParameter[] Params = new OleDbParameter[6];
            Params[0] = new OleDbParameter("DRUG_CODE", this.fDCode);
            Params[1] = new OleDbParameter("DRUG_NAME", this.fDrugName);
            Params[2] = new OleDbParameter("PRICE", this.fPrice);
            Params[3] = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            Params[4] = new OleDbParameter("USER_UPDATE", pUserID);
            Params[5] = new OleDbParameter("DRUG_ID", pDrugID);

            return DBManager.ExecuteNonQuery(SQL, Params);
        }

        /// <summary>
        /// Soft delete: the row stays in the table, hidden from getAll, isDrugCode and getDrugID
        /// but not from getDetail.
        /// </summary>
        public int delete(int pDrugID, int pUserID)
        {
            string SQL = " UPDATE DRUG_CODE SET STATUS_ID = " + (int)StatusManageData.Remove
                + ",LAST_UPDATE = ?,USER_UPDATE = ? WHERE DRUG_ID = ? ";

            OleDbParameter[] Params = new OleDbParameter[3];
            Params[0] = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
            Params[1] = new OleDbParameter("USER_UPDATE", pUserID);
            Params[2] = new OleDbParameter("DRUG_ID", pDrugID);

            return DBManager.ExecuteNonQuery(SQL, Params);
        }

        /// <summary>
        /// True only when a Complete row has this exact code and name pair; the same code with
        /// another name is not a clash.
        /// </summary>
        public bool isDrugCode(string pDrugCode, string pDrugName)
        {
            bool isDup = false;
            string SQL = " SELECT * FROM [DRUG_CODE] WHERE DRUG_CODE = ? AND DRUG_NAME = ? AND STATUS_ID = " + (int)StatusManageData.Complete ;
            OleDbParameter Param0 = new OleDbParameter("DRUG_CODE", pDrugCode);
            OleDbParameter Param1 = new OleDbParameter("DRUG_NAME", pDrugName);

            DataTable dt = DBManager.ExecuteQuery(SQL, Param0, Param1);
            if (dt != null && dt.Rows.Count > 0)
            {
                isDup = true;
            }

            return isDup;
        }
        /// <summary>
        /// Same check for an edit: rows with pDrugID are excluded, so saving a drug unchanged does
        /// not clash with itself.
        /// </summary>
        public bool isDrugCode(int pDrugID, string pDrugCode, string pDrugName)
        {
            bool isDup = false;
            string SQL = " SELECT * FROM [DRUG_CODE] WHERE DRUG_CODE = ? AND DRUG_NAME = ? AND STATUS_ID = " + (int)StatusManageData.Complete + " AND DRUG_ID <> ? ";
            OleDbParameter Param0 = new OleDbParameter("DRUG_CODE", pDrugCode);
            OleDbParameter Param1 = new OleDbParameter("DRUG_NAME", pDrugName);
            OleDbParameter Param2 = new OleDbParameter("DRUG_ID", pDrugID);

            DataTable dt = DBManager.ExecuteQuery(SQL, Param0, Param1, Param2);
            if (dt != null && dt.Rows.Count > 0)
            {
                isDup = true;
            }

            return isDup;
        }

        /// <summary>
        /// Returns 0 when nothing matches; when several rows match, the loop overwrites DrugID each
        /// time, so the last row wins.
        /// </summary>
        public int getDrugID(string pDrugCode, string pDrugName)
        {
            int DrugID = 0 ;
            string SQL = " SELECT * FROM [DRUG_CODE] WHERE DRUG_CODE = ? AND DRUG_NAME = ? AND STATUS_ID = " + (int)StatusManageData.Complete;
            OleDbParameter Param0 = new OleDbParameter("DRUG_CODE", pDrugCode);
            OleDbParameter Param1 = new OleDbParameter("DRUG_NAME", pDrugName);

            DataTable dt = DBManager.ExecuteQuery(SQL, Param0, Param1);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    DrugID = Util.toInt(dr["DRUG_ID"]);
                }
            }

            return DrugID;
        }

        /// <summary>
        /// Imports Sheet1 of an Excel file, which needs the DRUG_CODE, DRUG_NAME and PRICE columns.
        /// It returns true only when no exception and no cancel occurred. The instance's fields
        /// hold the last row afterwards.
        /// </summary>
        public bool importDrugCode( string pDataFile
            , DevComponents.DotNetBar.Controls.ProgressBarX process
            , DevComponents.DotNetBar.LabelX lblProcess  )
        {
             string msg = "";
             int total = 0;
             int sum_record = 0;
             bool success = true;
            try
            {
                // The test is case-sensitive, so a name ending in "XLS" takes the else branch.
                if (pDataFile.EndsWith("xlsx") || pDataFile.EndsWith("xls"))
                {
                    string SQL = " select * from [Sheet1$]";
                    DataTable dt = DBManager.ExecuteQuery(DBManager.getExcelConnection(pDataFile), true, SQL);

                    // A null table is reported as a missing Sheet1; a sheet with no rows gets the
                    // file-format message.
                    if (dt != null)
                    {
                        total = dt.Rows.Count;
                        if (total > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                // DoEvents below lets UI events run between rows, so a cancel
                                // handler can clear isWorking during the import; rows already
                                // written stay written.
                                if (!fIsWorking)
                                {
                                    success = false;
                                    break;
                                }
                                try
                                {
                                    fDCode = dr["DRUG_CODE"].ToString();
                                    fDrugName = dr["DRUG_NAME"].ToString();
                                    fPrice = Util.toDouble( dr["PRICE"].ToString() );

                                    // Rows without a code or a name are skipped and are not
                                    // counted in sum_record.
                                    if (!string.IsNullOrEmpty(fDCode) && !string.IsNullOrEmpty(fDrugName))
                                    {
                                        int DrugID = getDrugID(fDCode, fDrugName);
                                        if (DrugID > 0)
                                        {
                                            this.update(DrugID, Session.LoggedUser.UserID);
                                        }
                                        else
                                        {
                                            this.insert(Session.LoggedUser.UserID);
                                        }

                                        sum_record++;
                                    }
                                }
                                catch (Exception ex )
                                {
                                    // The first failing row ends the import; earlier rows are not
                                    // undone here.
                                    success = false;
                                    msg = ex.Message;
                                    break;
                                }
                                // Integer percentage of counted rows: 3 counted out of 8 gives 300
                                // / 8 = 37. The success branch then sets the bar to 100.
                                process.Value = (sum_record * 100) / dt.Rows.Count ;
                                System.Windows.Forms.Application.DoEvents();
                            }

                        }
                        else
                        {
                            success = false;
                            msg = "รูปแบบไฟล์ Excel ไม่ถูกต้อง";
                        }
                    }
                    else
                    {
                        success = false;
                        msg = "Sheet1 not found!";
                    }

                    if (success)
                    {
                        process.Value = 100;
                        lblProcess.Text = "นำเข้าข้อมูลเรียบร้อยแล้ว ทั้งหมด ";
                    }
                    else
                    {
                        process.Value = 0;
                        if (!fIsWorking)
                        {
                            lblProcess.Text = "ยกเลิกเรียบร้อยแล้ว ทั้งหมด ";                        
                        }else
                            lblProcess.Text = "ไม่สามารถนำข้อมูลเข้าได้";
                        
                    }
                }
                else
                {
                    success = false;
                    process.Value = 0;
                    lblProcess.Text = "ไฟล์ : " + pDataFile + " ไม่ถูกต้อง";

                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                success = false;
                msg = ex.Message;
                lblProcess.Text = "ไม่สามารถนำข้อมูลเข้าได้";
            }

            // Built on every path, including failure and cancel.
            this.fMsg = "สรุปข้อมูลการ import ดังนี้\n";
            this.fMsg += "     ข้อมูลทั้งหมด " + total + " นำเข้า " + sum_record + "\n";
            this.fMsg += "     " + msg;

            return success;
        }
    }
}
