/*
 * Builds derived ("virtual") channels for a variable-speed compressor from one measured channel,
 * and saves the compressor's settings. AcceptType3 saves a new compressor record or updates an
 * existing one from the Type3 controls, then calls CreateVirtualChannelsType3. That method creates
 * the current or energy, power, flow and consumption channels in the database. Each Calc method
 * reads a source channel's rows through DB.DbHandler and writes computed rows to a
 * semicolon-separated file in the settings folder. It then hands that file to InsertData, so a
 * channel must exist before its data is calculated. Thresholds and curve points are read from the
 * nudType3 controls at call time, and the limit-value dialog handler edits some of the same
 * controls.
 */
using BasicDll.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Modbus;
using BasicDll;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.UserDesigner;
using System.Drawing.Imaging;
using Compressor;
using DevExpress.Data.Helpers;
using DevExpress.XtraReports.UI;

namespace TalroRen
{
    public partial class ConfigCAACompressor : RestorableForm
    {
        #region Compressor type3 methods
        /// <summary>
        /// Creates the derived channels for compressor i32ComprID from the measured channel
        /// i32ChosenChannelID and stores their IDs in the compressor record. The measured channel's
        /// unit decides the direction: energy is computed from current, or current from energy.
        /// Power is always built from the energy channel. Flow and consumption channels are created
        /// only when the passed IDs are below 1; otherwise the caller's channels are kept and
        /// reused as sources.
        /// </summary>
        private void CreateVirtualChannelsType3(int i32ComprID, int i32ChosenChannelID, int i32FlowID, int i32ConsumptionID, string sComprDescr, string sManufact, string sManufactDescr, Double dfPress, int i32SortID)
        {
            // Consumption is always created in cubic metres, while the flow unit comes from the
            // combo box.
            E_UNIT_IDX eIdxConsUnit = E_UNIT_IDX.UNIT_IDX_QUBICMETRE;
            // Unboxing SelectedItem to a KeyValuePair throws NullReferenceException when nothing
            // is selected, and InvalidCastException when the item has another type.
            var eFlowUnit = (KeyValuePair<E_UNIT_IDX, String>)cbFlowUnitType3.SelectedItem;
            E_UNIT_IDX eIdxFlowUnit = eFlowUnit.Key;
            var ePressUnit = (KeyValuePair<E_UNIT_IDX, String>)cbPressUnitType3.SelectedItem;
            Boolean bRet = false;

            // One slot per E_COMPR_CHANNELS value. The five assignments at the end need the enum
            // to have at least five members, or an IndexOutOfRangeException follows.
            int[] i32VirtualChannels = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];
            int i32IDx = 0;

            int i32CurrentID = 0;
            E_UNIT_IDX eCurrUnit = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
            // The unit of the chosen channel selects the switch branch below. Convert.ToByte
            // throws OverflowException for a stored unit outside 0 to 255.
            int i32Unit = DB.DbHandler.Instance.GetUnit(i32ChosenChannelID);
            int i32EnergyID = 0;
            int i32PowerID;
            eCurrUnit = (E_UNIT_IDX)Convert.ToByte(i32Unit);


            //====================================================================================
            //Current
            if (!Directory.Exists(DEF.SETTINGS_DATA))
                Directory.CreateDirectory(DEF.SETTINGS_DATA);

            // Only the ampere, milliampere and kilowatt units match a case. Any other unit leaves
            // both i32CurrentID and i32EnergyID at 0, so the power and flow steps read channel 0
            // and store 0 for these IDs.
            switch (eCurrUnit)
			{
			    // Current input: the chosen channel becomes the current channel, and a new
			    // kilowatt energy channel is created and filled from it.
			    case E_UNIT_IDX.UNIT_IDX_AMPERE:
			    {
			        // Removes the previous output file before CalcVirtualEnergyType3 writes it
			        // again and imports it.
			        if (File.Exists(DEF.COMPR_ENERGY))
			            File.Delete(DEF.COMPR_ENERGY);

			        i32CurrentID = i32ChosenChannelID;
			        // Divisor applied to every CalcKw result; 1.0 leaves ampere-based results
			        // unchanged.
			        Double dfFactorPwr = 1.0;

			        // InsertValue returns the new channel's ID, which is written into every data
			        // row of the generated file.
			        i32EnergyID =
			            DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtEnergy, -1, 0,
			                Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT),
			                E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
			                0, 0, 0, 0, 0, "");

