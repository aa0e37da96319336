/*
 * Builds one of two layouts from whether USERS is empty: the full four-row form to create the
 * first user, or a shortened user name and password form. fNewUser, fixed in the constructor,
 * decides both the layout and whether the login button inserts a user before checking the
 * credentials. A passing login sets Session.LoggedUser, records the user name in the INI file and
 * ends the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace OPRefer
{
    /// <summary>
    /// Login dialog. While USERS is empty it also takes the first user's first and last name and
    /// stores the user before logging in. OK means Session.LoggedUser is set; closing it gives
    /// Cancel.
    /// </summary>
    public class frmLogin : Office2007Form
    {
        /// <summary>
        /// Read once in the constructor; adding a user later does not change it for this instance.
        /// </summary>
        private bool fNewUser;

        private IContainer components;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX lblFName;
        private LabelX lblLName;
        private TextBoxX txtUserName;
        private TextBoxX txtPassword;
        private TextBoxX txtFName;
        private TextBoxX txtLName;
        private ButtonX btnLogin;
        private ButtonX btnClose;

        public frmLogin(string lastUser)
        {
            InitializeComponent();
            txtUserName.Text = lastUser;
            fNewUser = new USERS().empty();
            if (fNewUser)
            {
                this.Text = "ตั้งค่าเบื้องต้น:  เพิ่มผู้ใช้งาน";
                btnLogin.Text = "บันทึก";
            }
            else
            {
                // Only user name and password are asked; the buttons move up into the name rows.
                lblFName.Visible = txtFName.Visible = lblLName.Visible = txtLName.Visible = false;
                // Rows sit at y 15 and 45, so a 22-high password box ends at 67 and the buttons at
                // 80 sit just below it, with the height cut from 180 to 120.
                btnLogin.Top = btnClose.Top = 80;
                this.ClientSize = new Size(300, 120);
            }
        }

        /// <summary>
        /// The first user is stored with USER_UPDATE 0, as nobody is logged in yet; a wrong
        /// password keeps the dialog open.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            USERS user = new USERS();
            if (fNewUser)
            {
                user.FName = txtFName.Text;
                user.LName = txtLName.Text;
                user.UserName = txtUserName.Text;
                user.Password = txtPassword.Text;
                // The login that follows checks the just-stored record with the same text boxes,
                // so both paths end in the same check.
                user.insert(0);
            }
            if (user.login(txtUserName.Text, txtPassword.Text))
            {
                Session.LoggedUser = user;
                IniFile.WriteValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_LASTUSER, user.UserName);
                // Setting DialogResult ends the modal dialog without a call to Close.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MyMessageBox.Show("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง", "OPRefer", MessageBoxButtons.OK);
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The loops place rows at y 15, 45, 75 and 105 and give the text boxes tab order 0 to 3,
        /// then put the buttons at x 100 and 190 with tab order 4 and 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.lblFName = new LabelX();
            this.lblLName = new LabelX();
            this.txtUserName = new TextBoxX();
            this.txtPassword = new TextBoxX();
            this.txtFName = new TextBoxX();
            this.txtLName = new TextBoxX();
            this.btnLogin = new ButtonX();
            this.btnClose = new ButtonX();
            this.SuspendLayout();
            int i = 0;
            foreach (LabelX lbl in new LabelX[] { labelX1, labelX2, lblFName, lblLName })
            {
                lbl.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                lbl.Location = new Point(15, 15 + 30 * i++);
                lbl.Size = new Size(80, 22);
                this.Controls.Add(lbl);
            }
            this.labelX1.Text = "ชื่อผู้ใช้";
            this.labelX2.Text = "รหัสผ่าน";
            this.lblFName.Text = "ชื่อ";
            this.lblLName.Text = "นามสกุล";
            i = 0;
            foreach (TextBoxX txt in new TextBoxX[] { txtUserName, txtPassword, txtFName, txtLName })
            {
                txt.Border.Class = "TextBoxBorder";
                txt.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                txt.Location = new Point(100, 15 + 30 * i);
                txt.MaxLength = 50;
                txt.Size = new Size(180, 22);
                txt.TabIndex = i++;
                this.Controls.Add(txt);
            }
            this.txtUserName.Name = "txtUserName";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtFName.Name = "txtFName";
            this.txtLName.Name = "txtLName";
            i = 0;
            foreach (ButtonX btn in new ButtonX[] { btnLogin, btnClose })
            {
                btn.AccessibleRole = AccessibleRole.PushButton;
                btn.AntiAlias = true;
                btn.ColorTable = eButtonColor.Office2007WithBackground;
                btn.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
                btn.Location = new Point(100 + 90 * i, 140);
                btn.Size = new Size(85, 26);
                btn.TabIndex = 4 + i++;
                this.Controls.Add(btn);
            }
            this.btnLogin.Text = "เข้าสู่ระบบ";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnClose.Text = "ยกเลิก";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(300, 180);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "เข้าสู่ระบบ OPRefer";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
