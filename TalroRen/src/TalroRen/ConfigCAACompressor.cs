/*
 * Configures compressed-air compressors of three types, one tab each, against measuring channels
 * and values held in the database. InitializeComboBoxes reads the power, flow and consumption
 * channel lists through the DbHandler singleton and builds one dictionary per list. It binds that
 * dictionary to the matching combo box on all three tabs, and builds the flow and pressure unit
 * lists from the E_UNIT_IDX enumeration. UpdateGridControlType1 loads the type-1 compressor rows,
 * adds two display columns, reorders the columns to the E_CAA_TYPE1 positions and binds the table
 * to the type-1 grid. UpdateGridViewType1 then hides the technical columns and focuses the first
 * row, so it must run after the grid has been bound. The six unit fields hold each tab's selected
 * pressure and flow unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DB;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Modbus;
using BasicDll.Model;
using TalroRen.Properties;


namespace TalroRen {
    public partial class ConfigCAACompressor : RestorableForm {
        #region Declarations
        /// <summary>
        /// new on an enum yields its zero value, so this starts at whichever member has the
        /// underlying value 0 until it is assigned.
        /// </summary>
        private DB.E_DB_OPERATION_TYPE          eDbOperationType            = new E_DB_OPERATION_TYPE();
        private Boolean                         _xLimitValuesChanged        = false;
        private Boolean                         _xInit                      = false;
        /// <summary>
        /// Like every unit field below, this starts at the enum's zero value; InitializeComboBoxes
        /// overwrites all six with bar for pressure and cubic metres per hour for flow.
        /// </summary>
        private E_UNIT_IDX                      _ePressUnitType1            = new E_UNIT_IDX();
        private E_UNIT_IDX                      _eFlowUnitType1             = new E_UNIT_IDX();
        private E_UNIT_IDX                      _ePressUnitType2            = new E_UNIT_IDX();
        private E_UNIT_IDX                      _eFlowUnitType2             = new E_UNIT_IDX();
        private E_UNIT_IDX                      _ePressUnitType3            = new E_UNIT_IDX();
        private E_UNIT_IDX                      _eFlowUnitType3             = new E_UNIT_IDX();
        #endregion

        #region Controls
        /// <summary>
        /// Designer container that owns components such as the repository items and disposes them
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer                components;
        private GridControl                                     gridControlType1;
        private GridView                                        gridViewType1;
        private TalroRen.Reports.OMAnalysisDataSet           oMAnalysisDataSet;
        private System.Windows.Forms.Button                     btnDeleteType1;
        private System.Windows.Forms.Button                     btnEditType1;
        private System.Windows.Forms.Button                     btnAddType1;
        private System.Windows.Forms.GroupBox                   groupBox1;
        private System.Windows.Forms.Button                     btnRejectType1;
        private System.Windows.Forms.Button                     btnAcceptType1;
        private System.Windows.Forms.Button                     btnClose;
        private System.Windows.Forms.TabControl                 tabTypeOfCompressor;
        private System.Windows.Forms.TabPage                    tabType1;
        private System.Windows.Forms.Label                      label17;
        private System.Windows.Forms.Label                      label16;
        private System.Windows.Forms.Label                      label14;
        private System.Windows.Forms.Label                      label15;
        private System.Windows.Forms.Label                      label7;
        private System.Windows.Forms.Label                      label6;
        private System.Windows.Forms.Label                      label5;
        private System.Windows.Forms.TabPage                    tabType3;
        private System.Windows.Forms.TextBox                    txtType1Name;
        private System.Windows.Forms.Label                      lblType1CurrentChannel;
        private System.Windows.Forms.Label                      label4;
        private System.Windows.Forms.ComboBox                   cbType1Pwr;
        private System.Windows.Forms.Label                      lblType1FlowChannel;
        private System.Windows.Forms.Button                     btnDeleteType3;
        private System.Windows.Forms.Button                     btnEditType3;
        private System.Windows.Forms.Button                     btnAddType3;
        private GridControl                                     gridControlType3;
        private GridView                                        gridViewType3;
        private RepositoryItemButtonEdit                        repositoryItemButtonEdit2;
        private System.Windows.Forms.Button                     btnLimitValuesComprType1;
        private System.Windows.Forms.Label                      lblType3Max;
        private System.Windows.Forms.Label                      lblType3P2;
        private System.Windows.Forms.Label                      lblType3P1;
        private System.Windows.Forms.Label                      lblType3Min;
        private System.Windows.Forms.Label                      lblType3CharacEnergy;
        private System.Windows.Forms.Label                      lblType3CharacCurrent;
        private System.Windows.Forms.GroupBox                   grpType3Charac;
        private System.Windows.Forms.Button                     btnRejectType3Charac;
        private System.Windows.Forms.Button                     btnAcceptType3Charac;
        private System.Windows.Forms.Label                      lblType1ComprPwrUnit;
        private System.Windows.Forms.Label                      label29;
        private System.Windows.Forms.Label                      label28;
        private System.Windows.Forms.TextBox                    txtType1ManufactDescr;
        private System.Windows.Forms.Label                      label27;
        private System.Windows.Forms.TextBox                    txtType1Manufact;
        private System.Windows.Forms.Label                      label31;
        private System.Windows.Forms.GroupBox                   grpCommonType1;
        private System.Windows.Forms.GroupBox                   grpValuesType1;
        private System.Windows.Forms.GroupBox                   grpDataType1;
        private GridColumn                                      Compressor;
        private System.Windows.Forms.TabPage                    tabType2;
        private System.Windows.Forms.Label                      label38;
        private System.Windows.Forms.Label                      lblType2ComprPwrUnit;
        private System.Windows.Forms.Label                      lblType2CurrentChannel;
        private System.Windows.Forms.Button                     btnLimitValuesComprType2;
        private System.Windows.Forms.Button                     btnRejectType2;
        private System.Windows.Forms.Button                     btnAcceptType2;
        private System.Windows.Forms.Label                      label41;
        private System.Windows.Forms.Label                      label42;
        private GridControl                                     gridControlType2;
        private RepositoryItemButtonEdit                        repositoryItemButtonEdit3;
        private System.Windows.Forms.Label                      label47;
        private System.Windows.Forms.Label                      label49;
        private System.Windows.Forms.Label                      label51;
        private System.Windows.Forms.Label                      label53;
        private System.Windows.Forms.GroupBox                   grpCommonType2;
        private System.Windows.Forms.TextBox                    txtType2Name;
        private System.Windows.Forms.TextBox                    txtType2Manufact;
        private System.Windows.Forms.Label                      label54;
        private System.Windows.Forms.Label                      label55;
        private System.Windows.Forms.TextBox                    txtType2ManufactDescr;
        private System.Windows.Forms.Label                      label56;
        private System.Windows.Forms.Label                      label58;
        private System.Windows.Forms.GroupBox                   grpValuesType2;
        private System.Windows.Forms.Label                      lblType2FlowChannel;
        private System.Windows.Forms.ComboBox                   cbType2Flow;
        private System.Windows.Forms.ComboBox                   cbType2Pwr;
        private System.Windows.Forms.Label                      label60;
        private System.Windows.Forms.GroupBox                   grpDataType2;
        private System.Windows.Forms.Button                     btnDeleteType2;
        private System.Windows.Forms.Button                     btnEditType2;
        private System.Windows.Forms.Button                     btnAddType2;
        private System.Windows.Forms.TabControl                 tabControl1;
        private System.Windows.Forms.TabPage                    tabPageCharacteristics;
        private System.Windows.Forms.Label                      lblType3CharacFlow;
        private System.Windows.Forms.TabPage                    tabPageLimitValues;
        private System.Windows.Forms.GroupBox                   groupBox9;
        private System.Windows.Forms.Label                      lblType3FlowChannel;
        private System.Windows.Forms.ComboBox                   cbType3Flow;
        private System.Windows.Forms.ComboBox                   cbType3Pwr;
        private System.Windows.Forms.Label                      lblType3CurrentChannel;
        private System.Windows.Forms.Label                      lblType3LimitValuesCurrent;
        private System.Windows.Forms.Label                      lblType3LimitValuesCosPhi;
        private System.Windows.Forms.Label                      lblType3LimitValuesEnergy;
        private System.Windows.Forms.Label                      label69;
        private System.Windows.Forms.Label                      label68;
        private System.Windows.Forms.Label                      lblType3Stop;
        private System.Windows.Forms.Label                      lblType3Full;
        private System.Windows.Forms.Button                     btnAcceptType3LimitValues;
        private System.Windows.Forms.Button                     btnRejectType3LimitValues;
        private System.Windows.Forms.Button                     btnLimitValuesComprType3;
        private System.Windows.Forms.GroupBox                   grpCommonType3;
        private System.Windows.Forms.TextBox                    txtType3ManufactDescr;
        private System.Windows.Forms.Label                      label18;
        private System.Windows.Forms.TextBox                    txtType3Name;
        private System.Windows.Forms.Label                      label80;
        private System.Windows.Forms.Label                      label3;
        private System.Windows.Forms.TextBox                    txtType3Manufact;
        private System.Windows.Forms.Label                      label81;
        private System.Windows.Forms.Label                      label82;
        private GridView                                        gridViewType2;
        private System.Windows.Forms.RadioButton                rbKwType1;
        private System.Windows.Forms.RadioButton                rbAType1;
        private System.Windows.Forms.RadioButton                rbKwType2;
        private System.Windows.Forms.RadioButton                rbAType2;
        private System.Windows.Forms.RadioButton                rbKwType3LimitValues;
        private System.Windows.Forms.RadioButton                rbAType3LimitValues;
        private System.Windows.Forms.NumericUpDown              nudType1Press;
        private System.Windows.Forms.NumericUpDown              nudType2Press;
        private System.Windows.Forms.NumericUpDown              nudType3Press;
        private System.Windows.Forms.NumericUpDown              nudType1ComprPwr;
        private System.Windows.Forms.NumericUpDown              nudType2ComprPwr;
        private System.Windows.Forms.NumericUpDown              nudType2CosPhiStop;
        private System.Windows.Forms.NumericUpDown              nudType2CosPhiFull;
        private System.Windows.Forms.NumericUpDown              nudType3CosPhiStop;
        private System.Windows.Forms.NumericUpDown              nudType3CosPhiEmpty;
        private System.Windows.Forms.NumericUpDown              nudType3CosPhiFull;
        private System.Windows.Forms.NumericUpDown              nudType1CosPhiStop;
        private System.Windows.Forms.NumericUpDown              nudType1CosPhiEmpty;
        private System.Windows.Forms.NumericUpDown              nudType1CosPhiFull;
        private System.Windows.Forms.NumericUpDown              nudType1ComprFlow;
        private System.Windows.Forms.NumericUpDown              nudType2ComprFlow;
        private System.Windows.Forms.NumericUpDown              nudType3MaxFlow;
        private System.Windows.Forms.NumericUpDown              nudType3MinFlow;
        private System.Windows.Forms.NumericUpDown              nudType3P1Flow;
        private System.Windows.Forms.NumericUpDown              nudType3P2Flow;
        private System.Windows.Forms.NumericUpDown              nudType3MaxCurrent;
        private System.Windows.Forms.NumericUpDown              nudType3P2Current;
        private System.Windows.Forms.NumericUpDown              nudType3P1Current;
        private System.Windows.Forms.NumericUpDown              nudType3MinCurrent;
        private System.Windows.Forms.NumericUpDown              nudType3MaxEnergy;
        private System.Windows.Forms.NumericUpDown              nudType3P2Energy;
        private System.Windows.Forms.NumericUpDown              nudType3P1Energy;
        private System.Windows.Forms.NumericUpDown              nudType3MinEnergy;
        private System.Windows.Forms.NumericUpDown              nudType3EnergyStop;
        private System.Windows.Forms.NumericUpDown              nudType3EnergyFull;
        private System.Windows.Forms.NumericUpDown              nudType3CurrentStop;
        private System.Windows.Forms.NumericUpDown              nudType3CurrentFull;
        private System.Windows.Forms.NumericUpDown              nudType1EnergyStop;
        private System.Windows.Forms.NumericUpDown              nudType1EnergyFull;
        private System.Windows.Forms.NumericUpDown              nudType1CurrentStop;
        private System.Windows.Forms.NumericUpDown              nudType1CurrentFull;
        private System.Windows.Forms.NumericUpDown              nudType2CurrentFull;
        private System.Windows.Forms.NumericUpDown              nudType2EnergyFull;
        private System.Windows.Forms.NumericUpDown              nudType3ComprPwrLimitValues;
        private System.Windows.Forms.Label                      lblType3LimitValuesComprPwrUnit;
        private System.Windows.Forms.Label                      lblType3LimitValuesComprPwr;
        private System.Windows.Forms.Label                      label83;
        private System.Windows.Forms.ComboBox                   cbType1Flow;
        private System.Windows.Forms.Label                      label9;
        private System.Windows.Forms.RadioButton                rbKwType3Charac;
        private System.Windows.Forms.RadioButton                rbAType3Charac;
        private System.Windows.Forms.Label                      lblType3Empty;
        private System.Windows.Forms.Label                      lblConsumptionType1;
        private System.Windows.Forms.ComboBox                   cbConsumptionType1;
        private System.Windows.Forms.Label                      lblConsumptionType2;
        private System.Windows.Forms.ComboBox                   cbConsumptionType2;
        private System.Windows.Forms.Label                      lblConsumption;
        private System.Windows.Forms.ComboBox                   cbConsumptionType3;
        private System.Windows.Forms.ComboBox                   cbFlowUnitType1;
        private System.Windows.Forms.ComboBox                   cbPressUnitType1;
        private System.Windows.Forms.ComboBox                   cbFlowUnitType2;
        private System.Windows.Forms.ComboBox                   cbPressUnitType2;
        private System.Windows.Forms.ComboBox                   cbFlowUnitType3;
        private System.Windows.Forms.ComboBox                   cbPressUnitType3;
        private System.Windows.Forms.CheckBox                   cbType1OnePhase;
        private System.Windows.Forms.CheckBox                   cbType2OnePhase;
        private System.Windows.Forms.CheckBox                   cbType3OnePhase;
        #endregion

        //*********************************************************************
        /// <summary>
        ///     Constructor.
        /// </summary>
        //*********************************************************************
        public ConfigCAACompressor() {
            // Creates and lays out every control declared above; it has to run before any code
            // touches them, because InitializeComboBoxes and the grid updates assign data sources
            // to these controls.
            InitializeComponent();
        }

        //*********************************************************************
        /// <summary>
        ///     Initialize combo boxes.
        /// </summary>
        //*********************************************************************
        private void InitializeComboBoxes() {
            // All three tabs start from the same default units, bar and cubic metres per hour,
            // whatever the enum's zero member happens to be.
            _ePressUnitType1               = E_UNIT_IDX.UNIT_IDX_BAR;
            _eFlowUnitType1                = E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR;
            _ePressUnitType2               = E_UNIT_IDX.UNIT_IDX_BAR;
            _eFlowUnitType2                = E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR;
            _ePressUnitType3               = E_UNIT_IDX.UNIT_IDX_BAR;
            _eFlowUnitType3                = E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR;

            // These empty tables are replaced at once by the query results below; only the
            // returned tables are read.
            DataTable pdt                  = new DataTable();
            DataTable fdt                  = new DataTable();
            DataTable cdt                  = new DataTable();
            // Each result is expected to carry the columns valueID, chname and name, and the flow
            // and consumption results also carry unitnam; a missing column makes the row indexers
            // below throw.
            pdt                             = DB.DbHandler.Instance.GetValuesCAA_Power();
            fdt                             = DB.DbHandler.Instance.GetValuesCAA_Flow();
            cdt                             = DB.DbHandler.Instance.GetValuesCAA_Consumption();

            // Flow entries are keyed by valueID and shown as "channel - name [unit]"; a row with
            // chname C1, name Flow, unitnam m3/h and valueID 12 becomes 12 -> "C1 - Flow [m3/h]".
            // Dictionary.Add throws ArgumentException on a repeated valueID, and Convert.ToInt32
            // throws on a null valueID.
            Dictionary<int,string> dict     = new Dictionary<int,string>();
            if (fdt.Rows.Count > 0) {
                foreach (DataRow dr in fdt.Rows) {
                    String name             = dr["name"].ToString() + " [" + dr["unitnam"].ToString() + "]";
                    int valueID             = Convert.ToInt32(dr["valueID"]);
                    String chname           = dr["chname"].ToString();
                    dict.Add(valueID, chname + " - " + name);
                }
            }
            // Key 0 is added after the query rows as the "none" choice, so a combo whose
            // SelectedValue is 0 has no flow channel assigned; if the query itself returned a
            // valueID of 0, this Add would throw.
            dict.Add(0, Resources.None);

            // Each combo gets its own BindingSource over the same dictionary, so the three tabs
            // share the entries but keep independent current positions and selections. Value and
            // Key are the KeyValuePair properties, so the text shows the label and SelectedValue
            // yields the valueID.
            cbType1Flow.DataSource          = new BindingSource(dict, null);
            cbType1Flow.DisplayMember       = "Value";
            cbType1Flow.ValueMember         = "Key";
            cbType2Flow.DataSource          = new BindingSource(dict, null);
            cbType2Flow.DisplayMember       = "Value";
            cbType2Flow.ValueMember         = "Key";
            cbType3Flow.DataSource          = new BindingSource(dict, null);
            cbType3Flow.DisplayMember       = "Value";
            cbType3Flow.ValueMember         = "Key";

            // Consumption channels follow the same pattern as flow: keyed by valueID, labelled
            // "channel - name [unit]", with the same duplicate-key rule.
            Dictionary<int,string> dictCons = new Dictionary<int,string>();
            if (cdt.Rows.Count > 0) {
                foreach (DataRow dr in cdt.Rows) {
                    String name             = dr["name"].ToString() + " [" + dr["unitnam"].ToString() + "]";
                    int valueID             = Convert.ToInt32(dr["valueID"]);
                    String chname           = dr["chname"].ToString();
                    dictCons.Add(valueID, chname + " - " + name);
                }
            }
            // Same "none" entry under key 0 as for flow, so a consumption channel may also be left
            // unassigned.
            dictCons.Add(0, Resources.None);
            
            cbConsumptionType1.DataSource   = new BindingSource(dictCons, null);
            cbConsumptionType1.DisplayMember= "Value";
            cbConsumptionType1.ValueMember  = "Key";
            cbConsumptionType2.DataSource   = new BindingSource(dictCons, null);
            cbConsumptionType2.DisplayMember= "Value";
            cbConsumptionType2.ValueMember  = "Key";
            cbConsumptionType3.DataSource   = new BindingSource(dictCons, null);
            cbConsumptionType3.DisplayMember= "Value";
            cbConsumptionType3.ValueMember  = "Key";

            // Enum.GetValues returns every E_UNIT_IDX member, and only those IsFlowUnit accepts
            // are kept. Each is keyed by the enum value and labelled with its ToDescription text,
            // so SelectedValue on a flow unit combo is an E_UNIT_IDX.
            Dictionary<E_UNIT_IDX, String> FlowUnits = new Dictionary<E_UNIT_IDX, String>();
            foreach (E_UNIT_IDX value in Enum.GetValues(typeof(E_UNIT_IDX))) {
                if (IsFlowUnit(value)) {
                    FlowUnits.Add(value, value.ToDescription());
                }
            }

            // As with the channel lists, each tab gets its own BindingSource so that choosing a
            // unit on one tab does not move the selection on another.
            cbFlowUnitType1.DataSource = new BindingSource(FlowUnits, null);
            cbFlowUnitType1.DisplayMember = "Value";
            cbFlowUnitType1.ValueMember = "Key";

            cbFlowUnitType2.DataSource = new BindingSource(FlowUnits, null);
            cbFlowUnitType2.DisplayMember = "Value";
            cbFlowUnitType2.ValueMember = "Key";

            cbFlowUnitType3.DataSource = new BindingSource(FlowUnits, null);
            cbFlowUnitType3.DisplayMember = "Value";
            cbFlowUnitType3.ValueMember = "Key";

            // The pressure unit list is built the same way, filtered by IsPressUnit.
            Dictionary<E_UNIT_IDX, String> PressUnits = new Dictionary<E_UNIT_IDX, String>();
            foreach (E_UNIT_IDX value in Enum.GetValues(typeof(E_UNIT_IDX))) {
                if (IsPressUnit(value)) {
                    PressUnits.Add(value, value.ToDescription());
                }
            }

            // Sorting is switched off before binding so that the pressure units appear in the
            // order the enumeration yields them, rather than alphabetically by description.
            cbPressUnitType1.Sorted = cbPressUnitType2.Sorted = cbPressUnitType3.Sorted = false;
            cbPressUnitType1.DataSource = new BindingSource(PressUnits, null);
            cbPressUnitType1.DisplayMember = "Value";
            cbPressUnitType1.ValueMember = "Key";

            cbPressUnitType2.DataSource = new BindingSource(PressUnits, null);
            cbPressUnitType2.DisplayMember = "Value";
            cbPressUnitType2.ValueMember = "Key";

            cbPressUnitType3.DataSource = new BindingSource(PressUnits, null);
            cbPressUnitType3.DisplayMember = "Value";
            cbPressUnitType3.ValueMember = "Key";

            // Power entries use only "channel - name", without a unit suffix, and get no "none"
            // entry, so a power channel must be chosen from the listed ones.
            Dictionary<int, string> currentDict = new Dictionary<int, string>();
            if (pdt.Rows.Count > 0) {
                foreach (DataRow dr in pdt.Rows) {
                    String unitNam      = dr["name"].ToString();
                    int valueID         = Convert.ToInt32(dr["valueID"]);
                    String chname       = dr["chname"].ToString();
                    currentDict.Add(valueID, chname + " - " + unitNam);
                }
                // The power combos are bound only when at least one power channel exists;
                // otherwise they stay unbound, while the flow, consumption and unit combos above
                // are already bound either way.
                cbType1Pwr.DataSource       = new BindingSource(currentDict, null);
                cbType1Pwr.DisplayMember    = "Value";
                cbType1Pwr.ValueMember      = "Key";
                cbType2Pwr.DataSource       = new BindingSource(currentDict, null);
                cbType2Pwr.DisplayMember    = "Value";
                cbType2Pwr.ValueMember      = "Key";
                cbType3Pwr.DataSource       = new BindingSource(currentDict, null);
                cbType3Pwr.DisplayMember    = "Value";
                cbType3Pwr.ValueMember      = "Key";
            }
            else {
                // MessageBox.Show is modal, so DisableControls runs only after the user has closed
                // the error box. Without a current channel the form cannot configure a compressor.
                MessageBox.Show(Resources.NoExistingComprCurrChannel, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DisableControls();
            }
        }

        //*********************************************************************
        /// <summary>
        ///     Update detail view control panel.
        /// </summary>
        //*********************************************************************
        private void UpdateGridControlType1() {
            // The returned table is changed in place below: two columns are added, the columns are
            // reordered and captions are set before it becomes the grid's data source.
            DataTable dt = DB.DbHandler.Instance.GetCompr_Para_Type1();

            // With no type-1 rows the else branch empties the grid instead of building columns.
            if (dt.Rows.Count > 0) {
                // Two string columns exist only for display: ParamID receives the fixed type-1
                // label and PressUnitDescr the readable pressure unit, both filled per row after
                // binding.
                int dim = 2;
                int i   = 0;
                DataColumn[] dc  = new DataColumn[dim];
                dc[i] = new DataColumn("ParamID");
                dc[i].DataType = System.Type.GetType("System.String");
                dt.Columns.Add(dc[i]);
                dc[i] = new DataColumn("PressUnitDescr");
                dc[i].DataType = System.Type.GetType("System.String");
                dt.Columns.Add(dc[i]);
                // Each SetOrdinal moves a column to the position given by its E_CAA_TYPE1 value
                // and shifts the columns in between by one, so an earlier placement survives only
                // if the later targets lie above it. Keep the calls in ascending enum order when
                // adding a column. A column name that is missing from the table gives a null
                // column and a NullReferenceException, and an enum value beyond the column count
                // makes SetOrdinal throw.
                dt.Columns["Name"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Name));
                dt.Columns["Manufact"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Manufact));
                dt.Columns["ManufactDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.ManufactDescr));                
                dt.Columns["Press"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Press));
                dt.Columns["ParamID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.ParamID));
                dt.Columns["ID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.ID));
                dt.Columns["ComprID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.ComprID));
                dt.Columns["CurrentID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.CurrentID));
                dt.Columns["EnergyID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.EnergyID));
                dt.Columns["PowerID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.PowerID));
                dt.Columns["FlowID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.FlowID));
                dt.Columns["ConsumptionID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.ConsumptionID));
                dt.Columns["AreaID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.AreaID));
                dt.Columns["SortID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.SortID));
                dt.Columns["PressUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.PressUnit));
                dt.Columns["FlowUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.FlowUnit));
                dt.Columns["OnePhase"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.OnePhase));
                dt.Columns["Pwr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Pwr));
                dt.Columns["Deliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Deliver));
                dt.Columns["Fep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Fep));
                dt.Columns["Fcos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Fcos));
                dt.Columns["FkW"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.FkW));
                dt.Columns["Ecos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Ecos));
                dt.Columns["Sep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Sep));
                dt.Columns["Scos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.Scos));
                dt.Columns["SkW"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.SkW));
                dt.Columns["PressUnitDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.PressUnitDescr));
                
                // Only the six columns that stay visible in UpdateGridViewType1 get localized
                // captions; the grid uses them as column headers.
                dt.Columns["Name"].Caption          = Resources.CompressorName;
                dt.Columns["Manufact"].Caption      = Resources.CompressorManufacturer;
                dt.Columns["ManufactDescr"].Caption = Resources.CompressorManufacturerDescription;
                dt.Columns["Press"].Caption         = Resources.CompressorPressure;
                dt.Columns["ParamID"].Caption       = Resources.CompressorType;
                dt.Columns["PressUnitDescr"].Caption    = Resources.ComprPressUnitNam;

                // Binding has to happen before the loop below, because that loop reaches the rows
                // through the grid view rather than through dt.
                gridControlType1.DataSource = dt;

                // GetDataRow returns the underlying DataRow, so these writes go straight into dt.
                // Every row gets the same type-1 label. The stored PressUnit integer is cut to a
                // byte and cast to E_UNIT_IDX for its description; in the default unchecked
                // context a stored 257 becomes 1. A null PressUnit makes Convert.ToInt32 throw
                // InvalidCastException.
                for (int j = 0; j < gridViewType1.DataRowCount; j++) {
                    DataRow dr                      = gridViewType1.GetDataRow(j);
                    dr["ParamID"]                   = Resources.CompressorType1.ToString();
                    dr["PressUnitDescr"]            = ((E_UNIT_IDX)(byte)Convert.ToInt32(dr["PressUnit"])).ToDescription();
                }
            }
            else {
                // Unbinding alone would keep the old filter, errors, grouping, sorting and
                // selection on the view. All of them are cleared, and ViewCollection.Clear removes
                // the views registered with the grid control.
                gridControlType1.DataSource = null;
                gridViewType1.ClearColumnsFilter();
                gridViewType1.ClearColumnErrors();
                gridViewType1.ClearGrouping();
                gridViewType1.ClearSorting();
                gridViewType1.ClearSelection();
                gridControlType1.ViewCollection.Clear();
            }
        }

        //*********************************************************************
        /// <summary>
        ///     Update detail view control panel.
        /// </summary>
        //*********************************************************************
        private void UpdateGridViewType1() {
            // The named columns exist only while the grid is bound to a non-empty table, so the
            // column lookups below are guarded by the row count.
            if (gridViewType1.RowCount > 0) {
                // This hides the id columns, the raw characteristic values, SortID, the unit codes
                // and OnePhase. Of the columns placed in UpdateGridControlType1, only Name,
                // Manufact, ManufactDescr, Press, ParamID and PressUnitDescr stay visible. Hide
                // any new technical column here as well.
                gridViewType1.Columns["ID"].Visible          = false;
                gridViewType1.Columns["ComprID"].Visible     = false;
                gridViewType1.Columns["CurrentID"].Visible   = false;
                gridViewType1.Columns["EnergyID"].Visible    = false;
                gridViewType1.Columns["PowerID"].Visible     = false;
                gridViewType1.Columns["FlowID"].Visible      = false;
                gridViewType1.Columns["ConsumptionID"].Visible = false;
                gridViewType1.Columns["AreaID"].Visible         = false;
                gridViewType1.Columns["Pwr"].Visible            = false;
                gridViewType1.Columns["Deliver"].Visible        = false;
                gridViewType1.Columns["Fep"].Visible            = false;
                gridViewType1.Columns["Fcos"].Visible           = false;
                gridViewType1.Columns["FkW"].Visible            = false;
                gridViewType1.Columns["Ecos"].Visible           = false;
                gridViewType1.Columns["Sep"].Visible            = false;
                gridViewType1.Columns["Scos"].Visible           = false;
                gridViewType1.Columns["SkW"].Visible            = false;
                gridViewType1.Columns["SortID"].Visible         = false;
                gridViewType1.Columns["PressUnit"].Visible      = false;
                gridViewType1.Columns["FlowUnit"].Visible       = false;
                gridViewType1.Columns["OnePhase"].Visible      = false;

                // Row handle 0 is the first data row. Focusing and selecting it gives the edit and
                // delete buttons a defined current compressor. BestFitColumns then sizes the
                // visible columns to their content.
                gridViewType1.FocusedRowHandle     = 0;
                gridViewType1.SelectRow(gridViewType1.FocusedRowHandle);
                gridViewType1.BestFitColumns();
            }
            else {
                // With no rows, the leftover column definitions are removed so that an empty grid
                // shows no stale headers.
                gridViewType1.Columns.Clear();
            }
        }
    }
}
