namespace OPRefer {
    public partial class DataSetRpt : global::System.Data.DataSet {

        public partial class dtOPDRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM08 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM08\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM09 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM09\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM10 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM10\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM11 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM11\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM12 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM12\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM13 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM13\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM14 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM14\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SUM_CHRGITEM {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.SUM_CHRGITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUM_CHRGITEM\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.SUM_CHRGITEMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGK1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGK1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGK1\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGK1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SUM_TOTAL {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.SUM_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUM_TOTAL\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.SUM_TOTALColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAG_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DIAG_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAG_NAME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DIAG_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM15 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM15\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM16 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM16\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM17 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM17\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM18 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM18\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM19 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM19\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM20 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM20\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM21 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM21\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM21Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM22 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM22\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM22Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM23 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM23\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM23Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM24 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM24\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM24Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM25 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM25\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM25Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM26 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM26\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM26Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM27 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM27\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM27Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHRGITEM28 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHRGITEM28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHRGITEM28\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHRGITEM28Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DISCOUNT {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.DISCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DISCOUNT\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.DISCOUNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SUM1 {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.SUM1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUM1\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.SUM1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAR {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAR\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TOTAL {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTAL\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.TOTALColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.STATUS_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NAME\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.STATUS_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CHA9_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledtOPD.CHA9_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHA9_CODE\' in table \'dtOPD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtOPD.CHA9_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTXIDNull() {
                return this.IsNull(this.tabledtOPD.TXIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTXIDNull() {
                this[this.tabledtOPD.TXIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPERSON_IDNull() {
                return this.IsNull(this.tabledtOPD.PERSON_IDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPERSON_IDNull() {
                this[this.tabledtOPD.PERSON_IDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAINNull() {
                return this.IsNull(this.tabledtOPD.HOSPMAINColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAINNull() {
                this[this.tabledtOPD.HOSPMAINColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUBNull() {
                return this.IsNull(this.tabledtOPD.HOSPSUBColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUBNull() {
                this[this.tabledtOPD.HOSPSUBColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHCODENull() {
                return this.IsNull(this.tabledtOPD.HCODEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHCODENull() {
                this[this.tabledtOPD.HCODEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFERNull() {
                return this.IsNull(this.tabledtOPD.REFERColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFERNull() {
                this[this.tabledtOPD.REFERColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNNull() {
                return this.IsNull(this.tabledtOPD.HNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNNull() {
                this[this.tabledtOPD.HNColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATEOPD_TIMENull() {
                return this.IsNull(this.tabledtOPD.DATEOPD_TIMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATEOPD_TIMENull() {
                this[this.tabledtOPD.DATEOPD_TIMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATEOPDNull() {
                return this.IsNull(this.tabledtOPD.DATEOPDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATEOPDNull() {
                this[this.tabledtOPD.DATEOPDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_AENull() {
                return this.IsNull(this.tabledtOPD.IS_AEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_AENull() {
                this[this.tabledtOPD.IS_AEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPPROVEDNull() {
                return this.IsNull(this.tabledtOPD.APPROVEDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPPROVEDNull() {
                this[this.tabledtOPD.APPROVEDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLINIC_REASONNull() {
                return this.IsNull(this.tabledtOPD.CLINIC_REASONColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLINIC_REASONNull() {
                this[this.tabledtOPD.CLINIC_REASONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNHSO_REASONNull() {
                return this.IsNull(this.tabledtOPD.NHSO_REASONColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNHSO_REASONNull() {
                this[this.tabledtOPD.NHSO_REASONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPMAIN_NHSONull() {
                return this.IsNull(this.tabledtOPD.HOSPMAIN_NHSOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPMAIN_NHSONull() {
                this[this.tabledtOPD.HOSPMAIN_NHSOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSPSUB_NHSONull() {
                return this.IsNull(this.tabledtOPD.HOSPSUB_NHSOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSPSUB_NHSONull() {
                this[this.tabledtOPD.HOSPSUB_NHSOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERR_CODENull() {
                return this.IsNull(this.tabledtOPD.ERR_CODEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERR_CODENull() {
                this[this.tabledtOPD.ERR_CODEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOT_NONull() {
                return this.IsNull(this.tabledtOPD.LOT_NOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOT_NONull() {
                this[this.tabledtOPD.LOT_NOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFER_DOCNull() {
                return this.IsNull(this.tabledtOPD.REFER_DOCColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFER_DOCNull() {
                this[this.tabledtOPD.REFER_DOCColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tabledtOPD.TITLEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tabledtOPD.TITLEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNAMENull() {
                return this.IsNull(this.tabledtOPD.FNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNAMENull() {
                this[this.tabledtOPD.FNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLNAMENull() {
                return this.IsNull(this.tabledtOPD.LNAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLNAMENull() {
                this[this.tabledtOPD.LNAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEXNull() {
                return this.IsNull(this.tabledtOPD.SEXColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEXNull() {
                this[this.tabledtOPD.SEXColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOBNull() {
                return this.IsNull(this.tabledtOPD.DOBColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOBNull() {
                this[this.tabledtOPD.DOBColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAGENull() {
                return this.IsNull(this.tabledtOPD.AGEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAGENull() {
                this[this.tabledtOPD.AGEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFER_NHSONull() {
                return this.IsNull(this.tabledtOPD.REFER_NHSOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFER_NHSONull() {
                this[this.tabledtOPD.REFER_NHSOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFER_DATENull() {
                return this.IsNull(this.tabledtOPD.REFER_DATEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFER_DATENull() {
                this[this.tabledtOPD.REFER_DATEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDETAILNull() {
                return this.IsNull(this.tabledtOPD.DETAILColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDETAILNull() {
                this[this.tabledtOPD.DETAILColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPD_MEMONull() {
                return this.IsNull(this.tabledtOPD.OPD_MEMOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPD_MEMONull() {
                this[this.tabledtOPD.OPD_MEMOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFILE_NAMENull() {
                return this.IsNull(this.tabledtOPD.FILE_NAMEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFILE_NAMENull() {
                this[this.tabledtOPD.FILE_NAMEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFILE_TYPENull() {
                return this.IsNull(this.tabledtOPD.FILE_TYPEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFILE_TYPENull() {
                this[this.tabledtOPD.FILE_TYPEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPERNull() {
                return this.IsNull(this.tabledtOPD.OPERColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPERNull() {
                this[this.tabledtOPD.OPERColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDROPIDNull() {
                return this.IsNull(this.tabledtOPD.DROPIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDROPIDNull() {
                this[this.tabledtOPD.DROPIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM01Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM01Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM01Null() {
                this[this.tabledtOPD.CHRGITEM01Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM02Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM02Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM02Null() {
                this[this.tabledtOPD.CHRGITEM02Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM03Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM03Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM03Null() {
                this[this.tabledtOPD.CHRGITEM03Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM04Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM04Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM04Null() {
                this[this.tabledtOPD.CHRGITEM04Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM05Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM05Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM05Null() {
                this[this.tabledtOPD.CHRGITEM05Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM06Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM06Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM06Null() {
                this[this.tabledtOPD.CHRGITEM06Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM07Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM07Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM07Null() {
                this[this.tabledtOPD.CHRGITEM07Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM08Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM08Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM08Null() {
                this[this.tabledtOPD.CHRGITEM08Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM09Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM09Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM09Null() {
                this[this.tabledtOPD.CHRGITEM09Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM10Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM10Null() {
                this[this.tabledtOPD.CHRGITEM10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM11Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM11Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM11Null() {
                this[this.tabledtOPD.CHRGITEM11Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM12Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM12Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM12Null() {
                this[this.tabledtOPD.CHRGITEM12Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM13Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM13Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHRGITEM13Null() {
                this[this.tabledtOPD.CHRGITEM13Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHRGITEM14Null() {
                return this.IsNull(this.tabledtOPD.CHRGITEM14Column);
            }
        }
    }
}

#pragma warning restore 1591
