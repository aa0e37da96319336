/*
 * Each search calls the supplied function with the trimmed keyword and binds the returned table to
 * the grid, leaving only the code and name columns visible. Choosing stores the grid's current row
 * in fSelectedRow, which the three public properties read. Nothing is stored when no row is
 * current, so the properties give empty strings and null.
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
    /// Small search dialog for a code list: the search function is called with the keyword, the
    /// grid shows its code and name columns, and a double click or OK chooses the current row
    /// (DialogResult.OK, SelectedCode, SelectedName, SelectedRow).
    /// </summary>
    public class frmLookup : Office2007Form
    {
        /// <summary>
        /// May return null; the grid is then cleared and no message is shown.
        /// </summary>
        private Func<string, DataTable> fSearch;
        private string fCodeColumn;
        private string fNameColumn;
        /// <summary>
        /// Null until a row is chosen.
        /// </summary>
        private DataRow fSelectedRow;

        private IContainer components;
        private LabelX labelX1;
        private TextBoxX txtKeyword;
        private ButtonX btnSearch;
        private DataGridViewX dgvResult;
        private ButtonX btnOK;
        private ButtonX btnClose;

        public frmLookup(string title, Func<string, DataTable> search, string codeColumn, string nameColumn)
        {
            this.InitializeComponent();
            this.Text = title;
            this.fSearch = search;
            this.fCodeColumn = codeColumn;
            this.fNameColumn = nameColumn;
        }

        public DataRow SelectedRow
        {
            get { return fSelectedRow; }
        }

        public string SelectedCode
        {
            // The code is returned unchanged, while the name is passed through removeControlChar.
            get { return fSelectedRow == null ? "" : fSelectedRow[fCodeColumn].ToString(); }
        }

        public string SelectedName
        {
            get { return fSelectedRow == null ? "" : Util.removeControlChar(fSelectedRow[fNameColumn].ToString()); }
        }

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
            this.txtKeyword = new TextBoxX();
            this.btnSearch = new ButtonX();
            this.dgvResult = new DataGridViewX();
            this.btnOK = new ButtonX();
            this.btnClose = new ButtonX();
            ((ISupportInitialize)(this.dgvResult)).BeginInit();
            base.SuspendLayout();
            this.labelX1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelX1.Location = new Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(60, 17);
            this.labelX1.Text = "คำค้นหา :";
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtKeyword.Location = new Point(78, 12);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(330, 22);
            this.txtKeyword.TabIndex = 1;
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.AntiAlias = true;
            this.btnSearch.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSearch.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnSearch.Location = new Point(416, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.Location = new Point(12, 44);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new Size(560, 290);
            this.dgvResult.TabIndex = 3;
            this.dgvResult.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.AntiAlias = true;
            this.btnOK.ColorTable = eButtonColor.BlueWithBackground;
            this.btnOK.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnOK.Location = new Point(416, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "ตกลง";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = eButtonColor.BlueWithBackground;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnClose.Location = new Point(497, 344);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ยกเลิก";
            // Enter in the keyword box runs the search; Esc closes without a choice.
            base.AcceptButton = this.btnSearch;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(584, 378);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txtKeyword);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.dgvResult);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmLookup";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.dgvResult)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows only the code and name columns of the result; other columns the search returns
        /// (e.g. ACCPDX, PROVINCE_ID) stay in the rows for SelectedRow.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Surrounding spaces are trimmed, so a blank keyword reaches the search function as an
            // empty string.
            DataTable dt = fSearch(txtKeyword.Text.Trim());
            dgvResult.DataSource = dt;
            if (dt != null)
            {
                foreach (DataGridViewColumn c in dgvResult.Columns)
                {
                    // Matching uses the column's DataPropertyName with case-sensitive Equals, so
                    // codeColumn and nameColumn must match the table's column names exactly.
                    c.Visible = c.DataPropertyName.Equals(fCodeColumn) || c.DataPropertyName.Equals(fNameColumn);
                    if (c.DataPropertyName.Equals(fNameColumn))
                    {
                        c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }
                // The message appears only for an empty table, not for a null result.
                if (dt.Rows.Count == 0)
                {
                    MyMessageBox.Show("ไม่พบข้อมูล", "OPRefer", MessageBoxButtons.OK);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a current row nothing is stored and the dialog stays open.
            fSelectedRow = Util.getCurrentRow(dgvResult);
            if (fSelectedRow != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double click, which chooses nothing.
            if (e.RowIndex != -1)
            {
                // The handler ignores its arguments, so passing nulls is enough.
                btnOK_Click(null, null);
            }
        }
    }
}