			        CalcVirtualEnergyType3(i32EnergyID, i32CurrentID, dfFactorPwr);
			        break;
			    }
			    case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
			    {
			        if (File.Exists(DEF.COMPR_ENERGY))
			            File.Delete(DEF.COMPR_ENERGY);

			        i32CurrentID = i32ChosenChannelID;
			        // Milliampere input divides each CalcKw result by 1000, so a result of 4500 is
			        // written as 4.5.
			        Double dfFactorPwr = 1000.0;

			        i32EnergyID =
			            DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtEnergy, -1, 0,
			                Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATT),
			                E_UNIT_IDX.UNIT_IDX_KILOWATT.ToDescription(),
			                0, 0, 0, 0, 0, "");

			        CalcVirtualEnergyType3(i32EnergyID, i32CurrentID, dfFactorPwr);
			        break;
			    }
			    // Energy input: the roles swap. The chosen channel is the energy channel, and a
			    // new ampere channel is derived from it by CalcVirtualCurrentType3.
			    case E_UNIT_IDX.UNIT_IDX_KILOWATT:
			    {
			        if (File.Exists(DEF.COMPR_CURRENT))
			            File.Delete(DEF.COMPR_CURRENT);

			        i32EnergyID = i32ChosenChannelID;
			        Double dfFactorCurr = 1.0;

			        i32CurrentID =
			            DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtCurrent, -1, 0,
			                Convert.ToByte(E_UNIT_IDX.UNIT_IDX_AMPERE),
			                E_UNIT_IDX.UNIT_IDX_AMPERE.ToDescription(),
			                0, 0, 0, 0, 0, "");

			        CalcVirtualCurrentType3(i32CurrentID, i32EnergyID);
			        break;
			    }
			}

            //====================================================================================
            //Power
            if (File.Exists(DEF.COMPR_POWER))
                File.Delete(DEF.COMPR_POWER);

            // The power channel is created with the kilowatt-hour unit and filled by integrating
            // the energy channel over time.
            i32PowerID =
                DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtPower, -1, 0,
                    Convert.ToByte(E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR),
                    E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR.ToDescription(),
                    0, 0, 0, 0, 0, "");

            // The factor is 1.0 here. The power branch of CalcVirtualFlowHourType3 ignores it, and
            // the flow step below also receives this 1.0.
            Double dfFactorFlowhour = 1.0;
            CalcVirtualFlowHourType3(i32PowerID, i32EnergyID, dfFactorFlowhour);

            //====================================================================================
            //Flow
            if (i32FlowID < 1)
            {
                // Reached only when no flow channel was selected. The flow is then derived from
                // the current channel through the piecewise curve in CalcVirtualFlowType3, in the
                // unit chosen in cbFlowUnitType3.
                if (File.Exists(DEF.COMPR_FLOW))
                    File.Delete(DEF.COMPR_FLOW);

                i32FlowID =
                    DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtFlow, -1, 0,
                        Convert.ToByte(eIdxFlowUnit), eIdxFlowUnit.ToDescription(), 0, 0, 0, 0, 0, "");

                CalcVirtualFlowType3(i32FlowID, i32CurrentID, dfFactorFlowhour);
            }

            //====================================================================================
            //Consumption
            if (i32ConsumptionID < 1)
            {
                // Reached only when no consumption channel was selected; the new channel is always
                // in cubic metres.
                if (File.Exists(DEF.COMPR_CONSUMPTION))
                    File.Delete(DEF.COMPR_CONSUMPTION);

                i32ConsumptionID =
                    DB.DbHandler.Instance.InsertValue(Properties.Resources.VirtConsumption, -1, 0,
                        Convert.ToByte(eIdxConsUnit), eIdxConsUnit.ToDescription(),
                        0, 0, 0, 0, 0, "");

                // Overwrites dfFactorFlowhour with the factor that converts the flow channel's
                // unit into cubic metres, so the consumption integration below uses that factor
                // instead of 1.0.
                bRet = UnitConverter.CalcUnitConversionFactor(i32FlowID, eIdxConsUnit, out dfFactorFlowhour);
                // i32FlowID is either the caller's flow channel or the one created just above.
                CalcVirtualFlowHourType3(i32ConsumptionID, i32FlowID, dfFactorFlowhour);
            }

            //====================================================================================
            DB.DbHandler.Instance.UpdateCompressorDB(i32ComprID, tabTypeOfCompressor.SelectedIndex+1, sComprDescr, sManufact, sManufactDescr, dfPress,
                i32CurrentID, i32EnergyID, i32PowerID, i32FlowID, i32ConsumptionID, i32SortID, Convert.ToInt32(ePressUnit.Key), Convert.ToInt32(eFlowUnit.Key), cbType3OnePhase.Checked);

            //====================================================================================
            //Insert virtual channel DB and config XML
            i32IDx = 0;
            // Before this step, UpdateCompressorDB receives the compressor type as the selected
            // tab index plus one, so tab index 2 gives 3. The order here (current, energy, power,
            // flow, consumption) is the order AcceptType3 follows when it reads the IDs back for
            // deletion.
            i32VirtualChannels[i32IDx++] = i32CurrentID;
            i32VirtualChannels[i32IDx++] = i32EnergyID;
            i32VirtualChannels[i32IDx++] = i32PowerID;
            i32VirtualChannels[i32IDx++] = i32FlowID;
            i32VirtualChannels[i32IDx++] = i32ConsumptionID;
            // All five IDs are passed, including flow or consumption channels the caller supplied.
            InsertSeriesPropertiesVirtualChannels(i32VirtualChannels);
        }

        /// <summary>
        /// Fills energy channel i32VirtualValue with one row per row of current channel
        /// i32CurrentID, converting each current with Utils.CalcKw and dividing by dfFactor. The
        /// cos phi depends on the band the current falls in. With thresholds ordered MinCurrent ≥
        /// CurrentFull ≥ CurrentStop, currents above CurrentFull use CosPhiFull, currents from
        /// CurrentFull down to just above CurrentStop use CosPhiEmpty, and the rest use CosPhiStop.
        /// </summary>
        private void CalcVirtualEnergyType3(int i32VirtualValue, int i32CurrentID, Double dfFactor)
        {
            DataTable dt = DB.DbHandler.Instance.GetData(i32CurrentID);

            String sWriteLine = "";
            Double dfCurrent;
            Double dfValue;

            // The file is overwritten (append false) in Windows-1252. It is imported only after
            // the using block has closed it.
            using (StreamWriter outputFile = new StreamWriter(DEF.COMPR_ENERGY, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow row in dt.Rows)
                {
                    dfCurrent = Convert.ToDouble(row["value"]);

                    // Example with CurrentStop 2, CurrentFull 10 and MinCurrent 30: a current of
                    // 40 or 20 uses CosPhiFull, 5 uses CosPhiEmpty, and 1 falls to the stop
                    // branch.
                    if (dfCurrent > Convert.ToDouble(nudType3MinCurrent.Value))
                    {
                        dfValue = Convert.ToDouble(Utils.CalcKw(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        dfValue = dfValue/dfFactor;
                    }
                    else if (dfCurrent <= Convert.ToDouble(nudType3MinCurrent.Value) &&
                             dfCurrent > Convert.ToDouble(nudType3CurrentFull.Value))
                    {
                        dfValue = Convert.ToDouble(Utils.CalcKw(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked));
                        dfValue = dfValue/dfFactor;
                    }
                    else if (dfCurrent <= Convert.ToDouble(nudType3CurrentFull.Value) &&
                             dfCurrent > Convert.ToDouble(nudType3CurrentStop.Value))
                    {
                        dfValue = Convert.ToDouble(Utils.CalcKw(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiEmpty.Value), cbType3OnePhase.Checked));
                        dfValue = dfValue/dfFactor;
                    }
                    else
                    {
                        // The stop branch always calls CalcKw with the one-phase flag false,
                        // whatever cbType3OnePhase shows.
                        dfValue = Convert.ToDouble(Utils.CalcKw(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiStop.Value), false));
                        dfValue = dfValue/dfFactor;
                    }

                    sWriteLine = String.Empty;
                    // Row layout: timestamp; channel ID; then the value three times, each field
                    // followed by a semicolon.
                    sWriteLine = String.Format("{0};{1};{2};{3};{4};", row["timestamp"], i32VirtualValue, dfValue,
                                               dfValue,
                                               dfValue);
                    // Turns a comma decimal separator from the current culture into a point, so
                    // 3,75 becomes 3.75. A comma inside the timestamp text would be replaced as
                    // well.
                    sWriteLine = sWriteLine.Replace(",", ".");
                    outputFile.WriteLine(sWriteLine);
                }

                //Close stream
                outputFile.Close();
                outputFile.Dispose();
            }

            // Imports the finished file; it must come after the stream is closed so the file is
            // complete.
            DB.DbHandler.Instance.InsertData(DEF.COMPR_ENERGY);
        }

        /// <summary>
        /// Inverse of CalcVirtualEnergyType3: fills current channel i32VirtualValue from energy
        /// channel i32EnergyID row by row with Utils.CalcPwr. It uses the band thresholds
        /// MinEnergy, EnergyFull and EnergyStop. No divisor is applied, and the stop band keeps the
        /// one-phase checkbox value.
        /// </summary>
        private void CalcVirtualCurrentType3(int i32VirtualValue, int i32EnergyID)
        {
            DataTable dt = DB.DbHandler.Instance.GetData(i32EnergyID);

            String sWriteLine = "";
            Double dfCurrent;
            Double dfValue;

            using (StreamWriter outputFile = new StreamWriter(DEF.COMPR_CURRENT, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow row in dt.Rows)
                {
                    dfCurrent = Convert.ToDouble(row["value"]);

                    // Every non-NaN value matches one of the four bands: the last test takes
                    // everything at or below EnergyStop, and the earlier tests cover the rest.
                    // Only NaN, for which every comparison is false, reaches the zero branch.
                    if (dfCurrent > Convert.ToDouble(nudType3MinEnergy.Value))
                    {
                        dfValue = Utils.CalcPwr(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked);
                    }
                    else if (dfCurrent <= Convert.ToDouble(nudType3MinEnergy.Value) &&
                             dfCurrent > Convert.ToDouble(nudType3EnergyFull.Value))
                    {
                        dfValue = Utils.CalcPwr(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), cbType3OnePhase.Checked);
                    }
                    else if (dfCurrent <= Convert.ToDouble(nudType3EnergyFull.Value) &&
                             dfCurrent > Convert.ToDouble(nudType3EnergyStop.Value))
                    {
                        dfValue = Utils.CalcPwr(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiEmpty.Value), cbType3OnePhase.Checked);
                    }
                    else if (dfCurrent <= Convert.ToDouble(nudType3EnergyStop.Value))
                    {
                        dfValue = Utils.CalcPwr(dfCurrent, Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiStop.Value), cbType3OnePhase.Checked);
                    }
                    else
                    {
                        dfValue = 0;
                    }

                    // Uses the same record layout as the energy file, so InsertData loads both the
                    // same way.
                    sWriteLine = String.Format("{0};{1};{2};{3};{4};", row["timestamp"], i32VirtualValue, dfValue,
                                               dfValue,
                                               dfValue);
                    sWriteLine = sWriteLine.Replace(",", ".");
                    outputFile.WriteLine(sWriteLine);
                }

                //Close stream
                outputFile.Close();
                outputFile.Dispose();
            }

            DB.DbHandler.Instance.InsertData(DEF.COMPR_CURRENT);
        }

        /// <summary>
        /// Integrates source channel i32CurrentID over time into the cumulative channel
        /// i32VirtualValue. For each pair of neighbouring rows, Utils.CalcFlowHour gives the
        /// increment, negative increments become 0, and the running sum is written with the earlier
        /// row's timestamp. So n source rows give n-1 output rows, and zero or one row gives an
        /// empty file that is still imported. IsPower on the source unit picks the output:
        /// COMPR_POWER unscaled, or COMPR_CONSUMPTION with both samples multiplied by dfFactor.
        /// </summary>
        private void CalcVirtualFlowHourType3(int i32VirtualValue, int i32CurrentID, Double dfFactor)
        {
            // The unit is read on its own because it alone decides which branch and output file
            // are used.
            E_UNIT_IDX eCurrUnit = (E_UNIT_IDX)Convert.ToByte(DB.DbHandler.Instance.GetUnit(i32CurrentID));
            DataTable dt = DB.DbHandler.Instance.GetData(i32CurrentID);

            String sWriteLine = "";
            Double dfValue1;
            Double dfValue2;
            Double dfFlowHour;
            Double dfFlowHourTemp = 0;
            Int64 i64Timestamp1;
            Int64 i64Timestamp2;
            Boolean bIsPower = IsPower(eCurrUnit);


            if (bIsPower == true)
            {
                using (StreamWriter outputFile = new StreamWriter(DEF.COMPR_POWER, false, Encoding.GetEncoding("windows-1252")))
                {
                    // Stops one row short of the end because each step also reads row i+1.
                    for (int i = 0; i < dt.Rows.Count - 1; i++)
                    {
                        dfValue1 = Convert.ToDouble(dt.Rows[i]["value"]);
                        dfValue2 = Convert.ToDouble(dt.Rows[i + 1]["value"]);
                        i64Timestamp1 = Convert.ToInt64(dt.Rows[i]["timestamp"]);
                        i64Timestamp2 = Convert.ToInt64(dt.Rows[i + 1]["timestamp"]);

                        sWriteLine = String.Empty;
                        dfFlowHour = Utils.CalcFlowHour(i64Timestamp1, i64Timestamp2, dfValue1, dfValue2);

                        // Clamping means a drop never lowers the total: increments 2, -1 and 3 are
                        // written as 2, 2 and 5.
                        if (dfFlowHour < 0)
                            dfFlowHour = 0;

                        dfFlowHourTemp += dfFlowHour;
                        // The earlier timestamp of each pair is used, so the last source timestamp
                        // never appears in the output.
                        sWriteLine = String.Format("{0};{1};{2};{3};{4};", i64Timestamp1, i32VirtualValue, dfFlowHourTemp,
                            dfFlowHourTemp,
                            dfFlowHourTemp);
                        sWriteLine = sWriteLine.Replace(",", ".");
                        outputFile.WriteLine(sWriteLine);
                    }

                    //Close stream
                    outputFile.Close();
                    outputFile.Dispose();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_POWER);
            }
            else
            {
                dfFlowHourTemp = 0;
                using (
                    StreamWriter outputFile = new StreamWriter(DEF.COMPR_CONSUMPTION, false,
                        Encoding.GetEncoding("windows-1252")))
                {
                    for (int i = 0; i < dt.Rows.Count - 1; i++)
                    {
                        dfValue1 = Convert.ToDouble(dt.Rows[i]["value"]);
                        dfValue2 = Convert.ToDouble(dt.Rows[i + 1]["value"]);
                        i64Timestamp1 = Convert.ToInt64(dt.Rows[i]["timestamp"]);
                        i64Timestamp2 = Convert.ToInt64(dt.Rows[i + 1]["timestamp"]);

                        sWriteLine = String.Empty;
                        // Both samples are scaled before integration. With a factor of 60, for
                        // example, samples 2 and 4 enter CalcFlowHour as 120 and 240.
                        dfFlowHour = Utils.CalcFlowHour(i64Timestamp1, i64Timestamp2, (dfValue1*dfFactor),
                            (dfValue2*dfFactor));

                        if (dfFlowHour < 0)
                            dfFlowHour = 0;

                        dfFlowHourTemp += dfFlowHour;
                        sWriteLine = String.Format("{0};{1};{2};{3};{4};", i64Timestamp1, i32VirtualValue, dfFlowHourTemp,
                            dfFlowHourTemp,
                            dfFlowHourTemp);
                        sWriteLine = sWriteLine.Replace(",", ".");
                        outputFile.WriteLine(sWriteLine);
                    }

                    //Close stream
                    outputFile.Close();
                    outputFile.Dispose();
                }

                DB.DbHandler.Instance.InsertData(DEF.COMPR_CONSUMPTION);
            }
        }

        /// <summary>
        /// Fills flow channel i32VirtualValue from current channel i32CurrentID with a piecewise
        /// linear curve through (MinCurrent, MinFlow), (P1Current, P1Flow), (P2Current, P2Flow) and
        /// (MaxCurrent, MaxFlow). Bands are tested from the top down, so the currents are expected
        /// to rise from MinCurrent to MaxCurrent. With any other order, the first band that matches
        /// wins.
        /// </summary>
        private void CalcVirtualFlowType3(int i32VirtualValue, int i32CurrentID, double dfFactor)
        {            
            DataTable dt = DB.DbHandler.Instance.GetData(i32CurrentID);

            String sWriteLine = "";
            Double dfCurrent;
            Double dfValue = 0;

            using (StreamWriter outputFile = new StreamWriter(DEF.COMPR_FLOW, false, Encoding.GetEncoding("windows-1252")))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Reset for every row; CalcFlowComprType3 returns a newly computed flow for
                    // the interpolated bands.
                    dfValue = 0;
                    dfCurrent = Convert.ToDouble(row["value"]);

					// At or above MaxCurrent the flow is capped at MaxFlow instead of extending
					// the top segment.
					if (dfCurrent >= Convert.ToDouble(nudType3MaxCurrent.Value))
					{
                        dfValue = Convert.ToDouble(nudType3MaxFlow.Value);
					    dfValue = dfValue/dfFactor;					
					}
                    else if (dfCurrent >= Convert.ToDouble(nudType3P2Current.Value))
                    {
                        // Example: P2Current 20, MaxCurrent 40, P2Flow 5 and MaxFlow 9 with a
                        // current of 30 give slope (9-5)/(40-20)=0.2 and intercept 5-0.2*20=1. The
                        // flow is then 0.2*30+1=7 before the division by dfFactor.
                        dfValue = Convert.ToDouble(CalcFlowComprType3(Convert.ToDouble(nudType3P2Current.Value),
                            Convert.ToDouble(nudType3MaxCurrent.Value),
                            Convert.ToDouble(nudType3P2Flow.Value), Convert.ToDouble(nudType3MaxFlow.Value), dfCurrent, dfValue));
                        dfValue = dfValue/dfFactor;
                    }
                    else if (dfCurrent >= Convert.ToDouble(nudType3P1Current.Value))
                    {
                        dfValue = Convert.ToDouble(CalcFlowComprType3(Convert.ToDouble(nudType3P1Current.Value),
                            Convert.ToDouble(nudType3P2Current.Value),
                            Convert.ToDouble(nudType3P1Flow.Value), Convert.ToDouble(nudType3P2Flow.Value), dfCurrent, dfValue));
                        dfValue = dfValue/dfFactor;
                    }
                    else if (dfCurrent >= Convert.ToDouble(nudType3MinCurrent.Value))
                    {
                        dfValue = Convert.ToDouble(CalcFlowComprType3(Convert.ToDouble(nudType3MinCurrent.Value),
                            Convert.ToDouble(nudType3P1Current.Value),
                            Convert.ToDouble(nudType3MinFlow.Value), Convert.ToDouble(nudType3P1Flow.Value), dfCurrent, dfValue));
                        dfValue = dfValue/dfFactor;
                    }
                    else if (dfCurrent >= Convert.ToDouble(nudType3CurrentFull.Value))
                    {
                        // Between CurrentFull and MinCurrent the flow is held at MinFlow and,
                        // unlike the other bands, is not divided by dfFactor.
                        // CreateVirtualChannelsType3 passes 1.0, so both forms give the same
                        // number there.
                        dfValue = Convert.ToDouble(nudType3MinFlow.Value);
                    }
                    else 
                    {
                        // Currents below CurrentFull, and NaN, give a flow of 0.
                        dfValue = 0;
                    }

                    sWriteLine = string.Empty;
                    sWriteLine = String.Format("{0};{1};{2};{3};{4};", row["timestamp"], i32VirtualValue, dfValue, dfValue,
                                                dfValue);
                    sWriteLine = sWriteLine.Replace(",", ".");
                    outputFile.WriteLine(sWriteLine);
                }

                //Close stream
                outputFile.Close();
                outputFile.Dispose();
            }

            DB.DbHandler.Instance.InsertData(DEF.COMPR_FLOW);
        }

        /// <summary>
        /// Evaluates the straight line through (dfLowerValue, dfFlowLower) and (dfUpperValue,
        /// dfFlowUpper) at dfValue, extending the line if dfValue lies outside the two points.
        /// Equal dfLowerValue and dfUpperValue make the slope a division by zero, which for doubles
        /// yields Infinity or NaN instead of throwing.
        /// </summary>
        private double CalcFlowComprType3(double dfLowerValue, double dfUpperValue, double dfFlowLower, double dfFlowUpper, double dfValue, double dfFlowValue)
        {
            double dfM;
            double dfN;

            // Example: with points (10, 3) and (20, 5) the slope is 0.2 and the intercept 1, so a
            // dfValue of 15 returns 4.
            dfM = (dfFlowUpper - dfFlowLower)/(dfUpperValue - dfLowerValue);
            dfN = dfFlowLower - (dfM*dfLowerValue);
            dfFlowValue = (dfM*dfValue) + dfN;

            return dfFlowValue;
        }

        /// <summary>
        /// Saves the Type3 form as a new compressor or as an update of the focused grid row,
        /// depending on eDbOperationType, and rebuilds its derived channels. Afterwards the
        /// operation type is set to none, the edit controls are disabled and the Type3 grid is
        /// refreshed.
        /// </summary>
        private void AcceptType3()
        {
            Boolean bInsert = false;

            // The wait cursor is set before the possible early return below. Cancelling the
            // warning returns without reaching the cursor reset and grid refresh at the end.
            Cursor.Current = Cursors.WaitCursor;

            int i32ComprID=0;
            int i32Area;
            int i32IDx;
            int i32SortIDx;
            // In the update branch this holds the five old channel IDs, in the same order
            // CreateVirtualChannelsType3 records them.
            int[] i32VirtualChannels = new int[Enum.GetValues(typeof(E_COMPR_CHANNELS)).Length];

            var KeyValuePairPwr = (KeyValuePair<int, String>)cbType3Pwr.SelectedItem;
            var KeyValuePairFlow = (KeyValuePair<int, String>)cbType3Flow.SelectedItem;
            var KeyValuePairConsumption = (KeyValuePair<int, String>)cbConsumptionType3.SelectedItem;
            var ePressUnit = (KeyValuePair<E_UNIT_IDX, String>)cbPressUnitType3.SelectedItem;
            var eFlowUnit = (KeyValuePair<E_UNIT_IDX, String>)cbFlowUnitType3.SelectedItem;

            // The database is asked whether the chosen consumption channel is assigned to the
            // chosen flow channel. A mismatch with a real consumption channel (key above 0) needs
            // confirmation. A key of 0 or less means a new consumption channel will be calculated,
            // so no question is asked.
            Boolean bAssignedConsumption = DB.DbHandler.Instance.GetAssignedChannels(KeyValuePairFlow.Key, KeyValuePairConsumption.Key);

            if (!bAssignedConsumption && (KeyValuePairConsumption.Key > 0))
            {
                bInsert = false;
                StringBuilder sb = new StringBuilder();

                sb.Append(Properties.Resources.sConsumptionChannelChanged);
                sb.AppendLine(Properties.Resources.DoYouWantToContinue);

                DialogResult result =
                    MessageBox.Show(sb.ToString(), Properties.Resources.Warning,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (result == DialogResult.OK)
                {
                    bInsert = true;
                }
                else
                {
                    // Cancel leaves the database untouched and skips every later step of this
                    // method.
                    return;
                }				
            }
            else
            {
                bInsert = true;
            }

			// Every path that reaches this switch has bInsert set to true.
			switch (eDbOperationType)
			{
				case DB.E_DB_OPERATION_TYPE.insert:
                {
                    if (bInsert == true)
                    {
                        // InsertCompr returns the new compressor ID and, through the out
                        // parameter, its sort index. Both are needed by
                        // CreateVirtualChannelsType3.
                        i32ComprID = DB.DbHandler.Instance.InsertCompr(Convert.ToInt32(E_CAA_TYPE.VariableSpeed),
                            txtType3Name.Text.ToString(),
                            txtType3Manufact.Text.ToString(), txtType3ManufactDescr.Text.ToString(),
                            Convert.ToDouble(nudType3Press.Value), KeyValuePairPwr.Key, KeyValuePairFlow.Key,
                            KeyValuePairConsumption.Key,
                            Convert.ToInt32(ePressUnit.Key), Convert.ToInt32(eFlowUnit.Key), cbType3OnePhase.Checked, out i32SortIDx);

                        // Stores the curve and threshold parameters under the new ID; the channel
                        // calculation below reads the same values again from the controls.
                        DB.DbHandler.Instance.InsertCompr_ParamType3(i32ComprID,
                            Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), Convert.ToDouble(nudType3CurrentFull.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value),
                            Convert.ToDouble(nudType3EnergyFull.Value), Convert.ToDouble(nudType3CosPhiEmpty.Value),
                            Convert.ToDouble(nudType3CurrentStop.Value), Convert.ToDouble(nudType3CosPhiStop.Value),
                            Convert.ToDouble(nudType3EnergyStop.Value), Convert.ToDouble(nudType3MinCurrent.Value),
                            Convert.ToDouble(nudType3MinFlow.Value), Convert.ToDouble(nudType3MinEnergy.Value),
                            Convert.ToDouble(nudType3P1Current.Value), Convert.ToDouble(nudType3P1Flow.Value),
                            Convert.ToDouble(nudType3P1Energy.Value), Convert.ToDouble(nudType3P2Current.Value),
                            Convert.ToDouble(nudType3P2Flow.Value), Convert.ToDouble(nudType3P2Energy.Value),
                            Convert.ToDouble(nudType3MaxCurrent.Value), Convert.ToDouble(nudType3MaxFlow.Value),
                            Convert.ToDouble(nudType3MaxEnergy.Value));

                        CreateVirtualChannelsType3(i32ComprID, KeyValuePairPwr.Key, KeyValuePairFlow.Key,
                            KeyValuePairConsumption.Key, txtType3Name.Text.ToString(), txtType3Manufact.Text.ToString(),
                            txtType3ManufactDescr.Text.ToString(), Convert.ToDouble(nudType3Press.Value), i32SortIDx);    
                    }					

                    break;
                }
				case DB.E_DB_OPERATION_TYPE.update:
                {
                    if (bInsert == true)
                    {
                        // The ID, sort index, area and old channel IDs all come from the focused
                        // grid row, so the edited row must still be focused. Column positions are
                        // taken from E_CAA_TYPE3.
                        i32ComprID =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView) gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.ID)]);
                        i32SortIDx =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.SortID)]);

                        // Parameters are passed in the same order as in InsertCompr_ParamType3
                        // above.
                        DB.DbHandler.Instance.UpdateCompressorType3(i32ComprID, Convert.ToInt32(E_CAA_TYPE.VariableSpeed),
                            txtType3Name.Text, txtType3Manufact.Text,
                            txtType3ManufactDescr.Text, Convert.ToDouble(nudType3Press.Value), KeyValuePairPwr.Key, 0, 0,
                            KeyValuePairFlow.Key, 0,
                            Convert.ToInt32(ePressUnit.Key), Convert.ToInt32(eFlowUnit.Key),
                            Convert.ToDouble(nudType3ComprPwrLimitValues.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value), Convert.ToDouble(nudType3CurrentFull.Value),
                            Convert.ToDouble(nudType3CosPhiFull.Value),
                            Convert.ToDouble(nudType3EnergyFull.Value), Convert.ToDouble(nudType3CosPhiEmpty.Value),
                            Convert.ToDouble(nudType3CurrentStop.Value), Convert.ToDouble(nudType3CosPhiStop.Value),
                            Convert.ToDouble(nudType3EnergyStop.Value), Convert.ToDouble(nudType3MinCurrent.Value),
                            Convert.ToDouble(nudType3MinFlow.Value), Convert.ToDouble(nudType3MinEnergy.Value),
                            Convert.ToDouble(nudType3P1Current.Value), Convert.ToDouble(nudType3P1Flow.Value),
                            Convert.ToDouble(nudType3P1Energy.Value), Convert.ToDouble(nudType3P2Current.Value),
                            Convert.ToDouble(nudType3P2Flow.Value), Convert.ToDouble(nudType3P2Energy.Value),
                            Convert.ToDouble(nudType3MaxCurrent.Value), Convert.ToDouble(nudType3MaxFlow.Value),
                            Convert.ToDouble(nudType3MaxEnergy.Value));

                        i32Area =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView) gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.AreaID)]);

                        // The old channel IDs are gathered in the order current, energy, power,
                        // flow, consumption, matching how CreateVirtualChannelsType3 records them.
                        i32IDx = 0;
                        i32VirtualChannels[i32IDx] =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.CurrentID)]);
                        i32IDx++;
                        i32VirtualChannels[i32IDx] =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.EnergyID)]);
                        i32IDx++;
                        i32VirtualChannels[i32IDx] =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.PowerID)]);
                        i32IDx++;
                        i32VirtualChannels[i32IDx] =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.FlowID)]);
                        i32IDx++;
                        i32VirtualChannels[i32IDx] =
                            Convert.ToInt32(
                                ((DevExpress.XtraGrid.Views.Grid.GridView)gridViewType3).GetFocusedDataRow()
                                    .ItemArray[Convert.ToInt32(E_CAA_TYPE3.ConsumptionID)]);
                        // Removes the channels recorded in the row before
                        // CreateVirtualChannelsType3 builds fresh ones from the current settings.
                        DeleteVirtualChannels(i32VirtualChannels);
                        // Gives the area linked to this compressor the new compressor name.
                        DB.DbHandler.Instance.UpdateArea(i32Area, txtType3Name.Text);

                        CreateVirtualChannelsType3(i32ComprID, KeyValuePairPwr.Key, KeyValuePairFlow.Key,
                            KeyValuePairConsumption.Key, txtType3Name.Text.ToString(), txtType3Manufact.Text.ToString(),
                            txtType3ManufactDescr.Text.ToString(), Convert.ToDouble(nudType3Press.Value), i32SortIDx);
                        // Focus is then moved to the handle equal to the focused row's data source
                        // index.
                        eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
                        ((DevExpress.XtraGrid.Views.Grid.GridView) gridViewType3).FocusedRowHandle =
                            ((DevExpress.XtraGrid.Views.Grid.GridView) gridViewType3).GetFocusedDataSourceRowIndex();
                    }

                    break;
                }
				case DB.E_DB_OPERATION_TYPE.none:
                {
                    break;
                }
				// Reached for operation types not handled above; the cleanup after the switch
				// still runs.
				default:
				{
					MessageBox.Show("Not supported at this time.");
					break;
				}
            } 

			// Runs for insert, update, none and unsupported types alike, ending edit mode and
			// refreshing the Type3 grid.
			eDbOperationType = DB.E_DB_OPERATION_TYPE.none;
            Cursor.Current = Cursors.Default;
			EnableControlsType3(false, false);
            UpdateGridControlType3();
            UpdateGridViewType3();
        }
        #endregion

        /// <summary>
        /// Opens the limit-value dialog for the channel selected in cbType3Pwr, seeding it with the
        /// current or energy full and stop thresholds that match the channel's unit. On OK the
        /// edited limits are written back to the same pair of controls. Any exception is shown in
        /// an error box instead of propagating.
        /// </summary>
        private void btnLimitValuesComprType3_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbType3Pwr.SelectedIndex >= 0)
                {
                    E_UNIT_IDX eUnitidx = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
                    decimal dfLowerLimit = 0m;
                    decimal dfUpLimit = 0m;

                    var keyValuePairPwr = (KeyValuePair<int, String>) cbType3Pwr.SelectedItem;
                    eUnitidx = (E_UNIT_IDX) Convert.ToByte(DB.DbHandler.Instance.GetUnit(keyValuePairPwr.Key));
                    String sSeriesName = keyValuePairPwr.Value;

                    // Full is passed as the upper limit and stop as the lower one. An unsupported
                    // unit shows a message, but the dialog still opens with both limits at 0.
                    switch (eUnitidx)
                    {
                        case E_UNIT_IDX.UNIT_IDX_AMPERE:
                        {
                            dfUpLimit = nudType3CurrentFull.Value;
                            dfLowerLimit = nudType3CurrentStop.Value;
                            break;
                        }
                        case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                        {
                            dfUpLimit = nudType3CurrentFull.Value;
                            dfLowerLimit = nudType3CurrentStop.Value;
                            break;
                        }
                        case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                        {
                            dfUpLimit = nudType3EnergyFull.Value;
                            dfLowerLimit = nudType3EnergyStop.Value;
                            break;
                        }
                        default:
                        {
                            MessageBox.Show("Not supported at this time.");
                            break;
                        }
                    }

                    ConfigCAALimitValues frm = new ConfigCAALimitValues(new LimitValueParameter()
                    {
                        sSeriesName = sSeriesName,
                        sUnitDescription = eUnitidx.ToDescription(),
                        i32ValueID = keyValuePairPwr.Key,
                        dLowerLimit = dfLowerLimit,
                        dUpperLimit = dfUpLimit,
                        eType = E_CAA_TYPE.VariableSpeed,
                    });
                    {
                        DialogResult result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // The flag is true only while the limit controls are assigned, so code
                            // run by those assignments sees true; it is false again once they
                            // finish.
                            _xLimitValuesChanged = true;
                            // For an unsupported unit the message appears a second time here, and
                            // no control is changed.
                            switch (eUnitidx)
                            {
                                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                                {
                                    nudType3CurrentFull.Value = frm.dUpperLimit;
                                    nudType3CurrentStop.Value = frm.dLowerLimit;
                                    break;
                                }
                                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                                {
                                    nudType3CurrentFull.Value = frm.dUpperLimit;
                                    nudType3CurrentStop.Value = frm.dLowerLimit;
                                    break;
                                }
                                case E_UNIT_IDX.UNIT_IDX_KILOWATT:
                                {
                                    nudType3EnergyFull.Value = frm.dUpperLimit;
                                    nudType3EnergyStop.Value = frm.dLowerLimit;
                                    break;
                                }
                                default:
                                {
                                    MessageBox.Show("Not supported at this time.");
                                    break;
                                }
                            }
                            _xLimitValuesChanged = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.SelectAnEnergyChannel, Properties.Resources.Information,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards a change of the Type2 stop cos phi to ParameterType2Changed.
        /// </summary>
        private void nudType2CosPhiStop_ValueChanged(object sender, EventArgs e)
        {
            ParameterType2Changed();
        }

        /// <summary>
        /// Disables the edit controls of all three compressor types, together with their add,
        /// delete and edit buttons.
        /// </summary>
        private void DisableControls()
        {
            EnableControlsType1(false, false);
            EnableControlsType2(false, false);
            EnableControlsType3(false, false);

            btnAddType1.Enabled = false;
            btnAddType2.Enabled = false;
            btnAddType3.Enabled = false;

            btnDeleteType1.Enabled = false;
            btnDeleteType2.Enabled = false;
            btnDeleteType3.Enabled = false;

            btnEditType1.Enabled = false;
            btnEditType2.Enabled = false;
            btnEditType3.Enabled = false;
        }
    }
}
