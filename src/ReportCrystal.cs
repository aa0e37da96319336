/*
 * Builds report queries over the OPD visit table and its charge, diagnosis, procedure, drug and
 * attachment tables, and runs each one through DBManager.ExecuteQuery to get a DataTable. The
 * filtered methods start from a fixed WHERE clause and add one condition for each non-empty
 * argument. Each added "?" is paired with an OleDbParameter appended in the same order, because
 * OleDb binds parameters by position, not by name. Approved-status lists are the one filter that
 * is not bound: SafeApprovedList reduces them to integers, which are written into the SQL text.
 * The methods that take only pSTMS return the rows for every visit with the USE status, optionally
 * narrowed to one O.STMS value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace OPRefer
{
    /// <summary>
    /// Has no fields, so each method builds its query and parameter list from scratch, and the
    /// methods can be called in any order on one instance.
    /// </summary>
    class ReportCrystal
    {
        /// <summary>
        /// Turns a comma-separated approved list into text that can go inside an SQL IN (...). Only
        /// pieces that parse as int are kept, so the result holds digits, minus signs and commas.
        /// For example, "1, '3',x" gives "1,3". Every caller in this class checks the list with
        /// IsNullOrEmpty first, because Split on a null string would throw.
        /// </summary>
        private static string SafeApprovedList(string pApproved)
        {
            List<string> values = new List<string>();
            // Each piece has its spaces trimmed first and its single quotes second. This order
            // lets quoted entries such as " '2' " and bare entries such as "2" give the same
            // number.
            foreach (string item in pApproved.Split(','))
            {
                int value;
                // Pieces that are blank, non-numeric or outside the int range fail TryParse and
                // are dropped without an error. A value such as "99999999999" is simply left out
                // of the filter.
                if (int.TryParse(item.Trim().Trim('\''), out value))
                {
                    // The value is re-emitted from the parsed int rather than the original text,
                    // so a piece like "007" becomes "7".
                    values.Add(value.ToString());
                }
            }
            // When nothing parses, the result is "IN (NULL)". No row matches it, so a fully
            // invalid list gives an empty result instead of malformed SQL.
            return values.Count > 0 ? String.Join(",", values) : "NULL";
        }

        /// <summary>
        /// Returns the visit rows for one HCODE with the USE status, narrowed by each non-empty
        /// filter argument. It gives one row per visit, with the title, first name and last name
        /// joined into FULLNAME. The filter arguments are compared as given, so their text must
        /// match how the columns are stored.
        /// </summary>
        public DataTable rpt(string pHCode, string pRefer, string pPID, string pDateOPDStart, string pDateOPDEnd, string pApproved, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS, string pSTMP)
        {
            //REQUEST
            string SQLOPD = " SELECT O.TXID, O.PERSON_ID, (O.TITLE + O.FNAME + ' ' + O.LNAME) AS FULLNAME "
                + " , O.HOSPMAIN, O.HOSPSUB, O.HCODE, O.REFER, O.HN, O.DATEOPD, O.IS_AE, O.APPROVED, O.CLINIC_REASON, O.NHSO_REASON "
                + " , O.HOSPMAIN_NHSO, O.HOSPSUB_NHSO, O.ERR_CODE "
                + " FROM OPD O "
                + " WHERE O.HCODE = ? "
                + " AND O.STATUS_ID = ? ";
            // The order of Add calls must follow the order in which "?" placeholders appear in
            // SQLOPD. A condition and its parameter are always added together inside the same if
            // block, which keeps the two in step.
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));
            // Binds the second placeholder, the STATUS_ID check in the base WHERE clause, to the
            // integer value of the USE flag.
            objParam1.Add(new System.Data.OleDb.OleDbParameter("STATUS_ID", (int)DataManage.eStatusIDFlag.USE));
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLOPD += " AND O.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            if (!String.IsNullOrEmpty(pPID))
            {
                SQLOPD += " AND O.PERSON_ID = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("PERSON_ID", pPID));
            }
            // Each end of the date range is applied on its own, so a start date alone gives an
            // open-ended ">=" filter and an end date alone an open-ended "<=" filter.
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLOPD += " AND O.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_START", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLOPD += " AND O.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_END", pDateOPDEnd));
            }
            // The approved list is written into the text and takes no "?" slot, so no parameter is
            // added here. The later placeholders keep their positions whether or not this filter
            // is present.
            if (!String.IsNullOrEmpty(pApproved))
            {
                SQLOPD = SQLOPD + " AND O.APPROVED IN (" + SafeApprovedList(pApproved) + ")";
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLOPD += " AND O.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }    
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLOPD += " AND O.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            // MID is 1-based here and reads four characters starting at the third, so only
            // characters 3 to 6 of CLINIC_APPROVE_DATE are compared. For a stored value
            // "12345678", the argument would have to be "3456".
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLOPD += " AND MID(O.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLOPD += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            if (!String.IsNullOrEmpty(pSTMP))
            {
                SQLOPD += " AND O.STMP = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMP", pSTMP));
            }

            // Copies the ArrayList into a typed array in the same order, so the positional pairing
            // with the placeholders is kept.
            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOPD, objParam_1);
        }

        /// <summary>
        /// Parameterless variant with no HCODE or other filters. It returns every visit with the
        /// USE status whose APPROVED value is the APPROVED flag, with the same columns as the
        /// filtered rpt.
        /// </summary>
        public DataTable rpt()
        {
            //REQUEST
            string SQLOPD = " SELECT O.TXID, O.PERSON_ID, (O.TITLE + O.FNAME + ' ' + O.LNAME) AS FULLNAME "
                + " , O.HOSPMAIN, O.HOSPSUB, O.HCODE, O.REFER, O.HN, O.DATEOPD, O.IS_AE, O.APPROVED, O.CLINIC_REASON, O.NHSO_REASON "
                + " , O.HOSPMAIN_NHSO, O.HOSPSUB_NHSO, O.ERR_CODE "
                + " FROM OPD O "
                + " WHERE "
                + " O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
                + " AND O.APPROVED = " + (int)DataManage.eApprovedFlag.APPROVED;
            // Stays empty because both conditions above are written into the text as integers.
            // ExecuteQuery therefore receives a zero-length parameter array.
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOPD, objParam_1);
        }

        /// <summary>
        /// Returns DRG and CAT charge totals for each visit, charge item, type and status. The
        /// visits are selected with the same HCODE and optional filters as rpt, so the two result
        /// sets cover the same TXIDs.
        /// </summary>
        public DataTable rptCHA(string pHCode, string pRefer, string pPID, string pDateOPDStart, string pDateOPDEnd, string pApproved, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS, string pSTMP)
        {
            // OPD and CHA are joined through the WHERE equality on TXID. Only charges of the DRG
            // and CAT types, written in as integers, are summed. Several CHA rows with the same
            // TXID, CHRGITEM and TYPE collapse into one row, with their AMOUNT values added
            // together.
            string SQLCHA = " SELECT C.TXID, C.CHRGITEM, C.TYPE, SUM(C.AMOUNT) AS SUM_AMOUNT, C.STATUS_ID "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND O.HCODE = ? "
            + " AND O.STATUS_ID = ? "
            + " AND C.TYPE IN ( " + (int)DataManage.eChargeTypeFlag.DRG + "," + (int)DataManage.eChargeTypeFlag.CAT + ") "
            + " AND C.STATUS_ID = ? ";
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));
            objParam1.Add(new System.Data.OleDb.OleDbParameter("STATUS_ID", (int)DataManage.eStatusIDFlag.USE));
            // There are three fixed placeholders, for HCODE, OPD STATUS_ID and CHA STATUS_ID, in
            // that order. The two STATUS_ID parameters carry the same value but need separate
            // entries, because each "?" consumes one parameter.
            objParam1.Add(new System.Data.OleDb.OleDbParameter("STATUS_ID_CHA", (int)DataManage.eStatusIDFlag.USE));
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLCHA += " AND O.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            if (!String.IsNullOrEmpty(pPID))
            {
                SQLCHA += " AND O.PERSON_ID = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("PERSON_ID", pPID));
            }
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLCHA += " AND O.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_START", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLCHA += " AND O.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_END", pDateOPDEnd));
            }
            if (!String.IsNullOrEmpty(pApproved))
            {
                SQLCHA = SQLCHA + " AND O.APPROVED IN (" + SafeApprovedList(pApproved) + ")";
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLCHA += " AND O.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLCHA += " AND O.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLCHA += " AND MID(O.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLCHA += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            if (!String.IsNullOrEmpty(pSTMP))
            {
                SQLCHA += " AND O.STMP = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMP", pSTMP));
            }

            // GROUP BY has to be appended after every optional condition. If a condition were
            // added after it, the WHERE text would end up after the GROUP BY and the SQL would be
            // invalid.
            SQLCHA += " GROUP BY C.TXID, C.CHRGITEM, C.TYPE, C.STATUS_ID";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLCHA, objParam_1);
        }

        /// <summary>
        /// Unfiltered counterpart of rptCHA. It limits the visits to the APPROVED flag, as rpt()
        /// does, and passes an empty parameter array.
        /// </summary>
        public DataTable rptCHA()
        {
            string SQLCHA = " SELECT C.TXID, C.CHRGITEM, C.TYPE, SUM(C.AMOUNT) AS SUM_AMOUNT, C.STATUS_ID "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.TYPE IN ( " + (int)DataManage.eChargeTypeFlag.DRG + "," + (int)DataManage.eChargeTypeFlag.CAT + ") "
            + " AND C.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND O.APPROVED = " + (int)DataManage.eApprovedFlag.APPROVED;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            // The grouping matches rptCHA, so both variants return the same columns and one row
            // per visit, item, type and status.
            SQLCHA += " GROUP BY C.TXID, C.CHRGITEM, C.TYPE, C.STATUS_ID";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLCHA, objParam_1);
        }

        /// <summary>
        /// Counts visits for each REFER, for one HCODE with the USE status. The base query has a
        /// single placeholder, for HCODE, because the status value is written into the text.
        /// </summary>
        public DataTable rptCompensateSummaryCount(string pHCode, string pRefer, string pDateOPDStart, string pDateOPDEnd, int pStatus, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS, string pSTMP)
        {
            string SQLOPDCOUNT = " SELECT OPD.REFER, Count(OPD.TXID) AS CountOfTXID "
                            + " FROM OPD "
                            + " WHERE OPD.STATUS_ID =" + DataManage.eStatusIDFlag.USE.GetHashCodeInt()
                            + " AND OPD.HCODE = ? ";
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));

            // pStatus becomes an APPROVED filter only when it equals one of the two paid
            // constants. Any other value adds no approved condition, so the counts then cover
            // every approved state. Being an int, pStatus is written into the text and takes no
            // parameter slot.
            if ((pStatus == Const.APPROVED_NHSO_PAID) || (pStatus == Const.APPROVED_NHSO_PAID_FROM_APPEAL))
            {
                SQLOPDCOUNT += " AND OPD.APPROVED = " + pStatus;
            } 
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLOPDCOUNT += " AND OPD.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            // Each end of the date range is applied on its own, as in rpt. A start date alone
            // gives an open-ended ">=" filter, and an end date alone gives an open-ended "<="
            // filter.
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLOPDCOUNT += " AND OPD.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD1", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLOPDCOUNT += " AND OPD.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD2", pDateOPDEnd));
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLOPDCOUNT += " AND OPD.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLOPDCOUNT += " AND OPD.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLOPDCOUNT += " AND MID(OPD.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLOPDCOUNT += " AND OPD.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            if (!String.IsNullOrEmpty(pSTMP))
            {
                SQLOPDCOUNT += " AND OPD.STMP = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMP", pSTMP));
            }
            SQLOPDCOUNT += " GROUP BY OPD.REFER ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOPDCOUNT, objParam_1);
        }

        /// <summary>
        /// Totals DRG charge amounts for each REFER, using the same visit filters and the same
        /// pStatus rule as rptCompensateSummaryCount.
        /// </summary>
        public DataTable rptCompensateSummarySum(string pHCode, string pRefer, string pDateOPDStart, string pDateOPDEnd, int pStatus, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS, string pSTMP)
        {
            // An INNER JOIN with CHA.TYPE limited to DRG means a REFER whose visits have no DRG
            // charge with the USE status gives no row here. The same REFER can still have a row in
            // the count query.
            string SQLOPDSUM = " SELECT OPD.REFER, Sum(CHA.AMOUNT) AS SumOfAMOUNT "
                            + " FROM OPD INNER JOIN CHA ON OPD.TXID = CHA.TXID "
                            + " WHERE OPD.STATUS_ID =" + DataManage.eStatusIDFlag.USE.GetHashCodeInt()
                            + " AND CHA.STATUS_ID = " + DataManage.eStatusIDFlag.USE.GetHashCodeInt()
                            + " AND CHA.TYPE = " + DataManage.eChargeTypeFlag.DRG.GetHashCodeInt()
                            + " AND OPD.HCODE = ? ";
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));

            if ((pStatus == Const.APPROVED_NHSO_PAID) || (pStatus == Const.APPROVED_NHSO_PAID_FROM_APPEAL))
            {
                SQLOPDSUM += " AND OPD.APPROVED = " + pStatus;
            }
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLOPDSUM += " AND OPD.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLOPDSUM += " AND OPD.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD1", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLOPDSUM += " AND OPD.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD2", pDateOPDEnd));
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLOPDSUM += " AND OPD.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLOPDSUM += " AND OPD.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLOPDSUM += " AND MID(OPD.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLOPDSUM += " AND OPD.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            if (!String.IsNullOrEmpty(pSTMP))
            {
                SQLOPDSUM += " AND OPD.STMP = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMP", pSTMP));
            }
            SQLOPDSUM += " GROUP BY OPD.REFER";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOPDSUM, objParam_1);
        }

        /// <summary>
        /// Returns the distinct REFER values among the visits that match the filters. It takes no
        /// pSTMP argument, so unlike rpt it cannot be narrowed by STMP.
        /// </summary>
        public DataTable rptCheckSummary(string pHCode, string pRefer, string pDateOPDStart, string pDateOPDEnd, string pApproved, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS)
        {
            // DISTINCT returns each REFER value once, however many visits share it.
            string SQLHead = " SELECT DISTINCT O.REFER "
            + " FROM OPD O "
            + " WHERE O.HCODE = ? "
            + " AND O.STATUS_ID = ? ";

            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));
            objParam1.Add(new System.Data.OleDb.OleDbParameter("STATUS_ID", (int)DataManage.eStatusIDFlag.USE));
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLHead += " AND O.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLHead += " AND O.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_START", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLHead += " AND O.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_END", pDateOPDEnd));
            }
            if (!String.IsNullOrEmpty(pApproved))
            {
                SQLHead = SQLHead + " AND O.APPROVED IN (" + SafeApprovedList(pApproved) + ")";
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLHead += " AND O.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLHead += " AND O.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLHead += " AND MID(O.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLHead += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }


            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLHead, objParam_1);
        }

        /// <summary>
        /// Counts visits for each pair of REFER and APPROVED values, with the same filters as
        /// rptCheckSummary. For example, three visits for one REFER, two with APPROVED 1 and one
        /// with APPROVED 2, give two rows: one with count 2 and one with count 1.
        /// </summary>
        public DataTable rptCheckSummaryCount(string pHCode, string pRefer, string pDateOPDStart, string pDateOPDEnd, string pApproved, string pLotNo, string pSTMA, string pClinicApproveDateYM, string pSTMS)
        {
            // The count is aliased SUM_AMOUNT even though it is a number of visits, so code that
            // reads this table looks for that column name.
            string SQLHead = " SELECT O.REFER, O.APPROVED, COUNT(O.TXID) AS SUM_AMOUNT "
            + " FROM OPD O "
            + " WHERE O.HCODE = ? "
            + " AND O.STATUS_ID = ? ";

            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            objParam1.Add(new System.Data.OleDb.OleDbParameter("HCODE", pHCode));
            objParam1.Add(new System.Data.OleDb.OleDbParameter("STATUS_ID", (int)DataManage.eStatusIDFlag.USE));
            if (!String.IsNullOrEmpty(pRefer))
            {
                SQLHead += " AND O.REFER = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("REFER", pRefer));
            }
            if (!String.IsNullOrEmpty(pDateOPDStart))
            {
                SQLHead += " AND O.DATEOPD >= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_START", pDateOPDStart));
            }
            if (!String.IsNullOrEmpty(pDateOPDEnd))
            {
                SQLHead += " AND O.DATEOPD <= ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("DATEOPD_END", pDateOPDEnd));
            }
            if (!String.IsNullOrEmpty(pApproved))
            {
                SQLHead = SQLHead + " AND O.APPROVED IN (" + SafeApprovedList(pApproved) + ")";
            }
            if (!String.IsNullOrEmpty(pLotNo))
            {
                SQLHead += " AND O.LOT_NO = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("LOT_NO", pLotNo));
            }
            if (!String.IsNullOrEmpty(pSTMA))
            {
                SQLHead += " AND O.STMA = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMA", pSTMA));
            }
            if (!String.IsNullOrEmpty(pClinicApproveDateYM))
            {
                SQLHead += " AND MID(O.CLINIC_APPROVE_DATE,3,4) = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("CLINIC_APPROVE_DATE", pClinicApproveDateYM));
            }
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLHead += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            // Grouping on both REFER and APPROVED is what makes the count split per approval state
            // within each REFER.
            SQLHead += " GROUP BY O.REFER, O.APPROVED ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLHead, objParam_1);
        }

        /// <summary>
        /// Returns the full visit detail, including name parts, sex, date of birth and memo fields.
        /// Its only optional filter is STMS.
        /// </summary>
        public DataTable rptOPD(string pSTMS)
        {
            // The LEFT OUTER JOIN to CHA9 repeats a visit once for each matching CHA9 row. A visit
            // with no CHA9 row still appears once, with DIAG_CODE null.
            string SQLOPD = " SELECT O.TXID, O.PERSON_ID "
                + " , O.HOSPMAIN, O.HOSPSUB, O.HCODE, O.REFER, O.HN, O.DATEOPD, O.IS_AE, O.APPROVED, O.CLINIC_REASON, O.NHSO_REASON "
                + " , O.HOSPMAIN_NHSO, O.HOSPSUB_NHSO, O.ERR_CODE "
                + " , O.LOT_NO , O.REFER_DOC , O.TITLE , O.FNAME , O.LNAME , O.SEX , O.DOB "
                + " , O.REFER_NHSO , O.REFER_DATE , O.DETAIL , O.OPD_MEMO " 
                + " , CHA9.DIAG_CODE "	
                + " FROM OPD O LEFT OUTER JOIN CHA9 CHA9 ON O.TXID = CHA9.TXID"
                + " WHERE " 
                + " O.STATUS_ID = " + DataManage.eStatusIDFlag.USE.GetHashCodeInt();
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();

            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLOPD += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOPD, objParam_1);
        }
        
        /// <summary>
        /// Returns charge totals for each visit, item and type, for DRG and SVC charges. This
        /// differs from rptCHA, which uses DRG and CAT, and the grouping here leaves out STATUS_ID.
        /// </summary>
        public DataTable rptOPDCHA(string pSTMS)
        {
            string SQLCHA = " SELECT C.TXID, C.CHRGITEM, C.TYPE, SUM(C.AMOUNT) AS SUM_AMOUNT "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.TYPE IN ( " + (int)DataManage.eChargeTypeFlag.DRG + "," + (int)DataManage.eChargeTypeFlag.SVC + ") "
            + " AND C.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLCHA += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
   
            SQLCHA += " GROUP BY C.TXID, C.CHRGITEM, C.TYPE ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLCHA, objParam_1);
        }
        /// <summary>
        /// Returns one row per visit with the summed AMOUNT of its CAT-type charges. Visits without
        /// such a charge are absent, because the join is an inner equality in the WHERE clause.
        /// </summary>
        public DataTable rptCar(string pSTMS)
        {
            string SQLCAR = " SELECT C.TXID, SUM(C.AMOUNT) AS SUM_AMOUNT "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND C.TYPE = " + (int)DataManage.eChargeTypeFlag.CAT
            + " AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();

            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLCAR += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            SQLCAR += " GROUP BY C.TXID ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLCAR, objParam_1);
        }
        /// <summary>
        /// Total DRG-type charge amount per visit, for visits and charges with the USE status,
        /// optionally limited to one statement batch.
        /// </summary>
        public DataTable rptSum1(string pSTMS)
        {
            string SQLSUM1 = " SELECT C.TXID, SUM(C.AMOUNT) AS SUM_AMOUNT "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND C.TYPE = " + (int)DataManage.eChargeTypeFlag.DRG
            + " AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLSUM1 += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            // Grouping only by TXID collapses all of a visit's DRG charges into one total.
            SQLSUM1 += " GROUP BY C.TXID ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLSUM1, objParam_1);
        }
        /// <summary>
        /// Returns a single total rather than one row per visit, because there is no GROUP BY. It
        /// covers DRG charges with CHEMITEM 99 across every matching visit.
        /// </summary>
        public DataTable rptDiscount(string pSTMS)
        {
            // An aggregate without GROUP BY always yields exactly one row. When no charge matches,
            // SUM_AMOUNT in that row is null rather than zero.
            string SQLDIS = " SELECT SUM(C.AMOUNT) AS SUM_AMOUNT "
            + " FROM OPD O, CHA C "
            + " WHERE O.TXID = C.TXID "
            + " AND C.TYPE = " + (int)DataManage.eChargeTypeFlag.DRG
            + " AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE
            + " AND C.CHEMITEM = 99";
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();

            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLDIS += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLDIS, objParam_1);
        }
        /// <summary>
        /// Lists attachment names, types and status for each visit with the USE status. The LEFT
        /// OUTER JOIN keeps visits with no attachment as one row whose attachment columns are null.
        /// No status filter is applied to ATTACH_FILE, so its STATUS_ID is returned for the caller
        /// to check.
        /// </summary>
        public DataTable rptAttachFile(string pSTMS)
        {
            string SQLAF = " SELECT AF.FILE_NAME , AF.FILE_TYPE , O.TXID , AF.STATUS_ID "
                        + " FROM OPD O LEFT OUTER JOIN ATTACH_FILE AF ON O.TXID = AF.TXID "
                        + " WHERE O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLAF += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLAF, objParam_1);
        }

        /// <summary>
        /// Lists the diagnosis rows of each visit with the USE status. Visits with no ODX row
        /// appear once, with null diagnosis columns. ODX.STATUS_ID is returned rather than
        /// filtered.
        /// </summary>
        public DataTable rptODX(string pSTMS)
        {
            string SQLODX = " SELECT ODX.DIAG, ODX.DXTYPE, ODX.DRDX "
                        + " ,O.TXID , ODX.STATUS_ID "
                        + " FROM OPD O LEFT OUTER JOIN ODX ODX ON O.TXID = ODX.TXID "
                        + " WHERE O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLODX += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLODX, objParam_1);
        }

        /// <summary>
        /// Lists the procedure rows of each visit with the USE status, in the same left-joined form
        /// as rptODX. A visit with no OOP row appears once, with null OPER and DROPID.
        /// </summary>
        public DataTable rptOOP(string pSTMS)
        {
            string SQLOOP = " SELECT OOP.OPER , OOP.DROPID "
                        + " ,O.TXID , OOP.STATUS_ID "
                        + " FROM OPD O LEFT OUTER JOIN OOP OOP ON O.TXID = OOP.TXID "
                        + " WHERE O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLOOP += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLOOP, objParam_1);
        }

        /// <summary>
        /// Totals CHA9 amount and quantity for each visit, diagnosis code, type and status, for DRG
        /// and SVC types only. The type check is written into the text, so the STMS parameter, when
        /// present, is the only placeholder.
        /// </summary>
        public DataTable rptCHA9(string pSTMS)
        {
            string SQLCHA = " SELECT CHA9.DIAG_CODE, CHA9.TYPE , SUM(CHA9.AMOUNT) AS SUM_AMOUNT , SUM(CHA9.QTY) AS SUM_QTY "
            + " , O.TXID , CHA9.STATUS_ID "	
            + " FROM OPD O LEFT OUTER JOIN CHA9 CHA9 ON O.TXID = CHA9.TXID "
            + " WHERE "
            + " CHA9.TYPE IN ( " 
            + (int)DataManage.eChargeTypeFlag.DRG + "," 
            + (int)DataManage.eChargeTypeFlag.SVC 
            + ") AND O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLCHA += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }
            // GROUP BY and ORDER BY are appended together after the optional STMS condition. The
            // rows come out ordered by visit, then diagnosis code, then type.
            SQLCHA += " GROUP BY CHA9.DIAG_CODE, CHA9.TYPE , O.TXID , CHA9.STATUS_ID "
                + " ORDER BY O.TXID , CHA9.DIAG_CODE , CHA9.TYPE "; 

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLCHA, objParam_1);
        }

        /// <summary>
        /// Totals drug quantity and price for each visit and drug, keyed by STD_CODE_ID, DRUG_CODE
        /// and DRUG_NAME. Only drug rows with the USE status are counted.
        /// </summary>
        public DataTable rptDrug(string pSTMS)
        {
            // The summed PRICE is aliased SUM_AMOUNT, matching the amount column name used by the
            // charge queries.
            string SQLDRUG = " SELECT DRUG.STD_CODE_ID , DRUG.DRUG_CODE, DRUG.DRUG_NAME, SUM(DRUG.QTY) AS SUM_QTY, SUM(DRUG.PRICE) AS SUM_AMOUNT "
                + " ,O.TXID "
                + " FROM OPD O LEFT OUTER JOIN DRUG DRUG ON O.TXID = DRUG.TXID "
                + " WHERE O.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE 
                + " AND DRUG.STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE;
            System.Collections.ArrayList objParam1 = new System.Collections.ArrayList();
            if (!String.IsNullOrEmpty(pSTMS))
            {
                SQLDRUG += " AND O.STMS = ? ";
                objParam1.Add(new System.Data.OleDb.OleDbParameter("STMS", pSTMS));
            }

            // Drug name is part of the grouping, so the same code recorded under two different
            // names on one visit gives two rows.
            SQLDRUG += " GROUP BY DRUG.STD_CODE_ID , DRUG.DRUG_CODE, DRUG.DRUG_NAME, O.TXID ";

            int xx = 0;
            System.Data.OleDb.OleDbParameter[] objParam_1 = new System.Data.OleDb.OleDbParameter[objParam1.Count];
            foreach (System.Data.OleDb.OleDbParameter objSet in objParam1)
            {
                objParam_1[xx++] = objSet;
            }
            return OPRefer.DBManager.ExecuteQuery(SQLDRUG, objParam_1);
        }
    }
}
