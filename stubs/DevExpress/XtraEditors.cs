// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
  /// <summary>A date (and time) editor: a DateTimePicker inside a 2-pixel frame that shows BackColor.</summary>
  public class DateEdit : BaseEdit {
    private readonly DateTimePicker _picker = new DateTimePicker();
    private bool _sync;

    public event EventHandler DateTimeChanged;
    public RepositoryItemDateEdit Properties {get;} = new RepositoryItemDateEdit();

    public DateEdit() {
      _picker.ValueChanged += (s, e) => { if (!_sync) DateTime = _picker.Value; };
      Controls.Add(_picker);
      Properties.Changed += ShowValue;
      ShowValue();
    }

    /// <summary>The edited value; DateTime.MinValue while there is none. Kept within Properties.MinValue/MaxValue.</summary>
    public DateTime DateTime {
      get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
      set { EditValue = Properties.Clamp(value); }
    }

    protected override Size DefaultSize => new Size(140, 24);

    internal override void OnEditValueSet() {
      ShowValue();
      DateTimeChanged?.Invoke(this, EventArgs.Empty);
    }

    private void ShowValue() {
      _sync = true;
      try {
        string format = Properties.DisplayFormat.FormatString;
        if (!string.IsNullOrEmpty(Properties.Mask.EditMask) && (Properties.Mask.UseMaskAsDisplayFormat || string.IsNullOrEmpty(format))) format = Properties.Mask.EditMask;
        if (string.IsNullOrEmpty(format)) format = Properties.VistaEditTime == DevExpress.Utils.DefaultBoolean.True ? "G" : "d";
        _picker.Format = DateTimePickerFormat.Custom;
        _picker.CustomFormat = EditValue is DateTime ? DevExpress.Utils.FormatInfo.DatePattern(format) : " ";
        DateTime min = DateTimePicker.MinimumDateTime, max = DateTimePicker.MaximumDateTime;
        if (Properties.MinValue > min) min = Properties.MinValue > max ? max : Properties.MinValue;
        if (Properties.MaxValue != default(DateTime) && Properties.MaxValue < max) max = Properties.MaxValue < min ? min : Properties.MaxValue;
        _picker.MinDate = DateTimePicker.MinimumDateTime;
        _picker.MaxDate = max;
        _picker.MinDate = min;
        DateTime v = DateTime;
        _picker.Value = v < min ? min : v > max ? max : v;
      } finally {
        _sync = false;
      }
    }

    protected override void OnLayout(LayoutEventArgs e) {
      base.OnLayout(e);
      _picker.SetBounds(2, 2, Math.Max(0, Width - 4), Math.Max(0, Height - 4));
    }

    protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowValue(); }
  }

  /// <summary>A time editor: an up-down DateTimePicker for the time of day; the date part of Time is kept as set.</summary>
  public class TimeEdit : BaseEdit {
    private static readonly DateTime PickerDay = new DateTime(2000, 1, 1);
    private readonly DateTimePicker _picker = new DateTimePicker { ShowUpDown = true, Format = DateTimePickerFormat.Custom };
    private bool _sync;

    public RepositoryItemTimeEdit Properties {get;} = new RepositoryItemTimeEdit();

    public TimeEdit() {
      _picker.ValueChanged += (s, e) => { if (!_sync) Time = Time.Date + _picker.Value.TimeOfDay; };
      Controls.Add(_picker);
      Properties.Changed += ShowValue;
      ShowValue();
    }

    /// <summary>The edited value; DateTime.MinValue while there is none.</summary>
    public DateTime Time {
      get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
      set { EditValue = value; }
    }

    protected override Size DefaultSize => new Size(100, 24);

    internal override void OnEditValueSet() { ShowValue(); }

    private void ShowValue() {
      _sync = true;
      try {
        string format = Properties.Mask.EditMask;
        if (string.IsNullOrEmpty(format)) format = Properties.DisplayFormat.FormatString;
        if (string.IsNullOrEmpty(format)) format = "T";
        _picker.CustomFormat = DevExpress.Utils.FormatInfo.DatePattern(format);
        _picker.Value = PickerDay + Time.TimeOfDay;
      } finally {
        _sync = false;
      }
    }

    protected override void OnLayout(LayoutEventArgs e) {
      base.OnLayout(e);
      _picker.SetBounds(2, 2, Math.Max(0, Width - 4), Math.Max(0, Height - 4));
    }

    protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowValue(); }
  }

  /// <summary>A drop-down list; EditValue follows the selected item.</summary>
  public class ComboBoxEdit : BaseEdit {
    /// <summary>
    /// The inner list takes no typed text in this stub, unlike a DevExpress ComboBoxEdit, whose
    /// default text style lets the user type a value.
    /// </summary>
    internal readonly ComboBox Box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };

    public event EventHandler SelectedIndexChanged;

    public ComboBoxEdit() {
      Box.SelectedIndexChanged += (s, e) => {
        var item = Box.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
        EditValue = item != null ? item.Value : Box.SelectedItem;
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
      };
      Controls.Add(Box);
    }

    /// <summary>The selected item's index; -1 for none. An index outside the items selects none.</summary>
    public int SelectedIndex {
      get { return Box.SelectedIndex; }
      set { Box.SelectedIndex = value >= 0 && value < Box.Items.Count ? value : -1; }
    }

    protected override Size DefaultSize => new Size(140, 24);
  }

  /// <summary>A drop-down list whose items are drawn with the image of the same index from Properties.SmallImages.</summary>
  public class ImageComboBoxEdit : ComboBoxEdit {
    public RepositoryItemImageComboBox Properties {get;} = new RepositoryItemImageComboBox();

    public ImageComboBoxEdit() {
      Box.DrawMode = DrawMode.OwnerDrawFixed;
      Box.DrawItem += DrawItem;
      Properties.Changed += FillItems;
    }

    private void FillItems() {
      int selected = Box.SelectedIndex;
      Box.BeginUpdate();
      Box.Items.Clear();
      foreach (var item in Properties.Items) Box.Items.Add(item);
      ImageList images = Properties.SmallImages as ImageList;
      Box.ItemHeight = Math.Max(images != null ? images.ImageSize.Height + 2 : 0, Font.Height + 2);
      Box.EndUpdate();
      if (selected >= 0 && selected < Box.Items.Count) Box.SelectedIndex = selected;
    }

    private void DrawItem(object sender, DrawItemEventArgs e) {
      e.DrawBackground();
      if (e.Index < 0) return;
      ImageList images = Properties.SmallImages as ImageList;
      // An item is drawn by its position in the list, and its image is drawn in place of its text.
      // DevExpress instead draws the image named by each item's own ImageIndex, with the item's
      // description beside it.
      if (images != null && e.Index < images.Images.Count) {
        Image image = images.Images[e.Index];
        e.Graphics.DrawImage(image, e.Bounds.Left + 2, e.Bounds.Top + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
      } else {
        TextRenderer.DrawText(e.Graphics, Convert.ToString(Box.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
      }
      e.DrawFocusRectangle();
    }
  }

  /// <summary>A panel with a caption bar showing Text; children lie below the caption.</summary>
  public class GroupControl : Panel, ISupportInitialize {
    public DevExpress.Utils.AppearanceObject Appearance {get;} = new DevExpress.Utils.AppearanceObject();
    public DevExpress.Utils.AppearanceObject AppearanceCaption {get;} = new DevExpress.Utils.AppearanceObject();
    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new DevExpress.LookAndFeel.UserLookAndFeel();

    public GroupControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

    private int CaptionHeight => Font.Height + 6;

    public override Rectangle DisplayRectangle {
      get { Rectangle r = base.DisplayRectangle; r.Inflate(-1, 0); r.Y += CaptionHeight; r.Height -= CaptionHeight + 1; return r; }
    }

    protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); Invalidate(); }

    protected override void OnPaintBackground(PaintEventArgs e) {
      if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) {
        using (var brush = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(brush, ClientRectangle);
      } else {
        base.OnPaintBackground(e);
      }
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      var caption = new Rectangle(0, 0, Width, CaptionHeight);
      Color back = AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor;
      using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, caption);
      caption.Inflate(-4, 0);
      TextRenderer.DrawText(e.Graphics, Text, Font, caption, AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor,
        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
      Color border = AppearanceCaption.BorderColor.IsEmpty ? SystemColors.ControlDark : AppearanceCaption.BorderColor;
      ControlPaint.DrawBorder(e.Graphics, ClientRectangle, border, ButtonBorderStyle.Solid);
    }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }
}
namespace DevExpress.XtraEditors.Controls {
  /// <summary>An editor button; kept, not drawn (the inner WinForms control has its own drop-down button).</summary>
  public class EditorButton { public EditorButton() {} public EditorButton(ButtonPredefines k) {} }
  public class EditorButtonCollection : DevExpress.XtraCharts.DxCollection<EditorButton> {}
  public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Ellipsis, Redo, Undo, Combo, Delete, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
  public class ConvertEditValueEventArgs : EventArgs { public object Value {get;set;} public bool Handled {get;set;} }
  public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
  public class ImageComboBoxItem {
    internal readonly object Value;
    public ImageComboBoxItem(object v) { Value = v; }
    public override string ToString() => Convert.ToString(Value);
  }
  public class ImageComboBoxItemCollection : DevExpress.XtraCharts.DxCollection<ImageComboBoxItem> {
    internal event Action Changed;
    protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
    protected override void SetItem(int index, ImageComboBoxItem item) { base.SetItem(index, item); Changed?.Invoke(); }
    protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
    protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
  }
}
namespace DevExpress.XtraEditors.Repository {
  /// <summary>Editor settings shared by a standalone editor (its Properties) or a grid column (ColumnEdit).</summary>
  public class RepositoryItem : Component {
    public string Name {get;set;}
    public DevExpress.Utils.AppearanceObject Appearance {get;} = new DevExpress.Utils.AppearanceObject();
    internal event Action Changed;
    internal void OnChanged() { Changed?.Invoke(); }
  }
  public class RepositoryItemTextEdit : RepositoryItem {
    public RepositoryItemTextEdit() { DisplayFormat.Changed += OnChanged; EditFormat.Changed += OnChanged; }
    public DevExpress.Utils.DefaultBoolean AllowNullInput {get;set;} public string NullText {get;set;}
    public DevExpress.Utils.FormatInfo DisplayFormat {get;} = new DevExpress.Utils.FormatInfo();
    public DevExpress.Utils.FormatInfo EditFormat {get;} = new DevExpress.Utils.FormatInfo();
    public MaskProperties Mask {get;} = new MaskProperties();
  }
  public class MaskProperties { public string EditMask {get;set;} public bool UseMaskAsDisplayFormat {get;set;} }
  public class RepositoryItemButtonEdit : RepositoryItemTextEdit, ISupportInitialize {
    public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons {get;} = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { OnChanged(); }
  }
  public class RepositoryItemDateEdit : RepositoryItemButtonEdit {
    private DateTime _minValue, _maxValue;
    public DateTime NullDate {get;set;} public bool ShowWeekNumbers {get;set;}
    public DevExpress.Utils.DefaultBoolean VistaDisplayMode {get;set;} public DevExpress.Utils.DefaultBoolean VistaEditTime {get;set;}
    public RepositoryItemTimeEdit VistaTimeProperties {get;} = new RepositoryItemTimeEdit();
    /// <summary>The latest date the editor takes; DateTime.MinValue (the default) means no limit.</summary>
    public DateTime MaxValue { get { return _maxValue; } set { _maxValue = value; OnChanged(); } }
    /// <summary>The earliest date the editor takes; DateTime.MinValue (the default) means no limit.</summary>
    public DateTime MinValue { get { return _minValue; } set { _minValue = value; OnChanged(); } }

    internal DateTime Clamp(DateTime value) {
      if (_minValue != default(DateTime) && value < _minValue) value = _minValue;
      if (_maxValue != default(DateTime) && value > _maxValue) value = _maxValue;
      return value;
    }
  }
  public class RepositoryItemCheckEdit : RepositoryItem {}
  public class RepositoryItemTimeEdit : RepositoryItemButtonEdit {
    public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;

    /// <summary>Runs ParseEditValue on a value typed into a grid cell and returns the value it leaves.</summary>
    internal object Parse(object value) {
      if (ParseEditValue == null) return value;
      var e = new DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs { Value = value };
      ParseEditValue(this, e);
      return e.Value;
    }
  }
  public class RepositoryItemImageComboBox : RepositoryItemButtonEdit {
    private object _smallImages;
    public RepositoryItemImageComboBox() { Items.Changed += OnChanged; }
    public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items {get;} = new DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection();
    /// <summary>An ImageList; item i is drawn with image i.</summary>
    public object SmallImages { get { return _smallImages; } set { _smallImages = value; OnChanged(); } }
  }
}
namespace DevExpress.XtraEditors.DXErrorProvider { class __p{} }
