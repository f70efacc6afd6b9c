/*
 * Handles the user-interface events of the compressor configuration form: it switches the current
 * or power inputs for the compressor types, opens the limit-value dialog for types 1 and 2, and
 * adds, edits and deletes type 1 compressor records. The shared field eDbOperationType holds the
 * database operation the form is in, and the Add, Edit and Delete handlers set it before they
 * enable or refresh the matching input controls. The limit-value buttons read the selected power
 * channel, ask DB.DbHandler for the channel's unit, choose which pair of numeric inputs to pass to
 * ConfigCAALimitValues, and copy the dialog's results back into that same pair. Each Type3 numeric
 * input forwards its change to ParameterType3Changed. The handlers that change controls or data
 * wrap their work in try/catch and show the full exception text in an error message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using BasicDll.Model;
using System.IO;
using System.Windows.Forms;
using Compressor;
using Modbus;

namespace TalroRen
{
    public partial class ConfigCAACompressor : RestorableForm
    {
        /// <summary>
        /// Puts the Type3 characteristic into current input: the four energy points are disabled
        /// and the four current points enabled. The handler does not read the button's Checked
        /// value, so it applies this state each time the event is raised.
        /// </summary>
        private void rbAType3Charac_CheckedChanged(object sender, EventArgs e)
        {
            // An exception raised while changing Enabled is shown with its full text instead of
            // leaving the event handler.
            try
            {
                nudType3MinEnergy.Enabled = false;
                nudType3MaxEnergy.Enabled = false;
                nudType3P1Energy.Enabled = false;
                nudType3P2Energy.Enabled = false;

                nudType3MinCurrent.Enabled = true;
                nudType3MaxCurrent.Enabled = true;
                nudType3P1Current.Enabled = true;
                nudType3P2Current.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the Type3 characteristic into power input: it enables the four energy points and
        /// disables the four current points. Like the current handler, it does not read Checked.
        /// </summary>
        private void rbKwType3Charac_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudType3MinEnergy.Enabled = true;
                nudType3MaxEnergy.Enabled = true;
                nudType3P1Energy.Enabled = true;
                nudType3P2Energy.Enabled = true;

                nudType3MinCurrent.Enabled = false;
                nudType3MaxCurrent.Enabled = false;
                nudType3P1Current.Enabled = false;
                nudType3P2Current.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// NumericUpDown raises ValueChanged when Value changes, whether the user types a value or
        /// code assigns one, so ParameterType3Changed also runs when inputs are filled
        /// programmatically.
        /// </summary>
        private void nudType3MinCurrent_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// Each Type3 characteristic point (minimum, P1, P2 and maximum) forwards to the same
        /// ParameterType3Changed call, whichever quantity it belongs to.
        /// </summary>
        private void nudType3P1Current_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3P2Current_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3MaxCurrent_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// The energy points forward their changes the same way as the current points, so switching
        /// the characteristic between A and kW needs no separate recalculation path here.
        /// </summary>
        private void nudType3MinEnergy_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3P1Energy_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3P2Energy_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3MaxEnergy_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// The flow points of the characteristic feed the same ParameterType3Changed call as the
        /// current and energy points.
        /// </summary>
        private void nudType3MinFlow_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3P1Flow_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3P2Flow_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3MaxFlow_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// The Type3 compressor power used for the limit values also triggers
        /// ParameterType3Changed.
        /// </summary>
        private void nudType3ComprPwrLimitValues_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// The full-load and stop current limits of Type3 forward their changes like the
        /// characteristic points.
        /// </summary>
        private void nudType3CurrentFull_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3CurrentStop_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// The cos phi inputs call ParameterType3Changed whichever unit button for the limit values
        /// is checked.
        /// </summary>
        private void nudType3CosPhiFull_ValueChanged(object sender, EventArgs e)
        {
            if (rbAType3LimitValues.Checked)
                ParameterType3Changed();
            else
                ParameterType3Changed();
        }

        private void nudType3CosPhiEmpty_ValueChanged(object sender, EventArgs e)
        {
            if (rbAType3LimitValues.Checked)
                ParameterType3Changed();
            else
                ParameterType3Changed();
        }

        private void nudType3CosPhiStop_ValueChanged(object sender, EventArgs e)
        {
            if (rbAType3LimitValues.Checked)
                ParameterType3Changed();
            else
                ParameterType3Changed();
        }

        /// <summary>
        /// The full-load and stop energy limits of Type3 forward their changes like the current
        /// limits.
        /// </summary>
        private void nudType3EnergyFull_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        private void nudType3EnergyStop_ValueChanged(object sender, EventArgs e)
        {
            ParameterType3Changed();
        }

        /// <summary>
        /// Limit values entered in current: enables the full-load and stop current inputs and
        /// disables the energy pair. The kW handler below does the reverse, and neither one reads
        /// Checked.
        /// </summary>
        private void rbAType3LimitValues_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudType3CurrentFull.Enabled = true;
                nudType3CurrentStop.Enabled = true;

                nudType3EnergyFull.Enabled = false;
                nudType3EnergyStop.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Limit values entered in power: enables the full-load and stop energy inputs and disables
        /// the current pair.
        /// </summary>
        private void rbKwType3LimitValues_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudType3CurrentFull.Enabled = false;
                nudType3CurrentStop.Enabled = false;

                nudType3EnergyFull.Enabled = true;
                nudType3EnergyStop.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the application settings back when the form has closed. FormClosed runs after the
        /// close, so a failed save is only reported and does not keep the form open.
        /// </summary>
        private void ConfigCAACompressor_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region ControlEvents

        /// <summary>
        /// Prepares the form in a fixed order: the combo boxes are filled first, then the tab is
        /// chosen, and then each type's grid is loaded and its editing controls disabled.
        /// </summary>
        private void ConfigCAACompressor_Load(object sender, EventArgs e)
        {
            try
            {
                // _xInit is set for the whole setup and cleared as the last step in the try block.
                // If an earlier step throws, the catch reports the exception and the flag stays
                // set.
                _xInit = true;
                Icon = NAMING.ICON;
                // No database operation is pending until the Add, Edit or Delete button sets one.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;

                InitializeComboBoxes();

                // The tab index is the enum's numeric value minus one. An enum numbered from one
                // therefore maps to a zero-based tab: a FullLoad value of 1 selects the first tab.
                tabTypeOfCompressor.SelectedIndex = Convert.ToInt32(E_CAA_TYPE.FullLoad) -1;

                // For each of the three compressor types the grid data source and the view are
                // refreshed and the editing controls disabled with (false, false). Delete passes
                // the same arguments when rows remain.
                UpdateGridControlType1();
                UpdateGridViewType1();
                EnableControlsType1(false, false);
                
                UpdateGridControlType2();
                UpdateGridViewType2();
                EnableControlsType2(false, false);
                
                UpdateGridControlType3();
                UpdateGridViewType3();
                EnableControlsType3(false, false);
                _xInit = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens ConfigCAALimitValues for the selected type 1 power channel. The pair of inputs
        /// sent to the dialog and the unit shown depend on two things: the channel's unit from the
        /// database and whether the A or the kW radio button is checked. When they differ, the
        /// dialog is flagged as a calculated channel and also receives the compressor power, the
        /// factor and the three cos phi values.
        /// </summary>
        private void btnLimitValuesComprType1_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen, so there is no value ID to look up.
                // In that case only an information message is shown.
                if (cbType1Pwr.SelectedIndex >= 0)
                {
                    E_UNIT_IDX eUnit = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
                    decimal dfStop = 0, dfFull = 0;
                    // Compressor power, factor and the cos phi values are read in advance. Only
                    // the calculated path passes them to the dialog.
                    double dfComprPwr = Convert.ToDouble(nudType1ComprPwr.Value);
                    double dfFactor = 1;
                    double dfFullLoadCosPhi = Convert.ToDouble(nudType1CosPhiFull.Value);
                    double dfEmptyLoadCosPhi = Convert.ToDouble(nudType1CosPhiEmpty.Value);
                    double dfStopLoadCosPhi = Convert.ToDouble(nudType1CosPhiStop.Value);

                    // Items are KeyValuePair<int, string> pairs of value ID and display name. An
                    // item of another type makes the cast throw, and the catch reports it.
                    KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)cbType1Pwr.SelectedItem;

                    // The unit stored for the value ID decides whether the checked radio button
                    // matches the channel or needs a calculated channel.
                    eUnit = (E_UNIT_IDX)DB.DbHandler.Instance.GetUnit(kvp.Key);

                    string sName = kvp.Value;
                    string sUnit = "";
                    bool xLimitValue = false;

                    // Example traces: an ampere channel with A checked sends the current limits in
                    // amperes with xLimitValue false. An ampere channel with kW checked sends the
                    // energy limits labelled in kilowatts with xLimitValue true. A kilowatt
                    // channel reverses this: A checked gives a calculated channel with the current
                    // limits, and kW checked gives a plain one with the energy limits.
                    switch (eUnit)
                    {
                        case E_UNIT_IDX.UNIT_IDX_AMPERE:
                            if (rbAType1.Checked)
                            {
                                dfFull = nudType1CurrentFull.Value;
                                dfStop = nudType1CurrentStop.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            else
                            {
                                dfFull = nudType1EnergyFull.Value;
                                dfStop = nudType1EnergyStop.Value;
                                dfFactor = 1;
                                sUnit = E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription();
                                xLimitValue = true;
                            }
                            break;
                        // Milliampere channels take the same inputs as ampere channels. In the kW
                        // case they also reload the conversion values from the controls.
                        case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                            if (rbAType1.Checked)
                            {
                                dfFull = nudType1CurrentFull.Value;
                                dfStop = nudType1CurrentStop.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            else
                            {
                                dfFull = nudType1EnergyFull.Value;
                                dfStop = nudType1EnergyStop.Value;
                                dfFactor = 0;
                                dfComprPwr = Convert.ToDouble(nudType1ComprPwr.Value);
                                dfFullLoadCosPhi = Convert.ToDouble(nudType1CosPhiFull.Value);
                                dfEmptyLoadCosPhi = Convert.ToDouble(nudType1CosPhiEmpty.Value);
                                dfStopLoadCosPhi = Convert.ToDouble(nudType1CosPhiStop.Value);
                                sUnit = E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription();
                                xLimitValue = true;
                            }
                            break;
                        // For a kilowatt channel the A radio button is the calculated case, so the
                        // current limits are sent together with the ampere unit description.
                        case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                            if (rbAType1.Checked)
                            {
                                dfFull = nudType1CurrentFull.Value;
                                dfStop = nudType1CurrentStop.Value;
                                dfFactor = 1;
                                dfComprPwr = Convert.ToDouble(nudType1ComprPwr.Value);
                                dfFullLoadCosPhi = Convert.ToDouble(nudType1CosPhiFull.Value);
                                dfEmptyLoadCosPhi = Convert.ToDouble(nudType1CosPhiEmpty.Value);
                                dfStopLoadCosPhi = Convert.ToDouble(nudType1CosPhiStop.Value);
                                sUnit = E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription();
                                xLimitValue = true;
                            }
                            else
                            {
                                dfFull = nudType1EnergyFull.Value;
                                dfStop = nudType1EnergyStop.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            break;
                        default:
                            MessageBox.Show("Not supported at this time.");
                            break;
                    }

                    // Calculated path: besides the limits, the dialog receives the channel unit in
                    // eChType and the conversion inputs. The lower limit is the stop value and the
                    // upper limit the full-load value.
                    if (xLimitValue)
                    {
                        LimitValueParameter par = new LimitValueParameter
                        {
                            sSeriesName = sName,
                            xCalcChannel = xLimitValue,
                            sUnitDescription = sUnit,
                            i32ValueID = kvp.Key,
                            dLowerLimit = dfStop,
                            dUpperLimit = dfFull,
                            eType = E_CAA_TYPE.FullLoad,
                            eChType = eUnit,
                            dfComprPwr = dfComprPwr,
                            dfFactor = dfFactor,
                            dfFullLoadCosPhi = dfFullLoadCosPhi,
                            dfEmptyLoadCosPhi = dfEmptyLoadCosPhi,
                            dfStopLoadCosPhi = dfStopLoadCosPhi
                        };
                        ConfigCAALimitValues limit = new ConfigCAALimitValues(par);
                        DialogResult result = limit.ShowDialog();

                        // Only OK writes results back, and Cancel leaves the inputs unchanged. The
                        // results go to the same pair that supplied the limits: an A or mA channel
                        // with kW checked gets energy values, and a kW channel with A checked gets
                        // current values. A returned value outside a NumericUpDown's range makes
                        // the assignment throw, and the catch shows the exception.
                        if (result == DialogResult.OK)
                        {
                            switch (eUnit)
                            {
                                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                                    nudType1EnergyFull.Value = limit.dUpperLimit;
                                    nudType1EnergyStop.Value = limit.dLowerLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                                    nudType1EnergyFull.Value = limit.dUpperLimit;
                                    nudType1EnergyStop.Value = limit.dLowerLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                                    nudType1CurrentFull.Value = limit.dUpperLimit;
                                    nudType1CurrentStop.Value = limit.dLowerLimit;
                                    break;
                                default:
                                    MessageBox.Show("Not supported at this time.");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Plain path: the channel is shown in its own unit, so only the name,
                        // unit, value ID, limits and compressor type are passed.
                        LimitValueParameter par = new LimitValueParameter
                        {
                            sSeriesName = sName,
                            xCalcChannel = xLimitValue,
                            sUnitDescription = sUnit,
                            i32ValueID = kvp.Key,
                            dLowerLimit = dfStop,
                            dUpperLimit = dfFull,
                            eType = E_CAA_TYPE.FullLoad
                        };
                        ConfigCAALimitValues limit = new ConfigCAALimitValues(par);
                        DialogResult result = limit.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // _xLimitValuesChanged is true only while the returned limits are
                            // written. Any ValueChanged handler raised by these assignments sees
                            // it set, and it is cleared right afterwards.
                            _xLimitValuesChanged = true;
                            switch (eUnit)
                            {
                                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                                    // An A or mA channel with A checked gets its current pair
                                    // back, and a kW channel with kW checked gets its energy pair
                                    // back.
                                    nudType1CurrentFull.Value = limit.dUpperLimit;
                                    nudType1CurrentStop.Value = limit.dLowerLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                                    nudType1CurrentFull.Value = limit.dUpperLimit;
                                    nudType1CurrentStop.Value = limit.dLowerLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                                    nudType1EnergyFull.Value = limit.dUpperLimit;
                                    nudType1EnergyStop.Value = limit.dLowerLimit;
                                    break;
                                default:
                                    MessageBox.Show("Not supported at this time.");
                                    break;
                            }
                            _xLimitValuesChanged = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.SelectAnEnergyChannel, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Type 2 counterpart of the type 1 limit dialog, with E_CAA_TYPE.Piston. Only the
        /// full-load value is edited: the lower limit is always passed as 0, only the full-load
        /// input is written back, and no empty-load cos phi is sent.
        /// </summary>
        private void btnLimitValuesComprType2_Click(object sender, EventArgs e)
        {
            try
            {
                // An unselected channel only produces the information message, as for type 1.
                if (cbType2Pwr.SelectedIndex >= 0)
                {
                    E_UNIT_IDX eUnit = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
                    decimal dfStop = 0, dfFull = 0;

                    KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)cbType2Pwr.SelectedItem;

                    // The unit lookup and the A/kW choice select the inputs exactly as in the type
                    // 1 handler.
                    eUnit = (E_UNIT_IDX)DB.DbHandler.Instance.GetUnit(kvp.Key);

                    string sName = kvp.Value;
                    string sUnit = "";
                    double dfComprPwr = Convert.ToDouble(nudType2ComprPwr.Value);
                    double dfFactor = 1;
                    double dfFullLoadCosPhi = Convert.ToDouble(nudType2CosPhiFull.Value);
                    double dfStopLoadCosPhi = Convert.ToDouble(nudType2CosPhiStop.Value);
                    bool xLimitValue = false;

                    switch (eUnit)
                    {
                        case E_UNIT_IDX.UNIT_IDX_AMPERE:
                            if (rbAType2.Checked)
                            {
                                dfFull = nudType2CurrentFull.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            else
                            {
                                dfFull = nudType2EnergyFull.Value;
                                dfFactor = 1;
                                sUnit = E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription();
                                xLimitValue = true;
                            }
                            break;
                        case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                            if (rbAType2.Checked)
                            {
                                dfFull = nudType2CurrentFull.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            else
                            {
                                dfFull = nudType2EnergyFull.Value;
                                dfFactor = 0;
                                sUnit = E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription();
                                xLimitValue = true;
                            }
                            break;
                        // A kilowatt channel with A checked is the calculated case here too. It
                        // sends the full-load current with the ampere unit.
                        case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                            if (rbAType2.Checked)
                            {
                                dfFull = nudType2CurrentFull.Value;
                                dfFactor = 1;
                                dfComprPwr = Convert.ToDouble(nudType2ComprPwr.Value);
                                dfFullLoadCosPhi = Convert.ToDouble(nudType2CosPhiFull.Value);
                                dfStopLoadCosPhi = Convert.ToDouble(nudType2CosPhiStop.Value);
                                sUnit = E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription();
                                xLimitValue = true;
                            }
                            else
                            {
                                dfFull = nudType2EnergyFull.Value;
                                sUnit = eUnit.ToDescription();
                                xLimitValue = false;
                            }
                            break;
                        default:
                            MessageBox.Show("Not supported at this time.");
                            break;
                    }

                    // The calculated path sends full-load and stop cos phi but no empty-load
                    // value, and eType marks the request as Piston.
                    if (xLimitValue)
                    {
                        LimitValueParameter par = new LimitValueParameter
                        {
                            sSeriesName = sName,
                            xCalcChannel = xLimitValue,
                            sUnitDescription = sUnit,
                            i32ValueID = kvp.Key,
                            dLowerLimit = 0,
                            dUpperLimit = dfFull,
                            eType = E_CAA_TYPE.Piston,
                            eChType = eUnit,
                            dfComprPwr = dfComprPwr,
                            dfFactor = dfFactor,
                            dfFullLoadCosPhi = dfFullLoadCosPhi,
                            dfStopLoadCosPhi = dfStopLoadCosPhi
                        };
                        ConfigCAALimitValues limit = new ConfigCAALimitValues(par);
                        DialogResult result = limit.ShowDialog();

                        // On OK the upper limit goes back to the input it came from: energy for A
                        // or mA channels with kW checked, current for kW channels with A checked.
                        if (result == DialogResult.OK)
                        {
                            switch (eUnit)
                            {
                                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                                    nudType2EnergyFull.Value = limit.dUpperLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                                    nudType2EnergyFull.Value = limit.dUpperLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                                    nudType2CurrentFull.Value = limit.dUpperLimit;
                                    break;
                                default:
                                    MessageBox.Show("Not supported at this time.");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The unit description comes from eUnit directly. For each supported unit
                        // this gives the same text as sUnit in the non-calculated branches above.
                        LimitValueParameter par = new LimitValueParameter
                        {
                            sSeriesName = sName,
                            sUnitDescription = eUnit.ToDescription(),
                            i32ValueID = kvp.Key,
                            dLowerLimit = 0,
                            dUpperLimit = dfFull,
                            eType = E_CAA_TYPE.Piston
                        };
                        ConfigCAALimitValues limit = new ConfigCAALimitValues(par);
                        DialogResult result = limit.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // As for type 1, the flag is true only while the dialog's full-load
                            // value is written into the input.
                            _xLimitValuesChanged = true;
                            switch (eUnit)
                            {
                                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                                    nudType2CurrentFull.Value = limit.dUpperLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                                    nudType2CurrentFull.Value = limit.dUpperLimit;
                                    break;
                                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                                    nudType2EnergyFull.Value = limit.dUpperLimit;
                                    break;
                                default:
                                    MessageBox.Show("Not supported at this time.");
                                    break;
                            }
                            _xLimitValuesChanged = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.SelectAnEnergyChannel, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moving the focus in the type 1 grid reloads the detail inputs from the newly focused
        /// row.
        /// </summary>
        private void gridViewType1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                UpdateControlsType1();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Reaction on Buttons

        #region TypeOfCompressor1

        /// <summary>
        /// Starts a new type 1 record and can prefill it from a compressor picked in ComprDB.
        /// Insert mode and the enabled inputs are set before the confirmation prompt. If the user
        /// cancels either prompt, the form stays in insert mode with whatever the inputs already
        /// held.
        /// </summary>
        private void btnAddType1_Click(object sender, EventArgs e)
        {
            try
            {
                eDbOperationType = DB.E_DB_OPERATION_TYPE.insert;
                EnableControlsType1(true, true);

                // The ComprDB picker is created for the FullLoad type before the user confirms.
                ComprDB comprDB = new ComprDB(E_CAA_TYPE.FullLoad);
                DialogResult result = MessageBox.Show(Properties.Resources.AddComprXML, Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    // The inputs are filled only when both the warning prompt and the picker end
                    // with OK.
                    if (DialogResult.OK == comprDB.ShowDialog())
                    {
                        cbType1OnePhase.Checked = false;

                        // Values are copied only when the DEF.CDB_SCREW file exists. Otherwise the
                        // confirmed selection leaves the inputs unchanged.
                        if (File.Exists(DEF.CDB_SCREW))
                        {
                            txtType1Name.Text = comprDB.sName;
                            txtType1ManufactDescr.Text = comprDB.sManufactDescr;
                            txtType1Manufact.Text = comprDB.sManufact;
                            double dfFlow = comprDB.dfCmprFlow;
                            // The pressure unit is always bar, and the flow unit is the picker's
                            // integer cast to E_UNIT_IDX.
                            E_UNIT_IDX b = E_UNIT_IDX.UNIT_IDX_BAR;
                            E_UNIT_IDX f = (E_UNIT_IDX)comprDB.i32FlowUnit;

                            // ComboBox matches SelectedItem with Equals, and KeyValuePair compares
                            // key and value, so an entry is selected only if one with the same
                            // unit and the same description text exists.
                            cbPressUnitType1.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>(b, b.ToDescription());
                            cbFlowUnitType1.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>(f, f.ToDescription());
                            // Convert.ToDecimal throws for NaN or for values beyond decimal's
                            // range. NumericUpDown throws for values outside its Minimum and
                            // Maximum. Both are caught and reported.
                            nudType1ComprPwr.Value = Convert.ToDecimal(comprDB.dfSupply);
                            nudType1CosPhiStop.Value = Convert.ToDecimal(comprDB.dfStopLoadCosPhi);
                            nudType1CosPhiFull.Value = Convert.ToDecimal(comprDB.dfLoadCosPhi);
                            nudType1CosPhiEmpty.Value = Convert.ToDecimal(comprDB.dfUnLoadCosPhi);
                            nudType1Press.Value = Convert.ToDecimal(comprDB.dfPress);
                            nudType1ComprFlow.Value = Convert.ToDecimal(dfFlow);
                            E_VALUE_TYP eVauleType = comprDB.eValueTyp;

                            // The value type decides which radio button is checked and which pair
                            // receives the picker's load and stop values. Any other value type
                            // changes neither the radio buttons nor the limit inputs.
                            switch (eVauleType)
                            {
                                case E_VALUE_TYP.E_VALUE_IN_KW:
                                    // The other radio button is cleared first, so the button being
                                    // checked ends up as the single checked one.
                                    rbAType1.Checked = false;
                                    rbKwType1.Checked = true;
                                    nudType1EnergyFull.Value = Convert.ToDecimal(comprDB.dfLoadEnergy);
                                    nudType1EnergyStop.Value = Convert.ToDecimal(comprDB.dfStopLoadEnergy);
                                    break;
                                case E_VALUE_TYP.E_VALUE_IN_A:
                                    rbAType1.Checked = true;
                                    rbKwType1.Checked = false;
                                    // The current inputs take the same dfLoadEnergy and
                                    // dfStopLoadEnergy fields that the kW case puts into the
                                    // energy inputs.
                                    nudType1CurrentFull.Value = Convert.ToDecimal(comprDB.dfLoadEnergy);
                                    nudType1CurrentStop.Value = Convert.ToDecimal(comprDB.dfStopLoadEnergy);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches to update mode for the focused type 1 record. With an empty grid the mode is
        /// reset to none and the inputs stay disabled.
        /// </summary>
        private void btnEditType1_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewType1.RowCount < 1)
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                    return;
                }

                eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                // The inputs are enabled with (true, false), unlike Add's (true, true). They are
                // then reloaded from the focused row, so edits start from the stored values.
                EnableControlsType1(true, false);
                UpdateControlsType1();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused type 1 compressor together with its area and its virtual channels
        /// after the user confirms. It then reloads the grid and sets the inputs according to
        /// whether any rows remain.
        /// </summary>
        private void btnDeleteType1_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row is read before anything else. Its name, manufacturer,
                // description and pressure go into the confirmation text, and the IDs are later
                // taken from the same row.
                DataRow row = gridViewType1.GetFocusedDataRow();
                eDbOperationType = DB.E_DB_OPERATION_TYPE.delete;

                if (gridViewType1.RowCount < 1)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                // Datensatz löschen
                eDbOperationType = DB.E_DB_OPERATION_TYPE.delete;
                // The prompt lists the compressor's name, manufacturer, manufacturer description
                // and pressure, followed by the resource text about deleted recorded data.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(Properties.Resources.DeleteCompressor);
                sb.Append(row[(int)E_CAA_TYPE1.Name].ToString() + " " + row[(int)E_CAA_TYPE1.Manufact].ToString()
                    + " " + row[(int)E_CAA_TYPE1.ManufactDescr].ToString() + " " + row[(int)E_CAA_TYPE1.Press].ToString());
                sb.AppendLine(Properties.Resources.RecordedDataWillBeDeleted);

                DialogResult msg = MessageBox.Show(sb.ToString(), Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (msg == DialogResult.OK)
                {
                    if (gridViewType1.GetFocusedDataRow() == null)
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    // The compressor, area and sort IDs come from the row captured before the
                    // prompt, so they belong to the record the user confirmed.
                    int i32ComprTypeID = Convert.ToInt32(row[(int)E_CAA_TYPE1.ID]);
                    int i32AreaID = Convert.ToInt32(row[(int)E_CAA_TYPE1.AreaID]);
                    int i32SortID = Convert.ToInt32(row[(int)E_CAA_TYPE1.SortID]);

                    // Delete compr record in Type1Table
                    DB.DbHandler.Instance.DeleteCompressor_Type1(i32ComprTypeID);
                    // After the compressor record, the area referenced by the row is removed.
                    // UpdateComprSortID then receives the deleted record's sort ID.
                    DB.DbHandler.Instance.DeleteArea(i32AreaID);
                    UpdateComprSortID(i32SortID);

                    // delete virtual channels
                    int[] vsValues = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];
                    int i = 0;
                    // Fixed order: current, energy, power, flow, consumption.
                    // DeleteVirtualChannels receives the IDs in this order.
                    vsValues[i] = Convert.ToInt32(row[(int)E_CAA_TYPE1.CurrentID]); i++;
                    vsValues[i] = Convert.ToInt32(row[(int)E_CAA_TYPE1.EnergyID]); i++;
                    vsValues[i] = Convert.ToInt32(row[(int)E_CAA_TYPE1.PowerID]); i++;
                    vsValues[i] = Convert.ToInt32(row[(int)E_CAA_TYPE1.FlowID]); i++;
                    vsValues[i] = Convert.ToInt32(row[(int)E_CAA_TYPE1.ConsumptionID]);

                    DeleteVirtualChannels(vsValues);
                }
                else
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                }

                // Whether or not the delete was confirmed, the operation returns to none and both
                // the view and the data source are reloaded.
                Cursor.Current = Cursors.Default;
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                UpdateGridViewType1();

                Cursor.Current = Cursors.Default;
                UpdateGridControlType1();

                // After the reload, an empty grid disables the inputs with (false, true).
                // Otherwise the first row is selected and the inputs are disabled with (false,
                // false).
                if (gridViewType1.RowCount < 1)
                {
                    EnableControlsType1(false, true);
                }
                else
                {
                    gridViewType1.SelectRow(0);
                    EnableControlsType1(false, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
