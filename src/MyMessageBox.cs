/*
 * Shows a modal message dialog that mirrors the static MessageBox.Show overloads, built from
 * DotNetBar controls. Each public Show overload forwards to ShowBox, which creates a new form,
 * sets the caption and message, makes the panel for the requested button set visible, and blocks
 * in ShowDialog. A click on any button runs the shared click handler, and the caller receives the
 * DialogResult set on that button.
 */
using System;
using System.Windows.Forms;

namespace OPRefer
{
    public class MyMessageBox : DevComponents.DotNetBar.Office2007Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        /// <summary>
        /// All six button panels sit at the same point (3,3) inside pnlButtons and start hidden, so
        /// only the panel ShowBox makes visible is seen.
        /// </summary>
        private Panel pnlOK;
        private Panel pnlOKCancel;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private Panel pnlAbortRetryIgnore;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private Panel pnlRetryCancel;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private Panel pnlYesNo;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private Panel pnlYesNoCancel;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private Panel pnlButtons;
        private TableLayoutPanel tableLayoutPanel1;
        #endregion

        public MyMessageBox()
        {
            InitializeComponent();
        }

        #region Function

        /// <summary>
        /// Builds a fresh form on every call, so no state carries over between calls; buttons holds
        /// one value, so one check matches, e.g. YesNo shows only pnlYesNo.
        /// </summary>
        private static DialogResult
            ShowBox(string text, string caption, MessageBoxButtons buttons)
        {
            MyMessageBox msgbox = new MyMessageBox();
            msgbox.Text = caption;
            msgbox.lblMessage.Text = text;

            if (buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                msgbox.pnlAbortRetryIgnore.Visible = true;
            }
            if (buttons == MessageBoxButtons.OK)
            {
                msgbox.pnlOK.Visible = true;
            }
            if (buttons == MessageBoxButtons.OKCancel)
            {
                msgbox.pnlOKCancel.Visible = true;
            }
            if (buttons == MessageBoxButtons.RetryCancel)
            {
                msgbox.pnlRetryCancel.Visible = true;
            }
            if (buttons == MessageBoxButtons.YesNo)
            {
                msgbox.pnlYesNo.Visible = true;
            }
            if (buttons == MessageBoxButtons.YesNoCancel)
            {
                msgbox.pnlYesNoCancel.Visible = true;
            }
            // Each button carries its own DialogResult, so ShowDialog returns the value of the one
            // pressed. A dialog shown modally is not disposed when it closes, so it is here.
            DialogResult result = msgbox.ShowDialog();
            msgbox.Dispose();
            return result;
        }
        #endregion

        #region Message Box Show

        /// <summary>
        /// Caption defaults to the empty string and the buttons to OK.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return ShowBox(text, "", MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption)
        {
            return ShowBox(text, caption, MessageBoxButtons.OK);
        }

        public static DialogResult
            Show(string text, string caption, MessageBoxButtons buttons)
        {
            return ShowBox(text, caption, buttons);
        }
        #endregion

        #region Event

