/*
 * Builds and drives a chart explorer control: the constructor restores zoom and scroll flags and
 * time-span selections from the application settings, fills a three-level tree (area, device or
 * compressor, value) whose value nodes carry SeriesProperties in their Tag, and prepares hidden
 * limit strips. In the historical view (xShowRealtimeChart false) the devices, compressors,
 * schemas and moving-average settings are read first and the timer is started; in the realtime
 * view these steps are skipped. Tree image indices act as shared selection state: SetTreeNodeImage
 * writes them and TreeViewActiveNodes reads index 4 back as the set of charted values.
 * LoadSeriesFromDB turns one value into a chart series, sets up the diagram on the first series
 * through InitializeDiagram, and then refreshes statistics and the grid.
 * LoadChartExplorerSelection and SaveChartExplorerSelection both write the time-span settings that
 * the constructor reads back.
 */
using TalroRen.Charting;
using DB;
using Compressor;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.Charts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Modbus;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Timer = System.Windows.Forms.Timer;

namespace TalroRen
{
    public partial class FrmDataControl : UserControl
    {
        private List<int> StackedAreaValueIds = new List<int>();
        private double _dfFactor = 1000000.0;
        private int _i32MaxPages = 1000;
        private byte _i32Transparency = 65;

        /// <summary>
        /// xShowRealtimeChart false selects the historical view, which loads device data, builds
        /// the tree and restores the saved time-span selection; true skips all of that and only
        /// prepares the chart parts shared by both views.
        /// </summary>
        public FrmDataControl(bool xShowRealtimeChart, bool xWithCAA)
        {
            // _xInit is raised here and cleared as the constructor's last step, so it is true only
            // while the constructor assigns control values below.
            _xInit = true;
            // Stays empty in the realtime view; every later use of it sits behind the same
            // xShowRealtimeChart check.
            List<string> sSchemas = new List<string>();


            InitializeComponent();
            DeserializeDock();
            _xWithCAA = xWithCAA;
            _xShowRealtimeChart = xShowRealtimeChart;

            // The same four settings go to both the check boxes and the menu items, so the two
            // sets of controls start out agreeing.
            chkEnableAxisXZooming.Checked = TalroRen.Properties.Settings.Default.xXAxisZooming;
            chkEnableAxisYZooming.Checked = TalroRen.Properties.Settings.Default.xYAxisZooming;
            chkEnableAxisXScrolling.Checked = TalroRen.Properties.Settings.Default.xXAxisScrolling;
            chkEnableAxisYScrolling.Checked = TalroRen.Properties.Settings.Default.xYAxisScrolling;

            xaxisZoomingToolStripMenuItem.Checked = TalroRen.Properties.Settings.Default.xXAxisZooming;
            yaxisZoomingToolStripMenuItem.Checked = TalroRen.Properties.Settings.Default.xYAxisZooming;
            xaxisScrollingToolStripMenuItem.Checked = TalroRen.Properties.Settings.Default.xXAxisScrolling;
            yaxisScrollingToolStripMenuItem.Checked = TalroRen.Properties.Settings.Default.xYAxisScrolling;
        
            // Buggy, it messes up transparency information, so use a clone
            var IL = new ImageList();
            // Each copy is added with magenta as its transparent colour; indices 0 to 4 keep the
            // positions SetTreeNodeImage relies on (0 and 1 for area and device nodes, 3 and 4 for
            // value nodes).
            IL.Images.Add(imageTreeViewMarkers.Images[0], Color.Magenta);
            IL.Images.Add(imageTreeViewMarkers.Images[1], Color.Magenta);
            IL.Images.Add(imageTreeViewMarkers.Images[2], Color.Magenta);
            IL.Images.Add(imageTreeViewMarkers.Images[3], Color.Magenta);
            IL.Images.Add(imageTreeViewMarkers.Images[4], Color.Magenta);

            treeView.ImageList = IL;

            _toolTipController = new ToolTipController();

            bool xExists;
            if (xShowRealtimeChart == false)
            {
               
                // Both singletons are refreshed before the tree is built, because
                // InitializeTreeNode reads their aDevice and aCompr arrays by index.
                ModbusData.Instance.Update();
                CompressorData.Instance.Update();

                // The schema list is used twice below: for the default time-span selection and to
                // decide whether the moving-average properties can be read from the database.
                sSchemas = DbHandler.Instance.GetSchemas();
 
                //Baumstruktur auf der linken Seite erstellen
                if (ModbusData.Instance.aDevice != null)
                {
                    // One call per device index; InitializeTreeNode finds or creates the area
                    // node, so devices that share an area ID end up under one root node.
                    for (int i = 0; i < ModbusData.Instance.aDevice.Length; i++)
                    {
                        InitializeTreeNode(i, xShowRealtimeChart, E_DEVICE.Device);
                    }
                }

                if (CompressorData.Instance.aCompr != null)
                {
                    for (int i = 0; i < CompressorData.Instance.aCompr.Length; i++)
                    {
                        InitializeTreeNode(i, xShowRealtimeChart, E_DEVICE.Compressor);
                    }
                }

                //Gridcontrol initialisieren
                gridControlTabularRaw.DataSource = _tableRaw;

                // Auswahl im Chartexplorer speichern (nur zwischen TimeSpan-Reitern) 
                // ist erst mit dem Laden eines Projektes möglich. Sind die auszulesenden Werte der DB bekannt, wird eine sinnvolle Vorbelegung eingestellt.
                // Dafür wird "xLoadChartExplorerSettings" in den Settings auf "true" gesetzt. Nach dem Laden selbst werden nur die letzten Einstellungen geladen.

                // Soll eine TimeSpan-Vorbelegung erfolgen?
                if (TalroRen.Properties.Settings.Default.xLoadChartExplorerSettings)
                {
                    // xLoadChartExplorerSettings works as a one-shot flag: defaults are derived
                    // from the database once, then the flag is cleared and saved so later
                    // constructions restore the user's last selection instead.
                    LoadChartExplorerSelection(sSchemas);
                    TalroRen.Properties.Settings.Default.xLoadChartExplorerSettings = false;
                    TalroRen.Properties.Settings.Default.Save();
                }

                //TimeSpanControls initialisieren
                dateTimePickerFrom.DateTime = TalroRen.Properties.Settings.Default.dtCustomStart;
                // These reads come after LoadChartExplorerSelection, so on the first load the
                // defaults it just saved are what appear in the controls.
                dateTimePickerTo.DateTime = TalroRen.Properties.Settings.Default.dtCustomEnd;
                tabControlTimeSpan.SelectedIndex = TalroRen.Properties.Settings.Default.i32TimeSpanTabIndex;
                
                dateTimePickerDay.DateTime = TalroRen.Properties.Settings.Default.dtDayDay;
                numericUpDownCalendarWeek.Value = TalroRen.Properties.Settings.Default.i32WeekNr;
                numericUpDownCalendarWeekYear.Value = TalroRen.Properties.Settings.Default.i32WeekYear;
                // The month is stored as a zero-based index into cbMonth, matching the Month - 1
                // written by LoadChartExplorerSelection.
                cbMonth.SelectedIndex = TalroRen.Properties.Settings.Default.i32MonthMonth;
                numericUpDownMonthYear.Value = TalroRen.Properties.Settings.Default.i32MonthYear;
            }

            //Getzoomeder Chart
            chartControl.Zoom += new ChartZoomEventHandler(chartControl_Zoom);

            // The top strip has only its lower limit enabled and the bottom strip only its upper
            // limit, so one shades everything above a value and the other everything below; both
            // stay hidden until made visible.
            _topStrip = new DevExpress.XtraCharts.Strip();
            _topStrip.Color = Color.Red;
            _topStrip.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            _topStrip.MaxLimit.AxisValue = int.MaxValue;
            _topStrip.MaxLimit.Enabled = false;
            _topStrip.MinLimit.Enabled = true;
            _topStrip.ShowAxisLabel = false;
            _topStrip.ShowInLegend = true;
            _topStrip.Visible = false;

            _bottomStrip = new DevExpress.XtraCharts.Strip();
            _bottomStrip.Color = Color.Red;
            _bottomStrip.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            _bottomStrip.MaxLimit.Enabled = true;
            _bottomStrip.MinLimit.AxisValue = int.MinValue;
            _bottomStrip.MinLimit.Enabled = false;
            _bottomStrip.ShowAxisLabel = false;
            _bottomStrip.ShowInLegend = true;
            _bottomStrip.Visible = false;

            // The strips themselves start red; these two colours are kept in fields for later
            // assignment.
            _stripColorNormal = System.Drawing.Color.DarkRed;
            _stripColorPreAlarm = System.Drawing.Color.IndianRed;

            // While true, LoadSeriesFromDB calls InitializeDiagram for the next series;
            // InitializeDiagram sets it back to false.
            _xFirstSeriesAdded = true;
            _sLastFileSaveLocation = String.Empty;

            _lastVisibleChartMin = 0.0;
            _lastVisibleChartMax = 0.0;

            _xChartShowAsSwiftPlot = false;

            xExists = false;
            
            if(xShowRealtimeChart == false)
            {
                // The database is asked only when the saved schema name is among the existing
                // schemas; if it is not, or the call reports xExists false, a fresh default
                // instance is used.
                MovingAverageProperties maprops = new MovingAverageProperties();
                // Überprüfe ob das Projekt entladen werden soll, indem es geprüft wird, ob es in der Liste der vorhandenen Schemata vorhanden ist 
                if (sSchemas.Contains(TalroRen.Properties.Settings.Default.sSchemaName))
                {
                    // Lade das Scheme
                    maprops = DbHandler.Instance.GetMovingAverageProperties(out xExists);
                }

                // Wenn der Moving Average noch nicht eingetragen ist, dann lade den Default
                if (!xExists)
                {
                    maprops = new MovingAverageProperties();
                }

                // The menu check mirrors whether the loaded or default moving average is active.
                mnuEditMovAvgShow.Checked = maprops.xActive;
            }
            
            //Timer nur aktivieren, wenn es der Live Chart ist
            if(xShowRealtimeChart == false)
            {
                // Started only for the non-realtime view: its single tick applies the selected range.
                Timer.Enabled = true;
            }

            _xInit = false;
        }

