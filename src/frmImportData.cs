/*
 * Runs one of two imports and shows its progress in a label and a progress bar. For a result file,
 * the chosen .opz is passed to GZip.Unzip with resultFile on the UI thread, then ws.UpdateResult
 * runs on a new thread with this form as its Callback and reports through import_ProgressChanged
 * and import_Completed. For e-Claim, RegisterManager.ImportEclaim runs on the UI thread and is
 * handed the same two controls. The import flag ties these together: it is set when a run starts,
 * cleared on cancel, close or finish, and read by the button, the closing handler and
 * import_Completed.
 */
using DevComponents.DotNetBar;
using System;
using System.Threading;
using System.Windows.Forms;
namespace OPRefer
{
    /// <summary>
    /// นำเข้าข้อมูล: ผลการตรวจสอบจาก สปสช. (ไฟล์ .opz) หรือข้อมูล e-Claim (โฟลเดอร์ไฟล์ .DBF)
    /// </summary>
    public class frmImportData : Office2007Form
    {
        /// <summary>
        /// Shared across runs; a result import sets its Callback and DataFile before starting the
        /// thread, and closing the form clears Callback.
        /// </summary>
        private WebServiceManager ws = new WebServiceManager();

        /// <summary>
        /// Created only by an e-Claim import, so it stays null in result-file mode; every use
        /// checks for null.
        /// </summary>
        private RegisterManager rm;

        private bool eclaim;

        /// <summary>
        /// A fixed path, so every result import unpacks to the same file and the worker is handed
        /// that same path.
        /// </summary>
        private string resultFile = Session.AssemblyDirectory + "/temp/" + Const.RESULT_ACCDB;

        /// <summary>
        /// True from the start of a run until it finishes or is cancelled; a true value makes the
        /// button cancel instead of start.
        /// </summary>
        private bool import;

        public bool Import
        { get { return import; } }

        public DImportProgressChanged dImportProgressChanged;

        public DImportCompleted dImportCompleted;
        private System.ComponentModel.IContainer components;
        private LabelX lblProgress;
        private ButtonX btnImport;
        private ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbImport;

        /// <summary>
        /// _eclaim false: import a result file (.opz); true: import an e-Claim folder.
        /// </summary>
        public frmImportData(bool _eclaim)
        {
            this.InitializeComponent();
            // Bound here so the handlers exist before any import can start.
            this.dImportProgressChanged = new DImportProgressChanged(this.import_ProgressChanged);
            this.dImportCompleted = new DImportCompleted(this.import_Completed);
            this.eclaim = _eclaim;
            if (this.eclaim)
            {
                this.Text = "นำเข้าข้อมูล e-Claim";
                this.lblProgress.Text = "กรุณากดปุ่มเลือกโฟลเดอร์เพื่อดำเนินการ";
                this.btnImport.Text = "เลือกโฟลเดอร์";
            }
        }

        /// <summary>
        /// The same button starts an import and, while import is set, cancels it.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (this.import)
            {
                this.import = false;
                if (this.rm != null)
                {
                    // Clearing isWorking is how a running e-Claim import is told to stop, since
                    // ImportEclaim was started with it true.
                    this.rm.isWorking = false;
                }
                // Disabled until the run ends; it is never enabled again, so each form instance
                // runs at most one import.
                this.btnImport.Enabled = false;
                this.lblProgress.Text = "กำลังยกเลิกการนำเข้าข้อมูล";
                return;
            }
            if (this.eclaim)
            {
                this.importEclaim();
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Result files (*.opz)|*.opz";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.btnImport.Text = "ยกเลิก";
                this.lblProgress.Text = "กำลังดำเนินการปรับปรุงข้อมูล";
                this.pgbImport.Value = 0;
                this.import = true;
                // The unzip must finish before the worker thread starts, because the thread works
                // on resultFile. A file that cannot be unpacked ends the import.
                if (!GZip.Unzip(openFileDialog.FileName, this.resultFile))
                {
                    this.import = false;
                    this.btnImport.Enabled = false;
                    this.lblProgress.Text = "ไม่สามารถปรับปรุงข้อมูลได้";
                    return;
                }
                this.ws.Callback = this;
                this.ws.DataFile = this.resultFile;
                new Thread(new ThreadStart(this.ws.UpdateResult)).Start();
            }
        }

