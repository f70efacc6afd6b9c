/*
 * Handles the Add, Edit, Delete and Accept buttons of the compressor configuration form for three
 * compressor kinds, named Type 1, Type 2 and Type 3 here. The handlers share the form field
 * eDbOperationType: Add sets it to insert, Edit to update and Delete to delete, and the Type 1
 * Accept handler switches on it to decide between inserting and updating. Add copies values from a
 * ComprDB dialog into the edit controls. Delete removes the focused grid row's database records
 * and its virtual channels and then reloads the grid. Accept writes the edited values through
 * DbHandler.Instance and rebuilds the virtual channels. Every handler catches any exception and
 * shows its full text in an error box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalroRen;
using System.Data;
using BasicDll.Model;
using System.IO;
using DB;


using System.Xml.Serialization;
using System.Text;
using System.Linq;


using Compressor;
namespace TalroRen
{
    public partial class ConfigCAACompressor : RestorableForm
    {
        #region Private Events Type 3

        // delete of selected entry
        private void btnDeleteType3_Click(object sender, EventArgs e)
        {
            // variables
            try
            {
                // The focused row is read before the row count is checked, so row is the record
                // the confirmation text and all later IDs come from.
                DataRow row = gridViewType3.GetFocusedDataRow();
                int iErrCnt;
                // One slot per E_COMPR_CHANNELS value. Five IDs are written below at indices 0 to
                // 4, so the enum needs at least five values; otherwise the fifth write throws and
                // the catch block reports it.
                int[] i32VcIds = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];

                eDbOperationType = DB.E_DB_OPERATION_TYPE.delete;

                // With an empty grid the handler leaves here with eDbOperationType still set to
                // delete and nothing removed.
                if (gridViewType3.RowCount < 1)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                eDbOperationType = E_DB_OPERATION_TYPE.delete;

                StringBuilder sbMessage = new StringBuilder();
                sbMessage.Append(Properties.Resources.DeleteCompressor);

                // The prompt names the compressor by joining its Name, Manufact, ManufactDescr and
                // Press columns with spaces, for example "C1 Maker Screw 8".
                sbMessage.Append(row[Convert.ToInt32(E_CAA_TYPE3.Name)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE3.Manufact)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE3.ManufactDescr)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE3.Press)].ToString()
                  );

                // AppendLine only ends the line after this text, so the compressor details and
                // this warning stay on one line of the message.
                sbMessage.AppendLine(Properties.Resources.RecordedDataWillBeDeleted);

                DialogResult res = MessageBox.Show(sbMessage.ToString(), Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                // Only OK deletes anything. Cancel puts the mode back to update, and the grid is
                // reloaded either way.
                if (res == DialogResult.OK)
                {
                    if (gridViewType3.GetFocusedDataRow() == null)
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    // The IDs are read from the row before any deletion, so they still match the
                    // record that was confirmed.
                    int i32ComprID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.ID)]);
                    int i32AreaID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.AreaID)]);
                    // For Type 3 the compressor record is deleted first, then its area, and only
                    // after that the sort IDs and virtual channels are handled.
                    DbHandler.Instance.DeleteCompressor_Type3(i32ComprID);
                    DbHandler.Instance.DeleteArea(i32AreaID);
                    int i32SortID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.SortID)]);
                    // UpdateComprSortID receives the deleted row's sort position, presumably so
                    // the remaining compressors can be renumbered around the gap.
                    UpdateComprSortID(i32SortID);

                    // iErrCnt works only as a running index here. The Current, Energy, Power, Flow
                    // and Consumption channel IDs go into slots 0 to 4 in that order, and that
                    // order must match what DeleteVirtualChannels expects.
                    iErrCnt = 0;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.CurrentID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.EnergyID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.PowerID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.FlowID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE3.ConsumptionID)]);
                    // Deletes the virtual channels whose IDs were collected above. Any slots past
                    // index 4 keep their default of 0.
                    DeleteVirtualChannels(i32VcIds);
                }
                else
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                }
                Cursor.Current = Cursors.Default;
                // Mode returns to none before the grid is refreshed, so a later Accept with
                // nothing pending falls into the none case.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                UpdateGridViewType3();
                Cursor.Current = Cursors.Default;
                UpdateGridControlType3();
                // After reload an empty grid gets EnableControlsType3(false, true). Otherwise the
                // first row is selected and the controls get (false, false), the same flags the
                // Edit handler pairs with an existing row.
                if (gridViewType3.RowCount < 1)
                {
                    EnableControlsType3(false, true);
                }
                else
                {
                    gridViewType3.SelectRow(0);
                    EnableControlsType3(false, false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // edit compressor type 3
        private void btnEditType3_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit needs a row to load. With an empty grid the mode becomes none and no
                // controls change.
                if (gridViewType3.RowCount < 1)
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                }
                else
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                    // (true, false) is the flag pair used for editing an existing record. Add uses
                    // (true, true). UpdateControlsType3 then fills the controls, presumably from
                    // the focused row.
                    EnableControlsType3(true, false);
                    UpdateControlsType3();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       // add compressor type 3
        private void btnAddType3_Click(object sender, EventArgs e)
        {
            try
            {
                // Insert mode and enabled controls are set before either dialog is shown. If the
                // user cancels, the form stays in insert mode with the controls as they were.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.insert;

                EnableControlsType3(true, true);

                // The dialog is created for the VariableSpeed compressor kind. Its fields are read
                // only after it closes with OK.
                ComprDB db = new ComprDB(E_CAA_TYPE.VariableSpeed);
                DialogResult result = MessageBox.Show(Properties.Resources.AddComprXML, Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    // The values are copied only when both the warning and the ComprDB dialog
                    // return OK and the DEF.CDB_VARSPEED file exists. Otherwise the controls keep
                    // their current contents.
                    if ((DialogResult.OK) == db.ShowDialog())
                    {
                        cbType3OnePhase.Checked = false;
                        // check if the file exists
                        if (File.Exists(DEF.CDB_VARSPEED))
                        {

                            E_VALUE_TYP eValueTyp;
                            global::Modbus.E_UNIT_IDX eZbFlowUnitIdx;
                            // The pressure unit is always bar, whatever the imported data says.
                            // Only the flow unit comes from the dialog.
                            global::Modbus.E_UNIT_IDX eZbPressUnitIdx = global::Modbus.E_UNIT_IDX.UNIT_IDX_BAR;
                            // i32FlowUnit is cut to its low byte before the enum cast, so 3 maps
                            // to enum value 3, and 259 would also map to 3.
                            eZbFlowUnitIdx = (global::Modbus.E_UNIT_IDX)(byte)db.i32FlowUnit;
                            eValueTyp = db.eValueTyp;

                            txtType3Name.Text = db.sName;
                            txtType3ManufactDescr.Text = db.sManufactDescr;
                            txtType3Manufact.Text = db.sManufact;
                            // The combo items are KeyValuePair instances built from the enum value
                            // and its description. Selection here relies on KeyValuePair's value
                            // equality matching an item already in the list.
                            cbPressUnitType3.SelectedItem = new KeyValuePair<global::Modbus.E_UNIT_IDX, string>(
                                eZbPressUnitIdx, global::Modbus.EnumExt.ToDescription(eZbPressUnitIdx));
                            cbFlowUnitType3.SelectedItem = new KeyValuePair<global::Modbus.E_UNIT_IDX, string>(
                                eZbFlowUnitIdx, global::Modbus.EnumExt.ToDescription(eZbFlowUnitIdx));
                            // algorithm data

                            nudType3P2Flow.Value = Convert.ToDecimal(db.dfP2Flow);
                            nudType3P1Flow.Value = Convert.ToDecimal(db.dfP1Flow);
                            nudType3MaxFlow.Value = Convert.ToDecimal(db.dfMaxFlow);
                            nudType3MinFlow.Value = Convert.ToDecimal(db.dfMinDelivery);

                            // The three text boxes are assigned the same dialog values a second
                            // time.
                            txtType3Name.Text = db.sName;
                            txtType3ManufactDescr.Text = db.sManufactDescr;
                            txtType3Manufact.Text = db.sManufact;
                            nudType3Press.Value = Convert.ToDecimal(db.dfPress);
                            nudType3ComprPwrLimitValues.Value = Convert.ToDecimal(db.dfSupply);
                            nudType3CosPhiFull.Value = Convert.ToDecimal(db.dfCosPhi);
                            // The empty-load cos phi, stop cos phi and stop current are fixed
                            // defaults (0.5, 1 and 3), not values from the dialog.
                            nudType3CosPhiEmpty.Value = ((decimal)0.5);
                            nudType3CosPhiStop.Value = (decimal)1;
                            nudType3CurrentStop.Value = ((decimal)3);
                            // The unit type decides which group of limit controls is filled.
                            // Ampere values go to the current controls and kW values to the energy
                            // controls. With any other value type, neither group is set.
                            if (eValueTyp == E_VALUE_TYP.E_VALUE_IN_A)
                            {
                                rbAType3Charac.Checked = true;
                                rbAType3LimitValues.Checked = true;
                                rbKwType3Charac.Checked = false;
                                rbKwType3LimitValues.Checked = false;
                                nudType3MinCurrent.Value = Convert.ToDecimal(db.dfMinEnergy);
                                nudType3P2Current.Value = Convert.ToDecimal(db.dfP2Energy);
                                nudType3P1Current.Value = Convert.ToDecimal(db.dfP1Energy);
                                nudType3MaxCurrent.Value = Convert.ToDecimal(db.dfMaxEnergy);
                                // The full-load current is derived as 75 % of the minimum value: a
                                // dfMinEnergy of 20 gives 15.
                                nudType3CurrentFull.Value = Convert.ToDecimal(0.75 * db.dfMinEnergy);
                            }
                            else if (eValueTyp == E_VALUE_TYP.E_VALUE_IN_KW)
                            {
                                rbAType3Charac.Checked = false;
                                rbAType3LimitValues.Checked = false;
                                rbKwType3Charac.Checked = true;
                                rbKwType3LimitValues.Checked = true;
                                nudType3MinEnergy.Value = Convert.ToDecimal(db.dfMinEnergy);
                                nudType3MaxEnergy.Value = Convert.ToDecimal(db.dfMaxEnergy);
                                nudType3P1Energy.Value = Convert.ToDecimal(db.dfP1Energy);
                                nudType3P2Energy.Value = Convert.ToDecimal(db.dfP2Energy);
                                // Same 75 % rule in kW: a dfMinEnergy of 8 gives an EnergyFull of
                                // 6.
                                nudType3EnergyFull.Value = Convert.ToDecimal(0.75 * db.dfMinEnergy);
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

        #endregion

        #region Private Events Type 2

        // add compressor type 2
        private void btnAddType2_Click(object sender, EventArgs e)
        {
            try
            {
                // As with Type 3, insert mode and enabled controls are set before the dialogs, so
                // they stay that way if the user cancels.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.insert;

                EnableControlsType2(true, true);

                // The dialog is created for the Piston kind. Unlike Type 3, the result is read
                // from the form's DialogResult property after ShowDialog returns.
                ComprDB db = new ComprDB(E_CAA_TYPE.Piston);
                DialogResult result = MessageBox.Show(Properties.Resources.AddComprXML, Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    db.ShowDialog();

                    if (db.DialogResult == DialogResult.OK)
                    {
                        cbType2OnePhase.Checked = false;
                        // check if the file exists
                        if (File.Exists(DEF.CDB_PISTON)) 
                        {
                            Double maximum_pressure_piston;
                            global::Modbus.E_UNIT_IDX eZbFlowUnitIdx;
                            // The pressure unit is fixed to bar. The flow unit comes from the
                            // dialog, cut to a byte before the enum cast, as for Type 3.
                            global::Modbus.E_UNIT_IDX eZbPressUnitIdx = global::Modbus.E_UNIT_IDX.UNIT_IDX_BAR;
                            eZbFlowUnitIdx = (global::Modbus.E_UNIT_IDX)(byte)db.i32FlowUnit;
                            E_VALUE_TYP eValueTyp;
                            eValueTyp = db.eValueTyp;
                            // comprssor data

                            maximum_pressure_piston = db.dfCmprFlow;
                            cbPressUnitType2.SelectedItem = new KeyValuePair<global::Modbus.E_UNIT_IDX, string>(
                                eZbPressUnitIdx, global::Modbus.EnumExt.ToDescription(eZbPressUnitIdx));
                            cbFlowUnitType2.SelectedItem = new KeyValuePair<global::Modbus.E_UNIT_IDX, string>(
                                eZbFlowUnitIdx, global::Modbus.EnumExt.ToDescription(eZbFlowUnitIdx));
                            txtType2Name.Text = db.sName;
                            txtType2ManufactDescr.Text = db.sManufactDescr;
                            txtType2Manufact.Text = db.sManufact;
                            nudType2Press.Value = Convert.ToDecimal(db.dfPress);
                            nudType2ComprPwr.Value = Convert.ToDecimal(db.dfSupply);
                            maximum_pressure_piston = db.dfCmprFlow;
                            // Type 2 takes both cos phi values from the imported data instead of
                            // the fixed defaults Type 3 uses.
                            nudType2CosPhiStop.Value = Convert.ToDecimal(db.dfStopLoadCosPhi);
                            nudType2CosPhiFull.Value = Convert.ToDecimal(db.dfLoadCosPhi);
                            nudType2ComprFlow.Value = Convert.ToDecimal(maximum_pressure_piston);
                            // dfLoadEnergy goes to the full-load current control for ampere data,
                            // or to the full-load energy control for kW data. For any other type,
                            // neither is set.
                            if (eValueTyp == E_VALUE_TYP.E_VALUE_IN_A)
                            {
                                rbAType2.Checked = true;
                                rbKwType2.Checked = false;
                                nudType2CurrentFull.Value = Convert.ToDecimal(db.dfLoadEnergy);
                            }
                            else if (eValueTyp == E_VALUE_TYP.E_VALUE_IN_KW)
                            {
                                rbAType2.Checked = false;
                                rbKwType2.Checked = true;
                                nudType2EnergyFull.Value = Convert.ToDecimal(db.dfLoadEnergy);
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

        // edit compressor type 2
        private void btnEditType2_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows the mode becomes none and the handler returns without touching the
                // controls.
                if (gridViewType2.RowCount < 1)
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                    return;
                }
                else
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                    // (true, false) marks editing an existing record, as in the Type 3 Edit
                    // handler. UpdateControlsType2 then fills the controls.
                    EnableControlsType2(true, false);
                    UpdateControlsType2();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // delete of selected entry
        private void btnDeleteType2_Click(object sender, EventArgs e)
        {
            // variables
            try
            {
                DataRow row = gridViewType2.GetFocusedDataRow();
                int iErrCnt;
                // One slot per E_COMPR_CHANNELS value. Five channel IDs go into indices 0 to 4
                // below.
                int[] i32VcIds = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];

                eDbOperationType = DB.E_DB_OPERATION_TYPE.delete;

                // An empty grid ends the handler with the mode still set to delete.
                if (gridViewType2.RowCount < 1)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                eDbOperationType = E_DB_OPERATION_TYPE.delete;

                StringBuilder sbMessage = new StringBuilder();
                sbMessage.Append(Properties.Resources.DeleteCompressor);

                // The confirmation text is built from the Type 2 Name, Manufact, ManufactDescr and
                // Press columns, joined by spaces.
                sbMessage.Append(row[Convert.ToInt32(E_CAA_TYPE2.Name)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE2.Manufact)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE2.ManufactDescr)].ToString() + " " +
                  row[Convert.ToInt32(E_CAA_TYPE2.Press)].ToString()
                  );

                sbMessage.AppendLine(Properties.Resources.RecordedDataWillBeDeleted);

                DialogResult res = MessageBox.Show(sbMessage.ToString(), Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (res == DialogResult.OK)
                {
                    // This check reads the focused row of the Type 1 grid, not the Type 2 grid.
                    // Its only effect is to reset the cursor.
                    if (gridViewType1.GetFocusedDataRow() == null)
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    int i32ComprID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.ID)]);
                    int i32SortID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.SortID)]);

                    // The sort ID update comes first for Type 2, before the channels and records
                    // are deleted.
                    UpdateComprSortID(i32SortID);

                    // Same fixed order of channel IDs as for Type 3: Current, Energy, Power, Flow,
                    // Consumption in slots 0 to 4.
                    iErrCnt = 0;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.CurrentID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.EnergyID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.PowerID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.FlowID)]);
                    iErrCnt++;
                    i32VcIds[iErrCnt] = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.ConsumptionID)]);
                    // For Type 2 the virtual channels are removed before the compressor and area
                    // records, the reverse of the Type 3 order.
                    DeleteVirtualChannels(i32VcIds);

                    int i32AreaID = Convert.ToInt32(row[Convert.ToInt32(E_CAA_TYPE2.AreaID)]);

                    // The compressor and its area are deleted by the IDs read from the confirmed
                    // row.
                    DbHandler.Instance.DeleteCompressor_Type2(i32ComprID);        
                    DbHandler.Instance.DeleteArea(i32AreaID);
                }
                else
                {
                    eDbOperationType = DB.E_DB_OPERATION_TYPE.update;
                }
                Cursor.Current = Cursors.Default;
                // The mode goes back to none and the grid is reloaded whether the user confirmed
                // or cancelled.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                UpdateGridViewType2();
                Cursor.Current = Cursors.Default;
                UpdateGridControlType2();
                // An empty grid gets (false, true). Otherwise row 0 is selected and the controls
                // get (false, false).
                if (gridViewType2.RowCount < 1)
                {
                    EnableControlsType2(false, true);
                }
                else
                {
                    gridViewType2.SelectRow(0);
                    EnableControlsType2(false, false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Private Events Type 1

        // Accept button compressor type 1
        private void btnAcceptType1_Click(object sender, EventArgs e)
        {
            try
            {
                bool blSave = false;

                // The wait cursor is set first. The early return below leaves without resetting
                // it.
                Cursor.Current = Cursors.WaitCursor;
                int i32RefID = 0;
                int iTableErrCnt;
                // Used only on the update path, to collect the five existing virtual channel IDs
                // for deletion.
                int[] i32VcIds = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];


                // Each combo's SelectedItem is cast directly. If nothing is selected, the null
                // cannot unbox to a KeyValuePair, and the resulting exception goes to the catch
                // block.
                KeyValuePair<int, string> power =
                    (KeyValuePair<int, string>)cbType1Pwr.SelectedItem;
                KeyValuePair<int, string> flow =
                    (KeyValuePair<int, string>)cbType1Flow.SelectedItem;
                KeyValuePair<int, string> is_consumption_channel =
                    (KeyValuePair<int, string>)cbConsumptionType1.SelectedItem;
                KeyValuePair<global::Modbus.E_UNIT_IDX, string> pressure_unitType1 =
                    (KeyValuePair<global::Modbus.E_UNIT_IDX, string>)cbPressUnitType1.SelectedItem;
                KeyValuePair<global::Modbus.E_UNIT_IDX, string> flow_unitType1 =
                    (KeyValuePair<global::Modbus.E_UNIT_IDX, string>)cbFlowUnitType1.SelectedItem;

                // Checks the flow channel key against the consumption channel key. A false result
                // with a consumption key above 0 triggers the confirmation below. A key of 0 skips
                // it.
                bool blFound = DbHandler.Instance.GetAssignedChannels(flow.Key, is_consumption_channel.Key);

                // If the user declines, the handler returns before the switch: nothing is written,
                // and eDbOperationType keeps its insert or update value so the edit can be
                // accepted later.
                if (blFound == false && is_consumption_channel.Key > 0)
                {
                    blSave = false;
                    StringBuilder sbMessage = new StringBuilder();
                    sbMessage.Append(Properties.Resources.sConsumptionChannelChanged);
                    sbMessage.AppendLine(Properties.Resources.DoYouWantToContinue);

                    DialogResult res = MessageBox.Show(sbMessage.ToString(), Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                    if (res == DialogResult.OK)
                    {
                        // Yes
                        blSave = true;

                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    blSave = true;
                }

                // The mode set earlier by the Add or Edit handler decides the action. Insert
                // creates new records, update rewrites the focused row, none does nothing, and
                // delete or any other mode only shows a notice.
                switch (eDbOperationType)
                {
                    case (E_DB_OPERATION_TYPE.insert):

                        if (blSave == false)
                        {
                            break;
                        }
                        // InsertCompr returns the new compressor's ID and also gives iTableErrCnt
                        // as an out value. Both feed the parameter insert and channel creation
                        // that follow, so this call must come first.
                        i32RefID = DbHandler.Instance.InsertCompr(Convert.ToInt32(E_CAA_TYPE.FullLoad),
                            txtType1Name.Text.ToString(),
                            txtType1Manufact.Text.ToString(),
                             txtType1ManufactDescr.Text.ToString(),
                            Convert.ToDouble(nudType1Press.Value),
                            power.Key,
                            flow.Key, is_consumption_channel.Key,
                            Convert.ToInt32(pressure_unitType1.Key),
                            Convert.ToInt32(flow_unitType1.Key),
                             cbType1OnePhase.Checked, out iTableErrCnt);

                        // The Type 1 parameters are stored against the new ID in a separate call.
                        // The argument order, power, flow, then the full, empty and stop groups,
                        // must match the DbHandler signature.
                        DbHandler.Instance.InsertCompr_ParamType1(i32RefID,
                            Convert.ToDouble(nudType1ComprPwr.Value),
                            Convert.ToDouble(nudType1ComprFlow.Value),
                            Convert.ToDouble(nudType1CurrentFull.Value),
                            Convert.ToDouble(nudType1CosPhiFull.Value), Convert.ToDouble(nudType1EnergyFull.Value),
                            Convert.ToDouble(nudType1CosPhiEmpty.Value),
                            Convert.ToDouble(nudType1CurrentStop.Value),
                            Convert.ToDouble(nudType1CosPhiStop.Value), Convert.ToDouble(nudType1EnergyStop.Value));
                        // Virtual channels are created for the new compressor. The last argument
                        // is the iTableErrCnt value from InsertCompr, while the update path passes
                        // the sort ID in this position.
                        CreateVirtualChannelsType1(i32RefID,
                            power.Key,
                            flow.Key,
                            is_consumption_channel.Key,
                            txtType1Name.Text.ToString(),
                            txtType1Manufact.Text.ToString(),
                            txtType1ManufactDescr.Text.ToString(),
                             Convert.ToDouble(nudType1Press.Value), iTableErrCnt);

                        break;
                    case E_DB_OPERATION_TYPE.update:
                        if (blSave == false)
                        {
                            break;
                        }
                        // The ID and sort ID come from the focused Type 1 row, so that row must
                        // still be the one that was loaded for editing.
                        i32RefID = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.ID)]);
                        int i32SortID = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.SortID)]);
                        // One call rewrites both the base record and the Type 1 parameters. The
                        // two literal zeros fill positions between the power key and the flow key.
                        DbHandler.Instance.UpdateCompressorType1(i32RefID, Convert.ToInt32(E_CAA_TYPE.FullLoad), txtType1Name.Text, txtType1Manufact.Text, txtType1ManufactDescr.Text, 
                            Convert.ToDouble(nudType1Press.Value), power.Key, 0, 0, flow.Key, is_consumption_channel.Key, 
                            Convert.ToInt32(pressure_unitType1.Key), Convert.ToInt32(flow_unitType1.Key),
                            Convert.ToDouble(nudType1ComprPwr.Value), Convert.ToDouble(nudType1ComprFlow.Value), 
                            Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1CosPhiFull.Value), Convert.ToDouble(nudType1EnergyFull.Value),
                            Convert.ToDouble(nudType1CosPhiEmpty.Value), Convert.ToDouble(nudType1CurrentStop.Value),
                            Convert.ToDouble(nudType1CosPhiStop.Value), Convert.ToDouble(nudType1EnergyStop.Value));

                        int iAreaID = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.AreaID)]);

                        // The channel IDs stored in the focused row are collected in the fixed
                        // order Current, Energy, Power, Flow, Consumption. The old channels are
                        // then deleted and rebuilt from the edited values.
                        iTableErrCnt = 0;
                        i32VcIds[iTableErrCnt] = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.CurrentID)]);
                        iTableErrCnt++;
                        i32VcIds[iTableErrCnt] = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.EnergyID)]);
                        iTableErrCnt++;
                        i32VcIds[iTableErrCnt] = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.PowerID)]);
                        iTableErrCnt++;
                        i32VcIds[iTableErrCnt] = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.FlowID)]);
                        iTableErrCnt++;
                        i32VcIds[iTableErrCnt] = Convert.ToInt32(gridViewType1.GetFocusedDataRow().ItemArray[Convert.ToInt32(E_CAA_TYPE1.ConsumptionID)]);
                        DeleteVirtualChannels(i32VcIds);

                        // The area record is renamed to match the possibly changed compressor
                        // name.
                        DbHandler.Instance.UpdateArea(iAreaID, txtType1Name.Text);

                        CreateVirtualChannelsType1(i32RefID,
                   power.Key,
                   flow.Key,
                   is_consumption_channel.Key,
                            txtType1Name.Text.ToString(),
                   txtType1Manufact.Text.ToString(),
                   txtType1ManufactDescr.Text.ToString(),
                    Convert.ToDouble(nudType1Press.Value), i32SortID);

                        eDbOperationType = DB.E_DB_OPERATION_TYPE.none;

                        // Sets the focused row handle to the focused row's data source index,
                        // before the grid is reloaded below.
                        gridViewType1.FocusedRowHandle = gridViewType1.GetFocusedDataSourceRowIndex();
                        break;

                    case E_DB_OPERATION_TYPE.none:
                        break;

                    default:
                        // Reached for delete or any other mode Accept does not handle. The fixed
                        // text is not taken from the resource file.
                        MessageBox.Show("Not supported at this time.");
                        break;

                }
                // The mode is always reset after the switch, so a second Accept press falls into
                // the none case and writes nothing.
                eDbOperationType = DB.E_DB_OPERATION_TYPE.none;

                Cursor.Current = Cursors.Default;
                // Editing controls are disabled before the grid reloads, so the form shows the
                // stored data again.
                EnableControlsType1(false, false);
                UpdateGridControlType1();
                UpdateGridViewType1();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
