// Stand-in for DevComponents DotNetBar: a small reader for the text markup (<b>, <font color/size>) the designers put in item texts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Markup
    {
        internal struct Run
        {
            public string Text;
            public bool Bold;
            public float SizeDelta;
            public Color Color;
        }

        static readonly Regex Tag = new Regex(@"<(/?)(\w+)([^>]*)>", RegexOptions.Compiled);
        static readonly Regex Attr = new Regex(@"(\w+)\s*=\s*[""']([^""']*)[""']", RegexOptions.Compiled);

        public static bool Has(string s) => !string.IsNullOrEmpty(s) && Tag.IsMatch(s);

        /// <summary>The text without tags; "&lt;br/&gt;" becomes a line break.</summary>
        public static string Strip(string s)
        {
            if (!Has(s)) return s ?? "";
            return Tag.Replace(s, m => m.Groups[2].Value.Equals("br", StringComparison.OrdinalIgnoreCase) ? "\n" : "")
                .Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        public static List<Run> Parse(string s)
        {
            var runs = new List<Run>();
            var stack = new Stack<Run>();
            var cur = new Run { Color = Color.Empty };
            int pos = 0;
            s = s ?? "";
            foreach (Match m in Tag.Matches(s))
            {
                if (m.Index > pos) Add(runs, cur, s.Substring(pos, m.Index - pos));
                pos = m.Index + m.Length;
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (m.Groups[1].Value == "/")
                {
                    if (stack.Count > 0) cur = stack.Pop();
                    continue;
                }
                if (name == "br") { Add(runs, cur, "\n"); continue; }
                stack.Push(cur);
                if (name == "b") cur.Bold = true;
                else if (name == "font")
                {
                    foreach (Match a in Attr.Matches(m.Groups[3].Value))
                    {
                        string v = a.Groups[2].Value;
                        switch (a.Groups[1].Value.ToLowerInvariant())
                        {
                            case "color":
                                try { cur.Color = ColorTranslator.FromHtml(v); } catch (Exception) { }
                                break;
                            case "size":
                                float f;
                                if (float.TryParse(v.TrimStart('+'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f))
                                    cur.SizeDelta = v.StartsWith("+") || v.StartsWith("-") ? cur.SizeDelta + f : f - 9f;
                                break;
                        }
                    }
                }
            }
            if (pos < s.Length) Add(runs, cur, s.Substring(pos));
            return runs;
        }

        static void Add(List<Run> runs, Run style, string text)
        {
            style.Text = text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
            runs.Add(style);
        }

        const TextFormatFlags Flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter;

        static Font FontFor(Font baseFont, Run r)
        {
            float size = Math.Max(4f, baseFont.Size + r.SizeDelta);
            FontStyle st = r.Bold ? baseFont.Style | FontStyle.Bold : baseFont.Style;
            return new Font(baseFont.FontFamily, size, st, baseFont.Unit);
        }

        public static Size Measure(Graphics g, string text, Font font)
        {
            int w = 0, h = 0;
            foreach (var r in Parse(text))
            {
                using (var f = FontFor(font, r))
                {
                    Size sz = TextRenderer.MeasureText(g, r.Text, f, new Size(int.MaxValue, int.MaxValue), Flags);
                    w += sz.Width; h = Math.Max(h, sz.Height);
                }
            }
            return new Size(w, h == 0 ? font.Height : h);
        }

        /// <summary>Draws the runs left to right, aligned in the rectangle.</summary>
        public static void Draw(Graphics g, string text, Font font, Color fore, Rectangle r, StringAlignment align, StringAlignment lineAlign)
        {
            Size total = Measure(g, text, font);
            int x = align == StringAlignment.Center ? r.X + (r.Width - total.Width) / 2 : align == StringAlignment.Far ? r.Right - total.Width : r.X;
            int y = lineAlign == StringAlignment.Center ? r.Y + (r.Height - total.Height) / 2 : lineAlign == StringAlignment.Far ? r.Bottom - total.Height : r.Y;
            foreach (var run in Parse(text))
            {
                using (var f = FontFor(font, run))
                {
                    Size sz = TextRenderer.MeasureText(g, run.Text, f, new Size(int.MaxValue, int.MaxValue), Flags);
                    int avail = r.Right - x;
                    if (avail <= 0) break;
                    var cell = new Rectangle(x, y + (total.Height - sz.Height) / 2, Math.Min(sz.Width, avail), sz.Height);
                    TextRenderer.DrawText(g, run.Text, f, cell, run.Color.IsEmpty ? fore : run.Color,
                        Flags | TextFormatFlags.EndEllipsis);
                    x += sz.Width;
                }
            }
        }
    }
}
