namespace TalroRen
{
    partial class ExportDataRaw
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDataRaw));
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpTimespan = new System.Windows.Forms.GroupBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.lblDateTimeFormat = new System.Windows.Forms.Label();
            this.cbDecSeparator = new System.Windows.Forms.ComboBox();
            this.cbDateTime = new System.Windows.Forms.ComboBox();
            this.dateTimePickerTo = new DevExpress.XtraEditors.DateEdit();
            this.dateTimePickerFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTimePickerTo = new System.Windows.Forms.Label();
            this.lblDateTimePickerFrom = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpTimespan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpTimespan
            // 
            resources.ApplyResources(this.grpTimespan, "grpTimespan");
            this.grpTimespan.Controls.Add(this.lblSeparator);
            this.grpTimespan.Controls.Add(this.lblDateTimeFormat);
            this.grpTimespan.Controls.Add(this.cbDecSeparator);
            this.grpTimespan.Controls.Add(this.cbDateTime);
            this.grpTimespan.Controls.Add(this.dateTimePickerTo);
            this.grpTimespan.Controls.Add(this.dateTimePickerFrom);
            this.grpTimespan.Controls.Add(this.lblDateTimePickerTo);
            this.grpTimespan.Controls.Add(this.lblDateTimePickerFrom);
            this.grpTimespan.Name = "grpTimespan";
            this.grpTimespan.TabStop = false;
            // 
            // lblSeparator
            // 
            resources.ApplyResources(this.lblSeparator, "lblSeparator");
            this.lblSeparator.Name = "lblSeparator";
            // 
            // lblDateTimeFormat
            // 
            resources.ApplyResources(this.lblDateTimeFormat, "lblDateTimeFormat");
            this.lblDateTimeFormat.Name = "lblDateTimeFormat";
            // 
            // cbDecSeparator
            // 
            this.cbDecSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDecSeparator.FormattingEnabled = true;
            resources.ApplyResources(this.cbDecSeparator, "cbDecSeparator");
            this.cbDecSeparator.Name = "cbDecSeparator";
            // 
            // cbDateTime
            // 
            this.cbDateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateTime.FormattingEnabled = true;
            resources.ApplyResources(this.cbDateTime, "cbDateTime");
            this.cbDateTime.Name = "cbDateTime";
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
            // lblDateTimePickerTo
            // 
            resources.ApplyResources(this.lblDateTimePickerTo, "lblDateTimePickerTo");
            this.lblDateTimePickerTo.Name = "lblDateTimePickerTo";
            // 
            // lblDateTimePickerFrom
            // 
            resources.ApplyResources(this.lblDateTimePickerFrom, "lblDateTimePickerFrom");
            this.lblDateTimePickerFrom.Name = "lblDateTimePickerFrom";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridView.GridControl = this.gridControl;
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
            // ExportDataRaw
            // 
            this.AcceptButton = this.btnExport;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.grpTimespan);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ExportRawDataWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDataRaw";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ExportRawDataWindowRestoreState;
            this.Load += new System.EventHandler(this.ExportDataRaw_Load);
            this.grpTimespan.ResumeLayout(false);
            this.grpTimespan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpTimespan;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblDateTimePickerTo;
        private System.Windows.Forms.Label lblDateTimePickerFrom;
        private DevExpress.XtraEditors.DateEdit dateTimePickerTo;
        private DevExpress.XtraEditors.DateEdit dateTimePickerFrom;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.Label lblDateTimeFormat;
        private System.Windows.Forms.ComboBox cbDecSeparator;
        private System.Windows.Forms.ComboBox cbDateTime;
        private System.Windows.Forms.Label lblSeparator;
    }
}
