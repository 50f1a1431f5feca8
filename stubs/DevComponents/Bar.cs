// Stand-in for DevComponents DotNetBar: Bar, a menu bar or status bar built on MenuStrip that shows BaseItems.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Menu bar (BarType MenuBar) or status bar (BarType StatusBar). ButtonItems become menu entries
    /// whose SubItems drop down; LabelItems become clickable text fields.</summary>
    public class Bar : MenuStrip, ISupportInitialize
    {
        eBarType _type = eBarType.MenuBar;

        public Bar()
        {
            Items = new ItemCollection<BaseItem>();
            Items.Added = i =>
            {
                i.Host = this;
                base.Items.Insert(Math.Min(Items.IndexOf(i), base.Items.Count), i.GetStripItem());
            };
            Items.Removed = i =>
            {
                if (i.Host == this) i.Host = null;
                base.Items.Remove(i.GetStripItem());
            };
            ShowItemToolTips = true;
            Renderer = new BarRenderer();
        }

        public new ItemCollection<BaseItem> Items { get; }

        public eBarType BarType
        {
            get => _type;
            set
            {
                _type = value;
                if (value == eBarType.StatusBar)
                {
                    LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    Padding = new Padding(2, 1, 2, 1);
                }
            }
        }

        public bool AntiAlias { get; set; }
        public bool MenuBar { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        /// <summary>
        /// Style, like AntiAlias and Stretch, is only stored here, and the bar always paints with
        /// BarRenderer. DotNetBar draws the bar in the chosen style.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_type == eBarType.MenuBar && Parent is Form f && f.MainMenuStrip == null) f.MainMenuStrip = this;
        }
    }

    /// <summary>Paints the bar background in the Office 2007 blue of the other stand-ins.</summary>
    internal sealed class BarRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) { base.OnRenderToolStripBackground(e); return; }
            Scheme.Fill(e.Graphics, new Rectangle(Point.Empty, e.ToolStrip.Size), Color.FromArgb(227, 239, 255), Scheme.StripBack, 90);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) { base.OnRenderToolStripBorder(e); return; }
            using (var p = new Pen(Scheme.TabBorder))
                e.Graphics.DrawLine(p, 0, e.ToolStrip.Height - 1, e.ToolStrip.Width, e.ToolStrip.Height - 1);
        }
    }
}
