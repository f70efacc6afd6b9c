/*
 * Drives the chart view's context-menu actions, dock layout persistence, help-menu forwarding,
 * moving-average indicators and the statistics tab of FrmDataControl. A right-click selects a tree
 * node, the menu's Opening handler picks which actions to show, and the click handlers read a
 * Charting.SeriesProperties from that node's Tag. They use its indices to look up unit and
 * point-position data in the CompressorData or ModbusData singletons, show a settings dialog, and
 * write the results through DbHandler.Instance. Moving-average settings are a single stored
 * record: every series indicator is built from it, and activating or deactivating indicators also
 * writes its xActive flag back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using Modbus;
using Compressor;
using DB;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TalroRen.Reports;
using System.Drawing.Printing;

namespace TalroRen
{
    public partial class FrmDataControl : UserControl
    {
        #region EVENTS
        #region EVENTS TreeView
        /// <summary>
        /// Opens the Y-axis settings dialog for the selected tracked value. Unit, unit name and
        /// point position come from the compressor or Modbus store the series belongs to, and
        /// GetAxisY returns the axis for that unit. On OK, the edited range is saved as
        /// AxisProperties keyed by unit, and LimitSeriesPoints is called with the edited axis.
        /// </summary>
        private void toolStripMenuItemAxisYSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The Opening handler shows this item only for ON_TRACK_OM_VALUE nodes, so the tag
                // is expected to be a SeriesProperties; any other tag type throws
                // InvalidCastException, which the catch below displays.
                Charting.SeriesProperties xSeriesProperties = (Charting.SeriesProperties)treeView.SelectedNode.Tag;

                E_UNIT_IDX eUnit;
                string sUnit;
                // Both branches below overwrite this value, so this initial choice never reaches
                // GetAxisY.
                E_POINT_POSITION ePointPos = E_POINT_POSITION.POINT_POSITION_FiveDigitsAfterThreDecimalPoint;
                // Only Compressor is read from CompressorData; every other eDevice value is looked
                // up in ModbusData by the same index pair.
                if (xSeriesProperties.eDevice == Charting.E_DEVICE.Compressor)
                {
                    // The unit ID is narrowed to a byte before the enum cast, so only its low
                    // eight bits pick the E_UNIT_IDX; for example 0x0105 becomes 0x05.
                    eUnit = (E_UNIT_IDX)(byte)CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].i32UnitID;
                    sUnit = CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].sUnitnam;
                    ePointPos = CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].ePointPos;
                }
                else
                {
                    eUnit = ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].eUnit;
                    sUnit = ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].sUnit;
                    ePointPos = ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].ePointPos;
                }

                // The point position is passed as its raw byte value.
                Axis2D axis2D = GetAxisY(eUnit, sUnit, (byte)ePointPos);

                // If there is no diagram, or no axis matches this unit, no dialog opens and
                // nothing is saved.
                if (chartControl.Diagram != null && axis2D != null)
                {
                    ChartAxisSettings xChartAxisSettings = new ChartAxisSettings(axis2D);

                    if (xChartAxisSettings.ShowDialog() == DialogResult.OK)
                    {
                        // The axis is read back from the dialog, so later steps use whatever axis
                        // object the dialog hands out.
                        axis2D = xChartAxisSettings.Axis;

                        Charting.AxisProperties axisProperties = new Charting.AxisProperties(true, eUnit, eUnit.ToString(), axis2D.Range.Auto, axis2D.Range.AlwaysShowZeroLevel, Convert.ToDouble(axis2D.Range.MinValue), Convert.ToDouble(axis2D.Range.MaxValue));
                        DbHandler.Instance.UpdateAxisProperties(axisProperties);
                        LimitSeriesPoints(axis2D);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every handler in this file catches all exceptions and shows the full
                // ex.ToString() in a modal error box, so nothing propagates to the WinForms
                // message loop.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A right-click first selects the node under the cursor. The Opening and click handlers
        /// all read treeView.SelectedNode, so they then act on the clicked node rather than the
        /// previously selected one.
        /// </summary>
        private void treeView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
                    // A click on empty space gives a null node, and then no menu is shown.
                    if (treeView.SelectedNode != null)
                    {
                        contextMenuStripTreeNode.Show(treeView, e.Location);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses the menu entries by the node's image index. A plain value node offers only Add.
        /// A tracked value offers Remove, line settings and axis settings. Any other node cancels
        /// the menu. With no selected node, the menu opens with whatever visibility was set last.
        /// </summary>
        private void contextMenuStripTreeNode_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (treeView!=null && treeView.SelectedNode != null)
                {
                    if (treeView.SelectedNode.ImageIndex == (int)Charting.E_NODE_IMAGE.OM_VALUE)
                    {
                        this.toolStripMenuItemAddSeries.Visible = true;
                        this.toolStripMenuItemTemoveSeries.Visible = false;
                        this.toolStripMenuItemLineSettings.Visible = false;
                        this.toolStripMenuItemAxisYSettings.Visible = false;
                        this.toolStripTreenodeSeparator1.Visible = false;
                    }
                    else if (treeView.SelectedNode.ImageIndex == (int)Charting.E_NODE_IMAGE.ON_TRACK_OM_VALUE)
                    {
                        this.toolStripMenuItemAddSeries.Visible = false;
                        this.toolStripMenuItemTemoveSeries.Visible = true;
                        this.toolStripMenuItemLineSettings.Visible = true;
                        this.toolStripMenuItemAxisYSettings.Visible = true;
                        this.toolStripTreenodeSeparator1.Visible = true;
                    }
                    else
                    {
                        // Cancelling here keeps root and device nodes from getting a context menu.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Thin wrapper so an exception from AddSeriesClicked is shown in a message box.
        /// </summary>
        private void toolStripMenuItemAddSeries_Click(object sender, EventArgs e)
        {
            try
            {
                AddSeriesClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Thin wrapper so an exception from RemoveSeriesClicked is shown in a message box.
        /// </summary>
        private void toolStripMenuItemRemoveSeries_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveSeriesClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the line style of the selected tracked value. The dialog gets the current style
        /// and point position. On OK, every value node in the tree with the same i32ValueID
        /// receives the dialog's style. The point position is mirrored across the Modbus and
        /// compressor stores and saved, and the selected node's tag is refreshed before ApplyRange
        /// runs.
        /// </summary>
        private void toolStripMenuItemSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Both branches below replace this default before the dialog is built.
                E_POINT_POSITION ePointPos = E_POINT_POSITION.POINT_POSITION_FourDigitsAfterThreDecimalPoint;

                #region Changed 2015-02-01
                Charting.SeriesProperties xSeriesProperties = (Charting.SeriesProperties)treeView.SelectedNode.Tag;
                // xShowAverage is set on the selected properties before the dialog opens, so the
                // dialog always starts with the average option on.
                xSeriesProperties.xShowAverage = true;

                if (xSeriesProperties.eDevice == Charting.E_DEVICE.Device)
                {
                    ePointPos = ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].ePointPos;
                }
                else
                {
                    ePointPos = CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].ePointPos;
                }
                
                
                // The dialog receives the value's identity (index, value ID, device kind, value
                // index), its current line style and flags, and the point position looked up
                // above.
                ChartLineSettings xChartLineSettings = new ChartLineSettings(xSeriesProperties.i32Index,
                        xSeriesProperties.i32ValueID, xSeriesProperties.eDevice, xSeriesProperties.i32ValueIndex,
                        xSeriesProperties.dashStyle, xSeriesProperties.color, xSeriesProperties.markerKind,
                        xSeriesProperties.i32Thickness, xSeriesProperties.xShowAverage,
                        xSeriesProperties.xShowStackedArea, xSeriesProperties.i32ValAvg, xSeriesProperties.xShowMinMax, ePointPos);

                DialogResult xDialogResult = xChartLineSettings.ShowDialog();
                if (xDialogResult == DialogResult.OK)
                #endregion
                {
                    Charting.SeriesProperties xSeriesPropertiesRef;
                    xSeriesPropertiesRef = new Charting.SeriesProperties();

                    // This writes the selected properties as they stand before any dialog result
                    // is copied in; the loop below writes again for each matching node.
                    DB.DbHandler.Instance.UpdateSeriesProperties(xSeriesProperties, xSeriesProperties.i32ValueID);

                    #region Update all tree nodes showing the same value
                    // The tree has three levels: root, device, value. Only third-level nodes are
                    // checked, and every one whose value ID matches gets the new style, so a value
                    // listed under several devices stays consistent.
                    foreach (TreeNode xTreeNodeRoot in this.treeView.Nodes)
                    {
                        // treeView-Devices
                        foreach (TreeNode xTreeNodeDevice in xTreeNodeRoot.Nodes)
                        {
                            foreach (TreeNode xTreeNode in xTreeNodeDevice.Nodes)
                            {
                                // Every third-level node's Tag is assumed to be a
                                // SeriesProperties; any other type throws and aborts the remaining
                                // updates.
                                xSeriesPropertiesRef = (Charting.SeriesProperties)xTreeNode.Tag;

                                if (xSeriesPropertiesRef.i32ValueID == xSeriesProperties.i32ValueID)
                                {
                                    xSeriesPropertiesRef.dashStyle = xChartLineSettings.DashStyle;
                                    xSeriesPropertiesRef.color = xChartLineSettings.Color;
                                    xSeriesPropertiesRef.markerKind = xChartLineSettings.MarkerKind;
                                    xSeriesPropertiesRef.i32Thickness = xChartLineSettings.Thickness;
                                    xSeriesPropertiesRef.xShowAverage = xChartLineSettings.ShowAverage;
                                    xSeriesPropertiesRef.xShowStackedArea = xChartLineSettings.ShowStackedArea;
                                    xSeriesPropertiesRef.i32ValAvg = xChartLineSettings.i32ValAvg;
                                    // The min/max flag is stored as the inverse of the dialog's
                                    // average-values option.
                                    xSeriesPropertiesRef.xShowMinMax = !xChartLineSettings.xShowAverageValues;

                                    // Saved under the selected value's ID, which equals this
                                    // node's ID because of the check above.
                                    DB.DbHandler.Instance.UpdateSeriesProperties(xSeriesPropertiesRef, xSeriesProperties.i32ValueID);


                                    // The point position is written into the store that owns the
                                    // selected series, then copied to entries with the same value
                                    // ID in the other store.
                                    if (xSeriesProperties.eDevice == Charting.E_DEVICE.Device)
                                    {
                                        ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].ePointPos = xChartLineSettings.ePointPos;

                                        #region Check in CompressorData and update PointPos if found
                                        foreach (OMCompr xOMCompr in CompressorData.Instance.aCompr)
                                        {
                                            foreach (OMComprValue xOMComprValue in xOMCompr.aOMComprValue)
                                            {
                                                // break leaves only the inner loop, so each
                                                // compressor gets at most one matching value updated
                                                // while the outer loop keeps scanning.
                                                if (xOMComprValue.i32ValueID == ModbusData.Instance.aDevice[xSeriesProperties.i32Index].aOMValue[xSeriesProperties.i32ValueIndex].i32ValueID)
                                                {
                                                    xOMComprValue.ePointPos = xChartLineSettings.ePointPos;
                                                    break;
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].ePointPos = xChartLineSettings.ePointPos;

                                        #region Check in DeviceData and update PointPos if found
                                        // As in the branch above, each Modbus device gets at most
                                        // one matching value updated.
                                        foreach (OMDevice xOMDevice in ModbusData.Instance.aDevice)
                                        {
                                            foreach (OMValue xOMValue in xOMDevice.aOMValue)
                                            {
                                                if (xOMValue.i32ValueID == CompressorData.Instance.aCompr[xSeriesProperties.i32Index].aOMComprValue[xSeriesProperties.i32ValueIndex].i32ValueID)
                                                {
                                                    xOMValue.ePointPos = xChartLineSettings.ePointPos;
                                                    break;
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    // Point position is saved per value ID. Because this sits
                                    // inside the match loop, it is written once per matching node.
                                    DB.DbHandler.Instance.UpdatePointPos(xSeriesProperties.i32ValueID, xChartLineSettings.ePointPos);

                                    // Each matching node, not only the selected one, is passed to
                                    // SetTreeNodeImage with true.
                                    SetTreeNodeImage(xTreeNode, true);
                                    // The tags are compared by reference. The selected node's
                                    // values go into xSeriesProperties, which is assigned back to
                                    // SelectedNode.Tag further down; other matches get their
                                    // updated copy stored in their own Tag.
                                    if (xTreeNode.Tag == treeView.SelectedNode.Tag)
                                    {
                                        xSeriesProperties.dashStyle = xChartLineSettings.DashStyle;
                                        xSeriesProperties.color = xChartLineSettings.Color;
                                        xSeriesProperties.markerKind = xChartLineSettings.MarkerKind;
                                        xSeriesProperties.i32Thickness = xChartLineSettings.Thickness;
                                        xSeriesProperties.xShowAverage = xChartLineSettings.ShowAverage;
                                        xSeriesProperties.xShowStackedArea = xChartLineSettings.ShowStackedArea;
                                        xSeriesProperties.i32ValAvg = xChartLineSettings.i32ValAvg;
                                        xSeriesProperties.xShowMinMax = !xChartLineSettings.xShowAverageValues;
                                    }
                                    else
                                    {
                                        xTreeNode.Tag = xSeriesPropertiesRef;
                                    }
                                }
                            }
                        }
                    } 
                #endregion

                    #region Changed 2015-02-01 update the selected node for usability
                    // All four branches do the same thing: store the updated properties on the
                    // selected node and call ApplyRange. The exact-type checks mean any other
                    // diagram type, including a subclass, skips both steps.
                    if (chartControl.Diagram.GetType() == typeof(XYDiagram) && xSeriesProperties.xShowStackedArea)
                    {
                        treeView.SelectedNode.Tag = xSeriesProperties;
                        ApplyRange();
                    }
                    else if (chartControl.Diagram.GetType() == typeof(XYDiagram) && !xSeriesProperties.xShowStackedArea)
                    {
                        treeView.SelectedNode.Tag = xSeriesProperties;
                        ApplyRange();
                    }
                    else if (chartControl.Diagram.GetType() == typeof(SwiftPlotDiagram) && xSeriesProperties.xShowStackedArea)
                    {
                        treeView.SelectedNode.Tag = xSeriesProperties;
                        ApplyRange();
                    }
                    else if (chartControl.Diagram.GetType() == typeof(SwiftPlotDiagram) && !xSeriesProperties.xShowStackedArea)
                    {
                        treeView.SelectedNode.Tag = xSeriesProperties;
                        ApplyRange();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies dash style, thickness and color to a series view. A marker kind is set only when
        /// the view also implements IPointSeriesView. The casts throw if the view is not a line
        /// view deriving from XYDiagram2DSeriesViewBase.
        /// </summary>
        private void UpdateSeriesStyle(Series series, DashStyle dashStyle, Int32 i32Thickness, Color color, MarkerKind markerKind)
        {
            if (chartControl.Diagram != null)
            {
                ((ILineSeriesView)series.View).LineStyle.DashStyle = dashStyle;
                ((ILineSeriesView)series.View).LineStyle.Thickness = i32Thickness;
                ((XYDiagram2DSeriesViewBase)series.View).Color = color;
                if (series.View is IPointSeriesView)
                {
                    (series.View as IPointSeriesView).Marker.Kind = markerKind;
                }
            }
        } 
        #endregion

        #region Dock Layout
        /// <summary>
        /// Serializes the dock layout into a memory stream kept in the extended settings, then
        /// saves those settings. The stream is left positioned at its end after writing, which is
        /// why DeserializeDock rewinds it.
        /// </summary>
        internal void Save()
        {
            Stream stream = new MemoryStream();
            dockManager.SaveLayoutToStream(stream);
            Properties.ExtendedSettings.Settings.DockStream = stream;
            Properties.ExtendedSettings.Settings.Save();
        }

        /// <summary>
        /// Restores the dock layout from the saved settings stream. With no saved stream, the
        /// designer layout stays in place.
        /// </summary>
        private void DeserializeDock()
        {
            Stream stream = Properties.ExtendedSettings.Settings.DockStream;
            if (stream != null)
            {
                // The saved stream's position is at its end after SaveLayoutToStream, so it must
                // be rewound to 0 before reading, or the restore would see no data.
                stream.Position = 0;
                dockManager.RestoreLayoutFromStream(stream);
            }
        }
        #endregion

        #region EVENTS Help-Menu
        /// <summary>
        /// Help is forwarded to the Main form, which is expected to be this control's grandparent;
        /// with any other parent chain nothing happens.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).ShowHelpFile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Forwards to Main.ShowAbout when the grandparent is a Main form; otherwise the click does
        /// nothing.
        /// </summary>
        private void aboutOMViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).ShowAbout();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards to Main.SwitchLanguage when the grandparent is a Main form; otherwise the click
        /// does nothing.
        /// </summary>
        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).SwitchLanguage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region EVENTS Menu-Entries
        /// <summary>
        /// Toggles both menu items from mnuEditMovAvgShow's old state. The first line reads the old
        /// state before the second flips it. Changing mnuEditMovAvgShow.Checked raises its
        /// CheckStateChanged, which adds or removes the indicators.
        /// </summary>
        private void ShowMovingAverageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowMovingAverageToolStripMenuItem.Checked = !mnuEditMovAvgShow.Checked;
                mnuEditMovAvgShow.Checked = !mnuEditMovAvgShow.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the second menu item in step with mnuEditMovAvgShow, then adds or removes the
        /// indicators to match the new checked state.
        /// </summary>
        private void mnuShowMovingAverage_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                ShowMovingAverageToolStripMenuItem.Checked = mnuEditMovAvgShow.Checked;

                if (mnuEditMovAvgShow.Checked)
                {
                    ActivateMovingAverage();
                }
                else
                {
                    DeactivateMovingAverage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes every MovingAverage indicator from every series, then saves the stored settings
        /// with xActive false. If no valid record exists, a default one is inserted first.
        /// </summary>
        private void DeactivateMovingAverage()
        {
            foreach (Series series in chartControl.Series)
            {
                #region Diagram: SwiftPlotDiagram
                // Only diagrams of exactly SwiftPlotDiagram or XYDiagram are handled; with any
                // other diagram type the indicators stay.
                if (chartControl != null && chartControl.Diagram.GetType() == typeof(SwiftPlotDiagram))
                {
                    SwiftPlotSeriesView lineSeriesView = (series.View as SwiftPlotSeriesView);
                    for (int i = 0; i < lineSeriesView.Indicators.Count; i++)
                    {
                        if (lineSeriesView.Indicators[i] is MovingAverage)
                        {
                            lineSeriesView.Indicators.Remove((MovingAverage)(lineSeriesView.Indicators[i]));
                            // Stepping the index back keeps it on the item that moved into the
                            // removed slot. For [MA, MA, other]: remove at 0, i becomes -1 then 0;
                            // the second MA is removed; i reaches 0 again at "other" and the loop
                            // ends.
                            i--;
                        }
                    }
                } 
                #endregion
                #region Diagram: XYDiagram
                else if (chartControl != null && chartControl.Diagram.GetType() == typeof(XYDiagram))
                {
                    LineSeriesView lineSeriesView = (series.View as LineSeriesView);
                    for (int i = 0; i < lineSeriesView.Indicators.Count; i++)
                    {
                        if (lineSeriesView.Indicators[i] is MovingAverage)
                        {
                            lineSeriesView.Indicators.Remove((MovingAverage)(lineSeriesView.Indicators[i]));
                            i--;
                        }
                    }
                }
                #endregion
            }

            Charting.MovingAverageProperties myDssSeries = new Charting.MovingAverageProperties();
            Boolean xIsValid;

            myDssSeries = DB.DbHandler.Instance.GetMovingAverageProperties(out xIsValid);
            // When no valid record exists, a default record with xActive false is inserted here,
            // then updated again below.
            if (!xIsValid)
            {
                myDssSeries = new Charting.MovingAverageProperties();
                myDssSeries.xActive = false;
                DB.DbHandler.Instance.InsertMovingAvgProp(myDssSeries);
            }
            myDssSeries.xActive = false;
            DB.DbHandler.Instance.UpdateMovingAvgProp(myDssSeries);
        }

        /// <summary>
        /// Adds a moving-average indicator to each series whose tag marks it as a plain value;
        /// other value kinds are skipped. Each call adds another indicator per series, which is why
        /// the configuration handler deactivates first.
        /// </summary>
        private void ActivateMovingAverage()
        {
            if (chartControl != null)
            {
                foreach (Series series in chartControl.Series)
                {
                    if (((Charting.SeriesProperties)series.Tag).valueKind == DB.E_DB_VALUE_KIND.Value)
                    {
                        ActivateMovingAverage(series);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the stored moving-average settings active (inserting a default record if none is
        /// valid) and builds one indicator from them for the given series. The indicator's class is
        /// chosen by the configured type. Its name is "&lt;series name&gt; - &lt;localized type
        /// name&gt;". Its color is the complement of the series color, and it copies the series'
        /// dash style and thickness.
        /// </summary>
        private void ActivateMovingAverage(Series series)
        {
            Boolean xIsValid;
            Charting.MovingAverageProperties myDssSeries = new Charting.MovingAverageProperties();
            myDssSeries = DB.DbHandler.Instance.GetMovingAverageProperties(out xIsValid);
            
            if (!xIsValid)
            {
                myDssSeries = new Charting.MovingAverageProperties();
                myDssSeries.xActive = true;
                DB.DbHandler.Instance.InsertMovingAvgProp(myDssSeries);
            }
            else
            {
                myDssSeries.xActive = true;
                DB.DbHandler.Instance.UpdateMovingAvgProp(myDssSeries);
            }

            // An undefined type throws ArgumentException here, after the settings have already
            // been saved as active and before any indicator is added.
            Type type = GetMovingAverageType(myDssSeries.eMovingAverageType);
            MovingAverage newIndicator = (MovingAverage)Activator.CreateInstance(type);
            string movingAverage = GetMovingAverageTypeName(myDssSeries.eMovingAverageType);
            
            newIndicator.Name = String.Format("{0} - {1}", series.Name, movingAverage);
            newIndicator.Visible = true;
            newIndicator.ShowInLegend = true;
            newIndicator.Kind = myDssSeries.eMovingAverageKind;
            newIndicator.PointsCount = myDssSeries.i32PointsCnt;
            // The envelope is stored as a whole-number percent and converted to double for the
            // indicator.
            newIndicator.EnvelopePercent = (double)myDssSeries.i32Envelope;

            // A view that is neither a SwiftPlotSeriesView nor a LineSeriesView gets no indicator,
            // although the settings have already been saved.
            if (series != null && series.View != null)
            {
                if (series.View is SwiftPlotSeriesView)
                {
                    SwiftPlotSeriesView lineSeriesView = (series.View as SwiftPlotSeriesView);
                    newIndicator.Color = GetComplementaryColor(lineSeriesView.Color);
                    newIndicator.LineStyle.DashStyle = lineSeriesView.LineStyle.DashStyle;
                    newIndicator.LineStyle.Thickness = lineSeriesView.LineStyle.Thickness;
                    lineSeriesView.Indicators.Add(newIndicator);
                }
                else if (series.View is LineSeriesView)
                {
                    LineSeriesView lineSeriesView = (series.View as LineSeriesView);
                    newIndicator.Color = GetComplementaryColor(lineSeriesView.Color);
                    newIndicator.LineStyle.DashStyle = lineSeriesView.LineStyle.DashStyle;
                    newIndicator.LineStyle.Thickness = lineSeriesView.LineStyle.Thickness;
                    lineSeriesView.Indicators.Add(newIndicator);
                }
            }
        }

        /// <summary>
        /// Maps the stored moving-average type to its chart indicator class for
        /// Activator.CreateInstance. Any unlisted value throws ArgumentException.
        /// </summary>
        private Type GetMovingAverageType(Charting.E_MOVING_AVERAGE_TYP eTyp)
        {
            switch (eTyp)
            {
                case Charting.E_MOVING_AVERAGE_TYP.EXPONENTIAL_MOVING_AVERAGE:
                    return typeof(ExponentialMovingAverage);
                case Charting.E_MOVING_AVERAGE_TYP.SIMPLE_MOVING_AVERAGE:
                    return typeof(SimpleMovingAverage);
                case Charting.E_MOVING_AVERAGE_TYP.TRIANGULAR_MOVING_AVERAGE:
                    return typeof(TriangularMovingAverage);
                case Charting.E_MOVING_AVERAGE_TYP.WEIGHTED_MOVING_AVERAGE:
                    return typeof(WeightedMovingAverage);
                default:
                    throw new ArgumentException("Undefined E_MOVING_AVERAGE_TYP");
            }
        }

        /// <summary>
        /// Returns the localized display name used in the indicator's name. Values are handled
        /// exactly as in GetMovingAverageType.
        /// </summary>
        private String GetMovingAverageTypeName(Charting.E_MOVING_AVERAGE_TYP eTyp)
        {
            switch (eTyp)
            {
                case Charting.E_MOVING_AVERAGE_TYP.EXPONENTIAL_MOVING_AVERAGE:
                    return Properties.Resources.ExponentialMovingAverage;
                case Charting.E_MOVING_AVERAGE_TYP.SIMPLE_MOVING_AVERAGE:
                    return Properties.Resources.SimpleMovingAverage;
                case Charting.E_MOVING_AVERAGE_TYP.TRIANGULAR_MOVING_AVERAGE:
                    return Properties.Resources.TriangularMovingAverage;
                case Charting.E_MOVING_AVERAGE_TYP.WEIGHTED_MOVING_AVERAGE:
                    return Properties.Resources.WeightedMovingAverage;
                default:
                    throw new ArgumentException("Undefined E_MOVING_AVERAGE_TYP");
            }
        }

        /// <summary>
        /// Inverts each RGB channel; for example (200, 50, 0) becomes (55, 205, 255). The
        /// three-argument FromArgb gives full opacity, so the source alpha is not carried over.
        /// </summary>
        private Color GetComplementaryColor(Color color)
        {
            return Color.FromArgb(255-color.R, 255-color.G, 255-color.B);
        }

        /// <summary>
        /// Takes a snapshot of the stored moving-average settings, shows the configuration dialog,
        /// and reads the settings again from the DB rather than from the dialog. Indicators are
        /// touched only after OK while the moving average is shown. They are rebuilt when there was
        /// no valid earlier record or a compared field changed; otherwise the existing ones are
        /// updated in place.
        /// </summary>
        private void mnuMovingAverageConfiguration_Click(object sender, EventArgs e)
        {
            try
            {
                Charting.MovingAverageProperties myDssSeriesNew = new Charting.MovingAverageProperties();
                Charting.MovingAverageProperties myDssSeriesOld = new Charting.MovingAverageProperties();
                Boolean xIsValidMvAvg;
                myDssSeriesOld = DB.DbHandler.Instance.GetMovingAverageProperties(out xIsValidMvAvg);

                Boolean xIsValid;
                MovingAverageConfiguration movingAverageConfiguration = new MovingAverageConfiguration();
                DialogResult dr = movingAverageConfiguration.ShowDialog();
                if (dr == DialogResult.OK && chartControl != null && mnuEditMovAvgShow.Checked)
                {
                    myDssSeriesNew = DB.DbHandler.Instance.GetMovingAverageProperties(out xIsValid);
                    // Type, kind, points count and envelope are compared. A type change needs a
                    // different indicator class, which only the rebuild path below can produce.
                    Boolean xValueChanged = myDssSeriesNew.eMovingAverageType != myDssSeriesOld.eMovingAverageType
                                            || myDssSeriesNew.eMovingAverageKind != myDssSeriesOld.eMovingAverageKind
                                            || myDssSeriesNew.i32PointsCnt != myDssSeriesOld.i32PointsCnt
                                            || myDssSeriesNew.i32Envelope != myDssSeriesOld.i32Envelope;
                    // The else branch is reached only when all four compared fields equal their
                    // old values, so it re-applies the same envelope, kind and points count to the
                    // existing indicators.
                    if (!xIsValidMvAvg || (xIsValidMvAvg && xValueChanged))
                    {
                        DeactivateMovingAverage();
                        ActivateMovingAverage();
                    }
                    else
                    {
                        foreach (Series series in chartControl.Series)
                        {
                            #region Diagram: SwiftPlotDiagram
                            // As in DeactivateMovingAverage, only diagrams of exactly these two
                            // types have their indicators updated.
                            if (chartControl.Diagram.GetType() == typeof(SwiftPlotDiagram))
                            {
                                SwiftPlotSeriesView lineSeriesView = (series.View as SwiftPlotSeriesView);
                                for (int i = 0; i < lineSeriesView.Indicators.Count; i++)
                                {
                                    if (lineSeriesView.Indicators[i] is MovingAverage)
                                    {
                                        (lineSeriesView.Indicators[i] as MovingAverage).EnvelopePercent = (double)myDssSeriesNew.i32Envelope;
                                        (lineSeriesView.Indicators[i] as MovingAverage).Kind = myDssSeriesNew.eMovingAverageKind;
                                        (lineSeriesView.Indicators[i] as MovingAverage).PointsCount = myDssSeriesNew.i32PointsCnt;
                                    }
                                }
                            }
                            #endregion
                            #region Diagram: XYDiagram
                            else if (chartControl.Diagram.GetType() == typeof(XYDiagram))
                            {
                                LineSeriesView lineSeriesView = (series.View as LineSeriesView);
                                for (int i = 0; i < lineSeriesView.Indicators.Count; i++)
                                {
                                    if (lineSeriesView.Indicators[i] is MovingAverage)
                                    {
                                        (lineSeriesView.Indicators[i] as MovingAverage).EnvelopePercent = (double)myDssSeriesNew.i32Envelope;
                                        (lineSeriesView.Indicators[i] as MovingAverage).Kind = myDssSeriesNew.eMovingAverageKind;
                                        (lineSeriesView.Indicators[i] as MovingAverage).PointsCount = myDssSeriesNew.i32PointsCnt;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Statistic
        /// <summary>
        /// Switching tabs refreshes the statistic report and then rebinds the raw and grid tables,
        /// passing false to both.
        /// </summary>
        private void tabControlDisplayStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateStatisticData();
                SetTabularRawDatasource(false);
                SetTabularGridDatasource(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only while the statistic tab is selected. The selected start and end times are
        /// fetched first. If that call returns true, the print control is cleared and nothing is
        /// built. Otherwise a statistic report is built from _tableStatistic with the time span,
        /// file name and current time. An empty or missing table gives a blank printing system.
        /// </summary>
        private void UpdateStatisticData()
        {
            if (this.tabPageStatistic == tabControlDisplayStyle.SelectedTab)
            {
                DateTime xTimeStart;
                DateTime xTimeEnd;

                // When this returns true, the report is cleared and the method returns before any
                // report is built.
                Boolean xTimesCreated = GetSelectedStartAndEnd(out xTimeStart, out xTimeEnd);

                if (xTimesCreated == true)
                {
                    printControlStatistic.PrintingSystem = null;
                    return;
                }

                if (_tableStatistic!= null && _tableStatistic.Rows.Count > 0)
                {
                    XtraReportStatistic xtraReportStatistic = new XtraReportStatistic();
                    xtraReportStatistic.TimeOfRunningReport = DateTime.Now;
                    xtraReportStatistic.FileName = GetFileName();
                    ((DetailReportBand)xtraReportStatistic.Bands["DetailReport"]).DataSource = _tableStatistic;
                    xtraReportStatistic.StartTimeSpan = xTimeStart;
                    xtraReportStatistic.EndTimeSpan = xTimeEnd;
                    // The printing system is attached before CreateDocument, so the generated
                    // pages appear in the control, and FitToWidth is applied to the finished
                    // document.
                    printControlStatistic.PrintingSystem = xtraReportStatistic.PrintingSystem;
                    xtraReportStatistic.CreateDocument();
                    printControlStatistic.PrintingSystem.ExecCommand(PrintingSystemCommand.FitToWidth);
                }
                else
                {
                    // A fresh, empty PrintingSystem replaces the previous report so no stale pages
                    // remain visible.
                    printControlStatistic.PrintingSystem = new PrintingSystem();
                }
            }
        }

        /// <summary>
        /// Thin wrapper so an exception from ExportStatistic is shown in a message box.
        /// </summary>
        private void exportToolStripMnuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportStatistic();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
    }
}
