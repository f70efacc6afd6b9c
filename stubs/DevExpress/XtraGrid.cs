// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraGrid {
  /// <summary>
  /// A grid: a plain DataGridView (in virtual mode) that shows the rows of DataSource as its
  /// MainView (a GridView) lays them out. DataSource may be a DataTable, DataView, IListSource or IList.
  /// </summary>
  public class GridControl : Control, ISupportInitialize {
    internal readonly ShownGrid Grid = new ShownGrid {
      Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
      AllowUserToResizeRows = false, AllowUserToOrderColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
      MultiSelect = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, AutoGenerateColumns = false,
      EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
    };
    private object _dataSource;
    private DevExpress.XtraGrid.Views.Base.BaseView _mainView;
    private int _updating;

    public GridControl() {
      Grid.DoubleClick += (s, e) => OnDoubleClick(e);
      Grid.Click += (s, e) => OnClick(e);
      Controls.Add(Grid);
    }

    internal DevExpress.XtraGrid.Views.Grid.GridView View => _mainView as DevExpress.XtraGrid.Views.Grid.GridView;
    internal bool Updating => _updating > 0;

    /// <summary>The bound data; setting it (re)creates the view's columns from the bound fields.</summary>
    public object DataSource {
      get { return _dataSource; }
      set {
        _dataSource = value;
        if (_mainView == null) MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        else View?.Bind();
      }
    }

    public DevExpress.XtraGrid.Views.Base.BaseView MainView {
      get { return _mainView; }
      set {
        if (value == _mainView) return;
        View?.Detach();
        _mainView = value;
        if (value != null) value.GridControl = this;
        View?.Attach();
      }
    }

    public ViewRepositoryCollection ViewCollection {get;} = new ViewRepositoryCollection();
    public RepositoryItemCollection RepositoryItems {get;} = new RepositoryItemCollection();
    public ControlNavigator EmbeddedNavigator {get;} = new ControlNavigator();
    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new DevExpress.LookAndFeel.UserLookAndFeel();

    /// <summary>Holds the display back until EndUpdate; the data stays readable meanwhile.</summary>
    public void BeginUpdate() { _updating++; }
    public void EndUpdate() { if (_updating > 0) _updating--; if (_updating == 0) View?.SyncAll(); }

    /// <summary>Re-reads the bound data (a List has no change events) and repaints.</summary>
    public override void Refresh() { View?.SyncAll(); base.Refresh(); }

    protected override Size DefaultSize => new Size(400, 200);
    protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); View?.SyncAll(); }
    protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }

    protected override void Dispose(bool disposing) {
      if (disposing) View?.Detach();
      base.Dispose(disposing);
    }

    void ISupportInitialize.BeginInit() { BeginUpdate(); }
    void ISupportInitialize.EndInit() { EndUpdate(); }
  }

  /// <summary>The DataGridView a GridControl shows; it tells when it resets its current cell by itself (Mono does on handle and binding-context changes).</summary>
  internal sealed class ShownGrid : DataGridView {
    internal bool Resetting;
    internal event Action Reset;
    protected override void OnHandleCreated(EventArgs e) { Resetting = true; try { base.OnHandleCreated(e); } finally { Resetting = false; } Reset?.Invoke(); }
    protected override void OnBindingContextChanged(EventArgs e) { Resetting = true; try { base.OnBindingContextChanged(e); } finally { Resetting = false; } Reset?.Invoke(); }
  }

  public class ControlNavigator { public Padding Margin {get;set;} }
  public class ViewRepositoryCollection : DevExpress.XtraCharts.DxCollection<DevExpress.XtraGrid.Views.Base.BaseView> {}
  public class RepositoryItemCollection : DevExpress.XtraCharts.DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> {}

  /// <summary>Colours the cells of Column (every column when null) whose value meets Condition against Value1.</summary>
  public class StyleFormatCondition {
    public DevExpress.Utils.AppearanceObject Appearance {get;} = new DevExpress.Utils.AppearanceObject();
    public DevExpress.XtraGrid.Columns.GridColumn Column {get;set;}
    public FormatConditionEnum Condition {get;set;}
    public object Value1 {get;set;}

    internal bool Matches(object value) {
      if (value == null || value is DBNull || Value1 == null) return false;
      int c;
      double a, b;
      if (ToDouble(value, out a) && ToDouble(Value1, out b)) c = a.CompareTo(b);
      else if (value is IComparable && value.GetType() == Value1.GetType()) c = ((IComparable)value).CompareTo(Value1);
      else c = string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), Convert.ToString(Value1, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
      switch (Condition) {
        case FormatConditionEnum.Equal: return c == 0;
        case FormatConditionEnum.NotEqual: return c != 0;
        case FormatConditionEnum.Greater: return c > 0;
        case FormatConditionEnum.GreaterOrEqual: return c >= 0;
        case FormatConditionEnum.Less: return c < 0;
        case FormatConditionEnum.LessOrEqual: return c <= 0;
        // Between, NotBetween, Expression and None never match in this stub. In DevExpress,
        // Between and NotBetween test the value against both Value1 and Value2, and Expression
        // evaluates a formula.
        default: return false;
      }
    }

    private static bool ToDouble(object v, out double d) {
      d = 0;
      if (v is string) return double.TryParse((string)v, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
      if (!(v is IConvertible) || v is DateTime || v is bool || v is char) return false;
      TypeCode t = ((IConvertible)v).GetTypeCode();
      if (t < TypeCode.SByte || t > TypeCode.Decimal) return false;
      d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
      return true;
    }
  }
  public class StyleFormatConditionCollection : DevExpress.XtraCharts.DxCollection<StyleFormatCondition> {
    internal event Action Changed;
    protected override void InsertItem(int index, StyleFormatCondition item) { base.InsertItem(index, item); Changed?.Invoke(); }
    protected override void SetItem(int index, StyleFormatCondition item) { base.SetItem(index, item); Changed?.Invoke(); }
    protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
    protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
  }
  public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
}
namespace DevExpress.XtraGrid.Columns {
  /// <summary>A grid column showing the bound field FieldName. Visible columns are ordered by VisibleIndex.</summary>
  public class GridColumn {
    private string _fieldName, _caption;
    internal int VisibleIndexValue = -1;
    private DevExpress.XtraEditors.Repository.RepositoryItem _columnEdit;
    internal DevExpress.XtraGrid.Views.Grid.GridView View;

