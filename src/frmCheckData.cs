/*
 * Runs a data check against the remote server in stages. First it gets a lot number from
 * WebServiceManager, then downloads a response whose text is the URI of a result file. It
 * downloads that file to tmpFile, unzips it to resultFile, and runs ws.UpdateResult on a worker
 * thread that reports back through the two public delegates. The check field marks a running
 * check: the button starts or cancels on it, update_Completed uses it to tell success from
 * cancellation, and closing asks for confirmation while it is set.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OPRefer
{
    /// <summary>
    /// ตรวจสอบข้อมูล
    /// </summary>
    public partial class frmCheckData : Office2007Form
    {
        /// <summary>
        /// One WebClient serves both the data download and the file download, and it is disposed
        /// when the form closes.
        /// </summary>
        private WebClient webClient = new WebClient();
        private WebServiceManager ws = new WebServiceManager();
        /// <summary>
        /// Both paths are fixed under the temp folder of the assembly directory, so each run
        /// overwrites the files of the previous run.
        /// </summary>
        private string tmpFile = Session.AssemblyDirectory + @"\temp\result.opz";
        private string resultFile = Session.AssemblyDirectory + @"\temp\result.mdb";
        private bool check;

        public bool Check
        { get { return check; } }
        /// <summary>
        /// Bound in the constructor to the private update handlers, these give code that holds the
        /// form, such as ws once Callback is set, a way to report progress and completion.
        /// </summary>
        public DResultUpdateProgressChanged dUpdateProgressChanged;
        public DResultUpdateCompleted dUpdateCompleted;

        /// <summary>
        /// constructor
        /// </summary>
        public frmCheckData()
        {
            InitializeComponent();
            dUpdateProgressChanged = new DResultUpdateProgressChanged(update_ProgressChanged);
            dUpdateCompleted = new DResultUpdateCompleted(update_Completed);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // The same button starts a check when none is running and cancels it otherwise.
            if (!check)
            {
                // This is checked before any state changes, so a missing server leaves the form
                // idle.
                if (String.IsNullOrEmpty(Session.Server))
                {
                    MyMessageBox.Show("กรุณากำหนดเซิฟเวอร์ สปสช.", "OPRefer");
                    return;
                }

                this.btnDownload.Text = "ยกเลิก";
                this.lblProgress.Text = "กำลังดำเนินการตรวจสอบข้อมูล";
                this.pgbDownload.Value = 0;
                check = true;

                string type = Util.EncryptText("2");
                string lot = ws.getCheckLot(this.chkAll.Checked); 

                // check is already true here, so update_Completed takes its success branch and
                // shows 100 percent even though nothing was downloaded.
                if (lot == null)
                {
                    this.btnDownload.Enabled = false;
                    this.update_Completed();
                    return;
                }
                
                // Builds Server/ws2/data_service.jsp with lotno, type and hcode query values, each
                // passed through Util.EncryptText before it is inserted.
                string uri = String.Format("{0}/{1}/{2}?lotno={3}&type={4}&hcode={5}",Session.Server,"ws2","data_service.jsp",Util.EncryptText(lot),type,Util.EncryptText(Session.HCode));
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(download_ProgressChanged);
                webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(downloadData_Completed);
                webClient.DownloadDataAsync(new Uri(uri));


            }
            else
            {
                // check is cleared and the button disabled before CancelAsync, so the cancelled
                // completion and any later update_Completed show the cancelled message.
                this.check = false;
                this.btnDownload.Enabled = false;
                this.lblProgress.Text = "กำลังยกเลิกการตรวจสอบข้อมูล";
                webClient.CancelAsync();
            }
        }

        private void download_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pgbDownload.Value = e.ProgressPercentage;
        }

        private void downloadData_Completed(object sender, DownloadDataCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                if (e.Error == null)
                {
                    // read uri result download
                    string uri = Util.convertHTTPResponse(e.Result);
                    // An empty response or Const.WS_FAILED ends the check, and the button stays
                    // disabled.
                    if (!String.IsNullOrEmpty(uri) && uri != Const.WS_FAILED)
                        downloadResult(uri);
                    else
                    {
                        this.check = false;
                        this.btnDownload.Enabled = false;
                        this.lblProgress.Text = "Internal Server Error";
                    }
                }
                else
                {
                    this.check = false;
                    this.btnDownload.Enabled = false;
                    this.lblProgress.Text = "ไม่สามารถติดต่อกับเซิฟเวอร์ สปสช. ได้";
                }
            }
            else
            {
                this.lblProgress.Text = "ยกเลิกการตรวจสอบข้อมูล";
            }
        }

        private void downloadResult(string uri)
        {
            this.lblProgress.Text = "กำลังดาวโหลดข้อมูล";
            this.pgbDownload.Value = 0;

            // The second download reuses the same WebClient and progress bar, now saving to
            // tmpFile.
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(download_ProgressChanged);
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadFile_Completed);
            webClient.DownloadFileAsync(new Uri(uri), tmpFile);
        }

        private void downloadFile_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Turns the event into two flags: any non-null Error counts as a failure.
            applyResult((e.Error == null ? false : true), e.Cancelled);
        }

        private void applyResult(bool error, bool cancel)
        {
            if (!cancel)
            {
                if (!error)
                {
                    this.lblProgress.Text = "กำลังดำเนินการปรับปรุงข้อมูล";
                    this.pgbDownload.Value = 0;

                    // The unzip must finish before the worker thread starts, because the thread
                    // works on resultFile. A result file that cannot be unpacked ends the check.
                    if (!GZip.Unzip(tmpFile, resultFile))
                    {
                        this.check = false;
                        this.btnDownload.Enabled = false;
                        this.lblProgress.Text = "ไม่สามารถปรับปรุงข้อมูลได้";
                        return;
                    }
                    // Callback and DataFile are set before the thread starts, so UpdateResult has
                    // them in place when it runs.
                    ws.Callback = this;
                    ws.DataFile = resultFile;
                    new System.Threading.Thread(new System.Threading.ThreadStart(ws.UpdateResult)).Start();
                }
                else
                {
                    this.check = false;
                    this.btnDownload.Enabled = false;
                    this.lblProgress.Text = "ไม่สามารถติดต่อกับเซิฟเวอร์ สปสช. ได้";
                }
            }
            else
            {
                this.btnDownload.Enabled = false;
                this.lblProgress.Text = "ยกเลิกการตรวจสอบข้อมูล";
            }
        }

        /// <summary>
        /// Either argument may be null to leave that part of the display unchanged; progress
        /// arrives as text and is converted with Util.toInt.
        /// </summary>
        private void update_ProgressChanged(String text, String progress)
        {
            if (text != null)
                this.lblProgress.Text = text;
            if (progress != null)
                this.pgbDownload.Value = Util.toInt(progress);
        }

        private void update_Completed()
        {
            if (check)
            {
                this.btnDownload.Enabled = false;
                this.lblProgress.Text = "ปรับปรุงข้อมูลเรียบร้อยแล้ว";
                this.pgbDownload.Value = 100;
                this.check = false;
            }
            else
            {
                this.lblProgress.Text = "ยกเลิกการตรวจสอบข้อมูล";
            }
        }

        /// <summary>
        /// ปิดหน้าจอ
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ไม่อนุญาตให้ปิดหน้าจอ เมื่อกำลังดาวน์โหลดข้อมูล
        /// </summary>
        private void frmCheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a check runs, answering No keeps the form open and skips the cleanup below.
            if (check)
            {
                if (MyMessageBox.Show("ท่านต้องการจะยกเลิกการตรวจสอบข้อมูลใช่หรือไม่", "OPRefer", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Cleared on every close that goes ahead, so the worker thread has no form to report
            // to afterwards. A running download is stopped, and its handlers no longer reach the
            // closed form.
            ws.Callback = null;
            // Removing with new delegate instances works because delegate equality compares the
            // target and the method.
            webClient.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(downloadData_Completed);
            webClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(downloadFile_Completed);
            webClient.CancelAsync();
            webClient.Dispose();
        }
    }
}
