/*
 * Lets the user edit common settings: the display units for flow, consumption, pressure and the
 * energy box, a currency text, hours per year, and one or two time-of-day tariffs with prices. The
 * constructor fills the unit combo boxes from the E_UNIT_IDX values, then loads every control from
 * a SettingsDb instance. btnOK_Click writes the controls back to a new SettingsDb and saves the
 * application settings. The four time-edit handlers keep the two tariffs adjacent, each ending one
 * second before the other starts, and use _xFlag so that one edit updates only its partner editor.
 * The public read-only properties hand the current control values to the caller.
 */
using BasicDll.Model;
using Modbus;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroRen
{
    public partial class ConfigCAACommon : RestorableForm
    {
        private enum E_CONFIG_CAA_COMMON
        {
            Tariff1Value,
            Tariff1Start,
            Tariff1End,
            ChkDualTariff,
            Tariff2Value,
            Tariff2Start,
            Tariff2End
        }

        /// <summary>
        /// Re-entrancy guard shared by the four EditValueChanged handlers. While one handler writes
        /// its partner editor, the flag is true, so the partner's handler does nothing; this stops
        /// the chain start1 → end2 → start1 from running on.
        /// </summary>
        private bool _xFlag;

        /// <summary>
        /// Returns only the time-of-day part in ticks, so a date carried by the editor does not
        /// affect the value. For example, an end of 23:59:59 pushed one second on becomes day 2
        /// 00:00:00, and i64Tariff2Start then returns 0.
        /// </summary>
        public long i64Tariff1Start { get { return this.teStartTariff1.Time.TimeOfDay.Ticks; } }
        public long i64Tariff1End { get { return this.teEndTariff1.Time.TimeOfDay.Ticks; } }
        public long i64Tariff2Start { get { return this.teStartTariff2.Time.TimeOfDay.Ticks; } }
        public long i64Tariff2End { get { return this.teEndTariff2.Time.TimeOfDay.Ticks; } }
        /// <summary>
        /// The price controls hold decimal values, which are converted to double for callers.
        /// </summary>
        public double dfTariff1Value { get { return System.Convert.ToDouble(this.numericUpDownTariff1PricePerUnit.Value); } }
        public double dfTariff2Value { get { return System.Convert.ToDouble(this.numericUpDownTariff2PricePerUnit.Value); } }
        public bool xDualTariff { get { return System.Convert.ToBoolean(this.chkDualtariff.Checked); } }
        public string sCurrency { get { return this.txtCurrency.Text; } }

        /// <summary>
        /// Each unit getter unboxes the KeyValuePair bound by InitializeComboboxes. If no item is
        /// selected, SelectedItem is null and the unboxing cast throws NullReferenceException.
        /// </summary>
        public E_UNIT_IDX eUnitPressure
        {
            get { return ((KeyValuePair<E_UNIT_IDX, string>)this.cbUnitPressure.SelectedItem).Key; }
        }

        public E_UNIT_IDX eUnitFlow
        {
            get { return ((KeyValuePair<E_UNIT_IDX, string>)this.cbFlow.SelectedItem).Key; }
        }

        public E_UNIT_IDX eUnitEnergy
        {
            get { return ((KeyValuePair<E_UNIT_IDX, string>)this.cbUnitEnergy.SelectedItem).Key; }
        }

        public E_UNIT_IDX eUnitConsumption
        {
            get { return ((KeyValuePair<E_UNIT_IDX, string>)this.cbConsumption.SelectedItem).Key; }
        }

        public double dfHrsPerYear { get { return System.Convert.ToDouble(this.nudHrsPerYear.Value); } }

        public ConfigCAACommon()
        {
            try
            {
                // This must run first, because it creates the controls and wires the event
                // handlers used below.
                this.InitializeComponent();

                SettingsDb objSettings = new TalroRen.SettingsDb();

                // The data sources must be bound before the SelectedItem assignments below, since
                // those assignments look for an equal item in the bound list.
                this.InitializeComboboxes();
                // The stored unit is an int cast to byte and then to E_UNIT_IDX, so only its low 8
                // bits count. The pair built here matches a list entry only if both key and
                // description equal an item added in InitializeComboboxes, because KeyValuePair
                // compares field by field.
                this.cbFlow.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)(byte)(objSettings.UnitFlow), ((E_UNIT_IDX)(byte)objSettings.UnitFlow).ToDescription());
                this.cbConsumption.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)(byte)(objSettings.UnitConsumption), ((E_UNIT_IDX)(byte)objSettings.UnitConsumption).ToDescription());
                this.cbUnitEnergy.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)(byte)(objSettings.UnitEnergy), ((E_UNIT_IDX)(byte)objSettings.UnitEnergy).ToDescription());
                this.cbUnitPressure.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)(byte)(objSettings.UnitPressure), ((E_UNIT_IDX)(byte)objSettings.UnitPressure).ToDescription());

                this.txtCurrency.Text = objSettings.Currency;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum
                // to Maximum range; the designer sets Maximum to 9000 here. The catch below
                // rethrows, so the form is not constructed.
                this.nudHrsPerYear.Value = System.Convert.ToDecimal(objSettings.HoursPerYear);

                this.chkDualtariff.Checked = objSettings.UseDualTariff;
                // Stored tick counts are turned back into DateTime. The time-edit handlers are
                // already wired, so each assignment here can also rewrite its partner editor.
                // Later assignments overwrite partners set by earlier ones.
                this.teStartTariff1.Time = new DateTime(objSettings.Tariff1Start);
                this.teEndTariff1.Time = new DateTime(objSettings.Tariff1End);
                this.numericUpDownTariff1PricePerUnit.Value = System.Convert.ToDecimal(objSettings.Tariff1Value);
                this.teStartTariff2.Time = new DateTime(objSettings.Tariff2Start);
                this.teEndTariff2.Time = new DateTime(objSettings.Tariff2End);
                this.numericUpDownTariff2PricePerUnit.Value = System.Convert.ToDecimal(objSettings.Tariff2Value);

                // Matches the enabled state to the loaded check state; the click handler keeps it
                // in step after that.
                this.EnableTimeEdit(this.chkDualtariff.Checked);
            }
            catch (Exception)
            {
                // Rethrows with the stack intact, so any load failure reaches the code that
                // creates the form.
                throw;
            }
        }

        /// <summary>
        /// Only sets the window icon; a failure is shown in a message box instead of being thrown.
        /// </summary>
        private void ConfigCAACommon_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Click is raised after the check box has toggled, so Checked already holds the new state.
        /// </summary>
        private void chkDualtariff_Click(object sender, EventArgs e)
        {
            try
            {
                this.EnableTimeEdit(this.chkDualtariff.Checked);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the time editors, their labels and the tariff 2 price on or off together. The
        /// tariff 1 price is left as it is, so in single-tariff mode it is the only tariff value
        /// that can be edited.
        /// </summary>
        private void EnableTimeEdit(bool xEnable)
        {
            this.lblTimeEditTariff1Start.Enabled = xEnable;
            this.lblTimeEditTariff1End.Enabled = xEnable;
            this.teStartTariff1.Enabled = xEnable;
            this.teEndTariff1.Enabled = xEnable;
            this.lblTimeEditTariff2Start.Enabled = xEnable;
            this.lblTimeEditTariff2End.Enabled = xEnable;
            this.teStartTariff2.Enabled = xEnable;
            this.teEndTariff2.Enabled = xEnable;
            this.numericUpDownTariff2PricePerUnit.Enabled = xEnable;
        }

        /// <summary>
        /// Keeps tariff 2 ending one second before tariff 1 starts. For example, a start of
        /// 06:00:00 gives an end of 05:59:59. A start of 00:00:00 gives minus one second, which is
        /// negative, so 24 h is added and the end becomes 23:59:59.
        /// </summary>
        private void teStartTariff1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._xFlag == false)
                {
                    this._xFlag = true;

                    TimeSpan objNewTimeSpan = new TimeSpan(this.teStartTariff1.Time.Ticks);
                    objNewTimeSpan = objNewTimeSpan.Subtract(new TimeSpan(0, 0, 1));
                    if (objNewTimeSpan.Ticks < 0)
                        objNewTimeSpan = objNewTimeSpan.Add(new TimeSpan(24, 0, 0));
                    this.teEndTariff2.Time = new DateTime(objNewTimeSpan.Ticks);

                    this._xFlag = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps tariff 2 starting one second after tariff 1 ends. There is no wrap here: an end of
        /// 23:59:59 becomes 24:00:00, which DateTime stores as day 2 00:00:00.
        /// </summary>
        private void teEndTariff1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._xFlag == false)
                {
                    this._xFlag = true;

                    TimeSpan objNewTimeSpan = new TimeSpan(this.teEndTariff1.Time.Ticks);
                    objNewTimeSpan = objNewTimeSpan.Add(new TimeSpan(0, 0, 1));
                    this.teStartTariff2.Time = new DateTime(objNewTimeSpan.Ticks);

                    this._xFlag = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the tariff 1 start handler: tariff 1 ends one second before tariff 2 starts, and
        /// 00:00:00 wraps to 23:59:59.
        /// </summary>
        private void teStartTariff2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._xFlag == false)
                {
                    this._xFlag = true;

                    TimeSpan objNewTimeSpan = new TimeSpan(this.teStartTariff2.Time.Ticks);
                    objNewTimeSpan = objNewTimeSpan.Subtract(new TimeSpan(0, 0, 1));
                    if (objNewTimeSpan.Ticks < 0)
                        objNewTimeSpan = objNewTimeSpan.Add(new TimeSpan(24, 0, 0));
                    this.teEndTariff1.Time = new DateTime(objNewTimeSpan.Ticks);

                    this._xFlag = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the tariff 1 end handler: tariff 1 starts one second after tariff 2 ends, with
        /// no wrap past midnight.
        /// </summary>
        private void teEndTariff2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._xFlag == false)
                {
                    this._xFlag = true;

                    TimeSpan objNewTimeSpan = new TimeSpan(this.teEndTariff2.Time.Ticks);
                    objNewTimeSpan = objNewTimeSpan.Add(new TimeSpan(0, 0, 1));
                    this.teStartTariff1.Time = new DateTime(objNewTimeSpan.Ticks);

                    this._xFlag = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies every control value into a new SettingsDb and then saves the application
        /// settings. Units are stored as the enum key converted to int. Times are stored as the
        /// full Time.Ticks, including any date part, whereas the i64 properties return only
        /// TimeOfDay ticks. The button's DialogResult is OK, so the dialog closes with OK even when
        /// an error here is only shown in a message box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SettingsDb objSettings = new TalroRen.SettingsDb();

                // Each cast throws if its combo box has no selected item; the catch then reports
                // the error and Save is not reached.
                objSettings.UnitConsumption = Convert.ToInt32(((KeyValuePair<E_UNIT_IDX, string>)this.cbConsumption.SelectedItem).Key);
                objSettings.UnitEnergy = Convert.ToInt32(((KeyValuePair<E_UNIT_IDX, string>)this.cbUnitEnergy.SelectedItem).Key);
                objSettings.UnitFlow = Convert.ToInt32(((KeyValuePair<E_UNIT_IDX, string>)this.cbFlow.SelectedItem).Key);
                objSettings.UnitPressure = Convert.ToInt32(((KeyValuePair<E_UNIT_IDX, string>)this.cbUnitPressure.SelectedItem).Key);

                objSettings.Currency = this.txtCurrency.Text;
                objSettings.HoursPerYear = Convert.ToDouble(this.nudHrsPerYear.Value);

                objSettings.UseDualTariff = this.chkDualtariff.Checked;
                objSettings.Tariff1Start = Convert.ToInt64(this.teStartTariff1.Time.Ticks);
                objSettings.Tariff1End = Convert.ToInt64(this.teEndTariff1.Time.Ticks);
                objSettings.Tariff1Value = Convert.ToDouble(this.numericUpDownTariff1PricePerUnit.Value);
                objSettings.Tariff2Start = Convert.ToInt64(this.teStartTariff2.Time.Ticks);
                objSettings.Tariff2End = Convert.ToInt64(this.teEndTariff2.Time.Ticks);
                objSettings.Tariff2Value = Convert.ToDouble(this.numericUpDownTariff2PricePerUnit.Value);

                // Runs only after all the assignments above; an exception on any earlier line
                // skips it.
                Properties.Settings.Default.Save();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Category that SwitchUnitType assigns to each unit. InitializeComboboxes builds lists
        /// only for Flow, Consumption, Pressure and Current.
        /// </summary>
        private enum E_UNIT_IDX_CBTYPE
        {
            Flow,
            Consumption,
            Pressure,
            Current,
            Energy,
            Power,
            None
        }

        /// <summary>
        /// Sorts every E_UNIT_IDX value into one dictionary per category and binds each dictionary
        /// as a data source, showing the description and keeping the enum as the value. Units
        /// classed Energy, Power or None match no case and are left out. If two enum names share a
        /// value, Enum.GetValues returns it twice and Dictionary.Add throws ArgumentException,
        /// which the catch rethrows.
        /// </summary>
        private void InitializeComboboxes()
        {
            try
            {
                bool xSwitch;
                E_UNIT_IDX_CBTYPE eCbType = E_UNIT_IDX_CBTYPE.Flow;
                Dictionary<E_UNIT_IDX, string> lstFlow = new Dictionary<E_UNIT_IDX, string>();
                Dictionary<E_UNIT_IDX, string> lstConsumption = new Dictionary<E_UNIT_IDX, string>();
                Dictionary<E_UNIT_IDX, string> lstPressure = new Dictionary<E_UNIT_IDX, string>();
                Dictionary<E_UNIT_IDX, string> lstCurrent = new Dictionary<E_UNIT_IDX, string>();

                foreach (E_UNIT_IDX eUnit in Enum.GetValues(typeof(E_UNIT_IDX)))
                {
                    // SwitchUnitType assigns eCbType on every path, so the Flow start value never
                    // carries over to a later unit. The switch below looks only at eCbType.
                    xSwitch = this.SwitchUnitType(eUnit, ref eCbType);

                    switch (eCbType)
                    {
                        case E_UNIT_IDX_CBTYPE.Flow:
                            lstFlow.Add(eUnit, eUnit.ToDescription());
                            break;

                        case E_UNIT_IDX_CBTYPE.Consumption:
                            lstConsumption.Add(eUnit, eUnit.ToDescription());
                            break;

                        case E_UNIT_IDX_CBTYPE.Pressure:
                            lstPressure.Add(eUnit, eUnit.ToDescription());
                            break;

                        case E_UNIT_IDX_CBTYPE.Current:
                            lstCurrent.Add(eUnit, eUnit.ToDescription());
                            break;
                    }
                }

                this.cbConsumption.DataSource = new BindingSource(lstConsumption, null);
                this.cbFlow.DataSource = new BindingSource(lstFlow, null);
                this.cbUnitPressure.DataSource = new BindingSource(lstPressure, null);
                // The energy combo box is bound to the Current list, so it offers the milliampere
                // and ampere units.
                this.cbUnitEnergy.DataSource = new BindingSource(lstCurrent, null);

                // "Value" and "Key" name the KeyValuePair properties, so the combo box shows the
                // description and returns the enum.
                this.cbConsumption.DisplayMember = "Value";
                this.cbConsumption.ValueMember = "Key";
                this.cbFlow.DisplayMember = "Value";
                this.cbFlow.ValueMember = "Key";
                this.cbUnitPressure.DisplayMember = "Value";
                this.cbUnitPressure.ValueMember = "Key";
                this.cbUnitEnergy.DisplayMember = "Value";
                this.cbUnitEnergy.ValueMember = "Key";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets eCbType to the category of the unit and returns true. Any unit not listed gets None
        /// and false. KILOWATT maps to Energy and KILOWATTS_HOUR maps to Power, and neither
        /// category gets a list.
        /// </summary>
        private bool SwitchUnitType(E_UNIT_IDX eUnit, ref E_UNIT_IDX_CBTYPE eCbType)
        {
            bool xRetVal = true;

            switch (eUnit)
            {
                #region E_UNIT_IDX
                case E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;
                case E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;
                case E_UNIT_IDX.UNIT_IDX_MEGABAR:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;
                case E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;
                case E_UNIT_IDX.UNIT_IDX_PASCAL:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_BAR:
                    eCbType = E_UNIT_IDX_CBTYPE.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                    eCbType = E_UNIT_IDX_CBTYPE.Consumption;
                    break;
                case E_UNIT_IDX.UNIT_IDX_LITRE:
                    eCbType = E_UNIT_IDX_CBTYPE.Consumption;
                    break;
                case E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                    eCbType = E_UNIT_IDX_CBTYPE.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    eCbType = E_UNIT_IDX_CBTYPE.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    eCbType = E_UNIT_IDX_CBTYPE.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    eCbType = E_UNIT_IDX_CBTYPE.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    eCbType = E_UNIT_IDX_CBTYPE.Flow;
                    break;
                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    eCbType = E_UNIT_IDX_CBTYPE.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                    eCbType = E_UNIT_IDX_CBTYPE.Current;
                    break;
                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                    eCbType = E_UNIT_IDX_CBTYPE.Current;
                    break;
                #endregion // E_UNIT_IDX

                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                    eCbType = E_UNIT_IDX_CBTYPE.Energy;
                    break;

                case E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR:
                    eCbType = E_UNIT_IDX_CBTYPE.Power;
                    break;

                default:
                    eCbType = E_UNIT_IDX_CBTYPE.None;
                    xRetVal = false;
                    break;
            }

            return xRetVal;
        }
    }
}
