#pragma warning disable 1591

namespace OPRefer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetRpt : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        public partial class dtReplyRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN_NHSO_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPMAIN_NHSO_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN_NHSO_NAME\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPMAIN_NHSO_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB_NHSO {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPSUB_NHSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB_NHSO\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPSUB_NHSOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB_NHSO_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HOSPSUB_NHSO_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB_NHSO_NAME\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HOSPSUB_NHSO_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATEOPD {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.DATEOPDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATEOPD\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.DATEOPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HN {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.HNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HN\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.HNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SUM_TOTAL {
                get {
                    try {
                        return ((double)(this[this.tabledtReply.SUM_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUM_TOTAL\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.SUM_TOTALColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ERROR_DETAIL {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.ERROR_DETAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERROR_DETAIL\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.ERROR_DETAILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLINIC_REASON {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.CLINIC_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLINIC_REASON\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.CLINIC_REASONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NHSO_REASON {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.NHSO_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NHSO_REASON\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.NHSO_REASONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARA_STMS {
                get {
                    try {
                        return ((string)(this[this.tabledtReply.PARA_STMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARA_STMS\' in table \'dtReply\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtReply.PARA_STMSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_REFERNull() {
                return this.IsNull(this.tabledtReply.PARA_REFERColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_REFERNull() {
                this[this.tabledtReply.PARA_REFERColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_LOTNONull() {
                return this.IsNull(this.tabledtReply.PARA_LOTNOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_LOTNONull() {
                this[this.tabledtReply.PARA_LOTNOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPERSON_IDNull() {
                return this.IsNull(this.tabledtReply.PERSON_IDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPERSON_IDNull() {
                this[this.tabledtReply.PERSON_IDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFULLNAMENull() {
                return this.IsNull(this.tabledtReply.FULLNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFULLNAMENull() {
                this[this.tabledtReply.FULLNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAINNull() {
                return this.IsNull(this.tabledtReply.HOSPMAINColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAINNull() {
                this[this.tabledtReply.HOSPMAINColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAIN_NAMENull() {
                return this.IsNull(this.tabledtReply.HOSPMAIN_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAIN_NAMENull() {
                this[this.tabledtReply.HOSPMAIN_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUBNull() {
                return this.IsNull(this.tabledtReply.HOSPSUBColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUBNull() {
                this[this.tabledtReply.HOSPSUBColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUB_NAMENull() {
                return this.IsNull(this.tabledtReply.HOSPSUB_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUB_NAMENull() {
                this[this.tabledtReply.HOSPSUB_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAIN_NHSONull() {
                return this.IsNull(this.tabledtReply.HOSPMAIN_NHSOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAIN_NHSONull() {
                this[this.tabledtReply.HOSPMAIN_NHSOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAIN_NHSO_NAMENull() {
                return this.IsNull(this.tabledtReply.HOSPMAIN_NHSO_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAIN_NHSO_NAMENull() {
                this[this.tabledtReply.HOSPMAIN_NHSO_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUB_NHSONull() {
                return this.IsNull(this.tabledtReply.HOSPSUB_NHSOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUB_NHSONull() {
                this[this.tabledtReply.HOSPSUB_NHSOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUB_NHSO_NAMENull() {
                return this.IsNull(this.tabledtReply.HOSPSUB_NHSO_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUB_NHSO_NAMENull() {
                this[this.tabledtReply.HOSPSUB_NHSO_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATEOPDNull() {
                return this.IsNull(this.tabledtReply.DATEOPDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATEOPDNull() {
                this[this.tabledtReply.DATEOPDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNNull() {
                return this.IsNull(this.tabledtReply.HNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNNull() {
                this[this.tabledtReply.HNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_TOTALNull() {
                return this.IsNull(this.tabledtReply.SUM_TOTALColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_TOTALNull() {
                this[this.tabledtReply.SUM_TOTALColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERROR_DETAILNull() {
                return this.IsNull(this.tabledtReply.ERROR_DETAILColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERROR_DETAILNull() {
                this[this.tabledtReply.ERROR_DETAILColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLINIC_REASONNull() {
                return this.IsNull(this.tabledtReply.CLINIC_REASONColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLINIC_REASONNull() {
                this[this.tabledtReply.CLINIC_REASONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNHSO_REASONNull() {
                return this.IsNull(this.tabledtReply.NHSO_REASONColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNHSO_REASONNull() {
                this[this.tabledtReply.NHSO_REASONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARA_STMSNull() {
                return this.IsNull(this.tabledtReply.PARA_STMSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARA_STMSNull() {
                this[this.tabledtReply.PARA_STMSColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtOPDRow : global::System.Data.DataRow {
            
            private dtOPDDataTable tabledtOPD;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtOPDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtOPD = ((dtOPDDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TXID {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.TXIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXID\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.TXIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PERSON_ID {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.PERSON_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PERSON_ID\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.PERSON_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HOSPMAINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HOSPMAINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HOSPSUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HOSPSUBColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HCODE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HCODE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HCODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.REFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.REFERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HN {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HN\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATEOPD_TIME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DATEOPD_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATEOPD_TIME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DATEOPD_TIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATEOPD {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DATEOPDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATEOPD\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DATEOPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_AE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.IS_AEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_AE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.IS_AEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APPROVED {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.APPROVEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APPROVED\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.APPROVEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLINIC_REASON {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CLINIC_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLINIC_REASON\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CLINIC_REASONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NHSO_REASON {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.NHSO_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NHSO_REASON\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.NHSO_REASONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPMAIN_NHSO {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HOSPMAIN_NHSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPMAIN_NHSO\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HOSPMAIN_NHSOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSPSUB_NHSO {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.HOSPSUB_NHSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOSPSUB_NHSO\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.HOSPSUB_NHSOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ERR_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.ERR_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERR_CODE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.ERR_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOT_NO {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.LOT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOT_NO\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.LOT_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER_DOC {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.REFER_DOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER_DOC\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.REFER_DOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITLE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FNAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.FNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNAME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.FNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LNAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.LNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LNAME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.LNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEX {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.SEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEX\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.SEXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOB {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DOBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOB\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DOBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AGE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.AGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AGE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.AGEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER_NHSO {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.REFER_NHSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER_NHSO\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.REFER_NHSOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFER_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.REFER_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFER_DATE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.REFER_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DETAIL {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DETAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DETAIL\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DETAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPD_MEMO {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.OPD_MEMOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPD_MEMO\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.OPD_MEMOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FILE_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.FILE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_NAME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.FILE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FILE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.FILE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_TYPE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.FILE_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPER {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.OPERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPER\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.OPERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DROPID {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DROPIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DROPID\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DROPIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM01 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM01\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM01Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM02 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM02\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM02Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM03 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM03\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM03Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM04 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM04\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM04Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM05 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM05\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM05Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM06 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM06\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM06Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM07 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM07\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM07Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
