/*
 * Dialog for editing one existing drug. The caller sets DrugID before showing it, Load fills the
 * boxes from a DrugCode built with that id, and Save checks the input, then calls DrugCode.update.
 * A successful save closes with DialogResult.OK, while a failed update keeps the dialog open and
 * shows a message. Pressing Enter in any box moves focus to the next control.
 */
using System.Drawing;

namespace OPRefer
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDrugEdit : Office2007Form
    {
        private ButtonX btnClose;
        private ButtonX btnSave;
        private IContainer components;
        /// <summary>
        /// Must be set through DrugID before Load, because both bindData and saveData use it.
        /// </summary>
        private int fDrugID;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX lblDrugCode;
        private TextBoxX txtDrugCode;
        private TextBoxX txtDrugName;
        private TextBoxX txtPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtPrice = new TextBoxX();
            this.txtDrugName = new TextBoxX();
            this.txtDrugCode = new TextBoxX();
            this.btnClose = new ButtonX();
            this.btnSave = new ButtonX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.lblDrugCode = new LabelX();
            base.SuspendLayout();
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtPrice.Location = new Point(0x89, 0x57);
            this.txtPrice.MaxLength = 9;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(0xa6, 0x16);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.Enter += new EventHandler(this.txt_Enter);
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.txt_DoubleKeyPress);
            this.txtDrugName.Border.Class = "TextBoxBorder";
            this.txtDrugName.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtDrugName.Location = new Point(0x89, 0x3b);
            this.txtDrugName.MaxLength = 250;
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new Size(0xa6, 0x16);
            this.txtDrugName.TabIndex = 2;
            this.txtDrugName.Enter += new EventHandler(this.txt_Enter);
            this.txtDrugName.KeyPress += new KeyPressEventHandler(this.txt_KeyPress);
            this.txtDrugCode.Border.Class = "TextBoxBorder";
            this.txtDrugCode.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtDrugCode.Location = new Point(0x89, 0x1f);
            this.txtDrugCode.MaxLength = 50;
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.Size = new Size(0xa6, 0x16);
            this.txtDrugCode.TabIndex = 1;
            this.txtDrugCode.Enter += new EventHandler(this.txt_Enter);
            this.txtDrugCode.KeyPress += new KeyPressEventHandler(this.txt_KeyPress);
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.AntiAlias = true;
            this.btnClose.ColorTable = eButtonColor.BlueWithBackground;
            this.btnClose.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnClose.Location = new Point(0xdf, 0x7c);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 0x1a);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ปิด";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.AntiAlias = true;
            this.btnSave.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSave.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.btnSave.Location = new Point(0x89, 0x7c);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 0x1a);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.labelX2.AutoSize = true;
            this.labelX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelX2.Location = new Point(0x26, 0x57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x59, 0x12);
            this.labelX2.TabIndex = 0x1b;
            this.labelX2.Text = "ราคายาต่อหน่วย";
            this.labelX1.AutoSize = true;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelX1.Location = new Point(0x26, 0x3b);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x20, 0x12);
            this.labelX1.TabIndex = 0x1a;
            this.labelX1.Text = "ชื่อยา";
            this.lblDrugCode.AutoSize = true;
            this.lblDrugCode.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblDrugCode.Location = new Point(0x26, 0x1f);
            this.lblDrugCode.Name = "lblDrugCode";
            this.lblDrugCode.Size = new Size(0x27, 0x12);
            this.lblDrugCode.TabIndex = 0x19;
            this.lblDrugCode.Text = "รหัสยา";
            base.ClientSize = new Size(0x173, 0xb5);
            base.Controls.Add(this.txtPrice);
            base.Controls.Add(this.txtDrugName);
            base.Controls.Add(this.txtDrugCode);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.lblDrugCode);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDrugEdit";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "แก้ไขข้อมูลยาและเวชภัณฑ์ (หน่วยบริการ)";
            base.Load += new EventHandler(this.frmDrugEdit_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public int DrugID
        {
            get
            {
                return this.fDrugID;
            }
            set
            {
                this.fDrugID = value;
            }
        }

        public frmDrugEdit()
        {
            this.InitializeComponent();
        }

        private void bindData(int DrugID)
        {
            DrugCode dc = new DrugCode(DrugID);
            this.txtDrugCode.Text = dc.DCode;
            this.txtDrugName.Text = dc.DrugName;
            this.txtPrice.Text = Util. formatCurrency(dc.Price);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Returns true when there is a problem, listing every missing item in one message. An
        /// empty price adds a line and so blocks the save, even though isSucess stays true. The
        /// duplicate line is added only when both code and name are filled.
        /// </summary>
        private bool isError()
        {
            string msg = "";
           bool isSucess = true;
            if (string.IsNullOrEmpty(this.txtDrugCode.Text))
            {
                msg = msg + "  - รหัสยา\n";
                isSucess = false;
            }
            if (string.IsNullOrEmpty(this.txtDrugName.Text))
            {
                msg = msg + "  - ชื่อยา\n";
                isSucess = false;
            }
            if (string.IsNullOrEmpty(this.txtPrice.Text))
            {
                msg = msg + "  - ราคายาต่อหน่วย\n";
            }

            // Excludes this drug's own id, so keeping the same code and name is allowed.
            DrugCode dc = new DrugCode();
            if (dc.isDrugCode(fDrugID, txtDrugCode.Text, txtDrugName.Text))
            {
                if (isSucess)
                {
                    msg += "  - รหัสยาซ้ำ\n";
                }
            }

            if (!string.IsNullOrEmpty(msg))
            {
                MyMessageBox.Show( "กรุณากรอกข้อมูลดังนี้\n" + msg, "OPRefer", MessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a new DrugCode from the boxes and updates the fDrugID row; true only when at
        /// least one row changed.
        /// </summary>
        private bool saveData()
        {
            DrugCode dc = new DrugCode();
             
            dc.DCode =  this. txtDrugCode.Text;
            dc.DrugName  =  this.txtDrugName.Text;
            dc.Price  = Util.toDouble( this.txtPrice.Text);
            if (dc.update(fDrugID, Session.LoggedUser.UserID) > 0)
            {
                return true;
            }
            return false;
        }

        private void txt_DoubleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, backspace and '.'. Enter is blocked here too, then turned into
            // Tab below.
            if (((!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')) && (e.KeyChar != '.')))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            TextBoxX txt = (TextBoxX)sender;
            // Selects all the text on focus, so typing replaces the old value.
            txt.SelectAll();
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
        }

        private void frmDrugEdit_Load(object sender, EventArgs e)
        {
            bindData(fDrugID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!isError())
            {
                if (this.saveData())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MyMessageBox.Show("ไม่สามารถแก้ไขข้อมูลยาได้", "OPRefer", MessageBoxButtons.OK);
                }
            }
        }

    
    }
}
