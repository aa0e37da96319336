/*
 * Refreshes local master data from a compressed master.opz package, either downloaded from the
 * configured server or picked from disk. Both paths leave the package at tmpFile and then call
 * applyPatch. applyPatch unpacks the package to dataFile, copies a fresh database from the
 * template, and starts WebServiceManager.UpdateMaster on a background thread. The download flag
 * switches the download button between start and cancel. The patch flag is set from the start of
 * the update until patch_Completed and keeps the form from closing during that time. The public
 * delegates wrap patch_ProgressChanged and patch_Completed, and the form itself is handed to the
 * service as its Callback.
 */
using DevComponents.DotNetBar;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
namespace OPRefer
{
    public class frmSyncMaster : Office2007Form
    {
        
        /// <summary>
        /// One instance serves every run; each update resets its Callback and both file paths
        /// before the worker starts.
        /// </summary>
        private WebServiceManager ws = new WebServiceManager();
        
        /// <summary>
        /// One client is shared by all runs, so its event handlers are detached and reattached
        /// around each download.
        /// </summary>
        private WebClient webClient = new WebClient();
        
        private bool online = true;
        
        /// <summary>
        /// Holds the compressed package, whether downloaded or copied from the chosen file, and is
        /// overwritten on every run.
        /// </summary>
        private string tmpFile = Session.AssemblyDirectory + "/temp/master.opz";
        
        /// <summary>
        /// Receives the unpacked content of tmpFile, which is passed to the service as DataFile.
        /// </summary>
        private string dataFile = Session.AssemblyDirectory + "/temp/master.tmp";
        
        private string masterTemplate = Session.AssemblyDirectory + "/template/mschema.mdb";
        
        /// <summary>
        /// Overwritten from masterTemplate on every update and passed to the service as DataFile2,
        /// so each run starts from the template file.
        /// </summary>
        private string masterTemp = Session.AssemblyDirectory + "/temp/master.mdb";
        
        /// <summary>
        /// True only while a download is in flight; while it is set, the download button acts as
        /// cancel.
        /// </summary>
        private bool download;
        
        /// <summary>
        /// Set when the update starts and cleared on completion or when unpacking fails; while it
        /// is set, both the close button and FormClosing refuse to close.
        /// </summary>
        private bool patch;
        
        public DPatchProgressChanged dPatchProgressChanged;
        