    public GridColumn() { DisplayFormat.Changed += Changed; }

    public string FieldName { get { return _fieldName; } set { _fieldName = value; Changed(); } }
    public string Name {get;set;}
    public DevExpress.Utils.AppearanceObject AppearanceCell {get;} = new DevExpress.Utils.AppearanceObject();
    /// <summary>The header text; when not set, the DataColumn's Caption or the field name.</summary>
    public string Caption { get { return _caption; } set { _caption = value; Changed(); } }
    /// <summary>A check-box item shows check boxes; a time-edit item parses typed times through its ParseEditValue.</summary>
    public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(); } }
    public DevExpress.Utils.FormatInfo DisplayFormat {get;} = new DevExpress.Utils.FormatInfo();
    public OptionsColumn OptionsColumn {get;} = new OptionsColumn();
    /// <summary>Showing a hidden column puts it last.</summary>
    public bool Visible {
      get { return VisibleIndexValue >= 0; }
      set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
    }
    /// <summary>The position among the shown columns (the others move up or down); a negative value hides the column.</summary>
    public int VisibleIndex {
      get { return VisibleIndexValue; }
      set {
        if (View != null) View.PlaceColumn(this, value);
        else VisibleIndexValue = value < 0 ? -1 : value == int.MaxValue ? 0 : value;
      }
    }

    private void Changed() { View?.ColumnsChanged(); }
  }
  public class OptionsColumn { public bool AllowEdit {get;set;} = true; }
  public class GridColumnCollection : DevExpress.XtraCharts.DxCollection<GridColumn> {
    private readonly DevExpress.XtraGrid.Views.Grid.GridView _view;
    internal GridColumnCollection(DevExpress.XtraGrid.Views.Grid.GridView view) { _view = view; }

    /// <summary>The column bound to this field (or with this Name), or null.</summary>
    public GridColumn this[string fieldName] {
      get {
        foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
        foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
        foreach (GridColumn c in this) if (c.Name != null && c.Name == fieldName) return c;
        return null;
      }
    }

    protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = _view; _view.ColumnsChanged(); }
    protected override void SetItem(int index, GridColumn item) { this[index].View = null; base.SetItem(index, item); item.View = _view; _view.ColumnsChanged(); }
    protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); _view.ColumnsChanged(); }
    protected override void ClearItems() { foreach (GridColumn c in this) c.View = null; base.ClearItems(); _view.ColumnsChanged(); }
  }
}
namespace DevExpress.XtraGrid.Data { class __p{} }
namespace DevExpress.XtraGrid.Views.Base {
  public class BaseView : Component { public string Name {get;set;} public DevExpress.XtraGrid.GridControl GridControl {get;set;} }
  /// <summary>
  /// These args carry no row handles in this stub, unlike DevExpress, whose args give
  /// PrevFocusedRowHandle and FocusedRowHandle.
  /// </summary>
  public class FocusedRowChangedEventArgs : EventArgs {}
  public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
  public class CellValueChangedEventArgs : EventArgs {
    internal CellValueChangedEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
    public DevExpress.XtraGrid.Columns.GridColumn Column {get;} public int RowHandle {get;} public object Value {get;}
  }
  public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
  public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}
