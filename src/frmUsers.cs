/*
 * Lists users filtered by first name, last name and user name, and adds, edits or deletes them.
 * Selecting a row loads the full user record by USER_ID into the edit boxes and sets fUserID. Edit
 * and delete act on fUserID; add uses only the edit boxes. After each successful change, the list
 * reloads with the search boxes as they stand, so the current filter is kept.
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
    /// The program's users. Clicking a row fills its names; a change needs the user's current
    /// password, and a new password replaces it only when one is typed.
    /// </summary>
    public class frmUsers : Office2007Form
    {
        private ButtonX btnAdd;
        private ButtonX btnDelete;
        private ButtonX btnEdit;
        private ButtonX btnSearch;
        private IContainer components;
        private DataGridViewX dgvUser;
        private DataGridViewTextBoxColumn dgvcFullName;
        private DataGridViewTextBoxColumn dgvcUserName;
        /// <summary>
        /// Zero until a row is selected; edit and delete do nothing while it is 0.
        /// </summary>
        private int fUserID;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private TextBoxX txtFName;
        private TextBoxX txtLName;
        private TextBoxX txtNewPassword;
        private TextBoxX txtPassword;
        private TextBoxX txtSearchFName;
        private TextBoxX txtSearchLName;
        private TextBoxX txtSearchUserName;
        private TextBoxX txtUserName;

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
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.txtSearchFName = new TextBoxX();
            this.txtSearchLName = new TextBoxX();
            this.txtSearchUserName = new TextBoxX();
            this.btnSearch = new ButtonX();
            this.dgvUser = new DataGridViewX();
            this.dgvcUserName = new DataGridViewTextBoxColumn();
            this.dgvcFullName = new DataGridViewTextBoxColumn();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX8 = new LabelX();
            this.txtFName = new TextBoxX();
            this.txtLName = new TextBoxX();
            this.txtUserName = new TextBoxX();
            this.txtPassword = new TextBoxX();
            this.txtNewPassword = new TextBoxX();
            this.btnAdd = new ButtonX();
            this.btnEdit = new ButtonX();
            this.btnDelete = new ButtonX();
            ((ISupportInitialize)(this.dgvUser)).BeginInit();
            base.SuspendLayout();
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "ชื่อ";
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new Point(146, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "นามสกุล";
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new Point(300, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "ชื่อผู้ใช้";
            this.txtSearchFName.Border.Class = "TextBoxBorder";
            this.txtSearchFName.Location = new Point(40, 12);
            this.txtSearchFName.Name = "txtSearchFName";
            this.txtSearchFName.Size = new Size(100, 22);
            this.txtSearchFName.TabIndex = 0;
            this.txtSearchLName.Border.Class = "TextBoxBorder";
            this.txtSearchLName.Location = new Point(194, 12);
            this.txtSearchLName.Name = "txtSearchLName";
            this.txtSearchLName.Size = new Size(100, 22);
            this.txtSearchLName.TabIndex = 1;
            this.txtSearchUserName.Border.Class = "TextBoxBorder";
            this.txtSearchUserName.Location = new Point(346, 12);
            this.txtSearchUserName.Name = "txtSearchUserName";
            this.txtSearchUserName.Size = new Size(100, 22);
            this.txtSearchUserName.TabIndex = 2;
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.AntiAlias = true;
            this.btnSearch.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSearch.Location = new Point(456, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(80, 26);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AutoGenerateColumns = false;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] { this.dgvcUserName, this.dgvcFullName });
            this.dgvUser.Location = new Point(12, 42);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.SelectAllSignVisible = false;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new Size(524, 200);
            this.dgvUser.TabIndex = 4;
            this.dgvUser.SelectionChanged += new EventHandler(this.dgvUser_SelectionChanged);
            this.dgvcUserName.DataPropertyName = "USER_NAME";
            this.dgvcUserName.HeaderText = "ชื่อผู้ใช้";
            this.dgvcUserName.Name = "dgvcUserName";
            this.dgvcUserName.Width = 150;
            this.dgvcFullName.DataPropertyName = "FULL_NAME";
            this.dgvcFullName.HeaderText = "ชื่อ - นามสกุล";
            this.dgvcFullName.Name = "dgvcFullName";
            this.dgvcFullName.Width = 350;
            this.labelX4.AutoSize = true;
            this.labelX4.Location = new Point(12, 252);
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "ชื่อ";
            this.labelX5.AutoSize = true;
            this.labelX5.Location = new Point(12, 278);
            this.labelX5.Name = "labelX5";
            this.labelX5.Text = "นามสกุล";
            this.labelX6.AutoSize = true;
            this.labelX6.Location = new Point(12, 304);
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "ชื่อผู้ใช้";
            this.labelX7.AutoSize = true;
            this.labelX7.Location = new Point(12, 330);
            this.labelX7.Name = "labelX7";
            this.labelX7.Text = "รหัสผ่าน";
            this.labelX8.AutoSize = true;
            this.labelX8.Location = new Point(12, 356);
            this.labelX8.Name = "labelX8";
            this.labelX8.Text = "รหัสผ่านใหม่";
            this.txtFName.Border.Class = "TextBoxBorder";
            this.txtFName.Location = new Point(110, 250);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new Size(200, 22);
            this.txtFName.TabIndex = 5;
            this.txtLName.Border.Class = "TextBoxBorder";
            this.txtLName.Location = new Point(110, 276);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new Size(200, 22);
            this.txtLName.TabIndex = 6;
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Location = new Point(110, 302);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(200, 22);
            this.txtUserName.TabIndex = 7;
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Location = new Point(110, 328);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(200, 22);
            this.txtPassword.TabIndex = 8;
            this.txtNewPassword.Border.Class = "TextBoxBorder";
            this.txtNewPassword.Location = new Point(110, 354);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.Size = new Size(200, 22);
            this.txtNewPassword.TabIndex = 9;
            this.btnAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnAdd.AntiAlias = true;
            this.btnAdd.ColorTable = eButtonColor.BlueWithBackground;
            this.btnAdd.Location = new Point(110, 386);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 26);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "เพิ่ม";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.AccessibleRole = AccessibleRole.PushButton;
            this.btnEdit.AntiAlias = true;
            this.btnEdit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnEdit.Location = new Point(196, 386);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "แก้ไข";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelete.AntiAlias = true;
            this.btnDelete.ColorTable = eButtonColor.BlueWithBackground;
            this.btnDelete.Location = new Point(282, 386);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            base.ClientSize = new Size(548, 424);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.txtSearchFName);
            base.Controls.Add(this.txtSearchLName);
            base.Controls.Add(this.txtSearchUserName);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.dgvUser);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.txtFName);
            base.Controls.Add(this.txtLName);
            base.Controls.Add(this.txtUserName);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.txtNewPassword);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnDelete);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmUsers";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ผู้ใช้งาน";
            base.Load += new EventHandler(this.frmUsers_Load);
            ((ISupportInitialize)(this.dgvUser)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmUsers()
        {
            this.InitializeComponent();
        }

        private void bindData()
        {
            USERS u = new USERS();
            // The three search boxes are passed as typed, empty ones included, and every reload
            // reuses them.
            this.dgvUser.DataSource = u.getUserList(this.txtSearchFName.Text, this.txtSearchLName.Text, this.txtSearchUserName.Text);
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            bindData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            bindData();
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = Util.getCurrentRow(this.dgvUser);
            if (dr != null)
            {
                // The record is loaded by id because the grid holds only USER_NAME and FULL_NAME.
                // Both password boxes are cleared so a password typed for one user is not sent for
                // another.
                USERS u = new USERS(Util.toInt(dr["USER_ID"]));
                fUserID = u.UserID;
                this.txtFName.Text = u.FName;
                this.txtLName.Text = u.LName;
                this.txtUserName.Text = u.UserName;
                this.txtPassword.Text = "";
                this.txtNewPassword.Text = "";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add does not use fUserID or txtNewPassword; the current-password box becomes the new
            // user's password.
            USERS u = new USERS();
            u.FName = this.txtFName.Text;
            u.LName = this.txtLName.Text;
            u.UserName = this.txtUserName.Text;
            u.Password = this.txtPassword.Text;
            if (u.insert(Session.LoggedUser.UserID) > 0)
            {
                bindData();
            }
            else
            {
                MyMessageBox.Show("ไม่สามารถเพิ่มผู้ใช้งานได้", "OPRefer", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// USERS.update changes the row only when the current password matches, so 0 rows means a
        /// wrong password.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (fUserID != 0)
            {
                USERS u = new USERS();
                u.FName = this.txtFName.Text;
                u.LName = this.txtLName.Text;
                u.UserName = this.txtUserName.Text;
                // If current is "a" and the new box is empty, the password stays "a"; with new "b"
                // it becomes "b". The current password is always passed as the check.
                u.Password = string.IsNullOrEmpty(this.txtNewPassword.Text) ? this.txtPassword.Text : this.txtNewPassword.Text;
                if (u.update(fUserID, this.txtPassword.Text, Session.LoggedUser.UserID) > 0)
                {
                    bindData();
                }
                else
                {
                    MyMessageBox.Show("รหัสผ่านเดิมไม่ถูกต้อง", "OPRefer", MessageBoxButtons.OK);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first. The result of delete is not checked, and the list
            // reloads in any case.
            if (fUserID != 0 && MyMessageBox.Show("ต้องการลบผู้ใช้ " + this.txtUserName.Text + " ใช่หรือไม่", "OPRefer", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                USERS u = new USERS();
                u.delete(fUserID, Session.LoggedUser.UserID);
                bindData();
            }
        }
    }
}
