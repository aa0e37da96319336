/*
 * Imports a folder of DBF claim files into the application database, and can also copy visit data
 * into a history store. ImportEclaim scans the folder. getData loads each recognised file into one
 * of the DataTable fields by a key found in its name, and strikes that key from a list of required
 * names. Only when every required key was found does insert run. insert walks each OPD visit,
 * gathers the related patient, insurance, refer, diagnosis, operation, charge, accident and drug
 * rows by HN and date, and decides an error code and approval state. It then writes the visit and
 * its child rows, moving the progress bar and building the summary read through MSG. isWorking
 * must be true before an import; clearing it stops insert at the next visit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace OPRefer
{
    /// <summary>
    /// One instance keeps the loaded tables between the folder scan and insert, together with the
    /// run flag and the summary that insert appends to.
    /// </summary>
    class RegisterManager
    {
        /// <summary>
        /// Summary text built by insert and exposed by MSG. Each completed insert loop appends to
        /// it, so a second import on the same instance shows both summaries one after the other.
        /// </summary>
        private String fMsg="";
        /// <summary>
        /// Each of these tables holds the last DBF file whose name matched its key in getData.
        /// insert reads the OPD, PAT, INS, ORF, ODX, OOP, CHA, CHA9, AER and DRUG tables, all of
        /// which ImportEclaim requires before it calls insert.
        /// </summary>
        private DataTable dtINS;
        private DataTable dtPAT;
        private DataTable dtOPD;
        private DataTable dtORF;
        private DataTable dtODX;
        private DataTable dtOOP;
        private DataTable dtIPD;
        private DataTable dtIRF;
        private DataTable dtIDX;
        private DataTable dtIOP;
        private DataTable dtCHT;
        private DataTable dtCHA;
        private DataTable dtCHA9;
        private DataTable dtAER;
        private DataTable dtADP;
        private DataTable dtDRUG;

        /// <summary>
        /// Run flag, false by default. insert checks it before each visit and returns false once it
        /// is false, so callers must set isWorking to true before ImportEclaim or no visit is
        /// imported.
        /// </summary>
        private bool fIsWorking;
        /// <summary>
        /// Number of OPD rows in the current insert; it is the divisor for the progress bar and the
        /// OPD total in the summary.
        /// </summary>
        private int AllRow;
        private int ImportRow;

        public bool isWorking  
        {
            get { return fIsWorking; }
            set { fIsWorking = value; }
        }

        /// <summary>
        /// Read-only view of the import summary; it stays empty until an insert loop has finished.
        /// </summary>
        public String MSG
        {
            get { return fMsg; }
        }

        /// <summary>
        /// Copies visit data into the store opened with Session.LogDB. The OPD table is passed as a
        /// whole; every other table is written row by row in the fixed order ODX, OOP, CHA, CHA9,
        /// attachments, drugs. An exception is only written to the console, and the tables after
        /// the failing one are skipped, while rows already written stay.
        /// </summary>
        public void insertHistory(DataTable dtOPD,DataTable dtODX,DataTable dtOOP,DataTable dtCHA,
                DataTable dtCHA9,DataTable dtAttachFile,DataTable dtDRUG)
        {
            OleDbConnection conn = null;
            try
            {
                // When getDBConnection returns null, nothing is written and no error is reported
                // to the caller.
                conn = DBManager.getDBConnection(Session.LogDB);
                if (conn != null)
                {
                    new OPD().insertHistory(conn, dtOPD);
                    foreach (DataRow row in dtODX.Rows) { new ODX().insertODXHistory(conn, row); }
                    foreach (DataRow row in dtOOP.Rows) { new OOP().insertHistory(conn, row); }
                    foreach (DataRow row in dtCHA.Rows) { new CHA().insertCHAHistory(conn, row); }
                    foreach (DataRow row in dtCHA9.Rows) { new CHA9().insertHistory(conn, row); }
                    foreach (DataRow row in dtAttachFile.Rows) { new AttachFile().insertHistory(conn, row); }
                   foreach (DataRow row in dtDRUG.Rows) {new Drug().insertHistory(conn, row); }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (conn != null) { DBManager.closeConnection(conn); }
            }


        }
            /// <summary>
            /// Loads every DBF file in FolderPath, checks that the required set is complete, then
            /// runs insert and returns its result. On success the bar is set to 100 with a
            /// completion text. When insert fails, the bar goes to 0. When files are missing, the
            /// label lists their names. Any exception from the scan puts its message on the label
            /// and returns false.
            /// </summary>
            public bool ImportEclaim(String FolderPath, ProgressBarX process,LabelX lblProcess)
        {
            try
            {
                // Required keys, each separated by spaces. getData removes each key as its file is
                // found, so whatever remains after the scan names the missing files. The double
                // space after CHA lets the CHA branch remove "CHA " and still leave a separator
                // before AER.
                String missingFiles = " OPD PAT INS ORF ODX OOP CHA  AER CHA9 DRUG ";
                String[] aListFile = System.IO.Directory.GetFiles(FolderPath);

                foreach (String filePathName in aListFile)
                {
                    // The file name is the last backslash-separated part; e.g. "C:\data\OPD.DBF"
                    // gives "OPD.DBF", then "OPD" and "DBF". Only names whose second dot-separated
                    // part is DBF, in any case, are loaded; a file without a dot is skipped.
                    String[] pathParts = filePathName.Split('\\');
                    String FileName = pathParts[pathParts.Length-1];
                    String[] nameParts = FileName.Split('.');
                    if (nameParts.Length > 1 && nameParts[1].ToUpper().Equals("DBF"))
                    {
                        // getData receives the base name without extension, which also serves as
                        // the table name in the DBF query.
                        missingFiles = getData(FolderPath, nameParts[0], missingFiles);
                    }
                }
                // If every required file was found, only spaces remain and the result is "", which
                // starts the insert. Otherwise each remaining space becomes a comma, so names that
                // were far apart in the list show with repeated commas between them.
                missingFiles = missingFiles.Trim();
                missingFiles = missingFiles.Replace(" ", ",");
                if (missingFiles.Equals(""))
                {
                    bool status = insert(process, lblProcess);
                    if (status)
                    {
                        process.Value = 100;
                        lblProcess.Text = "นำเข้าข้อมูลเรียบร้อยแล้ว ทั้งหมด " ;
                    }
                    else
                    {
                        process.Value = 0;
                        // When insert failed while isWorking is still true, the label keeps the
                        // exception text that insert wrote. The cancel text replaces it only when
                        // the flag was cleared.
                        if (!fIsWorking)
                        {
                            lblProcess.Text = "ยกเลิกเรียบร้อยแล้ว ทั้งหมด ";
                        }
                    }
                    return status;
                }
                else
                {
                    process.Value = 0;
                    lblProcess.Text = "ไม่พบไฟล์ : " + missingFiles;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors from listing the folder or reading a DBF file end here, before any insert
                // has started.
                Console.WriteLine(ex.Message);
                lblProcess.Text = ex.Message;
            }
            return false;
        }
        /// <summary>
        /// Reads a whole DBF file as a DataTable through a connection opened on its folder, using
        /// the file's base name as the table name.
        /// </summary>
        private DataTable DBFtoDataTable(String path,String fileName)
        {
            String queryStr = " select * from " + fileName;
            return DBManager.ExecuteQuery(DBManager.getDBFConnection(path), true, queryStr);
            
        }
          /// <summary>
          /// Picks the target table by the first key that the upper-cased name contains, testing
          /// the keys in the order written; e.g. "OPD0115" fills dtOPD. A name holding several keys
          /// goes to the first branch that matches. Returns missingFiles with that key removed. A
          /// second file with the same key replaces the table and leaves the list unchanged, and a
          /// name matching no key changes nothing.
          /// </summary>
          private String getData(String FolderPath, String filename,String missingFiles)
        {
            if (filename.ToUpper().IndexOf("INS") != -1)
            {
                dtINS = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("INS", "");
            }
            else if (filename.ToUpper().IndexOf("PAT") != -1)
            {
                dtPAT = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("PAT", "");
            }
            else if (filename.ToUpper().IndexOf("OPD") != -1)
            {
                dtOPD = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("OPD", "");
            }
            else if (filename.ToUpper().IndexOf("ORF") != -1)
            {
                dtORF = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("ORF", "");
            }
            else if (filename.ToUpper().IndexOf("ODX") != -1)
            {
                dtODX = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("ODX", "");
            }
            else if (filename.ToUpper().IndexOf("OOP") != -1)
            {
                dtOOP = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("OOP", "");
            }
            else if (filename.ToUpper().IndexOf("IPD") != -1)
            {
                dtIPD = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("IPD", "");
            }
            else if (filename.ToUpper().IndexOf("IRF") != -1)
            {
                dtIRF = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("IRF", "");
            }
            else if (filename.ToUpper().IndexOf("IDX") != -1)
            {
                dtIDX = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("IDX", "");
            }
            else if (filename.ToUpper().IndexOf("IOP") != -1)
            {
                dtIOP = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("IOP", "");
            }
            else if (filename.ToUpper().IndexOf("CHT") != -1)
            {
                dtCHT = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("CHT", "");
            }
            else if (filename.ToUpper().IndexOf("CHA9") != -1)
            {
                dtCHA9 = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("CHA9", "");
            }
            else if (filename.ToUpper().IndexOf("CHA") != -1 && filename.ToUpper().IndexOf("CHA9") == -1)
            {
                dtCHA = DBFtoDataTable(FolderPath, filename);
                // Replacing "CHA " with its trailing space keeps "CHA9" intact in the list;
                // removing plain "CHA" would leave "9" behind.
                missingFiles = missingFiles.Replace("CHA ", "");
            }
            else if (filename.ToUpper().IndexOf("AER") != -1)
            {
                dtAER = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("AER", "");
            }
            else if (filename.ToUpper().IndexOf("ADP") != -1)
            {
                dtADP = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("ADP", "");
            }
            else if (filename.ToUpper().IndexOf("DRUG") != -1)
            {
                dtDRUG = DBFtoDataTable(FolderPath, filename);
                missingFiles = missingFiles.Replace("DRUG", "");
            }
            return missingFiles;
        }
        /// <summary>
        /// Imports every OPD visit not already stored, on one connection. For each visit it selects
        /// the matching rows from the other tables and derives flags from them, then sets an error
        /// code and approval state. It inserts the visit and, when that succeeds, its diagnoses,
        /// operations, charges, CHA9 rows and drugs. Returns false when cancelled through isWorking
        /// or when an exception escapes; rows written before that stay.
        /// </summary>
        private bool insert(ProgressBarX process, LabelX lblProcess)
        {
            bool status = true;
            OleDbConnection conn = null;
            try
            {
                conn = DBManager.getDBConnection();
                // cnt counts visits handled for the progress bar and cntRef counts visits
                // inserted. Each all/cnt pair holds a table's total rows and the rows inserted
                // from it, for the summary.
                int cnt = 0, cntRef = 0, allDX = 0, cntDX = 0, allOP = 0, cntOP = 0, allCha = 0, cntCha = 0, allCha9 = 0, cntCha9 = 0, allDrug = 0, cntDrug = 0;
                AllRow = dtOPD.Rows.Count;
                allDX = dtODX.Rows.Count;
                allOP = dtOOP.Rows.Count;
                allCha = dtCHA.Rows.Count;
                allCha9 = dtCHA9.Rows.Count; 
                allDrug =dtDRUG.Rows.Count;
           

                foreach (DataRow row in dtOPD.Rows)
                {
                        // Checked before each visit, so a cancel takes effect between visits and
                        // never part way through one.
                        if(!fIsWorking){
                            status=false;
                            break;
                        }
                
                    // Charge item codes for the IN lists below. They lack their outer quotes
                    // because the filter adds them: "IN ('" + "21','61" + "')" becomes IN
                    // ('21','61'). The IU and OT lists are joined into one IN list the same way.
                    String DruglistIU = "21','61','71','81','91','A1','B1','C1','D1','J1','H1";
                    String DruglistOT = "22','62','72','82','92','A2','B2','C2','D2','J2','H2";
                    String surgListIU = "31','41','51";
                    String surgListOT = "32','42','52";
                    // Related rows are matched on HN and on the visit's DATEOPD text compared with
                    // each table's own date column, so those dates must be written identically
                    // across the files.
                    DataRow[] pPAT = dtPAT.Select("HN = '" + row["HN"].ToString() + "'");
                    DataRow[] pINS = dtINS.Select("HN = '" + row["HN"].ToString() + "'");
                    DataRow[] pORF = dtORF.Select("HN = '" + row["HN"].ToString() + "' AND DATEOPD = '" + row["DATEOPD"].ToString() + "' AND REFERTYPE = '1' ");
                    DataRow[] pODX = dtODX.Select("HN = '" + row["HN"].ToString() + "' AND DATEDX = '" + row["DATEOPD"].ToString() + "'");
                    // Main diagnoses of the visit (DXTYPE 1). More than one marks the visit as a
                    // double refer.
                    DataRow[] pMainDX = dtODX.Select("HN = '" + row["HN"].ToString() + "' AND DATEDX = '" + row["DATEOPD"].ToString() + "' AND DXTYPE = '1' ");
                    DataRow[] pOOP = dtOOP.Select("HN = '" + row["HN"].ToString() + "' AND DATEOPD = '" + row["DATEOPD"].ToString() + "'");
                    DataRow[] pCHAIU = dtCHA.Select("HN = '" + row["HN"].ToString() + "' AND DATE = '" + row["DATEOPD"].ToString() + "' AND CHRGITEM IN ('" +  DruglistIU + "','" +  DruglistOT + "')");
                    DataRow[] pCHASURG = dtCHA.Select("HN = '" + row["HN"].ToString() + "' AND DATE = '" + row["DATEOPD"].ToString() + "' AND CHRGITEM IN ('" +  surgListIU + "','" +  surgListOT + "')");
                    DataRow[] pCHA9 = dtCHA9.Select("HN = '" + row["HN"].ToString() + "' AND DATEPAY = '" + row["DATEOPD"].ToString() + "'");
                    // Only accident rows with UCAE A or E count. Any such row makes the visit an
                    // AE case instead of a refer case.
                    DataRow[] pAER = dtAER.Select("HN = '" + row["HN"].ToString() + "' AND DATEOPD = '" + row["DATEOPD"].ToString() + "' AND UCAE IN('A','E') ");
                    DataRow[] pDRUG = dtDRUG.Select("HN = '" + row["HN"].ToString() + "' AND DATEOPD = '" + row["DATEOPD"].ToString() + "'");

                    bool isPastDate = false;
                    int countDate = 0;
                    // With an empty DATEOPD, countDate stays 0 and isPastDate stays false; oDate
                    // becomes "-" below.
                    if (!String.IsNullOrEmpty(row["DATEOPD"].ToString()))
                    {
                        // countDate counts days from 1 June 2009. DATEOPD is day/month/year in the
                        // Buddhist era, hence the 543 offset. For example, "15/06/2552" becomes 15
                        // June 2009, so countDate is 14. A positive value means the visit is after
                        // that day. A date that is no date leaves countDate 0; the format check
                        // below then keeps the visit from approval.
                        DateTime countFrom = new DateTime(2009, 6, 1);
                        // Only the part before the first space is used, so a value that carries a
                        // time keeps just its date.
                        String[] dateAndTime = row["DATEOPD"].ToString().Split(' ');
                        try
                        {
                            String[] arrDate = dateAndTime[0].Split('/');
                            int sDay = Util.toInt(arrDate[0]);
                            int sMonth = Util.toInt(arrDate[1]);
                            int sYear = Util.toInt(arrDate[2]) - 543;
                            DateTime sDate = new DateTime(sYear, sMonth, sDay);
                            TimeSpan subDate = new TimeSpan();
                            subDate = sDate.Subtract(countFrom);
                            countDate = subDate.Days;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                        // isPastDate feeds both the error code and the approval decision below.
                        if (Util.isBeforeNow(dateAndTime[0]))
                        {
                            isPastDate = true;
                        }
                    }
                    // Reading a column that the OPD file lacks throws. The catch turns that into
                    // an empty ReferDoc, which can then trigger the missing-refer condition.
                    String ReferDoc = "";
                    try
                    { 
                        ReferDoc = row["REFER_NO"].ToString();

                    }
                    catch (Exception ex)
                    {
                        ReferDoc = "";
                        Console.WriteLine(ex.Message);
                    }

                    // TIMEOPD must be four characters, HHMM; e.g. "0930" gives "093000", while
                    // "2460" or "930" sets the format flag. An empty value keeps "000000" and is
                    // not an error.
                    bool checktimeOPDFormatError = false;
                    String timeOPD = "000000";
                    if (!String.IsNullOrEmpty(row["TIMEOPD"].ToString()))
                    {
                        String sTimeOPD = row["TIMEOPD"].ToString();
                        if (sTimeOPD.Length == 4)
                        {
                            int h = Util.toInt(sTimeOPD.Substring(0, 2));
                            int m = Util.toInt(sTimeOPD.Substring(2, 2));
                            if (h <= 23 && m <= 59)
                            {
                                timeOPD = h.ToString("00") + m.ToString("00") + "00";
                            }
                            else
                            {
                            
                                checktimeOPDFormatError = true;
                            }
                        }
                        else
                        {
                            checktimeOPDFormatError = true;
                        }
                    }
                    bool isDoubleRefer = false;
                    if (pMainDX.Length > 1)
                    {
                        isDoubleRefer = true;
                    }
                    // With no INS row, isBKK stays false, which leads to the hospital error code
                    // and an invalid approval.
                    bool isBKK = false;
                    if (pINS.Count() > 0)
                    {
                        isBKK = MasterManager.isHospitalBangkok(pINS[0]["HOSPMAIN"].ToString());
                    }
                    // costIU sums the AMOUNT of drug and surgery charge items whose second
                    // character is 1. For example, items 21 at 300 and 31 at 200 give 500, while
                    // 22 or 32 are skipped. The total is compared against Const.MAX_VALUE_CHA
                    // below.
                    double costIU = 0;

                    foreach (DataRow importCHA in pCHAIU)
                    {
                        String chrgItem = importCHA["CHRGITEM"].ToString().ToUpper();
                        if(Util.toInt(chrgItem.Substring(1, 1))== 1){
                                costIU += Util.toDouble(importCHA["AMOUNT"].ToString());
                        }
                    }
                    foreach (DataRow importCHAS in pCHASURG)
                    {
                        String chrgItem = importCHAS["CHRGITEM"].ToString().ToUpper();
                        if (Util.toInt(chrgItem.Substring(1, 1)) == 1)
                        {
                            costIU += Util.toDouble(importCHAS["AMOUNT"].ToString());
                        }
                    }
                    
                    bool isEDrugTypeError = false;
                    // Reading TYPE throws when the DRUG file has no TYPE column. The flag then
                    // blocks approval and makes every stored drug of the visit get type 0; the
                    // value read here is not kept.
                    foreach (DataRow importDrug in pDRUG)
                    {
                        try { String DRUGTYPE = importDrug["TYPE"].ToString(); }
                        catch (Exception ex) { isEDrugTypeError = true; Console.WriteLine(ex.Message); }

                    }
                    // Defaults used when the PAT, ORF or INS row, or one of its values, is
                    // missing; the visit is still inserted with them.
                    String HCode = "-";
                    String HN = String.IsNullOrEmpty(row["HN"].ToString())?"-":row["HN"].ToString();
                    String oDate = String.IsNullOrEmpty(row["DATEOPD"].ToString()) ? "-" : Util.formatDBDateTime(row["DATEOPD"].ToString(),timeOPD);
                    String cid = "0000000000000";
                    String title = "-";
                    String fName = "-";
                    String lName= "-";
                    int sex = 0;
                    String dob = "-";
                    if (pPAT.Count() > 0) {
                        if (!String.IsNullOrEmpty(pPAT[0]["HCODE"].ToString())) { HCode = pPAT[0]["HCODE"].ToString(); }
                        if (!String.IsNullOrEmpty(pPAT[0]["PERSON_ID"].ToString())) { cid = pPAT[0]["PERSON_ID"].ToString(); }
                        if (!String.IsNullOrEmpty(pPAT[0]["TITLE"].ToString())) { title = pPAT[0]["TITLE"].ToString(); }
                        if (!String.IsNullOrEmpty(pPAT[0]["FNAME"].ToString())) { fName = pPAT[0]["FNAME"].ToString(); }
                        if (!String.IsNullOrEmpty(pPAT[0]["LNAME"].ToString())) { lName = pPAT[0]["LNAME"].ToString(); }
                        if (!String.IsNullOrEmpty(pPAT[0]["DOB"].ToString())) { dob = Util.formatDBDateTime(pPAT[0]["DOB"].ToString()); }
                        sex = Util.toInt(pPAT[0]["SEX"].ToString());
                    }
                    String Refer = "00000";
                    String RDate = "";
                    // Only the first ORF row with REFERTYPE 1 is used. Without one, RDate stays
                    // empty, which marks the visit invalid.
                    if (pORF.Count() > 0) {
                            RDate = Util.formatDBDateTime(pORF[0]["DATEREFER"].ToString());
                        if (!String.IsNullOrEmpty(pORF[0]["REFER"].ToString())){
                         Refer = pORF[0]["REFER"].ToString();
                        }
                    }
                    String HospMain = "00000";
                    String HospSub = "00000";
                    if (pINS.Count() > 0)
                    {
                        if (!String.IsNullOrEmpty(pINS[0]["HOSPMAIN"].ToString())) { HospMain = pINS[0]["HOSPMAIN"].ToString(); }
                        if (!String.IsNullOrEmpty(pINS[0]["HOSPSUB"].ToString())) { HospSub = pINS[0]["HOSPSUB"].ToString(); }
                    }
                    OPD opd = new OPD();
                    // Visits already stored for the same HCODE, HN and formatted date are skipped
                    // entirely, with all their child rows, and they do not advance the progress
                    // bar.
                    if (!opd.isExist(conn, HCode, HN, oDate))
                    {
                        //-----------For ODX<<
                        bool isDrugSub = false;
                        // isDrugSub is set when any drug charge of the visit is CHRGITEM8 or
                        // CHRGITEM8_2. Such a visit needs at least one CHA9 row to be approved.
                        foreach (DataRow importCHA in pCHAIU)
                        {
                           if(importCHA["CHRGITEM"].ToString().ToUpper().Equals(Const.CHRGITEM8) || 
                               importCHA["CHRGITEM"].ToString().ToUpper().Equals(Const.CHRGITEM8_2)){
                                isDrugSub = true;
                                break;
                           }
                        }
                        //-----------For ODX>>

                        
                        {
                            opd.TXID = "";
                            opd.HCODE = HCode;
                            opd.HN = HN;
                            opd.Refer = Refer;
                            opd.ReferDate = RDate;
                            opd.DateOPD = oDate;
                            opd.PersonID = cid;

                            // The title is normalised: one long form is shortened, and anything
                            // outside the fixed set of accepted titles becomes the catch-all
                            // value.
                            if(title.Equals("นางสาว")){ title = "น.ส."; }
                            else if(!title.Equals("นาย") && !title.Equals("นาง") && !title.Equals("น.ส.")
                                && !title.Equals("ด.ช.") && !title.Equals("ด.ญ.")){ title = "อื่นๆ"; }
                            opd.Title = title;
                            opd.FName = fName;
                            opd.LName = lName;
                            opd.Sex = sex;
                            opd.DOB = dob;
                            opd.HOSPMAIN = HospMain;
                            opd.HOSPSUB = HospSub;                           
                            opd.Detail = "";
                            opd.ReferDoc = ReferDoc;
                            opd.CreateDate = Util.Timestamp();
                            opd.ImportType = Const.IMPORT_TYPE_ECLAIM;
                            if (pAER.Length == 0)
                            {
                                opd.Case = Const.CASE_REFER;
                            }
                            else
                            {
                                opd.Case = Const.CASE_AE;

                            }
 
                            opd.StatusID = Const.STATUS_ENABLE;
                            opd.LastUpdate = Util.Timestamp();
                            opd.UserUpdate = Session.LoggedUser.UserID;
                            // Only the first matching condition sets ERRCode, so the order
                            // matters. For example, a visit with two main diagnoses and a failed
                            // hospital check gets ERROR_ICD10 only. A time format problem leaves
                            // ERRCode empty, yet the visit is still marked invalid below.
                            if (isDoubleRefer) { opd.ERRCode = Const.ERROR_ICD10; }
                            else if (!isBKK) { opd.ERRCode = Const.ERROR_HOSPITAL; }
                            else if (costIU > Const.MAX_VALUE_CHA) { opd.ERRCode = Const.ERROR_CHA; }
                            else if (String.IsNullOrEmpty(ReferDoc) && (countDate) > 0 && opd.Case == Const.CASE_REFER) { opd.ERRCode = "00010"; }
                            else if (isPastDate) { opd.ERRCode = Const.ERROR_DATEOPD; }
                            else if (checktimeOPDFormatError) { opd.ERRCode = ""; }
                            else if (isEDrugTypeError) { opd.ERRCode = Const.ERROR_DRUG_TYPE; }
                            else { opd.ERRCode = ""; }

                            // Any one of these conditions marks the visit APPROVED_INVALID: a
                            // missing ORF, INS or PAT row; cost over the limit; a missing ReferDoc
                            // on a later refer case; an empty refer date; a double refer; a failed
                            // hospital check; a sub drug charge without CHA9 rows; a date flagged
                            // by Util.checkFormatDateTime; a past date; a bad time; or a missing
                            // drug TYPE column.
                            if (pORF.Count() == 0 || pINS.Count() == 0 || pPAT.Count() == 0 || costIU > Const.MAX_VALUE_CHA
                                || (String.IsNullOrEmpty(ReferDoc) && (countDate) > 0 && opd.Case == Const.CASE_REFER)
                                || String.IsNullOrEmpty(opd.ReferDate) || isDoubleRefer || !isBKK || (isDrugSub && pCHA9.Count() == 0)
                                ||( Util.checkFormatDateTime((pORF.Count()==0)?"":pORF[0]["DATEREFER"].ToString()))
                                ||Util.checkFormatDateTime(row["DATEOPD"].ToString())
                                ||Util.checkFormatDateTime((pPAT.Count() ==0)?"":pPAT[0]["DOB"].ToString())
                                ||isPastDate
                                ||checktimeOPDFormatError
                                ||isEDrugTypeError )
                            {
                                opd.Approved = Const.APPROVED_INVALID;
                            }
                            else
                            {
                                opd.Approved = Const.APPROVED_NEW;
                            }
                            // Child rows are written only when the visit insert succeeds, and each
                            // one takes opd.TXID as it reads after that call.
                            if (opd.insert(conn))
                            {
                                cntRef++;

                                foreach (DataRow importDX in pODX)
                                {
                                    // When the visit has two or more main diagnoses, none of them
                                    // is stored; diagnoses of other types are stored either way. A
                                    // DXTYPE at or above DXTYPE_OTHER is saved as DXTYPE_OTHER.
                                    if (!isDoubleRefer && Util.toInt(importDX["DXTYPE"].ToString()) == Util.toInt(Const.DXTYPE_MAIN))
                                    {
                                            ODX odxMain = new ODX();
                                            odxMain.TXID = opd.TXID;
                                            if (Util.toInt(importDX["DXTYPE"].ToString()) < Util.toInt(Const.DXTYPE_OTHER))
                                            {
                                                odxMain.DXType = importDX["DXTYPE"].ToString();
                                            }
                                            else
                                            {
                                                odxMain.DXType = Const.DXTYPE_OTHER;
                                            }
                                            odxMain.DIAG = importDX["DIAG"].ToString();
                                            odxMain.DRDX = importDX["DRDX"].ToString();
                                            odxMain.StatusID = Const.STATUS_ENABLE;
                                            odxMain.LastUpdate = Util.Timestamp();
                                            odxMain.UserUpdate = Session.LoggedUser.UserID;
                                            if (odxMain.insertODX(conn))
                                            {
                                                cntDX++;
                                            }
                                    }
                                    else if (Util.toInt(importDX["DXTYPE"].ToString()) != Util.toInt(Const.DXTYPE_MAIN))
                                    {
                                            ODX odxSub = new ODX();
                                            odxSub.TXID = opd.TXID;
                                            if (Util.toInt(importDX["DXTYPE"].ToString()) < Util.toInt(Const.DXTYPE_OTHER))
                                            {
                                                odxSub.DXType = importDX["DXTYPE"].ToString();
                                            }
                                            else
                                            {
                                                odxSub.DXType = Const.DXTYPE_OTHER;
                                            }

                                            odxSub.DIAG = importDX["DIAG"].ToString();
                                            odxSub.DRDX = importDX["DRDX"].ToString();
                                            odxSub.StatusID = Const.STATUS_ENABLE;
                                            odxSub.LastUpdate = Util.Timestamp();
                                            odxSub.UserUpdate = Session.LoggedUser.UserID;
                                            if (odxSub.insertODX(conn))
                                            {
                                                cntDX++;
                                            }
                                    }
                                }

                                // Every operation row of the visit is stored, with no filtering.
                                foreach (DataRow importOP in pOOP)
                                {

                                    OOP oop = new OOP();
                                    oop.TXID = opd.TXID;
                                    oop.OPER = importOP["OPER"].ToString();
                                    oop.DROPID = importOP["DROPID"].ToString();
                                    oop.StatusID = Const.STATUS_ENABLE;
                                    oop.LastUpdate = Util.Timestamp();
                                    oop.UserUpdate = Session.LoggedUser.UserID;
                                    if (oop.insert(conn))
                                    {
                                        cntOP++;
                                    }
                                }
                                // Each drug charge row is stored as is. CHRGK1 gets type CAT, a
                                // second character of 1 gets DRG, 2 gets SVC, and any other code
                                // keeps the default type of a new CHA.
                                foreach (DataRow importCHA in pCHAIU)
                                {
                                        String chrgItem = importCHA["CHRGITEM"].ToString().ToUpper();
                                        CHA cha = new CHA();
                                        cha.TXID = opd.TXID;
                                       cha.CHRGItem = chrgItem;
                                       if(cha.CHRGItem.ToUpper().Equals(Const.CHRGK1))
                                       {
                                           cha.Type = (int)DataManage.eChargeTypeFlag.CAT;
                                       }
                                       else if(Util.toInt(cha.CHRGItem.Substring(1, 1)) == 1)
                                        {
                                            cha.Type = (int)DataManage.eChargeTypeFlag.DRG;
                                        }
                                        else if(Util.toInt(cha.CHRGItem.Substring(1,1)) ==2)
                                        {
                                            cha.Type = (int)DataManage.eChargeTypeFlag.SVC;
                                        }
                                        cha.Amount = Util.toDouble(importCHA["AMOUNT"].ToString());
                                        cha.StatusID = Const.STATUS_ENABLE;
                                        cha.LastUpdate = Util.Timestamp();
                                        cha.UserUpdate = Session.LoggedUser.UserID;
                                        if (cha.insertCHA(conn))
                                        {
                                            cntCha++;
                                        }
                                }
                                // Surgery charges are not stored per row. Items with second
                                // character 1 are summed into costOPD and those with 2 into
                                // costIPD; e.g. 31 at 100 and 32 at 50 give a CHRGITEM2 row of 100
                                // and a CHRGITEM2_2 row of 50.
                                double costOPD = 0;
                                double costIPD = 0;
                                foreach (DataRow importCHA in pCHASURG)
                                {
                                    String chrgItem = importCHA["CHRGITEM"].ToString().ToUpper();
                                    if (Util.toInt(chrgItem.Substring(1, 1)) == 1)
                                    {
                                        costOPD += Util.toDouble(importCHA["AMOUNT"].ToString());
                                    }
                                    else if (Util.toInt(chrgItem.Substring(1, 1)) == 2)
                                    {
                                        costIPD += Util.toDouble(importCHA["AMOUNT"].ToString());
                                    }
                                }
                                if (pCHASURG.Count() > 0)
                                {
                                    CHA chaSurg = new CHA();
                                    chaSurg.TXID = opd.TXID;
                                    chaSurg.CHRGItem = Const.CHRGITEM2;
                                    chaSurg.Type = (int)DataManage.eChargeTypeFlag.DRG;
                                    chaSurg.Amount = costOPD;
                                    chaSurg.StatusID = Const.STATUS_ENABLE;
                                    chaSurg.LastUpdate = Util.Timestamp();
                                    chaSurg.UserUpdate = Session.LoggedUser.UserID;
                                    // The amount test comes first, so a zero sum skips the insert.
                                    // The same object is then changed and inserted again for the
                                    // second sum.
                                    if (costOPD>0 && chaSurg.insertCHA(conn)){
                                        cntCha++;
                                    }
                                    if (costIPD > 0){
                                        chaSurg.CHRGItem=Const.CHRGITEM2_2;
                                        chaSurg.Type = (int)DataManage.eChargeTypeFlag.SVC;
                                        chaSurg.Amount=costIPD;
                                        if (chaSurg.insertCHA(conn))
                                        {
                                            cntCha++;
                                        }
                                    }
                                }
                                // CHA9 rows are matched on DATEPAY and stored one per row.
                                foreach (DataRow importCHA9 in pCHA9)
                                {
                                    CHA9 cha9 = new CHA9();
                                    cha9.TXID = opd.TXID;
                                    cha9.DIAGCode = importCHA9["DIAG_CODE"].ToString().ToUpper();
                                    cha9.Type = Util.toInt(importCHA9["TYPE"].ToString());
                                    cha9.Qty = Util.toInt(importCHA9["QTY"].ToString());
                                    cha9.Amount = Util.toDouble(importCHA9["AMOUNT"].ToString());
                                    cha9.StatusID = Const.STATUS_ENABLE;
                                    cha9.LastUpdate = Util.Timestamp();
                                    cha9.UserUpdate = Session.LoggedUser.UserID;
                                    if (cha9.insert(conn))
                                    {
                                        cntCha9++;
                                    }

                                }
                                // Drug rows without DRUG_CODE_STD, or whose code GetStdCodeKey
                                // cannot resolve, are skipped and not counted.
                                foreach (DataRow importDrug in pDRUG)
                                {
                                    if (!String.IsNullOrEmpty(importDrug["DRUG_CODE_STD"].ToString()))
                                    {
                                        String keyDrugCaseIN = MasterManager.GetStdCodeKey(importDrug["DRUG_CODE_STD"].ToString());
                                        if (!String.IsNullOrEmpty(keyDrugCaseIN) && keyDrugCaseIN != Const.DESC_NOT_FOUND_DATA)
                                        {
                                            Drug drug = new Drug();
                                            drug.TXID = opd.TXID;
                                            drug.StdCodeID= keyDrugCaseIN;
                                            drug.DrugCode=(String.IsNullOrEmpty(drug.StdCodeID))? importDrug["DRUG_CODE"].ToString():"";
                                            drug.DrugName = (String.IsNullOrEmpty(drug.StdCodeID)) ? importDrug["DRUG_NAME"].ToString() : "";
                                            if (!isEDrugTypeError) { drug.Type = Util.toInt(importDrug["TYPE"].ToString()); } else { drug.Type = 0; }
                                            drug.QTY = Util.toInt(importDrug["QUANTITY"].ToString());
                                            drug.Price = Util.toDouble(importDrug["PRICE"].ToString());
                                            drug.StatusID = Const.STATUS_ENABLE;
                                            drug.LastUpdate = Util.Timestamp();
                                            drug.UserUpdate = Session.LoggedUser.UserID;
                                            if (drug.insert(conn))
                                            {
                                                cntDrug++;
                                            }
                                        }
                                    }
                                }
                            
                            }
                            // cnt counts new visits whether or not their insert succeeded, over
                            // all OPD rows. With 4 visits of which 1 already exists, the bar ends
                            // at 75, and ImportEclaim sets 100 afterwards on success. DoEvents
                            // lets the form handle events between visits, so a handler that clears
                            // isWorking stops the loop at the next visit.
                            cnt++;
                            process.Value = (cnt * 100) / AllRow;
                            Application.DoEvents();
                        }
                    }
                }
                // The summary reports, per table, the rows loaded and the rows inserted. It is
                // built whenever the loop ends without an exception, including after a cancel.
                ImportRow = cntRef;
                fMsg += "สรุปข้อมูลการ import ดังนี้\n";
                fMsg += "     OPD : ทั้งหมด " + AllRow + " นำเข้า " + cntRef + "\n";
                fMsg += "     ODX : ทั้งหมด " + allDX + " นำเข้า " + cntDX + "\n";
                fMsg += "     OOP : ทั้งหมด " + allOP + " นำเข้า " + cntOP + "\n";
                fMsg += "     CHA : ทั้งหมด " + allCha + " นำเข้า " + cntCha + "\n";
                fMsg += "     CHA9 : ทั้งหมด " + allCha9 + " นำเข้า " + cntCha9 + "\n";
                fMsg += "     DRUG : ทั้งหมด " + allDrug + " นำเข้า " + cntDrug + "\n"; 
            }
            catch (Exception ex)
            {
                // An exception ends the whole import. The label shows its message, and
                // ImportEclaim leaves that text in place.
                status = false;
                lblProcess.Text=ex.Message;
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (conn != null) { DBManager.closeConnection(conn); }
            }
            return status;
        }

        /// <summary>
        /// Counts OPD rows with the given APPROVED value, leaving out rows whose STATUS_ID is
        /// STATUS_DISABLE. Returns 0 when no row is read or an error occurs.
        /// </summary>
        public int countStatus(int status)
        {
            int count = 0;
            OleDbConnection conn = null;
            OleDbDataReader reader = null;
            OleDbCommand cmd = null;

            try
            {
                String sql = " select COUNT(*) AS CNT from OPD where APPROVED= ? AND STATUS_ID <> "+ Const.STATUS_DISABLE   ;
                conn = DBManager.getDBConnection();
                conn.Open();

                if (conn != null)
                {
                    cmd = new OleDbCommand(sql,conn);
                    // OleDb binds ? placeholders by position, so this parameter's name is not
                    // matched against the SQL text.
                    OleDbParameter param1 = new OleDbParameter("APPROVED", status);
                    cmd.Parameters.Add(param1);
                    reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        count = Util.toInt(reader["CNT"].ToString());
                    }
                
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();

                }
                reader = null;
                cmd = null;
                if (conn != null) { DBManager.closeConnection(conn); }
            }
            return count;
        }

    }
}
