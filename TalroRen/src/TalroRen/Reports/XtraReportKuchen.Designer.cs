using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Resources;

namespace TalroRen.Reports
{
	public partial class XtraReportKuchen
	{
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(XtraReportKuchen));
			SimpleDiagram simpleDiagram = new SimpleDiagram();
			Series series = new Series();
			PieSeriesLabel seriesLabel = new PieSeriesLabel();
			PiePointOptions pointOptions = new PiePointOptions();
			PiePointOptions pointOptions2 = new PiePointOptions();
			PieSeriesView view = new PieSeriesView();
			SeriesTitle item = new SeriesTitle();
			PieSeriesLabel seriesLabel2 = new PieSeriesLabel();
			PiePointOptions pointOptions3 = new PiePointOptions();
			PieSeriesView view2 = new PieSeriesView();
			SimpleDiagram simpleDiagram2 = new SimpleDiagram();
			Series series2 = new Series();
			PieSeriesLabel seriesLabel3 = new PieSeriesLabel();
			PiePointOptions pointOptions4 = new PiePointOptions();
			PiePointOptions pointOptions5 = new PiePointOptions();
			PieSeriesView view3 = new PieSeriesView();
			SeriesTitle item2 = new SeriesTitle();
			PieSeriesLabel seriesLabel4 = new PieSeriesLabel();
			PiePointOptions pointOptions6 = new PiePointOptions();
			PieSeriesView view4 = new PieSeriesView();
			SimpleDiagram simpleDiagram3 = new SimpleDiagram();
			Series series3 = new Series();
			PieSeriesLabel seriesLabel5 = new PieSeriesLabel();
			PiePointOptions pointOptions7 = new PiePointOptions();
			PiePointOptions pointOptions8 = new PiePointOptions();
			PieSeriesView view5 = new PieSeriesView();
			SeriesTitle item3 = new SeriesTitle();
			PieSeriesLabel seriesLabel6 = new PieSeriesLabel();
			PiePointOptions pointOptions9 = new PiePointOptions();
			PieSeriesView view6 = new PieSeriesView();
			XRSummary xRSummary = new XRSummary();
			XRSummary xRSummary2 = new XRSummary();
			XRSummary xRSummary3 = new XRSummary();
			XRSummary xRSummary4 = new XRSummary();
			XRSummary xRSummary5 = new XRSummary();
			XRSummary xRSummary6 = new XRSummary();
			XRSummary xRSummary7 = new XRSummary();
			XRSummary xRSummary8 = new XRSummary();
			this.Detail = new DetailBand();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.omCaaAnalysisDataSet1 = new OMCaaAnalysisDataSet();
			this.analysiscaa_TableAdapter = new OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter();
			this.DetailReport = new DetailReportBand();
			this.Detail1 = new DetailBand();
			this.xrTable3 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell2 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTable4 = new XRTable();
			this.xrTableRow3 = new XRTableRow();
			this.xrTableCell6 = new XRTableCell();
			this.xrTableCell7 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell14 = new XRTableCell();
			this.xrTableCell15 = new XRTableCell();
			this.xrTable7 = new XRTable();
			this.xrTableRow7 = new XRTableRow();
			this.xrTableCell43 = new XRTableCell();
			this.xrChartCompr = new XRChart();
			this.ReportFooter = new ReportFooterBand();
			this.xrTable8 = new XRTable();
			this.xrTableRow8 = new XRTableRow();
			this.xrTableCell44 = new XRTableCell();
			this.xrChartSum = new XRChart();
			this.xrChartBig = new XRChart();
			this.xrPageBreak1 = new XRPageBreak();
			this.xrTable6 = new XRTable();
			this.xrTableRow6 = new XRTableRow();
			this.xrTableCell37 = new XRTableCell();
			this.xrTableCell38 = new XRTableCell();
			this.xrTableCell39 = new XRTableCell();
			this.xrTableCell40 = new XRTableCell();
			this.xrTable5 = new XRTable();
			this.xrTableRow4 = new XRTableRow();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell16 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrTableCell31 = new XRTableCell();
			this.xrTableCell32 = new XRTableCell();
			this.xrTableCell33 = new XRTableCell();
			this.xrTableCell34 = new XRTableCell();
			this.xrTableCell35 = new XRTableCell();
			this.xrTableCell36 = new XRTableCell();
			this.PageHeader = new PageHeaderBand();
			this.xrTable2 = new XRTable();
			this.xrTableRow5 = new XRTableRow();
			this.xrTableCell26 = new XRTableCell();
			this.xrTableCell27 = new XRTableCell();
			this.xrTableCell28 = new XRTableCell();
			this.xrTableCell29 = new XRTableCell();
			this.xrTableCell30 = new XRTableCell();
			this.xrTitle = new XRLabel();
			this.xrDateTime = new XRLabel();
			this.xrLabelTimespan = new XRLabel();
			this.xrTable1 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell21 = new XRTableCell();
			this.xrTableCell23 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.xrTableCell24 = new XRTableCell();
			this.xrTableCell22 = new XRTableCell();
			this.xrTableCell25 = new XRTableCell();
			this.xrTableCell19 = new XRTableCell();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrLoad = new XRLabel();
			this.xrPictureBox3 = new XRPictureBox();
			this.xrPictureBox2 = new XRPictureBox();
			this.xrStop = new XRLabel();
			this.xrUnload = new XRLabel();
			this.PageFooter = new PageFooterBand();
			this.xrFileName = new XRLabel();
			this.xrExecutionTime = new XRLabel();
			this.xrPageInfo1 = new XRPageInfo();
			((ISupportInitialize)this.omCaaAnalysisDataSet1).BeginInit();
			((ISupportInitialize)this.xrTable3).BeginInit();
			((ISupportInitialize)this.xrTable4).BeginInit();
			((ISupportInitialize)this.xrTable7).BeginInit();
			((ISupportInitialize)this.xrChartCompr).BeginInit();
			((ISupportInitialize)simpleDiagram).BeginInit();
			((ISupportInitialize)series).BeginInit();
			((ISupportInitialize)seriesLabel).BeginInit();
			((ISupportInitialize)view).BeginInit();
			((ISupportInitialize)seriesLabel2).BeginInit();
			((ISupportInitialize)view2).BeginInit();
			((ISupportInitialize)this.xrTable8).BeginInit();
			((ISupportInitialize)this.xrChartSum).BeginInit();
			((ISupportInitialize)simpleDiagram2).BeginInit();
			((ISupportInitialize)series2).BeginInit();
			((ISupportInitialize)seriesLabel3).BeginInit();
			((ISupportInitialize)view3).BeginInit();
			((ISupportInitialize)seriesLabel4).BeginInit();
			((ISupportInitialize)view4).BeginInit();
			((ISupportInitialize)this.xrChartBig).BeginInit();
			((ISupportInitialize)simpleDiagram3).BeginInit();
			((ISupportInitialize)series3).BeginInit();
			((ISupportInitialize)seriesLabel5).BeginInit();
			((ISupportInitialize)view5).BeginInit();
			((ISupportInitialize)seriesLabel6).BeginInit();
			((ISupportInitialize)view6).BeginInit();
			((ISupportInitialize)this.xrTable6).BeginInit();
			((ISupportInitialize)this.xrTable5).BeginInit();
			((ISupportInitialize)this.xrTable2).BeginInit();
			((ISupportInitialize)this.xrTable1).BeginInit();
			((ISupportInitialize)this).BeginInit();
			componentResourceManager.ApplyResources(this.Detail, "Detail");
			this.Detail.Name = "Detail";
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			componentResourceManager.ApplyResources(this.TopMargin, "TopMargin");
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			componentResourceManager.ApplyResources(this.BottomMargin, "BottomMargin");
			this.omCaaAnalysisDataSet1.DataSetName = "OMCaaAnalysisDataSet";
			this.omCaaAnalysisDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.analysiscaa_TableAdapter.ClearBeforeFill = true;
			this.DetailReport.Bands.AddRange(new Band[]
			{
				this.Detail1,
				this.ReportFooter
			});
			this.DetailReport.DataAdapter = this.analysiscaa_TableAdapter;
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			this.Detail1.Controls.AddRange(new XRControl[]
			{
				this.xrTable3,
				this.xrTable4,
				this.xrTable7
			});
			componentResourceManager.ApplyResources(this.Detail1, "Detail1");
			this.Detail1.Name = "Detail1";
			this.Detail1.BeforePrint += new PrintEventHandler(this.Detail1_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTable3, "xrTable3");
			this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow1
			});
			this.xrTable3.StylePriority.UseBackColor = false;
			this.xrTable3.StylePriority.UseBorders = false;
			this.xrTable3.StylePriority.UseFont = false;
			this.xrTable3.StylePriority.UseForeColor = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTableRow1.Borders = BorderSide.None;
			this.xrTableRow1.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell1,
				this.xrTableCell2,
				this.xrTableCell3,
				this.xrTableCell5
			});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.StylePriority.UseBorders = false;
			this.xrTableRow1.Weight = 1.2708331298828126;
			this.xrTableCell1.Angle = 90f;
			this.xrTableCell1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTableCell1.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.CompressorName")
			});
			componentResourceManager.ApplyResources(this.xrTableCell1, "xrTableCell1");
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.Weight = 0.5916666393278162;
			this.xrTableCell2.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell2, "xrTableCell2");
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.StylePriority.UseFont = false;
			this.xrTableCell2.Weight = 1.3399999525160595;
			this.xrTableCell3.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell3, "xrTableCell3");
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseBorders = false;
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Weight = 1.3400000598603836;
			this.xrTableCell5.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell5, "xrTableCell5");
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseBorders = false;
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.Weight = 1.3399999371207092;
			componentResourceManager.ApplyResources(this.xrTable4, "xrTable4");
			this.xrTable4.Name = "xrTable4";
			this.xrTable4.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow3
			});
			this.xrTable4.StylePriority.UseBackColor = false;
			this.xrTable4.StylePriority.UseFont = false;
			this.xrTable4.StylePriority.UseForeColor = false;
			this.xrTable4.StylePriority.UseTextAlignment = false;
			this.xrTableRow3.Borders = BorderSide.All;
			this.xrTableRow3.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell6,
				this.xrTableCell7,
				this.xrTableCell9,
				this.xrTableCell10,
				this.xrTableCell11,
				this.xrTableCell12,
				this.xrTableCell13,
				this.xrTableCell14,
				this.xrTableCell15
			});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.StylePriority.UseBorders = false;
			this.xrTableRow3.Weight = 1.0;
			this.xrTableCell6.Borders = BorderSide.All;
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.Weight = 0.5916666393278162;
			this.xrTableCell7.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadFull_Time", "{0:0.00}")
			});
			this.xrTableCell7.Name = "xrTableCell7";
			componentResourceManager.ApplyResources(this.xrTableCell7, "xrTableCell7");
			this.xrTableCell7.Weight = 0.6700000016854615;
			this.xrTableCell9.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			this.xrTableCell9.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadFull_Percent", "{0:0.00%}")
			});
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseBorders = false;
			componentResourceManager.ApplyResources(this.xrTableCell9, "xrTableCell9");
			this.xrTableCell9.Weight = 0.6699996889414499;
			this.xrTableCell10.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadNo_Full_Time", "{0:0.00}")
			});
			this.xrTableCell10.Name = "xrTableCell10";
			componentResourceManager.ApplyResources(this.xrTableCell10, "xrTableCell10");
			this.xrTableCell10.Weight = 0.6699999941172154;
			this.xrTableCell11.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
			this.xrTableCell11.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadNo_Full_Percent", "{0:0.00%}")
			});
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.StylePriority.UseBorders = false;
			componentResourceManager.ApplyResources(this.xrTableCell11, "xrTableCell11");
			this.xrTableCell11.Weight = 0.669999994117215;
			this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			this.xrTableCell12.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.StopLoad_Time", "{0:0.00}")
			});
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.StylePriority.UseBorders = false;
			componentResourceManager.ApplyResources(this.xrTableCell12, "xrTableCell12");
			this.xrTableCell12.Weight = 0.6699999941172152;
			this.xrTableCell13.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.StopLoad_Percent", "{0:0.00%}")
			});
			this.xrTableCell13.Name = "xrTableCell13";
			componentResourceManager.ApplyResources(this.xrTableCell13, "xrTableCell13");
			this.xrTableCell13.Weight = 0.6699999964983645;
			this.xrTableCell14.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			this.xrTableCell14.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.Load_Sum_Time", "{0:0.00}")
			});
			componentResourceManager.ApplyResources(this.xrTableCell14, "xrTableCell14");
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseBorders = false;
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.Weight = 1.189999948304061;
			this.xrTableCell15.Borders = BorderSide.All;
			this.xrTableCell15.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.Load_Sum_Percent", "{0:0.00%}")
			});
			componentResourceManager.ApplyResources(this.xrTableCell15, "xrTableCell15");
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StylePriority.UseBorders = false;
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.Weight = 1.1900002534798269;
			componentResourceManager.ApplyResources(this.xrTable7, "xrTable7");
			this.xrTable7.Name = "xrTable7";
			this.xrTable7.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow7
			});
			this.xrTableRow7.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell43
			});
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1.0;
			this.xrTableCell43.Borders = BorderSide.All;
			this.xrTableCell43.Controls.AddRange(new XRControl[]
			{
				this.xrChartCompr
			});
			this.xrTableCell43.Name = "xrTableCell43";
			this.xrTableCell43.StylePriority.UseBorders = false;
			this.xrTableCell43.Weight = 3.0;
			componentResourceManager.ApplyResources(this.xrChartCompr, "xrChartCompr");
			this.xrChartCompr.Borders = BorderSide.None;
			simpleDiagram.Dimension = 1;
			this.xrChartCompr.Diagram = simpleDiagram;
			this.xrChartCompr.IndicatorsPaletteName = "Default";
			this.xrChartCompr.Name = "xrChartCompr";
			seriesLabel.LineVisible = true;
			series.Label = seriesLabel;
			series.LegendPointOptions = pointOptions;
			componentResourceManager.ApplyResources(series, "series1");
			pointOptions2.ValueNumericOptions.Format = NumericFormat.Percent;
			series.PointOptions = pointOptions2;
			series.ShowInLegend = false;
			series.SynchronizePointOptions = false;
			view.Border.Color = Color.Black;
			view.ExplodeMode = PieExplodeMode.All;
			view.FillStyle.FillMode = FillMode.Solid;
			view.RuntimeExploding = true;
			item.Visible = false;
			item.WordWrap = true;
			view.Titles.AddRange(new SeriesTitle[]
			{
				item
			});
			series.View = view;
			this.xrChartCompr.SeriesSerializable = new Series[]
			{
				series
			};
			seriesLabel2.LineVisible = true;
			this.xrChartCompr.SeriesTemplate.Label = seriesLabel2;
			pointOptions3.PercentOptions.PercentageAccuracy = 4;
			this.xrChartCompr.SeriesTemplate.PointOptions = pointOptions3;
			view2.RuntimeExploding = false;
			this.xrChartCompr.SeriesTemplate.View = view2;
			this.ReportFooter.Controls.AddRange(new XRControl[]
			{
				this.xrTable8,
				this.xrChartBig,
				this.xrPageBreak1,
				this.xrTable6,
				this.xrTable5
			});
			componentResourceManager.ApplyResources(this.ReportFooter, "ReportFooter");
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.BeforePrint += new PrintEventHandler(this.ReportFooter_BeforePrint);
			this.xrTable8.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable8, "xrTable8");
			this.xrTable8.Name = "xrTable8";
			this.xrTable8.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow8
			});
			this.xrTable8.StylePriority.UseBorders = false;
			this.xrTableRow8.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell44
			});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1.0;
			this.xrTableCell44.Controls.AddRange(new XRControl[]
			{
				this.xrChartSum
			});
			this.xrTableCell44.Name = "xrTableCell44";
			this.xrTableCell44.Weight = 3.0;
			componentResourceManager.ApplyResources(this.xrChartSum, "xrChartSum");
			this.xrChartSum.Borders = BorderSide.None;
			simpleDiagram2.Dimension = 1;
			this.xrChartSum.Diagram = simpleDiagram2;
			this.xrChartSum.IndicatorsPaletteName = "Default";
			this.xrChartSum.Name = "xrChartSum";
			seriesLabel3.LineVisible = true;
			series2.Label = seriesLabel3;
			series2.LegendPointOptions = pointOptions4;
			componentResourceManager.ApplyResources(series2, "series2");
			pointOptions5.ValueNumericOptions.Format = NumericFormat.Percent;
			series2.PointOptions = pointOptions5;
			series2.ShowInLegend = false;
			series2.SynchronizePointOptions = false;
			view3.Border.Color = Color.Black;
			view3.ExplodeMode = PieExplodeMode.All;
			view3.FillStyle.FillMode = FillMode.Solid;
			view3.RuntimeExploding = true;
			item2.Visible = false;
			item2.WordWrap = true;
			view3.Titles.AddRange(new SeriesTitle[]
			{
				item2
			});
			series2.View = view3;
			this.xrChartSum.SeriesSerializable = new Series[]
			{
				series2
			};
			seriesLabel4.LineVisible = true;
			this.xrChartSum.SeriesTemplate.Label = seriesLabel4;
			pointOptions6.PercentOptions.PercentageAccuracy = 4;
			this.xrChartSum.SeriesTemplate.PointOptions = pointOptions6;
			view4.RuntimeExploding = false;
			this.xrChartSum.SeriesTemplate.View = view4;
			componentResourceManager.ApplyResources(this.xrChartBig, "xrChartBig");
			this.xrChartBig.Borders = BorderSide.None;
			simpleDiagram3.Dimension = 1;
			this.xrChartBig.Diagram = simpleDiagram3;
			this.xrChartBig.IndicatorsPaletteName = "Default";
			this.xrChartBig.Legend.Visible = false;
			this.xrChartBig.Name = "xrChartBig";
			seriesLabel5.LineVisible = true;
			series3.Label = seriesLabel5;
			series3.LegendPointOptions = pointOptions7;
			componentResourceManager.ApplyResources(series3, "series3");
			pointOptions8.ValueNumericOptions.Format = NumericFormat.Percent;
			series3.PointOptions = pointOptions8;
			series3.SynchronizePointOptions = false;
			view5.Border.Color = Color.Black;
			view5.ExplodeMode = PieExplodeMode.All;
			view5.FillStyle.FillMode = FillMode.Solid;
			view5.RuntimeExploding = true;
			item3.Visible = false;
			item3.WordWrap = true;
			view5.Titles.AddRange(new SeriesTitle[]
			{
				item3
			});
			series3.View = view5;
			this.xrChartBig.SeriesSerializable = new Series[]
			{
				series3
			};
			seriesLabel6.LineVisible = true;
			this.xrChartBig.SeriesTemplate.Label = seriesLabel6;
			pointOptions9.PercentOptions.PercentageAccuracy = 4;
			this.xrChartBig.SeriesTemplate.PointOptions = pointOptions9;
			view6.RuntimeExploding = false;
			this.xrChartBig.SeriesTemplate.View = view6;
			componentResourceManager.ApplyResources(this.xrPageBreak1, "xrPageBreak1");
			this.xrPageBreak1.Name = "xrPageBreak1";
			componentResourceManager.ApplyResources(this.xrTable6, "xrTable6");
			this.xrTable6.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable6.Name = "xrTable6";
			this.xrTable6.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow6
			});
			this.xrTable6.StylePriority.UseBackColor = false;
			this.xrTable6.StylePriority.UseBorders = false;
			this.xrTable6.StylePriority.UseFont = false;
			this.xrTable6.StylePriority.UseForeColor = false;
			this.xrTable6.StylePriority.UseTextAlignment = false;
			this.xrTableRow6.Borders = BorderSide.None;
			this.xrTableRow6.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell37,
				this.xrTableCell38,
				this.xrTableCell39,
				this.xrTableCell40
			});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.StylePriority.UseBorders = false;
			this.xrTableRow6.Weight = 1.2708331298828126;
			this.xrTableCell37.Angle = 90f;
			this.xrTableCell37.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			componentResourceManager.ApplyResources(this.xrTableCell37, "xrTableCell37");
			this.xrTableCell37.Name = "xrTableCell37";
			this.xrTableCell37.StylePriority.UseBorders = false;
			this.xrTableCell37.StylePriority.UseFont = false;
			this.xrTableCell37.Weight = 0.5916666393278162;
			this.xrTableCell38.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell38, "xrTableCell38");
			this.xrTableCell38.Name = "xrTableCell38";
			this.xrTableCell38.StylePriority.UseBorders = false;
			this.xrTableCell38.StylePriority.UseFont = false;
			this.xrTableCell38.Weight = 1.3400001198203104;
			this.xrTableCell39.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell39, "xrTableCell39");
			this.xrTableCell39.Name = "xrTableCell39";
			this.xrTableCell39.StylePriority.UseBorders = false;
			this.xrTableCell39.StylePriority.UseFont = false;
			this.xrTableCell39.Weight = 1.3399997689293281;
			this.xrTableCell40.Borders = BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell40, "xrTableCell40");
			this.xrTableCell40.Name = "xrTableCell40";
			this.xrTableCell40.StylePriority.UseBorders = false;
			this.xrTableCell40.StylePriority.UseFont = false;
			this.xrTableCell40.Weight = 1.3400004100723408;
			componentResourceManager.ApplyResources(this.xrTable5, "xrTable5");
			this.xrTable5.Name = "xrTable5";
			this.xrTable5.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow4
			});
			this.xrTable5.StylePriority.UseBackColor = false;
			this.xrTable5.StylePriority.UseFont = false;
			this.xrTable5.StylePriority.UseForeColor = false;
			this.xrTable5.StylePriority.UseTextAlignment = false;
			this.xrTableRow4.Borders = BorderSide.All;
			this.xrTableRow4.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell4,
				this.xrTableCell16,
				this.xrTableCell17,
				this.xrTableCell31,
				this.xrTableCell32,
				this.xrTableCell33,
				this.xrTableCell34,
				this.xrTableCell35,
				this.xrTableCell36
			});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.StylePriority.UseBorders = false;
			this.xrTableRow4.Weight = 1.0;
			this.xrTableCell4.Borders = BorderSide.All;
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.Weight = 0.5916666393278162;
			this.xrTableCell16.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadFull_Time")
			});
			this.xrTableCell16.Name = "xrTableCell16";
			componentResourceManager.ApplyResources(xRSummary, "xrSummary1");
			xRSummary.Running = SummaryRunning.Report;
			this.xrTableCell16.Summary = xRSummary;
			componentResourceManager.ApplyResources(this.xrTableCell16, "xrTableCell16");
			this.xrTableCell16.Weight = 0.6700000016854615;
			this.xrTableCell17.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadFull_Percent")
			});
			this.xrTableCell17.Name = "xrTableCell17";
			componentResourceManager.ApplyResources(xRSummary2, "xrSummary2");
			xRSummary2.Func = SummaryFunc.Avg;
			xRSummary2.Running = SummaryRunning.Report;
			this.xrTableCell17.Summary = xRSummary2;
			componentResourceManager.ApplyResources(this.xrTableCell17, "xrTableCell17");
			this.xrTableCell17.Weight = 0.6699999941172154;
			this.xrTableCell31.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadNo_Full_Time")
			});
			this.xrTableCell31.Name = "xrTableCell31";
			componentResourceManager.ApplyResources(xRSummary3, "xrSummary3");
			xRSummary3.Running = SummaryRunning.Report;
			this.xrTableCell31.Summary = xRSummary3;
			componentResourceManager.ApplyResources(this.xrTableCell31, "xrTableCell31");
			this.xrTableCell31.Weight = 0.6699999941172154;
			this.xrTableCell32.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.LoadNo_Full_Percent")
			});
			this.xrTableCell32.Name = "xrTableCell32";
			componentResourceManager.ApplyResources(xRSummary4, "xrSummary4");
			xRSummary4.Func = SummaryFunc.Avg;
			xRSummary4.Running = SummaryRunning.Report;
			this.xrTableCell32.Summary = xRSummary4;
			componentResourceManager.ApplyResources(this.xrTableCell32, "xrTableCell32");
			this.xrTableCell32.Weight = 0.6699996889414495;
			this.xrTableCell33.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.StopLoad_Time")
			});
			this.xrTableCell33.Name = "xrTableCell33";
			componentResourceManager.ApplyResources(xRSummary5, "xrSummary5");
			xRSummary5.Running = SummaryRunning.Report;
			this.xrTableCell33.Summary = xRSummary5;
			componentResourceManager.ApplyResources(this.xrTableCell33, "xrTableCell33");
			this.xrTableCell33.Weight = 0.6700002992929808;
			this.xrTableCell34.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.StopLoad_Percent")
			});
			this.xrTableCell34.Name = "xrTableCell34";
			componentResourceManager.ApplyResources(xRSummary6, "xrSummary6");
			xRSummary6.Func = SummaryFunc.Avg;
			xRSummary6.Running = SummaryRunning.Report;
			this.xrTableCell34.Summary = xRSummary6;
			componentResourceManager.ApplyResources(this.xrTableCell34, "xrTableCell34");
			this.xrTableCell34.Weight = 0.6699999964983645;
			this.xrTableCell35.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			this.xrTableCell35.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.Load_Sum_Time")
			});
			componentResourceManager.ApplyResources(this.xrTableCell35, "xrTableCell35");
			this.xrTableCell35.Name = "xrTableCell35";
			this.xrTableCell35.StylePriority.UseBorders = false;
			this.xrTableCell35.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xRSummary7, "xrSummary7");
			xRSummary7.Running = SummaryRunning.Report;
			this.xrTableCell35.Summary = xRSummary7;
			this.xrTableCell35.Weight = 1.189999948304061;
			this.xrTableCell36.DataBindings.AddRange(new XRBinding[]
			{
				new XRBinding("Text", this.omCaaAnalysisDataSet1, "analysiscaa_DataTable.Load_Sum_Percent")
			});
			componentResourceManager.ApplyResources(this.xrTableCell36, "xrTableCell36");
			this.xrTableCell36.Name = "xrTableCell36";
			this.xrTableCell36.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xRSummary8, "xrSummary8");
			xRSummary8.Func = SummaryFunc.Avg;
			xRSummary8.Running = SummaryRunning.Report;
			this.xrTableCell36.Summary = xRSummary8;
			this.xrTableCell36.Weight = 1.1899999483040613;
			this.PageHeader.Controls.AddRange(new XRControl[]
			{
				this.xrTable2,
				this.xrTitle,
				this.xrDateTime,
				this.xrLabelTimespan,
				this.xrTable1,
				this.xrPictureBox1,
				this.xrLoad,
				this.xrPictureBox3,
				this.xrPictureBox2,
				this.xrStop,
				this.xrUnload
			});
			componentResourceManager.ApplyResources(this.PageHeader, "PageHeader");
			this.PageHeader.Name = "PageHeader";
			componentResourceManager.ApplyResources(this.xrTable2, "xrTable2");
			this.xrTable2.Borders = BorderSide.All;
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow5
			});
			this.xrTable2.StylePriority.UseBackColor = false;
			this.xrTable2.StylePriority.UseBorders = false;
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTable2.StylePriority.UseForeColor = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTableRow5.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell26,
				this.xrTableCell27,
				this.xrTableCell28,
				this.xrTableCell29,
				this.xrTableCell30
			});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1.0;
			this.xrTableCell26.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
			this.xrTableCell26.Name = "xrTableCell26";
			this.xrTableCell26.StylePriority.UseBorders = false;
			this.xrTableCell26.Weight = 0.5916666393278162;
			this.xrTableCell27.Name = "xrTableCell27";
			componentResourceManager.ApplyResources(this.xrTableCell27, "xrTableCell27");
			this.xrTableCell27.Weight = 1.3400002173510492;
			this.xrTableCell28.Name = "xrTableCell28";
			componentResourceManager.ApplyResources(this.xrTableCell28, "xrTableCell28");
			this.xrTableCell28.Weight = 1.3400002359055225;
			this.xrTableCell29.Name = "xrTableCell29";
			componentResourceManager.ApplyResources(this.xrTableCell29, "xrTableCell29");
			this.xrTableCell29.Weight = 1.340000182036917;
			this.xrTableCell30.Name = "xrTableCell30";
			componentResourceManager.ApplyResources(this.xrTableCell30, "xrTableCell30");
			this.xrTableCell30.Weight = 2.380000476380429;
			componentResourceManager.ApplyResources(this.xrTitle, "xrTitle");
			this.xrTitle.Name = "xrTitle";
			this.xrTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTitle.StylePriority.UseFont = false;
			this.xrTitle.StylePriority.UseForeColor = false;
			componentResourceManager.ApplyResources(this.xrDateTime, "xrDateTime");
			this.xrDateTime.Name = "xrDateTime";
			this.xrDateTime.Padding = new PaddingInfo(5, 5, 5, 5, 100f);
			this.xrDateTime.StylePriority.UseFont = false;
			this.xrDateTime.StylePriority.UseForeColor = false;
			this.xrDateTime.StylePriority.UsePadding = false;
			this.xrDateTime.StylePriority.UseTextAlignment = false;
			this.xrDateTime.BeforePrint += new PrintEventHandler(this.xrDateTime_BeforePrint);
			componentResourceManager.ApplyResources(this.xrLabelTimespan, "xrLabelTimespan");
			this.xrLabelTimespan.Name = "xrLabelTimespan";
			this.xrLabelTimespan.Padding = new PaddingInfo(5, 5, 5, 5, 100f);
			this.xrLabelTimespan.StylePriority.UseFont = false;
			this.xrLabelTimespan.StylePriority.UseForeColor = false;
			this.xrLabelTimespan.StylePriority.UsePadding = false;
			this.xrLabelTimespan.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTable1, "xrTable1");
			this.xrTable1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow2
			});
			this.xrTable1.StylePriority.UseBackColor = false;
			this.xrTable1.StylePriority.UseBorders = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseForeColor = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTableRow2.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell8,
				this.xrTableCell18,
				this.xrTableCell21,
				this.xrTableCell23,
				this.xrTableCell20,
				this.xrTableCell24,
				this.xrTableCell22,
				this.xrTableCell25,
				this.xrTableCell19
			});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1.0;
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.Weight = 0.5916666393278162;
			this.xrTableCell18.Name = "xrTableCell18";
			componentResourceManager.ApplyResources(this.xrTableCell18, "xrTableCell18");
			this.xrTableCell18.Weight = 0.6700000016854615;
			this.xrTableCell21.Name = "xrTableCell21";
			componentResourceManager.ApplyResources(this.xrTableCell21, "xrTableCell21");
			this.xrTableCell21.Weight = 0.6699999941172154;
			this.xrTableCell23.Name = "xrTableCell23";
			componentResourceManager.ApplyResources(this.xrTableCell23, "xrTableCell23");
			this.xrTableCell23.Weight = 0.6699999941172154;
			this.xrTableCell20.Name = "xrTableCell20";
			componentResourceManager.ApplyResources(this.xrTableCell20, "xrTableCell20");
			this.xrTableCell20.Weight = 0.6699999941172149;
			this.xrTableCell24.Name = "xrTableCell24";
			componentResourceManager.ApplyResources(this.xrTableCell24, "xrTableCell24");
			this.xrTableCell24.Weight = 0.6699999941172152;
			this.xrTableCell22.Name = "xrTableCell22";
			componentResourceManager.ApplyResources(this.xrTableCell22, "xrTableCell22");
			this.xrTableCell22.Weight = 0.6699999964983645;
			this.xrTableCell25.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.StylePriority.UseBorders = false;
			componentResourceManager.ApplyResources(this.xrTableCell25, "xrTableCell25");
			this.xrTableCell25.Weight = 1.189999948304061;
			this.xrTableCell19.Borders = BorderSide.All;
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.StylePriority.UseBorders = false;
			componentResourceManager.ApplyResources(this.xrTableCell19, "xrTableCell19");
			this.xrTableCell19.Weight = 1.1899999483040613;
			this.xrPictureBox1.Image = (Image)componentResourceManager.GetObject("xrPictureBox1.Image");
			componentResourceManager.ApplyResources(this.xrPictureBox1, "xrPictureBox1");
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.Sizing = ImageSizeMode.Squeeze;
			componentResourceManager.ApplyResources(this.xrLoad, "xrLoad");
			this.xrLoad.Name = "xrLoad";
			this.xrLoad.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLoad.StylePriority.UseFont = false;
			this.xrLoad.StylePriority.UseTextAlignment = false;
			this.xrPictureBox3.Image = (Image)componentResourceManager.GetObject("xrPictureBox3.Image");
			componentResourceManager.ApplyResources(this.xrPictureBox3, "xrPictureBox3");
			this.xrPictureBox3.Name = "xrPictureBox3";
			this.xrPictureBox3.Sizing = ImageSizeMode.Squeeze;
			this.xrPictureBox2.Image = (Image)componentResourceManager.GetObject("xrPictureBox2.Image");
			componentResourceManager.ApplyResources(this.xrPictureBox2, "xrPictureBox2");
			this.xrPictureBox2.Name = "xrPictureBox2";
			this.xrPictureBox2.Sizing = ImageSizeMode.Squeeze;
			componentResourceManager.ApplyResources(this.xrStop, "xrStop");
			this.xrStop.Name = "xrStop";
			this.xrStop.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrStop.StylePriority.UseFont = false;
			this.xrStop.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrUnload, "xrUnload");
			this.xrUnload.Name = "xrUnload";
			this.xrUnload.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrUnload.StylePriority.UseFont = false;
			this.xrUnload.StylePriority.UseTextAlignment = false;
			this.PageFooter.Controls.AddRange(new XRControl[]
			{
				this.xrFileName,
				this.xrExecutionTime,
				this.xrPageInfo1
			});
			componentResourceManager.ApplyResources(this.PageFooter, "PageFooter");
			this.PageFooter.Name = "PageFooter";
			componentResourceManager.ApplyResources(this.xrFileName, "xrFileName");
			this.xrFileName.Name = "xrFileName";
			this.xrFileName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrFileName.StylePriority.UseFont = false;
			this.xrFileName.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
			this.xrExecutionTime.Name = "xrExecutionTime";
			this.xrExecutionTime.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrExecutionTime.StylePriority.UseFont = false;
			this.xrExecutionTime.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrPageInfo1.StylePriority.UseFont = false;
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.Bands.AddRange(new Band[]
			{
				this.Detail,
				this.TopMargin,
				this.BottomMargin,
				this.DetailReport,
				this.PageHeader,
				this.PageFooter
			});
			this.DataAdapter = this.analysiscaa_TableAdapter;
			this.DataMember = "analysiscaa_DataTable";
			this.DataSource = this.omCaaAnalysisDataSet1;
			this.Margins = new Margins(74, 52, 100, 100);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = PaperKind.A4;
			this.Version = "10.2";
			((ISupportInitialize)this.omCaaAnalysisDataSet1).EndInit();
			((ISupportInitialize)this.xrTable3).EndInit();
			((ISupportInitialize)this.xrTable4).EndInit();
			((ISupportInitialize)this.xrTable7).EndInit();
			((ISupportInitialize)simpleDiagram).EndInit();
			((ISupportInitialize)seriesLabel).EndInit();
			((ISupportInitialize)view).EndInit();
			((ISupportInitialize)series).EndInit();
			((ISupportInitialize)seriesLabel2).EndInit();
			((ISupportInitialize)view2).EndInit();
			((ISupportInitialize)this.xrChartCompr).EndInit();
			((ISupportInitialize)this.xrTable8).EndInit();
			((ISupportInitialize)simpleDiagram2).EndInit();
			((ISupportInitialize)seriesLabel3).EndInit();
			((ISupportInitialize)view3).EndInit();
			((ISupportInitialize)series2).EndInit();
			((ISupportInitialize)seriesLabel4).EndInit();
			((ISupportInitialize)view4).EndInit();
			((ISupportInitialize)this.xrChartSum).EndInit();
			((ISupportInitialize)simpleDiagram3).EndInit();
			((ISupportInitialize)seriesLabel5).EndInit();
			((ISupportInitialize)view5).EndInit();
			((ISupportInitialize)series3).EndInit();
			((ISupportInitialize)seriesLabel6).EndInit();
			((ISupportInitialize)view6).EndInit();
			((ISupportInitialize)this.xrChartBig).EndInit();
			((ISupportInitialize)this.xrTable6).EndInit();
			((ISupportInitialize)this.xrTable5).EndInit();
			((ISupportInitialize)this.xrTable2).EndInit();
			((ISupportInitialize)this.xrTable1).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