namespace DevExpress.XtraGrid.Views.Grid {
  using DevExpress.Utils;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;

  public class GridViewAppearances {
    public readonly AppearanceObject ColumnFilterButton = new(), ColumnFilterButtonActive = new(), CustomizationFormHint = new(), DetailTip = new(), Empty = new(), EvenRow = new(), FilterCloseButton = new(), FilterPanel = new(), FixedLine = new(), FocusedCell = new(), FocusedRow = new(), FooterPanel = new(), GroupButton = new(), GroupFooter = new(), GroupPanel = new(), GroupRow = new(), HeaderPanel = new(), HideSelectionRow = new(), HorzLine = new(), OddRow = new(), Preview = new(), Row = new(), RowSeparator = new(), SelectedRow = new(), VertLine = new();
  }

  /// <summary>
  /// The rows of the grid's DataSource, one per list item, in the list's order: a row handle is the
  /// item's index (there is no sorting, grouping or filtering), and an invalid handle is int.MinValue.
  /// </summary>
  public class GridView : BaseView, ISupportInitialize {
    private const int InvalidRow = int.MinValue;
    private IList _list;
    private PropertyDescriptorCollection _fields = PropertyDescriptorCollection.Empty;
    private IBindingList _notifying;
    private DevExpress.XtraGrid.ShownGrid _grid;
    private int _focused = InvalidRow;
    private readonly List<int> _selected = new List<int>();
    private GridColumn _focusedColumn;
    private bool _mirroring;
    private int _columnsSuspended;
    private bool _bestFitPending;

    public GridView() {
      Columns = new GridColumnCollection(this);
      FormatConditions.Changed += Invalidate;
    }

    public GridViewAppearances Appearance {get;} = new GridViewAppearances();
    public GridViewAppearances AppearancePrint {get;} = new GridViewAppearances();
    public GridColumnCollection Columns {get;}
    public DevExpress.XtraGrid.StyleFormatConditionCollection FormatConditions {get;} = new DevExpress.XtraGrid.StyleFormatConditionCollection();
    public int BestFitMaxRowCount {get;set;}
    public int ColumnPanelRowHeight {get;set;}
    public int RowHeight {get;set;}
    public DrawFocusRectStyle FocusRectStyle {get;set;}
    public ShowButtonModeEnum ShowButtonMode {get;set;}
    public OptionsBehavior OptionsBehavior {get;} = new OptionsBehavior(); public OptionsCustomization OptionsCustomization {get;} = new OptionsCustomization(); public OptionsDetail OptionsDetail {get;} = new OptionsDetail();
    public OptionsFind OptionsFind {get;} = new OptionsFind(); public OptionsLayout OptionsLayout {get;} = new OptionsLayout(); public OptionsMenu OptionsMenu {get;} = new OptionsMenu(); public OptionsNavigation OptionsNavigation {get;} = new OptionsNavigation();
    public OptionsPrint OptionsPrint {get;} = new OptionsPrint(); public OptionsSelection OptionsSelection {get;} = new OptionsSelection(); public OptionsView OptionsView {get;} = new OptionsView();

    /// <summary>Raised on an edit in the grid and on SetRowCellValue.</summary>
    public event CellValueChangedEventHandler CellValueChanged;
    /// <summary>Raised when focus moves to a row (not when it leaves the last row for none).</summary>
    public event FocusedRowChangedEventHandler FocusedRowChanged;
    public event RowCellStyleEventHandler RowCellStyle;
    public event RowClickEventHandler RowClick;
    public event CancelEventHandler ShowingEditor;

    // ---- data ----

    public int RowCount => _list != null ? _list.Count : 0;
    public int DataRowCount => RowCount;

    public object GetRow(int h) => IsRow(h) ? _list[h] : null;

    public DataRow GetDataRow(int h) {
      object item = GetRow(h);
      DataRowView view = item as DataRowView;
      return view != null ? view.Row : item as DataRow;
    }

