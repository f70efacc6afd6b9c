// Part of the DevExpress stand-in (see DevExpress.cs).
// Charts: a ChartControl that keeps its series, points, diagram and axes and paints them as plain
// GDI+ lines (bars, stacked areas and pies as plain filled shapes), with the min/max and three
// intermediate values as axis text, constant lines, moving averages and a plain legend.
// For the report stand-in (XRChart): ChartControl.LoadChart(stream, series, legend) reads what
// SaveToStream wrote and ChartControl.DrawChart(graphics, bounds, series, diagram, legend) paints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts {
  public class ChartControl : Control, ISupportInitialize {
    bool _changePending;
    public ChartControl() {
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
        | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
      BackColor = Color.White;
      Series = new SeriesCollection { Chart = this };
      Padding.All = 4;
    }
    public new RectangleIndents Padding {get;} = new RectangleIndents();
    public Diagram Diagram { get => Series.Diagram; set { ChartPainter.Bind(Series, value); Changed(); } }
    public SeriesCollection Series {get;}
    public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
    public SeriesBase SeriesTemplate {get;} = new SeriesBase();
    public Legend Legend {get;} = new Legend();
    public RectangularBorder BorderOptions {get;} = new RectangularBorder();
    /// <summary>
    /// PaletteName and PaletteBaseColorNumber are kept but never read. Series colours always cycle
    /// through the fixed palette by series index (ColorOf, Palette.At). DevExpress colours series
    /// from the named palette, starting at the base colour number.
    /// </summary>
    public string PaletteName {get;set;}
    public int PaletteBaseColorNumber {get;set;}
    public PaletteRepository PaletteRepository {get;} = new PaletteRepository();
    /// <summary>The point nearest to p (within a few pixels) of a shown series; an empty hit info when there is none.</summary>
    public ChartHitInfo CalcHitInfo(Point p) => ChartPainter.HitTest(this, p);
    /// <summary>Writes the series (points, view settings, axis), the diagram's axes (ranges, constant lines, labels) and the legend settings.</summary>
    public void SaveToStream(Stream s) => ChartStore.Save(s, Series, Diagram, Legend);
    // No mouse zooming or scrolling in the stand-in: these never fire.
    public event ChartScrollEventHandler Scroll { add {} remove {} }
    public event ChartZoomEventHandler Zoom { add {} remove {} }
    public event CustomDrawSeriesEventHandler CustomDrawSeries;
    public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;

    void ISupportInitialize.BeginInit() => Series.BeginUpdate();
    void ISupportInitialize.EndInit() => Series.EndUpdate();

    protected override void OnPaint(PaintEventArgs e) {
      _changePending = false;
      base.OnPaint(e);
      DrawChart(e.Graphics, ClientRectangle);
    }
    /// <summary>Paints this chart into g within bounds (the control paints itself with it).</summary>
    internal void DrawChart(Graphics g, Rectangle bounds) {
      ChartPainter.Draw(g, bounds, Series, Diagram, Legend, this, Padding.All);
      if (BorderOptions.Visible) using (var pen = new Pen(BorderOptions.Color.IsEmpty ? Color.Gray : BorderOptions.Color))
        g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
    }
    /// <summary>Paints a chart that has no control (the report's XRChart).</summary>
    internal static void DrawChart(Graphics g, Rectangle bounds, SeriesCollection series, Diagram diagram, Legend legend) {
      if (series != null && diagram != null && diagram.Owner != series && series.Chart == null) ChartPainter.Bind(series, diagram);
      ChartPainter.Draw(g, bounds, series, diagram, legend ?? new Legend(), null, 4);
    }
    /// <summary>Replaces series with the chart SaveToStream wrote, copies its legend settings into legend and returns its diagram.</summary>
    internal static Diagram LoadChart(Stream s, SeriesCollection series, Legend legend) => ChartStore.Load(s, series, legend);

    internal void RaiseCustomDrawSeries(CustomDrawSeriesEventArgs e) => CustomDrawSeries?.Invoke(this, e);
    internal void RaiseCustomDrawSeriesPoint(CustomDrawSeriesPointEventArgs e) => CustomDrawSeriesPoint?.Invoke(this, e);

    /// <summary>Asks for one repaint; further changes before it paints cost nothing.</summary>
    internal void Changed() {
      if (_changePending || IsDisposed || !IsHandleCreated) return;
      _changePending = true;
      if (InvokeRequired) BeginInvoke((MethodInvoker)Invalidate); else Invalidate();
    }
    /// <summary>Once series are in (and no update is open), the diagram follows the first series' view.</summary>
    internal void SettleDiagram() {
      if (Series.Count == 0 || Series[0] == null) return;
      Type want = ChartPainter.DiagramTypeFor(Series[0].View);
      if (Diagram == null || Diagram.GetType() != want) Diagram = (Diagram)Activator.CreateInstance(want);
    }
  }

  /// <summary>
  /// Any name, known or not, yields the same fixed twelve-colour palette here. DevExpress's
  /// repository returns the palette registered under that name.
  /// </summary>
  public class PaletteRepository { public Palette this[string name] => Palette.Plain; }
  public class Palette {
    internal static readonly Palette Plain = new Palette(Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange,
      Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.DeepPink, Color.SaddleBrown, Color.SlateGray, Color.OliveDrab, Color.SteelBlue);
    readonly PaletteEntry[] _entries;
    internal Palette(params Color[] colors) { _entries = colors.Select(c => new PaletteEntry { Color = c, Color2 = c }).ToArray(); }
    public int Count => _entries.Length;
    public PaletteEntry this[int i] => _entries[i];
    internal static Color At(int i) => Plain._entries[((i % Plain.Count) + Plain.Count) % Plain.Count].Color;
  }
  public class PaletteEntry { public Color Color {get;set;} public Color Color2 {get;set;} }

  public class DxCollection<T> : System.Collections.ObjectModel.Collection<T> {
    public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    public virtual void BeginUpdate() {} public virtual void EndUpdate() {} public virtual void CancelUpdate() {}
  }
  public class SeriesCollection : DxCollection<Series> {
    internal ChartControl Chart;
    internal Diagram Diagram;
    bool _updating;
    public Series this[string name] { get { foreach (var s in this) if (s != null && s.Name == name) return s; return null; } }
    protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); if (item != null) item.Owner = this; Changed(true); }
    protected override void SetItem(int index, Series item) { Release(this[index]); base.SetItem(index, item); if (item != null) item.Owner = this; Changed(true); }
    protected override void RemoveItem(int index) { Release(this[index]); base.RemoveItem(index); Changed(false); }
    protected override void ClearItems() { foreach (var s in this) Release(s); base.ClearItems(); Changed(false); }
    public override void BeginUpdate() { _updating = true; }
    public override void EndUpdate() { _updating = false; Changed(true); }
    public override void CancelUpdate() { _updating = false; }
    void Release(Series s) { if (s != null && s.Owner == this) s.Owner = null; }
    internal void Changed(bool settle) {
      if (Chart == null) return;
      if (settle && !_updating) Chart.SettleDiagram();
      Chart.Changed();
    }
  }
  public class SeriesBase {
    SeriesViewBase _view;
    public SeriesLabelBase Label {get;set;}
    public PointOptions PointOptions {get;set;} = new PointOptions();
    public PointOptions LegendPointOptions {get;set;} = new PointOptions();
    public SeriesViewBase View { get => _view; set { _view = value; if (value != null && this is Series s) value.Owner = s; (this as Series)?.Touch(); } }
    public ScaleType ArgumentScaleType {get;set;}
    public ScaleType ValueScaleType {get;set;}
    public bool ShowInLegend {get;set;} = true;
    public bool SynchronizePointOptions {get;set;}
  }
  public class Series : SeriesBase, ISupportInitialize {
    internal SeriesCollection Owner;
    public Series() { Points = new SeriesPointCollection { Owner = this }; View = new LineSeriesView(); }
    public Series(string name, ViewType vt) : this() { Name = name; View = ChartPainter.CreateView(vt); }
    public string Name {get;set;}
    public SeriesPointCollection Points {get;}
    public object Tag {get;set;}
    public string LegendText {get;set;}
    public string ArgumentDataMember {get;set;} public object DataSource {get;set;} public ValueDataMemberCollection ValueDataMembers {get;} = new();
    void ISupportInitialize.BeginInit() {} void ISupportInitialize.EndInit() {}
    internal void Touch() => Owner?.Changed(false);
  }
  public class ValueDataMemberCollection {
    readonly List<string> _names = new List<string>();
    public string this[int i] {
      get => i < _names.Count ? _names[i] : null;
      set { while (_names.Count <= i) _names.Add(null); _names[i] = value; }
    }
  }
  public class SeriesPointCollection : DxCollection<SeriesPoint> {
    internal Series Owner;
    public void RemoveRange(int index, int count) { ((List<SeriesPoint>)Items).RemoveRange(index, count); Owner?.Touch(); }
    protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Owner?.Touch(); }
    protected override void SetItem(int index, SeriesPoint item) { base.SetItem(index, item); Owner?.Touch(); }
    protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Touch(); }
    protected override void ClearItems() { base.ClearItems(); Owner?.Touch(); }
  }
  public class SeriesPoint {
    internal readonly bool IsDate;
    string _argument;
    public SeriesPoint(DateTime a, params double[] v) { DateTimeArgument = a; IsDate = true; Values = v ?? new double[0]; }
    internal SeriesPoint(string a, params double[] v) { _argument = a; Values = v ?? new double[0]; }
    public DateTime DateTimeArgument {get;set;}
    public string Argument { get => _argument ?? (IsDate ? DateTimeArgument.ToString() : null); set => _argument = value; }
    public bool IsEmpty {get;set;}
    public double[] Values {get;set;}
  }
  public class SeriesLabelBase : ISupportInitialize { void ISupportInitialize.BeginInit() {} void ISupportInitialize.EndInit() {} }
  public class PieSeriesLabel : SeriesLabelBase { public bool LineVisible {get;set;} }
  public class PointOptions { public PointView PointView {get;set;} }
  public class PiePointOptions : PointOptions { public PercentOptions PercentOptions {get;} = new PercentOptions(); public NumericOptions ValueNumericOptions {get;} = new NumericOptions(); }
  public class PercentOptions { public int PercentageAccuracy {get;set;} }
  public class NumericOptions { public NumericFormat Format {get;set;} public int Precision {get;set;} }
  public class DateTimeOptions { public DateTimeFormat Format {get;set;} }
  public enum DateTimeFormat { ShortDate, LongDate, ShortTime, LongTime, General, MonthAndDay, MonthAndYear, QuarterAndYear, Custom }
  public class SeriesTitle { public bool Visible {get;set;} public bool WordWrap {get;set;} }
  public class SeriesTitleCollection : DxCollection<SeriesTitle> {}
  public class Legend {
    public LegendAlignmentHorizontal AlignmentHorizontal {get;set;} = LegendAlignmentHorizontal.RightOutside;
    public LegendAlignmentVertical AlignmentVertical {get;set;} = LegendAlignmentVertical.Top;
    public bool Antialiasing {get;set;} public Color BackColor {get;set;} public RectangularBorder Border {get;} = new RectangularBorder();
    /// <summary>
    /// Direction and EquallySpacedItems are only stored; Direction is also saved. The layout puts
    /// items in series order, in rows for TopOutside or BottomOutside and in one column otherwise.
    /// DevExpress orders and spaces legend items by these settings.
    /// </summary>
    public LegendDirection Direction {get;set;} public bool EquallySpacedItems {get;set;} public RectangleIndents Margins {get;} = new RectangleIndents { All = 4 };
    /// <summary>The size of one item's marker (ChartLineSettings sizes its preview charts, and so its images, by it).</summary>
    public Size MarkerSize {get;set;} = new Size(40, 16);
    /// <summary>
    /// These percentages are not applied, so a long legend is never cut back. DevExpress limits the
    /// legend to this share of the chart's width and height.
    /// </summary>
    public double MaxHorizontalPercentage {get;set;} = 100; public double MaxVerticalPercentage {get;set;} = 100;
    public RectangleIndents Padding {get;} = new RectangleIndents { All = 2 }; public bool TextVisible {get;set;} = true; public int VerticalIndent {get;set;} = 2; public bool Visible {get;set;} = true;
  }
  public class RectangleIndents { public int All {get;set;} }
  public class RectangularBorder { public bool Visible {get;set;} = true; public Color Color {get;set;} }

  public class Diagram : ISupportInitialize {
    internal SeriesCollection Owner;
    void ISupportInitialize.BeginInit() {} void ISupportInitialize.EndInit() {}
    internal void Touch() => Owner?.Chart?.Changed();
  }
  public class XYDiagramPaneBase { public bool Visible {get;set;} = true; }
  public class XYDiagram2D : Diagram {
    public bool EnableAxisXScrolling {get;set;} public bool EnableAxisXZooming {get;set;}
    public bool EnableAxisYScrolling {get;set;} public bool EnableAxisYZooming {get;set;}
    public XYDiagramPaneBase DefaultPane {get;} = new XYDiagramPaneBase();
    internal virtual Axis2D PrimaryX => null;
    internal virtual Axis2D PrimaryY => null;
    internal virtual SecondaryAxisCollection SecondaryY => null;
    internal IEnumerable<Axis2D> AllAxesY() { yield return PrimaryY; foreach (var a in SecondaryY.ToList()) if (a != null) yield return a; }
    internal void Adopt() { PrimaryX.Owner = this; PrimaryY.Owner = this; SecondaryY.Owner = this; }
  }
  public class XYDiagram : XYDiagram2D, IXYDiagram {
    public XYDiagram() { Adopt(); }
    public AxisX AxisX {get;} = new AxisX(); public AxisY AxisY {get;} = new AxisY();
    public SecondaryAxisYCollection SecondaryAxesY {get;} = new SecondaryAxisYCollection();
    Axis2D IXYDiagram.AxisY => AxisY;
    internal override Axis2D PrimaryX => AxisX;
    internal override Axis2D PrimaryY => AxisY;
    internal override SecondaryAxisCollection SecondaryY => SecondaryAxesY;
  }
  public class SwiftPlotDiagram : XYDiagram2D, IXYDiagram {
    public SwiftPlotDiagram() { Adopt(); }
    public SwiftPlotDiagramAxisX AxisX {get;} = new SwiftPlotDiagramAxisX(); public SwiftPlotDiagramAxisY AxisY {get;} = new SwiftPlotDiagramAxisY();
    public SwiftPlotDiagramSecondaryAxisYCollection SecondaryAxesY {get;} = new SwiftPlotDiagramSecondaryAxisYCollection();
    /// <summary>The primary Y value at p, from the chart's last layout; empty outside the plot area.</summary>
    public DiagramCoordinates PointToDiagram(Point p) => ChartPainter.PointToDiagram(this, p);
    Axis2D IXYDiagram.AxisY => AxisY;
    internal override Axis2D PrimaryX => AxisX;
    internal override Axis2D PrimaryY => AxisY;
    internal override SecondaryAxisCollection SecondaryY => SecondaryAxesY;
  }
  public class SimpleDiagram : Diagram { public int Dimension {get;set;} }

  public class AxisBase {
    internal XYDiagram2D Owner;
    public AxisBase() { Range.AutoLimit = max => ChartPainter.AutoLimit(this, max); Range.ScrollingRange.AutoLimit = Range.AutoLimit; }
    public AxisRange Range {get;} = new AxisRange();
  }
  public class Axis2D : AxisBase {
    public Axis2D() { ConstantLines.Axis = this; }
    public AxisAlignment Alignment {get;set;}
    public CustomAxisLabelCollection CustomLabels {get;} = new CustomAxisLabelCollection();
    /// <summary>
    /// DateTimeGridAlignment and DateTimeMeasureUnit are only stored and saved. Date arguments sit
    /// at their exact time and labels at four equal steps. DevExpress groups arguments by the
    /// measure unit and aligns grid lines to the grid unit.
    /// </summary>
    public DateTimeMeasurementUnit DateTimeGridAlignment {get;set;}
    public DateTimeMeasurementUnit DateTimeMeasureUnit {get;set;}
    public DateTimeOptions DateTimeOptions {get;} = new DateTimeOptions();
    public GridLines GridLines {get;} = new GridLines();
    public AxisLabel Label {get;} = new AxisLabel();
    public int MinorCount {get;set;}
    public string Name {get;set;}
    public NumericOptions NumericOptions {get;} = new NumericOptions();
    public AxisTitle Title {get;} = new AxisTitle();
    public bool Visible {get;set;} = true;
    public string VisibleInPanesSerializable {get;set;}
    public ConstantLineCollection ConstantLines {get;} = new();
  }
  public class ConstantLineCollection : DxCollection<ConstantLine> {
    internal Axis2D Axis;
    protected override void InsertItem(int index, ConstantLine item) { base.InsertItem(index, item); if (item != null) item.Owner = Axis; Axis?.Owner?.Touch(); }
    protected override void RemoveItem(int index) { base.RemoveItem(index); Axis?.Owner?.Touch(); }
  }
  public class Axis : Axis2D {}
  public class AxisX : Axis {}
  public class AxisY : Axis {}
  public class SecondaryAxisY : AxisY { public SecondaryAxisY(string name) { Name = name; } }
  public class SwiftPlotDiagramAxis : Axis2D {}
  public class SwiftPlotDiagramAxisX : SwiftPlotDiagramAxis {}
  public class SwiftPlotDiagramAxisY : SwiftPlotDiagramAxis {}
  public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxisY { public SwiftPlotDiagramSecondaryAxisY(string name) { Name = name; } }
  public class SecondaryAxisCollection : DxCollection<Axis2D> {
    internal XYDiagram2D Owner;
    public Axis2D GetAxisByName(string name) { foreach (var a in this) if (a != null && a.Name == name) return a; return null; }
    protected override void InsertItem(int index, Axis2D item) { base.InsertItem(index, item); if (item != null) item.Owner = Owner; Owner?.Touch(); }
    protected override void RemoveItem(int index) { var a = this[index]; base.RemoveItem(index); if (a != null && a.Owner == Owner) a.Owner = null; Owner?.Touch(); }
    protected override void ClearItems() { foreach (var a in this) if (a != null && a.Owner == Owner) a.Owner = null; base.ClearItems(); Owner?.Touch(); }
  }
  public class SecondaryAxisYCollection : SecondaryAxisCollection {}
  public class SwiftPlotDiagramSecondaryAxisYCollection : SecondaryAxisCollection {}
  public class RangeInfo { public object MinValue {get;} public object MaxValue {get;} public double MinValueInternal {get;} public double MaxValueInternal {get;} }
  /// <summary>
  /// Angle and Antialiasing are kept only, and axis labels are always drawn level. DevExpress
  /// rotates axis labels by Angle.
  /// </summary>
  public class AxisLabel { public int Angle {get;set;} public bool Antialiasing {get;set;} public Font Font {get;set;} = Control.DefaultFont; }
  /// <summary>
  /// Title Alignment is ignored here. A Y title sits at the top of its label column, and the X
  /// title is centred under the axis. DevExpress places the title near, centred or far along its
  /// axis by Alignment.
  /// </summary>
  public class AxisTitle { public StringAlignment Alignment {get;set;} public bool Antialiasing {get;set;} public Font Font {get;set;} public string Text {get;set;} public bool Visible {get;set;} }
  public class GridLines { public Color Color {get;set;} public LineStyle LineStyle {get;} = new LineStyle(); public Color MinorColor {get;set;} public LineStyle MinorLineStyle {get;} = new LineStyle(); public bool MinorVisible {get;set;} public bool Visible {get;set;} }
  public class LineStyle { public DashStyle DashStyle {get;set;} public int Thickness {get;set;} = 1; }
  public class Marker { public MarkerKind Kind {get;set;} }
  public class CustomAxisLabel {
    internal readonly string Text; internal readonly object Value;
    public CustomAxisLabel(string name, object value) { Text = name; Value = value; }
  }
  public class CustomAxisLabelCollection : DxCollection<CustomAxisLabel> {}
  public class ConstantLine {
    internal Axis2D Owner;
    object _value; bool _visible = true;
    public string AxisValueSerializable {
      get => Convert.ToString(_value, CultureInfo.InvariantCulture);
      set => AxisValue = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : (object)value;
    }
    public Color Color {get;set;}
    public object AxisValue { get => _value; set { _value = value; Owner?.Owner?.Touch(); } }
    public string LegendText {get;set;} public string Name {get;set;}
    public bool Visible { get => _visible; set { _visible = value; Owner?.Owner?.Touch(); } }
  }
  public class Strip {
    public Color Color {get;set;} public RectangleFillStyle FillStyle {get;} = new RectangleFillStyle();
    public StripLimit MaxLimit {get;} = new StripLimit(); public StripLimit MinLimit {get;} = new StripLimit();
    public string Name {get;set;} public bool ShowAxisLabel {get;set;} public bool ShowInLegend {get;set;} public bool Visible {get;set;} = true;
  }
  public class StripLimit { public object AxisValue {get;set;} public bool Enabled {get;set;} = true; }
  public class RectangleFillStyle { public FillMode FillMode {get;set;} }

  public class SeriesViewBase : ISupportInitialize {
    internal Series Owner;
    public Color Color {get;set;}
    void ISupportInitialize.BeginInit() {} void ISupportInitialize.EndInit() {}
    /// <summary>The Y axis assigned by code (null: the diagram's primary one).</summary>
    internal virtual Axis2D AssignedAxisY => null;
    internal XYDiagram2D OwnerDiagram => Owner?.Owner?.Diagram as XYDiagram2D;
  }
  /// <summary>
  /// ColorEach is stored and saved but not drawn. A line, bar or area series keeps one colour,
  /// while a pie colours each slice by point index even when ColorEach is false. DevExpress gives
  /// each point its own colour only when ColorEach is set.
  /// </summary>
  public class SeriesViewColorEachSupportBase : SeriesViewBase { public bool ColorEach {get;set;} }
  public class XYDiagramSeriesViewBase : SeriesViewColorEachSupportBase, IXYSeriesView2D {
    AxisY _axisY;
    public AxisY AxisY { get => _axisY ?? (OwnerDiagram as XYDiagram)?.AxisY; set { _axisY = value; Owner?.Touch(); } }
    Axis2D IXYSeriesView2D.AxisY => AxisY;
    internal override Axis2D AssignedAxisY => _axisY;
  }
  public class XYDiagram2DSeriesViewBase : XYDiagramSeriesViewBase {}
  public class PointSeriesView : XYDiagram2DSeriesViewBase {}
  public class LineSeriesView : PointSeriesView, ILineSeriesView, IPointSeriesView {
    public LineStyle LineStyle {get;} = new LineStyle(); public Marker LineMarkerOptions {get;} = new Marker(); public IndicatorCollection Indicators {get;} = new IndicatorCollection();
    Marker IPointSeriesView.Marker => LineMarkerOptions;
  }
  public class SwiftPlotSeriesViewBase : SeriesViewBase, IXYSeriesView2D {
    SwiftPlotDiagramAxisY _axisY;
    public SwiftPlotDiagramAxisY AxisY { get => _axisY ?? (OwnerDiagram as SwiftPlotDiagram)?.AxisY; set { _axisY = value; Owner?.Touch(); } }
    public IndicatorCollection Indicators {get;} = new IndicatorCollection();
    Axis2D IXYSeriesView2D.AxisY => AxisY;
    internal override Axis2D AssignedAxisY => _axisY;
  }
  public class SwiftPlotSeriesView : SwiftPlotSeriesViewBase, ILineSeriesView, IPointSeriesView {
    readonly Marker _marker = new Marker();
    public bool Antialiasing {get;set;} public LineStyle LineStyle {get;} = new LineStyle();
    Marker IPointSeriesView.Marker => _marker;
  }
  public class StackedAreaSeriesView : XYDiagram2DSeriesViewBase {}
  /// <summary>The view of ViewType.Bar and StackedBar series (the program never names it).</summary>
  internal sealed class PlainBarSeriesView : XYDiagram2DSeriesViewBase { internal bool Stacked; }
  public class PieSeriesView : SeriesViewColorEachSupportBase {
    /// <summary>
    /// ExplodeMode, RuntimeExploding and FillStyle are kept only. Slices are never pulled out and
    /// are always filled solid. DevExpress explodes slices by ExplodeMode or by the user's drag,
    /// and fills them by FillStyle.
    /// </summary>
    public RectangularBorder Border {get;} = new RectangularBorder(); public PieExplodeMode ExplodeMode {get;set;}
    public RectangleFillStyle FillStyle {get;} = new RectangleFillStyle(); public bool RuntimeExploding {get;set;}
    public SeriesTitleCollection Titles {get;} = new SeriesTitleCollection();
  }
  public class Indicator { public string Name {get;set;} public bool Visible {get;set;} = true; public bool ShowInLegend {get;set;} = true; public Color Color {get;set;} public LineStyle LineStyle {get;} = new LineStyle(); }
  public class IndicatorCollection : DxCollection<Indicator> {}
  public class MovingAverage : Indicator { public double EnvelopePercent {get;set;} public MovingAverageKind Kind {get;set;} public int PointsCount {get;set;} = 10; }
  public class SimpleMovingAverage : MovingAverage {}
  public class WeightedMovingAverage : MovingAverage {}
  public class TriangularMovingAverage : MovingAverage {}
  public class ExponentialMovingAverage : MovingAverage {}
  public class DiagramCoordinates {
    internal DiagramCoordinates(bool empty, double value) { IsEmpty = empty; NumericalValue = value; }
    public bool IsEmpty {get;} public double NumericalValue {get;}
  }
  public class ChartHitInfo {
    internal ChartHitInfo(Series series, SeriesPoint point) { Series = series; SeriesPoint = point; }
    public object Series {get;} public SeriesPoint SeriesPoint {get;}
  }
  public interface IXYSeriesView2D { Axis2D AxisY {get;} }
  public class ChartScrollEventArgs : EventArgs { public RangeInfo NewAxisXRange {get;} public ChartScrollOrientation ScrollOrientation {get;} }
  public delegate void ChartScrollEventHandler(object sender, ChartScrollEventArgs e);
  public class ChartZoomEventArgs : EventArgs { public RangeInfo NewAxisXRange {get;} }
  public delegate void ChartZoomEventHandler(object sender, ChartZoomEventArgs e);
  public class CustomDrawSeriesEventArgs : EventArgs {
    internal CustomDrawSeriesEventArgs(Series series) { Series = series; }
    public Series Series {get;} public Image LegendMarkerImage {get;set;} public bool DisposeLegendMarkerImage {get;set;}
  }
  public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
  public class DrawOptions { public Color Color {get;set;} }
  public class CustomDrawSeriesPointEventArgs : EventArgs {
    internal CustomDrawSeriesPointEventArgs(DrawOptions options) { SeriesDrawOptions = options; }
    public DrawOptions SeriesDrawOptions {get;}
  }
  public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
  public enum ViewType { Bar, StackedBar, Line, StackedArea, SwiftPlot, Pie }
  public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
  public enum DateTimeMeasurementUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
  public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
  public enum FillMode { Empty, Solid, Gradient, Hatch }
  public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
  public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
  public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
  public enum AxisAlignment { Near, Far, Zero }
  public enum PieExplodeMode { None, All, MinValue, MaxValue, UsePoints, UseFilters, Others }
  public enum ChartScrollOrientation { Horizontal, Vertical, Both }
  public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }

  /// <summary>One series as it is drawn: its points' X positions (OLE dates for DateTime arguments) and
  /// value tops and bottoms (stacked series add up the earlier stacked series at the same argument).</summary>
  internal sealed class Plotted {
    internal Series S; internal int Index; internal Axis2D Y; internal List<SeriesPoint> Pts; internal double[] X, Top, Bottom; internal bool Date;
  }

  internal sealed class LegendEntry {
    internal string Text; internal Color Color; internal LineStyle Line; internal MarkerKind? Marker; internal Image Image; internal bool DisposeImage;
    internal Rectangle Bounds;
  }

  /// <summary>Where things go for one paint (also used to answer hit tests and PointToDiagram).</summary>
  internal sealed class ChartLayout {
    internal Diagram Diagram; internal List<Plotted> Model; internal Rectangle Plot; internal bool HasPlot;
    internal Axis2D X; internal double X0, X1; internal bool XDate;
    internal readonly Dictionary<Axis2D, double[]> YRange = new Dictionary<Axis2D, double[]>();
    internal readonly List<Tuple<Axis2D, Rectangle, bool>> YColumns = new List<Tuple<Axis2D, Rectangle, bool>>();
    internal Rectangle Bounds, XBand; internal List<LegendEntry> Entries = new List<LegendEntry>(); internal Rectangle LegendBox;
    internal float MapX(double v) => Clamp(Plot.Left + (v - X0) / (X1 - X0) * Plot.Width);
    internal float MapY(Axis2D a, double v) { var r = YRange[a]; return Clamp(Plot.Bottom - (v - r[0]) / (r[1] - r[0]) * Plot.Height); }
    static float Clamp(double v) => (float)Math.Max(-1e6, Math.Min(1e6, v));
  }

  internal static class ChartPainter {
    /// <summary>
    /// Every axis is split into four equal steps, giving five labels and five major grid lines,
    /// whatever its range. DevExpress chooses the grid spacing to suit the range and the space
    /// available.
    /// </summary>
    const int Ticks = 4;

    internal static void Bind(SeriesCollection series, Diagram diagram) {
      if (series == null) return;
      if (series.Diagram != null && series.Diagram != diagram && series.Diagram.Owner == series) series.Diagram.Owner = null;
      series.Diagram = diagram;
      if (diagram != null) diagram.Owner = series;
    }
    internal static Type DiagramTypeFor(SeriesViewBase v) => v is SwiftPlotSeriesViewBase ? typeof(SwiftPlotDiagram) : v is PieSeriesView ? typeof(SimpleDiagram) : typeof(XYDiagram);
    internal static SeriesViewBase CreateView(ViewType t) {
      switch (t) {
        case ViewType.SwiftPlot: return new SwiftPlotSeriesView();
        case ViewType.StackedArea: return new StackedAreaSeriesView();
        case ViewType.Bar: return new PlainBarSeriesView();
        case ViewType.StackedBar: return new PlainBarSeriesView { Stacked = true };
        case ViewType.Pie: return new PieSeriesView();
        default: return new LineSeriesView();
      }
    }
    internal static ViewType ViewTypeOf(SeriesViewBase v) =>
      v is SwiftPlotSeriesViewBase ? ViewType.SwiftPlot : v is StackedAreaSeriesView ? ViewType.StackedArea : v is PieSeriesView ? ViewType.Pie
      : v is PlainBarSeriesView b ? (b.Stacked ? ViewType.StackedBar : ViewType.Bar) : ViewType.Line;
    internal static LineStyle LineStyleOf(SeriesViewBase v) => (v as ILineSeriesView)?.LineStyle;
    static bool Shown(Series s) => LineStyleOf(s.View)?.DashStyle != DashStyle.Empty;
    static bool Filled(SeriesViewBase v) => v is StackedAreaSeriesView || v is PlainBarSeriesView;

    /// <summary>A number for a value the program stores: DateTime as OLE date, numbers and numeric text as they are; NaN otherwise.</summary>
    internal static double Num(object o) {
      if (o == null) return double.NaN;
      if (o is DateTime dt) return dt.ToOADate();
      if (o is string s) {
        if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
        return DateTime.TryParse(s, out dt) ? dt.ToOADate() : double.NaN;
      }
      try { return Convert.ToDouble(o, CultureInfo.InvariantCulture); } catch (Exception) { return double.NaN; }
    }

    internal static Axis2D AxisYOf(Series s, XYDiagram2D d) {
      Axis2D a = s.View?.AssignedAxisY;
      if (a != null && (a == d.PrimaryY || d.SecondaryY.Contains(a))) return a;
      return d.PrimaryY;
    }

    /// <summary>The points of a series: its Points, or the rows of its DataSource (ArgumentDataMember, ValueDataMembers[0]).</summary>
    internal static List<SeriesPoint> PointsOf(Series s) {
      if (s.DataSource == null || string.IsNullOrEmpty(s.ArgumentDataMember)) return new List<SeriesPoint>(s.Points);
      var list = new List<SeriesPoint>();
      IEnumerable rows = s.DataSource is IListSource ls ? ls.GetList() : s.DataSource as IEnumerable;
      if (rows == null) return list;
      foreach (object row in rows) {
        var props = TypeDescriptor.GetProperties(row);
        object a = props[s.ArgumentDataMember]?.GetValue(row);
        string vm = s.ValueDataMembers[0];
        double v = vm == null ? double.NaN : Num(props[vm]?.GetValue(row));
        list.Add(a is DateTime dt ? new SeriesPoint(dt, v) : new SeriesPoint(Convert.ToString(a, CultureInfo.CurrentCulture), v));
      }
      return list;
    }

    internal static List<Plotted> Model(SeriesCollection sc, Diagram d) {
      var model = new List<Plotted>();
      if (sc == null) return model;
      var xy = d as XYDiagram2D;
      var stacks = new Dictionary<Tuple<Axis2D, bool>, Dictionary<double, double>>();
      Series[] all = sc.ToArray();
      for (int k = 0; k < all.Length; k++) {
        Series s = all[k];
        if (s == null) continue;
        var p = new Plotted { S = s, Index = k, Y = xy == null ? null : AxisYOf(s, xy), Pts = PointsOf(s) };
        int n = p.Pts.Count;
        p.X = new double[n]; p.Top = new double[n]; p.Bottom = new double[n];
        p.Date = s.ArgumentScaleType == ScaleType.DateTime;
        bool stacked = s.View is StackedAreaSeriesView || (s.View is PlainBarSeriesView b && b.Stacked);
        Dictionary<double, double> sums = null;
        if (stacked) {
          var key = Tuple.Create(p.Y, s.View is StackedAreaSeriesView);
          if (!stacks.TryGetValue(key, out sums)) stacks[key] = sums = new Dictionary<double, double>();
        }
        for (int i = 0; i < n; i++) {
          SeriesPoint pt = p.Pts[i];
          if (pt == null) { p.X[i] = p.Top[i] = p.Bottom[i] = double.NaN; continue; }
          // A point with a Qualitative scale, or with text that is not an invariant number, sits
          // at its own index. Two series therefore share an argument only by position: points A, B
          // in one series and B alone in another put B at 1 and at 0. DevExpress places equal
          // qualitative arguments at one spot across series.
          if (pt.IsDate) { p.Date = true; p.X[i] = pt.DateTimeArgument.ToOADate(); }
          else p.X[i] = s.ArgumentScaleType != ScaleType.Qualitative && double.TryParse(pt.Argument, NumberStyles.Float, CultureInfo.InvariantCulture, out double a) ? a : i;
          double v = pt.IsEmpty || pt.Values == null || pt.Values.Length == 0 ? double.NaN : pt.Values[0];
          double bottom = Filled(s.View) ? 0 : double.NaN;
          if (sums != null && !double.IsNaN(v)) { sums.TryGetValue(p.X[i], out bottom); sums[p.X[i]] = bottom + v; v += bottom; }
          p.Top[i] = v; p.Bottom[i] = bottom;
        }
        model.Add(p);
      }
      return model;
    }

    static bool Finite(double v) => !double.IsNaN(v) && !double.IsInfinity(v);

    /// <summary>What an automatic range shows: the arguments (X) or values (Y, of the series on that axis) of the points.</summary>
    internal static object AutoLimit(AxisBase axis, bool max) {
      XYDiagram2D d = axis.Owner;
      bool isX = d != null && axis == d.PrimaryX;
      double lo = double.PositiveInfinity, hi = double.NegativeInfinity; bool date = false;
      if (d?.Owner != null)
        foreach (var p in _computing != null && _computing.Diagram == d ? _computing.Model : Model(d.Owner, d)) {
          if (isX) {
            date |= p.Date;
            foreach (double x in p.X) if (Finite(x)) { lo = Math.Min(lo, x); hi = Math.Max(hi, x); }
          } else if (p.Y == axis && !(p.S.View is PieSeriesView)) {
            for (int i = 0; i < p.Top.Length; i++) {
              if (Finite(p.Top[i])) { lo = Math.Min(lo, p.Top[i]); hi = Math.Max(hi, p.Top[i]); }
              if (Finite(p.Bottom[i])) { lo = Math.Min(lo, p.Bottom[i]); hi = Math.Max(hi, p.Bottom[i]); }
            }
          }
        }
      if (isX) {
        if (lo > hi) return null;
        if (lo == hi) { lo -= date ? 1.0 / 1440 : 0.5; hi += date ? 1.0 / 1440 : 0.5; }
        double x = max ? hi : lo;
        return date ? (object)DateTime.FromOADate(x) : x;
      }
      if (lo > hi) { lo = 0; hi = 1; }
      else {
        if (axis.Range.AlwaysShowZeroLevel) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
        if (lo == hi) { lo -= 0.5; hi += 0.5; }
      }
      return max ? hi : lo;
    }

    static double[] RangeOf(AxisBase a) {
      double lo = Num(a.Range.MinValue), hi = Num(a.Range.MaxValue);
      if (!Finite(lo) || !Finite(hi)) { lo = 0; hi = 1; }
      if (hi < lo) { double t = lo; lo = hi; hi = t; }
      if (hi == lo) hi = lo + 1;
      return new[] { lo, hi };
    }

    internal static string Format(Axis2D a, double v, bool date) {
      if (date) {
        DateTime t;
        try { t = DateTime.FromOADate(v); } catch (ArgumentException) { return ""; }
        switch (a.DateTimeOptions.Format) {
          case DateTimeFormat.LongDate: return t.ToString("D");
          case DateTimeFormat.ShortTime: return t.ToString("t");
          case DateTimeFormat.LongTime: return t.ToString("T");
          // DateTimeOptions carries no FormatString here, so Custom falls back to the general
          // pattern and QuarterAndYear to month and year. DevExpress formats Custom by its
          // FormatString and shows the quarter for QuarterAndYear.
          case DateTimeFormat.General: case DateTimeFormat.Custom: return t.ToString("g");
          case DateTimeFormat.MonthAndDay: return t.ToString("M");
          case DateTimeFormat.MonthAndYear: case DateTimeFormat.QuarterAndYear: return t.ToString("Y");
          default: return t.ToString("d");
        }
      }
      int p = Math.Max(0, Math.Min(15, a.NumericOptions.Precision));
      switch (a.NumericOptions.Format) {
        case NumericFormat.FixedPoint: return v.ToString("F" + p);
        case NumericFormat.Number: return v.ToString("N" + p);
        case NumericFormat.Percent: return v.ToString("P" + p);
        case NumericFormat.Scientific: return v.ToString("E" + p);
        case NumericFormat.Currency: return v.ToString("C" + p);
        default: return v.ToString("G6");
      }
    }

    internal static Color ColorOf(Plotted p) => p.S.View == null || p.S.View.Color.IsEmpty ? Palette.At(p.Index) : p.S.View.Color;

    static List<LegendEntry> Entries(List<Plotted> model, Diagram d, ChartControl chart) {
      var list = new List<LegendEntry>();
      foreach (var p in model) {
        Series s = p.S;
        if (!s.ShowInLegend) continue;
        if (s.View is PieSeriesView) {
          for (int i = 0; i < p.Pts.Count; i++) list.Add(new LegendEntry { Text = p.Pts[i]?.Argument, Color = Palette.At(i) });
          continue;
        }
        if (!Shown(s)) continue;
        var e = new LegendEntry { Text = s.LegendText ?? s.Name, Color = ColorOf(p), Line = Filled(s.View) ? null : LineStyleOf(s.View) ?? new LineStyle(),
          Marker = (s.View as LineSeriesView)?.LineMarkerOptions.Kind };
        if (chart != null) {
          // CustomDrawSeries is raised only here, once per series while the legend entries are
          // built. It never fires when the legend is hidden, and its args carry no draw options.
          // DevExpress raises it on each paint for every series and lets the handler change how
          // the series is drawn.
          var a = new CustomDrawSeriesEventArgs(s);
          chart.RaiseCustomDrawSeries(a);
          e.Image = a.LegendMarkerImage; e.DisposeImage = a.DisposeLegendMarkerImage;
        }
        list.Add(e);
        foreach (var ind in IndicatorsOf(s.View))
          if (ind.Visible && ind.ShowInLegend) list.Add(new LegendEntry { Text = ind.Name, Color = ind.Color.IsEmpty ? e.Color : ind.Color, Line = ind.LineStyle });
      }
      if (d is XYDiagram2D xy)
        foreach (var a in new[] { xy.PrimaryX }.Concat(xy.AllAxesY()))
          foreach (var c in a.ConstantLines.ToList())
            if (c != null && c.Visible && !string.IsNullOrEmpty(c.LegendText)) list.Add(new LegendEntry { Text = c.LegendText, Color = c.Color.IsEmpty ? Color.Black : c.Color, Line = new LineStyle() });
      return list;
    }
    static IEnumerable<Indicator> IndicatorsOf(SeriesViewBase v) =>
      (IEnumerable<Indicator>)(v as LineSeriesView)?.Indicators ?? (v as SwiftPlotSeriesViewBase)?.Indicators ?? Enumerable.Empty<Indicator>();

    [ThreadStatic] static ChartLayout _computing; // lets AutoLimit reuse the model of the layout being computed

    internal static ChartLayout Compute(Graphics g, Rectangle bounds, SeriesCollection sc, Diagram d, Legend legend, ChartControl chart, int pad, bool events) {
      var L = new ChartLayout();
      if (d == null && sc != null && sc.Count > 0 && sc[0] != null) {
        d = (Diagram)Activator.CreateInstance(DiagramTypeFor(sc[0].View)); // a stand-in diagram for a chart without one
        d.Owner = sc;
      }
      L.Diagram = d; L.Bounds = bounds;
      L.Model = Model(sc, d);
      _computing = L;
      try { return Compute(g, bounds, L, legend, chart, pad, events); } finally { _computing = null; }
    }
    static ChartLayout Compute(Graphics g, Rectangle bounds, ChartLayout L, Legend legend, ChartControl chart, int pad, bool events) {
      Diagram d = L.Diagram;
      Rectangle area = Rectangle.Inflate(bounds, -Math.Max(0, pad), -Math.Max(0, pad));
      Font font = Control.DefaultFont;
      int fh = font.Height;
      // Legend.
      if (legend.Visible) L.Entries = Entries(L.Model, d, events ? chart : null);
      var sizes = L.Entries.Select(e => new Size(legend.MarkerSize.Width + (legend.TextVisible ? 4 + (int)Math.Ceiling(g.MeasureString(e.Text ?? "", font).Width) : 0),
        Math.Max(legend.MarkerSize.Height, legend.TextVisible ? fh : 0))).ToList();
      int gap = Math.Max(0, legend.VerticalIndent), lpad = Math.Max(0, legend.Padding.All), lmargin = Math.Max(0, legend.Margins.All);
      bool pane = !(d is XYDiagram2D x2) || x2.DefaultPane.Visible;
      if (d == null || !pane) { PlaceColumn(L, sizes, area.Location, gap, 0); return L; }
      bool rows = legend.AlignmentVertical == LegendAlignmentVertical.TopOutside || legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside;
      bool side = !rows && (legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside || legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside);
      if (sizes.Count > 0 && rows) {
        int maxW = Math.Max(1, area.Width - 2 * (lpad + lmargin));
        var lines = new List<List<int>> { new List<int>() }; int w = 0;
        for (int i = 0; i < sizes.Count; i++) {
          if (w > 0 && w + sizes[i].Width > maxW) { lines.Add(new List<int>()); w = 0; }
          lines[lines.Count - 1].Add(i); w += sizes[i].Width + 8;
        }
        int lh = sizes.Max(s => s.Height), h = lines.Count * (lh + gap) + 2 * lpad;
        bool top = legend.AlignmentVertical == LegendAlignmentVertical.TopOutside;
        int y = top ? area.Top + lmargin : area.Bottom - lmargin - h;
        L.LegendBox = new Rectangle(area.Left + lmargin, y, area.Width - 2 * lmargin, h);
        foreach (var line in lines) {
          int lw = line.Sum(i => sizes[i].Width + 8) - 8, x = L.LegendBox.Left + lpad;
          if (legend.AlignmentHorizontal == LegendAlignmentHorizontal.Center) x = L.LegendBox.Left + (L.LegendBox.Width - lw) / 2;
          else if (legend.AlignmentHorizontal >= LegendAlignmentHorizontal.Right) x = L.LegendBox.Right - lpad - lw;
          foreach (int i in line) { L.Entries[i].Bounds = new Rectangle(new Point(x, y + lpad), sizes[i]); x += sizes[i].Width + 8; }
          y += lh + gap;
        }
        if (top) { area.Y += h + 2 * lmargin; } area.Height -= h + 2 * lmargin;
      } else if (sizes.Count > 0 && side) {
        int w = sizes.Max(s => s.Width) + 2 * lpad;
        bool left = legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside;
        PlaceColumn(L, sizes, new Point(left ? area.Left + lmargin + lpad : area.Right - lmargin - w + lpad, area.Top + lmargin + lpad), gap, lpad);
        if (left) area.X += w + 2 * lmargin; area.Width -= w + 2 * lmargin;
      }
      L.HasPlot = area.Width > 4 && area.Height > 4;
      if (!L.HasPlot) return L;
      if (d is SimpleDiagram) { L.Plot = area; }
      else if (d is XYDiagram2D xy) {
        L.X = xy.PrimaryX;
        var xr = RangeOf(L.X); L.X0 = xr[0]; L.X1 = xr[1];
        L.XDate = L.Model.Any(p => p.Date) || L.X.Range.MinValue is DateTime;
        int left = area.Left, right = area.Right;
        foreach (var a in xy.AllAxesY()) {
          L.YRange[a] = RangeOf(a);
          if (!a.Visible) continue;
          var r = L.YRange[a]; float tw = 0;
          for (int t = 0; t <= Ticks; t++) tw = Math.Max(tw, g.MeasureString(Format(a, r[0] + (r[1] - r[0]) * t / Ticks, false), a.Label.Font ?? font).Width);
          if (a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text)) tw = Math.Max(tw, g.MeasureString(a.Title.Text, a.Title.Font ?? font).Width);
          int cw = (int)Math.Ceiling(tw) + 8;
          bool far = a.Alignment == AxisAlignment.Far;
          L.YColumns.Add(Tuple.Create(a, far ? new Rectangle(right - cw, area.Top, cw, area.Height) : new Rectangle(left, area.Top, cw, area.Height), !far));
          if (far) right -= cw; else left += cw;
        }
        int band = 0;
        if (L.X.Visible) {
          band = fh + 4;
          foreach (var c in L.X.CustomLabels.ToList()) if (c != null) band = Math.Max(band, (int)Math.Ceiling(g.MeasureString(c.Text ?? "", L.X.Label.Font ?? font).Height) + 4);
          if (L.X.Title.Visible && !string.IsNullOrEmpty(L.X.Title.Text)) band += fh;
        }
        // Room above the plot for the Y axis titles, clear of the top tick labels.
        int topGap = fh / 2 + 1 + (xy.AllAxesY().Any(a => a.Visible && a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text)) ? fh + 2 : 0);
        L.Plot = new Rectangle(left, area.Top + topGap, Math.Max(1, right - left - fh), Math.Max(1, area.Height - band - topGap));
        L.XBand = new Rectangle(left, L.Plot.Bottom, L.Plot.Width, band);
        if (sizes.Count > 0 && !rows && !side) {
          int w = sizes.Max(s => s.Width), h = sizes.Sum(s => s.Height + gap);
          int x = legend.AlignmentHorizontal <= LegendAlignmentHorizontal.Left ? L.Plot.Left + 4 : legend.AlignmentHorizontal == LegendAlignmentHorizontal.Center ? L.Plot.Left + (L.Plot.Width - w) / 2 : L.Plot.Right - 4 - w;
          int y = legend.AlignmentVertical <= LegendAlignmentVertical.Top ? L.Plot.Top + 4 : legend.AlignmentVertical == LegendAlignmentVertical.Center ? L.Plot.Top + (L.Plot.Height - h) / 2 : L.Plot.Bottom - 4 - h;
          PlaceColumn(L, sizes, new Point(x + lpad, y + lpad), gap, lpad);
        }
      }
      return L;
    }
    static void PlaceColumn(ChartLayout L, List<Size> sizes, Point at, int gap, int lpad) {
      int y = at.Y;
      for (int i = 0; i < sizes.Count; i++) { L.Entries[i].Bounds = new Rectangle(new Point(at.X, y), sizes[i]); y += sizes[i].Height + gap; }
      if (sizes.Count > 0) L.LegendBox = Rectangle.FromLTRB(at.X - lpad, at.Y - lpad, at.X + sizes.Max(s => s.Width) + lpad, y - gap + lpad);
    }

    internal static Pen MakePen(Color c, LineStyle st, int maxWidth = 12) {
      var pen = new Pen(c, Math.Max(1, Math.Min(st?.Thickness ?? 1, maxWidth)));
      switch (st?.DashStyle) {
        case DashStyle.Dash: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
        case DashStyle.Dot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
        case DashStyle.DashDot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
        case DashStyle.DashDotDot: pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
      }
      return pen;
    }

    internal static void Draw(Graphics g, Rectangle bounds, SeriesCollection sc, Diagram d, Legend legend, ChartControl chart, int pad) {
      if (g == null || bounds.Width <= 0 || bounds.Height <= 0) return;
      ChartLayout L = Compute(g, bounds, sc, d, legend, chart, pad, true);
      Font font = Control.DefaultFont;
      if (L.HasPlot && L.Diagram is SimpleDiagram) DrawPies(g, L, font);
      else if (L.HasPlot && L.Diagram is XYDiagram2D) DrawXY(g, L, chart, font);
      // Legend.
      if (L.Entries.Count > 0) {
        if (!legend.BackColor.IsEmpty && legend.BackColor.A > 0) using (var b = new SolidBrush(legend.BackColor)) g.FillRectangle(b, L.LegendBox);
        if (legend.Border.Visible && L.HasPlot) using (var pen = new Pen(legend.Border.Color.IsEmpty ? Color.Gray : legend.Border.Color)) g.DrawRectangle(pen, L.LegendBox);
        foreach (var e in L.Entries) {
          var m = new Rectangle(e.Bounds.Location, legend.MarkerSize);
          m.Y += (e.Bounds.Height - m.Height) / 2;
          if (e.Image != null) { g.DrawImage(e.Image, m); if (e.DisposeImage) e.Image.Dispose(); }
          else if (e.Line == null) using (var b = new SolidBrush(e.Color)) g.FillRectangle(b, Rectangle.Inflate(m, -2, -2));
          else {
            if (e.Line.DashStyle != DashStyle.Empty) using (var pen = MakePen(e.Color, e.Line, Math.Max(1, m.Height / 2))) g.DrawLine(pen, m.Left, m.Top + m.Height / 2f, m.Right, m.Top + m.Height / 2f);
            if (e.Marker.HasValue) DrawMarker(g, e.Marker.Value, new PointF(m.Left + m.Width / 2f, m.Top + m.Height / 2f), Math.Max(2, Math.Min(m.Height, m.Width) / 2f - 2), e.Color);
          }
          if (legend.TextVisible && !string.IsNullOrEmpty(e.Text))
            g.DrawString(e.Text, font, Brushes.Black, m.Right + 4, e.Bounds.Top + (e.Bounds.Height - font.Height) / 2f);
        }
      }
    }

    static void DrawXY(Graphics g, ChartLayout L, ChartControl chart, Font font) {
      var xy = (XYDiagram2D)L.Diagram;
      Rectangle plot = L.Plot;
      // Grid lines of X and of the primary Y axis.
      GridLines gx = L.X.GridLines, gy = xy.PrimaryY.GridLines;
      // Only the X and primary Y grid lines are drawn, and minor lines only on X. Secondary Y
      // axes' GridLines and the Y axis's MinorVisible have no effect here. DevExpress draws the
      // grid lines of each axis whose GridLines are visible.
      for (int t = 0; t <= Ticks; t++) {
        float x = plot.Left + plot.Width * t / (float)Ticks, y = plot.Top + plot.Height * t / (float)Ticks;
        if (gx.Visible) using (var pen = MakePen(gx.Color.IsEmpty ? Color.LightGray : gx.Color, gx.LineStyle)) g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
        if (gy.Visible) using (var pen = MakePen(gy.Color.IsEmpty ? Color.LightGray : gy.Color, gy.LineStyle)) g.DrawLine(pen, plot.Left, y, plot.Right, y);
        if (t == Ticks) break;
        int minor = Math.Max(0, L.X.MinorCount);
        if (gx.MinorVisible && minor > 0) using (var pen = MakePen(gx.MinorColor.IsEmpty ? Color.Gainsboro : gx.MinorColor, gx.MinorLineStyle))
          for (int m = 1; m <= minor; m++) { float mx = x + plot.Width / (float)Ticks * m / (minor + 1); g.DrawLine(pen, mx, plot.Top, mx, plot.Bottom); }
      }
      g.DrawRectangle(Pens.Gray, plot);
      var state = g.Save();
      g.SetClip(plot);
      // Series, bars and stacked areas first so lines stay on top.
      var shown = L.Model.Where(p => p.Y != null && Shown(p.S) && !(p.S.View is PieSeriesView)).OrderBy(p => Filled(p.S.View) ? 0 : 1).ToList();
      int bars = shown.Count(p => p.S.View is PlainBarSeriesView b && !b.Stacked), barNo = 0;
      foreach (var p in shown) {
        // The point event below fires once per series, carrying the series colour, and the colour
        // it returns is used for the whole series. DevExpress raises CustomDrawSeriesPoint for
        // each point, with that point in its args, so a handler can colour points one by one.
        Color color = ColorOf(p);
        // Swift Plot series are drawn without the point event.
        if (chart != null && !(p.S.View is SwiftPlotSeriesViewBase)) { var a = new CustomDrawSeriesPointEventArgs(new DrawOptions { Color = color }); chart.RaiseCustomDrawSeriesPoint(a); color = a.SeriesDrawOptions.Color; }
        if (p.S.View is StackedAreaSeriesView) DrawArea(g, L, p, color);
        else if (p.S.View is PlainBarSeriesView bv) DrawBars(g, L, p, color, bv.Stacked ? 1 : bars, bv.Stacked ? 0 : barNo++);
        else {
          var style = LineStyleOf(p.S.View);
          using (var pen = MakePen(color, style)) DrawLines(g, L, p.Y, p.X, p.Top, pen);
          // Markers show only on line series of at most 200 points, and nothing here hides them.
          // In DevExpress, LineMarkerOptions.Visible decides whether markers show, whatever the
          // point count.
          if (p.S.View is LineSeriesView lv && p.Pts.Count <= 200)
            for (int i = 0; i < p.Pts.Count; i++)
              if (Finite(p.X[i]) && Finite(p.Top[i])) DrawMarker(g, lv.LineMarkerOptions.Kind, new PointF(L.MapX(p.X[i]), L.MapY(p.Y, p.Top[i])), 3.5f, color);
        }
        foreach (var ind in IndicatorsOf(p.S.View).OfType<MovingAverage>().Where(i => i.Visible)) {
          double[] avg = Average(ind, p.Top);
          using (var pen = MakePen(ind.Color.IsEmpty ? color : ind.Color, ind.LineStyle)) {
            if (ind.Kind != MovingAverageKind.Envelope) DrawLines(g, L, p.Y, p.X, avg, pen);
            if (ind.Kind != MovingAverageKind.MovingAverage) {
              double f = ind.EnvelopePercent / 100;
              DrawLines(g, L, p.Y, p.X, avg.Select(v => v * (1 + f)).ToArray(), pen);
              DrawLines(g, L, p.Y, p.X, avg.Select(v => v * (1 - f)).ToArray(), pen);
            }
          }
        }
      }
      // Constant lines.
      foreach (var a in new[] { L.X }.Concat(xy.AllAxesY()))
        foreach (var c in a.ConstantLines.ToList()) {
          double v = c == null || !c.Visible ? double.NaN : Num(c.AxisValue);
          if (!Finite(v) || (a != L.X && !L.YRange.ContainsKey(a))) continue;
          using (var pen = new Pen(c.Color.IsEmpty ? Color.Black : c.Color)) {
            if (a == L.X) { float x = L.MapX(v); g.DrawLine(pen, x, plot.Top, x, plot.Bottom); }
            else {
              float y = L.MapY(a, v); g.DrawLine(pen, plot.Left, y, plot.Right, y);
              if (!string.IsNullOrEmpty(c.Name)) using (var b = new SolidBrush(pen.Color)) g.DrawString(c.Name, font, b, plot.Right - g.MeasureString(c.Name, font).Width - 2, y - font.Height);
            }
          }
        }
      g.Restore(state);
      // Axis text: the min, the max and three values between; custom labels on the X axis.
      var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
      var leftF = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
      var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
      foreach (var col in L.YColumns) {
        Axis2D a = col.Item1; Rectangle r = col.Item2; var range = L.YRange[a]; Font f = a.Label.Font ?? font;
        for (int t = 0; t <= Ticks; t++) {
          double v = range[0] + (range[1] - range[0]) * t / Ticks;
          float y = L.MapY(a, v);
          g.DrawString(Format(a, v, false), f, Brushes.Black, new RectangleF(r.Left + 2, y - f.Height, r.Width - 6, 2 * f.Height), col.Item3 ? right : leftF);
        }
        if (a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text))
          g.DrawString(a.Title.Text, a.Title.Font ?? f, Brushes.Black, new RectangleF(r.Left + 2, r.Top, r.Width - 4, f.Height), col.Item3 ? right : leftF);
      }
      if (L.X.Visible) {
        Font f = L.X.Label.Font ?? font;
        var custom = L.X.CustomLabels.ToList().Where(c => c != null).ToList();
        float last = float.MinValue;
        if (custom.Count > 0)
          foreach (var c in custom) { double v = Num(c.Value); if (Finite(v) && v >= L.X0 && v <= L.X1) DrawXText(g, L, c.Text, L.MapX(v), f, centre, ref last); }
        else
          for (int t = 0; t <= Ticks; t++) { double v = L.X0 + (L.X1 - L.X0) * t / Ticks; DrawXText(g, L, Format(L.X, v, L.XDate), L.MapX(v), f, centre, ref last); }
        if (L.X.Title.Visible && !string.IsNullOrEmpty(L.X.Title.Text))
          g.DrawString(L.X.Title.Text, L.X.Title.Font ?? f, Brushes.Black, new RectangleF(L.XBand.Left, L.XBand.Bottom - f.Height, L.XBand.Width, f.Height), centre);
      }
    }
    /// <summary>An X label centred on x; skipped where it would overlap the label drawn before it (ending at last).</summary>
    static void DrawXText(Graphics g, ChartLayout L, string text, float x, Font f, StringFormat centre, ref float last) {
      float w = g.MeasureString(text ?? "", f).Width;
      float left = Math.Max(L.Bounds.Left, Math.Min(x - w / 2, L.Bounds.Right - w - 1));
      if (left < last + 4) return;
      g.DrawString(text ?? "", f, Brushes.Black, new RectangleF(left, L.XBand.Top + 2, w + 2, L.XBand.Height), centre);
      last = left + w;
    }

    /// <summary>Polylines through the finite points; points far outside the X range (with their neighbours too) are left out.</summary>
    static void DrawLines(Graphics g, ChartLayout L, Axis2D y, double[] xs, double[] ys, Pen pen) {
      var run = new List<PointF>();
      Action flush = () => {
        if (run.Count >= 2) g.DrawLines(pen, run.ToArray());
        else if (run.Count == 1) g.DrawLine(pen, run[0].X, run[0].Y, run[0].X + 1, run[0].Y);
        run.Clear();
      };
      Func<int, bool> inside = i => i >= 0 && i < xs.Length && xs[i] >= L.X0 && xs[i] <= L.X1;
      for (int i = 0; i < xs.Length; i++) {
        if (!Finite(xs[i]) || !Finite(ys[i])) { flush(); continue; }
        if (!inside(i) && !inside(i - 1) && !inside(i + 1)) { flush(); continue; }
        run.Add(new PointF(L.MapX(xs[i]), L.MapY(y, ys[i])));
      }
      flush();
    }
    static void DrawArea(Graphics g, ChartLayout L, Plotted p, Color color) {
      var top = new List<PointF>(); var bottom = new List<PointF>();
      for (int i = 0; i < p.X.Length; i++) {
        if (!Finite(p.X[i]) || !Finite(p.Top[i])) continue;
        float x = L.MapX(p.X[i]);
        top.Add(new PointF(x, L.MapY(p.Y, p.Top[i])));
        bottom.Add(new PointF(x, L.MapY(p.Y, Finite(p.Bottom[i]) ? p.Bottom[i] : 0)));
      }
      if (top.Count < 2) return;
      bottom.Reverse();
      using (var b = new SolidBrush(Color.FromArgb(180, color))) g.FillPolygon(b, top.Concat(bottom).ToArray());
      using (var pen = new Pen(color)) g.DrawLines(pen, top.ToArray());
    }
    static void DrawBars(Graphics g, ChartLayout L, Plotted p, Color color, int count, int no) {
      var xs = p.X.Where(Finite).Distinct().OrderBy(v => v).ToList();
      double step = xs.Count > 1 ? Enumerable.Range(1, xs.Count - 1).Min(i => xs[i] - xs[i - 1]) : (L.X1 - L.X0) / 10;
      float slot = Math.Max(2, Math.Abs(L.MapX(L.X0 + step) - L.MapX(L.X0)) * 0.7f), w = Math.Max(1, slot / Math.Max(1, count));
      using (var b = new SolidBrush(color))
        for (int i = 0; i < p.X.Length; i++) {
          if (!Finite(p.X[i]) || !Finite(p.Top[i])) continue;
          float x = L.MapX(p.X[i]) - slot / 2 + no * w, y1 = L.MapY(p.Y, p.Top[i]), y0 = L.MapY(p.Y, Finite(p.Bottom[i]) ? p.Bottom[i] : 0);
          g.FillRectangle(b, x, Math.Min(y0, y1), w, Math.Max(1, Math.Abs(y0 - y1)));
        }
    }
    static void DrawPies(Graphics g, ChartLayout L, Font font) {
      var pies = L.Model.Where(p => p.S.View is PieSeriesView || !(p.S.View is XYDiagramSeriesViewBase || p.S.View is SwiftPlotSeriesViewBase)).ToList();
      if (pies.Count == 0) return;
      // Pies share the plot in equal side-by-side columns, one per series, so a 300-pixel plot
      // with 3 pie series gives columns 100 wide. SimpleDiagram.Dimension is not read. In
      // DevExpress, Dimension sets how many pies go in a row or column.
      int cw = L.Plot.Width / pies.Count;
      var mode = g.SmoothingMode; g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      for (int k = 0; k < pies.Count; k++) {
        var p = pies[k];
        int size = Math.Max(1, Math.Min(cw, L.Plot.Height) - 8);
        var r = new Rectangle(L.Plot.Left + k * cw + (cw - size) / 2, L.Plot.Top + (L.Plot.Height - size) / 2, size, size);
        double total = p.Top.Where(v => Finite(v) && v > 0).Sum();
        if (total <= 0) continue;
        float start = -90;
        var border = (p.S.View as PieSeriesView)?.Border;
        for (int i = 0; i < p.Top.Length; i++) {
          double v = p.Top[i];
          if (!Finite(v) || v <= 0) continue;
          float sweep = (float)(v / total * 360);
          using (var b = new SolidBrush(Palette.At(i))) g.FillPie(b, r, start, sweep);
          if (border == null || border.Visible) using (var pen = new Pen(border == null || border.Color.IsEmpty ? Color.Black : border.Color)) g.DrawPie(pen, r, start, sweep);
          // A label shows only the slice's share, rounded to a whole percent, and only on slices
          // wider than 8 degrees. Values 1 and 3 give labels of 25 and 75 per cent. PointOptions
          // and PercentageAccuracy are not read, whereas DevExpress builds the label text from
          // them.
          if (p.S.Label != null && sweep > 8) {
            double mid = (start + sweep / 2) * Math.PI / 180;
            string text = (v / total).ToString("P0");
            var at = new PointF(r.Left + size / 2f + (float)(Math.Cos(mid) * size * 0.32), r.Top + size / 2f + (float)(Math.Sin(mid) * size * 0.32));
            SizeF ts = g.MeasureString(text, font);
            g.DrawString(text, font, Brushes.Black, at.X - ts.Width / 2, at.Y - ts.Height / 2);
          }
          start += sweep;
        }
      }
      g.SmoothingMode = mode;
    }

    /// <summary>The moving average of values over PointsCount points (NaN until enough points): simple, weighted (linear weights),
    /// exponential (factor 2/(n+1)) or triangular (a simple average of a simple average).</summary>
    internal static double[] Average(MovingAverage ind, double[] v) {
      int n = Math.Max(1, ind.PointsCount);
      if (ind is TriangularMovingAverage) return Simple(Simple(v, (n + 1) / 2), n / 2 + 1);
      if (ind is WeightedMovingAverage) {
        var r = new double[v.Length]; double wsum = n * (n + 1) / 2.0;
        for (int i = 0; i < v.Length; i++) {
          if (i < n - 1) { r[i] = double.NaN; continue; }
          double s = 0; for (int k = 0; k < n; k++) s += (n - k) * v[i - k];
          r[i] = s / wsum;
        }
        return r;
      }
      if (ind is ExponentialMovingAverage) {
        var r = new double[v.Length]; double a = 2.0 / (n + 1), e = double.NaN;
        for (int i = 0; i < v.Length; i++) { e = double.IsNaN(e) ? v[i] : a * v[i] + (1 - a) * e; r[i] = i >= n - 1 ? e : double.NaN; }
        return r;
      }
      return Simple(v, n);
    }
    static double[] Simple(double[] v, int n) {
      var r = new double[v.Length]; double s = 0; n = Math.Max(1, n);
      for (int i = 0; i < v.Length; i++) {
        s += v[i];
        if (i >= n) s -= v[i - n];
        r[i] = i >= n - 1 ? (Finite(s) ? s / n : Recount(v, i, n)) : double.NaN;
      }
      return r;
    }
    static double Recount(double[] v, int i, int n) { double s = 0; for (int k = i - n + 1; k <= i; k++) s += v[k]; return s / n; }

    internal static void DrawMarker(Graphics g, MarkerKind kind, PointF c, float r, Color color) {
      var mode = g.SmoothingMode; g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      using (var b = new SolidBrush(color)) {
        switch (kind) {
          case MarkerKind.Circle: g.FillEllipse(b, c.X - r, c.Y - r, 2 * r, 2 * r); break;
          case MarkerKind.Plus: case MarkerKind.Cross:
            float t = r / 3;
            var plus = new[] { new PointF(-t, -r), new PointF(t, -r), new PointF(t, -t), new PointF(r, -t), new PointF(r, t), new PointF(t, t),
              new PointF(t, r), new PointF(-t, r), new PointF(-t, t), new PointF(-r, t), new PointF(-r, -t), new PointF(-t, -t) };
            double rot = kind == MarkerKind.Cross ? Math.PI / 4 : 0;
            g.FillPolygon(b, plus.Select(p => new PointF(c.X + (float)(p.X * Math.Cos(rot) - p.Y * Math.Sin(rot)), c.Y + (float)(p.X * Math.Sin(rot) + p.Y * Math.Cos(rot)))).ToArray());
            break;
          case MarkerKind.Star: g.FillPolygon(b, Polygon(c, r, 10, -90, r * 0.45f)); break;
          case MarkerKind.Square: g.FillPolygon(b, Polygon(c, r * 1.2f, 4, 45)); break;
          case MarkerKind.Diamond: g.FillPolygon(b, Polygon(c, r * 1.2f, 4, 0)); break;
          case MarkerKind.Triangle: g.FillPolygon(b, Polygon(c, r * 1.2f, 3, -90)); break;
          case MarkerKind.InvertedTriangle: g.FillPolygon(b, Polygon(c, r * 1.2f, 3, 90)); break;
          case MarkerKind.Pentagon: g.FillPolygon(b, Polygon(c, r * 1.1f, 5, -90)); break;
          default: g.FillPolygon(b, Polygon(c, r * 1.1f, 6, 0)); break;
        }
      }
      g.SmoothingMode = mode;
    }
    /// <summary>A regular polygon of n corners (every other corner at radius inner, if given: a star).</summary>
    static PointF[] Polygon(PointF c, float r, int n, double startDeg, float inner = 0) =>
      Enumerable.Range(0, n).Select(i => {
        double a = (startDeg + 360.0 * i / n) * Math.PI / 180; float rr = inner > 0 && i % 2 == 1 ? inner : r;
        return new PointF(c.X + (float)(Math.Cos(a) * rr), c.Y + (float)(Math.Sin(a) * rr));
      }).ToArray();

    static ChartLayout Measure(ChartControl chart) {
      using (var bmp = new Bitmap(1, 1)) using (var g = Graphics.FromImage(bmp))
        return Compute(g, chart.ClientRectangle, chart.Series, chart.Diagram, chart.Legend, chart, chart.Padding.All, false);
    }
    /// <summary>
    /// Only series points are hit: the nearest one whose squared pixel distance is under 37, about
    /// 6 pixels, wins. Legend, axes and the lines between points give an empty hit info.
    /// DevExpress's ChartHitInfo also reports legend, axis and diagram hits.
    /// </summary>
    internal static ChartHitInfo HitTest(ChartControl chart, Point pt) {
      ChartLayout L = Measure(chart);
      if (!L.HasPlot || !(L.Diagram is XYDiagram2D) || !L.Plot.Contains(pt)) return new ChartHitInfo(null, null);
      Plotted best = null; int bestI = -1; double bestD = 6 * 6 + 1;
      foreach (var p in L.Model) {
        if (p.Y == null || !Shown(p.S)) continue;
        for (int i = 0; i < p.X.Length; i++) {
          if (!Finite(p.X[i]) || !Finite(p.Top[i]) || p.X[i] < L.X0 || p.X[i] > L.X1) continue;
          double dx = L.MapX(p.X[i]) - pt.X, dy = L.MapY(p.Y, p.Top[i]) - pt.Y, dd = dx * dx + dy * dy;
          if (dd < bestD) { bestD = dd; best = p; bestI = i; }
        }
      }
      return best == null ? new ChartHitInfo(null, null) : new ChartHitInfo(best.S, best.Pts[bestI]);
    }
    /// <summary>
    /// Only the primary Y value is worked out, from a fresh layout of the whole chart. A point 100
    /// pixels above the bottom of a 200-pixel plot over 0..50 gives 25. DevExpress's
    /// DiagramCoordinates also gives the argument and the axes at the point.
    /// </summary>
    internal static DiagramCoordinates PointToDiagram(XYDiagram2D d, Point pt) {
      ChartControl chart = d.Owner?.Chart;
      if (chart == null || chart.Diagram != d) return new DiagramCoordinates(true, 0);
      ChartLayout L = Measure(chart);
      if (!L.HasPlot || !L.Plot.Contains(pt) || !L.YRange.ContainsKey(d.PrimaryY)) return new DiagramCoordinates(true, 0);
      var r = L.YRange[d.PrimaryY];
      return new DiagramCoordinates(false, r[0] + (L.Plot.Bottom - pt.Y) / (double)L.Plot.Height * (r[1] - r[0]));
    }
  }

  /// <summary>SaveToStream's format (a plain binary record of its own): legend settings, diagram with its axes, series with points.</summary>
  internal static class ChartStore {
    const string Magic = "DevExpress stand-in chart 1";
    internal static void Save(Stream stream, SeriesCollection sc, Diagram d, Legend lg) {
      var w = new BinaryWriter(stream, Encoding.UTF8, true);
      w.Write(Magic);
      w.Write(lg.Visible); w.Write(lg.TextVisible); w.Write((int)lg.AlignmentHorizontal); w.Write((int)lg.AlignmentVertical); w.Write((int)lg.Direction);
      var xy = d as XYDiagram2D;
      w.Write(d is SwiftPlotDiagram ? 2 : d is XYDiagram ? 1 : d is SimpleDiagram ? 3 : 0);
      List<Axis2D> secondary = xy?.SecondaryY.Where(a => a != null).ToList() ?? new List<Axis2D>();
      if (xy != null) {
        w.Write(xy.DefaultPane.Visible);
        WriteAxis(w, xy.PrimaryX); WriteAxis(w, xy.PrimaryY);
        w.Write(secondary.Count);
        foreach (var a in secondary) { Str(w, a.Name); WriteAxis(w, a); }
      }
      var list = sc.Where(s => s != null).ToList();
      w.Write(list.Count);
      foreach (var s in list) {
        Str(w, s.Name); Str(w, s.LegendText); w.Write(s.ShowInLegend); w.Write((int)s.ArgumentScaleType); w.Write((int)s.ValueScaleType);
        w.Write((int)ChartPainter.ViewTypeOf(s.View));
        w.Write(s.View?.Color.ToArgb() ?? 0); w.Write(s.View?.Color.IsEmpty ?? true);
        var ls = ChartPainter.LineStyleOf(s.View) ?? new LineStyle();
        w.Write((int)ls.DashStyle); w.Write(ls.Thickness);
        w.Write((int)((s.View as LineSeriesView)?.LineMarkerOptions.Kind ?? MarkerKind.Square));
        w.Write((s.View as SeriesViewColorEachSupportBase)?.ColorEach ?? false);
        Axis2D ay = s.View?.AssignedAxisY;
        w.Write(ay == null ? -1 : secondary.IndexOf(ay));
        var inds = (s.View as LineSeriesView)?.Indicators.ToList() ?? (s.View as SwiftPlotSeriesViewBase)?.Indicators.ToList() ?? new List<Indicator>();
        inds = inds.Where(i => i is MovingAverage).ToList();
        w.Write(inds.Count);
        foreach (MovingAverage i in inds) {
          w.Write(i.GetType().Name); Str(w, i.Name); w.Write(i.Visible); w.Write(i.ShowInLegend); w.Write(i.Color.ToArgb()); w.Write(i.Color.IsEmpty);
          w.Write((int)i.LineStyle.DashStyle); w.Write(i.LineStyle.Thickness); w.Write((int)i.Kind); w.Write(i.PointsCount); w.Write(i.EnvelopePercent);
        }
        var pts = ChartPainter.PointsOf(s).Where(p => p != null).ToList();
        w.Write(pts.Count);
        foreach (var p in pts) {
          w.Write(p.IsDate);
          if (p.IsDate) w.Write(p.DateTimeArgument.Ticks); else Str(w, p.Argument);
          w.Write(p.IsEmpty);
          var v = p.Values ?? new double[0];
          w.Write(v.Length); foreach (double x in v) w.Write(x);
        }
      }
      w.Flush();
    }
    static void WriteAxis(BinaryWriter w, Axis2D a) {
      w.Write(a.Visible); w.Write((int)a.Alignment); w.Write(a.Range.AlwaysShowZeroLevel);
      foreach (ScrollingRange r in new ScrollingRange[] { a.Range, a.Range.ScrollingRange }) {
        w.Write(r.Auto);
        if (!r.Auto) { Obj(w, r.MinValue); Obj(w, r.MaxValue); }
      }
      w.Write(a.Title.Visible); Str(w, a.Title.Text);
      w.Write((int)a.NumericOptions.Format); w.Write(a.NumericOptions.Precision); w.Write((int)a.DateTimeOptions.Format);
      w.Write((int)a.DateTimeMeasureUnit); w.Write((int)a.DateTimeGridAlignment); w.Write(a.MinorCount);
      w.Write(a.GridLines.Visible); w.Write(a.GridLines.MinorVisible); w.Write(a.GridLines.Color.ToArgb()); w.Write(a.GridLines.Color.IsEmpty);
      var lines = a.ConstantLines.Where(c => c != null).ToList();
      w.Write(lines.Count);
      foreach (var c in lines) { Str(w, c.Name); Str(w, c.LegendText); w.Write(c.Visible); w.Write(c.Color.ToArgb()); w.Write(c.Color.IsEmpty); Obj(w, c.AxisValue); }
      var labels = a.CustomLabels.Where(c => c != null).ToList();
      w.Write(labels.Count);
      foreach (var c in labels) { Str(w, c.Text); Obj(w, c.Value); }
    }

    internal static Diagram Load(Stream stream, SeriesCollection sc, Legend lg) {
      var r = new BinaryReader(stream, Encoding.UTF8, true);
      // Only streams written by Save here pass this check. DevExpress's own SaveToStream writes
      // XML, which fails the check with InvalidDataException.
      if (r.ReadString() != Magic) throw new InvalidDataException("Not a chart written by ChartControl.SaveToStream.");
      bool lv = r.ReadBoolean(), tv = r.ReadBoolean(); int ah = r.ReadInt32(), av = r.ReadInt32(), dir = r.ReadInt32();
      if (lg != null) { lg.Visible = lv; lg.TextVisible = tv; lg.AlignmentHorizontal = (LegendAlignmentHorizontal)ah; lg.AlignmentVertical = (LegendAlignmentVertical)av; lg.Direction = (LegendDirection)dir; }
      int kind = r.ReadInt32();
      Diagram d = kind == 2 ? new SwiftPlotDiagram() : kind == 1 ? new XYDiagram() : kind == 3 ? new SimpleDiagram() : (Diagram)null;
      var xy = d as XYDiagram2D;
      var secondary = new List<Axis2D>();
      if (xy != null) {
        xy.DefaultPane.Visible = r.ReadBoolean();
        ReadAxis(r, xy.PrimaryX); ReadAxis(r, xy.PrimaryY);
        int n = r.ReadInt32();
        for (int i = 0; i < n; i++) {
          string name = StrR(r);
          Axis2D a = xy is SwiftPlotDiagram ? new SwiftPlotDiagramSecondaryAxisY(name) : (Axis2D)new SecondaryAxisY(name);
          xy.SecondaryY.Add(a); ReadAxis(r, a); secondary.Add(a);
        }
      }
      sc.BeginUpdate();
      sc.Clear();
      if (sc.Chart != null) sc.Chart.Diagram = d; else ChartPainter.Bind(sc, d);
      int count = r.ReadInt32();
      for (int k = 0; k < count; k++) {
        var s = new Series(StrR(r), ViewType.Line) { LegendText = StrR(r), ShowInLegend = r.ReadBoolean(), ArgumentScaleType = (ScaleType)r.ReadInt32(), ValueScaleType = (ScaleType)r.ReadInt32() };
        s.View = ChartPainter.CreateView((ViewType)r.ReadInt32());
        int argb = r.ReadInt32(); if (!r.ReadBoolean()) s.View.Color = Color.FromArgb(argb);
        var ls = ChartPainter.LineStyleOf(s.View) ?? new LineStyle();
        ls.DashStyle = (DashStyle)r.ReadInt32(); ls.Thickness = r.ReadInt32();
        var mk = (MarkerKind)r.ReadInt32(); if (s.View is LineSeriesView line) line.LineMarkerOptions.Kind = mk;
        bool each = r.ReadBoolean(); if (s.View is SeriesViewColorEachSupportBase ce) ce.ColorEach = each;
        int ax = r.ReadInt32();
        if (ax >= 0 && ax < secondary.Count) {
          if (s.View is SwiftPlotSeriesViewBase sw) sw.AxisY = secondary[ax] as SwiftPlotDiagramAxisY;
          else if (s.View is XYDiagramSeriesViewBase xv) xv.AxisY = secondary[ax] as AxisY;
        }
        int ni = r.ReadInt32();
        for (int i = 0; i < ni; i++) {
          string type = r.ReadString();
          MovingAverage m = type == nameof(WeightedMovingAverage) ? new WeightedMovingAverage() : type == nameof(TriangularMovingAverage) ? new TriangularMovingAverage()
            : type == nameof(ExponentialMovingAverage) ? new ExponentialMovingAverage() : type == nameof(SimpleMovingAverage) ? new SimpleMovingAverage() : new MovingAverage();
          m.Name = StrR(r); m.Visible = r.ReadBoolean(); m.ShowInLegend = r.ReadBoolean();
          int c = r.ReadInt32(); if (!r.ReadBoolean()) m.Color = Color.FromArgb(c);
          m.LineStyle.DashStyle = (DashStyle)r.ReadInt32(); m.LineStyle.Thickness = r.ReadInt32(); m.Kind = (MovingAverageKind)r.ReadInt32(); m.PointsCount = r.ReadInt32(); m.EnvelopePercent = r.ReadDouble();
          ((s.View as LineSeriesView)?.Indicators ?? (s.View as SwiftPlotSeriesViewBase)?.Indicators)?.Add(m);
        }
        int np = r.ReadInt32();
        var pts = new SeriesPoint[np];
        for (int i = 0; i < np; i++) {
          bool date = r.ReadBoolean();
          long ticks = date ? r.ReadInt64() : 0; string arg = date ? null : StrR(r);
          bool empty = r.ReadBoolean();
          var v = new double[r.ReadInt32()]; for (int j = 0; j < v.Length; j++) v[j] = r.ReadDouble();
          pts[i] = date ? new SeriesPoint(new DateTime(ticks), v) : new SeriesPoint(arg, v);
          pts[i].IsEmpty = empty;
        }
        s.Points.AddRange(pts);
        sc.Add(s);
      }
      sc.EndUpdate();
      return d;
    }
    static void ReadAxis(BinaryReader r, Axis2D a) {
      a.Visible = r.ReadBoolean(); a.Alignment = (AxisAlignment)r.ReadInt32(); a.Range.AlwaysShowZeroLevel = r.ReadBoolean();
      foreach (ScrollingRange range in new ScrollingRange[] { a.Range, a.Range.ScrollingRange }) {
        if (r.ReadBoolean()) range.Auto = true;
        else { object min = ObjR(r), max = ObjR(r); range.SetMinMaxValues(min, max); }
      }
      a.Title.Visible = r.ReadBoolean(); a.Title.Text = StrR(r);
      a.NumericOptions.Format = (NumericFormat)r.ReadInt32(); a.NumericOptions.Precision = r.ReadInt32(); a.DateTimeOptions.Format = (DateTimeFormat)r.ReadInt32();
      a.DateTimeMeasureUnit = (DateTimeMeasurementUnit)r.ReadInt32(); a.DateTimeGridAlignment = (DateTimeMeasurementUnit)r.ReadInt32(); a.MinorCount = r.ReadInt32();
      a.GridLines.Visible = r.ReadBoolean(); a.GridLines.MinorVisible = r.ReadBoolean();
      int gc = r.ReadInt32(); if (!r.ReadBoolean()) a.GridLines.Color = Color.FromArgb(gc);
      int n = r.ReadInt32();
      for (int i = 0; i < n; i++) {
        var c = new ConstantLine { Name = StrR(r), LegendText = StrR(r), Visible = r.ReadBoolean() };
        int argb = r.ReadInt32(); if (!r.ReadBoolean()) c.Color = Color.FromArgb(argb);
        c.AxisValue = ObjR(r);
        a.ConstantLines.Add(c);
      }
      n = r.ReadInt32();
      for (int i = 0; i < n; i++) a.CustomLabels.Add(new CustomAxisLabel(StrR(r), ObjR(r)));
    }
    static void Str(BinaryWriter w, string s) { w.Write(s != null); if (s != null) w.Write(s); }
    static string StrR(BinaryReader r) => r.ReadBoolean() ? r.ReadString() : null;
    static void Obj(BinaryWriter w, object o) {
      if (o == null) w.Write((byte)0);
      else if (o is DateTime dt) { w.Write((byte)1); w.Write(dt.Ticks); }
      else if (o is string s) { w.Write((byte)3); w.Write(s); }
      else { w.Write((byte)2); w.Write(ChartPainter.Num(o)); }
    }
    static object ObjR(BinaryReader r) {
      switch (r.ReadByte()) {
        case 1: return new DateTime(r.ReadInt64());
        case 2: return r.ReadDouble();
        case 3: return r.ReadString();
        default: return null;
      }
    }
  }
}
namespace DevExpress.XtraCharts.Native { public interface ILineSeriesView { DevExpress.XtraCharts.LineStyle LineStyle {get;} } public interface IPointSeriesView { DevExpress.XtraCharts.Marker Marker {get;} } }
namespace DevExpress.XtraCharts.Designer { class __p{} }
namespace DevExpress.XtraCharts.Wizard { class __p{} }
namespace DevExpress.XtraCharts.Localization { class __p{} }
namespace DevExpress.XtraCharts.UserDesigner { class __p{} }
namespace DevExpress.Charts { class __p{} }
namespace DevExpress.Charts.Native { public interface IXYDiagram { DevExpress.XtraCharts.Axis2D AxisY {get;} } }
