/*
 * Runs the program's start-up from the main window's Load event. It creates the temp folder and
 * asks for a working folder only when the ini has none. It then loads the settings into Session,
 * fixes the databases, and requires a login before the screens are prepared. Afterwards the two
 * docked screens share the client area, and menu actions either switch between them or open modal
 * forms. The reports take their filters straight from the search screen's child controls, looked
 * up by name, so those control names must match the search screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OPRefer
{
    /// <summary>
    /// Main window. Load runs the start-up (temp folder, working folder, ini, schema fix, login)
    /// and then hosts the search and register screens, one at a time, under the menu.
    /// </summary>
    public class frmMain : Office2007Form
    {
        /// <summary>
        /// Both screens are created once in InitializeComponent and reused; switching screens only
        /// changes their Visible flags and re-prepares them.
        /// </summary>
        public uctrlOPDSearch uctrlOPDSearch;
        public uctrlOPDRegister uctrlOPDRegister;
        private MenuStrip mnuMain;

        public frmMain()
        {
            InitializeComponent();
        }

        #region Start-up

        /// <summary>
        /// Returns false when the login is closed, which ends the program.
        /// </summary>
        internal bool startUp()
        {
            // CreateDirectory does not fail when the folder already exists, so this runs on every
            // start; compactDB writes its temporary file here.
            Directory.CreateDirectory(Session.AssemblyDirectory + @"\" + Const.FOLDER_TEMP);
            // loadSetting reads the working-folder key right after this, whatever the dialog left
            // in the ini.
            if (!Util.isExistIni(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR))
            {
                new frmWorkingDir().ShowDialog();
            }
            loadSetting();
            frmLogin f = new frmLogin(IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_LASTUSER));
            // Only an OK result counts as a login; closing the dialog or any other result returns
            // false.
            return f.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Reads OPRefer.ini into Session and brings the databases of the working folder up to the
        /// current schema.
        /// </summary>
        private void loadSetting()
        {
            Session.WorkingDir = IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_WORK_DIR);
            Session.HCode = IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_HCODE);
            Session.ComputerNumber = IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_COM_NO);
            Session.Server = IniFile.ReadValue(Const.INIFILE_SECTION_ORPREFER, Const.INIFILE_KEY_SERVER);
            // Each path is the working folder plus a backslash plus the file name, e.g. a
            // WorkingDir of D:\Work gives D:\Work\ followed by OPREFER_ACCDB.
            Session.OPReferDB = Session.WorkingDir + @"\" + Const.OPREFER_ACCDB;
            Session.MasterDB = Session.WorkingDir + @"\" + Const.MASTER_ACCDB;
            Session.LogDB = Session.WorkingDir + @"\" + Const.LOG_ACCDB;
            // Runs after Session holds the new paths; changeWorkingDir calls loadSetting again, so
            // the fix also runs on a newly chosen folder.
            DBFixer.fix();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            if (!startUp())
            {
                // Closed once the window is up: Mono cannot show a window closed in its own Load.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // Session.LoggedUser is read only after startUp has returned true.
            this.Text = "OPRefer : " + Session.LoggedUser.FName + " " + Session.LoggedUser.LName;
            // setParent and init on the search come before showUserControl, which calls the
            // search's DoWork; the register is initialised only when it is shown.
            uctrlOPDSearch.setParent(this);
            uctrlOPDSearch.init();
            uctrlOPDRegister.setParent(this);
            showUserControl(uctrlOPDSearch);
        }

        #endregion

        #region Screens

        /// <summary>
        /// The register starts a new case; the search comes back refreshed.
        /// </summary>
        public void showUserControl(UserControl uc)
        {
            showUserControl(uc, "");
        }

        public void showUserControl(UserControl uc, string txid)
        {
            // This is a reference comparison, and any control other than the register is treated
            // as the search. If uc is neither screen, the search still refreshes and both screens
            // end up hidden.
            if (uc == uctrlOPDRegister)
            {
                uctrlOPDRegister.init(txid);
            }
            else
            {
                uctrlOPDSearch.DoWork();
            }
            // Visibility changes only after init or DoWork has run, so the chosen screen is filled
            // before it appears.
            uctrlOPDSearch.Visible = (uc == uctrlOPDSearch);
            uctrlOPDRegister.Visible = (uc == uctrlOPDRegister);
        }

        /// <summary>
        /// Shows a screen modally; a screen that changes cases refreshes the search when it closes.
        /// </summary>
        private void showForm(Form f, bool refresh)
        {
            // ShowDialog blocks until the form closes, so the refresh sees whatever the form
            // changed.
            f.ShowDialog(this);
            if (refresh)
            {
                uctrlOPDSearch.DoWork();
            }
        }

        private void syncMaster(bool online)
        {
            // The sync dialog's result is not checked, so the clear and the re-initialisation run
            // even when the dialog was cancelled.
            showForm(new frmSyncMaster(online), false);
            MasterManager.Clear();
            uctrlOPDSearch.init();
        }

        private void changeWorkingDir()
        {
            showForm(new frmWorkingDir(), false);
            // Settings are reread whatever the dialog did. The master data is cleared and the
            // search re-initialised and refreshed, because the database paths may now point to
            // another folder.
            loadSetting();
            MasterManager.Clear();
            uctrlOPDSearch.init();
            uctrlOPDSearch.DoWork();
        }

        private void compactDB()
        {
            // Built as AssemblyDirectory\FOLDER_TEMP\OPRefer plus TMP_EXTENSION, inside the folder
            // that startUp creates.
            string vTemp = Session.AssemblyDirectory + @"\" + Const.FOLDER_TEMP + @"\OPRefer" + Const.TMP_EXTENSION;
            try
            {
                // File.Delete does not throw when the file is missing, so a leftover file is
                // removed and a first run goes on. Any failure here or in the compaction shows the
                // second message with the exception text.
                File.Delete(vTemp);
                DBManager.CompactAccessDB(Session.OPReferDB, vTemp);
                MyMessageBox.Show("บีบอัดฐานข้อมูลเรียบร้อยแล้ว", "OPRefer", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("ไม่สามารถบีบอัดฐานข้อมูลได้" + "\n" + ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The report takes the search screen's current filters, converted as the search converts
        /// them; filters the search has no box for are left empty.
        /// </summary>
        private void showReport(string reportNo, string title)
        {
            string vStart = filter("txtDateOPDStart");
            string vEnd = filter("txtDateOPDEnd");
            // Controls.Find with true searches nested children, and [0] throws if the search
            // screen has no control of that name.
            ComboBox cboApprove = (ComboBox)uctrlOPDSearch.Controls.Find("cboApprove", true)[0];
            ComboBox cboYear = (ComboBox)uctrlOPDSearch.Controls.Find("cboYear", true)[0];
            ComboBox cboMonth = (ComboBox)uctrlOPDSearch.Controls.Find("cboMonth", true)[0];

            frmReport f = new frmReport(title);
            f.ParaReportNo = reportNo;
            f.ParaHCode = Session.HCode;
            f.ParaRefer = "";
            f.ParaPID = filter("txtPID");
            f.ParaDateOPDStart = (vStart == "") ? "" : Util.formatDBDate(vStart);
            // The end date gets 23:59:59 appended before conversion, so rows from anywhere on the
            // last day fall in range.
            f.ParaDateOPDEnd = (vEnd == "") ? "" : Util.formatDBDateTime(vEnd + " 23:59:59");
            // If only one date is filled, the other side of the dash stays empty, e.g. vStart S
            // and no end give "S - ".
            f.ParaYearMonth_Desc = (vStart == "" && vEnd == "") ? "" : vStart + " - " + vEnd;
            // -1 is the search's "not selected" row.
            f.ParaApproved = (Util.toInt(cboApprove.SelectedValue) < 0) ? "" : cboApprove.SelectedValue.ToString();
            f.ParaLotNo = filter("txtLotNo");
            f.ParaSTMA = "";
            f.ParaClinicApproveDateYM = "";
            f.ParaSTMS = "";
            // Index 0 is each list's unselected row. The value is year then month, with "00"
            // standing in for an unselected list, e.g. no year and month value M give "00" + M.
            // With both lists unselected it stays empty.
            if (cboYear.SelectedIndex > 0 || cboMonth.SelectedIndex > 0)
            {
                f.ParaSTMS = (cboYear.SelectedIndex == 0 ? "00" : cboYear.SelectedValue.ToString()) + (cboMonth.SelectedIndex == 0 ? "00" : cboMonth.SelectedValue.ToString());
            }
            f.ParaSTMP = "";
            showForm(f, false);
        }

        private string filter(string name)
        {
            // Returns the Text of the first control with that name anywhere under the search
            // screen.
            return uctrlOPDSearch.Controls.Find(name, true)[0].Text;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Returns the item so callers can use its DropDownItems for sub-menus; a null handler is
        /// used for top-level headers.
        /// </summary>
        private ToolStripMenuItem addMenu(ToolStripItemCollection items, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null)
            {
                item.Click += click;
            }
            items.Add(item);
            return item;
        }

        /// <summary>
        /// In the report loop, vNo and vTitle are declared inside the loop body, so each delegate
        /// captures its own copy. Report numbers therefore run 1 to 9 in the order of vTitles.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrlOPDSearch = new uctrlOPDSearch();
            this.uctrlOPDRegister = new uctrlOPDRegister();
            this.mnuMain = new MenuStrip();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            ToolStripItemCollection m = addMenu(this.mnuMain.Items, "ข้อมูลผู้ป่วยนอก", null).DropDownItems;
            addMenu(m, "ค้นหาผู้ป่วยนอก", delegate { showUserControl(uctrlOPDSearch); });
            addMenu(m, "ออกจากโปรแกรม", delegate { this.Close(); });
            m = addMenu(this.mnuMain.Items, "ส่งข้อมูล", null).DropDownItems;
            addMenu(m, "ส่งข้อมูลไปยัง สปสช. (Online)", delegate { showForm(new frmSendData(Const.TX_ONLINE), true); });
            addMenu(m, "ส่งข้อมูลไปยัง สปสช. (Offline)", delegate { showForm(new frmSendData(Const.TX_OFFLINE), true); });
            addMenu(m, "ตรวจสอบผลการส่งข้อมูล", delegate { showForm(new frmCheckData(), true); });
            addMenu(m, "นำเข้าไฟล์ผลการตรวจสอบ", delegate { showForm(new frmImportData(false), true); });
            addMenu(m, "นำเข้าข้อมูล e-Claim", delegate { showForm(new frmImportData(true), true); });
            m = addMenu(this.mnuMain.Items, "ข้อมูลพื้นฐาน", null).DropDownItems;
            addMenu(m, "ปรับปรุงข้อมูลพื้นฐาน Online", delegate { syncMaster(true); });
            addMenu(m, "ปรับปรุงข้อมูลพื้นฐาน Offline", delegate { syncMaster(false); });
            addMenu(m, "รหัสยาโรงพยาบาล", delegate { showForm(new frmDrugCode(), false); });
            addMenu(m, "ราคายามาตรฐาน", delegate { showForm(new frmStdDrugPrice(), false); });
            addMenu(m, "ผู้ใช้งาน", delegate { showForm(new frmUsers(), false); });
            m = addMenu(this.mnuMain.Items, "รายงาน", null).DropDownItems;
            string[] vTitles = {
                "รายละเอียดข้อมูลการจ่ายชดเชยค่าบริการผู้ป่วยนอก กรณีส่งต่อ",
                "รายละเอียดข้อมูลการเรียกเก็บค่าบริการผู้ป่วยนอก กรณีส่งต่อ",
                "รายงานผลการตรวจสอบของสถานพยาบาลส่งต่อ",
                "สรุปผลการตรวจสอบของสถานพยาบาลส่งต่อ",
                "สรุปข้อมูลการจ่ายชดเชยค่าบริการผู้ป่วยนอก กรณีส่งต่อ",
                "สรุปข้อมูลการเรียกเก็บค่าบริการผู้ป่วยนอก กรณีส่งต่อ",
                "รายงานผลการตรวจสอบข้อมูลจาก สปสช.",
                "รายงานข้อมูลรอส่ง สปสช.",
                "รายละเอียดข้อมูลผู้ป่วยนอก ตามงวดการส่งข้อมูล" };
            for (int i = 0; i < vTitles.Length; i++)
            {
                string vNo = (i + 1).ToString();
                string vTitle = vTitles[i];
                addMenu(m, vNo + ". " + vTitle, delegate { showReport(vNo, vTitle); });
            }
            m = addMenu(this.mnuMain.Items, "ฐานข้อมูล", null).DropDownItems;
            addMenu(m, "ตั้งค่าโฟลเดอร์ฐานข้อมูล", delegate { changeWorkingDir(); });
            addMenu(m, "บีบอัดฐานข้อมูล", delegate { compactDB(); });
            // 
            // uctrlOPDSearch, uctrlOPDRegister
            // 
            this.uctrlOPDSearch.Dock = DockStyle.Fill;
            this.uctrlOPDRegister.Dock = DockStyle.Fill;
            this.uctrlOPDRegister.Visible = false;
            // 
            // frmMain
            // 
            this.ClientSize = new Size(1024, 610);
            this.Controls.Add(this.uctrlOPDSearch);
            this.Controls.Add(this.uctrlOPDRegister);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OPRefer";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