        /// <summary>
        /// Every button uses this handler; the returned value comes from the clicked button's
        /// DialogResult, not from this method.
        /// </summary>
        private void buttonX_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Releases the components container, when present, before the base form cleanup that
        /// ShowBox triggers through Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table fills the form with the message in row 0 and pnlButtons in row 1; the form and
        /// table auto-size, so longer text enlarges the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.pnlOK = new System.Windows.Forms.Panel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.pnlOKCancel = new System.Windows.Forms.Panel();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.pnlAbortRetryIgnore = new System.Windows.Forms.Panel();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.pnlRetryCancel = new System.Windows.Forms.Panel();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.pnlYesNo = new System.Windows.Forms.Panel();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.pnlYesNoCancel = new System.Windows.Forms.Panel();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOK.SuspendLayout();
            this.pnlOKCancel.SuspendLayout();
            this.pnlAbortRetryIgnore.SuspendLayout();
            this.pnlRetryCancel.SuspendLayout();
            this.pnlYesNo.SuspendLayout();
            this.pnlYesNoCancel.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.AntiAlias = true;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX13.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX13.Location = new System.Drawing.Point(140, 10);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(84, 25);
            this.buttonX13.TabIndex = 0;
            this.buttonX13.Text = "OK";
            this.buttonX13.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AntiAlias = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(186, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(84, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "Cancel";
            this.buttonX1.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMessage.Location = new System.Drawing.Point(15, 15);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(15, 15, 15, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(52, 18);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // pnlOK
            // 
            this.pnlOK.Controls.Add(this.buttonX13);
            this.pnlOK.Location = new System.Drawing.Point(3, 3);
            this.pnlOK.Name = "pnlOK";
            this.pnlOK.Size = new System.Drawing.Size(365, 45);
            this.pnlOK.TabIndex = 4;
            this.pnlOK.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.AntiAlias = true;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonX2.Location = new System.Drawing.Point(48, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(84, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "Abort";
            this.buttonX2.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.AntiAlias = true;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.buttonX3.Location = new System.Drawing.Point(140, 10);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(84, 25);
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "Retry";
            this.buttonX3.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlOKCancel
            // 
            this.pnlOKCancel.Controls.Add(this.buttonX4);
            this.pnlOKCancel.Controls.Add(this.buttonX1);
            this.pnlOKCancel.Location = new System.Drawing.Point(3, 3);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(365, 45);
            this.pnlOKCancel.TabIndex = 5;
            this.pnlOKCancel.Visible = false;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.AntiAlias = true;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX4.Location = new System.Drawing.Point(94, 10);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(84, 25);
            this.buttonX4.TabIndex = 2;
            this.buttonX4.Text = "OK";
            this.buttonX4.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlAbortRetryIgnore
            // 
            this.pnlAbortRetryIgnore.Controls.Add(this.buttonX5);
            this.pnlAbortRetryIgnore.Controls.Add(this.buttonX2);
            this.pnlAbortRetryIgnore.Controls.Add(this.buttonX3);
            this.pnlAbortRetryIgnore.Location = new System.Drawing.Point(3, 3);
            this.pnlAbortRetryIgnore.Name = "pnlAbortRetryIgnore";
            this.pnlAbortRetryIgnore.Size = new System.Drawing.Size(365, 45);
            this.pnlAbortRetryIgnore.TabIndex = 6;
            this.pnlAbortRetryIgnore.Visible = false;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.AntiAlias = true;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonX5.Location = new System.Drawing.Point(232, 10);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(84, 25);
            this.buttonX5.TabIndex = 4;
            this.buttonX5.Text = "Ignore";
            this.buttonX5.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlRetryCancel
            // 
            this.pnlRetryCancel.Controls.Add(this.buttonX6);
            this.pnlRetryCancel.Controls.Add(this.buttonX7);
            this.pnlRetryCancel.Location = new System.Drawing.Point(3, 3);
            this.pnlRetryCancel.Name = "pnlRetryCancel";
            this.pnlRetryCancel.Size = new System.Drawing.Size(365, 45);
            this.pnlRetryCancel.TabIndex = 7;
            this.pnlRetryCancel.Visible = false;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.AntiAlias = true;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX6.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.buttonX6.Location = new System.Drawing.Point(94, 10);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(84, 25);
            this.buttonX6.TabIndex = 4;
            this.buttonX6.Text = "Retry";
            this.buttonX6.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.AntiAlias = true;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX7.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX7.Location = new System.Drawing.Point(186, 10);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(84, 25);
            this.buttonX7.TabIndex = 1;
            this.buttonX7.Text = "Cancel";
            this.buttonX7.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlYesNo
            // 
            this.pnlYesNo.Controls.Add(this.buttonX8);
            this.pnlYesNo.Controls.Add(this.buttonX9);
            this.pnlYesNo.Location = new System.Drawing.Point(3, 3);
            this.pnlYesNo.Name = "pnlYesNo";
            this.pnlYesNo.Size = new System.Drawing.Size(365, 45);
            this.pnlYesNo.TabIndex = 8;
            this.pnlYesNo.Visible = false;
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.AntiAlias = true;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX8.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonX8.Location = new System.Drawing.Point(94, 10);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(84, 25);
            this.buttonX8.TabIndex = 4;
            this.buttonX8.Text = "Yes";
            this.buttonX8.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.AntiAlias = true;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX9.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonX9.Location = new System.Drawing.Point(186, 10);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(84, 25);
            this.buttonX9.TabIndex = 1;
            this.buttonX9.Text = "No";
            this.buttonX9.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlYesNoCancel
            // 
            this.pnlYesNoCancel.Controls.Add(this.buttonX12);
            this.pnlYesNoCancel.Controls.Add(this.buttonX10);
            this.pnlYesNoCancel.Controls.Add(this.buttonX11);
            this.pnlYesNoCancel.Location = new System.Drawing.Point(3, 3);
            this.pnlYesNoCancel.Name = "pnlYesNoCancel";
            this.pnlYesNoCancel.Size = new System.Drawing.Size(365, 45);
            this.pnlYesNoCancel.TabIndex = 9;
            this.pnlYesNoCancel.Visible = false;
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.AntiAlias = true;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX12.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX12.Location = new System.Drawing.Point(232, 10);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(84, 25);
            this.buttonX12.TabIndex = 5;
            this.buttonX12.Text = "Cancel";
            this.buttonX12.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.AntiAlias = true;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX10.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonX10.Location = new System.Drawing.Point(48, 10);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(84, 25);
            this.buttonX10.TabIndex = 4;
            this.buttonX10.Text = "Yes";
            this.buttonX10.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.AntiAlias = true;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX11.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonX11.Location = new System.Drawing.Point(140, 10);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(84, 25);
            this.buttonX11.TabIndex = 1;
            this.buttonX11.Text = "No";
            this.buttonX11.Click += new System.EventHandler(this.buttonX_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.pnlAbortRetryIgnore);
            this.pnlButtons.Controls.Add(this.pnlRetryCancel);
            this.pnlButtons.Controls.Add(this.pnlOK);
            this.pnlButtons.Controls.Add(this.pnlYesNo);
            this.pnlButtons.Controls.Add(this.pnlYesNoCancel);
            this.pnlButtons.Controls.Add(this.pnlOKCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(3, 39);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(394, 52);
            this.pnlButtons.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMessage, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(361, 86);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(361, 86);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MyMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyMessageBox";
            this.pnlOK.ResumeLayout(false);
            this.pnlOKCancel.ResumeLayout(false);
            this.pnlAbortRetryIgnore.ResumeLayout(false);
            this.pnlRetryCancel.ResumeLayout(false);
            this.pnlYesNo.ResumeLayout(false);
            this.pnlYesNoCancel.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
