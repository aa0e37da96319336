namespace OPRefer
{
    public partial class uctrlOPDRegister : System.Windows.Forms.UserControl
    {
        private void InitializeODXAndOOPTabs()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // lbID
            // 
            this.lbID.BackColor = System.Drawing.Color.Transparent;
            this.lbID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbID.Location = new System.Drawing.Point(413, 23);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(97, 17);
            this.lbID.TabIndex = 7;
            this.lbID.Text = "รหัสแพทย์ผู้รักษา :";

            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX10.Location = new System.Drawing.Point(615, 58);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(85, 17);
            this.labelX10.TabIndex = 5;
            this.labelX10.Text = "ประเภทโรครอง :";

            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX8.Location = new System.Drawing.Point(27, 58);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 17);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "วินิจฉัยโรครอง :";

            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX1.Location = new System.Drawing.Point(27, 23);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(86, 17);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "วินิจฉัยโรคหลัก :";

            // 
            // txtODXMainDR
            // 
            this.txtODXMainDR.Border.Class = "TextBoxBorder";
            this.txtODXMainDR.Location = new System.Drawing.Point(524, 20);
            this.txtODXMainDR.MaxLength = 6;
            this.txtODXMainDR.Name = "txtODXMainDR";
            this.txtODXMainDR.Size = new System.Drawing.Size(72, 22);
            this.txtODXMainDR.TabIndex = 28;

            // 
            // tabODX
            // 
            this.tabODX.AttachedControl = this.tabControlPanel1;
            this.tabODX.Name = "tabODX";
            this.tabODX.Text = "การวินิจฉัยโรค";
            this.tabODX.Click += new System.EventHandler(this.tabODX_Click);

            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txtOOP);
            this.tabControlPanel2.Controls.Add(this.txtOOPName);
            this.tabControlPanel2.Controls.Add(this.btnOOPDelete);
            this.tabControlPanel2.Controls.Add(this.btnOOPAdd);
            this.tabControlPanel2.Controls.Add(this.dgvOOP);
            this.tabControlPanel2.Controls.Add(this.labelX67);
            this.tabControlPanel2.Controls.Add(this.labelX68);
            this.tabControlPanel2.Controls.Add(this.comboTree1);
            this.tabControlPanel2.Controls.Add(this.labelX69);
            this.tabControlPanel2.Controls.Add(this.txtOOPDR);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(996, 318);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 5;
            this.tabControlPanel2.TabItem = this.tabOOP;

            // 
            // txtOOP
            // 
            this.txtOOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOOP.BackgroundStyle.Class = "TextBoxBorder";
            this.txtOOP.ButtonCustom.Visible = true;
            this.txtOOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOOP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtOOP.Location = new System.Drawing.Point(146, 21);
            this.txtOOP.MaxLength = 5;
            this.txtOOP.Name = "txtOOP";
            this.txtOOP.Size = new System.Drawing.Size(68, 22);
            this.txtOOP.TabIndex = 29;
            this.txtOOP.Text = "";
            this.txtOOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOOP.Enter += new System.EventHandler(this.control_Enter);
            this.txtOOP.Leave += new System.EventHandler(this.txtOOP_Leave);
            this.txtOOP.ButtonCustomClick += new System.EventHandler(this.txtOOP_ButtonCustomClick);

            // 
            // txtOOPName
            // 
            this.txtOOPName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOOPName.Border.Class = "TextBoxBorder";
            this.txtOOPName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtOOPName.Location = new System.Drawing.Point(220, 21);
            this.txtOOPName.Name = "txtOOPName";
            this.txtOOPName.ReadOnly = true;
            this.txtOOPName.Size = new System.Drawing.Size(340, 22);
            this.txtOOPName.TabIndex = 30;
            this.txtOOPName.TabStop = false;

            // 
            // btnOOPDelete
            // 
            this.btnOOPDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOOPDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOOPDelete.Location = new System.Drawing.Point(896, 21);
            this.btnOOPDelete.Name = "btnOOPDelete";
            this.btnOOPDelete.Size = new System.Drawing.Size(75, 23);
            this.btnOOPDelete.TabIndex = 33;
            this.btnOOPDelete.Text = "ลบ";
            this.btnOOPDelete.Click += new System.EventHandler(this.btnOOPDelete_Click);
            this.btnOOPDelete.Leave += new System.EventHandler(this.btnOOPDelete_Leave);

            // 
            // btnOOPAdd
            // 
            this.btnOOPAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOOPAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOOPAdd.Location = new System.Drawing.Point(815, 21);
            this.btnOOPAdd.Name = "btnOOPAdd";
            this.btnOOPAdd.Size = new System.Drawing.Size(75, 23);
            this.btnOOPAdd.TabIndex = 32;
            this.btnOOPAdd.Text = "เพิ่ม";
            this.btnOOPAdd.Click += new System.EventHandler(this.btnOOPAdd_Click);

            // 
            // dgvOOP
            // 
            this.dgvOOP.AllowDrop = true;
            this.dgvOOP.AllowUserToAddRows = false;
            this.dgvOOP.AllowUserToDeleteRows = false;
            this.dgvOOP.AllowUserToResizeColumns = false;
            this.dgvOOP.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgvOOP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OPER,
            this.Detail,
            this.DROPID,
            this.oopTXID,
            this.oopSTATUS_ID,
            this.oopLAST_UPDATE,
            this.oopUSER_UPDATE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOOP.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOOP.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvOOP.Location = new System.Drawing.Point(27, 62);
            this.dgvOOP.MultiSelect = false;
            this.dgvOOP.Name = "dgvOOP";
            this.dgvOOP.RowHeadersVisible = false;
            this.dgvOOP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOOP.RowTemplate.Height = 21;
            this.dgvOOP.SelectAllSignVisible = false;
            this.dgvOOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOOP.ShowCellErrors = false;
            this.dgvOOP.ShowCellToolTips = false;
            this.dgvOOP.ShowEditingIcon = false;
            this.dgvOOP.ShowRowErrors = false;
            this.dgvOOP.Size = new System.Drawing.Size(945, 242);
            this.dgvOOP.TabIndex = 34;
            // 
            // OPER
            // 
            this.OPER.DataPropertyName = "OPER";
            this.OPER.HeaderText = "รหัสผ่าตัด/หัตถการ";
            this.OPER.Name = "OPER";
            this.OPER.ReadOnly = true;
            this.OPER.Width = 150;
            // 
            // Detail
            // 
            this.Detail.DataPropertyName = "OPER_NAME";
            this.Detail.HeaderText = "รายละเอียด";
            this.Detail.Name = "Detail";
            this.Detail.ReadOnly = true;
            this.Detail.Width = 620;
            // 
            // DROPID
            // 
            this.DROPID.DataPropertyName = "DROPID";
            this.DROPID.HeaderText = "รหัสแพทย์";
            this.DROPID.Name = "DROPID";
            this.DROPID.ReadOnly = true;
            this.DROPID.Width = 150;
            // 
            // oopTXID
            // 
            this.oopTXID.DataPropertyName = "TXID";
            this.oopTXID.HeaderText = "oopTXID";
            this.oopTXID.Name = "oopTXID";
            this.oopTXID.Visible = false;
            // 
            // oopSTATUS_ID
            // 
            this.oopSTATUS_ID.DataPropertyName = "STATUS_ID";
            this.oopSTATUS_ID.HeaderText = "oopSTATUS_ID";
            this.oopSTATUS_ID.Name = "oopSTATUS_ID";
            this.oopSTATUS_ID.Visible = false;
            // 
            // oopLAST_UPDATE
            // 
            this.oopLAST_UPDATE.DataPropertyName = "LAST_UPDATE";
            this.oopLAST_UPDATE.HeaderText = "oopLAST_UPDATE";
            this.oopLAST_UPDATE.Name = "oopLAST_UPDATE";
            this.oopLAST_UPDATE.Visible = false;
            // 
            // oopUSER_UPDATE
            // 
            this.oopUSER_UPDATE.DataPropertyName = "USER_UPDATE";
            this.oopUSER_UPDATE.HeaderText = "oopUSER_UPDATE";
            this.oopUSER_UPDATE.Name = "oopUSER_UPDATE";
            this.oopUSER_UPDATE.Visible = false;

            // 
            // labelX67
            // 
            this.labelX67.AutoSize = true;
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX67.Location = new System.Drawing.Point(27, 23);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(104, 17);
            this.labelX67.TabIndex = 47;
            this.labelX67.Text = "รหัสผ่าตัด/หัตถการ :";

            // 
            // labelX68
            // 
            this.labelX68.AutoSize = true;
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            this.labelX68.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX68.Location = new System.Drawing.Point(581, 23);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(91, 17);
            this.labelX68.TabIndex = 46;
            this.labelX68.Text = "ผู้ผ่าตัด/หัตถการ :";

            // 
            // comboTree1
            // 
            this.comboTree1.BackColor = System.Drawing.SystemColors.Window;
            this.comboTree1.BackgroundStyle.Class = "TextBoxBorder";
            this.comboTree1.ButtonDropDown.Visible = true;
            this.comboTree1.Location = new System.Drawing.Point(632, 77);
            this.comboTree1.Name = "comboTree1";
            this.comboTree1.Size = new System.Drawing.Size(117, 23);
            this.comboTree1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.comboTree1.TabIndex = 53;

            // 
            // labelX69
            // 
            this.labelX69.AutoSize = true;
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            this.labelX69.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX69.Location = new System.Drawing.Point(522, 78);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(85, 17);
            this.labelX69.TabIndex = 45;
            this.labelX69.Text = "ประเภทโรครอง :";

            // 
            // txtOOPDR
            // 
            this.txtOOPDR.Border.Class = "TextBoxBorder";
            this.txtOOPDR.Location = new System.Drawing.Point(691, 22);
            this.txtOOPDR.MaxLength = 6;
            this.txtOOPDR.Name = "txtOOPDR";
            this.txtOOPDR.Size = new System.Drawing.Size(100, 22);
            this.txtOOPDR.TabIndex = 31;
            // 
            // tabOOP
            // 
            this.tabOOP.AttachedControl = this.tabControlPanel2;
            this.tabOOP.Name = "tabOOP";
            this.tabOOP.Text = "การผ่าตัด/หัตถการ";
            this.tabOOP.Click += new System.EventHandler(this.tabOOP_Click);

            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pnlCHA);
            this.tabControlPanel3.Controls.Add(this.pnlCHA9);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(996, 318);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabCHA;

            // 
            // pnlCHA
            // 
            this.pnlCHA.BackColor = System.Drawing.Color.Transparent;
            this.pnlCHA.Controls.Add(this.labelX39);
            this.pnlCHA.Controls.Add(this.btnDiscount);
            this.pnlCHA.Controls.Add(this.lblDiscountValue);
            this.pnlCHA.Controls.Add(this.labelX38);
            this.pnlCHA.Controls.Add(this.txtDiscount);
            this.pnlCHA.Controls.Add(this.lblDiscount);
            this.pnlCHA.Controls.Add(this.labelX37);
            this.pnlCHA.Controls.Add(this.txtOPDMemo);
            this.pnlCHA.Controls.Add(this.labelX34);
            this.pnlCHA.Controls.Add(this.txt14_2);
            this.pnlCHA.Controls.Add(this.txt14_1);
            this.pnlCHA.Controls.Add(this.txtTotalNotOpen);
            this.pnlCHA.Controls.Add(this.txtTotalOpen);
            this.pnlCHA.Controls.Add(this.labelX19);
            this.pnlCHA.Controls.Add(this.labelX74);
            this.pnlCHA.Controls.Add(this.labelX27);
            this.pnlCHA.Controls.Add(this.txt9_1);
            this.pnlCHA.Controls.Add(this.txtPRBAmount);
            this.pnlCHA.Controls.Add(this.txt1_2);
            this.pnlCHA.Controls.Add(this.labelX70);
            this.pnlCHA.Controls.Add(this.txt8_1);
            this.pnlCHA.Controls.Add(this.txt7_1);
            this.pnlCHA.Controls.Add(this.labelX25);
            this.pnlCHA.Controls.Add(this.txt2_2);
            this.pnlCHA.Controls.Add(this.labelX26);
            this.pnlCHA.Controls.Add(this.txt6_1);
            this.pnlCHA.Controls.Add(this.txt13_2);
            this.pnlCHA.Controls.Add(this.txt10_1);
            this.pnlCHA.Controls.Add(this.labelX33);
            this.pnlCHA.Controls.Add(this.txt5_1);
            this.pnlCHA.Controls.Add(this.txt12_2);
            this.pnlCHA.Controls.Add(this.labelX28);
            this.pnlCHA.Controls.Add(this.labelX29);
            this.pnlCHA.Controls.Add(this.txt11_2);
            this.pnlCHA.Controls.Add(this.txt2_1);
            this.pnlCHA.Controls.Add(this.labelX31);
            this.pnlCHA.Controls.Add(this.txt5_2);
            this.pnlCHA.Controls.Add(this.txt13_1);
            this.pnlCHA.Controls.Add(this.txt11_1);
            this.pnlCHA.Controls.Add(this.txt10_2);
            this.pnlCHA.Controls.Add(this.txt1_1);
            this.pnlCHA.Controls.Add(this.labelX32);
            this.pnlCHA.Controls.Add(this.txt6_2);
            this.pnlCHA.Controls.Add(this.labelX30);
            this.pnlCHA.Controls.Add(this.btnCHA9);
            this.pnlCHA.Controls.Add(this.txt9_2);
            this.pnlCHA.Controls.Add(this.txt7_2);
            this.pnlCHA.Controls.Add(this.labelX21);
            this.pnlCHA.Controls.Add(this.txt12_1);
            this.pnlCHA.Controls.Add(this.txt8_2);
            this.pnlCHA.Controls.Add(this.labelX20);
            this.pnlCHA.Controls.Add(this.labelX22);
            this.pnlCHA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCHA.Location = new System.Drawing.Point(1, 1);
            this.pnlCHA.Name = "pnlCHA";
            this.pnlCHA.Size = new System.Drawing.Size(994, 316);
            this.pnlCHA.TabIndex = 257;

            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX39.Location = new System.Drawing.Point(745, 290);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(77, 17);
            this.labelX39.TabIndex = 269;
            this.labelX39.Text = "จำนวนส่วนลด";

            // 
            // btnDiscount
            // 
            this.btnDiscount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDiscount.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDiscount.Location = new System.Drawing.Point(642, 285);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(85, 22);
            this.btnDiscount.TabIndex = 268;
            this.btnDiscount.Text = "คำนวณส่วนลด";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);

            // 
            // lblDiscountValue
            // 
            this.lblDiscountValue.AutoSize = true;
            this.lblDiscountValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDiscountValue.ForeColor = System.Drawing.Color.Red;
            this.lblDiscountValue.Location = new System.Drawing.Point(828, 290);
            this.lblDiscountValue.Name = "lblDiscountValue";
            this.lblDiscountValue.Size = new System.Drawing.Size(10, 17);
            this.lblDiscountValue.TabIndex = 267;
            this.lblDiscountValue.Text = "0";

            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX38.Location = new System.Drawing.Point(619, 290);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(17, 17);
            this.labelX38.TabIndex = 266;
            this.labelX38.Text = "%";

            // 
            // txtDiscount
            // 
            this.txtDiscount.Border.Class = "TextBoxBorder";
            this.txtDiscount.Location = new System.Drawing.Point(568, 286);
            this.txtDiscount.MaxLength = 2;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(45, 22);
            this.txtDiscount.TabIndex = 265;
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);

            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDiscount.Location = new System.Drawing.Point(521, 290);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(41, 17);
            this.lblDiscount.TabIndex = 264;
            this.lblDiscount.Text = "ส่วนลด";

            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX37.Location = new System.Drawing.Point(630, 28);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(228, 17);
            this.labelX37.TabIndex = 263;
            this.labelX37.Text = "รายละเอียดค่าบริการและการรักษาเพิ่มเติม";

            // 
            // txtOPDMemo
            // 
            this.txtOPDMemo.Border.Class = "TextBoxBorder";
            this.txtOPDMemo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtOPDMemo.Location = new System.Drawing.Point(630, 51);
            this.txtOPDMemo.MaxLength = 500;
            this.txtOPDMemo.Multiline = true;
            this.txtOPDMemo.Name = "txtOPDMemo";
            this.txtOPDMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOPDMemo.Size = new System.Drawing.Size(348, 180);
            this.txtOPDMemo.TabIndex = 262;

            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.Location = new System.Drawing.Point(27, 246);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(213, 17);
            this.labelX34.TabIndex = 261;
            this.labelX34.Text = "11. ค่าธรรมเนียม/ค่าบุคลากรทางการแพทย์";

            // 
            // txt14_2
            // 
            this.txt14_2.Border.Class = "TextBoxBorder";
            this.txt14_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt14_2.Location = new System.Drawing.Point(416, 243);
            this.txt14_2.MaxLength = 9;
            this.txt14_2.Name = "txt14_2";
            this.txt14_2.Size = new System.Drawing.Size(99, 22);
            this.txt14_2.TabIndex = 260;
            this.txt14_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt14_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt14_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt14_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt14_1
            // 
            this.txt14_1.Border.Class = "TextBoxBorder";
            this.txt14_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt14_1.Location = new System.Drawing.Point(307, 243);
            this.txt14_1.MaxLength = 9;
            this.txt14_1.Name = "txt14_1";
            this.txt14_1.Size = new System.Drawing.Size(99, 22);
            this.txt14_1.TabIndex = 259;
            this.txt14_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt14_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt14_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt14_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txtTotalNotOpen
            // 
            this.txtTotalNotOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalNotOpen.Border.Class = "TextBoxBorder";
            this.txtTotalNotOpen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTotalNotOpen.Location = new System.Drawing.Point(416, 287);
            this.txtTotalNotOpen.Name = "txtTotalNotOpen";
            this.txtTotalNotOpen.ReadOnly = true;
            this.txtTotalNotOpen.Size = new System.Drawing.Size(99, 22);
            this.txtTotalNotOpen.TabIndex = 104;
            this.txtTotalNotOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNotOpen.Leave += new System.EventHandler(this.txtTotalNotOpen_Leave);

            // 
            // txtTotalOpen
            // 
            this.txtTotalOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalOpen.Border.Class = "TextBoxBorder";
            this.txtTotalOpen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTotalOpen.Location = new System.Drawing.Point(307, 287);
            this.txtTotalOpen.Name = "txtTotalOpen";
            this.txtTotalOpen.ReadOnly = true;
            this.txtTotalOpen.Size = new System.Drawing.Size(99, 22);
            this.txtTotalOpen.TabIndex = 103;
            this.txtTotalOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX19.Location = new System.Drawing.Point(280, 290);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(23, 17);
            this.labelX19.TabIndex = 253;
            this.labelX19.Text = "รวม";

            // 
            // labelX74
            // 
            this.labelX74.AutoSize = true;
            this.labelX74.Location = new System.Drawing.Point(27, 26);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(168, 17);
            this.labelX74.TabIndex = 182;
            this.labelX74.Text = "1. อวัยวะเทียม/อุปกรณ์บำรุงรักษา";

            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.Location = new System.Drawing.Point(27, 270);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(99, 17);
            this.labelX27.TabIndex = 206;
            this.labelX27.Text = "12. บำบัดรักษาอื่นๆ";

            // 
            // txt9_1
            // 
            this.txt9_1.Border.Class = "TextBoxBorder";
            this.txt9_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt9_1.Location = new System.Drawing.Point(307, 155);
            this.txt9_1.MaxLength = 9;
            this.txt9_1.Name = "txt9_1";
            this.txt9_1.Size = new System.Drawing.Size(99, 22);
            this.txt9_1.TabIndex = 52;
            this.txt9_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt9_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt9_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt9_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txtPRBAmount
            // 
            this.txtPRBAmount.Border.Class = "TextBoxBorder";
            this.txtPRBAmount.Location = new System.Drawing.Point(137, 287);
            this.txtPRBAmount.MaxLength = 6;
            this.txtPRBAmount.Name = "txtPRBAmount";
            this.txtPRBAmount.Size = new System.Drawing.Size(99, 22);
            this.txtPRBAmount.TabIndex = 102;
            this.txtPRBAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);

            // 
            // txt1_2
            // 
            this.txt1_2.Border.Class = "TextBoxBorder";
            this.txt1_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt1_2.Location = new System.Drawing.Point(416, 23);
            this.txt1_2.MaxLength = 9;
            this.txt1_2.Name = "txt1_2";
            this.txt1_2.Size = new System.Drawing.Size(99, 22);
            this.txt1_2.TabIndex = 36;
            this.txt1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt1_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt1_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX70
            // 
            this.labelX70.AutoSize = true;
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX70.Location = new System.Drawing.Point(27, 290);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(115, 17);
            this.labelX70.TabIndex = 41;
            this.labelX70.Text = "เบิกจาก พรบ. รถยนต์ :";

            // 
            // txt8_1
            // 
            this.txt8_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt8_1.Border.Class = "TextBoxBorder";
            this.txt8_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt8_1.Location = new System.Drawing.Point(307, 133);
            this.txt8_1.MaxLength = 9;
            this.txt8_1.Name = "txt8_1";
            this.txt8_1.ReadOnly = true;
            this.txt8_1.Size = new System.Drawing.Size(99, 22);
            this.txt8_1.TabIndex = 49;
            this.txt8_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txt7_1
            // 
            this.txt7_1.Border.Class = "TextBoxBorder";
            this.txt7_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt7_1.Location = new System.Drawing.Point(307, 111);
            this.txt7_1.MaxLength = 9;
            this.txt7_1.Name = "txt7_1";
            this.txt7_1.Size = new System.Drawing.Size(99, 22);
            this.txt7_1.TabIndex = 47;
            this.txt7_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt7_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt7_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt7_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.Location = new System.Drawing.Point(27, 224);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(122, 17);
            this.labelX25.TabIndex = 205;
            this.labelX25.Text = "10. บริการทางทันตกรรม";

            // 
            // txt2_2
            // 
            this.txt2_2.Border.Class = "TextBoxBorder";
            this.txt2_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt2_2.Location = new System.Drawing.Point(416, 45);
            this.txt2_2.MaxLength = 9;
            this.txt2_2.Name = "txt2_2";
            this.txt2_2.Size = new System.Drawing.Size(99, 22);
            this.txt2_2.TabIndex = 38;
            this.txt2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt2_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt2_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt2_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.Location = new System.Drawing.Point(27, 202);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(141, 17);
            this.labelX26.TabIndex = 204;
            this.labelX26.Text = "9. ค่าบริการทางการพยาบาล";

            // 
            // txt6_1
            // 
            this.txt6_1.Border.Class = "TextBoxBorder";
            this.txt6_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt6_1.Location = new System.Drawing.Point(307, 89);
            this.txt6_1.MaxLength = 9;
            this.txt6_1.Name = "txt6_1";
            this.txt6_1.Size = new System.Drawing.Size(99, 22);
            this.txt6_1.TabIndex = 45;
            this.txt6_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt6_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt6_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt6_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt13_2
            // 
            this.txt13_2.Border.Class = "TextBoxBorder";
            this.txt13_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt13_2.Location = new System.Drawing.Point(416, 265);
            this.txt13_2.MaxLength = 9;
            this.txt13_2.Name = "txt13_2";
            this.txt13_2.Size = new System.Drawing.Size(99, 22);
            this.txt13_2.TabIndex = 101;
            this.txt13_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt13_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt13_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt10_1
            // 
            this.txt10_1.Border.Class = "TextBoxBorder";
            this.txt10_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt10_1.Location = new System.Drawing.Point(307, 177);
            this.txt10_1.MaxLength = 9;
            this.txt10_1.Name = "txt10_1";
            this.txt10_1.Size = new System.Drawing.Size(99, 22);
            this.txt10_1.TabIndex = 54;
            this.txt10_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt10_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt10_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.Location = new System.Drawing.Point(27, 180);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(148, 17);
            this.labelX33.TabIndex = 203;
            this.labelX33.Text = "8. ทำหัตการและบริการวิสัญญี";

            // 
            // txt5_1
            // 
            this.txt5_1.Border.Class = "TextBoxBorder";
            this.txt5_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt5_1.Location = new System.Drawing.Point(307, 67);
            this.txt5_1.MaxLength = 9;
            this.txt5_1.Name = "txt5_1";
            this.txt5_1.Size = new System.Drawing.Size(99, 22);
            this.txt5_1.TabIndex = 43;
            this.txt5_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt5_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt5_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt12_2
            // 
            this.txt12_2.Border.Class = "TextBoxBorder";
            this.txt12_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt12_2.Location = new System.Drawing.Point(416, 221);
            this.txt12_2.MaxLength = 9;
            this.txt12_2.Name = "txt12_2";
            this.txt12_2.Size = new System.Drawing.Size(99, 22);
            this.txt12_2.TabIndex = 59;
            this.txt12_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt12_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt12_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt12_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.Location = new System.Drawing.Point(27, 158);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(187, 17);
            this.labelX28.TabIndex = 202;
            this.labelX28.Text = "7. อุปกรณ์และเครื่องมือทางการแพทย์";

            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.Location = new System.Drawing.Point(27, 136);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(157, 17);
            this.labelX29.TabIndex = 189;
            this.labelX29.Text = "6. ตรวจวินิจฉัยโดยวิธีพิเศษอื่นๆ";

            // 
            // txt11_2
            // 
            this.txt11_2.Border.Class = "TextBoxBorder";
            this.txt11_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt11_2.Location = new System.Drawing.Point(416, 199);
            this.txt11_2.MaxLength = 9;
            this.txt11_2.Name = "txt11_2";
            this.txt11_2.Size = new System.Drawing.Size(99, 22);
            this.txt11_2.TabIndex = 57;
            this.txt11_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt11_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt11_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt11_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt2_1
            // 
            this.txt2_1.Border.Class = "TextBoxBorder";
            this.txt2_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt2_1.Location = new System.Drawing.Point(307, 45);
            this.txt2_1.MaxLength = 9;
            this.txt2_1.Name = "txt2_1";
            this.txt2_1.Size = new System.Drawing.Size(99, 22);
            this.txt2_1.TabIndex = 37;
            this.txt2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt2_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt2_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt2_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.Location = new System.Drawing.Point(27, 114);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(168, 17);
            this.labelX31.TabIndex = 188;
            this.labelX31.Text = "5. ตรวจวินิจฉัยและรักษารังสีวิทยา";

            // 
            // txt5_2
            // 
            this.txt5_2.Border.Class = "TextBoxBorder";
            this.txt5_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt5_2.Location = new System.Drawing.Point(416, 67);
            this.txt5_2.MaxLength = 9;
            this.txt5_2.Name = "txt5_2";
            this.txt5_2.Size = new System.Drawing.Size(99, 22);
            this.txt5_2.TabIndex = 44;
            this.txt5_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt5_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt5_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt13_1
            // 
            this.txt13_1.Border.Class = "TextBoxBorder";
            this.txt13_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt13_1.Location = new System.Drawing.Point(307, 265);
            this.txt13_1.MaxLength = 9;
            this.txt13_1.Name = "txt13_1";
            this.txt13_1.Size = new System.Drawing.Size(99, 22);
            this.txt13_1.TabIndex = 100;
            this.txt13_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt13_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt13_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt11_1
            // 
            this.txt11_1.Border.Class = "TextBoxBorder";
            this.txt11_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt11_1.Location = new System.Drawing.Point(307, 199);
            this.txt11_1.MaxLength = 9;
            this.txt11_1.Name = "txt11_1";
            this.txt11_1.Size = new System.Drawing.Size(99, 22);
            this.txt11_1.TabIndex = 56;
            this.txt11_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt11_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt11_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt11_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt10_2
            // 
            this.txt10_2.Border.Class = "TextBoxBorder";
            this.txt10_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt10_2.Location = new System.Drawing.Point(416, 177);
            this.txt10_2.MaxLength = 9;
            this.txt10_2.Name = "txt10_2";
            this.txt10_2.Size = new System.Drawing.Size(99, 22);
            this.txt10_2.TabIndex = 55;
            this.txt10_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10_2.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt10_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt10_2.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // txt1_1
            // 
            this.txt1_1.Border.Class = "TextBoxBorder";
            this.txt1_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt1_1.Location = new System.Drawing.Point(307, 23);
            this.txt1_1.MaxLength = 9;
            this.txt1_1.Name = "txt1_1";
            this.txt1_1.Size = new System.Drawing.Size(99, 22);
            this.txt1_1.TabIndex = 35;
            this.txt1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1_1.Leave += new System.EventHandler(this.formatAmount_Leave);
            this.txt1_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txt1_1.TextChanged += new System.EventHandler(this.txtAmount_TextChange);

            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.Location = new System.Drawing.Point(27, 92);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(255, 17);
            this.labelX32.TabIndex = 187;
            this.labelX32.Text = "4. ตรวจวินิจฉัยทางเทคนิคการแพทย์และพยาธิวิทยา";

            // 
            // txt6_2
            // 
            this.txt6_2.Border.Class = "TextBoxBorder";
            this.txt6_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt6_2.Location = new System.Drawing.Point(416, 89);
            this.txt6_2.MaxLength = 9;
            this.txt6_2.Name = "txt6_2";
        }
    }
}
