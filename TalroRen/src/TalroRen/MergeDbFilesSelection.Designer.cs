namespace TalroRen
{
    partial class MergeDbFilesSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeDbFilesSelection));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxSelectDatabase = new System.Windows.Forms.GroupBox();
            this.gridMergeFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewMergeFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxSelectDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMergeFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMergeFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxSelectDatabase
            // 
            resources.ApplyResources(this.groupBoxSelectDatabase, "groupBoxSelectDatabase");
            this.groupBoxSelectDatabase.Controls.Add(this.gridMergeFiles);
            this.groupBoxSelectDatabase.Name = "groupBoxSelectDatabase";
            this.groupBoxSelectDatabase.TabStop = false;
            // 
            // gridMergeFiles
            // 
            resources.ApplyResources(this.gridMergeFiles, "gridMergeFiles");
            this.gridMergeFiles.MainView = this.gridViewMergeFiles;
            this.gridMergeFiles.Name = "gridMergeFiles";
            this.gridMergeFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMergeFiles});
            // 
            // gridViewMergeFiles
            // 
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewMergeFiles.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.Empty.BackColor")));
            this.gridViewMergeFiles.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.EvenRow.BackColor")));
            this.gridViewMergeFiles.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.EvenRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterCloseButton.BackColor")));
            this.gridViewMergeFiles.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewMergeFiles.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewMergeFiles.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewMergeFiles.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewMergeFiles.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewMergeFiles.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterPanel.BackColor")));
            this.gridViewMergeFiles.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FilterPanel.ForeColor")));
            this.gridViewMergeFiles.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FixedLine.BackColor")));
            this.gridViewMergeFiles.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FocusedCell.BackColor")));
            this.gridViewMergeFiles.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FocusedCell.ForeColor")));
            this.gridViewMergeFiles.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FocusedRow.BackColor")));
            this.gridViewMergeFiles.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FocusedRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FooterPanel.BackColor")));
            this.gridViewMergeFiles.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FooterPanel.BackColor2")));
            this.gridViewMergeFiles.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FooterPanel.BorderColor")));
            this.gridViewMergeFiles.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.FooterPanel.ForeColor")));
            this.gridViewMergeFiles.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewMergeFiles.Appearance.FooterPanel.GradientMode")));
            this.gridViewMergeFiles.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupButton.BackColor")));
            this.gridViewMergeFiles.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupButton.BorderColor")));
            this.gridViewMergeFiles.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupButton.ForeColor")));
            this.gridViewMergeFiles.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupFooter.BackColor")));
            this.gridViewMergeFiles.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupFooter.BorderColor")));
            this.gridViewMergeFiles.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupFooter.ForeColor")));
            this.gridViewMergeFiles.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupPanel.BackColor")));
            this.gridViewMergeFiles.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupPanel.ForeColor")));
            this.gridViewMergeFiles.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupRow.BackColor")));
            this.gridViewMergeFiles.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupRow.BorderColor")));
            this.gridViewMergeFiles.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewMergeFiles.Appearance.GroupRow.Font")));
            this.gridViewMergeFiles.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.GroupRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewMergeFiles.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HeaderPanel.BackColor")));
            this.gridViewMergeFiles.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HeaderPanel.BackColor2")));
            this.gridViewMergeFiles.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HeaderPanel.BorderColor")));
            this.gridViewMergeFiles.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HeaderPanel.ForeColor")));
            this.gridViewMergeFiles.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewMergeFiles.Appearance.HeaderPanel.GradientMode")));
            this.gridViewMergeFiles.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMergeFiles.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HideSelectionRow.BackColor")));
            this.gridViewMergeFiles.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.HorzLine.BackColor")));
            this.gridViewMergeFiles.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.OddRow.BackColor")));
            this.gridViewMergeFiles.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.OddRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.Preview.BackColor")));
            this.gridViewMergeFiles.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.Preview.ForeColor")));
            this.gridViewMergeFiles.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.Row.BackColor")));
            this.gridViewMergeFiles.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.Row.ForeColor")));
            this.gridViewMergeFiles.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.Row.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.RowSeparator.BackColor")));
            this.gridViewMergeFiles.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.SelectedRow.BackColor")));
            this.gridViewMergeFiles.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.SelectedRow.ForeColor")));
            this.gridViewMergeFiles.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMergeFiles.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMergeFiles.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewMergeFiles.Appearance.VertLine.BackColor")));
            this.gridViewMergeFiles.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewMergeFiles.BestFitMaxRowCount = 25;
            this.gridViewMergeFiles.GridControl = this.gridMergeFiles;
            this.gridViewMergeFiles.Name = "gridViewMergeFiles";
            this.gridViewMergeFiles.OptionsBehavior.Editable = false;
            this.gridViewMergeFiles.OptionsBehavior.ReadOnly = true;
            this.gridViewMergeFiles.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMergeFiles.OptionsCustomization.AllowGroup = false;
            this.gridViewMergeFiles.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMergeFiles.OptionsFind.AllowFindPanel = false;
            this.gridViewMergeFiles.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewMergeFiles.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewMergeFiles.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMergeFiles.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMergeFiles.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewMergeFiles.OptionsPrint.PrintFilterInfo = true;
            this.gridViewMergeFiles.OptionsSelection.MultiSelect = true;
            this.gridViewMergeFiles.OptionsView.ColumnAutoWidth = false;
            this.gridViewMergeFiles.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMergeFiles.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMergeFiles.OptionsView.ShowGroupPanel = false;
            // 
            // MergeDbFilesSelection
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBoxSelectDatabase);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "MergeDbFilesSelectionWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MinimizeBox = false;
            this.Name = "MergeDbFilesSelection";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.MergeDbFilesSelectionWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Export_FormClosed);
            this.Load += new System.EventHandler(this.ExportDatabase_Load);
            this.groupBoxSelectDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMergeFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMergeFiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBoxSelectDatabase;
        private DevExpress.XtraGrid.GridControl gridMergeFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMergeFiles;
    }
}
