/*
 * Shows a dialog grid that gives each usage value read from the database a price definition: a
 * dual-tariff switch, a price per unit for tariff 1 and tariff 2, and a start and end time for
 * each tariff. The constructor only stores the incoming definitions and the currency. On load,
 * CheckConfig lines the definitions up with the database rows, and the grid columns are then built
 * and filled from them. While the user edits, cell events keep the two tariff time windows one
 * second apart, and they gray out and lock the tariff 2 price and every time cell when dual tariff
 * is off. OK copies the grid rows into a new array that PriceDefs returns, and IsValid and
 * GetPriceDefinitionOfValue search that array by value ID.
 */
using System;
using Modbus;
using static Modbus.DS500;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BasicDll.Model;
using TalroRen.SerializableForm;
using DevExpress.XtraGrid.Views.Layout;

namespace TalroRen
{
    public partial class ConfigPrice : RestorableForm
    {
        /// <summary>
        /// Each name doubles as a DataColumn and grid field name through ToString(), and its
        /// integer value indexes the dc array in AnalysisConfig_Load, so the order here must match
        /// the order of that array.
        /// </summary>
        enum E_COLUMN_NAME
        {
            DUAL_TARIFF,
            TARIFF1_PRICE_PER_UNIT,
            TARIFF1_START,
            TARIFF1_END,
            TARIFF2_PRICE_PER_UNIT,
            TARIFF2_START,
            TARIFF2_END
        }

        /// <summary>
        /// Holds the definitions passed to the constructor until CheckConfig may replace it on
        /// load, and btnOK_Click replaces it again with the edited rows.
        /// </summary>
        PriceDefinitionOfValue[] _aPriceDefs;

        /// <summary>
        /// Usage-value rows from the database, extended on load with the seven tariff columns and a
        /// display "Channel" column; it is also the grid's data source, so edits land here
        /// directly.
        /// </summary>
        DataTable _dt;
        /// <summary>
        /// Set while a CellValueChanged handler writes the partner time cell, because
        /// SetRowCellValue raises CellValueChanged again and would otherwise bounce between the two
        /// cells.
        /// </summary>
        bool _xFlag;
        string _sCurrency;

        /// <summary>
        /// Returns the stored array reference itself, not a copy. After Cancel it still holds
        /// whatever CheckConfig left, which can be a rebuilt array rather than the one passed in.
        /// </summary>
        public PriceDefinitionOfValue[] PriceDefs
        {
            get { return _aPriceDefs; }
        }

        public ConfigPrice
        (
            PriceDefinitionOfValue[] aPricePerUnit,
            string sCurrency
        )
        {
            // Only stores the arguments; the database read and the grid setup wait for the Load
            // event.
            InitializeComponent();
            _aPriceDefs = aPricePerUnit;
            _sCurrency = sCurrency;
        }

        /// <summary>
        /// A definition counts as complete when its prices are not NaN: both prices with dual
        /// tariff, otherwise only the tariff 1 price.
        /// </summary>
        private bool CheckDefinition(PriceDefinitionOfValue PriceDef)
        {
            bool flag = false;

            if (PriceDef.xDualTariff == true)
                flag = (!float.IsNaN(PriceDef.fPricePerUnit_Tariff1) && !float.IsNaN(PriceDef.fPricePerUnit_Tariff2));
            else
                flag = !float.IsNaN(PriceDef.fPricePerUnit_Tariff1);

            return flag;
        }

        /// <summary>
        /// Loads the usage values that become the grid rows. Saved definitions are kept as they are
        /// if their count equals the row count. Otherwise a fresh array with one entry per row is
        /// built, taking saved entries by value ID and defaults for the rest.
        /// </summary>
        private void CheckConfig()
        {
            bool flag = false;
            _dt = DB.DbHandler.Instance.GetUsageValues();

            if (this._aPriceDefs == null)
                flag = true;
            else
            {
                // A count mismatch alone triggers the rebuild; equal counts keep the saved array
                // even if its value IDs differ from the rows.
                if (this._aPriceDefs.Length != _dt.Rows.Count)
                    flag = true;
            }

            if (flag == true)
            {
                PriceDefinitionOfValue[] aNew = new PriceDefinitionOfValue[_dt.Rows.Count];
                // With no saved array the new entries are left at their default values;
                // AnalysisConfig_Load later fills the rows through GetPriceDefinitionOfValue.
                if (this._aPriceDefs != null)
                {
                    // The lookups here still read the old _aPriceDefs, because the new array is
                    // assigned only after the loop; swapping the order would search the empty new
                    // array.
                    for (int i = 0; i < aNew.Length; i++)
                        aNew[i] = GetPriceDefinitionOfValue(_dt.Rows[i].Field<int>("valueID"));
                }
                this._aPriceDefs = aNew;
            }
        }