    public DataRow GetFocusedDataRow() => GetDataRow(_focused);
    /// <summary>The focused row's index in the data source; the same as the handle, since rows keep the source's order.</summary>
    public int GetFocusedDataSourceRowIndex() => _focused;

    public object GetRowCellValue(int h, string f) {
      object item = GetRow(h);
      if (item == null || f == null) return null;
      PropertyDescriptor field = _fields.Find(f, true);
      if (field != null) return field.GetValue(item);
      DataRowView view = item as DataRowView;
      return view != null && view.Row.Table.Columns.Contains(f) ? view.Row[f] : null;
    }

    public void SetRowCellValue(int h, string f, object v) { SetRowCellValue(h, Columns[f], f, v); }
    public void SetRowCellValue(int h, GridColumn c, object v) { if (c != null) SetRowCellValue(h, c, c.FieldName, v); }

    private void SetRowCellValue(int h, GridColumn column, string f, object v) {
      object item = GetRow(h);
      if (item == null || f == null) return;
      DataRowView view = item as DataRowView;
      if (view != null) {
        if (!view.Row.Table.Columns.Contains(f)) return;
        view.Row[f] = v ?? DBNull.Value;
      } else {
        PropertyDescriptor field = _fields.Find(f, true);
        if (field == null || field.IsReadOnly) return;
        if (v != null && !field.PropertyType.IsInstanceOfType(v)) {
          Type target = Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
          v = v is IConvertible && typeof(IConvertible).IsAssignableFrom(target) ? Convert.ChangeType(v, target, CultureInfo.CurrentCulture) : field.Converter.ConvertFrom(v);
        }
        field.SetValue(item, v);
        if (_notifying == null) InvalidateRow(h);
      }
      CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, column, GetRowCellValue(h, f)));
    }

    // ---- focus and selection ----

    /// <summary>The focused row; setting it clamps to the rows and selects that row alone.</summary>
    public int FocusedRowHandle { get { return _focused; } set { Focus(value, false); } }
    /// <summary>The column of the current cell, or the first visible column.</summary>
    public GridColumn FocusedColumn => _focusedColumn != null && Columns.Contains(_focusedColumn) ? _focusedColumn : FirstVisibleColumn();

    public void SelectRow(int h) { if (IsRow(h) && !_selected.Contains(h)) { _selected.Add(h); MirrorFocus(); } }
    public void ClearSelection() { _selected.Clear(); MirrorFocus(); }
    /// <summary>With MultiSelect the selected rows in ascending order, else the focused row.</summary>
    public int[] GetSelectedRows() {
      if (!OptionsSelection.MultiSelect) return IsRow(_focused) ? new[] { _focused } : new int[0];
      var rows = new List<int>(_selected);
      rows.Sort();
      return rows.ToArray();
    }
    public int SelectedRowsCount => GetSelectedRows().Length;
    public int GetNextVisibleRow(int h) => h >= 0 && h + 1 < RowCount ? h + 1 : InvalidRow;
    public int GetPrevVisibleRow(int h) => h > 0 && h - 1 < RowCount ? h - 1 : InvalidRow;

    // ---- columns ----

    /// <summary>Replaces the columns with one per field of the bound data, in the data's order.</summary>
    public void PopulateColumns() {
      _columnsSuspended++;
      try {
        Columns.Clear();
        int i = 0;
        foreach (PropertyDescriptor field in _fields) Columns.Add(new GridColumn { FieldName = field.Name, Name = "col" + field.Name, VisibleIndex = i++ });
      } finally {
        _columnsSuspended--;
      }
      ColumnsChanged();
    }

    /// <summary>Sizes the columns to their content when ColumnAutoWidth is off (otherwise they share the width).</summary>
    public void BestFitColumns() {
      _bestFitPending = true;
      FitColumns();
    }

    // There are no column errors, filters, groups or sort orders in this grid, so these have nothing to clear.
    public void ClearColumnErrors() {} public void ClearColumnsFilter() {} public void ClearGrouping() {} public void ClearSorting() {}

    // ---- binding (internal) ----

    internal int VisibleColumnCount { get { int n = 0; foreach (GridColumn c in Columns) if (c.Visible) n++; return n; } }

    /// <summary>Puts the column at this position among the shown columns (hides it when negative) and renumbers them 0..n-1.</summary>
    internal void PlaceColumn(GridColumn column, int index) {
      List<GridColumn> order = ShownColumns();
      order.Remove(column);
      column.VisibleIndexValue = -1;
      if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
      for (int i = 0; i < order.Count; i++) order[i].VisibleIndexValue = i;
      ColumnsChanged();
    }

    private bool IsRow(int h) => h >= 0 && h < RowCount;

    private GridColumn FirstVisibleColumn() {
      List<GridColumn> shown = ShownColumns();
      return shown.Count > 0 ? shown[0] : null;
    }

    private List<GridColumn> ShownColumns() {
      var shown = new List<GridColumn>();
      foreach (GridColumn c in Columns) if (c.Visible) shown.Add(c);
      var position = new Dictionary<GridColumn, int>();
      for (int i = 0; i < Columns.Count; i++) position[Columns[i]] = i;
      shown.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : position[a].CompareTo(position[b]));
      return shown;
    }

    internal void Attach() {
      _grid = GridControl.Grid;
      _grid.CellValueNeeded += OnCellValueNeeded;
      _grid.CellValuePushed += OnCellValuePushed;
      _grid.CellFormatting += OnCellFormatting;
      _grid.CellParsing += OnCellParsing;
      _grid.CellBeginEdit += OnCellBeginEdit;
      _grid.CurrentCellChanged += OnCurrentCellChanged;
      _grid.SelectionChanged += OnSelectionChanged;
      _grid.CellMouseClick += OnCellMouseClick;
      _grid.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
      _grid.DataError += OnDataError;
      _grid.Reset += MirrorFocus;
      Bind();
    }

    internal void Detach() {
      Unbind();
      if (_grid == null) return;
      _grid.CellValueNeeded -= OnCellValueNeeded;
      _grid.CellValuePushed -= OnCellValuePushed;
      _grid.CellFormatting -= OnCellFormatting;
      _grid.CellParsing -= OnCellParsing;
      _grid.CellBeginEdit -= OnCellBeginEdit;
      _grid.CurrentCellChanged -= OnCurrentCellChanged;
      _grid.SelectionChanged -= OnSelectionChanged;
      _grid.CellMouseClick -= OnCellMouseClick;
      _grid.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
      _grid.DataError -= OnDataError;
      _grid.Reset -= MirrorFocus;
      _grid.Rows.Clear();
      _grid.Columns.Clear();
      _grid = null;
    }

    private void Unbind() {
      if (_notifying != null) _notifying.ListChanged -= OnListChanged;
      _notifying = null;
      _list = null;
      _fields = PropertyDescriptorCollection.Empty;
    }

    /// <summary>Reads the grid's DataSource: keeps the columns of fields still present, adds columns for new fields, focuses the first row.</summary>
    internal void Bind() {
      Unbind();
      object source = GridControl?.DataSource;
      IListSource listSource = source as IListSource;
      _list = listSource != null ? listSource.GetList() : source as IList;
      if (_list == null && source is IEnumerable && !(source is string)) {
        var items = new ArrayList();
        foreach (object o in (IEnumerable)source) items.Add(o);
        _list = items;
      }
      _fields = ItemFields(_list);
      _notifying = _list as IBindingList;
      if (_notifying != null) _notifying.ListChanged += OnListChanged;
      if (_list != null) {
        if (Columns.Count == 0) PopulateColumns();
        else MergeColumns();
      }
      _selected.Clear();
      _focused = InvalidRow;
      SyncAll();
      if (RowCount > 0) Focus(0, true);
    }

    private static PropertyDescriptorCollection ItemFields(IList list) {
      if (list == null) return PropertyDescriptorCollection.Empty;
      PropertyDescriptorCollection all;
      ITypedList typed = list as ITypedList;
      if (typed != null) {
        all = typed.GetItemProperties(null);
      } else {
        Type itemType = null;
        foreach (Type i in list.GetType().GetInterfaces())
          if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) itemType = i.GetGenericArguments()[0];
        if ((itemType == null || itemType == typeof(object)) && list.Count > 0 && list[0] != null) itemType = list[0].GetType();
        if (itemType == null) return PropertyDescriptorCollection.Empty;
        all = TypeDescriptor.GetProperties(itemType);
      }
      var fields = new List<PropertyDescriptor>();
      // List-valued fields (a DataView's child relations, collections of a list item) are detail relations, not columns.
      foreach (PropertyDescriptor p in all) if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])) fields.Add(p);
      return new PropertyDescriptorCollection(fields.ToArray());
    }

    private void MergeColumns() {
      _columnsSuspended++;
      try {
        for (int i = Columns.Count - 1; i >= 0; i--) if (_fields.Find(Columns[i].FieldName ?? "", true) == null) Columns.RemoveAt(i);
        foreach (PropertyDescriptor field in _fields)
          if (Columns[field.Name] == null) Columns.Add(new GridColumn { FieldName = field.Name, Name = "col" + field.Name, VisibleIndex = VisibleColumnCount });
      } finally {
        _columnsSuspended--;
      }
      ColumnsChanged();
    }

    private void OnListChanged(object sender, ListChangedEventArgs e) {
      GridControl grid = GridControl;
      if (grid != null && grid.IsHandleCreated && grid.InvokeRequired) {
        ListChangedType type = e.ListChangedType;
        grid.BeginInvoke((MethodInvoker)(() => DataChanged(type)));
      } else {
        DataChanged(e.ListChangedType);
      }
    }

    private void DataChanged(ListChangedType type) {
      if (_list == null) return;
      if (type == ListChangedType.ItemChanged) { Invalidate(); return; }
      if (type == ListChangedType.PropertyDescriptorAdded || type == ListChangedType.PropertyDescriptorDeleted || type == ListChangedType.PropertyDescriptorChanged || type == ListChangedType.Reset)
        _fields = ItemFields(_list);
      _selected.RemoveAll(i => i >= RowCount);
      SyncRows();
      if (RowCount == 0) _focused = InvalidRow;
      else if (_focused == InvalidRow) Focus(0, true);
      else if (_focused >= RowCount) Focus(RowCount - 1, true);
      else MirrorFocus();
    }

    private void Focus(int h, bool force) {
      h = RowCount == 0 || h < 0 ? InvalidRow : Math.Min(h, RowCount - 1);
      if (h == _focused && !force) return;
      _focused = h;
      _selected.Clear();
      if (h != InvalidRow) _selected.Add(h);
      MirrorFocus();
      if (h != InvalidRow) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
    }

    // ---- display (internal): the DataGridView mirrors the view ----

    internal void ColumnsChanged() {
      if (_columnsSuspended == 0) SyncColumns();
    }

    private bool CanShow => _grid != null && GridControl != null && !GridControl.Updating;

    internal void SyncAll() {
      if (!CanShow) return;
      _grid.MultiSelect = OptionsSelection.MultiSelect;
      _grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
      _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
      if (RowHeight > 0) _grid.RowTemplate.Height = RowHeight;
      if (ColumnPanelRowHeight > 0) _grid.ColumnHeadersHeight = ColumnPanelRowHeight;
      SyncColumns();
      FitColumns();
    }

    private void FitColumns() {
      if (!_bestFitPending || !CanShow || _grid.Columns.Count == 0) return;
      _bestFitPending = false;
      if (!OptionsView.ColumnAutoWidth)
        _grid.AutoResizeColumns(RowCount <= 2000 ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.ColumnHeader);
    }

    private void SyncColumns() {
      if (!CanShow) return;
      _mirroring = true;
      try {
        // The grid's columns stand in display order (shown ones by VisibleIndex, then the hidden
        // ones); when that order or a column's kind changes they are built anew, rows first
        // cleared (Mono's DataGridView mishandles DisplayIndex moves and column removal under rows).
        List<GridColumn> order = ShownColumns();
        foreach (GridColumn c in Columns) if (!c.Visible) order.Add(c);
        bool same = _grid.Columns.Count == order.Count;
        for (int i = 0; same && i < order.Count; i++)
          same = _grid.Columns[i].Tag == order[i] && IsCheckColumn(order[i]) == (_grid.Columns[i] is DataGridViewCheckBoxColumn);
        if (!same) {
          _grid.CurrentCell = null;
          _grid.Rows.Clear();
          _grid.Columns.Clear();
          foreach (GridColumn c in order) {
            DataGridViewColumn added = IsCheckColumn(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            added.Tag = c;
            added.SortMode = DataGridViewColumnSortMode.NotSortable;
            _grid.Columns.Add(added);
          }
        }
        foreach (DataGridViewColumn shown in _grid.Columns) {
          GridColumn c = (GridColumn)shown.Tag;
          PropertyDescriptor field = _fields.Find(c.FieldName ?? "", true);
          if (field != null && !(shown is DataGridViewCheckBoxColumn)) shown.ValueType = field.PropertyType;
          shown.Name = c.FieldName;
          shown.HeaderText = CaptionOf(c);
          shown.ReadOnly = !c.OptionsColumn.AllowEdit || field == null || field.IsReadOnly;
          shown.Visible = c.Visible;
        }
      } finally {
        _mirroring = false;
      }
      SyncRows();
      MirrorFocus();
    }

    private void SyncRows() {
      if (!CanShow) return;
      _mirroring = true;
      try {
        int rows = _grid.Columns.Count == 0 ? 0 : RowCount;
        if (_grid.RowCount != rows) {
          if (rows == 0) _grid.Rows.Clear();
          else _grid.RowCount = rows;
        }
      } finally {
        _mirroring = false;
      }
      _grid.Invalidate();
    }

    private void MirrorFocus() {
      if (!CanShow) return;
      _mirroring = true;
      try {
        GridColumn column = FocusedColumn;
        DataGridViewColumn shown = column != null ? ShownColumn(column) : null;
        if (IsRow(_focused) && _focused < _grid.RowCount && shown != null && shown.Visible) {
          if (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != _focused) _grid.CurrentCell = _grid[shown.Index, _focused];
        }
        _grid.ClearSelection();
        foreach (int h in OptionsSelection.MultiSelect ? _selected.ToArray() : GetSelectedRows())
          if (h < _grid.RowCount) _grid.Rows[h].Selected = true;
      } catch (InvalidOperationException) {
        // The grid is in an edit it can't leave yet; the view's own focus stays as set.
      } finally {
        _mirroring = false;
      }
    }

    private void Invalidate() { if (CanShow) _grid.Invalidate(); }
    private void InvalidateRow(int h) { if (CanShow && h < _grid.RowCount) _grid.InvalidateRow(h); }

    private DataGridViewColumn ShownColumn(GridColumn c) {
      foreach (DataGridViewColumn shown in _grid.Columns) if (shown.Tag == c) return shown;
      return null;
    }

    private GridColumn ColumnAt(int index) => index >= 0 && _grid != null && index < _grid.Columns.Count ? _grid.Columns[index].Tag as GridColumn : null;

    private bool IsCheckColumn(GridColumn c) {
      if (c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) return true;
      PropertyDescriptor field = _fields.Find(c.FieldName ?? "", true);
      return field != null && field.PropertyType == typeof(bool);
    }

    private string CaptionOf(GridColumn c) {
      if (c.Caption != null) return c.Caption;
      DataView view = _list as DataView;
      if (view != null && view.Table != null && c.FieldName != null && view.Table.Columns.Contains(c.FieldName)) return view.Table.Columns[c.FieldName].Caption;
      return c.FieldName;
    }

    private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
      GridColumn c = ColumnAt(e.ColumnIndex);
      if (c == null) return;
      object v = GetRowCellValue(e.RowIndex, c.FieldName);
      if (_grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) {
        bool b = false;
        try { b = v != null && !(v is DBNull) && Convert.ToBoolean(v, CultureInfo.CurrentCulture); } catch (FormatException) { } catch (InvalidCastException) { }
        v = b;
      }
      e.Value = v;
    }

    private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e) {
      GridColumn c = ColumnAt(e.ColumnIndex);
      if (c == null || _mirroring) return;
      object v = e.Value;
      if (v is string && ((string)v).Length == 0) v = null;
      try {
        SetRowCellValue(e.RowIndex, c, v);
      } catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException || ex is NotSupportedException || ex is OverflowException) {
        // A value the field can't hold leaves the cell as it was.
      }
    }

    private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
      GridColumn c = ColumnAt(e.ColumnIndex);
      if (c == null || e.RowIndex < 0) return;
      var look = new AppearanceObject();
      look.Combine(Appearance.Row);
      if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) look.Combine(Appearance.EvenRow);
      if (OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) look.Combine(Appearance.OddRow);
      look.Combine(c.AppearanceCell);
      object value = GetRowCellValue(e.RowIndex, c.FieldName);
      foreach (DevExpress.XtraGrid.StyleFormatCondition condition in FormatConditions)
        if ((condition.Column == null || condition.Column == c) && condition.Matches(value)) look.Combine(condition.Appearance);
      RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, look));
      if (!look.BackColor.IsEmpty) e.CellStyle.BackColor = look.BackColor;
      if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
      if (look.Font != null) e.CellStyle.Font = look.Font;
      if (!(_grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) {
        string text = c.DisplayFormat.Format(value);
        if (text != null) { e.Value = text; e.FormattingApplied = true; }
      }
    }

    private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e) {
      var timeEdit = ColumnAt(e.ColumnIndex)?.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit;
      if (timeEdit == null || !(e.Value is string)) return;
      DateTime time;
      if (!DateTime.TryParse((string)e.Value, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out time)) return;
      e.Value = timeEdit.Parse(time);
      e.ParsingApplied = true;
    }

    private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
      _focusedColumn = ColumnAt(e.ColumnIndex) ?? _focusedColumn;
      if (ShowingEditor == null) return;
      var args = new CancelEventArgs();
      ShowingEditor(this, args);
      e.Cancel = args.Cancel;
    }

    private void OnCurrentCellChanged(object sender, EventArgs e) {
      if (_mirroring || _grid.Resetting || _grid.CurrentCell == null) return;
      _focusedColumn = ColumnAt(_grid.CurrentCell.ColumnIndex) ?? _focusedColumn;
      int row = _grid.CurrentCell.RowIndex;
      if (row == _focused) return;
      _focused = row;
      ReadSelection();
      FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
    }

    private void OnSelectionChanged(object sender, EventArgs e) { if (!_mirroring && !_grid.Resetting) ReadSelection(); }

    private void ReadSelection() {
      _selected.Clear();
      if (OptionsSelection.MultiSelect) foreach (DataGridViewRow row in _grid.SelectedRows) if (row.Index >= 0) _selected.Add(row.Index);
      if (_selected.Count == 0 && IsRow(_focused)) _selected.Add(_focused);
    }

    private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
      if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
    }

    private void OnDirtyStateChanged(object sender, EventArgs e) {
      if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    private void OnDataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { SyncAll(); }
  }
  public class OptionsBehavior { public DevExpress.Utils.DefaultBoolean AllowAddRows {get;set;} public DevExpress.Utils.DefaultBoolean AllowDeleteRows {get;set;} public bool Editable {get;set;} = true; public DevExpress.Utils.EditorShowMode EditorShowMode {get;set;} public bool ReadOnly {get;set;} }
  /// <summary>
  /// Every option here defaults to false in this stub, while DevExpress turns AllowColumnMoving,
  /// AllowGroup and AllowQuickHideColumns on by default.
  /// </summary>
  public class OptionsCustomization { public bool AllowColumnMoving {get;set;} public bool AllowGroup {get;set;} public bool AllowQuickHideColumns {get;set;} }
  public class OptionsDetail { public bool EnableMasterViewMode {get;set;} }
  public class OptionsFind { public bool AllowFindPanel {get;set;} }
  public class OptionsLayoutColumns { public bool AddNewColumns {get;set;} public bool RemoveOldColumns {get;set;} public bool StoreAllOptions {get;set;} public bool StoreAppearance {get;set;} }
  public class OptionsLayout { public OptionsLayoutColumns Columns {get;} = new OptionsLayoutColumns(); }
  /// <summary>
  /// EnableColumnMenu and EnableGroupPanelMenu default to false here, whereas DevExpress enables
  /// both menus by default.
  /// </summary>
  public class OptionsMenu { public bool EnableColumnMenu {get;set;} public bool EnableGroupPanelMenu {get;set;} public bool ShowAutoFilterRowItem {get;set;} }
  public class OptionsNavigation { public bool AutoFocusNewRow {get;set;} public bool EnterMoveNextColumn {get;set;} }
  public class OptionsPrint { public bool PrintFilterInfo {get;set;} }
  /// <summary>
  /// EnableAppearanceFocusedCell and EnableAppearanceFocusedRow default to false here, whereas
  /// DevExpress turns both on by default.
  /// </summary>
  public class OptionsSelection { public bool EnableAppearanceFocusedCell {get;set;} public bool EnableAppearanceFocusedRow {get;set;} public bool MultiSelect {get;set;} }
  /// <summary>
  /// ShowGroupPanel defaults to false here, whereas a DevExpress GridView shows its group panel by
  /// default. The other flags only hold their values, except ColumnAutoWidth and the even/odd row
  /// switches, which SyncAll and cell formatting read.
  /// </summary>
  public class OptionsView { public bool ColumnAutoWidth {get;set;} = true; public bool EnableAppearanceEvenRow {get;set;} public bool EnableAppearanceOddRow {get;set;} public bool RowAutoHeight {get;set;} public bool ShowGroupPanel {get;set;} public bool ShowGroupedColumns {get;set;} }
  public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
  public class RowCellStyleEventArgs : EventArgs {
    internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
    public AppearanceObject Appearance {get;} public GridColumn Column {get;} public int RowHandle {get;}
  }
  public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
  public class RowClickEventArgs : MouseEventArgs {
    internal RowClickEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) {}
  }
  public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { class __p{} }
namespace DevExpress.XtraGrid.Views.Layout { class __p{} }
namespace DevExpress.XtraGrid.Views.BandedGrid { class __p{} }
