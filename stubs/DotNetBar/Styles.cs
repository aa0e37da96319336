// Stands in for the DevComponents DotNetBar library: appearance settings and enums, mostly kept as given.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Office2007WithBackground, BlueWithBackground, OrangeWithBackground, MagentaWithBackground, BlueOrb }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2 }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    /// <summary>
    /// Only two of DotNetBar's styles are declared, while the library's eDotNetBarStyle has more,
    /// such as Office2003 and VS2005, so the numbers behind these names need not match the
    /// library's.
    /// </summary>
    public enum eDotNetBarStyle { Office2000, Office2007 }
    public enum eStyleBorderType { Solid }
    public enum eBorderType { None, SingleLine }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eTabStripStyle { Office2007Document }
    public enum eTabLayoutType { MultilineNoNavigationBox }
    public enum eStyleTextAlignment { Near }
    public enum eCornerType { Rounded }

    /// <summary>Style of a control part (background, border, navigation bar).</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>A colour given directly or by a scheme part.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a panel (PanelEx, TabControlPanel).</summary>
    public class ItemStyle
    {
        private ColorEx fBackColor1 = new ColorEx();
        private ColorEx fBackColor2 = new ColorEx();
        private ColorEx fBorderColor = new ColorEx();
        private ColorEx fForeColor = new ColorEx();

        public ColorEx BackColor1 { get { return fBackColor1; } }
        public ColorEx BackColor2 { get { return fBackColor2; } }
        public ColorEx BorderColor { get { return fBorderColor; } }
        public ColorEx ForeColor { get { return fForeColor; } }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        public Color Color { get; set; }
        public float Position { get; set; }
    }

    /// <summary>Colours of a TabControl.</summary>
    public class TabColorScheme
    {
        private List<BackgroundColorBlend> fItemBlend = new List<BackgroundColorBlend>();
        private List<BackgroundColorBlend> fItemHotBlend = new List<BackgroundColorBlend>();
        private List<BackgroundColorBlend> fItemSelectedBlend = new List<BackgroundColorBlend>();

        public Color TabBackground { get; set; }
        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get { return fItemBlend; } }
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get { return fItemHotBlend; } }
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get { return fItemSelectedBlend; } }
    }
}
