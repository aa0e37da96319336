/*
 * Lists drug codes through DrugCode.getAll, filtered by the search box, and reloads the grid after
 * every change that succeeds. Adding uses the text boxes below the grid, checked by isError.
 * Editing opens frmDrugEdit for the selected row's DRUG_ID. Deleting asks for confirmation and
 * then passes DRUG_ID together with the logged-in user's ID. An import keeps its DrugCode in
 * fImport, which both marks that an import is running and turns the import button into a cancel
 * button.
 */
namespace OPRefer
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The hospital's drug codes: search, add, edit through frmDrugEdit, remove, and import from an
    /// Excel file whose Sheet1 has the headers DRUG_CODE, DRUG_NAME and PRICE.
    /// </summary>
    public class frmDrugCode : Office2007Form
    {
        private ButtonX btnAdd;
        private ButtonX btnDelete;
        private ButtonX btnEdit;
        private ButtonX btnImport;
        private ButtonX btnSearch;
        private IContainer components;
        private DataGridViewX dgvDrug;
        private DataGridViewTextBoxColumn dgvcDrugCode;
        private DataGridViewTextBoxColumn dgvcDrugName;
        private DataGridViewTextBoxColumn dgvcPrice;
        /// <summary>
        /// Non-null only between the start and the end of an import, and btnImport_Click checks it
        /// to decide whether to start or cancel.
        /// </summary>
        private DrugCode fImport;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX lblDrugCode;
        private LabelX lblImport;
        private ProgressBarX pgbImport;
        private TextBoxX txtDrugCode;
        private TextBoxX txtDrugName;
        private TextBoxX txtPrice;
        private TextBoxX txtSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.txtSearch = new TextBoxX();
            this.btnSearch = new ButtonX();
            this.dgvDrug = new DataGridViewX();
            this.dgvcDrugCode = new DataGridViewTextBoxColumn();
            this.dgvcDrugName = new DataGridViewTextBoxColumn();
            this.dgvcPrice = new DataGridViewTextBoxColumn();
            this.lblDrugCode = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.txtDrugCode = new TextBoxX();
            this.txtDrugName = new TextBoxX();
            this.txtPrice = new TextBoxX();
            this.btnAdd = new ButtonX();
            this.btnEdit = new ButtonX();
            this.btnDelete = new ButtonX();
            this.btnImport = new ButtonX();
            this.pgbImport = new ProgressBarX();
            this.lblImport = new LabelX();
            ((ISupportInitialize)(this.dgvDrug)).BeginInit();
            base.SuspendLayout();
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "ค้นหา";
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Location = new Point(110, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(300, 22);
            this.txtSearch.TabIndex = 0;
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.AntiAlias = true;
            this.btnSearch.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSearch.Location = new Point(420, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(80, 26);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.dgvDrug.AllowUserToAddRows = false;
            this.dgvDrug.AllowUserToDeleteRows = false;
            this.dgvDrug.AutoGenerateColumns = false;
            this.dgvDrug.Columns.AddRange(new DataGridViewColumn[] { this.dgvcDrugCode, this.dgvcDrugName, this.dgvcPrice });
            this.dgvDrug.Location = new Point(12, 42);
            this.dgvDrug.MultiSelect = false;
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.ReadOnly = true;
            this.dgvDrug.RowHeadersVisible = false;
            this.dgvDrug.SelectAllSignVisible = false;
            this.dgvDrug.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrug.Size = new Size(536, 220);
            this.dgvDrug.TabIndex = 2;
            this.dgvcDrugCode.DataPropertyName = "DRUG_CODE";
            this.dgvcDrugCode.HeaderText = "รหัสยา";
            this.dgvcDrugCode.Name = "dgvcDrugCode";
            this.dgvcDrugCode.Width = 120;
            this.dgvcDrugName.DataPropertyName = "DRUG_NAME";
            this.dgvcDrugName.HeaderText = "ชื่อยา";
            this.dgvcDrugName.Name = "dgvcDrugName";
            this.dgvcDrugName.Width = 290;
            this.dgvcPrice.DataPropertyName = "PRICE";
            this.dgvcPrice.DefaultCellStyle.Format = "N2";
            this.dgvcPrice.HeaderText = "ราคายาต่อหน่วย";
            this.dgvcPrice.Name = "dgvcPrice";
            this.dgvcPrice.Width = 105;
            this.lblDrugCode.AutoSize = true;
            this.lblDrugCode.Location = new Point(12, 272);
            this.lblDrugCode.Name = "lblDrugCode";
            this.lblDrugCode.Text = "รหัสยา";
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new Point(12, 298);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "ชื่อยา";
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new Point(12, 324);
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "ราคายาต่อหน่วย";
            this.txtDrugCode.Border.Class = "TextBoxBorder";
            this.txtDrugCode.Location = new Point(110, 270);
            this.txtDrugCode.MaxLength = 50;
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.Size = new Size(166, 22);
            this.txtDrugCode.TabIndex = 3;
            this.txtDrugName.Border.Class = "TextBoxBorder";
            this.txtDrugName.Location = new Point(110, 296);
            this.txtDrugName.MaxLength = 250;
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new Size(300, 22);
            this.txtDrugName.TabIndex = 4;
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Location = new Point(110, 322);
            this.txtPrice.MaxLength = 9;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(166, 22);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.btnAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnAdd.AntiAlias = true;
            this.btnAdd.ColorTable = eButtonColor.BlueWithBackground;
            this.btnAdd.Location = new Point(110, 352);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 26);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.AccessibleRole = AccessibleRole.PushButton;
            this.btnEdit.AntiAlias = true;
            this.btnEdit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnEdit.Location = new Point(196, 352);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "แก้ไข";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.AntiAlias = true;
            this.btnDelete.ColorTable = eButtonColor.BlueWithBackground;
            this.btnDelete.Location = new Point(282, 352);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnImport.AccessibleRole = AccessibleRole.PushButton;
            this.btnImport.AntiAlias = true;
            this.btnImport.ColorTable = eButtonColor.BlueWithBackground;
            this.btnImport.Location = new Point(428, 352);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(120, 26);
            this.btnImport.TabIndex = 9;
            this.btnImport.Text = "นำเข้าจาก Excel";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.pgbImport.Location = new Point(12, 388);
            this.pgbImport.Name = "pgbImport";
            this.pgbImport.Size = new Size(536, 20);
            this.lblImport.Location = new Point(12, 412);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new Size(536, 20);
            base.ClientSize = new Size(560, 440);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txtSearch);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.dgvDrug);
            base.Controls.Add(this.lblDrugCode);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.txtDrugCode);
            base.Controls.Add(this.txtDrugName);
            base.Controls.Add(this.txtPrice);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.pgbImport);
            base.Controls.Add(this.lblImport);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDrugCode";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลยาและเวชภัณฑ์ (หน่วยบริการ)";
            base.Load += new EventHandler(this.frmDrugCode_Load);
            ((ISupportInitialize)(this.dgvDrug)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmDrugCode()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on load, on search and after each add, edit, delete or import, so the grid always
        /// shows the current search text's result.
        /// </summary>
        private void bindData()
        {
            DrugCode dc = new DrugCode();
            this.dgvDrug.DataSource = dc.getAll(this.txtSearch.Text);
        }

        /// <summary>
        /// The checks of frmDrugEdit.isError for a new record: the duplicate match runs against every
        /// active row.
        /// </summary>
        private bool isError()
        {
            string msg = "";
            bool isSucess = true;
            if (string.IsNullOrEmpty(this.txtDrugCode.Text))
            {
                msg = msg + "  - รหัสยา\n";
                isSucess = false;
            }
            if (string.IsNullOrEmpty(this.txtDrugName.Text))
            {
                msg = msg + "  - ชื่อยา\n";
                isSucess = false;
            }
            // A missing price adds to the message without clearing isSucess. It still blocks
            // saving through the non-empty message, but it does not hide the duplicate notice.
            if (string.IsNullOrEmpty(this.txtPrice.Text))
            {
                msg = msg + "  - ราคายาต่อหน่วย\n";
            }

            DrugCode dc = new DrugCode();
            if (dc.isDrugCode(txtDrugCode.Text, txtDrugName.Text))
            {
                // The duplicate notice is added only when both code and name were filled, although
                // isDrugCode is always called.
                if (isSucess)
                {
                    msg += "  - รหัสยาซ้ำ\n";
                }
            }

            // Any text in the message means failure, and btnAdd_Click saves only when this returns
            // false.
            if (!string.IsNullOrEmpty(msg))
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        private void frmDrugCode_Load(object sender, EventArgs e)
        {
            bindData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            bindData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!isError())
            {
                DrugCode dc = new DrugCode();
                dc.DCode = this.txtDrugCode.Text;
                dc.DrugName = this.txtDrugName.Text;
                dc.Price = Util.toDouble(this.txtPrice.Text);
                // Only a result above zero counts as saved. Only then are the fields cleared and
                // the grid reloaded, so a failed entry stays on screen for correction.
                if (dc.insert(Session.LoggedUser.UserID) > 0)
                {
                    this.txtDrugCode.Text = "";
                    this.txtDrugName.Text = "";
                    this.txtPrice.Text = "";
                    bindData();
                }
                else
                {
                    MyMessageBox.Show("ไม่สามารถเพิ่มข้อมูลยาได้", "OPRefer", MessageBoxButtons.OK);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            DataRow dr = Util.getCurrentRow(this.dgvDrug);
            if (dr != null)
            {
                frmDrugEdit frm = new frmDrugEdit();
                frm.DrugID = Util.toInt(dr["DRUG_ID"]);
                // The grid is reloaded only when the edit dialog returns OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bindData();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = Util.getCurrentRow(this.dgvDrug);
            // The confirmation is shown only when a row is selected, since the && stops at a null
            // row.
            if (dr != null && MyMessageBox.Show("ต้องการลบรหัสยา " + dr["DRUG_CODE"] + " ใช่หรือไม่", "OPRefer", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DrugCode dc = new DrugCode();
                // DRUG_ID comes from the bound row's data, because the grid shows only the code,
                // name and price.
                dc.delete(Util.toInt(dr["DRUG_ID"]), Session.LoggedUser.UserID);
                bindData();
            }
        }

        /// <summary>
        /// While an import runs the same button cancels it: importDrugCode stops before its next row.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A click while an import is running only sets isWorking to false and returns, leaving
            // importDrugCode to stop.
            if (fImport != null)
            {
                fImport.isWorking = false;
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fImport = new DrugCode();
                fImport.isWorking = true;
                this.btnImport.Text = "ยกเลิก";
                // Progress is shown through pgbImport and lblImport. Afterwards MSG is displayed,
                // fImport is cleared, the button text is restored and the grid is reloaded.
                fImport.importDrugCode(dlg.FileName, this.pgbImport, this.lblImport);
                MyMessageBox.Show(fImport.MSG, "OPRefer", MessageBoxButtons.OK);
                fImport = null;
                this.btnImport.Text = "นำเข้าจาก Excel";
                bindData();
            }
        }

        private void txt_DoubleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '.' pass, and every other key is swallowed by setting
            // Handled.
            if (((!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')) && (e.KeyChar != '.')))
            {
                e.Handled = true;
            }
        }
    }
}
