namespace OPRefer
{
    /// <summary>
    /// Shared codes for the program. STATUS_ENABLE is matched against stored STATUS_ID values in
    /// CHA9, so changing a value that is saved with data leaves existing rows under the old number.
    /// Each APPROVED_* code from 0 to 12 has a DESC_APPROVED_* text with the same suffix; add or
    /// change them as a pair. Charge category codes pair by position: CHRGITEMn ends in 1 and
    /// CHRGITEMn_2 ends in 2 with the same first character, e.g. CHRGITEM9 "A1" and CHRGITEM9_2
    /// "A2".
    /// </summary>
    class Const
    {
        /// <summary>
        /// These are selector numbers, not format patterns for ToString or ParseExact.
        /// </summary>
        public const int FORMAT_DATE_dd_MM_YYYY = 1;
        public const int FORMAT_DATE_MM_dd_YYYY = 2;
        /// <summary>
        /// ชื่อโปรแกรม
        /// </summary>
        public const string APP_NAME = "OPRefer";
        /// <summary>
        /// เวอร์ชั่นของโปรแกรม
        /// </summary>
        public const double APP_VERSION = 2.9;
       
        /// <summary>
        /// ข้อมูลไม่สมบรูณ์
        /// </summary>
        public const int APPROVED_INVALID = 0;
        /// <summary>
        /// ข้อมูลพร้อมส่งตรวจสอบ
        /// </summary>
        public const int APPROVED_NEW = 1;
        /// <summary>
        /// ส่งข้อมูลแล้ว
        /// </summary>
        public const int APPROVED_SENT = 2;
        /// <summary>
        /// ไม่ผ่านการตรวจสอบ
        /// </summary>
        public const int APPROVED_VERIFY_FAIL = 3;
        /// <summary>
        /// ตรวจสอบผ่าน
        /// </summary>
        public const int APPROVED_VERIFY_PASS = 4;
        /// <summary>
        /// ตอบรับ
        /// </summary>
        public const int APPROVED_REFER_ACCEPT = 5;
        /// <summary>
        /// ไม่ตอบรับ
        /// </summary>
        public const int APPROVED_REFER_NOT_ACCEPT = 6;
        /// <summary>
        /// อุทธรณ์
        /// </summary>
        public const int APPROVED_APPEAL = 7;
        /// <summary>
        /// สปสช. รับอุทธรณ์
        /// </summary>
        public const int APPROVED_NHSO_APPROVED = 8;
        /// <summary>
        /// สปสช. ไม่รับอุทธรณ์
        /// </summary>
        public const int APPROVED_NHSO_NOT_APPROVED = 9;
        /// <summary>
        /// ส่งเบิก
        /// </summary>
        public const int APPROVED_NHSO_PAID = 10;
        /// <summary>
        /// ส่งเบิก (อุทธรณ์)
        /// </summary>
        public const int APPROVED_NHSO_PAID_FROM_APPEAL = 11;
        /// <summary>
        /// ผู้ป่วยไม่เข้าเงื่อนไข OPRefer
        /// </summary>
        public const int APPROVED_NOT_OPD = 12;

