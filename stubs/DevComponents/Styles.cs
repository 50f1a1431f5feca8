// Stand-in for DevComponents DotNetBar: the style objects designers fill in (ElementStyle, ItemStyle, color schemes).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>Office 2007 blue palette used to resolve eColorSchemePart values.</summary>
    internal static class Scheme
    {
        public static Color Get(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelBackground: return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBackground2: return Color.FromArgb(175, 210, 255);
                case eColorSchemePart.PanelBorder: return Color.FromArgb(101, 147, 207);
                case eColorSchemePart.PanelText: return Color.FromArgb(21, 66, 139);
                case eColorSchemePart.BarBackground: return Color.FromArgb(221, 236, 254);
                case eColorSchemePart.BarBackground2: return Color.FromArgb(129, 169, 226);
                case eColorSchemePart.BarDockedBorder: return Color.FromArgb(59, 97, 156);
                case eColorSchemePart.BarDockedText: return Color.FromArgb(0, 45, 150);
                case eColorSchemePart.ControlText: return SystemColors.ControlText;
                case eColorSchemePart.ItemText: return Color.Black;
                default: return Color.Empty;
            }
        }

        public static readonly Color TabBack = Color.FromArgb(215, 230, 250);
        public static readonly Color TabSelected = Color.White;
        public static readonly Color TabHot = Color.FromArgb(255, 244, 204);
        public static readonly Color TabBorder = Color.FromArgb(101, 147, 207);
        public static readonly Color StripBack = Color.FromArgb(191, 219, 255);

        public static void Fill(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (r.Width <= 0 || r.Height <= 0 || c1.IsEmpty) return;
            if (c2.IsEmpty || c2 == c1)
            {
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
                return;
            }
            using (var b = new LinearGradientBrush(r, c1, c2, angle)) g.FillRectangle(b, r);
        }
    }

    /// <summary>A color given either directly or as a part of the color scheme.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        internal Color Resolve() => !Color.IsEmpty ? Color : Scheme.Get(ColorSchemePart);
    }

    /// <summary>Panel style (PanelEx, ExpandablePanel, TabControlPanel).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        internal StringAlignment LineAlignment = StringAlignment.Center;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int GradientAngle { get; set; } = 90;
        public Image BackgroundImage { get; set; }

        internal void Paint(Graphics g, Rectangle r, Color fallbackBack)
        {
            Color c1 = BackColor1.Resolve(), c2 = BackColor2.Resolve();
            if (c1.IsEmpty) c1 = fallbackBack;
            Scheme.Fill(g, r, c1, c2, GradientAngle);
            if (BackgroundImage != null) g.DrawImage(BackgroundImage, r);
            if (Border == eBorderType.None) return;
            Color bc = BorderColor.Resolve();
            if (bc.IsEmpty) bc = Border == eBorderType.SingleLine ? Scheme.TabBorder : SystemColors.ControlDark;
            using (var p = new Pen(bc))
            {
                if ((BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                if ((BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if ((BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }
    }

    /// <summary>Element style (BackgroundStyle, Border, GroupPanel.Style, calendar parts).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; } = eStyleTextAlignment.Center;

        internal Color Back => Scheme.Get(BackColorSchemePart);
        internal Color Back2 => Scheme.Get(BackColor2SchemePart);
        internal Color TextCol => Scheme.Get(TextColorSchemePart);
        internal Color BorderCol
        {
            get
            {
                Color c = Scheme.Get(BorderColorSchemePart);
                return c.IsEmpty ? Scheme.Get(BorderTopColorSchemePart) : c;
            }
        }
        internal bool HasBorder => BorderBottom != eStyleBorderType.None || BorderTop != eStyleBorderType.None
            || BorderLeft != eStyleBorderType.None || BorderRight != eStyleBorderType.None;
    }

    /// <summary>Tab colors of the DotNetBar TabControl (designer only).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TabColorScheme
    {
        public Color TabItemHotBackground { get; set; } = Scheme.TabHot;
        public Color TabItemHotBorder { get; set; } = Scheme.TabBorder;
        public Color TabItemHotBorderDark { get; set; }
        public Color TabItemHotBorderLight { get; set; }
        public Color TabItemSelectedBorder { get; set; } = Scheme.TabBorder;
        public Color TabItemSelectedBorderDark { get; set; }
        public Color TabPanelBorder { get; set; } = Scheme.TabBorder;
    }
}
