using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using BasicDll.Model;
using TalroRen.Properties;

namespace TalroRen
{
    public partial class ConfigCAACompressor : RestorableForm
    {
        /// <summary>
        /// Designer layout for three compressor tabs; handlers are wired here, so renamed methods
        /// must match.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigCAACompressor));
            this.gridControlType1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewType1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.oMAnalysisDataSet = new TalroRen.Reports.OMAnalysisDataSet();
            this.btnDeleteType1 = new System.Windows.Forms.Button();
            this.btnEditType1 = new System.Windows.Forms.Button();
            this.btnAddType1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabTypeOfCompressor = new System.Windows.Forms.TabControl();
            this.tabType1 = new System.Windows.Forms.TabPage();
            this.grpCommonType1 = new System.Windows.Forms.GroupBox();
            this.cbPressUnitType1 = new System.Windows.Forms.ComboBox();
            this.nudType1Press = new System.Windows.Forms.NumericUpDown();
            this.txtType1Name = new System.Windows.Forms.TextBox();
            this.txtType1Manufact = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtType1ManufactDescr = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.grpValuesType1 = new System.Windows.Forms.GroupBox();
            this.cbType1OnePhase = new System.Windows.Forms.CheckBox();
            this.lblConsumptionType1 = new System.Windows.Forms.Label();
            this.cbConsumptionType1 = new System.Windows.Forms.ComboBox();
            this.lblType1FlowChannel = new System.Windows.Forms.Label();
            this.cbType1Flow = new System.Windows.Forms.ComboBox();
            this.cbType1Pwr = new System.Windows.Forms.ComboBox();
            this.lblType1CurrentChannel = new System.Windows.Forms.Label();
            this.grpDataType1 = new System.Windows.Forms.GroupBox();
            this.cbFlowUnitType1 = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.btnRejectType1 = new System.Windows.Forms.Button();
            this.btnLimitValuesComprType1 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.btnAcceptType1 = new System.Windows.Forms.Button();
            this.nudType1EnergyStop = new System.Windows.Forms.NumericUpDown();
            this.nudType1EnergyFull = new System.Windows.Forms.NumericUpDown();
            this.nudType1CurrentStop = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudType1CurrentFull = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudType1ComprFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType1CosPhiStop = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudType1CosPhiEmpty = new System.Windows.Forms.NumericUpDown();
            this.nudType1CosPhiFull = new System.Windows.Forms.NumericUpDown();
            this.nudType1ComprPwr = new System.Windows.Forms.NumericUpDown();
            this.rbKwType1 = new System.Windows.Forms.RadioButton();
            this.rbAType1 = new System.Windows.Forms.RadioButton();
            this.lblType1ComprPwrUnit = new System.Windows.Forms.Label();
            this.tabType2 = new System.Windows.Forms.TabPage();
            this.btnDeleteType2 = new System.Windows.Forms.Button();
            this.btnEditType2 = new System.Windows.Forms.Button();
            this.btnAddType2 = new System.Windows.Forms.Button();
            this.gridControlType2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewType2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpCommonType2 = new System.Windows.Forms.GroupBox();
            this.cbPressUnitType2 = new System.Windows.Forms.ComboBox();
            this.nudType2Press = new System.Windows.Forms.NumericUpDown();
            this.txtType2Name = new System.Windows.Forms.TextBox();
            this.txtType2Manufact = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtType2ManufactDescr = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.grpValuesType2 = new System.Windows.Forms.GroupBox();
            this.cbType2OnePhase = new System.Windows.Forms.CheckBox();
            this.lblConsumptionType2 = new System.Windows.Forms.Label();
            this.cbConsumptionType2 = new System.Windows.Forms.ComboBox();
            this.lblType2FlowChannel = new System.Windows.Forms.Label();
            this.cbType2Flow = new System.Windows.Forms.ComboBox();
            this.cbType2Pwr = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.grpDataType2 = new System.Windows.Forms.GroupBox();
            this.cbFlowUnitType2 = new System.Windows.Forms.ComboBox();
            this.nudType2CurrentFull = new System.Windows.Forms.NumericUpDown();
            this.btnLimitValuesComprType2 = new System.Windows.Forms.Button();
            this.btnAcceptType2 = new System.Windows.Forms.Button();
            this.btnRejectType2 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.nudType2EnergyFull = new System.Windows.Forms.NumericUpDown();
            this.lblType2CurrentChannel = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.nudType2ComprFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType2CosPhiStop = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.nudType2CosPhiFull = new System.Windows.Forms.NumericUpDown();
            this.nudType2ComprPwr = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.rbKwType2 = new System.Windows.Forms.RadioButton();
            this.label53 = new System.Windows.Forms.Label();
            this.rbAType2 = new System.Windows.Forms.RadioButton();
            this.lblType2ComprPwrUnit = new System.Windows.Forms.Label();
            this.tabType3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbType3OnePhase = new System.Windows.Forms.CheckBox();
            this.lblConsumption = new System.Windows.Forms.Label();
            this.cbConsumptionType3 = new System.Windows.Forms.ComboBox();
            this.lblType3FlowChannel = new System.Windows.Forms.Label();
            this.cbType3Flow = new System.Windows.Forms.ComboBox();
            this.cbType3Pwr = new System.Windows.Forms.ComboBox();
            this.lblType3CurrentChannel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCharacteristics = new System.Windows.Forms.TabPage();
            this.rbKwType3Charac = new System.Windows.Forms.RadioButton();
            this.rbAType3Charac = new System.Windows.Forms.RadioButton();
            this.btnAcceptType3Charac = new System.Windows.Forms.Button();
            this.grpType3Charac = new System.Windows.Forms.GroupBox();
            this.cbFlowUnitType3 = new System.Windows.Forms.ComboBox();
            this.nudType3MaxCurrent = new System.Windows.Forms.NumericUpDown();
            this.nudType3P2Current = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Current = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinCurrent = new System.Windows.Forms.NumericUpDown();
            this.nudType3MaxEnergy = new System.Windows.Forms.NumericUpDown();
            this.nudType3P2Energy = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Energy = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinEnergy = new System.Windows.Forms.NumericUpDown();
            this.nudType3MaxFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Flow = new System.Windows.Forms.NumericUpDown();
            this.nudType3P2Flow = new System.Windows.Forms.NumericUpDown();
            this.lblType3CharacFlow = new System.Windows.Forms.Label();
            this.lblType3P1 = new System.Windows.Forms.Label();
            this.lblType3Max = new System.Windows.Forms.Label();
            this.lblType3Min = new System.Windows.Forms.Label();
            this.lblType3P2 = new System.Windows.Forms.Label();
            this.lblType3CharacEnergy = new System.Windows.Forms.Label();
            this.lblType3CharacCurrent = new System.Windows.Forms.Label();
            this.btnRejectType3Charac = new System.Windows.Forms.Button();
            this.tabPageLimitValues = new System.Windows.Forms.TabPage();
            this.nudType3ComprPwrLimitValues = new System.Windows.Forms.NumericUpDown();
            this.lblType3LimitValuesComprPwrUnit = new System.Windows.Forms.Label();
            this.lblType3LimitValuesComprPwr = new System.Windows.Forms.Label();
            this.nudType3EnergyStop = new System.Windows.Forms.NumericUpDown();
            this.nudType3EnergyFull = new System.Windows.Forms.NumericUpDown();
            this.nudType3CurrentStop = new System.Windows.Forms.NumericUpDown();
            this.nudType3CurrentFull = new System.Windows.Forms.NumericUpDown();
            this.nudType3CosPhiStop = new System.Windows.Forms.NumericUpDown();
            this.nudType3CosPhiEmpty = new System.Windows.Forms.NumericUpDown();
            this.nudType3CosPhiFull = new System.Windows.Forms.NumericUpDown();
            this.rbKwType3LimitValues = new System.Windows.Forms.RadioButton();
            this.rbAType3LimitValues = new System.Windows.Forms.RadioButton();
            this.lblType3LimitValuesCurrent = new System.Windows.Forms.Label();
            this.lblType3LimitValuesCosPhi = new System.Windows.Forms.Label();
            this.lblType3LimitValuesEnergy = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblType3Stop = new System.Windows.Forms.Label();
            this.lblType3Empty = new System.Windows.Forms.Label();
            this.lblType3Full = new System.Windows.Forms.Label();
            this.btnAcceptType3LimitValues = new System.Windows.Forms.Button();
            this.btnRejectType3LimitValues = new System.Windows.Forms.Button();
            this.btnLimitValuesComprType3 = new System.Windows.Forms.Button();
            this.btnDeleteType3 = new System.Windows.Forms.Button();
            this.btnEditType3 = new System.Windows.Forms.Button();
            this.btnAddType3 = new System.Windows.Forms.Button();
            this.gridControlType3 = new DevExpress.XtraGrid.GridControl();
            this.gridViewType3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpCommonType3 = new System.Windows.Forms.GroupBox();
            this.cbPressUnitType3 = new System.Windows.Forms.ComboBox();
            this.nudType3Press = new System.Windows.Forms.NumericUpDown();
            this.txtType3ManufactDescr = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtType3Name = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtType3Manufact = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.Compressor = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.gridControlType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMAnalysisDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabTypeOfCompressor.SuspendLayout();
            this.tabType1.SuspendLayout();
            this.grpCommonType1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1Press)).BeginInit();
            this.grpValuesType1.SuspendLayout();
            this.grpDataType1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprPwr)).BeginInit();
            this.tabType2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.grpCommonType2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2Press)).BeginInit();
            this.grpValuesType2.SuspendLayout();
            this.grpDataType2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CurrentFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2EnergyFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2ComprFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CosPhiStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CosPhiFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2ComprPwr)).BeginInit();
            this.tabType3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCharacteristics.SuspendLayout();
            this.grpType3Charac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Energy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Energy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Flow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Flow)).BeginInit();
            this.tabPageLimitValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprPwrLimitValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3EnergyStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3EnergyFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CurrentStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CurrentFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.grpCommonType3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3Press)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlType1
            // 
            resources.ApplyResources(this.gridControlType1, "gridControlType1");
            this.gridControlType1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControlType1.MainView = this.gridViewType1;
            this.gridControlType1.Name = "gridControlType1";
            this.gridControlType1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewType1});
            // 
            // gridViewType1
            // 
            this.gridViewType1.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewType1.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewType1.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewType1.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewType1.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewType1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewType1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewType1.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewType1.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewType1.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewType1.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewType1.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType1.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewType1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewType1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewType1.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.Empty.BackColor")));
            this.gridViewType1.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewType1.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.EvenRow.BackColor")));
            this.gridViewType1.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.EvenRow.ForeColor")));
            this.gridViewType1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterCloseButton.BackColor")));
            this.gridViewType1.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewType1.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewType1.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewType1.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType1.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewType1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewType1.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterPanel.BackColor")));
            this.gridViewType1.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FilterPanel.ForeColor")));
            this.gridViewType1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewType1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FixedLine.BackColor")));
            this.gridViewType1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FocusedCell.BackColor")));
            this.gridViewType1.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FocusedCell.ForeColor")));
            this.gridViewType1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewType1.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FocusedRow.BackColor")));
            this.gridViewType1.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FocusedRow.ForeColor")));
            this.gridViewType1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FooterPanel.BackColor")));
            this.gridViewType1.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FooterPanel.BackColor2")));
            this.gridViewType1.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FooterPanel.BorderColor")));
            this.gridViewType1.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.FooterPanel.ForeColor")));
            this.gridViewType1.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType1.Appearance.FooterPanel.GradientMode")));
            this.gridViewType1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewType1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewType1.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupButton.BackColor")));
            this.gridViewType1.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupButton.BorderColor")));
            this.gridViewType1.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupButton.ForeColor")));
            this.gridViewType1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewType1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewType1.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupFooter.BackColor")));
            this.gridViewType1.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupFooter.BorderColor")));
            this.gridViewType1.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupFooter.ForeColor")));
            this.gridViewType1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewType1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewType1.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupPanel.BackColor")));
            this.gridViewType1.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupPanel.ForeColor")));
            this.gridViewType1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewType1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewType1.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupRow.BackColor")));
            this.gridViewType1.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupRow.BorderColor")));
            this.gridViewType1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewType1.Appearance.GroupRow.Font")));
            this.gridViewType1.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.GroupRow.ForeColor")));
            this.gridViewType1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewType1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HeaderPanel.BackColor")));
            this.gridViewType1.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HeaderPanel.BackColor2")));
            this.gridViewType1.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HeaderPanel.BorderColor")));
            this.gridViewType1.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HeaderPanel.ForeColor")));
            this.gridViewType1.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType1.Appearance.HeaderPanel.GradientMode")));
            this.gridViewType1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewType1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewType1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewType1.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HideSelectionRow.BackColor")));
            this.gridViewType1.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewType1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.HorzLine.BackColor")));
            this.gridViewType1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewType1.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.OddRow.BackColor")));
            this.gridViewType1.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.OddRow.ForeColor")));
            this.gridViewType1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.Preview.BackColor")));
            this.gridViewType1.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.Preview.ForeColor")));
            this.gridViewType1.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewType1.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewType1.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.Row.BackColor")));
            this.gridViewType1.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.Row.ForeColor")));
            this.gridViewType1.Appearance.Row.Options.UseBackColor = true;
            this.gridViewType1.Appearance.Row.Options.UseForeColor = true;
            this.gridViewType1.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.RowSeparator.BackColor")));
            this.gridViewType1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewType1.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.SelectedRow.BackColor")));
            this.gridViewType1.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.SelectedRow.ForeColor")));
            this.gridViewType1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewType1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewType1.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType1.Appearance.VertLine.BackColor")));
            this.gridViewType1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewType1.BestFitMaxRowCount = 25;
            this.gridViewType1.ColumnPanelRowHeight = 25;
            this.gridViewType1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewType1.GridControl = this.gridControlType1;
            this.gridViewType1.Name = "gridViewType1";
            this.gridViewType1.OptionsBehavior.Editable = false;
            this.gridViewType1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewType1.OptionsBehavior.ReadOnly = true;
            this.gridViewType1.OptionsPrint.PrintFilterInfo = true;
            this.gridViewType1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewType1.OptionsView.ColumnAutoWidth = false;
            this.gridViewType1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewType1.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewType1.OptionsView.ShowGroupPanel = false;
            this.gridViewType1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewType1_FocusedRowChanged);
            // 
            // oMAnalysisDataSet
            // 
            this.oMAnalysisDataSet.DataSetName = "OMAnalysisDataSet";
            this.oMAnalysisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnDeleteType1
            // 
            resources.ApplyResources(this.btnDeleteType1, "btnDeleteType1");
            this.btnDeleteType1.Name = "btnDeleteType1";
            this.btnDeleteType1.UseVisualStyleBackColor = true;
            this.btnDeleteType1.Click += new System.EventHandler(this.btnDeleteType1_Click);
            // 
            // btnEditType1
            // 
            this.btnEditType1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnEditType1, "btnEditType1");
            this.btnEditType1.Name = "btnEditType1";
            this.btnEditType1.UseVisualStyleBackColor = true;
            this.btnEditType1.Click += new System.EventHandler(this.btnEditType1_Click);
            // 
            // btnAddType1
            // 
            this.btnAddType1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnAddType1, "btnAddType1");
            this.btnAddType1.Name = "btnAddType1";
            this.btnAddType1.UseVisualStyleBackColor = true;
            this.btnAddType1.Click += new System.EventHandler(this.btnAddType1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabTypeOfCompressor);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tabTypeOfCompressor
            // 
            this.tabTypeOfCompressor.Controls.Add(this.tabType1);
            this.tabTypeOfCompressor.Controls.Add(this.tabType2);
            this.tabTypeOfCompressor.Controls.Add(this.tabType3);
            resources.ApplyResources(this.tabTypeOfCompressor, "tabTypeOfCompressor");
            this.tabTypeOfCompressor.Name = "tabTypeOfCompressor";
            this.tabTypeOfCompressor.SelectedIndex = 0;
            // 
            // tabType1
            // 
            this.tabType1.Controls.Add(this.btnDeleteType1);
            this.tabType1.Controls.Add(this.btnEditType1);
            this.tabType1.Controls.Add(this.btnAddType1);
            this.tabType1.Controls.Add(this.gridControlType1);
            this.tabType1.Controls.Add(this.grpCommonType1);
            this.tabType1.Controls.Add(this.grpValuesType1);
            this.tabType1.Controls.Add(this.grpDataType1);
            resources.ApplyResources(this.tabType1, "tabType1");
            this.tabType1.Name = "tabType1";
            this.tabType1.UseVisualStyleBackColor = true;
            // 
            // grpCommonType1
            // 
            this.grpCommonType1.Controls.Add(this.cbPressUnitType1);
            this.grpCommonType1.Controls.Add(this.nudType1Press);
            this.grpCommonType1.Controls.Add(this.txtType1Name);
            this.grpCommonType1.Controls.Add(this.txtType1Manufact);
            this.grpCommonType1.Controls.Add(this.label27);
            this.grpCommonType1.Controls.Add(this.label4);
            this.grpCommonType1.Controls.Add(this.txtType1ManufactDescr);
            this.grpCommonType1.Controls.Add(this.label28);
            this.grpCommonType1.Controls.Add(this.label29);
            resources.ApplyResources(this.grpCommonType1, "grpCommonType1");
            this.grpCommonType1.Name = "grpCommonType1";
            this.grpCommonType1.TabStop = false;
            // 
            // cbPressUnitType1
            // 
            this.cbPressUnitType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPressUnitType1.FormattingEnabled = true;
            resources.ApplyResources(this.cbPressUnitType1, "cbPressUnitType1");
            this.cbPressUnitType1.Name = "cbPressUnitType1";
            this.cbPressUnitType1.Sorted = true;
            this.cbPressUnitType1.DropDown += new System.EventHandler(this.cbPressUnitType1_DropDown);
            this.cbPressUnitType1.SelectedIndexChanged += new System.EventHandler(this.cbPressUnitType1_SelectedIndexChanged);
            // 
            // nudType1Press
            // 
            this.nudType1Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1Press, "nudType1Press");
            this.nudType1Press.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.nudType1Press.Name = "nudType1Press";
            // 
            // txtType1Name
            // 
            resources.ApplyResources(this.txtType1Name, "txtType1Name");
            this.txtType1Name.Name = "txtType1Name";
            // 
            // txtType1Manufact
            // 
            resources.ApplyResources(this.txtType1Manufact, "txtType1Manufact");
            this.txtType1Manufact.Name = "txtType1Manufact";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtType1ManufactDescr
            // 
            resources.ApplyResources(this.txtType1ManufactDescr, "txtType1ManufactDescr");
            this.txtType1ManufactDescr.Name = "txtType1ManufactDescr";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // grpValuesType1
            // 
            this.grpValuesType1.Controls.Add(this.cbType1OnePhase);
            this.grpValuesType1.Controls.Add(this.lblConsumptionType1);
            this.grpValuesType1.Controls.Add(this.cbConsumptionType1);
            this.grpValuesType1.Controls.Add(this.lblType1FlowChannel);
            this.grpValuesType1.Controls.Add(this.cbType1Flow);
            this.grpValuesType1.Controls.Add(this.cbType1Pwr);
            this.grpValuesType1.Controls.Add(this.lblType1CurrentChannel);
            resources.ApplyResources(this.grpValuesType1, "grpValuesType1");
            this.grpValuesType1.Name = "grpValuesType1";
            this.grpValuesType1.TabStop = false;
            // 
            // cbType1OnePhase
            // 
            resources.ApplyResources(this.cbType1OnePhase, "cbType1OnePhase");
            this.cbType1OnePhase.Name = "cbType1OnePhase";
            this.cbType1OnePhase.UseVisualStyleBackColor = true;
            // 
            // lblConsumptionType1
            // 
            resources.ApplyResources(this.lblConsumptionType1, "lblConsumptionType1");
            this.lblConsumptionType1.Name = "lblConsumptionType1";
            // 
            // cbConsumptionType1
            // 
            this.cbConsumptionType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsumptionType1.FormattingEnabled = true;
            resources.ApplyResources(this.cbConsumptionType1, "cbConsumptionType1");
            this.cbConsumptionType1.Name = "cbConsumptionType1";
            // 
            // lblType1FlowChannel
            // 
            resources.ApplyResources(this.lblType1FlowChannel, "lblType1FlowChannel");
            this.lblType1FlowChannel.Name = "lblType1FlowChannel";
            // 
            // cbType1Flow
            // 
            this.cbType1Flow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType1Flow.FormattingEnabled = true;
            resources.ApplyResources(this.cbType1Flow, "cbType1Flow");
            this.cbType1Flow.Name = "cbType1Flow";
            // 
            // cbType1Pwr
            // 
            this.cbType1Pwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType1Pwr.FormattingEnabled = true;
            resources.ApplyResources(this.cbType1Pwr, "cbType1Pwr");
            this.cbType1Pwr.Name = "cbType1Pwr";
            // 
            // lblType1CurrentChannel
            // 
            resources.ApplyResources(this.lblType1CurrentChannel, "lblType1CurrentChannel");
            this.lblType1CurrentChannel.Name = "lblType1CurrentChannel";
            // 
            // grpDataType1
            // 
            this.grpDataType1.Controls.Add(this.cbFlowUnitType1);
            this.grpDataType1.Controls.Add(this.label83);
            this.grpDataType1.Controls.Add(this.btnRejectType1);
            this.grpDataType1.Controls.Add(this.btnLimitValuesComprType1);
            this.grpDataType1.Controls.Add(this.label31);
            this.grpDataType1.Controls.Add(this.btnAcceptType1);
            this.grpDataType1.Controls.Add(this.nudType1EnergyStop);
            this.grpDataType1.Controls.Add(this.nudType1EnergyFull);
            this.grpDataType1.Controls.Add(this.nudType1CurrentStop);
            this.grpDataType1.Controls.Add(this.label7);
            this.grpDataType1.Controls.Add(this.label17);
            this.grpDataType1.Controls.Add(this.nudType1CurrentFull);
            this.grpDataType1.Controls.Add(this.label16);
            this.grpDataType1.Controls.Add(this.nudType1ComprFlow);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiStop);
            this.grpDataType1.Controls.Add(this.label15);
            this.grpDataType1.Controls.Add(this.label14);
            this.grpDataType1.Controls.Add(this.label5);
            this.grpDataType1.Controls.Add(this.label6);
            this.grpDataType1.Controls.Add(this.label9);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiEmpty);
            this.grpDataType1.Controls.Add(this.nudType1CosPhiFull);
            this.grpDataType1.Controls.Add(this.nudType1ComprPwr);
            this.grpDataType1.Controls.Add(this.rbKwType1);
            this.grpDataType1.Controls.Add(this.rbAType1);
            this.grpDataType1.Controls.Add(this.lblType1ComprPwrUnit);
            resources.ApplyResources(this.grpDataType1, "grpDataType1");
            this.grpDataType1.Name = "grpDataType1";
            this.grpDataType1.TabStop = false;
            // 
            // cbFlowUnitType1
            // 
            this.cbFlowUnitType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlowUnitType1.FormattingEnabled = true;
            resources.ApplyResources(this.cbFlowUnitType1, "cbFlowUnitType1");
            this.cbFlowUnitType1.Name = "cbFlowUnitType1";
            this.cbFlowUnitType1.DropDown += new System.EventHandler(this.cbFlowUnitType1_DropDown);
            this.cbFlowUnitType1.SelectedIndexChanged += new System.EventHandler(this.cbFlowUnitType1_SelectedIndexChanged);
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // btnRejectType1
            // 
            resources.ApplyResources(this.btnRejectType1, "btnRejectType1");
            this.btnRejectType1.Name = "btnRejectType1";
            this.btnRejectType1.UseVisualStyleBackColor = true;
            this.btnRejectType1.Click += new System.EventHandler(this.btnRejectType1_Click);
            // 
            // btnLimitValuesComprType1
            // 
            resources.ApplyResources(this.btnLimitValuesComprType1, "btnLimitValuesComprType1");
            this.btnLimitValuesComprType1.Name = "btnLimitValuesComprType1";
            this.btnLimitValuesComprType1.UseVisualStyleBackColor = true;
            this.btnLimitValuesComprType1.Click += new System.EventHandler(this.btnLimitValuesComprType1_Click);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // btnAcceptType1
            // 
            resources.ApplyResources(this.btnAcceptType1, "btnAcceptType1");
            this.btnAcceptType1.Name = "btnAcceptType1";
            this.btnAcceptType1.UseVisualStyleBackColor = true;
            this.btnAcceptType1.Click += new System.EventHandler(this.btnAcceptType1_Click);
            // 
            // nudType1EnergyStop
            // 
            this.nudType1EnergyStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1EnergyStop, "nudType1EnergyStop");
            this.nudType1EnergyStop.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType1EnergyStop.Name = "nudType1EnergyStop";
            this.nudType1EnergyStop.ValueChanged += new System.EventHandler(this.nudType1EnergyStop_ValueChanged);
            // 
            // nudType1EnergyFull
            // 
            this.nudType1EnergyFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1EnergyFull, "nudType1EnergyFull");
            this.nudType1EnergyFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType1EnergyFull.Name = "nudType1EnergyFull";
            this.nudType1EnergyFull.ValueChanged += new System.EventHandler(this.nudType1EnergyFull_ValueChanged);
            // 
            // nudType1CurrentStop
            // 
            this.nudType1CurrentStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CurrentStop, "nudType1CurrentStop");
            this.nudType1CurrentStop.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType1CurrentStop.Name = "nudType1CurrentStop";
            this.nudType1CurrentStop.ValueChanged += new System.EventHandler(this.nudType1CurrentStop_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // nudType1CurrentFull
            // 
            this.nudType1CurrentFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CurrentFull, "nudType1CurrentFull");
            this.nudType1CurrentFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType1CurrentFull.Name = "nudType1CurrentFull";
            this.nudType1CurrentFull.ValueChanged += new System.EventHandler(this.nudType1CurrentFull_ValueChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // nudType1ComprFlow
            // 
            this.nudType1ComprFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1ComprFlow, "nudType1ComprFlow");
            this.nudType1ComprFlow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType1ComprFlow.Name = "nudType1ComprFlow";
            // 
            // nudType1CosPhiStop
            // 
            this.nudType1CosPhiStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1CosPhiStop, "nudType1CosPhiStop");
            this.nudType1CosPhiStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudType1CosPhiStop.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType1CosPhiStop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType1CosPhiStop.Name = "nudType1CosPhiStop";
            this.nudType1CosPhiStop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType1CosPhiStop.ValueChanged += new System.EventHandler(this.nudType1CosPhiStop_ValueChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // nudType1CosPhiEmpty
            // 
            this.nudType1CosPhiEmpty.DecimalPlaces = 2;
            this.nudType1CosPhiEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType1CosPhiEmpty, "nudType1CosPhiEmpty");
            this.nudType1CosPhiEmpty.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType1CosPhiEmpty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType1CosPhiEmpty.Name = "nudType1CosPhiEmpty";
            this.nudType1CosPhiEmpty.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudType1CosPhiEmpty.ValueChanged += new System.EventHandler(this.nudType1CosPhiEmpty_ValueChanged);
            // 
            // nudType1CosPhiFull
            // 
            this.nudType1CosPhiFull.DecimalPlaces = 2;
            this.nudType1CosPhiFull.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType1CosPhiFull, "nudType1CosPhiFull");
            this.nudType1CosPhiFull.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType1CosPhiFull.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType1CosPhiFull.Name = "nudType1CosPhiFull";
            this.nudType1CosPhiFull.Value = new decimal(new int[] {
            86,
            0,
            0,
            131072});
            this.nudType1CosPhiFull.ValueChanged += new System.EventHandler(this.nudType1CosPhiFull_ValueChanged);
            // 
            // nudType1ComprPwr
            // 
            this.nudType1ComprPwr.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType1ComprPwr, "nudType1ComprPwr");
            this.nudType1ComprPwr.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType1ComprPwr.Name = "nudType1ComprPwr";
            this.nudType1ComprPwr.ValueChanged += new System.EventHandler(this.nudType1ComprPwr_ValueChanged);
            // 
            // rbKwType1
            // 
            resources.ApplyResources(this.rbKwType1, "rbKwType1");
            this.rbKwType1.Name = "rbKwType1";
            this.rbKwType1.UseVisualStyleBackColor = true;
            this.rbKwType1.CheckedChanged += new System.EventHandler(this.rbKwType1_CheckedChanged);
            // 
            // rbAType1
            // 
            resources.ApplyResources(this.rbAType1, "rbAType1");
            this.rbAType1.Checked = true;
            this.rbAType1.Name = "rbAType1";
            this.rbAType1.TabStop = true;
            this.rbAType1.UseVisualStyleBackColor = true;
            this.rbAType1.CheckedChanged += new System.EventHandler(this.rbAType1_CheckedChanged);
            // 
            // lblType1ComprPwrUnit
            // 
            resources.ApplyResources(this.lblType1ComprPwrUnit, "lblType1ComprPwrUnit");
            this.lblType1ComprPwrUnit.Name = "lblType1ComprPwrUnit";
            // 
            // tabType2
            // 
            this.tabType2.Controls.Add(this.btnDeleteType2);
            this.tabType2.Controls.Add(this.btnEditType2);
            this.tabType2.Controls.Add(this.btnAddType2);
            this.tabType2.Controls.Add(this.gridControlType2);
            this.tabType2.Controls.Add(this.grpCommonType2);
            this.tabType2.Controls.Add(this.grpValuesType2);
            this.tabType2.Controls.Add(this.grpDataType2);
            resources.ApplyResources(this.tabType2, "tabType2");
            this.tabType2.Name = "tabType2";
            this.tabType2.UseVisualStyleBackColor = true;
            // 
            // btnDeleteType2
            // 
            resources.ApplyResources(this.btnDeleteType2, "btnDeleteType2");
            this.btnDeleteType2.Name = "btnDeleteType2";
            this.btnDeleteType2.UseVisualStyleBackColor = true;
            this.btnDeleteType2.Click += new System.EventHandler(this.btnDeleteType2_Click);
            // 
            // btnEditType2
            // 
            resources.ApplyResources(this.btnEditType2, "btnEditType2");
            this.btnEditType2.Name = "btnEditType2";
            this.btnEditType2.UseVisualStyleBackColor = true;
            this.btnEditType2.Click += new System.EventHandler(this.btnEditType2_Click);
            // 
            // btnAddType2
            // 
            this.btnAddType2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnAddType2, "btnAddType2");
            this.btnAddType2.Name = "btnAddType2";
            this.btnAddType2.UseVisualStyleBackColor = true;
            this.btnAddType2.Click += new System.EventHandler(this.btnAddType2_Click);
            // 
            // gridControlType2
            // 
            resources.ApplyResources(this.gridControlType2, "gridControlType2");
            this.gridControlType2.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControlType2.MainView = this.gridViewType2;
            this.gridControlType2.Name = "gridControlType2";
            this.gridControlType2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3});
            this.gridControlType2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewType2});
            // 
            // gridViewType2
            // 
            this.gridViewType2.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewType2.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewType2.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewType2.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewType2.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewType2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewType2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewType2.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewType2.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewType2.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewType2.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewType2.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType2.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewType2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewType2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewType2.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.Empty.BackColor")));
            this.gridViewType2.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewType2.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.EvenRow.BackColor")));
            this.gridViewType2.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.EvenRow.ForeColor")));
            this.gridViewType2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterCloseButton.BackColor")));
            this.gridViewType2.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewType2.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewType2.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewType2.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType2.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewType2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewType2.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterPanel.BackColor")));
            this.gridViewType2.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FilterPanel.ForeColor")));
            this.gridViewType2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewType2.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FixedLine.BackColor")));
            this.gridViewType2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FocusedCell.BackColor")));
            this.gridViewType2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FocusedCell.ForeColor")));
            this.gridViewType2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewType2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FocusedRow.BackColor")));
            this.gridViewType2.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FocusedRow.ForeColor")));
            this.gridViewType2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FooterPanel.BackColor")));
            this.gridViewType2.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FooterPanel.BackColor2")));
            this.gridViewType2.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FooterPanel.BorderColor")));
            this.gridViewType2.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.FooterPanel.ForeColor")));
            this.gridViewType2.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType2.Appearance.FooterPanel.GradientMode")));
            this.gridViewType2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewType2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewType2.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupButton.BackColor")));
            this.gridViewType2.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupButton.BorderColor")));
            this.gridViewType2.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupButton.ForeColor")));
            this.gridViewType2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewType2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewType2.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupFooter.BackColor")));
            this.gridViewType2.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupFooter.BorderColor")));
            this.gridViewType2.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupFooter.ForeColor")));
            this.gridViewType2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewType2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewType2.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupPanel.BackColor")));
            this.gridViewType2.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupPanel.ForeColor")));
            this.gridViewType2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewType2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewType2.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupRow.BackColor")));
            this.gridViewType2.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupRow.BorderColor")));
            this.gridViewType2.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.GroupRow.ForeColor")));
            this.gridViewType2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HeaderPanel.BackColor")));
            this.gridViewType2.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HeaderPanel.BackColor2")));
            this.gridViewType2.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HeaderPanel.BorderColor")));
            this.gridViewType2.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HeaderPanel.ForeColor")));
            this.gridViewType2.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType2.Appearance.HeaderPanel.GradientMode")));
            this.gridViewType2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewType2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewType2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewType2.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HideSelectionRow.BackColor")));
            this.gridViewType2.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewType2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.HorzLine.BackColor")));
            this.gridViewType2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewType2.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.OddRow.BackColor")));
            this.gridViewType2.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.OddRow.ForeColor")));
            this.gridViewType2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.Preview.BackColor")));
            this.gridViewType2.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.Preview.ForeColor")));
            this.gridViewType2.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewType2.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewType2.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.Row.BackColor")));
            this.gridViewType2.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.Row.ForeColor")));
            this.gridViewType2.Appearance.Row.Options.UseBackColor = true;
            this.gridViewType2.Appearance.Row.Options.UseForeColor = true;
            this.gridViewType2.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.RowSeparator.BackColor")));
            this.gridViewType2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewType2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.SelectedRow.BackColor")));
            this.gridViewType2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.SelectedRow.ForeColor")));
            this.gridViewType2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewType2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewType2.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType2.Appearance.VertLine.BackColor")));
            this.gridViewType2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewType2.BestFitMaxRowCount = 25;
            this.gridViewType2.ColumnPanelRowHeight = 25;
            this.gridViewType2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewType2.GridControl = this.gridControlType2;
            this.gridViewType2.Name = "gridViewType2";
            this.gridViewType2.OptionsBehavior.Editable = false;
            this.gridViewType2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewType2.OptionsBehavior.ReadOnly = true;
            this.gridViewType2.OptionsPrint.PrintFilterInfo = true;
            this.gridViewType2.OptionsSelection.MultiSelect = true;
            this.gridViewType2.OptionsView.ColumnAutoWidth = false;
            this.gridViewType2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewType2.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewType2.OptionsView.ShowGroupPanel = false;
            this.gridViewType2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewType2_FocusedRowChanged);
            // 
            // repositoryItemButtonEdit3
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit3, "repositoryItemButtonEdit3");
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // grpCommonType2
            // 
            this.grpCommonType2.Controls.Add(this.cbPressUnitType2);
            this.grpCommonType2.Controls.Add(this.nudType2Press);
            this.grpCommonType2.Controls.Add(this.txtType2Name);
            this.grpCommonType2.Controls.Add(this.txtType2Manufact);
            this.grpCommonType2.Controls.Add(this.label54);
            this.grpCommonType2.Controls.Add(this.label55);
            this.grpCommonType2.Controls.Add(this.txtType2ManufactDescr);
            this.grpCommonType2.Controls.Add(this.label56);
            this.grpCommonType2.Controls.Add(this.label58);
            resources.ApplyResources(this.grpCommonType2, "grpCommonType2");
            this.grpCommonType2.Name = "grpCommonType2";
            this.grpCommonType2.TabStop = false;
            // 
            // cbPressUnitType2
            // 
            this.cbPressUnitType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPressUnitType2.FormattingEnabled = true;
            resources.ApplyResources(this.cbPressUnitType2, "cbPressUnitType2");
            this.cbPressUnitType2.Name = "cbPressUnitType2";
            this.cbPressUnitType2.Sorted = true;
            this.cbPressUnitType2.DropDown += new System.EventHandler(this.cbPressUnitType2_DropDown);
            this.cbPressUnitType2.SelectedIndexChanged += new System.EventHandler(this.cbPressUnitType2_SelectedIndexChanged);
            // 
            // nudType2Press
            // 
            this.nudType2Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2Press, "nudType2Press");
            this.nudType2Press.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.nudType2Press.Name = "nudType2Press";
            // 
            // txtType2Name
            // 
            resources.ApplyResources(this.txtType2Name, "txtType2Name");
            this.txtType2Name.Name = "txtType2Name";
            // 
            // txtType2Manufact
            // 
            resources.ApplyResources(this.txtType2Manufact, "txtType2Manufact");
            this.txtType2Manufact.Name = "txtType2Manufact";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // txtType2ManufactDescr
            // 
            resources.ApplyResources(this.txtType2ManufactDescr, "txtType2ManufactDescr");
            this.txtType2ManufactDescr.Name = "txtType2ManufactDescr";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // grpValuesType2
            // 
            this.grpValuesType2.Controls.Add(this.cbType2OnePhase);
            this.grpValuesType2.Controls.Add(this.lblConsumptionType2);
            this.grpValuesType2.Controls.Add(this.cbConsumptionType2);
            this.grpValuesType2.Controls.Add(this.lblType2FlowChannel);
            this.grpValuesType2.Controls.Add(this.cbType2Flow);
            this.grpValuesType2.Controls.Add(this.cbType2Pwr);
            this.grpValuesType2.Controls.Add(this.label60);
            resources.ApplyResources(this.grpValuesType2, "grpValuesType2");
            this.grpValuesType2.Name = "grpValuesType2";
            this.grpValuesType2.TabStop = false;
            // 
            // cbType2OnePhase
            // 
            resources.ApplyResources(this.cbType2OnePhase, "cbType2OnePhase");
            this.cbType2OnePhase.Name = "cbType2OnePhase";
            this.cbType2OnePhase.UseVisualStyleBackColor = true;
            // 
            // lblConsumptionType2
            // 
            resources.ApplyResources(this.lblConsumptionType2, "lblConsumptionType2");
            this.lblConsumptionType2.Name = "lblConsumptionType2";
            // 
            // cbConsumptionType2
            // 
            this.cbConsumptionType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsumptionType2.FormattingEnabled = true;
            resources.ApplyResources(this.cbConsumptionType2, "cbConsumptionType2");
            this.cbConsumptionType2.Name = "cbConsumptionType2";
            // 
            // lblType2FlowChannel
            // 
            resources.ApplyResources(this.lblType2FlowChannel, "lblType2FlowChannel");
            this.lblType2FlowChannel.Name = "lblType2FlowChannel";
            // 
            // cbType2Flow
            // 
            this.cbType2Flow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType2Flow.FormattingEnabled = true;
            resources.ApplyResources(this.cbType2Flow, "cbType2Flow");
            this.cbType2Flow.Name = "cbType2Flow";
            // 
            // cbType2Pwr
            // 
            this.cbType2Pwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType2Pwr.FormattingEnabled = true;
            resources.ApplyResources(this.cbType2Pwr, "cbType2Pwr");
            this.cbType2Pwr.Name = "cbType2Pwr";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // grpDataType2
            // 
            this.grpDataType2.Controls.Add(this.cbFlowUnitType2);
            this.grpDataType2.Controls.Add(this.nudType2CurrentFull);
            this.grpDataType2.Controls.Add(this.btnLimitValuesComprType2);
            this.grpDataType2.Controls.Add(this.btnAcceptType2);
            this.grpDataType2.Controls.Add(this.btnRejectType2);
            this.grpDataType2.Controls.Add(this.label51);
            this.grpDataType2.Controls.Add(this.nudType2EnergyFull);
            this.grpDataType2.Controls.Add(this.lblType2CurrentChannel);
            this.grpDataType2.Controls.Add(this.label38);
            this.grpDataType2.Controls.Add(this.nudType2ComprFlow);
            this.grpDataType2.Controls.Add(this.nudType2CosPhiStop);
            this.grpDataType2.Controls.Add(this.label42);
            this.grpDataType2.Controls.Add(this.label47);
            this.grpDataType2.Controls.Add(this.nudType2CosPhiFull);
            this.grpDataType2.Controls.Add(this.nudType2ComprPwr);
            this.grpDataType2.Controls.Add(this.label49);
            this.grpDataType2.Controls.Add(this.label41);
            this.grpDataType2.Controls.Add(this.rbKwType2);
            this.grpDataType2.Controls.Add(this.label53);
            this.grpDataType2.Controls.Add(this.rbAType2);
            this.grpDataType2.Controls.Add(this.lblType2ComprPwrUnit);
            resources.ApplyResources(this.grpDataType2, "grpDataType2");
            this.grpDataType2.Name = "grpDataType2";
            this.grpDataType2.TabStop = false;
            // 
            // cbFlowUnitType2
            // 
            this.cbFlowUnitType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlowUnitType2.FormattingEnabled = true;
            resources.ApplyResources(this.cbFlowUnitType2, "cbFlowUnitType2");
            this.cbFlowUnitType2.Name = "cbFlowUnitType2";
            this.cbFlowUnitType2.DropDown += new System.EventHandler(this.cbFlowUnitType2_DropDown);
            this.cbFlowUnitType2.SelectedIndexChanged += new System.EventHandler(this.cbFlowUnitType2_SelectedIndexChanged);
            // 
            // nudType2CurrentFull
            // 
            this.nudType2CurrentFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2CurrentFull, "nudType2CurrentFull");
            this.nudType2CurrentFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2CurrentFull.Name = "nudType2CurrentFull";
            this.nudType2CurrentFull.ValueChanged += new System.EventHandler(this.nudType2CurrentFull_ValueChanged);
            // 
            // btnLimitValuesComprType2
            // 
            resources.ApplyResources(this.btnLimitValuesComprType2, "btnLimitValuesComprType2");
            this.btnLimitValuesComprType2.Name = "btnLimitValuesComprType2";
            this.btnLimitValuesComprType2.UseVisualStyleBackColor = true;
            this.btnLimitValuesComprType2.Click += new System.EventHandler(this.btnLimitValuesComprType2_Click);
            // 
            // btnAcceptType2
            // 
            resources.ApplyResources(this.btnAcceptType2, "btnAcceptType2");
            this.btnAcceptType2.Name = "btnAcceptType2";
            this.btnAcceptType2.UseVisualStyleBackColor = true;
            this.btnAcceptType2.Click += new System.EventHandler(this.btnAcceptType2_Click);
            // 
            // btnRejectType2
            // 
            resources.ApplyResources(this.btnRejectType2, "btnRejectType2");
            this.btnRejectType2.Name = "btnRejectType2";
            this.btnRejectType2.UseVisualStyleBackColor = true;
            this.btnRejectType2.Click += new System.EventHandler(this.btnRejectType2_Click);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // nudType2EnergyFull
            // 
            this.nudType2EnergyFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2EnergyFull, "nudType2EnergyFull");
            this.nudType2EnergyFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2EnergyFull.Name = "nudType2EnergyFull";
            this.nudType2EnergyFull.ValueChanged += new System.EventHandler(this.nudType2EnergyFull_ValueChanged);
            // 
            // lblType2CurrentChannel
            // 
            resources.ApplyResources(this.lblType2CurrentChannel, "lblType2CurrentChannel");
            this.lblType2CurrentChannel.Name = "lblType2CurrentChannel";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // nudType2ComprFlow
            // 
            this.nudType2ComprFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2ComprFlow, "nudType2ComprFlow");
            this.nudType2ComprFlow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType2ComprFlow.Name = "nudType2ComprFlow";
            // 
            // nudType2CosPhiStop
            // 
            this.nudType2CosPhiStop.DecimalPlaces = 2;
            this.nudType2CosPhiStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType2CosPhiStop, "nudType2CosPhiStop");
            this.nudType2CosPhiStop.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType2CosPhiStop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType2CosPhiStop.Name = "nudType2CosPhiStop";
            this.nudType2CosPhiStop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType2CosPhiStop.ValueChanged += new System.EventHandler(this.nudType2CosPhiStop_ValueChanged);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // nudType2CosPhiFull
            // 
            this.nudType2CosPhiFull.DecimalPlaces = 2;
            this.nudType2CosPhiFull.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType2CosPhiFull, "nudType2CosPhiFull");
            this.nudType2CosPhiFull.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType2CosPhiFull.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType2CosPhiFull.Name = "nudType2CosPhiFull";
            this.nudType2CosPhiFull.Value = new decimal(new int[] {
            86,
            0,
            0,
            131072});
            this.nudType2CosPhiFull.ValueChanged += new System.EventHandler(this.nudType2CosPhiFull_ValueChanged);
            // 
            // nudType2ComprPwr
            // 
            this.nudType2ComprPwr.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType2ComprPwr, "nudType2ComprPwr");
            this.nudType2ComprPwr.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType2ComprPwr.Name = "nudType2ComprPwr";
            this.nudType2ComprPwr.ValueChanged += new System.EventHandler(this.nudType2ComprPwr_ValueChanged);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // rbKwType2
            // 
            resources.ApplyResources(this.rbKwType2, "rbKwType2");
            this.rbKwType2.Name = "rbKwType2";
            this.rbKwType2.UseVisualStyleBackColor = true;
            this.rbKwType2.CheckedChanged += new System.EventHandler(this.rbKwType2_CheckedChanged);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // rbAType2
            // 
            resources.ApplyResources(this.rbAType2, "rbAType2");
            this.rbAType2.Checked = true;
            this.rbAType2.Name = "rbAType2";
            this.rbAType2.TabStop = true;
            this.rbAType2.UseVisualStyleBackColor = true;
            this.rbAType2.CheckedChanged += new System.EventHandler(this.rbAType2_CheckedChanged);
            // 
            // lblType2ComprPwrUnit
            // 
            resources.ApplyResources(this.lblType2ComprPwrUnit, "lblType2ComprPwrUnit");
            this.lblType2ComprPwrUnit.Name = "lblType2ComprPwrUnit";
            // 
            // tabType3
            // 
            this.tabType3.Controls.Add(this.groupBox9);
            this.tabType3.Controls.Add(this.tabControl1);
            this.tabType3.Controls.Add(this.btnDeleteType3);
            this.tabType3.Controls.Add(this.btnEditType3);
            this.tabType3.Controls.Add(this.btnAddType3);
            this.tabType3.Controls.Add(this.gridControlType3);
            this.tabType3.Controls.Add(this.grpCommonType3);
            resources.ApplyResources(this.tabType3, "tabType3");
            this.tabType3.Name = "tabType3";
            this.tabType3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cbType3OnePhase);
            this.groupBox9.Controls.Add(this.lblConsumption);
            this.groupBox9.Controls.Add(this.cbConsumptionType3);
            this.groupBox9.Controls.Add(this.lblType3FlowChannel);
            this.groupBox9.Controls.Add(this.cbType3Flow);
            this.groupBox9.Controls.Add(this.cbType3Pwr);
            this.groupBox9.Controls.Add(this.lblType3CurrentChannel);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cbType3OnePhase
            // 
            resources.ApplyResources(this.cbType3OnePhase, "cbType3OnePhase");
            this.cbType3OnePhase.Name = "cbType3OnePhase";
            this.cbType3OnePhase.UseVisualStyleBackColor = true;
            // 
            // lblConsumption
            // 
            resources.ApplyResources(this.lblConsumption, "lblConsumption");
            this.lblConsumption.Name = "lblConsumption";
            // 
            // cbConsumptionType3
            // 
            this.cbConsumptionType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsumptionType3.FormattingEnabled = true;
            resources.ApplyResources(this.cbConsumptionType3, "cbConsumptionType3");
            this.cbConsumptionType3.Name = "cbConsumptionType3";
            // 
            // lblType3FlowChannel
            // 
            resources.ApplyResources(this.lblType3FlowChannel, "lblType3FlowChannel");
            this.lblType3FlowChannel.Name = "lblType3FlowChannel";
            // 
            // cbType3Flow
            // 
            this.cbType3Flow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType3Flow.FormattingEnabled = true;
            resources.ApplyResources(this.cbType3Flow, "cbType3Flow");
            this.cbType3Flow.Name = "cbType3Flow";
            // 
            // cbType3Pwr
            // 
            this.cbType3Pwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType3Pwr.FormattingEnabled = true;
            resources.ApplyResources(this.cbType3Pwr, "cbType3Pwr");
            this.cbType3Pwr.Name = "cbType3Pwr";
            // 
            // lblType3CurrentChannel
            // 
            resources.ApplyResources(this.lblType3CurrentChannel, "lblType3CurrentChannel");
            this.lblType3CurrentChannel.Name = "lblType3CurrentChannel";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCharacteristics);
            this.tabControl1.Controls.Add(this.tabPageLimitValues);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageCharacteristics
            // 
            this.tabPageCharacteristics.Controls.Add(this.rbKwType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.rbAType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.btnAcceptType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.grpType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.btnRejectType3Charac);
            resources.ApplyResources(this.tabPageCharacteristics, "tabPageCharacteristics");
            this.tabPageCharacteristics.Name = "tabPageCharacteristics";
            this.tabPageCharacteristics.UseVisualStyleBackColor = true;
            // 
            // rbKwType3Charac
            // 
            resources.ApplyResources(this.rbKwType3Charac, "rbKwType3Charac");
            this.rbKwType3Charac.Name = "rbKwType3Charac";
            this.rbKwType3Charac.UseVisualStyleBackColor = true;
            this.rbKwType3Charac.CheckedChanged += new System.EventHandler(this.rbKwType3Charac_CheckedChanged);
            // 
            // rbAType3Charac
            // 
            resources.ApplyResources(this.rbAType3Charac, "rbAType3Charac");
            this.rbAType3Charac.Checked = true;
            this.rbAType3Charac.Name = "rbAType3Charac";
            this.rbAType3Charac.TabStop = true;
            this.rbAType3Charac.UseVisualStyleBackColor = true;
            this.rbAType3Charac.CheckedChanged += new System.EventHandler(this.rbAType3Charac_CheckedChanged);
            // 
            // btnAcceptType3Charac
            // 
            resources.ApplyResources(this.btnAcceptType3Charac, "btnAcceptType3Charac");
            this.btnAcceptType3Charac.Name = "btnAcceptType3Charac";
            this.btnAcceptType3Charac.UseVisualStyleBackColor = true;
            this.btnAcceptType3Charac.Click += new System.EventHandler(this.btnAcceptType3Charac_Click);
            // 
            // grpType3Charac
            // 
            this.grpType3Charac.Controls.Add(this.cbFlowUnitType3);
            this.grpType3Charac.Controls.Add(this.nudType3MaxCurrent);
            this.grpType3Charac.Controls.Add(this.nudType3P2Current);
            this.grpType3Charac.Controls.Add(this.nudType3P1Current);
            this.grpType3Charac.Controls.Add(this.nudType3MinCurrent);
            this.grpType3Charac.Controls.Add(this.nudType3MaxEnergy);
            this.grpType3Charac.Controls.Add(this.nudType3P2Energy);
            this.grpType3Charac.Controls.Add(this.nudType3P1Energy);
            this.grpType3Charac.Controls.Add(this.nudType3MinEnergy);
            this.grpType3Charac.Controls.Add(this.nudType3MaxFlow);
            this.grpType3Charac.Controls.Add(this.nudType3MinFlow);
            this.grpType3Charac.Controls.Add(this.nudType3P1Flow);
            this.grpType3Charac.Controls.Add(this.nudType3P2Flow);
            this.grpType3Charac.Controls.Add(this.lblType3CharacFlow);
            this.grpType3Charac.Controls.Add(this.lblType3P1);
            this.grpType3Charac.Controls.Add(this.lblType3Max);
            this.grpType3Charac.Controls.Add(this.lblType3Min);
            this.grpType3Charac.Controls.Add(this.lblType3P2);
            this.grpType3Charac.Controls.Add(this.lblType3CharacEnergy);
            this.grpType3Charac.Controls.Add(this.lblType3CharacCurrent);
            resources.ApplyResources(this.grpType3Charac, "grpType3Charac");
            this.grpType3Charac.Name = "grpType3Charac";
            this.grpType3Charac.TabStop = false;
            // 
            // cbFlowUnitType3
            // 
            this.cbFlowUnitType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlowUnitType3.FormattingEnabled = true;
            resources.ApplyResources(this.cbFlowUnitType3, "cbFlowUnitType3");
            this.cbFlowUnitType3.Name = "cbFlowUnitType3";
            this.cbFlowUnitType3.DropDown += new System.EventHandler(this.cbFlowUnitType3_DropDown);
            this.cbFlowUnitType3.SelectedIndexChanged += new System.EventHandler(this.cbFlowUnitType3_SelectedIndexChanged);
            // 
            // nudType3MaxCurrent
            // 
            this.nudType3MaxCurrent.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxCurrent, "nudType3MaxCurrent");
            this.nudType3MaxCurrent.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3MaxCurrent.Name = "nudType3MaxCurrent";
            this.nudType3MaxCurrent.ValueChanged += new System.EventHandler(this.nudType3MaxCurrent_ValueChanged);
            // 
            // nudType3P2Current
            // 
            this.nudType3P2Current.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Current, "nudType3P2Current");
            this.nudType3P2Current.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3P2Current.Name = "nudType3P2Current";
            this.nudType3P2Current.ValueChanged += new System.EventHandler(this.nudType3P2Current_ValueChanged);
            // 
            // nudType3P1Current
            // 
            this.nudType3P1Current.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Current, "nudType3P1Current");
            this.nudType3P1Current.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3P1Current.Name = "nudType3P1Current";
            this.nudType3P1Current.ValueChanged += new System.EventHandler(this.nudType3P1Current_ValueChanged);
            // 
            // nudType3MinCurrent
            // 
            this.nudType3MinCurrent.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinCurrent, "nudType3MinCurrent");
            this.nudType3MinCurrent.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3MinCurrent.Name = "nudType3MinCurrent";
            this.nudType3MinCurrent.ValueChanged += new System.EventHandler(this.nudType3MinCurrent_ValueChanged);
            // 
            // nudType3MaxEnergy
            // 
            this.nudType3MaxEnergy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxEnergy, "nudType3MaxEnergy");
            this.nudType3MaxEnergy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3MaxEnergy.Name = "nudType3MaxEnergy";
            this.nudType3MaxEnergy.ValueChanged += new System.EventHandler(this.nudType3MaxEnergy_ValueChanged);
            // 
            // nudType3P2Energy
            // 
            this.nudType3P2Energy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Energy, "nudType3P2Energy");
            this.nudType3P2Energy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3P2Energy.Name = "nudType3P2Energy";
            this.nudType3P2Energy.ValueChanged += new System.EventHandler(this.nudType3P2Energy_ValueChanged);
            // 
            // nudType3P1Energy
            // 
            this.nudType3P1Energy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Energy, "nudType3P1Energy");
            this.nudType3P1Energy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3P1Energy.Name = "nudType3P1Energy";
            this.nudType3P1Energy.ValueChanged += new System.EventHandler(this.nudType3P1Energy_ValueChanged);
            // 
            // nudType3MinEnergy
            // 
            this.nudType3MinEnergy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinEnergy, "nudType3MinEnergy");
            this.nudType3MinEnergy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3MinEnergy.Name = "nudType3MinEnergy";
            this.nudType3MinEnergy.ValueChanged += new System.EventHandler(this.nudType3MinEnergy_ValueChanged);
            // 
            // nudType3MaxFlow
            // 
            this.nudType3MaxFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxFlow, "nudType3MaxFlow");
            this.nudType3MaxFlow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType3MaxFlow.Name = "nudType3MaxFlow";
            this.nudType3MaxFlow.ValueChanged += new System.EventHandler(this.nudType3MaxFlow_ValueChanged);
            // 
            // nudType3MinFlow
            // 
            this.nudType3MinFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinFlow, "nudType3MinFlow");
            this.nudType3MinFlow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType3MinFlow.Name = "nudType3MinFlow";
            this.nudType3MinFlow.ValueChanged += new System.EventHandler(this.nudType3MinFlow_ValueChanged);
            // 
            // nudType3P1Flow
            // 
            this.nudType3P1Flow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Flow, "nudType3P1Flow");
            this.nudType3P1Flow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType3P1Flow.Name = "nudType3P1Flow";
            this.nudType3P1Flow.ValueChanged += new System.EventHandler(this.nudType3P1Flow_ValueChanged);
            // 
            // nudType3P2Flow
            // 
            this.nudType3P2Flow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Flow, "nudType3P2Flow");
            this.nudType3P2Flow.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudType3P2Flow.Name = "nudType3P2Flow";
            this.nudType3P2Flow.ValueChanged += new System.EventHandler(this.nudType3P2Flow_ValueChanged);
            // 
            // lblType3CharacFlow
            // 
            resources.ApplyResources(this.lblType3CharacFlow, "lblType3CharacFlow");
            this.lblType3CharacFlow.Name = "lblType3CharacFlow";
            // 
            // lblType3P1
            // 
            resources.ApplyResources(this.lblType3P1, "lblType3P1");
            this.lblType3P1.Name = "lblType3P1";
            // 
            // lblType3Max
            // 
            resources.ApplyResources(this.lblType3Max, "lblType3Max");
            this.lblType3Max.Name = "lblType3Max";
            // 
            // lblType3Min
            // 
            resources.ApplyResources(this.lblType3Min, "lblType3Min");
            this.lblType3Min.Name = "lblType3Min";
            // 
            // lblType3P2
            // 
            resources.ApplyResources(this.lblType3P2, "lblType3P2");
            this.lblType3P2.Name = "lblType3P2";
            // 
            // lblType3CharacEnergy
            // 
            resources.ApplyResources(this.lblType3CharacEnergy, "lblType3CharacEnergy");
            this.lblType3CharacEnergy.Name = "lblType3CharacEnergy";
            // 
            // lblType3CharacCurrent
            // 
            resources.ApplyResources(this.lblType3CharacCurrent, "lblType3CharacCurrent");
            this.lblType3CharacCurrent.Name = "lblType3CharacCurrent";
            // 
            // btnRejectType3Charac
            // 
            resources.ApplyResources(this.btnRejectType3Charac, "btnRejectType3Charac");
            this.btnRejectType3Charac.Name = "btnRejectType3Charac";
            this.btnRejectType3Charac.UseVisualStyleBackColor = true;
            this.btnRejectType3Charac.Click += new System.EventHandler(this.btnRejectType3Charac_Click);
            // 
            // tabPageLimitValues
            // 
            this.tabPageLimitValues.Controls.Add(this.nudType3ComprPwrLimitValues);
            this.tabPageLimitValues.Controls.Add(this.lblType3LimitValuesComprPwrUnit);
            this.tabPageLimitValues.Controls.Add(this.lblType3LimitValuesComprPwr);
            this.tabPageLimitValues.Controls.Add(this.nudType3EnergyStop);
            this.tabPageLimitValues.Controls.Add(this.nudType3EnergyFull);
            this.tabPageLimitValues.Controls.Add(this.nudType3CurrentStop);
            this.tabPageLimitValues.Controls.Add(this.nudType3CurrentFull);
            this.tabPageLimitValues.Controls.Add(this.nudType3CosPhiStop);
            this.tabPageLimitValues.Controls.Add(this.nudType3CosPhiEmpty);
            this.tabPageLimitValues.Controls.Add(this.nudType3CosPhiFull);
            this.tabPageLimitValues.Controls.Add(this.rbKwType3LimitValues);
            this.tabPageLimitValues.Controls.Add(this.rbAType3LimitValues);
            this.tabPageLimitValues.Controls.Add(this.lblType3LimitValuesCurrent);
            this.tabPageLimitValues.Controls.Add(this.lblType3LimitValuesCosPhi);
            this.tabPageLimitValues.Controls.Add(this.lblType3LimitValuesEnergy);
            this.tabPageLimitValues.Controls.Add(this.label69);
            this.tabPageLimitValues.Controls.Add(this.label68);
            this.tabPageLimitValues.Controls.Add(this.lblType3Stop);
            this.tabPageLimitValues.Controls.Add(this.lblType3Empty);
            this.tabPageLimitValues.Controls.Add(this.lblType3Full);
            this.tabPageLimitValues.Controls.Add(this.btnAcceptType3LimitValues);
            this.tabPageLimitValues.Controls.Add(this.btnRejectType3LimitValues);
            this.tabPageLimitValues.Controls.Add(this.btnLimitValuesComprType3);
            resources.ApplyResources(this.tabPageLimitValues, "tabPageLimitValues");
            this.tabPageLimitValues.Name = "tabPageLimitValues";
            this.tabPageLimitValues.UseVisualStyleBackColor = true;
            // 
            // nudType3ComprPwrLimitValues
            // 
            this.nudType3ComprPwrLimitValues.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3ComprPwrLimitValues, "nudType3ComprPwrLimitValues");
            this.nudType3ComprPwrLimitValues.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3ComprPwrLimitValues.Name = "nudType3ComprPwrLimitValues";
            this.nudType3ComprPwrLimitValues.ValueChanged += new System.EventHandler(this.nudType3ComprPwrLimitValues_ValueChanged);
            // 
            // lblType3LimitValuesComprPwrUnit
            // 
            resources.ApplyResources(this.lblType3LimitValuesComprPwrUnit, "lblType3LimitValuesComprPwrUnit");
            this.lblType3LimitValuesComprPwrUnit.Name = "lblType3LimitValuesComprPwrUnit";
            // 
            // lblType3LimitValuesComprPwr
            // 
            resources.ApplyResources(this.lblType3LimitValuesComprPwr, "lblType3LimitValuesComprPwr");
            this.lblType3LimitValuesComprPwr.Name = "lblType3LimitValuesComprPwr";
            // 
            // nudType3EnergyStop
            // 
            this.nudType3EnergyStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3EnergyStop, "nudType3EnergyStop");
            this.nudType3EnergyStop.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3EnergyStop.Name = "nudType3EnergyStop";
            this.nudType3EnergyStop.ValueChanged += new System.EventHandler(this.nudType3EnergyStop_ValueChanged);
            // 
            // nudType3EnergyFull
            // 
            this.nudType3EnergyFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3EnergyFull, "nudType3EnergyFull");
            this.nudType3EnergyFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3EnergyFull.Name = "nudType3EnergyFull";
            this.nudType3EnergyFull.ValueChanged += new System.EventHandler(this.nudType3EnergyFull_ValueChanged);
            // 
            // nudType3CurrentStop
            // 
            this.nudType3CurrentStop.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3CurrentStop, "nudType3CurrentStop");
            this.nudType3CurrentStop.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3CurrentStop.Name = "nudType3CurrentStop";
            this.nudType3CurrentStop.ValueChanged += new System.EventHandler(this.nudType3CurrentStop_ValueChanged);
            // 
            // nudType3CurrentFull
            // 
            this.nudType3CurrentFull.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3CurrentFull, "nudType3CurrentFull");
            this.nudType3CurrentFull.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudType3CurrentFull.Name = "nudType3CurrentFull";
            this.nudType3CurrentFull.ValueChanged += new System.EventHandler(this.nudType3CurrentFull_ValueChanged);
            // 
            // nudType3CosPhiStop
            // 
            this.nudType3CosPhiStop.DecimalPlaces = 2;
            this.nudType3CosPhiStop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType3CosPhiStop, "nudType3CosPhiStop");
            this.nudType3CosPhiStop.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType3CosPhiStop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType3CosPhiStop.Name = "nudType3CosPhiStop";
            this.nudType3CosPhiStop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType3CosPhiStop.ValueChanged += new System.EventHandler(this.nudType3CosPhiStop_ValueChanged);
            // 
            // nudType3CosPhiEmpty
            // 
            this.nudType3CosPhiEmpty.DecimalPlaces = 2;
            this.nudType3CosPhiEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType3CosPhiEmpty, "nudType3CosPhiEmpty");
            this.nudType3CosPhiEmpty.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType3CosPhiEmpty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType3CosPhiEmpty.Name = "nudType3CosPhiEmpty";
            this.nudType3CosPhiEmpty.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudType3CosPhiEmpty.ValueChanged += new System.EventHandler(this.nudType3CosPhiEmpty_ValueChanged);
            // 
            // nudType3CosPhiFull
            // 
            this.nudType3CosPhiFull.DecimalPlaces = 2;
            this.nudType3CosPhiFull.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudType3CosPhiFull, "nudType3CosPhiFull");
            this.nudType3CosPhiFull.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudType3CosPhiFull.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudType3CosPhiFull.Name = "nudType3CosPhiFull";
            this.nudType3CosPhiFull.Value = new decimal(new int[] {
            86,
            0,
            0,
            131072});
            this.nudType3CosPhiFull.ValueChanged += new System.EventHandler(this.nudType3CosPhiFull_ValueChanged);
            // 
            // rbKwType3LimitValues
            // 
            resources.ApplyResources(this.rbKwType3LimitValues, "rbKwType3LimitValues");
            this.rbKwType3LimitValues.Name = "rbKwType3LimitValues";
            this.rbKwType3LimitValues.UseVisualStyleBackColor = true;
            this.rbKwType3LimitValues.CheckedChanged += new System.EventHandler(this.rbKwType3LimitValues_CheckedChanged);
            // 
            // rbAType3LimitValues
            // 
            resources.ApplyResources(this.rbAType3LimitValues, "rbAType3LimitValues");
            this.rbAType3LimitValues.Checked = true;
            this.rbAType3LimitValues.Name = "rbAType3LimitValues";
            this.rbAType3LimitValues.TabStop = true;
            this.rbAType3LimitValues.UseVisualStyleBackColor = true;
            this.rbAType3LimitValues.CheckedChanged += new System.EventHandler(this.rbAType3LimitValues_CheckedChanged);
            // 
            // lblType3LimitValuesCurrent
            // 
            resources.ApplyResources(this.lblType3LimitValuesCurrent, "lblType3LimitValuesCurrent");
            this.lblType3LimitValuesCurrent.Name = "lblType3LimitValuesCurrent";
            // 
            // lblType3LimitValuesCosPhi
            // 
            resources.ApplyResources(this.lblType3LimitValuesCosPhi, "lblType3LimitValuesCosPhi");
            this.lblType3LimitValuesCosPhi.Name = "lblType3LimitValuesCosPhi";
            // 
            // lblType3LimitValuesEnergy
            // 
            resources.ApplyResources(this.lblType3LimitValuesEnergy, "lblType3LimitValuesEnergy");
            this.lblType3LimitValuesEnergy.Name = "lblType3LimitValuesEnergy";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // lblType3Stop
            // 
            resources.ApplyResources(this.lblType3Stop, "lblType3Stop");
            this.lblType3Stop.Name = "lblType3Stop";
            // 
            // lblType3Empty
            // 
            resources.ApplyResources(this.lblType3Empty, "lblType3Empty");
            this.lblType3Empty.Name = "lblType3Empty";
            // 
            // lblType3Full
            // 
            resources.ApplyResources(this.lblType3Full, "lblType3Full");
            this.lblType3Full.Name = "lblType3Full";
            // 
            // btnAcceptType3LimitValues
            // 
            resources.ApplyResources(this.btnAcceptType3LimitValues, "btnAcceptType3LimitValues");
            this.btnAcceptType3LimitValues.Name = "btnAcceptType3LimitValues";
            this.btnAcceptType3LimitValues.UseVisualStyleBackColor = true;
            this.btnAcceptType3LimitValues.Click += new System.EventHandler(this.btnAcceptType3LimitValues_Click);
            // 
            // btnRejectType3LimitValues
            // 
            resources.ApplyResources(this.btnRejectType3LimitValues, "btnRejectType3LimitValues");
            this.btnRejectType3LimitValues.Name = "btnRejectType3LimitValues";
            this.btnRejectType3LimitValues.UseVisualStyleBackColor = true;
            this.btnRejectType3LimitValues.Click += new System.EventHandler(this.btnRejectType3LimitValues_Click);
            // 
            // btnLimitValuesComprType3
            // 
            resources.ApplyResources(this.btnLimitValuesComprType3, "btnLimitValuesComprType3");
            this.btnLimitValuesComprType3.Name = "btnLimitValuesComprType3";
            this.btnLimitValuesComprType3.UseVisualStyleBackColor = true;
            this.btnLimitValuesComprType3.Click += new System.EventHandler(this.btnLimitValuesComprType3_Click);
            // 
            // btnDeleteType3
            // 
            resources.ApplyResources(this.btnDeleteType3, "btnDeleteType3");
            this.btnDeleteType3.Name = "btnDeleteType3";
            this.btnDeleteType3.UseVisualStyleBackColor = true;
            this.btnDeleteType3.Click += new System.EventHandler(this.btnDeleteType3_Click);
            // 
            // btnEditType3
            // 
            resources.ApplyResources(this.btnEditType3, "btnEditType3");
            this.btnEditType3.Name = "btnEditType3";
            this.btnEditType3.UseVisualStyleBackColor = true;
            this.btnEditType3.Click += new System.EventHandler(this.btnEditType3_Click);
            // 
            // btnAddType3
            // 
            resources.ApplyResources(this.btnAddType3, "btnAddType3");
            this.btnAddType3.Name = "btnAddType3";
            this.btnAddType3.UseVisualStyleBackColor = true;
            this.btnAddType3.Click += new System.EventHandler(this.btnAddType3_Click);
            // 
            // gridControlType3
            // 
            resources.ApplyResources(this.gridControlType3, "gridControlType3");
            this.gridControlType3.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControlType3.MainView = this.gridViewType3;
            this.gridControlType3.Name = "gridControlType3";
            this.gridControlType3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControlType3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewType3});
            // 
            // gridViewType3
            // 
            this.gridViewType3.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewType3.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewType3.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewType3.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewType3.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewType3.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewType3.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewType3.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewType3.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewType3.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewType3.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewType3.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType3.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewType3.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewType3.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewType3.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.Empty.BackColor")));
            this.gridViewType3.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewType3.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.EvenRow.BackColor")));
            this.gridViewType3.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.EvenRow.ForeColor")));
            this.gridViewType3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterCloseButton.BackColor")));
            this.gridViewType3.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewType3.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewType3.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewType3.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType3.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewType3.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewType3.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterPanel.BackColor")));
            this.gridViewType3.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FilterPanel.ForeColor")));
            this.gridViewType3.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewType3.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FixedLine.BackColor")));
            this.gridViewType3.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FocusedCell.BackColor")));
            this.gridViewType3.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FocusedCell.ForeColor")));
            this.gridViewType3.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewType3.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FocusedRow.BackColor")));
            this.gridViewType3.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FocusedRow.ForeColor")));
            this.gridViewType3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FooterPanel.BackColor")));
            this.gridViewType3.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FooterPanel.BackColor2")));
            this.gridViewType3.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FooterPanel.BorderColor")));
            this.gridViewType3.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.FooterPanel.ForeColor")));
            this.gridViewType3.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType3.Appearance.FooterPanel.GradientMode")));
            this.gridViewType3.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewType3.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewType3.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupButton.BackColor")));
            this.gridViewType3.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupButton.BorderColor")));
            this.gridViewType3.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupButton.ForeColor")));
            this.gridViewType3.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewType3.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewType3.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupFooter.BackColor")));
            this.gridViewType3.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupFooter.BorderColor")));
            this.gridViewType3.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupFooter.ForeColor")));
            this.gridViewType3.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewType3.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewType3.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupPanel.BackColor")));
            this.gridViewType3.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupPanel.ForeColor")));
            this.gridViewType3.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewType3.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewType3.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupRow.BackColor")));
            this.gridViewType3.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupRow.BorderColor")));
            this.gridViewType3.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewType3.Appearance.GroupRow.Font")));
            this.gridViewType3.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.GroupRow.ForeColor")));
            this.gridViewType3.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewType3.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HeaderPanel.BackColor")));
            this.gridViewType3.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HeaderPanel.BackColor2")));
            this.gridViewType3.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HeaderPanel.BorderColor")));
            this.gridViewType3.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HeaderPanel.ForeColor")));
            this.gridViewType3.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewType3.Appearance.HeaderPanel.GradientMode")));
            this.gridViewType3.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewType3.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewType3.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewType3.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HideSelectionRow.BackColor")));
            this.gridViewType3.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewType3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.HorzLine.BackColor")));
            this.gridViewType3.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewType3.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.OddRow.BackColor")));
            this.gridViewType3.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.OddRow.ForeColor")));
            this.gridViewType3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.Preview.BackColor")));
            this.gridViewType3.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.Preview.ForeColor")));
            this.gridViewType3.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewType3.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewType3.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.Row.BackColor")));
            this.gridViewType3.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.Row.ForeColor")));
            this.gridViewType3.Appearance.Row.Options.UseBackColor = true;
            this.gridViewType3.Appearance.Row.Options.UseForeColor = true;
            this.gridViewType3.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.RowSeparator.BackColor")));
            this.gridViewType3.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewType3.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.SelectedRow.BackColor")));
            this.gridViewType3.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.SelectedRow.ForeColor")));
            this.gridViewType3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewType3.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewType3.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewType3.Appearance.VertLine.BackColor")));
            this.gridViewType3.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewType3.BestFitMaxRowCount = 25;
            this.gridViewType3.ColumnPanelRowHeight = 25;
            this.gridViewType3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewType3.GridControl = this.gridControlType3;
            this.gridViewType3.Name = "gridViewType3";
            this.gridViewType3.OptionsBehavior.Editable = false;
            this.gridViewType3.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewType3.OptionsBehavior.ReadOnly = true;
            this.gridViewType3.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewType3.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewType3.OptionsPrint.PrintFilterInfo = true;
            this.gridViewType3.OptionsSelection.MultiSelect = true;
            this.gridViewType3.OptionsView.ColumnAutoWidth = false;
            this.gridViewType3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewType3.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewType3.OptionsView.ShowGroupedColumns = true;
            this.gridViewType3.OptionsView.ShowGroupPanel = false;
            this.gridViewType3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewType3_FocusedRowChanged);
            // 
            // repositoryItemButtonEdit2
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit2, "repositoryItemButtonEdit2");
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // grpCommonType3
            // 
            this.grpCommonType3.Controls.Add(this.cbPressUnitType3);
            this.grpCommonType3.Controls.Add(this.nudType3Press);
            this.grpCommonType3.Controls.Add(this.txtType3ManufactDescr);
            this.grpCommonType3.Controls.Add(this.label18);
            this.grpCommonType3.Controls.Add(this.txtType3Name);
            this.grpCommonType3.Controls.Add(this.label80);
            this.grpCommonType3.Controls.Add(this.label3);
            this.grpCommonType3.Controls.Add(this.txtType3Manufact);
            this.grpCommonType3.Controls.Add(this.label81);
            this.grpCommonType3.Controls.Add(this.label82);
            resources.ApplyResources(this.grpCommonType3, "grpCommonType3");
            this.grpCommonType3.Name = "grpCommonType3";
            this.grpCommonType3.TabStop = false;
            // 
            // cbPressUnitType3
            // 
            this.cbPressUnitType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPressUnitType3.FormattingEnabled = true;
            resources.ApplyResources(this.cbPressUnitType3, "cbPressUnitType3");
            this.cbPressUnitType3.Name = "cbPressUnitType3";
            this.cbPressUnitType3.Sorted = true;
            this.cbPressUnitType3.DropDown += new System.EventHandler(this.cbPressUnitType3_DropDown);
            this.cbPressUnitType3.SelectedIndexChanged += new System.EventHandler(this.cbPressUnitType3_SelectedIndexChanged);
            // 
            // nudType3Press
            // 
            this.nudType3Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3Press, "nudType3Press");
            this.nudType3Press.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.nudType3Press.Name = "nudType3Press";
            // 
            // txtType3ManufactDescr
            // 
            resources.ApplyResources(this.txtType3ManufactDescr, "txtType3ManufactDescr");
            this.txtType3ManufactDescr.Name = "txtType3ManufactDescr";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtType3Name
            // 
            resources.ApplyResources(this.txtType3Name, "txtType3Name");
            this.txtType3Name.Name = "txtType3Name";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtType3Manufact
            // 
            resources.ApplyResources(this.txtType3Manufact, "txtType3Manufact");
            this.txtType3Manufact.Name = "txtType3Manufact";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // Compressor
            // 
            resources.ApplyResources(this.Compressor, "Compressor");
            this.Compressor.FieldName = "Compressor";
            this.Compressor.Name = "Compressor";
            // 
            // ConfigCAACompressor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ConfigCAACompressorRestoreState", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigCAACompressor";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ConfigCAACompressorRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigCAACompressor_FormClosed);
            this.Load += new System.EventHandler(this.ConfigCAACompressor_Load);

            ((System.ComponentModel.ISupportInitialize)(this.gridControlType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oMAnalysisDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabTypeOfCompressor.ResumeLayout(false);
            this.tabType1.ResumeLayout(false);
            this.grpCommonType1.ResumeLayout(false);
            this.grpCommonType1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1Press)).EndInit();
            this.grpValuesType1.ResumeLayout(false);
            this.grpValuesType1.PerformLayout();
            this.grpDataType1.ResumeLayout(false);
            this.grpDataType1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1EnergyFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CurrentFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1CosPhiFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType1ComprPwr)).EndInit();
            this.tabType2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.grpCommonType2.ResumeLayout(false);
            this.grpCommonType2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2Press)).EndInit();
            this.grpValuesType2.ResumeLayout(false);
            this.grpValuesType2.PerformLayout();
            this.grpDataType2.ResumeLayout(false);
            this.grpDataType2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CurrentFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2EnergyFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2ComprFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CosPhiStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2CosPhiFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType2ComprPwr)).EndInit();
            this.tabType3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageCharacteristics.ResumeLayout(false);
            this.tabPageCharacteristics.PerformLayout();
            this.grpType3Charac.ResumeLayout(false);
            this.grpType3Charac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Energy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Energy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Flow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Flow)).EndInit();
            this.tabPageLimitValues.ResumeLayout(false);
            this.tabPageLimitValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprPwrLimitValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3EnergyStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3EnergyFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CurrentStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CurrentFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3CosPhiFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.grpCommonType3.ResumeLayout(false);
            this.grpCommonType3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3Press)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