        /// <summary>
        /// Returns the first stored definition whose value ID matches. When the array is null or
        /// has no match, it returns a fresh default with one price per unit, tariff 1 from 06:00:00
        /// to 20:00:00 and tariff 2 from 20:00:01 to 05:59:59. These defaults already follow the
        /// one-second rule of gridView_CellValueChanged.
        /// </summary>
        public PriceDefinitionOfValue GetPriceDefinitionOfValue(int i32ValueID)
        {
            PriceDefinitionOfValue PriceDef = new PriceDefinitionOfValue
            (
                i32ValueID,
                false,
                1.0f,
                1.0f,
                new TimeSpan(6, 0, 0), //tsStart_Tariff1
                new TimeSpan(20, 0, 0), //tsEnd_Tariff1
                new TimeSpan(20, 0, 1), //tsStart_Tariff2
                new TimeSpan(5, 59, 59) //tsEnd_Tariff2
            );

            if (this._aPriceDefs != null)
            {
                foreach (PriceDefinitionOfValue val in this._aPriceDefs)
                {
                    if (val.i32ValueID == i32ValueID)
                    {
                        PriceDef = val;
                        break;
                    }
                }
            }

            return PriceDef;
        }

        /// <summary>
        /// Returns false when the array is null or holds no entry for the ID; otherwise the first
        /// match decides through CheckDefinition.
        /// </summary>
        public bool IsValid(int i32ValueID)
        {
            bool flag = false;

            if (this._aPriceDefs != null)
            {
                foreach (PriceDefinitionOfValue val in this._aPriceDefs)
                {
                    if (val.i32ValueID == i32ValueID)
                    {
                        flag = CheckDefinition(val);
                        break;
                    }
                }
            }

            return flag;
        }

        private void AnalysisConfig_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
                // Must run first: it loads _dt, which every later step extends, binds or reads.
                CheckConfig();

                string sFormat;
                int i = 0;
                DataColumn[] dc = { new DataColumn(E_COLUMN_NAME.DUAL_TARIFF.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF1_START.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF1_END.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF2_START.ToString()),
                                    new DataColumn(E_COLUMN_NAME.TARIFF2_END.ToString())};


                // The columns are added to _dt in the order below (dual tariff, both prices, then
                // the four times), not in enum order; the SetOrdinal calls fix only the leading
                // database columns.
                i = (int)E_COLUMN_NAME.DUAL_TARIFF;
                dc[i].Caption = Properties.Resources.DualTariff;
                dc[i].DataType = Type.GetType("System.Boolean");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT;
                // Builds a three-line header such as "Tariff 1", "Price per unit", "[EUR]" from
                // the resource texts and the currency passed in.
                sFormat = string.Format("{0} {1}{4}{2}{4}[{3}]",
                        Properties.Resources.Tariff, 1,
                        Properties.Resources.PricePerUnit,
                        _sCurrency, Environment.NewLine);
                dc[i].Caption = sFormat;
                dc[i].DataType = Type.GetType("System.Single");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT;
                sFormat = string.Format("{0} {1}{4}{2}{4}[{3}]",
                        Properties.Resources.Tariff, 2,
                        Properties.Resources.PricePerUnit,
                        _sCurrency, Environment.NewLine);
                dc[i].Caption = sFormat;
                dc[i].DataType = Type.GetType("System.Single");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF1_START;
                dc[i].Caption = Properties.Resources.Tariff + " " + 1 + " " + Properties.Resources.Start;
                dc[i].DataType = Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF1_END;
                dc[i].Caption = Properties.Resources.Tariff + " " + 1 + " " + Properties.Resources.End;
                dc[i].DataType = Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF2_START;
                dc[i].Caption = Properties.Resources.Tariff + " " + 2 + " " + Properties.Resources.Start;
                dc[i].DataType = Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dc[i]);

