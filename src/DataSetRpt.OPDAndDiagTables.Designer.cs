namespace OPRefer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetRpt")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSetRpt : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtOPDDataTable : global::System.Data.TypedTableBase<dtOPDRow> {
            
            private global::System.Data.DataColumn columnTXID;
            
            private global::System.Data.DataColumn columnPERSON_ID;
            
            private global::System.Data.DataColumn columnHOSPMAIN;
            
            private global::System.Data.DataColumn columnHOSPSUB;
            
            private global::System.Data.DataColumn columnHCODE;
            
            private global::System.Data.DataColumn columnREFER;
            
            private global::System.Data.DataColumn columnHN;
            
            private global::System.Data.DataColumn columnDATEOPD_TIME;
            
            private global::System.Data.DataColumn columnDATEOPD;
            
            private global::System.Data.DataColumn columnIS_AE;
            
            private global::System.Data.DataColumn columnAPPROVED;
            
            private global::System.Data.DataColumn columnCLINIC_REASON;
            
            private global::System.Data.DataColumn columnNHSO_REASON;
            
            private global::System.Data.DataColumn columnHOSPMAIN_NHSO;
            
            private global::System.Data.DataColumn columnHOSPSUB_NHSO;
            
            private global::System.Data.DataColumn columnERR_CODE;
            
            private global::System.Data.DataColumn columnLOT_NO;
            
            private global::System.Data.DataColumn columnREFER_DOC;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnFNAME;
            
            private global::System.Data.DataColumn columnLNAME;
            
            private global::System.Data.DataColumn columnSEX;
            
            private global::System.Data.DataColumn columnDOB;
            
            private global::System.Data.DataColumn columnAGE;
            
            private global::System.Data.DataColumn columnREFER_NHSO;
            
            private global::System.Data.DataColumn columnREFER_DATE;
            
            private global::System.Data.DataColumn columnDETAIL;
            
            private global::System.Data.DataColumn columnOPD_MEMO;
            
            private global::System.Data.DataColumn columnFILE_NAME;
            
            private global::System.Data.DataColumn columnFILE_TYPE;
            
            private global::System.Data.DataColumn columnOPER;
            
            private global::System.Data.DataColumn columnDROPID;
            
            private global::System.Data.DataColumn columnCHRGITEM01;
            
            private global::System.Data.DataColumn columnCHRGITEM02;
            
            private global::System.Data.DataColumn columnCHRGITEM03;
            
            private global::System.Data.DataColumn columnCHRGITEM04;
            
            private global::System.Data.DataColumn columnCHRGITEM05;
            
            private global::System.Data.DataColumn columnCHRGITEM06;
            
            private global::System.Data.DataColumn columnCHRGITEM07;
            
            private global::System.Data.DataColumn columnCHRGITEM08;
            
            private global::System.Data.DataColumn columnCHRGITEM09;
            
            private global::System.Data.DataColumn columnCHRGITEM10;
            
            private global::System.Data.DataColumn columnCHRGITEM11;
            
            private global::System.Data.DataColumn columnCHRGITEM12;
            
            private global::System.Data.DataColumn columnCHRGITEM13;
            
            private global::System.Data.DataColumn columnCHRGITEM14;
            
            private global::System.Data.DataColumn columnSUM_CHRGITEM;
            
            private global::System.Data.DataColumn columnCHRGK1;
            
            private global::System.Data.DataColumn columnSUM_TOTAL;
            
            private global::System.Data.DataColumn columnDIAG_NAME;
            
            private global::System.Data.DataColumn columnCHRGITEM15;
            
            private global::System.Data.DataColumn columnCHRGITEM16;
            
            private global::System.Data.DataColumn columnCHRGITEM17;
            
            private global::System.Data.DataColumn columnCHRGITEM18;
            
            private global::System.Data.DataColumn columnCHRGITEM19;
            
            private global::System.Data.DataColumn columnCHRGITEM20;
            
            private global::System.Data.DataColumn columnCHRGITEM21;
            
            private global::System.Data.DataColumn columnCHRGITEM22;
            
            private global::System.Data.DataColumn columnCHRGITEM23;
            
            private global::System.Data.DataColumn columnCHRGITEM24;
            
            private global::System.Data.DataColumn columnCHRGITEM25;
            
            private global::System.Data.DataColumn columnCHRGITEM26;
            
            private global::System.Data.DataColumn columnCHRGITEM27;
            
            private global::System.Data.DataColumn columnCHRGITEM28;
            
            private global::System.Data.DataColumn columnDISCOUNT;
            
            private global::System.Data.DataColumn columnSUM1;
            
            private global::System.Data.DataColumn columnCAR;
            
            private global::System.Data.DataColumn columnTOTAL;
            
            private global::System.Data.DataColumn columnSTATUS_NAME;
            
            private global::System.Data.DataColumn columnCHA9_CODE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOPDDataTable() {
                this.TableName = "dtOPD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PERSON_IDColumn {
                get {
                    return this.columnPERSON_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAINColumn {
                get {
                    return this.columnHOSPMAIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUBColumn {
                get {
                    return this.columnHOSPSUB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HCODEColumn {
                get {
                    return this.columnHCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFERColumn {
                get {
                    return this.columnREFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HNColumn {
                get {
                    return this.columnHN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATEOPD_TIMEColumn {
                get {
                    return this.columnDATEOPD_TIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATEOPDColumn {
                get {
                    return this.columnDATEOPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_AEColumn {
                get {
                    return this.columnIS_AE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APPROVEDColumn {
                get {
                    return this.columnAPPROVED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLINIC_REASONColumn {
                get {
                    return this.columnCLINIC_REASON;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NHSO_REASONColumn {
                get {
                    return this.columnNHSO_REASON;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAIN_NHSOColumn {
                get {
                    return this.columnHOSPMAIN_NHSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUB_NHSOColumn {
                get {
                    return this.columnHOSPSUB_NHSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ERR_CODEColumn {
                get {
                    return this.columnERR_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LOT_NOColumn {
                get {
                    return this.columnLOT_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFER_DOCColumn {
                get {
                    return this.columnREFER_DOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FNAMEColumn {
                get {
                    return this.columnFNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LNAMEColumn {
                get {
                    return this.columnLNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEXColumn {
                get {
                    return this.columnSEX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOBColumn {
                get {
                    return this.columnDOB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AGEColumn {
                get {
                    return this.columnAGE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFER_NHSOColumn {
                get {
                    return this.columnREFER_NHSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFER_DATEColumn {
                get {
                    return this.columnREFER_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DETAILColumn {
                get {
                    return this.columnDETAIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPD_MEMOColumn {
                get {
                    return this.columnOPD_MEMO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FILE_NAMEColumn {
                get {
                    return this.columnFILE_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FILE_TYPEColumn {
                get {
                    return this.columnFILE_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPERColumn {
                get {
                    return this.columnOPER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DROPIDColumn {
                get {
                    return this.columnDROPID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM01Column {
                get {
                    return this.columnCHRGITEM01;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM02Column {
                get {
                    return this.columnCHRGITEM02;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM03Column {
                get {
                    return this.columnCHRGITEM03;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM04Column {
                get {
                    return this.columnCHRGITEM04;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM05Column {
                get {
                    return this.columnCHRGITEM05;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM06Column {
                get {
                    return this.columnCHRGITEM06;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM07Column {
                get {
                    return this.columnCHRGITEM07;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM08Column {
                get {
                    return this.columnCHRGITEM08;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM09Column {
                get {
                    return this.columnCHRGITEM09;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM10Column {
                get {
                    return this.columnCHRGITEM10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM11Column {
                get {
                    return this.columnCHRGITEM11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM12Column {
                get {
                    return this.columnCHRGITEM12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM13Column {
                get {
                    return this.columnCHRGITEM13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM14Column {
                get {
                    return this.columnCHRGITEM14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUM_CHRGITEMColumn {
                get {
                    return this.columnSUM_CHRGITEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGK1Column {
                get {
                    return this.columnCHRGK1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUM_TOTALColumn {
                get {
                    return this.columnSUM_TOTAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIAG_NAMEColumn {
                get {
                    return this.columnDIAG_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM15Column {
                get {
                    return this.columnCHRGITEM15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM16Column {
                get {
                    return this.columnCHRGITEM16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM17Column {
                get {
                    return this.columnCHRGITEM17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM18Column {
                get {
                    return this.columnCHRGITEM18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM19Column {
                get {
                    return this.columnCHRGITEM19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM20Column {
                get {
                    return this.columnCHRGITEM20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM21Column {
                get {
                    return this.columnCHRGITEM21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM22Column {
                get {
                    return this.columnCHRGITEM22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM23Column {
                get {
                    return this.columnCHRGITEM23;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM24Column {
                get {
                    return this.columnCHRGITEM24;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM25Column {
                get {
                    return this.columnCHRGITEM25;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM26Column {
                get {
                    return this.columnCHRGITEM26;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM27Column {
                get {
                    return this.columnCHRGITEM27;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHRGITEM28Column {
                get {
                    return this.columnCHRGITEM28;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DISCOUNTColumn {
                get {
                    return this.columnDISCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUM1Column {
                get {
                    return this.columnSUM1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CARColumn {
                get {
                    return this.columnCAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TOTALColumn {
                get {
                    return this.columnTOTAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUS_NAMEColumn {
                get {
                    return this.columnSTATUS_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHA9_CODEColumn {
                get {
                    return this.columnCHA9_CODE;
                }
            }
            
            public event dtOPDRowChangeEventHandler dtOPDRowChanging;
            
            public event dtOPDRowChangeEventHandler dtOPDRowChanged;
            
            public event dtOPDRowChangeEventHandler dtOPDRowDeleting;
            
            public event dtOPDRowChangeEventHandler dtOPDRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOPDRow AdddtOPDRow(string TXID, string PERSON_ID, 
                        string HOSPMAIN, string HOSPSUB, string HCODE, 
                        string REFER, string HN, string DATEOPD_TIME, string DATEOPD, 
                        string IS_AE, string APPROVED, string CLINIC_REASON, 
                        string NHSO_REASON, string HOSPMAIN_NHSO, string HOSPSUB_NHSO, 
                        string ERR_CODE, string LOT_NO, string REFER_DOC, 
                        string TITLE, string FNAME, string LNAME, 
                        string SEX, string DOB, string AGE, 
                        string REFER_NHSO, string REFER_DATE, string DETAIL, 
                        string OPD_MEMO, string FILE_NAME, 
                        string FILE_TYPE, string OPER, string DROPID, 
                        string CHRGITEM01, string CHRGITEM02, string CHRGITEM03, 
                        string CHRGITEM04, string CHRGITEM05, string CHRGITEM06, 
                        string CHRGITEM07, string CHRGITEM08, string CHRGITEM09, 
                        string CHRGITEM10, string CHRGITEM11, string CHRGITEM12, 
                        string CHRGITEM13, string CHRGITEM14, string SUM_CHRGITEM, 
                        string CHRGK1, string SUM_TOTAL, string DIAG_NAME, 
                        string CHRGITEM15, string CHRGITEM16, string CHRGITEM17, 
                        string CHRGITEM18, string CHRGITEM19, string CHRGITEM20, 
                        string CHRGITEM21, string CHRGITEM22, string CHRGITEM23, 
                        string CHRGITEM24, string CHRGITEM25, string CHRGITEM26, 
                        string CHRGITEM27, string CHRGITEM28, string DISCOUNT, 
                        string SUM1, string CAR, string TOTAL, 
                        string STATUS_NAME, string CHA9_CODE) {
                dtOPDRow rowdtOPDRow = ((dtOPDRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TXID,
                        PERSON_ID,
                        HOSPMAIN,
                        HOSPSUB,
                        HCODE,
                        REFER,
                        HN,
                        DATEOPD_TIME,
                        DATEOPD,
                        IS_AE,
                        APPROVED,
                        CLINIC_REASON,
                        NHSO_REASON,
                        HOSPMAIN_NHSO,
                        HOSPSUB_NHSO,
                        ERR_CODE,
                        LOT_NO,
                        REFER_DOC,
                        TITLE,
                        FNAME,
                        LNAME,
                        SEX,
                        DOB,
                        AGE,
                        REFER_NHSO,
                        REFER_DATE,
                        DETAIL,
                        OPD_MEMO,
                        FILE_NAME,
                        FILE_TYPE,
                        OPER,
                        DROPID,
                        CHRGITEM01,
                        CHRGITEM02,
                        CHRGITEM03,
                        CHRGITEM04,
                        CHRGITEM05,
                        CHRGITEM06,
                        CHRGITEM07,
                        CHRGITEM08,
                        CHRGITEM09,
                        CHRGITEM10,
                        CHRGITEM11,
                        CHRGITEM12,
                        CHRGITEM13,
                        CHRGITEM14,
                        SUM_CHRGITEM,
                        CHRGK1,
                        SUM_TOTAL,
                        DIAG_NAME,
                        CHRGITEM15,
                        CHRGITEM16,
                        CHRGITEM17,
                        CHRGITEM18,
                        CHRGITEM19,
                        CHRGITEM20,
                        CHRGITEM21,
                        CHRGITEM22,
                        CHRGITEM23,
                        CHRGITEM24,
                        CHRGITEM25,
                        CHRGITEM26,
                        CHRGITEM27,
                        CHRGITEM28,
                        DISCOUNT,
                        SUM1,
                        CAR,
                        TOTAL,
                        STATUS_NAME,
                        CHA9_CODE};
                rowdtOPDRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtOPDRow);
                return rowdtOPDRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtOPDDataTable cln = ((dtOPDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtOPDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTXID = base.Columns["TXID"];
                this.columnPERSON_ID = base.Columns["PERSON_ID"];
                this.columnHOSPMAIN = base.Columns["HOSPMAIN"];
                this.columnHOSPSUB = base.Columns["HOSPSUB"];
                this.columnHCODE = base.Columns["HCODE"];
                this.columnREFER = base.Columns["REFER"];
                this.columnHN = base.Columns["HN"];
                this.columnDATEOPD_TIME = base.Columns["DATEOPD_TIME"];
                this.columnDATEOPD = base.Columns["DATEOPD"];
                this.columnIS_AE = base.Columns["IS_AE"];
                this.columnAPPROVED = base.Columns["APPROVED"];
                this.columnCLINIC_REASON = base.Columns["CLINIC_REASON"];
                this.columnNHSO_REASON = base.Columns["NHSO_REASON"];
                this.columnHOSPMAIN_NHSO = base.Columns["HOSPMAIN_NHSO"];
                this.columnHOSPSUB_NHSO = base.Columns["HOSPSUB_NHSO"];
                this.columnERR_CODE = base.Columns["ERR_CODE"];
                this.columnLOT_NO = base.Columns["LOT_NO"];
                this.columnREFER_DOC = base.Columns["REFER_DOC"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnFNAME = base.Columns["FNAME"];
                this.columnLNAME = base.Columns["LNAME"];
                this.columnSEX = base.Columns["SEX"];
                this.columnDOB = base.Columns["DOB"];
                this.columnAGE = base.Columns["AGE"];
                this.columnREFER_NHSO = base.Columns["REFER_NHSO"];
                this.columnREFER_DATE = base.Columns["REFER_DATE"];
                this.columnDETAIL = base.Columns["DETAIL"];
                this.columnOPD_MEMO = base.Columns["OPD_MEMO"];
                this.columnFILE_NAME = base.Columns["FILE_NAME"];
                this.columnFILE_TYPE = base.Columns["FILE_TYPE"];
                this.columnOPER = base.Columns["OPER"];
                this.columnDROPID = base.Columns["DROPID"];
                this.columnCHRGITEM01 = base.Columns["CHRGITEM01"];
                this.columnCHRGITEM02 = base.Columns["CHRGITEM02"];
                this.columnCHRGITEM03 = base.Columns["CHRGITEM03"];
                this.columnCHRGITEM04 = base.Columns["CHRGITEM04"];
                this.columnCHRGITEM05 = base.Columns["CHRGITEM05"];
                this.columnCHRGITEM06 = base.Columns["CHRGITEM06"];
                this.columnCHRGITEM07 = base.Columns["CHRGITEM07"];
                this.columnCHRGITEM08 = base.Columns["CHRGITEM08"];
                this.columnCHRGITEM09 = base.Columns["CHRGITEM09"];
                this.columnCHRGITEM10 = base.Columns["CHRGITEM10"];
                this.columnCHRGITEM11 = base.Columns["CHRGITEM11"];
                this.columnCHRGITEM12 = base.Columns["CHRGITEM12"];
                this.columnCHRGITEM13 = base.Columns["CHRGITEM13"];
                this.columnCHRGITEM14 = base.Columns["CHRGITEM14"];
                this.columnSUM_CHRGITEM = base.Columns["SUM_CHRGITEM"];
                this.columnCHRGK1 = base.Columns["CHRGK1"];
                this.columnSUM_TOTAL = base.Columns["SUM_TOTAL"];
                this.columnDIAG_NAME = base.Columns["DIAG_NAME"];
                this.columnCHRGITEM15 = base.Columns["CHRGITEM15"];
                this.columnCHRGITEM16 = base.Columns["CHRGITEM16"];
                this.columnCHRGITEM17 = base.Columns["CHRGITEM17"];
                this.columnCHRGITEM18 = base.Columns["CHRGITEM18"];
                this.columnCHRGITEM19 = base.Columns["CHRGITEM19"];
                this.columnCHRGITEM20 = base.Columns["CHRGITEM20"];
                this.columnCHRGITEM21 = base.Columns["CHRGITEM21"];
                this.columnCHRGITEM22 = base.Columns["CHRGITEM22"];
                this.columnCHRGITEM23 = base.Columns["CHRGITEM23"];
                this.columnCHRGITEM24 = base.Columns["CHRGITEM24"];
                this.columnCHRGITEM25 = base.Columns["CHRGITEM25"];
                this.columnCHRGITEM26 = base.Columns["CHRGITEM26"];
                this.columnCHRGITEM27 = base.Columns["CHRGITEM27"];
                this.columnCHRGITEM28 = base.Columns["CHRGITEM28"];
                this.columnDISCOUNT = base.Columns["DISCOUNT"];
                this.columnSUM1 = base.Columns["SUM1"];
                this.columnCAR = base.Columns["CAR"];
                this.columnTOTAL = base.Columns["TOTAL"];
                this.columnSTATUS_NAME = base.Columns["STATUS_NAME"];
                this.columnCHA9_CODE = base.Columns["CHA9_CODE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
                this.columnPERSON_ID = new global::System.Data.DataColumn("PERSON_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERSON_ID);
                this.columnHOSPMAIN = new global::System.Data.DataColumn("HOSPMAIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN);
                this.columnHOSPSUB = new global::System.Data.DataColumn("HOSPSUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB);
                this.columnHCODE = new global::System.Data.DataColumn("HCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHCODE);
                this.columnREFER = new global::System.Data.DataColumn("REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER);
                this.columnHN = new global::System.Data.DataColumn("HN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHN);
                this.columnDATEOPD_TIME = new global::System.Data.DataColumn("DATEOPD_TIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATEOPD_TIME);
                this.columnDATEOPD = new global::System.Data.DataColumn("DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATEOPD);
                this.columnIS_AE = new global::System.Data.DataColumn("IS_AE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_AE);
                this.columnAPPROVED = new global::System.Data.DataColumn("APPROVED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPROVED);
                this.columnCLINIC_REASON = new global::System.Data.DataColumn("CLINIC_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLINIC_REASON);
                this.columnNHSO_REASON = new global::System.Data.DataColumn("NHSO_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNHSO_REASON);
                this.columnHOSPMAIN_NHSO = new global::System.Data.DataColumn("HOSPMAIN_NHSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN_NHSO);
                this.columnHOSPSUB_NHSO = new global::System.Data.DataColumn("HOSPSUB_NHSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB_NHSO);
                this.columnERR_CODE = new global::System.Data.DataColumn("ERR_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERR_CODE);
                this.columnLOT_NO = new global::System.Data.DataColumn("LOT_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOT_NO);
                this.columnREFER_DOC = new global::System.Data.DataColumn("REFER_DOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER_DOC);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnFNAME = new global::System.Data.DataColumn("FNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFNAME);
                this.columnLNAME = new global::System.Data.DataColumn("LNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLNAME);
                this.columnSEX = new global::System.Data.DataColumn("SEX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEX);
                this.columnDOB = new global::System.Data.DataColumn("DOB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOB);
                this.columnAGE = new global::System.Data.DataColumn("AGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGE);
                this.columnREFER_NHSO = new global::System.Data.DataColumn("REFER_NHSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER_NHSO);
                this.columnREFER_DATE = new global::System.Data.DataColumn("REFER_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER_DATE);
                this.columnDETAIL = new global::System.Data.DataColumn("DETAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDETAIL);
                this.columnOPD_MEMO = new global::System.Data.DataColumn("OPD_MEMO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPD_MEMO);
                this.columnFILE_NAME = new global::System.Data.DataColumn("FILE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_NAME);
                this.columnFILE_TYPE = new global::System.Data.DataColumn("FILE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_TYPE);
                this.columnOPER = new global::System.Data.DataColumn("OPER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPER);
                this.columnDROPID = new global::System.Data.DataColumn("DROPID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDROPID);
                this.columnCHRGITEM01 = new global::System.Data.DataColumn("CHRGITEM01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM01);
                this.columnCHRGITEM02 = new global::System.Data.DataColumn("CHRGITEM02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM02);
                this.columnCHRGITEM03 = new global::System.Data.DataColumn("CHRGITEM03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM03);
                this.columnCHRGITEM04 = new global::System.Data.DataColumn("CHRGITEM04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM04);
                this.columnCHRGITEM05 = new global::System.Data.DataColumn("CHRGITEM05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM05);
                this.columnCHRGITEM06 = new global::System.Data.DataColumn("CHRGITEM06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM06);
                this.columnCHRGITEM07 = new global::System.Data.DataColumn("CHRGITEM07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM07);
                this.columnCHRGITEM08 = new global::System.Data.DataColumn("CHRGITEM08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM08);
                this.columnCHRGITEM09 = new global::System.Data.DataColumn("CHRGITEM09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM09);
                this.columnCHRGITEM10 = new global::System.Data.DataColumn("CHRGITEM10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM10);
                this.columnCHRGITEM11 = new global::System.Data.DataColumn("CHRGITEM11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM11);
                this.columnCHRGITEM12 = new global::System.Data.DataColumn("CHRGITEM12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM12);
                this.columnCHRGITEM13 = new global::System.Data.DataColumn("CHRGITEM13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM13);
                this.columnCHRGITEM14 = new global::System.Data.DataColumn("CHRGITEM14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM14);
                this.columnSUM_CHRGITEM = new global::System.Data.DataColumn("SUM_CHRGITEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_CHRGITEM);
                this.columnCHRGK1 = new global::System.Data.DataColumn("CHRGK1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGK1);
                this.columnSUM_TOTAL = new global::System.Data.DataColumn("SUM_TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_TOTAL);
                this.columnDIAG_NAME = new global::System.Data.DataColumn("DIAG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_NAME);
                this.columnCHRGITEM15 = new global::System.Data.DataColumn("CHRGITEM15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM15);
                this.columnCHRGITEM16 = new global::System.Data.DataColumn("CHRGITEM16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM16);
                this.columnCHRGITEM17 = new global::System.Data.DataColumn("CHRGITEM17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM17);
                this.columnCHRGITEM18 = new global::System.Data.DataColumn("CHRGITEM18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM18);
                this.columnCHRGITEM19 = new global::System.Data.DataColumn("CHRGITEM19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM19);
                this.columnCHRGITEM20 = new global::System.Data.DataColumn("CHRGITEM20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM20);
                this.columnCHRGITEM21 = new global::System.Data.DataColumn("CHRGITEM21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM21);
                this.columnCHRGITEM22 = new global::System.Data.DataColumn("CHRGITEM22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM22);
                this.columnCHRGITEM23 = new global::System.Data.DataColumn("CHRGITEM23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM23);
                this.columnCHRGITEM24 = new global::System.Data.DataColumn("CHRGITEM24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM24);
                this.columnCHRGITEM25 = new global::System.Data.DataColumn("CHRGITEM25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM25);
                this.columnCHRGITEM26 = new global::System.Data.DataColumn("CHRGITEM26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM26);
                this.columnCHRGITEM27 = new global::System.Data.DataColumn("CHRGITEM27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM27);
                this.columnCHRGITEM28 = new global::System.Data.DataColumn("CHRGITEM28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM28);
                this.columnDISCOUNT = new global::System.Data.DataColumn("DISCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDISCOUNT);
                this.columnSUM1 = new global::System.Data.DataColumn("SUM1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM1);
                this.columnCAR = new global::System.Data.DataColumn("CAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAR);
                this.columnTOTAL = new global::System.Data.DataColumn("TOTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL);
                this.columnSTATUS_NAME = new global::System.Data.DataColumn("STATUS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_NAME);
                this.columnCHA9_CODE = new global::System.Data.DataColumn("CHA9_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHA9_CODE);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOPDRow NewdtOPDRow() {
                return ((dtOPDRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtOPDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtOPDRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtOPDRowChanged != null)) {
                    this.dtOPDRowChanged(this, new dtOPDRowChangeEvent(((dtOPDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtOPDRowChanging != null)) {
                    this.dtOPDRowChanging(this, new dtOPDRowChangeEvent(((dtOPDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtOPDRowDeleted != null)) {
                    this.dtOPDRowDeleted(this, new dtOPDRowChangeEvent(((dtOPDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtOPDRowDeleting != null)) {
                    this.dtOPDRowDeleting(this, new dtOPDRowChangeEvent(((dtOPDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtOPDRow(dtOPDRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetRpt ds = new DataSetRpt();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtOPDDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtDiagDataTable : global::System.Data.TypedTableBase<dtDiagRow> {
            
            private global::System.Data.DataColumn columnDIAG_CODE;
            
            private global::System.Data.DataColumn columnDIAG_NAME;
            
            private global::System.Data.DataColumn columnODX_TYPE;
            
            private global::System.Data.DataColumn columnODX_DRDX;
            
            private global::System.Data.DataColumn columnTXID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDiagDataTable() {
                this.TableName = "dtDiag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDiagDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtDiagDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIAG_CODEColumn {
                get {
                    return this.columnDIAG_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIAG_NAMEColumn {
                get {
                    return this.columnDIAG_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ODX_TYPEColumn {
                get {
                    return this.columnODX_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ODX_DRDXColumn {
                get {
                    return this.columnODX_DRDX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDIAG_CODE = base.Columns["DIAG_CODE"];
                this.columnDIAG_NAME = base.Columns["DIAG_NAME"];
                this.columnODX_TYPE = base.Columns["ODX_TYPE"];
                this.columnODX_DRDX = base.Columns["ODX_DRDX"];
                this.columnTXID = base.Columns["TXID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDIAG_CODE = new global::System.Data.DataColumn("DIAG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_CODE);
                this.columnDIAG_NAME = new global::System.Data.DataColumn("DIAG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_NAME);
                this.columnODX_TYPE = new global::System.Data.DataColumn("ODX_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnODX_TYPE);
                this.columnODX_DRDX = new global::System.Data.DataColumn("ODX_DRDX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnODX_DRDX);
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDiagRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtDiagRow);
            }
        }
    }
}

#pragma warning restore 1591
