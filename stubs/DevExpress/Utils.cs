// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils {
  public enum DefaultBoolean { True, False, Default }
  public enum FormatType { None, Numeric, DateTime, Custom }
  public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
  public class WaitDialogForm : Form { public WaitDialogForm(string caption, string title, Size size, Form parent) {} }
  public class ToolTipController : Component { public void ShowHint(string text, Point p) {} }
  public class AppearanceOptions { public bool UseBackColor {get;set;} public bool UseForeColor {get;set;} public bool UseFont {get;set;} public bool UseBorderColor {get;set;} public bool UseTextOptions {get;set;} public bool UseImage {get;set;} }
  public class AppearanceObject { public Color BackColor {get;set;} public Color BackColor2 {get;set;} public Color ForeColor {get;set;} public Color BorderColor {get;set;} public Font Font {get;set;} public System.Drawing.Drawing2D.LinearGradientMode GradientMode {get;set;} public AppearanceOptions Options {get;} = new AppearanceOptions(); }
  public class FormatInfo { public string FormatString {get;set;} public FormatType FormatType {get;set;} }
}
namespace DevExpress.Utils.Paint { class __p{} }
namespace DevExpress.Data.Filtering { class __p{} }
namespace DevExpress.Data.Helpers { class __p{} }
namespace DevExpress.LookAndFeel {
  public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
  public class UserLookAndFeel { public string SkinName {get;set;} public LookAndFeelStyle Style {get;set;} public bool UseDefaultLookAndFeel {get;set;} public bool UseWindowsXPTheme {get;set;} }
}