        /// <summary>
        /// Exposes the designer's component container so callers can reach components that are not
        /// child controls.
        /// </summary>
        public ComponentCollection GetComponents()
        {
            return this.components.Components;
        }

        /// <summary>
        /// Derives a default time-span selection from the first and last timestamps stored in the
        /// database and saves it to the settings, doing nothing when the list is null or lacks the
        /// saved schema name.
        /// </summary>
        private void LoadChartExplorerSelection(List<string> sSchemas)
        {
            // Überprüfe ob das Projekt entladen werden soll, indem es geprüft wird, ob es in der Liste der vorhandenen Schemata vorhanden ist 
            if (sSchemas != null && sSchemas.Contains(TalroRen.Properties.Settings.Default.sSchemaName))
            {
                // Lade das Scheme
                string ss = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
                DateTime dtMin;
                // The config value holds DateTime ticks as text, with "0" meaning no timestamp;
                // Convert.ToInt64 throws a FormatException on any other non-numeric text.
                if (ss != "0")
                    dtMin = new DateTime(Convert.ToInt64(ss));
                else
                {
                    // With no first timestamp the start falls back to five seconds before now, so
                    // the custom range still has a start before its end.
                    dtMin = DateTime.Now;
                    dtMin = dtMin.AddSeconds(-5);
                }

                

                ss = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
                DateTime dtMax;
                if (ss != "0")
                    dtMax = new DateTime(Convert.ToInt64(ss));
                else
                    dtMax = DateTime.Now;

                Properties.Settings.Default.dtCustomStart = dtMin;
                Properties.Settings.Default.dtCustomEnd = dtMax;
                Properties.Settings.Default.i32TimeSpanTabIndex = 3;

                // Strips hours, minutes and seconds to get the start day: a dtMin of 14:37:22
                // becomes 00:00:00 on the same day (fractions of a second are not removed).
                DateTime dt = dtMin;
                dt = dt.AddSeconds(-dt.Second);
                dt = dt.AddMinutes(-dt.Minute);
                dt = dt.AddHours(-dt.Hour);
                Properties.Settings.Default.dtDayDay = dt;

                // The week and month defaults use dtMin's year; a start in March gives
                // i32MonthMonth 2.
                Properties.Settings.Default.i32WeekNr = GetWeekNumber(dtMin);
                Properties.Settings.Default.i32WeekYear = dtMin.Year;

                Properties.Settings.Default.i32MonthMonth = dtMin.Month - 1;
                Properties.Settings.Default.i32MonthYear = dtMin.Year;

                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Writes the current state of every time-span control back to the settings the constructor
        /// restores from; the decimal values of the numeric controls are cast to int.
        /// </summary>
        private void SaveChartExplorerSelection()
        {
            TalroRen.Properties.Settings.Default.dtCustomStart = dateTimePickerFrom.DateTime;
            TalroRen.Properties.Settings.Default.dtCustomEnd = dateTimePickerTo.DateTime;
            TalroRen.Properties.Settings.Default.i32TimeSpanTabIndex = tabControlTimeSpan.SelectedIndex;
            
            TalroRen.Properties.Settings.Default.dtDayDay = dateTimePickerDay.DateTime;
            TalroRen.Properties.Settings.Default.i32WeekNr = (int)numericUpDownCalendarWeek.Value;
            TalroRen.Properties.Settings.Default.i32WeekYear = (int)numericUpDownCalendarWeekYear.Value;
            TalroRen.Properties.Settings.Default.i32MonthMonth = cbMonth.SelectedIndex;
            TalroRen.Properties.Settings.Default.i32MonthYear = (int)numericUpDownMonthYear.Value;
            
            TalroRen.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Adds one device or compressor, with all its values, under its area node; value nodes get
        /// image 3 and a SeriesProperties Tag combining their position (index, value ID, kind,
        /// position in the array) with the style stored in the database.
        /// </summary>
        private void InitializeTreeNode(
            int i32Index,
            bool xShowRealtimeChart,
            E_DEVICE eChartType)
        {
            switch (eChartType)
            {
                case E_DEVICE.Device:
                    ModbusData md = ModbusData.Instance;
                    
                    // Tree View arbeitet rekursiv
                    TreeNode areaNode = null;

                    // Root node Tags hold area IDs as boxed ints, so each area is found by a
                    // linear scan and created only on first sight.
                    foreach (TreeNode node in treeView.Nodes)
                    {
                        if ((int)node.Tag == md.aDevice[i32Index].i32AreaID)
                        {
                            areaNode = node;
                            break;
                        }
                    }

                    if (areaNode == null)
                    {
                        areaNode = treeView.Nodes.Add(md.aDevice[i32Index].sAreaName);
                        areaNode.Tag = md.aDevice[i32Index].i32AreaID;
                    }

                    // The node's key is the device's sName; the value nodes below are added
                    // through a lookup by that key, which returns the first child with that name,
                    // so a device whose sName repeats one in the same area gets its values under
                    // the earlier node.
                    TreeNode deviceNode = areaNode.Nodes.Add(md.aDevice[i32Index].sName, md.aDevice[i32Index].ToString());
                    deviceNode.ContextMenuStrip = this.cmnuAddRemoveAll;

                    ColorGenerator generator = new ColorGenerator();
                    for (int i = 0; i < md.aDevice[i32Index].aOMValue.Length; i++)
                    {
                        TreeNode valueNode = areaNode.Nodes[deviceNode.Name].Nodes.Add(md.aDevice[i32Index].aOMValue[i].ToString(), md.aDevice[i32Index].aOMValue[i].ToString(), 3, 3);
                        valueNode.ContextMenuStrip = this.contextMenuStripTreeNode;

                        int i32Color = generator.NextColourInt();
                        // Splits the 0xRRGGBB integer into its three channels: 0x3366CC gives red
                        // 51, green 102 and blue 204.
                        System.Drawing.Color color = System.Drawing.Color.FromArgb((int)((i32Color & 0xFF0000) >> 0x10), (int)((i32Color & 0xFF00) >> 8), (int)(i32Color & 0xFF));

                        //Tag inkl. SeriesProperties setzen
                        int i32ValueID = md.aDevice[i32Index].aOMValue[i].i32ValueID;

                        SeriesProperties SeriesProperties = new SeriesProperties();
                        // The stored properties replace the empty instance from the line before
                        // and supply only the style fields of the new Tag.
                        SeriesProperties = DbHandler.Instance.GetSeriesProperties(i32ValueID);

                        valueNode.Tag = new SeriesProperties(
                            i32Index, 
                            i32ValueID, 
                            E_DEVICE.Device, 
                            i, 
                            SeriesProperties.dashStyle, 
                            SeriesProperties.color, 
                            SeriesProperties.markerKind, 
                            SeriesProperties.i32Thickness,
                            SeriesProperties.valueKind, 
                            SeriesProperties.xShowAverage, 
                            SeriesProperties.xShowStackedArea, 
                            SeriesProperties.i32ValAvg, 
                            SeriesProperties.xShowMinMax);

                        // A stored dash style other than Empty means the value was charted before,
                        // so in the historical view its node is marked selected and the area
                        // expanded.
                        if ((SeriesProperties.dashStyle != DevExpress.XtraCharts.DashStyle.Empty) && (xShowRealtimeChart == false))
                        {
                            SetTreeNodeImage(valueNode, true);
                            //Bei der Gelegenheit alles aufklappen
                            areaNode.ExpandAll();
                        }

                    }
                    break;

                case E_DEVICE.Compressor:
                    CompressorData cd = CompressorData.Instance;

                    // Tree View arbeitet rekursiv
                    areaNode = null;

                    foreach (TreeNode node in treeView.Nodes)
                    {
                        if ((int)node.Tag == cd.aCompr[i32Index].i32AreaID)
                        {
                            areaNode = node;
                            break;
                        }
                    }

                    if (areaNode == null)
                    {
                        areaNode = treeView.Nodes.Add(cd.aCompr[i32Index].sAreaName);
                        areaNode.Tag = cd.aCompr[i32Index].i32AreaID;
                    }

                    TreeNode comprNode = areaNode.Nodes.Add(cd.aCompr[i32Index].sName, cd.aCompr[i32Index].ToString());
                    comprNode.ContextMenuStrip = this.cmnuAddRemoveAll;

                    ColorGenerator generatorCompr = new ColorGenerator();
                    for (int i = 0; i < cd.aCompr[i32Index].aOMComprValue.Length; i++)
                    {
                        string sDeviceValueName = "";
                        // The compressor value is labelled with the name of the Modbus device that
                        // owns the same value ID; the scan covers all devices, so the last match
                        // wins, and without a match the label starts with a space.
                        for (int j = 0; j < ModbusData.Instance.aDevice.Length; j++)
                        {
                            for (int k = 0; k < ModbusData.Instance.aDevice[j].aOMValue.Length; k++)
                            {
                                if (cd.aCompr[i32Index].aOMComprValue[i].i32ValueID == ModbusData.Instance.aDevice[j].aOMValue[k].i32ValueID)
                                {
                                    sDeviceValueName = ModbusData.Instance.aDevice[j].sName;
                                }
                            }
                        }

                        TreeNode childworker = areaNode.Nodes[comprNode.Name].Nodes.Add(cd.aCompr[i32Index].aOMComprValue[i].ToString(), sDeviceValueName + " " + cd.aCompr[i32Index].aOMComprValue[i].ToString(), 3, 3);
                        childworker.ContextMenuStrip = this.contextMenuStripTreeNode;

                        int i32Color = generatorCompr.NextColourInt();
                        System.Drawing.Color color = System.Drawing.Color.FromArgb((int)((i32Color & 0xFF0000) >> 0x10), (int)((i32Color & 0xFF00) >> 8), (int)(i32Color & 0xFF));

                        //Tag inkl. SeriesProperties setzen
                        int i32ValueID = cd.aCompr[i32Index].aOMComprValue[i].i32ValueID;

                        SeriesProperties SeriesProperties = new SeriesProperties();
                        SeriesProperties = DbHandler.Instance.GetSeriesPropertiesCompr(i32ValueID);

                        childworker.Tag = new SeriesProperties(
                            i32Index, 
                            i32ValueID, 
                            E_DEVICE.Compressor, 
                            i, 
                            SeriesProperties.dashStyle, 
                            SeriesProperties.color, 
                            SeriesProperties.markerKind, 
                            SeriesProperties.i32Thickness,
                            SeriesProperties.valueKind, 
                            SeriesProperties.xShowAverage, 
                            SeriesProperties.xShowStackedArea, 
                            SeriesProperties.i32ValAvg, 
                            SeriesProperties.xShowMinMax);

                        if ((SeriesProperties.dashStyle != DevExpress.XtraCharts.DashStyle.Empty) && (xShowRealtimeChart == false))
                        {
                            SetTreeNodeImage(childworker, true);
                            //Bei der Gelegenheit alles aufklappen
                            areaNode.ExpandAll();
                        }
                    }
                    break;

                // E_DEVICE.None adds nothing to the tree.
                case E_DEVICE.None:
                    break;
            }
        }

        /// <summary>
        /// Picks a palette colour by seed modulo the colour count, which is PaletteBaseColorNumber
        /// when it is positive and otherwise the palette size: seed 17 with 6 colours gives index
        /// 5.
        /// </summary>
        private System.Drawing.Color GetRandomColor(int seed)
        {
            Palette palette = this.chartControl.PaletteRepository[this.chartControl.PaletteName];
            int num;
            if (this.chartControl.PaletteBaseColorNumber > 0)
            {
                num = this.chartControl.PaletteBaseColorNumber;
            }
            else
            {
                num = palette.Count;
            }
            int num2 = seed % num;
            return palette[num2].Color;
        }

        /// <summary>
        /// Walks exactly the three tree levels and yields value nodes with image 4, the selected
        /// ones; the sequence is lazy, so it reflects the images at the moment it is enumerated.
        /// </summary>
        private IEnumerable<TreeNode> TreeViewActiveNodes
        {
            get
            {
                foreach (TreeNode Node in this.treeView.Nodes)
                {
                    foreach (TreeNode LayerNode in Node.Nodes)
                    {
                        foreach (TreeNode valueNode in LayerNode.Nodes)
                        {
                            if (valueNode.ImageIndex == 4)
                            {
                                yield return valueNode;
                            }
                        }
                    }
                }
                yield break;
            }
        }


        /// <summary>
        /// Marks a value node as selected or not and keeps its device and area images consistent;
        /// any node not on level 2 throws NotSupportedException.
        /// </summary>
        private void SetTreeNodeImage(TreeNode valueNode,
            bool selected)
        {
            if (valueNode.Level != 2)
            {
                throw new NotSupportedException("valueNode.Level != 2");
            }
            if (selected)
            {
                // Selecting always turns both ancestors green (image 1), whatever their state was.
                valueNode.ImageIndex = 4;
                valueNode.SelectedImageIndex = 4;

                valueNode.Parent.ImageIndex = 1;
                valueNode.Parent.SelectedImageIndex = 1;

                valueNode.Parent.Parent.ImageIndex = 1;
                valueNode.Parent.Parent.SelectedImageIndex = 1;
            }
            else
            {
                valueNode.ImageIndex = 3;
                valueNode.SelectedImageIndex = 3;

                // tree node image indicator code:
                // Area: 
                //  - has (white) value that is selected -> (green)
                //  - has no selected value -> (grey) 
                // Module: 
                //  - has (white) value that is selected -> (green)
                //  - has no selected value -> (grey) 

                foreach (TreeNode sibling in valueNode.Parent.Nodes)
                {
                    // Another still-selected value under the same device keeps the device and area
                    // green, so nothing above changes.
                    if (sibling.ImageIndex == 4)
                    {
                        return;
                    }
                }
                valueNode.Parent.ImageIndex = 0;
                valueNode.Parent.SelectedImageIndex = 0;

                // The area stays green while any of its device nodes is still green; only when
                // none is does it turn grey.
                foreach (TreeNode parent in valueNode.Parent.Parent.Nodes)
                {
                    if (parent.ImageIndex == 1)
                    {
                        return;
                    }
                }
                valueNode.Parent.Parent.ImageIndex = 0;
                valueNode.Parent.Parent.SelectedImageIndex = 0;
            }
            return;
        }

        /// <summary>
        /// Returns the X axis for either a swift plot or an XY diagram, and null when the chart or
        /// its diagram is of neither kind.
        /// </summary>
        private DevExpress.XtraCharts.Axis2D CurrentChartAxisX
        {
            get
            {
                if (this.chartControl == null)
                {
                    return null;
                }
                if (this.chartControl.Diagram is SwiftPlotDiagram)
                {
                    return (this.chartControl.Diagram as SwiftPlotDiagram).AxisX;
                }
                if (this.chartControl.Diagram is DevExpress.XtraCharts.XYDiagram)
                {
                    return (this.chartControl.Diagram as DevExpress.XtraCharts.XYDiagram).AxisX;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the secondary Y axes of a swift plot or XY diagram, or null when neither
        /// applies.
        /// </summary>
        private SecondaryAxisCollection CurrentChartAxisYCollection
        {
            get
            {
                SecondaryAxisCollection axesY = null;
                if (this.chartControl != null && this.chartControl.Diagram is SwiftPlotDiagram)
                {
                    axesY = (this.chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY;
                }
                if (this.chartControl != null && this.chartControl.Diagram is DevExpress.XtraCharts.XYDiagram)
                {
                    axesY = (this.chartControl.Diagram as DevExpress.XtraCharts.XYDiagram).SecondaryAxesY;
                }

                return axesY;
            }
        }

        /// <summary>
        /// Nothing happens while the chart has no diagram; otherwise the legend is set, old
        /// secondary Y axes are cleared, and the zoom settings computed from the chart width and
        /// the start to end range drive the X axis properties and labels.
        /// </summary>
        private void InitializeDiagram(DateTime start, DateTime end)
        {
            if (this.chartControl.Diagram != null)
            {
                this.SetChartControlLegendProperties();

                this.ClearSecondaryAxisY(this.CurrentChartAxisYCollection);
                DevExpress.XtraCharts.Axis2D axisX = this.CurrentChartAxisX;
                // The stored zoom settings decide below whether custom X labels are drawn and
                // which date-time unit they use.
                this._chartAxisXProperties = ChartZoomHelper.GetZoomSettings(this.chartControl.Width, start, end);
                this.SetAxisXProperties(axisX);
                this.SetChartAxisProperties(axisX, (this.chartControl.Diagram as IXYDiagram).AxisY as DevExpress.XtraCharts.Axis2D);
                this.ClearCustomLabels(axisX);
                // The range is set after the custom labels are cleared and before new ones are
                // added, so labels are built for the range just applied.
                axisX.Range.SetMinMaxValues(start, end);
                if (this._chartAxisXProperties.xCustomLabel)
                {
                    this.SetCustomAxisXLabels(axisX, this._chartAxisXProperties.DateTimeMeasureUnit, Convert.ToDateTime(start), Convert.ToDateTime(end));
                }
                else
                {
                    this.ClearCustomLabels(axisX);
                }
                this._xFirstSeriesAdded = false;
            }
        }

        /// <summary>
        /// For each secondary Y axis with a stored record of the same name that has auto range on,
        /// the range the chart computed is copied into the record and written back to the database;
        /// only the first matching record per axis is updated.
        /// </summary>
        private void ResetAutoAxisYProperties()
        {
            AxisProperties[] APs = DbHandler.Instance.GetAxisProperties();

            SecondaryAxisCollection axisCollection = CurrentChartAxisYCollection;

            if(axisCollection != null)
            {
                // BeginUpdate and EndUpdate bracket the loop so the range changes are applied to
                // the chart as one batch.
                axisCollection.BeginUpdate();

                foreach (DevExpress.XtraCharts.Axis2D axis in (IEnumerable)axisCollection)
                {
                    foreach (AxisProperties ap in APs)
                    {
                        if (ap.sName == axis.Name && ap.xRangeAuto)
                        {
                            AxisProperties apLocal = ap;
                            apLocal.xRangeAuto = true;
                            apLocal.dfRangeMin = (double)axis.Range.MinValue;
                            apLocal.dfRangeMax = (double)axis.Range.MaxValue;
                            axis.Range.Auto = apLocal.xRangeAuto;
                            axis.Range.ScrollingRange.Auto = apLocal.xRangeAuto;
                            axis.Range.SetMinMaxValues(apLocal.dfRangeMin, apLocal.dfRangeMax);
                            DbHandler.Instance.UpdateAxisProperties(apLocal);
                            break;
                        }
                    }
                }

                axisCollection.EndUpdate();
            }

            return;
        }
     
        /// <summary>
        /// Places the legend centred below the chart, flowing left to right and allowed to take the
        /// full width and height.
        /// </summary>
        private void SetChartControlLegendProperties()
        {
            chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chartControl.Legend.Direction = LegendDirection.LeftToRight;
            chartControl.Legend.EquallySpacedItems = true;
            chartControl.Legend.MaxHorizontalPercentage = 100;
            chartControl.Legend.MaxVerticalPercentage = 100;
            chartControl.Legend.Antialiasing = true;
        }

        /// <summary>
        /// Loads the raw rows of one value for the start to end range and adds them as a series,
        /// then refreshes diagram, statistics and grid; valueKinds sets how many kinds of values
        /// are drawn and feeds the view type choice.
        /// </summary>
        private void LoadSeriesFromDB(
            SeriesProperties SeriesProperties, 
            DateTime start, 
            DateTime end, 
            DB.E_DB_VALUE_KIND[] valueKinds)
        {
            string sValueName = DbHandler.Instance.GetValueName(SeriesProperties.i32ValueID);
            DataTable dt = GetDataRaw(SeriesProperties.i32ValueID, sValueName, start, end, SeriesProperties);

            // With fewer than two rows the selected tree node, not necessarily the node of
            // SeriesProperties, is reset to unselected with an Empty dash style; the method does
            // not return here, and the series is still added below from the rows that came back.
            if (dt.Rows.Count < 2)
            {
                MessageBox.Show(TalroRen.Properties.Resources.Chart_Too_few_datapoints, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.SetTreeNodeImage(this.treeView.SelectedNode, false);

                SeriesProperties selProp = (SeriesProperties)this.treeView.SelectedNode.Tag;
                selProp.dashStyle = DevExpress.XtraCharts.DashStyle.Empty;
                this.treeView.SelectedNode.Tag = selProp;
            }

            // A value flagged for stacked area always uses StackedArea; otherwise
            // CalculateViewType chooses from the row count and the number of value kinds.
            ViewType viewType = default(ViewType);
            if (SeriesProperties.xShowStackedArea)
            {
                viewType = DevExpress.XtraCharts.ViewType.StackedArea;
            }
            else
            {
                viewType = CalculateViewType(dt.Rows.Count, valueKinds.Length);
            }

            bool flag = false;

            // Scans the currently selected value nodes; if any is drawn as stacked area, a
            // StackedBar choice is changed to plain Bar.
            foreach (TreeNode tn in this.TreeViewActiveNodes)
            {
                SeriesProperties sp = (SeriesProperties)tn.Tag;
                if (sp.xShowStackedArea)
                {
                    flag = true;
                }
            }

            if (viewType == DevExpress.XtraCharts.ViewType.StackedBar && flag)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }
            AddSeries(SeriesProperties, dt, viewType, valueKinds);

            // On the first series, or while no diagram exists, pending series changes are
            // committed, unused Y axes removed and the diagram set up; BeginUpdate reopens the
            // batch so the caller's open update stays balanced.
            if ((this._xFirstSeriesAdded || this.chartControl.Diagram == null))
            {
                this.chartControl.Series.EndUpdate();
                this.RemoveUnusedAxisY();
                this.chartControl.Series.BeginUpdate();
                this.InitializeDiagram(start, end);
            }
            // These run for every series added, not only the first: the diagram type is checked
            // against the range, this series' statistics are computed and the shared statistics
            // and grid are refreshed.
            this.SwitchDiagramType(start, end);
            this.FillStatisticData(SeriesProperties, start, end);
            this.UpdateStatisticData();
            this.SetTabularGridDatasource(true);
        }
    }
}
