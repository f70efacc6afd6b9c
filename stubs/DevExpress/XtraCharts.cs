// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraCharts {
  public class ChartControl : Control {
    public new RectangleIndents Padding {get;} = new RectangleIndents();
    public Diagram Diagram {get;set;}
    public SeriesCollection Series {get;} = new SeriesCollection();
    public Series[] SeriesSerializable {get;set;}
    public SeriesBase SeriesTemplate {get;} = new SeriesBase();
    public Legend Legend {get;} = new Legend();
    public RectangularBorder BorderOptions {get;} = new RectangularBorder();
    public string PaletteName {get;set;}
    public int PaletteBaseColorNumber {get;set;}
    public PaletteRepository PaletteRepository {get;} = new PaletteRepository();
    public ChartHitInfo CalcHitInfo(Point p) => null;
    public void SaveToStream(Stream s) {}
    public event ChartScrollEventHandler Scroll;
    public event ChartZoomEventHandler Zoom;
    public event CustomDrawSeriesEventHandler CustomDrawSeries;
    public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
  }
  public class PaletteRepository { public Palette this[string name] => null; }
  public class Palette { public int Count => 0; public PaletteEntry this[int i] => null; }
  public class PaletteEntry { public Color Color {get;set;} public Color Color2 {get;set;} }
  public class DxCollection<T> : System.Collections.ObjectModel.Collection<T> {
    public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    public void BeginUpdate() {} public void EndUpdate() {} public void CancelUpdate() {}
  }
  public class SeriesCollection : DxCollection<Series> { public Series this[string name] => null; }
  public class SeriesBase {
    public SeriesLabelBase Label {get;set;}
    public PointOptions PointOptions {get;set;}
    public PointOptions LegendPointOptions {get;set;}
    public SeriesViewBase View {get;set;}
    public ScaleType ArgumentScaleType {get;set;}
    public ScaleType ValueScaleType {get;set;}
    public bool ShowInLegend {get;set;}
    public bool SynchronizePointOptions {get;set;}
  }
  public class Series : SeriesBase {
    public Series() {} public Series(string name, ViewType vt) {}
    public string Name {get;set;}
    public SeriesPointCollection Points {get;} = new SeriesPointCollection();
    public object Tag {get;set;}
    public string LegendText {get;set;}
    public string ArgumentDataMember {get;set;} public object DataSource {get;set;} public ValueDataMemberCollection ValueDataMembers {get;} = new();
  }
  public class ValueDataMemberCollection { public string this[int i] { get => null; set {} } }
  public class SeriesPointCollection : DxCollection<SeriesPoint> { public void RemoveRange(int index, int count) {} }
  public class SeriesPoint {
    public SeriesPoint(DateTime a, params double[] v) {}
    public DateTime DateTimeArgument {get;set;}
    public string Argument {get;set;} public bool IsEmpty {get;set;}
    public double[] Values {get;set;}
  }
  public class SeriesLabelBase { }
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
    public LegendAlignmentHorizontal AlignmentHorizontal {get;set;} public LegendAlignmentVertical AlignmentVertical {get;set;}
    public bool Antialiasing {get;set;} public Color BackColor {get;set;} public RectangularBorder Border {get;} = new RectangularBorder();
    public LegendDirection Direction {get;set;} public bool EquallySpacedItems {get;set;} public RectangleIndents Margins {get;} = new RectangleIndents();
    public Size MarkerSize {get;set;} public double MaxHorizontalPercentage {get;set;} public double MaxVerticalPercentage {get;set;}
    public RectangleIndents Padding {get;} = new RectangleIndents(); public bool TextVisible {get;set;} public int VerticalIndent {get;set;} public bool Visible {get;set;}
  }
  public class RectangleIndents { public int All {get;set;} }
  public class RectangularBorder { public bool Visible {get;set;} public Color Color {get;set;} }
  public class Diagram {}
  public class XYDiagramPaneBase { public bool Visible {get;set;} }
  public class XYDiagram2D : Diagram {
    public bool EnableAxisXScrolling {get;set;} public bool EnableAxisXZooming {get;set;}
    public bool EnableAxisYScrolling {get;set;} public bool EnableAxisYZooming {get;set;}
    public XYDiagramPaneBase DefaultPane {get;} = new XYDiagramPaneBase();
  }
  public class XYDiagram : XYDiagram2D {
    public AxisX AxisX {get;} = new AxisX(); public AxisY AxisY {get;} = new AxisY();
    public SecondaryAxisYCollection SecondaryAxesY {get;} = new SecondaryAxisYCollection();
  }
  public class SwiftPlotDiagram : XYDiagram2D {
    public SwiftPlotDiagramAxisX AxisX {get;} = new SwiftPlotDiagramAxisX(); public SwiftPlotDiagramAxisY AxisY {get;} = new SwiftPlotDiagramAxisY();
    public SwiftPlotDiagramSecondaryAxisYCollection SecondaryAxesY {get;} = new SwiftPlotDiagramSecondaryAxisYCollection();
    public DiagramCoordinates PointToDiagram(Point p) => null;
  }
  public class SimpleDiagram : Diagram { public int Dimension {get;set;} }
  public class AxisBase { public AxisRange Range {get;} = new AxisRange(); }
  public class Axis2D : AxisBase {
    public AxisAlignment Alignment {get;set;}
    public CustomAxisLabelCollection CustomLabels {get;} = new CustomAxisLabelCollection();
    public DateTimeMeasurementUnit DateTimeGridAlignment {get;set;}
    public DateTimeMeasurementUnit DateTimeMeasureUnit {get;set;}
    public DateTimeOptions DateTimeOptions {get;} = new DateTimeOptions();
    public GridLines GridLines {get;} = new GridLines();
    public AxisLabel Label {get;} = new AxisLabel();
    public int MinorCount {get;set;}
    public string Name {get;set;}
    public NumericOptions NumericOptions {get;} = new NumericOptions();
    public AxisTitle Title {get;} = new AxisTitle();
    public bool Visible {get;set;}
    public string VisibleInPanesSerializable {get;set;}
    public ConstantLineCollection ConstantLines {get;} = new();
  }
  public class ConstantLineCollection : DxCollection<ConstantLine> {}
  public class Axis : Axis2D {}
  public class AxisX : Axis {}
  public class AxisY : Axis {}
  public class SecondaryAxisY : AxisY { public SecondaryAxisY(string name) {} }
  public class SwiftPlotDiagramAxis : Axis2D {}
  public class SwiftPlotDiagramAxisX : SwiftPlotDiagramAxis {}
  public class SwiftPlotDiagramAxisY : SwiftPlotDiagramAxis {}
  public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxisY { public SwiftPlotDiagramSecondaryAxisY(string name) {} }
  public class SecondaryAxisCollection : DxCollection<Axis2D> { public Axis2D GetAxisByName(string name) => null; }
  public class SecondaryAxisYCollection : SecondaryAxisCollection {}
  public class SwiftPlotDiagramSecondaryAxisYCollection : SecondaryAxisCollection {}
  public class RangeInfo { public object MinValue {get;} public object MaxValue {get;} public double MinValueInternal {get;} public double MaxValueInternal {get;} }
  public class AxisLabel { public int Angle {get;set;} public bool Antialiasing {get;set;} public Font Font {get;set;} }
  public class AxisTitle { public StringAlignment Alignment {get;set;} public bool Antialiasing {get;set;} public Font Font {get;set;} public string Text {get;set;} public bool Visible {get;set;} }
  public class GridLines { public Color Color {get;set;} public LineStyle LineStyle {get;} = new LineStyle(); public Color MinorColor {get;set;} public LineStyle MinorLineStyle {get;} = new LineStyle(); public bool MinorVisible {get;set;} public bool Visible {get;set;} }
  public class LineStyle { public DashStyle DashStyle {get;set;} public int Thickness {get;set;} }
  public class Marker { public MarkerKind Kind {get;set;} }
  public class CustomAxisLabel { public CustomAxisLabel(string name, object value) {} }
  public class CustomAxisLabelCollection : DxCollection<CustomAxisLabel> {}
  public class ConstantLine { public string AxisValueSerializable {get;set;} public Color Color {get;set;} public object AxisValue {get;set;} public string LegendText {get;set;} public string Name {get;set;} public bool Visible {get;set;} }
  public class Strip {
    public Color Color {get;set;} public RectangleFillStyle FillStyle {get;} = new RectangleFillStyle();
    public StripLimit MaxLimit {get;} = new StripLimit(); public StripLimit MinLimit {get;} = new StripLimit();
    public string Name {get;set;} public bool ShowAxisLabel {get;set;} public bool ShowInLegend {get;set;} public bool Visible {get;set;}
  }
  public class StripLimit { public object AxisValue {get;set;} public bool Enabled {get;set;} }
  public class RectangleFillStyle { public FillMode FillMode {get;set;} }
  public class SeriesViewBase { public Color Color {get;set;} }
  public class SeriesViewColorEachSupportBase : SeriesViewBase { public bool ColorEach {get;set;} }
  public class XYDiagramSeriesViewBase : SeriesViewColorEachSupportBase { public AxisY AxisY {get;set;} }
  public class XYDiagram2DSeriesViewBase : XYDiagramSeriesViewBase {}
  public class PointSeriesView : XYDiagram2DSeriesViewBase {}
  public class LineSeriesView : PointSeriesView { public LineStyle LineStyle {get;} = new LineStyle(); public Marker LineMarkerOptions {get;} = new Marker(); public IndicatorCollection Indicators {get;} = new IndicatorCollection(); }
  public class SwiftPlotSeriesViewBase : SeriesViewBase { public SwiftPlotDiagramAxisY AxisY {get;set;} public IndicatorCollection Indicators {get;} = new IndicatorCollection(); }
  public class SwiftPlotSeriesView : SwiftPlotSeriesViewBase { public bool Antialiasing {get;set;} public LineStyle LineStyle {get;} = new LineStyle(); }
  public class StackedAreaSeriesView : XYDiagram2DSeriesViewBase {}
  public class PieSeriesView : SeriesViewColorEachSupportBase {
    public RectangularBorder Border {get;} = new RectangularBorder(); public PieExplodeMode ExplodeMode {get;set;}
    public RectangleFillStyle FillStyle {get;} = new RectangleFillStyle(); public bool RuntimeExploding {get;set;}
    public SeriesTitleCollection Titles {get;} = new SeriesTitleCollection();
  }
  public class Indicator { public string Name {get;set;} public bool Visible {get;set;} public bool ShowInLegend {get;set;} public Color Color {get;set;} public LineStyle LineStyle {get;} = new LineStyle(); }
  public class IndicatorCollection : DxCollection<Indicator> {}
  public class MovingAverage : Indicator { public double EnvelopePercent {get;set;} public MovingAverageKind Kind {get;set;} public int PointsCount {get;set;} }
  public class SimpleMovingAverage : MovingAverage {}
  public class WeightedMovingAverage : MovingAverage {}
  public class TriangularMovingAverage : MovingAverage {}
  public class ExponentialMovingAverage : MovingAverage {}
  public class DiagramCoordinates { public bool IsEmpty {get;} public double NumericalValue {get;} }
  public class ChartHitInfo { public object Series {get;} public SeriesPoint SeriesPoint {get;} }
  public interface IXYSeriesView2D { Axis2D AxisY {get;} }
  public class ChartScrollEventArgs : EventArgs { public RangeInfo NewAxisXRange {get;} public ChartScrollOrientation ScrollOrientation {get;} }
  public delegate void ChartScrollEventHandler(object sender, ChartScrollEventArgs e);
  public class ChartZoomEventArgs : EventArgs { public RangeInfo NewAxisXRange {get;} }
  public delegate void ChartZoomEventHandler(object sender, ChartZoomEventArgs e);
  public class CustomDrawSeriesEventArgs : EventArgs { public Series Series {get;} public Image LegendMarkerImage {get;set;} public bool DisposeLegendMarkerImage {get;set;} }
  public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
  public class DrawOptions { public Color Color {get;set;} }
  public class CustomDrawSeriesPointEventArgs : EventArgs { public DrawOptions SeriesDrawOptions {get;} }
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
}
namespace DevExpress.XtraCharts.Native { public interface ILineSeriesView { DevExpress.XtraCharts.LineStyle LineStyle {get;} } public interface IPointSeriesView { DevExpress.XtraCharts.Marker Marker {get;} } }
namespace DevExpress.XtraCharts.Designer { class __p{} }
namespace DevExpress.XtraCharts.Wizard { class __p{} }
namespace DevExpress.XtraCharts.Localization { class __p{} }
namespace DevExpress.XtraCharts.UserDesigner { class __p{} }
namespace DevExpress.Charts { class __p{} }
namespace DevExpress.Charts.Native { public interface IXYDiagram { DevExpress.XtraCharts.Axis2D AxisY {get;} } }

