// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils {
  public enum DefaultBoolean { True, False, Default }
  public enum FormatType { None, Numeric, DateTime, Custom }
  public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

  /// <summary>A small borderless window showing caption and title while the caller works; closes on Dispose.</summary>
  public class WaitDialogForm : Form {
    public WaitDialogForm(string caption, string title, Size size, Form parent) {
      FormBorderStyle = FormBorderStyle.None;
      ShowInTaskbar = false;
      ControlBox = false;
      StartPosition = FormStartPosition.Manual;
      ClientSize = size;
      Text = title;
      var label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption + Environment.NewLine + title };
      Controls.Add(label);
      Rectangle area = parent != null && !parent.IsDisposed && parent.Visible ? parent.Bounds : Screen.PrimaryScreen.WorkingArea;
      Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
      if (parent != null && !parent.IsDisposed && parent.Visible) Owner = parent;
      Show();
      Refresh();
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
    }
  }

  /// <summary>Shows hints through a plain ToolTip on the active form.</summary>
  public class ToolTipController : Component {
    private ToolTip _tip;

    public void ShowHint(string text, Point p) {
      Form form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
      if (form == null || form.IsDisposed || string.IsNullOrEmpty(text)) return;
      if (_tip == null) _tip = new ToolTip();
      Point client = form.PointToClient(p);
      _tip.Show(text, form, client.X + 12, client.Y + 12, 5000);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && _tip != null) { _tip.Dispose(); _tip = null; }
      base.Dispose(disposing);
    }
  }

  public class AppearanceOptions { public bool UseBackColor {get;set;} public bool UseForeColor {get;set;} public bool UseFont {get;set;} public bool UseBorderColor {get;set;} public bool UseTextOptions {get;set;} public bool UseImage {get;set;} }
  public class AppearanceObject {
    public Color BackColor {get;set;} public Color BackColor2 {get;set;} public Color ForeColor {get;set;} public Color BorderColor {get;set;} public Font Font {get;set;}
    public System.Drawing.Drawing2D.LinearGradientMode GradientMode {get;set;}
    public AppearanceOptions Options {get;} = new AppearanceOptions();

    /// <summary>Copies the colours and font that are set in <paramref name="source"/> over this one.</summary>
    internal void Combine(AppearanceObject source) {
      if (source == null) return;
      if (!source.BackColor.IsEmpty) BackColor = source.BackColor;
      if (!source.ForeColor.IsEmpty) ForeColor = source.ForeColor;
      if (source.Font != null) Font = source.Font;
    }
  }

  /// <summary>A display format: FormatString is applied as .NET format string ("F2", "G", "{0:N1}").</summary>
  public class FormatInfo {
    private string _formatString;
    private FormatType _formatType;
    internal event Action Changed;

    public string FormatString { get { return _formatString; } set { _formatString = value; Changed?.Invoke(); } }
    public FormatType FormatType { get { return _formatType; } set { _formatType = value; Changed?.Invoke(); } }

    /// <summary>The formatted text, or null when there is no format or the value can't take it.</summary>
    internal string Format(object value) {
      // FormatType is not read here, so a FormatString is applied even while FormatType is None.
      // DevExpress formats display text by FormatString only when FormatType is Numeric, DateTime
      // or Custom.
      string f = _formatString;
      if (string.IsNullOrEmpty(f) || value == null || value is DBNull) return null;
      try {
        if (f.IndexOf('{') >= 0) return string.Format(CultureInfo.CurrentCulture, f, value);
        IFormattable formattable = value as IFormattable;
        return formattable != null ? formattable.ToString(f, CultureInfo.CurrentCulture) : value.ToString();
      } catch (FormatException) {
        return null;
      }
    }

    /// <summary>A standard date format letter ("G", "d", ...) turned into its pattern, for DateTimePicker.CustomFormat.</summary>
    internal static string DatePattern(string f) {
      DateTimeFormatInfo d = CultureInfo.CurrentCulture.DateTimeFormat;
      switch (f) {
        case "d": return d.ShortDatePattern;
        case "D": return d.LongDatePattern;
        case "g": return d.ShortDatePattern + " " + d.ShortTimePattern;
        case "G": return d.ShortDatePattern + " " + d.LongTimePattern;
        case "f": return d.LongDatePattern + " " + d.ShortTimePattern;
        case "F": return d.FullDateTimePattern;
        case "t": return d.ShortTimePattern;
        case "T": return d.LongTimePattern;
        default: return f;
      }
    }
  }
}
namespace DevExpress.Utils.Paint { class __p{} }
namespace DevExpress.Data.Filtering { class __p{} }
namespace DevExpress.Data.Helpers { class __p{} }
namespace DevExpress.LookAndFeel {
  public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
  /// <summary>Look-and-feel settings; kept, not applied (the stand-in draws plain WinForms).</summary>
  public class UserLookAndFeel { public string SkinName {get;set;} public LookAndFeelStyle Style {get;set;} public bool UseDefaultLookAndFeel {get;set;} public bool UseWindowsXPTheme {get;set;} }
}