        /// <summary>
        /// ข้อมูลไม่สมบรูณ์
        /// </summary>
        public const string DESC_APPROVED_INVALID = "ข้อมูลไม่สมบรูณ์";
        /// <summary>
        /// ข้อมูลพร้อมส่งตรวจสอบ
        /// </summary>
        public const string DESC_APPROVED_NEW = "รอส่งข้อมูล";
        /// <summary>
        /// ส่งข้อมูลแล้ว
        /// </summary>
        public const string DESC_APPROVED_SENT = "รอผลการตรวจสอบ";
        /// <summary>
        /// ไม่ผ่านการตรวจสอบ
        /// </summary>
        public const string DESC_APPROVED_VERIFY_FAIL = "ไม่ผ่านการตรวจสอบขั้นต้น";
        /// <summary>
        /// ตรวจสอบผ่าน
        /// </summary>
        public const string DESC_APPROVED_VERIFY_PASS = "ผ่านการตรวจสอบขั้นต้น";
        /// <summary>
        /// ตอบรับ
        /// </summary>
        public const string DESC_APPROVED_REFER_ACCEPT = "สถานพยาบาลส่งต่อ ยอมรับ";
        /// <summary>
        /// ไม่ตอบรับ
        /// </summary>
        public const string DESC_APPROVED_REFER_NOT_ACCEPT = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
        /// <summary>
        /// อุทธรณ์
        /// </summary>
        public const string DESC_APPROVED_APPEAL = "อุทธรณ์";
        /// <summary>
        /// สปสช. รับอุทธรณ์
        /// </summary>
        public const string DESC_APPROVED_NHSO_APPROVED = "สปสช. ยอมรับผลอุทธรณ์";
        /// <summary>
        /// สปสช. ไม่รับอุทธรณ์
        /// </summary>
        public const string DESC_APPROVED_NHSO_NOT_APPROVED = "สปสช. ไม่ยอมรับผลอุทธรณ์";
        /// <summary>
        /// ส่งเบิก
        /// </summary>
        public const string DESC_APPROVED_NHSO_PAID = "สปสช. อนุมติจ่าย";
        /// <summary>
        /// /// ส่งเบิก (อุทธรณ์)
        /// </summary>
        public const string DESC_APPROVED_NHSO_PAID_FROM_APPEAL = "สปสช. อนุมติจ่าย (อุทธรณ์)";
        /// <summary>
        /// ผู้ป่วยไม่เข้าเงื่อนไข OPRefer
        /// </summary>
        public const string DESC_APPROVED_NOT_OPD = "ไม่เข้าเงื่อนไขกรณี OPRefer";
        /// <summary>
        /// รหัสผิดพลาด ฯลฯ หรือข้อมูลเลขบัตรประชาชน, คำนำหน้าชื่อ, ชื่อ, นามสกุล ผิด
        /// </summary>
        public const string ERROR_HOSPITAL = "00004";
        /// <summary>
        /// ไม่พบรหสคำวินิจฉัยโรค
        /// </summary>
        public const string ERROR_ICD10 = "00007";
        /// <summary>
        /// ยอดเงิน (หมวด 9) ที่คำนวณได้ไม่เท่ากับ ยอดรวมเบิกจ่าย
        /// </summary>
        public const string ERROR_CHA = "00010";
        /// <summary>
        /// วันที่รับไว้รักษาเป็นวันที่นอก Financial Year/จ่ายเงินภายใน Financial Year
        /// </summary>
        public const string ERROR_DATEOPD = "00012";
        /// <summary>
        /// ประเภทยา ผิด
        /// </summary>
        public const string ERROR_DRUG_TYPE = "00017";
        /// <summary>
        /// ผู้ชาย
        /// </summary>
        public const int MALE = 1;
        /// <summary>
        /// ผู้หญิง
        /// </summary>
        public const int FEMALE = 2;
        /// <summary>
        /// สถานะ >> ใช้งาน
        /// </summary>
        public const int STATUS_ENABLE = 1;
        /// <summary>
        /// สถานะ >> ไม่ใช้งาน
        /// </summary>
        public const int STATUS_DISABLE = 2;
        /// <summary>
        /// ประเภทการวินิจฉัย ,โรคหลัก
        /// </summary>
        public const string DXTYPE_MAIN = "1";
        /// <summary>
        /// ประเภทการวินิจฉัย ,โรคร่วม
        /// </summary>
        public const string DXTYPE_COMORBIDITY = "2";
        /// <summary>
        /// ประเภทการวินิจฉัย ,โรคแทรก
        /// </summary>
        public const string DXTYPE_COMPLICATION = "3";
        /// <summary>
        /// ประเภทการวินิจฉัย ,อื่นๆ
        /// </summary>
        public const string DXTYPE_OTHER = "4";

