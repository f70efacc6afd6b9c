namespace TalroRen {
	partial class ChartLineSettings {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ChartLineSettings ) );
			this.imageComboBoxEditStyle = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.btnCancelAddSeries = new System.Windows.Forms.Button();
			this.btnAddSeries = new System.Windows.Forms.Button();
			this.lblStyle = new System.Windows.Forms.Label();
			this.lblColor = new System.Windows.Forms.Label();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.pbColorIndicator = new System.Windows.Forms.PictureBox();
			this.numericUpDownThickness = new System.Windows.Forms.NumericUpDown();
			this.imageComboBoxEditMarker = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblMarker = new System.Windows.Forms.Label();
			this.lblThickness = new System.Windows.Forms.Label();
			this.imageListDashstyles = new System.Windows.Forms.ImageList( this.components );
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.imageListMarkers = new System.Windows.Forms.ImageList( this.components );
			this.groupBoxAdvancedSettings = new System.Windows.Forms.GroupBox();
			this.nudResolution = new System.Windows.Forms.NumericUpDown();
			this.lblResolution = new System.Windows.Forms.Label();
			this.chkShowAverageValues = new System.Windows.Forms.CheckBox();
			this.numericUpDownStackedArea = new System.Windows.Forms.NumericUpDown();
			this.chkShowStackedArea = new System.Windows.Forms.CheckBox();
			this.chkShowAverage = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip( this.components );
			( (System.ComponentModel.ISupportInitialize)( this.imageComboBoxEditStyle.Properties ) ).BeginInit();
			this.groupBoxSettings.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pbColorIndicator ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownThickness ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.imageComboBoxEditMarker.Properties ) ).BeginInit();
			this.groupBoxAdvancedSettings.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudResolution ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStackedArea ) ).BeginInit();
			this.SuspendLayout();
			// 
			// imageComboBoxEditStyle
			// 
			resources.ApplyResources( this.imageComboBoxEditStyle, "imageComboBoxEditStyle" );
			this.imageComboBoxEditStyle.Name = "imageComboBoxEditStyle";
			this.imageComboBoxEditStyle.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "imageComboBoxEditStyle.Properties.Buttons" ) ) ) )} );
			this.toolTip.SetToolTip( this.imageComboBoxEditStyle, resources.GetString( "imageComboBoxEditStyle.ToolTip1" ) );
			this.imageComboBoxEditStyle.SelectedIndexChanged += new System.EventHandler( this.imageComboBoxEditStyle_SelectedIndexChanged );
			// 
			// btnCancelAddSeries
			// 
			resources.ApplyResources( this.btnCancelAddSeries, "btnCancelAddSeries" );
			this.btnCancelAddSeries.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelAddSeries.Name = "btnCancelAddSeries";
			this.btnCancelAddSeries.UseVisualStyleBackColor = true;
			// 
			// btnAddSeries
			// 
			resources.ApplyResources( this.btnAddSeries, "btnAddSeries" );
			this.btnAddSeries.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAddSeries.Name = "btnAddSeries";
			this.btnAddSeries.UseVisualStyleBackColor = true;
			// 
			// lblStyle
			// 
			resources.ApplyResources( this.lblStyle, "lblStyle" );
			this.lblStyle.Name = "lblStyle";
			// 
			// lblColor
			// 
			resources.ApplyResources( this.lblColor, "lblColor" );
			this.lblColor.Name = "lblColor";
			// 
			// groupBoxSettings
			// 
			resources.ApplyResources( this.groupBoxSettings, "groupBoxSettings" );
			this.groupBoxSettings.Controls.Add( this.pbColorIndicator );
			this.groupBoxSettings.Controls.Add( this.numericUpDownThickness );
			this.groupBoxSettings.Controls.Add( this.imageComboBoxEditMarker );
			this.groupBoxSettings.Controls.Add( this.imageComboBoxEditStyle );
			this.groupBoxSettings.Controls.Add( this.lblMarker );
			this.groupBoxSettings.Controls.Add( this.lblStyle );
			this.groupBoxSettings.Controls.Add( this.lblThickness );
			this.groupBoxSettings.Controls.Add( this.lblColor );
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.TabStop = false;
			// 
			// pbColorIndicator
			// 
			this.pbColorIndicator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources( this.pbColorIndicator, "pbColorIndicator" );
			this.pbColorIndicator.Name = "pbColorIndicator";
			this.pbColorIndicator.TabStop = false;
			this.pbColorIndicator.BackColorChanged += new System.EventHandler( this.pbColorIndicator_BackColorChanged );
			this.pbColorIndicator.Click += new System.EventHandler( this.pbColorIndicator_Click );
			// 
			// numericUpDownThickness
			// 
			resources.ApplyResources( this.numericUpDownThickness, "numericUpDownThickness" );
			this.numericUpDownThickness.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.numericUpDownThickness.Name = "numericUpDownThickness";
			this.toolTip.SetToolTip( this.numericUpDownThickness, resources.GetString( "numericUpDownThickness.ToolTip" ) );
			this.numericUpDownThickness.Value = new decimal( new int[] { 2, 0, 0, 0 } );
			this.numericUpDownThickness.ValueChanged += new System.EventHandler( this.numericUpDownThickness_ValueChanged );
			// 
			// imageComboBoxEditMarker
			// 
			resources.ApplyResources( this.imageComboBoxEditMarker, "imageComboBoxEditMarker" );
			this.imageComboBoxEditMarker.Name = "imageComboBoxEditMarker";
			this.imageComboBoxEditMarker.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "imageComboBoxEditMarker.Properties.Buttons" ) ) ) )} );
			this.toolTip.SetToolTip( this.imageComboBoxEditMarker, resources.GetString( "imageComboBoxEditMarker.ToolTip1" ) );
			this.imageComboBoxEditMarker.SelectedIndexChanged += new System.EventHandler( this.imageComboBoxEditMarker_SelectedIndexChanged );
			// 
			// lblMarker
			// 
			resources.ApplyResources( this.lblMarker, "lblMarker" );
			this.lblMarker.Name = "lblMarker";
			// 
			// lblThickness
			// 
			resources.ApplyResources( this.lblThickness, "lblThickness" );
			this.lblThickness.Name = "lblThickness";
			// 
			// imageListDashstyles
			// 
			this.imageListDashstyles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources( this.imageListDashstyles, "imageListDashstyles" );
			this.imageListDashstyles.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageListMarkers
			// 
			this.imageListMarkers.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources( this.imageListMarkers, "imageListMarkers" );
			this.imageListMarkers.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBoxAdvancedSettings
			// 
			this.groupBoxAdvancedSettings.Controls.Add( this.nudResolution );
			this.groupBoxAdvancedSettings.Controls.Add( this.lblResolution );
			this.groupBoxAdvancedSettings.Controls.Add( this.chkShowAverageValues );
			this.groupBoxAdvancedSettings.Controls.Add( this.numericUpDownStackedArea );
			this.groupBoxAdvancedSettings.Controls.Add( this.chkShowStackedArea );
			this.groupBoxAdvancedSettings.Controls.Add( this.chkShowAverage );
			resources.ApplyResources( this.groupBoxAdvancedSettings, "groupBoxAdvancedSettings" );
			this.groupBoxAdvancedSettings.Name = "groupBoxAdvancedSettings";
			this.groupBoxAdvancedSettings.TabStop = false;
			// 
			// nudResolution
			// 
			resources.ApplyResources( this.nudResolution, "nudResolution" );
			this.nudResolution.Maximum = new decimal( new int[] { 6, 0, 0, 0 } );
			this.nudResolution.Name = "nudResolution";
			this.toolTip.SetToolTip( this.nudResolution, resources.GetString( "nudResolution.ToolTip" ) );
			this.nudResolution.Value = new decimal( new int[] { 2, 0, 0, 0 } );
			// 
			// lblResolution
			// 
			resources.ApplyResources( this.lblResolution, "lblResolution" );
			this.lblResolution.Name = "lblResolution";
			// 
			// chkShowAverageValues
			// 
			resources.ApplyResources( this.chkShowAverageValues, "chkShowAverageValues" );
			this.chkShowAverageValues.Name = "chkShowAverageValues";
			this.toolTip.SetToolTip( this.chkShowAverageValues, resources.GetString( "chkShowAverageValues.ToolTip" ) );
			this.chkShowAverageValues.UseVisualStyleBackColor = true;
			// 
			// numericUpDownStackedArea
			// 
			resources.ApplyResources( this.numericUpDownStackedArea, "numericUpDownStackedArea" );
			this.numericUpDownStackedArea.Maximum = new decimal( new int[] { 999999, 0, 0, 0 } );
			this.numericUpDownStackedArea.Name = "numericUpDownStackedArea";
			this.numericUpDownStackedArea.Value = new decimal( new int[] { 100, 0, 0, 0 } );
			this.numericUpDownStackedArea.ValueChanged += new System.EventHandler( this.chk_check_numValAvg );
			this.numericUpDownStackedArea.Click += new System.EventHandler( this.chk_check_numValAvg );
			// 
			// chkShowStackedArea
			// 
			resources.ApplyResources( this.chkShowStackedArea, "chkShowStackedArea" );
			this.chkShowStackedArea.Name = "chkShowStackedArea";
			this.chkShowStackedArea.CheckedChanged += new System.EventHandler( this.chk_stackedArea_check_changed );
			// 
			// chkShowAverage
			// 
			resources.ApplyResources( this.chkShowAverage, "chkShowAverage" );
			this.chkShowAverage.Checked = true;
			this.chkShowAverage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowAverage.Name = "chkShowAverage";
			this.chkShowAverage.UseVisualStyleBackColor = true;
			this.chkShowAverage.CheckedChanged += new System.EventHandler( this.chk_CheckedChanged );
			// 
			// ChartLineSettings
			// 
			this.AcceptButton = this.btnAddSeries;
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelAddSeries;
			this.Controls.Add( this.groupBoxAdvancedSettings );
			this.Controls.Add( this.groupBoxSettings );
			this.Controls.Add( this.btnCancelAddSeries );
			this.Controls.Add( this.btnAddSeries );
			this.DataBindings.Add( new System.Windows.Forms.Binding( "WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ChartLineSettingsWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChartLineSettings";
			this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ChartLineSettingsWindowRestoreState;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.ChartLineSettings_FormClosed );
			this.Load += new System.EventHandler( this.ChartLineSettings_Load );
			( (System.ComponentModel.ISupportInitialize)( this.imageComboBoxEditStyle.Properties ) ).EndInit();
			this.groupBoxSettings.ResumeLayout( false );
			this.groupBoxSettings.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pbColorIndicator ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownThickness ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.imageComboBoxEditMarker.Properties ) ).EndInit();
			this.groupBoxAdvancedSettings.ResumeLayout( false );
			this.groupBoxAdvancedSettings.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudResolution ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDownStackedArea ) ).EndInit();
			this.ResumeLayout( false );

		}

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditStyle;
		private System.Windows.Forms.Button btnCancelAddSeries;
		private System.Windows.Forms.Button btnAddSeries;
		private System.Windows.Forms.Label lblStyle;
		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.GroupBox groupBoxSettings;
		private System.Windows.Forms.ImageList imageListDashstyles;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditMarker;
		private System.Windows.Forms.Label lblMarker;
		private System.Windows.Forms.ImageList imageListMarkers;
		private System.Windows.Forms.Label lblThickness;
		private System.Windows.Forms.NumericUpDown numericUpDownThickness;
		private System.Windows.Forms.GroupBox groupBoxAdvancedSettings;
		private System.Windows.Forms.CheckBox chkShowAverage;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.PictureBox pbColorIndicator;
		private System.Windows.Forms.CheckBox chkShowStackedArea;
		private System.Windows.Forms.NumericUpDown numericUpDownStackedArea;
		private System.Windows.Forms.CheckBox chkShowAverageValues;
		private System.Windows.Forms.NumericUpDown nudResolution;
		private System.Windows.Forms.Label lblResolution;
	}
}
