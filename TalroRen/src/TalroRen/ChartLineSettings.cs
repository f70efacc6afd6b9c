/*
 * A modal dialog that edits how one chart series is drawn (colour, dash style, marker, thickness)
 * and a few extra options: showing the average, a stacked area with its value, average values, and
 * point position. Two hidden DevExpress chart controls each hold one series per dash style or
 * marker kind, and they are rendered into the image lists behind the two image combo boxes.
 * Whenever colour, style, marker or thickness changes, the preview series are updated and the
 * icons are redrawn, so each list shows the other current settings. Public properties read and
 * write the dialog's controls directly, so callers read the results after the dialog closes.
 */
using BasicDll;
using TalroRen.Properties;
using DevExpress.XtraCharts;
using Modbus;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DB;
using Compressor;
using TalroRen.Charting;

namespace TalroRen {
	public partial class ChartLineSettings : BasicDll.Model.RestorableForm {
		/// <summary>
		/// Offscreen charts that are never added to Controls; they exist only to render legend
		/// markers into icon bitmaps.
		/// </summary>
		ChartControl _dashStylePreviewChart;
		ChartControl _markerKindPreviewChart;

		/// <summary>
		/// Index, value index, value ID and eDevice identify the source value; the stacked-area
		/// check uses them to find this value's unit.
		/// </summary>
		public int i32Index { get; set; }
		public int i32ValueIndex { get; set; }
		public int i32ValueID { get; set; }
		public TalroRen.Charting.E_DEVICE eDevice { get; set; }

		public Color Color { get { return pbColorIndicator.BackColor; } private set { pbColorIndicator.BackColor = value; } }
		/// <summary>
		/// Combo index i stands for the dash style with enum value i + 1, since the item list
		/// leaves out NotSet; the setter turns NotSet into Solid, and a style with value 3 selects
		/// index 2.
		/// </summary>
		public DashStyle DashStyle { get { return (DashStyle)( imageComboBoxEditStyle.SelectedIndex + 1 ); } private set { if( value == DashStyle.NotSet ) value = DashStyle.Solid; imageComboBoxEditStyle.SelectedIndex = (int)value - 1; } }
		/// <summary>
		/// Index i maps straight to (MarkerKind)i, matching the order in which
		/// InitializePreviewChart adds the items.
		/// </summary>
		public MarkerKind MarkerKind { get { return (MarkerKind)imageComboBoxEditMarker.SelectedIndex; } private set { imageComboBoxEditMarker.SelectedIndex = (int)value; } }
		/// <summary>
		/// The designer sets a minimum of 1 and a default of 2; the NumericUpDown Value setter
		/// throws ArgumentOutOfRangeException for values outside its range.
		/// </summary>
		public int Thickness { get { return (int)numericUpDownThickness.Value; } private set { numericUpDownThickness.Value = value; } }
		public bool ShowAverage { get { return chkShowAverage.Checked; } private set { chkShowAverage.Checked = value; } }

		public bool ShowStackedArea { get { return chkShowStackedArea.Checked; } private set { chkShowStackedArea.Checked = value; } }

		/// <summary>
		/// The backing control allows 0 to 999999 and defaults to 100; chk_check_numValAvg pushes
		/// any value under 1 back up to 1.
		/// </summary>
		public int i32ValAvg { get { return (int)numericUpDownStackedArea.Value; } private set { numericUpDownStackedArea.Value = (decimal)value; } }

		public bool xShowAverageValues { get { return chkShowAverageValues.Checked; } private set { chkShowAverageValues.Checked = value; } }

		/// <summary>
		/// nudResolution runs from 0 to 6, so only enum values in that range can be stored; the
		/// setter casts through byte.
		/// </summary>
		public E_POINT_POSITION ePointPos { get { return (E_POINT_POSITION)nudResolution.Value; } set { nudResolution.Value = (byte)value; } }

