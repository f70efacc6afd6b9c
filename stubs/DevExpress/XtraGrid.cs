// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraGrid {
  public class GridControl : Control {
    public object DataSource {get;set;}
    public DevExpress.XtraGrid.Views.Base.BaseView MainView {get;set;}
    public ViewRepositoryCollection ViewCollection {get;} = new ViewRepositoryCollection();
    public RepositoryItemCollection RepositoryItems {get;} = new RepositoryItemCollection();
    public ControlNavigator EmbeddedNavigator {get;} = new ControlNavigator();
    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new DevExpress.LookAndFeel.UserLookAndFeel();
    public void BeginUpdate() {} public void EndUpdate() {}
  }
  public class ControlNavigator { public Padding Margin {get;set;} }
  public class ViewRepositoryCollection : DevExpress.XtraCharts.DxCollection<DevExpress.XtraGrid.Views.Base.BaseView> {}
  public class RepositoryItemCollection : DevExpress.XtraCharts.DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> {}
  public class StyleFormatCondition {
    public DevExpress.Utils.AppearanceObject Appearance {get;} = new DevExpress.Utils.AppearanceObject();
    public DevExpress.XtraGrid.Columns.GridColumn Column {get;set;}
    public FormatConditionEnum Condition {get;set;}
    public object Value1 {get;set;}
  }
  public class StyleFormatConditionCollection : DevExpress.XtraCharts.DxCollection<StyleFormatCondition> {}
  public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
}
namespace DevExpress.XtraGrid.Columns {
  public class GridColumn { public string FieldName {get;set;} public string Name {get;set;} public DevExpress.Utils.AppearanceObject AppearanceCell {get;} = new(); public string Caption {get;set;} public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit {get;set;} public DevExpress.Utils.FormatInfo DisplayFormat {get;} = new(); public OptionsColumn OptionsColumn {get;} = new(); public bool Visible {get;set;} public int VisibleIndex {get;set;} }
  public class OptionsColumn { public bool AllowEdit {get;set;} }
  public class GridColumnCollection : DevExpress.XtraCharts.DxCollection<GridColumn> { public GridColumn this[string fieldName] => null; }
}
namespace DevExpress.XtraGrid.Data { class __p{} }
namespace DevExpress.XtraGrid.Views.Base {
  public class BaseView : Component { public string Name {get;set;} public DevExpress.XtraGrid.GridControl GridControl {get;set;} }
  public class ColumnView : BaseView {}
  public class FocusedRowChangedEventArgs : EventArgs {}
  public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
  public class CellValueChangedEventArgs : EventArgs { public DevExpress.XtraGrid.Columns.GridColumn Column {get;} public int RowHandle {get;} public object Value {get;} }
  public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
  public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}
