/*
 * Keeps the application's reference lists as static DataTables and turns codes into display names.
 * The lists from the database (ICD-10, ICD-9, hospitals, diagnoses, error messages and drugs) are
 * each loaded once through their table class's search with an empty argument. They stay cached
 * until Clear. The diagnosis subtype, title, sex, approval and file type lists are built in code
 * from Const values. List properties and lookups over a cached table call their create method
 * first, so callers need no set-up step. Lookups filter with DataTable.Select and take the first
 * matching row, or return a fixed fallback value.
 */
using System;
using System.Data;

namespace OPRefer
{
    public class MasterManager
    {
        //variable
        private static DataTable dtICD10;
        /// <summary>
        /// Each field stays null until its create method fills it. Null is the only signal for
        /// loading, so setting a field back to null makes the next access reload it.
        /// </summary>
        private static DataTable dtICD9;
        private static DataTable dtDXSubType;
        private static DataTable dtTitle;
        private static DataTable dtSex;
        private static DataTable dtHospital;
        private static DataTable dtDiag;
        private static DataTable dtApprove;
        private static DataTable dtErrCode;
        private static DataTable dtFileType;
        private static DataTable dtDrug;        

        /// <summary>
        /// Resets only the database-backed lists, so the next access queries the database again.
        /// The subtype, title, sex, approval and file type tables are left alone, since they are
        /// rebuilt from Const values anyway.
        /// </summary>
        public static void Clear()
        {
            try
            {
                if (dtICD10 != null)
                {
                    // Clear empties the table in place before dropping it. A caller still holding
                    // a reference from the ICD10 property, for example as a bound data source,
                    // then sees no rows rather than the old data.
                    dtICD10.Clear();
                    dtICD10.Dispose();
                    dtICD10 = null;
                }
                if (dtICD9 != null)
                {
                    dtICD9.Clear();
                    dtICD9.Dispose();
                    dtICD9 = null;
                }
                if (dtHospital != null)
                {
                    dtHospital.Clear();
                    dtHospital.Dispose();
                    dtHospital = null;
                }
                if (dtDiag != null)
                {
                    dtDiag.Clear();
                    dtDiag.Dispose();
                    dtDiag = null;                    
                }
                if (dtErrCode != null)
                {
                    dtErrCode.Clear();
                    dtErrCode.Dispose();
                    dtErrCode = null;                    
                }
                if (dtDrug != null)
                {
                    dtDrug.Clear();
                    dtDrug.Dispose();
                    dtDrug = null;
                } 
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        #region ICD10 Method

        /// <summary>
        /// Returns the shared cached table itself. Rows a caller adds, edits or deletes change what
        /// every later lookup sees, until Clear.
        /// </summary>
        public static DataTable ICD10
        {
            get
            {
                createICD10Schema();
                return dtICD10;
            }
        }

        private static void createICD10Schema()
        {
            // Loads only while the field is null. Setting the primary key requires the loaded
            // ICD_CODE values to be unique and non-null.
            if (dtICD10 == null)
            {
                ICD10 tb = new ICD10();
                dtICD10 = tb.search("");
                dtICD10.PrimaryKey = new DataColumn[] { dtICD10.Columns["ICD_CODE"] };
            }
        }

        public static string GetICD10Name(String icdCode, Boolean mainDX)
        {
            createICD10Schema();

            if (dtICD10 != null)
            {
                // With mainDX the match is narrowed by two column flags. For example,
                // GetICD10Name("A09", true) builds the filter ICD_CODE = 'A09' and ACCPDX='Y' and
                // CODE_CAT ='D'. A code that exists without those flags then gets the fallback
                // text.
                String strMainDX = mainDX ? " and ACCPDX='Y' and CODE_CAT ='D' " : "";
                DataRow[] rows = dtICD10.Select("ICD_CODE = '" + icdCode + "'"+strMainDX);
                if (rows.Length > 0)
                {
                    return rows[0]["ICD_NAME"].ToString();
                }
            }
            // A miss returns this fixed text rather than null or an empty string, and the other
            // name lookups in this class use the same text.
            return "ไม่พบข้อมูล";
        }

        #endregion

        #region ICD9 Method

        public static DataTable ICD9
        {
            get
            {
                createICD9Schema();
                return dtICD9;
            }
        }

        /// <summary>
        /// Same one-time load as ICD-10, keyed on OPER_CODE.
        /// </summary>
        private static void createICD9Schema()
        {
            if (dtICD9 == null)
            {
                ICD9 tb = new ICD9();
                dtICD9 = tb.search("");
                dtICD9.PrimaryKey = new DataColumn[] { dtICD9.Columns["OPER_CODE"] };
            }
        }

        public static string GetICD9Name(String icdCode)
        {
            createICD9Schema();

            if (dtICD9 != null)
            {
                // No flag filter here, unlike GetICD10Name: the first row with this OPER_CODE is
                // used.
                DataRow[] rows = dtICD9.Select("OPER_CODE = '" + icdCode + "'");
                if (rows.Length > 0)
                {
                    return rows[0]["OPER_NAME"].ToString();
                }
            }
            return "ไม่พบข้อมูล";
        }

        #endregion

        #region DXSubType Method

        /// <summary>
        /// The first row has an empty ID, followed by the three Const subtypes. The ID column holds
        /// strings.
        /// </summary>
        private static void createDXSubTypeSchema()
        {
            if (dtDXSubType == null)
            {
                dtDXSubType = new DataTable();
                dtDXSubType.Columns.Add("ID", System.Type.GetType("System.String"));
                dtDXSubType.Columns.Add("Name", System.Type.GetType("System.String"));

                DataRow row = dtDXSubType.NewRow();
                row["ID"] = "";
                row["Name"] = "กรุณาเลือก";
                dtDXSubType.Rows.Add(row);

                row = dtDXSubType.NewRow();
                row["ID"] = Const.DXTYPE_COMORBIDITY;
                row["Name"] = "Comorbidity";
                dtDXSubType.Rows.Add(row);

                row = dtDXSubType.NewRow();
                row["ID"] = Const.DXTYPE_COMPLICATION;
                row["Name"] = "Complication";
                dtDXSubType.Rows.Add(row);

                row = dtDXSubType.NewRow();
                row["ID"] = Const.DXTYPE_OTHER;
                row["Name"] = "Other";
                dtDXSubType.Rows.Add(row);

            }
        }

        public static DataTable DXSubType
        {
            get
            {
                createDXSubTypeSchema();
                return dtDXSubType;
            }
        }

        public static string GetDXSubTypeName(String id)
        {
            createDXSubTypeSchema();

            // String concatenation turns a null id into an empty one, so GetDXSubTypeName(null)
            // and GetDXSubTypeName("") both match the empty-ID first row. They return its name,
            // not the fallback text.
            DataRow[] rows = dtDXSubType.Select("ID = '" + id + "'");
            if (rows.Length > 0)
            {
                return rows[0]["Name"].ToString();
            }
            return "ไม่พบข้อมูล";
        }

        #endregion

        #region Title Method

        /// <summary>
        /// Each title row carries a sex Const as its ID, so IDs repeat. Const.FEMALE is used by
        /// three rows and Const.MALE by two, with 0 on the blank first row and -1 on the last.
        /// Because of the repeats, ID cannot be a key, and filtering by ID returns every title of
        /// that sex, in the order added here.
        /// </summary>
        private static void createTitleSchema()
        {
            if (dtTitle == null)
            {
                dtTitle = new DataTable();
                dtTitle.Columns.Add("ID", System.Type.GetType("System.Int32"));
                dtTitle.Columns.Add("Name", System.Type.GetType("System.String"));

                DataRow row = dtTitle.NewRow();
                row["ID"] = 0;
                row["Name"] = "";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = Const.MALE;
                row["Name"] = "นาย";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = Const.FEMALE;
                row["Name"] = "นาง";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = Const.FEMALE;
                row["Name"] = "น.ส.";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = Const.MALE;
                row["Name"] = "ด.ช.";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = Const.FEMALE;
                row["Name"] = "ด.ญ.";
                dtTitle.Rows.Add(row);

                row = dtTitle.NewRow();
                row["ID"] = -1;
                row["Name"] = "อื่นๆ";
                dtTitle.Rows.Add(row);
            }
        }

        public static DataTable Title
        {
            get
            {
                createTitleSchema();
                return dtTitle;
            }
        }

        #endregion

        #region Sex Method

        /// <summary>
        /// Uses the same Const.MALE and Const.FEMALE values as Title. Apart from -1, every title ID
        /// matches the ID of one row here.
        /// </summary>
        private static void createSexSchema()
        {
            if (dtSex == null)
            {
                dtSex = new DataTable();
                dtSex.Columns.Add("ID", System.Type.GetType("System.Int32"));
                dtSex.Columns.Add("Name", System.Type.GetType("System.String"));

                DataRow row = dtSex.NewRow();
                row["ID"] = 0;
                row["Name"] = "";
                dtSex.Rows.Add(row);

                row = dtSex.NewRow();
                row["ID"] = Const.MALE;
                row["Name"] = "ชาย";
                dtSex.Rows.Add(row);

                row = dtSex.NewRow();
                row["ID"] = Const.FEMALE;
                row["Name"] = "หญิง";
                dtSex.Rows.Add(row);
            }
        }

        public static DataTable Sex
        {
            get
            {
                createSexSchema();
                return dtSex;
            }
        }

        #endregion

        #region Hospital Method

        /// <summary>
        /// Same one-time load pattern, keyed on HCODE.
        /// </summary>
        private static void createHospitalSchema()
        {
            if (dtHospital == null)
            {
                Hospital tb = new Hospital();
                dtHospital = tb.search("");
                dtHospital.PrimaryKey = new DataColumn[] { dtHospital.Columns["HCODE"] };                
            }
        }

        public static DataTable Hospital
        {
            get
            {
                createHospitalSchema();
                return dtHospital;
            }
        }

        public static string GetHospitalName(String hCode)
        {
            createHospitalSchema();
            
            if (dtHospital != null)
            {
                DataRow[] rows = dtHospital.Select("HCODE = '" + hCode + "'");
                if (rows.Length > 0)
                {                    
                    // Control characters are stripped from the stored name. The drug helpers below
                    // do the same, while the ICD, diagnosis and error texts are returned as
                    // stored.
                    return Util.removeControlChar(rows[0]["HNAME"].ToString());
                }
            }
            return "ไม่พบข้อมูล"; 
        }

        /// <summary>
        /// Returns true only when the hospital is found and its PROVINCE_ID, converted by
        /// Util.toInt, equals Const.PROVINCE_BKK. An unknown HCODE gives false, the same as a
        /// hospital in another province.
        /// </summary>
        public static Boolean isHospitalBangkok(String hCode)
        {
            createHospitalSchema();

            if (dtHospital != null)
            {
                DataRow[] rows = dtHospital.Select("HCODE = '" + hCode + "'");
                if (rows.Length > 0)
                {
                    int proID = Util.toInt(rows[0]["PROVINCE_ID"]);
                    if (proID == Const.PROVINCE_BKK)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region DIAG Method

        public static DataTable Diag
        {
            get
            {
                createDiagSchema();
                return dtDiag;
            }
        }

        /// <summary>
        /// No primary key is set on this list, unlike the other loaded ones, so repeated DIAG_CODE
        /// values are allowed and GetDiagName takes the first.
        /// </summary>
        private static void createDiagSchema()
        {
            if (dtDiag == null)
            {
                DIAG tb = new DIAG();
                dtDiag = tb.search("");                
            }
        }

        public static string GetDiagName(String diagCode)
        {
            createDiagSchema();

            if (dtDiag != null)
            {
                DataRow[] rows = dtDiag.Select("DIAG_CODE = '" + diagCode + "'");
                if (rows.Length > 0)
                {
                    return rows[0]["DIAG_NAME"].ToString();
                }
            }
            return "ไม่พบข้อมูล";
        }

        #endregion

        #region Approved Method

        /// <summary>
        /// The leading -1 row comes before the Const states. Each later row's Name matches exactly
        /// the text GetApproved returns for that state, so a state added or renamed must be changed
        /// in both places.
        /// </summary>
        private static void createApproveSchema()
        {
            if (dtApprove == null)
            {
                dtApprove = new DataTable();
                dtApprove.Columns.Add("ID", System.Type.GetType("System.Int32"));
                dtApprove.Columns.Add("Name", System.Type.GetType("System.String"));

                DataRow row = dtApprove.NewRow();
                row["ID"] = -1;
                row["Name"] = "กรุณาเลือก";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_INVALID;
                row["Name"] = "ข้อมูลไม่สมบรูณ์";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NEW;
                row["Name"] = "รอส่งข้อมูล";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_SENT;
                row["Name"] = "รอผลการตรวจสอบ";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_VERIFY_FAIL;
                row["Name"] = "ไม่ผ่านการตรวจสอบขั้นต้น";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_VERIFY_PASS;
                row["Name"] = "ผ่านการตรวจสอบขั้นต้น";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_REFER_ACCEPT;
                row["Name"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_REFER_NOT_ACCEPT;
                row["Name"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_APPEAL;
                row["Name"] = "อุทธรณ์";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NHSO_APPROVED;
                row["Name"] = "สปสช. ยอมรับผลอุทธรณ์";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NHSO_NOT_APPROVED;
                row["Name"] = "สปสช. ไม่ยอมรับผลอุทธรณ์";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NHSO_PAID;
                row["Name"] = "สปสช. อนุมติจ่าย";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NHSO_PAID_FROM_APPEAL;
                row["Name"] = "สปสช. อนุมติจ่าย (อุทธรณ์)";
                dtApprove.Rows.Add(row);

                row = dtApprove.NewRow();
                row["ID"] = Const.APPROVED_NOT_OPD;
                row["Name"] = "ไม่เข้าเงื่อนไขกรณี OPRefer";
                dtApprove.Rows.Add(row);

            }
        }
        public static DataTable Approved
        {
            get
            {
                createApproveSchema();
                return dtApprove;
            }
        }

        /// <summary>
        /// Uses its own chain of comparisons instead of the Approved table, so it works without
        /// building that table. A value that no branch matches returns "unk".
        /// </summary>
        public static String GetApproved(int approved)
        {
            if (approved == Const.APPROVED_INVALID)
            {
                return "ข้อมูลไม่สมบรูณ์";
            }
            else if (approved == Const.APPROVED_NEW)
            {
                return "รอส่งข้อมูล";
            }
            else if (approved == Const.APPROVED_SENT)
            {
                return "รอผลการตรวจสอบ";
            }
            else if (approved == Const.APPROVED_VERIFY_FAIL)
            {
                return "ไม่ผ่านการตรวจสอบขั้นต้น";
            }
            else if (approved == Const.APPROVED_VERIFY_PASS)
            {
                return "ผ่านการตรวจสอบขั้นต้น";
            }
            else if (approved == Const.APPROVED_REFER_ACCEPT)
            {
                return "สถานพยาบาลส่งต่อ ยอมรับ";
            }
            else if (approved == Const.APPROVED_REFER_NOT_ACCEPT)
            {
                return "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
            }
            else if (approved == Const.APPROVED_APPEAL)
            {
                return "อุทธรณ์";
            }
            else if (approved == Const.APPROVED_NHSO_APPROVED)
            {
                return "สปสช. ยอมรับผลอุทธรณ์";
            }
            else if (approved == Const.APPROVED_NHSO_NOT_APPROVED)
            {
                return "สปสช. ไม่ยอมรับผลอุทธรณ์";
            }
            else if (approved == Const.APPROVED_NHSO_PAID)
            {
                return "สปสช. อนุมติจ่าย";
            }
            else if (approved == Const.APPROVED_NHSO_PAID_FROM_APPEAL)
            {
                return "สปสช. อนุมติจ่าย (อุทธรณ์)";
            }
            else if (approved == Const.APPROVED_NOT_OPD)
            {
                return "ไม่เข้าเงื่อนไขกรณี OPRefer";
            }
            return "unk";
        }

        /// <summary>
        /// Allows editing only in the APPROVED_INVALID, APPROVED_NEW, APPROVED_VERIFY_FAIL,
        /// APPROVED_REFER_NOT_ACCEPT and APPROVED_NOT_OPD states. Every other value, including
        /// unknown ones, returns false.
        /// </summary>
        public static Boolean IsUpdatable(int approved)
        {
            if (approved == Const.APPROVED_INVALID || approved == Const.APPROVED_NEW || approved == Const.APPROVED_VERIFY_FAIL || approved == Const.APPROVED_REFER_NOT_ACCEPT || approved == Const.APPROVED_NOT_OPD)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Narrower than IsUpdatable: only APPROVED_NEW and APPROVED_INVALID, and both of those are
        /// also updatable.
        /// </summary>
        public static Boolean IsDeletable(int approved)
        {
            if (approved == Const.APPROVED_NEW || approved == Const.APPROVED_INVALID)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region MsgErr Method

        /// <summary>
        /// Same one-time load pattern, keyed on ERR_CODE.
        /// </summary>
        private static void createErrCodeSchema()
        {
            if (dtErrCode == null)
            {
                MsgErr tb = new MsgErr();
                dtErrCode = tb.search("");
                dtErrCode.PrimaryKey = new DataColumn[] { dtErrCode.Columns["ERR_CODE"] };
            }
        }

        public static DataTable MsgErr
        {
            get
            {
                createErrCodeSchema();
                return dtErrCode;
            }
        }

        /// <summary>
        /// An unknown code returns an empty string here, not the fallback text the other lookups
        /// use.
        /// </summary>
        public static String GetErrDetail(String ErrCode)
        {
            createErrCodeSchema();

            if (dtErrCode != null)
            {
                DataRow[] rows = dtErrCode.Select("ERR_CODE = '" + ErrCode + "'");
                if (rows.Length > 0)
                {
                    return rows[0]["ERR_DETAIL"].ToString();                    
                }
            }
            return "";
        }

        #endregion

        #region FileType Method

        /// <summary>
        /// A blank row with ID 0 comes first, then six document kinds from Const, with the "other"
        /// kind last.
        /// </summary>
        private static void createFileTypeSchema()
        {
            if (dtFileType == null)
            {
                dtFileType = new DataTable();
                dtFileType.Columns.Add("ID", System.Type.GetType("System.Int32"));
                dtFileType.Columns.Add("Name", System.Type.GetType("System.String"));

                DataRow row = dtFileType.NewRow();
                row["ID"] = 0;
                row["Name"] = "";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_REFER;
                row["Name"] = "สำเนาใบส่งต่อ";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_INVESTIGATE;
                row["Name"] = "สำเนาผลการตรวจชันสูตร";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_OPD_CARD;
                row["Name"] = "สำเนา OPD Card";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_PRESCRIPTION;
                row["Name"] = "สำเนาใบสั่งยา";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_DEBT;
                row["Name"] = "สำเนาใบแจ้งหนี้";
                dtFileType.Rows.Add(row);

                row = dtFileType.NewRow();
                row["ID"] = Const.FILE_TYPE_OTHER;
                row["Name"] = "อื่นๆ";
                dtFileType.Rows.Add(row);
            }
        }

        public static DataTable FileType
        {
            get
            {
                createFileTypeSchema();
                return dtFileType;
            }
        }

        /// <summary>
        /// ID is an Int32 column while the filter quotes id as text. Select converts the quoted
        /// value to the column type, so GetFileTypeName("0") matches the blank row. A non-numeric
        /// id makes Select throw, and nothing here catches it.
        /// </summary>
        public static string GetFileTypeName(String id)
        {
            createFileTypeSchema();

            DataRow[] rows = dtFileType.Select("ID = '" + id + "'");
            if (rows.Length > 0)
            {
                return rows[0]["Name"].ToString();
            }
            return "ไม่พบข้อมูล";
        }

        #endregion

        #region Drug Method

        /// <summary>
        /// Keyed on STD_CODE_ID. GetTradeName and GetStdCodeKey search by STD_CODE instead, which
        /// is not the key.
        /// </summary>
        private static void createDrugSchema()
        {
            if (dtDrug == null)
            {
                StdDrugCode tb = new StdDrugCode();
                dtDrug = tb.search("");
                dtDrug.PrimaryKey = new DataColumn[] { dtDrug.Columns["STD_CODE_ID"] };
            }
        }

        public static DataTable Drug
        {
            get
            {
                createDrugSchema();
                return dtDrug;
            }
        }

        /// <summary>
        /// If several rows share a STD_CODE, the first in table order supplies the name.
        /// </summary>
        public static string GetTradeName(String stdCode)
        {
            createDrugSchema();

            if (dtDrug != null)
            {
                DataRow[] rows = dtDrug.Select("STD_CODE = '" + stdCode + "'");
                if (rows.Length > 0)
                {
                    return Util.removeControlChar(rows[0]["TRADE_NAME"].ToString());
                }
            }
            return "ไม่พบข้อมูล";
        }

        /// <summary>
        /// Returns a two-element array of STD_CODE then TRADE_NAME, both with control characters
        /// stripped. A miss returns null, not the fallback text.
        /// </summary>
        public static string[] GetStdDrugDetail(int stdCodeID)
        {
            createDrugSchema();

            if (dtDrug != null)
            {
                DataRow[] rows = dtDrug.Select("STD_CODE_ID = '" + stdCodeID + "'");
                if (rows.Length > 0)
                {                    
                    return new String[] { Util.removeControlChar(rows[0]["STD_CODE"].ToString()), Util.removeControlChar(rows[0]["TRADE_NAME"].ToString())};
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetStdDrugDetail but returns only the trade name, takes the key as text,
        /// and gives the fallback text on a miss.
        /// </summary>
        public static string GetTradeNameByKey(String stdCodeID)
        {
            createDrugSchema();

            if (dtDrug != null)
            {
                DataRow[] rows = dtDrug.Select("STD_CODE_ID = '" + stdCodeID + "'");
                if (rows.Length > 0)
                {
                    return Util.removeControlChar(rows[0]["TRADE_NAME"].ToString());
                }
            }
            return "ไม่พบข้อมูล"; 
        }

        /// <summary>
        /// Converts a key to its STD_CODE. A miss returns the fallback text, not an empty string.
        /// </summary>
        public static string GetStdCode(String stdCodeID)
        {
            createDrugSchema();

            if (dtDrug != null)
            {
                DataRow[] rows = dtDrug.Select("STD_CODE_ID = '" + stdCodeID + "'");
                if (rows.Length > 0)
                {
                    return Util.removeControlChar(rows[0]["STD_CODE"].ToString());
                }
            }
            return "ไม่พบข้อมูล";
        }

        /// <summary>
        /// Reverse of GetStdCode: STD_CODE to its key, returned as text. When a STD_CODE appears
        /// more than once, the first row's key is returned.
        /// </summary>
        public static string GetStdCodeKey(String stdCode)
        {
            createDrugSchema();

            if (dtDrug != null)
            {
                DataRow[] rows = dtDrug.Select("STD_CODE = '" + stdCode + "'");
                if (rows.Length > 0)
                {
                    return Util.removeControlChar(rows[0]["STD_CODE_ID"].ToString());
                }
            }
            return "ไม่พบข้อมูล";
        }
        #endregion
    }
}