		/// <summary>
		/// Builds the dialog with default values and no source value set.
		/// </summary>
		public ChartLineSettings() {
			try {
				InitializeComponent();
				InitializePreviewChart();
				InitializeControls();
			}
			catch( Exception ) {
				throw;
			}

		}
		/// <summary>
		/// Restores an existing series' settings into the controls and adjusts the stacked-area
		/// options to the real-time setting.
		/// </summary>
		public ChartLineSettings( int i32Index, int i32ValueID, TalroRen.Charting.E_DEVICE eDevice, int i32ValueIndex, DashStyle dashStyle, Color color, MarkerKind markerKind, int thickness, bool xShowAverage, bool xShowStackedArea, int i32ValAvg, bool xShowMinMax, E_POINT_POSITION ePointPos) {
			try {
				InitializeComponent();
				// The preview charts must exist before the property setters run, because changing
				// the colour, style or thickness raises handlers that update those charts' series.
				InitializePreviewChart();

				// The source value is set before ShowStackedArea below, because checking that box
				// runs the stacked-area check, which reads these fields.
				this.i32Index = i32Index;
				this.i32ValueID = i32ValueID;
				this.eDevice = eDevice;
				this.i32ValueIndex = i32ValueIndex;
				Color = color;
				DashStyle = dashStyle;
				MarkerKind = markerKind;
				Thickness = thickness;
				// Redraws both icon sets even when none of the setters above changed a value and
				// so raised no change event.
				GetMarkerImages();
				GetDashStlyeImages();
				ShowAverage = xShowAverage;
				this.i32ValAvg = i32ValAvg;
				// The checkbox stores the inverse of the min/max flag.
				xShowAverageValues = !xShowMinMax;
				this.ePointPos = ePointPos;

				// In real-time mode the stacked-area and average-value options are hidden and
				// disabled, and any stacked area passed in is dropped.
				if( Properties.Settings.Default.xIsRealTime ) {
					chkShowStackedArea.Enabled = false;
					ShowStackedArea = false;
					numericUpDownStackedArea.Enabled = false;
					chkShowStackedArea.Visible = false;
					numericUpDownStackedArea.Visible = false;
					chkShowAverageValues.Visible = false;
					chkShowAverageValues.Enabled = false;
				} else {
					chkShowStackedArea.Visible = true;
					numericUpDownStackedArea.Visible = true;
					chkShowStackedArea.Enabled = true;
					// Checking the box here can run the database check and open a warning box
					// while the dialog is still being built.
					ShowStackedArea = xShowStackedArea;
					chkShowAverageValues.Visible = true;
					chkShowAverageValues.Enabled = true;
				}

				if( chkShowStackedArea.Enabled == false ) {
					numericUpDownStackedArea.Enabled = numericUpDownStackedArea.Controls.IsReadOnly;
				}

				if( chkShowStackedArea.Checked == false ) {
					numericUpDownStackedArea.Enabled = numericUpDownStackedArea.Controls.IsReadOnly;
				}
				if( chkShowStackedArea.Checked == true && chkShowStackedArea.Enabled == true ) {
					numericUpDownStackedArea.Enabled = true;
				} else {
					numericUpDownStackedArea.Enabled = numericUpDownStackedArea.Controls.IsReadOnly;
				}
			}
			catch( Exception ) {
				throw;
			}
		}

		/// <summary>
		/// Builds both preview charts and the combo box items that match them; it has to run after
		/// InitializeComponent, which creates the combos and image lists it fills.
		/// </summary>
		void InitializePreviewChart() {

			_dashStylePreviewChart = new ChartControl();

			_dashStylePreviewChart.Legend.Visible = true;
			_dashStylePreviewChart.BorderOptions.Visible = false;
			_dashStylePreviewChart.Padding.All = 0;
			_dashStylePreviewChart.BackColor = Color.Transparent;

			_dashStylePreviewChart.Legend.Border.Visible = false;
			_dashStylePreviewChart.Legend.Margins.All = 0;
			_dashStylePreviewChart.Legend.Padding.All = 0;
			_dashStylePreviewChart.Legend.TextVisible = false;
			_dashStylePreviewChart.Legend.BackColor = Color.Transparent;
			_dashStylePreviewChart.Legend.VerticalIndent = 0;
			List<string> dashStyleNames = new List<string>();
			// NotSet is left out, so the dash preview has one series fewer than the enum has
			// names.
			foreach( string name in Enum.GetNames( typeof( DashStyle ) ) )
				if( name != Enum.GetName( typeof( DashStyle ), DashStyle.NotSet ) )
					dashStyleNames.Add( name );
			string[] names = dashStyleNames.ToArray();
			Series[] seriesArray = new Series[names.Length];
			for( int i = 0; i < names.Length; i++ ) {
				seriesArray[i] = new Series( names[i], ViewType.Line );
				( (LineSeriesView)seriesArray[i].View ).LineStyle.DashStyle = (DashStyle)Enum.Parse( typeof( DashStyle ), names[i] );
				( (LineSeriesView)seriesArray[i].View ).Color = pbColorIndicator.BackColor;
			}
			_dashStylePreviewChart.Series.AddRange( seriesArray );

			GetDashStlyeImages();

			imageComboBoxEditStyle.Properties.SmallImages = imageListDashstyles;
			// Each item only holds an image index; item i shows bitmap i from imageListDashstyles,
			// which is created in the same order as the series.
			for( int i = 0; i < names.Length; i++ )
				imageComboBoxEditStyle.Properties.Items.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( i ) );

