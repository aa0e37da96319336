// Stands in for the DevComponents DotNetBar library: forms, labels, buttons, panels and tabs on plain WinForms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        /// <summary>Text of the title bar.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class LabelX : Label
    {
        private StringAlignment fTextAlignment = StringAlignment.Near;
        private StringAlignment fTextLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public Color SingleLineColor { get; set; }

        public StringAlignment TextAlignment
        {
            get { return fTextAlignment; }
            set { fTextAlignment = value; Align(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return fTextLineAlignment; }
            set { fTextLineAlignment = value; Align(); }
        }

        // ContentAlignment runs Top/Middle/Bottom in steps of 16 (4 bits), Left/Center/Right in 1, 2, 4.
        private void Align()
        {
            TextAlign = (ContentAlignment)((1 << (int)fTextAlignment) << (4 * (int)fTextLineAlignment));
        }

        /// <summary>
        /// Draws its own text: Mono leaves a label's text out when the font is a little tall for
        /// the label, as the Thai font that stands in for Tahoma here is.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int vAlign = (int)TextAlign;
            TextFormatFlags vFlags = TextFormatFlags.WordBreak
                | ((vAlign & 0x444) != 0 ? TextFormatFlags.Right : (vAlign & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
                | ((vAlign & 0x070) != 0 ? TextFormatFlags.VerticalCenter : (vAlign & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, vFlags);
        }
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// AntiAlias and ColorTable are stored but never read, so this stub always paints the plain
        /// system button face and text whatever they hold, unlike DotNetBar, where they change how
        /// the button is drawn.
        /// </summary>
        public bool AntiAlias { get; set; }
        public eButtonColor ColorTable { get; set; }

        /// <summary>
        /// Draws its own face and text: Mono leaves a button's text out when the font is a little
        /// tall for the button, as Tahoma 9pt falls back to a taller font here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A panel that shows its Text as a caption.</summary>
    public class PanelEx : Panel
    {
        private ItemStyle fStyle = new ItemStyle();

        public ItemStyle Style { get { return fStyle; } }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fStyle.Border != eBorderType.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextFormatFlags vAlign = fStyle.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                : fStyle.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            Rectangle vRect = new Rectangle(fStyle.MarginLeft, 0, Width - fStyle.MarginLeft, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, vRect, ForeColor, vAlign | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>The page of a TabControl that its TabItem shows.</summary>
    public class TabControlPanel : Panel
    {
        private ItemStyle fStyle = new ItemStyle();

        public ItemStyle Style { get { return fStyle; } }
        public TabItem TabItem { get; set; }
    }

    /// <summary>A tab header; clicking it shows AttachedControl.</summary>
    public class TabItem : Component
    {
        private string fText = "";

        public TabItem() { }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler Click;

        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        internal TabControl Parent { get; set; }

        public string Text
        {
            get { return fText; }
            set
            {
                fText = value;
                if (Parent != null)
                    Parent.Invalidate();
            }
        }

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private TabControl fOwner;

        internal TabsCollection(TabControl owner)
        {
            fOwner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = fOwner;
            fOwner.ShowSelected();
        }
    }

    /// <summary>
    /// A row of tab headers over the pages. Only the selected tab's AttachedControl is visible;
    /// the pages fill the area below the headers.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int HEADER_HEIGHT = 24;
        private TabsCollection fTabs;
        private TabColorScheme fColorScheme = new TabColorScheme();
        private int fSelectedTabIndex = -1;

        public TabControl()
        {
            fTabs = new TabsCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public TabsCollection Tabs { get { return fTabs; } }
        public TabColorScheme ColorScheme { get { return fColorScheme; } }
        /// <summary>
        /// AntiAlias, Style and TabLayoutType are stored but never read, so the headers are always
        /// drawn as the same plain outlined rectangles laid left to right, unlike DotNetBar, where
        /// Style picks the look of the tab strip.
        /// </summary>
        public bool AntiAlias { get; set; }
        /// <summary>
        /// CanReorderTabs is only kept: this stub has no dragging of headers, so tabs always stay
        /// in their collection order, unlike DotNetBar, where setting it lets the user drag tabs
        /// into a new order.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return fSelectedTabIndex; }
            set
            {
                fSelectedTabIndex = value;
                ShowSelected();
            }
        }

        public TabItem SelectedTab
        {
            get { return fSelectedTabIndex >= 0 && fSelectedTabIndex < fTabs.Count ? fTabs[fSelectedTabIndex] : null; }
            set { SelectedTabIndex = fTabs.IndexOf(value); }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, HEADER_HEIGHT, Width, Math.Max(0, Height - HEADER_HEIGHT)); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ShowSelected();
        }

        internal void ShowSelected()
        {
            TabItem vSelected = SelectedTab;
            foreach (TabItem vTab in fTabs)
                if (vTab.AttachedControl != null && vTab != vSelected)
                    vTab.AttachedControl.Visible = false;
            if (vSelected != null && vSelected.AttachedControl != null)
            {
                vSelected.AttachedControl.Visible = true;
                vSelected.AttachedControl.BringToFront();
            }
            Invalidate();
        }

        private Rectangle HeaderBounds(Graphics g, int index)
        {
            int x = 0;
            for (int i = 0; ; i++)
            {
                Font vFont = i == fSelectedTabIndex && SelectedTabFont != null ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(g, fTabs[i].Text, vFont).Width + 16;
                if (i == index)
                    return new Rectangle(x, 0, w, HEADER_HEIGHT);
                x += w;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HEADER_HEIGHT - 1, Width, HEADER_HEIGHT - 1);
            for (int i = 0; i < fTabs.Count; i++)
            {
                Rectangle r = HeaderBounds(e.Graphics, i);
                bool vSelected = i == fSelectedTabIndex;
                e.Graphics.FillRectangle(vSelected ? SystemBrushes.Window : SystemBrushes.Control, r.X, r.Y + 2, r.Width - 1, r.Height - (vSelected ? 2 : 3));
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y + 2, r.Width - 1, r.Height - 3);
                if (vSelected)
                    e.Graphics.DrawLine(SystemPens.Window, r.X + 1, r.Bottom - 1, r.Right - 2, r.Bottom - 1);
                TextRenderer.DrawText(e.Graphics, fTabs[i].Text, vSelected && SelectedTabFont != null ? SelectedTabFont : Font,
                    r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            using (Graphics g = CreateGraphics())
                for (int i = 0; i < fTabs.Count; i++)
                    if (HeaderBounds(g, i).Contains(e.Location))
                    {
                        SelectedTabIndex = i;
                        fTabs[i].RaiseClick();
                        return;
                    }
        }
    }
}
