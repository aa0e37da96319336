// Stands in for the DevComponents DotNetBar library: the DevComponents.Editors items and month calendar.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>A combo box item showing Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>
    /// A one-month calendar drawn plainly: a bar with the month and the previous/next arrows,
    /// the day names, then six weeks. Clicking a day makes it SelectedDate and raises
    /// DateSelected; setting SelectedDate from code raises nothing. Marked dates are bold.
    /// </summary>
    public class MonthCalendarAdv : Control
    {
        private ElementStyle fBackgroundStyle = new ElementStyle();
        private ElementStyle fNavigationBackgroundStyle = new ElementStyle();
        private DateTime fDisplayMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DateTime fSelectedDate;
        private DayOfWeek fFirstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        public MonthCalendarAdv()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(170, 128);
            MarkedDates = AnnuallyMarkedDates = MonthlyMarkedDates = new DateTime[0];
            WeeklyMarkedDays = new DayOfWeek[0];
        }

        public event DateRangeEventHandler DateSelected;

        public ElementStyle BackgroundStyle { get { return fBackgroundStyle; } }
        public ElementStyle NavigationBackgroundStyle { get { return fNavigationBackgroundStyle; } }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }

        public DateTime SelectedDate
        {
            get { return fSelectedDate; }
            set { fSelectedDate = value; Invalidate(); }
        }

        /// <summary>The month on view; DateTime.MinValue (unset) keeps the current one.</summary>
        public DateTime DisplayMonth
        {
            get { return fDisplayMonth; }
            set
            {
                if (value == DateTime.MinValue)
                    return;
                fDisplayMonth = new DateTime(value.Year, value.Month, 1);
                Invalidate();
            }
        }

        public DayOfWeek FirstDayOfWeek
        {
            get { return fFirstDayOfWeek; }
            set { fFirstDayOfWeek = value; Invalidate(); }
        }

        private int NavHeight { get { return Font.Height + 4; } }
        private int RowHeight { get { return Math.Max(1, (Height - NavHeight) / 7); } }
        private int ColWidth { get { return Math.Max(1, Width / 7); } }

        private DateTime FirstCell
        {
            get { return fDisplayMonth.AddDays(-(((int)fDisplayMonth.DayOfWeek - (int)fFirstDayOfWeek + 7) % 7)); }
        }

        private bool IsMarked(DateTime d)
        {
            foreach (DateTime m in MarkedDates)
                if (m.Date == d) return true;
            foreach (DateTime m in AnnuallyMarkedDates)
                if (m.Month == d.Month && m.Day == d.Day) return true;
            foreach (DateTime m in MonthlyMarkedDates)
                if (m.Day == d.Day) return true;
            return Array.IndexOf(WeeklyMarkedDays, d.DayOfWeek) >= 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            TextFormatFlags vCenter = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            int w = ColWidth, h = RowHeight, top = NavHeight;
            g.Clear(fBackgroundStyle.BackColor.IsEmpty ? SystemColors.Window : fBackgroundStyle.BackColor);
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, top);
            TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, w, top), ForeColor, vCenter);
            TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - w, 0, w, top), ForeColor, vCenter);
            TextRenderer.DrawText(g, fDisplayMonth.ToString("MMMM yyyy"), Font, new Rectangle(w, 0, Width - 2 * w, top), ForeColor, vCenter);
            string[] vNames = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            using (Font vBold = new Font(Font, FontStyle.Bold))
                for (int i = 0; i < 7; i++)
                {
                    TextRenderer.DrawText(g, vNames[((int)fFirstDayOfWeek + i) % 7], Font, new Rectangle(i * w, top, w, h), SystemColors.GrayText, vCenter);
                    for (int row = 0; row < 6; row++)
                    {
                        DateTime d = FirstCell.AddDays(row * 7 + i);
                        Rectangle r = new Rectangle(i * w, top + (row + 1) * h, w, h);
                        Color vColor = d.Month == fDisplayMonth.Month ? ForeColor : SystemColors.GrayText;
                        if (d == fSelectedDate.Date)
                        {
                            g.FillRectangle(SystemBrushes.Highlight, r);
                            vColor = SystemColors.HighlightText;
                        }
                        if (d == DateTime.Today)
                            g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
                        TextRenderer.DrawText(g, d.Day.ToString(), IsMarked(d) ? vBold : Font, r, vColor, vCenter);
                    }
                }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row = (e.Y - NavHeight) / RowHeight - 1;
            if (e.Y < NavHeight && e.X < ColWidth)
                DisplayMonth = fDisplayMonth.AddMonths(-1);
            else if (e.Y < NavHeight && e.X >= Width - ColWidth)
                DisplayMonth = fDisplayMonth.AddMonths(1);
            else if (e.Y >= NavHeight && row >= 0 && row < 6)
            {
                DateTime d = FirstCell.AddDays(row * 7 + Math.Min(e.X / ColWidth, 6));
                SelectedDate = d;
                DisplayMonth = d;
                if (DateSelected != null)
                    DateSelected(this, new DateRangeEventArgs(d, d));
            }
        }
    }
}
