/*
 * Maps one record of the OPD table onto private fields and runs parameterised OLE DB SQL against
 * that table through DBManager. Callers fill the properties and call one of the insert overloads.
 * The insert writes the row, takes the largest AUTOID stored for the same PERSON_ID, and rewrites
 * that row's TXID to a code built from Session values, the clock and a running count, leaving the
 * new code in the TXID property. The search methods build WHERE clauses whose ? placeholders are
 * bound by position, so the order of parameters must follow the order of the placeholders. Removal
 * only changes STATUS_ID, and insertHistory copies the first row of a DataTable into the table
 * column by column.
 */
using System;
using System.Data;
using System.Data.OleDb;

using DevComponents.DotNetBar;
using System.Collections;

namespace OPRefer
{
    /// <summary>
    /// Instances carry one record's values between the UI and the OPD table; the query methods
    /// ignore most fields and work only on their arguments.
    /// </summary>
    public class OPD
    {
        /// <summary>
        /// Not filled by either insert overload, which keeps the AUTOID it finds in a local
        /// variable and stores only the derived TXID.
        /// </summary>
        int fAutoNumber;
        /// <summary>
        /// Written into the TXID column by insert, then set to null and replaced by the generated
        /// code only if the renaming UPDATE touches exactly one row.
        /// </summary>
        string fTXID = "";
        string fHCODE = "";
        string fHN = "";
        /// <summary>
        /// Sent to the IS_AE column by insert and update, so the property name Case and the column
        /// name differ.
        /// </summary>
        int fCase;
        string fRefer = "";
        string fReferDate = "";
        /// <summary>
        /// Unlike most string fields this one starts as null rather than empty, and insert and
        /// update read it directly.
        /// </summary>
        string fDateOPD;
        string fPersonID = "";
        string fTitle = "";
        string fFName = "";
        string fLName = "";
        int fSex;
        /// <summary>
        /// Starts as null like fDateOPD, and is sent as it stands to the DOB column by insert and
        /// update.
        /// </summary>
        string fDOB;
        string fHOSPMAIN = "";
        string fHOSPSUB = "";
        string fHOSPMainNHSO = "";
        string fHOSPSUBNHSO = "";
        string fDetail = "";
        /// <summary>
        /// Written to APPROVED; the insert overloads send it as its decimal string while update
        /// sends the int itself.
        /// </summary>
        int fApproved;
        string fClinicApproveBy = "";
        string fNHSOApproveBy = "";
        string fERRCode = "";
        /// <summary>
        /// Written to STATUS_ID by both insert overloads and by update; the read queries filter on
        /// this column.
        /// </summary>
        int fStatusID;
        string fLOTNo = "";
        string fDateSend;
        string fLastUpdate;
        /// <summary>
        /// Sent as an int by insert and update, unlike the other int fields, which the inserts
        /// convert with ToString.
        /// </summary>
        int fUserUpdate;
        string fClinicReason = "";
        string fNHSOReason = "";
        string fSimPeriod = "";
        int fImportType;
        string fCreateDate = "";

        /// <summary>
        /// Of the statements here, only update writes this field, to APPEAL_DATE.
        /// </summary>
        string fAppealDate = "";
        string fClinicApproveDate = "";
        string fNHSOApproveDate = "";

        /// <summary>
        /// Written to REFER_DOC by both insert overloads and by update.
        /// </summary>
        string fReferDoc = "";
        /// <summary>
        /// Written to OPD_MEMO by insert() and update, but not by insert(OleDbConnection), whose
        /// column list has ERR_CODE in that place.
        /// </summary>
        string fOPDMemo = "";

        public OPD()
        {
        }

        public int AutoNumber
        {
            get { return this.fAutoNumber; }
            set { this.fAutoNumber = value; }
        }
        public string TXID
        {
            get { return this.fTXID; }
            set { this.fTXID = value; }
        }
        public string PersonID
        {
            get { return this.fPersonID; }
            set { this.fPersonID = value; }
        }
        public string HCODE
        {
            get { return this.fHCODE; }
            set { this.fHCODE = value; }
        }
        public string HN
        {
            get { return this.fHN; }
            set { this.fHN = value; }
        }

        /// <summary>
        /// Holds the value that insert and update store in the IS_AE column.
        /// </summary>
        public int Case
        {
            get { return this.fCase; }
            set { this.fCase = value; }
        }
        public string Refer
        {
            get { return this.fRefer; }
            set { this.fRefer = value; }
        }

        public string ReferDate
        {
            get { return this.fReferDate; }
            set { this.fReferDate = value; }
        }

        public string DateOPD
        {
            get { return this.fDateOPD; }
            set { this.fDateOPD = value; }
        }
        public string Title
        {
            get { return this.fTitle; }
            set { this.fTitle = value; }
        }
        public string FName
        {
            get { return this.fFName; }
            set { this.fFName = value; }
        }
        public string LName
        {
            get { return this.fLName; }
            set { this.fLName = value; }
        }
        public int Sex
        {
            get { return this.fSex; }
            set { this.fSex = value; }
        }
        public string DOB
        {
            get { return this.fDOB; }
            set { this.fDOB = value; }
        }
        public string HOSPSUB
        {
            get { return this.fHOSPSUB; }
            set { this.fHOSPSUB = value; }
        }
        public string HOSPMAIN
        {
            get { return this.fHOSPMAIN; }
            set { this.fHOSPMAIN = value; }
        }
        public string HOSPSUBNHSO
        {
            get { return this.fHOSPSUBNHSO; }
            set { this.fHOSPSUBNHSO = value; }
        }
        public string HOSPMainNHSO
        {
            get { return this.fHOSPMainNHSO; }
            set { this.fHOSPMainNHSO = value; }
        }
        public string Detail
        {
            get { return this.fDetail; }
            set { this.fDetail = value; }
        }
        public int Approved
        {
            get { return this.fApproved; }
            set { this.fApproved = value; }
        }
        public string ClinicApproveBy
        {
            get { return this.fClinicApproveBy; }
            set { this.fClinicApproveBy = value; }
        }
        public string NHSOApproveBy
        {
            get { return this.fNHSOApproveBy; }
            set { this.fNHSOApproveBy = value; }
        }
        public string ERRCode
        {
            get { return this.fERRCode; }
            set { this.fERRCode = value; }
        }
        public int StatusID
        {
            get { return this.fStatusID; }
            set { this.fStatusID = value; }
        }
        public string LOTNo
        {
            get { return this.fLOTNo; }
            set { this.fLOTNo = value; }
        }

