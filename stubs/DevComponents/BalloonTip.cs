// Stand-in for DevComponents DotNetBar: BalloonTip, a small popup with caption and text shown beside a control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Shows a caption and text in a popup under a control for a few seconds. A null control is
    /// tolerated: the popup then appears near the active window.</summary>
    public class BalloonTip : Component
    {
        readonly Dictionary<object, string> _texts = new Dictionary<object, string>();
        readonly Dictionary<object, string> _captions = new Dictionary<object, string>();
        static readonly object NullKey = new object();
        BalloonWindow _window;

        public BalloonTip() { }

        public eBallonStyle Style { get; set; } = eBallonStyle.Balloon;
        /// <summary>
        /// AlertAnimation is stored but never read in this stub, which shows the balloon at once.
        /// DotNetBar animates it as chosen.
        /// </summary>
        public eAlertAnimation AlertAnimation { get; set; }
        public bool BalloonFocus { get; set; }

        static object Key(Control c) => (object)c ?? NullKey;

        public void SetBalloonText(Control control, string text) => _texts[Key(control)] = text ?? "";
        string GetBalloonText(Control control) { string s; return _texts.TryGetValue(Key(control), out s) ? s : ""; }
        public void SetBalloonCaption(Control control, string caption) => _captions[Key(control)] = caption ?? "";
        string GetBalloonCaption(Control control) { string s; return _captions.TryGetValue(Key(control), out s) ? s : ""; }

        public void RemoveAll()
        {
            _texts.Clear();
            _captions.Clear();
        }

        public void ShowBalloon(Control control)
        {
            string text = GetBalloonText(control), caption = GetBalloonCaption(control);
            if (text.Length == 0 && caption.Length == 0) return;
            CloseBalloon();

            Rectangle anchor;
            if (control != null && !control.IsDisposed && control.IsHandleCreated && control.Visible)
                anchor = control.RectangleToScreen(control.ClientRectangle);
            else
            {
                Form f = Form.ActiveForm;
                if (f == null || f.IsDisposed) return;
                Rectangle b = f.Bounds;
                anchor = new Rectangle(b.X + b.Width / 2 - 20, b.Y + b.Height / 3, 40, 0);
            }
            _window = new BalloonWindow(caption, text, Style, 5000, BalloonFocus);
            _window.ShowNear(anchor);
        }

        void CloseBalloon()
        {
            if (_window != null && !_window.IsDisposed) _window.Close();
            _window = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseBalloon();
            base.Dispose(disposing);
        }

        sealed class BalloonWindow : Form
        {
            readonly string _caption, _text;
            readonly eBallonStyle _style;
            readonly bool _focus;
            readonly Timer _timer;

            public BalloonWindow(string caption, string text, eBallonStyle style, int timeout, bool focus)
            {
                _caption = caption; _text = text; _style = style; _focus = focus;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = style == eBallonStyle.Balloon ? Color.FromArgb(255, 255, 225) : Color.FromArgb(255, 246, 214);
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
                _timer = new Timer { Interval = timeout };
                _timer.Tick += (s, e) => Close();
                Click += (s, e) => Close();
            }

            protected override bool ShowWithoutActivation => !_focus;

            Font CaptionFont => new Font(Font, FontStyle.Bold);

            public void ShowNear(Rectangle anchor)
            {
                using (var cf = CaptionFont)
                {
                    Size cs = _caption.Length > 0 ? TextRenderer.MeasureText(_caption, cf, new Size(360, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix) : Size.Empty;
                    Size ts = TextRenderer.MeasureText(_text, Font, new Size(360, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                    ClientSize = new Size(Math.Max(cs.Width, ts.Width) + 24, cs.Height + ts.Height + (cs.Height > 0 ? 22 : 16));
                }
                Rectangle screen = Screen.FromRectangle(anchor).WorkingArea;
                int x = Math.Max(screen.Left, Math.Min(anchor.Left, screen.Right - Width));
                int y = anchor.Bottom + 2;
                if (y + Height > screen.Bottom) y = Math.Max(screen.Top, anchor.Top - Height - 2);
                Location = new Point(x, y);
                Show();
                _timer.Start();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                var r = new Rectangle(0, 0, Width - 1, Height - 1);
                Color top = _style == eBallonStyle.Balloon ? Color.White : Color.FromArgb(255, 252, 240);
                Scheme.Fill(g, new Rectangle(0, 0, Width, Height), top, BackColor, 90);
                using (var p = new Pen(_style == eBallonStyle.Balloon ? Color.FromArgb(118, 118, 118) : Color.FromArgb(230, 160, 60)))
                    g.DrawRectangle(p, r);
                int y = 8;
                if (_caption.Length > 0)
                    using (var cf = CaptionFont)
                    {
                        var cr = new Rectangle(12, y, Width - 24, cf.Height + 2);
                        TextRenderer.DrawText(g, _caption, cf, cr, _style == eBallonStyle.Balloon ? Color.Black : Color.FromArgb(160, 60, 0), TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
                        y += TextRenderer.MeasureText(_caption, cf, new Size(Width - 24, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height + 6;
                    }
                TextRenderer.DrawText(g, _text, Font, new Rectangle(12, y, Width - 24, Height - y - 4), Color.Black, TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) _timer.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