        public DPatchCompleted dPatchCompleted;
        private System.ComponentModel.IContainer components;
        private LabelX lblProgress;
        private ButtonX btnDownload;
        private ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbDownload;
        /// <summary>
        /// _online picks the mode: offline relabels the title, prompt and button for choosing a
        /// file, while online changes only the title.
        /// </summary>
        public frmSyncMaster(bool _online)
        {
            this.InitializeComponent();
            this.dPatchProgressChanged = new DPatchProgressChanged(this.patch_ProgressChanged);
            this.dPatchCompleted = new DPatchCompleted(this.patch_Completed);
            this.online = _online;
            if (this.online)
            {
                this.Text = "ปรับปรุงข้อมูลพื้นฐาน Online";
                return;
            }
            this.Text = "ปรับปรุงข้อมูลพื้นฐาน Offline";
            this.lblProgress.Text = "กรุณากดปุ่มเลือกไฟล์เพื่อดำเนินการ";
            this.btnDownload.Text = "เลือกไฟล์";
        }
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (this.online)
            {
                if (!this.download)
                {
                    // Without a server address there is no URL to build, so the click only warns.
                    if (string.IsNullOrEmpty(Session.Server))
                    {
                        MyMessageBox.Show("กรุณากำหนดเซิฟเวอร์ สปสช.", "OPRefer");
                        return;
                    }
                    this.lblProgress.Text = "กำลังดาวโหลดข้อมูล";
                    this.btnDownload.Text = "ยกเลิก";
                    this.pgbDownload.Value = 0;
                    this.download = true;
                    // With Session.Server set to S, this yields S/file/master.opz.
                    string url = string.Format("{0}/{1}/{2}", Session.Server, "file", "master.opz");
                    // Removing before adding keeps one subscription per handler, so repeated
                    // clicks do not make download_Completed run applyPatch more than once per
                    // download.
                    this.webClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(this.download_ProgressChanged);
                    this.webClient.DownloadFileCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.download_Completed);
                    this.webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.download_ProgressChanged);
                    this.webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.download_Completed);
                    this.webClient.DownloadFileAsync(new Uri(url), this.tmpFile);
                    return;
                }
                // A second click while downloading cancels, and WebClient then still raises
                // DownloadFileCompleted with Cancelled set.
                this.cancelDownload();
                return;
            }
            else
            {
                // Offline mode skips the network; the filter lists only files named master.opz,
                // and the copy overwrites tmpFile before the same update path runs as after a
                // download.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Master files (master.opz)|master.opz";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.Copy(openFileDialog.FileName, this.tmpFile, true);
                    this.applyPatch(false, false);
                }
                return;
            }
        }
        private void download_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100 and goes straight into the bar.
            this.pgbDownload.Value = e.ProgressPercentage;
        }
        private void download_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Cleared first, so the download button stops acting as cancel whatever the outcome.
            this.download = false;
            this.applyPatch(e.Error != null, e.Cancelled);
        }
        private void cancelDownload()
        {
            this.btnDownload.Text = "ดาวโหลด";
            this.webClient.CancelAsync();
        }
        /// <summary>
        /// Cancel is tested before error, so a cancelled download only reports the cancel; an error
        /// disables the download button, so retrying needs a new form.
        /// </summary>
        private void applyPatch(bool error, bool cancel)
        {
            if (!cancel)
            {
                if (!error)
                {
                    this.lblProgress.Text = "กำลังดำเนินการปรับปรุงข้อมูล";
                    this.pgbDownload.Value = 0;
                    this.btnDownload.Enabled = false;
                    this.patch = true;
                    // The unpack and the template copy run on the UI thread before the worker
                    // starts. Only UpdateMaster runs in the background. If either fails, the
                    // update ends here and the window may close again.
                    try
                    {
                        if (!GZip.Unzip(this.tmpFile, this.dataFile))
                        {
                            throw new InvalidDataException(this.tmpFile);
                        }
                        File.Copy(this.masterTemplate, this.masterTemp, true);
                    }
                    catch (Exception)
                    {
                        this.patch = false;
                        this.lblProgress.Text = "ไม่สามารถปรับปรุงข้อมูลได้";
                        return;
                    }
                    // The service gets the form and both paths before the thread starts, since
                    // UpdateMaster is started with no arguments.
                    this.ws.Callback = this;
                    this.ws.DataFile = this.dataFile;
                    this.ws.DataFile2 = this.masterTemp;
                    // The thread is not kept, so the patch flag is the form's only record that an
                    // update is running.
                    new Thread(new ThreadStart(this.ws.UpdateMaster)).Start();
                    return;
                }
                this.btnDownload.Enabled = false;
                this.lblProgress.Text = "ไม่สามารถดาวโหลดไฟล์ master.opz";
                return;
            }
            else
            {
                this.lblProgress.Text = "ยกเลิกการดาวโหลดข้อมูล";
                return;
            }
        }
        private void patch_ProgressChanged(string text, string progress)
        {
            this.lblProgress.Text = text;
            // The progress string is converted to the bar value by Util.toInt.
            this.pgbDownload.Value = Util.toInt(progress);
        }
        private void patch_Completed()
        {
            // Leaves the download button disabled, so one form runs at most one successful update.
            this.btnDownload.Enabled = false;
            this.lblProgress.Text = "ปรับปรุงข้อมูลเรียบร้อยแล้ว";
            this.pgbDownload.Value = 100;
            this.patch = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // A running download is cancelled, but the form still closes right away. Closing
            // detaches the completion event, so it no longer fires on the closed form.
            if (this.download)
            {
                this.cancelDownload();
            }
            // An update in progress keeps the form open, and the message asks the user to wait.
            if (this.patch)
            {
                MyMessageBox.Show("กำลังปรับปรุงข้อมูล กรุณารอซักครู่", "OPRefer");
                return;
            }
            base.Close();
        }
        /// <summary>
        /// Also covers closing from the title bar, which does not go through btnClose_Click.
        /// </summary>
        private void frmSyncMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.patch)
            {
                e.Cancel = true;
                MyMessageBox.Show("กำลังปรับปรุงข้อมูล กรุณารอซักครู่", "OPRefer");
                return;
            }
            // Detaches the form from the service and from the download so no later callback
            // reaches a closed window.
            this.ws.Callback = null;
            this.webClient.DownloadFileCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.download_Completed);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; the Click and FormClosing subscriptions at its end are what connect the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProgress = new LabelX();
            this.btnDownload = new ButtonX();
            this.btnClose = new ButtonX();
            this.pgbDownload = new DevComponents.DotNetBar.Controls.ProgressBarX();
            base.SuspendLayout();
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(33, 23);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(177, 17);
            this.lblProgress.TabIndex = 0;
            this.lblProgress.Text = "กรุณากดปุ่มดาวโหลดเพื่อดำเนินการ";
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.AntiAlias = true;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownload.Location = new System.Drawing.Point(125, 75);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 23);
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "ดาวโหลด";
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(206, 75);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pgbDownload.Location = new System.Drawing.Point(33, 46);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(341, 14);
            this.pgbDownload.TabIndex = 8;
            this.pgbDownload.Text = "progressBarX1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(407, 117);
            base.Controls.Add(this.pgbDownload);
            base.Controls.Add(this.lblProgress);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnDownload);
            this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSyncMaster";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ดาวโหลดข้อมูล Master";
            base.FormClosing += new FormClosingEventHandler(this.frmSyncMaster_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
