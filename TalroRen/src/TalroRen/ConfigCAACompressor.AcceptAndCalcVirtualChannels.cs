/*
 * Runs the accept and reject buttons of the compressor configuration form and builds the data of
 * virtual measurement channels from recorded source channels. Accept and reject branch on the
 * shared eDbOperationType field, set elsewhere to insert, update, delete or none. Accepting a
 * Type2 compressor writes its database rows, then deletes and recreates its virtual channels and
 * reloads the grid. Each CalcVirtual method reads every row of a source channel, derives one value
 * per row or per pair of rows from the form's numeric fields, and writes semicolon-separated lines
 * to a fixed file. The method then passes that file to DbHandler.InsertData to load it.
 * InsertSeriesPropertiesVirtualChannels gives the new virtual channels plot colours that follow
 * the colours the generator has already handed to real channels.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalroRen
{
    using Charting;

    public partial class ConfigCAACompressor : BasicDll.Model.RestorableForm
    {
        #region Properties

        #endregion Properties

        #region Private functions

        #region Events

        #region Type2

        /// <summary>
        /// Saves the Type2 compressor shown in the edit controls. It asks for confirmation if the
        /// channel check fails, inserts or updates the compressor and its parameter row, rebuilds
        /// the virtual channels, and then returns the form to browse mode with a reloaded grid.
        /// </summary>
        private void btnAcceptType2_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bAssignChannels = false;
                int i32MeasArea;
                Int32 i32Value;
                Int32 i32SortID = 0;
                // Holds the five old channel IDs that the update branch collects before deleting
                // them. Its size follows the member count of E_COMPR_CHANNELS, so any slot past
                // the fifth stays 0.
                int[] arChannelID = new int[Enum.GetValues(typeof(global::Compressor.E_COMPR_CHANNELS)).Length];

                // The wait cursor is reset only at the end of the try block, so an early return or
                // an exception leaves it set until WinForms resets it.
                Cursor.Current = Cursors.WaitCursor;
                int i32ComprID = 0;
                // Each SelectedItem is unboxed to a KeyValuePair. A combo box with no selection
                // makes the unboxing throw, and the catch at the end shows that exception.
                KeyValuePair<int, string> kvpTestPwr = (KeyValuePair<int, string>)cbType2Pwr.SelectedItem;
                KeyValuePair<int, string> kvpFlow = (KeyValuePair<int, string>)cbType2Flow.SelectedItem;
                KeyValuePair<int, string> kvpConsumption = (KeyValuePair<int, string>)cbConsumptionType2.SelectedItem;
                KeyValuePair<Modbus.E_UNIT_IDX, string> kvpPressUnit = (KeyValuePair<Modbus.E_UNIT_IDX, string>)cbPressUnitType2.SelectedItem;
                KeyValuePair<Modbus.E_UNIT_IDX, string> kvpFlowUnit = (KeyValuePair<Modbus.E_UNIT_IDX, string>)cbFlowUnitType2.SelectedItem;

                // Checks the chosen flow and consumption channel keys against the database. The
                // warning appears only when the check returns false and a consumption channel is
                // chosen (key > 0). With key 0 or less the save goes on without asking.
                Boolean bchannelFound = DB.DbHandler.Instance.GetAssignedChannels(kvpFlow.Key, kvpConsumption.Key);
                if ((bchannelFound == false) && (kvpConsumption.Key > 0))
                {
                    StringBuilder sb = new StringBuilder();

                    bAssignChannels = false;
                    sb.Append(Properties.Resources.sConsumptionChannelChanged);
                    sb.AppendLine(Properties.Resources.DoYouWantToContinue);

                    DialogResult dRes = MessageBox.Show(sb.ToString(), Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dRes == DialogResult.OK)
                    {
                        bAssignChannels = true;
                    }
                    else
                    {
                        // Cancel leaves the method here, before the operation type, controls and
                        // grid are reset, so the form stays in its current edit state.
                        return;
                    }
                }
                else
                {
                    bAssignChannels = true;
                }

                switch (eDbOperationType)
                {
                    case DB.E_DB_OPERATION_TYPE.insert:
                        if (!bAssignChannels) break;

                        // InsertCompr returns the new compressor ID and puts its sort position in
                        // i32SortID. Both values feed the parameter insert and the virtual channel
                        // creation, so this call must run first.
                        i32ComprID = DB.DbHandler.Instance.InsertCompr((int)E_CAA_TYPE.Piston, txtType2Name.Text.ToString(), txtType2Manufact.Text.ToString(),
                        txtType2ManufactDescr.Text.ToString(), Convert.ToDouble(nudType2Press.Value), kvpTestPwr.Key, kvpFlow.Key, kvpConsumption.Key,
                        Convert.ToInt32(kvpPressUnit.Key), Convert.ToInt32(kvpFlowUnit.Key),
                        cbType2OnePhase.Checked,
                        out i32SortID);

                        DB.DbHandler.Instance.InsertCompr_ParamType2(i32ComprID, Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2ComprFlow.Value),
                            Convert.ToDouble(nudType2CurrentFull.Value), Convert.ToDouble(nudType2CosPhiFull.Value),
                            Convert.ToDouble(nudType2EnergyFull.Value), Convert.ToDouble(nudType2CosPhiStop.Value));

                        // Virtual channels are created only after both compressor rows exist,
                        // because they use the new ID and sort ID.
                        CreateVirtualChannelsType2(i32ComprID, kvpTestPwr.Key, kvpFlow.Key, kvpConsumption.Key,
                            txtType2Name.Text.ToString(), txtType2Manufact.Text.ToString(), txtType2ManufactDescr.Text.ToString(), Convert.ToDouble(nudType2Press.Value), i32SortID);

                        break;
                    case DB.E_DB_OPERATION_TYPE.update:
                        if (!bAssignChannels) break;
                        // Update mode takes the record's identity from the focused grid row,
                        // reading columns by their E_CAA_TYPE2 index. The focused row must
                        // therefore still be the record being edited.
                        i32ComprID = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.ID]);
                        i32SortID = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.SortID]);

                        // The update passes Piston as the type, as the insert above does;
                        // the zeros fill parameters this form does not edit.
                        DB.DbHandler.Instance.UpdateCompressorType2(i32ComprID, (int)E_CAA_TYPE.Piston, txtType2Name.Text, txtType2Manufact.Text, txtType2ManufactDescr.Text, Convert.ToDouble(nudType2Press.Value), kvpTestPwr.Key, 0, 0, kvpFlow.Key, 0,
                             Convert.ToInt32(kvpPressUnit.Key), Convert.ToInt32(kvpFlowUnit.Key),
                            Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2ComprFlow.Value),
                            Convert.ToDouble(nudType2CurrentFull.Value), Convert.ToDouble(nudType2CosPhiFull.Value),
                            Convert.ToDouble(nudType2EnergyFull.Value), Convert.ToDouble(nudType2CosPhiStop.Value));

                        // Collects the IDs of the current, energy, power, flow and consumption
                        // channels in that order and passes them to DeleteVirtualChannels.
                        // CreateVirtualChannelsType2 below then builds them again from the new
                        // settings.
                        i32Value = 0;
                        //Current
                        arChannelID[i32Value] = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.CurrentID]);
                        i32Value++;
                        //Energy
                        arChannelID[i32Value] = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.EnergyID]);
                        i32Value++;
                        //Power
                        arChannelID[i32Value] = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.PowerID]);
                        i32Value++;
                        //Flow
                        arChannelID[i32Value] = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.FlowID]);
                        i32Value++;
                        //Consumption
                        arChannelID[i32Value] = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.ConsumptionID]);
                        DeleteVirtualChannels(arChannelID);

                        // The measurement area of the record is renamed to the compressor name so
                        // that the area follows a renamed compressor.
                        i32MeasArea = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.AreaID]);
                        i32SortID = Convert.ToInt32(gridViewType2.GetFocusedDataRow().ItemArray[(int)E_CAA_TYPE2.SortID]);

                        DB.DbHandler.Instance.UpdateArea(i32MeasArea, txtType2Name.Text);
                        
                        CreateVirtualChannelsType2(i32ComprID, kvpTestPwr.Key, kvpFlow.Key, kvpConsumption.Key,
                            txtType2Name.Text.ToString(), txtType2Manufact.Text.ToString(), txtType2ManufactDescr.Text.ToString(), Convert.ToDouble(nudType2Press.Value), i32SortID);
                        
                        eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                        // Sets the focused handle to the focused data source index, which keeps
                        // focus on the same record when the two indexes match.
                        gridViewType2.FocusedRowHandle = gridViewType2.GetFocusedDataSourceRowIndex();

                        break;
                    case DB.E_DB_OPERATION_TYPE.none:
                        break;
                    default:
                        // Any other operation, such as delete, only shows a message. The common
                        // tail below still resets the mode, disables the controls and reloads the
                        // grid.
                        MessageBox.Show("Not supported at this time.");
                        break;
                }

                // Runs for every case that does not return early, including none, so the form
                // always leaves edit mode after Accept.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                Cursor.Current = Cursors.Default;
                EnableControlsType2(false, false);

                // Reloads the grid data and then its view, so a new or renamed compressor appears
                // in the list.
                UpdateGridControlType2();
                UpdateGridViewType2();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, in an error box.
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both Type3 accept buttons (characteristic and limit values) call the same AcceptType3,
        /// so a change there affects both tabs.
        /// </summary>
        private void btnAcceptType3Charac_Click(object sender, EventArgs e)
        {
            try
            {
                AcceptType3();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels a Type3 edit. Only the insert case passes true as the second argument of
        /// EnableControlsType3. If the grid still has rows, the edit controls are refilled from the
        /// focused record, which discards unsaved input.
        /// </summary>
        private void btnRejectType3Charac_Click(object sender, EventArgs e)
        {
            try
            {
                switch (eDbOperationType)
                {
                    case DB.E_DB_OPERATION_TYPE.insert:
                        EnableControlsType3(false, true);
                        break;
                    case DB.E_DB_OPERATION_TYPE.update:
                        EnableControlsType3(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.delete:
                        EnableControlsType3(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.none:
                        EnableControlsType3(false, false);
                        break;
                    default:
                        break;
                }


                // With an empty grid no record can be loaded, so the controls keep whatever they
                // last held.
                if (gridViewType3.RowCount > 0)
                {
                    UpdateControlsType3();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same cancel logic as the Type3 characteristic tab, so changes to one should
        /// normally be made to both.
        /// </summary>
        private void btnRejectType3LimitValues_Click(object sender, EventArgs e)
        {
            try
            {
                switch (eDbOperationType)
                {
                    case DB.E_DB_OPERATION_TYPE.insert:
                        EnableControlsType3(false, true);
                        break;
                    case DB.E_DB_OPERATION_TYPE.update:
                        EnableControlsType3(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.delete:
                        EnableControlsType3(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.none:
                        EnableControlsType3(false, false);
                        break;
                    default:
                        break;
                }

                if (gridViewType3.RowCount > 0)
                {
                    UpdateControlsType3();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAcceptType3LimitValues_Click(object sender, EventArgs e)
        {
            try
            {
                AcceptType3();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels a Type2 edit the same way the Type3 tabs do: only insert passes true, and the
        /// controls are reloaded from the grid when it has rows.
        /// </summary>
        private void btnRejectType2_Click(object sender, EventArgs e)
        {
            try
            {
                switch (eDbOperationType)
                {
                    case DB.E_DB_OPERATION_TYPE.insert:
                        EnableControlsType2(false, true);
                        break;
                    case DB.E_DB_OPERATION_TYPE.update:
                        EnableControlsType2(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.delete:
                        EnableControlsType2(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.none:
                        EnableControlsType2(false, false);
                        break;
                    default:
                        break;
                }


                if (gridViewType2.RowCount > 0)
                {
                    UpdateControlsType2();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Type2

        #region Type1

        /// <summary>
        /// Cancels a Type1 edit with the same switch pattern as the Type2 and Type3 handlers.
        /// </summary>
        private void btnRejectType1_Click(object sender, EventArgs e)
        {
            try
            {
                DB.E_DB_OPERATION_TYPE eCurrentOPType = eDbOperationType;
                switch (eDbOperationType)
                {
                    case DB.E_DB_OPERATION_TYPE.insert:
                        EnableControlsType1(false, true);
                        break;
                    case DB.E_DB_OPERATION_TYPE.update:
                        EnableControlsType1(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.delete:
                        EnableControlsType1(false, false);
                        break;
                    case DB.E_DB_OPERATION_TYPE.none:
                        EnableControlsType1(false, false);
                        break;
                    default:
                        break;
                }


                if (gridViewType1.RowCount > 0)
                {
                    UpdateControlsType1();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Type1

        #endregion Events

        #region CalcVirtualChannels


        #region Type1

        /// <summary>
        /// Builds a virtual energy channel from a current channel. Each current sample is matched
        /// to one of three bands, converted with Utils.CalcKw using that band's cos phi, and
        /// divided by dfFactor. A zero factor gives infinity or NaN, not an exception.
        /// </summary>
        private void CalcVirtualEnergyType1(int i32VirtualValue, int i32CurrentID, Double dfFactor)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfValueCurrent;
            Double dfCalcKW;

            // append is false, so each run overwrites the file. Only this run's rows reach
            // InsertData.
            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_ENERGY, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow dr in data.Rows)
                {
                    dfValueCurrent = Convert.ToDouble(dr["value"]);
                    // Band example with CurrentFull 50 and CurrentStop 5: a sample of 60 uses
                    // CosPhiFull, 50 uses CosPhiEmpty because the middle band includes its upper
                    // bound, and 5 or less uses CosPhiStop.
                    if (dfValueCurrent > Convert.ToDouble(nudType1CurrentFull.Value))
                    {
                        dfCalcKW = Convert.ToDouble(Utils.CalcKw(dfValueCurrent, Convert.ToDouble(nudType1ComprPwr.Value),
                            Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
                        dfCalcKW /= dfFactor;
                    }
                    else if ((dfValueCurrent <= Convert.ToDouble(nudType1CurrentFull.Value))
                        && (dfValueCurrent > Convert.ToDouble(nudType1CurrentStop.Value)))
                    {
                        dfCalcKW = Convert.ToDouble(Utils.CalcKw(dfValueCurrent, Convert.ToDouble(nudType1ComprPwr.Value),
                            Convert.ToDouble(nudType1CosPhiEmpty.Value), cbType1OnePhase.Checked));
                        dfCalcKW /= dfFactor;
                    }
                    else
                    {
                        dfCalcKW = Convert.ToDouble(Utils.CalcKw(dfValueCurrent, Convert.ToDouble(nudType1ComprPwr.Value),
                            Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
                        dfCalcKW /= dfFactor;
                    }
                    text = string.Empty;
                    // Each line holds the timestamp, the virtual channel ID and the computed value
                    // three times, with a trailing semicolon. This matches the layout every
                    // CalcVirtual method writes.
                    text = $"{dr["timestamp"]};{i32VirtualValue};{dfCalcKW};{dfCalcKW};{dfCalcKW};";
                    // Interpolation formats numbers with the current culture. Replacing commas
                    // with dots turns a decimal comma into a dot, but it would also change any
                    // comma in the timestamp text.
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }

            // Runs after the using block has flushed and closed the file, so InsertData reads
            // complete content.
            DB.DbHandler.Instance.InsertData(DEF.COMPR_ENERGY);
        }


        /// <summary>
        /// Builds a virtual current channel from an energy channel, using Utils.CalcPwr with a cos
        /// phi that depends on the band of each energy sample. dfFactor is not applied here.
        /// </summary>
        private void CalcVirtualCurrentType1(Int32 i32VirtualValue, Int32 i32EnergyID)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32EnergyID);
            string text = "";
            Double dfValueEnergy;
            Double dfValueCurrent;
            Double dfCosPhiInst;

            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_CURRENT, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow dr in data.Rows)
                {
                    dfValueEnergy = Convert.ToDouble(dr["value"]);
                    if (dfValueEnergy > Convert.ToDouble(nudType1EnergyFull.Value))
                    {
                        dfValueCurrent = Utils.CalcPwr(dfValueEnergy, Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked);
                    }
                    else
                        if ((dfValueEnergy < Convert.ToDouble(nudType1EnergyFull.Value))
                        && (dfValueEnergy > Convert.ToDouble(nudType1EnergyStop.Value)))
                    {
                        // Between the stop and full levels, cos phi scales linearly with energy.
                        // For example, CosPhiFull 0.8, EnergyFull 20 and energy 10 give 0.8 × 10 /
                        // 20 = 0.4.
                        dfCosPhiInst = Convert.ToDouble(nudType1CosPhiFull.Value) * dfValueEnergy / Convert.ToDouble(nudType1EnergyFull.Value);
                        dfValueCurrent = Utils.CalcPwr(dfValueEnergy, Convert.ToDouble(nudType1ComprPwr.Value), dfCosPhiInst, cbType1OnePhase.Checked);
                    }
                    else if ((dfValueEnergy < Convert.ToDouble(nudType1EnergyStop.Value)))
                    {
                        dfValueCurrent = Utils.CalcPwr(dfValueEnergy, Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked);
                    }
                    else
                    {
                        // With EnergyStop below EnergyFull, a sample exactly equal to either level
                        // fails all three strict comparisons and is written as 0.
                        dfValueCurrent = 0;
                    }

                    text = $"{dr["timestamp"]};{i32VirtualValue};{dfValueCurrent};{dfValueCurrent};{dfValueCurrent};";
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }

            DB.DbHandler.Instance.InsertData(DEF.COMPR_CURRENT);
        }


        /// <summary>
        /// Builds a cumulative channel from consecutive sample pairs. The unit of the source
        /// channel decides, through IsPower, whether the output goes to the power file or the
        /// consumption file. Only the consumption branch multiplies the values by dfFactor.
        /// </summary>
        private void CalcVirtualFlowHourType1(Int32 i32VirtualValue, Int32 i32CurrentID, Double dfFactor)
        {
            // GetUnit's result is narrowed to a byte before it is cast to E_UNIT_IDX.
            Modbus.E_UNIT_IDX eUnitIdx = (Modbus.E_UNIT_IDX)(byte)DB.DbHandler.Instance.GetUnit(i32CurrentID);
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfVal = 0;
            Double dfResult;
            Double dfValueThis;
            Double dfValueNext;
            Int64 i64TimestampThis;
            Int64 i64TimestampNext;
            bool bRes = IsPower(eUnitIdx);


            if (bRes == true)
            {
                using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_POWER, false, Encoding.GetEncoding("windows-1252")))
                {
                    // The loop runs Count - 1 times, so the output has one row fewer than the
                    // input. Zero or one input row gives an empty file that is still passed to
                    // InsertData.
                    for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                    {
                        dfValueThis = Convert.ToDouble(data.Rows[i32Index]["value"]);
                        dfValueNext = Convert.ToDouble(data.Rows[i32Index + 1]["value"]);
                        i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                        i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);

                        dfResult = Utils.CalcFlowHour(i64TimestampThis, i64TimestampNext, dfValueThis, dfValueNext);

                        // A negative interval result is clamped to 0, so the running total never
                        // drops. For example, interval results of 2, -1 and 3 are written as 2, 2
                        // and 5.
                        if (dfResult < 0) { dfResult = 0; }
                        
                        dfVal += dfResult;

                        text = string.Empty;
                        // Each cumulative value is stamped with the earlier timestamp of its pair.
                        text = $"{i64TimestampThis};{i32VirtualValue};{dfVal};{dfVal};{dfVal};";
                        text = text.Replace(",", ".");
                        sWriter.WriteLine(text);
                    }
                    sWriter.Close();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_POWER);
            }
            else
            {

                dfVal = 0.0f;
                using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_CONSUMPTION, false, Encoding.GetEncoding("windows-1252")))
                {
                    for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                    {
                        dfValueThis = Convert.ToDouble(data.Rows[i32Index]["value"]);
                        dfValueNext = Convert.ToDouble(data.Rows[i32Index + 1]["value"]);
                        i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                        i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);

                        text = string.Empty;

                        // In the non-power branch both samples are scaled by dfFactor before
                        // Utils.CalcFlowHour, so the factor also scales every interval result.
                        dfResult = Utils.CalcFlowHour(i64TimestampThis, i64TimestampNext, dfValueThis * dfFactor, dfValueNext * dfFactor);

                        if (dfResult < 0) { dfResult = 0; }

                        dfVal += dfResult;
                        

                        text = $"{i64TimestampThis};{i32VirtualValue};{dfVal};{dfVal};{dfVal};";
                        text = text.Replace(",", ".");
                        sWriter.WriteLine(text);
                    }
                    sWriter.Close();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_CONSUMPTION);
            }
        }

        /// <summary>
        /// Writes a flow value for each sample: the configured compressor flow when the current is
        /// at or above CurrentFull, otherwise 0. As in the other pair loops, the last sample gets
        /// no output row.
        /// </summary>
        private void CalcVirtualFlowType1(Int32 i32VirtualValue, Int32 i32CurrentID, Double dfFactor)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfValue;
            Double dfValueFlow = 0.0f;
            Int64 i64TimestampThis;
            Int64 i64TimestampNext;

            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_FLOW, false, Encoding.GetEncoding("windows-1252")))
            {
                for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                {
                    dfValue = Convert.ToDouble(data.Rows[i32Index]["value"]);
                    i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                    i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);

                    // The >= means a sample exactly equal to CurrentFull counts as running at full
                    // flow.
                    if (dfValue >= Convert.ToDouble(nudType1CurrentFull.Value))
                    {
                        dfValueFlow = Convert.ToDouble(nudType1ComprFlow.Value);
                    }
                    else
                    {
                        dfValueFlow = 0;
                    }

                    text = string.Empty;
                    text = $"{i64TimestampThis};{i32VirtualValue};{dfValueFlow};{dfValueFlow};{dfValueFlow};";
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }
            DB.DbHandler.Instance.InsertData(DEF.COMPR_FLOW);
        }
        #endregion Type1

        #region Type2

        /// <summary>
        /// Type2 energy uses only two bands. Current above CurrentFull is converted with CosPhiFull
        /// and divided by dfFactor. Anything else, including a sample exactly equal to CurrentFull,
        /// is written as 0.
        /// </summary>
        private void CalcVirtualEnergyType2(Int32 i32VirtualValue, Int32 i32CurrentID, Double dfFactor)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfValueCurrent;
            Double dfCalcKW;

            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_ENERGY, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow dr in data.Rows)
                {
                    dfValueCurrent = Convert.ToDouble(dr["value"]);
                    if (dfValueCurrent > Convert.ToDouble(nudType2CurrentFull.Value))
                    {
                        dfCalcKW = Convert.ToDouble(Utils.CalcKw(dfValueCurrent, Convert.ToDouble(nudType2ComprPwr.Value),
                            Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
                        dfCalcKW /= dfFactor;
                    }
                    else
                    {
                        dfCalcKW = 0;
                    }
                    text = string.Empty;
                    text = $"{dr["timestamp"]};{i32VirtualValue};{dfCalcKW};{dfCalcKW};{dfCalcKW};";
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }

            DB.DbHandler.Instance.InsertData(DEF.COMPR_ENERGY);
        }


        /// <summary>
        /// Type2 current uses only two bands. Energy above EnergyFull goes through Utils.CalcPwr
        /// with CosPhiFull. Anything else, including a sample exactly equal to EnergyFull, becomes
        /// 0.
        /// </summary>
        private void CalcVirtualCurrentType2(Int32 i32VirtualValue, Int32 i32EnergyID)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32EnergyID);
            string text = "";
            Double dfValueEnergy;
            Double dfValueCurrent;

            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_CURRENT, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow dr in data.Rows)
                {
                    dfValueEnergy = Convert.ToDouble(dr["value"]);
                    if (dfValueEnergy > Convert.ToDouble(nudType2EnergyFull.Value))
                    {
                        dfValueCurrent = Utils.CalcPwr(dfValueEnergy, Convert.ToDouble(nudType2ComprPwr.Value), Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked);
                    }
                    else
                    {
                        dfValueCurrent = 0;
                    }

                    text = $"{dr["timestamp"]};{i32VirtualValue};{dfValueCurrent};{dfValueCurrent};{dfValueCurrent};";
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }

            DB.DbHandler.Instance.InsertData(DEF.COMPR_CURRENT);
        }

        /// <summary>
        /// Matches CalcVirtualFlowHourType1: a unit-based choice of output file, a pairwise
        /// Utils.CalcFlowHour, clamping of negatives and a running total.
        /// </summary>
        private void CalcVirtualFlowHourType2(Int32 i32VirtualValue, Int32 i32CurrentID, Double dfFactor)
        {
            Modbus.E_UNIT_IDX eUnitIdx = (Modbus.E_UNIT_IDX)(byte)DB.DbHandler.Instance.GetUnit(i32CurrentID);
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfVal = 0;
            Double dfResult = 0;
            Double dfValueThis;
            Double dfValueNext;
            Int64 i64TimestampThis;
            Int64 i64TimestampNext;

            bool bRes = IsPower(eUnitIdx);
            if (bRes == true)
            {
                using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_POWER, false, Encoding.GetEncoding("windows-1252")))
                {
                    for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                    {
                        dfValueThis = Convert.ToDouble(data.Rows[i32Index]["value"]);
                        dfValueNext = Convert.ToDouble(data.Rows[i32Index + 1]["value"]);
                        i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                        i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);


                        dfResult = Utils.CalcFlowHour(i64TimestampThis, i64TimestampNext, dfValueThis, dfValueNext);
                        if (dfResult < 0) { dfResult = 0; }

                        dfVal += dfResult;
                        
                        text = string.Empty;
                        text = $"{i64TimestampThis};{i32VirtualValue};{dfVal};{dfVal};{dfVal};";
                        text = text.Replace(",", ".");
                        sWriter.WriteLine(text);
                    }
                    sWriter.Close();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_POWER);
            }
            else
            {
                dfVal = 0.0f;
                dfResult = 0.0f;

                using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_CONSUMPTION, false, Encoding.GetEncoding("windows-1252")))
                {
                    for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                    {
                        dfValueThis = Convert.ToDouble(data.Rows[i32Index]["value"]);
                        dfValueNext = Convert.ToDouble(data.Rows[i32Index + 1]["value"]);
                        i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                        i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);

                        text = string.Empty;

                        // Only the consumption branch scales both samples by dfFactor before the
                        // interval calculation.
                        dfResult = Utils.CalcFlowHour(i64TimestampThis, i64TimestampNext, dfValueThis * dfFactor, dfValueNext * dfFactor);
                        if (dfResult < 0) { dfResult = 0; }

                        dfVal += dfResult;
                        
                        text = $"{i64TimestampThis};{i32VirtualValue};{dfVal};{dfVal};{dfVal};";
                        text = text.Replace(",", ".");
                        sWriter.WriteLine(text);
                    }
                    sWriter.Close();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_CONSUMPTION);
            }
        }

        /// <summary>
        /// Type2 flow: the configured flow divided by dfFactor while the current is at or above
        /// CurrentFull, otherwise 0. Each line takes its timestamp straight from the row object.
        /// </summary>
        private void CalcVirtualFlowType2(Int32 i32VirtualValue, Int32 i32CurrentID, Double dfFactor)
        {
            DataTable data = DB.DbHandler.Instance.GetData(i32CurrentID);
            string text = "";
            Double dfValue;
            Double dfValueFlow;
            Int64 i64TimestampThis;
            Int64 i64TimestampNext;

            using (StreamWriter sWriter = new StreamWriter(DEF.COMPR_FLOW, false, Encoding.GetEncoding("windows-1252")))
            {
                for (int i32Index = 0; i32Index < data.Rows.Count - 1; i32Index++)
                {
                    dfValue = Convert.ToDouble(data.Rows[i32Index]["value"]);
                    i64TimestampThis = Convert.ToInt64(data.Rows[i32Index]["timestamp"]);
                    i64TimestampNext = Convert.ToInt64(data.Rows[i32Index + 1]["timestamp"]);
                    if (dfValue >= Convert.ToDouble(nudType2CurrentFull.Value))
                    {
                        dfValueFlow = Convert.ToDouble(nudType2ComprFlow.Value);
                        dfValueFlow /= dfFactor;
                    }
                    else
                    {
                        dfValueFlow = 0;
                    }

                    text = string.Empty;
                    text = $"{data.Rows[i32Index]["timestamp"]};{i32VirtualValue};{dfValueFlow};{dfValueFlow};{dfValueFlow};";
                    text = text.Replace(",", ".");
                    sWriter.WriteLine(text);
                }
                sWriter.Close();
            }
            DB.DbHandler.Instance.InsertData(DEF.COMPR_FLOW);
        }
        #endregion Type2


        #endregion CalcVirtualChannels

        #region InsertSeriesProperties

        /// <summary>
        /// Assigns plot colours to the virtual channels in arSeries. The first pass only moves a
        /// ColorGenerator past the colours that real channels use. The second pass gives each
        /// virtual channel, in array order, the next generated colour. GetVirtualChannel is queried
        /// once per channel in each pass.
        /// </summary>
        private void InsertSeriesPropertiesVirtualChannels(int[] arSeries)
        {
            SeriesProperties sProps = new SeriesProperties();

            ColorGenerator colorGen = new ColorGenerator();
            Color color = new System.Drawing.Color();
            Int32 value;
            Boolean bAreVirtualChannels = false;

            for (int i32Index = 0; i32Index < arSeries.Length; i32Index++)
            {
                // Non-virtual channels take one generator step each, plus one more when that step
                // equals the channel's stored colour. The value is never stored; the extra call
                // only moves the generator on.
                bAreVirtualChannels = DB.DbHandler.Instance.GetVirtualChannel(arSeries[i32Index]);
                if (bAreVirtualChannels == false)
                {
                    sProps = DB.DbHandler.Instance.GetSeriesPropertiesCompr(arSeries[i32Index]);
                    value = colorGen.NextColourInt();
                    // Splits the packed integer into bytes: bits 16 to 23 give red, 8 to 15 green
                    // and 0 to 7 blue. For example, 0x123456 gives R 0x12, G 0x34 and B 0x56.
                    // Color.FromArgb with three arguments sets alpha to 255.
                    color = Color.FromArgb((Byte)((value & 0x00FF0000) >> 0x10), (Byte)((value & 0x0000FF00) >> 8), (Byte)(value & 0x000000FF));

                    if (color == sProps.color)
                    {
                        value = colorGen.NextColourInt();
                    }
                }
            }
            for (int i32Index = 0; i32Index < arSeries.Length; i32Index++)
            {
                bAreVirtualChannels = DB.DbHandler.Instance.GetVirtualChannel(arSeries[i32Index]);
                if (bAreVirtualChannels == true)
                {
                    value = colorGen.NextColourInt();
                    // Stores the next colour for this virtual channel. All other arguments are the
                    // same fixed values for every virtual channel.
                    DB.DbHandler.Instance.InsertSeriesProperties(arSeries[i32Index], 0, value, 0, 2, DB.E_DB_VALUE_KIND.None, false, false, 100, false);
                }
            }
        }

        #endregion InsertSeriesProperties

        #endregion Private functions
    }
}