                i = (int)E_COLUMN_NAME.TARIFF2_END;
                dc[i].Caption = Properties.Resources.Tariff + " " + 2 + " " + Properties.Resources.End;
                dc[i].DataType = Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dc[i]);

                _dt.Columns.Add("Channel", typeof(string));

                // Moves these database columns to the front in this order. A missing column name
                // throws, and the catch below then reports it.
                _dt.Columns["areaName"].SetOrdinal(0);
                _dt.Columns["deviceName"].SetOrdinal(1);
                _dt.Columns["Channel"].SetOrdinal(2);
                _dt.Columns["chname"].SetOrdinal(3);
                _dt.Columns["valueName"].SetOrdinal(4);
                _dt.Columns["unitnam"].SetOrdinal(5);
             
                // The grid creates its columns from _dt when bound, so every gridView.Columns[...]
                // lookup below depends on this line coming first.
                this.gridControl.DataSource = _dt;

                // CheckBox Column
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                this.gridView.Columns[E_COLUMN_NAME.DUAL_TARIFF.ToString()].ColumnEdit = checkEdit;

                // Parser
                TimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
                // One time editor is shared by all four time columns, so its parse handler turns
                // each entered value into a TimeSpan that fits the TimeSpan columns.
                TimeEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(gridViewEdit_ParseEditValue);

                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_START.ToString()].ColumnEdit = this.TimeEdit;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_END.ToString()].ColumnEdit = this.TimeEdit;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_START.ToString()].ColumnEdit = this.TimeEdit;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_END.ToString()].ColumnEdit = this.TimeEdit;

                // Hide not necessary columns
                this.gridView.Columns["areaID"].Visible = false;
                // The IDs stay in the table for lookups and for btnOK_Click, and "channel" holds
                // the raw value that the visible "Channel" column shows as text.
                this.gridView.Columns["deviceID"].Visible = false;
                this.gridView.Columns["valueID"].Visible = false;
                this.gridView.Columns["unit"].Visible = false;
                this.gridView.Columns["channel"].Visible = false;

                // Format Columns
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString()].DisplayFormat.FormatString = "F4";
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()].DisplayFormat.FormatString = "F4";

                // Column Texts
                this.gridView.Columns["areaName"].Caption = Properties.Resources.Area;
                this.gridView.Columns["deviceName"].Caption = Properties.Resources.Device;
                this.gridView.Columns["Channel"].Caption = Properties.Resources.Channel;
                this.gridView.Columns["chname"].Caption = Properties.Resources.ChannelName;
                this.gridView.Columns["unitnam"].Caption = Properties.Resources.Unit;
                this.gridView.Columns["valueName"].Caption = Properties.Resources.Value;

                // disallow Edit
                this.gridView.Columns["areaName"].OptionsColumn.AllowEdit = false;
                this.gridView.Columns["deviceName"].OptionsColumn.AllowEdit = false;
                this.gridView.Columns["Channel"].OptionsColumn.AllowEdit = false;
                this.gridView.Columns["chname"].OptionsColumn.AllowEdit = false;
                this.gridView.Columns["unitnam"].OptionsColumn.AllowEdit = false;
                this.gridView.Columns["valueName"].OptionsColumn.AllowEdit = false;

                // Style
                this.gridView.Columns[E_COLUMN_NAME.DUAL_TARIFF.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_START.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_END.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_START.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_END.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                this.gridView.Columns[E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

                // Each row takes the stored definition for its value ID, or the defaults when none
                // matches.
                foreach (DataRow row in _dt.Rows)
                {
                    int i32ValueID = row.Field<int>("valueID");
                    PriceDefinitionOfValue PriceDef = this.GetPriceDefinitionOfValue(i32ValueID);
                    row.SetField<bool>(E_COLUMN_NAME.DUAL_TARIFF.ToString(), PriceDef.xDualTariff);

                    row.SetField<float>(E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString(), PriceDef.fPricePerUnit_Tariff1);
                    row.SetField<float>(E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString(), PriceDef.fPricePerUnit_Tariff2);

                    row.SetField<TimeSpan>(E_COLUMN_NAME.TARIFF1_START.ToString(), PriceDef.tsStart_Tariff1);
                    row.SetField<TimeSpan>(E_COLUMN_NAME.TARIFF1_END.ToString(), PriceDef.tsEnd_Tariff1);
                    row.SetField<TimeSpan>(E_COLUMN_NAME.TARIFF2_START.ToString(), PriceDef.tsStart_Tariff2);
                    row.SetField<TimeSpan>(E_COLUMN_NAME.TARIFF2_END.ToString(), PriceDef.tsEnd_Tariff2);

                    // The raw "channel" value must be convertible to E_CHANNEL; its description
                    // text fills the read-only display column.
                    row.SetField<string>("Channel", row.Field<E_CHANNEL>("channel").ToDescription());
                }

                // Runs after the fill so the widths measure the real cell values.
                this.gridView.BestFitColumns();

            }
            catch (Exception ex)
            {
                // Any failure leaves the form open with whatever setup finished before it.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void gridViewEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            try
            {
                //Time parser (ignore inserted date of DateTime Object)
                if (e.Value.GetType() == typeof(DateTime))
                    e.Value = ((DateTime)e.Value).TimeOfDay;
                // Marks every parse as handled, so values that are not DateTime pass through
                // unchanged. A null value throws on GetType and ends in the error box instead.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Unlike GetPriceDefinitionOfValue, this has no break, so with duplicate IDs the last
        /// match wins. Without a match it returns a parameterless default, and a null _aPriceDefs
        /// throws in the foreach.
        /// </summary>
        private PriceDefinitionOfValue GetSavedPriceDef(int i32ValueID)
        {
            PriceDefinitionOfValue PriceDef = new PriceDefinitionOfValue();

            foreach (PriceDefinitionOfValue pDef in _aPriceDefs)
            {
                if (pDef.i32ValueID == i32ValueID)
                { PriceDef = pDef; }
            }
            return PriceDef;
        }

        private void AnalysisConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving here also persists the window state that the designer binds to
            // AnalysisConfigRestoreState with OnPropertyChanged.
            try
            { Properties.Settings.Default.Save(); }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Kept so that a failed copy can restore the previous definitions.
            PriceDefinitionOfValue[] aOld = _aPriceDefs;
            try
            {
                int i = 0;
                // The new array follows the row order of _dt, one entry per row, with each value
                // ID copied from its row.
                _aPriceDefs = new PriceDefinitionOfValue[_dt.Rows.Count];

                foreach (DataRow row in _dt.Rows)
                {
                    // Field<bool> and Field<Single> throw on an empty (DBNull) cell, which sends
                    // the whole copy to the rollback below.
                    _aPriceDefs[i].xDualTariff = row.Field<bool>(E_COLUMN_NAME.DUAL_TARIFF.ToString());

                    _aPriceDefs[i].fPricePerUnit_Tariff1 = row.Field<Single>(E_COLUMN_NAME.TARIFF1_PRICE_PER_UNIT.ToString());
                    _aPriceDefs[i].fPricePerUnit_Tariff2 = row.Field<Single>(E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString());

                    _aPriceDefs[i].tsStart_Tariff1 = row.Field<TimeSpan>(E_COLUMN_NAME.TARIFF1_START.ToString());
                    _aPriceDefs[i].tsEnd_Tariff1 = row.Field<TimeSpan>(E_COLUMN_NAME.TARIFF1_END.ToString());
                    _aPriceDefs[i].tsStart_Tariff2 = row.Field<TimeSpan>(E_COLUMN_NAME.TARIFF2_START.ToString());
                    _aPriceDefs[i].tsEnd_Tariff2 = row.Field<TimeSpan>(E_COLUMN_NAME.TARIFF2_END.ToString());

                    _aPriceDefs[i].i32ValueID = row.Field<int>("valueID");
                    i++;
                }
            }
            catch (Exception ex)
            {
                _aPriceDefs = aOld;
                // The button's DialogResult is OK, so the form would close after this handler;
                // resetting it to None keeps the dialog open after an error.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        { // Set Tariff 1 and Tariff 2 automatically
            try
            {
                // Tariff 2 ends one second before tariff 1 starts. Setting tariff 1 start to
                // 06:00:00 writes 05:59:59, and 00:00:00 goes to -00:00:01, which the 24-hour add
                // turns into 23:59:59.
                if (e.Column.FieldName == E_COLUMN_NAME.TARIFF1_START.ToString() && !_xFlag)
                {
                    _xFlag = true;

                    TimeSpan timeSpan = ((TimeSpan)e.Value).Subtract(new TimeSpan(0, 0, 1));
                    if (timeSpan.Ticks < 0)
                        timeSpan = timeSpan.Add(new TimeSpan(24, 0, 0));
                    this.gridView.SetRowCellValue(e.RowHandle, E_COLUMN_NAME.TARIFF2_END.ToString(), timeSpan);

                    _xFlag = false;
                }
                else if (e.Column.FieldName == E_COLUMN_NAME.TARIFF2_END.ToString() && !_xFlag)
                {
                    _xFlag = true;

                    // The reverse direction: a tariff 2 end of 05:59:59 sets tariff 1 start to
                    // 06:00:00.
                    TimeSpan timeSpan = ((TimeSpan)e.Value).Add(new TimeSpan(0, 0, 1));
                    this.gridView.SetRowCellValue(e.RowHandle, E_COLUMN_NAME.TARIFF1_START.ToString(), timeSpan);

                    _xFlag = false;
                }

                // This second chain pairs tariff 1 end with tariff 2 start. A cell belongs to only
                // one field, so at most one branch of the two chains runs per event.
                if (e.Column.FieldName == E_COLUMN_NAME.TARIFF1_END.ToString() && !_xFlag)
                {
                    _xFlag = true;

                    // Tariff 2 starts one second after tariff 1 ends, so 20:00:00 gives 20:00:01.
                    TimeSpan timeSpan = ((TimeSpan)e.Value).Add(new TimeSpan(0, 0, 1));
                    this.gridView.SetRowCellValue(e.RowHandle, E_COLUMN_NAME.TARIFF2_START.ToString(), timeSpan);

                    _xFlag = false;
                }
                else if (e.Column.FieldName == E_COLUMN_NAME.TARIFF2_START.ToString() && !_xFlag)
                {
                    _xFlag = true;

                    // 20:00:01 gives 20:00:00. A start of 00:00:00 wraps to 23:59:59 in the same
                    // way as the branch above.
                    TimeSpan timeSpan = ((TimeSpan)e.Value).Subtract(new TimeSpan(0, 0, 1));
                    if (timeSpan.Ticks < 0)
                        timeSpan = timeSpan.Add(new TimeSpan(24, 0, 0));
                    this.gridView.SetRowCellValue(e.RowHandle, E_COLUMN_NAME.TARIFF1_END.ToString(), timeSpan);

                    _xFlag = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Reads the dual-tariff cell of the row being painted, not the focused row, so
                // each row is shaded by its own switch.
                bool flag = Convert.ToBoolean(this.gridView.GetRowCellValue(e.RowHandle, E_COLUMN_NAME.DUAL_TARIFF.ToString()));

                if ((e.Column.FieldName == E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()) ||
                    (e.Column.FieldName == E_COLUMN_NAME.TARIFF1_START.ToString()) ||
                    (e.Column.FieldName == E_COLUMN_NAME.TARIFF1_END.ToString()) ||
                    (e.Column.FieldName == E_COLUMN_NAME.TARIFF2_START.ToString()) ||
                    (e.Column.FieldName == E_COLUMN_NAME.TARIFF2_END.ToString()))
                {
                    if (flag)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                        e.Appearance.BackColor2 = System.Drawing.Color.LemonChiffon;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        // With dual tariff off, the foreground matches the background so the
                        // values of the unused fields vanish. The dual-tariff and tariff 1 price
                        // columns keep their column color.
                        e.Appearance.BackColor = System.Drawing.Color.Gray;
                        e.Appearance.BackColor2 = System.Drawing.Color.Gray;
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // ShowingEditor fires for the focused cell, so the check uses the focused row and
                // column; the five columns below are the ones gray in gridView_RowCellStyle.
                if (!DualTariff())
                {
                    string sField = this.gridView.FocusedColumn.FieldName;

                    if ((sField == E_COLUMN_NAME.TARIFF2_PRICE_PER_UNIT.ToString()) ||
                        (sField == E_COLUMN_NAME.TARIFF1_START.ToString()) ||
                        (sField == E_COLUMN_NAME.TARIFF1_END.ToString()) ||
                        (sField == E_COLUMN_NAME.TARIFF2_START.ToString()) ||
                        (sField == E_COLUMN_NAME.TARIFF2_END.ToString()))
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Reads the focused row's dual-tariff cell as a bool; a null cell converts to false, which
        /// locks the tariff 2 cells.
        /// </summary>
        private bool DualTariff()
        {
            return Convert.ToBoolean(this.gridView.GetRowCellValue
                (this.gridView.FocusedRowHandle, E_COLUMN_NAME.DUAL_TARIFF.ToString()));
        }
    }
}
