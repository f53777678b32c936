// Stand-in for the DevExpress WinForms controls, over plain WinForms: the shared helpers
// (appearance objects, display formats, small enums) of DevExpress.Utils, DevExpress.LookAndFeel
// and DevExpress.Data. Appearance values are read by the painting controls; an AppearanceObject
// raises Changed when one of its values is set, so a control repaints when code changes it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>A list with the AddRange(T[]) the designers call.</summary>
    public class ItemList<T> : Collection<T>
    {
        public void AddRange(T[] items) { if (items != null) foreach (var i in items) Add(i); }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        readonly Action changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t;
        public TextOptions(Action changed) { this.changed = changed ?? (() => { }); }
        public HorzAlignment HAlignment { get { return h; } set { h = value; changed(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; changed(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; changed(); } }
        public Trimming Trimming { get { return t; } set { t = value; changed(); } }

        /// <summary>A StringFormat for these options; unset alignments take the given defaults.</summary>
        public StringFormat ToStringFormat(HorzAlignment defH, VertAlignment defV, bool defWrap)
        {
            var sf = new StringFormat();
            sf.Alignment = Map(h == HorzAlignment.Default ? defH : h);
            var vv = v == VertAlignment.Default ? defV : v;
            sf.LineAlignment = vv == VertAlignment.Top ? StringAlignment.Near : vv == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            bool wrap = w == WordWrap.Default ? defWrap : w == WordWrap.Wrap;
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }

        static StringAlignment Map(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? StringAlignment.Center : a == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    /// <summary>Colours, font and text options of one element. Empty colour / null font = not set.</summary>
    public class AppearanceObject
    {
        Color back, back2, fore, border; Font font;
        public AppearanceObject() { TextOptions = new TextOptions(OnChanged); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return back2; } set { back2 = value; OnChanged(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return border; } set { border = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal static Color Or(Color c, Color d) { return c.IsEmpty ? d : c; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A display format. FormatString is applied to IFormattable values whenever it is set
    /// (also with FormatType.None); a string holding "{0" is used with string.Format.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var fs = FormatString;
            if (string.IsNullOrEmpty(fs)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (fs.Contains("{0")) return string.Format(Format ?? CultureInfo.CurrentCulture, fs, value);
            if (FormatType == FormatType.Numeric && value is string s && decimal.TryParse(s, out var d)) value = d;
            if (FormatType == FormatType.DateTime && value is string s2 && DateTime.TryParse(s2, out var t)) value = t;
            var f = value as IFormattable;
            return f != null ? f.ToString(fs, Format ?? CultureInfo.CurrentCulture) : value.ToString();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public TouchUIMode TouchUIMode { get; set; }
        public System.Drawing.Color SkinMaskColor { get; set; }
        public System.Drawing.Color SkinMaskColor2 { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