        public string DateSend
        {
            get { return this.fDateSend; }
            set { this.fDateSend = value; }
        }

        public string LastUpdate
        {
            get { return this.fLastUpdate; }
            set { this.fLastUpdate = value; }
        }

        public int UserUpdate
        {
            get { return this.fUserUpdate; }
            set { this.fUserUpdate = value; }
        }

        public string ClinicReason
        {
            get { return this.fClinicReason; }
            set { this.fClinicReason = value; }
        }
        public string NHSOReason
        {
            get { return this.fNHSOReason; }
            set { this.fNHSOReason = value; }
        }

        public string SimPeriod
        {
            get { return this.fSimPeriod; }
            set { this.fSimPeriod = value; }
        }

        public int ImportType
        {
            get { return this.fImportType; }
            set { this.fImportType = value; }
        }
        public string CreateDate
        {
            get { return this.fCreateDate; }
            set { this.fCreateDate = value; }
        }

        public string AppealDate
        {
            get { return this.fAppealDate; }
            set { this.fAppealDate = value; }
        }

        public string ClinicApproveDate
        {
            get { return this.fClinicApproveDate; }
            set { this.fClinicApproveDate = value; }
        }
        public string NHSOApproveDate
        {
            get { return this.fNHSOApproveDate; }
            set { this.fNHSOApproveDate = value; }
        }
        public string ReferDoc
        {
            get { return this.fReferDoc; }
            set { this.fReferDoc = value; }
        }

        public string OPDMemo
        {
            get { return this.fOPDMemo; }
            set { this.fOPDMemo = value; }
        }

        /// <summary>
        /// Returns every column of the rows whose TXID equals pTXID and whose STATUS_ID equals
        /// Const.STATUS_ENABLE, so records whose status was changed by delete are not returned.
        /// </summary>
        public DataTable getOPD(string pTXID)
        {
            string sql = " SELECT * FROM OPD WHERE TXID = ? AND STATUS_ID =  ? ";
            OleDbParameter param1 = new OleDbParameter("TXID", pTXID);
            OleDbParameter param2 = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);

            // The two parameters are bound by position, so param1 must stay first to match the
            // TXID placeholder.
            return DBManager.ExecuteQuery(sql, param1, param2);
        }

        /// <summary>
        /// Filters only on APPROVED; every other filter is passed as null or false, so the full
        /// search adds no other condition.
        /// </summary>
        public DataTable search(int approve)
        {
            return search(null, null, approve, null, null, null, null, null, null, false, null, false);
        }

        /// <summary>
        /// Chooses between two fixed filters. When true, it matches APPROVED equal to
        /// Const.APPROVED_APPEAL together with REQUIRE_DOC_APPEAL = 1. When false, it matches
        /// Const.APPROVED_REFER_NOT_ACCEPT together with a non-empty APPEAL_DATE.
        /// </summary>
        public DataTable searchAppeal(bool requireDocAppeal)
        {
            if (requireDocAppeal)
                return search(null, null, Const.APPROVED_APPEAL, null, null, null, null, null, null, false, null, true);
            else
                return search(null, null, Const.APPROVED_REFER_NOT_ACCEPT, null, null, null, null, null, null, true, null, false);
        }

        /// <summary>
        /// Looks for other records of the same person and HN with exactly the same DATEOPD. It
        /// returns null, without querying, when PID, HN or dateService is null or empty, so callers
        /// must test for null before reading Rows.
        /// </summary>
        public DataTable searchDateService(string TXID, string PID, string HN, string dateService)
        {
            if (String.IsNullOrEmpty(PID) || String.IsNullOrEmpty(HN) || String.IsNullOrEmpty(dateService))
                return null;

            // The TXID <> ? condition keeps the record identified by the TXID argument out of its
            // own result, so only other records are returned. STATUS_ID is compared with the
            // literal 1 rather than a Const value.
            string sql = " SELECT TXID "
                        + " FROM OPD "
                        + " WHERE "
                            + " STATUS_ID = 1"
                            + " AND TXID <> ? "
                            + " AND PERSON_ID = ? "
                            + " AND HN = ? "
                            + " AND DATEOPD = ? ";

            // OLE DB binds ? markers by position and ignores these names, so the four parameters
            // must stay in the same order as the TXID, PERSON_ID, HN and DATEOPD conditions.
            OleDbParameter param1 = new OleDbParameter("TXID", TXID);
            OleDbParameter param2 = new OleDbParameter("PERSON_ID", PID);
            OleDbParameter param3 = new OleDbParameter("HN", HN);
            OleDbParameter param4 = new OleDbParameter("DATEOPD", dateService);

            // Returns only the TXID column; an empty table means no other record matched.
            return DBManager.ExecuteQuery(sql, param1, param2, param3, param4);
        }

        /// <summary>
        /// Works like searchDateService, with two extra conditions: only rows with IS_AE = 0 are
        /// considered, and dateService is compared with the first eight characters of DATEOPD
        /// instead of the whole value. It also returns null on empty PID, HN or dateService.
        /// </summary>
        public DataTable searchDateServiceRefer(string TXID, string PID, string HN, string dateService)
        {
            if (String.IsNullOrEmpty(PID) || String.IsNullOrEmpty(HN) || String.IsNullOrEmpty(dateService))
                return null;

            // LEFT(DATEOPD,8) = ? means two rows whose DATEOPD values differ only after the eighth
            // character both match one dateService, and a dateService longer than eight characters
            // can never match.
            string sql = " SELECT TXID "
                        + " FROM OPD "
                        + " WHERE "
                            + " STATUS_ID = 1"
                            + " AND TXID <> ? "
                            + " AND PERSON_ID = ? "
                            + " AND HN = ? "
                            + " AND IS_AE = 0 "
                            + " AND LEFT(DATEOPD,8) = ? ";

            OleDbParameter param1 = new OleDbParameter("TXID", TXID);
            OleDbParameter param2 = new OleDbParameter("PERSON_ID", PID);
            OleDbParameter param3 = new OleDbParameter("HN", HN);
            OleDbParameter param4 = new OleDbParameter("DATEOPD", dateService);

            return DBManager.ExecuteQuery(sql, param1, param2, param3, param4);
        }