			_markerKindPreviewChart = new ChartControl();

			_markerKindPreviewChart.Legend.Visible = true;
			_markerKindPreviewChart.BorderOptions.Visible = false;
			_markerKindPreviewChart.Padding.All = 0;
			_markerKindPreviewChart.BackColor = Color.Transparent;

			_markerKindPreviewChart.Legend.Border.Visible = false;
			_markerKindPreviewChart.Legend.Margins.All = 0;
			_markerKindPreviewChart.Legend.Padding.All = 0;
			_markerKindPreviewChart.Legend.TextVisible = false;
			_markerKindPreviewChart.Legend.BackColor = Color.Transparent;
			_markerKindPreviewChart.Legend.VerticalIndent = 0;
			string[] markerKindNames = Enum.GetNames( typeof( MarkerKind ) );
			Series[] markerKindSeries = new Series[markerKindNames.Length];
			for( int i = 0; i < markerKindSeries.Length; i++ ) {
				markerKindSeries[i] = new Series( markerKindNames[i], ViewType.Line );
				( (LineSeriesView)markerKindSeries[i].View ).LineMarkerOptions.Kind = (MarkerKind)i;
				( (LineSeriesView)markerKindSeries[i].View ).LineStyle.DashStyle = DashStyle.Solid;
				( (LineSeriesView)markerKindSeries[i].View ).Color = pbColorIndicator.BackColor;
			}
			_markerKindPreviewChart.Series.AddRange( markerKindSeries );

			GetMarkerImages();

			imageComboBoxEditMarker.Properties.SmallImages = imageListMarkers;
			for( int i = 0; i < markerKindNames.Length; i++ )
				imageComboBoxEditMarker.Properties.Items.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( i ) );

