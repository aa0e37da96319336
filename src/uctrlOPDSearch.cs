/*
 * A WinForms search screen that filters records by several criteria, shows them in a grid, and
 * offers edit, register, delete and summary actions. The host form should call setParent, then
 * init to fill the combo boxes, then DoWork to build the empty result table and reset the filters.
 * searchOPD reads the filter controls and calls OPD.search. It copies each returned row into
 * dtOPD, which is bound to dgvOPD. Grid events use the shared checkState flag to toggle and paint
 * the header checkbox. One hidden calendar is shared by both date boxes; callbackTxt records which
 * box receives the picked date.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using OPRefer.Properties;

namespace OPRefer
{
    /// <summary>
    /// Filter panel and result grid for one search screen. Navigation to other screens goes through
    /// the frmMain passed to setParent.
    /// </summary>
    public class uctrlOPDSearch : System.Windows.Forms.UserControl
    {
        #region Data Members

        /// <summary>
        /// Host form that btnEdit and btnRegister use to switch screens; it stays null until
        /// setParent is called.
        /// </summary>
        private frmMain parent;
        /// <summary>
        /// Grid-bound result table. createOPDSchema replaces it, and searchOPD refills it in place.
        /// </summary>
        private DataTable dtOPD;
        /// <summary>
        /// Date box that the shared calendar writes into; set when a box's calendar button opens
        /// it.
        /// </summary>
        private TextBoxDropDown callbackTxt;
        /// <summary>
        /// State of the header checkbox in column 0. It is reset to false whenever the rows are
        /// rebuilt, because every new row starts unchecked.
        /// </summary>
        private bool checkState = false;
        /// <summary>
        /// Re-entry guard for txt_DateFormatValidate, since that handler sets Text and so raises
        /// TextChanged again.
        /// </summary>
        private bool onValidate = false;
        #endregion

        #region Designer Members

        private System.ComponentModel.IContainer components = null;
        private PanelEx pnxBG;
        private ButtonX btnEdit;
        private ButtonX btnRegister;
        private LabelX lblAmount;
        private LabelX labelX3;
        private ComboBoxEx cboApprove;
        private PanelEx pnxCaption;
        private LabelX labelX13;
        private TextBoxX txtHN;
        private LabelX labelX7;
        private ButtonX btnClose;
        private ButtonX btnSearch;
        private LabelX labelX2;
        private TextBoxX txtPID;
        private ButtonX btnDelete;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private TextBoxDropDown txtDateOPDEnd;
        private TextBoxDropDown txtDateOPDStart;
        private MonthCalendarAdv calendar;
        private DataGridViewX dgvOPD;
        private LabelX labelX5;
        private TextBoxX txtLName;
        private LabelX labelX4;
        private TextBoxX txtFName;
        private TextBoxX txtLotNo;
        private LabelX labelX6;
        private ButtonX btnStatus;
        private LabelX labelX8;
        private ComboBoxEx cboErrorCode;
        private ComboBoxEx cboYear;
        private ComboBoxEx cboMonth;
        private LabelX lblSTMS6;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewCheckBoxColumn cOPDCHKROW;
        private DataGridViewImageColumn IMAGES;
        private DataGridViewTextBoxColumn cOPDTXID;
        private DataGridViewTextBoxColumn cOPDHN;
        private DataGridViewTextBoxColumn LOT_NO;
        private DataGridViewTextBoxColumn cOPDPID;
        private DataGridViewTextBoxColumn cOPDName;
        private DataGridViewTextBoxColumn cOPDRefer;
        private DataGridViewTextBoxColumn cDateOPD;
        private DataGridViewTextBoxColumn APPROVED;
        private DataGridViewTextBoxColumn dgvcSearchStatusName;
        private DataGridViewTextBoxColumn ERR_CODE;
        private DataGridViewTextBoxColumn ERR_DETAIL;
        private DataGridViewTextBoxColumn HOSPMAIN_NHSO;
        private DataGridViewTextBoxColumn REFER_NHSO;
        private DataGridViewTextBoxColumn CLINIC_REASON;
        private DataGridViewTextBoxColumn NHSO_REASON;
        private DataGridViewTextBoxColumn STMS;
        private DataGridViewTextBoxColumn REQUIRE_DOC_MEMO;
        private DataGridViewTextBoxColumn REQUIRE_DOC_APPEAL;

        #endregion

        #region Methods . .

        /// <summary>
        /// Must run before the edit, double-click or register actions, since they dereference
        /// parent.
        /// </summary>
        public void setParent(frmMain f)
        {
            this.parent = f;
        }

        public uctrlOPDSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the four filter combo boxes. It must run before clearData, because setting
        /// SelectedIndex to 0 on an empty combo box throws.
        /// </summary>
        public void init()
        {
            cboApprove.DataSource = MasterManager.Approved;
            cboApprove.DisplayMember = "Name";
            cboApprove.ValueMember = "ID";

            // Works on a copy so the inserted placeholder row does not change the shared master
            // table.
            DataTable tb = MasterManager.MsgErr.Copy();
            //Add No Selected
            DataRow rSelect = tb.NewRow();
            // The placeholder's empty ERR_CODE is what searchOPD passes when no error code is
            // chosen.
            rSelect["ERR_CODE"] = "";
            rSelect["ERR_DETAIL"] = "กรุณาเลือก";
            tb.Rows.InsertAt(rSelect, 0);
            //End
            cboErrorCode.DataSource = tb;
            cboErrorCode.DisplayMember = "ERR_DETAIL";
            cboErrorCode.ValueMember = "ERR_CODE";
            
            //Create Date for search of STMS
            DataTable dt = new DataTable();
            dt.Columns.Add("VALUE");
            dt.Columns.Add("NAME");
            DataRow r = dt.NewRow();
            r["NAME"] = "กรุณาเลือก";
            r["VALUE"] = "";
            dt.Rows.InsertAt(r, 0);
            // The loop covers currentYear-4 up to currentYear+3, eight years in all, after the
            // placeholder row.
            int currentYear = DateTime.Now.Year;
            for (int year = (currentYear - 4); year < (currentYear + 4); year++)
            {
                // The value is two characters taken from index 2 of the converted year; for
                // example, a result of 2024 gives "24". A result shorter than four characters
                // would throw here.
                string yy = (Util.toGregorianYear(year)).ToString().Substring(2, 2);
                string bdd = (Util.toBuddistYear(year)).ToString();
                r = dt.NewRow();
                r["NAME"] = bdd;
                r["VALUE"] = yy;
                dt.Rows.Add(r);
            }

            DataTable dtMonth = new DataTable();
            dtMonth.Columns.Add("VALUE");
            dtMonth.Columns.Add("NAME");
            DataRow rmonth = dtMonth.NewRow();
            rmonth["NAME"] = "กรุณาเลือก";
            rmonth["VALUE"] = "";
            dtMonth.Rows.InsertAt(rmonth, 0);
            foreach (string m in new string[] { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน", "กรกฏาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" })
            {
                rmonth = dtMonth.NewRow();
                rmonth["NAME"] = m;
                // Rows.Count is read before the row is added, and the placeholder is already row
                // 0. So the first month gets "01" and the twelfth gets "12".
                rmonth["VALUE"] = (dtMonth.Rows.Count).ToString("00");
                dtMonth.Rows.Add(rmonth);
            }
            cboYear.DataSource = dt;
            cboYear.DisplayMember = "NAME";
            cboYear.ValueMember = "VALUE";
            cboMonth.DataSource = dtMonth;
            cboMonth.DisplayMember = "NAME";
            cboMonth.ValueMember = "VALUE";
            //End

            calendar.DisplayMonth = DateTime.Now;
        }

        /// <summary>
        /// Public entry point for showing the screen fresh; it only clears data.
        /// </summary>
        public void DoWork()
        {
            clearData();
        }

        /// <summary>
        /// Builds a new dtOPD, rebinds the grid to it, and resets every filter to empty or to its
        /// first item. It requires init to have populated the combo boxes.
        /// </summary>
        private void clearData()
        {
            checkState = false;
            createOPDSchema();
            dgvOPD.DataSource = dtOPD;

            txtPID.Text = "";
            txtHN.Text = "";
            txtFName.Text = "";
            txtLName.Text = "";
            txtDateOPDStart.Text = "";
            txtDateOPDEnd.Text = "";
            txtLotNo.Text = "";
            this.cboApprove.SelectedIndex = 0;
            this.cboErrorCode.SelectedIndex = 0;
            cboYear.SelectedIndex = 0;
            cboMonth.SelectedIndex = 0;
            //End
            lblAmount.Text = "ผลการค้นหา จำนวน 0 รายการ";
            txtPID.Focus();
        }

        /// <summary>
        /// Column names must match the DataPropertyName of the grid columns set in
        /// InitializeComponent, or those columns show empty. The IMAGES column has no backing
        /// column; dgvOPD_CellFormatting fills it instead.
        /// </summary>
        private void createOPDSchema()
        {
            this.dtOPD = new DataTable();
            dtOPD.Columns.Add("CHK_ROW", Type.GetType("System.Boolean"));
            dtOPD.Columns.Add("TXID", Type.GetType("System.String"));
            dtOPD.Columns.Add("HN", Type.GetType("System.String"));
            dtOPD.Columns.Add("LOT_NO", Type.GetType("System.String"));
            dtOPD.Columns.Add("PERSON_ID", Type.GetType("System.String"));
            dtOPD.Columns.Add("NAME", Type.GetType("System.String"));
            dtOPD.Columns.Add("REFER", Type.GetType("System.String"));
            dtOPD.Columns.Add("DATEOPD", Type.GetType("System.String"));
            dtOPD.Columns.Add("APPROVED", Type.GetType("System.Int32"));
            dtOPD.Columns.Add("APPROVED_NAME", Type.GetType("System.String"));
            dtOPD.Columns.Add("ERR_CODE", Type.GetType("System.String"));
            dtOPD.Columns.Add("ERR_DETAIL", Type.GetType("System.String"));
            dtOPD.Columns.Add("HOSPMAIN_NHSO", Type.GetType("System.String"));
            dtOPD.Columns.Add("REFER_NHSO", Type.GetType("System.String"));
            dtOPD.Columns.Add("CLINIC_REASON", Type.GetType("System.String"));
            dtOPD.Columns.Add("NHSO_REASON", Type.GetType("System.String"));
            dtOPD.Columns.Add("STMS", Type.GetType("System.String"));
            dtOPD.Columns.Add("REQUIRE_DOC_APPEAL", Type.GetType("System.Int32"));
            dtOPD.Columns.Add("REQUIRE_DOC_MEMO", Type.GetType("System.String"));
        }

        /// <summary>
        /// Each call toggles the calendar's visibility. Only when opening does it record the target
        /// box and move the calendar to the given pixel position inside pnxBG.
        /// </summary>
        private void registerCalendarCallback(object sender, int x, int y)
        {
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

        /// <summary>
        /// Writes the picked date as dd/MM/yyyy into the box recorded by registerCalendarCallback,
        /// then hides the calendar.
        /// </summary>
        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (this.callbackTxt != null)
            {
                // 1 Jan 1900 acts as the "nothing selected" marker. Any date not after it is
                // ignored, and the selection is reset to it after every event.
                DateTime dt = new DateTime(1900, 1, 1);
                if (calendar.SelectedDate > dt)
                {
                    callbackTxt.Text = calendar.SelectedDate.ToString("dd/MM/yyyy");
                    calendar.Visible = false;
                }
                calendar.SelectedDate = dt;
            }
        }

        private void txtDateOPDEnd_ButtonCustomClick(object sender, EventArgs e)
        {
            // Fixed coordinates place the calendar under the end-date box; the start box uses 583.
            registerCalendarCallback(sender, 680, 110);
        }

        private void txtDateOPDStart_ButtonCustomClick(object sender, EventArgs e)
        {
            registerCalendarCallback(sender, 583, 110);
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Runs the search and refills the existing dtOPD in place, so the grid keeps the same
        /// bound table. With alert false an empty result is silent; the delete refresh uses that.
        /// Any exception is shown to the user; the count always follows the table, and the cursor
        /// is then reset.
        /// </summary>
        private void searchOPD(bool alert)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //Convert Date Search
                int approved = Util.toInt(cboApprove.SelectedValue);
                // Empty strings are passed when a date box is blank.
                string dateOPDStart = "";
                string dateOPDEnd = "";
                if (!string.IsNullOrEmpty(txtDateOPDStart.Text))
                {
                    dateOPDStart = Util.formatDBDate(txtDateOPDStart.Text);
                }
                if (!string.IsNullOrEmpty(txtDateOPDEnd.Text))
                {
                    // Appending 23:59:59 makes the end date include the whole of that day.
                    dateOPDEnd = Util.formatDBDateTime(txtDateOPDEnd.Text + " 23:59:59");
                }
                //End
                string stms = "";
                // If only one of year or month is chosen, the other half becomes "00". For
                // example, year "24" with no month gives "2400", and no year with month "03" gives
                // "0003". If neither is chosen, stms stays "".
                if (cboYear.SelectedIndex != 0 || cboMonth.SelectedIndex != 0)
                {
                    stms = (cboYear.SelectedIndex == 0 ? "00" : cboYear.SelectedValue.ToString()) + (cboMonth.SelectedIndex == 0 ? "00" : cboMonth.SelectedValue.ToString());
                }

                // Cleared before the query. After an exception the grid therefore shows no rows,
                // and the count below reports 0.
                checkState = false;
                dtOPD.Clear();

                OPD obj = new OPD();
                // dtOPD must already exist, so DoWork must have run before any search.
                DataTable dt = obj.search(txtPID.Text, txtHN.Text, approved, dateOPDStart, dateOPDEnd, txtFName.Text, txtLName.Text, txtLotNo.Text, (cboErrorCode.SelectedValue).ToString(), false, stms, false);
                if (dt == null || dt.Rows.Count == 0)
                {
                    if (alert == true)
                    {
                        MyMessageBox.Show("ไม่พบข้อมูล", "OPRefer", MessageBoxButtons.OK);
                    }
                } 
                else
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        DataRow newRow = dtOPD.NewRow();
                        newRow["CHK_ROW"] = false;
                        
                        newRow["TXID"] = r["TXID"].ToString();
                        newRow["HN"] = r["HN"].ToString();
                        newRow["LOT_NO"] = r["LOT_NO"].ToString();
                        newRow["PERSON_ID"] = r["PERSON_ID"].ToString();
                        // Title and first name are joined with no space; only the last name is
                        // separated.
                        newRow["NAME"] = r["TITLE"].ToString() + r["FNAME"].ToString() + " " + r["LNAME"].ToString();
                        // Shown as the code, " - ", then the name looked up from MasterManager.
                        newRow["REFER"] = r["REFER"].ToString() + " - " + MasterManager.GetHospitalName(r["REFER"].ToString());
                        newRow["DATEOPD"] = Util.formatShortDateTime(r["DATEOPD"].ToString());
                        newRow["APPROVED"] = Util.toInt(r["APPROVED"].ToString());
                        newRow["APPROVED_NAME"] = MasterManager.GetApproved(Util.toInt(r["APPROVED"].ToString())); ;
                        newRow["ERR_CODE"] = r["ERR_CODE"].ToString();                        
                        newRow["ERR_DETAIL"] = MasterManager.GetErrDetail(r["ERR_CODE"].ToString());
                        newRow["HOSPMAIN_NHSO"] = r["HOSPMAIN_NHSO"].ToString();
                        newRow["REFER_NHSO"] = r["REFER_NHSO"].ToString();
                        newRow["CLINIC_REASON"] = r["CLINIC_REASON"].ToString();
                        newRow["NHSO_REASON"] = r["NHSO_REASON"].ToString();
                        newRow["STMS"] = r["STMS"].ToString();
                        newRow["REQUIRE_DOC_APPEAL"] = Util.toInt(r["REQUIRE_DOC_APPEAL"].ToString());
                        newRow["REQUIRE_DOC_MEMO"] = r["REQUIRE_DOC_MEMO"].ToString();
                        
                        dtOPD.Rows.Add(newRow);
                    }
                    dgvOPD.DataSource = dtOPD;
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
            lblAmount.Text = "ผลการค้นหา จำนวน " + dtOPD.Rows.Count + " รายการ";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Passes true so an empty result shows a message box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchOPD(true);
        }

        /// <summary>
        /// A click on the header cell of column 0 flips checkState and writes it to CHK_ROW of
        /// every row. Clicks elsewhere do nothing here.
        /// </summary>
        private void dgvOPD_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex == -1) && (e.ColumnIndex == 0))
                {
                    checkState = !checkState;
                    foreach (DataRow r in dtOPD.Rows)
                    {
                        r["CHK_ROW"] = checkState;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking a data row reuses the edit action on the current row; header
        /// double-clicks are ignored.
        /// </summary>
        private void dgvOPD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                btnEdit_Click(null, null);
            }
        }

        /// <summary>
        /// Replaces the header cell of column 0 with a 13x13 checkbox image that follows
        /// checkState. Setting Handled stops the default header painting.
        /// </summary>
        private void dgvOPD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex < 0) && (e.ColumnIndex == 0))
            {
                if (!checkState)
                {
                    e.Graphics.DrawImage(Resources.checkbox, 5, 5, 13, 13);
                }
                else
                {
                    e.Graphics.DrawImage(Resources.checkbox_checked, 5, 5, 13, 13);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only hides the control; dtOPD and the filter values stay as they are.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Opens the register screen for the current row's TXID. If Util.getCurrentRow returns
        /// null, nothing happens. Exceptions are only written to the console.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = Util.getCurrentRow(dgvOPD);
                if (r != null)
                {
                    parent.showUserControl(parent.uctrlOPDRegister, r["TXID"].ToString());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("uctrlOPDSearch.btnEdit_Click -> " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the register screen without a TXID.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            this.parent.showUserControl(parent.uctrlOPDRegister);
        }

        /// <summary>
        /// Sends the whole result table to OPD.delete. That call reports how many rows it handled
        /// through rowsEffect, and reports through everdelete whether all of them could be removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Any answer other than No, not only Yes, proceeds with the delete.
                if (MyMessageBox.Show("ท่านต้องการจะลบข้อมูลที่เลือกใช่หรือไม่?", "OPRefer", MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    bool everdelete = true;
                    int rowsEffect = 0;

                    OPD objDel = new OPD();
                    objDel.delete(dtOPD, ref rowsEffect, ref everdelete);

                    if (rowsEffect > 0)
                    {
                        if (!everdelete)
                        {
                            // One row gives the single-record message; more than one gives the
                            // "some records" message. Both are followed by the refresh below.
                            if (rowsEffect == 1)
                            {
                                MyMessageBox.Show("ไม่สามารถลบได้ กรุณาตรวจสอบสถานะของข้อมูล", "OPRefer", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MyMessageBox.Show("มีบางรายการที่ไม่สามารถลบได้ เนื่องจากสถานะของข้อมูล", "OPRefer", MessageBoxButtons.OK);
                            }
                        }
                        // Refreshes with the same filters and alert false, so a now-empty result
                        // shows no extra message.
                        searchOPD(false);
                    }
                    else
                    {
                        MyMessageBox.Show("กรุณาเลือกรายการที่ต้องการลบ", "OPRefer", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("uctrlOPDSearch.btnDelete_Click -> " + ex.Message);
                MyMessageBox.Show(ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends focus back to the first filter box after tabbing past the last button.
        /// </summary>
        private void btnClose_Leave(object sender, EventArgs e)
        {
            txtPID.Focus();
        }

        #endregion

        #region Event Default

        /// <summary>
        /// While visible, Enter also sends a Tab to move to the next control. The key is still
        /// passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((this.Visible == true) && (keyData == Keys.Return))
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Event Extend Other

        /// <summary>
        /// Opens the summary form modally over this control.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            frmSummary f = new frmSummary();
            f.ShowDialog(this);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Lets through characters that Char.IsNumber accepts, including non-ASCII digits, plus
        /// backspace (char 8). Everything else is swallowed. It is wired to txtPID.
        /// </summary>
        private void txt_NumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Strips every character except digits and '/' from a date box as the text changes, then
        /// moves the caret to the end. For example, "12-05/2567a" becomes "1205/2567".
        /// </summary>
        private void txt_DateFormatValidate(object sender, EventArgs e)
        {
            try
            {
                // Setting txt.Text below raises TextChanged again. The flag makes that nested call
                // a no-op, and finally clears it even after an exception.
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
                            txt.Text = newString;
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

        #region DataGridView

        /// <summary>
        /// Chooses the image for the unbound IMAGES column from the row's hidden APPROVED value.
        /// For appeal rows it also uses REQUIRE_DOC_APPEAL: 0 gives the correct image and 1 the
        /// error image. Any other value leaves the cell's value as it was. Verify-fail and invalid
        /// rows get the edit image, and every other status gets correct.
        /// </summary>
        private void dgvOPD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1 && (e.ColumnIndex == dgvOPD.Columns["IMAGES"].Index))
            {
                int APPROVED = Util.toInt(dgvOPD["APPROVED", e.RowIndex].Value.ToString());
                if (APPROVED == Const.APPROVED_APPEAL)
                {
                    if(dgvOPD["REQUIRE_DOC_APPEAL", e.RowIndex].Value!=null)
                    {
                        int REQUIRE_DOC_APPEAL = Util.toInt(dgvOPD["REQUIRE_DOC_APPEAL", e.RowIndex].Value.ToString());
                        switch (REQUIRE_DOC_APPEAL)
                        {
                            case 0:
                                e.Value = Resources.correct;
                                break;
                            case 1:
                                e.Value = Resources.error;
                                break;
                        }
                    }
                }
                else if (APPROVED == Const.APPROVED_VERIFY_FAIL)
                {
                    e.Value = Resources.edit;
                }
                else if (APPROVED == Const.APPROVED_INVALID)
                {
                    e.Value = Resources.edit;
                }
                else
                {
                    e.Value = Resources.correct;
                }
            }
            
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer components container, then lets the base class release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls and grid columns and wires every event handler
        /// used above. The DataPropertyName values must match the columns built by createOPDSchema.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.pnxBG = new PanelEx();
            this.btnStatus = new ButtonX();
            this.calendar = new MonthCalendarAdv();
            this.dgvOPD = new DataGridViewX();
            this.groupPanel1 = new GroupPanel();
            this.lblSTMS6 = new LabelX();
            this.cboMonth = new ComboBoxEx();
            this.cboYear = new ComboBoxEx();
            this.cboErrorCode = new ComboBoxEx();
            this.labelX8 = new LabelX();
            this.txtLotNo = new TextBoxX();
            this.labelX6 = new LabelX();
            this.labelX5 = new LabelX();
            this.txtLName = new TextBoxX();
            this.labelX4 = new LabelX();
            this.txtFName = new TextBoxX();
            this.labelX1 = new LabelX();
            this.txtDateOPDEnd = new TextBoxDropDown();
            this.txtDateOPDStart = new TextBoxDropDown();
            this.labelX2 = new LabelX();
            this.txtPID = new TextBoxX();
            this.btnSearch = new ButtonX();
            this.labelX7 = new LabelX();
            this.txtHN = new TextBoxX();
            this.labelX3 = new LabelX();
            this.labelX13 = new LabelX();
            this.cboApprove = new ComboBoxEx();
            this.btnDelete = new ButtonX();
            this.btnEdit = new ButtonX();
            this.btnRegister = new ButtonX();
            this.lblAmount = new LabelX();
            this.pnxCaption = new PanelEx();
            this.btnClose = new ButtonX();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.cOPDCHKROW = new DataGridViewCheckBoxColumn();
            this.IMAGES = new DataGridViewImageColumn();
            this.cOPDTXID = new DataGridViewTextBoxColumn();
            this.cOPDHN = new DataGridViewTextBoxColumn();
            this.LOT_NO = new DataGridViewTextBoxColumn();
            this.cOPDPID = new DataGridViewTextBoxColumn();
            this.cOPDName = new DataGridViewTextBoxColumn();
            this.cOPDRefer = new DataGridViewTextBoxColumn();
            this.cDateOPD = new DataGridViewTextBoxColumn();
            this.APPROVED = new DataGridViewTextBoxColumn();
            this.dgvcSearchStatusName = new DataGridViewTextBoxColumn();
            this.ERR_CODE = new DataGridViewTextBoxColumn();
            this.ERR_DETAIL = new DataGridViewTextBoxColumn();
            this.HOSPMAIN_NHSO = new DataGridViewTextBoxColumn();
            this.REFER_NHSO = new DataGridViewTextBoxColumn();
            this.CLINIC_REASON = new DataGridViewTextBoxColumn();
            this.NHSO_REASON = new DataGridViewTextBoxColumn();
            this.STMS = new DataGridViewTextBoxColumn();
            this.REQUIRE_DOC_MEMO = new DataGridViewTextBoxColumn();
            this.REQUIRE_DOC_APPEAL = new DataGridViewTextBoxColumn();
            this.pnxBG.SuspendLayout();
            ((ISupportInitialize)(this.dgvOPD)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnxBG
            // 
            this.pnxBG.CanvasColor = SystemColors.Control;
            this.pnxBG.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnxBG.Controls.Add(this.btnStatus);
            this.pnxBG.Controls.Add(this.calendar);
            this.pnxBG.Controls.Add(this.dgvOPD);
            this.pnxBG.Controls.Add(this.groupPanel1);
            this.pnxBG.Controls.Add(this.btnDelete);
            this.pnxBG.Controls.Add(this.btnEdit);
            this.pnxBG.Controls.Add(this.btnRegister);
            this.pnxBG.Controls.Add(this.lblAmount);
            this.pnxBG.Controls.Add(this.pnxCaption);
            this.pnxBG.Controls.Add(this.btnClose);
            this.pnxBG.Dock = DockStyle.Fill;
            this.pnxBG.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.pnxBG.Location = new Point(0, 0);
            this.pnxBG.Name = "pnxBG";
            this.pnxBG.Size = new Size(1024, 584);
            this.pnxBG.Style.Alignment = StringAlignment.Center;
            this.pnxBG.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnxBG.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnxBG.Style.Border = eBorderType.SingleLine;
            this.pnxBG.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnxBG.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnxBG.Style.GradientAngle = 90;
            this.pnxBG.TabIndex = 7;
            // 
            // btnStatus
            // 
            this.btnStatus.AccessibleRole = AccessibleRole.PushButton;
            this.btnStatus.AntiAlias = true;
            this.btnStatus.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnStatus.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnStatus.Location = new Point(781, 528);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new Size(141, 26);
            this.btnStatus.TabIndex = 50;
            this.btnStatus.Text = "สรุปข้อมูลตามสถานะ";
            this.btnStatus.Click += new EventHandler(this.btnStatus_Click);
            // 
            // calendar
            // 
            this.calendar.AnnuallyMarkedDates = new DateTime[0];
            this.calendar.AutoSize = true;
            this.calendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.calendar.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.calendar.BackgroundStyle.BorderBottomWidth = 1;
            this.calendar.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.calendar.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.calendar.BackgroundStyle.BorderLeftWidth = 1;
            this.calendar.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.calendar.BackgroundStyle.BorderRightWidth = 1;
            this.calendar.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.calendar.BackgroundStyle.BorderTopWidth = 1;
            this.calendar.DisplayMonth = new DateTime(2009, 3, 1, 0, 0, 0, 0);
            this.calendar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.calendar.Location = new Point(583, 553);
            this.calendar.MarkedDates = new DateTime[0];
            this.calendar.MonthlyMarkedDates = new DateTime[0];
            this.calendar.Name = "calendar";
            this.calendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.calendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.calendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.calendar.Size = new Size(170, 128);
            this.calendar.TabIndex = 49;
            this.calendar.Text = "monthCalendarAdv1";
            this.calendar.Visible = false;
            this.calendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.calendar.DateSelected += new DateRangeEventHandler(this.calendar_DateSelected);
            // 
            // dgvOPD
            // 
            this.dgvOPD.AllowDrop = true;
            this.dgvOPD.AllowUserToAddRows = false;
            this.dgvOPD.AllowUserToDeleteRows = false;
            this.dgvOPD.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.Azure;
            alternatingCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvOPD.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvOPD.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgvOPD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOPD.Columns.AddRange(new DataGridViewColumn[] {
            this.cOPDCHKROW,
            this.IMAGES,
            this.cOPDTXID,
            this.cOPDHN,
            this.LOT_NO,
            this.cOPDPID,
            this.cOPDName,
            this.cOPDRefer,
            this.cDateOPD,
            this.APPROVED,
            this.dgvcSearchStatusName,
            this.ERR_CODE,
            this.ERR_DETAIL,
            this.HOSPMAIN_NHSO,
            this.REFER_NHSO,
            this.CLINIC_REASON,
            this.NHSO_REASON,
            this.STMS,
            this.REQUIRE_DOC_MEMO,
            this.REQUIRE_DOC_APPEAL});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvOPD.DefaultCellStyle = defaultCellStyle;
            this.dgvOPD.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvOPD.Location = new Point(12, 170);
            this.dgvOPD.MultiSelect = false;
            this.dgvOPD.Name = "dgvOPD";
            this.dgvOPD.RowHeadersVisible = false;
            this.dgvOPD.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.dgvOPD.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvOPD.RowTemplate.Height = 21;
            this.dgvOPD.SelectAllSignVisible = false;
            this.dgvOPD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOPD.ShowCellErrors = false;
            this.dgvOPD.ShowCellToolTips = false;
            this.dgvOPD.ShowEditingIcon = false;
            this.dgvOPD.ShowRowErrors = false;
            this.dgvOPD.Size = new Size(996, 352);
            this.dgvOPD.TabIndex = 8;
            this.dgvOPD.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvOPD_CellDoubleClick);
            this.dgvOPD.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvOPD_CellFormatting);
            this.dgvOPD.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvOPD_CellPainting);
            this.dgvOPD.CellClick += new DataGridViewCellEventHandler(this.dgvOPD_CellClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblSTMS6);
            this.groupPanel1.Controls.Add(this.cboMonth);
            this.groupPanel1.Controls.Add(this.cboYear);
            this.groupPanel1.Controls.Add(this.cboErrorCode);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txtLotNo);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txtLName);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtFName);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtDateOPDEnd);
            this.groupPanel1.Controls.Add(this.txtDateOPDStart);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtPID);
            this.groupPanel1.Controls.Add(this.btnSearch);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txtHN);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.cboApprove);
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.groupPanel1.Location = new Point(12, 32);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(996, 112);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 48;
            this.groupPanel1.Text = "เงื่อนไขการค้นหา";
            // 
            // lblSTMS6
            // 
            this.lblSTMS6.AutoSize = true;
            this.lblSTMS6.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.lblSTMS6.Location = new Point(582, 41);
            this.lblSTMS6.Name = "lblSTMS6";
            this.lblSTMS6.Size = new Size(135, 18);
            this.lblSTMS6.TabIndex = 57;
            this.lblSTMS6.Text = "งวดการส่งข้อมูล (STMS)";
            // 
            // cboMonth
            // 
            this.cboMonth.DisplayMember = "Text";
            this.cboMonth.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonth.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.ItemHeight = 16;
            this.cboMonth.Location = new Point(673, 60);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(96, 22);
            this.cboMonth.TabIndex = 56;
            // 
            // cboYear
            // 
            this.cboYear.DisplayMember = "Text";
            this.cboYear.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboYear.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.ItemHeight = 16;
            this.cboYear.Location = new Point(582, 60);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(85, 22);
            this.cboYear.TabIndex = 55;
            // 
            // cboErrorCode
            // 
            this.cboErrorCode.DisplayMember = "Text";
            this.cboErrorCode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboErrorCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboErrorCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboErrorCode.FormattingEnabled = true;
            this.cboErrorCode.ItemHeight = 16;
            this.cboErrorCode.Location = new Point(363, 60);
            this.cboErrorCode.Name = "cboErrorCode";
            this.cboErrorCode.Size = new Size(213, 22);
            this.cboErrorCode.TabIndex = 54;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX8.Location = new Point(363, 42);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(61, 17);
            this.labelX8.TabIndex = 53;
            this.labelX8.Text = "ข้อผิดพลาด";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Border.Class = "TextBoxBorder";
            this.txtLotNo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtLotNo.Location = new Point(15, 60);
            this.txtLotNo.MaxLength = 15;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new Size(120, 22);
            this.txtLotNo.TabIndex = 52;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX6.Location = new Point(15, 42);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(66, 17);
            this.labelX6.TabIndex = 51;
            this.labelX6.Text = "เลขที่เอกสาร";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX5.Location = new Point(421, -1);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(24, 17);
            this.labelX5.TabIndex = 50;
            this.labelX5.Text = "สกุล";
            // 
            // txtLName
            // 
            this.txtLName.Border.Class = "TextBoxBorder";
            this.txtLName.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtLName.Location = new Point(421, 17);
            this.txtLName.MaxLength = 9;
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new Size(136, 22);
            this.txtLName.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX4.Location = new Point(278, -1);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(17, 17);
            this.labelX4.TabIndex = 48;
            this.labelX4.Text = "ชื่อ";
            // 
            // txtFName
            // 
            this.txtFName.Border.Class = "TextBoxBorder";
            this.txtFName.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtFName.Location = new Point(278, 17);
            this.txtFName.MaxLength = 9;
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new Size(136, 22);
            this.txtFName.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX1.Location = new Point(665, -1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(37, 17);
            this.labelX1.TabIndex = 46;
            this.labelX1.Text = "ถึงวันที่";
            // 
            // txtDateOPDEnd
            // 
            this.txtDateOPDEnd.AutoCompleteMode = AutoCompleteMode.None;
            this.txtDateOPDEnd.AutoCompleteSource = AutoCompleteSource.None;
            this.txtDateOPDEnd.BackgroundStyle.Class = "TextBoxBorder";
            this.txtDateOPDEnd.ButtonCustom.Image = Resources.calender;
            this.txtDateOPDEnd.ButtonCustom.Visible = true;
            this.txtDateOPDEnd.CharacterCasing = CharacterCasing.Normal;
            this.txtDateOPDEnd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtDateOPDEnd.Location = new Point(665, 17);
            this.txtDateOPDEnd.Name = "txtDateOPDEnd";
            this.txtDateOPDEnd.Size = new Size(92, 22);
            this.txtDateOPDEnd.TabIndex = 5;
            this.txtDateOPDEnd.Text = "";
            this.txtDateOPDEnd.TextAlign = HorizontalAlignment.Left;
            this.txtDateOPDEnd.ButtonCustomClick += new EventHandler(this.txtDateOPDEnd_ButtonCustomClick);
            this.txtDateOPDEnd.TextChanged += new EventHandler(this.txt_DateFormatValidate);
            // 
            // txtDateOPDStart
            // 
            this.txtDateOPDStart.AutoCompleteMode = AutoCompleteMode.None;
            this.txtDateOPDStart.AutoCompleteSource = AutoCompleteSource.None;
            this.txtDateOPDStart.BackgroundStyle.Class = "TextBoxBorder";
            this.txtDateOPDStart.ButtonCustom.Image = Resources.calender;
            this.txtDateOPDStart.ButtonCustom.Visible = true;
            this.txtDateOPDStart.CharacterCasing = CharacterCasing.Normal;
            this.txtDateOPDStart.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtDateOPDStart.Location = new Point(567, 17);
            this.txtDateOPDStart.Name = "txtDateOPDStart";
            this.txtDateOPDStart.Size = new Size(92, 22);
            this.txtDateOPDStart.TabIndex = 4;
            this.txtDateOPDStart.Text = "";
            this.txtDateOPDStart.TextAlign = HorizontalAlignment.Left;
            this.txtDateOPDStart.ButtonCustomClick += new EventHandler(this.txtDateOPDStart_ButtonCustomClick);
            this.txtDateOPDStart.TextChanged += new EventHandler(this.txt_DateFormatValidate);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX2.Location = new Point(15, -1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(111, 17);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "เลขประจำตัวประชาชน";
            // 
            // txtPID
            // 
            this.txtPID.Border.Class = "TextBoxBorder";
            this.txtPID.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtPID.Location = new Point(15, 17);
            this.txtPID.MaxLength = 13;
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new Size(120, 22);
            this.txtPID.TabIndex = 0;
            this.txtPID.KeyPress += new KeyPressEventHandler(this.txt_NumberKeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.AntiAlias = true;
            this.btnSearch.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSearch.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnSearch.Location = new Point(859, 27);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(80, 26);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX7.Location = new Point(566, -1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(85, 17);
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "วันที่เข้ารับบริการ";
            // 
            // txtHN
            // 
            this.txtHN.Border.Class = "TextBoxBorder";
            this.txtHN.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtHN.Location = new Point(140, 17);
            this.txtHN.MaxLength = 9;
            this.txtHN.Name = "txtHN";
            this.txtHN.Size = new Size(132, 22);
            this.txtHN.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX3.Location = new Point(140, 42);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(64, 17);
            this.labelX3.TabIndex = 42;
            this.labelX3.Text = "สถานะข้อมูล";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.labelX13.Location = new Point(140, -1);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(122, 17);
            this.labelX13.TabIndex = 25;
            this.labelX13.Text = "เลขประจำตัวผู้ป่วย (HN)";
            // 
            // cboApprove
            // 
            this.cboApprove.DisplayMember = "Text";
            this.cboApprove.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboApprove.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboApprove.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboApprove.FormattingEnabled = true;
            this.cboApprove.ItemHeight = 16;
            this.cboApprove.Location = new Point(140, 60);
            this.cboApprove.Name = "cboApprove";
            this.cboApprove.Size = new Size(213, 22);
            this.cboApprove.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.AntiAlias = true;
            this.btnDelete.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDelete.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Location = new Point(243, 528);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = AccessibleRole.PushButton;
            this.btnEdit.AntiAlias = true;
            this.btnEdit.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnEdit.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Location = new Point(157, 528);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "แก้ไข";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.AccessibleRole = AccessibleRole.PushButton;
            this.btnRegister.AntiAlias = true;
            this.btnRegister.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnRegister.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnRegister.Location = new Point(12, 528);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(138, 26);
            this.btnRegister.TabIndex = 9;
            this.btnRegister.Text = "บันทึกข้อมูลผู้ป่วยนอก";
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new Font("Tahoma", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(222)));
            this.lblAmount.Location = new Point(12, 146);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(167, 17);
            this.lblAmount.TabIndex = 44;
            this.lblAmount.Text = "ผลการค้นหา จำนวน 0 รายการ";
            // 
            // pnxCaption
            // 
            this.pnxCaption.CanvasColor = SystemColors.Control;
            this.pnxCaption.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnxCaption.Dock = DockStyle.Top;
            this.pnxCaption.Font = new Font("Tahoma", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(222)));
            this.pnxCaption.Location = new Point(0, 0);
            this.pnxCaption.Name = "pnxCaption";
            this.pnxCaption.Size = new Size(1024, 28);
            this.pnxCaption.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnxCaption.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnxCaption.Style.Border = eBorderType.SingleLine;
            this.pnxCaption.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnxCaption.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnxCaption.Style.GradientAngle = 90;
            this.pnxCaption.Style.MarginLeft = 5;
            this.pnxCaption.TabIndex = 39;
            this.pnxCaption.Text = "ค้นหาผู้ป่วยนอก";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClose.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new Point(928, 528);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 26);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new EventHandler(this.btnClose_Leave);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Resources.error;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 50;
            // 
            // cOPDCHKROW
            // 
            this.cOPDCHKROW.DataPropertyName = "CHK_ROW";
            this.cOPDCHKROW.HeaderText = "";
            this.cOPDCHKROW.Name = "cOPDCHKROW";
            this.cOPDCHKROW.Resizable = DataGridViewTriState.True;
            this.cOPDCHKROW.SortMode = DataGridViewColumnSortMode.Automatic;
            this.cOPDCHKROW.Width = 20;
            // 
            // IMAGES
            // 
            this.IMAGES.HeaderText = "";
            this.IMAGES.Name = "IMAGES";
            this.IMAGES.Width = 30;
            // 
            // cOPDTXID
            // 
            this.cOPDTXID.DataPropertyName = "TXID";
            this.cOPDTXID.HeaderText = "TXID";
            this.cOPDTXID.Name = "cOPDTXID";
            this.cOPDTXID.Visible = false;
            this.cOPDTXID.Width = 150;
            // 
            // cOPDHN
            // 
            this.cOPDHN.DataPropertyName = "HN";
            this.cOPDHN.HeaderText = "HN";
            this.cOPDHN.Name = "cOPDHN";
            this.cOPDHN.ReadOnly = true;
            this.cOPDHN.Width = 70;
            // 
            // LOT_NO
            // 
            this.LOT_NO.DataPropertyName = "LOT_NO";
            this.LOT_NO.HeaderText = "เลขที่เอกสาร";
            this.LOT_NO.Name = "LOT_NO";
            this.LOT_NO.ReadOnly = true;
            this.LOT_NO.Width = 115;
            // 
            // cOPDPID
            // 
            this.cOPDPID.DataPropertyName = "PERSON_ID";
            this.cOPDPID.HeaderText = "เลขประจำตัวประชาชน";
            this.cOPDPID.Name = "cOPDPID";
            this.cOPDPID.ReadOnly = true;
            this.cOPDPID.Width = 140;
            // 
            // cOPDName
            // 
            this.cOPDName.DataPropertyName = "NAME";
            this.cOPDName.HeaderText = "ชื่อ-สกุล";
            this.cOPDName.Name = "cOPDName";
            this.cOPDName.ReadOnly = true;
            this.cOPDName.Width = 150;
            // 
            // cOPDRefer
            // 
            this.cOPDRefer.DataPropertyName = "REFER";
            this.cOPDRefer.HeaderText = "รับส่งต่อจาก";
            this.cOPDRefer.Name = "cOPDRefer";
            this.cOPDRefer.ReadOnly = true;
            this.cOPDRefer.Width = 200;
            // 
            // cDateOPD
            // 
            this.cDateOPD.DataPropertyName = "DATEOPD";
            this.cDateOPD.HeaderText = "วันที่รับบริการ";
            this.cDateOPD.Name = "cDateOPD";
            this.cDateOPD.ReadOnly = true;
            this.cDateOPD.Width = 114;
            // 
            // APPROVED
            // 
            this.APPROVED.DataPropertyName = "APPROVED";
            this.APPROVED.HeaderText = "APPROVED";
            this.APPROVED.Name = "APPROVED";
            this.APPROVED.Resizable = DataGridViewTriState.True;
            this.APPROVED.Visible = false;
            this.APPROVED.Width = 120;
            // 
            // dgvcSearchStatusName
            // 
            this.dgvcSearchStatusName.DataPropertyName = "APPROVED_NAME";
            this.dgvcSearchStatusName.HeaderText = "สถานะ";
            this.dgvcSearchStatusName.Name = "dgvcSearchStatusName";
            this.dgvcSearchStatusName.ReadOnly = true;
            this.dgvcSearchStatusName.Width = 150;
            // 
            // ERR_CODE
            // 
            this.ERR_CODE.DataPropertyName = "ERR_CODE";
            this.ERR_CODE.HeaderText = "ERR_CODE";
            this.ERR_CODE.Name = "ERR_CODE";
            this.ERR_CODE.Visible = false;
            // 
            // ERR_DETAIL
            // 
            this.ERR_DETAIL.DataPropertyName = "ERR_DETAIL";
            this.ERR_DETAIL.HeaderText = "ข้อผิดพลาด";
            this.ERR_DETAIL.Name = "ERR_DETAIL";
            this.ERR_DETAIL.ReadOnly = true;
            this.ERR_DETAIL.Width = 150;
            // 
            // HOSPMAIN_NHSO
            // 
            this.HOSPMAIN_NHSO.DataPropertyName = "HOSPMAIN_NHSO";
            this.HOSPMAIN_NHSO.HeaderText = "หน่วยบริการประจำ(ที่ สปสช. ตรวจสอบได้)";
            this.HOSPMAIN_NHSO.Name = "HOSPMAIN_NHSO";
            this.HOSPMAIN_NHSO.Width = 200;
            // 
            // REFER_NHSO
            // 
            this.REFER_NHSO.DataPropertyName = "REFER_NHSO";
            this.REFER_NHSO.HeaderText = "หน่วยบริการรับส่งต่อ(ที่ สปสช.ตรวจสอบได้)";
            this.REFER_NHSO.Name = "REFER_NHSO";
            this.REFER_NHSO.Width = 200;
            // 
            // CLINIC_REASON
            // 
            this.CLINIC_REASON.DataPropertyName = "CLINIC_REASON";
            this.CLINIC_REASON.HeaderText = "เหตุผลของสถานพยาบาล";
            this.CLINIC_REASON.Name = "CLINIC_REASON";
            this.CLINIC_REASON.Width = 200;
            // 
            // NHSO_REASON
            // 
            this.NHSO_REASON.DataPropertyName = "NHSO_REASON";
            this.NHSO_REASON.HeaderText = " เหตุผลของ สปสช.";
            this.NHSO_REASON.Name = "NHSO_REASON";
            this.NHSO_REASON.Width = 200;
            // 
            // STMS
            // 
            this.STMS.DataPropertyName = "STMS";
            this.STMS.HeaderText = "งวดการส่งข้อมูล (STMS)";
            this.STMS.Name = "STMS";
            this.STMS.Width = 150;
            // 
            // REQUIRE_DOC_MEMO
            // 
            this.REQUIRE_DOC_MEMO.DataPropertyName = "REQUIRE_DOC_MEMO";
            this.REQUIRE_DOC_MEMO.HeaderText = "หมายเหตุอุทธรณ์";
            this.REQUIRE_DOC_MEMO.Name = "REQUIRE_DOC_MEMO";
            this.REQUIRE_DOC_MEMO.Width = 200;
            // 
            // REQUIRE_DOC_APPEAL
            // 
            this.REQUIRE_DOC_APPEAL.DataPropertyName = "REQUIRE_DOC_APPEAL";
            this.REQUIRE_DOC_APPEAL.HeaderText = "REQUIRE_DOC_APPEAL";
            this.REQUIRE_DOC_APPEAL.Name = "REQUIRE_DOC_APPEAL";
            this.REQUIRE_DOC_APPEAL.Visible = false;
            // 
            // uctrlOPDSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnxBG);
            this.Name = "uctrlOPDSearch";
            this.Size = new Size(1024, 584);
            this.pnxBG.ResumeLayout(false);
            this.pnxBG.PerformLayout();
            ((ISupportInitialize)(this.dgvOPD)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
