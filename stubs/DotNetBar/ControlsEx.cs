// Stands in for the DevComponents DotNetBar library: the DevComponents.DotNetBar.Controls controls on plain WinForms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Settings of a button inside an input control.</summary>
    public class InputButtonSettings
    {
        private bool fVisible;
        private Image fImage;

        internal event EventHandler Changed;

        public bool Visible
        {
            get { return fVisible; }
            set { fVisible = value; OnChanged(); }
        }

        public Image Image
        {
            get { return fImage; }
            set { fImage = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class TextBoxX : TextBox
    {
        private ElementStyle fBorder = new ElementStyle();

        public ElementStyle Border { get { return fBorder; } }
    }

    /// <summary>A text box with a small button at its right edge (shown by ButtonCustom.Visible).</summary>
    public class TextBoxDropDown : TextBox
    {
        private ElementStyle fBackgroundStyle = new ElementStyle();
        private ElementStyle fBorder = new ElementStyle();
        private InputButtonSettings fButtonCustom = new InputButtonSettings();
        private Button fButton = new Button();
        private static readonly Image DOTS = Dots();

        public TextBoxDropDown()
        {
            fButton.Dock = DockStyle.Right;
            fButton.Width = 20;
            fButton.BackColor = SystemColors.Control;
            fButton.UseVisualStyleBackColor = true;
            fButton.Image = DOTS;
            fButton.TabStop = false;
            fButton.Cursor = Cursors.Default;
            fButton.Visible = false;
            fButton.Click += delegate(object sender, EventArgs e)
            {
                if (ButtonCustomClick != null)
                    ButtonCustomClick(this, e);
            };
            fButtonCustom.Changed += delegate(object sender, EventArgs e)
            {
                fButton.Visible = fButtonCustom.Visible;
                fButton.Image = fButtonCustom.Image ?? DOTS;
            };
            Controls.Add(fButton);
        }

        // "..." as a picture: a button this small has no room for its text.
        private static Image Dots()
        {
            Bitmap vDots = new Bitmap(10, 2);
            using (Graphics g = Graphics.FromImage(vDots))
                for (int i = 0; i < 3; i++)
                    g.FillRectangle(Brushes.Black, i * 4, 0, 2, 2);
            return vDots;
        }

        public event EventHandler ButtonCustomClick;

        public InputButtonSettings ButtonCustom { get { return fButtonCustom; } }
        public ElementStyle BackgroundStyle { get { return fBackgroundStyle; } }
        public ElementStyle Border { get { return fBorder; } }
    }

    /// <summary>A check box; in RadioButton style checking it unchecks its radio-style siblings.</summary>
    public class CheckBoxX : CheckBox
    {
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        /// <summary>"Y" when checked, "N" when not; setting "Y" (or true) checks the box.</summary>
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = "Y".Equals(value) || true.Equals(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control vControl in Parent.Controls)
                {
                    CheckBoxX vOther = vControl as CheckBoxX;
                    if (vOther != null && vOther != this && vOther.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        vOther.Checked = false;
                }
            base.OnCheckedChanged(e);
        }

        // Clicking a checked radio-style box leaves it checked.
        protected override void OnClick(EventArgs e)
        {
            bool vKeep = CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && AutoCheck;
            if (vKeep)
                AutoCheck = false;
            base.OnClick(e);
            if (vKeep)
                AutoCheck = true;
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool SelectAllSignVisible { get; set; }

        /// <summary>
        /// Draws the text of its cells itself: Mono leaves a cell's text out when the font (here a
        /// taller Thai font in place of Tahoma) is a little tall for the row.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || !(e.FormattedValue is string) || e.CellStyle.Font == null)
                return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            bool vSelected = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, (string)e.FormattedValue, e.CellStyle.Font, e.CellBounds,
                vSelected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }
    }

    public class ProgressBarX : ProgressBar
    {
    }

    /// <summary>A combo box that draws its own items' display text when DrawMode is owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ComboTree : ComboBox
    {
        private ElementStyle fBackgroundStyle = new ElementStyle();
        private InputButtonSettings fButtonDropDown = new InputButtonSettings();

        public ElementStyle BackgroundStyle { get { return fBackgroundStyle; } }
        public InputButtonSettings ButtonDropDown { get { return fButtonDropDown; } }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A panel with its Text as a title strip. Controls added to it go to an inner client panel
    /// below the title, so their locations count from the top of that area.
    /// </summary>
    public class GroupPanel : Panel
    {
        private ElementStyle fStyle = new ElementStyle();
        private Panel fClient = new Panel();

        public GroupPanel()
        {
            fClient.Dock = DockStyle.Fill;
            Controls.Add(fClient);
            Padding = new Padding(1, Font.Height + 4, 1, 1);
        }

        public ElementStyle Style { get { return fStyle; } }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }

        protected override ControlCollection CreateControlsInstance()
        {
            return new ClientControls(this);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Padding = new Padding(1, Font.Height + 4, 1, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 4, Padding.Top), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private class ClientControls : ControlCollection
        {
            private GroupPanel fOwner;

            public ClientControls(GroupPanel owner) : base(owner)
            {
                fOwner = owner;
            }

            public override void Add(Control value)
            {
                if (value == fOwner.fClient)
                    base.Add(value);
                else
                    fOwner.fClient.Controls.Add(value);
            }
        }
    }
}
