namespace OPRefer {
    
    
    public partial class DataSetRpt : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtOPDRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM14Null() {
                this[this.tabledtOPD.CHRGITEM14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_CHRGITEMNull() {
                return this.IsNull(this.tabledtOPD.SUM_CHRGITEMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_CHRGITEMNull() {
                this[this.tabledtOPD.SUM_CHRGITEMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGK1Null() {
                return this.IsNull(this.tabledtOPD.CHRGK1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGK1Null() {
                this[this.tabledtOPD.CHRGK1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_TOTALNull() {
                return this.IsNull(this.tabledtOPD.SUM_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_TOTALNull() {
                this[this.tabledtOPD.SUM_TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_NAMENull() {
                return this.IsNull(this.tabledtOPD.DIAG_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_NAMENull() {
                this[this.tabledtOPD.DIAG_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM15Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM15Null() {
                this[this.tabledtOPD.CHRGITEM15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM16Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM16Null() {
                this[this.tabledtOPD.CHRGITEM16Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM17Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM17Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM17Null() {
                this[this.tabledtOPD.CHRGITEM17Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM18Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM18Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM18Null() {
                this[this.tabledtOPD.CHRGITEM18Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM19Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM19Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM19Null() {
                this[this.tabledtOPD.CHRGITEM19Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM20Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM20Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM20Null() {
                this[this.tabledtOPD.CHRGITEM20Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM21Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM21Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM21Null() {
                this[this.tabledtOPD.CHRGITEM21Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM22Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM22Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM22Null() {
                this[this.tabledtOPD.CHRGITEM22Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM23Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM23Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM23Null() {
                this[this.tabledtOPD.CHRGITEM23Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM24Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM24Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM24Null() {
                this[this.tabledtOPD.CHRGITEM24Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM25Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM25Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM25Null() {
                this[this.tabledtOPD.CHRGITEM25Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM26Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM26Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM26Null() {
                this[this.tabledtOPD.CHRGITEM26Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM27Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM27Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM27Null() {
                this[this.tabledtOPD.CHRGITEM27Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM28Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM28Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM28Null() {
                this[this.tabledtOPD.CHRGITEM28Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDISCOUNTNull() {
                return this.IsNull(this.tabledtOPD.DISCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDISCOUNTNull() {
                this[this.tabledtOPD.DISCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM1Null() {
                return this.IsNull(this.tabledtOPD.SUM1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM1Null() {
                this[this.tabledtOPD.SUM1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARNull() {
                return this.IsNull(this.tabledtOPD.CARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARNull() {
                this[this.tabledtOPD.CARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOTALNull() {
                return this.IsNull(this.tabledtOPD.TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOTALNull() {
                this[this.tabledtOPD.TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NAMENull() {
                return this.IsNull(this.tabledtOPD.STATUS_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NAMENull() {
                this[this.tabledtOPD.STATUS_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHA9_CODENull() {
                return this.IsNull(this.tabledtOPD.CHA9_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHA9_CODENull() {
                this[this.tabledtOPD.CHA9_CODEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtDiagRow : global::System.Data.DataRow {
            private dtDiagDataTable tabledtDiag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDiagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDiag = ((dtDiagDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtDiag.DIAG_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_CODE\' in table \'dtDiag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiag.DIAG_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtDiag.DIAG_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_NAME\' in table \'dtDiag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiag.DIAG_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ODX_TYPE {
                get {
                    try {
                        return ((string)(this[this.tabledtDiag.ODX_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODX_TYPE\' in table \'dtDiag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiag.ODX_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ODX_DRDX {
                get {
                    try {
                        return ((string)(this[this.tabledtDiag.ODX_DRDXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODX_DRDX\' in table \'dtDiag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiag.ODX_DRDXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtDiag.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtDiag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiag.TXIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_CODENull() {
                return this.IsNull(this.tabledtDiag.DIAG_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_CODENull() {
                this[this.tabledtDiag.DIAG_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_NAMENull() {
                return this.IsNull(this.tabledtDiag.DIAG_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_NAMENull() {
                this[this.tabledtDiag.DIAG_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsODX_TYPENull() {
                return this.IsNull(this.tabledtDiag.ODX_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetODX_TYPENull() {
                this[this.tabledtDiag.ODX_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsODX_DRDXNull() {
                return this.IsNull(this.tabledtDiag.ODX_DRDXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetODX_DRDXNull() {
                this[this.tabledtDiag.ODX_DRDXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtDiag.TXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtDiag.TXIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtOOPRow : global::System.Data.DataRow {
            private dtOOPDataTable tabledtOOP;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtOOPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtOOP = ((dtOOPDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPER_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtOOP.OPER_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPER_CODE\' in table \'dtOOP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOOP.OPER_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPER_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOOP.OPER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPER_NAME\' in table \'dtOOP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOOP.OPER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DROPID {
                get {
                    try {
                        return ((string)(this[this.tabledtOOP.DROPIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DROPID\' in table \'dtOOP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOOP.DROPIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtOOP.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtOOP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOOP.TXIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPER_CODENull() {
                return this.IsNull(this.tabledtOOP.OPER_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPER_CODENull() {
                this[this.tabledtOOP.OPER_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPER_NAMENull() {
                return this.IsNull(this.tabledtOOP.OPER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPER_NAMENull() {
                this[this.tabledtOOP.OPER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDROPIDNull() {
                return this.IsNull(this.tabledtOOP.DROPIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDROPIDNull() {
                this[this.tabledtOOP.DROPIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtOOP.TXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtOOP.TXIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtCHA9Row : global::System.Data.DataRow {
            private dtCHA9DataTable tabledtCHA9;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCHA9Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCHA9 = ((dtCHA9DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtCHA9.DIAG_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_CODE\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.DIAG_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtCHA9.DIAG_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_NAME\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.DIAG_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AMOUNT_YES {
                get {
                    try {
                        return ((double)(this[this.tabledtCHA9.AMOUNT_YESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AMOUNT_YES\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.AMOUNT_YESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtCHA9.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.TXIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AMOUNT_NO {
                get {
                    try {
                        return ((double)(this[this.tabledtCHA9.AMOUNT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AMOUNT_NO\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.AMOUNT_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short QTY {
                get {
                    try {
                        return ((short)(this[this.tabledtCHA9.QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY\' in table \'dtCHA9\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCHA9.QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_CODENull() {
                return this.IsNull(this.tabledtCHA9.DIAG_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_CODENull() {
                this[this.tabledtCHA9.DIAG_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_NAMENull() {
                return this.IsNull(this.tabledtCHA9.DIAG_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_NAMENull() {
                this[this.tabledtCHA9.DIAG_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNT_YESNull() {
                return this.IsNull(this.tabledtCHA9.AMOUNT_YESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNT_YESNull() {
                this[this.tabledtCHA9.AMOUNT_YESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtCHA9.TXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtCHA9.TXIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNT_NONull() {
                return this.IsNull(this.tabledtCHA9.AMOUNT_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNT_NONull() {
                this[this.tabledtCHA9.AMOUNT_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTYNull() {
                return this.IsNull(this.tabledtCHA9.QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTYNull() {
                this[this.tabledtCHA9.QTYColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtDiagMainRow : global::System.Data.DataRow {
            private dtDiagMainDataTable tabledtDiagMain;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDiagMainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDiagMain = ((dtDiagMainDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtDiagMain.DIAG_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_CODE\' in table \'dtDiagMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiagMain.DIAG_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtDiagMain.DIAG_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_NAME\' in table \'dtDiagMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiagMain.DIAG_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRDX {
                get {
                    try {
                        return ((string)(this[this.tabledtDiagMain.DRDXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRDX\' in table \'dtDiagMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiagMain.DRDXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtDiagMain.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtDiagMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDiagMain.TXIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_CODENull() {
                return this.IsNull(this.tabledtDiagMain.DIAG_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_CODENull() {
                this[this.tabledtDiagMain.DIAG_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAG_NAMENull() {
                return this.IsNull(this.tabledtDiagMain.DIAG_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAG_NAMENull() {
                this[this.tabledtDiagMain.DIAG_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRDXNull() {
                return this.IsNull(this.tabledtDiagMain.DRDXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRDXNull() {
                this[this.tabledtDiagMain.DRDXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtDiagMain.TXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtDiagMain.TXIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtImageRow : global::System.Data.DataRow {
            private dtImageDataTable tabledtImage;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtImageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtImage = ((dtImageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FILE_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtImage.FILE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_NAME\' in table \'dtImage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImage.FILE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FILE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tabledtImage.FILE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_TYPE\' in table \'dtImage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImage.FILE_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] IMAGE {
                get {
                    try {
                        return ((byte[])(this[this.tabledtImage.IMAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMAGE\' in table \'dtImage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImage.IMAGEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtImage.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtImage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImage.TXIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ISEXIST_IMAGE {
                get {
                    try {
                        return ((short)(this[this.tabledtImage.ISEXIST_IMAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISEXIST_IMAGE\' in table \'dtImage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImage.ISEXIST_IMAGEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFILE_NAMENull() {
                return this.IsNull(this.tabledtImage.FILE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFILE_NAMENull() {
                this[this.tabledtImage.FILE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFILE_TYPENull() {
                return this.IsNull(this.tabledtImage.FILE_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFILE_TYPENull() {
                this[this.tabledtImage.FILE_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIMAGENull() {
                return this.IsNull(this.tabledtImage.IMAGEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIMAGENull() {
                this[this.tabledtImage.IMAGEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtImage.TXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtImage.TXIDColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
