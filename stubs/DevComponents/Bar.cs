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
                    BackColor = Scheme.StripBack;
                }
            }
        }

        public bool AntiAlias { get; set; }
        public bool MenuBar { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool RoundCorners { get; set; }
        public bool CanCustomize { get; set; }
        public bool DockSide { get; set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_type == eBarType.MenuBar && Parent is Form f && f.MainMenuStrip == null) f.MainMenuStrip = this;
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            foreach (ToolStripItem i in base.Items)
                if (i is ToolStripMenuItem mi && mi.DropDown.Visible && ProcessOpen(mi.DropDown, keyData)) return true;
            return base.ProcessCmdKey(ref m, keyData);
        }

        static bool ProcessOpen(ToolStripDropDown dd, Keys keyData)
        {
            foreach (ToolStripItem i in dd.Items)
                if (i is ToolStripMenuItem mi && mi.DropDown.Visible && ProcessOpen(mi.DropDown, keyData)) return true;
            return ButtonItem.ProcessDropDownKey(dd, keyData);
        }
    }
}
