namespace OPRefer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetRpt : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtReplyRow : global::System.Data.DataRow {
            
            private dtReplyDataTable tabledtReply;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtReplyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtReply = ((dtReplyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_REFER {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.PARA_REFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_REFER\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.PARA_REFERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_LOTNO {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.PARA_LOTNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_LOTNO\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.PARA_LOTNOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PERSON_ID {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.PERSON_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PERSON_ID\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.PERSON_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FULLNAME {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.FULLNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FULLNAME\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.FULLNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPMAINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPMAINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPMAIN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN_NAME\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPMAIN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPSUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPSUBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPSUB_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB_NAME\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPSUB_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN_NHSO {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPMAIN_NHSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN_NHSO\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPMAIN_NHSOColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtCheckSummaryRow : global::System.Data.DataRow {
            
            private dtCheckSummaryDataTable tabledtCheckSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCheckSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCheckSummary = ((dtCheckSummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_REFER {
                get {
                    try {
                        return ((string)(this[this.tabledtCheckSummary.PARA_REFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_REFER\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.PARA_REFERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_DATEOPD {
                get {
                    try {
                        return ((string)(this[this.tabledtCheckSummary.PARA_DATEOPDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_DATEOPD\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.PARA_DATEOPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER {
                get {
                    try {
                        return ((string)(this[this.tabledtCheckSummary.REFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.REFERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtCheckSummary.REFER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER_NAME\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.REFER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COUNT_PASS {
                get {
                    try {
                        return ((int)(this[this.tabledtCheckSummary.COUNT_PASSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT_PASS\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.COUNT_PASSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COUNT_FAIL {
                get {
                    try {
                        return ((int)(this[this.tabledtCheckSummary.COUNT_FAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT_FAIL\' in table \'dtCheckSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCheckSummary.COUNT_FAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_REFERNull() {
                return this.IsNull(this.tabledtCheckSummary.PARA_REFERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_REFERNull() {
                this[this.tabledtCheckSummary.PARA_REFERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_DATEOPDNull() {
                return this.IsNull(this.tabledtCheckSummary.PARA_DATEOPDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_DATEOPDNull() {
                this[this.tabledtCheckSummary.PARA_DATEOPDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFERNull() {
                return this.IsNull(this.tabledtCheckSummary.REFERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFERNull() {
                this[this.tabledtCheckSummary.REFERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFER_NAMENull() {
                return this.IsNull(this.tabledtCheckSummary.REFER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFER_NAMENull() {
                this[this.tabledtCheckSummary.REFER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNT_PASSNull() {
                return this.IsNull(this.tabledtCheckSummary.COUNT_PASSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNT_PASSNull() {
                this[this.tabledtCheckSummary.COUNT_PASSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNT_FAILNull() {
                return this.IsNull(this.tabledtCheckSummary.COUNT_FAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNT_FAILNull() {
                this[this.tabledtCheckSummary.COUNT_FAILColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtCompensateSummaryRow : global::System.Data.DataRow {
            
            private dtCompensateSummaryDataTable tabledtCompensateSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCompensateSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCompensateSummary = ((dtCompensateSummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HNAME {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensateSummary.HNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HNAME\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.HNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HCODE {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensateSummary.HCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HCODE\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.HCODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SUMOFAMOUNT {
                get {
                    try {
                        return ((double)(this[this.tabledtCompensateSummary.SUMOFAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUMOFAMOUNT\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.SUMOFAMOUNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COUNTOFTXID {
                get {
                    try {
                        return ((int)(this[this.tabledtCompensateSummary.COUNTOFTXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNTOFTXID\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.COUNTOFTXIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_REFER {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensateSummary.PARA_REFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_REFER\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.PARA_REFERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_DATEOPD {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensateSummary.PARA_DATEOPDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_DATEOPD\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.PARA_DATEOPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensateSummary.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'dtCompensateSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensateSummary.STATUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNAMENull() {
                return this.IsNull(this.tabledtCompensateSummary.HNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNAMENull() {
                this[this.tabledtCompensateSummary.HNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHCODENull() {
                return this.IsNull(this.tabledtCompensateSummary.HCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHCODENull() {
                this[this.tabledtCompensateSummary.HCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUMOFAMOUNTNull() {
                return this.IsNull(this.tabledtCompensateSummary.SUMOFAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUMOFAMOUNTNull() {
                this[this.tabledtCompensateSummary.SUMOFAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTOFTXIDNull() {
                return this.IsNull(this.tabledtCompensateSummary.COUNTOFTXIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTOFTXIDNull() {
                this[this.tabledtCompensateSummary.COUNTOFTXIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_REFERNull() {
                return this.IsNull(this.tabledtCompensateSummary.PARA_REFERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_REFERNull() {
                this[this.tabledtCompensateSummary.PARA_REFERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_DATEOPDNull() {
                return this.IsNull(this.tabledtCompensateSummary.PARA_DATEOPDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_DATEOPDNull() {
                this[this.tabledtCompensateSummary.PARA_DATEOPDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUSNull() {
                return this.IsNull(this.tabledtCompensateSummary.STATUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUSNull() {
                this[this.tabledtCompensateSummary.STATUSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtCompensateRow : global::System.Data.DataRow {
            
            private dtCompensateDataTable tabledtCompensate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCompensateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCompensate = ((dtCompensateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APPROVED {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensate.APPROVEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APPROVED\' in table \'dtCompensate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensate.APPROVEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensate.STATUS_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NAME\' in table \'dtCompensate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensate.STATUS_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_AE {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensate.IS_AEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_AE\' in table \'dtCompensate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensate.IS_AEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLINIC_REASON {
                get {
                    try {
                        return ((string)(this[this.tabledtCompensate.CLINIC_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLINIC_REASON\' in table \'dtCompensate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCompensate.CLINIC_REASONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_REFERNull() {
                return this.IsNull(this.tabledtCompensate.PARA_REFERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_REFERNull() {
                this[this.tabledtCompensate.PARA_REFERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_PIDNull() {
                return this.IsNull(this.tabledtCompensate.PARA_PIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_PIDNull() {
                this[this.tabledtCompensate.PARA_PIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_DATEOPDNull() {
                return this.IsNull(this.tabledtCompensate.PARA_DATEOPDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_DATEOPDNull() {
                this[this.tabledtCompensate.PARA_DATEOPDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_REPORT_NONull() {
                return this.IsNull(this.tabledtCompensate.PARA_REPORT_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_REPORT_NONull() {
                this[this.tabledtCompensate.PARA_REPORT_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPERSON_IDNull() {
                return this.IsNull(this.tabledtCompensate.PERSON_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPERSON_IDNull() {
                this[this.tabledtCompensate.PERSON_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFULLNAMENull() {
                return this.IsNull(this.tabledtCompensate.FULLNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFULLNAMENull() {
                this[this.tabledtCompensate.FULLNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHMAINNull() {
                return this.IsNull(this.tabledtCompensate.HMAINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHMAINNull() {
                this[this.tabledtCompensate.HMAINColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHSUBNull() {
                return this.IsNull(this.tabledtCompensate.HSUBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHSUBNull() {
                this[this.tabledtCompensate.HSUBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNNull() {
                return this.IsNull(this.tabledtCompensate.HNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNNull() {
                this[this.tabledtCompensate.HNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATEOPDNull() {
                return this.IsNull(this.tabledtCompensate.DATEOPDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATEOPDNull() {
                this[this.tabledtCompensate.DATEOPDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM01Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM01Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM01Null() {
                this[this.tabledtCompensate.CHRGITEM01Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM02Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM02Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM02Null() {
                this[this.tabledtCompensate.CHRGITEM02Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM03Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM03Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM03Null() {
                this[this.tabledtCompensate.CHRGITEM03Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM04Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM04Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM04Null() {
                this[this.tabledtCompensate.CHRGITEM04Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM05Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM05Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM05Null() {
                this[this.tabledtCompensate.CHRGITEM05Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM06Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM06Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM06Null() {
                this[this.tabledtCompensate.CHRGITEM06Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM07Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM07Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM07Null() {
                this[this.tabledtCompensate.CHRGITEM07Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM08Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM08Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM08Null() {
                this[this.tabledtCompensate.CHRGITEM08Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM09Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM09Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM09Null() {
                this[this.tabledtCompensate.CHRGITEM09Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM10Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM10Null() {
                this[this.tabledtCompensate.CHRGITEM10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM11Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM11Null() {
                this[this.tabledtCompensate.CHRGITEM11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM12Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM12Null() {
                this[this.tabledtCompensate.CHRGITEM12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM13Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM13Null() {
                this[this.tabledtCompensate.CHRGITEM13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM14Null() {
                return this.IsNull(this.tabledtCompensate.CHRGITEM14Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM14Null() {
                this[this.tabledtCompensate.CHRGITEM14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_CHRGITEMNull() {
                return this.IsNull(this.tabledtCompensate.SUM_CHRGITEMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_CHRGITEMNull() {
                this[this.tabledtCompensate.SUM_CHRGITEMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGK1Null() {
                return this.IsNull(this.tabledtCompensate.CHRGK1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGK1Null() {
                this[this.tabledtCompensate.CHRGK1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_TOTALNull() {
                return this.IsNull(this.tabledtCompensate.SUM_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_TOTALNull() {
                this[this.tabledtCompensate.SUM_TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPPROVEDNull() {
                return this.IsNull(this.tabledtCompensate.APPROVEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPPROVEDNull() {
                this[this.tabledtCompensate.APPROVEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NAMENull() {
                return this.IsNull(this.tabledtCompensate.STATUS_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NAMENull() {
                this[this.tabledtCompensate.STATUS_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_AENull() {
                return this.IsNull(this.tabledtCompensate.IS_AEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_AENull() {
                this[this.tabledtCompensate.IS_AEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLINIC_REASONNull() {
                return this.IsNull(this.tabledtCompensate.CLINIC_REASONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLINIC_REASONNull() {
                this[this.tabledtCompensate.CLINIC_REASONColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
