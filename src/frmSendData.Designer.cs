namespace OPRefer
{
    partial class frmSendData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnUpload = new DevComponents.DotNetBar.ButtonX();
            this.pgbUpload = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblProgress = new DevComponents.DotNetBar.LabelX();
            this.dgvSummary = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSummary = new DevComponents.DotNetBar.LabelX();
            this.chkAllFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUpload
            // 
            this.btnUpload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpload.AntiAlias = true;
            this.btnUpload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(99, 220);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "ส่งข้อมูล";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pgbUpload
            // 
            this.pgbUpload.Location = new System.Drawing.Point(21, 192);
            this.pgbUpload.Name = "pgbUpload";
            this.pgbUpload.Size = new System.Drawing.Size(312, 13);
            this.pgbUpload.TabIndex = 3;
            this.pgbUpload.Text = "progressBarX2";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(180, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(21, 169);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(172, 17);
            this.lblProgress.TabIndex = 6;
            this.lblProgress.Text = "กรุณากดปุ่มส่งข้อมูลเพื่อดำเนินการ";
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowDrop = true;
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeColumns = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStatus,
            this.dgvcTotal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSummary.Location = new System.Drawing.Point(21, 35);
            this.dgvSummary.MultiSelect = false;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSummary.RowTemplate.Height = 21;
            this.dgvSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSummary.SelectAllSignVisible = false;
            this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.ShowCellErrors = false;
            this.dgvSummary.ShowCellToolTips = false;
            this.dgvSummary.ShowEditingIcon = false;
            this.dgvSummary.ShowRowErrors = false;
            this.dgvSummary.Size = new System.Drawing.Size(312, 119);
            this.dgvSummary.TabIndex = 51;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DataPropertyName = "status";
            this.dgvcStatus.HeaderText = "สถานะ";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Width = 250;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.DataPropertyName = "total";
            this.dgvcTotal.HeaderText = "จำนวน";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 60;
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new System.Drawing.Point(21, 12);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(65, 17);
            this.lblSummary.TabIndex = 52;
            this.lblSummary.Text = "จำนวนข้อมูล";
            // 
            // chkAllFile
            // 
            this.chkAllFile.Location = new System.Drawing.Point(21, 249);
            this.chkAllFile.Name = "chkAllFile";
            this.chkAllFile.Size = new System.Drawing.Size(119, 23);
            this.chkAllFile.TabIndex = 53;
            this.chkAllFile.Text = "แนบเอกสารทั้งหมด";
            // 
            // frmSendData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 284);
            this.Controls.Add(this.chkAllFile);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.dgvSummary);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pgbUpload);
            this.Controls.Add(this.btnUpload);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ส่งข้อมูลไปยัง สปสช.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendData_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX btnUpload;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbUpload;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.LabelX lblProgress;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSummary;
        private DevComponents.DotNetBar.LabelX lblSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllFile;
    }
}
