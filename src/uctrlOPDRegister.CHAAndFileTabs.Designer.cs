using System;
using System.Windows.Forms;

namespace OPRefer
{
    public partial class uctrlOPDRegister : UserControl
    {
        /// <summary>
        /// Finishes control setup; the EndInit and ResumeLayout calls must stay last.
        /// </summary>
        private void InitializeCHAAndFileTabs()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt6_2.Size = new System.Drawing.Size(99, 22);
            this.txt6_2.TabIndex = 46;
            this.txt6_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt6_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt6_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt6_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);
            //
            //labelX30
            //
            this.labelX30.AutoSize = true;
            this.labelX30.Location = new System.Drawing.Point(27, 70);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(205, 17);
            this.labelX30.TabIndex = 186;
            this.labelX30.Text = "3. บริการโลหิตและส่วนประกอบของโลหิต";
            //
            //btnCHA9
            //
            this.btnCHA9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCHA9.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCHA9.Location = new System.Drawing.Point(521, 133);
            this.btnCHA9.Name = "btnCHA9";
            this.btnCHA9.Size = new System.Drawing.Size(71, 22);
            this.btnCHA9.TabIndex = 51;
            this.btnCHA9.Text = "รายการ";
            this.btnCHA9.Click += new System.EventHandler(this.btnCHA9_Click);
            //
            //txt9_2
            //
            this.txt9_2.Border.Class = "TextBoxBorder";
            this.txt9_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txt9_2.Location = new System.Drawing.Point(416, 155);
            this.txt9_2.MaxLength = 9;
            this.txt9_2.Name = "txt9_2";
            this.txt9_2.Size = new System.Drawing.Size(99, 22);
            this.txt9_2.TabIndex = 53;
            this.txt9_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt9_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt9_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt9_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);
            //
            //txt7_2
            //
            this.txt7_2.Border.Class = "TextBoxBorder";
            this.txt7_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txt7_2.Location = new System.Drawing.Point(416, 111);
            this.txt7_2.MaxLength = 9;
            this.txt7_2.Name = "txt7_2";
            this.txt7_2.Size = new System.Drawing.Size(99, 22);
            this.txt7_2.TabIndex = 48;
            this.txt7_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt7_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt7_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt7_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);
            //
            //labelX21
            //
            this.labelX21.AutoSize = true;
            this.labelX21.Location = new System.Drawing.Point(27, 48);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(94, 17);
            this.labelX21.TabIndex = 183;
            this.labelX21.Text = "2. ยาและเวชภัณฑ์";
            //
            //txt12_1
            //
            this.txt12_1.Border.Class = "TextBoxBorder";
            this.txt12_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txt12_1.Location = new System.Drawing.Point(307, 221);
            this.txt12_1.MaxLength = 9;
            this.txt12_1.Name = "txt12_1";
            this.txt12_1.Size = new System.Drawing.Size(99, 22);
            this.txt12_1.TabIndex = 58;
            this.txt12_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt12_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt12_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt12_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);
            //
            //txt8_2
            //
            this.txt8_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt8_2.Border.Class = "TextBoxBorder";
            this.txt8_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txt8_2.Location = new System.Drawing.Point(416, 133);
            this.txt8_2.Name = "txt8_2";
            this.txt8_2.ReadOnly = true;
            this.txt8_2.Size = new System.Drawing.Size(99, 22);
            this.txt8_2.TabIndex = 50;
            this.txt8_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //labelX20
            //
            this.labelX20.AutoSize = true;
            this.labelX20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX20.Location = new System.Drawing.Point(338, 7);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(39, 17);
            this.labelX20.TabIndex = 257;
            this.labelX20.Text = "ขอเบิก";
            //
            //labelX22
            //
            this.labelX22.AutoSize = true;
            this.labelX22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX22.Location = new System.Drawing.Point(441, 7);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(53, 17);
            this.labelX22.TabIndex = 258;
            this.labelX22.Text = "ไม่ขอเบิก";
            //
            //pnlCHA9
            //
            this.pnlCHA9.BackColor = System.Drawing.Color.Transparent;
            this.pnlCHA9.Controls.Add(this.btnBackCHA);
            this.pnlCHA9.Controls.Add(this.txtDiagName);
            this.pnlCHA9.Controls.Add(this.txtCHA9Open);
            this.pnlCHA9.Controls.Add(this.txtDiag);
            this.pnlCHA9.Controls.Add(this.labelX66);
            this.pnlCHA9.Controls.Add(this.dgvCHA9);
            this.pnlCHA9.Controls.Add(this.btnCHA9Delete);
            this.pnlCHA9.Controls.Add(this.labelX51);
            this.pnlCHA9.Controls.Add(this.btnCHA9Add);
            this.pnlCHA9.Controls.Add(this.txtCHA9Qty);
            this.pnlCHA9.Controls.Add(this.txtCHA9NotOpen);
            this.pnlCHA9.Controls.Add(this.labelX65);
            this.pnlCHA9.Controls.Add(this.labelX50);
            this.pnlCHA9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCHA9.Location = new System.Drawing.Point(1, 1);
            this.pnlCHA9.Name = "pnlCHA9";
            this.pnlCHA9.Size = new System.Drawing.Size(994, 316);
            this.pnlCHA9.TabIndex = 262;
            //
            //btnBackCHA
            //
            this.btnBackCHA.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackCHA.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnBackCHA.Location = new System.Drawing.Point(27, 285);
            this.btnBackCHA.Name = "btnBackCHA";
            this.btnBackCHA.Size = new System.Drawing.Size(163, 23);
            this.btnBackCHA.TabIndex = 49;
            this.btnBackCHA.Text = "กลับไปยังหน้าค่าบริการรวม";
            this.btnBackCHA.Click += new System.EventHandler(this.btnBackCHA_Click);
            this.btnBackCHA.Leave += new System.EventHandler(this.btnBackCHA_Leave);
            //
            //txtDiagName
            //
            this.txtDiagName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDiagName.Border.Class = "TextBoxBorder";
            this.txtDiagName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txtDiagName.Location = new System.Drawing.Point(201, 20);
            this.txtDiagName.Name = "txtDiagName";
            this.txtDiagName.ReadOnly = true;
            this.txtDiagName.Size = new System.Drawing.Size(199, 22);
            this.txtDiagName.TabIndex = 106;
            this.txtDiagName.TabStop = false;
            //
            //txtCHA9Open
            //
            this.txtCHA9Open.Border.Class = "TextBoxBorder";
            this.txtCHA9Open.Location = new System.Drawing.Point(563, 20);
            this.txtCHA9Open.MaxLength = 9;
            this.txtCHA9Open.Name = "txtCHA9Open";
            this.txtCHA9Open.Size = new System.Drawing.Size(73, 22);
            this.txtCHA9Open.TabIndex = 108;
            this.txtCHA9Open.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            //
            //txtDiag
            //
            this.txtDiag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDiag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDiag.BackgroundStyle.Class = "TextBoxBorder";
            this.txtDiag.ButtonCustom.Visible = true;
            this.txtDiag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDiag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.txtDiag.Location = new System.Drawing.Point(134, 20);
            this.txtDiag.MaxLength = 5;
            this.txtDiag.Name = "txtDiag";
            this.txtDiag.Size = new System.Drawing.Size(64, 22);
            this.txtDiag.TabIndex = 105;
            this.txtDiag.Text = "";
            this.txtDiag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiag.Enter += new System.EventHandler(this.control_Enter);
            this.txtDiag.Leave += new System.EventHandler(this.txtDiag_Leave);
            this.txtDiag.ButtonCustomClick += new System.EventHandler(this.txtDiag_ButtonCustomClick);
            //
            //labelX66
            //
            this.labelX66.AutoSize = true;
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            this.labelX66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX66.Location = new System.Drawing.Point(517, 23);
            this.labelX66.Name = "labelX66";
            this.labelX66.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX66.Size = new System.Drawing.Size(44, 17);
            this.labelX66.TabIndex = 36;
            this.labelX66.Text = "ขอเบิก :";
            //
            //dgvCHA9
            //
            this.dgvCHA9.AllowDrop = true;
            this.dgvCHA9.AllowUserToAddRows = false;
            this.dgvCHA9.AllowUserToDeleteRows = false;
            this.dgvCHA9.AllowUserToResizeColumns = false;
            this.dgvCHA9.AllowUserToResizeRows = false;
            DataGridViewCellStyle9.BackColor = System.Drawing.Color.Azure;
            DataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.dgvCHA9.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle9;
            this.dgvCHA9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCHA9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME,
            this.Qty,
            this.Open,
            this.NOOpen,
            this.DIAG_CODE});
            DataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            DataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCHA9.DefaultCellStyle = DataGridViewCellStyle10;
            this.dgvCHA9.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvCHA9.Location = new System.Drawing.Point(27, 63);
            this.dgvCHA9.MultiSelect = false;
            this.dgvCHA9.Name = "dgvCHA9";
            this.dgvCHA9.RowHeadersVisible = false;
            this.dgvCHA9.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCHA9.RowTemplate.Height = 21;
            this.dgvCHA9.SelectAllSignVisible = false;
            this.dgvCHA9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCHA9.ShowCellErrors = false;
            this.dgvCHA9.ShowCellToolTips = false;
            this.dgvCHA9.ShowEditingIcon = false;
            this.dgvCHA9.ShowRowErrors = false;
            this.dgvCHA9.Size = new System.Drawing.Size(922, 216);
            this.dgvCHA9.TabIndex = 112;
            //
            //NAME
            //
            this.NAME.DataPropertyName = "DIAG_NAME";
            this.NAME.HeaderText = "รายการ";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Width = 440;
            //
            //Qty
            //
            this.Qty.DataPropertyName = "QTY";
            this.Qty.HeaderText = "จำนวนครั้ง";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 150;
            //
            //Open
            //
            this.Open.DataPropertyName = "Open";
            this.Open.HeaderText = "ขอเบิก";
            this.Open.Name = "Open";
            this.Open.ReadOnly = true;
            this.Open.Width = 150;
            //
            //NOOpen
            //
            this.NOOpen.DataPropertyName = "NotOpen";
            this.NOOpen.HeaderText = "ไม่ขอเบิก";
            this.NOOpen.Name = "NOOpen";
            this.NOOpen.ReadOnly = true;
            this.NOOpen.Width = 150;
            //
            //DIAG_CODE
            //
            this.DIAG_CODE.DataPropertyName = "DIAG_CODE";
            this.DIAG_CODE.HeaderText = "DIAG_CODE";
            this.DIAG_CODE.Name = "DIAG_CODE";
            this.DIAG_CODE.Visible = false;
            //
            //btnCHA9Delete
            //
            this.btnCHA9Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCHA9Delete.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCHA9Delete.Location = new System.Drawing.Point(868, 20);
            this.btnCHA9Delete.Name = "btnCHA9Delete";
            this.btnCHA9Delete.Size = new System.Drawing.Size(80, 23);
            this.btnCHA9Delete.TabIndex = 111;
            this.btnCHA9Delete.Text = "ลบ";
            this.btnCHA9Delete.Click += new System.EventHandler(this.btnCHA9Delete_Click);
            this.btnCHA9Delete.Leave += new System.EventHandler(this.btnCHA9Delete_Leave);
            //
            //labelX51
            //
            this.labelX51.AutoSize = true;
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX51.Location = new System.Drawing.Point(406, 23);
            this.labelX51.Name = "labelX51";
            this.labelX51.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX51.Size = new System.Drawing.Size(62, 17);
            this.labelX51.TabIndex = 30;
            this.labelX51.Text = "จำนวนครั้ง :";
            //
            //btnCHA9Add
            //
            this.btnCHA9Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCHA9Add.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCHA9Add.Location = new System.Drawing.Point(782, 20);
            this.btnCHA9Add.Name = "btnCHA9Add";
            this.btnCHA9Add.Size = new System.Drawing.Size(80, 23);
            this.btnCHA9Add.TabIndex = 110;
            this.btnCHA9Add.Text = "เพิ่ม";
            this.btnCHA9Add.Click += new System.EventHandler(this.btnCHA9Add_Click);
            //
            //txtCHA9Qty
            //
            this.txtCHA9Qty.Border.Class = "TextBoxBorder";
            this.txtCHA9Qty.Location = new System.Drawing.Point(472, 20);
            this.txtCHA9Qty.MaxLength = 7;
            this.txtCHA9Qty.Name = "txtCHA9Qty";
            this.txtCHA9Qty.Size = new System.Drawing.Size(30, 22);
            this.txtCHA9Qty.TabIndex = 107;
            this.txtCHA9Qty.Leave += new System.EventHandler(this.txtCHA9Qty_Leave);
            this.txtCHA9Qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
            //
            //txtCHA9NotOpen
            //
            this.txtCHA9NotOpen.Border.Class = "TextBoxBorder";
            this.txtCHA9NotOpen.Location = new System.Drawing.Point(701, 20);
            this.txtCHA9NotOpen.MaxLength = 9;
            this.txtCHA9NotOpen.Name = "txtCHA9NotOpen";
            this.txtCHA9NotOpen.Size = new System.Drawing.Size(73, 22);
            this.txtCHA9NotOpen.TabIndex = 109;
            this.txtCHA9NotOpen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            //
            //labelX65
            //
            this.labelX65.AutoSize = true;
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX65.Location = new System.Drawing.Point(642, 23);
            this.labelX65.Name = "labelX65";
            this.labelX65.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX65.Size = new System.Drawing.Size(57, 17);
            this.labelX65.TabIndex = 32;
            this.labelX65.Text = "ไม่ขอเบิก :";
            //
            //labelX50
            //
            this.labelX50.AutoSize = true;
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.labelX50.Location = new System.Drawing.Point(27, 23);
            this.labelX50.Name = "labelX50";
            this.labelX50.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX50.Size = new System.Drawing.Size(108, 17);
            this.labelX50.TabIndex = 28;
            this.labelX50.Text = "รหัสการตรวจวินิจฉัย :";
            //
            //tabCHA
            //
            this.tabCHA.AttachedControl = this.tabControlPanel3;
            this.tabCHA.Name = "tabCHA";
            this.tabCHA.Text = "ค่าบริการรวม";
            this.tabCHA.Click += new System.EventHandler(this.tabCHA_Click);
            //
            //tabControlPanel4
            //
            this.tabControlPanel4.Controls.Add(this.cboFileType);
            this.tabControlPanel4.Controls.Add(this.btnFileDelete);
            this.tabControlPanel4.Controls.Add(this.btnFileAdd);
            this.tabControlPanel4.Controls.Add(this.dgvFile);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(996, 318);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabAttachFile;
            //
            //cboFileType
            //
            this.cboFileType.DisplayMember = "Text";
            this.cboFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            this.cboFileType.ItemHeight = 16;
            this.cboFileType.Location = new System.Drawing.Point(24, 21);
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.Size = new System.Drawing.Size(142, 22);
            this.cboFileType.TabIndex = 116;
            this.cboFileType.SelectedIndexChanged += new System.EventHandler(this.cboFileType_SelectedIndexChanged);
            //
            //btnFileDelete
            //
            this.btnFileDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFileDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnFileDelete.Location = new System.Drawing.Point(253, 21);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(75, 22);
            this.btnFileDelete.TabIndex = 114;
            this.btnFileDelete.Text = "ลบ";
            this.btnFileDelete.Click += new System.EventHandler(this.btnFileDelete_Click);
            this.btnFileDelete.Leave += new System.EventHandler(this.btnFileDelete_Leave);
            //
            //btnFileAdd
            //
            this.btnFileAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFileAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnFileAdd.Location = new System.Drawing.Point(172, 21);
            this.btnFileAdd.Name = "btnFileAdd";
            this.btnFileAdd.Size = new System.Drawing.Size(75, 22);
            this.btnFileAdd.TabIndex = 113;
            this.btnFileAdd.Text = "เพิ่ม";
            this.btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
            //
            //dgvFile
            //
            this.dgvFile.AllowDrop = true;
            this.dgvFile.AllowUserToAddRows = false;
            this.dgvFile.AllowUserToDeleteRows = false;
            this.dgvFile.AllowUserToResizeColumns = false;
            this.dgvFile.AllowUserToResizeRows = false;
            DataGridViewCellStyle11.BackColor = System.Drawing.Color.Azure;
            DataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgvFile.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle11;
            this.dgvFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.attTXID,
            this.FileName,
            this.FILE_TYPE,
            this.DATE_SEND,
            this.STATUS_ID,
            this.LAST_UPDATE,
            this.USER_UPDATE,
            this.cFullName,
            this.FILE_TYPE_NAME,
            this.dgvcBtnView});
            DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(222));
            DataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFile.DefaultCellStyle = DataGridViewCellStyle12;
            this.dgvFile.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvFile.Location = new System.Drawing.Point(24, 60);
            this.dgvFile.MultiSelect = false;
            this.dgvFile.Name = "dgvFile";
            this.dgvFile.RowHeadersVisible = false;
            this.dgvFile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFile.RowTemplate.Height = 21;
            this.dgvFile.SelectAllSignVisible = false;
            this.dgvFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFile.ShowCellErrors = false;
            this.dgvFile.ShowCellToolTips = false;
            this.dgvFile.ShowEditingIcon = false;
            this.dgvFile.ShowRowErrors = false;
            this.dgvFile.Size = new System.Drawing.Size(742, 246);
            this.dgvFile.TabIndex = 115;
            this.dgvFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFile_CellClick);
            //
            //attTXID
            //
            this.attTXID.DataPropertyName = "TXID";
            this.attTXID.HeaderText = "TXID";
            this.attTXID.Name = "attTXID";
            this.attTXID.Visible = false;
            //
            //FileName
            //
            this.FileName.DataPropertyName = "FILE_NAME";
            this.FileName.HeaderText = "ไฟล์";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 420;
            //
            //FILE_TYPE
            //
            this.FILE_TYPE.DataPropertyName = "FILE_TYPE";
            this.FILE_TYPE.HeaderText = "FILE_TYPE";
            this.FILE_TYPE.Name = "FILE_TYPE";
            this.FILE_TYPE.Visible = false;
            //
            //DATE_SEND
            //
            this.DATE_SEND.DataPropertyName = "DATE_SEND";
            this.DATE_SEND.HeaderText = "DATE_SEND";
            this.DATE_SEND.Name = "DATE_SEND";
            this.DATE_SEND.Visible = false;
            //
            //STATUS_ID
            //
            this.STATUS_ID.DataPropertyName = "STATUS_ID";
            this.STATUS_ID.HeaderText = "STATUS_ID";
            this.STATUS_ID.Name = "STATUS_ID";
            this.STATUS_ID.Visible = false;
            //
            //LAST_UPDATE
            //
            this.LAST_UPDATE.DataPropertyName = "LAST_UPDATE";
            this.LAST_UPDATE.HeaderText = "LAST_UPDATE";
            this.LAST_UPDATE.Name = "LAST_UPDATE";
            this.LAST_UPDATE.Visible = false;
            //
            //USER_UPDATE
            //
            this.USER_UPDATE.DataPropertyName = "USER_UPDATE";
            this.USER_UPDATE.HeaderText = "USER_UPDATE";
            this.USER_UPDATE.Name = "USER_UPDATE";
            this.USER_UPDATE.Visible = false;
            //
            //cFullName
            //
            this.cFullName.DataPropertyName = "FULL_NAME";
            this.cFullName.HeaderText = "FULL_NAME";
            this.cFullName.Name = "cFullName";
            this.cFullName.Visible = false;
            //
            //FILE_TYPE_NAME
            //
            this.FILE_TYPE_NAME.DataPropertyName = "FILE_TYPE_NAME";
            this.FILE_TYPE_NAME.HeaderText = "ประเภทไฟล์";
            this.FILE_TYPE_NAME.Name = "FILE_TYPE_NAME";
            this.FILE_TYPE_NAME.ReadOnly = true;
            this.FILE_TYPE_NAME.Width = 200;
            //
            //dgvcBtnView
            //
            this.dgvcBtnView.DataPropertyName = "btnView";
            this.dgvcBtnView.HeaderText = "";
            this.dgvcBtnView.Name = "dgvcBtnView";
            //
            //tabAttachFile
            //
            this.tabAttachFile.AttachedControl = this.tabControlPanel4;
            this.tabAttachFile.Name = "tabAttachFile";
            this.tabAttachFile.Text = "เอกสารแนบ";
            //
            //tabItem1
            //
            this.tabItem1.AttachedControl = this.tabControlPanel4;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "เอกสารแนบ";
            //
            //tabItem2
            //
            this.tabItem2.AttachedControl = this.tabControlPanel4;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "เอกสารแนบ";
            //
            //uctrlOPDRegister
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnxBG);
            this.Name = "uctrlOPDRegister";
            this.Size = new System.Drawing.Size(1024, 584);
            this.VisibleChanged += new System.EventHandler(this.uctrlOPDRegister_VisibleChanged);
            this.pnxBG.ResumeLayout(false);
            this.pnxBG.PerformLayout();
            this.gpInfo.ResumeLayout(false);
            this.gpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabOPD)).EndInit();
            this.tabOPD.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvODX)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOOP)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.pnlCHA.ResumeLayout(false);
            this.pnlCHA.PerformLayout();
            this.pnlCHA9.ResumeLayout(false);
            this.pnlCHA9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCHA9)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFile)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