			// Selecting index 0 raises the SelectedIndexChanged handlers, which change the other
			// chart and redraw its icons.
			imageComboBoxEditStyle.SelectedIndex = 0;
			imageComboBoxEditMarker.SelectedIndex = 0;
		}
		/// <summary>
		/// For each series in turn, only that series is shown in the legend, the plot pane is
		/// hidden and the chart is shrunk to one legend marker, so DrawToBitmap captures just that
		/// marker. Bitmap i therefore matches combo item i. The image list is cleared and filled
		/// again in full on every call.
		/// </summary>
		void GetDashStlyeImages() {
			Bitmap[] bitmaps = new Bitmap[_dashStylePreviewChart.Series.Count];
			Series activeSeries = null;
			for( int i = 0; i < _dashStylePreviewChart.Series.Count; i++ ) {
				foreach( Series series in _dashStylePreviewChart.Series )
					if( series.Name == _dashStylePreviewChart.Series[i].Name ) {
						activeSeries = series;
						series.ShowInLegend = true;
					} else {
						series.ShowInLegend = false;
					}

				if( activeSeries != null ) {

					XYDiagram2D diagram = _dashStylePreviewChart.Diagram as XYDiagram2D;
					if( diagram != null )
						diagram.DefaultPane.Visible = false;

					SeriesViewColorEachSupportBase view = activeSeries.View as SeriesViewColorEachSupportBase;
					// A view that colours each point separately draws one marker per point, so the
					// height is the marker height times the number of points.
					if( view != null && view.ColorEach == true )
						_dashStylePreviewChart.Size = new Size( _dashStylePreviewChart.Legend.MarkerSize.Width, _dashStylePreviewChart.Legend.MarkerSize.Height * activeSeries.Points.Count );
					else
						_dashStylePreviewChart.Size = _dashStylePreviewChart.Legend.MarkerSize;

					bitmaps[i] = new Bitmap( _dashStylePreviewChart.Size.Width, _dashStylePreviewChart.Size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
					_dashStylePreviewChart.DrawToBitmap( bitmaps[i], new Rectangle( Point.Empty, bitmaps[i].Size ) );
				}
			}
			imageListDashstyles.Images.Clear();
			foreach( Bitmap bitmap in bitmaps )
				imageListDashstyles.Images.Add( bitmap );
			imageComboBoxEditStyle.Refresh();
		}
		/// <summary>
		/// Does the same rendering for the marker-kind chart; it also refreshes the style combo.
		/// </summary>
		void GetMarkerImages() {
			Bitmap[] bitmaps = new Bitmap[_markerKindPreviewChart.Series.Count];
			Series activeSeries = null;
			for( int i = 0; i < _markerKindPreviewChart.Series.Count; i++ ) {
				foreach( Series series in _markerKindPreviewChart.Series )
					if( series.Name == _markerKindPreviewChart.Series[i].Name ) {
						activeSeries = series;
						series.ShowInLegend = true;
					} else {
						series.ShowInLegend = false;
					}

				if( activeSeries != null ) {

					XYDiagram2D diagram = _markerKindPreviewChart.Diagram as XYDiagram2D;
					if( diagram != null )
						diagram.DefaultPane.Visible = false;

					SeriesViewColorEachSupportBase view = activeSeries.View as SeriesViewColorEachSupportBase;
					if( view != null && view.ColorEach == true )
						_markerKindPreviewChart.Size = new Size( _markerKindPreviewChart.Legend.MarkerSize.Width, _markerKindPreviewChart.Legend.MarkerSize.Height * activeSeries.Points.Count );
					else
						_markerKindPreviewChart.Size = _markerKindPreviewChart.Legend.MarkerSize;

					bitmaps[i] = new Bitmap( _markerKindPreviewChart.Size.Width, _markerKindPreviewChart.Size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
					_markerKindPreviewChart.DrawToBitmap( bitmaps[i], new Rectangle( Point.Empty, bitmaps[i].Size ) );
				}
			}
			imageListMarkers.Images.Clear();
			foreach( Bitmap bitmap in bitmaps )
				imageListMarkers.Images.Add( bitmap );
			imageComboBoxEditStyle.Refresh();
			imageComboBoxEditMarker.Refresh();
		}


		private void txtColorIndicator_BackColorChanged( object sender, EventArgs e ) {
			setColor( pbColorIndicator.BackColor );
			GetDashStlyeImages();
			GetMarkerImages();
		}
		/// <summary>
		/// Sets the line colour of every series in both preview charts from the colour indicator.
		/// </summary>
		void setColor( Color color ) {
			foreach( Series series in _dashStylePreviewChart.Series )
				( (LineSeriesView)series.View ).Color = pbColorIndicator.BackColor;
			foreach( Series series in _markerKindPreviewChart.Series )
				( (LineSeriesView)series.View ).Color = pbColorIndicator.BackColor;
		}
		private void txtColorIndicator_Click( object sender, EventArgs e ) {
			colorDialog1.ShowDialog();
			pbColorIndicator.BackColor = colorDialog1.Color;
		}
		/// <summary>
		/// A chosen dash style is applied to the marker preview series, and only the marker icons
		/// are redrawn, so they show lines in the current style.
		/// </summary>
		private void imageComboBoxEditStyle_SelectedIndexChanged( object sender, EventArgs e ) {
			setDashStyle( (DashStyle)( ( (DevExpress.XtraEditors.ImageComboBoxEdit)sender ).SelectedIndex + 1 ) );
			GetMarkerImages();
		}
		void setDashStyle( DashStyle dashStyle ) {
			foreach( Series series in _markerKindPreviewChart.Series )
				( (LineSeriesView)series.View ).LineStyle.DashStyle = dashStyle;
		}
		/// <summary>
		/// A chosen marker is applied to the dash-style preview series, and the dash-style icons
		/// are redrawn to show it.
		/// </summary>
		private void imageComboBoxEditMarker_SelectedIndexChanged( object sender, EventArgs e ) {
			setMarkers( (MarkerKind)( ( (DevExpress.XtraEditors.ImageComboBoxEdit)sender ).SelectedIndex ) );
			GetDashStlyeImages();
		}
		void setMarkers( MarkerKind markerKind ) {
			foreach( Series series in _dashStylePreviewChart.Series )
				( (LineSeriesView)series.View ).LineMarkerOptions.Kind = markerKind;
		}
		/// <summary>
		/// Thickness affects both previews, so both icon sets are redrawn.
		/// </summary>
		private void numericUpDownThickness_ValueChanged( object sender, EventArgs e ) {
			setThickness( (int)numericUpDownThickness.Value );
			GetDashStlyeImages();
			GetMarkerImages();
		}
		void setThickness( int thickness ) {
			foreach( Series series in _dashStylePreviewChart.Series )
				( (LineSeriesView)series.View ).LineStyle.Thickness = thickness;
			foreach( Series series in _markerKindPreviewChart.Series )
				( (LineSeriesView)series.View ).LineStyle.Thickness = thickness;
		}

		/// <summary>
		/// Saves the application settings on close, including the window restore state that the
		/// designer binds to them.
		/// </summary>
		private void ChartLineSettings_FormClosed( object sender, FormClosedEventArgs e ) {
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// The OK button is enabled only while the average is shown; the designer starts the box
		/// checked.
		/// </summary>
		private void chk_CheckedChanged( object sender, EventArgs e ) {
			if( chkShowAverage.Checked )
				btnAddSeries.Enabled = true;
			else
				btnAddSeries.Enabled = false;
		}

		private void ChartLineSettings_Load( object sender, EventArgs e ) {
            base.Icon = NAMING.ICON;
		}

		/// <summary>
		/// The colour property setter and the colour dialog both end up here, so every colour
		/// change recolours both previews and redraws all icons.
		/// </summary>
		private void pbColorIndicator_BackColorChanged( object sender, EventArgs e ) {
			setColor( pbColorIndicator.BackColor );
			GetDashStlyeImages();
			GetMarkerImages();
		}

		/// <summary>
		/// A cancelled colour dialog leaves the colour as it was.
		/// </summary>
		private void pbColorIndicator_Click( object sender, EventArgs e ) {
			if( colorDialog1.ShowDialog() != DialogResult.OK )
				return;
			pbColorIndicator.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Runs on both ValueChanged and Click. A value under 1 is reset to 1, which raises
		/// ValueChanged again; on that second pass the value is 1 and is stored through i32ValAvg.
		/// </summary>
		private void chk_check_numValAvg( object sender, EventArgs e ) {
			if( numericUpDownStackedArea.Value < 1 ) {
				numericUpDownStackedArea.Value = 1;
				return;
			}
			i32ValAvg = (int)numericUpDownStackedArea.Value;
		}

		/// <summary>
		/// Writes the controls' current values back through the properties; the values do not
		/// change.
		/// </summary>
		void InitializeControls() {
			ChartLineSettings chartLineSettings = this;
			chartLineSettings.i32ValAvg = (int)numericUpDownStackedArea.Value;
			chartLineSettings.Thickness = ( (int)numericUpDownThickness.Value );
		}

		/// <summary>
		/// When the box is checked, the unit of this series' value is compared with the units of
		/// the stacked areas stored in the database, either to block the choice or to enable the
		/// value field.
		/// </summary>
		private void chk_stackedArea_check_changed( object sender, EventArgs e ) {
			if( chkShowStackedArea.Checked ) {
				bool hasSameStackedAreaUnitIdx = false;
				int i32UnitID = 0;
				int i32UnitIdx = 0;
				DataTable dtStackedAreas;

				// For any other device kind, the unit index stays 0.
				switch ( eDevice )

				{
					case TalroRen.Charting.E_DEVICE.Device:
						i32UnitIdx = Convert.ToInt32(ModbusData.Instance.aDevice[i32Index].aOMValue[i32ValueIndex].eUnit);
						break;

					case TalroRen.Charting.E_DEVICE.Compressor:
						i32UnitIdx = CompressorData.Instance.aCompr[i32Index].aOMComprValue[i32ValueIndex].i32UnitID;
						break;
				}

				dtStackedAreas = new DataTable();

				dtStackedAreas = DbHandler.Instance.GetStackedAreas();

				// Looks up each stored stacked area's unit by its ValueID and stops at the first
				// one that is not equal to i32UnitIdx; that row's unit is left in i32UnitID. With
				// no rows, there is no warning and the value field is enabled.
				foreach( DataRow r in dtStackedAreas.Rows ) {
					i32UnitID = DbHandler.Instance.GetUnit(Convert.ToInt32(r["ValueID"]));
					if ( i32UnitID != i32UnitIdx ) {
						hasSameStackedAreaUnitIdx = true;
						break;
					}
				}

				if( hasSameStackedAreaUnitIdx ) {
					// The unit found in the loop is shown in the warning by its description text.
					E_UNIT_IDX eUnit = (E_UNIT_IDX)i32UnitID;
					MessageBox.Show(Resources.StackedAreaAlreadySet + " [" + eUnit.ToDescription() + "] .", Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning );


					// Clearing the box raises this handler again with Checked false, which sets
					// the value field's enabled state in the else branch.
					chkShowStackedArea.Checked = false;
					return;
				} else {
					numericUpDownStackedArea.Enabled = true;
				}
			} else {
				numericUpDownStackedArea.Enabled = numericUpDownStackedArea.Controls.IsReadOnly;
			}
		}
	}
}
