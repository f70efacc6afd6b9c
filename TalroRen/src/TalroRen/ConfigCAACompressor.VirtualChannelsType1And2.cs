/*
 * Configures compressor parameters on a partial form. It fills default limit values for type 2 and
 * type 3 compressors, keeps the current and kW fields consistent while the user edits them, and
 * builds the virtual measurement channels for type 1 and type 2 compressors. The channel builders
 * look up the unit of the chosen physical channel to decide whether it supplies current or kW.
 * They insert the missing counterpart plus kWh, flow and cubic-metre consumption channels through
 * DbHandler, then write every ID to the compressor record and hand them on in a fixed order. The
 * numeric-field handlers all funnel into ParameterType1Changed or ParameterType2Changed, which
 * recompute one side from the other with Utils.CalcKw or Utils.CalcPwr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Modbus;
using DevExpress.XtraEditors;
using DB;
using TalroRen.Properties;

namespace TalroRen
{
	public partial class ConfigCAACompressor : BasicDll.Model.RestorableForm
	{
		
		#region private Methods
		/// <summary>
		/// Fills the type 2 fields with defaults of 7.5 bar and 2.5 m³/h, each multiplied by the
		/// factor for the unit picked in the matching combo box; a factor of 2 would show 15 and 5.
		/// Both combo boxes need a selection, because unboxing a null SelectedItem into the
		/// KeyValuePair throws. Power, full-load current and both cos φ values are fixed and not
		/// unit-converted.
		/// </summary>
		private void SetDefaultValuesType2()
		{
			// These start at 1, but the out arguments below always overwrite them.
			double dfPressureConversionFactor = 1;
			double dfFlowConversionFactor = 1;

			KeyValuePair<E_UNIT_IDX, string> xUnit;

			xUnit = (KeyValuePair<E_UNIT_IDX, string>)cbPressUnitType2.SelectedItem;
			// Multiplying a bar value by this factor gives the value in the selected pressure
			// unit, as done for the 7.5 default below.
			UnitConverter.CalcUnitConversionFactor(E_UNIT_IDX.UNIT_IDX_BAR, xUnit.Key, out dfPressureConversionFactor);

			xUnit = (KeyValuePair<E_UNIT_IDX, string>)cbFlowUnitType2.SelectedItem;
			// Same idea for flow, starting from cubic metres per hour.
			UnitConverter.CalcUnitConversionFactor(E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, xUnit.Key, out dfFlowConversionFactor);

			nudType2Press.Value = Convert.ToDecimal(7.5 * dfPressureConversionFactor);
			nudType2ComprPwr.Value = 400;
			nudType2ComprFlow.Value = Convert.ToDecimal(2.5 * dfFlowConversionFactor);
			nudType2CurrentFull.Value = 54;
			nudType2CosPhiStop.Value = 0.1M;
			nudType2CosPhiFull.Value = 0.86M;
		}

		/// <summary>
		/// Fills the type 3 fields with a default curve of four current, energy and flow points
		/// plus full-load and stop values. Pressure and flow are scaled into the selected units as
		/// in SetDefaultValuesType2, while currents, energies and cos φ are written as fixed
		/// numbers. The energy values at the end are derived from fields set earlier, so the order
		/// of assignments matters.
		/// </summary>
		private void SetDefaultValuesType3()
		{
			double dfPressureConversionFactor = 1;
			double dfFlowConversionFactor = 1;

			
			KeyValuePair<E_UNIT_IDX, string> xUnit;

			xUnit = (KeyValuePair<E_UNIT_IDX, string>)cbPressUnitType3.SelectedItem;
			UnitConverter.CalcUnitConversionFactor(E_UNIT_IDX.UNIT_IDX_BAR, xUnit.Key, out dfPressureConversionFactor);

			xUnit = (KeyValuePair<E_UNIT_IDX, string>)cbFlowUnitType3.SelectedItem;
			UnitConverter.CalcUnitConversionFactor(E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, xUnit.Key, out dfFlowConversionFactor);


			nudType3Press.Value = Convert.ToDecimal(7.5 * dfPressureConversionFactor);
			nudType3ComprPwrLimitValues.Value = 400;
			nudType3CosPhiStop.Value = 0.1M;
			nudType3CosPhiEmpty.Value = 0.05M;
			nudType3CosPhiFull.Value = 0.86M;
			// The percentages are relative to 24 A: 0.75 × 24 = 18, 1.25 × 24 = 30, 1.75 × 24 = 42
			// and 2.5 × 24 = 60.
			nudType3MinCurrent.Value = 18;	// 75%
			nudType3P1Current.Value = 30;	// 125%
			nudType3P2Current.Value = 42;	// 175%
			nudType3MaxCurrent.Value = 60;	// 250%

			// The energy points follow the same steps from about 14.3: 0.75 × 14.3 ≈ 10.72, 1.25 ×
			// 14.3 ≈ 17.87, 1.75 × 14.3 ≈ 25 and 2.5 × 14.3 = 35.75. They are not unit-converted.
			nudType3MinEnergy.Value = Convert.ToDecimal(10.72);	// 75%
			nudType3P1Energy.Value = Convert.ToDecimal(17.87);	// 125%
			nudType3P2Energy.Value = (decimal)(25);				// 175%
			nudType3MaxEnergy.Value = Convert.ToDecimal(35.75);	// 250%

			// Only the flow points are multiplied by the factor from m³/h to the selected flow
			// unit.
			nudType3MinFlow.Value = Convert.ToDecimal(2.5 * dfFlowConversionFactor);	// 75%
			nudType3P1Flow.Value = Convert.ToDecimal(4.5 * dfFlowConversionFactor);		// 125%
			nudType3P2Flow.Value = Convert.ToDecimal(7.0 * dfFlowConversionFactor);		// 175%
			nudType3MaxFlow.Value = Convert.ToDecimal(9.0 * dfFlowConversionFactor);	// 250%

			// Reads nudType3MinCurrent back, so it must stay after that field is assigned.
			nudType3CurrentFull.Value = (0.75M * nudType3MinCurrent.Value);		// 0.75 * 18 = 13.5 A
			nudType3CurrentStop.Value = 3;

			// Placed last because it reads the full and stop currents, nudType3ComprPwrLimitValues
			// and the cos φ fields set above. The false argument selects the non-one-phase form of
			// Utils.CalcKw for both values.
			nudType3EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentFull.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiFull.Value), false));
			nudType3EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType3CurrentStop.Value), Convert.ToDouble(nudType3ComprPwrLimitValues.Value), Convert.ToDouble(nudType3CosPhiStop.Value), false));
		}
		#endregion private Methods



		#region EventControl
		#region Buttons
		/// <summary>
		/// Only records delete as the pending database operation in eDbOperationType; nothing is
		/// removed here.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				this.eDbOperationType = DB.E_DB_OPERATION_TYPE.delete;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion Buttons

		#region Methods
		/// <summary>
		/// Builds the virtual channels for a type 1 compressor around the chosen physical channel.
		/// Its unit decides whether it serves as current (A or mA) or as kW input. The missing one
		/// of the pair is inserted and computed, then a kWh channel is always added. Flow and
		/// consumption channels are created only when no ID was passed. All IDs are finally stored
		/// in the compressor record and handed to InsertSeriesPropertiesVirtualChannels.
		/// </summary>
		private void CreateVirtualChannelsType1(int i32ComprID,
												int i32ChosenChannelID,		// aktuell, Stromschnittstelle muss beibehalten werden
												int i32FlowID,				// virtuell, neu oder übernehmen
												int i32ConsumptionID,		// virtuell, neu oder übernehmen
												string sComprDescr,
												string sManufact,
												string sManufactDescr,
												double dfPress,
												int i32SortID)
		{
			E_UNIT_IDX eConsUnitId = E_UNIT_IDX.UNIT_IDX_QUBICMETRE;
			// Both unit combo boxes must have a selection, since a null SelectedItem cannot be
			// unboxed into the KeyValuePair.
			KeyValuePair<E_UNIT_IDX, string> xFlowUnit = (KeyValuePair<E_UNIT_IDX, string>)cbFlowUnitType1.SelectedItem;
			E_UNIT_IDX eFlowUnitId = xFlowUnit.Key;
			KeyValuePair<E_UNIT_IDX, string> xPressUnit = (KeyValuePair<E_UNIT_IDX, string>)cbPressUnitType1.SelectedItem;
			// Sized by the number of E_COMPR_CHANNELS members. Five slots are written below, so
			// that enum needs at least five members or the writes throw IndexOutOfRangeException.
			int[] i32Channels = new int[Enum.GetValues(typeof(global::Compressor.E_COMPR_CHANNELS)).Length];
			int i32Idx;

			E_UNIT_IDX eUnitChosenChannel = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
			// The unit stored in the database for the chosen channel decides which case of the
			// switch below runs.
			byte bChosenChannelUnit = (byte)DbHandler.Instance.GetUnit(i32ChosenChannelID);
            
			bool bSuccessful;
			int i32CurrentID = 0;
			int i32EnergyID = 0;
			int i32PowerID = 0;

			eUnitChosenChannel = (E_UNIT_IDX)bChosenChannelUnit;

			// Makes sure the settings folder exists before the file checks and the virtual-channel
			// calculations below.
			if (!Directory.Exists(DEF.SETTINGS_DATA))
			{
				Directory.CreateDirectory(DEF.SETTINGS_DATA);
			}

			// A and mA channels become the current source and get a new virtual kW channel, while
			// a kW channel becomes the energy source and gets a new virtual current channel. For
			// any other unit neither case runs, so i32CurrentID and i32EnergyID stay 0 and 0 is
			// what gets used and stored.
			switch (eUnitChosenChannel)
			{
				case E_UNIT_IDX.UNIT_IDX_AMPERE:
					// Removes the file at the path tied to the channel about to be regenerated,
					// here energy. The same pattern precedes each new virtual channel below.
					if (File.Exists(DEF.COMPR_ENERGY))
					{
						File.Delete(DEF.COMPR_ENERGY);
					}
					i32CurrentID = i32ChosenChannelID;
					i32EnergyID = DbHandler.Instance.InsertValue(Resources.VirtEnergy, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT), E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
															0, 0, 0, 0, 0, "");
					// The third argument is the only difference from the milliampere case: 1.0 for
					// A and 1.0e3 for mA.
					CalcVirtualEnergyType1(i32EnergyID, i32CurrentID, 1.0);
					break;

				case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
					if (File.Exists(DEF.COMPR_ENERGY))
					{
						File.Delete(DEF.COMPR_ENERGY);
					}
					i32CurrentID = i32ChosenChannelID;
					i32EnergyID = DbHandler.Instance.InsertValue(Resources.VirtEnergy, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT), E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
																0, 0, 0, 0, 0, "");
					CalcVirtualEnergyType1(i32EnergyID, i32CurrentID, 1.0e3);
					break;

				case E_UNIT_IDX.UNIT_IDX_KILOWATT:
					if (File.Exists(DEF.COMPR_CURRENT))
					{
						File.Delete(DEF.COMPR_CURRENT);
					}
					// Here the chosen channel is the energy source, and current is derived from it
					// instead.
					i32EnergyID = i32ChosenChannelID;
					i32CurrentID = DbHandler.Instance.InsertValue(Resources.VirtCurrent, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_AMPERE), E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription(),
																   0, 0, 0, 0, 0, "");
					CalcVirtualCurrentType1(i32CurrentID, i32EnergyID);
					break;
			}
			

			if (File.Exists(DEF.COMPR_POWER))
			{
				File.Delete(DEF.COMPR_POWER);
			}
			// The kWh channel is always newly inserted and computed from the energy channel with
			// factor 1.0, whichever way the energy channel came about.
			i32PowerID = DbHandler.Instance.InsertValue(Resources.VirtPower, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR), E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR.ToDescription(),
														0, 0, 0, 0, 0, "");

			CalcVirtualFlowHourType1(i32PowerID, i32EnergyID, 1.0);    // Leistung in kWh


			// An ID below 1 means no flow channel exists. An existing ID is kept unchanged and
			// stored as given, with no recomputation.
			if (i32FlowID < 1)
			{
				if (File.Exists(DEF.COMPR_FLOW))
				{
					File.Delete(DEF.COMPR_FLOW);
				}
				// new flow is required
				i32FlowID = DbHandler.Instance.InsertValue(Resources.VirtFlow,-1, 0, Convert.ToByte(eFlowUnitId), eFlowUnitId.ToDescription(),
															0, 0, 0, 0, 0, "");
				// Flow is derived from the current channel, which is either the chosen channel or
				// the virtual one made in the kW case.
				CalcVirtualFlowType1(i32FlowID, i32CurrentID, 1.0);
			}

			// Consumption uses the same rule: an ID below 1 triggers a new channel in cubic
			// metres.
			if (i32ConsumptionID < 1)
			{
				if (File.Exists(DEF.COMPR_CONSUMPTION))
				{
					File.Delete(DEF.COMPR_CONSUMPTION);
				}
				// new consumption is required
				i32ConsumptionID = DbHandler.Instance.InsertValue(Resources.VirtConsumption,-1, 0, Convert.ToByte(eConsUnitId), eConsUnitId.ToDescription(),
																   0, 0, 0, 0, 0, "");
				// The factor comes from the flow channel's unit, whether that channel was just
				// created or passed in. Consumption is then accumulated from flow with that
				// factor.
				bSuccessful = UnitConverter.CalcUnitConversionFactor(i32FlowID, E_UNIT_IDX.UNIT_IDX_QUBICMETRE, 
																		out double dfFlowfactor);
				CalcVirtualFlowHourType1(i32ConsumptionID, i32FlowID, dfFlowfactor);
			}

			// The compressor type written is the selected tab's zero-based index plus one, so the
			// first tab stores 1.
			DbHandler.Instance.UpdateCompressorDB(i32ComprID, tabTypeOfCompressor.SelectedIndex + 1, sComprDescr, sManufact, sManufactDescr, dfPress,
													i32CurrentID, i32EnergyID, i32PowerID, i32FlowID, i32ConsumptionID, 
													i32SortID, Convert.ToInt32(xPressUnit.Key), Convert.ToInt32(xFlowUnit.Key), cbType1OnePhase.Checked);

			// The channel IDs are passed in the fixed order current, energy, power, flow,
			// consumption at indices 0 to 4.
			i32Idx = 0;

			i32Channels[i32Idx] = i32CurrentID;
			i32Idx++;

			i32Channels[i32Idx] = i32EnergyID;
			i32Idx++;

			i32Channels[i32Idx] = i32PowerID;
			i32Idx++;

			i32Channels[i32Idx] = i32FlowID;
			i32Idx++;

			i32Channels[i32Idx] = i32ConsumptionID;

			InsertSeriesPropertiesVirtualChannels(i32Channels);
		}


		/// <summary>
		/// Same procedure as CreateVirtualChannelsType1, but it reads the type 2 unit combo boxes
		/// and the type 2 one-phase check box. It also uses the type 2 calculation routines for
		/// energy, current, power and flow.
		/// </summary>
		private void CreateVirtualChannelsType2(int i32ComprID,
												int i32ChosenChannelID,		// aktuell, Stromschnittstelle muss beibehalten werden
												int i32FlowID,				// virtuell, neu oder übernehmen
												int i32ConsumptionID,		// virtuell, neu oder übernehmen
												string sComprDescr,
												string sManufact,
												string sManufactDescr,
												double dfPress,
												int i32SortID)
		{
			E_UNIT_IDX eConsUnitId = E_UNIT_IDX.UNIT_IDX_QUBICMETRE;
			KeyValuePair<E_UNIT_IDX, string> xFlowUnit = (KeyValuePair<E_UNIT_IDX, string>)cbFlowUnitType2.SelectedItem;
			E_UNIT_IDX eFlowUnitId = xFlowUnit.Key;
			KeyValuePair<E_UNIT_IDX, string> xPressUnit = (KeyValuePair<E_UNIT_IDX, string>)cbPressUnitType2.SelectedItem;
			bool bSuccessful;

			E_UNIT_IDX eUnitChosenChannel = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
			// The unit of the chosen channel selects the case below; other units leave current and
			// energy IDs at 0.
			byte bChosenChannelUnit = (byte)DbHandler.Instance.GetUnit(i32ChosenChannelID);
			int i32EnergyID = 0;
			int i32PowerID = 0;
			int i32CurrentID = 0;
			int[] i32Channels = new int[Enum.GetValues(typeof(global::Compressor.E_COMPR_CHANNELS)).Length];
			int i32Idx;
			
			eUnitChosenChannel = (E_UNIT_IDX)bChosenChannelUnit;

			if (!Directory.Exists(DEF.SETTINGS_DATA))
			{
				Directory.CreateDirectory(DEF.SETTINGS_DATA);
			}

			switch (eUnitChosenChannel)
			{
				case E_UNIT_IDX.UNIT_IDX_AMPERE:
					if (File.Exists(DEF.COMPR_ENERGY))
					{
						File.Delete(DEF.COMPR_ENERGY);
					}
					i32CurrentID = i32ChosenChannelID;
					i32EnergyID = DbHandler.Instance.InsertValue(Resources.VirtEnergy, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT), E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
																0, 0, 0, 0, 0, "");

					CalcVirtualEnergyType2(i32EnergyID, i32CurrentID, 1.0);
					break;

				case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
					if (File.Exists(DEF.COMPR_ENERGY))
					{
						File.Delete(DEF.COMPR_ENERGY);
					}
					i32CurrentID = i32ChosenChannelID;
					i32EnergyID = DbHandler.Instance.InsertValue(Resources.VirtEnergy, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT), E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
																0, 0, 0, 0, 0, "");

					// As in the type 1 builder, the milliampere case differs from the ampere case
					// only by the 1.0e3 factor.
					CalcVirtualEnergyType2(i32EnergyID, i32CurrentID, 1.0e3);
					break;

				case E_UNIT_IDX.UNIT_IDX_KILOWATT:
					if (File.Exists(DEF.COMPR_CURRENT))
					{
						File.Delete(DEF.COMPR_CURRENT);
					}
					i32EnergyID = i32ChosenChannelID;
					i32CurrentID = DbHandler.Instance.InsertValue(Resources.VirtCurrent,-1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_AMPERE), E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription(),
																   0, 0, 0, 0, 0, "");
					
					CalcVirtualCurrentType2(i32CurrentID, i32EnergyID);
					break;
			}

			
			if (File.Exists(DEF.COMPR_POWER))
			{
				File.Delete(DEF.COMPR_POWER);
			}
			i32PowerID = DbHandler.Instance.InsertValue(Resources.VirtPower, -1, 0, Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR), E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR.ToDescription(),
															0, 0, 0, 0, 0, "");
			CalcVirtualFlowHourType2(i32PowerID, i32EnergyID, 1.0);

			// As in type 1, a new flow channel is created only for an ID below 1, and it is
			// computed from the current channel.
			if (i32FlowID < 1)
			{
				if (File.Exists(DEF.COMPR_FLOW))
				{
					File.Delete(DEF.COMPR_FLOW);
				}
				// new flow is required
				i32FlowID = DbHandler.Instance.InsertValue(Resources.VirtFlow, -1, 0, Convert.ToByte(eFlowUnitId), eFlowUnitId.ToDescription(),
															0, 0, 0, 0, 0, "");	
				CalcVirtualFlowType2(i32FlowID, i32CurrentID, 1.0);
			}

			if (i32ConsumptionID < 1)
			{
				if (File.Exists(DEF.COMPR_CONSUMPTION))
				{
					File.Delete(DEF.COMPR_CONSUMPTION);
				}
				// new consumption is required
				i32ConsumptionID = DbHandler.Instance.InsertValue(Resources.VirtConsumption,-1, 0, Convert.ToByte(eConsUnitId), eConsUnitId.ToDescription(),
																  0, 0, 0, 0, 0, "");
				bSuccessful = UnitConverter.CalcUnitConversionFactor(i32FlowID, E_UNIT_IDX.UNIT_IDX_QUBICMETRE,
																		out double dfFlowfactor);
				CalcVirtualFlowHourType1(i32ConsumptionID, i32FlowID, dfFlowfactor);
			}


			// Stores the selected tab index plus one as the compressor type, together with every
			// channel ID and the type 2 unit choices.
			DbHandler.Instance.UpdateCompressorDB(i32ComprID, tabTypeOfCompressor.SelectedIndex + 1, sComprDescr, sManufact, sManufactDescr, dfPress,
													i32CurrentID, i32EnergyID, i32PowerID, 
													i32FlowID, i32ConsumptionID, i32SortID, Convert.ToInt32(xPressUnit.Key), Convert.ToInt32(xFlowUnit.Key), cbType2OnePhase.Checked);
			i32Idx = 0;

			i32Channels[i32Idx] = i32CurrentID;
			i32Idx++;

			i32Channels[i32Idx] = i32EnergyID;
			i32Idx++;

			i32Channels[i32Idx] = i32PowerID;
			i32Idx++;

			i32Channels[i32Idx] = i32FlowID;
			i32Idx++;

			i32Channels[i32Idx] = i32ConsumptionID;

			InsertSeriesPropertiesVirtualChannels(i32Channels);
		}
		#endregion Methods



		#region ValueChanged
		/// <summary>
		/// While rbAType1 is enabled, any change of its check state makes the current fields
		/// editable and locks the kW fields, which ParameterType1Changed then computes.
		/// </summary>
		private void rbAType1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbAType1.Enabled)
				{
					nudType1CurrentFull.Enabled = true;
					nudType1CurrentStop.Enabled = true;

					nudType1EnergyFull.Enabled = false;
					nudType1EnergyStop.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The mirror layout: kW fields become editable and the current fields are locked for
		/// computed values.
		/// </summary>
		private void rbKwType1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbKwType1.Enabled)
				{
					nudType1CurrentFull.Enabled = false;
					nudType1CurrentStop.Enabled = false;

					nudType1EnergyFull.Enabled = true;
					nudType1EnergyStop.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each type 1 field handler here only reruns ParameterType1Changed. Any exception it
		/// throws is shown in a message box instead of propagating.
		/// </summary>
		private void nudType1EnergyFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType1EnergyStop_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType1CosPhiFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType1CosPhiStop_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType1CurrentFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType1CurrentStop_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The compressor power field feeds every type 1 recomputation as the second argument of
		/// CalcKw and CalcPwr.
		/// </summary>
		private void nudType1ComprPwr_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType1Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The type 2 handlers follow the same pattern, calling ParameterType2Changed.
		/// </summary>
		private void nudType2ComprPwr_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType2Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType2CurrentFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType2Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void nudType2CosPhiFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType2Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void nudType2EnergyFull_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				ParameterType2Changed();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		

		



		#region private methods
		/// <summary>
		/// Recomputes one side of the type 1 current/kW pairs from the other, for both the full and
		/// the stop values. The fields assigned here are the same ones whose _ValueChanged handlers
		/// in this class call back into this method, so one change can trigger further passes.
		/// </summary>
		private void ParameterType1Changed()
		{
			// When limit values are in play, the direction comes from the unit of the selected
			// power channel. Otherwise it comes from the A/kW radio buttons.
			if (_xLimitValuesChanged)
			{
				// The key of the selected item is a channel ID used to look up that channel's
				// unit.
				KeyValuePair<int, string> kvppwr = (KeyValuePair<int, string>)cbType1Pwr.SelectedItem;
				E_UNIT_IDX eUnitId = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;

				eUnitId = (E_UNIT_IDX)DbHandler.Instance.GetUnit(kvppwr.Key);

				switch (eUnitId)
				{
					case E_UNIT_IDX.UNIT_IDX_AMPERE:
						nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
						nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
						break;
					// Milliampere uses the identical computation to ampere; no factor of 1000 is
					// applied here.
					case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
						nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
						nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
						break;
					// A kW channel makes energy the input, so both currents are computed from the
					// entered energies.
					case E_UNIT_IDX.UNIT_IDX_KILOWATT:
						nudType1CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyFull.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
						nudType1CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyStop.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
						break;
					// Any other unit changes no field and only shows a message.
					default:
						MessageBox.Show("Not supported at this time.");
						break;
				}
			}
			else
			{
				// Without limit values, the A radio button makes current the input; otherwise the
				// energies are taken as input.
				if (rbAType1.Checked)
				{
					nudType1EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentFull.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																					Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
					nudType1EnergyStop.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType1CurrentStop.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																				Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
				}
				else
				{
					nudType1CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyFull.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																				Convert.ToDouble(nudType1CosPhiFull.Value), cbType1OnePhase.Checked));
					nudType1CurrentStop.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType1EnergyStop.Value), Convert.ToDouble(nudType1ComprPwr.Value),
																				Convert.ToDouble(nudType1CosPhiStop.Value), cbType1OnePhase.Checked));
				}
			}
		}

		/// <summary>
		/// Type 2 counterpart of ParameterType1Changed with the same branching. It only handles the
		/// full-load pair, since type 2 has no stop current or stop energy fields handled here.
		/// </summary>
		private void ParameterType2Changed()
		{
			if (_xLimitValuesChanged)
			{
				KeyValuePair<int, string> kvppwr = (KeyValuePair<int, string>)cbType2Pwr.SelectedItem;
				E_UNIT_IDX eUnitId = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;

				eUnitId = (E_UNIT_IDX)DbHandler.Instance.GetUnit(kvppwr.Key);

				switch (eUnitId)
				{
					case E_UNIT_IDX.UNIT_IDX_AMPERE:
						nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value), Convert.ToDouble(nudType2ComprPwr.Value),
																					Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
						break;
					case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
						nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value), Convert.ToDouble(nudType2ComprPwr.Value),
																					Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
						break;
					case E_UNIT_IDX.UNIT_IDX_KILOWATT:
						nudType2CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType2EnergyFull.Value), Convert.ToDouble(nudType2ComprPwr.Value),
																					Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
						break;
					default:
						MessageBox.Show("Not supported at this time.");
						break;
				}
			}
			else
			{
				if (rbAType2.Checked)
				{
					nudType2EnergyFull.Value = Convert.ToDecimal(Utils.CalcKw(Convert.ToDouble(nudType2CurrentFull.Value), Convert.ToDouble(nudType2ComprPwr.Value),
																				Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
				}
				else
				{
					nudType2CurrentFull.Value = Convert.ToDecimal(Utils.CalcPwr(Convert.ToDouble(nudType2EnergyFull.Value), Convert.ToDouble(nudType2ComprPwr.Value),
																				Convert.ToDouble(nudType2CosPhiFull.Value), cbType2OnePhase.Checked));
				}
			}
		}
		#endregion private methods



		#endregion ValueChanged
		#endregion EventControl

		/// <summary>
		/// Unlike the type 1 handler, this applies its layout on every change of check state
		/// without testing Enabled. Current becomes editable and energy is locked.
		/// </summary>
		private void rbAType2_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				nudType2CurrentFull.Enabled = true;
				nudType2EnergyFull.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Makes energy editable and locks current, again on every change of the button's check
		/// state.
		/// </summary>
		private void rbKwType2_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				nudType2CurrentFull.Enabled = false;
				nudType2EnergyFull.Enabled = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
