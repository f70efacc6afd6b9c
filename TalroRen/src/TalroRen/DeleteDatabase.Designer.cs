namespace TalroRen
{
	partial class DeleteDatabase
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBoxSelectDatabase;
        private DevExpress.XtraGrid.GridControl gridOpenFile;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiles;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteDatabase));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBoxSelectDatabase = new System.Windows.Forms.GroupBox();
            this.gridOpenFile = new DevExpress.XtraGrid.GridControl();
            this.gridViewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxSelectDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBoxSelectDatabase
            // 
            resources.ApplyResources(this.groupBoxSelectDatabase, "groupBoxSelectDatabase");
            this.groupBoxSelectDatabase.Controls.Add(this.gridOpenFile);
            this.groupBoxSelectDatabase.Name = "groupBoxSelectDatabase";
            this.groupBoxSelectDatabase.TabStop = false;
            // 
            // gridOpenFile
            // 
            resources.ApplyResources(this.gridOpenFile, "gridOpenFile");
            this.gridOpenFile.MainView = this.gridViewFiles;
            this.gridOpenFile.Name = "gridOpenFile";
            this.gridOpenFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiles});
            this.gridOpenFile.DoubleClick += new System.EventHandler(this.gridOpenFile_DoubleClick);
            // 
            // gridViewFiles
            // 
            this.gridViewFiles.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewFiles.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Empty.BackColor")));
            this.gridViewFiles.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.EvenRow.BackColor")));
            this.gridViewFiles.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.EvenRow.ForeColor")));
            this.gridViewFiles.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BackColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewFiles.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterPanel.BackColor")));
            this.gridViewFiles.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterPanel.ForeColor")));
            this.gridViewFiles.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FixedLine.BackColor")));
            this.gridViewFiles.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedCell.BackColor")));
            this.gridViewFiles.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedCell.ForeColor")));
            this.gridViewFiles.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedRow.BackColor")));
            this.gridViewFiles.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedRow.ForeColor")));
            this.gridViewFiles.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BackColor")));
            this.gridViewFiles.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BackColor2")));
            this.gridViewFiles.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BorderColor")));
            this.gridViewFiles.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.ForeColor")));
            this.gridViewFiles.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.GradientMode")));
            this.gridViewFiles.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.BackColor")));
            this.gridViewFiles.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.BorderColor")));
            this.gridViewFiles.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.ForeColor")));
            this.gridViewFiles.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.BackColor")));
            this.gridViewFiles.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.BorderColor")));
            this.gridViewFiles.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.ForeColor")));
            this.gridViewFiles.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupPanel.BackColor")));
            this.gridViewFiles.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupPanel.ForeColor")));
            this.gridViewFiles.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.BackColor")));
            this.gridViewFiles.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.BorderColor")));
            this.gridViewFiles.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewFiles.Appearance.GroupRow.Font")));
            this.gridViewFiles.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.ForeColor")));
            this.gridViewFiles.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BackColor")));
            this.gridViewFiles.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BackColor2")));
            this.gridViewFiles.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BorderColor")));
            this.gridViewFiles.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.ForeColor")));
            this.gridViewFiles.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.GradientMode")));
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HideSelectionRow.BackColor")));
            this.gridViewFiles.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewFiles.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HorzLine.BackColor")));
            this.gridViewFiles.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.OddRow.BackColor")));
            this.gridViewFiles.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.OddRow.ForeColor")));
            this.gridViewFiles.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Preview.BackColor")));
            this.gridViewFiles.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Preview.ForeColor")));
            this.gridViewFiles.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Row.BackColor")));
            this.gridViewFiles.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Row.ForeColor")));
            this.gridViewFiles.Appearance.Row.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.Row.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.RowSeparator.BackColor")));
            this.gridViewFiles.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.SelectedRow.BackColor")));
            this.gridViewFiles.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.SelectedRow.ForeColor")));
            this.gridViewFiles.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.VertLine.BackColor")));
            this.gridViewFiles.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewFiles.BestFitMaxRowCount = 25;
            this.gridViewFiles.GridControl = this.gridOpenFile;
            this.gridViewFiles.Name = "gridViewFiles";
            this.gridViewFiles.OptionsBehavior.Editable = false;
            this.gridViewFiles.OptionsBehavior.ReadOnly = true;
            this.gridViewFiles.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFiles.OptionsCustomization.AllowGroup = false;
            this.gridViewFiles.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFiles.OptionsFind.AllowFindPanel = false;
            this.gridViewFiles.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewFiles.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewFiles.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFiles.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFiles.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFiles.OptionsPrint.PrintFilterInfo = true;
            this.gridViewFiles.OptionsSelection.MultiSelect = true;
            this.gridViewFiles.OptionsView.ColumnAutoWidth = false;
            this.gridViewFiles.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFiles.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFiles.OptionsView.ShowGroupPanel = false;
            // 
            // DeleteDatabase
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBoxSelectDatabase);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "DeleteDatabaseWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MinimizeBox = false;
            this.Name = "DeleteDatabase";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.DeleteDatabaseWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Delete_FormClosed);
            this.Load += new System.EventHandler(this.DeleteDatabase_Load);
            this.groupBoxSelectDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