        /// <summary>
        /// รหัสหมวดค่าใช้จ่าย
        /// ICD9
        /// </summary>
        public const string CHRGITEM1 = "21";
        /// <summary>
        ///ค่าห้อง
        /// </summary>
        public const string CHRGITEM2 = "31";
        /// <summary>
        /// ค่าอาหาร
        /// </summary>
        public const string CHRGITEM3 = "41";
        /// <summary>
        /// ค่าบริการเลือด
        /// </summary>
        public const string CHRGITEM4 = "51";
        /// <summary>
        /// ค่าอุปกรณ์
        /// </summary>
        public const string CHRGITEM5 = "61";
        /// <summary>
        /// ค่าทำหัตถการ
        /// </summary>
        public const string CHRGITEM6 = "71";
        /// <summary>
        ///ค่าทำหัตถการระหว่างผ่าตัด
        /// </summary>
        public const string CHRGITEM7 = "81";
        /// <summary>
        /// ค่าเวชภัณฑ์ที่ไม่ใช่ยา
        /// </summary>
        public const string CHRGITEM8 = "91";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางเทคนิคเฉพาะ(RT,EKG,EEG)
        /// </summary>
        public const string CHRGITEM9 = "A1";
        /// <summary>
        ///  ค่าตรวจวินิจฉัยทางพยาธิ
        /// </summary>
        public const string CHRGITEM10 = "B1";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางรังสี
        /// </summary>
        public const string CHRGITEM11 = "C1";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางห้องปฏิบัติการ
        /// </summary>
        public const string CHRGITEM12 = "D1";
        /// <summary>
        /// ค่าบริการทางการพยาบาล
        /// </summary>
        public const string CHRGITEM13 = "J1";
        /// <summary>
        ///  ค่าบริการทางทันตกรรม
        /// </summary>
        public const string CHRGITEM14 = "H1";

        /// <summary>
        /// รหัสหมวดค่าใช้จ่าย
        /// ICD10
        /// </summary>
        public const string CHRGITEM1_2 = "22";
        /// <summary>
        ///ค่าห้อง
        /// </summary>
        public const string CHRGITEM2_2 = "32";
        /// <summary>
        /// ค่าอาหาร
        /// </summary>
        public const string CHRGITEM3_2 = "42";
        /// <summary>
        /// ค่าบริการเลือด
        /// </summary>
        public const string CHRGITEM4_2 = "52";
        /// <summary>
        /// ค่าอุปกรณ์
        /// </summary>
        public const string CHRGITEM5_2 = "62";
        /// <summary>
        /// ค่าทำหัตถการ
        /// </summary>
        public const string CHRGITEM6_2 = "72";
        /// <summary>
        ///ค่าทำหัตถการระหว่างผ่าตัด
        /// </summary>
        public const string CHRGITEM7_2 = "82";
        /// <summary>
        /// ค่าเวชภัณฑ์ที่ไม่ใช่ยา
        /// </summary>
        public const string CHRGITEM8_2 = "92";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางเทคนิคเฉพาะ(RT,EKG,EEG)
        /// </summary>
        public const string CHRGITEM9_2 = "A2";
        /// <summary>
        ///  ค่าตรวจวินิจฉัยทางพยาธิ
        /// </summary>
        public const string CHRGITEM10_2 = "B2";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางรังสี
        /// </summary>
        public const string CHRGITEM11_2 = "C2";
        /// <summary>
        ///ค่าตรวจวินิจฉัยทางห้องปฏิบัติการ
        /// </summary>
        public const string CHRGITEM12_2 = "D2";
        /// <summary>
        /// ค่าบริการทางการพยาบาล
        /// </summary>
        public const string CHRGITEM13_2 = "J2";
        /// <summary>
        ///  ค่าบริการทางทันตกรรม
        /// </summary>
        public const string CHRGITEM14_2 = "H2";

