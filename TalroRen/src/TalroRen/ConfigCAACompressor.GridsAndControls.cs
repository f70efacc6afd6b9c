/*
 * Fills and configures the compressor lists of ConfigCAACompressor for types 2 and 3, and switches
 * the edit controls of types 1 to 3 on and off. Each UpdateGridControlTypeN loads a table through
 * DB.DbHandler.Instance, adds two string columns, orders and captions the columns, binds the table
 * and then fills the new columns row by row. The matching UpdateGridViewTypeN hides all but six
 * columns and selects the first row, so it expects to run after the control update.
 * EnableControlsTypeN make the current or energy inputs editable according to the checked radio
 * buttons, and fall back to default values when their list is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Modbus;

namespace TalroRen {
	partial class ConfigCAACompressor {
		/// <summary>
		/// Updates the grid control type 2
		/// </summary>
        private void UpdateGridControlType2() {
            var dtType2 = DB.DbHandler.Instance.GetCompr_Para_Type2();

            // An empty result unbinds the grid and resets the view instead of showing an empty
            // table with its columns.
            if (dtType2.Rows.Count > 0) {
                // ParamID and PressUnitDescr are added as empty string columns. The loop after
                // binding fills them, so they hold display text and do not come from the database.
                var nParamID = new DataColumn[2] {
                    new DataColumn("ParamID"),  new DataColumn("PressUnitDescr")
                };
                nParamID[0].DataType = System.Type.GetType("System.String");
                dtType2.Columns.Add(nParamID[0]);
                nParamID[1].DataType = System.Type.GetType("System.String");
                dtType2.Columns.Add(nParamID[1]);
				
				// Each SetOrdinal moves one column and shifts the columns between its old and new
				// place. If the E_CAA_TYPE2 values rise in the order of these calls, every column
				// ends at its enum value. A later call to a lower ordinal would push columns
				// already placed one step to the right. For example, ordinal 0 for Name followed
				// by 1 for Manufact keeps Name at 0.
				dtType2.Columns["Name"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Name));
                dtType2.Columns["Manufact"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Manufact));
                dtType2.Columns["ManufactDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.ManufactDescr));
                dtType2.Columns["Press"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Press));
                dtType2.Columns["ParamID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.ParamID));
                dtType2.Columns["ID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.ID));
                dtType2.Columns["ComprID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.ComprID));
                dtType2.Columns["CurrentID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.CurrentID));
                dtType2.Columns["EnergyID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.EnergyID));
                dtType2.Columns["PowerID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.PowerID));
                dtType2.Columns["FlowID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.FlowID));
                dtType2.Columns["ConsumptionID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.ConsumptionID));
                dtType2.Columns["AreaID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.AreaID));
                dtType2.Columns["SortID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.SortID));
                dtType2.Columns["PressUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.PressUnit));
                dtType2.Columns["FlowUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.FlowUnit));
                dtType2.Columns["OnePhase"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.OnePhase));
                dtType2.Columns["Pwr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Pwr));
                dtType2.Columns["Deliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Deliver));
                dtType2.Columns["Fep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Fep));
                dtType2.Columns["Fcos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Fcos));
                dtType2.Columns["FkW"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.FkW));
                dtType2.Columns["Scos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.Scos));
                dtType2.Columns["PressUnitDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE2.PressUnitDescr));

                // Captions are set only for the six columns that UpdateGridViewType2 leaves
                // visible; the others keep their field names but are hidden.
                dtType2.Columns["Name"].Caption = Properties.Resources.CompressorName;
                dtType2.Columns["Manufact"].Caption = Properties.Resources.CompressorManufacturer;
                dtType2.Columns["ManufactDescr"].Caption = Properties.Resources.CompressorManufacturerDescription;
                dtType2.Columns["Press"].Caption = Properties.Resources.CompressorPressure;
                dtType2.Columns["ParamID"].Caption = Properties.Resources.CompressorType;
                dtType2.Columns["PressUnitDescr"].Caption = Properties.Resources.ComprPressUnitNam;

                // Binding must come before the loop, because the loop reaches the rows through
                // gridViewType2 rather than through dtType2.
                gridControlType2.DataSource = dtType2;

                // GetDataRow returns the row of dtType2 behind each view row, so the writes land
                // in the bound table.
                for (int i = 0; i < gridViewType2.DataRowCount; i++) {
                    DataRow arrDetailRow = gridViewType2.GetDataRow(i);

					// Every row visited gets the same CompressorType2 resource text as its type
					// label.
					arrDetailRow["ParamID"] = Properties.Resources.CompressorType2.ToString();
					// PressUnit must hold a number in each row. It is cast to E_UNIT_IDX and its
					// ToDescription text is shown. A DBNull cell makes Convert.ToInt32 throw
					// InvalidCastException.
					arrDetailRow["PressUnitDescr"] = ((E_UNIT_IDX)Convert.ToInt32(arrDetailRow["PressUnit"])).ToDescription();
				}
            }
			else {
                // Unbinding and clearing filter, column errors, grouping, sorting and selection
                // means none of this state from an earlier table applies when data is bound again.
                gridControlType2.DataSource = null;
                gridViewType2.ClearColumnsFilter();
                gridViewType2.ClearColumnErrors();
                gridViewType2.ClearGrouping();
                gridViewType2.ClearSorting();
                gridViewType2.ClearSelection();
                gridControlType2.ViewCollection.Clear();
            }
        }

        /// <summary>
        /// Updates the grid view type2
        /// </summary>
        private void UpdateGridViewType2() {
            // The column lookups by field name assume the view holds the columns of the table
            // bound by UpdateGridControlType2, so this method runs after it.
            if (gridViewType2.RowCount > 0) {
                // Keys, IDs, unit codes and the numeric parameters are hidden. Only Name,
                // Manufact, ManufactDescr, Press, ParamID and PressUnitDescr stay visible.
                gridViewType2.Columns["ID"].Visible = false;
                gridViewType2.Columns["ComprID"].Visible = false;
                gridViewType2.Columns["CurrentID"].Visible = false;
                gridViewType2.Columns["EnergyID"].Visible = false;
                gridViewType2.Columns["PowerID"].Visible = false;
                gridViewType2.Columns["FlowID"].Visible = false;
                gridViewType2.Columns["ConsumptionID"].Visible = false;
                gridViewType2.Columns["AreaID"].Visible = false;
                gridViewType2.Columns["Pwr"].Visible = false;
                gridViewType2.Columns["Deliver"].Visible = false;
                gridViewType2.Columns["Fep"].Visible = false;
                gridViewType2.Columns["Fcos"].Visible = false;
                gridViewType2.Columns["FkW"].Visible = false;
                gridViewType2.Columns["Scos"].Visible = false;
                gridViewType2.Columns["SortID"].Visible = false;
                gridViewType2.Columns["PressUnit"].Visible = false;
                gridViewType2.Columns["FlowUnit"].Visible = false;
                gridViewType2.Columns["OnePhase"].Visible = false;

                // Row handle 0 is both focused and selected, so the list opens with its first
                // visible row highlighted.
                gridViewType2.FocusedRowHandle = 0;
                gridViewType2.SelectRow(gridViewType2.FocusedRowHandle);

                // Best fit comes last, once the hidden columns are out of the layout.
                gridViewType2.BestFitColumns();
            }
            else {
                // With no rows the column definitions are removed, so no headers from an earlier
                // table remain.
                gridViewType2.Columns.Clear();
            }
        }

        /// <summary>
        /// Updates the grid control type3
        /// </summary>
        private void UpdateGridControlType3() {
            // Follows the same flow as UpdateGridControlType2, with the larger type 3 column set
            // that adds the Min, P1, P2 and Max point values.
            var dtType3 = DB.DbHandler.Instance.GetCompr_Para_Type3();

            if (dtType3.Rows.Count > 0) {
                var nParamID = new DataColumn[2] {
                    new DataColumn("ParamID"),  new DataColumn("PressUnitDescr")
                };
                nParamID[0].DataType = System.Type.GetType("System.String");
                dtType3.Columns.Add(nParamID[0]);
                nParamID[1].DataType = System.Type.GetType("System.String");
                dtType3.Columns.Add(nParamID[1]);

                // The ordering rule from type 2 applies here too: final positions match the enum
                // values only if the calls run in rising ordinal order.
                dtType3.Columns["Name"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Name));
                dtType3.Columns["Manufact"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Manufact));
                dtType3.Columns["ManufactDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.ManufactDescr));
                dtType3.Columns["Press"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Press));
                dtType3.Columns["ParamID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.ParamID));
                dtType3.Columns["ID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.ID));
                dtType3.Columns["ComprID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.ComprID));
                dtType3.Columns["CurrentID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.CurrentID));
                dtType3.Columns["EnergyID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.EnergyID));
                dtType3.Columns["PowerID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.PowerID));
                dtType3.Columns["FlowID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.FlowID));
                dtType3.Columns["ConsumptionID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.ConsumptionID));
                dtType3.Columns["AreaID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.AreaID));
                dtType3.Columns["SortID"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.SortID));
                dtType3.Columns["PressUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.PressUnit));
                dtType3.Columns["FlowUnit"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.FlowUnit));
                dtType3.Columns["OnePhase"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.OnePhase));
                dtType3.Columns["Pwr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Pwr));
                dtType3.Columns["CosPhi"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.CosPhi));
                dtType3.Columns["Fep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Fep));
                dtType3.Columns["Fcos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Fcos));
                dtType3.Columns["FkW"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.FkW));
                dtType3.Columns["Ecos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.EkW));
                dtType3.Columns["Sep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Sep));
                dtType3.Columns["Scos"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.Scos));
                dtType3.Columns["SkW"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.SkW));
                dtType3.Columns["MinEp"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MinEp));
                dtType3.Columns["MinDeliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MinDeliver));
                dtType3.Columns["MinKw"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MinKw));
                dtType3.Columns["P1ep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P1ep));
                dtType3.Columns["P1Deliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P1Deliver));
                dtType3.Columns["P1Kw"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P1Kw));
                dtType3.Columns["P2ep"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P2ep));
                dtType3.Columns["P2Deliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P2Deliver));
                dtType3.Columns["P2Kw"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.P2Kw));
                dtType3.Columns["MaxEp"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MaxEp));
                dtType3.Columns["MaxDeliver"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MaxDeliver));
                dtType3.Columns["MaxKw"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE3.MaxKw));
                dtType3.Columns["PressUnitDescr"].SetOrdinal(Convert.ToInt32(E_CAA_TYPE1.PressUnitDescr));

                // As for type 2, only the six columns left visible by UpdateGridViewType3 get
                // captions.
                dtType3.Columns["Name"].Caption = Properties.Resources.CompressorName;
                dtType3.Columns["Manufact"].Caption = Properties.Resources.CompressorManufacturer;
                dtType3.Columns["ManufactDescr"].Caption = Properties.Resources.CompressorManufacturerDescription;
                dtType3.Columns["Press"].Caption = Properties.Resources.CompressorPressure;
                dtType3.Columns["ParamID"].Caption = Properties.Resources.CompressorType;
                dtType3.Columns["PressUnitDescr"].Caption = Properties.Resources.ComprPressUnitNam;

                // Binding must precede the loop, because the rows are read back through
                // gridViewType3.
                gridControlType3.DataSource = dtType3;

                for (int i = 0; i < gridViewType3.DataRowCount; i++) {
                    DataRow arrDetailRow = gridViewType3.GetDataRow(i);

					arrDetailRow["ParamID"] = Properties.Resources.CompressorType3.ToString();
					// PressUnit must be numeric in every row; DBNull makes Convert.ToInt32 throw
					// before the unit description is written.
					arrDetailRow["PressUnitDescr"] = ((E_UNIT_IDX)Convert.ToInt32(arrDetailRow["PressUnit"])).ToDescription();
				}
            }
			else {
                // Clears the view state and the view collection so that a later bind of type 3
                // data starts without old filters, sorting or selection.
                gridControlType3.DataSource = null;
                gridViewType3.ClearColumnsFilter();
                gridViewType3.ClearColumnErrors();
                gridViewType3.ClearGrouping();
                gridViewType3.ClearSorting();
                gridViewType3.ClearSelection();
                gridControlType3.ViewCollection.Clear();
            }
        }

        /// <summary>
        /// Updates the grid view type3
        /// </summary>
        private void UpdateGridViewType3() {
            // Hides every column except the six captioned ones, including all Min, P1, P2 and Max
            // point values and the CosPhi and factor columns.
            if (gridViewType3.RowCount > 0) {
                gridViewType3.Columns["ID"].Visible = false;
                gridViewType3.Columns["ComprID"].Visible = false;
                gridViewType3.Columns["CurrentID"].Visible = false;
                gridViewType3.Columns["EnergyID"].Visible = false;
                gridViewType3.Columns["PowerID"].Visible = false;
                gridViewType3.Columns["FlowID"].Visible = false;
                gridViewType3.Columns["ConsumptionID"].Visible = false;
                gridViewType3.Columns["AreaID"].Visible = false;
                gridViewType3.Columns["SortID"].Visible = false;
                gridViewType3.Columns["PressUnit"].Visible = false;
                gridViewType3.Columns["Pwr"].Visible = false;
                gridViewType3.Columns["CosPhi"].Visible = false;
                gridViewType3.Columns["Fep"].Visible = false;
                gridViewType3.Columns["Fcos"].Visible = false;
                gridViewType3.Columns["FkW"].Visible = false;
                gridViewType3.Columns["Ecos"].Visible = false;
                gridViewType3.Columns["Sep"].Visible = false;
                gridViewType3.Columns["Scos"].Visible = false;
                gridViewType3.Columns["SkW"].Visible = false;
                gridViewType3.Columns["MinEp"].Visible = false;
                gridViewType3.Columns["MinDeliver"].Visible = false;
                gridViewType3.Columns["MinKw"].Visible = false;
                gridViewType3.Columns["P1ep"].Visible = false;
                gridViewType3.Columns["P1Deliver"].Visible = false;
                gridViewType3.Columns["P1Kw"].Visible = false;
                gridViewType3.Columns["P2ep"].Visible = false;
                gridViewType3.Columns["P2Deliver"].Visible = false;
                gridViewType3.Columns["P2Kw"].Visible = false;
                gridViewType3.Columns["MaxEp"].Visible = false;
                gridViewType3.Columns["MaxDeliver"].Visible = false;
                gridViewType3.Columns["MaxKw"].Visible = false;
                gridViewType3.Columns["FlowUnit"].Visible = false;
                gridViewType3.Columns["OnePhase"].Visible = false;

                if (gridViewType3.RowCount > 0) {
                    gridViewType3.FocusedRowHandle = 0;
                    gridViewType3.SelectRow(gridViewType3.FocusedRowHandle);
                }

                gridViewType3.BestFitColumns();
            }
            else {
                // With no rows the columns are removed, so an empty list shows no stale headers.
                gridViewType3.Columns.Clear();
            }
        }

        /// <summary>
        /// Ensable / disable controls of compressor type1 
        /// </summary>
        /// <param name="xEnable"> Enab / Disable</param>
        /// <param name="xClear">Clear</param>
        private void EnableControlsType1(bool xEnable, bool xClear) {
            // Most inputs follow xEnable directly; the current and energy fields below follow the
            // radio buttons instead.
            cbType1Pwr.Enabled = xEnable;
            cbType1OnePhase.Enabled = xEnable;
            cbType1Flow.Enabled = xEnable;
            cbConsumptionType1.Enabled = xEnable;

            txtType1Manufact.Enabled = xEnable;
            txtType1ManufactDescr.Enabled = xEnable;
            txtType1Name.Enabled = xEnable;

            rbAType1.Enabled = xEnable;
            rbKwType1.Enabled = xEnable;

            nudType1Press.Enabled = xEnable;
            nudType1ComprPwr.Enabled = xEnable;
            nudType1ComprFlow.Enabled = xEnable;

            btnAcceptType1.Enabled = xEnable;
            btnRejectType1.Enabled = xEnable;

            cbPressUnitType1.Enabled = xEnable;
            cbFlowUnitType1.Enabled = xEnable;

            // When enabling, only the basis picked by rbAType1 or rbKwType1 is editable. With
            // amperes chosen, CurrentFull and CurrentStop are on and EnergyFull and EnergyStop are
            // off; with kW chosen it is the reverse. Disabling turns all four off, whatever is
            // checked.
            if (xEnable) {
                nudType1CurrentFull.Enabled = rbAType1.Checked;
                nudType1CurrentStop.Enabled = rbAType1.Checked;
                nudType1EnergyFull.Enabled = rbKwType1.Checked;
                nudType1EnergyStop.Enabled = rbKwType1.Checked;
            }
			else {
                nudType1CurrentFull.Enabled = xEnable;
                nudType1CurrentStop.Enabled = xEnable;
                nudType1EnergyFull.Enabled = xEnable;
                nudType1EnergyStop.Enabled = xEnable;
            }            
			
			nudType1CosPhiFull.Enabled = xEnable;
            nudType1CosPhiEmpty.Enabled = xEnable;
            nudType1CosPhiStop.Enabled = false; // CosPhi stop is always 1.0 for type 1

            btnLimitValuesComprType1.Enabled = xEnable;

            // Clearing empties the three text boxes and sets the three combos to their first item,
            // which needs each combo to hold at least one item. SetDefaultValuesType1 then resets
            // the numeric fields.
            if (xClear) {
                txtType1Manufact.Text = string.Empty;
                txtType1ManufactDescr.Text = string.Empty;
                txtType1Name.Text = string.Empty;
                cbType1Pwr.SelectedIndex = 0;
                cbType1Flow.SelectedIndex = 0;
                cbConsumptionType1.SelectedIndex = 0;

                SetDefaultValuesType1();
            }

            // An empty list always starts from default values, even without xClear. With xClear
            // and an empty list, the defaults are simply written twice.
            if (gridViewType1.RowCount < 1) {
                SetDefaultValuesType1();
            }
        }

        /// <summary>
        /// Ensable / disable controls of compressor type2 
        /// </summary>
        /// <param name="xEnable"> Enable / Disable</param>
        /// <param name="xClear"> Clear</param>
        private void EnableControlsType2(bool xEnable, bool xClear) {
            // As in EnableControlsType1, xEnable drives the text, combo, unit and pressure inputs
            // directly.
            cbType2Pwr.Enabled = xEnable;
            cbType2OnePhase.Enabled = xEnable;
            cbType2Flow.Enabled = xEnable;
            cbConsumptionType2.Enabled = xEnable;

            txtType2Manufact.Enabled = xEnable;
            txtType2ManufactDescr.Enabled = xEnable;
            txtType2Name.Enabled = xEnable;

            rbAType2.Enabled = xEnable;
            rbKwType2.Enabled = xEnable;

            nudType2Press.Enabled = xEnable;
            nudType2ComprFlow.Enabled = xEnable;
            cbPressUnitType2.Enabled = xEnable;
            cbFlowUnitType2.Enabled = xEnable;

            // Type 2 has only full-load current and energy fields, and the checked radio button
            // decides which of the two is editable when enabling.
            if (xEnable) {
                nudType2EnergyFull.Enabled = rbKwType2.Checked;
                nudType2CurrentFull.Enabled = rbAType2.Checked;
            }
			else {
                nudType2EnergyFull.Enabled = xEnable;
                nudType2CurrentFull.Enabled = xEnable;
            }
            
			nudType2CosPhiFull.Enabled = xEnable;
            // CosPhi stop stays disabled whatever xEnable is, as it does for types 1 and 3.
            nudType2CosPhiStop.Enabled = false;

            btnLimitValuesComprType2.Enabled = xEnable;

            nudType2ComprPwr.Enabled = xEnable;
            btnAcceptType2.Enabled = xEnable;
            btnRejectType2.Enabled = xEnable;

            // Clearing here resets only the texts and combos. The numeric fields return to
            // defaults through SetDefaultValuesType2 only when the list is empty.
            if (xClear) {
                txtType2Manufact.Text = string.Empty;
                txtType2ManufactDescr.Text = string.Empty;
                txtType2Name.Text = string.Empty;
                cbType2Pwr.SelectedIndex = 0;
                cbType2Flow.SelectedIndex = 0;
                cbConsumptionType2.SelectedIndex = 0;
            }

            // An empty type 2 list gets default values whether or not xClear is set.
            if (gridViewType2.RowCount < 1) {
                SetDefaultValuesType2();
            }
        }

        /// <summary>
        /// Ensable / disable controls of compressor type3
        /// </summary>
        /// <param name="xEnable"> Enable / Disable</param>
        /// <param name="xClear"> Clear</param>
        private void EnableControlsType3(bool xEnable, bool xClear) {
            cbType3Pwr.Enabled = xEnable;
            cbType3OnePhase.Enabled = xEnable;
            cbType3Flow.Enabled = xEnable;
            cbConsumptionType3.Enabled = xEnable;


            txtType3Manufact.Enabled = xEnable;
            txtType3ManufactDescr.Enabled = xEnable;
            txtType3Name.Enabled = xEnable;

            // Type 3 has two radio pairs. The LimitValues pair picks current or energy for the
            // full and stop fields, and the Charac pair picks it for the Min, P1, P2 and Max
            // points.
            rbAType3Charac.Enabled = xEnable;
            rbKwType3Charac.Enabled = xEnable;

            rbAType3LimitValues.Enabled = xEnable;
            rbKwType3LimitValues.Enabled = xEnable;

            nudType3ComprPwrLimitValues.Enabled = xEnable;
            nudType3Press.Enabled = xEnable;
            cbPressUnitType3.Enabled = xEnable;
            cbFlowUnitType3.Enabled = xEnable;

            // Flow fields of the four points follow xEnable alone. For example, with
            // rbKwType3Charac checked, the Min, P1, P2 and Max energy and flow fields are editable
            // and their current fields are not.
            if (xEnable) {
                nudType3CurrentFull.Enabled = this.rbAType3LimitValues.Checked;
                nudType3CurrentStop.Enabled = this.rbAType3LimitValues.Checked;
                nudType3EnergyFull.Enabled = this.rbKwType3LimitValues.Checked;
                nudType3EnergyStop.Enabled = this.rbKwType3LimitValues.Checked;
                nudType3MinCurrent.Enabled = this.rbAType3Charac.Checked;
                nudType3MinEnergy.Enabled = this.rbKwType3Charac.Checked;
                nudType3MinFlow.Enabled = xEnable;
                nudType3P1Current.Enabled = this.rbAType3Charac.Checked;
                nudType3P1Energy.Enabled = this.rbKwType3Charac.Checked;
                nudType3P1Flow.Enabled = xEnable;
                nudType3P2Current.Enabled = this.rbAType3Charac.Checked;
                nudType3P2Energy.Enabled = this.rbKwType3Charac.Checked;
                nudType3P2Flow.Enabled = xEnable;
                nudType3MaxCurrent.Enabled = this.rbAType3Charac.Checked;
                nudType3MaxEnergy.Enabled = this.rbKwType3Charac.Checked;
                nudType3MaxFlow.Enabled = xEnable;
            }
			else {
                // Disabling switches off every full, stop and point field, regardless of which
                // radio buttons are checked.
                nudType3EnergyFull.Enabled = xEnable;
                nudType3CurrentFull.Enabled = xEnable;
                nudType3EnergyFull.Enabled = xEnable;
                nudType3CurrentStop.Enabled = xEnable;
                nudType3EnergyStop.Enabled = xEnable;
                nudType3MinCurrent.Enabled = xEnable;
                nudType3MinEnergy.Enabled = xEnable;
                nudType3MinFlow.Enabled = xEnable;
                nudType3P1Current.Enabled = xEnable;
                nudType3P1Energy.Enabled = xEnable;
                nudType3P1Flow.Enabled = xEnable;
                nudType3P2Current.Enabled = xEnable;
                nudType3P2Energy.Enabled = xEnable;
                nudType3P2Flow.Enabled = xEnable;
                nudType3MaxCurrent.Enabled = xEnable;
                nudType3MaxEnergy.Enabled = xEnable;
                nudType3MaxFlow.Enabled = xEnable;
            }

            nudType3CosPhiFull.Enabled = xEnable;
            nudType3CosPhiEmpty.Enabled = xEnable;
            // CosPhi stop is never editable here, independent of xEnable.
            nudType3CosPhiStop.Enabled = false;

            btnLimitValuesComprType3.Enabled = xEnable;

            btnAcceptType3Charac.Enabled = xEnable;
            btnRejectType3Charac.Enabled = xEnable;

            btnAcceptType3LimitValues.Enabled = xEnable;
            btnRejectType3LimitValues.Enabled = xEnable;

            // Clearing resets the texts and combos; each combo must contain at least one item for
            // SelectedIndex 0 to be valid.
            if (xClear) {
                txtType3Manufact.Text = string.Empty;
                txtType3ManufactDescr.Text = string.Empty;
                txtType3Name.Text = string.Empty;
                cbType3Pwr.SelectedIndex = 0;
                cbType3Flow.SelectedIndex = 0;
                cbConsumptionType3.SelectedIndex = 0;
            }

            // An empty type 3 list is filled with defaults by SetDefaultValuesType3, whether or
            // not xClear is set.
            if (gridViewType3.RowCount < 1) {
                SetDefaultValuesType3();
            }
        }

        /// <summary>
        /// Sets the default compressor values type1
        /// </summary>
        private void SetDefaultValuesType1() {
            // Both factors start at 1.0, but as out arguments they are always assigned by
            // CalcUnitConversionFactor before they are used.
            double dPressFactor = 1.0, dVolFactor = 1.0;
            
			// SelectedItem must be a KeyValuePair<E_UNIT_IDX, string>. A null selection or another
			// item type makes the unboxing cast throw.
			E_UNIT_IDX unitFrom = ((KeyValuePair<E_UNIT_IDX, string>)cbPressUnitType1.SelectedItem).Key;
            E_UNIT_IDX unitTo = E_UNIT_IDX.UNIT_IDX_BAR;
            // Bar is passed as unitTo and the selected unit as unitFrom. The resulting factor
            // scales the 7.5 baseline below into the value shown in nudType1Press.
            UnitConverter.CalcUnitConversionFactor(unitTo, unitFrom, out dPressFactor);

            // The flow factor pairs the selected flow unit with cubic metres per hour in the same
            // argument order, and it scales the 2.5 flow baseline.
            unitFrom = ((KeyValuePair<E_UNIT_IDX, string>)cbFlowUnitType1.SelectedItem).Key;
            unitTo = E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR;
            UnitConverter.CalcUnitConversionFactor(unitTo, unitFrom, out dVolFactor);

            // With bar and cubic metres per hour selected and a returned factor of 1, the fields
            // show 7.5 and 2.5. Otherwise the baselines are multiplied by the returned factors.
            nudType1Press.Value = Convert.ToDecimal(7.5 * dPressFactor);
            nudType1ComprFlow.Value = Convert.ToDecimal(2.5 * dVolFactor);
            nudType1ComprPwr.Value = 400;
            nudType1CurrentFull.Value = 54;
            nudType1CurrentStop.Value = 3;
            // new decimal(lo, mid, hi, isNegative, scale) divides the integer by ten to the power
            // of scale. So 10 with scale 1 is 1.0, 5 with scale 1 is 0.5, and 86 with scale 2 is
            // 0.86.
            nudType1CosPhiStop.Value = new decimal(10, 0, 0, false, 1);
            nudType1CosPhiEmpty.Value = new decimal(5, 0, 0, false, 1);
            nudType1CosPhiFull.Value = new decimal(86, 0, 0, false, 2);            
        }
	}
}
