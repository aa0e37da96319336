/*
 * Lets the user export pending OPD records either by uploading them to the server (online) or by
 * copying the export file to a chosen folder (offline). The constructor fills a summary grid of
 * pending counts, and the upload button starts WebServiceManager.exportData on a worker thread
 * with this form as its callback. When the export file is ready, export_Completed uploads it with
 * a WebClient or copies it to disk, and then updateSentData runs WebServiceManager.updateSentData
 * on another thread, which ends in update_Completed. The flags export, cancel and update track
 * which stage is running and decide what the upload and close buttons do.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace OPRefer
{
    public partial class frmSendData : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// A single WebClient is used for every upload, so cancelUpload can cancel whichever upload
        /// is running.
        /// </summary>
        private WebClient webClient = new WebClient();
        private WebServiceManager ws = new WebServiceManager();

        /// <summary>
        /// Holds Const.TX_OFFLINE or Const.TX_ONLINE. It selects the wording of the labels and
        /// whether the export file is uploaded or copied to disk.
        /// </summary>
        private int exportType;
        /// <summary>
        /// True from the start of an export until it is cancelled, fails, or moves on to the update
        /// stage. While it is true, the upload button acts as a cancel button.
        /// </summary>
        private bool export;
        /// <summary>
        /// Set once a cancel has been asked for. Progress updates are ignored while it is set, and
        /// it is cleared again when the cancel finishes.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// True while the sent-data update thread runs. During that time the form refuses to close.
        /// </summary>
        private bool update;
        /// <summary>
        /// Count of APPROVED_NEW records found by countData. It stays 0 when there are none, which
        /// stops the lot-number message in update_Completed.
        /// </summary>
        private int cntStatusNew;

        /// <summary>
        /// Public fields that wrap the private completion and progress handlers, so they can be
        /// invoked from outside this class.
        /// </summary>
        public DExportCompleted dExportCompleted;
        public DProgessChanged dProgessChanged;
        public DUpdateCompleted dUpdateCompleted;

        public frmSendData(int txType)
        {
            InitializeComponent();

            exportType = txType;
            if (exportType == Const.TX_OFFLINE)
            {
                this.Text = "ส่งข้อมูลไปยัง สปสช. (Offline)";
                lblProgress.Text = "กรุณากดปุ่มบันทึกข้อมูลเพื่อดำเนินการ";
                btnUpload.Text = "บันทึกข้อมูล";
            }
            else
            {
                this.Text = "ส่งข้อมูลไปยัง สปสช. (Online)";
                lblProgress.Text = "กรุณากดปุ่มส่งข้อมูลเพื่อดำเนินการ";
                btnUpload.Text = "ส่งข้อมูล";
            }

            // Runs before the upload button can be used, because the button is only enabled when
            // countData finds records.
            countData();

            dExportCompleted = new DExportCompleted(export_Completed);
            dProgessChanged = new DProgessChanged(progess_Changed);
            dUpdateCompleted = new DUpdateCompleted(update_Completed);
        }

        /// <summary>
        /// Builds a status/total table from four queries and adds a row only for a non-zero count.
        /// For example, 3 new records, no verify failures and 2 plain appeals give two rows and a
        /// total of 5. If the total is 0, or a query throws, the upload button stays disabled as
        /// set in the designer.
        /// </summary>
        private void countData()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("status", System.Type.GetType("System.String"));
                dt.Columns.Add("total", System.Type.GetType("System.Int32"));

                int total = 0;

                OPD opd = new OPD();

                DataTable dtOPD = opd.search(Const.APPROVED_NEW);
                if (dtOPD.Rows.Count > 0)
                {
                    DataRow newDataRow = dt.NewRow();
                    newDataRow["status"] = "รอส่งข้อมูล";
                    newDataRow["total"] = dtOPD.Rows.Count;
                    dt.Rows.Add(newDataRow);

                    total += dtOPD.Rows.Count;
                    cntStatusNew = dtOPD.Rows.Count;
                }

                dtOPD = opd.search(Const.APPROVED_VERIFY_FAIL);
                if (dtOPD.Rows.Count > 0)
                {
                    DataRow newDataRow = dt.NewRow();
                    newDataRow["status"] = "ไม่ผ่านการตรวจสอบขั้นต้น";
                    newDataRow["total"] = dtOPD.Rows.Count;
                    dt.Rows.Add(newDataRow);

                    total += dtOPD.Rows.Count;
                }

                dtOPD = opd.searchAppeal(false);
                if (dtOPD.Rows.Count > 0)
                {
                    DataRow newDataRow = dt.NewRow();
                    newDataRow["status"] = "อุทธรณ์";
                    newDataRow["total"] = dtOPD.Rows.Count;
                    dt.Rows.Add(newDataRow);

                    total += dtOPD.Rows.Count;
                }

                dtOPD = opd.searchAppeal(true);
                if (dtOPD.Rows.Count > 0)
                {
                    DataRow newDataRow = dt.NewRow();
                    newDataRow["status"] = "อุทธรณ์ ( แก้ไข )";
                    newDataRow["total"] = dtOPD.Rows.Count;
                    dt.Rows.Add(newDataRow);

                    total += dtOPD.Rows.Count;
                }

                lblSummary.Text = String.Format("จำนวนข้อมูล {0} รายการ", total);
                dgvSummary.DataSource = dt;

                if (total > 0)
                {
                    btnUpload.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Toggles the button: the first click starts an export, and a click during the export
            // cancels it.
            if (export == false)
            {
                // An empty server setting stops the export before any state changes.
                if (String.IsNullOrEmpty(Session.Server))
                {
                    MyMessageBox.Show("กรุณากำหนดเซิฟเวอร์ สปสช.", "OPRefer");

                    return;
                }

                btnUpload.Text = "ยกเลิก";
                lblProgress.Text = "กำลังดำเนินการเตรียมข้อมูล";
                pgbUpload.Value = 0;
                export = true;

                // Callback and AllAttachFile are set before the thread starts, so exportData sees
                // the current form and checkbox state.
                ws.Callback = this;
                ws.AllAttachFile = chkAllFile.Checked;
                new Thread(new ThreadStart(ws.exportData)).Start();
            }
            else
            {
                cancelUpload();
            }
        }

        /// <summary>
        /// Only asks for a cancel. The export or upload then ends through export_Completed or
        /// upload_Completed, and those reset the flags. The upload button stays disabled after a
        /// cancel.
        /// </summary>
        private void cancelUpload()
        {
            if (exportType == Const.TX_OFFLINE)
            {
                lblProgress.Text = "กำลังยกเลิกการบันทึกข้อมูล";
            }
            else
            {
                lblProgress.Text = "กำลังยกเลิกการส่งข้อมูล";
            }

            btnUpload.Enabled = false;

            // Affects only an upload already in progress. If the export thread is still running,
            // the cancel flag is what export_Completed checks instead.
            webClient.CancelAsync();

            cancel = true;
        }

        /// <summary>
        /// Receives the path of the export file. An online export uploads it; an offline export
        /// copies it to a folder the user picks. If a cancel was requested meanwhile, nothing is
        /// sent and the flags are reset.
        /// </summary>
        private void export_Completed(string expFile)
        {
            pgbUpload.Value = 100;

            if (cancel == false)
            {
                if (exportType == Const.TX_ONLINE)
                {
                    saveToServer(expFile);
                }
                else
                {
                    saveToDisk(expFile);
                }
            }
            else
            {
                if (exportType == Const.TX_OFFLINE)
                {
                    lblProgress.Text = "ยกเลิกการบันทึกข้อมูล";
                }
                else
                {
                    lblProgress.Text = "ยกเลิกการส่งข้อมูล";
                }

                cancel = false;
                export = false;
            }
        }

        private void progess_Changed(string text, string value)
        {
            if (text != null && cancel == false)
            {
                lblProgress.Text = text;
            }

            if (value != null && cancel == false)
            {
                // The value arrives as a string and is converted with Util.toInt before it is set
                // on the progress bar.
                pgbUpload.Value = Util.toInt(value);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // While an export runs, the first close click only asks for a cancel. Because cancel
            // is then true, the form shows a wait message instead of closing.
            if (export == true)
            {
                cancelUpload();
            }

            if (cancel == true)
            {
                if (exportType == Const.TX_OFFLINE)
                {
                    MyMessageBox.Show("กำลังยกเลิกการบันทึกข้อมูล กรุณารอซักครู่", "OPRefer");
                }
                else
                {
                    MyMessageBox.Show("กำลังยกเลิกการส่งข้อมูล กรุณารอซักครู่", "OPRefer");
                }
            }
            else if (update == true)
            {
                MyMessageBox.Show("กำลังปรับปรุงข้อมูล กรุณารอซักครู่", "OPRefer");
            }
            else
            {
                this.Close();
            }
        }

        void frmSendData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked during the update stage, because it is still running. Otherwise
            // the callback is cleared so the web service manager no longer holds this form.
            if (update == true)
            {
                e.Cancel = true;
                MyMessageBox.Show("กำลังปรับปรุงข้อมูล กรุณารอซักครู่", "OPRefer");
            }
            else
            {
                ws.Callback = null;
            }
        }

        private void saveToServer(string expFile)
        {
            lblProgress.Text = "กำลังส่งข้อมูลไปยัง สปสช.";
            pgbUpload.Value = 0;

            // The URL is the server base followed by ws2/file_service.jsp, with the hospital code
            // passed encrypted in the hcode query parameter.
            String fileServerURL = String.Format("{0}/{1}/{2}{3}", Session.Server, "ws2", "file_service.jsp", "?hcode=" + Util.EncryptText(Session.HCode));

            webClient.UploadProgressChanged += new UploadProgressChangedEventHandler(upload_ProgressChanged);
            webClient.UploadFileCompleted += new UploadFileCompletedEventHandler(upload_Completed);
            webClient.UploadFileAsync(new Uri(fileServerURL), expFile);
        }

        private void saveToDisk(string expFile)
        {
            lblProgress.Text = "กำลังบันทึกข้อมูล";
            pgbUpload.Value = 0;

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "กรุณาเลือกโฟลเดอร์เพื่อบันทึกไฟล์";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(expFile);
                // The file keeps its name in the chosen folder, and an existing file with that
                // name is overwritten.
                fileInfo.CopyTo(dlg.SelectedPath + "\\" + fileInfo.Name, true);

                updateSentData();
            }
            else
            {
                lblProgress.Text = "ยกเลิกการบันทึกข้อมูล";
                cancel = false;
                export = false;
            }
        }

        private void upload_ProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            pgbUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// There are three end states. A cancelled upload or a connection error resets the flags. A
        /// Const.WS_FAILED response disables the upload button and shows a server error. Any other
        /// response moves on to updating the sent data.
        /// </summary>
        private void upload_Completed(object sender, UploadFileCompletedEventArgs e)
        {
            pgbUpload.Value = 100;

            if (e.Cancelled == false)
            {
                if (e.Error == null)
                {
                    String result = Util.convertHTTPResponse(e.Result);

                    if (result != Const.WS_FAILED)
                    {
                        updateSentData();
                    }
                    else
                    {
                        btnUpload.Enabled = false;
                        lblProgress.Text = "Internal Server Error";
                        cancel = false;
                        export = false;
                    }
                }
                else
                {
                    btnUpload.Enabled = false;
                    lblProgress.Text = "ไม่สามารถติดต่อกับเซิฟเวอร์ สปสช. ได้";
                    cancel = false;
                    export = false;
                }
            }
            else
            {
                lblProgress.Text = "ยกเลิกการส่งข้อมูล";
                cancel = false;
                export = false;
            }
        }

        /// <summary>
        /// Setting update to true here blocks closing until update_Completed clears it. Export is
        /// set to false first, so the close button no longer treats this stage as cancellable.
        /// </summary>
        private void updateSentData()
        {
            btnUpload.Enabled = false;
            lblProgress.Text = "กำลังปรับปรุงข้อมูล";
            pgbUpload.Value = 0;

            update = true;
            export = false;
            new Thread(new ThreadStart(ws.updateSentData)).Start();
        }

        private void update_Completed(string lotNo)
        {
            pgbUpload.Value = 100;
            
            if (exportType == Const.TX_OFFLINE)
            {
                lblProgress.Text = "บันทึกข้อมูลเรียบร้อยแล้ว";
            }
            else
            {
                lblProgress.Text = "ส่งข้อมูลเรียบร้อยแล้ว";
            }

            // The lot number is shown only when the server returned one and some records had the
            // new status when the form opened.
            if (!String.IsNullOrEmpty(lotNo) && cntStatusNew > 0)
            {
                MyMessageBox.Show("เลขที่เอกสาร (เฉพาะสถานะ รอส่งข้อมูล) คือ " + lotNo, "OPRefer");
            }

            update = false;
            cancel = false;
            export = false;
        }
    }
}