namespace DevExpress.XtraGrid.Views.Grid {
  public class GridViewAppearances {
    public readonly DevExpress.Utils.AppearanceObject ColumnFilterButton = new(), ColumnFilterButtonActive = new(), CustomizationFormHint = new(), DetailTip = new(), Empty = new(), EvenRow = new(), FilterCloseButton = new(), FilterPanel = new(), FixedLine = new(), FocusedCell = new(), FocusedRow = new(), FooterPanel = new(), GroupButton = new(), GroupFooter = new(), GroupPanel = new(), GroupRow = new(), HeaderPanel = new(), HideSelectionRow = new(), HorzLine = new(), OddRow = new(), Preview = new(), Row = new(), RowSeparator = new(), SelectedRow = new(), VertLine = new();
  }
  public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView {
    public GridViewAppearances Appearance {get;} = new GridViewAppearances();
    public GridViewAppearances AppearancePrint {get;} = new GridViewAppearances();
    public DevExpress.XtraGrid.Columns.GridColumnCollection Columns {get;} = new DevExpress.XtraGrid.Columns.GridColumnCollection();
    public DevExpress.XtraGrid.StyleFormatConditionCollection FormatConditions {get;} = new DevExpress.XtraGrid.StyleFormatConditionCollection();
    public void BestFitColumns() {} public int BestFitMaxRowCount {get;set;}
    public void ClearColumnErrors() {} public void ClearColumnsFilter() {} public void ClearGrouping() {} public void ClearSelection() {} public void ClearSorting() {}
    public int ColumnPanelRowHeight {get;set;} public int DataRowCount => 0; public int RowCount => 0; public int RowHeight {get;set;}
    public DrawFocusRectStyle FocusRectStyle {get;set;}
    public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn {get;set;}
    public int FocusedRowHandle {get;set;}
    public System.Data.DataRow GetDataRow(int h) => null; public System.Data.DataRow GetFocusedDataRow() => null; public int GetFocusedDataSourceRowIndex() => 0;
    public object GetRow(int h) => null; public object GetRowCellValue(int h, string f) => null; public void SetRowCellValue(int h, string f, object v) {} public void SetRowCellValue(int h, DevExpress.XtraGrid.Columns.GridColumn c, object v) {}
    public int[] GetSelectedRows() => null; public void SelectRow(int h) {} public int SelectedRowsCount => 0;
    public void PopulateColumns() {} public int GetNextVisibleRow(int h) => 0; public int GetPrevVisibleRow(int h) => 0;
    public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode {get;set;}
    public OptionsBehavior OptionsBehavior {get;} = new(); public OptionsCustomization OptionsCustomization {get;} = new(); public OptionsDetail OptionsDetail {get;} = new();
    public OptionsFind OptionsFind {get;} = new(); public OptionsLayout OptionsLayout {get;} = new(); public OptionsMenu OptionsMenu {get;} = new(); public OptionsNavigation OptionsNavigation {get;} = new();
    public OptionsPrint OptionsPrint {get;} = new(); public OptionsSelection OptionsSelection {get;} = new(); public OptionsView OptionsView {get;} = new();
    public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;
    public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
    public event RowCellStyleEventHandler RowCellStyle;
    public event RowClickEventHandler RowClick;
    public event CancelEventHandler ShowingEditor;
  }
  public class OptionsBehavior { public DevExpress.Utils.DefaultBoolean AllowAddRows {get;set;} public DevExpress.Utils.DefaultBoolean AllowDeleteRows {get;set;} public bool Editable {get;set;} public DevExpress.Utils.EditorShowMode EditorShowMode {get;set;} public bool ReadOnly {get;set;} }
  public class OptionsCustomization { public bool AllowColumnMoving {get;set;} public bool AllowGroup {get;set;} public bool AllowQuickHideColumns {get;set;} }
  public class OptionsDetail { public bool EnableMasterViewMode {get;set;} }
  public class OptionsFind { public bool AllowFindPanel {get;set;} }
  public class OptionsLayoutColumns { public bool AddNewColumns {get;set;} public bool RemoveOldColumns {get;set;} public bool StoreAllOptions {get;set;} public bool StoreAppearance {get;set;} }
  public class OptionsLayout { public OptionsLayoutColumns Columns {get;} = new(); }
  public class OptionsMenu { public bool EnableColumnMenu {get;set;} public bool EnableGroupPanelMenu {get;set;} public bool ShowAutoFilterRowItem {get;set;} }
  public class OptionsNavigation { public bool AutoFocusNewRow {get;set;} public bool EnterMoveNextColumn {get;set;} }
  public class OptionsPrint { public bool PrintFilterInfo {get;set;} }
  public class OptionsSelection { public bool EnableAppearanceFocusedCell {get;set;} public bool EnableAppearanceFocusedRow {get;set;} public bool MultiSelect {get;set;} }
  public class OptionsView { public bool ColumnAutoWidth {get;set;} public bool EnableAppearanceEvenRow {get;set;} public bool EnableAppearanceOddRow {get;set;} public bool RowAutoHeight {get;set;} public bool ShowGroupPanel {get;set;} public bool ShowGroupedColumns {get;set;} }
  public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
  public class RowCellStyleEventArgs : EventArgs { public DevExpress.Utils.AppearanceObject Appearance {get;} public DevExpress.XtraGrid.Columns.GridColumn Column {get;} public int RowHandle {get;} }
  public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
  public class RowClickEventArgs : MouseEventArgs { public RowClickEventArgs():base(MouseButtons.None,0,0,0,0){} }
  public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { class __p{} }
namespace DevExpress.XtraGrid.Views.Layout { class __p{} }
namespace DevExpress.XtraGrid.Views.BandedGrid { class __p{} }