        /// <summary>
        /// Builds the query from whichever filters are given. Null or empty strings, approve = -1
        /// and false flags each leave their condition out, so a call with all of them returns every
        /// row with STATUS_ID = 1. Results are sorted by STMS descending and then REFER ascending.
        /// </summary>
        public DataTable search(string PID, string HN, int approve, string startDate, string endDate, string fname, string lname
            , string lotNo, string errCode, bool includeAppealDate, string STMS, bool requireDocAppeal)
        {
            // Only these columns come back, so a caller that needs any other column of the table
            // has to use getOPD instead.
            string sqldtl = " SELECT TXID, HN, PERSON_ID, TITLE, FNAME, LNAME, REFER, DATEOPD, APPROVED, LOT_NO, ERR_CODE "
                        + " ,HOSPMAIN_NHSO ,REFER_NHSO ,CLINIC_REASON ,NHSO_REASON ,STMS "
                        + " ,REQUIRE_DOC_APPEAL,REQUIRE_DOC_MEMO "
                        + " FROM OPD "
                        + " WHERE "
                        + " STATUS_ID = 1";

            // Each condition that is added appends its parameter here right away, which keeps the
            // list in the same order as the ? markers in sqldtl.
            ArrayList paramList = new ArrayList();
            // The text filters wrap the value in % on both sides, making them substring matches: a
            // PID of 123 becomes %123% and matches any PERSON_ID containing 123.
            if (!String.IsNullOrEmpty(PID))
            {
                sqldtl += " AND PERSON_ID LIKE ? ";
                paramList.Add(new OleDbParameter("PERSON_ID", "%" + PID + "%"));
            }

            if (!String.IsNullOrEmpty(HN))
            {
                sqldtl += " AND HN LIKE ? ";
                paramList.Add(new OleDbParameter("HN", "%" + HN + "%"));
            }

            if (!String.IsNullOrEmpty(fname))
            {
                sqldtl += " AND FNAME LIKE ? ";
                paramList.Add(new OleDbParameter("FNAME", "%" + fname + "%"));
            }

            if (!String.IsNullOrEmpty(lname))
            {
                sqldtl += " AND LNAME LIKE ? ";
                paramList.Add(new OleDbParameter("LNAME", "%" + lname + "%"));
            }

            // -1 is the value meaning any approval state; every other number, including 0, adds an
            // exact APPROVED condition.
            if (approve != -1)
            {
                sqldtl += " AND APPROVED = ? ";
                paramList.Add(new OleDbParameter("APPROVED", approve));
            }

            // Exactly one of the three date branches can run. Start only gives DATEOPD >= start,
            // end only gives DATEOPD <= end, and both give BETWEEN with start pushed before end so
            // they line up with the two markers.
            if ((!String.IsNullOrEmpty(startDate)) && (String.IsNullOrEmpty(endDate)))
            {
                sqldtl += " AND DATEOPD >= ? ";
                paramList.Add(new OleDbParameter("DATEOPD", startDate));
            }

            if ((!String.IsNullOrEmpty(endDate)) && (String.IsNullOrEmpty(startDate)))
            {
                sqldtl += " AND DATEOPD <= ? ";
                paramList.Add(new OleDbParameter("DATEOPD", endDate));
            }

            if ((!String.IsNullOrEmpty(startDate)) && (!String.IsNullOrEmpty(endDate)))
            {
                sqldtl += " AND DATEOPD BETWEEN ? and  ? ";
                paramList.Add(new OleDbParameter("DATEOPD", startDate));
                paramList.Add(new OleDbParameter("DATEOPD", endDate));
            }

            if (!String.IsNullOrEmpty(lotNo))
            {
                sqldtl += " AND LOT_NO LIKE ? ";
                paramList.Add(new OleDbParameter("LOT_NO", "%" + lotNo + "%"));
            }

            // Unlike the text filters above, ERR_CODE and STMS use exact equality, with no
            // wildcards added.
            if (!String.IsNullOrEmpty(errCode))
            {
                sqldtl += " AND ERR_CODE = ? ";
                paramList.Add(new OleDbParameter("ERR_CODE", errCode));
            }

            // This condition and the REQUIRE_DOC_APPEAL one below use no parameter, so they add
            // nothing to paramList and cannot shift the binding order.
            if (includeAppealDate)
                sqldtl += " AND APPEAL_DATE IS NOT NULL and APPEAL_DATE <> '' ";

            if (!String.IsNullOrEmpty(STMS))
            {
                sqldtl += " AND STMS = ? ";
                paramList.Add(new OleDbParameter("STMS", STMS));
            }

            if (requireDocAppeal)
                sqldtl += " AND REQUIRE_DOC_APPEAL = 1 ";

            // ORDER BY has to be appended after every WHERE condition, so any new filter must be
            // added above this line.
            sqldtl += " ORDER BY STMS DESC, REFER ASC ";

            // Copies the ArrayList into a typed array in insertion order, since ExecuteQuery takes
            // OleDbParameter values; with no filters the array is empty.
            int i = 0;
            OleDbParameter[] paramArray = new OleDbParameter[paramList.Count];
            foreach (OleDbParameter param in paramList)
            {
                paramArray[i++] = param;
            }

            return DBManager.ExecuteQuery(sqldtl, paramArray);
        }

