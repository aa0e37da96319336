#pragma warning disable 1591

namespace OPRefer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetRpt : global::System.Data.DataSet {
        private dtCompensateDataTable tabledtCompensate;
        
        private dtCompensateSummaryDataTable tabledtCompensateSummary;
        
        private dtCheckSummaryDataTable tabledtCheckSummary;
        
        private dtReplyDataTable tabledtReply;
        
        private dtOPDDataTable tabledtOPD;
        
        private dtDiagDataTable tabledtDiag;
        
        private dtDiagMainDataTable tabledtDiagMain;
        
        private dtOOPDataTable tabledtOOP;
        
        private dtCHA9DataTable tabledtCHA9;
        
        private dtImageDataTable tabledtImage;
        
        private dtDrugDataTable tabledtDrug;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetRpt() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSetRpt";
            this.tabledtCompensate = new dtCompensateDataTable();
            base.Tables.Add(this.tabledtCompensate);
            this.tabledtCompensateSummary = new dtCompensateSummaryDataTable();
            base.Tables.Add(this.tabledtCompensateSummary);
            this.tabledtCheckSummary = new dtCheckSummaryDataTable();
            base.Tables.Add(this.tabledtCheckSummary);
            this.tabledtReply = new dtReplyDataTable();
            base.Tables.Add(this.tabledtReply);
            this.tabledtOPD = new dtOPDDataTable();
            base.Tables.Add(this.tabledtOPD);
            this.tabledtDiag = new dtDiagDataTable();
            base.Tables.Add(this.tabledtDiag);
            this.tabledtDiagMain = new dtDiagMainDataTable();
            base.Tables.Add(this.tabledtDiagMain);
            this.tabledtOOP = new dtOOPDataTable();
            base.Tables.Add(this.tabledtOOP);
            this.tabledtCHA9 = new dtCHA9DataTable();
            base.Tables.Add(this.tabledtCHA9);
            this.tabledtImage = new dtImageDataTable();
            base.Tables.Add(this.tabledtImage);
            this.tabledtDrug = new dtDrugDataTable();
            base.Tables.Add(this.tabledtDrug);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtCompensateDataTable : global::System.Data.TypedTableBase<dtCompensateRow> {
            
            private global::System.Data.DataColumn columnPARA_REFER;
            
            private global::System.Data.DataColumn columnPARA_PID;
            
            private global::System.Data.DataColumn columnPARA_DATEOPD;
            
            private global::System.Data.DataColumn columnPARA_REPORT_NO;
            
            private global::System.Data.DataColumn columnPERSON_ID;
            
            private global::System.Data.DataColumn columnFULLNAME;
            
            private global::System.Data.DataColumn columnHMAIN;
            
            private global::System.Data.DataColumn columnHSUB;
            
            private global::System.Data.DataColumn columnHN;
            
            private global::System.Data.DataColumn columnDATEOPD;
            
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
            
            private global::System.Data.DataColumn columnAPPROVED;
            
            private global::System.Data.DataColumn columnSTATUS_NAME;
            
            private global::System.Data.DataColumn columnIS_AE;
            
            private global::System.Data.DataColumn columnCLINIC_REASON;
            
            private dtCompensateRowChangeEventHandler rowChangingHandler;
            
            private dtCompensateRowChangeEventHandler rowChangedHandler;
            
            private dtCompensateRowChangeEventHandler rowDeletingHandler;
            
            private dtCompensateRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateDataTable() {
                this.TableName = "dtCompensate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_REFERColumn {
                get {
                    return this.columnPARA_REFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_PIDColumn {
                get {
                    return this.columnPARA_PID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_DATEOPDColumn {
                get {
                    return this.columnPARA_DATEOPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_REPORT_NOColumn {
                get {
                    return this.columnPARA_REPORT_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PERSON_IDColumn {
                get {
                    return this.columnPERSON_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FULLNAMEColumn {
                get {
                    return this.columnFULLNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HMAINColumn {
                get {
                    return this.columnHMAIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HSUBColumn {
                get {
                    return this.columnHSUB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HNColumn {
                get {
                    return this.columnHN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATEOPDColumn {
                get {
                    return this.columnDATEOPD;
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
            public global::System.Data.DataColumn APPROVEDColumn {
                get {
                    return this.columnAPPROVED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUS_NAMEColumn {
                get {
                    return this.columnSTATUS_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_AEColumn {
                get {
                    return this.columnIS_AE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLINIC_REASONColumn {
                get {
                    return this.columnCLINIC_REASON;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRow this[int index] {
                get {
                    return ((dtCompensateRow)(this.Rows[index]));
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtCompensateRow(dtCompensateRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRow AdddtCompensateRow(string PARA_REFER, string PARA_PID, string PARA_DATEOPD, string PARA_REPORT_NO, string PERSON_ID, string FULLNAME, string HMAIN, string HSUB, string HN, string DATEOPD, double CHRGITEM01, double CHRGITEM02, double CHRGITEM03, double CHRGITEM04, double CHRGITEM05, double CHRGITEM06, double CHRGITEM07, double CHRGITEM08, double CHRGITEM09, double CHRGITEM10, double CHRGITEM11, double CHRGITEM12, double CHRGITEM13, double CHRGITEM14, double SUM_CHRGITEM, double CHRGK1, double SUM_TOTAL, string APPROVED, string STATUS_NAME, string IS_AE, string CLINIC_REASON) {
                dtCompensateRow rowdtCompensateRow = ((dtCompensateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PARA_REFER,
                        PARA_PID,
                        PARA_DATEOPD,
                        PARA_REPORT_NO,
                        PERSON_ID,
                        FULLNAME,
                        HMAIN,
                        HSUB,
                        HN,
                        DATEOPD,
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
                        APPROVED,
                        STATUS_NAME,
                        IS_AE,
                        CLINIC_REASON};
                rowdtCompensateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtCompensateRow);
                return rowdtCompensateRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtCompensateDataTable cln = ((dtCompensateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCompensateDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPARA_REFER = base.Columns["PARA_REFER"];
                this.columnPARA_PID = base.Columns["PARA_PID"];
                this.columnPARA_DATEOPD = base.Columns["PARA_DATEOPD"];
                this.columnPARA_REPORT_NO = base.Columns["PARA_REPORT_NO"];
                this.columnPERSON_ID = base.Columns["PERSON_ID"];
                this.columnFULLNAME = base.Columns["FULLNAME"];
                this.columnHMAIN = base.Columns["HMAIN"];
                this.columnHSUB = base.Columns["HSUB"];
                this.columnHN = base.Columns["HN"];
                this.columnDATEOPD = base.Columns["DATEOPD"];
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
                this.columnAPPROVED = base.Columns["APPROVED"];
                this.columnSTATUS_NAME = base.Columns["STATUS_NAME"];
                this.columnIS_AE = base.Columns["IS_AE"];
                this.columnCLINIC_REASON = base.Columns["CLINIC_REASON"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPARA_REFER = new global::System.Data.DataColumn("PARA_REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_REFER);
                this.columnPARA_PID = new global::System.Data.DataColumn("PARA_PID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_PID);
                this.columnPARA_DATEOPD = new global::System.Data.DataColumn("PARA_DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_DATEOPD);
                this.columnPARA_REPORT_NO = new global::System.Data.DataColumn("PARA_REPORT_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_REPORT_NO);
                this.columnPERSON_ID = new global::System.Data.DataColumn("PERSON_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERSON_ID);
                this.columnFULLNAME = new global::System.Data.DataColumn("FULLNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFULLNAME);
                this.columnHMAIN = new global::System.Data.DataColumn("HMAIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHMAIN);
                this.columnHSUB = new global::System.Data.DataColumn("HSUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSUB);
                this.columnHN = new global::System.Data.DataColumn("HN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHN);
                this.columnDATEOPD = new global::System.Data.DataColumn("DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATEOPD);
                this.columnCHRGITEM01 = new global::System.Data.DataColumn("CHRGITEM01", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM01);
                this.columnCHRGITEM02 = new global::System.Data.DataColumn("CHRGITEM02", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM02);
                this.columnCHRGITEM03 = new global::System.Data.DataColumn("CHRGITEM03", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM03);
                this.columnCHRGITEM04 = new global::System.Data.DataColumn("CHRGITEM04", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM04);
                this.columnCHRGITEM05 = new global::System.Data.DataColumn("CHRGITEM05", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM05);
                this.columnCHRGITEM06 = new global::System.Data.DataColumn("CHRGITEM06", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM06);
                this.columnCHRGITEM07 = new global::System.Data.DataColumn("CHRGITEM07", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM07);
                this.columnCHRGITEM08 = new global::System.Data.DataColumn("CHRGITEM08", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM08);
                this.columnCHRGITEM09 = new global::System.Data.DataColumn("CHRGITEM09", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM09);
                this.columnCHRGITEM10 = new global::System.Data.DataColumn("CHRGITEM10", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM10);
                this.columnCHRGITEM11 = new global::System.Data.DataColumn("CHRGITEM11", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM11);
                this.columnCHRGITEM12 = new global::System.Data.DataColumn("CHRGITEM12", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM12);
                this.columnCHRGITEM13 = new global::System.Data.DataColumn("CHRGITEM13", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM13);
                this.columnCHRGITEM14 = new global::System.Data.DataColumn("CHRGITEM14", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGITEM14);
                this.columnSUM_CHRGITEM = new global::System.Data.DataColumn("SUM_CHRGITEM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_CHRGITEM);
                this.columnCHRGK1 = new global::System.Data.DataColumn("CHRGK1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHRGK1);
                this.columnSUM_TOTAL = new global::System.Data.DataColumn("SUM_TOTAL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_TOTAL);
                this.columnAPPROVED = new global::System.Data.DataColumn("APPROVED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPROVED);
                this.columnSTATUS_NAME = new global::System.Data.DataColumn("STATUS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_NAME);
                this.columnIS_AE = new global::System.Data.DataColumn("IS_AE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_AE);
                this.columnCLINIC_REASON = new global::System.Data.DataColumn("CLINIC_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLINIC_REASON);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRow NewdtCompensateRow() {
                return ((dtCompensateRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCompensateRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCompensateRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtCompensateRow(dtCompensateRow row) {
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
                attribute2.FixedValue = "dtCompensateDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtCompensateSummaryDataTable : global::System.Data.TypedTableBase<dtCompensateSummaryRow> {
            
            private global::System.Data.DataColumn columnHNAME;
            
            private global::System.Data.DataColumn columnHCODE;
            
            private global::System.Data.DataColumn columnSUMOFAMOUNT;
            
            private global::System.Data.DataColumn columnCOUNTOFTXID;
            
            private global::System.Data.DataColumn columnPARA_REFER;
            
            private global::System.Data.DataColumn columnPARA_DATEOPD;
            
            private global::System.Data.DataColumn columnSTATUS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryDataTable() {
                this.TableName = "dtCompensateSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCompensateSummaryDataTable(global::System.Data.DataTable table) {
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
            protected dtCompensateSummaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HNAMEColumn {
                get {
                    return this.columnHNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HCODEColumn {
                get {
                    return this.columnHCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUMOFAMOUNTColumn {
                get {
                    return this.columnSUMOFAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COUNTOFTXIDColumn {
                get {
                    return this.columnCOUNTOFTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_REFERColumn {
                get {
                    return this.columnPARA_REFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_DATEOPDColumn {
                get {
                    return this.columnPARA_DATEOPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUSColumn {
                get {
                    return this.columnSTATUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryRow this[int index] {
                get {
                    return ((dtCompensateSummaryRow)(this.Rows[index]));
                }
            }
            
            public event dtCompensateSummaryRowChangeEventHandler dtCompensateSummaryRowChanging;
            
            public event dtCompensateSummaryRowChangeEventHandler dtCompensateSummaryRowChanged;
            
            public event dtCompensateSummaryRowChangeEventHandler dtCompensateSummaryRowDeleting;
            
            public event dtCompensateSummaryRowChangeEventHandler dtCompensateSummaryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtCompensateSummaryRow(dtCompensateSummaryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryRow AdddtCompensateSummaryRow(string HNAME, string HCODE, double SUMOFAMOUNT, int COUNTOFTXID, string PARA_REFER, string PARA_DATEOPD, string STATUS) {
                dtCompensateSummaryRow rowdtCompensateSummaryRow = ((dtCompensateSummaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        HNAME,
                        HCODE,
                        SUMOFAMOUNT,
                        COUNTOFTXID,
                        PARA_REFER,
                        PARA_DATEOPD,
                        STATUS};
                rowdtCompensateSummaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtCompensateSummaryRow);
                return rowdtCompensateSummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtCompensateSummaryDataTable cln = ((dtCompensateSummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCompensateSummaryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHNAME = base.Columns["HNAME"];
                this.columnHCODE = base.Columns["HCODE"];
                this.columnSUMOFAMOUNT = base.Columns["SUMOFAMOUNT"];
                this.columnCOUNTOFTXID = base.Columns["COUNTOFTXID"];
                this.columnPARA_REFER = base.Columns["PARA_REFER"];
                this.columnPARA_DATEOPD = base.Columns["PARA_DATEOPD"];
                this.columnSTATUS = base.Columns["STATUS"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHNAME = new global::System.Data.DataColumn("HNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHNAME);
                this.columnHCODE = new global::System.Data.DataColumn("HCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHCODE);
                this.columnSUMOFAMOUNT = new global::System.Data.DataColumn("SUMOFAMOUNT", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMOFAMOUNT);
                this.columnCOUNTOFTXID = new global::System.Data.DataColumn("COUNTOFTXID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTOFTXID);
                this.columnPARA_REFER = new global::System.Data.DataColumn("PARA_REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_REFER);
                this.columnPARA_DATEOPD = new global::System.Data.DataColumn("PARA_DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_DATEOPD);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryRow NewdtCompensateSummaryRow() {
                return ((dtCompensateSummaryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCompensateSummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCompensateSummaryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtCompensateSummaryRowChanged != null)) {
                    this.dtCompensateSummaryRowChanged(this, new dtCompensateSummaryRowChangeEvent(((dtCompensateSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtCompensateSummaryRowChanging != null)) {
                    this.dtCompensateSummaryRowChanging(this, new dtCompensateSummaryRowChangeEvent(((dtCompensateSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtCompensateSummaryRowDeleted != null)) {
                    this.dtCompensateSummaryRowDeleted(this, new dtCompensateSummaryRowChangeEvent(((dtCompensateSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtCompensateSummaryRowDeleting != null)) {
                    this.dtCompensateSummaryRowDeleting(this, new dtCompensateSummaryRowChangeEvent(((dtCompensateSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtCompensateSummaryRow(dtCompensateSummaryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtReplyDataTable : global::System.Data.TypedTableBase<dtReplyRow> {
            
            private global::System.Data.DataColumn columnPARA_REFER;
            
            private global::System.Data.DataColumn columnPARA_LOTNO;
            
            private global::System.Data.DataColumn columnPERSON_ID;
            
            private global::System.Data.DataColumn columnFULLNAME;
            
            private global::System.Data.DataColumn columnHOSPMAIN;
            
            private global::System.Data.DataColumn columnHOSPMAIN_NAME;
            
            private global::System.Data.DataColumn columnHOSPSUB;
            
            private global::System.Data.DataColumn columnHOSPSUB_NAME;
            
            private global::System.Data.DataColumn columnHOSPMAIN_NHSO;
            
            private global::System.Data.DataColumn columnHOSPMAIN_NHSO_NAME;
            
            private global::System.Data.DataColumn columnHOSPSUB_NHSO;
            
            private global::System.Data.DataColumn columnHOSPSUB_NHSO_NAME;
            
            private global::System.Data.DataColumn columnDATEOPD;
            
            private global::System.Data.DataColumn columnHN;
            
            private global::System.Data.DataColumn columnSUM_TOTAL;
            
            private global::System.Data.DataColumn columnERROR_DETAIL;
            
            private global::System.Data.DataColumn columnCLINIC_REASON;
            
            private global::System.Data.DataColumn columnNHSO_REASON;
            
            private global::System.Data.DataColumn columnPARA_STMS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtReplyDataTable() {
                this.TableName = "dtReply";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_REFERColumn {
                get {
                    return this.columnPARA_REFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_LOTNOColumn {
                get {
                    return this.columnPARA_LOTNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PERSON_IDColumn {
                get {
                    return this.columnPERSON_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FULLNAMEColumn {
                get {
                    return this.columnFULLNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAINColumn {
                get {
                    return this.columnHOSPMAIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAIN_NAMEColumn {
                get {
                    return this.columnHOSPMAIN_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUBColumn {
                get {
                    return this.columnHOSPSUB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUB_NAMEColumn {
                get {
                    return this.columnHOSPSUB_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAIN_NHSOColumn {
                get {
                    return this.columnHOSPMAIN_NHSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPMAIN_NHSO_NAMEColumn {
                get {
                    return this.columnHOSPMAIN_NHSO_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUB_NHSOColumn {
                get {
                    return this.columnHOSPSUB_NHSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOSPSUB_NHSO_NAMEColumn {
                get {
                    return this.columnHOSPSUB_NHSO_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATEOPDColumn {
                get {
                    return this.columnDATEOPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HNColumn {
                get {
                    return this.columnHN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUM_TOTALColumn {
                get {
                    return this.columnSUM_TOTAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ERROR_DETAILColumn {
                get {
                    return this.columnERROR_DETAIL;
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
            public global::System.Data.DataColumn PARA_STMSColumn {
                get {
                    return this.columnPARA_STMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPARA_REFER = new global::System.Data.DataColumn("PARA_REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_REFER);
                this.columnPARA_LOTNO = new global::System.Data.DataColumn("PARA_LOTNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_LOTNO);
                this.columnPERSON_ID = new global::System.Data.DataColumn("PERSON_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERSON_ID);
                this.columnFULLNAME = new global::System.Data.DataColumn("FULLNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFULLNAME);
                this.columnHOSPMAIN = new global::System.Data.DataColumn("HOSPMAIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN);
                this.columnHOSPMAIN_NAME = new global::System.Data.DataColumn("HOSPMAIN_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN_NAME);
                this.columnHOSPSUB = new global::System.Data.DataColumn("HOSPSUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB);
                this.columnHOSPSUB_NAME = new global::System.Data.DataColumn("HOSPSUB_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB_NAME);
                this.columnHOSPMAIN_NHSO = new global::System.Data.DataColumn("HOSPMAIN_NHSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN_NHSO);
                this.columnHOSPMAIN_NHSO_NAME = new global::System.Data.DataColumn("HOSPMAIN_NHSO_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPMAIN_NHSO_NAME);
                this.columnHOSPSUB_NHSO = new global::System.Data.DataColumn("HOSPSUB_NHSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB_NHSO);
                this.columnHOSPSUB_NHSO_NAME = new global::System.Data.DataColumn("HOSPSUB_NHSO_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSPSUB_NHSO_NAME);
                this.columnDATEOPD = new global::System.Data.DataColumn("DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATEOPD);
                this.columnHN = new global::System.Data.DataColumn("HN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHN);
                this.columnSUM_TOTAL = new global::System.Data.DataColumn("SUM_TOTAL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_TOTAL);
                this.columnERROR_DETAIL = new global::System.Data.DataColumn("ERROR_DETAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERROR_DETAIL);
                this.columnCLINIC_REASON = new global::System.Data.DataColumn("CLINIC_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLINIC_REASON);
                this.columnNHSO_REASON = new global::System.Data.DataColumn("NHSO_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNHSO_REASON);
                this.columnPARA_STMS = new global::System.Data.DataColumn("PARA_STMS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_STMS);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtReplyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtReplyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtCheckSummaryDataTable : global::System.Data.TypedTableBase<dtCheckSummaryRow> {
            
            private global::System.Data.DataColumn columnPARA_REFER;
            
            private global::System.Data.DataColumn columnPARA_DATEOPD;
            
            private global::System.Data.DataColumn columnREFER;
            
            private global::System.Data.DataColumn columnREFER_NAME;
            
            private global::System.Data.DataColumn columnCOUNT_PASS;
            
            private global::System.Data.DataColumn columnCOUNT_FAIL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCheckSummaryDataTable() {
                this.TableName = "dtCheckSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_REFERColumn {
                get {
                    return this.columnPARA_REFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PARA_DATEOPDColumn {
                get {
                    return this.columnPARA_DATEOPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFERColumn {
                get {
                    return this.columnREFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REFER_NAMEColumn {
                get {
                    return this.columnREFER_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COUNT_PASSColumn {
                get {
                    return this.columnCOUNT_PASS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COUNT_FAILColumn {
                get {
                    return this.columnCOUNT_FAIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPARA_REFER = new global::System.Data.DataColumn("PARA_REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_REFER);
                this.columnPARA_DATEOPD = new global::System.Data.DataColumn("PARA_DATEOPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARA_DATEOPD);
                this.columnREFER = new global::System.Data.DataColumn("REFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER);
                this.columnREFER_NAME = new global::System.Data.DataColumn("REFER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREFER_NAME);
                this.columnCOUNT_PASS = new global::System.Data.DataColumn("COUNT_PASS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNT_PASS);
                this.columnCOUNT_FAIL = new global::System.Data.DataColumn("COUNT_FAIL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNT_FAIL);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCheckSummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCheckSummaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtDiagMainDataTable : global::System.Data.TypedTableBase<dtDiagMainRow> {
            
            private global::System.Data.DataColumn columnDIAG_CODE;
            
            private global::System.Data.DataColumn columnDIAG_NAME;
            
            private global::System.Data.DataColumn columnDRDX;
            
            private global::System.Data.DataColumn columnTXID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDiagMainDataTable() {
                this.TableName = "dtDiagMain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn DRDXColumn {
                get {
                    return this.columnDRDX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDIAG_CODE = new global::System.Data.DataColumn("DIAG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_CODE);
                this.columnDIAG_NAME = new global::System.Data.DataColumn("DIAG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_NAME);
                this.columnDRDX = new global::System.Data.DataColumn("DRDX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRDX);
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDiagMainRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtDiagMainRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtOOPDataTable : global::System.Data.TypedTableBase<dtOOPRow> {
            
            private global::System.Data.DataColumn columnOPER_CODE;
            
            private global::System.Data.DataColumn columnOPER_NAME;
            
            private global::System.Data.DataColumn columnDROPID;
            
            private global::System.Data.DataColumn columnTXID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOOPDataTable() {
                this.TableName = "dtOOP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPER_CODEColumn {
                get {
                    return this.columnOPER_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPER_NAMEColumn {
                get {
                    return this.columnOPER_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DROPIDColumn {
                get {
                    return this.columnDROPID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOPER_CODE = new global::System.Data.DataColumn("OPER_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPER_CODE);
                this.columnOPER_NAME = new global::System.Data.DataColumn("OPER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPER_NAME);
                this.columnDROPID = new global::System.Data.DataColumn("DROPID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDROPID);
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtOOPRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtOOPRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtCHA9DataTable : global::System.Data.TypedTableBase<dtCHA9Row> {
            
            private global::System.Data.DataColumn columnDIAG_CODE;
            
            private global::System.Data.DataColumn columnDIAG_NAME;
            
            private global::System.Data.DataColumn columnAMOUNT_YES;
            
            private global::System.Data.DataColumn columnTXID;
            
            private global::System.Data.DataColumn columnAMOUNT_NO;
            
            private global::System.Data.DataColumn columnQTY;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCHA9DataTable() {
                this.TableName = "dtCHA9";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn AMOUNT_YESColumn {
                get {
                    return this.columnAMOUNT_YES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNT_NOColumn {
                get {
                    return this.columnAMOUNT_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTYColumn {
                get {
                    return this.columnQTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDIAG_CODE = new global::System.Data.DataColumn("DIAG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_CODE);
                this.columnDIAG_NAME = new global::System.Data.DataColumn("DIAG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAG_NAME);
                this.columnAMOUNT_YES = new global::System.Data.DataColumn("AMOUNT_YES", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT_YES);
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
                this.columnAMOUNT_NO = new global::System.Data.DataColumn("AMOUNT_NO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT_NO);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCHA9Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCHA9Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtImageDataTable : global::System.Data.TypedTableBase<dtImageRow> {
            
            private global::System.Data.DataColumn columnFILE_NAME;
            
            private global::System.Data.DataColumn columnFILE_TYPE;
            
            private global::System.Data.DataColumn columnIMAGE;
            
            private global::System.Data.DataColumn columnTXID;
            
            private global::System.Data.DataColumn columnISEXIST_IMAGE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImageDataTable() {
                this.TableName = "dtImage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn IMAGEColumn {
                get {
                    return this.columnIMAGE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TXIDColumn {
                get {
                    return this.columnTXID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISEXIST_IMAGEColumn {
                get {
                    return this.columnISEXIST_IMAGE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFILE_NAME = new global::System.Data.DataColumn("FILE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_NAME);
                this.columnFILE_TYPE = new global::System.Data.DataColumn("FILE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_TYPE);
                this.columnIMAGE = new global::System.Data.DataColumn("IMAGE", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMAGE);
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
                this.columnISEXIST_IMAGE = new global::System.Data.DataColumn("ISEXIST_IMAGE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISEXIST_IMAGE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtImageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtImageRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtDrugDataTable : global::System.Data.TypedTableBase<dtDrugRow> {
            
            private global::System.Data.DataColumn columnTXID;
            
            private global::System.Data.DataColumn columnSTD_CODE_ID;
            
            private global::System.Data.DataColumn columnDRUG_CODE;
            
            private global::System.Data.DataColumn columnDRUG_NAME;
            
            private global::System.Data.DataColumn columnSTD_CODE;
            
            private global::System.Data.DataColumn columnQTY;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDrugDataTable() {
                this.TableName = "dtDrug";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTXID = new global::System.Data.DataColumn("TXID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTXID);
                this.columnSTD_CODE_ID = new global::System.Data.DataColumn("STD_CODE_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTD_CODE_ID);
                this.columnDRUG_CODE = new global::System.Data.DataColumn("DRUG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRUG_CODE);
                this.columnDRUG_NAME = new global::System.Data.DataColumn("DRUG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRUG_NAME);
                this.columnSTD_CODE = new global::System.Data.DataColumn("STD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTD_CODE);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDrugRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtDrugRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtDrugRow : global::System.Data.DataRow {
            
            private dtDrugDataTable tabledtDrug;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDrugRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDrug = ((dtDrugDataTable)(this.Table));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dtCompensateRowChangeEventHandler(object sender, dtCompensateRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtCompensateRowChangeEvent : global::System.EventArgs {
            
            private dtCompensateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRowChangeEvent(dtCompensateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dtCompensateSummaryRowChangeEventHandler(object sender, dtCompensateSummaryRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtCompensateSummaryRowChangeEvent : global::System.EventArgs {
            
            private dtCompensateSummaryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryRowChangeEvent(dtCompensateSummaryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateSummaryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dtOPDRowChangeEventHandler(object sender, dtOPDRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtOPDRowChangeEvent : global::System.EventArgs {
            
            private dtOPDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOPDRowChangeEvent(dtOPDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtOPDRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
