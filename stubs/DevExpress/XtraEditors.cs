// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
  public class TextEdit : BaseEdit {}
  public class ButtonEdit : TextEdit {}
  public class DateEdit : ButtonEdit { public DateTime DateTime {get;set;} public event EventHandler DateTimeChanged; public DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Properties {get;} = new(); }
  public class TimeEdit : ButtonEdit { public DateTime Time {get;set;} public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Properties {get;} = new(); }
  public class ComboBoxEdit : ButtonEdit { public int SelectedIndex {get;set;} public event EventHandler SelectedIndexChanged; }
  public class ImageComboBoxEdit : ComboBoxEdit { public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Properties {get;} = new(); }
  public class GroupControl : Panel { public DevExpress.Utils.AppearanceObject Appearance {get;} = new(); public DevExpress.Utils.AppearanceObject AppearanceCaption {get;} = new(); public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new(); }
}
namespace DevExpress.XtraEditors.Controls {
  public class EditorButton { public EditorButton() {} public EditorButton(ButtonPredefines k) {} }
  public class EditorButtonCollection : DevExpress.XtraCharts.DxCollection<EditorButton> {}
  public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Ellipsis, Redo, Undo, Combo, Delete, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
  public class ConvertEditValueEventArgs : EventArgs { public object Value {get;set;} public bool Handled {get;set;} }
  public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
  public class ImageComboBoxItem { public ImageComboBoxItem(object v) {} }
  public class ImageComboBoxItemCollection : DevExpress.XtraCharts.DxCollection<ImageComboBoxItem> {}
}
namespace DevExpress.XtraEditors.Repository {
  public class RepositoryItem : Component { public string Name {get;set;} public DevExpress.Utils.AppearanceObject Appearance {get;} = new(); }
  public class RepositoryItemTextEdit : RepositoryItem { public DevExpress.Utils.DefaultBoolean AllowNullInput {get;set;} public string NullText {get;set;} public DevExpress.Utils.FormatInfo DisplayFormat {get;} = new(); public DevExpress.Utils.FormatInfo EditFormat {get;} = new(); public MaskProperties Mask {get;} = new(); }
  public class MaskProperties { public string EditMask {get;set;} public bool UseMaskAsDisplayFormat {get;set;} }
  public class RepositoryItemButtonEdit : RepositoryItemTextEdit { public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons {get;} = new(); }
  public class RepositoryItemDateEdit : RepositoryItemButtonEdit { public DateTime NullDate {get;set;} public bool ShowWeekNumbers {get;set;} public DevExpress.Utils.DefaultBoolean VistaDisplayMode {get;set;} public DevExpress.Utils.DefaultBoolean VistaEditTime {get;set;} public RepositoryItemTimeEdit VistaTimeProperties {get;} = new(); public DateTime MaxValue {get;set;} public DateTime MinValue {get;set;} }
  public class RepositoryItemCheckEdit : RepositoryItem {}
  public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue; }
  public class RepositoryItemImageComboBox : RepositoryItemButtonEdit { public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items {get;} = new(); public object SmallImages {get;set;} }
}
namespace DevExpress.XtraEditors.DXErrorProvider { class __p{} }

