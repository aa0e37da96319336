#pragma warning disable 1591

namespace OPRefer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetRpt : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtCompensateDataTable : global::System.Data.TypedTableBase<dtCompensateRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCompensateRow this[int index] {
                get {
                    return ((dtCompensateRow)(this.Rows[index]));
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.c += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.c -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.d += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.d -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.g += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.g -= value;
                }
            }
            
            public event dtCompensateRowChangeEventHandler dtCompensateRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.h += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.h -= value;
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
                if ((this.d != null)) {
                    this.d(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.c != null)) {
                    this.c(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.h != null)) {
                    this.h(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.g != null)) {
                    this.g(this, new dtCompensateRowChangeEvent(((dtCompensateRow)(e.Row)), e.Action));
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
    }
}

#pragma warning restore 1591
