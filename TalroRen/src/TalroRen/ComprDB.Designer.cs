namespace TalroRen
{
    partial class ComprDB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComprDB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.SplitContain = new System.Windows.Forms.SplitContainer();
            this.gridControlCompr = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ParamGridView = new System.Windows.Forms.DataGridView();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContain)).BeginInit();
            this.SplitContain.Panel1.SuspendLayout();
            this.SplitContain.Panel2.SuspendLayout();
            this.SplitContain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParamGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.SplitContain);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // SplitContain
            // 
            resources.ApplyResources(this.SplitContain, "SplitContain");
            this.SplitContain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContain.Name = "SplitContain";
            this.SplitContain.Panel1.Controls.Add(this.gridControlCompr);
            this.SplitContain.Panel2.Controls.Add(this.btnOk);
            this.SplitContain.Panel2.Controls.Add(this.btnCancel);
            // 
            // gridControlCompr
            // 
            resources.ApplyResources(this.gridControlCompr, "gridControlCompr");
            this.gridControlCompr.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControlCompr.MainView = this.gridViewCompr;
            this.gridControlCompr.Name = "gridControlCompr";
            this.gridControlCompr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompr,
            this.gridView1});
            this.gridControlCompr.DoubleClick += new System.EventHandler(this.gridControlCompr_DoubleClick);
            // 
            // gridViewCompr
            // 
            this.gridViewCompr.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewCompr.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewCompr.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewCompr.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewCompr.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewCompr.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewCompr.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.Empty.BackColor")));
            this.gridViewCompr.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.EvenRow.BackColor")));
            this.gridViewCompr.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.EvenRow.ForeColor")));
            this.gridViewCompr.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterCloseButton.BackColor")));
            this.gridViewCompr.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewCompr.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewCompr.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewCompr.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewCompr.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewCompr.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterPanel.BackColor")));
            this.gridViewCompr.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FilterPanel.ForeColor")));
            this.gridViewCompr.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FixedLine.BackColor")));
            this.gridViewCompr.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FocusedCell.BackColor")));
            this.gridViewCompr.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FocusedCell.ForeColor")));
            this.gridViewCompr.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FocusedRow.BackColor")));
            this.gridViewCompr.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FocusedRow.ForeColor")));
            this.gridViewCompr.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewCompr.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.FocusedRow.Options.UseImage = true;
            this.gridViewCompr.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridViewCompr.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FooterPanel.BackColor")));
            this.gridViewCompr.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FooterPanel.BackColor2")));
            this.gridViewCompr.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FooterPanel.BorderColor")));
            this.gridViewCompr.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.FooterPanel.ForeColor")));
            this.gridViewCompr.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewCompr.Appearance.FooterPanel.GradientMode")));
            this.gridViewCompr.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupButton.BackColor")));
            this.gridViewCompr.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupButton.BorderColor")));
            this.gridViewCompr.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupButton.ForeColor")));
            this.gridViewCompr.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupFooter.BackColor")));
            this.gridViewCompr.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupFooter.BorderColor")));
            this.gridViewCompr.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupFooter.ForeColor")));
            this.gridViewCompr.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupPanel.BackColor")));
            this.gridViewCompr.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupPanel.ForeColor")));
            this.gridViewCompr.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupRow.BackColor")));
            this.gridViewCompr.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupRow.BorderColor")));
            this.gridViewCompr.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewCompr.Appearance.GroupRow.Font")));
            this.gridViewCompr.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.GroupRow.ForeColor")));
            this.gridViewCompr.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewCompr.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HeaderPanel.BackColor")));
            this.gridViewCompr.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HeaderPanel.BackColor2")));
            this.gridViewCompr.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HeaderPanel.BorderColor")));
            this.gridViewCompr.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HeaderPanel.ForeColor")));
            this.gridViewCompr.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewCompr.Appearance.HeaderPanel.GradientMode")));
            this.gridViewCompr.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewCompr.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCompr.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCompr.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.HorzLine.BackColor")));
            this.gridViewCompr.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.OddRow.BackColor")));
            this.gridViewCompr.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.OddRow.ForeColor")));
            this.gridViewCompr.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.Preview.BackColor")));
            this.gridViewCompr.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.Preview.ForeColor")));
            this.gridViewCompr.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.Row.BackColor")));
            this.gridViewCompr.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.Row.ForeColor")));
            this.gridViewCompr.Appearance.Row.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.Row.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.RowSeparator.BackColor")));
            this.gridViewCompr.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.SelectedRow.BackColor")));
            this.gridViewCompr.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.SelectedRow.ForeColor")));
            this.gridViewCompr.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCompr.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCompr.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCompr.Appearance.VertLine.BackColor")));
            this.gridViewCompr.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewCompr.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCompr.GridControl = this.gridControlCompr;
            this.gridViewCompr.Name = "gridViewCompr";
            this.gridViewCompr.OptionsBehavior.Editable = false;
            this.gridViewCompr.OptionsFind.AllowFindPanel = false;
            this.gridViewCompr.OptionsPrint.PrintFilterInfo = true;
            this.gridViewCompr.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCompr.OptionsView.ColumnAutoWidth = false;
            this.gridViewCompr.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCompr.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCompr.OptionsView.ShowGroupPanel = false;
            this.gridViewCompr.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCompr_RowClick);
            this.gridViewCompr.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCompr_FocusedRowChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlCompr;
            this.gridView1.Name = "gridView1";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileExport,
            this.mnuFileImport,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            resources.ApplyResources(this.mnuFile, "mnuFile");
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Name = "mnuFileExport";
            resources.ApplyResources(this.mnuFileExport, "mnuFileExport");
            this.mnuFileExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.Name = "mnuFileImport";
            resources.ApplyResources(this.mnuFileImport, "mnuFileImport");
            this.mnuFileImport.Click += new System.EventHandler(this.mnuFileImport_Click);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            resources.ApplyResources(this.mnuFileExit, "mnuFileExit");
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditAdd,
            this.mnuEditEdit,
            this.mnuEditDelete,
            this.mnuEditCopy});
            this.mnuEdit.Name = "mnuEdit";
            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            // 
            // mnuEditAdd
            // 
            this.mnuEditAdd.Name = "mnuEditAdd";
            resources.ApplyResources(this.mnuEditAdd, "mnuEditAdd");
            this.mnuEditAdd.Click += new System.EventHandler(this.mnuEditAdd_Click);
            // 
            // mnuEditEdit
            // 
            this.mnuEditEdit.Name = "mnuEditEdit";
            resources.ApplyResources(this.mnuEditEdit, "mnuEditEdit");
            this.mnuEditEdit.Click += new System.EventHandler(this.mnuEditEdit_Click);
            // 
            // mnuEditDelete
            // 
            this.mnuEditDelete.Name = "mnuEditDelete";
            resources.ApplyResources(this.mnuEditDelete, "mnuEditDelete");
            this.mnuEditDelete.Click += new System.EventHandler(this.mnuEditDelete_Click);
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Name = "mnuEditCopy";
            resources.ApplyResources(this.mnuEditCopy, "mnuEditCopy");
            this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbCopy});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbAdd, "tsbAdd");
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbEdit, "tsbEdit");
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbDelete, "tsbDelete");
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbCopy
            // 
            this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbCopy, "tsbCopy");
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.FloatSize = new System.Drawing.Size(336, 258);
            this.dockPanel1.ID = new System.Guid("91618a6d-42f9-4f21-a67a-2c25d66338c8");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(271, 200);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.ParamGridView);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // ParamGridView
            // 
            this.ParamGridView.AllowUserToAddRows = false;
            this.ParamGridView.AllowUserToDeleteRows = false;
            this.ParamGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.NullValue = null;
            this.ParamGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ParamGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ParamGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ParamGridView.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ParamGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ParamGridView.ColumnHeadersVisible = false;
            resources.ApplyResources(this.ParamGridView, "ParamGridView");
            this.ParamGridView.Name = "ParamGridView";
            this.ParamGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ComprDB
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.dockPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ComprDBWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ComprDB";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ComprDBWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComprDB_FormClosed);
            this.Load += new System.EventHandler(this.ComprDB_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.SplitContain.Panel1.ResumeLayout(false);
            this.SplitContain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContain)).EndInit();
            this.SplitContain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParamGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.DataGridView ParamGridView;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExport;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImport;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuEditAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuEditEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuEditDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuEditCopy;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.SplitContainer SplitContain;
        private DevExpress.XtraGrid.GridControl gridControlCompr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
