// Stand-in for DevComponents DotNetBar: BaseItem and the items (ButtonItem, LabelItem, ...) shown by Bar, the tab strips and menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A list of items that tells its owner about every change.</summary>
    public class ItemCollection<T> : Collection<T> where T : BaseItem
    {
        internal Action<T> Added;
        internal Action<T> Removed;

        public void AddRange(T[] items)
        {
            if (items == null) return;
            foreach (var i in items) Add(i);
        }

        protected override void InsertItem(int index, T item)
        {
            if (item == null) return;
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            Removed?.Invoke(item);
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            Removed?.Invoke(old);
            Added?.Invoke(item);
        }

        protected override void ClearItems()
        {
            var old = new List<T>(this);
            base.ClearItems();
            foreach (var i in old) Removed?.Invoke(i);
        }
    }

    public class ShortcutsCollection : Collection<eShortcut>
    {
        internal Action Changed;
        protected override void InsertItem(int index, eShortcut item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }

        internal static string Describe(eShortcut s)
        {
            Keys k = (Keys)s;
            string key = (k & Keys.KeyCode) == Keys.Delete ? "Del" : (k & Keys.KeyCode).ToString();
            string mods = ((k & Keys.Control) != 0 ? "Ctrl+" : "") + ((k & Keys.Alt) != 0 ? "Alt+" : "") + ((k & Keys.Shift) != 0 ? "Shift+" : "");
            return mods + key;
        }
    }

    /// <summary>Base of every DotNetBar item. An item is a component, not a control: the Bar, tab strip
    /// or menu that holds it draws it.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        string _text = "";
        bool _visible = true, _enabled = true;
        string _tooltip = "";
        eItemAlignment _alignment;

        public BaseItem()
        {
            SubItems = new ItemCollection<BaseItem>();
            SubItems.Added = i => { i.Parent = this; OnSubItemsChanged(); };
            SubItems.Removed = i => { if (i.Parent == this) i.Parent = null; OnSubItemsChanged(); };
            Shortcuts = new ShortcutsCollection { Changed = OnChanged };
        }

        public string Name { get; set; } = "";
        public bool GlobalItem { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool ClickAutoRepeat { get; set; }

        [Localizable(true)]
        public virtual string Text
        {
            get => _text;
            set { _text = value ?? ""; OnChanged(); }
        }

        public virtual bool Visible
        {
            get => _visible;
            set { if (_visible == value) return; _visible = value; OnChanged(); }
        }

        public virtual bool Enabled
        {
            get => _enabled;
            set { if (_enabled == value) return; _enabled = value; OnChanged(); }
        }

        public string Tooltip
        {
            get => _tooltip;
            set { _tooltip = value ?? ""; OnChanged(); }
        }

        public eItemAlignment ItemAlignment
        {
            get => _alignment;
            set { _alignment = value; OnChanged(); }
        }

        public ItemCollection<BaseItem> SubItems { get; }
        public ShortcutsCollection Shortcuts { get; }

        /// <summary>The item this one is a sub item of.</summary>
        [Browsable(false)] public BaseItem Parent { get; internal set; }

        internal Control Host;

        /// <summary>The control that shows this item (Bar, SuperTabControl, TabControl), or null.</summary>
        [Browsable(false)]
        public object ContainerControl => Host ?? Parent?.ContainerControl;

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        internal event EventHandler Changed;

        protected internal virtual void OnClick(EventArgs e) { if (Enabled) Click?.Invoke(this, e); }
        protected internal virtual void OnMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        protected void OnChanged()
        {
            if (_strip != null) SyncStrip(_strip);
            Changed?.Invoke(this, EventArgs.Empty);
            if (Host != null && !Host.IsDisposed) Host.Invalidate();
        }

        protected virtual void OnSubItemsChanged()
        {
            if (_strip != null) SyncStrip(_strip);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // ---- view on a ToolStrip (Bar and its drop-down menus) ----
        ToolStripItem _strip;

        internal ToolStripItem GetStripItem()
        {
            if (_strip == null)
            {
                _strip = CreateStripItem();
                SyncStrip(_strip);
            }
            return _strip;
        }

        internal virtual ToolStripItem CreateStripItem() => new ToolStripLabel();

        internal virtual void SyncStrip(ToolStripItem s)
        {
            s.Name = Name;
            s.Text = Markup.Strip(Text);
            s.Available = Visible;
            s.Enabled = Enabled;
            s.ToolTipText = Tooltip;
            s.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _strip?.Dispose();
                _strip = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A menu entry / tool button. In a Bar it is a menu item whose SubItems drop down;
    /// in a SuperTabControl strip it is a button beside the tabs.</summary>
    public class ButtonItem : BaseItem
    {
        public ButtonItem() { }


        internal override ToolStripItem CreateStripItem() => new MenuView(this);

        internal override void SyncStrip(ToolStripItem s)
        {
            base.SyncStrip(s);
            var m = (ToolStripMenuItem)s;
            m.ShortcutKeyDisplayString = Shortcuts.Count > 0 ? ShortcutsCollection.Describe(Shortcuts[0]) : null;
            m.ShowShortcutKeys = Shortcuts.Count > 0;
            var want = new List<ToolStripItem>();
            foreach (var sub in SubItems) want.Add(sub.GetStripItem());
            bool same = want.Count == m.DropDownItems.Count;
            for (int i = 0; same && i < want.Count; i++) same = m.DropDownItems[i] == want[i];
            if (!same)
            {
                m.DropDownItems.Clear();
                foreach (var w in want) m.DropDownItems.Add(w);
            }
        }

        /// <summary>Menu entry. Its shortcuts act while the menu that shows it is open (the designers give
        /// the same F-keys to entries of different menus), see ShortcutMenu.</summary>
        sealed class MenuView : ToolStripMenuItem
        {
            readonly ButtonItem _item;
            public MenuView(ButtonItem item) { _item = item; }

            protected override ToolStripDropDown CreateDefaultDropDown() => new ShortcutMenu { OwnerItem = this };

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                _item.OnClick(e);
            }

            internal bool Matches(Keys keyData)
            {
                foreach (var s in _item.Shortcuts) if ((Keys)s == keyData) return true;
                return false;
            }
        }

        /// <summary>Drop-down that runs the shortcut of one of its entries.</summary>
        sealed class ShortcutMenu : ToolStripDropDownMenu
        {
            protected override bool ProcessCmdKey(ref Message m, Keys keyData)
                => ProcessDropDownKey(this, keyData) || base.ProcessCmdKey(ref m, keyData);
            protected override bool ProcessDialogKey(Keys keyData)
                => ProcessDropDownKey(this, keyData) || base.ProcessDialogKey(keyData);
        }

        /// <summary>Looks for a visible, enabled entry with this shortcut among the items of an open drop-down.</summary>
        static bool ProcessDropDownKey(ToolStripDropDown dd, Keys keyData)
        {
            if (!dd.Visible) return false;
            foreach (ToolStripItem i in dd.Items)
                if (i is MenuView mv && mv.Enabled && mv.Available && mv.Matches(keyData))
                {
                    dd.Close(ToolStripDropDownCloseReason.Keyboard);
                    for (ToolStripItem o = dd.OwnerItem; o != null; o = (o.Owner as ToolStripDropDown)?.OwnerItem)
                        if (o.Owner is ToolStripDropDown up) up.Close(ToolStripDropDownCloseReason.Keyboard);
                    mv.PerformClick();
                    return true;
                }
            return false;
        }
    }

    /// <summary>Text in a Bar (status bar field). Click works.</summary>
    public class LabelItem : BaseItem
    {
        int _width, _padRight;
        StringAlignment _align;
        public LabelItem() { }

        public int Width { get => _width; set { _width = value; OnChanged(); } }
        public int PaddingRight { get => _padRight; set { _padRight = value; OnChanged(); } }
        public StringAlignment TextAlignment { get => _align; set { _align = value; OnChanged(); } }

        internal override ToolStripItem CreateStripItem() => new LabelView(this);

        internal override void SyncStrip(ToolStripItem s)
        {
            base.SyncStrip(s);
            s.AutoSize = Width <= 0;
            if (Width > 0) s.Width = Width;
            s.Padding = new Padding(0, 0, PaddingRight, 0);
            s.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        sealed class LabelView : ToolStripLabel
        {
            readonly LabelItem _item;
            public LabelView(LabelItem item) { _item = item; }
            protected override void OnClick(EventArgs e) { base.OnClick(e); _item.OnClick(e); }
        }
    }

    /// <summary>A text box inside a Bar.</summary>
    public class TextBoxItem : BaseItem
    {
        ToolStripTextBox _box;
        bool _syncing;

        public override string Text
        {
            get => _box != null ? _box.Text : base.Text;
            set => base.Text = value;
        }

        public void Focus() => _box?.Focus();

        internal override ToolStripItem CreateStripItem()
        {
            _box = new ToolStripTextBox();
            _box.TextChanged += (s, e) => { if (!_syncing) { _syncing = true; base.Text = _box.Text; _syncing = false; TextChanged?.Invoke(this, e); } };
            _box.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            return _box;
        }

        public event EventHandler TextChanged;
        public event KeyPressEventHandler KeyPress;

        internal override void SyncStrip(ToolStripItem s)
        {
            string t = base.Text;
            bool was = _syncing;
            _syncing = true;
            base.SyncStrip(s);
            s.Text = t;
            _syncing = was;
        }
    }

    /// <summary>A combo box inside a Bar.</summary>
    public class ComboBoxItem : BaseItem
    {
        Controls.ComboBoxEx _combo;
        public Controls.ComboBoxEx ComboBoxEx => _combo ?? (_combo = new Controls.ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList });
        internal override ToolStripItem CreateStripItem() => new ToolStripControlHost(ComboBoxEx);
        internal override void SyncStrip(ToolStripItem s)
        {
            s.Name = Name;
            s.Available = Visible;
            s.Enabled = Enabled;
        }
    }

    /// <summary>A spinning progress indicator (status bar). Start() and Stop() run and stop it.</summary>
    public class CircularProgressItem : BaseItem
    {
        Timer _timer;
        int _angle;
        bool _running;
        static readonly Color ProgressColor = Color.FromArgb(59, 97, 156);
        const int Diameter = 16;

        public void Start()
        {
            if (_running) return;
            _running = true;
            if (_timer == null)
            {
                _timer = new Timer { Interval = 100 };
                _timer.Tick += (s, e) => { _angle = (_angle + 30) % 360; _view?.Invalidate(); };
            }
            _timer.Start();
            _view?.Invalidate();
        }

        public void Stop()
        {
            _running = false;
            _timer?.Stop();
            _view?.Invalidate();
        }

        SpinnerView _view;
        internal override ToolStripItem CreateStripItem() => _view = new SpinnerView(this);
        internal override void SyncStrip(ToolStripItem s)
        {
            base.SyncStrip(s);
            s.Text = "";
            s.AutoSize = false;
            s.Size = new Size(Diameter + 6, Diameter + 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _timer?.Dispose(); _timer = null; }
            base.Dispose(disposing);
        }

        sealed class SpinnerView : ToolStripItem
        {
            readonly CircularProgressItem _item;
            public SpinnerView(CircularProgressItem item) { _item = item; }
            protected override void OnPaint(PaintEventArgs e)
            {
                if (!_item._running) return;
                int d = Math.Min(Diameter, Math.Min(Width, Height) - 2);
                var r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = 0; i < 8; i++)
                {
                    int alpha = 40 + 215 * i / 7;
                    using (var p = new Pen(Color.FromArgb(alpha, ProgressColor), 2.5f))
                        e.Graphics.DrawArc(p, r, _item._angle + i * 45, 30);
                }
            }
        }
    }
}