        /// <summary>
        /// RegisterManager works on this thread and keeps the form responding through DoEvents, so
        /// a click on the button during the import cancels it.
        /// </summary>
        private void importEclaim()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "กรุณาเลือกโฟลเดอร์ข้อมูล e-Claim";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.btnImport.Text = "ยกเลิก";
                this.lblProgress.Text = "กำลังนำเข้าข้อมูล";
                this.pgbImport.Value = 0;
                this.import = true;
                this.rm = new RegisterManager();
                this.rm.isWorking = true;
                // Returns only when the import ends or isWorking is cleared by a cancel click.
                this.rm.ImportEclaim(dlg.SelectedPath, this.pgbImport, this.lblProgress);
                // Clearing import here leaves the button disabled instead of turning it back into
                // a start button.
                this.import = false;
                this.btnImport.Enabled = false;
                // An empty MSG shows nothing; otherwise the text is shown as it stands.
                if (!String.IsNullOrEmpty(this.rm.MSG))
                {
                    MyMessageBox.Show(this.rm.MSG, "OPRefer");
                }
            }
        }

        /// <summary>
        /// Either argument may be null to leave that part of the display unchanged.
        /// </summary>
        private void import_ProgressChanged(string text, string progress)
        {
            if (text != null)
                this.lblProgress.Text = text;
            if (progress != null)
                this.pgbImport.Value = Util.toInt(progress);
        }

        private void import_Completed()
        {
            this.btnImport.Enabled = false;
            // A cancel has already cleared import, so a false value here means the run was
            // cancelled, not completed.
            if (this.import)
            {
                this.lblProgress.Text = "นำเข้าข้อมูลเรียบร้อยแล้ว";
                this.pgbImport.Value = 100;
                this.import = false;
            }
            else
            {
                this.lblProgress.Text = "ยกเลิกการนำเข้าข้อมูล";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ไม่อนุญาตให้ปิดหน้าจอ เมื่อกำลังนำเข้าข้อมูล เว้นแต่ยืนยันการยกเลิก
        /// </summary>
        private void frmImportData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.import)
            {
                // Answering No keeps the form open and leaves the import running.
                if (MyMessageBox.Show("ท่านต้องการจะยกเลิกการนำเข้าข้อมูลใช่หรือไม่", "OPRefer", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                this.import = false;
                if (this.rm != null)
                {
                    this.rm.isWorking = false;
                }
            }
            // Runs for every close that goes ahead, whether or not an import was running.
            this.ws.Callback = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProgress = new LabelX();
            this.btnImport = new ButtonX();
            this.btnClose = new ButtonX();
            this.pgbImport = new DevComponents.DotNetBar.Controls.ProgressBarX();
            base.SuspendLayout();
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(33, 23);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(177, 17);
            this.lblProgress.TabIndex = 0;
            this.lblProgress.Text = "กรุณากดปุ่มเลือกไฟล์เพื่อดำเนินการ";
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.AntiAlias = true;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImport.Location = new System.Drawing.Point(110, 75);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 23);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "เลือกไฟล์";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(206, 75);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pgbImport.Location = new System.Drawing.Point(33, 46);
            this.pgbImport.Name = "pgbImport";
            this.pgbImport.Size = new System.Drawing.Size(341, 14);
            this.pgbImport.TabIndex = 8;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(407, 117);
            base.Controls.Add(this.pgbImport);
            base.Controls.Add(this.lblProgress);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnImport);
            this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmImportData";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "นำเข้าผลการตรวจสอบข้อมูล";
            base.FormClosing += new FormClosingEventHandler(this.frmImportData_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
