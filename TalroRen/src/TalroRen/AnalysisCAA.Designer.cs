namespace TalroRen {
    partial class AnalysisCAA {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Von Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisCAA));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.btnReset = new System.Windows.Forms.Button();
            this.grpLeakage = new System.Windows.Forms.GroupBox();
            this.chkLeakage = new System.Windows.Forms.CheckBox();
            this.lblUnitLeakage = new System.Windows.Forms.Label();
            this.btn_setLeakage = new System.Windows.Forms.Button();
            this.nudLeakage = new System.Windows.Forms.NumericUpDown();
            this.grpReports = new System.Windows.Forms.GroupBox();
            this.chkChart = new System.Windows.Forms.CheckBox();
            this.cbChart = new System.Windows.Forms.ComboBox();
            this.cbJournal = new System.Windows.Forms.ComboBox();
            this.chkJournal = new System.Windows.Forms.CheckBox();
            this.chkLoad = new System.Windows.Forms.CheckBox();
            this.chkCum = new System.Windows.Forms.CheckBox();
            this.chkParam = new System.Windows.Forms.CheckBox();
            this.chkCover = new System.Windows.Forms.CheckBox();
            this.grpFlowRate = new System.Windows.Forms.GroupBox();
            this.lblConsumption = new System.Windows.Forms.Label();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.cbConsumption = new System.Windows.Forms.ComboBox();
            this.cbFlow = new System.Windows.Forms.ComboBox();
            this.rbFlow = new System.Windows.Forms.RadioButton();
            this.rbSumCompr = new System.Windows.Forms.RadioButton();
            this.grpCompressor = new System.Windows.Forms.GroupBox();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.gridControlType = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnReport = new System.Windows.Forms.Button();
            this.grpTimespan = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new DevExpress.XtraEditors.DateEdit();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfigCompressor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExtrasConfigCommon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.grpLeakage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeakage)).BeginInit();
            this.grpReports.SuspendLayout();
            this.grpFlowRate.SuspendLayout();
            this.grpCompressor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.grpTimespan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).BeginInit();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnReset);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpLeakage);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpReports);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpFlowRate);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpCompressor);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnReport);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.grpTimespan);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // grpLeakage
            // 
            this.grpLeakage.Controls.Add(this.chkLeakage);
            this.grpLeakage.Controls.Add(this.lblUnitLeakage);
            this.grpLeakage.Controls.Add(this.btn_setLeakage);
            this.grpLeakage.Controls.Add(this.nudLeakage);
            resources.ApplyResources(this.grpLeakage, "grpLeakage");
            this.grpLeakage.Name = "grpLeakage";
            this.grpLeakage.TabStop = false;
            // 
            // chkLeakage
            // 
            resources.ApplyResources(this.chkLeakage, "chkLeakage");
            this.chkLeakage.Name = "chkLeakage";
            this.chkLeakage.UseVisualStyleBackColor = true;
            this.chkLeakage.CheckedChanged += new System.EventHandler(this.chkLeakage_CheckedChanged);
            // 
            // lblUnitLeakage
            // 
            resources.ApplyResources(this.lblUnitLeakage, "lblUnitLeakage");
            this.lblUnitLeakage.Name = "lblUnitLeakage";
            // 
            // btn_setLeakage
            // 
            resources.ApplyResources(this.btn_setLeakage, "btn_setLeakage");
            this.btn_setLeakage.Name = "btn_setLeakage";
            this.btn_setLeakage.UseVisualStyleBackColor = true;
            this.btn_setLeakage.Click += new System.EventHandler(this.btn_setLeakage_Click);
            // 
            // nudLeakage
            // 
            this.nudLeakage.DecimalPlaces = 2;
            resources.ApplyResources(this.nudLeakage, "nudLeakage");
            this.nudLeakage.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.nudLeakage.Name = "nudLeakage";
            this.nudLeakage.ValueChanged += new System.EventHandler(this.nudLeakage_ValueChanged);
            // 
            // grpReports
            // 
            this.grpReports.Controls.Add(this.chkChart);
            this.grpReports.Controls.Add(this.cbChart);
            this.grpReports.Controls.Add(this.cbJournal);
            this.grpReports.Controls.Add(this.chkJournal);
            this.grpReports.Controls.Add(this.chkLoad);
            this.grpReports.Controls.Add(this.chkCum);
            this.grpReports.Controls.Add(this.chkParam);
            this.grpReports.Controls.Add(this.chkCover);
            resources.ApplyResources(this.grpReports, "grpReports");
            this.grpReports.Name = "grpReports";
            this.grpReports.TabStop = false;
            // 
            // chkChart
            // 
            resources.ApplyResources(this.chkChart, "chkChart");
            this.chkChart.Name = "chkChart";
            this.chkChart.UseVisualStyleBackColor = true;
            this.chkChart.CheckedChanged += new System.EventHandler(this.checked_changed);
            // 
            // cbChart
            // 
            this.cbChart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbChart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbChart, "cbChart");
            this.cbChart.FormattingEnabled = true;
            this.cbChart.Name = "cbChart";
            // 
            // cbJournal
            // 
            this.cbJournal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJournal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJournal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJournal.FormattingEnabled = true;
            resources.ApplyResources(this.cbJournal, "cbJournal");
            this.cbJournal.Name = "cbJournal";
            // 
            // chkJournal
            // 
            resources.ApplyResources(this.chkJournal, "chkJournal");
            this.chkJournal.Name = "chkJournal";
            this.chkJournal.UseVisualStyleBackColor = true;
            this.chkJournal.CheckedChanged += new System.EventHandler(this.checked_changed);
            // 
            // chkLoad
            // 
            resources.ApplyResources(this.chkLoad, "chkLoad");
            this.chkLoad.Name = "chkLoad";
            this.chkLoad.UseVisualStyleBackColor = true;
            // 
            // chkCum
            // 
            resources.ApplyResources(this.chkCum, "chkCum");
            this.chkCum.Name = "chkCum";
            this.chkCum.UseVisualStyleBackColor = true;
            // 
            // chkParam
            // 
            resources.ApplyResources(this.chkParam, "chkParam");
            this.chkParam.Name = "chkParam";
            this.chkParam.UseVisualStyleBackColor = true;
            // 
            // chkCover
            // 
            resources.ApplyResources(this.chkCover, "chkCover");
            this.chkCover.Name = "chkCover";
            this.chkCover.UseVisualStyleBackColor = true;
            // 
            // grpFlowRate
            // 
            this.grpFlowRate.Controls.Add(this.lblConsumption);
            this.grpFlowRate.Controls.Add(this.lblFlowRate);
            this.grpFlowRate.Controls.Add(this.cbConsumption);
            this.grpFlowRate.Controls.Add(this.cbFlow);
            this.grpFlowRate.Controls.Add(this.rbFlow);
            this.grpFlowRate.Controls.Add(this.rbSumCompr);
            resources.ApplyResources(this.grpFlowRate, "grpFlowRate");
            this.grpFlowRate.Name = "grpFlowRate";
            this.grpFlowRate.TabStop = false;
            // 
            // lblConsumption
            // 
            resources.ApplyResources(this.lblConsumption, "lblConsumption");
            this.lblConsumption.Name = "lblConsumption";
            // 
            // lblFlowRate
            // 
            resources.ApplyResources(this.lblFlowRate, "lblFlowRate");
            this.lblFlowRate.Name = "lblFlowRate";
            // 
            // cbConsumption
            // 
            this.cbConsumption.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbConsumption.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbConsumption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsumption.FormattingEnabled = true;
            resources.ApplyResources(this.cbConsumption, "cbConsumption");
            this.cbConsumption.Name = "cbConsumption";
            // 
            // cbFlow
            // 
            this.cbFlow.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFlow.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlow.FormattingEnabled = true;
            resources.ApplyResources(this.cbFlow, "cbFlow");
            this.cbFlow.Name = "cbFlow";
            // 
            // rbFlow
            // 
            resources.ApplyResources(this.rbFlow, "rbFlow");
            this.rbFlow.Name = "rbFlow";
            this.rbFlow.UseVisualStyleBackColor = true;
            this.rbFlow.CheckedChanged += new System.EventHandler(this.checked_changed);
            // 
            // rbSumCompr
            // 
            resources.ApplyResources(this.rbSumCompr, "rbSumCompr");
            this.rbSumCompr.Checked = true;
            this.rbSumCompr.Name = "rbSumCompr";
            this.rbSumCompr.TabStop = true;
            this.rbSumCompr.UseVisualStyleBackColor = true;
            this.rbSumCompr.CheckedChanged += new System.EventHandler(this.checked_changed);
            // 
            // grpCompressor
            // 
            this.grpCompressor.Controls.Add(this.btnDown);
            this.grpCompressor.Controls.Add(this.btnUp);
            this.grpCompressor.Controls.Add(this.gridControlType);
            resources.ApplyResources(this.grpCompressor, "grpCompressor");
            this.grpCompressor.Name = "grpCompressor";
            this.grpCompressor.TabStop = false;
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // gridControlType
            // 
            resources.ApplyResources(this.gridControlType, "gridControlType");
            this.gridControlType.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControlType.MainView = this.gridView;
            this.gridControlType.Name = "gridControlType";
            this.gridControlType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControlType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BackColor")));
            this.gridView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.CustomizationFormHint.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.CustomizationFormHint.BackColor")));
            this.gridView.Appearance.CustomizationFormHint.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.CustomizationFormHint.ForeColor")));
            this.gridView.Appearance.DetailTip.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.DetailTip.ForeColor")));
            this.gridView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Empty.BackColor")));
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.EvenRow.BackColor")));
            this.gridView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.EvenRow.ForeColor")));
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BackColor")));
            this.gridView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BackColor2")));
            this.gridView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BorderColor")));
            this.gridView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.ForeColor")));
            this.gridView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.FilterCloseButton.GradientMode")));
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterPanel.BackColor")));
            this.gridView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterPanel.ForeColor")));
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FixedLine.BackColor")));
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BackColor")));
            this.gridView.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BackColor2")));
            this.gridView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BorderColor")));
            this.gridView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.ForeColor")));
            this.gridView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.FooterPanel.GradientMode")));
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.BackColor")));
            this.gridView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.BorderColor")));
            this.gridView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.ForeColor")));
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.BackColor")));
            this.gridView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.BorderColor")));
            this.gridView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.ForeColor")));
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupPanel.BackColor")));
            this.gridView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupPanel.ForeColor")));
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.BackColor")));
            this.gridView.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.BorderColor")));
            this.gridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.GroupRow.Font")));
            this.gridView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.ForeColor")));
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BackColor")));
            this.gridView.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BackColor2")));
            this.gridView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BorderColor")));
            this.gridView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.ForeColor")));
            this.gridView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.HeaderPanel.GradientMode")));
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.ForeColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Preview.BackColor")));
            this.gridView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Preview.ForeColor")));
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.BackColor")));
            this.gridView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.ForeColor")));
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.RowSeparator.BackColor")));
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.VertLine.BackColor")));
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.AppearancePrint.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.AppearancePrint.Row.ForeColor")));
            this.gridView.BestFitMaxRowCount = 25;
            this.gridView.ColumnPanelRowHeight = 25;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControlType;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsPrint.PrintFilterInfo = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupedColumns = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // grpTimespan
            // 
            this.grpTimespan.Controls.Add(this.dateTimePickerTo);
            this.grpTimespan.Controls.Add(this.lblTo);
            this.grpTimespan.Controls.Add(this.lblFrom);
            this.grpTimespan.Controls.Add(this.dateTimePickerFrom);
            resources.ApplyResources(this.grpTimespan, "grpTimespan");
            this.grpTimespan.Name = "grpTimespan";
            this.grpTimespan.TabStop = false;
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
            // 
            // mnuMain
            // 
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.mnuExtras});
            this.mnuMain.Name = "mnuMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuExtras
            // 
            this.mnuExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExtrasConfig});
            this.mnuExtras.Name = "mnuExtras";
            resources.ApplyResources(this.mnuExtras, "mnuExtras");
            // 
            // mnuExtrasConfig
            // 
            this.mnuExtrasConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExtrasConfigCompressor,
            this.mnuExtrasConfigCommon});
            this.mnuExtrasConfig.Name = "mnuExtrasConfig";
            resources.ApplyResources(this.mnuExtrasConfig, "mnuExtrasConfig");
            // 
            // mnuExtrasConfigCompressor
            // 
            this.mnuExtrasConfigCompressor.Name = "mnuExtrasConfigCompressor";
            resources.ApplyResources(this.mnuExtrasConfigCompressor, "mnuExtrasConfigCompressor");
            this.mnuExtrasConfigCompressor.Click += new System.EventHandler(this.mnuExtrasConfigCompressor_Click);
            // 
            // mnuExtrasConfigCommon
            // 
            this.mnuExtrasConfigCommon.Name = "mnuExtrasConfigCommon";
            resources.ApplyResources(this.mnuExtrasConfigCommon, "mnuExtrasConfigCommon");
            this.mnuExtrasConfigCommon.Click += new System.EventHandler(this.mnuExtrasConfigCommon_Click);
            // 
            // AnalysisCAA
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStripContainer1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "AnalysisCAAWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalysisCAA";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.AnalysisCAAWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnalysisCAA_FormClosed);
            this.Load += new System.EventHandler(this.AnalysisCAA_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.grpLeakage.ResumeLayout(false);
            this.grpLeakage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeakage)).EndInit();
            this.grpReports.ResumeLayout(false);
            this.grpReports.PerformLayout();
            this.grpFlowRate.ResumeLayout(false);
            this.grpFlowRate.PerformLayout();
            this.grpCompressor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.grpTimespan.ResumeLayout(false);
            this.grpTimespan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).EndInit();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.RadioButton rbSumCompr;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExtras;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfigCompressor;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfig;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasConfigCommon;
        private System.Windows.Forms.RadioButton rbFlow;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.GroupBox grpTimespan;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.GroupBox grpLeakage;
        private System.Windows.Forms.Button btn_setLeakage;
        private System.Windows.Forms.NumericUpDown nudLeakage;
        private System.Windows.Forms.Label lblConsumption;
        private System.Windows.Forms.Label lblFlowRate;
        private System.Windows.Forms.ComboBox cbConsumption;
        private System.Windows.Forms.ComboBox cbFlow;
        private System.Windows.Forms.GroupBox grpReports;
        private System.Windows.Forms.CheckBox chkChart;
        private System.Windows.Forms.ComboBox cbChart;
        private System.Windows.Forms.ComboBox cbJournal;
        private System.Windows.Forms.CheckBox chkJournal;
        private System.Windows.Forms.CheckBox chkLoad;
        private System.Windows.Forms.CheckBox chkCum;
        private System.Windows.Forms.CheckBox chkParam;
        private System.Windows.Forms.CheckBox chkCover;
        private System.Windows.Forms.GroupBox grpFlowRate;
        private System.Windows.Forms.CheckBox chkLeakage;
        private System.Windows.Forms.Label lblUnitLeakage;
        private System.Windows.Forms.GroupBox grpCompressor;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private DevExpress.XtraEditors.DateEdit dateTimePickerTo;
        private DevExpress.XtraEditors.DateEdit dateTimePickerFrom;
        private System.Windows.Forms.Button btnReset;
    }
}
