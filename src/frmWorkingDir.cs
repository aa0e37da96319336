/*
 * Dialog that chooses where the application's Access databases live and installs them there. Stand
 * alone uses the db folder under Session.AssemblyDirectory, while Network lets the user browse to
 * a folder. On save, prepareDatabase copies any missing template databases into that folder and
 * test-opens OPRefer.mdb. Only on success is the folder written to the ini file and to
 * Session.WorkingDir and the form closed. Closing by any route is refused while the ini file has
 * no work_dir entry.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace OPRefer
{
    public class frmWorkingDir : Office2007Form
    {
        #region Member


        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWorkDir;
        private DevComponents.DotNetBar.ButtonX btnBrowse;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoStandalone;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoNetwork;
        #endregion Member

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWorkDir = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBrowse = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.rdoStandalone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdoNetwork = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // txtWorkDir
            // 
            this.txtWorkDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtWorkDir.Border.Class = "TextBoxBorder";
            this.txtWorkDir.Enabled = false;
            this.txtWorkDir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtWorkDir.Location = new System.Drawing.Point(90, 50);
            this.txtWorkDir.MaxLength = 100;
            this.txtWorkDir.Name = "txtWorkDir";
            this.txtWorkDir.ReadOnly = true;
            this.txtWorkDir.Size = new System.Drawing.Size(191, 22);
            this.txtWorkDir.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowse.AntiAlias = true;
            this.btnBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnBrowse.Location = new System.Drawing.Point(282, 50);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(70, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new System.Drawing.Point(178, 88);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ยกเลิก";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.AntiAlias = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Location = new System.Drawing.Point(90, 88);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rdoStandalone
            // 
            this.rdoStandalone.AutoSize = true;
            this.rdoStandalone.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoStandalone.Checked = true;
            this.rdoStandalone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdoStandalone.CheckValue = "Y";
            this.rdoStandalone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdoStandalone.Location = new System.Drawing.Point(17, 21);
            this.rdoStandalone.Name = "rdoStandalone";
            this.rdoStandalone.Size = new System.Drawing.Size(86, 16);
            this.rdoStandalone.TabIndex = 0;
            this.rdoStandalone.Text = "Stand alone";
            this.rdoStandalone.CheckedChanged += new System.EventHandler(this.rdoStandalone_CheckedChanged);
            // 
            // rdoNetwork
            // 
            this.rdoNetwork.AutoSize = true;
            this.rdoNetwork.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdoNetwork.Location = new System.Drawing.Point(17, 53);
            this.rdoNetwork.Name = "rdoNetwork";
            this.rdoNetwork.Size = new System.Drawing.Size(67, 16);
            this.rdoNetwork.TabIndex = 1;
            this.rdoNetwork.Text = "Network";
            this.rdoNetwork.CheckedChanged += new System.EventHandler(this.rdoNetwork_CheckedChanged);
            // 
            // frmWorkingDir
            // 
            this.ClientSize = new System.Drawing.Size(370, 132);
            this.Controls.Add(this.rdoNetwork);
            this.Controls.Add(this.rdoStandalone);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtWorkDir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWorkingDir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่าเบื้องต้น:  ติดตั้งฐานข้อมูล";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWorkingDir_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public frmWorkingDir()
        {
            InitializeComponent();
            // Shows the previously saved folder. The text box stays disabled until Network is
            // chosen, since Stand alone starts checked.
            txtWorkDir.Text = IniFile.ReadValue("OPRefer", "work_dir");
        }

        #region Control
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlgBrowseFolder = new FolderBrowserDialog();
            if (dlgBrowseFolder.ShowDialog() == DialogResult.OK)
            {
                txtWorkDir.Text = dlgBrowseFolder.SelectedPath;
            }
            dlgBrowseFolder.Dispose();
        }

        private bool prepareDatabase(string workingFolder)
        {
            try
            {
                string templateFolder = Session.AssemblyDirectory + @"\template\";
                string databaseFolder = workingFolder + @"\";

                // Each file is copied from the template folder only when it is absent, so existing
                // data in the target folder is not replaced; the copy's overwrite flag is false as
                // well.
                if (!System.IO.File.Exists(databaseFolder + "OPRefer.mdb"))
                {
                    System.IO.File.Copy(templateFolder + @"OPRefer.mdb", databaseFolder + @"OPRefer.mdb", false);
                }

                if (!System.IO.File.Exists(databaseFolder + "master.mdb"))
                {
                    System.IO.File.Copy(templateFolder + @"master.mdb", databaseFolder + @"master.mdb", false);
                }

                if (!System.IO.File.Exists(databaseFolder + "log.mdb"))
                {
                    System.IO.File.Copy(templateFolder + @"log.mdb", databaseFolder + @"log.mdb", false);
                }
                if (!System.IO.Directory.Exists(databaseFolder + @"attach"))
                {
                    System.IO.Directory.CreateDirectory(databaseFolder + @"attach");
                }
                // Opening OPRefer.mdb checks that the copied database can be reached. A null
                // connection returns false with no message, while an exception shows the error
                // text and also returns false.
                OleDbConnection objConn = DBManager.getDBConnection(databaseFolder + "OPRefer.mdb");
                if (objConn != null)
                {
                    DBManager.closeConnection(objConn);
                    return true;
                }

                
            }
            catch (Exception e)
            {
                MyMessageBox.Show("ไม่สามารถติดตั้งฐานข้อมูลได้" + "\n" + e.Message, "OPRefer", MessageBoxButtons.OK);
            }

            return false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (rdoStandalone.Checked || (rdoNetwork.Checked && !string.IsNullOrEmpty(txtWorkDir.Text)))
            {
                string workDir = "";
                if(rdoStandalone.Checked)
                {
                    // For example, with AssemblyDirectory C:\App the databases go to C:\App\db.
                    workDir = Session.AssemblyDirectory + @"\db";
                }
                else
                {
                    workDir = txtWorkDir.Text;
                }

                if(prepareDatabase(workDir))
                {
                    // The ini entry is written only after preparation succeeds. That entry is what
                    // lets canClose pass, so the Close below is not cancelled.
                    IniFile.WriteValue("OPRefer", "work_dir", workDir);
                    Session.WorkingDir = workDir;
                    this.Close();
                }
            }
            else
            {
               MyMessageBox.Show("กรุณาเลือกโฟลเดอร์เพื่อติดตั้งฐานข้อมูล", "OPRefer", MessageBoxButtons.OK);
            }
        }

        private bool canClose()
        {
           // Only the presence of the work_dir entry is checked, not whether the folder or its
           // databases still exist.
           if(!Util.isExistIni("OPRefer","work_dir"))
           {
               MyMessageBox.Show("กรุณาติดตั้งฐานข้อมูล", "OPRefer", MessageBoxButtons.OK);
               return false;
           }
           else
           {
               return true;
           }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which calls canClose again; the ini entry has not changed
            // in between, so the second check passes too.
            if(canClose())
            {
                this.Close();
            }
        }

        private void frmWorkingDir_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!canClose())
            {
                e.Cancel = true;
            }
        }

        private void rdoNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of this radio's checked state, whether it becomes checked or
            // unchecked, and always enables the folder text box and the Browse button.
            txtWorkDir.Enabled = true;
            btnBrowse.Enabled = true;
        }

        private void rdoStandalone_CheckedChanged(object sender, EventArgs e)
        {
            txtWorkDir.Enabled = false;
            btnBrowse.Enabled = false;
        }

        #endregion Control

    }
}