        /// <summary>
        /// Writes the current field values as a new row, then replaces its TXID with a generated
        /// code. Afterwards the TXID property holds that code, or null if the AUTOID lookup, the
        /// prefix query or the UPDATE did not give a usable result. Nothing is returned, and
        /// exceptions from DBManager are not caught here.
        /// </summary>
        public void insert()
        {
            // Twenty-six columns and twenty-six markers; adding a column means adding a marker and
            // a parameter at the same position.
            string sql = " INSERT INTO OPD "
                        + " ( "
                            + " TXID "
                            + ", HCODE "
                            + ", HN "
                            + ", IS_AE "
                            + ", REFER "
                            + ", REFER_DATE "
                            + ", DATEOPD "
                            + ", PERSON_ID "
                            + ", TITLE "
                            + ", FNAME "
                            + ", LNAME "
                            + ", SEX "
                            + ", DOB "
                            + ", HOSPMAIN "
                            + ", HOSPSUB "
                            + ", HOSPMAIN_NHSO "
                            + ", HOSPSUB_NHSO "
                            + ", DETAIL "
                            + ", APPROVED "
                            + ", STATUS_ID "
                            + ", IMPORT_TYPE "
                            + ", REFER_DOC "
                            + ", OPD_MEMO "
                            + ", CREATE_DATE "
                            + ", LAST_UPDATE "
                            + ", USER_UPDATE "
                        + " ) VALUES ( "
                            + " ?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                        + ") ";

            // The parameters follow the column list one for one. Moving any of them would store
            // values in the wrong columns, because OLE DB ignores the names.
            OleDbParameter param1 = new OleDbParameter("TXID", fTXID);
            OleDbParameter param2 = new OleDbParameter("HCODE", fHCODE);
            OleDbParameter param3 = new OleDbParameter("HN", fHN);
            OleDbParameter param4 = new OleDbParameter("IS_AE", fCase);
            OleDbParameter param5 = new OleDbParameter("REFER", fRefer);
            OleDbParameter param6 = new OleDbParameter("REFER_DATE", fReferDate);
            OleDbParameter param7 = new OleDbParameter("DATEOPD", fDateOPD);
            OleDbParameter param8 = new OleDbParameter("PERSON_ID", fPersonID);
            OleDbParameter param9 = new OleDbParameter("TITLE", fTitle);
            OleDbParameter param10 = new OleDbParameter("FNAME", fFName);
            OleDbParameter param11 = new OleDbParameter("LNAME", fLName);
            // SEX, APPROVED, STATUS_ID and IMPORT_TYPE are passed as decimal strings, while IS_AE
            // and USER_UPDATE are passed as ints.
            OleDbParameter param12 = new OleDbParameter("SEX", fSex.ToString());
            OleDbParameter param13 = new OleDbParameter("DOB", fDOB);
            OleDbParameter param14 = new OleDbParameter("HOSPMAIN", fHOSPMAIN);
            OleDbParameter param15 = new OleDbParameter("HOSPSUB", fHOSPSUB);
            OleDbParameter param16 = new OleDbParameter("HOSPMAIN_NHSO", fHOSPMainNHSO);
            OleDbParameter param17 = new OleDbParameter("HOSPSUB_NHSO", fHOSPSUBNHSO);
            OleDbParameter param18 = new OleDbParameter("DETAIL", fDetail);
            OleDbParameter param19 = new OleDbParameter("APPROVED", fApproved.ToString());
            OleDbParameter param20 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
            OleDbParameter param21 = new OleDbParameter("IMPORT_TYPE", fImportType.ToString());
            OleDbParameter param22 = new OleDbParameter("REFER_DOC", fReferDoc);
            OleDbParameter param23 = new OleDbParameter("OPD_MEMO", fOPDMemo);
            OleDbParameter param24 = new OleDbParameter("CREATE_DATE", fCreateDate);
            OleDbParameter param25 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
            OleDbParameter param26 = new OleDbParameter("USER_UPDATE", fUserUpdate);

            // The affected-row count from this INSERT is not checked; the renaming below runs
            // either way.
            DBManager.ExecuteNonQuery(sql, param1, param2, param3, param4, param5, param6, param7,
               param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19,
               param20, param21,  param22, param23, param24, param25, param26);

