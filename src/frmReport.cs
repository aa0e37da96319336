/*
 * Shows one of several Crystal Reports in a maximized form, chosen by the report number the caller
 * sets before the form loads. Callers fill write-only properties, and their values become filters
 * for ReportCrystal queries. On Load the form picks a DataSetRpt table and fills it through one of
 * the insert methods. Each method runs its queries, turns codes into names through MasterManager
 * and looks up amounts in a second result table by TXID and code. When its driving query returns
 * no rows, every insert method still adds one row, so the report has data to bind.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OPRefer
{
    /// <summary>
    /// Each instance serves one report. The properties must be set after construction and before
    /// the form is shown, because frmReport_Load reads the fields once and nothing runs the fill
    /// again.
    /// </summary>
    public class frmReport : Office2007Form
    {
        #region "Attribute"

        /// <summary>
        /// Filter and header values for the report. All start null and change only through the
        /// write-only properties below. Which ones are used depends on the report: report 9 reads
        /// only fParaSTMS, report 8 reads none of them, and fParaReportNo picks the report.
        /// </summary>
        private string fParaHCode;
        private string fParaRefer;
        private string fParaPID;
        private string fParaDateOPDStart;
        private string fParaDateOPDEnd;
        /// <summary>
        /// Kept as text. The summary report converts it with Util.toInt before querying, while the
        /// other reports pass the string unchanged. Reports 5 and 6 also copy it into their STATUS
        /// column.
        /// </summary>
        private string fParaApproved;
        private string fParaLotNo;
        private string fParaSTMA;
        private string fParaClinicApproveDateYM;
        /// <summary>
        /// Display text only. It is written into PARA_DATEOPD for the report header and never
        /// filters anything; the date range reaches the queries through fParaDateOPDStart and
        /// fParaDateOPDEnd.
        /// </summary>
        private string fParaYearMonth_Desc;
        /// <summary>
        /// Compared with "1" to "9" in frmReport_Load. Any other value, null included, leaves the
        /// viewer without a report source. Rows of reports 1 to 3 also carry this value in
        /// PARA_REPORT_NO.
        /// </summary>
        private string fParaReportNo;
        /// <summary>
        /// The only value passed to the queries behind report 9's seven tables. The reply report
        /// also prints it in PARA_STMS.
        /// </summary>
        private string fParaSTMS;
        private string fParaSTMP;

        /// <summary>
        /// Setter-only properties. Each stores its value with no validation or trimming, so null or
        /// empty values reach the queries as they are.
        /// </summary>
        public string ParaHCode
        {
            set
            {
                fParaHCode = value;
            }
        }

        public string ParaRefer
        {
            set
            {
                fParaRefer = value;
            }
        }

        public string ParaPID
        {
            set
            {
                fParaPID = value;
            }
        }

        public string ParaDateOPDStart
        {
            set
            {
                fParaDateOPDStart = value;
            }
        }

        public string ParaDateOPDEnd
        {
            set
            {
                fParaDateOPDEnd = value;
            }
        }

        public string ParaApproved
        {
            set
            {
                fParaApproved = value;
            }
        }

        public string ParaLotNo
        {
            set
            {
                fParaLotNo = value;
            }
        }

        public string ParaSTMA
        {
            set
            {
                fParaSTMA = value;
            }
        }

        public string ParaClinicApproveDateYM
        {
            set
            {
                fParaClinicApproveDateYM = value;
            }
        }

        public string ParaYearMonth_Desc
        {
            set
            {
                fParaYearMonth_Desc = value;
            }
        }

        public string ParaReportNo
        {
            set
            {
                fParaReportNo = value;
            }
        }

        public string ParaSTMS
        {
            set
            {
                fParaSTMS = value;
            }
        }
        public string ParaSTMP
        {
            set
            {
                fParaSTMP = value;
            }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// InitializeComponent sets a default TitleText. Assigning text afterwards replaces it, so
        /// both the title bar and the window caption show the caller's text.
        /// </summary>
        public frmReport(string text)
        {
            InitializeComponent();
            this.TitleText = text;
            this.Text = text;
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Builds one output row per row of the count query; the sum query only serves as a lookup
        /// by REFER. For example, counts for two REFER values with a sum row for only one of them
        /// give two rows: one with that sum in SUMOFAMOUNT and one with 0.
        /// </summary>
        private void insertDtCompensateSummary(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtCount = rcrystal.rptCompensateSummaryCount(fParaHCode, fParaRefer, fParaDateOPDStart, fParaDateOPDEnd, Util.toInt(fParaApproved), fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);
            DataTable dtSum = rcrystal.rptCompensateSummarySum(fParaHCode, fParaRefer, fParaDateOPDStart, fParaDateOPDEnd, Util.toInt(fParaApproved), fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);
            // An empty count result yields one row with only the header fields, even if the sum
            // query returned rows. This lets the report still print its title and filters.
            if (dtCount.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                // Blank when no REFER filter was given; otherwise the filter code is shown as its
                // hospital name.
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                dr["STATUS"] = fParaApproved.ToString();
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtCount.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                // HNAME holds the looked-up name and HCODE the raw code. An empty REFER gives an
                // empty name without calling MasterManager.
                dr["HNAME"] = string.IsNullOrEmpty(row["REFER"].ToString()) ? "" : MasterManager.GetHospitalName(row["REFER"].ToString());
                dr["HCODE"] = row["REFER"].ToString();
                dr["COUNTOFTXID"] = row["CountOfTXID"].ToString();
                // Only the first matching sum row is read; any further sum rows for the same REFER
                // are ignored.
                DataRow[] dRow = dtSum.Select("REFER = '" + row["REFER"].ToString() + "'");
                if(dRow.Length > 0)
                {
                    dr["SUMOFAMOUNT"] = Util.toDouble(dRow[0]["SumOfAMOUNT"].ToString());
                }
                else
                {
                    dr["SUMOFAMOUNT"] = 0;
                }
                // Every data row carries the raw approval filter text, the same value the
                // empty-result row uses.
                dr["STATUS"] = fParaApproved;
                dt.Rows.Add(dr);
            }            
        }

        /// <summary>
        /// Fills dtCompensate for reports 1 to 3 with one row per visit from rpt. Charge amounts
        /// come from the rptCHA table, which is queried with the same eleven filters and matched to
        /// each visit by TXID. The PARA_* columns repeat the filters on every row so each page can
        /// show them.
        /// </summary>
        private void insertDtCompensate(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtCHA = rcrystal.rptCHA(fParaHCode, fParaRefer, fParaPID, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved, fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);
            DataTable dtMain = rcrystal.rpt(fParaHCode, fParaRefer, fParaPID, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved, fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);

            // No visits: one row with only the header fields is added so the report still renders
            // its heading.
            if (dtMain.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_PID"] = fParaPID;
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                dr["PARA_REPORT_NO"] = fParaReportNo;
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtMain.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_PID"] = fParaPID;
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                dr["PARA_REPORT_NO"] = fParaReportNo;
                dr["PERSON_ID"] = row["PERSON_ID"].ToString();
                dr["FULLNAME"] = row["FULLNAME"].ToString();
                // HMAIN and HSUB hold hospital names only, not codes. An empty code gives an empty
                // name without a lookup.
                dr["HMAIN"] = string.IsNullOrEmpty(row["HOSPMAIN"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPMAIN"].ToString());
                dr["HSUB"] = string.IsNullOrEmpty(row["HOSPSUB"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPSUB"].ToString());
                dr["HN"] = row["HN"].ToString();
                // IS_AE values other than "1" and "0", null included, leave the column empty.
                string ae = "";
                if (row["IS_AE"].ToString() == "1")
                    ae = "AE";
                else if (row["IS_AE"].ToString() == "0")
                    ae = "refer";
                dr["IS_AE"] = ae;
                dr["DATEOPD"] = Util.formatDate(row["DATEOPD"].ToString());

                // The fourteen codes fill CHRGITEM01 to CHRGITEM14 in this order. The code at
                // index h goes to column h+1, padded to two digits, so "A1" at index 8 lands in
                // CHRGITEM09. Reordering the array moves amounts between report columns.
                string[] arrChrgitem = {"21","31","41","51","61","71","81","91","A1","B1","C1","D1","J1","H1"};
                double total = 0;
                for (int h = 0; h < arrChrgitem.Length; h++)
                {
                    // Only rows whose TYPE is the DRG flag count here; the CAT-flag amount is read
                    // separately below. Only the first matching row's SUM_AMOUNT is used.
                    DataRow[] dRow = dtCHA.Select("CHRGITEM = '" + arrChrgitem[h] + "' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.DRG);
                    if (dRow.Length > 0)
                    {
                        dr["CHRGITEM" + (h + 1).ToString("00")] = Util.toDouble(dRow[0]["SUM_AMOUNT"]);
                    }
                    else
                    {
                        dr["CHRGITEM" + (h + 1).ToString("00")] = 0;
                    }
                    // The total is read back from the column just written, so a code with no match
                    // adds 0. For example, 100 under "21" and 50 under "31" with no other matches
                    // give SUM_CHRGITEM 150.
                    total += Util.toDouble(dr["CHRGITEM" + (h + 1).ToString("00")]);
                }
                dr["SUM_CHRGITEM"] = total;

                // Matched by TXID and the CAT flag only, with no CHRGITEM condition; only the
                // first match is kept.
                DataRow[] dRow1 = dtCHA.Select("TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.CAT);
                if (dRow1.Length > 0)
                {
                    dr["CHRGK1"] = Util.toDouble(dRow1[0]["SUM_AMOUNT"]);
                }
                else
                {
                    dr["CHRGK1"] = 0;
                }
                // SUM_TOTAL gets the same DRG total as SUM_CHRGITEM; CHRGK1 is not added to it.
                dr["SUM_TOTAL"] = total;
                dr["APPROVED"] = Util.toInt(row["APPROVED"]);
                dr["CLINIC_REASON"] = row["CLINIC_REASON"].ToString();
                // STATUS_NAME gets one of two fixed Thai labels, for the accept and the not-accept
                // constants. Any other approval value leaves it empty.
                if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_ACCEPT)
                {
                    dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                }
                else if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_NOT_ACCEPT)
                {
                    dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills dtCheckSummary for report 4 with one row per row of rptCheckSummary. Accepted and
        /// not-accepted counts per REFER come from the rptCheckSummaryCount table. Both queries get
        /// the same nine filters; unlike the detail reports, no PID or STMP value is passed.
        /// </summary>
        private void insertDtCheckSummary(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtCount = rcrystal.rptCheckSummaryCount(fParaHCode, fParaRefer, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved,
                fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS);

            DataTable dtMain = rcrystal.rptCheckSummary(fParaHCode, fParaRefer, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved,
                fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS);
            if (dtMain.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtMain.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_DATEOPD"] = fParaYearMonth_Desc;
                dr["REFER"] = row["REFER"].ToString();
                dr["REFER_NAME"] = string.IsNullOrEmpty(row["REFER"].ToString()) ? "" : MasterManager.GetHospitalName(row["REFER"].ToString());

                // Only the first row for this REFER and the accept value is read, and its count
                // comes from the SUM_AMOUNT column. With no such row, COUNT_PASS is 0.
                DataRow[] dRow = dtCount.Select("REFER = '" + row["REFER"].ToString() + "' AND APPROVED = " + Const.APPROVED_REFER_ACCEPT);
                if (dRow.Length > 0)
                {
                    dr["COUNT_PASS"] = Util.toInt(dRow[0]["SUM_AMOUNT"]);
                }
                else
                {
                    dr["COUNT_PASS"] = 0;
                }

                // Same lookup for the not-accept constant. A REFER with 3 accepted cases and no
                // rejected ones prints COUNT_PASS 3 and COUNT_FAIL 0.
                DataRow[] dRow1 = dtCount.Select("REFER = '" + row["REFER"].ToString() + "' AND APPROVED = " + Const.APPROVED_REFER_NOT_ACCEPT);
                if (dRow1.Length > 0)
                {
                    dr["COUNT_FAIL"] = Util.toInt(dRow1[0]["SUM_AMOUNT"]);
                }
                else
                {
                    dr["COUNT_FAIL"] = 0;
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills dtReply for report 7 from the same two queries and filters as insertDtCompensate.
        /// It keeps both hospital codes and names and adds the NHSO hospital pairs, error text and
        /// both reasons. Instead of per-code columns it stores a single total.
        /// </summary>
        private void insertDtReply(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();

            DataTable dtCHA = rcrystal.rptCHA(fParaHCode, fParaRefer, fParaPID, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved, fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);
            DataTable dtMain = rcrystal.rpt(fParaHCode, fParaRefer, fParaPID, fParaDateOPDStart, fParaDateOPDEnd, fParaApproved, fParaLotNo, fParaSTMA, fParaClinicApproveDateYM, fParaSTMS, fParaSTMP);
            // Empty result: the header row holds only PARA_REFER and PARA_LOTNO; PARA_STMS is
            // filled only on data rows.
            if (dtMain.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_LOTNO"] = fParaLotNo;
                dt.Rows.Add(dr);

                return;
            }
            foreach (DataRow row in dtMain.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = string.IsNullOrEmpty(fParaRefer) ? "" : MasterManager.GetHospitalName(fParaRefer);
                dr["PARA_LOTNO"] = fParaLotNo;
                dr["PARA_STMS"] = fParaSTMS;
                dr["PERSON_ID"] = row["PERSON_ID"].ToString();
                dr["FULLNAME"] = row["FULLNAME"].ToString();
                dr["HOSPMAIN"] = row["HOSPMAIN"].ToString();
                dr["HOSPMAIN_NAME"] = string.IsNullOrEmpty(row["HOSPMAIN"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPMAIN"].ToString());
                dr["HOSPSUB"] = row["HOSPSUB"].ToString();
                dr["HOSPSUB_NAME"] = string.IsNullOrEmpty(row["HOSPSUB"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPSUB"].ToString());
                dr["HOSPMAIN_NHSO"] = row["HOSPMAIN_NHSO"].ToString();
                dr["HOSPMAIN_NHSO_NAME"] = string.IsNullOrEmpty(row["HOSPMAIN_NHSO"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPMAIN_NHSO"].ToString());
                dr["HOSPSUB_NHSO"] = row["HOSPSUB_NHSO"].ToString();
                dr["HOSPSUB_NHSO_NAME"] = string.IsNullOrEmpty(row["HOSPSUB_NHSO"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPSUB_NHSO"].ToString());
                dr["DATEOPD"] = Util.formatDate(row["DATEOPD"].ToString());
                dr["HN"] = row["HN"].ToString();

                // Same fourteen codes and DRG filter as the compensate report, but the amounts are
                // only summed, not stored per code. Only the first matching row per code counts.
                string[] arrChrgitem = { "21", "31", "41", "51", "61", "71", "81", "91", "A1", "B1", "C1", "D1", "J1", "H1" };
                double total = 0;
                for (int h = 0; h < arrChrgitem.Length; h++)
                {
                    DataRow[] dRow = dtCHA.Select("CHRGITEM = '" + arrChrgitem[h] + "' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.DRG);
                    if (dRow.Length > 0)
                    {
                        total += Util.toDouble(dRow[0]["SUM_AMOUNT"]);
                    }
                    else
                    {
                        total += 0;
                    }
                }
                dr["SUM_TOTAL"] = total;
                // Error text is looked up by ERR_CODE. An empty code gives an empty string without
                // a lookup.
                dr["ERROR_DETAIL"] = string.IsNullOrEmpty(row["ERR_CODE"].ToString()) ? "" : MasterManager.GetErrDetail(row["ERR_CODE"].ToString());
                dr["CLINIC_REASON"] = row["CLINIC_REASON"].ToString();
                dr["NHSO_REASON"] = row["NHSO_REASON"].ToString();
                dt.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Builds the same dtCompensate layout as insertDtCompensate, for report 8. rptCHA and rpt
        /// are called without arguments, so none of the form's filter fields take part, and all
        /// PARA_* header columns are blank.
        /// </summary>
        private void insertDtBeforeSent(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtCHA = rcrystal.rptCHA();
            DataTable dtMain = rcrystal.rpt();
            if (dtMain.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = "";
                dr["PARA_PID"] = "";
                dr["PARA_DATEOPD"] = "";
                dr["PARA_REPORT_NO"] = "";
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtMain.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["PARA_REFER"] = "";
                dr["PARA_PID"] = "";
                dr["PARA_DATEOPD"] = "";
                dr["PARA_REPORT_NO"] = "";
                dr["PERSON_ID"] = row["PERSON_ID"].ToString();
                dr["FULLNAME"] = row["FULLNAME"].ToString();
                dr["HMAIN"] = string.IsNullOrEmpty(row["HOSPMAIN"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPMAIN"].ToString());
                dr["HSUB"] = string.IsNullOrEmpty(row["HOSPSUB"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPSUB"].ToString());
                dr["HN"] = row["HN"].ToString();
                string ae = "";
                if (row["IS_AE"].ToString() == "1")
                    ae = "AE";
                else if (row["IS_AE"].ToString() == "0")
                    ae = "refer";
                dr["IS_AE"] = ae;
                dr["DATEOPD"] = Util.formatDate(row["DATEOPD"].ToString());

                // Same code-to-column mapping as insertDtCompensate: index h goes to
                // CHRGITEM(h+1). SUM_CHRGITEM and SUM_TOTAL both get the DRG total, without
                // CHRGK1.
                string[] arrChrgitem = { "21", "31", "41", "51", "61", "71", "81", "91", "A1", "B1", "C1", "D1", "J1", "H1" };
                double total = 0;
                for (int h = 0; h < arrChrgitem.Length; h++)
                {
                    DataRow[] dRow = dtCHA.Select("CHRGITEM = '" + arrChrgitem[h] + "' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.DRG);
                    if (dRow.Length > 0)
                    {
                        dr["CHRGITEM" + (h + 1).ToString("00")] = Util.toDouble(dRow[0]["SUM_AMOUNT"]);
                    }
                    else
                    {
                        dr["CHRGITEM" + (h + 1).ToString("00")] = 0;
                    }
                    total += Util.toDouble(dr["CHRGITEM" + (h + 1).ToString("00")]);
                }
                dr["SUM_CHRGITEM"] = total;

                DataRow[] dRow1 = dtCHA.Select("TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.CAT);
                if (dRow1.Length > 0)
                {
                    dr["CHRGK1"] = Util.toDouble(dRow1[0]["SUM_AMOUNT"]);
                }
                else
                {
                    dr["CHRGK1"] = 0;
                }
                dr["SUM_TOTAL"] = total;
                dr["APPROVED"] = Util.toInt(row["APPROVED"]);
                dr["CLINIC_REASON"] = row["CLINIC_REASON"].ToString();
                if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_ACCEPT)
                {
                    dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                }
                else if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_NOT_ACCEPT)
                {
                    dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills dtOPD for report 9 with one row per visit. rptOPD supplies visit and patient
        /// fields, rptOPDCHA supplies charge amounts by TXID, code and charge type, and rptCar
        /// supplies amounts summed per TXID. Amounts are stored as formatted strings with grouping
        /// and two decimals, so 1234.5 is stored as "1,234.50".
        /// </summary>
        private void insertDtDisplayOPD(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtAmount = rcrystal.rptOPDCHA(fParaSTMS);
            DataTable dtMain = rcrystal.rptOPD(fParaSTMS);
            DataTable dtCar = rcrystal.rptCar(fParaSTMS);
            if (dtMain.Rows.Count <= 0)
            {
                //------ Object Dataset ------
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }

            // Holds the TXID of the last row written. A source row with the same TXID as the row
            // just before it is skipped, so only the first row of each run of equal TXIDs produces
            // output. Rows with the same TXID that are not adjacent each produce a row.
            string txid = "";
            foreach (DataRow row in dtMain.Rows)
            {
                if (!txid.Equals(row["TXID"].ToString()))
                {
                    DataRow dr = dt.NewRow();
                    dr["PERSON_ID"] = row["PERSON_ID"].ToString();
                    dr["HOSPMAIN"] = string.IsNullOrEmpty(row["HOSPMAIN"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPMAIN"].ToString());
                    dr["HOSPSUB"] = string.IsNullOrEmpty(row["HOSPSUB"].ToString()) ? "" : MasterManager.GetHospitalName(row["HOSPSUB"].ToString());
                    dr["HN"] = row["HN"].ToString();
                    dr["TXID"] = row["TXID"].ToString();
                    // Unlike the other reports, hospital fields here show "code - name". An empty
                    // code leaves the field empty.
                    dr["REFER"] = string.IsNullOrEmpty(row["REFER"].ToString()) ? "" : row["REFER"].ToString() + " - "+ MasterManager.GetHospitalName(row["REFER"].ToString());
                    dr["NHSO_REASON"] = row["NHSO_REASON"].ToString();
                    dr["HOSPMAIN_NHSO"] = string.IsNullOrEmpty(row["HOSPMAIN_NHSO"].ToString()) ? "" : row["HOSPMAIN_NHSO"].ToString() + " - " + MasterManager.GetHospitalName(row["HOSPMAIN_NHSO"].ToString());
                    dr["HOSPSUB_NHSO"] = string.IsNullOrEmpty(row["HOSPSUB_NHSO"].ToString()) ? "" : row["HOSPSUB_NHSO"].ToString() + " - " + MasterManager.GetHospitalName(row["HOSPSUB_NHSO"].ToString());
                    dr["ERR_CODE"] = string.IsNullOrEmpty(row["ERR_CODE"].ToString()) ? "" : row["ERR_CODE"].ToString();
                    dr["LOT_NO"] = row["LOT_NO"].ToString();
                    dr["REFER_DOC"] = row["REFER_DOC"].ToString();
                    dr["TITLE"] = row["TITLE"].ToString();
                    dr["FNAME"] = row["FNAME"].ToString();
                    dr["LNAME"] = row["LNAME"].ToString();                    
                    // SEX is compared as text with the MALE and FEMALE constants and becomes a
                    // fixed Thai label. Any other value leaves it empty.
                    if (row["SEX"].ToString().Equals(Const.MALE.ToString()))
                    {
                        dr["SEX"] = "ชาย";
                    }
                    else if (row["SEX"].ToString().Equals(Const.FEMALE.ToString()))
                    {
                        dr["SEX"] = "หญิง";
                    }
                    dr["DOB"] = Util.formatDate(row["DOB"].ToString());
                    DateTime now = DateTime.Today;
                    // Age counts whole years from DOB, read as year, month and day at character
                    // positions 0, 4 and 6. DOB therefore needs at least eight characters, or
                    // Substring throws. One year is subtracted when this year's birthday has not
                    // yet come: a birth year 30 below the current year with a birth month after
                    // the current month gives 29.
                    int age = now.Year - Util.toInt(row["DOB"].ToString().Substring(0, 4));
                    if (now.Month < Util.toInt(row["DOB"].ToString().Substring(4,2)) || (now.Month == Util.toInt(row["DOB"].ToString().Substring(4,2)) 
                        && now.Day < Util.toInt(row["DOB"].ToString().Substring(6,2)))) age--;
                    dr["AGE"] = age.ToString();
                    dr["REFER_NHSO"] = string.IsNullOrEmpty(row["REFER_NHSO"].ToString()) ? "" : row["REFER_NHSO"].ToString() + " - " + MasterManager.GetHospitalName(row["REFER_NHSO"].ToString());
                    dr["REFER_DATE"] = Util.formatDate(row["REFER_DATE"].ToString());
                    dr["DETAIL"] = row["DETAIL"].ToString();
                    dr["OPD_MEMO"] = row["OPD_MEMO"].ToString();
                    // Taken from the DIAG_CODE column; null and empty both become an empty string.
                    dr["CHA9_CODE"] = string.IsNullOrEmpty(row["DIAG_CODE"].ToString()) ? "" : row["DIAG_CODE"].ToString();
                    string ae = "";
                    // Here "1" gets a longer Thai label and "0" the text "Refer"; other values
                    // leave IS_AE empty.
                    if (row["IS_AE"].ToString() == "1")
                        ae = "A/E ในบัญชีเครือข่ายเดียวกัน";
                    else if (row["IS_AE"].ToString() == "0")
                        ae = "Refer";
                    dr["IS_AE"] = ae;
                    dr["DATEOPD"] = Util.formatDate(row["DATEOPD"].ToString());
                    // DATEOPD is stored as yyyyMMddHHmmss; the visit time is the HH:mm at the end of
                    // its short date-time form.
                    string dateTime = Util.formatShortDateTime(row["DATEOPD"].ToString());
                    dr["DATEOPD_TIME"] = dateTime.Substring(dateTime.Length - 5, 5);

                    // Twenty-eight codes. The first fourteen are looked up with the DRG flag into
                    // CHRGITEM01 to CHRGITEM14, and the last fourteen with the SVC flag into
                    // CHRGITEM15 to CHRGITEM28.
                    string[] arrChrgitem = {"21","31","41","51","61","71","81","91","A1","B1","C1","D1","J1","H1","22","32","42","52","62","72","82","92","A2","B2","C2","D2","J2","H2"};
                    for (int h = 0; h < (arrChrgitem.Length / 2); h++)
                    {
                        DataRow[] dRow = dtAmount.Select("CHRGITEM = '" + arrChrgitem[h] + "' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.DRG);
                        if (dRow.Length > 0)
                        {
                            dr["CHRGITEM" + (h + 1).ToString("00")] = Util.toDouble(dRow[0]["SUM_AMOUNT"]).ToString("#,##0.#0");
                        }
                        else
                        {
                            dr["CHRGITEM" + (h + 1).ToString("00")] = "0.00";
                        }
                    }
                    // After the loop, CHRGITEM02 is overwritten with the sum of CHRGITEM02, 03 and
                    // 04. For example, 100.00 + 50.00 + 25.00 shows as "175.00". CHRGITEM03 and 04
                    // keep their own values, and SUM1 leaves them out.
                    dr["CHRGITEM02"] = (Util.toDouble((dr["CHRGITEM02"].ToString())) + Util.toDouble(dr["CHRGITEM03"].ToString()) + Util.toDouble(dr["CHRGITEM04"].ToString())).ToString("#,##0.#0");

                    // Starts at index 14, so "22" fills CHRGITEM15 and "32" fills CHRGITEM16.
                    for (int h = arrChrgitem.Length / 2; h < arrChrgitem.Length; h++)
                    {
                        DataRow[] dRow = dtAmount.Select("CHRGITEM = '" + arrChrgitem[h] + "' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.SVC);
                        if (dRow.Length > 0)
                        {
                            dr["CHRGITEM" + (h + 1).ToString("00")] = Util.toDouble(dRow[0]["SUM_AMOUNT"]).ToString("#,##0.#0");
                        }
                        else
                        {
                            dr["CHRGITEM" + (h + 1).ToString("00")] = "0.00";
                        }
                    }
                    // Same merge for the SVC half: CHRGITEM16 becomes the sum of CHRGITEM16, 17
                    // and 18, which is the amounts of codes "32", "42" and "52". CHRGITEM17 and 18
                    // keep their own values.
                    dr["CHRGITEM16"] = (Util.toDouble((dr["CHRGITEM16"].ToString())) + Util.toDouble(dr["CHRGITEM17"].ToString()) + Util.toDouble(dr["CHRGITEM18"].ToString())).ToString("#,##0.#0");
                    dr["APPROVED"] = Util.toInt(row["APPROVED"]);
                    dr["CLINIC_REASON"] = row["CLINIC_REASON"].ToString();
                    if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_ACCEPT)
                    {
                        dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                    }
                    else if (Util.toInt(dr["APPROVED"].ToString()) == Const.APPROVED_REFER_NOT_ACCEPT)
                    {
                        dr["STATUS_NAME"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                    }
                    // All rptCar rows with this visit's TXID are summed, not just the first. An
                    // empty rptCar result or no match gives "0.00".
                    if (dtCar.Rows.Count > 0)
                    {
                        DataRow[] drCar = dtCar.Select("TXID = '" + row["TXID"].ToString() + "'");
                        double TOTALCARMTPP = 0;
                        for (int i = 0; i < drCar.Length; i++)
                        {
                            TOTALCARMTPP += Util.toDouble(drCar[i]["SUM_AMOUNT"]);
                        }
                        dr["CAR"] = TOTALCARMTPP.ToString("#,##0.#0");
                    }
                    else
                    {
                        dr["CAR"] = "0.00";
                    }
                    double TOTAL = 0;
                    //กรณีจำนวนเงิน 0
                    for (int i = 0; i < 14; i++)
                    {
                        if (i == 2 || i == 3) continue;
                        try
                        {
                            TOTAL += Util.toDouble(dr["CHRGITEM" + (i + 1).ToString("00")]);
                        }
                        catch (Exception)
                        {
                        }
                     }
                    dr["SUM1"] = TOTAL.ToString("#,##0.#0");
                    // All code "99" DRG rows for the visit are summed into DISCOUNT, which is then
                    // subtracted from SUM1. For example, SUM1 "500.00" and DISCOUNT "20.00" give
                    // TOTAL "480.00".
                    DataRow[] dRow99 = dtAmount.Select("CHRGITEM = '99' AND TXID = '" + row["TXID"].ToString() + "' AND TYPE = " + (int)DataManage.eChargeTypeFlag.DRG);
                    double TOTAL99 = 0;
                    for (int i = 0; i < dRow99.Length; i++)
                    {
                        TOTAL99 += Util.toDouble(dRow99[i]["SUM_AMOUNT"]);
                    }
                    dr["DISCOUNT"] = TOTAL99.ToString("#,##0.#0");

                    dr["TOTAL"] = (Util.toDouble(dr["SUM1"]) - Util.toDouble(dr["DISCOUNT"])).ToString("#,##0.#0");
                    // Updated only after a row is built, so the skip test compares against the
                    // last visit written.
                    txid = row["TXID"].ToString();
                    dt.Rows.Add(dr);
                }
            }            
       }

        /// <summary>
        /// Fills dtDiagMain for report 9 with main diagnoses from rptODX. The query result is both
        /// source and lookup, because each row is checked against the whole table. A TXID and DIAG
        /// pair that appears in several rows, one of them a main in-use diagnosis, therefore adds
        /// one output row per appearance.
        /// </summary>
        private void insertDtDisplayDiagMain(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtDiag = rcrystal.rptODX(fParaSTMS);
            if (dtDiag.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }
            int checkMain = 0;
            foreach (DataRow row in dtDiag.Rows)
            {
                DataRow dr = dt.NewRow();
                // Each diagnosis row looks up its own main diagnosis (DXTYPE '1', STATUS_ID 1) by
                // TXID and DIAG. Rows that do not match add nothing.
                DataRow[] dRow = dtDiag.Select(" DXTYPE = '1' AND STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND DIAG = '" + row["DIAG"].ToString() + "'");
                if (dRow.Length > 0)
                {
                    dr["DIAG_CODE"] = dRow[0]["DIAG"].ToString();
                    // DIAG_NAME shows the code, then " - ", then the ICD-10 name; an empty code
                    // gives an empty string.
                    dr["DIAG_NAME"] = string.IsNullOrEmpty(dRow[0]["DIAG"].ToString()) ? "" : dRow[0]["DIAG"].ToString() + " - " + MasterManager.GetICD10Name(dRow[0]["DIAG"].ToString(), false);
                    dr["DRDX"] = dRow[0]["DRDX"].ToString();
                    dr["TXID"] = dRow[0]["TXID"].ToString();
                    checkMain++;
                    dt.Rows.Add(dr);
                }
            }
            // Rows exist but none is a main in-use diagnosis: one row with empty fields is added,
            // so the table never stays empty.
            if(checkMain == 0)
            {
                DataRow dr = dt.NewRow();
                foreach (DataRow row in dtDiag.Rows)
                {
                    dr["DIAG_CODE"] = "";
                    dr["DIAG_NAME"] = "";
                    dr["DRDX"] = "";
                    dr["TXID"] = "";
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills dtDiag with the other diagnoses, those whose DXTYPE is not '1', using the same
        /// self-lookup as insertDtDisplayDiagMain. DIAG_NAME here holds only the ICD-10 name. When
        /// rows exist but none qualifies, nothing is added.
        /// </summary>
        private void insertDtDisplayDiag(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtDiag = rcrystal.rptODX(fParaSTMS);
            if (dtDiag.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtDiag.Rows)
            {
                DataRow dr = dt.NewRow();
                DataRow[] dRow = dtDiag.Select(" DXTYPE <> '1' AND STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND DIAG = '" + row["DIAG"].ToString() + "'");
                if (dRow.Length > 0)
                {
                    dr["DIAG_CODE"] = dRow[0]["DIAG"].ToString();
                    dr["DIAG_NAME"] = string.IsNullOrEmpty(dRow[0]["DIAG"].ToString()) ? "" : MasterManager.GetICD10Name(dRow[0]["DIAG"].ToString(), false);
                    dr["ODX_TYPE"] = dRow[0]["DXTYPE"].ToString();
                    dr["ODX_DRDX"] = dRow[0]["DRDX"].ToString();
                    dr["TXID"] = dRow[0]["TXID"].ToString();
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Fills dtOOP with in-use procedures, matching each row against the table by TXID and OPER
        /// with no type filter; names come from GetICD9Name. Rows not in use add nothing, and no
        /// fallback row is added when none qualifies.
        /// </summary>
        private void insertDtDisplayOOP(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtOOP = rcrystal.rptOOP(fParaSTMS);
            if (dtOOP.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtOOP.Rows)
            {
                DataRow dr = dt.NewRow();
                DataRow[] dRow = dtOOP.Select(" STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND OPER = '" + row["OPER"].ToString() + "'");
                if (dRow.Length > 0)
                {
                    dr["OPER_CODE"] = dRow[0]["OPER"].ToString();
                    dr["OPER_NAME"] = string.IsNullOrEmpty(dRow[0]["OPER"].ToString()) ? "" : MasterManager.GetICD9Name(dRow[0]["OPER"].ToString());
                    dr["DROPID"] = dRow[0]["DROPID"].ToString();
                    dr["TXID"] = dRow[0]["TXID"].ToString();
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Fills dtCHA9 with one numbered line per code per visit. A line is built only when
        /// DIAG_CODE differs from the last code written for the current TXID. A code that returns
        /// later in the same TXID, after another code, therefore yields a second line.
        /// </summary>
        private void insertDtDisplayCHA9(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtCHA9 = rcrystal.rptCHA9(fParaSTMS);
            if (dtCHA9.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }

            int iRunNo = 1;
            int amount = 0;
            string diagCode = "";
            string txid = "";
            foreach (DataRow row in dtCHA9.Rows)
            {
                // A new row is made for every source row but added only when the code changes;
                // rows not added are simply dropped.
                DataRow dr = dt.NewRow();
                if (!txid.Equals(row["TXID"].ToString()))
                {
                    // The running number behind the "6.n" label restarts at 1 for each new TXID,
                    // and so does the code last shown.
                    iRunNo = 1;
                    diagCode = "";
                    txid = row["TXID"].ToString();
                }
                if (!diagCode.Equals(row["DIAG_CODE"].ToString()))
                {
                    // Only the first in-use DRG row for this TXID and code is read: its SUM_AMOUNT
                    // gives AMOUNT_YES and its SUM_QTY starts the count.
                    DataRow[] dRow = dtCHA9.Select(" STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND DIAG_CODE = '" +
                    row["DIAG_CODE"].ToString() + "' AND TYPE =" + (int)DataManage.eChargeTypeFlag.DRG);

                    if (dRow.Length > 0)
                    {
                        dr["AMOUNT_YES"] = (Util.toDouble(dRow[0]["SUM_AMOUNT"].ToString())).ToString("#,##0.#0");
                        amount += Util.toInt(dRow[0]["SUM_QTY"].ToString());
                    }
                    else
                    {
                        dr["AMOUNT_YES"] = "0.00";
                    }

                    // The SVC row gives AMOUNT_NO and adds its SUM_QTY, so QTY is both quantities
                    // together. A DRG quantity of 2 and an SVC quantity of 1 give QTY 3 and, for
                    // the visit's first code, a label starting "6.1 " with 3 before the closing
                    // word.
                    DataRow[] dRow1 = dtCHA9.Select(" STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND DIAG_CODE = '" +
                    row["DIAG_CODE"].ToString() + "' AND TYPE =" + (int)DataManage.eChargeTypeFlag.SVC);
                    if (dRow1.Length > 0)
                    {
                        dr["AMOUNT_NO"] = (Util.toDouble(dRow1[0]["SUM_AMOUNT"].ToString())).ToString("#,##0.#0");
                        amount += Util.toInt(dRow1[0]["SUM_QTY"].ToString());
                    }
                    else
                    {
                        dr["AMOUNT_NO"] = "0.00";
                    }
                    dr["DIAG_CODE"] = row["DIAG_CODE"].ToString();
                    dr["DIAG_NAME"] = "6." + iRunNo + " " + MasterManager.GetDiagName(row["DIAG_CODE"].ToString()) + " จำนวน  " + amount + "  ครั้ง";
                    dr["QTY"] = amount;
                    dr["TXID"] = row["TXID"].ToString();
                    // amount is reset after each line so a quantity never carries into the next
                    // code.
                    iRunNo++;
                    amount = 0;
                    dt.Rows.Add(dr);
                    diagCode = row["DIAG_CODE"].ToString();
                }
            }
        }        

        /// <summary>
        /// Encodes the bitmap as PNG bytes for the IMAGE column. It disposes the bitmap it
        /// receives, so the caller must not use that instance afterwards.
        /// </summary>
        private byte[] BmpToBytes_MemStream(Bitmap bmp)
        {
            MemoryStream ms = new MemoryStream();
            // Save to memory using the Png format
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            byte[] bmpBytes = ms.ToArray();
            bmp.Dispose();
            ms.Close();

            return bmpBytes;
        }

        /// <summary>
        /// Fills dtImage with the in-use attachments of the statement's visits. Each file is read
        /// from WorkingDir/attach/TXID/FILE_NAME. An existing file's bytes go into IMAGE with
        /// ISEXIST_IMAGE 1; otherwise the built-in placeholder picture goes in with ISEXIST_IMAGE
        /// 0.
        /// </summary>
        private void insertDtImage(DataTable dt)
        {
            string workingDir = Session.WorkingDir;

            FileStream fs = null; BinaryReader br = null;

            // Encoded once, before the empty check. Every row without a file shares this same
            // array.
            byte[] imgDefault = BmpToBytes_MemStream(Properties.Resources.notavailable);

            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtAttach = rcrystal.rptAttachFile(fParaSTMS);

            if (dtAttach.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }

            foreach(DataRow row in dtAttach.Rows)
            {
                DataRow dr = dt.NewRow();
                // Single quotes in FILE_NAME are doubled so the filter's string literal stays
                // intact. A name such as a'b.png becomes a''b.png in the expression.
                DataRow[] dRow = dtAttach.Select(" STATUS_ID = " + (int)DataManage.eStatusIDFlag.USE + " AND TXID = '" + row["TXID"].ToString() + "' AND FILE_NAME = '" + row["FILE_NAME"].ToString().Replace("'", "''") + "'");

                if(dRow.Length>0)
                {
                    dr["TXID"] = dRow[0]["TXID"].ToString();
                    dr["FILE_NAME"] = dRow[0]["FILE_NAME"].ToString();
                    // FILE_TYPE is compared as text with six constants and replaced by a fixed
                    // Thai label. An unknown type leaves the column empty, but the row is still
                    // added.
                    if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_REFER.ToString()))
                    {
                        dr["FILE_TYPE"] = "สำเนาใบส่งต่อ";
                    }
                    else if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_INVESTIGATE.ToString()))
                    {
                        dr["FILE_TYPE"] = "สำเนาผลการตรวจชันสูตร";
                    }
                    else if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_OPD_CARD.ToString()))
                    {
                        dr["FILE_TYPE"] = "สำเนา OPD Card";
                    }
                    else if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_PRESCRIPTION.ToString()))
                    {
                        dr["FILE_TYPE"] = "สำเนาใบสั่งยา";
                    }
                    else if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_DEBT.ToString()))
                    {
                        dr["FILE_TYPE"] = "สำเนาใบแจ้งหนี้";
                    }
                    else if (dRow[0]["FILE_TYPE"].ToString().Equals(Const.FILE_TYPE_OTHER.ToString()))
                    {
                        dr["FILE_TYPE"] = "อื่น ๆ ";
                    }

                    // An exception while building the path or reading the file is caught, and that
                    // attachment gets no row. For example, a file longer than int.MaxValue bytes
                    // makes Convert.ToInt32 throw and is skipped.
                    try
                    {
                        // Uses forward slashes as separators; each attachment sits in a folder
                        // named after its TXID.
                        string fileAttach = string.Format("{0}/{1}/{2}/{3}", workingDir, "attach", dRow[0]["TXID"].ToString(),dRow[0]["FILE_NAME"].ToString());
                        if (File.Exists(fileAttach))
                        {
                            fs = new FileStream(fileAttach, FileMode.Open, FileAccess.Read);
                            br = new BinaryReader(fs);
                            byte[] imgData = new byte[fs.Length + 1];
                            imgData = br.ReadBytes(Convert.ToInt32(fs.Length));
                            dr["IMAGE"] = imgData;
                            dr["ISEXIST_IMAGE"] = 1;
                            dt.Rows.Add(dr);
                            br.Close();
                            fs.Close();
                        }
                        else
                        {
                            dr["IMAGE"] = imgDefault;
                            dr["ISEXIST_IMAGE"] = 0;
                            dt.Rows.Add(dr);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }            
        }

        /// <summary>
        /// Fills dtDrug with one row per drug line of rptDrug. QTY is formatted with grouping and
        /// no decimals, AMOUNT with two decimals: 1234 prints as "1,234" and 56.5 as "56.50".
        /// </summary>
        private void insertDtDrug(DataTable dt)
        {
            ReportCrystal rcrystal = new ReportCrystal();
            DataTable dtDrug = rcrystal.rptDrug(fParaSTMS);
            if (dtDrug.Rows.Count <= 0)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                return;
            }
            foreach (DataRow row in dtDrug.Rows)
            {
                DataRow dr = dt.NewRow();

                dr["TXID"] = row["TXID"].ToString();
                dr["STD_CODE_ID"] = row["STD_CODE_ID"].ToString();
                dr["DRUG_CODE"] = row["DRUG_CODE"].ToString();
                // An STD_CODE_ID that is empty or "0" means no standard code: the drug name is
                // shown alone and STD_CODE is empty. Otherwise the trade name from
                // GetTradeNameByKey is appended directly after the name, with no separator.
                dr["DRUG_NAME"] = row["DRUG_NAME"].ToString() + (string.IsNullOrEmpty(row["STD_CODE_ID"].ToString()) || row["STD_CODE_ID"].ToString() == "0" ? "" : MasterManager.GetTradeNameByKey(row["STD_CODE_ID"].ToString()));
                dr["STD_CODE"] = string.IsNullOrEmpty(row["STD_CODE_ID"].ToString()) || row["STD_CODE_ID"].ToString() == "0" ? "" : MasterManager.GetStdCode(row["STD_CODE_ID"].ToString());
                dr["QTY"] = Util.toDouble(row["SUM_QTY"].ToString()).ToString("#,##0");
                dr["AMOUNT"] = Util.toDouble(row["SUM_AMOUNT"].ToString()).ToString("#,##0.#0");

                dt.Rows.Add(dr);
            }

        }

        #endregion

        #region "Event"
        /// <summary>
        /// Runs once when the form loads, after the caller has set the properties. Numbers 1 and 2
        /// run identical code, as do 5 and 6. Reports 3 and 8 reuse the dtCompensate table, with a
        /// different layout or a different fill method.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            DataSetRpt rpt = new DataSetRpt();

            DataTable dt = null;
            if (fParaReportNo == "1")
            {
                dt = rpt.Tables["dtCompensate"];
                insertDtCompensate(dt);
                // A new report object is created on each load. It receives the filled table before
                // the viewer gets it, and Refresh then redraws with the new source.
                crCompensate cr001_1 = new crCompensate(); // CrystalReport Object
                cr001_1.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr001_1;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "2")
            {
                dt = rpt.Tables["dtCompensate"];
                insertDtCompensate(dt);
                crCompensate cr001_2 = new crCompensate(); // CrystalReport Object
                cr001_2.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr001_2;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "3")
            {
                dt = rpt.Tables["dtCompensate"];
                insertDtCompensate(dt);
                // Same data as reports 1 and 2, shown through the crCheck layout.
                crCheck cr002_3 = new crCheck(); // CrystalReport Object
                cr002_3.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr002_3;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "4")
            {
                dt = rpt.Tables["dtCheckSummary"];
                insertDtCheckSummary(dt);
                crCheckSummary cr002_4 = new crCheckSummary(); // CrystalReport Object
                cr002_4.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr002_4;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "5")
            {
                dt = rpt.Tables["dtCompensateSummary"];
                insertDtCompensateSummary(dt);
                crCompensateSummary cr003_5 = new crCompensateSummary(); // CrystalReport Object
                cr003_5.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr003_5;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "6")
            {
                dt = rpt.Tables["dtCompensateSummary"];
                insertDtCompensateSummary(dt);
                crCompensateSummary cr003_6 = new crCompensateSummary(); // CrystalReport Object
                cr003_6.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr003_6;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "7")
            {
                dt = rpt.Tables["dtReply"];
                insertDtReply(dt);
                crReply cr002_7 = new crReply(); // CrystalReport Object
                cr002_7.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr002_7;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "8")
            {
                dt = rpt.Tables["dtCompensate"];
                // Also fills dtCompensate, but through insertDtBeforeSent, so no filter applies.
                insertDtBeforeSent(dt);
                crBeforeSent cr004 = new crBeforeSent(); // CrystalReport Object
                cr004.SetDataSource(dt);
                crystalReportViewer1.ReportSource = cr004;
                this.crystalReportViewer1.Refresh();
            }
            else if (fParaReportNo == "9")
            {

                // Fills seven tables, all from fParaSTMS, and binds the whole data set so crOPD
                // can draw from each of them. dtDiag and dtOOP stay empty when rows come back but
                // none qualifies. dtImage stays empty when no row reaches the table.
                insertDtDisplayOPD(rpt.Tables["dtOPD"]);
                insertDtDisplayDiagMain(rpt.Tables["dtDiagMain"]);
                insertDtDisplayDiag(rpt.Tables["dtDiag"]);
                insertDtDisplayOOP(rpt.Tables["dtOOP"]);
                insertDtDisplayCHA9(rpt.Tables["dtCHA9"]);
                insertDtImage(rpt.Tables["dtImage"]);
                insertDtDrug(rpt.Tables["dtDrug"]);
                crOPD cr11 = new crOPD(); // CrystalReport Object
                cr11.SetDataSource(rpt);

                crystalReportViewer1.ReportSource = cr11;
                this.crystalReportViewer1.Refresh();
            }
        }
        #endregion

        #region "Designer"

        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks one CrystalReportViewer to fill the form with its group tree hidden. It also sets
        /// the icon and a default Thai title, opens the form maximized and wires Load to
        /// frmReport_Load; without that wiring no report would be filled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(596, 373);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmReport
            // 
            this.ClientSize = new System.Drawing.Size(596, 373);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TitleText = "รายละเอียดข้อมูลการจ่ายชดเชยค่าบริการผู้ป่วยนอก กรณีส่งต่อ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
