/*
 * Handles the compressor setup form's sort-order write-back and unit switching for three
 * compressor tabs. UpdateComprSortID goes through the rows of all three grids and saves each row
 * whose SortID is greater than the given value, with its SortID lowered by one. The unit combo
 * boxes work in pairs. The DropDown handler records the unit shown before the list opens, and
 * SelectedIndexChanged converts that tab's numeric fields from the recorded unit to the chosen one
 * through UnitConverter, then stores the chosen unit. Every unit handler skips its work while
 * _xInit is true and shows any exception in an error message box.
 */
namespace TalroRen {
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Security.Cryptography;

    using DevExpress.XtraGrid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid.Views.Grid;

    using BasicDll.Model;
    using TalroRen.Properties;
    #endregion

    public partial class ConfigCAACompressor : RestorableForm {

        #region Private

        /// <summary>
        /// Saves the sort shift to the database only; the DataRows in the grids are read but not
        /// changed here. Each row is written back with all its column values unchanged except
        /// SortID minus one. For example, with i32SortID = 3 and rows sorted 2, 3, 4 and 5, rows 2
        /// and 3 are left alone and rows 4 and 5 are saved as 3 and 4. There is no try block, so a
        /// failed conversion or database call reaches the caller.
        /// </summary>
        private void UpdateComprSortID(Int32 i32SortID) {
            // The press and flow unit keys come from the tab's current combo selections, not from
            // the row, so every row of one grid is saved with the same units and the same
            // one-phase flag. Unboxing SelectedItem to the KeyValuePair struct throws if nothing
            // is selected.
            for (Int32 i32Index = 0; i32Index < gridViewType1.RowCount; i32Index++) {
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sPre = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType1.SelectedItem;
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sFlow = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType1.SelectedItem;
                DataRow drNew = gridViewType1.GetDataRow(i32Index);
                // The comparison is strict, so the row whose SortID equals i32SortID is not
                // rewritten.
                if (Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.SortID)]) > i32SortID) {
                    DB.DbHandler.Instance.UpdateCompressorDB(Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.ID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.ComprID)]),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE1.Name)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE1.Manufact)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE1.ManufactDescr)].ToString(),
                                                             Convert.ToDouble(drNew[Convert.ToInt32(E_CAA_TYPE1.Press)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.CurrentID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.EnergyID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.PowerID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.FlowID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.ConsumptionID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE1.SortID)]) - 1,
                                                             Convert.ToInt32(sPre.Key),
                                                             Convert.ToInt32(sFlow.Key),
                                                             cbType1OnePhase.Checked);
                }
            }

            // Same shift for the second grid, with column positions taken from E_CAA_TYPE2 and
            // units from the type 2 combo boxes.
            for (Int32 i32Index = 0; i32Index < gridViewType2.RowCount; i32Index++) {
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sPre = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType2.SelectedItem;
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sFlow = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType2.SelectedItem;
                DataRow drNew = gridViewType2.GetDataRow(i32Index);
                if (Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.SortID)]) > i32SortID) {
                    DB.DbHandler.Instance.UpdateCompressorDB(Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.ID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.ComprID)]),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE2.Name)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE2.Manufact)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE2.ManufactDescr)].ToString(),
                                                             Convert.ToDouble(drNew[Convert.ToInt32(E_CAA_TYPE2.Press)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.CurrentID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.EnergyID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.PowerID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.FlowID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.ConsumptionID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE2.SortID)]) - 1,
                                                             Convert.ToInt32(sPre.Key),
                                                             Convert.ToInt32(sFlow.Key),
                                                             cbType2OnePhase.Checked);
                }
            }

            // Same shift for the third grid, with column positions from E_CAA_TYPE3 and units from
            // the type 3 combo boxes.
            for (Int32 i32Index = 0; i32Index < gridViewType3.RowCount; i32Index++) {
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sPre = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType3.SelectedItem;
                KeyValuePair<global::Modbus.E_UNIT_IDX, String> sFlow = (KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType3.SelectedItem;
                DataRow drNew = gridViewType3.GetDataRow(i32Index);
                if (Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.SortID)]) > i32SortID) {
                    DB.DbHandler.Instance.UpdateCompressorDB(Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.ID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.ComprID)]),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE3.Name)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE3.Manufact)].ToString(),
                                                             drNew[Convert.ToInt32(E_CAA_TYPE3.ManufactDescr)].ToString(),
                                                             Convert.ToDouble(drNew[Convert.ToInt32(E_CAA_TYPE3.Press)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.CurrentID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.EnergyID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.PowerID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.FlowID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.ConsumptionID)]),
                                                             Convert.ToInt32(drNew[Convert.ToInt32(E_CAA_TYPE3.SortID)]) - 1,
                                                             Convert.ToInt32(sPre.Key),
                                                             Convert.ToInt32(sFlow.Key),
                                                             cbType3OnePhase.Checked);
                }
            }
        }

        /// <summary>
        /// Returns true only for the seven flow units listed in the switch. Every other E_UNIT_IDX
        /// value, pressure units included, falls to default and returns false.
        /// </summary>
        private Boolean IsFlowUnit(global::Modbus.E_UNIT_IDX eUnit) {
            Boolean xResult = true;

            switch (eUnit) {
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                    break;
                default:
                    xResult = false;
                    break;
            }

            return xResult;
        }

        /// <summary>
        /// Returns true only for the six pressure units listed. Any other value, flow units
        /// included, returns false.
        /// </summary>
        private Boolean IsPressUnit(global::Modbus.E_UNIT_IDX eUnit) {
            Boolean xResult = true;

            switch (eUnit) {
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_PASCAL:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_MEGABAR:
                case global::Modbus.E_UNIT_IDX.UNIT_IDX_BAR:
                    break;
                default:
                    xResult = false;
                    break;
            }

            return xResult;
        }

        #endregion

        #region Event

        /// <summary>
        /// Converts the type 1 compressor flow field when a new flow unit is picked. The source
        /// unit is _eFlowUnitType1, which the DropDown handler set, because SelectedItem already
        /// holds the target unit by the time this event fires.
        /// </summary>
        private void cbFlowUnitType1_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._eFlowUnitType1;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType1.SelectedItem).Key;
                    
                    // dFactor is an out argument, so the 1.0 it starts with is always replaced by
                    // the value UnitConverter computes for the pair of units.
                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResult;
                    

                    // The value is scaled by multiplying it by the factor. For example, a field
                    // holding 10 with a factor of 60 becomes 600. The result goes through double
                    // and back to decimal to be written into the control.
                    dResult = Convert.ToDouble(nudType1ComprFlow.Value) * dFactor;
                    // If the control rejects the new value, the exception skips the next line. The
                    // stored unit then stays the old one and the field keeps its old number.
                    nudType1ComprFlow.Value = Convert.ToDecimal(dResult);
                    // Keeps the stored unit in step with the displayed one, so a later change
                    // converts from this unit and not from the one before it.
                    this._eFlowUnitType1 = uiTargetUnit;
                    
                }
            } catch (Exception err) {
                // ToString puts the full exception text, stack trace included, in the box. The
                // handler swallows the exception, so the form stays open.
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbPressUnitType1_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    // The source unit is the one stored when the list was last opened or the last
                    // conversion ran, not the current selection, which by now already shows the
                    // target unit.
                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._ePressUnitType1;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = (global::Modbus.E_UNIT_IDX)((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType1.SelectedItem).Key;
                    
                    // The factor is computed from the previously stored unit to the newly selected
                    // one, in that order. Swapping the arguments would apply the inverse
                    // conversion.
                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResult;
                    
                    // Rescales the type 1 pressure value so it keeps the same physical quantity in
                    // the new unit.
                    dResult = Convert.ToDouble(nudType1Press.Value) * dFactor;
                    nudType1Press.Value = Convert.ToDecimal(dResult);
                    // Recording the target unit here means that two changes in a row without
                    // reopening the list still convert correctly from the last applied unit.
                    this._ePressUnitType1 = uiTargetUnit;
                    
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the pressure unit that is shown before the list opens. The matching
        /// SelectedIndexChanged handler reads this field as the unit to convert from. Without it,
        /// that handler would convert from whatever unit was last stored.
        /// </summary>
        private void cbPressUnitType1_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _ePressUnitType1 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType1.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the flow unit shown before the type 1 list opens, for use as the source unit in
        /// cbFlowUnitType1_SelectedIndexChanged.
        /// </summary>
        private void cbFlowUnitType1_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _eFlowUnitType1 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType1.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the type 2 pressure unit before the list opens, so
        /// cbPressUnitType2_SelectedIndexChanged knows which unit the current value is in.
        /// </summary>
        private void cbPressUnitType2_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _ePressUnitType2 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType2.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts nudType2Press from the stored type 2 pressure unit to the newly selected one,
        /// then stores the selection. It follows the same steps and failure behaviour as the type 1
        /// pressure handler.
        /// </summary>
        private void cbPressUnitType2_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._ePressUnitType2;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = (global::Modbus.E_UNIT_IDX)((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType2.SelectedItem).Key;
                    
                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResult;
                    
                    dResult = Convert.ToDouble(nudType2Press.Value) * dFactor;
                    nudType2Press.Value = Convert.ToDecimal(dResult);
                    this._ePressUnitType2 = uiTargetUnit;
                    
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts nudType2ComprFlow from _eFlowUnitType2 to the chosen unit. If the write to the
        /// control throws, the stored unit is left unchanged.
        /// </summary>
        private void cbFlowUnitType2_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._eFlowUnitType2;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = (global::Modbus.E_UNIT_IDX)((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType2.SelectedItem).Key;
                    
                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResult;
                    
                    dResult = Convert.ToDouble(nudType2ComprFlow.Value) * dFactor;
                    nudType2ComprFlow.Value = Convert.ToDecimal(dResult);
                    this._eFlowUnitType2 = uiTargetUnit;
                    
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the type 2 flow unit before the list opens. The flow conversion handler uses it
        /// as its source unit.
        /// </summary>
        private void cbFlowUnitType2_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _eFlowUnitType2 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType2.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts nudType3Press from _ePressUnitType3 to the newly selected pressure unit, then
        /// stores that unit for the next change.
        /// </summary>
        private void cbPressUnitType3_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._ePressUnitType3;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType3.SelectedItem).Key;
                    
                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResult;
                    
                    dResult = Convert.ToDouble(nudType3Press.Value) * dFactor;
                    nudType3Press.Value = Convert.ToDecimal(dResult);
                    this._ePressUnitType3 = uiTargetUnit;
                    
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the type 3 pressure unit before the list opens, as the source for the following
        /// pressure conversion.
        /// </summary>
        private void cbPressUnitType3_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _ePressUnitType3 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbPressUnitType3.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the type 3 flow unit before the list opens. The type 3 flow handler scales all
        /// four flow fields from this unit.
        /// </summary>
        private void cbFlowUnitType3_DropDown(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    _eFlowUnitType3 = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType3.SelectedItem).Key;
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Type 3 has four flow fields, minimum, P1, P2 and maximum, and one factor scales them
        /// all. For example, values 5, 10, 15 and 20 with a factor of 2 become 10, 20, 30 and 40,
        /// so their order and ratios stay the same.
        /// </summary>
        private void cbFlowUnitType3_SelectedIndexChanged(Object sender, EventArgs e) {
            try {
                if (!_xInit) {
                    Double dFactor = 1.0;

                    global::Modbus.E_UNIT_IDX uiCurrentUnit = this._eFlowUnitType3;
                    global::Modbus.E_UNIT_IDX uiTargetUnit = ((KeyValuePair<global::Modbus.E_UNIT_IDX, String>)cbFlowUnitType3.SelectedItem).Key;

                    UnitConverter.CalcUnitConversionFactor(uiCurrentUnit, uiTargetUnit, out dFactor);

                    Double dResultMin, dResultP1,dResultP2,dResultMax;
                    
                    // All four results are computed from the old values before any control is
                    // written.
                    dResultMin = Convert.ToDouble(nudType3MinFlow.Value) * dFactor;
                    dResultP1 = Convert.ToDouble(nudType3P1Flow.Value) * dFactor;
                    dResultP2 = Convert.ToDouble(nudType3P2Flow.Value) * dFactor;
                    dResultMax = Convert.ToDouble(nudType3MaxFlow.Value) * dFactor;

                    // The fields are written in order. If a later write throws, the earlier fields
                    // are already converted while _eFlowUnitType3 still holds the old unit.
                    nudType3MinFlow.Value = Convert.ToDecimal(dResultMin);
                    nudType3P1Flow.Value = Convert.ToDecimal(dResultP1);
                    nudType3P2Flow.Value = Convert.ToDecimal(dResultP2);
                    nudType3MaxFlow.Value = Convert.ToDecimal(dResultMax);
                    this._eFlowUnitType3 = uiTargetUnit;

                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Systems Overrides

        /// <summary>
        /// When disposing is true and the designer container exists, it is disposed first so the
        /// components it holds are released. The base form's Dispose then runs in both cases.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
