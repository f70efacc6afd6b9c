namespace TalroRen
{
    partial class ConfigCAALimitValues
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigCAALimitValues));
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.nudUpper = new System.Windows.Forms.NumericUpDown();
            this.nudLower = new System.Windows.Forms.NumericUpDown();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.lblUpper = new System.Windows.Forms.Label();
            this.lblLower = new System.Windows.Forms.Label();
            this.lblNudUpperUnit = new System.Windows.Forms.Label();
            this.lblNudLowerUnit = new System.Windows.Forms.Label();
            this.chkAxisXZoom = new System.Windows.Forms.CheckBox();
            this.chkAxisYZoom = new System.Windows.Forms.CheckBox();
            this.chkAxisXScroll = new System.Windows.Forms.CheckBox();
            this.chkAxisYScroll = new System.Windows.Forms.CheckBox();
            this.grpLimit = new System.Windows.Forms.GroupBox();
            this.lblNudLeakageUnit = new System.Windows.Forms.Label();
            this.lblLeakage = new System.Windows.Forms.Label();
            this.nudLeakage = new System.Windows.Forms.NumericUpDown();
            this.grpScroll = new System.Windows.Forms.GroupBox();
            this.grpTimespan = new System.Windows.Forms.GroupBox();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.tabControlTimeSpan = new System.Windows.Forms.TabControl();
            this.tabPageDay = new System.Windows.Forms.TabPage();
            this.dateTimePickerDay = new DevExpress.XtraEditors.DateEdit();
            this.btnNextDay = new System.Windows.Forms.Button();
            this.btnPreviousDay = new System.Windows.Forms.Button();
            this.lblDay = new System.Windows.Forms.Label();
            this.tabPageCalendarWeek = new System.Windows.Forms.TabPage();
            this.btnNextCalendarWeek = new System.Windows.Forms.Button();
            this.btnPreviousCalendarWeek = new System.Windows.Forms.Button();
            this.numericUpDownCalendarWeekYear = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCalendarWeek = new System.Windows.Forms.NumericUpDown();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblCalendarWeek = new System.Windows.Forms.Label();
            this.tabPageMonth = new System.Windows.Forms.TabPage();
            this.numericUpDownMonthYear = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNextMonth = new System.Windows.Forms.Button();
            this.btnPreviousMonth = new System.Windows.Forms.Button();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.tabPageCustom = new System.Windows.Forms.TabPage();
            this.btnNextCustomTimespan = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new DevExpress.XtraEditors.DateEdit();
            this.dateTimePickerFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnPreviousCustomTimespan = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnApplyRange = new System.Windows.Forms.Button();
            this.cmnuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.applyCurrentTimespanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.axisSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            this.grpLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeakage)).BeginInit();
            this.grpScroll.SuspendLayout();
            this.grpTimespan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.tabControlTimeSpan.SuspendLayout();
            this.tabPageDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDay.Properties)).BeginInit();
            this.tabPageCalendarWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeekYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeek)).BeginInit();
            this.tabPageMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonthYear)).BeginInit();
            this.tabPageCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).BeginInit();
            this.cmnuChart.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // nudUpper
            // 
            this.nudUpper.BackColor = System.Drawing.Color.White;
            this.nudUpper.DecimalPlaces = 2;
            resources.ApplyResources(this.nudUpper, "nudUpper");
            this.nudUpper.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudUpper.Name = "nudUpper";
            this.nudUpper.ValueChanged += new System.EventHandler(this.nudUpper_ValueChanged);
            // 
            // nudLower
            // 
            this.nudLower.BackColor = System.Drawing.Color.White;
            this.nudLower.DecimalPlaces = 2;
            resources.ApplyResources(this.nudLower, "nudLower");
            this.nudLower.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudLower.Name = "nudLower";
            this.nudLower.ValueChanged += new System.EventHandler(this.nudLower_ValueChanged);
            // 
            // chartControl
            // 
            resources.ApplyResources(this.chartControl, "chartControl");
            swiftPlotDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            constantLine1.AxisValueSerializable = "3";
            constantLine1.Color = System.Drawing.Color.Red;
            resources.ApplyResources(constantLine1, "constantLine1");
            constantLine2.AxisValueSerializable = "1";
            constantLine2.Color = System.Drawing.Color.Blue;
            resources.ApplyResources(constantLine2, "constantLine2");
            swiftPlotDiagram1.AxisY.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1,
            constantLine2});
            swiftPlotDiagram1.AxisY.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            swiftPlotDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = swiftPlotDiagram1;
            this.chartControl.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chartControl.Legend.AlignmentHorizontal")));
            this.chartControl.Legend.AlignmentVertical = ((DevExpress.XtraCharts.LegendAlignmentVertical)(resources.GetObject("chartControl.Legend.AlignmentVertical")));
            this.chartControl.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl.Legend.Border.Visible = false;
            this.chartControl.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl.Legend.EquallySpacedItems = false;
            this.chartControl.Name = "chartControl";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            swiftPlotSeriesView1.Antialiasing = true;
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl.SeriesTemplate.View = swiftPlotSeriesView2;
            this.chartControl.Scroll += new DevExpress.XtraCharts.ChartScrollEventHandler(this.chartControl_Scroll);
            this.chartControl.Zoom += new DevExpress.XtraCharts.ChartZoomEventHandler(this.chartControl_Zoom);
            this.chartControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseDown);
            this.chartControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseMove);
            this.chartControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseUp);
            // 
            // lblUpper
            // 
            resources.ApplyResources(this.lblUpper, "lblUpper");
            this.lblUpper.BackColor = System.Drawing.Color.Transparent;
            this.lblUpper.Name = "lblUpper";
            // 
            // lblLower
            // 
            resources.ApplyResources(this.lblLower, "lblLower");
            this.lblLower.BackColor = System.Drawing.Color.Transparent;
            this.lblLower.Name = "lblLower";
            // 
            // lblNudUpperUnit
            // 
            resources.ApplyResources(this.lblNudUpperUnit, "lblNudUpperUnit");
            this.lblNudUpperUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblNudUpperUnit.Name = "lblNudUpperUnit";
            // 
            // lblNudLowerUnit
            // 
            resources.ApplyResources(this.lblNudLowerUnit, "lblNudLowerUnit");
            this.lblNudLowerUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblNudLowerUnit.Name = "lblNudLowerUnit";
            // 
            // chkAxisXZoom
            // 
            resources.ApplyResources(this.chkAxisXZoom, "chkAxisXZoom");
            this.chkAxisXZoom.BackColor = System.Drawing.Color.Transparent;
            this.chkAxisXZoom.Name = "chkAxisXZoom";
            this.chkAxisXZoom.UseVisualStyleBackColor = false;
            this.chkAxisXZoom.CheckedChanged += new System.EventHandler(this.chkAxisXZooming_CheckedChanged);
            // 
            // chkAxisYZoom
            // 
            resources.ApplyResources(this.chkAxisYZoom, "chkAxisYZoom");
            this.chkAxisYZoom.BackColor = System.Drawing.Color.Transparent;
            this.chkAxisYZoom.Name = "chkAxisYZoom";
            this.chkAxisYZoom.UseVisualStyleBackColor = false;
            this.chkAxisYZoom.CheckedChanged += new System.EventHandler(this.chkAxisYZooming_CheckedChanged);
            // 
            // chkAxisXScroll
            // 
            resources.ApplyResources(this.chkAxisXScroll, "chkAxisXScroll");
            this.chkAxisXScroll.BackColor = System.Drawing.Color.Transparent;
            this.chkAxisXScroll.Name = "chkAxisXScroll";
            this.chkAxisXScroll.UseVisualStyleBackColor = false;
            this.chkAxisXScroll.CheckedChanged += new System.EventHandler(this.chkAxisXScrolling_CheckedChanged);
            // 
            // chkAxisYScroll
            // 
            resources.ApplyResources(this.chkAxisYScroll, "chkAxisYScroll");
            this.chkAxisYScroll.BackColor = System.Drawing.Color.Transparent;
            this.chkAxisYScroll.Name = "chkAxisYScroll";
            this.chkAxisYScroll.UseVisualStyleBackColor = false;
            this.chkAxisYScroll.CheckedChanged += new System.EventHandler(this.chkAxisYScrolling_CheckedChanged);
            // 
            // grpLimit
            // 
            resources.ApplyResources(this.grpLimit, "grpLimit");
            this.grpLimit.Controls.Add(this.lblNudLeakageUnit);
            this.grpLimit.Controls.Add(this.lblNudLowerUnit);
            this.grpLimit.Controls.Add(this.lblLeakage);
            this.grpLimit.Controls.Add(this.nudLeakage);
            this.grpLimit.Controls.Add(this.lblNudUpperUnit);
            this.grpLimit.Controls.Add(this.lblLower);
            this.grpLimit.Controls.Add(this.lblUpper);
            this.grpLimit.Controls.Add(this.nudLower);
            this.grpLimit.Controls.Add(this.nudUpper);
            this.grpLimit.Name = "grpLimit";
            this.grpLimit.TabStop = false;
            // 
            // lblNudLeakageUnit
            // 
            resources.ApplyResources(this.lblNudLeakageUnit, "lblNudLeakageUnit");
            this.lblNudLeakageUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblNudLeakageUnit.Name = "lblNudLeakageUnit";
            // 
            // lblLeakage
            // 
            resources.ApplyResources(this.lblLeakage, "lblLeakage");
            this.lblLeakage.BackColor = System.Drawing.Color.Transparent;
            this.lblLeakage.Name = "lblLeakage";
            // 
            // nudLeakage
            // 
            this.nudLeakage.BackColor = System.Drawing.Color.White;
            this.nudLeakage.DecimalPlaces = 2;
            resources.ApplyResources(this.nudLeakage, "nudLeakage");
            this.nudLeakage.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.nudLeakage.Name = "nudLeakage";
            this.nudLeakage.ValueChanged += new System.EventHandler(this.nudLeakage_ValueChanged);
            // 
            // grpScroll
            // 
            resources.ApplyResources(this.grpScroll, "grpScroll");
            this.grpScroll.Controls.Add(this.chkAxisXScroll);
            this.grpScroll.Controls.Add(this.chkAxisYScroll);
            this.grpScroll.Controls.Add(this.chkAxisYZoom);
            this.grpScroll.Controls.Add(this.chkAxisXZoom);
            this.grpScroll.Name = "grpScroll";
            this.grpScroll.TabStop = false;
            // 
            // grpTimespan
            // 
            resources.ApplyResources(this.grpTimespan, "grpTimespan");
            this.grpTimespan.Controls.Add(this.SplitContainer);
            this.grpTimespan.Name = "grpTimespan";
            this.grpTimespan.TabStop = false;
            // 
            // SplitContainer
            // 
            resources.ApplyResources(this.SplitContainer, "SplitContainer");
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.tabControlTimeSpan);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.btnDefault);
            this.SplitContainer.Panel2.Controls.Add(this.btnApplyRange);
            // 
            // tabControlTimeSpan
            // 
            this.tabControlTimeSpan.Controls.Add(this.tabPageDay);
            this.tabControlTimeSpan.Controls.Add(this.tabPageCalendarWeek);
            this.tabControlTimeSpan.Controls.Add(this.tabPageMonth);
            this.tabControlTimeSpan.Controls.Add(this.tabPageCustom);
            resources.ApplyResources(this.tabControlTimeSpan, "tabControlTimeSpan");
            this.tabControlTimeSpan.Name = "tabControlTimeSpan";
            this.tabControlTimeSpan.SelectedIndex = 0;
            // 
            // tabPageDay
            // 
            this.tabPageDay.Controls.Add(this.dateTimePickerDay);
            this.tabPageDay.Controls.Add(this.btnNextDay);
            this.tabPageDay.Controls.Add(this.btnPreviousDay);
            this.tabPageDay.Controls.Add(this.lblDay);
            resources.ApplyResources(this.tabPageDay, "tabPageDay");
            this.tabPageDay.Name = "tabPageDay";
            this.tabPageDay.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerDay
            // 
            resources.ApplyResources(this.dateTimePickerDay, "dateTimePickerDay");
            this.dateTimePickerDay.Name = "dateTimePickerDay";
            this.dateTimePickerDay.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTimePickerDay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePickerDay.Properties.Appearance.Font")));
            this.dateTimePickerDay.Properties.Appearance.Options.UseFont = true;
            this.dateTimePickerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTimePickerDay.Properties.Buttons"))))});
            this.dateTimePickerDay.Properties.DisplayFormat.FormatString = "g";
            this.dateTimePickerDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerDay.Properties.EditFormat.FormatString = "g";
            this.dateTimePickerDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerDay.Properties.Mask.EditMask = resources.GetString("dateTimePickerDay.Properties.Mask.EditMask");
            this.dateTimePickerDay.Properties.NullDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerDay.Properties.NullText = resources.GetString("dateTimePickerDay.Properties.NullText");
            this.dateTimePickerDay.Properties.ShowWeekNumbers = true;
            this.dateTimePickerDay.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerDay.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePickerDay.DateTimeChanged += new System.EventHandler(this.Timespan_DateTimeChanged);
            // 
            // btnNextDay
            // 
            resources.ApplyResources(this.btnNextDay, "btnNextDay");
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.UseVisualStyleBackColor = true;
            this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // btnPreviousDay
            // 
            resources.ApplyResources(this.btnPreviousDay, "btnPreviousDay");
            this.btnPreviousDay.Name = "btnPreviousDay";
            this.btnPreviousDay.UseVisualStyleBackColor = true;
            this.btnPreviousDay.Click += new System.EventHandler(this.btnPreviousDay_Click);
            // 
            // lblDay
            // 
            resources.ApplyResources(this.lblDay, "lblDay");
            this.lblDay.Name = "lblDay";
            // 
            // tabPageCalendarWeek
            // 
            this.tabPageCalendarWeek.Controls.Add(this.btnNextCalendarWeek);
            this.tabPageCalendarWeek.Controls.Add(this.btnPreviousCalendarWeek);
            this.tabPageCalendarWeek.Controls.Add(this.numericUpDownCalendarWeekYear);
            this.tabPageCalendarWeek.Controls.Add(this.numericUpDownCalendarWeek);
            this.tabPageCalendarWeek.Controls.Add(this.lblYear);
            this.tabPageCalendarWeek.Controls.Add(this.lblCalendarWeek);
            resources.ApplyResources(this.tabPageCalendarWeek, "tabPageCalendarWeek");
            this.tabPageCalendarWeek.Name = "tabPageCalendarWeek";
            this.tabPageCalendarWeek.UseVisualStyleBackColor = true;
            // 
            // btnNextCalendarWeek
            // 
            resources.ApplyResources(this.btnNextCalendarWeek, "btnNextCalendarWeek");
            this.btnNextCalendarWeek.Name = "btnNextCalendarWeek";
            this.btnNextCalendarWeek.UseVisualStyleBackColor = true;
            this.btnNextCalendarWeek.Click += new System.EventHandler(this.btnNextCalendarWeek_Click);
            // 
            // btnPreviousCalendarWeek
            // 
            resources.ApplyResources(this.btnPreviousCalendarWeek, "btnPreviousCalendarWeek");
            this.btnPreviousCalendarWeek.Name = "btnPreviousCalendarWeek";
            this.btnPreviousCalendarWeek.UseVisualStyleBackColor = true;
            this.btnPreviousCalendarWeek.Click += new System.EventHandler(this.btnPreviousCalendarWeek_Click);
            // 
            // numericUpDownCalendarWeekYear
            // 
            resources.ApplyResources(this.numericUpDownCalendarWeekYear, "numericUpDownCalendarWeekYear");
            this.numericUpDownCalendarWeekYear.Maximum = new decimal(new int[] { 9998, 0, 0, 0 });
            this.numericUpDownCalendarWeekYear.Minimum = new decimal(new int[] { 1753, 0, 0, 0 });
            this.numericUpDownCalendarWeekYear.Name = "numericUpDownCalendarWeekYear";
            this.numericUpDownCalendarWeekYear.Value = new decimal(new int[] { 1911, 0, 0, 0 });
            this.numericUpDownCalendarWeekYear.ValueChanged += new System.EventHandler(this.Year_DateTimeChanged);
            // 
            // numericUpDownCalendarWeek
            // 
            resources.ApplyResources(this.numericUpDownCalendarWeek, "numericUpDownCalendarWeek");
            this.numericUpDownCalendarWeek.Maximum = new decimal(new int[] { 53, 0, 0, 0 });
            this.numericUpDownCalendarWeek.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCalendarWeek.Name = "numericUpDownCalendarWeek";
            this.numericUpDownCalendarWeek.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCalendarWeek.ValueChanged += new System.EventHandler(this.numericUpDownCalendarWeek_ValueChanged);
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Name = "lblYear";
            // 
            // lblCalendarWeek
            // 
            resources.ApplyResources(this.lblCalendarWeek, "lblCalendarWeek");
            this.lblCalendarWeek.Name = "lblCalendarWeek";
            // 
            // tabPageMonth
            // 
            this.tabPageMonth.Controls.Add(this.numericUpDownMonthYear);
            this.tabPageMonth.Controls.Add(this.label1);
            this.tabPageMonth.Controls.Add(this.btnNextMonth);
            this.tabPageMonth.Controls.Add(this.btnPreviousMonth);
            this.tabPageMonth.Controls.Add(this.cbMonth);
            this.tabPageMonth.Controls.Add(this.lblMonth);
            resources.ApplyResources(this.tabPageMonth, "tabPageMonth");
            this.tabPageMonth.Name = "tabPageMonth";
            this.tabPageMonth.UseVisualStyleBackColor = true;
            // 
            // numericUpDownMonthYear
            // 
            resources.ApplyResources(this.numericUpDownMonthYear, "numericUpDownMonthYear");
            this.numericUpDownMonthYear.Maximum = new decimal(new int[] { 9998, 0, 0, 0 });
            this.numericUpDownMonthYear.Minimum = new decimal(new int[] { 1753, 0, 0, 0 });
            this.numericUpDownMonthYear.Name = "numericUpDownMonthYear";
            this.numericUpDownMonthYear.Value = new decimal(new int[] { 1753, 0, 0, 0 });
            this.numericUpDownMonthYear.ValueChanged += new System.EventHandler(this.Year_DateTimeChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnNextMonth
            // 
            resources.ApplyResources(this.btnNextMonth, "btnNextMonth");
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.UseVisualStyleBackColor = true;
            this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
            // 
            // btnPreviousMonth
            // 
            resources.ApplyResources(this.btnPreviousMonth, "btnPreviousMonth");
            this.btnPreviousMonth.Name = "btnPreviousMonth";
            this.btnPreviousMonth.UseVisualStyleBackColor = true;
            this.btnPreviousMonth.Click += new System.EventHandler(this.btnPreviousMonth_Click);
            // 
            // cbMonth
            // 
            resources.ApplyResources(this.cbMonth, "cbMonth");
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.cbMonth_SelectedIndexChanged);
            // 
            // lblMonth
            // 
            resources.ApplyResources(this.lblMonth, "lblMonth");
            this.lblMonth.Name = "lblMonth";
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.Controls.Add(this.btnNextCustomTimespan);
            this.tabPageCustom.Controls.Add(this.dateTimePickerTo);
            this.tabPageCustom.Controls.Add(this.dateTimePickerFrom);
            this.tabPageCustom.Controls.Add(this.btnPreviousCustomTimespan);
            this.tabPageCustom.Controls.Add(this.lblTo);
            this.tabPageCustom.Controls.Add(this.lblFrom);
            resources.ApplyResources(this.tabPageCustom, "tabPageCustom");
            this.tabPageCustom.Name = "tabPageCustom";
            this.tabPageCustom.UseVisualStyleBackColor = true;
            // 
            // btnNextCustomTimespan
            // 
            resources.ApplyResources(this.btnNextCustomTimespan, "btnNextCustomTimespan");
            this.btnNextCustomTimespan.Name = "btnNextCustomTimespan";
            this.btnNextCustomTimespan.UseVisualStyleBackColor = true;
            this.btnNextCustomTimespan.Click += new System.EventHandler(this.btnNextCustomTimespan_Click);
            // 
            // dateTimePickerTo
            // 
            resources.ApplyResources(this.dateTimePickerTo, "dateTimePickerTo");
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTimePickerTo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePickerTo.Properties.Appearance.Font")));
            this.dateTimePickerTo.Properties.Appearance.Options.UseFont = true;
            this.dateTimePickerTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTimePickerTo.Properties.Buttons"))))});
            this.dateTimePickerTo.Properties.DisplayFormat.FormatString = "G";
            this.dateTimePickerTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerTo.Properties.EditFormat.FormatString = "G";
            this.dateTimePickerTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerTo.Properties.Mask.EditMask = resources.GetString("dateTimePickerTo.Properties.Mask.EditMask");
            this.dateTimePickerTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateTimePickerTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateTimePickerTo.Properties.NullDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTo.Properties.NullText = resources.GetString("dateTimePickerTo.Properties.NullText");
            this.dateTimePickerTo.Properties.ShowWeekNumbers = true;
            this.dateTimePickerTo.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerTo.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePickerTo.DateTimeChanged += new System.EventHandler(this.Timespan_DateTimeChanged);
            // 
            // dateTimePickerFrom
            // 
            resources.ApplyResources(this.dateTimePickerFrom, "dateTimePickerFrom");
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTimePickerFrom.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateTimePickerFrom.Properties.Appearance.Font")));
            this.dateTimePickerFrom.Properties.Appearance.Options.UseFont = true;
            this.dateTimePickerFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTimePickerFrom.Properties.Buttons"))))});
            this.dateTimePickerFrom.Properties.DisplayFormat.FormatString = "G";
            this.dateTimePickerFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerFrom.Properties.EditFormat.FormatString = "G";
            this.dateTimePickerFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePickerFrom.Properties.Mask.EditMask = resources.GetString("dateTimePickerFrom.Properties.Mask.EditMask");
            this.dateTimePickerFrom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateTimePickerFrom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateTimePickerFrom.Properties.NullDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerFrom.Properties.NullText = resources.GetString("dateTimePickerFrom.Properties.NullText");
            this.dateTimePickerFrom.Properties.ShowWeekNumbers = true;
            this.dateTimePickerFrom.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerFrom.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dateTimePickerFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePickerFrom.DateTimeChanged += new System.EventHandler(this.Timespan_DateTimeChanged);
            // 
            // btnPreviousCustomTimespan
            // 
            resources.ApplyResources(this.btnPreviousCustomTimespan, "btnPreviousCustomTimespan");
            this.btnPreviousCustomTimespan.Name = "btnPreviousCustomTimespan";
            this.btnPreviousCustomTimespan.UseVisualStyleBackColor = true;
            this.btnPreviousCustomTimespan.Click += new System.EventHandler(this.btnPreviousCustomTimespan_Click);
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnApplyRange
            // 
            resources.ApplyResources(this.btnApplyRange, "btnApplyRange");
            this.btnApplyRange.Name = "btnApplyRange";
            this.btnApplyRange.UseVisualStyleBackColor = true;
            this.btnApplyRange.Click += new System.EventHandler(this.btnApplyRange_Click);
            // 
            // cmnuChart
            // 
            this.cmnuChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyCurrentTimespanToolStripMenuItem,
            this.toolStripSeparator1,
            this.axisSettingsToolStripMenuItem});
            this.cmnuChart.Name = "cmnuChart";
            resources.ApplyResources(this.cmnuChart, "cmnuChart");
            // 
            // applyCurrentTimespanToolStripMenuItem
            // 
            this.applyCurrentTimespanToolStripMenuItem.Name = "applyCurrentTimespanToolStripMenuItem";
            resources.ApplyResources(this.applyCurrentTimespanToolStripMenuItem, "applyCurrentTimespanToolStripMenuItem");
            this.applyCurrentTimespanToolStripMenuItem.Click += new System.EventHandler(this.applyCurrentTimespanToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // axisSettingsToolStripMenuItem
            // 
            this.axisSettingsToolStripMenuItem.Name = "axisSettingsToolStripMenuItem";
            resources.ApplyResources(this.axisSettingsToolStripMenuItem, "axisSettingsToolStripMenuItem");
            this.axisSettingsToolStripMenuItem.Click += new System.EventHandler(this.axisSettingsToolStripMenuItem_Click);
            // 
            // grpInfo
            // 
            resources.ApplyResources(this.grpInfo, "grpInfo");
            this.grpInfo.Controls.Add(this.lblEndTime);
            this.grpInfo.Controls.Add(this.label3);
            this.grpInfo.Controls.Add(this.lblStartTime);
            this.grpInfo.Controls.Add(this.lblStart);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.TabStop = false;
            // 
            // lblEndTime
            // 
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            this.lblEndTime.Name = "lblEndTime";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.Name = "lblStartTime";
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.Name = "lblStart";
            // 
            // ConfigCAALimitValues
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmnuChart;
            this.Controls.Add(this.grpTimespan);
            this.Controls.Add(this.grpLimit);
            this.Controls.Add(this.chartControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.grpScroll);
            this.Controls.Add(this.btnOK);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ConfigCAALimitValuesRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "ConfigCAALimitValues";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ConfigCAALimitValuesRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigCAALimitValues_FormClosed);
            this.Load += new System.EventHandler(this.ConfigCAALimitValues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.grpLimit.ResumeLayout(false);
            this.grpLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeakage)).EndInit();
            this.grpScroll.ResumeLayout(false);
            this.grpScroll.PerformLayout();
            this.grpTimespan.ResumeLayout(false);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.tabControlTimeSpan.ResumeLayout(false);
            this.tabPageDay.ResumeLayout(false);
            this.tabPageDay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDay.Properties)).EndInit();
            this.tabPageCalendarWeek.ResumeLayout(false);
            this.tabPageCalendarWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeekYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalendarWeek)).EndInit();
            this.tabPageMonth.ResumeLayout(false);
            this.tabPageMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonthYear)).EndInit();
            this.tabPageCustom.ResumeLayout(false);
            this.tabPageCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).EndInit();
            this.cmnuChart.ResumeLayout(false);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.NumericUpDown nudUpper;
        private System.Windows.Forms.NumericUpDown nudLower;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private System.Windows.Forms.Label lblUpper;
        private System.Windows.Forms.Label lblLower;
        private System.Windows.Forms.Label lblNudUpperUnit;
        private System.Windows.Forms.Label lblNudLowerUnit;
        private System.Windows.Forms.CheckBox chkAxisXZoom;
        private System.Windows.Forms.CheckBox chkAxisYZoom;
        private System.Windows.Forms.CheckBox chkAxisXScroll;
        private System.Windows.Forms.CheckBox chkAxisYScroll;
        private System.Windows.Forms.GroupBox grpLimit;
        private System.Windows.Forms.GroupBox grpScroll;
        private System.Windows.Forms.GroupBox grpTimespan;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.TabControl tabControlTimeSpan;
        private System.Windows.Forms.TabPage tabPageDay;
        private DevExpress.XtraEditors.DateEdit dateTimePickerDay;
        private System.Windows.Forms.Button btnNextDay;
        private System.Windows.Forms.Button btnPreviousDay;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.TabPage tabPageCalendarWeek;
        private System.Windows.Forms.Button btnNextCalendarWeek;
        private System.Windows.Forms.Button btnPreviousCalendarWeek;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeekYear;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeek;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblCalendarWeek;
        private System.Windows.Forms.TabPage tabPageMonth;
        private System.Windows.Forms.NumericUpDown numericUpDownMonthYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNextMonth;
        private System.Windows.Forms.Button btnPreviousMonth;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.TabPage tabPageCustom;
        private System.Windows.Forms.Button btnNextCustomTimespan;
        private DevExpress.XtraEditors.DateEdit dateTimePickerTo;
        private DevExpress.XtraEditors.DateEdit dateTimePickerFrom;
        private System.Windows.Forms.Button btnPreviousCustomTimespan;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Button btnApplyRange;
        private System.Windows.Forms.ContextMenuStrip cmnuChart;
        private System.Windows.Forms.ToolStripMenuItem applyCurrentTimespanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem axisSettingsToolStripMenuItem;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblNudLeakageUnit;
        private System.Windows.Forms.Label lblLeakage;
        private System.Windows.Forms.NumericUpDown nudLeakage;
    }
}