            //get AutoID and update TXID
            fTXID = null;
            //get new autoid
            sql = " SELECT MAX(AUTOID) AS MY_AUTOID FROM OPD WHERE PERSON_ID  =  ?  ";
            // Takes the largest AUTOID among all rows with this PERSON_ID as the row just written.
            // fPersonID must therefore be set before insert is called.
            param8 = new OleDbParameter("PERSON_ID", fPersonID);
            DataTable _dt = DBManager.ExecuteQuery(sql, param8);
            // The lookup continues only when exactly one row comes back; any other result leaves
            // the TXID property null.
            if ((_dt != null) && (_dt.Rows.Count == 1))
            {
                int autoID = Util.toInt(_dt.Rows[0]["MY_AUTOID"]);
                // An AUTOID that Util.toInt turns into 0 skips the renaming, so the TXID property
                // stays null.
                if (autoID != 0)
                {
                    // The prefix is Session.HCode, then Session.ComputerNumber, then the last two
                    // digits of the four-digit year, then MMdd, then HHmmss. A clock reading of
                    // 09:07:05 ends the prefix with 090705.
                    String newTXID = Session.HCode + Session.ComputerNumber
                        + DateTime.Now.Year.ToString().Substring(2, 2)
                        + DateTime.Now.ToString("MMdd")
                        + DateTime.Now.ToString("HHmmss");

                    // Counts the distinct TXIDs already stored that begin with this prefix, which
                    // is how codes made in the same second with the same Session values get
                    // different suffixes.
                    sql = " SELECT DISTINCT(TXID) from OPD where TXID like ? ";
                    param1 = new OleDbParameter("TXID", newTXID + "%");

                    _dt = DBManager.ExecuteQuery(sql, param1);

                    if (_dt != null)
                    {
                        // With no earlier match the count is 1; with three distinct matching TXIDs
                        // it is 4.
                        int count = _dt.Rows.Count + 1;

                        // The custom format 0000# pads to at least five digits: 4 gives 00004 and
                        // 123 gives 00123, while a count of six digits or more is written in full.
                        newTXID += count.ToString("0000#");

                        // Renames the row by AUTOID, so the TXID used in the INSERT above is
                        // replaced.
                        sql = " UPDATE OPD SET TXID = ? WHERE AUTOID = ? ";
                        param1 = new OleDbParameter("TXID", newTXID);
                        param2 = new OleDbParameter("AUTOID", autoID.ToString());
                        int updated = DBManager.ExecuteNonQuery(sql, param1, param2);
                        // The field takes the new code only when exactly one row was updated, so
                        // callers should check TXID for null after insert.
                        if (updated == 1)
                        {
                            fTXID = newTXID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same INSERT and TXID renaming as insert(), but runs every statement on the
        /// caller's connection, which it never opens or closes. Any exception is written to the
        /// console and turns the result into false; true means only that nothing threw, and TXID
        /// may still be null.
        /// </summary>
        public bool insert(OleDbConnection pConn)
        {
            // Stays true unless the catch block runs. A failed renaming without an exception still
            // returns true.
            bool result = true;

            try
            {
                // This column list has ERR_CODE where insert() has OPD_MEMO, so fERRCode is stored
                // here and fOPDMemo is not.
                string sql = " INSERT INTO OPD "
                            + " ( "
                                + " TXID "
                                + ", HCODE "
                                + ", HN "
                                + ", IS_AE "
                                + ", REFER "
                                + ", REFER_DATE "
                                + ", DATEOPD "
                                + ", PERSON_ID "
                                + ", TITLE "
                                + ", FNAME "
                                + ", LNAME "
                                + ", SEX "
                                + ", DOB "
                                + ", HOSPMAIN "
                                + ", HOSPSUB "
                                + ", HOSPMAIN_NHSO "
                                + ", HOSPSUB_NHSO "
                                + ", DETAIL "
                                + ", APPROVED "
                                + ", STATUS_ID "
                                + ", IMPORT_TYPE "
                                + ", ERR_CODE "
                                + ", REFER_DOC "
                                + ", CREATE_DATE "
                                + ", LAST_UPDATE "
                                + ", USER_UPDATE "
                            + " ) VALUES ( "
                                + " ?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                                + ",?"
                            + ") ";

                // The parameters follow the column list above one for one; param22 is ERR_CODE
                // here, not REFER_DOC as in insert().
                OleDbParameter param1 = new OleDbParameter("TXID", fTXID);
                OleDbParameter param2 = new OleDbParameter("HCODE", fHCODE);
                OleDbParameter param3 = new OleDbParameter("HN", fHN);
                OleDbParameter param4 = new OleDbParameter("IS_AE", fCase);
                OleDbParameter param5 = new OleDbParameter("REFER", fRefer);
                OleDbParameter param6 = new OleDbParameter("REFER_DATE", fReferDate);
                OleDbParameter param7 = new OleDbParameter("DATEOPD", fDateOPD);
                OleDbParameter param8 = new OleDbParameter("PERSON_ID", fPersonID);
                OleDbParameter param9 = new OleDbParameter("TITLE", fTitle);
                OleDbParameter param10 = new OleDbParameter("FNAME", fFName);
                OleDbParameter param11 = new OleDbParameter("LNAME", fLName);
                OleDbParameter param12 = new OleDbParameter("SEX", fSex.ToString());
                OleDbParameter param13 = new OleDbParameter("DOB", fDOB);
                OleDbParameter param14 = new OleDbParameter("HOSPMAIN", fHOSPMAIN);
                OleDbParameter param15 = new OleDbParameter("HOSPSUB", fHOSPSUB);
                OleDbParameter param16 = new OleDbParameter("HOSPMAIN_NHSO", fHOSPMainNHSO);
                OleDbParameter param17 = new OleDbParameter("HOSPSUB_NHSO", fHOSPSUBNHSO);
                OleDbParameter param18 = new OleDbParameter("DETAIL", fDetail);
                OleDbParameter param19 = new OleDbParameter("APPROVED", fApproved.ToString());
                OleDbParameter param20 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
                OleDbParameter param21 = new OleDbParameter("IMPORT_TYPE", fImportType.ToString());
                OleDbParameter param22 = new OleDbParameter("ERR_CODE", fERRCode);
                OleDbParameter param23 = new OleDbParameter("REFER_DOC", fReferDoc);
                OleDbParameter param24 = new OleDbParameter("CREATE_DATE", fCreateDate);
                OleDbParameter param25 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
                OleDbParameter param26 = new OleDbParameter("USER_UPDATE", fUserUpdate);

                // Runs on pConn, so the INSERT and the later SELECT and UPDATE all share one
                // connection supplied by the caller.
                DBManager.ExecuteNonQuery(pConn, false, sql, param1, param2, param3, param4, param5,
                   param6, param7, param8, param9, param10, param11, param12, param13, param14, param15, param16,
                   param17, param18, param19, param20, param21, param22, param23, param24, param25, param26);

                //get AutoID and update TXID
                fTXID = null;
                //get new autoid
                sql = " SELECT MAX(AUTOID) AS MY_AUTOID FROM OPD WHERE PERSON_ID  =  ?  ";
                param8 = new OleDbParameter("PERSON_ID", fPersonID);
                // The AUTOID lookup runs on the same connection as the INSERT, using the same
                // MAX(AUTOID) per PERSON_ID rule as insert().
                DataTable _dt = DBManager.ExecuteQuery(pConn, false, sql, param8);
                if ((_dt != null) && (_dt.Rows.Count == 1))
                {
                    int autoID = Util.toInt(_dt.Rows[0]["MY_AUTOID"]);
                    if (autoID != 0)
                    {
                        // Builds the same HCode, computer, yy, MMdd, HHmmss prefix as insert(),
                        // read from the clock at this moment.
                        String newTXID = Session.HCode + Session.ComputerNumber
                            + DateTime.Now.Year.ToString().Substring(2, 2)
                            + DateTime.Now.ToString("MMdd")
                            + DateTime.Now.ToString("HHmmss");

                        sql = " SELECT DISTINCT(TXID) from OPD where TXID like ? ";
                        param1 = new OleDbParameter("TXID", newTXID + "%");

                        _dt = DBManager.ExecuteQuery(pConn, false, sql, param1);

                        if (_dt != null)
                        {
                            int count = _dt.Rows.Count + 1;

                            // Same five-digit suffix rule as insert(): a count of 2 becomes 00002.
                            newTXID += count.ToString("0000#");

                            sql = " UPDATE OPD SET TXID = ? WHERE AUTOID = ? ";
                            param1 = new OleDbParameter("TXID", newTXID);
                            param2 = new OleDbParameter("AUTOID", autoID.ToString());

                            // TXID is set below only when exactly one row changes.
                            int updated = DBManager.ExecuteNonQuery(pConn, false, sql, param1, param2);
                            if (updated == 1)
                            {
                                fTXID = newTXID;
                            }
                        }

                    }
                }
            }
            catch (Exception err)
            {
                // The error is only printed; the caller learns of it only through the false
                // result.
                Console.WriteLine(err.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Does not remove the row: it sets STATUS_ID to Const.STATUS_DISABLE for every row with
        /// this TXID and returns the count that ExecuteNonQuery reports.
        /// </summary>
        private int delete(OleDbConnection conn, string pTXID)
        {
            string sql = " UPDATE OPD SET STATUS_ID = ? WHERE  TXID = ? ";
            OleDbParameter param1 = new OleDbParameter("STATUS_ID", Const.STATUS_DISABLE);
            OleDbParameter param2 = new OleDbParameter("TXID", pTXID);

            return DBManager.ExecuteNonQuery(conn, false, sql, param1, param2);
        }

        /// <summary>
        /// Goes through the rows of dt whose CHK_ROW is true. For each, it disables the matching
        /// record when MasterManager.IsDeletable accepts its APPROVED value, and otherwise sets
        /// deletable to false. Both ref arguments are only added to or cleared, never reset, so the
        /// caller sets their starting values.
        /// </summary>
        public void delete(DataTable dt, ref int selectedRow, ref bool deletable)
        {
            // The method opens its own connection and closes it after the loop, also when the loop
            // ends through the catch block.
            OleDbConnection conn = DBManager.getDBConnection();
            try
            {

                // Rows of dt are read, not removed, so the caller has to refresh or reload the
                // table to show the change.
                foreach (DataRow row in dt.Rows)
                {

                    // Processes pending Windows Forms messages on each row, so the UI keeps
                    // repainting during a long loop.
                    System.Windows.Forms.Application.DoEvents();
                    // Convert.ToBoolean throws if CHK_ROW is DBNull. The exception falls to the
                    // catch block, which stops the rest of the loop and clears deletable.
                    bool isChecked = Convert.ToBoolean(row["CHK_ROW"]);
                    if (isChecked)
                    {
                        // A checked row that IsDeletable rejects is skipped, and the loop goes on
                        // with the other rows.
                        if (MasterManager.IsDeletable(Util.toInt(row["APPROVED"])))
                            delete(conn, row["TXID"].ToString());
                        else
                            deletable = false;

                        // Counts every checked row, whether it was disabled or rejected; a count
                        // of 3 with deletable false means at least one of the three was kept.
                        selectedRow += 1;
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                // After an exception the remaining rows are not processed, though rows handled
                // before it stay disabled.
                deletable = false;
            }

            DBManager.closeConnection(conn);
        }

        /// <summary>
        /// Writes the current field values over the record with TXID pTXID, skipping rows whose
        /// STATUS_ID is 2. It returns the row count that DBManager.ExecuteNonQuery passes back, so
        /// 0 means no such record was changed.
        /// </summary>
        public int update(string pTXID)
        {
            // The SET list has twenty-five markers and the WHERE clause one more for TXID. The
            // clinic-approval columns, LOT_NO and DATE_SEND are not in the list, so their values
            // in the database stay as they are.
            string sql = " UPDATE OPD SET "
                + " HCODE =  ?"
                + ", HN =  ?"
                + ", IS_AE = ?"
                + ", REFER =  ?"
                + ", REFER_DATE =  ?"
                + ", DATEOPD =  ?"
                + ", PERSON_ID = ?"
                + ", TITLE = ?"
                + ", FNAME = ?"
                + ", LNAME = ?"
                + ", SEX = ?"
                + ", DOB = ?"
                + ", APPROVED = ?"
                + ", APPEAL_DATE = ?"
                + ", HOSPMAIN = ?"
                + ", HOSPSUB = ?"
                + ", HOSPMAIN_NHSO = ?"
                + ", HOSPSUB_NHSO = ?"
                + ", DETAIL = ?"
                + ", REFER_DOC = ?"
                + ", OPD_MEMO = ?"
                + ", ERR_CODE = ?"
                + ", STATUS_ID = ?"
                + ", LAST_UPDATE = ?"
                + ", USER_UPDATE = ?"
                + " WHERE TXID = ? "
                + " AND STATUS_ID <> 2";

            // Parameters run in SET-list order with TXID last, matching the marker in the WHERE
            // clause; reordering them would write values into other columns.
            OleDbParameter param1 = new OleDbParameter("HCODE", fHCODE);
            OleDbParameter param2 = new OleDbParameter("HN", fHN);
            OleDbParameter param3 = new OleDbParameter("IS_AE", fCase);
            OleDbParameter param4 = new OleDbParameter("REFER", fRefer);
            OleDbParameter param5 = new OleDbParameter("REFER_DATE", fReferDate);
            OleDbParameter param6 = new OleDbParameter("DATEOPD", fDateOPD);
            OleDbParameter param7 = new OleDbParameter("PERSON_ID", fPersonID);
            OleDbParameter param8 = new OleDbParameter("TITLE", fTitle);
            OleDbParameter param9 = new OleDbParameter("FNAME", fFName);
            OleDbParameter param10 = new OleDbParameter("LNAME", fLName);
            OleDbParameter param11 = new OleDbParameter("SEX", fSex.ToString());
            OleDbParameter param12 = new OleDbParameter("DOB", fDOB);
            // APPROVED is sent here as an int, while the insert overloads send the same field as a
            // string.
            OleDbParameter param13 = new OleDbParameter("APPROVED", fApproved);
            OleDbParameter param14 = new OleDbParameter("APPEAL_DATE", fAppealDate);
            OleDbParameter param15 = new OleDbParameter("HOSPMAIN", fHOSPMAIN);
            OleDbParameter param16 = new OleDbParameter("HOSPSUB", fHOSPSUB);
            OleDbParameter param17 = new OleDbParameter("HOSPMAIN_NHSO", fHOSPMainNHSO);
            OleDbParameter param18 = new OleDbParameter("HOSPSUB_NHSO", fHOSPSUBNHSO);
            OleDbParameter param19 = new OleDbParameter("DETAIL", fDetail);
            OleDbParameter param20 = new OleDbParameter("REFER_DOC", fReferDoc);
            OleDbParameter param21 = new OleDbParameter("OPD_MEMO", fOPDMemo);
            OleDbParameter param22 = new OleDbParameter("ERR_CODE", fERRCode);
            OleDbParameter param23 = new OleDbParameter("STATUS_ID", fStatusID.ToString());
            OleDbParameter param24 = new OleDbParameter("LAST_UPDATE", fLastUpdate);
            OleDbParameter param25 = new OleDbParameter("USER_UPDATE", fUserUpdate);
            OleDbParameter param26 = new OleDbParameter("TXID", pTXID);

            // Uses DBManager's own connection, not a caller's connection, unlike
            // insert(OleDbConnection) and insertHistory.
            return DBManager.ExecuteNonQuery(sql, param1, param2, param3, param4, param5, param6, param7,
                        param8, param9, param10, param11, param12, param13, param14, param15, param16, param17,
                        param18, param19, param20, param21, param22, param23, param24, param25, param26);
        }

        /// <summary>
        /// Copies row 0 of dt, column by column, into a new OPD row on pConn. dt must have at least
        /// one row and every column named below, otherwise the row indexer throws. Any other rows
        /// are ignored, and nothing from this object's fields is used.
        /// </summary>
        public void insertHistory(OleDbConnection pConn, DataTable dt)
        {
            // Forty-one columns, including the approval, reason, statement and appeal columns that
            // the other inserts leave out; one ? marker stands for each.
            string sql = " INSERT INTO OPD "
                        + " ( "
                            + " TXID "
                            + ", HCODE "
                            + ", HN "
                            + ", IS_AE "
                            + ", REFER "
                            + ", REFER_DATE "
                            + ", DATEOPD "
                            + ", PERSON_ID "
                            + ", TITLE "
                            + ", FNAME "
                            + ", LNAME "
                            + ", SEX "
                            + ", DOB "
                            + ", HOSPMAIN "
                            + ", HOSPSUB "
                            + ", HOSPMAIN_NHSO "
                            + ", HOSPSUB_NHSO "
                            + ", DETAIL "
                            + ", APPROVED "
                            + ", APPEAL_DATE "
                            + ", CLINIC_APPROVED_BY "
                            + ", CLINIC_APPROVE_DATE "
                            + ", NHSO_APPROVED_BY "
                            + ", NHSO_APPROVE_DATE "
                            + ", ERR_CODE "
                            + ", STATUS_ID "
                            + ", LOT_NO "
                            + ", DATE_SEND "
                            + ", CREATE_DATE "
                            + ", LAST_UPDATE "
                            + ", USER_UPDATE "
                            + ", CLINIC_REASON "
                            + ", NHSO_REASON "
                            + ", IMPORT_TYPE "
                            + ", STMA "
                            + ", STMP "
                            + ", STMS "
                            + ", REFER_DOC "
                            + ", REFER_NHSO "
                            + ", OPD_MEMO "
                            + ", REQUIRE_DOC_APPEAL "
                        + " ) VALUES ( "
                            + " ?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ",?"
                            + ") ";

            // Each value is read with ToString, so a DBNull cell arrives as an empty string rather
            // than as a database null.
            OleDbParameter param1 = new OleDbParameter("TXID", dt.Rows[0]["TXID"].ToString());
            OleDbParameter param2 = new OleDbParameter("HCODE", dt.Rows[0]["HCODE"].ToString());
            OleDbParameter param3 = new OleDbParameter("HN", dt.Rows[0]["HN"].ToString());
            // IS_AE, SEX, APPROVED, STATUS_ID and REQUIRE_DOC_APPEAL go through Util.toInt, so
            // they are stored as ints rather than as text.
            OleDbParameter param4 = new OleDbParameter("IS_AE", Util.toInt(dt.Rows[0]["IS_AE"].ToString()));
            OleDbParameter param5 = new OleDbParameter("REFER", dt.Rows[0]["REFER"].ToString());
            OleDbParameter param6 = new OleDbParameter("REFER_DATE", dt.Rows[0]["REFER_DATE"].ToString());
            OleDbParameter param7 = new OleDbParameter("DATEOPD", dt.Rows[0]["DATEOPD"].ToString());
            OleDbParameter param8 = new OleDbParameter("PERSON_ID", dt.Rows[0]["PERSON_ID"].ToString());
            OleDbParameter param9 = new OleDbParameter("TITLE", dt.Rows[0]["TITLE"].ToString());
            OleDbParameter param10 = new OleDbParameter("FNAME", dt.Rows[0]["FNAME"].ToString());
            OleDbParameter param11 = new OleDbParameter("LNAME", dt.Rows[0]["LNAME"].ToString());
            OleDbParameter param12 = new OleDbParameter("SEX", Util.toInt(dt.Rows[0]["SEX"].ToString()));
            OleDbParameter param13 = new OleDbParameter("DOB", dt.Rows[0]["DOB"].ToString());
            OleDbParameter param14 = new OleDbParameter("HOSPMAIN", dt.Rows[0]["HOSPMAIN"].ToString());
            OleDbParameter param15 = new OleDbParameter("HOSPSUB", dt.Rows[0]["HOSPSUB"].ToString());
            OleDbParameter param16 = new OleDbParameter("HOSPMAIN_NHSO", dt.Rows[0]["HOSPMAIN_NHSO"].ToString());
            OleDbParameter param17 = new OleDbParameter("HOSPSUB_NHSO", dt.Rows[0]["HOSPSUB_NHSO"].ToString());
            OleDbParameter param18 = new OleDbParameter("DETAIL", dt.Rows[0]["DETAIL"].ToString());
            OleDbParameter param19 = new OleDbParameter("APPROVED", Util.toInt(dt.Rows[0]["APPROVED"].ToString()));
            OleDbParameter param20 = new OleDbParameter("APPEAL_DATE", dt.Rows[0]["APPEAL_DATE"].ToString());
            OleDbParameter param21 = new OleDbParameter("CLINIC_APPROVED_BY", dt.Rows[0]["CLINIC_APPROVED_BY"].ToString());
            OleDbParameter param22 = new OleDbParameter("CLINIC_APPROVE_DATE", dt.Rows[0]["CLINIC_APPROVE_DATE"].ToString());
            OleDbParameter param23 = new OleDbParameter("NHSO_APPROVED_BY", dt.Rows[0]["NHSO_APPROVED_BY"].ToString());
            OleDbParameter param24 = new OleDbParameter("NHSO_APPROVE_DATE", dt.Rows[0]["NHSO_APPROVE_DATE"].ToString());
            OleDbParameter param25 = new OleDbParameter("ERR_CODE", dt.Rows[0]["ERR_CODE"].ToString());
            OleDbParameter param26 = new OleDbParameter("STATUS_ID", Util.toInt(dt.Rows[0]["STATUS_ID"].ToString()));
            OleDbParameter param27 = new OleDbParameter("LOT_NO", dt.Rows[0]["LOT_NO"].ToString());
            OleDbParameter param28 = new OleDbParameter(" DATE_SEND", dt.Rows[0]["DATE_SEND"].ToString());
            OleDbParameter param29 = new OleDbParameter("CREATE_DATE", dt.Rows[0]["CREATE_DATE"].ToString());
            OleDbParameter param30 = new OleDbParameter("LAST_UPDATE", dt.Rows[0]["LAST_UPDATE"].ToString());
            OleDbParameter param31 = new OleDbParameter("USER_UPDATE", dt.Rows[0]["USER_UPDATE"].ToString());
            // An empty CLINIC_REASON or NHSO_REASON is passed as an empty string, and any other
            // value as its text.
            OleDbParameter param32 = new OleDbParameter("CLINIC_REASON", String.IsNullOrEmpty(dt.Rows[0]["CLINIC_REASON"].ToString()) ? "" : dt.Rows[0]["CLINIC_REASON"].ToString());
            OleDbParameter param33 = new OleDbParameter("NHSO_REASON", String.IsNullOrEmpty(dt.Rows[0]["NHSO_REASON"].ToString()) ? "" : dt.Rows[0]["NHSO_REASON"].ToString());
            // An empty IMPORT_TYPE becomes 0; any other value is converted with Util.toInt.
            OleDbParameter param34 = new OleDbParameter("IMPORT_TYPE", String.IsNullOrEmpty(dt.Rows[0]["IMPORT_TYPE"].ToString()) ? 0 : Util.toInt(dt.Rows[0]["IMPORT_TYPE"].ToString()));
            OleDbParameter param35 = new OleDbParameter("STMA", String.IsNullOrEmpty(dt.Rows[0]["STMA"].ToString()) ? "" : dt.Rows[0]["STMA"].ToString());
            OleDbParameter param36 = new OleDbParameter("STMP", String.IsNullOrEmpty(dt.Rows[0]["STMP"].ToString()) ? "" : dt.Rows[0]["STMP"].ToString());
            OleDbParameter param37 = new OleDbParameter("STMS", String.IsNullOrEmpty(dt.Rows[0]["STMS"].ToString()) ? "" : dt.Rows[0]["STMS"].ToString());
            OleDbParameter param38 = new OleDbParameter("REFER_DOC", dt.Rows[0]["REFER_DOC"].ToString());
            OleDbParameter param39 = new OleDbParameter("REFER_NHSO", dt.Rows[0]["REFER_NHSO"].ToString());
            OleDbParameter param40 = new OleDbParameter("OPD_MEMO", dt.Rows[0]["OPD_MEMO"].ToString());
            OleDbParameter param41 = new OleDbParameter("REQUIRE_DOC_APPEAL", Util.toInt(dt.Rows[0]["REQUIRE_DOC_APPEAL"].ToString()));

            // Runs on the caller's connection and returns nothing; exceptions are not caught here
            // and reach the caller.
            DBManager.ExecuteNonQuery(pConn, false, sql, param1, param2, param3, param4, param5, param6, param7,
                param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18,
                param19, param20, param21, param22, param23, param24, param25, param26, param27, param28, param29,
                param30, param31, param32, param33, param34, param35, param36, param37, param38, param39, param40, param41);
        }

        /// <summary>
        /// Returns true when any record matches pHCODE, pHN and exactly pDateOPD and has a
        /// STATUS_ID other than 2. An exception, including a null table from the query, is printed
        /// and gives false.
        /// </summary>
        public bool isExist(OleDbConnection pConn, string pHCODE, string pHN, string pDateOPD)
        {
            DataTable _dt = null;
            bool exists = false;

            try
            {
                // DATEOPD is compared in full here, unlike the eight-character prefix used in
                // searchDateServiceRefer.
                String sql = " select * from OPD where HCODE= ? AND HN = ? AND DATEOPD = ? AND STATUS_ID <> 2";
                OleDbParameter param1 = new OleDbParameter("HCODE", pHCODE);
                OleDbParameter param2 = new OleDbParameter("HN", pHN);
                OleDbParameter param3 = new OleDbParameter("DATEOPD", pDateOPD);

                _dt = DBManager.ExecuteQuery(sql, param1, param2, param3);
                // A null _dt throws at Rows, and the catch block turns that into a false result.
                if (_dt.Rows.Count > 0) exists = true;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                exists = false;
            }

            // A false result can mean either that no record matched or that the query failed;
            // callers cannot tell the two apart.
            return exists;
        }
    }
}