        /// <summary>
        /// ยาใน ED LIST EDAE Refer
        /// </summary>
        public const string CHRGK1 = "K1";
        /// <summary>
        /// อื่นๆ
        /// </summary>
        public const string CHRG99 = "99";
        /// <summary>
        /// ถอนชำระเงิน
        /// </summary>
        public const int WITHDRAW = 1;
        /// <summary>
        /// ลดหย่อน
        /// </summary>
        public const int NOT_WITHDRAW = 2;
        /// <summary>
        /// ถอนชำระเงินแต่งบไม่พอ
        /// </summary>
        public const int PLB_WITHDRAW = 3;
        /// <summary>
        ///กรุงเทพมหานคร
        /// </summary>
        public const int PROVINCE_BKK = 1000;
        /// <summary>
        /// Section and key names are looked up by exact text in OPRefer.ini, so renaming one leaves
        /// values already saved under the old name unread.
        /// </summary>
        public const string INIFILE_SECTION_ORPREFER = "OPRefer";
        public const string INIFILE_KEY_WORK_DIR = "work_dir";
        public const string INIFILE_KEY_HCODE = "hcode";
        public const string INIFILE_KEY_VERSION = "exe_version";
        public const string INIFILE_KEY_LASTUSER = "lastuser";
        public const string INIFILE_KEY_SERVER = "server";
        public const string INIFILE_KEY_DISCOUNT = "discount";
        public const string INIFILE_KEY_COM_NO = "com_no";
        /// <summary>
        /// Bare folder names with no path separator or drive. They only mean something once joined
        /// to a base directory.
        /// </summary>
        public const string FOLDER_ATTACH = "attach";
        public const string FOLDER_TEMP = "temp";
        public const string FOLDER_TEMPLATE = "template";
        public const string FOLDER_DB = "db";
        public const string FOLDER_FILE = "file";
        /// <summary>
        /// File names carry their extension literally rather than being built from
        /// ACCESS_EXTENSION, ZIP_EXTENSION or TMP_EXTENSION. Changing an extension constant does
        /// not rename these, e.g. OPREFER_ACCDB stays "OPRefer.mdb".
        /// </summary>
        public const string OPREFER_INI = "OPRefer.ini";
        public const string OPREFER_ACCDB = "OPRefer.mdb";
        public const string LOG_ACCDB = "log.mdb";
        public const string MASTER_ACCDB = "master.mdb";
        public const string MASTER_OPZ = "master.opz";
        public const string MASTER_TMP = "master.tmp";
        public const string MASTER_TEMPLATE = "mschema.mdb";
        public const string DATA_ACCDB = "data.mdb";
        public const string RESULT_OPZ = "result.opz";
        public const string RESULT_ACCDB = "result.mdb";
        /// <summary>
        /// Extensions include the leading dot, so "master" + ZIP_EXTENSION gives "master.opz", the
        /// same text as MASTER_OPZ.
        /// </summary>
        public const string ACCESS_EXTENSION = ".mdb";
        public const string ZIP_EXTENSION = ".opz";
        public const string TMP_EXTENSION = ".tmp";
        /// <summary>
        /// Bare names with no slashes.
        /// </summary>
        public const string SERVER_WS_FOLDER = "ws2";
        public const string WS_FILE = "file_service.jsp";
        public const string WS_DATA = "data_service.jsp";
        /// <summary>
        /// This is text, not an int. Compare it with string equality, since the string "0" does not
        /// equal the int 0 as an object.
        /// </summary>
        public const string WS_FAILED = "0";
        /// <summary>
        /// No mode uses 0, so an int field left at its default matches neither TX_ONLINE nor
        /// TX_OFFLINE.
        /// </summary>
        public const int TX_ONLINE = 1;
        public const int TX_OFFLINE = 2;
        public const string DESC_NOT_FOUND_DATA = "ไม่พบข้อมูล";
        public const string DESC_DXMAIN_NOT_FOUND = "ไม่พบข้อมูลหรือไม่ใช่โรคหลัก";
        /// <summary>
        /// CASE_REFER and IMPORT_TYPE_OPREFER are 0, the default of an unset int. A field never
        /// assigned therefore reads as a refer case or an OPRefer import, not as unknown.
        /// </summary>
        public const int CASE_REFER = 0;
        public const int CASE_AE = 1;
        public const int IMPORT_TYPE_OPREFER = 0;
        public const int IMPORT_TYPE_ECLAIM = 1;
        /// <summary>
        /// File types run from 1 to 6 with no 0, so an unset int matches none of them.
        /// </summary>
        public const int FILE_TYPE_REFER = 1;
        public const int FILE_TYPE_INVESTIGATE = 2;
        public const int FILE_TYPE_OPD_CARD = 3;
        public const int FILE_TYPE_PRESCRIPTION = 4;
        public const int FILE_TYPE_DEBT = 5;
        public const int FILE_TYPE_OTHER = 6;
        public const int FILE_SIZE = 70000;
        public const int MAX_VALUE_CHA = 3000;
        /// <summary>
        /// Text "0", the same value as WS_FAILED but a separate constant; changing one does not
        /// change the other.
        /// </summary>
        public const string STD_CODE_KEY_ZERO = "0";
    }
}
