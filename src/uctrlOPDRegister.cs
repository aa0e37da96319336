/*
 * Edits one outpatient case on a single screen: init loads the stored OPD row into the general
 * boxes and the case's detail rows (sub-diagnoses, procedures, charges, diagnostic-charge list,
 * drugs, attachments) into DataTables bound to the tabs. The tabs change only those in-memory
 * tables and boxes, and nothing reaches the database until btnSave_Click. That handler runs
 * isError, then saveData, which writes or updates the OPD row and has insertDetail write every
 * detail row again on one connection. fTXID, fApproved, fUpdatable, rowDrugEdit, fStdCodeID and
 * the five tables are shared by all handlers, so init must run before any editing and setParent
 * before Save or Close can return to the search screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace OPRefer
{
    public partial class uctrlOPDRegister : UserControl
    {
        #region Data Members

        /// <summary>
        /// The main form, set by setParent; btnClose_Click (also run after a successful save) calls
        /// its showUserControl, so it must be set before the user can press either button.
        /// </summary>
        private frmMain parent;
        /// <summary>
        /// TXID of the case on screen; "" for a new case until its first save gives it one.
        /// </summary>
        private string fTXID = "";
        /// <summary>
        /// APPROVED of the case on screen: reset to Const.APPROVED_INVALID by init, read from the
        /// row by loadOPD and replaced by saveData. init passes it to MasterManager.IsUpdatable and
        /// GetApproved, so it has to be loaded before those calls.
        /// </summary>
        private int fApproved = Const.APPROVED_INVALID;
        /// <summary>
        /// MasterManager.IsUpdatable of the loaded APPROVED; false makes the screen read-only and
        /// saveData refuse.
        /// </summary>
        private bool fUpdatable = true;
        /// <summary>
        /// STD_CODE_ID of the standard drug code in txtStdCode, "" when none is found.
        /// </summary>
        private string fStdCodeID = "";
        /// <summary>
        /// The drug row taken back into the fields by a double click; btnDrugAdd then replaces it
        /// instead of adding a new row.
        /// </summary>
        private DataRow rowDrugEdit;
        /// <summary>
        /// Sub-diagnoses only; the main diagnosis lives in txtODXMain. ICD_NAME and DXTYPE_NAME are
        /// display columns filled from MasterManager, and insertDetail does not write them.
        /// </summary>
        private DataTable dtODX;
        /// <summary>
        /// Procedures of the case. OPER_NAME is display only; insertDetail writes OPER and DROPID
        /// of each remaining row.
        /// </summary>
        private DataTable dtOOP;
        /// <summary>
        /// Built by loadDetail, not read from a table: DIAG_CODE, DIAG_NAME, QTY (int), Open and
        /// NotOpen (double). btnCHA9Add refuses a second row for a code, so there is one row per
        /// code, which loadDetail's merge and insertDetail's split both rely on.
        /// </summary>
        private DataTable dtCHA9;
        /// <summary>
        /// Drug rows of the case plus the display columns STD_CODE, NAME, TYPE_NAME and TOTAL that
        /// loadDetail and btnDrugAdd fill; insertDetail writes only the stored columns.
        /// </summary>
        private DataTable dtDrug;
        /// <summary>
        /// Attachment rows plus the added btnView column. FULL_NAME is where the file is now:
        /// inside the case folder for saved files, the picked path for files added since the last
        /// save.
        /// </summary>
        private DataTable dtFile;
        /// <summary>
        /// The date box the shared calendar writes into; set only when registerCalendarCallback
        /// shows the calendar.
        /// </summary>
        private TextBoxDropDown callbackTxt;
        /// <summary>
        /// Re-entry guard for txt_DateFormatValidate, whose own Text assignment raises TextChanged
        /// again.
        /// </summary>
        private bool onValidate = false;
        /// <summary>
        /// Charge boxes by item: index n-1 holds txtn_1 (claimed, Const.CHRGITEMn, TYPE DRG) and
        /// txtn_2 (not claimed, CHRGITEMn_2, TYPE SVC). Items 3 and 4 have no boxes on screen.
        /// Item 8 is the sum of the CHA9 list.
        /// </summary>
        private TextBoxX[] txtCHAOpen;
        /// <summary>
        /// Same 14 slots as txtCHAOpen with the nulls at the same indexes. calcTotal and
        /// insertDetail test only txtCHAOpen[i] for null before reading txtCHANotOpen[i], so the
        /// two arrays must keep matching holes.
        /// </summary>
        private TextBoxX[] txtCHANotOpen;
        /// <summary>
        /// Index i holds the code of item i+1 and pairs with txtCHAOpen[i]. loadDetail maps a
        /// stored CHRGITEM to its box with Array.IndexOf: a TYPE DRG row whose item equals
        /// Const.CHRGITEM5 gives index 4, so txt5_1.
        /// </summary>
        private static readonly string[] CHRGITEM_OPEN = { Const.CHRGITEM1, Const.CHRGITEM2, Const.CHRGITEM3, Const.CHRGITEM4,
            Const.CHRGITEM5, Const.CHRGITEM6, Const.CHRGITEM7, Const.CHRGITEM8, Const.CHRGITEM9, Const.CHRGITEM10,
            Const.CHRGITEM11, Const.CHRGITEM12, Const.CHRGITEM13, Const.CHRGITEM14 };
        /// <summary>
        /// Parallel to CHRGITEM_OPEN for the not-claimed boxes; loadDetail searches it for every
        /// charge row that is neither TYPE CAT, CHRG99 nor TYPE DRG.
        /// </summary>
        private static readonly string[] CHRGITEM_NOTOPEN = { Const.CHRGITEM1_2, Const.CHRGITEM2_2, Const.CHRGITEM3_2, Const.CHRGITEM4_2,
            Const.CHRGITEM5_2, Const.CHRGITEM6_2, Const.CHRGITEM7_2, Const.CHRGITEM8_2, Const.CHRGITEM9_2, Const.CHRGITEM10_2,
            Const.CHRGITEM11_2, Const.CHRGITEM12_2, Const.CHRGITEM13_2, Const.CHRGITEM14_2 };
        /// <summary>
        /// Claimed flag, used for charges, CHA9 lines and drugs alike; btnDrugAdd gives it to a
        /// drug when chkRequest is unchecked.
        /// </summary>
        private const int TYPE_OPEN = (int)DataManage.eChargeTypeFlag.DRG;
        /// <summary>
        /// Not-claimed flag; getDrugTypeName shows its label only for this value, and chkRequest
        /// checked gives it to a drug.
        /// </summary>
        private const int TYPE_NOTOPEN = (int)DataManage.eChargeTypeFlag.SVC;
        /// <summary>
        /// Car-act flag: only the K1 charge from txtPRBAmount is written with it, and loadDetail
        /// sends any row of this type to txtPRBAmount whatever its item.
        /// </summary>
        private const int TYPE_CAR = (int)DataManage.eChargeTypeFlag.CAT;
        #endregion

        #region Designer Members

        private System.ComponentModel.IContainer components = null;
        private PanelEx pnxBG;
        private LabelX lblApproved;
        private LabelX lblValidateMsg;
        private MonthCalendarAdv calendar;
        private GroupPanel gpInfo;
        /// <summary>
        /// The NHSO code and name boxes are read-only and filled only by loadOPD; saveData never
        /// reads them and copies HOSPMAIN_NHSO and HOSPSUB_NHSO from the stored row instead.
        /// </summary>
        private TextBoxX txtReferNHSOCode;
        private TextBoxX txtHopsMainNHSOCode;
        private TextBoxX txtReferNHSO;
        private TextBoxX txtHopsMainNHSO;
        private LabelX labelX36;
        private TextBoxX txtReferDoc;
        private LabelX labelX35;
        /// <summary>
        /// rdoRefer and rdoAE are CheckBoxX boxes styled as radio buttons, and both raise
        /// rdoAE_CheckedChanged; loadOPD sets both explicitly so exactly one is checked.
        /// </summary>
        private CheckBoxX rdoRefer;
        private LabelX labelX23;
        private TextBoxDropDown txtReferDate;
        /// <summary>
        /// txtPID01 to txtPID05 have MaxLength 1, 4, 5, 2 and 1 in the designer, 13 digits
        /// together; loadOPD splits by these lengths and checkData tests getPID for 13.
        /// </summary>
        private TextBoxX txtPID05;
        private TextBoxX txtPID04;
        private TextBoxX txtPID03;
        private TextBoxX txtPID02;
        private LabelX labelX16;
        private TextBoxDropDown txtDateOPD;
        private TextBoxDropDown txtDOB;
        private TextBoxDropDown txtReferCode;
        private TextBoxDropDown txtHospSubCode;
        private TextBoxDropDown txtHospMainCode;
        private LabelX labelX13;
        private TextBoxX txtHN;
        private LabelX labelX2;
        private TextBoxX txtPID01;
        private TextBoxX txtReferName;
        private LabelX labelX3;
        private LabelX labelX14;
        private TextBoxX txtHospSubName;
        private LabelX labelX18;
        private ComboBoxEx cboInitial;
        private ComboItem initialItemA;
        private ComboItem initialItemB;
        /// <summary>
        /// txtHour and txtMin are normalised by formatTime on Leave and read through Util.toInt by
        /// getDateOPD.
        /// </summary>
        private TextBoxX txtHour;
        private TextBoxX txtHospMainName;
        private TextBoxX txtDetail;
        private TextBoxX txtFName;
        private LabelX labelX15;
        private LabelX labelX4;
        private TextBoxX txtLName;
        private TextBoxX txtMin;
        private LabelX labelX5;
        private LabelX labelX17;
        private LabelX labelX6;
        private ComboBoxEx cboSex;
        private LabelX labelX7;
        private LabelX labelX9;
        private LabelX labelX12;
        private LabelX labelX24;
        private CheckBoxX rdoAE;
        private PanelEx panelEx2;
        private ButtonX btnClose;
        private ButtonX btnSave;
        private DevComponents.DotNetBar.TabControl tabOPD;
        private TabControlPanel tabControlPanel5;
        private LabelX lblTotalDrug;
        private CheckBoxX chkRequest;
        private TextBoxDropDown txtDrugCode;
        private ButtonX btnDrugDel;
        private ButtonX btnDrugAdd;
        private TextBoxX txtDrugPrice;
        private TextBoxX txtDrugQTY;
        private LabelX labelX43;
        private LabelX labelX42;
        private DataGridViewX dgvDrug;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn drugTYPE_NAME;
        private DataGridViewTextBoxColumn drugDRUG_QTY;
        private DataGridViewTextBoxColumn drugDRUG_PRICE;
        private DataGridViewTextBoxColumn drugTOTAL;
        private DataGridViewTextBoxColumn drugDRUG_NAME;
        private DataGridViewTextBoxColumn drugTXID;
        private DataGridViewTextBoxColumn drugSTD_CODE_KEY;
        private DataGridViewTextBoxColumn drugSTATUS_ID;
        private DataGridViewTextBoxColumn drugLAST_UPDATE;
        private DataGridViewTextBoxColumn drugUSER_UPDATE;
        private DataGridViewTextBoxColumn drugTYPE;
        private TextBoxX txtDrugName;
        private LabelX labelX41;
        private TextBoxX txtTradeName;
        private TextBoxDropDown txtStdCode;
        private LabelX labelX40;
        private TabItem tabDrug;
        private TabControlPanel tabControlPanel1;
        private TextBoxDropDown txtODXMain;
        private ComboBoxEx cboODXSubType;
        private TextBoxX txtODXSubName;
        private TextBoxX txtODXMainName;
        private TextBoxDropDown txtODXSub;
        private ButtonX btnODXSubDelete;
        private ButtonX btnODXSubAdd;
        private DataGridViewX dgvODX;
        private DataGridViewTextBoxColumn dgvcDiagCode;
        private DataGridViewTextBoxColumn dgvcDiagName;
        private DataGridViewTextBoxColumn dgvcDiagTypeName;
        private DataGridViewTextBoxColumn dgvcDRDX;
        private DataGridViewTextBoxColumn dgvcDXTYPE;
        private DataGridViewTextBoxColumn dgvcSTATUS_ID;
        private DataGridViewTextBoxColumn dgvcLAST_UPDATE;
        private DataGridViewTextBoxColumn dgvcUSER_UPDATE;
        private DataGridViewTextBoxColumn dgvcTXID;
        private TextBoxX txtODXSubDR;
        private LabelX labelX11;
        private LabelX lbID;
        private LabelX labelX10;
        private LabelX labelX8;
        private LabelX labelX1;
        private TextBoxX txtODXMainDR;
        private TabItem tabODX;
        private TabControlPanel tabControlPanel2;
        private TextBoxDropDown txtOOP;
        private TextBoxX txtOOPName;
        private ButtonX btnOOPDelete;
        private ButtonX btnOOPAdd;
        private DataGridViewX dgvOOP;
        private DataGridViewTextBoxColumn OPER;
        private DataGridViewTextBoxColumn Detail;
        private DataGridViewTextBoxColumn DROPID;
        private DataGridViewTextBoxColumn oopTXID;
        private DataGridViewTextBoxColumn oopSTATUS_ID;
        private DataGridViewTextBoxColumn oopLAST_UPDATE;
        private DataGridViewTextBoxColumn oopUSER_UPDATE;
        private LabelX labelX67;
        private LabelX labelX68;
        private ComboTree comboTree1;
        private LabelX labelX69;
        private TextBoxX txtOOPDR;
        private TabItem tabOOP;
        private TabControlPanel tabControlPanel3;
        private Panel pnlCHA;
        private LabelX labelX39;
        private ButtonX btnDiscount;
        private LabelX lblDiscountValue;
        private LabelX labelX38;
        /// <summary>
        /// The discount percent, filled from the ini file by clearData; btnDiscount_Click applies
        /// it to the claimed total.
        /// </summary>
        private TextBoxX txtDiscount;
        private LabelX lblDiscount;
        private LabelX labelX37;
        private TextBoxX txtOPDMemo;
        private LabelX labelX34;
        private TextBoxX txt14_2;
        private TextBoxX txt14_1;
        /// <summary>
        /// txtTotalOpen and txtTotalNotOpen are written only by calcTotal; checkData reads
        /// txtTotalOpen for the claim limit.
        /// </summary>
        private TextBoxX txtTotalNotOpen;
        private TextBoxX txtTotalOpen;
        private LabelX labelX19;
        private LabelX labelX74;
        private LabelX labelX27;
        private TextBoxX txt9_1;
        /// <summary>
        /// Car-act amount; it is not part of either total and is saved as the K1 line.
        /// </summary>
        private TextBoxX txtPRBAmount;
        private TextBoxX txt1_2;
        private LabelX labelX70;
        private TextBoxX txt8_1;
        private TextBoxX txt7_1;
        private LabelX labelX25;
        private TextBoxX txt2_2;
        private LabelX labelX26;
        private TextBoxX txt6_1;
        private TextBoxX txt13_2;
        private TextBoxX txt10_1;
        private LabelX labelX33;
        private TextBoxX txt5_1;
        private TextBoxX txt12_2;
        private LabelX labelX28;
        private LabelX labelX29;
        private TextBoxX txt11_2;
        private TextBoxX txt2_1;
        private LabelX labelX31;
        private TextBoxX txt5_2;
        private TextBoxX txt13_1;
        private TextBoxX txt11_1;
        private TextBoxX txt10_2;
        private TextBoxX txt1_1;
        private LabelX labelX32;
        private TextBoxX txt6_2;
        private LabelX labelX30;
        private ButtonX btnCHA9;
        private TextBoxX txt9_2;
        private TextBoxX txt7_2;
        private LabelX labelX21;
        private TextBoxX txt12_1;
        private TextBoxX txt8_2;
        private LabelX labelX20;
        private LabelX labelX22;
        /// <summary>
        /// pnlCHA9 and pnlCHA share the charge tab and are swapped by btnCHA9, btnBackCHA and
        /// tabCHA_Click.
        /// </summary>
        private Panel pnlCHA9;
        private ButtonX btnBackCHA;
        private TextBoxX txtDiagName;
        private TextBoxX txtCHA9Open;
        private TextBoxDropDown txtDiag;
        private LabelX labelX66;
        private DataGridViewX dgvCHA9;
        private DataGridViewTextBoxColumn NAME;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Open;
        private DataGridViewTextBoxColumn NOOpen;
        private DataGridViewTextBoxColumn DIAG_CODE;
        private ButtonX btnCHA9Delete;
        private LabelX labelX51;
        private ButtonX btnCHA9Add;
        private TextBoxX txtCHA9Qty;
        private TextBoxX txtCHA9NotOpen;
        private LabelX labelX65;
        private LabelX labelX50;
        private TabItem tabCHA;
        private TabControlPanel tabControlPanel4;
        private ComboBoxEx cboFileType;
        private ButtonX btnFileDelete;
        private ButtonX btnFileAdd;
        private DataGridViewX dgvFile;
        private DataGridViewTextBoxColumn attTXID;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FILE_TYPE;
        private DataGridViewTextBoxColumn DATE_SEND;
        private DataGridViewTextBoxColumn STATUS_ID;
        private DataGridViewTextBoxColumn LAST_UPDATE;
        private DataGridViewTextBoxColumn USER_UPDATE;
        private DataGridViewTextBoxColumn cFullName;
        private DataGridViewTextBoxColumn FILE_TYPE_NAME;
        /// <summary>
        /// dgvFile_CellClick compares the clicked column with this column's Index to open the
        /// viewer.
        /// </summary>
        private DataGridViewButtonColumn dgvcBtnView;
        private TabItem tabAttachFile;
        private ToolTip toolTip1;
        private TabItem tabItem1;
        private TabItem tabItem2;

        #endregion

        #region Methods . .

        /// <summary>
        /// Must be called before the control is used, since btnClose_Click dereferences parent.
        /// </summary>
        public void setParent(frmMain f)
        {
            this.parent = f;
        }

        public uctrlOPDRegister()
        {
            InitializeComponent();
            // The order follows the item numbers so index i pairs with CHRGITEM_OPEN[i]; items 3
            // and 4 get null. This runs after InitializeComponent because the boxes must already
            // exist.
            txtCHAOpen = new TextBoxX[] { txt1_1, txt2_1, null, null, txt5_1, txt6_1, txt7_1, txt8_1, txt9_1, txt10_1, txt11_1, txt12_1, txt13_1, txt14_1 };
            txtCHANotOpen = new TextBoxX[] { txt1_2, txt2_2, null, null, txt5_2, txt6_2, txt7_2, txt8_2, txt9_2, txt10_2, txt11_2, txt12_2, txt13_2, txt14_2 };
            // The grids show only their designed columns; the tables carry more.
            dgvODX.AutoGenerateColumns = false;
            dgvOOP.AutoGenerateColumns = false;
            dgvCHA9.AutoGenerateColumns = false;
            dgvDrug.AutoGenerateColumns = false;
            dgvFile.AutoGenerateColumns = false;
        }

        /// <summary>
        /// A new, empty case.
        /// </summary>
        public void init()
        {
            // Same as init("") with no TXID: empty boxes, empty detail tables and the plain status
            // label.
            init("");
        }

        /// <summary>
        /// Shows the case txid ("" starts a new one). A case whose APPROVED MasterManager.IsUpdatable
        /// refuses is shown read-only. An incomplete case lists what it lacks in lblValidateMsg.
        /// </summary>
        public void init(string txid)
        {
            // The try below swallows any exception into the console, so a failed load leaves a
            // partly filled screen without a message.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The combo sources are bound on every init, before clearData sets each
                // SelectedIndex to 0.
                bindCombo();
                // Clearing comes before fTXID is set and before loading, so nothing of the
                // previous case (rowDrugEdit, fStdCodeID, box texts) survives into this one.
                clearData();
                calendar.DisplayMonth = DateTime.Now;
                fTXID = txid;
                // A new case, or a TXID whose row loadOPD cannot find, keeps this value.
                fApproved = Const.APPROVED_INVALID;
                if (!String.IsNullOrEmpty(txid))
                {
                    loadOPD(txid);
                }
                // Runs for a new case as well, because it creates the tables the Add buttons write
                // to; without it those handlers would work on the previous case's tables.
                loadDetail(txid);
                // Taken after loadOPD so it reflects the stored APPROVED rather than the value of
                // the previous case.
                fUpdatable = MasterManager.IsUpdatable(fApproved);
                // setEditable enables txtReferDoc and btnFileAdd without regard to their own
                // rules, so the two calls after it put those rules back.
                setEditable(pnxBG, fUpdatable);
                // Re-applies the A/E rule for txtReferDoc with the new fUpdatable; the
                // CheckedChanged raised while loadOPD set the boxes still saw the old value.
                rdoAE_CheckedChanged(null, null);
                // Disables btnFileAdd again while the file type is at index 0, which clearData
                // left it at.
                cboFileType_SelectedIndexChanged(null, null);
                if (String.IsNullOrEmpty(txid))
                {
                    lblApproved.Text = "สถานะ:";
                }
                else
                {
                    lblApproved.Text = "สถานะ: " + MasterManager.GetApproved(fApproved);
                    // Only an editable case lists what it lacks; a read-only case shows just its
                    // status.
                    if (fUpdatable)
                    {
                        showValidateMsg(checkData());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("uctrlOPDRegister.init -> " + ex.Message);
            }
            // Placed after the try/catch so the cursor comes back even when loading failed.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every combo shows the table's Name and gives its ID as SelectedValue;
        /// cboSex.SelectedValue and the ID read in cboInitial_SelectedIndexChanged depend on those
        /// member names.
        /// </summary>
        private void bindCombo()
        {
            cboInitial.DataSource = MasterManager.Title;
            cboInitial.DisplayMember = "Name";
            cboInitial.ValueMember = "ID";
            cboSex.DataSource = MasterManager.Sex;
            cboSex.DisplayMember = "Name";
            cboSex.ValueMember = "ID";
            cboODXSubType.DataSource = MasterManager.DXSubType;
            cboODXSubType.DisplayMember = "Name";
            cboODXSubType.ValueMember = "ID";
            cboFileType.DataSource = MasterManager.FileType;
            cboFileType.DisplayMember = "Name";
            cboFileType.ValueMember = "ID";
        }

        /// <summary>
        /// Empties every box and puts the choices back to their index 0; the discount percent
        /// starts from the ini value.
        /// </summary>
        private void clearData()
        {
            // Clears every text and drop-down box in the screen, the read-only name boxes
            // included; labels are untouched, hence the explicit resets of lblDiscountValue and
            // lblValidateMsg below.
            clearText(pnxBG);
            // Index 0 of each combo counts as nothing chosen: checkData, btnODXSubAdd and
            // cboFileType_SelectedIndexChanged all test SelectedIndex <= 0 or > 0.
            cboInitial.SelectedIndex = 0;
            cboSex.SelectedIndex = 0;
            cboODXSubType.SelectedIndex = 0;
            cboFileType.SelectedIndex = 0;
            // A new case starts as a refer case.
            rdoRefer.Checked = true;
            chkRequest.Checked = false;
            txtDiscount.Text = IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_DISCOUNT);
            lblDiscountValue.Text = Util.formatCurrency(0);
            lblValidateMsg.Text = "";
            fStdCodeID = "";
            // Without this, an Add after a reload would write into a row of the table of the
            // previous case.
            rowDrugEdit = null;
            calendar.Visible = false;
            // The charge tab opens on its main panel and the first tab is selected.
            pnlCHA9.Visible = false;
            pnlCHA.Visible = true;
            tabOPD.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Walks the control tree depth-first. TextBoxBase matches TextBoxX and TextBoxDropDown is
        /// tested on its own; any other control is searched for children, so boxes inside the group
        /// panel, tab panels, pnlCHA and pnlCHA9 are all reached.
        /// </summary>
        private void clearText(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is TextBoxBase || c is TextBoxDropDown)
                {
                    // Setting Text raises each box's TextChanged handler, for example
                    // txtPID_TextChanged, which does nothing here because the box is not focused.
                    c.Text = "";
                }
                else
                {
                    clearText(c);
                }
            }
        }

        /// <summary>
        /// Read-only turns off every box, choice and edit button; Close, the CHA9 list buttons
        /// and the grids (viewing attachments) stay usable.
        /// </summary>
        private void setEditable(Control ctrl, bool editable)
        {
            // The same depth-first walk as clearText. Grids fall to the recursive branch and stay
            // enabled, so attachments can still be viewed; dgvDrug_CellDoubleClick therefore
            // checks fUpdatable itself.
            foreach (Control c in ctrl.Controls)
            {
                if (c is TextBoxBase || c is TextBoxDropDown || c is ComboBox || c is CheckBox
                    || (c is ButtonX && c != btnClose && c != btnCHA9 && c != btnBackCHA))
                {
                    c.Enabled = editable;
                }
                else
                {
                    setEditable(c, editable);
                }
            }
        }

        /// <summary>
        /// Fills the general boxes from the stored OPD row; with no row it returns, leaving the
        /// cleared boxes and APPROVED_INVALID.
        /// </summary>
        private void loadOPD(string txid)
        {
            DataTable dt = new OPD().getOPD(txid);
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            // PERSON_ID is spread over the five boxes as 1-4-5-2-1 digits.
            string pid = r["PERSON_ID"].ToString();
            TextBoxX[] txtPID = { txtPID01, txtPID02, txtPID03, txtPID04, txtPID05 };
            int pos = 0;
            foreach (TextBoxX txt in txtPID)
            {
                // Each box takes at most its MaxLength digits from pos. For "1234567890123": "1",
                // "2345", "67890", "12", "3". An 11-digit value gives the fourth box "1" and the
                // fifth "", since pos 12 is past the end.
                txt.Text = (pos < pid.Length) ? pid.Substring(pos, Math.Min(txt.MaxLength, pid.Length - pos)) : "";
                pos += txt.MaxLength;
            }
            // Matched by the displayed title text; a title not in the list gives index -1, which
            // checkData reports as a missing title.
            cboInitial.SelectedIndex = cboInitial.FindStringExact(r["TITLE"].ToString());
            // Sex is set after the title, whose change would otherwise overwrite it.
            cboSex.SelectedValue = Util.toInt(r["SEX"]);
            txtFName.Text = r["FNAME"].ToString();
            txtLName.Text = r["LNAME"].ToString();
            txtDOB.Text = Util.formatDate(r["DOB"].ToString());
            txtHospMainCode.Text = r["HOSPMAIN"].ToString();
            // The Leave handlers are called directly to trim the codes and fill the name boxes, as
            // if the user had left each box.
            txtHospMainCode_Leave(null, null);
            txtHospSubCode.Text = r["HOSPSUB"].ToString();
            txtHospSubCode_Leave(null, null);
            txtHopsMainNHSOCode.Text = r["HOSPMAIN_NHSO"].ToString();
            // The NHSO names come straight from getHospitalName because these codes have no Leave
            // handler.
            txtHopsMainNHSO.Text = getHospitalName(txtHopsMainNHSOCode.Text);
            txtReferNHSOCode.Text = r["REFER_NHSO"].ToString();
            txtReferNHSO.Text = getHospitalName(txtReferNHSOCode.Text);
            txtHN.Text = r["HN"].ToString();
            // DATEOPD is yyyyMMddHHmmss: the date goes to its box, HH and mm to theirs.
            string dateOPD = r["DATEOPD"].ToString();
            // A value of 14 characters fills HH from characters 8 and 9 and mm from 10 and 11; a
            // shorter value leaves the hour and minute boxes as clearData emptied them.
            txtDateOPD.Text = Util.formatDate(dateOPD);
            if (dateOPD.Length >= 12)
            {
                txtHour.Text = dateOPD.Substring(8, 2);
                txtMin.Text = dateOPD.Substring(10, 2);
            }
            // Only Const.CASE_AE counts as A/E; any other stored value shows as a refer case.
            rdoAE.Checked = (Util.toInt(r["IS_AE"]) == Const.CASE_AE);
            rdoRefer.Checked = !rdoAE.Checked;
            txtReferCode.Text = r["REFER"].ToString();
            txtReferCode_Leave(null, null);
            txtReferDate.Text = Util.formatDate(r["REFER_DATE"].ToString());
            txtReferDoc.Text = r["REFER_DOC"].ToString();
            txtDetail.Text = r["DETAIL"].ToString();
            txtOPDMemo.Text = r["OPD_MEMO"].ToString();
            // Read last; init uses it after this method returns to decide whether the screen is
            // editable.
            fApproved = Util.toInt(r["APPROVED"]);
        }

        /// <summary>
        /// Fills the tabs from the detail tables of txid; "" gives the empty tables of a new case.
        /// The name columns the tables bring empty are filled from MasterManager.
        /// </summary>
        private void loadDetail(string txid)
        {
            // Only the first main-diagnosis row is shown; its Leave handler then fills the name
            // with the main-diagnosis check.
            ODX odx = new ODX();
            DataTable dtMain = odx.getODXMain(txid);
            if (dtMain.Rows.Count > 0)
            {
                txtODXMain.Text = dtMain.Rows[0]["DIAG"].ToString();
                txtODXMainDR.Text = dtMain.Rows[0]["DRDX"].ToString();
                txtODXMain_Leave(null, null);
            }
            // The sub-diagnosis table from getODXSub becomes dtODX; its two name columns are
            // filled from MasterManager for display.
            dtODX = odx.getODXSub(txid);
            foreach (DataRow r in dtODX.Rows)
            {
                r["ICD_NAME"] = MasterManager.GetICD10Name(r["DIAG"].ToString(), false);
                r["DXTYPE_NAME"] = MasterManager.GetDXSubTypeName(r["DXTYPE"].ToString());
            }
            // Binding the table lets the Add and Delete handlers change the grid by changing
            // dtODX.
            dgvODX.DataSource = dtODX;

            dtOOP = new OOP().getOOP(txid);
            foreach (DataRow r in dtOOP.Rows)
            {
                r["OPER_NAME"] = MasterManager.GetICD9Name(r["OPER"].ToString());
            }
            dgvOOP.DataSource = dtOOP;

            // Each charge row goes to one place, tested in order: TYPE CAT to txtPRBAmount, CHRG99
            // to the discount label, otherwise the box of its item and type. Amounts of items 3
            // and 4 have no box, so they are not shown, and saveData does not write them again.
            foreach (DataRow r in new CHA().getCHA(txid).Rows)
            {
                string item = r["CHRGITEM"].ToString();
                string amount = Util.formatCurrency(Util.toDouble(r["AMOUNT"]));
                int type = Util.toInt(r["TYPE"]);
                if (type == TYPE_CAR)
                {
                    txtPRBAmount.Text = amount;
                }
                else if (item.Equals(Const.CHRG99))
                {
                    lblDiscountValue.Text = amount;
                }
                else
                {
                    // A TYPE SVC row with item Const.CHRGITEM2_2 gives index 1, so txt2_2; an item
                    // not in the list gives -1 and is skipped.
                    int i = Array.IndexOf((type == TYPE_OPEN) ? CHRGITEM_OPEN : CHRGITEM_NOTOPEN, item);
                    TextBoxX[] txt = (type == TYPE_OPEN) ? txtCHAOpen : txtCHANotOpen;
                    if (i >= 0 && txt[i] != null)
                    {
                        // Item 8 shows the stored charge here; it is recomputed from the CHA9 list
                        // only when btnCHA9Add or btnCHA9Delete calls sumCHA9.
                        txt[i].Text = amount;
                    }
                }
            }

            // The CHA9 list shows one line per code, its claimed (TYPE DRG) and not claimed
            // (TYPE SVC) amounts side by side and the count of both lines added, as the reports
            // add them.
            dtCHA9 = new DataTable();
            dtCHA9.Columns.Add("DIAG_CODE");
            dtCHA9.Columns.Add("DIAG_NAME");
            // QTY is typed int so the cast in the merge below is valid; Open and NotOpen are
            // doubles for sumCHA9.
            dtCHA9.Columns.Add("QTY", typeof(int));
            dtCHA9.Columns.Add("Open", typeof(double));
            dtCHA9.Columns.Add("NotOpen", typeof(double));
            CHA9 cha9 = new CHA9();
            // Claimed lines are read first, then not-claimed lines, both into the same rows.
            foreach (int type in new int[] { TYPE_OPEN, TYPE_NOTOPEN })
            {
                foreach (DataRow r in cha9.getCHA9(txid, type).Rows)
                {
                    // Finds the row of this code if the first pass already made one, so both lines
                    // of a code end up in one row.
                    DataRow row = findRow(dtCHA9, "DIAG_CODE", r["DIAG_CODE"].ToString());
                    if (row == null)
                    {
                        // newCHA9Row also adds the row to dtCHA9, so the next findRow sees it.
                        row = newCHA9Row(r["DIAG_CODE"].ToString(), 0, 0, 0);
                    }
                    // QTY adds up over both lines: insertDetail writes a claimed line with 3 and a
                    // not-claimed line with 0, which merge back to 3.
                    row["QTY"] = (int)row["QTY"] + Util.toInt(r["QTY"]);
                    // The amount is assigned, not added; a second line of the same code and type
                    // would replace the first.
                    row[(type == TYPE_OPEN) ? "Open" : "NotOpen"] = Util.toDouble(r["AMOUNT"]);
                }
            }
            dgvCHA9.DataSource = dtCHA9;

            dtDrug = new Drug().getDrug(txid);
            foreach (DataRow r in dtDrug.Rows)
            {
                // The drug display columns are rebuilt: the standard code from its key, the name
                // falling back to the trade name when DRUG_NAME is empty, the type label and the
                // line total.
                r["STD_CODE"] = MasterManager.GetStdCode(r["STD_CODE_ID"].ToString());
                r["NAME"] = String.IsNullOrEmpty(r["DRUG_NAME"].ToString()) ? MasterManager.GetTradeNameByKey(r["STD_CODE_ID"].ToString()) : r["DRUG_NAME"].ToString();
                r["TYPE_NAME"] = getDrugTypeName(Util.toInt(r["TYPE"]));
                // QTY 3 at PRICE 12.5 gives the formatted 37.5.
                r["TOTAL"] = Util.formatCurrency(Util.toInt(r["QTY"]) * Util.toDouble(r["PRICE"]));
            }
            dgvDrug.DataSource = dtDrug;
            // The drug total label is set only here and after each drug Add or Delete.
            sumDrug();

            dtFile = new AttachFile().getAttachFile(txid);
            // A new table comes back from getAttachFile on each load, so the column is added once
            // per table.
            dtFile.Columns.Add("btnView");
            foreach (DataRow r in dtFile.Rows)
            {
                // FULL_NAME points into the case's attach folder; insertDetail copies a file only
                // when FULL_NAME differs from that path.
                r["FULL_NAME"] = getAttachPath(txid, r["FILE_NAME"].ToString());
                r["FILE_TYPE_NAME"] = MasterManager.GetFileTypeName(r["FILE_TYPE"].ToString());
                r["btnView"] = "ดู";
            }
            dgvFile.DataSource = dtFile;
            // Totals are taken from the boxes the charge loop just filled.
            calcTotal();
        }

        /// <summary>
        /// WorkingDir\attach\TXID\FILE_NAME, where the attachments of a case are kept.
        /// </summary>
        private static string getAttachPath(string txid, string fileName)
        {
            // Three nested Path.Combine calls join the four parts in order.
            return Path.Combine(Path.Combine(Path.Combine(Session.WorkingDir, Const.FOLDER_ATTACH), txid), fileName);
        }

        private static string getDrugTypeName(int type)
        {
            // Every type other than TYPE_NOTOPEN shows the claimed label.
            return (type == TYPE_NOTOPEN) ? "ไม่ขอเบิก" : "ขอเบิก";
        }

        /// <summary>
        /// Linear search by the column's string value; the comparison is exact and case-sensitive,
        /// the first match wins, and a null table gives null. The duplicate checks of the Add
        /// handlers all go through here.
        /// </summary>
        private static DataRow findRow(DataTable dt, string column, string value)
        {
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    if (r[column].ToString().Equals(value))
                    {
                        return r;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the row, fills its name from MasterManager.GetDiagName and adds it to dtCHA9
        /// before returning it.
        /// </summary>
        private DataRow newCHA9Row(string code, int qty, double open, double notOpen)
        {
            DataRow row = dtCHA9.NewRow();
            row["DIAG_CODE"] = code;
            row["DIAG_NAME"] = MasterManager.GetDiagName(code);
            row["QTY"] = qty;
            row["Open"] = open;
            row["NotOpen"] = notOpen;
            dtCHA9.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The name lookups return descriptions rather than "" when a code is unknown; a name is
        /// found only when it is not empty and is neither Const.DESC_NOT_FOUND_DATA nor
        /// Const.DESC_DXMAIN_NOT_FOUND.
        /// </summary>
        private static bool isFound(string name)
        {
            return !String.IsNullOrEmpty(name) && !name.Equals(Const.DESC_NOT_FOUND_DATA) && !name.Equals(Const.DESC_DXMAIN_NOT_FOUND);
        }

        /// <summary>
        /// An empty code gives "" without a lookup, which isFound then treats as not found.
        /// </summary>
        private static string getHospitalName(string hcode)
        {
            return String.IsNullOrEmpty(hcode) ? "" : MasterManager.GetHospitalName(hcode);
        }

        private string getPID()
        {
            // Plain concatenation, so the result is 13 characters only when every box is full.
            return txtPID01.Text + txtPID02.Text + txtPID03.Text + txtPID04.Text + txtPID05.Text;
        }

        /// <summary>
        /// The visit as DATEOPD stores it: yyyyMMdd of the date box, then HH, mm and 00.
        /// </summary>
        private string getDateOPD()
        {
            // txtHour "9" and txtMin "5" give "090500", which Util.formatDBDateTime joins to the
            // date of txtDateOPD.
            return Util.formatDBDateTime(txtDateOPD.Text, Util.toInt(txtHour.Text).ToString("00") + Util.toInt(txtMin.Text).ToString("00") + "00");
        }

        /// <summary>
        /// What a case cannot be stored without: HN and readable dates. A second visit of the same
        /// person and HN is refused too: a refer case once a day, an A/E case at the same date and
        /// time. Returns the message to show, "" when the case may be saved.
        /// </summary>
        private string isError()
        {
            // Collects one line per bad field and returns them all together rather than stopping
            // at the first.
            string msg = "";
            if (txtHN.Text.Trim() == "")
            {
                msg += "  - เลขประจำตัวผู้ป่วย (HN)\n";
            }
            // A true result from Util.checkFormatDateTime counts as a bad date. The visit date is
            // passed to it even when empty, while the birth and refer dates are skipped when
            // empty.
            if (Util.checkFormatDateTime(txtDateOPD.Text))
            {
                msg += "  - วันที่รับบริการ (วว/ดด/ปปปป)\n";
            }
            if (txtDOB.Text != "" && Util.checkFormatDateTime(txtDOB.Text))
            {
                msg += "  - วันเกิด (วว/ดด/ปปปป)\n";
            }
            if (txtReferDate.Text != "" && Util.checkFormatDateTime(txtReferDate.Text))
            {
                msg += "  - วันที่ส่งต่อ (วว/ดด/ปปปป)\n";
            }
            // The duplicate search below runs only once every date has passed, since it needs
            // getDateOPD's value.
            if (msg != "")
            {
                return "กรุณากรอกข้อมูลดังนี้\n" + msg;
            }

            OPD opd = new OPD();
            string dateOPD = getDateOPD();
            // An A/E case is searched with the full yyyyMMddHHmmss value, a refer case with its
            // first 8 characters, the date alone. fTXID is passed so the case being edited does
            // not match itself; a new case passes "".
            DataTable dt = rdoAE.Checked ? opd.searchDateService(fTXID, getPID(), txtHN.Text.Trim(), dateOPD)
                : opd.searchDateServiceRefer(fTXID, getPID(), txtHN.Text.Trim(), dateOPD.Substring(0, 8));
            if (dt != null && dt.Rows.Count > 0)
            {
                // A duplicate visit blocks saving altogether, unlike the checkData items, which
                // only mark the case incomplete.
                return "มีข้อมูลการรับบริการของผู้ป่วยรายนี้ในวันที่ " + txtDateOPD.Text + " แล้ว";
            }
            return "";
        }

        /// <summary>
        /// What a case needs before it can be sent; a case lacking any of it is saved as
        /// Const.APPROVED_INVALID. The main hospital must be in Bangkok, and the claimed total
        /// after the discount may not pass Const.MAX_VALUE_CHA, as the e-Claim import checks.
        /// </summary>
        private List<string> checkData()
        {
            // Each entry is a field label; init and saveData show them joined, and an empty list
            // lets saveData mark the case APPROVED_NEW.
            List<string> missing = new List<string>();
            if (getPID().Length != 13)
                missing.Add("เลขประจำตัวประชาชน");
            // Index 0 is the empty choice; -1, from a stored title not in the list, counts as
            // missing too.
            if (cboInitial.SelectedIndex <= 0)
                missing.Add("คำนำหน้า");
            if (txtFName.Text.Trim() == "")
                missing.Add("ชื่อ");
            if (txtLName.Text.Trim() == "")
                missing.Add("สกุล");
            // A sex value of 0 counts as not chosen.
            if (Util.toInt(cboSex.SelectedValue) == 0)
                missing.Add("เพศ");
            if (txtDOB.Text == "")
                missing.Add("วันเกิด");
            if (!MasterManager.isHospitalBangkok(txtHospMainCode.Text))
                missing.Add("หน่วยบริการประจำ (กรุงเทพมหานคร)");
            // The receiving hospital and the referring hospital must be codes the lookup knows; an
            // empty code fails through getHospitalName's "".
            if (!isFound(getHospitalName(txtHospSubCode.Text)))
                missing.Add("หน่วยบริการรับส่งต่อ");
            if (!isFound(getHospitalName(txtReferCode.Text)))
                missing.Add("รับส่งต่อจาก");
            if (txtReferDate.Text == "")
                missing.Add("วันที่ส่งต่อ");
            // The refer document number is required only of a refer case, matching saveData, which
            // stores "" for an A/E case.
            if (rdoRefer.Checked && txtReferDoc.Text.Trim() == "")
                missing.Add("เลขที่เอกสารใบส่งต่อ");
            if (Util.isBeforeNow(txtDateOPD.Text))
                missing.Add("วันที่รับบริการอยู่นอกปีงบประมาณ");
            // The main diagnosis is checked with the main-diagnosis flag, so a code valid only as
            // a secondary one fails here.
            if (txtODXMain.Text == "" || !isFound(MasterManager.GetICD10Name(txtODXMain.Text, true)))
                missing.Add("วินิจฉัยโรคหลัก");
            // Claimed total 12,000 less a discount of 600 gives 11,400, compared with
            // Const.MAX_VALUE_CHA. The discount is whatever lblDiscountValue shows; it changes
            // only when btnDiscount_Click is pressed.
            if (Util.toDouble(txtTotalOpen.Text) - Util.toDouble(lblDiscountValue.Text) > Const.MAX_VALUE_CHA)
                missing.Add("ค่าบริการขอเบิกเกิน " + Util.formatCurrency(Const.MAX_VALUE_CHA) + " บาท");
            return missing;
        }

        private void showValidateMsg(List<string> missing)
        {
            // The labels are joined with ", " after a fixed prefix.
            lblValidateMsg.Text = (missing.Count == 0) ? "" : "ข้อมูลไม่สมบรูณ์ : " + String.Join(", ", missing.ToArray());
        }

        /// <summary>
        /// Writes the case on screen. A new case goes in through OPD.insert, which gives it its
        /// TXID. An edit first copies the stored case with all its detail rows to log.mdb
        /// (RegisterManager.insertHistory), then updates OPD and replaces the detail rows. APPROVED
        /// becomes APPROVED_NEW when checkData finds nothing missing, APPROVED_INVALID otherwise,
        /// and ERR_CODE is cleared. False for a read-only case or when the OPD row is not written.
        /// </summary>
        private bool saveData()
        {
            // A case the loaded APPROVED made read-only is refused before anything is written.
            if (!fUpdatable)
            {
                return false;
            }
            // Taken before writing so the stored APPROVED matches the message shown afterwards.
            List<string> missing = checkData();

            OPD opd = new OPD();
            opd.HCODE = Session.HCode;
            opd.HN = txtHN.Text.Trim();
            opd.Case = rdoAE.Checked ? Const.CASE_AE : Const.CASE_REFER;
            opd.Refer = txtReferCode.Text;
            opd.ReferDate = Util.formatDBDateTime(txtReferDate.Text);
            opd.DateOPD = getDateOPD();
            opd.PersonID = getPID();
            // Index 0 is the empty choice, so it is stored as "" rather than its text.
            opd.Title = (cboInitial.SelectedIndex > 0) ? cboInitial.Text : "";
            opd.FName = txtFName.Text.Trim();
            opd.LName = txtLName.Text.Trim();
            opd.Sex = Util.toInt(cboSex.SelectedValue);
            opd.DOB = Util.formatDBDateTime(txtDOB.Text);
            opd.HOSPMAIN = txtHospMainCode.Text;
            opd.HOSPSUB = txtHospSubCode.Text;
            opd.Detail = txtDetail.Text;
            // An A/E case stores no refer document number even if the box still holds one.
            opd.ReferDoc = rdoAE.Checked ? "" : txtReferDoc.Text.Trim();
            opd.OPDMemo = txtOPDMemo.Text;
            opd.Approved = (missing.Count == 0) ? Const.APPROVED_NEW : Const.APPROVED_INVALID;
            opd.ERRCode = "";
            opd.StatusID = Const.STATUS_ENABLE;
            opd.LastUpdate = Util.Timestamp();
            opd.UserUpdate = Session.LoggedUser.UserID;

            // A new case has no TXID yet; insert is expected to give opd.TXID one, and an empty
            // TXID afterwards means nothing was written.
            if (String.IsNullOrEmpty(fTXID))
            {
                opd.TXID = "";
                // ImportType and CreateDate are set only when the row is created; an update leaves
                // them out.
                opd.ImportType = Const.IMPORT_TYPE_OPREFER;
                opd.CreateDate = opd.LastUpdate;
                opd.insert();
                if (String.IsNullOrEmpty(opd.TXID))
                {
                    return false;
                }
                // The new TXID is kept, so a second save of the same screen takes the update path.
                fTXID = opd.TXID;
            }
            else
            {
                // The stored row is read again: it proves the case still exists, gives the hidden
                // columns and becomes the history copy.
                DataTable dtOld = new OPD().getOPD(fTXID);
                if (dtOld == null || dtOld.Rows.Count == 0)
                {
                    return false;
                }
                // Columns the screen does not show are written back as they are stored.
                opd.AppealDate = dtOld.Rows[0]["APPEAL_DATE"].ToString();
                opd.HOSPMainNHSO = dtOld.Rows[0]["HOSPMAIN_NHSO"].ToString();
                opd.HOSPSUBNHSO = dtOld.Rows[0]["HOSPSUB_NHSO"].ToString();

                ODX odx = new ODX();
                CHA9 cha9 = new CHA9();
                // Main and sub diagnoses, and claimed and not-claimed CHA9 lines, are merged so
                // the history receives complete sets.
                DataTable dtODXOld = odx.getODXMain(fTXID);
                dtODXOld.Merge(odx.getODXSub(fTXID));
                DataTable dtCHA9Old = cha9.getCHA9(fTXID, TYPE_OPEN);
                dtCHA9Old.Merge(cha9.getCHA9(fTXID, TYPE_NOTOPEN));
                // The history copy is made before the update so it holds the case as it was before
                // this edit.
                new RegisterManager().insertHistory(dtOld, dtODXOld, new OOP().getOOP(fTXID), new CHA().getCHA(fTXID),
                    dtCHA9Old, new AttachFile().getAttachFile(fTXID), new Drug().getDrug(fTXID));

                // Zero rows updated returns before any detail row is deleted, so the stored detail
                // stays as it was.
                if (opd.update(fTXID) == 0)
                {
                    return false;
                }
                // Every detail table of the case is emptied; insertDetail then writes all rows on
                // screen, loaded and new alike, so the stored detail becomes exactly the screen.
                odx.delete(fTXID);
                new OOP().Delete(fTXID);
                new CHA().delete(fTXID);
                cha9.Delete(fTXID);
                new Drug().Delete(fTXID);
                new AttachFile().Delete(fTXID);
            }
            // Both paths end here with the TXID the case now has.
            insertDetail(fTXID);

            // The status label and the missing list are refreshed from what was just stored.
            fApproved = opd.Approved;
            lblApproved.Text = "สถานะ: " + MasterManager.GetApproved(fApproved);
            showValidateMsg(missing);
            return true;
        }

        /// <summary>
        /// Writes the tabs' rows for txid on one connection. Charges of 0 are not written; the
        /// car-act amount is a K1 line of TYPE CAT and the discount a CHRG99 line of TYPE DRG.
        /// Attachments are copied into WorkingDir\attach\TXID\.
        /// </summary>
        private void insertDetail(string txid)
        {
            // One timestamp and user for every detail row of this save.
            string now = Util.Timestamp();
            int user = Session.LoggedUser.UserID;
            // All inserts share this connection, closed in the finally; an exception stops the
            // remaining inserts and reaches btnSave_Click's catch after the connection is closed.
            OleDbConnection conn = DBManager.getDBConnection();
            try
            {
                // The main diagnosis is written only when a code was typed, with Const.DXTYPE_MAIN
                // as its type.
                if (txtODXMain.Text != "")
                {
                    insertODX(conn, txid, Const.DXTYPE_MAIN, txtODXMain.Text, txtODXMainDR.Text, now, user);
                }
                // Sub-diagnoses keep the DXTYPE chosen when they were added.
                foreach (DataRow r in dtODX.Rows)
                {
                    insertODX(conn, txid, r["DXTYPE"].ToString(), r["DIAG"].ToString(), r["DRDX"].ToString(), now, user);
                }

                foreach (DataRow r in dtOOP.Rows)
                {
                    OOP oop = new OOP();
                    oop.TXID = txid;
                    oop.OPER = r["OPER"].ToString();
                    oop.DROPID = r["DROPID"].ToString();
                    oop.StatusID = Const.STATUS_ENABLE;
                    oop.LastUpdate = now;
                    oop.UserUpdate = user;
                    oop.insert(conn);
                }

                // Items whose boxes are null (3 and 4) are skipped; every other item writes its
                // claimed and its not-claimed amount, and insertCHA drops either one that is not
                // above 0.
                for (int i = 0; i < CHRGITEM_OPEN.Length; i++)
                {
                    if (txtCHAOpen[i] != null)
                    {
                        insertCHA(conn, txid, CHRGITEM_OPEN[i], TYPE_OPEN, Util.toDouble(txtCHAOpen[i].Text), now, user);
                        insertCHA(conn, txid, CHRGITEM_NOTOPEN[i], TYPE_NOTOPEN, Util.toDouble(txtCHANotOpen[i].Text), now, user);
                    }
                }
                insertCHA(conn, txid, Const.CHRGK1, TYPE_CAR, Util.toDouble(txtPRBAmount.Text), now, user);
                // Written as a claimed line so loadDetail, which tests CHRG99 after TYPE CAT,
                // finds it again.
                insertCHA(conn, txid, Const.CHRG99, TYPE_OPEN, Util.toDouble(lblDiscountValue.Text), now, user);

                // The count goes with the claimed line; a code claimed nothing carries it on its
                // not claimed line, so the two lines add up to the count as the reports read them.
                foreach (DataRow r in dtCHA9.Rows)
                {
                    double open = Util.toDouble(r["Open"]);
                    double notOpen = Util.toDouble(r["NotOpen"]);
                    int qty = Util.toInt(r["QTY"]);
                    // Open 500, NotOpen 200, QTY 3 write a DRG line (3, 500) and an SVC line (0,
                    // 200); Open 0, NotOpen 200, QTY 2 write only an SVC line (2, 200). A row with
                    // both amounts 0 writes nothing.
                    if (open > 0)
                    {
                        insertCHA9(conn, txid, r["DIAG_CODE"].ToString(), TYPE_OPEN, qty, open, now, user);
                    }
                    if (notOpen > 0)
                    {
                        insertCHA9(conn, txid, r["DIAG_CODE"].ToString(), TYPE_NOTOPEN, (open > 0) ? 0 : qty, notOpen, now, user);
                    }
                }

                // A row edited through rowDrugEdit is written with its current values, the same as
                // a new one.
                foreach (DataRow r in dtDrug.Rows)
                {
                    Drug drug = new Drug();
                    drug.TXID = txid;
                    drug.StdCodeID = r["STD_CODE_ID"].ToString();
                    drug.DrugCode = r["DRUG_CODE"].ToString();
                    drug.DrugName = r["DRUG_NAME"].ToString();
                    drug.Type = Util.toInt(r["TYPE"]);
                    drug.QTY = Util.toInt(r["QTY"]);
                    drug.Price = Util.toDouble(r["PRICE"]);
                    drug.StatusID = Const.STATUS_ENABLE;
                    drug.LastUpdate = now;
                    drug.UserUpdate = user;
                    drug.insert(conn);
                }

                // A file added since the last save has FULL_NAME at its picked path, which differs
                // from the case folder, so it is copied; saved files already match and are not
                // copied again.
                foreach (DataRow r in dtFile.Rows)
                {
                    string fileName = getAttachPath(txid, r["FILE_NAME"].ToString());
                    if (!fileName.Equals(r["FULL_NAME"].ToString()))
                    {
                        // Creates the case's folder, and nothing happens when it already exists.
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                        // Overwrites a file of the same name already in the folder.
                        File.Copy(r["FULL_NAME"].ToString(), fileName, true);
                        // Points the row at the copy so a second save on this screen does not copy
                        // it again.
                        r["FULL_NAME"] = fileName;
                    }
                    AttachFile file = new AttachFile();
                    file.TXID = txid;
                    file.FileName = r["FILE_NAME"].ToString();
                    file.FileType = Util.toInt(r["FILE_TYPE"]);
                    file.DateSend = r["DATE_SEND"].ToString();
                    file.StatusID = Const.STATUS_ENABLE;
                    file.LastUpdate = now;
                    file.UserUpdate = user;
                    file.insert(conn);
                }
            }
            finally
            {
                DBManager.closeConnection(conn);
            }
        }

        /// <summary>
        /// Writes one diagnosis row on the shared connection; the main and the sub diagnoses both
        /// go through here.
        /// </summary>
        private static void insertODX(OleDbConnection conn, string txid, string dxType, string diag, string drdx, string now, int user)
        {
            ODX odx = new ODX();
            odx.TXID = txid;
            odx.DXType = dxType;
            odx.DIAG = diag;
            odx.DRDX = drdx;
            odx.StatusID = Const.STATUS_ENABLE;
            odx.LastUpdate = now;
            odx.UserUpdate = user;
            odx.insertODX(conn);
        }

        /// <summary>
        /// Amounts of 0 or below write no line, so an empty box stores nothing.
        /// </summary>
        private static void insertCHA(OleDbConnection conn, string txid, string chrgItem, int type, double amount, string now, int user)
        {
            if (amount > 0)
            {
                CHA cha = new CHA();
                cha.TXID = txid;
                cha.CHRGItem = chrgItem;
                cha.Type = type;
                cha.Amount = amount;
                cha.StatusID = Const.STATUS_ENABLE;
                cha.LastUpdate = now;
                cha.UserUpdate = user;
                cha.insertCHA(conn);
            }
        }

        /// <summary>
        /// Unlike insertCHA it writes whatever it is given; the caller skips zero amounts.
        /// </summary>
        private static void insertCHA9(OleDbConnection conn, string txid, string diagCode, int type, int qty, double amount, string now, int user)
        {
            CHA9 cha9 = new CHA9();
            cha9.TXID = txid;
            cha9.DIAGCode = diagCode;
            cha9.Type = type;
            cha9.Qty = qty;
            cha9.Amount = amount;
            cha9.StatusID = Const.STATUS_ENABLE;
            cha9.LastUpdate = now;
            cha9.UserUpdate = user;
            cha9.insert(conn);
        }

        /// <summary>
        /// Item 8 is the sum of the CHA9 list, claimed and not claimed.
        /// </summary>
        private void sumCHA9()
        {
            // Open rows of 300 and 200 with NotOpen 100 give txt8_1 500 and txt8_2 100; calcTotal
            // then adds them into the totals.
            double open = 0;
            double notOpen = 0;
            foreach (DataRow r in dtCHA9.Rows)
            {
                open += Util.toDouble(r["Open"]);
                notOpen += Util.toDouble(r["NotOpen"]);
            }
            txt8_1.Text = Util.formatCurrency(open);
            txt8_2.Text = Util.formatCurrency(notOpen);
            calcTotal();
        }

        /// <summary>
        /// Sums the 12 box pairs that exist; txtPRBAmount and the discount are not included. Boxes
        /// of 100 and 50 claimed give a claimed total of 150.
        /// </summary>
        private void calcTotal()
        {
            double open = 0;
            double notOpen = 0;
            for (int i = 0; i < txtCHAOpen.Length; i++)
            {
                if (txtCHAOpen[i] != null)
                {
                    open += Util.toDouble(txtCHAOpen[i].Text);
                    notOpen += Util.toDouble(txtCHANotOpen[i].Text);
                }
            }
            txtTotalOpen.Text = Util.formatCurrency(open);
            txtTotalNotOpen.Text = Util.formatCurrency(notOpen);
        }

        /// <summary>
        /// Counts every drug row, claimed or not; 2 × 10 and 1 × 5.5 give 25.5.
        /// </summary>
        private void sumDrug()
        {
            double total = 0;
            foreach (DataRow r in dtDrug.Rows)
            {
                total += Util.toInt(r["QTY"]) * Util.toDouble(r["PRICE"]);
            }
            lblTotalDrug.Text = "ราคายาทั้งหมด : " + Util.formatCurrency(total);
        }

        /// <summary>
        /// Opens frmLookup over search and puts the chosen code in txtCode; true when one was
        /// chosen. The caller then runs the box's Leave to fill the name.
        /// </summary>
        private bool lookup(TextBoxDropDown txtCode, string title, Func<string, DataTable> search, string codeColumn, string nameColumn)
        {
            // The dialog runs the given search with codeColumn and nameColumn; only OK copies
            // SelectedCode, and the box's name is left to the caller's Leave call.
            frmLookup f = new frmLookup(title, search, codeColumn, nameColumn);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                txtCode.Text = f.SelectedCode;
                return true;
            }
            return false;
        }

        /// <summary>
        /// One calendar serves the three date boxes, as in uctrlOPDSearch.
        /// </summary>
        private void registerCalendarCallback(object sender, int x, int y)
        {
            // Toggles the shared calendar: a second press of any date button hides it, and only a
            // press that shows it changes the target box and the position within pnxBG.
            calendar.Visible = !calendar.Visible;
            if (calendar.Visible)
            {
                this.callbackTxt = (TextBoxDropDown)sender;
                calendar.Left = x;
                calendar.Top = y;
            }
        }

        #endregion

        #region Button calendar

        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (this.callbackTxt != null)
            {
                // 1 January 1900 serves as the 'no date' value.
                DateTime dt = new DateTime(1900, 1, 1);
                // Only a real selection is written, so the reset below can raise this event again
                // without effect.
                if (calendar.SelectedDate > dt)
                {
                    // Written as dd/MM/yyyy, which contains only digits and '/', so
                    // txt_DateFormatValidate leaves it as it is.
                    callbackTxt.Text = calendar.SelectedDate.ToString("dd/MM/yyyy");
                    calendar.Visible = false;
                }
                // The selection is put back to the 'no date' value after each use.
                calendar.SelectedDate = dt;
            }
        }

        private void txtDOB_ButtonCustomClick(object sender, EventArgs e)
        {
            // The three date buttons pass fixed positions near their boxes.
            registerCalendarCallback(sender, 500, 93);
        }

        private void txtDateOPD_ButtonCustomClick(object sender, EventArgs e)
        {
            registerCalendarCallback(sender, 142, 162);
        }

        private void txtReferDate_ButtonCustomClick(object sender, EventArgs e)
        {
            registerCalendarCallback(sender, 608, 162);
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Saves and goes back to the search. What stops the save is shown in MyMessageBox; a case
        /// saved incomplete says what it lacks.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocking errors are checked first; when any is found nothing is written.
                string msg = isError();
                if (msg != "")
                {
                    MyMessageBox.Show(msg, "OPRefer", MessageBoxButtons.OK);
                }
                else if (saveData())
                {
                    // lblValidateMsg was just set by saveData, so a case saved incomplete lists
                    // what it lacks after the success text.
                    MyMessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว" + ((lblValidateMsg.Text == "") ? "" : "\n" + lblValidateMsg.Text), "OPRefer", MessageBoxButtons.OK);
                    // A successful save leaves the screen; the next case is shown through a new
                    // init.
                    btnClose_Click(null, null);
                }
                else
                {
                    MyMessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "OPRefer", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // An exception here is only written to the console; the user sees no message.
                Console.WriteLine("uctrlOPDRegister.btnSave_Click -> " + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns to the search control without saving.
            parent.showUserControl(parent.uctrlOPDSearch);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            // Tabbing out of Close wraps the focus back to the first ID box.
            txtPID01.Focus();
        }

        private void uctrlOPDRegister_VisibleChanged(object sender, EventArgs e)
        {
            // Hides the calendar whenever the control is shown or hidden, so it is not left open.
            calendar.Visible = false;
            if (this.Visible)
            {
                txtPID01.Focus();
            }
        }

        #endregion

        #region General data

        /// <summary>
        /// Selecting all lets a typed digit replace the box rather than be appended to it.
        /// </summary>
        private void txtPID_Enter(object sender, EventArgs e)
        {
            ((TextBoxX)sender).SelectAll();
        }

        /// <summary>
        /// Same as txtPID_Enter, for a click into a box that already has the focus.
        /// </summary>
        private void txtPID_MouseClick(object sender, MouseEventArgs e)
        {
            ((TextBoxX)sender).SelectAll();
        }

        /// <summary>
        /// A full box passes the focus on to the next part of the ID. Only typing moves it: text
        /// put in by code (box not focused) leaves the focus where it is.
        /// </summary>
        private void txtPID_TextChanged(object sender, EventArgs e)
        {
            TextBoxX txt = (TextBoxX)sender;
            if (txt.Focused && txt.Text.Length == txt.MaxLength)
            {
                // Moves forward in tab order (TabIndex 1 to 5 in the designer): the fourth digit
                // typed into txtPID02, MaxLength 4, moves the focus to txtPID03.
                this.SelectNextControl(txt, true, true, true, true);
            }
        }

        /// <summary>
        /// Titles of one sex (MasterManager.Title ID 1 male, 2 female) set the sex; the others
        /// leave it to the user.
        /// </summary>
        private void cboInitial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null test covers no selection and items that are not DataRowView; other titles
            // leave cboSex as it is.
            DataRowView r = cboInitial.SelectedItem as DataRowView;
            if (r != null && (Util.toInt(r["ID"]) == Const.MALE || Util.toInt(r["ID"]) == Const.FEMALE))
            {
                cboSex.SelectedValue = Util.toInt(r["ID"]);
            }
        }

        /// <summary>
        /// An A/E case comes without a refer document, so its number is asked only of a refer case.
        /// </summary>
        private void rdoAE_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio boxes raise this; a read-only case keeps the box disabled whichever is
            // checked.
            txtReferDoc.Enabled = fUpdatable && !rdoAE.Checked;
        }

        private void txtDOB_Leave(object sender, EventArgs e)
        {
            // All three date boxes share checkDateFormat on Leave.
            checkDateFormat(txtDOB);
        }

        private void txtDateOPD_Leave(object sender, EventArgs e)
        {
            checkDateFormat(txtDateOPD);
        }

        private void txtReferDate_Leave(object sender, EventArgs e)
        {
            checkDateFormat(txtReferDate);
        }

        /// <summary>
        /// A date that is not dd/MM/yyyy is pointed out in lblValidateMsg; the text stays for the
        /// user to mend.
        /// </summary>
        private void checkDateFormat(TextBoxDropDown txt)
        {
            // The message is set but not cleared here; the next init or save replaces it.
            if (txt.Text != "" && Util.checkFormatDateTime(txt.Text))
            {
                lblValidateMsg.Text = "รูปแบบวันที่ไม่ถูกต้อง กรุณากรอกเป็น วว/ดด/ปปปป";
            }
        }

        private void txtHour_Leave(object sender, EventArgs e)
        {
            // "7" becomes "07"; "25" is over 23 and becomes "".
            txtHour.Text = formatTime(txtHour.Text, 23);
        }

        private void txtMin_Leave(object sender, EventArgs e)
        {
            txtMin.Text = formatTime(txtMin.Text, 59);
        }

        /// <summary>
        /// Two digits, or "" when the value passes max.
        /// </summary>
        private static string formatTime(string text, int max)
        {
            // "5" with max 59 gives "05", and "75" gives "".
            if (text == "")
            {
                return "";
            }
            int value = Util.toInt(text);
            return (value > max) ? "" : value.ToString("00");
        }

        private void txtHospMainCode_ButtonCustomClick(object sender, EventArgs e)
        {
            // The three hospital boxes share one search; after a pick the Leave handler trims the
            // code and fills the name.
            if (lookup(txtHospMainCode, "ค้นหาหน่วยบริการ", new Hospital().search, "HCODE", "HNAME"))
                txtHospMainCode_Leave(null, null);
        }

        private void txtHospSubCode_ButtonCustomClick(object sender, EventArgs e)
        {
            if (lookup(txtHospSubCode, "ค้นหาหน่วยบริการ", new Hospital().search, "HCODE", "HNAME"))
                txtHospSubCode_Leave(null, null);
        }

        private void txtReferCode_ButtonCustomClick(object sender, EventArgs e)
        {
            if (lookup(txtReferCode, "ค้นหาหน่วยบริการ", new Hospital().search, "HCODE", "HNAME"))
                txtReferCode_Leave(null, null);
        }

        private void txtHospMainCode_Leave(object sender, EventArgs e)
        {
            // The code is trimmed before the lookup so surrounding spaces do not make it unknown.
            txtHospMainCode.Text = txtHospMainCode.Text.Trim();
            txtHospMainName.Text = getHospitalName(txtHospMainCode.Text);
        }

        private void txtHospSubCode_Leave(object sender, EventArgs e)
        {
            txtHospSubCode.Text = txtHospSubCode.Text.Trim();
            txtHospSubName.Text = getHospitalName(txtHospSubCode.Text);
        }

        private void txtReferCode_Leave(object sender, EventArgs e)
        {
            txtReferCode.Text = txtReferCode.Text.Trim();
            txtReferName.Text = getHospitalName(txtReferCode.Text);
        }

        /// <summary>
        /// The name boxes are narrow: the whole name shows as a tip.
        /// </summary>
        private void txtToolTip_MouseEnter(object sender, EventArgs e)
        {
            TextBoxX txt = (TextBoxX)sender;
            // The tip appears just below the box, at its left edge.
            toolTip1.Show(txt.Text, txt, 0, txt.Height);
        }

        private void txtToolTip_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide((TextBoxX)sender);
        }

        #endregion

        #region Diagnosis

        private void tabODX_Click(object sender, EventArgs e)
        {
            // Opening the diagnosis tab puts the focus on the main code.
            txtODXMain.Focus();
        }

        private void txtODXMain_ButtonCustomClick(object sender, EventArgs e)
        {
            if (lookup(txtODXMain, "ค้นหารหัสโรค (ICD-10)", new ICD10().search, "ICD_CODE", "ICD_NAME"))
                txtODXMain_Leave(null, null);
        }

        private void txtODXSub_ButtonCustomClick(object sender, EventArgs e)
        {
            if (lookup(txtODXSub, "ค้นหารหัสโรค (ICD-10)", new ICD10().search, "ICD_CODE", "ICD_NAME"))
                txtODXSub_Leave(null, null);
        }

        /// <summary>
        /// The main diagnosis must be a code ICD10 allows as main (MasterManager.GetICD10Name with
        /// mainDX); any other says Const.DESC_DXMAIN_NOT_FOUND.
        /// </summary>
        private void txtODXMain_Leave(object sender, EventArgs e)
        {
            // Codes are upper-cased here because findRow and the comparison in btnODXSubAdd are
            // case-sensitive.
            txtODXMain.Text = txtODXMain.Text.Trim().ToUpper();
            txtODXMainName.Text = "";
            if (txtODXMain.Text != "")
            {
                string name = MasterManager.GetICD10Name(txtODXMain.Text, true);
                // Showing Const.DESC_DXMAIN_NOT_FOUND lets isFound and the eye both treat the code
                // as not allowed.
                txtODXMainName.Text = isFound(name) ? name : Const.DESC_DXMAIN_NOT_FOUND;
            }
        }

        private void txtODXSub_Leave(object sender, EventArgs e)
        {
            txtODXSub.Text = txtODXSub.Text.Trim().ToUpper();
            // A sub-diagnosis is looked up without the main flag, and whatever description comes
            // back is shown.
            txtODXSubName.Text = (txtODXSub.Text == "") ? "" : MasterManager.GetICD10Name(txtODXSub.Text, false);
        }

        private void btnODXSubAdd_Click(object sender, EventArgs e)
        {
            string msg = "";
            // The code is looked up again rather than read from txtODXSubName, so a code typed
            // without leaving its box is still checked.
            if (!isFound(MasterManager.GetICD10Name(txtODXSub.Text, false)))
            {
                msg += "  - วินิจฉัยโรครอง\n";
            }
            if (cboODXSubType.SelectedIndex <= 0)
            {
                msg += "  - ประเภทโรครอง\n";
            }
            if (msg != "")
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // The main code may not be repeated as a sub code, and a sub code may appear once.
            if (txtODXSub.Text.Equals(txtODXMain.Text) || findRow(dtODX, "DIAG", txtODXSub.Text) != null)
            {
                MyMessageBox.Show("มีรหัสโรคนี้แล้ว", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // TXID is "" for a case not yet saved; insertDetail writes the txid it is given, not
            // this column.
            DataRow r = dtODX.NewRow();
            r["TXID"] = fTXID;
            // The chosen type's ID is the DXTYPE that insertDetail writes.
            r["DXTYPE"] = cboODXSubType.SelectedValue.ToString();
            r["DIAG"] = txtODXSub.Text;
            r["DRDX"] = txtODXSubDR.Text;
            r["STATUS_ID"] = Const.STATUS_ENABLE;
            r["LAST_UPDATE"] = Util.Timestamp();
            r["USER_UPDATE"] = Session.LoggedUser.UserID;
            r["ICD_NAME"] = txtODXSubName.Text;
            // The display names are copied from the screen so the new row shows like a loaded one.
            r["DXTYPE_NAME"] = cboODXSubType.Text;
            dtODX.Rows.Add(r);
            txtODXSub.Text = "";
            txtODXSubName.Text = "";
            txtODXSubDR.Text = "";
            cboODXSubType.SelectedIndex = 0;
            txtODXSub.Focus();
        }

        private void btnODXSubDelete_Click(object sender, EventArgs e)
        {
            // Util.getCurrentRow gives the bound DataRow of the grid's current row, or null when
            // there is none.
            DataRow r = Util.getCurrentRow(dgvODX);
            if (r != null)
            {
                // Remove takes the row out of the table; saving writes only the rows that remain.
                dtODX.Rows.Remove(r);
            }
        }

        private void btnODXSubDelete_Leave(object sender, EventArgs e)
        {
            // Tabbing out of Delete wraps the focus back to the main code.
            txtODXMain.Focus();
        }

        #endregion

        #region Procedure

        private void tabOOP_Click(object sender, EventArgs e)
        {
            // Opening the procedure tab puts the focus on the code box.
            txtOOP.Focus();
        }

        private void txtOOP_ButtonCustomClick(object sender, EventArgs e)
        {
            if (lookup(txtOOP, "ค้นหารหัสผ่าตัด/หัตถการ (ICD-9)", new ICD9().search, "OPER_CODE", "OPER_NAME"))
                txtOOP_Leave(null, null);
        }

        private void txtOOP_Leave(object sender, EventArgs e)
        {
            txtOOP.Text = txtOOP.Text.Trim().ToUpper();
            // Upper-cased for the case-sensitive duplicate test in btnOOPAdd_Click.
            txtOOPName.Text = (txtOOP.Text == "") ? "" : MasterManager.GetICD9Name(txtOOP.Text);
        }

        private void btnOOPAdd_Click(object sender, EventArgs e)
        {
            // Looked up again so a code typed without leaving the box is checked too.
            if (!isFound(MasterManager.GetICD9Name(txtOOP.Text)))
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n  - รหัสผ่าตัด/หัตถการ\n", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // A procedure code may appear once in the list.
            if (findRow(dtOOP, "OPER", txtOOP.Text) != null)
            {
                MyMessageBox.Show("มีรหัสผ่าตัด/หัตถการนี้แล้ว", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            DataRow r = dtOOP.NewRow();
            r["TXID"] = fTXID;
            r["OPER"] = txtOOP.Text;
            r["OPER_NAME"] = txtOOPName.Text;
            r["DROPID"] = txtOOPDR.Text;
            r["STATUS_ID"] = Const.STATUS_ENABLE;
            r["LAST_UPDATE"] = Util.Timestamp();
            r["USER_UPDATE"] = Session.LoggedUser.UserID;
            dtOOP.Rows.Add(r);
            txtOOP.Text = "";
            txtOOPName.Text = "";
            txtOOPDR.Text = "";
            txtOOP.Focus();
        }

        private void btnOOPDelete_Click(object sender, EventArgs e)
        {
            DataRow r = Util.getCurrentRow(dgvOOP);
            if (r != null)
            {
                dtOOP.Rows.Remove(r);
            }
        }

        private void btnOOPDelete_Leave(object sender, EventArgs e)
        {
            txtOOP.Focus();
        }

        #endregion

        #region Charge

        private void tabCHA_Click(object sender, EventArgs e)
        {
            // Opening the charge tab starts on the main panel, even if the CHA9 panel was left
            // open.
            pnlCHA9.Visible = false;
            pnlCHA.Visible = true;
            txt1_1.Focus();
        }

        private void formatAmount_Leave(object sender, EventArgs e)
        {
            TextBoxX txt = (TextBoxX)sender;
            if (txt.Text != "")
            {
                // Typed text is turned into a number and formatted again; an empty box stays
                // empty.
                txt.Text = Util.formatCurrency(Util.toDouble(txt.Text));
            }
        }

        private void txtAmount_TextChange(object sender, EventArgs e)
        {
            // The totals follow every change to a charge box.
            calcTotal();
        }

        private void txtTotalNotOpen_Leave(object sender, EventArgs e)
        {
            // Tabbing out of the last total wraps the focus to item 14.
            txt14_1.Focus();
        }

        /// <summary>
        /// The discount is txtDiscount percent of the claimed total; saving writes it as the CHRG99
        /// line, which the reports take off the claimed sum.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // 10,000 at 5 percent gives 500; 1,234.56 at 3 percent gives 37.0368, rounded to
            // 37.04.
            lblDiscountValue.Text = Util.formatCurrency(Math.Round(Util.toDouble(txtTotalOpen.Text) * Util.toDouble(txtDiscount.Text) / 100, 2));
        }

        private void btnCHA9_Click(object sender, EventArgs e)
        {
            // The two panels share the tab; only one is visible.
            pnlCHA.Visible = false;
            pnlCHA9.Visible = true;
            txtDiag.Focus();
        }

        private void btnBackCHA_Click(object sender, EventArgs e)
        {
            pnlCHA9.Visible = false;
            pnlCHA.Visible = true;
            btnCHA9.Focus();
        }

        private void btnBackCHA_Leave(object sender, EventArgs e)
        {
            txtDiag.Focus();
        }

        private void txtDiag_ButtonCustomClick(object sender, EventArgs e)
        {
            // After a pick, the Leave handler upper-cases the code and fills its name.
            if (lookup(txtDiag, "ค้นหารหัสการตรวจวินิจฉัย", new DIAG().search, "DIAG_CODE", "DIAG_NAME"))
                txtDiag_Leave(null, null);
        }

        private void txtDiag_Leave(object sender, EventArgs e)
        {
            // Upper-cased for the exact duplicate test in btnCHA9Add_Click.
            txtDiag.Text = txtDiag.Text.Trim().ToUpper();
            txtDiagName.Text = (txtDiag.Text == "") ? "" : MasterManager.GetDiagName(txtDiag.Text);
        }

        private void txtCHA9Qty_Leave(object sender, EventArgs e)
        {
            if (txtCHA9Qty.Text != "")
            {
                // The box is rewritten with its integer value.
                txtCHA9Qty.Text = Util.toInt(txtCHA9Qty.Text).ToString();
            }
        }

        private void btnCHA9Add_Click(object sender, EventArgs e)
        {
            double open = Util.toDouble(txtCHA9Open.Text);
            double notOpen = Util.toDouble(txtCHA9NotOpen.Text);
            string msg = "";
            if (!isFound(MasterManager.GetDiagName(txtDiag.Text)))
            {
                msg += "  - รหัสการตรวจวินิจฉัย\n";
            }
            if (Util.toInt(txtCHA9Qty.Text) <= 0)
            {
                msg += "  - จำนวนครั้ง\n";
            }
            // Either amount may be 0, but not both: 0 claimed and 150 not claimed is accepted.
            if (open + notOpen <= 0)
            {
                msg += "  - ขอเบิก / ไม่ขอเบิก\n";
            }
            if (msg != "")
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // One row per code is kept, since loadDetail and insertDetail treat a code as one row.
            if (findRow(dtCHA9, "DIAG_CODE", txtDiag.Text) != null)
            {
                MyMessageBox.Show("มีรหัสการตรวจวินิจฉัยนี้แล้ว", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // The row is added to dtCHA9 and sumCHA9 refreshes item 8 and the totals.
            newCHA9Row(txtDiag.Text, Util.toInt(txtCHA9Qty.Text), open, notOpen);
            sumCHA9();
            txtDiag.Text = "";
            txtDiagName.Text = "";
            txtCHA9Qty.Text = "";
            txtCHA9Open.Text = "";
            txtCHA9NotOpen.Text = "";
            txtDiag.Focus();
        }

        private void btnCHA9Delete_Click(object sender, EventArgs e)
        {
            DataRow r = Util.getCurrentRow(dgvCHA9);
            if (r != null)
            {
                // Removing a row also recomputes item 8 and the totals.
                dtCHA9.Rows.Remove(r);
                sumCHA9();
            }
        }

        private void btnCHA9Delete_Leave(object sender, EventArgs e)
        {
            txtDiag.Focus();
        }

        #endregion

        #region Drug

        private void txtStdCode_ButtonCustomClick(object sender, EventArgs e)
        {
            // After a pick, the Leave handler finds the trade name and the key btnDrugAdd needs.
            if (lookup(txtStdCode, "ค้นหารหัสยามาตรฐาน", new StdDrugCode().search, "STD_CODE", "TRADE_NAME"))
                txtStdCode_Leave(null, null);
        }

        private void txtDrugCode_ButtonCustomClick(object sender, EventArgs e)
        {
            // DrugCode.getAll doubles as the search function of the lookup.
            if (lookup(txtDrugCode, "ค้นหารหัสยา (หน่วยบริการ)", new DrugCode().getAll, "DRUG_CODE", "DRUG_NAME"))
                txtDrugCode_Leave(null, null);
        }

        private void txtStdCode_Leave(object sender, EventArgs e)
        {
            txtStdCode.Text = txtStdCode.Text.Trim();
            // Reset first, so an unknown code leaves fStdCodeID "" and btnDrugAdd refuses it.
            fStdCodeID = "";
            txtTradeName.Text = "";
            if (txtStdCode.Text != "")
            {
                txtTradeName.Text = MasterManager.GetTradeName(txtStdCode.Text);
                if (isFound(txtTradeName.Text))
                {
                    // The key is stored only for a code whose trade name was found.
                    fStdCodeID = MasterManager.GetStdCodeKey(txtStdCode.Text);
                }
            }
        }

        /// <summary>
        /// The hospital's own code (DRUG_CODE) gives the drug name and, when none is typed yet, its
        /// price.
        /// </summary>
        private void txtDrugCode_Leave(object sender, EventArgs e)
        {
            txtDrugCode.Text = txtDrugCode.Text.Trim();
            txtDrugName.Text = "";
            if (txtDrugCode.Text != "")
            {
                // getAll(code) may return more than one row; only the row whose DRUG_CODE equals
                // the code counts.
                DataRow r = findRow(new DrugCode().getAll(txtDrugCode.Text), "DRUG_CODE", txtDrugCode.Text);
                txtDrugName.Text = (r == null) ? Const.DESC_NOT_FOUND_DATA : r["DRUG_NAME"].ToString();
                if (r != null && txtDrugPrice.Text == "")
                {
                    // A price already in the box is kept; only an empty box takes the list price.
                    txtDrugPrice.Text = Util.formatCurrency(Util.toDouble(r["PRICE"]));
                }
            }
        }

        private void btnDrugAdd_Click(object sender, EventArgs e)
        {
            string msg = "";
            // The standard code is required and is judged by the key from txtStdCode_Leave, not by
            // the box text.
            if (fStdCodeID == "")
            {
                msg += "  - รหัสยามาตรฐาน\n";
            }
            // The hospital code is optional, but a code that is typed must be known.
            if (txtDrugCode.Text != "" && !isFound(txtDrugName.Text))
            {
                msg += "  - รหัสยาและเวชภัณฑ์ (หน่วยบริการ)\n";
            }
            if (Util.toInt(txtDrugQTY.Text) <= 0)
            {
                msg += "  - จำนวนหน่วยของยา\n";
            }
            if (msg != "")
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // chkRequest checked stores the drug as TYPE_NOTOPEN, unchecked as TYPE_OPEN.
            int type = chkRequest.Checked ? TYPE_NOTOPEN : TYPE_OPEN;
            int qty = Util.toInt(txtDrugQTY.Text);
            double price = Util.toDouble(txtDrugPrice.Text);
            // After a double click the same row is overwritten; otherwise a new row is built.
            DataRow r = (rowDrugEdit != null) ? rowDrugEdit : dtDrug.NewRow();
            r["TXID"] = fTXID;
            r["STD_CODE_ID"] = fStdCodeID;
            r["STD_CODE"] = txtStdCode.Text;
            r["DRUG_CODE"] = txtDrugCode.Text;
            r["DRUG_NAME"] = txtDrugName.Text;
            // NAME shows the hospital drug name when there is one, otherwise the trade name.
            r["NAME"] = (txtDrugName.Text != "") ? txtDrugName.Text : txtTradeName.Text;
            r["TYPE"] = type;
            r["TYPE_NAME"] = getDrugTypeName(type);
            r["QTY"] = qty;
            r["PRICE"] = price;
            // 4 units at 2.5 give a TOTAL of 10.
            r["TOTAL"] = Util.formatCurrency(qty * price);
            r["STATUS_ID"] = Const.STATUS_ENABLE;
            r["LAST_UPDATE"] = Util.Timestamp();
            r["USER_UPDATE"] = Session.LoggedUser.UserID;
            // An edited row is already in the table; only a new one is added.
            if (rowDrugEdit == null)
            {
                dtDrug.Rows.Add(r);
            }
            // Cleared so the next Add creates a new row.
            rowDrugEdit = null;
            sumDrug();
            txtStdCode.Text = "";
            txtTradeName.Text = "";
            fStdCodeID = "";
            txtDrugCode.Text = "";
            txtDrugName.Text = "";
            txtDrugQTY.Text = "";
            txtDrugPrice.Text = "";
            chkRequest.Checked = false;
            txtStdCode.Focus();
        }

        private void btnDrugDel_Click(object sender, EventArgs e)
        {
            DataRow r = Util.getCurrentRow(dgvDrug);
            if (r != null)
            {
                // Deleting the row being edited clears rowDrugEdit, so the next Add does not write
                // into a removed row.
                if (r == rowDrugEdit)
                {
                    rowDrugEdit = null;
                }
                dtDrug.Rows.Remove(r);
                sumDrug();
            }
        }

        /// <summary>
        /// Takes the row back into the fields; the next Add replaces it.
        /// </summary>
        private void dgvDrug_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow r = Util.getCurrentRow(dgvDrug);
            // RowIndex -1 is the header row; fUpdatable is checked here because setEditable leaves
            // the grid enabled.
            if (e.RowIndex != -1 && r != null && fUpdatable)
            {
                rowDrugEdit = r;
                txtStdCode.Text = r["STD_CODE"].ToString();
                fStdCodeID = r["STD_CODE_ID"].ToString();
                // The trade name comes from the stored key, as loadDetail does for rows with no
                // DRUG_NAME.
                txtTradeName.Text = MasterManager.GetTradeNameByKey(fStdCodeID);
                txtDrugCode.Text = r["DRUG_CODE"].ToString();
                txtDrugName.Text = r["DRUG_NAME"].ToString();
                txtDrugQTY.Text = r["QTY"].ToString();
                txtDrugPrice.Text = Util.formatCurrency(Util.toDouble(r["PRICE"]));
                // chkRequest is set back from the row's type, the reverse of btnDrugAdd's rule.
                chkRequest.Checked = (Util.toInt(r["TYPE"]) == TYPE_NOTOPEN);
            }
        }

        #endregion

        #region Attach file

        private void cboFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adding needs an editable case and a file type other than the empty index 0.
            btnFileAdd.Enabled = fUpdatable && cboFileType.SelectedIndex > 0;
        }

        private void btnFileAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The dialog offers only image files.
            dlg.Filter = "ไฟล์รูปภาพ|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                addFile(dlg.FileName);
            }
        }

        /// <summary>
        /// Adds a file of the chosen type to the list; it is copied into the case's attach folder
        /// when the case is saved. Files over Const.FILE_SIZE bytes and a second file of the same
        /// name are refused.
        /// </summary>
        private void addFile(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);
            // The size limit is in bytes; the message shows Const.FILE_SIZE / 1000 as KB.
            if (fi.Length > Const.FILE_SIZE)
            {
                MyMessageBox.Show("ขนาดไฟล์ต้องไม่เกิน " + (Const.FILE_SIZE / 1000) + " KB", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            // Files are stored in the case folder under their own name, so a second file of the
            // same name is refused even if it comes from another folder.
            if (findRow(dtFile, "FILE_NAME", fi.Name) != null)
            {
                MyMessageBox.Show("มีไฟล์ชื่อนี้แล้ว", "OPRefer", MessageBoxButtons.OK);
                return;
            }
            DataRow r = dtFile.NewRow();
            r["TXID"] = fTXID;
            r["FILE_NAME"] = fi.Name;
            r["FILE_TYPE"] = Util.toInt(cboFileType.SelectedValue);
            // A new attachment has no send date yet.
            r["DATE_SEND"] = "";
            r["STATUS_ID"] = Const.STATUS_ENABLE;
            r["LAST_UPDATE"] = Util.Timestamp();
            r["USER_UPDATE"] = Session.LoggedUser.UserID;
            // The picked path is kept until a save copies the file into the case folder.
            r["FULL_NAME"] = fi.FullName;
            r["FILE_TYPE_NAME"] = cboFileType.Text;
            r["btnView"] = "ดู";
            dtFile.Rows.Add(r);
        }

        private void btnFileDelete_Click(object sender, EventArgs e)
        {
            DataRow r = Util.getCurrentRow(dgvFile);
            if (r != null)
            {
                // Only the list row is removed; saving then writes the attachment rows that
                // remain.
                dtFile.Rows.Remove(r);
            }
        }

        private void btnFileDelete_Leave(object sender, EventArgs e)
        {
            cboFileType.Focus();
        }

        /// <summary>
        /// The button column shows the file with frmFileViewer.
        /// </summary>
        private void dgvFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex == dgvcBtnView.Index)
            {
                // The row behind the clicked line gives the path and the type name to show.
                DataRowView r = (DataRowView)dgvFile.Rows[e.RowIndex].DataBoundItem;
                frmFileViewer f = new frmFileViewer();
                // A file not yet saved opens from its picked path, a saved one from the case
                // folder.
                f.load(r["FULL_NAME"].ToString(), r["FILE_TYPE_NAME"].ToString());
                f.ShowDialog(this);
            }
        }

        #endregion

        #region Validation

        private void txt_NumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits and backspace (char 8) only; Char.IsNumber also accepts digits of
            // other scripts, such as Thai digits.
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void txt_DoubleKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            ((TextBoxDropDown)sender).SelectAll();
        }

        /// <summary>
        /// Keeps only digits and '/' in a date box, as in uctrlOPDSearch.
        /// </summary>
        private void txt_DateFormatValidate(object sender, EventArgs e)
        {
            try
            {
                // Assigning txt.Text below raises TextChanged again; the flag makes that nested
                // call skip the work, and finally clears it.
                if (!onValidate)
                {
                    onValidate = true;
                    TextBoxDropDown txt = (TextBoxDropDown)sender;
                    if (txt != null)
                    {
                        if (txt.Text != "")
                        {
                            string newString = "";
                            foreach (char c in txt.Text.ToCharArray())
                            {
                                if (Char.IsNumber(c) || c == '/')
                                {
                                    newString += c;
                                }
                            }
                            // Any character that is not a digit or '/' is dropped: "12a/05"
                            // becomes "12/05".
                            txt.Text = newString;
                            // The caret is put at the end, since replacing the text moves it.
                            txt.SelectionStart = txt.Text.Length;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                onValidate = false;
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the tab items and the tool
            // tip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout, creates controls and lays out the patient's details, then hands the tabs
        /// to InitializeDrugAndODXTabs, InitializeODXAndOOPTabs and InitializeCHAAndFileTabs in order.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	this.pnxBG = new DevComponents.DotNetBar.PanelEx();
        	this.lblApproved = new DevComponents.DotNetBar.LabelX();
        	this.lblValidateMsg = new DevComponents.DotNetBar.LabelX();
        	this.calendar = new DevComponents.Editors.DateTimeAdv.MonthCalendarAdv();
        	this.gpInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
        	this.txtReferNHSOCode = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtHopsMainNHSOCode = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtReferNHSO = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtHopsMainNHSO = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX36 = new DevComponents.DotNetBar.LabelX();
        	this.txtReferDoc = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX35 = new DevComponents.DotNetBar.LabelX();
        	this.rdoRefer = new DevComponents.DotNetBar.Controls.CheckBoxX();
        	this.labelX23 = new DevComponents.DotNetBar.LabelX();
        	this.txtReferDate = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtPID05 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtPID04 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtPID03 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtPID02 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX16 = new DevComponents.DotNetBar.LabelX();
        	this.txtDateOPD = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtDOB = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtReferCode = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtHospSubCode = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtHospMainCode = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.labelX13 = new DevComponents.DotNetBar.LabelX();
        	this.txtHN = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX2 = new DevComponents.DotNetBar.LabelX();
        	this.txtPID01 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtReferName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX3 = new DevComponents.DotNetBar.LabelX();
        	this.labelX14 = new DevComponents.DotNetBar.LabelX();
        	this.txtHospSubName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX18 = new DevComponents.DotNetBar.LabelX();
        	this.cboInitial = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        	this.initialItemA = new DevComponents.Editors.ComboItem();
        	this.initialItemB = new DevComponents.Editors.ComboItem();
        	this.txtHour = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtHospMainName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtDetail = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtFName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX15 = new DevComponents.DotNetBar.LabelX();
        	this.labelX4 = new DevComponents.DotNetBar.LabelX();
        	this.txtLName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtMin = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX5 = new DevComponents.DotNetBar.LabelX();
        	this.labelX17 = new DevComponents.DotNetBar.LabelX();
        	this.labelX6 = new DevComponents.DotNetBar.LabelX();
        	this.cboSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        	this.labelX7 = new DevComponents.DotNetBar.LabelX();
        	this.labelX9 = new DevComponents.DotNetBar.LabelX();
        	this.labelX12 = new DevComponents.DotNetBar.LabelX();
        	this.labelX24 = new DevComponents.DotNetBar.LabelX();
        	this.rdoAE = new DevComponents.DotNetBar.Controls.CheckBoxX();
        	this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
        	this.btnClose = new DevComponents.DotNetBar.ButtonX();
        	this.btnSave = new DevComponents.DotNetBar.ButtonX();
        	this.tabOPD = new DevComponents.DotNetBar.TabControl();
        	this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
        	this.lblTotalDrug = new DevComponents.DotNetBar.LabelX();
        	this.chkRequest = new DevComponents.DotNetBar.Controls.CheckBoxX();
        	this.txtDrugCode = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.btnDrugDel = new DevComponents.DotNetBar.ButtonX();
        	this.btnDrugAdd = new DevComponents.DotNetBar.ButtonX();
        	this.txtDrugPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtDrugQTY = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX43 = new DevComponents.DotNetBar.LabelX();
        	this.labelX42 = new DevComponents.DotNetBar.LabelX();
        	this.dgvDrug = new DevComponents.DotNetBar.Controls.DataGridViewX();
        	this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugTYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugDRUG_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugDRUG_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugTOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugDRUG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugTXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugSTD_CODE_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugSTATUS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugLAST_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugUSER_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.drugTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.txtDrugName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX41 = new DevComponents.DotNetBar.LabelX();
        	this.txtTradeName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtStdCode = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.labelX40 = new DevComponents.DotNetBar.LabelX();
        	this.tabDrug = new DevComponents.DotNetBar.TabItem(this.components);
        	this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
        	this.txtODXMain = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.cboODXSubType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        	this.txtODXSubName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtODXMainName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtODXSub = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.btnODXSubDelete = new DevComponents.DotNetBar.ButtonX();
        	this.btnODXSubAdd = new DevComponents.DotNetBar.ButtonX();
        	this.dgvODX = new DevComponents.DotNetBar.Controls.DataGridViewX();
        	this.dgvcDiagCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcDiagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcDiagTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcDRDX = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcDXTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcSTATUS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcLAST_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcUSER_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcTXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.txtODXSubDR = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX11 = new DevComponents.DotNetBar.LabelX();
        	this.lbID = new DevComponents.DotNetBar.LabelX();
        	this.labelX10 = new DevComponents.DotNetBar.LabelX();
        	this.labelX8 = new DevComponents.DotNetBar.LabelX();
        	this.labelX1 = new DevComponents.DotNetBar.LabelX();
        	this.txtODXMainDR = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.tabODX = new DevComponents.DotNetBar.TabItem(this.components);
        	this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
        	this.txtOOP = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.txtOOPName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.btnOOPDelete = new DevComponents.DotNetBar.ButtonX();
        	this.btnOOPAdd = new DevComponents.DotNetBar.ButtonX();
        	this.dgvOOP = new DevComponents.DotNetBar.Controls.DataGridViewX();
        	this.OPER = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.DROPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.oopTXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.oopSTATUS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.oopLAST_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.oopUSER_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.labelX67 = new DevComponents.DotNetBar.LabelX();
        	this.labelX68 = new DevComponents.DotNetBar.LabelX();
        	this.comboTree1 = new DevComponents.DotNetBar.Controls.ComboTree();
        	this.labelX69 = new DevComponents.DotNetBar.LabelX();
        	this.txtOOPDR = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.tabOOP = new DevComponents.DotNetBar.TabItem(this.components);
        	this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
        	this.pnlCHA = new System.Windows.Forms.Panel();
        	this.labelX39 = new DevComponents.DotNetBar.LabelX();
        	this.btnDiscount = new DevComponents.DotNetBar.ButtonX();
        	this.lblDiscountValue = new DevComponents.DotNetBar.LabelX();
        	this.labelX38 = new DevComponents.DotNetBar.LabelX();
        	this.txtDiscount = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.lblDiscount = new DevComponents.DotNetBar.LabelX();
        	this.labelX37 = new DevComponents.DotNetBar.LabelX();
        	this.txtOPDMemo = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX34 = new DevComponents.DotNetBar.LabelX();
        	this.txt14_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt14_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtTotalNotOpen = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtTotalOpen = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX19 = new DevComponents.DotNetBar.LabelX();
        	this.labelX74 = new DevComponents.DotNetBar.LabelX();
        	this.labelX27 = new DevComponents.DotNetBar.LabelX();
        	this.txt9_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtPRBAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt1_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX70 = new DevComponents.DotNetBar.LabelX();
        	this.txt8_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt7_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX25 = new DevComponents.DotNetBar.LabelX();
        	this.txt2_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX26 = new DevComponents.DotNetBar.LabelX();
        	this.txt6_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt13_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt10_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX33 = new DevComponents.DotNetBar.LabelX();
        	this.txt5_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt12_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX28 = new DevComponents.DotNetBar.LabelX();
        	this.labelX29 = new DevComponents.DotNetBar.LabelX();
        	this.txt11_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt2_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX31 = new DevComponents.DotNetBar.LabelX();
        	this.txt5_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt13_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt11_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt10_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt1_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX32 = new DevComponents.DotNetBar.LabelX();
        	this.txt6_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX30 = new DevComponents.DotNetBar.LabelX();
        	this.btnCHA9 = new DevComponents.DotNetBar.ButtonX();
        	this.txt9_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt7_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX21 = new DevComponents.DotNetBar.LabelX();
        	this.txt12_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txt8_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX20 = new DevComponents.DotNetBar.LabelX();
        	this.labelX22 = new DevComponents.DotNetBar.LabelX();
        	this.pnlCHA9 = new System.Windows.Forms.Panel();
        	this.btnBackCHA = new DevComponents.DotNetBar.ButtonX();
        	this.txtDiagName = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtCHA9Open = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtDiag = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
        	this.labelX66 = new DevComponents.DotNetBar.LabelX();
        	this.dgvCHA9 = new DevComponents.DotNetBar.Controls.DataGridViewX();
        	this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Open = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.NOOpen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.DIAG_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.btnCHA9Delete = new DevComponents.DotNetBar.ButtonX();
        	this.labelX51 = new DevComponents.DotNetBar.LabelX();
        	this.btnCHA9Add = new DevComponents.DotNetBar.ButtonX();
        	this.txtCHA9Qty = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.txtCHA9NotOpen = new DevComponents.DotNetBar.Controls.TextBoxX();
        	this.labelX65 = new DevComponents.DotNetBar.LabelX();
        	this.labelX50 = new DevComponents.DotNetBar.LabelX();
        	this.tabCHA = new DevComponents.DotNetBar.TabItem(this.components);
        	this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
        	this.cboFileType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        	this.btnFileDelete = new DevComponents.DotNetBar.ButtonX();
        	this.btnFileAdd = new DevComponents.DotNetBar.ButtonX();
        	this.dgvFile = new DevComponents.DotNetBar.Controls.DataGridViewX();
        	this.attTXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.FILE_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.DATE_SEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.STATUS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.LAST_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.USER_UPDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.cFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.FILE_TYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dgvcBtnView = new System.Windows.Forms.DataGridViewButtonColumn();
        	this.tabAttachFile = new DevComponents.DotNetBar.TabItem(this.components);
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
        	this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
        	this.pnxBG.SuspendLayout();
        	this.gpInfo.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.tabOPD)).BeginInit();
        	this.tabOPD.SuspendLayout();
        	this.tabControlPanel5.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
        	this.tabControlPanel1.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgvODX)).BeginInit();
        	this.tabControlPanel2.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgvOOP)).BeginInit();
        	this.tabControlPanel3.SuspendLayout();
        	this.pnlCHA.SuspendLayout();
        	this.pnlCHA9.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgvCHA9)).BeginInit();
        	this.tabControlPanel4.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgvFile)).BeginInit();
        	this.SuspendLayout();
        	// pnxBG
        	this.pnxBG.CanvasColor = System.Drawing.SystemColors.Control;
        	this.pnxBG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        	this.pnxBG.Controls.Add(this.lblApproved);
        	this.pnxBG.Controls.Add(this.lblValidateMsg);
        	this.pnxBG.Controls.Add(this.calendar);
        	this.pnxBG.Controls.Add(this.gpInfo);
        	this.pnxBG.Controls.Add(this.panelEx2);
        	this.pnxBG.Controls.Add(this.btnClose);
        	this.pnxBG.Controls.Add(this.btnSave);
        	this.pnxBG.Controls.Add(this.tabOPD);
        	this.pnxBG.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pnxBG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.pnxBG.Location = new System.Drawing.Point(0, 0);
        	this.pnxBG.Name = "pnxBG";
        	this.pnxBG.Size = new System.Drawing.Size(1024, 584);
        	this.pnxBG.Style.Alignment = System.Drawing.StringAlignment.Center;
        	this.pnxBG.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        	this.pnxBG.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        	this.pnxBG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        	this.pnxBG.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        	this.pnxBG.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        	this.pnxBG.Style.GradientAngle = 90;
        	this.pnxBG.TabIndex = 6;
        	// lblApproved
        	this.lblApproved.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.lblApproved.ForeColor = System.Drawing.Color.Red;
        	this.lblApproved.Location = new System.Drawing.Point(444, 527);
        	this.lblApproved.Name = "lblApproved";
        	this.lblApproved.Size = new System.Drawing.Size(564, 21);
        	this.lblApproved.TabIndex = 119;
        	this.lblApproved.Text = "สถานะ:";
        	this.lblApproved.TextAlignment = System.Drawing.StringAlignment.Far;
        	// lblValidateMsg
        	this.lblValidateMsg.AutoSize = true;
        	this.lblValidateMsg.ForeColor = System.Drawing.Color.Red;
        	this.lblValidateMsg.Location = new System.Drawing.Point(184, 533);
        	this.lblValidateMsg.Name = "lblValidateMsg";
        	this.lblValidateMsg.Size = new System.Drawing.Size(90, 17);
        	this.lblValidateMsg.TabIndex = 118;
        	this.lblValidateMsg.Text = "ValidateMessage";
        	// calendar
        	this.calendar.AnnuallyMarkedDates = new DateTime[0];
        	this.calendar.AutoSize = true;
        	this.calendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
        	this.calendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.calendar.BackgroundStyle.BorderBottomWidth = 1;
        	this.calendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        	this.calendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.calendar.BackgroundStyle.BorderLeftWidth = 1;
        	this.calendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.calendar.BackgroundStyle.BorderRightWidth = 1;
        	this.calendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.calendar.BackgroundStyle.BorderTopWidth = 1;
        	this.calendar.DisplayMonth = new System.DateTime(((long)(0)));
        	this.calendar.FirstDayOfWeek = System.DayOfWeek.Monday;
        	this.calendar.Location = new System.Drawing.Point(736, 555);
        	this.calendar.MarkedDates = new DateTime[0];
        	this.calendar.MonthlyMarkedDates = new DateTime[0];
        	this.calendar.Name = "calendar";
        	this.calendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
        	this.calendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
        	this.calendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        	this.calendar.Size = new System.Drawing.Size(170, 128);
        	this.calendar.TabIndex = 50;
        	this.calendar.Text = "monthCalendarAdv1";
        	this.calendar.Visible = false;
        	this.calendar.WeeklyMarkedDays = new System.DayOfWeek[0];
        	this.calendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calendar_DateSelected);
        	// gpInfo
        	this.gpInfo.CanvasColor = System.Drawing.SystemColors.Control;
        	this.gpInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        	this.gpInfo.Controls.Add(this.txtReferNHSOCode);
        	this.gpInfo.Controls.Add(this.txtHopsMainNHSOCode);
        	this.gpInfo.Controls.Add(this.txtReferNHSO);
        	this.gpInfo.Controls.Add(this.txtHopsMainNHSO);
        	this.gpInfo.Controls.Add(this.labelX36);
        	this.gpInfo.Controls.Add(this.txtReferDoc);
        	this.gpInfo.Controls.Add(this.labelX35);
        	this.gpInfo.Controls.Add(this.rdoRefer);
        	this.gpInfo.Controls.Add(this.labelX23);
        	this.gpInfo.Controls.Add(this.txtReferDate);
        	this.gpInfo.Controls.Add(this.txtPID05);
        	this.gpInfo.Controls.Add(this.txtPID04);
        	this.gpInfo.Controls.Add(this.txtPID03);
        	this.gpInfo.Controls.Add(this.txtPID02);
        	this.gpInfo.Controls.Add(this.labelX16);
        	this.gpInfo.Controls.Add(this.txtDateOPD);
        	this.gpInfo.Controls.Add(this.txtDOB);
        	this.gpInfo.Controls.Add(this.txtReferCode);
        	this.gpInfo.Controls.Add(this.txtHospSubCode);
        	this.gpInfo.Controls.Add(this.txtHospMainCode);
        	this.gpInfo.Controls.Add(this.labelX13);
        	this.gpInfo.Controls.Add(this.txtHN);
        	this.gpInfo.Controls.Add(this.labelX2);
        	this.gpInfo.Controls.Add(this.txtPID01);
        	this.gpInfo.Controls.Add(this.txtReferName);
        	this.gpInfo.Controls.Add(this.labelX3);
        	this.gpInfo.Controls.Add(this.labelX14);
        	this.gpInfo.Controls.Add(this.txtHospSubName);
        	this.gpInfo.Controls.Add(this.labelX18);
        	this.gpInfo.Controls.Add(this.cboInitial);
        	this.gpInfo.Controls.Add(this.txtHour);
        	this.gpInfo.Controls.Add(this.txtHospMainName);
        	this.gpInfo.Controls.Add(this.txtDetail);
        	this.gpInfo.Controls.Add(this.txtFName);
        	this.gpInfo.Controls.Add(this.labelX15);
        	this.gpInfo.Controls.Add(this.labelX4);
        	this.gpInfo.Controls.Add(this.txtLName);
        	this.gpInfo.Controls.Add(this.txtMin);
        	this.gpInfo.Controls.Add(this.labelX5);
        	this.gpInfo.Controls.Add(this.labelX17);
        	this.gpInfo.Controls.Add(this.labelX6);
        	this.gpInfo.Controls.Add(this.cboSex);
        	this.gpInfo.Controls.Add(this.labelX7);
        	this.gpInfo.Controls.Add(this.labelX9);
        	this.gpInfo.Controls.Add(this.labelX12);
        	this.gpInfo.Controls.Add(this.labelX24);
        	this.gpInfo.Controls.Add(this.rdoAE);
        	this.gpInfo.DrawTitleBox = false;
        	this.gpInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.gpInfo.Location = new System.Drawing.Point(12, 34);
        	this.gpInfo.Name = "gpInfo";
        	this.gpInfo.Size = new System.Drawing.Size(996, 140);
        	this.gpInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        	this.gpInfo.Style.BackColorGradientAngle = 90;
        	this.gpInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        	this.gpInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.gpInfo.Style.BorderBottomWidth = 1;
        	this.gpInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        	this.gpInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.gpInfo.Style.BorderLeftWidth = 1;
        	this.gpInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.gpInfo.Style.BorderRightWidth = 1;
        	this.gpInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.gpInfo.Style.BorderTopWidth = 1;
        	this.gpInfo.Style.CornerDiameter = 4;
        	this.gpInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        	this.gpInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        	this.gpInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        	this.gpInfo.TabIndex = 40;
        	this.gpInfo.Text = "ข้อมูลทั่วไป";
        	// txtReferNHSOCode
        	this.txtReferNHSOCode.Border.Class = "TextBoxBorder";
        	this.txtReferNHSOCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferNHSOCode.ForeColor = System.Drawing.Color.Red;
        	this.txtReferNHSOCode.Location = new System.Drawing.Point(782, 43);
        	this.txtReferNHSOCode.Name = "txtReferNHSOCode";
        	this.txtReferNHSOCode.ReadOnly = true;
        	this.txtReferNHSOCode.Size = new System.Drawing.Size(64, 22);
        	this.txtReferNHSOCode.TabIndex = 220;
        	this.txtReferNHSOCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	// txtHopsMainNHSOCode
        	this.txtHopsMainNHSOCode.Border.Class = "TextBoxBorder";
        	this.txtHopsMainNHSOCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHopsMainNHSOCode.ForeColor = System.Drawing.Color.Red;
        	this.txtHopsMainNHSOCode.Location = new System.Drawing.Point(585, 43);
        	this.txtHopsMainNHSOCode.Name = "txtHopsMainNHSOCode";
        	this.txtHopsMainNHSOCode.ReadOnly = true;
        	this.txtHopsMainNHSOCode.Size = new System.Drawing.Size(64, 22);
        	this.txtHopsMainNHSOCode.TabIndex = 219;
        	this.txtHopsMainNHSOCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	// txtReferNHSO
        	this.txtReferNHSO.Border.Class = "TextBoxBorder";
        	this.txtReferNHSO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferNHSO.ForeColor = System.Drawing.Color.Red;
        	this.txtReferNHSO.Location = new System.Drawing.Point(849, 43);
        	this.txtReferNHSO.Name = "txtReferNHSO";
        	this.txtReferNHSO.ReadOnly = true;
        	this.txtReferNHSO.Size = new System.Drawing.Size(128, 22);
        	this.txtReferNHSO.TabIndex = 218;
        	this.txtReferNHSO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	// txtHopsMainNHSO
        	this.txtHopsMainNHSO.Border.Class = "TextBoxBorder";
        	this.txtHopsMainNHSO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHopsMainNHSO.ForeColor = System.Drawing.Color.Red;
        	this.txtHopsMainNHSO.Location = new System.Drawing.Point(651, 43);
        	this.txtHopsMainNHSO.Name = "txtHopsMainNHSO";
        	this.txtHopsMainNHSO.ReadOnly = true;
        	this.txtHopsMainNHSO.Size = new System.Drawing.Size(128, 22);
        	this.txtHopsMainNHSO.TabIndex = 217;
        	this.txtHopsMainNHSO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	// labelX36
        	this.labelX36.AutoSize = true;
        	this.labelX36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX36.ForeColor = System.Drawing.Color.Red;
        	this.labelX36.Location = new System.Drawing.Point(464, 48);
        	this.labelX36.Name = "labelX36";
        	this.labelX36.Size = new System.Drawing.Size(117, 17);
        	this.labelX36.TabIndex = 214;
        	this.labelX36.Text = "ที่สปสช. ตรวจสอบได้";
        	// txtReferDoc
        	this.txtReferDoc.Border.Class = "TextBoxBorder";
        	this.txtReferDoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferDoc.Location = new System.Drawing.Point(841, 84);
        	this.txtReferDoc.Name = "txtReferDoc";
        	this.txtReferDoc.Size = new System.Drawing.Size(128, 22);
        	this.txtReferDoc.TabIndex = 213;
        	// labelX35
        	this.labelX35.AutoSize = true;
        	this.labelX35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX35.Location = new System.Drawing.Point(295, 66);
        	this.labelX35.Name = "labelX35";
        	this.labelX35.Size = new System.Drawing.Size(25, 17);
        	this.labelX35.TabIndex = 212;
        	this.labelX35.Text = "กรณี";
        	// rdoRefer
        	this.rdoRefer.BackColor = System.Drawing.Color.Transparent;
        	this.rdoRefer.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
        	this.rdoRefer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.rdoRefer.Location = new System.Drawing.Point(289, 83);
        	this.rdoRefer.Name = "rdoRefer";
        	this.rdoRefer.Size = new System.Drawing.Size(55, 23);
        	this.rdoRefer.TabIndex = 19;
        	this.rdoRefer.Text = "Refer";
        	this.rdoRefer.CheckedChanged += new System.EventHandler(this.rdoAE_CheckedChanged);
        	// labelX23
        	this.labelX23.AutoSize = true;
        	this.labelX23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX23.Location = new System.Drawing.Point(596, 66);
        	this.labelX23.Name = "labelX23";
        	this.labelX23.Size = new System.Drawing.Size(52, 17);
        	this.labelX23.TabIndex = 210;
        	this.labelX23.Text = "วันที่ส่งต่อ";
        	// txtReferDate
        	this.txtReferDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtReferDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtReferDate.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtReferDate.ButtonCustom.Image = global::OPRefer.Properties.Resources.calender;
        	this.txtReferDate.ButtonCustom.Visible = true;
        	this.txtReferDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtReferDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferDate.Location = new System.Drawing.Point(596, 84);
        	this.txtReferDate.MaxLength = 10;
        	this.txtReferDate.Name = "txtReferDate";
        	this.txtReferDate.Size = new System.Drawing.Size(93, 22);
        	this.txtReferDate.TabIndex = 23;
        	this.txtReferDate.Text = "";
        	this.txtReferDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtReferDate.Leave += new System.EventHandler(this.txtReferDate_Leave);
        	this.txtReferDate.ButtonCustomClick += new System.EventHandler(this.txtReferDate_ButtonCustomClick);
        	this.txtReferDate.TextChanged += new System.EventHandler(this.txt_DateFormatValidate);
        	// txtPID05
        	this.txtPID05.Border.Class = "TextBoxBorder";
        	this.txtPID05.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtPID05.Location = new System.Drawing.Point(122, 15);
        	this.txtPID05.MaxLength = 1;
        	this.txtPID05.Name = "txtPID05";
        	this.txtPID05.Size = new System.Drawing.Size(15, 22);
        	this.txtPID05.TabIndex = 5;
        	this.txtPID05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPID_MouseClick);
        	this.txtPID05.Enter += new System.EventHandler(this.txtPID_Enter);
        	this.txtPID05.TextChanged += new System.EventHandler(this.txtPID_TextChanged);
        	this.txtPID05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
        	// txtPID04
        	this.txtPID04.Border.Class = "TextBoxBorder";
        	this.txtPID04.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtPID04.Location = new System.Drawing.Point(102, 15);
        	this.txtPID04.MaxLength = 2;
        	this.txtPID04.Name = "txtPID04";
        	this.txtPID04.Size = new System.Drawing.Size(20, 22);
        	this.txtPID04.TabIndex = 4;
        	this.txtPID04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPID_MouseClick);
        	this.txtPID04.Enter += new System.EventHandler(this.txtPID_Enter);
        	this.txtPID04.TextChanged += new System.EventHandler(this.txtPID_TextChanged);
        	this.txtPID04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
        	// txtPID03
        	this.txtPID03.Border.Class = "TextBoxBorder";
        	this.txtPID03.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtPID03.Location = new System.Drawing.Point(60, 15);
        	this.txtPID03.MaxLength = 5;
        	this.txtPID03.Name = "txtPID03";
        	this.txtPID03.Size = new System.Drawing.Size(42, 22);
        	this.txtPID03.TabIndex = 3;
        	this.txtPID03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPID_MouseClick);
        	this.txtPID03.Enter += new System.EventHandler(this.txtPID_Enter);
        	this.txtPID03.TextChanged += new System.EventHandler(this.txtPID_TextChanged);
        	this.txtPID03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
        	// txtPID02
        	this.txtPID02.Border.Class = "TextBoxBorder";
        	this.txtPID02.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtPID02.Location = new System.Drawing.Point(24, 15);
        	this.txtPID02.MaxLength = 4;
        	this.txtPID02.Name = "txtPID02";
        	this.txtPID02.Size = new System.Drawing.Size(36, 22);
        	this.txtPID02.TabIndex = 2;
        	this.txtPID02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPID_MouseClick);
        	this.txtPID02.Enter += new System.EventHandler(this.txtPID_Enter);
        	this.txtPID02.TextChanged += new System.EventHandler(this.txtPID_TextChanged);
        	this.txtPID02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
        	// labelX16
        	this.labelX16.AutoSize = true;
        	this.labelX16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX16.Location = new System.Drawing.Point(842, 66);
        	this.labelX16.Name = "labelX16";
        	this.labelX16.Size = new System.Drawing.Size(107, 17);
        	this.labelX16.TabIndex = 203;
        	this.labelX16.Text = "เลขที่เอกสารใบส่งต่อ";
        	// txtDateOPD
        	this.txtDateOPD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtDateOPD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtDateOPD.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtDateOPD.ButtonCustom.Image = global::OPRefer.Properties.Resources.calender;
        	this.txtDateOPD.ButtonCustom.Visible = true;
        	this.txtDateOPD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtDateOPD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtDateOPD.Location = new System.Drawing.Point(130, 84);
        	this.txtDateOPD.MaxLength = 10;
        	this.txtDateOPD.Name = "txtDateOPD";
        	this.txtDateOPD.Size = new System.Drawing.Size(95, 22);
        	this.txtDateOPD.TabIndex = 16;
        	this.txtDateOPD.Text = "";
        	this.txtDateOPD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtDateOPD.Leave += new System.EventHandler(this.txtDateOPD_Leave);
        	this.txtDateOPD.ButtonCustomClick += new System.EventHandler(this.txtDateOPD_ButtonCustomClick);
        	this.txtDateOPD.TextChanged += new System.EventHandler(this.txt_DateFormatValidate);
        	// txtDOB
        	this.txtDOB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtDOB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtDOB.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtDOB.ButtonCustom.Image = global::OPRefer.Properties.Resources.calender;
        	this.txtDOB.ButtonCustom.Visible = true;
        	this.txtDOB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtDOB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtDOB.Location = new System.Drawing.Point(488, 15);
        	this.txtDOB.MaxLength = 10;
        	this.txtDOB.Name = "txtDOB";
        	this.txtDOB.Size = new System.Drawing.Size(93, 22);
        	this.txtDOB.TabIndex = 10;
        	this.txtDOB.Text = "";
        	this.txtDOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtDOB.Leave += new System.EventHandler(this.txtDOB_Leave);
        	this.txtDOB.ButtonCustomClick += new System.EventHandler(this.txtDOB_ButtonCustomClick);
        	this.txtDOB.TextChanged += new System.EventHandler(this.txt_DateFormatValidate);
        	// txtReferCode
        	this.txtReferCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtReferCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtReferCode.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtReferCode.ButtonCustom.Visible = true;
        	this.txtReferCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtReferCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferCode.Location = new System.Drawing.Point(390, 84);
        	this.txtReferCode.MaxLength = 5;
        	this.txtReferCode.Name = "txtReferCode";
        	this.txtReferCode.Size = new System.Drawing.Size(64, 22);
        	this.txtReferCode.TabIndex = 21;
        	this.txtReferCode.Text = "";
        	this.txtReferCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtReferCode.ButtonCustomClick += new System.EventHandler(this.txtReferCode_ButtonCustomClick);
        	this.txtReferCode.Enter += new System.EventHandler(this.control_Enter);
        	this.txtReferCode.Leave += new System.EventHandler(this.txtReferCode_Leave);
        	// txtHospSubCode
        	this.txtHospSubCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtHospSubCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtHospSubCode.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtHospSubCode.ButtonCustom.Visible = true;
        	this.txtHospSubCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtHospSubCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHospSubCode.Location = new System.Drawing.Point(782, 15);
        	this.txtHospSubCode.MaxLength = 5;
        	this.txtHospSubCode.Name = "txtHospSubCode";
        	this.txtHospSubCode.Size = new System.Drawing.Size(64, 22);
        	this.txtHospSubCode.TabIndex = 13;
        	this.txtHospSubCode.Text = "";
        	this.txtHospSubCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtHospSubCode.ButtonCustomClick += new System.EventHandler(this.txtHospSubCode_ButtonCustomClick);
        	this.txtHospSubCode.Enter += new System.EventHandler(this.control_Enter);
        	this.txtHospSubCode.Leave += new System.EventHandler(this.txtHospSubCode_Leave);
        	// txtHospMainCode
        	this.txtHospMainCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.txtHospMainCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.txtHospMainCode.BackgroundStyle.Class = "TextBoxBorder";
        	this.txtHospMainCode.ButtonCustom.Visible = true;
        	this.txtHospMainCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.txtHospMainCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHospMainCode.Location = new System.Drawing.Point(585, 15);
        	this.txtHospMainCode.MaxLength = 5;
        	this.txtHospMainCode.Name = "txtHospMainCode";
        	this.txtHospMainCode.Size = new System.Drawing.Size(64, 22);
        	this.txtHospMainCode.TabIndex = 11;
        	this.txtHospMainCode.Text = "";
        	this.txtHospMainCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        	this.txtHospMainCode.ButtonCustomClick += new System.EventHandler(this.txtHospMainCode_ButtonCustomClick);
        	this.txtHospMainCode.Enter += new System.EventHandler(this.control_Enter);
        	this.txtHospMainCode.Leave += new System.EventHandler(this.txtHospMainCode_Leave);
        	// labelX13
        	this.labelX13.AutoSize = true;
        	this.labelX13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX13.Location = new System.Drawing.Point(4, 66);
        	this.labelX13.Name = "labelX13";
        	this.labelX13.Size = new System.Drawing.Size(122, 17);
        	this.labelX13.TabIndex = 25;
        	this.labelX13.Text = "เลขประจำตัวผู้ป่วย (HN)";
        	// txtHN
        	this.txtHN.Border.Class = "TextBoxBorder";
        	this.txtHN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHN.Location = new System.Drawing.Point(4, 84);
        	this.txtHN.MaxLength = 9;
        	this.txtHN.Name = "txtHN";
        	this.txtHN.Size = new System.Drawing.Size(122, 22);
        	this.txtHN.TabIndex = 15;
        	// labelX2
        	this.labelX2.AutoSize = true;
        	this.labelX2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX2.Location = new System.Drawing.Point(9, -3);
        	this.labelX2.Name = "labelX2";
        	this.labelX2.Size = new System.Drawing.Size(111, 17);
        	this.labelX2.TabIndex = 2;
        	this.labelX2.Text = "เลขประจำตัวประชาชน";
        	// txtPID01
        	this.txtPID01.Border.Class = "TextBoxBorder";
        	this.txtPID01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtPID01.Location = new System.Drawing.Point(9, 15);
        	this.txtPID01.MaxLength = 1;
        	this.txtPID01.Name = "txtPID01";
        	this.txtPID01.Size = new System.Drawing.Size(15, 22);
        	this.txtPID01.TabIndex = 1;
        	this.txtPID01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPID_MouseClick);
        	this.txtPID01.Enter += new System.EventHandler(this.txtPID_Enter);
        	this.txtPID01.TextChanged += new System.EventHandler(this.txtPID_TextChanged);
        	this.txtPID01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
        	// txtReferName
        	this.txtReferName.Border.Class = "TextBoxBorder";
        	this.txtReferName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtReferName.Location = new System.Drawing.Point(462, 84);
        	this.txtReferName.Name = "txtReferName";
        	this.txtReferName.ReadOnly = true;
        	this.txtReferName.Size = new System.Drawing.Size(128, 22);
        	this.txtReferName.TabIndex = 22;
        	this.txtReferName.TabStop = false;
        	this.txtReferName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	this.txtReferName.MouseLeave += new System.EventHandler(this.txtToolTip_MouseLeave);
        	this.txtReferName.MouseEnter += new System.EventHandler(this.txtToolTip_MouseEnter);
        	// labelX3
        	this.labelX3.AutoSize = true;
        	this.labelX3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX3.Location = new System.Drawing.Point(143, -3);
        	this.labelX3.Name = "labelX3";
        	this.labelX3.Size = new System.Drawing.Size(50, 17);
        	this.labelX3.TabIndex = 4;
        	this.labelX3.Text = "คำนำหน้า";
        	// labelX14
        	this.labelX14.AutoSize = true;
        	this.labelX14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX14.Location = new System.Drawing.Point(130, 66);
        	this.labelX14.Name = "labelX14";
        	this.labelX14.Size = new System.Drawing.Size(68, 17);
        	this.labelX14.TabIndex = 27;
        	this.labelX14.Text = "วันที่รับบริการ";
        	// txtHospSubName
        	this.txtHospSubName.Border.Class = "TextBoxBorder";
        	this.txtHospSubName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.txtHospSubName.Location = new System.Drawing.Point(849, 15);
        	this.txtHospSubName.Name = "txtHospSubName";
        	this.txtHospSubName.ReadOnly = true;
        	this.txtHospSubName.Size = new System.Drawing.Size(128, 22);
        	this.txtHospSubName.TabIndex = 14;
        	this.txtHospSubName.TabStop = false;
        	this.txtHospSubName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	this.txtHospSubName.MouseLeave += new System.EventHandler(this.txtToolTip_MouseLeave);
        	this.txtHospSubName.MouseEnter += new System.EventHandler(this.txtToolTip_MouseEnter);
        	// labelX18
        	this.labelX18.AutoSize = true;
        	this.labelX18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
        	this.labelX18.Location = new System.Drawing.Point(692, 66);
        	this.labelX18.Name = "labelX18";
        	this.labelX18.Size = new System.Drawing.Size(64, 17);
        	this.labelX18.TabIndex = 35;
        	this.labelX18.Text = "อาการสำคัญ";
        	// cboInitial
        	this.cboInitial.DisplayMember = "Text";
        	InitializeDrugAndODXTabs();
        	InitializeODXAndOOPTabs();
        	InitializeCHAAndFileTabs();
        }

        #endregion
    }
}
