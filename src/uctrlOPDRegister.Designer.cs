using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OPRefer
{
    public partial class uctrlOPDRegister : UserControl
    {
        private void InitializeDrugAndODXTabs()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            this.cboInitial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboInitial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInitial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboInitial.ItemHeight = 16;
            this.cboInitial.Items.AddRange(new object[] {
            this.initialItemA,
            this.initialItemB});
            this.cboInitial.Location = new System.Drawing.Point(142, 15);
            this.cboInitial.Name = "cboInitial";
            this.cboInitial.Size = new System.Drawing.Size(63, 22);
            this.cboInitial.TabIndex = 6;
            this.cboInitial.SelectedIndexChanged += new System.EventHandler(this.cboInitial_SelectedIndexChanged);
            //
            // initialItemA
            // 
            this.initialItemA.Text = "a";
            // 
            // initialItemB
            // 
            this.initialItemB.Text = "b";
            // 
            // txtHour
            // 
            this.txtHour.Border.Class = "TextBoxBorder";
            this.txtHour.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtHour.Location = new System.Drawing.Point(228, 84);
            this.txtHour.MaxLength = 2;
            this.txtHour.Name = "txtHour";
            this.txtHour.Size = new System.Drawing.Size(29, 22);
            this.txtHour.TabIndex = 17;
            this.txtHour.Leave += new System.EventHandler(this.txtHour_Leave);
            this.txtHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
            // 
            // txtHospMainName
            // 
            this.txtHospMainName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHospMainName.Border.Class = "TextBoxBorder";
            this.txtHospMainName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtHospMainName.Location = new System.Drawing.Point(651, 15);
            this.txtHospMainName.Name = "txtHospMainName";
            this.txtHospMainName.ReadOnly = true;
            this.txtHospMainName.Size = new System.Drawing.Size(128, 22);
            this.txtHospMainName.TabIndex = 12;
            this.txtHospMainName.TabStop = false;
            this.txtHospMainName.MouseEnter += new System.EventHandler(this.txtToolTip_MouseEnter);
            this.txtHospMainName.MouseLeave += new System.EventHandler(this.txtToolTip_MouseLeave);
            // 
            // txtDetail
            // 
            this.txtDetail.Border.Class = "TextBoxBorder";
            this.txtDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDetail.Location = new System.Drawing.Point(692, 84);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new System.Drawing.Size(144, 22);
            this.txtDetail.TabIndex = 24;
            // 
            // txtFName
            // 
            this.txtFName.Border.Class = "TextBoxBorder";
            this.txtFName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtFName.Location = new System.Drawing.Point(209, 15);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(106, 22);
            this.txtFName.TabIndex = 7;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX15.Location = new System.Drawing.Point(228, 66);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(26, 17);
            this.labelX15.TabIndex = 29;
            this.labelX15.Text = "เวลา";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX4.Location = new System.Drawing.Point(209, -3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(17, 17);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "ชื่อ";
            // 
            // txtLName
            // 
            this.txtLName.Border.Class = "TextBoxBorder";
            this.txtLName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtLName.Location = new System.Drawing.Point(319, 15);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(106, 22);
            this.txtLName.TabIndex = 8;
            // 
            // txtMin
            // 
            this.txtMin.Border.Class = "TextBoxBorder";
            this.txtMin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMin.Location = new System.Drawing.Point(261, 84);
            this.txtMin.MaxLength = 2;
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(29, 22);
            this.txtMin.TabIndex = 18;
            this.txtMin.Leave += new System.EventHandler(this.txtMin_Leave);
            this.txtMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX5.Location = new System.Drawing.Point(319, -3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(24, 17);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "สกุล";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX17.Location = new System.Drawing.Point(390, 66);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(63, 17);
            this.labelX17.TabIndex = 31;
            this.labelX17.Text = "รับส่งต่อจาก";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX6.Location = new System.Drawing.Point(431, -3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(22, 17);
            this.labelX6.TabIndex = 13;
            this.labelX6.Text = "เพศ";
            // 
            // cboSex
            // 
            this.cboSex.DisplayMember = "Text";
            this.cboSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboSex.ItemHeight = 16;
            this.cboSex.Location = new System.Drawing.Point(429, 15);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(55, 22);
            this.cboSex.TabIndex = 9;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX7.Location = new System.Drawing.Point(490, -3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(34, 17);
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "วันเกิด";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX9.Location = new System.Drawing.Point(585, -3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(92, 17);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "หน่วยบริการประจำ";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX12.Location = new System.Drawing.Point(782, -3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(102, 17);
            this.labelX12.TabIndex = 21;
            this.labelX12.Text = "หน่วยบริการรับส่งต่อ";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX24.Location = new System.Drawing.Point(257, 86);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(7, 17);
            this.labelX24.TabIndex = 211;
            this.labelX24.Text = ":";
            // 
            // rdoAE
            // 
            this.rdoAE.BackColor = System.Drawing.Color.Transparent;
            this.rdoAE.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoAE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdoAE.Location = new System.Drawing.Point(340, 84);
            this.rdoAE.Name = "rdoAE";
            this.rdoAE.Size = new System.Drawing.Size(45, 23);
            this.rdoAE.TabIndex = 20;
            this.rdoAE.Text = "A/E";
            this.rdoAE.CheckedChanged += new System.EventHandler(this.rdoAE_CheckedChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1024, 28);
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.MarginLeft = 5;
            this.panelEx2.TabIndex = 39;
            this.panelEx2.Text = "บันทึกข้อมูลผู้ป่วยนอก";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Location = new System.Drawing.Point(98, 528);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 117;
            this.btnClose.Text = "ยกเลิก";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.AntiAlias = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Location = new System.Drawing.Point(12, 528);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 116;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabOPD
            // 
            this.tabOPD.AntiAlias = true;
            this.tabOPD.BackColor = System.Drawing.Color.Transparent;
            this.tabOPD.CanReorderTabs = true;
            this.tabOPD.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.tabOPD.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.tabOPD.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.tabOPD.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.tabOPD.Controls.Add(this.tabControlPanel5);
            this.tabOPD.Controls.Add(this.tabControlPanel1);
            this.tabOPD.Controls.Add(this.tabControlPanel2);
            this.tabOPD.Controls.Add(this.tabControlPanel3);
            this.tabOPD.Controls.Add(this.tabControlPanel4);
            this.tabOPD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tabOPD.Location = new System.Drawing.Point(12, 180);
            this.tabOPD.Name = "tabOPD";
            this.tabOPD.SelectedTabFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tabOPD.SelectedTabIndex = 0;
            this.tabOPD.Size = new System.Drawing.Size(996, 342);
            this.tabOPD.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabOPD.TabIndex = 10;
            this.tabOPD.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tabOPD.Tabs.Add(this.tabODX);
            this.tabOPD.Tabs.Add(this.tabOOP);
            this.tabOPD.Tabs.Add(this.tabCHA);
            this.tabOPD.Tabs.Add(this.tabDrug);
            this.tabOPD.Tabs.Add(this.tabAttachFile);
            this.tabOPD.Text = "tabControl1";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.lblTotalDrug);
            this.tabControlPanel5.Controls.Add(this.chkRequest);
            this.tabControlPanel5.Controls.Add(this.txtDrugCode);
            this.tabControlPanel5.Controls.Add(this.btnDrugDel);
            this.tabControlPanel5.Controls.Add(this.btnDrugAdd);
            this.tabControlPanel5.Controls.Add(this.txtDrugPrice);
            this.tabControlPanel5.Controls.Add(this.txtDrugQTY);
            this.tabControlPanel5.Controls.Add(this.labelX43);
            this.tabControlPanel5.Controls.Add(this.labelX42);
            this.tabControlPanel5.Controls.Add(this.dgvDrug);
            this.tabControlPanel5.Controls.Add(this.txtDrugName);
            this.tabControlPanel5.Controls.Add(this.labelX41);
            this.tabControlPanel5.Controls.Add(this.txtTradeName);
            this.tabControlPanel5.Controls.Add(this.txtStdCode);
            this.tabControlPanel5.Controls.Add(this.labelX40);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(996, 318);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 6;
            this.tabControlPanel5.TabItem = this.tabDrug;
            // 
            // lblTotalDrug
            // 
            this.lblTotalDrug.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDrug.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTotalDrug.Location = new System.Drawing.Point(607, 288);
            this.lblTotalDrug.Name = "lblTotalDrug";
            this.lblTotalDrug.Size = new System.Drawing.Size(357, 16);
            this.lblTotalDrug.TabIndex = 58;
            this.lblTotalDrug.Text = "ราคายาทั้งหมด : -";
            this.lblTotalDrug.TextAlignment = StringAlignment.Far;
            // 
            // chkRequest
            // 
            this.chkRequest.BackColor = System.Drawing.Color.Transparent;
            this.chkRequest.Location = new System.Drawing.Point(723, 67);
            this.chkRequest.Name = "chkRequest";
            this.chkRequest.Size = new System.Drawing.Size(75, 23);
            this.chkRequest.TabIndex = 32;
            this.chkRequest.Text = "ไม่ขอเบิก";
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.AutoCompleteMode = AutoCompleteMode.None;
            this.txtDrugCode.AutoCompleteSource = AutoCompleteSource.None;
            this.txtDrugCode.BackgroundStyle.Class = "TextBoxBorder";
            this.txtDrugCode.ButtonCustom.Visible = true;
            this.txtDrugCode.CharacterCasing = CharacterCasing.Normal;
            this.txtDrugCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDrugCode.Location = new System.Drawing.Point(205, 40);
            this.txtDrugCode.MaxLength = 24;
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.Size = new System.Drawing.Size(205, 22);
            this.txtDrugCode.TabIndex = 29;
            this.txtDrugCode.Text = "";
            this.txtDrugCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDrugCode.Enter += new System.EventHandler(this.control_Enter);
            this.txtDrugCode.Leave += new System.EventHandler(this.txtDrugCode_Leave);
            this.txtDrugCode.ButtonCustomClick += new System.EventHandler(this.txtDrugCode_ButtonCustomClick);
            // 
            // btnDrugDel
            // 
            this.btnDrugDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDrugDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDrugDel.Location = new System.Drawing.Point(889, 68);
            this.btnDrugDel.Name = "btnDrugDel";
            this.btnDrugDel.Size = new System.Drawing.Size(75, 23);
            this.btnDrugDel.TabIndex = 57;
            this.btnDrugDel.Text = "ลบ";
            this.btnDrugDel.Click += new System.EventHandler(this.btnDrugDel_Click);
            // 
            // btnDrugAdd
            // 
            this.btnDrugAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDrugAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDrugAdd.Location = new System.Drawing.Point(808, 69);
            this.btnDrugAdd.Name = "btnDrugAdd";
            this.btnDrugAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDrugAdd.TabIndex = 33;
            this.btnDrugAdd.Text = "เพิ่ม";
            this.btnDrugAdd.Click += new System.EventHandler(this.btnDrugAdd_Click);
            // 
            // txtDrugPrice
            // 
            this.txtDrugPrice.Border.Class = "TextBoxBorder";
            this.txtDrugPrice.Location = new System.Drawing.Point(512, 68);
            this.txtDrugPrice.MaxLength = 9;
            this.txtDrugPrice.Name = "txtDrugPrice";
            this.txtDrugPrice.Size = new System.Drawing.Size(205, 22);
            this.txtDrugPrice.TabIndex = 31;
            this.txtDrugPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DoubleKeyPress);
            // 
            // txtDrugQTY
            // 
            this.txtDrugQTY.Border.Class = "TextBoxBorder";
            this.txtDrugQTY.Location = new System.Drawing.Point(205, 68);
            this.txtDrugQTY.MaxLength = 6;
            this.txtDrugQTY.Name = "txtDrugQTY";
            this.txtDrugQTY.Size = new System.Drawing.Size(205, 22);
            this.txtDrugQTY.TabIndex = 30;
            this.txtDrugQTY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NumberKeyPress);
            // 
            // labelX43
            // 
            this.labelX43.AutoSize = true;
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX43.Location = new System.Drawing.Point(416, 68);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(90, 17);
            this.labelX43.TabIndex = 54;
            this.labelX43.Text = "ราคายาต่อหน่วย :";
            // 
            // labelX42
            // 
            this.labelX42.AutoSize = true;
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX42.Location = new System.Drawing.Point(20, 68);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(105, 17);
            this.labelX42.TabIndex = 53;
            this.labelX42.Text = "จำนวนหน่วยของยา :";
            // 
            // dgvDrug
            // 
            this.dgvDrug.AllowDrop = true;
            this.dgvDrug.AllowUserToAddRows = false;
            this.dgvDrug.AllowUserToDeleteRows = false;
            this.dgvDrug.AllowUserToResizeColumns = false;
            this.dgvDrug.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgvDrug.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.drugTYPE_NAME,
            this.drugDRUG_QTY,
            this.drugDRUG_PRICE,
            this.drugTOTAL,
            this.drugDRUG_NAME,
            this.drugTXID,
            this.drugSTD_CODE_KEY,
            this.drugSTATUS_ID,
            this.drugLAST_UPDATE,
            this.drugUSER_UPDATE,
            this.drugTYPE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDrug.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDrug.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDrug.Location = new System.Drawing.Point(19, 98);
            this.dgvDrug.MultiSelect = false;
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.RowHeadersVisible = false;
            this.dgvDrug.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrug.RowTemplate.Height = 21;
            this.dgvDrug.SelectAllSignVisible = false;
            this.dgvDrug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrug.ShowCellErrors = false;
            this.dgvDrug.ShowCellToolTips = false;
            this.dgvDrug.ShowEditingIcon = false;
            this.dgvDrug.ShowRowErrors = false;
            this.dgvDrug.Size = new System.Drawing.Size(945, 182);
            this.dgvDrug.TabIndex = 35;
            this.dgvDrug.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrug_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "STD_CODE";
            this.dataGridViewTextBoxColumn1.HeaderText = "รหัสยามาตรฐาน";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DRUG_CODE";
            this.dataGridViewTextBoxColumn2.HeaderText = "รหัสยา (หน่วยบริการ)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NAME";
            this.dataGridViewTextBoxColumn3.HeaderText = "ชื่อยา";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 340;
            // 
            // drugTYPE_NAME
            // 
            this.drugTYPE_NAME.DataPropertyName = "TYPE_NAME";
            this.drugTYPE_NAME.HeaderText = "ประเภท";
            this.drugTYPE_NAME.Name = "drugTYPE_NAME";
            this.drugTYPE_NAME.ReadOnly = true;
            // 
            // drugDRUG_QTY
            // 
            this.drugDRUG_QTY.DataPropertyName = "QTY";
            this.drugDRUG_QTY.HeaderText = "จำนวนหน่วยของยา";
            this.drugDRUG_QTY.Name = "drugDRUG_QTY";
            this.drugDRUG_QTY.ReadOnly = true;
            this.drugDRUG_QTY.Width = 125;
            // 
            // drugDRUG_PRICE
            // 
            this.drugDRUG_PRICE.DataPropertyName = "PRICE";
            this.drugDRUG_PRICE.HeaderText = "ราคายาต่อหน่วย";
            this.drugDRUG_PRICE.Name = "drugDRUG_PRICE";
            this.drugDRUG_PRICE.ReadOnly = true;
            this.drugDRUG_PRICE.Width = 115;
            // 
            // drugTOTAL
            // 
            this.drugTOTAL.DataPropertyName = "TOTAL";
            this.drugTOTAL.HeaderText = "ราคารวม";
            this.drugTOTAL.Name = "drugTOTAL";
            this.drugTOTAL.ReadOnly = true;
            // 
            // drugDRUG_NAME
            // 
            this.drugDRUG_NAME.DataPropertyName = "DRUG_NAME";
            this.drugDRUG_NAME.HeaderText = "DRUG_NAME";
            this.drugDRUG_NAME.Name = "drugDRUG_NAME";
            this.drugDRUG_NAME.Visible = false;
            // 
            // drugTXID
            // 
            this.drugTXID.DataPropertyName = "TXID";
            this.drugTXID.HeaderText = "TXID";
            this.drugTXID.Name = "drugTXID";
            this.drugTXID.Visible = false;
            // 
            // drugSTD_CODE_KEY
            // 
            this.drugSTD_CODE_KEY.DataPropertyName = "STD_CODE_ID";
            this.drugSTD_CODE_KEY.HeaderText = "STD_CODE_ID";
            this.drugSTD_CODE_KEY.Name = "drugSTD_CODE_KEY";
            this.drugSTD_CODE_KEY.Visible = false;
            // 
            // drugSTATUS_ID
            // 
            this.drugSTATUS_ID.DataPropertyName = "STATUS_ID";
            this.drugSTATUS_ID.HeaderText = "STATUS_ID";
            this.drugSTATUS_ID.Name = "drugSTATUS_ID";
            this.drugSTATUS_ID.Visible = false;
            // 
            // drugLAST_UPDATE
            // 
            this.drugLAST_UPDATE.DataPropertyName = "LAST_UPDATE";
            this.drugLAST_UPDATE.HeaderText = "LAST_UPDATE";
            this.drugLAST_UPDATE.Name = "drugLAST_UPDATE";
            this.drugLAST_UPDATE.Visible = false;
            // 
            // drugUSER_UPDATE
            // 
            this.drugUSER_UPDATE.DataPropertyName = "USER_UPDATE";
            this.drugUSER_UPDATE.HeaderText = "USER_UPDATE";
            this.drugUSER_UPDATE.Name = "drugUSER_UPDATE";
            this.drugUSER_UPDATE.Visible = false;
            // 
            // drugTYPE
            // 
            this.drugTYPE.DataPropertyName = "TYPE";
            this.drugTYPE.HeaderText = "TYPE";
            this.drugTYPE.Name = "drugTYPE";
            this.drugTYPE.Visible = false;
            // 
            // txtDrugName
            // 
            this.txtDrugName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDrugName.Border.Class = "TextBoxBorder";
            this.txtDrugName.Location = new System.Drawing.Point(416, 41);
            this.txtDrugName.MaxLength = 100;
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(441, 22);
            this.txtDrugName.TabIndex = 51;
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX41.Location = new System.Drawing.Point(19, 41);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(180, 17);
            this.labelX41.TabIndex = 51;
            this.labelX41.Text = "รหัสยาและเวชภัณฑ์ (หน่วยบริการ) :";
            // 
            // txtTradeName
            // 
            this.txtTradeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTradeName.Border.Class = "TextBoxBorder";
            this.txtTradeName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTradeName.Location = new System.Drawing.Point(416, 13);
            this.txtTradeName.Name = "txtTradeName";
            this.txtTradeName.ReadOnly = true;
            this.txtTradeName.Size = new System.Drawing.Size(441, 22);
            this.txtTradeName.TabIndex = 50;
            this.txtTradeName.TabStop = false;
            // 
            // txtStdCode
            // 
            this.txtStdCode.AutoCompleteMode = AutoCompleteMode.None;
            this.txtStdCode.AutoCompleteSource = AutoCompleteSource.None;
            this.txtStdCode.BackgroundStyle.Class = "TextBoxBorder";
            this.txtStdCode.ButtonCustom.Visible = true;
            this.txtStdCode.CharacterCasing = CharacterCasing.Normal;
            this.txtStdCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtStdCode.Location = new System.Drawing.Point(205, 13);
            this.txtStdCode.MaxLength = 24;
            this.txtStdCode.Name = "txtStdCode";
            this.txtStdCode.Size = new System.Drawing.Size(205, 22);
            this.txtStdCode.TabIndex = 28;
            this.txtStdCode.Text = "";
            this.txtStdCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStdCode.Enter += new System.EventHandler(this.control_Enter);
            this.txtStdCode.Leave += new System.EventHandler(this.txtStdCode_Leave);
            this.txtStdCode.ButtonCustomClick += new System.EventHandler(this.txtStdCode_ButtonCustomClick);
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX40.Location = new System.Drawing.Point(20, 13);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(89, 17);
            this.labelX40.TabIndex = 48;
            this.labelX40.Text = "รหัสยามาตรฐาน :";
            // 
            // tabDrug
            // 
            this.tabDrug.AttachedControl = this.tabControlPanel5;
            this.tabDrug.Name = "tabDrug";
            this.tabDrug.Text = "ข้อมูลยาและเวชภัณฑ์";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.AllowDrop = true;
            this.tabControlPanel1.Controls.Add(this.txtODXMain);
            this.tabControlPanel1.Controls.Add(this.cboODXSubType);
            this.tabControlPanel1.Controls.Add(this.txtODXSubName);
            this.tabControlPanel1.Controls.Add(this.txtODXMainName);
            this.tabControlPanel1.Controls.Add(this.txtODXSub);
            this.tabControlPanel1.Controls.Add(this.btnODXSubDelete);
            this.tabControlPanel1.Controls.Add(this.btnODXSubAdd);
            this.tabControlPanel1.Controls.Add(this.dgvODX);
            this.tabControlPanel1.Controls.Add(this.txtODXSubDR);
            this.tabControlPanel1.Controls.Add(this.labelX11);
            this.tabControlPanel1.Controls.Add(this.lbID);
            this.tabControlPanel1.Controls.Add(this.labelX10);
            this.tabControlPanel1.Controls.Add(this.labelX8);
            this.tabControlPanel1.Controls.Add(this.labelX1);
            this.tabControlPanel1.Controls.Add(this.txtODXMainDR);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(996, 318);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabODX;
            // 
            // txtODXMain
            // 
            this.txtODXMain.AutoCompleteMode = AutoCompleteMode.None;
            this.txtODXMain.AutoCompleteSource = AutoCompleteSource.None;
            this.txtODXMain.BackgroundStyle.Class = "TextBoxBorder";
            this.txtODXMain.ButtonCustom.Visible = true;
            this.txtODXMain.CharacterCasing = CharacterCasing.Normal;
            this.txtODXMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtODXMain.Location = new System.Drawing.Point(123, 20);
            this.txtODXMain.MaxLength = 5;
            this.txtODXMain.Name = "txtODXMain";
            this.txtODXMain.Size = new System.Drawing.Size(64, 22);
            this.txtODXMain.TabIndex = 26;
            this.txtODXMain.Text = "";
            this.txtODXMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtODXMain.Enter += new System.EventHandler(this.control_Enter);
            this.txtODXMain.Leave += new System.EventHandler(this.txtODXMain_Leave);
            this.txtODXMain.ButtonCustomClick += new System.EventHandler(this.txtODXMain_ButtonCustomClick);
            // 
            // cboODXSubType
            // 
            this.cboODXSubType.DisplayMember = "Text";
            this.cboODXSubType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboODXSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboODXSubType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboODXSubType.ItemHeight = 16;
            this.cboODXSubType.Location = new System.Drawing.Point(712, 55);
            this.cboODXSubType.Name = "cboODXSubType";
            this.cboODXSubType.Size = new System.Drawing.Size(87, 22);
            this.cboODXSubType.TabIndex = 32;
            // 
            // txtODXSubName
            // 
            this.txtODXSubName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtODXSubName.Border.Class = "TextBoxBorder";
            this.txtODXSubName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtODXSubName.Location = new System.Drawing.Point(196, 55);
            this.txtODXSubName.Name = "txtODXSubName";
            this.txtODXSubName.ReadOnly = true;
            this.txtODXSubName.Size = new System.Drawing.Size(211, 22);
            this.txtODXSubName.TabIndex = 30;
            this.txtODXSubName.TabStop = false;
            // 
            // txtODXMainName
            // 
            this.txtODXMainName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtODXMainName.Border.Class = "TextBoxBorder";
            this.txtODXMainName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtODXMainName.Location = new System.Drawing.Point(196, 20);
            this.txtODXMainName.Name = "txtODXMainName";
            this.txtODXMainName.ReadOnly = true;
            this.txtODXMainName.Size = new System.Drawing.Size(211, 22);
            this.txtODXMainName.TabIndex = 27;
            this.txtODXMainName.TabStop = false;
            // 
            // txtODXSub
            // 
            this.txtODXSub.AutoCompleteMode = AutoCompleteMode.None;
            this.txtODXSub.AutoCompleteSource = AutoCompleteSource.None;
            this.txtODXSub.BackgroundStyle.Class = "TextBoxBorder";
            this.txtODXSub.ButtonCustom.Visible = true;
            this.txtODXSub.CharacterCasing = CharacterCasing.Normal;
            this.txtODXSub.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtODXSub.Location = new System.Drawing.Point(123, 55);
            this.txtODXSub.MaxLength = 5;
            this.txtODXSub.Name = "txtODXSub";
            this.txtODXSub.Size = new System.Drawing.Size(64, 22);
            this.txtODXSub.TabIndex = 29;
            this.txtODXSub.Text = "";
            this.txtODXSub.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtODXSub.Enter += new System.EventHandler(this.control_Enter);
            this.txtODXSub.Leave += new System.EventHandler(this.txtODXSub_Leave);
            this.txtODXSub.ButtonCustomClick += new System.EventHandler(this.txtODXSub_ButtonCustomClick);
            // 
            // btnODXSubDelete
            // 
            this.btnODXSubDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnODXSubDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnODXSubDelete.Location = new System.Drawing.Point(898, 55);
            this.btnODXSubDelete.Name = "btnODXSubDelete";
            this.btnODXSubDelete.Size = new System.Drawing.Size(75, 23);
            this.btnODXSubDelete.TabIndex = 34;
            this.btnODXSubDelete.Text = "ลบ";
            this.btnODXSubDelete.Click += new System.EventHandler(this.btnODXSubDelete_Click);
            this.btnODXSubDelete.Leave += new System.EventHandler(this.btnODXSubDelete_Leave);
            // 
            // btnODXSubAdd
            // 
            this.btnODXSubAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnODXSubAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnODXSubAdd.Location = new System.Drawing.Point(817, 55);
            this.btnODXSubAdd.Name = "btnODXSubAdd";
            this.btnODXSubAdd.Size = new System.Drawing.Size(75, 23);
            this.btnODXSubAdd.TabIndex = 33;
            this.btnODXSubAdd.Text = "เพิ่ม";
            this.btnODXSubAdd.Click += new System.EventHandler(this.btnODXSubAdd_Click);
            // 
            // dgvODX
            // 
            this.dgvODX.AllowDrop = true;
            this.dgvODX.AllowUserToAddRows = false;
            this.dgvODX.AllowUserToDeleteRows = false;
            this.dgvODX.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgvODX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvODX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvODX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDiagCode,
            this.dgvcDiagName,
            this.dgvcDiagTypeName,
            this.dgvcDRDX,
            this.dgvcDXTYPE,
            this.dgvcSTATUS_ID,
            this.dgvcLAST_UPDATE,
            this.dgvcUSER_UPDATE,
            this.dgvcTXID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvODX.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvODX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvODX.Location = new System.Drawing.Point(24, 97);
            this.dgvODX.MultiSelect = false;
            this.dgvODX.Name = "dgvODX";
            this.dgvODX.RowHeadersVisible = false;
            this.dgvODX.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvODX.RowTemplate.Height = 21;
            this.dgvODX.SelectAllSignVisible = false;
            this.dgvODX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvODX.ShowCellErrors = false;
            this.dgvODX.ShowCellToolTips = false;
            this.dgvODX.ShowEditingIcon = false;
            this.dgvODX.ShowRowErrors = false;
            this.dgvODX.Size = new System.Drawing.Size(949, 207);
            this.dgvODX.TabIndex = 28;
            // 
            // dgvcDiagCode
            // 
            this.dgvcDiagCode.DataPropertyName = "DIAG";
            this.dgvcDiagCode.HeaderText = "รหัสโรครอง";
            this.dgvcDiagCode.Name = "dgvcDiagCode";
            this.dgvcDiagCode.ReadOnly = true;
            this.dgvcDiagCode.Width = 120;
            // 
            // dgvcDiagName
            // 
            this.dgvcDiagName.DataPropertyName = "ICD_NAME";
            this.dgvcDiagName.HeaderText = "รายละเอียด";
            this.dgvcDiagName.Name = "dgvcDiagName";
            this.dgvcDiagName.ReadOnly = true;
            this.dgvcDiagName.Width = 550;
            // 
            // dgvcDiagTypeName
            // 
            this.dgvcDiagTypeName.DataPropertyName = "DXTYPE_NAME";
            this.dgvcDiagTypeName.HeaderText = "ประเภทโรครอง";
            this.dgvcDiagTypeName.Name = "dgvcDiagTypeName";
            this.dgvcDiagTypeName.ReadOnly = true;
            this.dgvcDiagTypeName.Width = 150;
            // 
            // dgvcDRDX
            // 
            this.dgvcDRDX.DataPropertyName = "DRDX";
            this.dgvcDRDX.HeaderText = "รหัสแพทย์";
            this.dgvcDRDX.Name = "dgvcDRDX";
            this.dgvcDRDX.ReadOnly = true;
            // 
            // dgvcDXTYPE
            // 
            this.dgvcDXTYPE.DataPropertyName = "DXTYPE";
            this.dgvcDXTYPE.HeaderText = "dxtype";
            this.dgvcDXTYPE.Name = "dgvcDXTYPE";
            this.dgvcDXTYPE.Visible = false;
            // 
            // dgvcSTATUS_ID
            // 
            this.dgvcSTATUS_ID.DataPropertyName = "STATUS_ID";
            this.dgvcSTATUS_ID.HeaderText = "statusId";
            this.dgvcSTATUS_ID.Name = "dgvcSTATUS_ID";
            this.dgvcSTATUS_ID.Visible = false;
            // 
            // dgvcLAST_UPDATE
            // 
            this.dgvcLAST_UPDATE.DataPropertyName = "LAST_UPDATE";
            this.dgvcLAST_UPDATE.HeaderText = "lastUpdate";
            this.dgvcLAST_UPDATE.Name = "dgvcLAST_UPDATE";
            this.dgvcLAST_UPDATE.Visible = false;
            // 
            // dgvcUSER_UPDATE
            // 
            this.dgvcUSER_UPDATE.DataPropertyName = "USER_UPDATE";
            this.dgvcUSER_UPDATE.HeaderText = "UserUpdate";
            this.dgvcUSER_UPDATE.Name = "dgvcUSER_UPDATE";
            this.dgvcUSER_UPDATE.Visible = false;
            // 
            // dgvcTXID
            // 
            this.dgvcTXID.DataPropertyName = "TXID";
            this.dgvcTXID.HeaderText = "dxTxId";
            this.dgvcTXID.Name = "dgvcTXID";
            this.dgvcTXID.Visible = false;
            // 
            // txtODXSubDR
            // 
            this.txtODXSubDR.Border.Class = "TextBoxBorder";
            this.txtODXSubDR.Location = new System.Drawing.Point(524, 55);
            this.txtODXSubDR.MaxLength = 6;
            this.txtODXSubDR.Name = "txtODXSubDR";
            this.txtODXSubDR.Size = new System.Drawing.Size(72, 22);
            this.txtODXSubDR.TabIndex = 31;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelX11.Location = new System.Drawing.Point(413, 58);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(97, 17);
            this.labelX11.TabIndex = 9;
            this.labelX11.Text = "รหัสแพทย์ผู้รักษา :";
            // 
            // lbID
            // 
            this.lbID.AutoSize = true;
        }
    }
}
