/*
 * Loads the focused row of each of three compressor-type grids into its edit panel, and recomputes
 * the linked current and power values of the Type 3 panel. Each UpdateControlsTypeN method reads
 * the focused DataRow by enum-ordinal column indexes. It copies units, texts and numbers into the
 * panel's controls, then sets the channel combos after asking DbHandler whether each stored
 * channel ID is virtual. Grid focus handlers call these fill methods. ParameterType3Changed
 * derives power from current with Utils.CalcKw, or current from power with Utils.CalcPwr,
 * depending on the power channel's unit or on radio buttons. DeleteVirtualChannels removes the
 * database entries of those IDs that DbHandler reports as virtual.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Modbus;
using BasicDll;
using BasicDll.Model;
using System.Collections.Generic;
using TalroRen.Properties;

namespace TalroRen
{
    using DB;

    public partial class ConfigCAACompressor : RestorableForm
    {
        #region Private Methods

        /// <summary>
        /// Returns true only for ampere, milliampere and kilowatt, the units of current or power;
        /// every other unit, including UNIT_IDX_NONE_UNIT, falls to default and gives false.
        /// </summary>
        private bool IsPower(E_UNIT_IDX eUnit)
        {
            bool bTemp = false;
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                    bTemp = true;
                    break;
                default:
                    bTemp = false;
                    break;
            }
            return bTemp;
        }

        #endregion

        #region Type 1
        /// <summary>
        /// Reruns the Type 1 recomputation after an edit; any exception becomes an error box, so a
        /// failing calculation does not escape the UI event.
        /// </summary>
        private void nudType1CosPhiEmpty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ParameterType1Changed();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// This catch is the only error handling in this file around UpdateControlsType2, which has
        /// no try block of its own.
        /// </summary>
        private void gridViewType2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                UpdateControlsType2();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// No try block is needed here because UpdateControlsType3 catches and reports its own
        /// exceptions.
        /// </summary>
        private void gridViewType3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateControlsType3();
        }

        /// <summary>
        /// Copies the focused Type 1 row into the Type 1 controls. Columns are indexed by the
        /// integer value of E_CAA_TYPE1 members, so the enum order must match the table's column
        /// order. If no row is focused and the grid returns null, the first indexer access throws
        /// and the error box is shown.
        /// </summary>
        private void UpdateControlsType1()
        {
            try
            {
                bool bVirtual = false;
                DataRow drFocused = gridViewType1.GetFocusedDataRow();

                // Combo selection is done by equality, and KeyValuePair is a struct compared field
                // by field, so the built pair matches a listed item only if both the unit key and
                // its ToDescription text are the same.
                cbFlowUnitType1.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.FlowUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.FlowUnit])).ToDescription());
                cbPressUnitType1.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.PressUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.PressUnit])).ToDescription());
                cbType1OnePhase.Checked = Convert.ToBoolean(drFocused[(int)E_CAA_TYPE1.OnePhase]);

                txtType1Name.Text = drFocused[(int)E_CAA_TYPE1.Name].ToString();
                txtType1Manufact.Text = drFocused[(int)E_CAA_TYPE1.Manufact].ToString();
                txtType1ManufactDescr.Text = drFocused[(int)E_CAA_TYPE1.ManufactDescr].ToString();
                // NumericUpDown throws when Value is outside its Minimum and Maximum, so one
                // out-of-range stored value ends the fill at that line. Controls set later keep
                // the previous row's values. Each changed Value also raises ValueChanged, so
                // attached handlers can run in the middle of the fill.
                nudType1Press.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Press]);
                nudType1ComprPwr.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Pwr]);
                nudType1ComprFlow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Deliver]);

                nudType1CurrentFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Fep]);
                nudType1CosPhiFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Fcos]);
                nudType1EnergyFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.FkW]);

                nudType1CosPhiEmpty.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Ecos]);
                nudType1CurrentStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Sep]);
                nudType1CosPhiStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.Scos]);
                nudType1EnergyStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE1.SkW]);

                // For a virtual current channel the power combo shows the energy channel instead.
                // For example, CurrentID 12 being virtual and EnergyID 7 selects 7; if 12 is not
                // virtual, 12 is selected.
                int iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.CurrentID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbType1Pwr.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.EnergyID]);
                }
                else
                {
                    cbType1Pwr.SelectedValue = iTemp;
                }

                // A virtual flow channel is shown as selection 0, not by its own ID; a non-virtual
                // ID selects itself.
                iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.FlowID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbType1Flow.SelectedValue = 0;
                }
                else
                {
                    cbType1Flow.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.FlowID]);
                }

                // Consumption follows the same rule as flow: a virtual ID maps to selection 0.
                iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.ConsumptionID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbConsumptionType1.SelectedValue = 0;
                }
                else
                {
                    cbConsumptionType1.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE1.ConsumptionID]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Type 2
        /// <summary>
        /// Fills the Type 2 panel the same way as Type 1, but without the empty-load cos phi or
        /// stop current and energy; only stop cos phi is loaded. Exceptions are not caught here and
        /// pass to the caller.
        /// </summary>
        private void UpdateControlsType2()
        {
            bool bVirtual = false;
            DataRow drFocused = gridViewType2.GetFocusedDataRow();

            cbFlowUnitType2.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.FlowUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.FlowUnit])).ToDescription());
            cbPressUnitType2.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.PressUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.PressUnit])).ToDescription());
            cbType2OnePhase.Checked = Convert.ToBoolean(drFocused[(int)E_CAA_TYPE2.OnePhase]);

            txtType2Name.Text = drFocused[(int)E_CAA_TYPE2.Name].ToString();
            txtType2Manufact.Text = drFocused[(int)E_CAA_TYPE2.Manufact].ToString();
            txtType2ManufactDescr.Text = drFocused[(int)E_CAA_TYPE2.ManufactDescr].ToString();
            nudType2Press.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Press]);
            nudType2ComprPwr.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Pwr]);
            nudType2ComprFlow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Deliver]);

            nudType2CurrentFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Fep]);
            nudType2CosPhiFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Fcos]);
            nudType2EnergyFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.FkW]);
            
            nudType2CosPhiStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE2.Scos]);

            // The power combo shows EnergyID when the current channel is virtual, otherwise
            // CurrentID, as for Type 1.
            int iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.CurrentID]);
            bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
            if (bVirtual == true)
            {
                cbType2Pwr.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.EnergyID]);
            }
            else
            {
                cbType2Pwr.SelectedValue = iTemp;
            }

            // Flow and consumption map a virtual channel to selection 0 and a real one to its own
            // ID.
            iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.FlowID]);
            bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
            if (bVirtual == true)
            {
                cbType2Flow.SelectedValue = 0;
            }
            else
            {
                cbType2Flow.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.FlowID]);
            }

            iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.ConsumptionID]);
            bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
            if (bVirtual == true)
            {
                cbConsumptionType2.SelectedValue = 0;
            }
            else
            {
                cbConsumptionType2.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE2.ConsumptionID]);
            }
        }
        #endregion

        #region Type 3
        /// <summary>
        /// Fills the Type 3 panel. Beyond the Type 1 fields, it loads a limit-values compressor
        /// power and four characteristic points, Min, P1, P2 and Max, each with current, energy and
        /// flow. Errors are reported in the error box.
        /// </summary>
        private void UpdateControlsType3()
        {
            try
            {
                // dblTemp stays 1.0 throughout, so the flow products below equal the stored
                // values; a MaxDeliver of 12.5 shows as 12.5.
                double dblTemp = 1.0;
                bool bVirtual = false;
                DataRow drFocused = gridViewType3.GetFocusedDataRow();

                cbFlowUnitType3.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.FlowUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.FlowUnit])).ToDescription());
                cbPressUnitType3.SelectedItem = new KeyValuePair<E_UNIT_IDX, string>((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.PressUnit]), ((E_UNIT_IDX)Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.PressUnit])).ToDescription());
                cbType3OnePhase.Checked = Convert.ToBoolean(drFocused[(int)E_CAA_TYPE3.OnePhase]);

                txtType3Name.Text = drFocused[(int)E_CAA_TYPE3.Name].ToString();
                txtType3Manufact.Text = drFocused[(int)E_CAA_TYPE3.Manufact].ToString();
                txtType3ManufactDescr.Text = drFocused[(int)E_CAA_TYPE3.ManufactDescr].ToString();
                nudType3Press.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Press]);

                nudType3CurrentFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Fep]);
                nudType3CosPhiFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Fcos]);
                nudType3EnergyFull.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.FkW]);

                nudType3CosPhiEmpty.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.EkW]);
                nudType3CurrentStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Sep]);
                nudType3CosPhiStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Scos]);
                nudType3EnergyStop.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.SkW]);

                // This power value is the second argument that ParameterType3Changed passes to
                // every CalcKw and CalcPwr call.
                nudType3ComprPwrLimitValues.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.Pwr]);

                // The characteristic points are set in Min, P1, P2, Max order;
                // ParameterType3Changed later recomputes each point's current or energy from its
                // partner value.
                nudType3MinCurrent.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MinEp]);
                nudType3MinEnergy.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MinKw]);
                nudType3MinFlow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MinDeliver]) * Convert.ToDecimal(dblTemp);

                nudType3P1Current.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P1ep]);
                nudType3P1Energy.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P1Kw]);
                nudType3P1Flow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P1Deliver]) * Convert.ToDecimal(dblTemp);

                nudType3P2Current.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P2ep]);
                nudType3P2Energy.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P2Kw]);
                nudType3P2Flow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.P2Deliver]) * Convert.ToDecimal(dblTemp);

                nudType3MaxCurrent.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MaxEp]);
                nudType3MaxEnergy.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MaxKw]);
                nudType3MaxFlow.Value = Convert.ToDecimal(drFocused[(int)E_CAA_TYPE3.MaxDeliver]) * Convert.ToDecimal(dblTemp);
 
                // Power, flow and consumption channels use the same virtual-channel mapping as
                // Types 1 and 2.
                int iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.CurrentID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbType3Pwr.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.EnergyID]);
                }
                else
                {
                    cbType3Pwr.SelectedValue = iTemp;
                }

                iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.FlowID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbType3Flow.SelectedValue = 0;
                }
                else
                {
                    cbType3Flow.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.FlowID]);
                }

                iTemp = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.ConsumptionID]);
                bVirtual = DbHandler.Instance.GetVirtualChannel(iTemp);
                if (bVirtual == true)
                {
                    cbConsumptionType3.SelectedValue = 0;
                }
                else
                {
                    cbConsumptionType3.SelectedValue = Convert.ToInt32(drFocused[(int)E_CAA_TYPE3.ConsumptionID]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// For each ID, only channels that DbHandler reports as virtual are removed: virtual data
        /// first, then the value, then the series properties. Non-virtual IDs are skipped, an empty
        /// array does nothing, and a null array throws on Length.
        /// </summary>
        private static void DeleteVirtualChannels(int[] arDelete)
        {
            bool bVirtual = false;
            for (int i = 0; i < arDelete.Length; ++i)
            {
                bVirtual = DbHandler.Instance.GetVirtualChannel(arDelete[i]);
                if (bVirtual == true)
                {
                    DbHandler.Instance.DeleteVirtualData(arDelete[i]);
                    DbHandler.Instance.DeleteValue(arDelete[i]);
                    DbHandler.Instance.DeleteSeriesPropertiesVirtualChannel(arDelete[i]);
                    bVirtual = false;
                }
            }
        }

        /// <summary>
        /// Recomputes Type 3 current or power values in one of two modes. When _xLimitValuesChanged
        /// is set, the direction comes from the unit of the selected power channel. Otherwise it
        /// comes from four radio buttons, with two covering the characteristic points and two the
        /// limit values. Exceptions end in the error box.
        /// </summary>
        private void ParameterType3Changed()
        {
            try
            {
                if (_xLimitValuesChanged == true)
                {
                    //Если ПРЕДЕЛЬНЫЕ ЗНАЧЕНИЯ
                    KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)cbType3Pwr.SelectedItem;
                    // If no item is selected, SelectedItem is null and the unboxing cast above
                    // throws, so the method goes straight to the error box.
                    E_UNIT_IDX eUnit = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;

                    // The unit belongs to the channel whose ID is the combo key, as read from the
                    // database by DbHandler.GetUnit.
                    eUnit = (E_UNIT_IDX)DbHandler.Instance.GetUnit(kvp.Key);

                    // Current units lead to computing full and stop power from current. Kilowatt
                    // leads to computing full and stop current from power. Any other unit shows a
                    // message and changes no control.
                    switch (eUnit)
                    {
                        //Если выбраны токи, то пересчитаем потребление
                        case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                        case E_UNIT_IDX.UNIT_IDX_AMPERE:
                            // Full power pairs with CosPhiFull and stop power with CosPhiStop;
                            // both use the limit-values power and the one-phase flag.
                            nudType3EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentFull.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                            nudType3EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentStop.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiStop.Value), cbType3OnePhase.Checked));
                            break;
                        //Если выбара мощность, то пересчитаем токи
                        case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                            // CalcPwr's result is written to the current controls. For example,
                            // with a kilowatt unit, nudType3CurrentFull becomes
                            // CalcPwr(EnergyFull, limit power, CosPhiFull, one-phase).
                            nudType3CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3EnergyFull.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                            nudType3CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3EnergyStop.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiStop.Value), cbType3OnePhase.Checked));
                            break;
                        default:
                            MessageBox.Show("Not supported at this time.");
                            break;
                    }

                }
                else
                {
                    // All four characteristic points use CosPhiFull, unlike the limit values,
                    // whose stop value uses CosPhiStop.
                    if (rbAType3Charac.Checked)
                    {
                        nudType3MinEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3MinCurrent.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3P1Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3P1Current.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3P2Energy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3P2Current.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3MaxEnergy.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3MaxCurrent.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                    }
                    // The four checks are independent ifs, not an else chain. One characteristic
                    // button and one limit-values button can both be handled in the same call.
                    if (rbKwType3Charac.Checked)
                    {
                        nudType3MinCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3MinEnergy.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3P1Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3P1Energy.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3P2Current.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3P2Energy.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3MaxCurrent.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3MaxEnergy.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                    }
                    // The limit-values buttons repeat the unit-driven branch: current to power
                    // here, power to current below, with the same cos phi pairing.
                    if (rbAType3LimitValues.Checked)
                    {
                        nudType3EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentFull.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentStop.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiStop.Value), cbType3OnePhase.Checked));
                    }
                    if (rbKwType3LimitValues.Checked)
                    {
                        nudType3CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3EnergyFull.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        nudType3CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType3EnergyStop.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiStop.Value), cbType3OnePhase.Checked));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
