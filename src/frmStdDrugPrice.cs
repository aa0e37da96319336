/*
 * Keeps one price per standard drug code. fStdCodeID holds the code being worked on. Selecting a
 * grid row sets it together with that row's price, while the lookup sets it and clears the price.
 * Add, edit and delete all act on fStdCodeID and then reload the whole list from
 * StdDrugPrice.getAll. Add refuses a code that already has a price; edit and delete are keyed by
 * the code id, not by a price row.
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
    /// Prices of standard drug codes: one active price per code. The code is chosen from the master
    /// list (STD_DRUGCODE) or by clicking a row of the list, and the buttons act on it.
    /// </summary>
    public class frmStdDrugPrice : Office2007Form
    {
        private ButtonX btnAdd;
        private ButtonX btnDelete;
        private ButtonX btnEdit;
        private ButtonX btnLookup;
        private IContainer components;
        private DataGridViewX dgvPrice;
        private DataGridViewTextBoxColumn dgvcPrice;
        private DataGridViewTextBoxColumn dgvcStdCode;
        private DataGridViewTextBoxColumn dgvcTradeName;
        /// <summary>
        /// Zero means no code is chosen; isError and btnDelete_Click treat 0 that way.
        /// </summary>
        private int fStdCodeID;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX lblTradeName;
        private TextBoxX txtPrice;
        private TextBoxX txtStdCode;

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
            this.dgvPrice = new DataGridViewX();
            this.dgvcStdCode = new DataGridViewTextBoxColumn();
            this.dgvcTradeName = new DataGridViewTextBoxColumn();
            this.dgvcPrice = new DataGridViewTextBoxColumn();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.txtStdCode = new TextBoxX();
            this.btnLookup = new ButtonX();
            this.lblTradeName = new LabelX();
            this.txtPrice = new TextBoxX();
            this.btnAdd = new ButtonX();
            this.btnEdit = new ButtonX();
            this.btnDelete = new ButtonX();
            ((ISupportInitialize)(this.dgvPrice)).BeginInit();
            base.SuspendLayout();
            this.dgvPrice.AllowUserToAddRows = false;
            this.dgvPrice.AllowUserToDeleteRows = false;
            this.dgvPrice.AutoGenerateColumns = false;
            this.dgvPrice.Columns.AddRange(new DataGridViewColumn[] { this.dgvcStdCode, this.dgvcTradeName, this.dgvcPrice });
            this.dgvPrice.Location = new Point(12, 12);
            this.dgvPrice.MultiSelect = false;
            this.dgvPrice.Name = "dgvPrice";
            this.dgvPrice.ReadOnly = true;
            this.dgvPrice.RowHeadersVisible = false;
            this.dgvPrice.SelectAllSignVisible = false;
            this.dgvPrice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrice.Size = new Size(536, 220);
            this.dgvPrice.TabIndex = 0;
            this.dgvPrice.SelectionChanged += new EventHandler(this.dgvPrice_SelectionChanged);
            this.dgvcStdCode.DataPropertyName = "STD_CODE";
            this.dgvcStdCode.HeaderText = "รหัสยามาตรฐาน";
            this.dgvcStdCode.Name = "dgvcStdCode";
            this.dgvcStdCode.Width = 150;
            this.dgvcTradeName.DataPropertyName = "TRADE_NAME";
            this.dgvcTradeName.HeaderText = "ชื่อการค้า";
            this.dgvcTradeName.Name = "dgvcTradeName";
            this.dgvcTradeName.Width = 280;
            this.dgvcPrice.DataPropertyName = "PRICE";
            this.dgvcPrice.DefaultCellStyle.Format = "N2";
            this.dgvcPrice.HeaderText = "ราคา";
            this.dgvcPrice.Name = "dgvcPrice";
            this.dgvcPrice.Width = 85;
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new Point(12, 242);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "รหัสยามาตรฐาน";
            this.txtStdCode.Border.Class = "TextBoxBorder";
            this.txtStdCode.Location = new Point(110, 240);
            this.txtStdCode.Name = "txtStdCode";
            this.txtStdCode.ReadOnly = true;
            this.txtStdCode.Size = new Size(166, 22);
            this.txtStdCode.TabIndex = 1;
            this.btnLookup.AccessibleRole = AccessibleRole.PushButton;
            this.btnLookup.AntiAlias = true;
            this.btnLookup.ColorTable = eButtonColor.BlueWithBackground;
            this.btnLookup.Location = new Point(282, 238);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new Size(80, 26);
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "เลือก";
            this.btnLookup.Click += new EventHandler(this.btnLookup_Click);
            this.lblTradeName.Location = new Point(110, 266);
            this.lblTradeName.Name = "lblTradeName";
            this.lblTradeName.Size = new Size(438, 20);
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new Point(12, 292);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "ราคา";
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Location = new Point(110, 290);
            this.txtPrice.MaxLength = 9;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(166, 22);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.btnAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnAdd.AntiAlias = true;
            this.btnAdd.ColorTable = eButtonColor.BlueWithBackground;
            this.btnAdd.Location = new Point(110, 322);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 26);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.AccessibleRole = AccessibleRole.PushButton;
            this.btnEdit.AntiAlias = true;
            this.btnEdit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnEdit.Location = new Point(196, 322);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "แก้ไขราคา";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.AntiAlias = true;
            this.btnDelete.ColorTable = eButtonColor.BlueWithBackground;
            this.btnDelete.Location = new Point(282, 322);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            base.ClientSize = new Size(560, 360);
            base.Controls.Add(this.dgvPrice);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txtStdCode);
            base.Controls.Add(this.btnLookup);
            base.Controls.Add(this.lblTradeName);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.txtPrice);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnDelete);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmStdDrugPrice";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ราคายามาตรฐาน";
            base.Load += new EventHandler(this.frmStdDrugPrice_Load);
            ((ISupportInitialize)(this.dgvPrice)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmStdDrugPrice()
        {
            this.InitializeComponent();
        }

        private void bindData()
        {
            StdDrugPrice sp = new StdDrugPrice();
            // AutoGenerateColumns is off, so only STD_CODE, TRADE_NAME and PRICE are shown,
            // through each column's DataPropertyName. STD_CODE_ID still comes from the row behind
            // the grid.
            this.dgvPrice.DataSource = sp.getAll();
        }

        private bool isError()
        {
            string msg = "";
            if (fStdCodeID == 0)
            {
                msg = msg + "  - รหัสยามาตรฐาน\n";
            }
            if (string.IsNullOrEmpty(this.txtPrice.Text))
            {
                msg = msg + "  - ราคา\n";
            }
            if (!string.IsNullOrEmpty(msg))
            {
                MyMessageBox.Show("กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        private void frmStdDrugPrice_Load(object sender, EventArgs e)
        {
            bindData();
        }

        private void dgvPrice_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = Util.getCurrentRow(this.dgvPrice);
            if (dr != null)
            {
                fStdCodeID = Util.toInt(dr["STD_CODE_ID"]);
                this.txtStdCode.Text = dr["STD_CODE"].ToString();
                this.lblTradeName.Text = dr["TRADE_NAME"].ToString();
                this.txtPrice.Text = Util.formatCurrency(Util.toDouble(dr["PRICE"]));
            }
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            frmLookup frm = new frmLookup("รหัสยามาตรฐาน", new StdDrugCode().search, "STD_CODE", "TRADE_NAME");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                fStdCodeID = Util.toInt(frm.SelectedRow["STD_CODE_ID"]);
                this.txtStdCode.Text = frm.SelectedCode;
                this.lblTradeName.Text = frm.SelectedName;
                // The price box is cleared so a newly chosen code is not saved with the previous
                // row's price.
                this.txtPrice.Text = "";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!isError())
            {
                StdDrugPrice sp = new StdDrugPrice();
                // This duplicate check is what keeps a code to one price; the id is passed as a
                // string.
                if (sp.isStdCodeID(fStdCodeID.ToString()))
                {
                    MyMessageBox.Show("รหัสยามาตรฐาน " + this.txtStdCode.Text + " มีราคาอยู่แล้ว", "OPRefer", MessageBoxButtons.OK);
                    return;
                }
                sp.StdCodeID = fStdCodeID;
                sp.Price = Util.toDouble(this.txtPrice.Text);
                // Only a positive result is treated as success, and the grid reloads only then.
                if (sp.insert(Session.LoggedUser.UserID) > 0)
                {
                    bindData();
                }
                else
                {
                    MyMessageBox.Show("ไม่สามารถเพิ่มราคายาได้", "OPRefer", MessageBoxButtons.OK);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!isError())
            {
                StdDrugPrice sp = new StdDrugPrice();
                sp.Price = Util.toDouble(this.txtPrice.Text);
                // The update is keyed by fStdCodeID, so it changes the price of the code shown in
                // txtStdCode.
                if (sp.update(fStdCodeID, Session.LoggedUser.UserID) > 0)
                {
                    bindData();
                }
                else
                {
                    MyMessageBox.Show("ไม่สามารถแก้ไขราคายาได้", "OPRefer", MessageBoxButtons.OK);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no code chosen the button does nothing. The result of delete is not checked,
            // and the grid reloads in any case.
            if (fStdCodeID != 0 && MyMessageBox.Show("ต้องการลบราคายา " + this.txtStdCode.Text + " ใช่หรือไม่", "OPRefer", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                StdDrugPrice sp = new StdDrugPrice();
                sp.delete(fStdCodeID, Session.LoggedUser.UserID);
                bindData();
            }
        }

        private void txt_DoubleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters typed keys only: char.IsNumber digits, backspace and '.' are accepted.
            // Pasted text is not filtered, and length is capped by MaxLength 9.
            if (((!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')) && (e.KeyChar != '.')))
            {
                e.Handled = true;
            }
        }
    }
}
