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
    public enum DefaultBoolean { True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Center }
    public enum WordWrap { Default, Wrap }
    public enum FormatType { Numeric, DateTime }
    public enum ToolTipIconType { Hand, Information }

    /// <summary>A list with the AddRange(T[]) the designers call.</summary>
    public class ItemList<T> : Collection<T>
    {
        public void AddRange(T[] items) { if (items != null) foreach (var i in items) Add(i); }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly Action changed;
        HorzAlignment h; VertAlignment v; WordWrap w;
        public TextOptions(Action changed) { this.changed = changed ?? (() => { }); }
        public HorzAlignment HAlignment { get { return h; } set { h = value; changed(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; changed(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; changed(); } }

        /// <summary>A vertically centred StringFormat for these options; unset ones take the given defaults.</summary>
        public StringFormat ToStringFormat(HorzAlignment defH, bool defWrap)
        {
            var sf = new StringFormat();
            sf.Alignment = Map(h == HorzAlignment.Default ? defH : h);
            sf.LineAlignment = StringAlignment.Center;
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

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal static Color Or(Color c, Color d) { return c.IsEmpty ? d : c; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A display format. FormatString is applied to IFormattable values (numbers, dates)
    /// whenever it is set, whatever the FormatType.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            var fs = FormatString;
            if (string.IsNullOrEmpty(fs)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            var f = value as IFormattable;
            return f != null ? f.ToString(fs, CultureInfo.CurrentCulture) : value.ToString();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { False }

    public class UserLookAndFeel
    {
        public TouchUIMode TouchUIMode { get; set; }
        public System.Drawing.Color SkinMaskColor { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Count }
}
