/*
 * Turns the logged measurements for one time range into the result values of a compressor analysis
 * or a journal entry, and writes them all into the object array passed by reference. ReadSQLData
 * loads the energy series and splits it into stop, no-load and full-load intervals with
 * GetListOfPointsInBands. For each band it sums the interval hours and passes every interval to
 * CalcEnergy, which adds that interval's consumption for a given ID into one or two tariff totals.
 * The sections must run in their fixed order, because later sums and percentages read array slots
 * that earlier sections wrote. A second pass over the flow series yields the delivered volume and
 * its minimum, average and maximum, from which the cost and specific power ratios follow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DB;
using BasicDll.Model;
using Modbus;
using BasicDll;
using TalroRen;

namespace TalroRen
{
    public partial class AnalysisCAA : RestorableForm
    {
        /// <summary>
        /// Fills the analysis slots of array for dtStart..dtEnd. The slot layout is
        /// E_CAA_COLUMN_NAMES for Compressoranalysis and E_CAA_JOURNALIDX for Journal. The tariff
        /// settings, and for compressor analysis the tariff prices, must already be in array before
        /// the call. Any other E_ANALYSIS_TYPE value writes nothing but still runs the database
        /// reads. The limits split the energy series into bands, and the four IDs pick the series
        /// read from DbHandler and passed to CalcEnergy.
        /// </summary>
        private void ReadSQLData(
            ref object[] array, 
            E_ANALYSIS_TYPE eAnalysisType, 
            DateTime dtStart,
            DateTime dtEnd,
            double dfStopLimit,
            double dfFullloadLimit,
            double dfLeakageLimit,
            int i32EnergyID,
            int i32PowerID,
            int i32FlowID,
            int i32ConsumptionID)
        {
            bool xDualtariff = false;
            bool xResult = false;

            // Times of day at which each tariff window starts and ends; they stay zero until the
            // switch below reads them from array.
            TimeSpan tsStartTariff1Def = new TimeSpan();
            TimeSpan tsStartTariff2Def = new TimeSpan();
            TimeSpan tsEndTariff1Def = new TimeSpan();
            TimeSpan tsEndTariff2Def = new TimeSpan();
            
            // Running per-tariff totals passed by ref to CalcEnergy; they are reset to NaN before
            // each band so that "nothing accumulated" can be told apart from a real zero.
            double dfEnergyMaxT1 = 0.0;
            double dfEnergyMaxT2 = 0.0;
            double dfValue;
            double dfSpec;
            ConfigCAACommon cConfigCAAC = new ConfigCAACommon();

            TimeSpan tsSumPoint2Point = new TimeSpan();

            // One list per band, filled by GetListOfPointsInBands; each entry is an interval with
            // dtStart and dtEnd.
            List<ListOfPointsInBand> lstPoints_Stop = new List<ListOfPointsInBand>();
            List<ListOfPointsInBand> lstPoints_NoLoad = new List<ListOfPointsInBand>();
            List<ListOfPointsInBand> lstPoints_FullLoad = new List<ListOfPointsInBand>();
            List<ListOfPointsInBand> lstPoints_IGNORE = new List<ListOfPointsInBand>();

            // With no rows the call is skipped, all four lists stay empty, and every time sum
            // below is zero.
            DataTable dTable = DbHandler.Instance.GetData(i32EnergyID, dtStart, dtEnd);
            if (dTable.Rows.Count > 0)
            {
                // The factor 1 leaves energy values unscaled; the stop and full-load limits decide
                // which band each part of the series falls into.
                GetListOfPointsInBands(dtStart, dtEnd, dfStopLimit, dfFullloadLimit, 1, dTable, ref lstPoints_IGNORE, ref lstPoints_Stop, ref lstPoints_NoLoad, ref lstPoints_FullLoad);
            }
            // Tariff settings come from the array itself, stored as tick counts, so
            // Convert.ToInt64 plus new TimeSpan(ticks) rebuilds the time of day; for example
            // 288000000000 ticks is 8 hours.
            switch (eAnalysisType)
            {
                case E_ANALYSIS_TYPE.Compressoranalysis:
                    xDualtariff = Convert.ToBoolean(array[(int)E_CAA_COLUMN_NAMES.DUALTARIF]);
                    tsStartTariff1Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_COLUMN_NAMES.Tariff1Start]));
                    // Without dual tariff, the tariff 2 window is set to zero length, and
                    // CalcEnergy then takes its single-tariff path, which never touches the tariff
                    // 2 total.
                    if (xDualtariff)
                    {
                        tsStartTariff2Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_COLUMN_NAMES.Tariff2Start]));
                        tsEndTariff2Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_COLUMN_NAMES.Tariff2End]));
                    }
                    else
                    {
                        tsStartTariff2Def = new TimeSpan(0);
                        tsEndTariff2Def = new TimeSpan(0);
                    }
                    tsEndTariff1Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_COLUMN_NAMES.Tariff1End]));
                    break;

                // Same reading as above, but with the journal slot indices.
                case E_ANALYSIS_TYPE.Journal:
                    xDualtariff = Convert.ToBoolean(array[(int)E_CAA_JOURNALIDX.Dualtariff]);
                    tsStartTariff1Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_JOURNALIDX.Tariff1Start]));
                    if (xDualtariff)
                    {
                        tsStartTariff2Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_JOURNALIDX.Tariff2Start]));
                        tsEndTariff2Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_JOURNALIDX.Tariff2End]));
                    }
                    else
                    {
                        tsStartTariff2Def = new TimeSpan(0);
                        tsEndTariff2Def = new TimeSpan(0);
                    }
                    tsEndTariff1Def = new TimeSpan(Convert.ToInt64(array[(int)E_CAA_JOURNALIDX.Tariff1End]));
                    break;
            }
            // NaN marks "no interval processed yet"; if lstPoints_Stop is empty, both totals stay
            // NaN and are handled in the switch below.
            dfEnergyMaxT1 = double.NaN;
            dfEnergyMaxT2 = double.NaN;
            tsSumPoint2Point = new TimeSpan();

            // Intervals in the IGNORE band add their duration to the stop time only; they are
            // never passed to CalcEnergy, so they add hours but no energy.
            foreach (ListOfPointsInBand slIn in lstPoints_IGNORE)
            {
                tsSumPoint2Point += slIn.dtEnd - slIn.dtStart;
            }
            // Each stop interval adds its length to the stop time and its consumption for
            // i32PowerID to the tariff totals.
            foreach (ListOfPointsInBand slIn in lstPoints_Stop)
            {
                tsSumPoint2Point += slIn.dtEnd - slIn.dtStart;
                CalcEnergy(slIn.dtStart, slIn.dtEnd, xDualtariff, tsStartTariff1Def, tsEndTariff1Def, tsStartTariff2Def, tsEndTariff2Def
                    , i32PowerID, ref dfEnergyMaxT1, ref dfEnergyMaxT2);
            }
            switch (eAnalysisType)
            {
                case E_ANALYSIS_TYPE.Compressoranalysis:
                    // TotalHours turns the summed TimeSpan into fractional hours, so 90 minutes is
                    // stored as 1.5.
                    array[(int)E_CAA_COLUMN_NAMES.StopLoad_Time] = tsSumPoint2Point.TotalHours;
                    // The number of stop intervals is stored as the start count.
                    array[(int)E_CAA_COLUMN_NAMES.CntStarts] = lstPoints_Stop.Count;
                    
                    // A total still NaN is shown as DBNull in its per-tariff slot but set to 0, so
                    // the energy sum and cost below stay numeric; in single-tariff mode tariff 2
                    // always ends up DBNull here.
                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad_Tariff1] = DBNull.Value;
                        dfEnergyMaxT1 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad_Tariff1] = dfEnergyMaxT1;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad_Tariff2] = DBNull.Value;
                        dfEnergyMaxT2 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad_Tariff2] = dfEnergyMaxT2;
                    }
                    array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    // Cost is each tariff's energy times its price from the Tariff1 and Tariff2
                    // slots; for example 10 and 4 at prices 0.2 and 0.1 give 2.4.
                    array[(int)E_CAA_COLUMN_NAMES.Cost_StopLoad] = dfEnergyMaxT1 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff1]) + dfEnergyMaxT2 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff2]);
                    break;

                // Journal entries keep no per-tariff values, so NaN totals simply become 0 before
                // they are summed.
                case E_ANALYSIS_TYPE.Journal:
                    array[(int)E_CAA_JOURNALIDX.StopTime] = tsSumPoint2Point.TotalHours;
                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        dfEnergyMaxT1 = 0;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        dfEnergyMaxT2 = 0;
                    }
    
                    array[(int)E_CAA_JOURNALIDX.StopEnergy] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    break;
            }

            // The totals and time sum are reset so that the no-load band starts from nothing;
            // without the reset the stop values would be counted again.
            dfEnergyMaxT1 = double.NaN;
            dfEnergyMaxT2 = double.NaN;

            tsSumPoint2Point = new TimeSpan();
            // Same accumulation as for the stop band, over the no-load intervals.
            foreach (ListOfPointsInBand slIn in lstPoints_NoLoad)
            {
                tsSumPoint2Point += slIn.dtEnd - slIn.dtStart;
                CalcEnergy(slIn.dtStart, slIn.dtEnd, xDualtariff, tsStartTariff1Def, tsEndTariff1Def, tsStartTariff2Def, tsEndTariff2Def
                    , i32PowerID, ref dfEnergyMaxT1, ref dfEnergyMaxT2);
            }
            switch (eAnalysisType)
            {
                case E_ANALYSIS_TYPE.Compressoranalysis:
                    // Compressor analysis stores the no-load energy per tariff with the same
                    // NaN-to-DBNull rule as the stop band.
                    array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Time] = tsSumPoint2Point.TotalHours;
                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad_Tariff1] = DBNull.Value;
                        dfEnergyMaxT1 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad_Tariff1] = dfEnergyMaxT1;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad_Tariff2] = DBNull.Value;
                        dfEnergyMaxT2 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad_Tariff2] = dfEnergyMaxT2;
                    }
                    array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    array[(int)E_CAA_COLUMN_NAMES.Cost_NoLoad] = dfEnergyMaxT1 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff1]) + dfEnergyMaxT2 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff2]);
                    break;

                // Journal entries only keep the no-load time and its combined energy.
                case E_ANALYSIS_TYPE.Journal:
                    array[(int)E_CAA_JOURNALIDX.UnloadTime] = tsSumPoint2Point.TotalHours;

                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        dfEnergyMaxT1 = 0;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        dfEnergyMaxT2 = 0;
                    }
                    array[(int)E_CAA_JOURNALIDX.UnloadEnergy] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    break;
            }

            // Reset again so that the full-load band starts from nothing.
            dfEnergyMaxT1 = double.NaN;
            dfEnergyMaxT2 = double.NaN;

            tsSumPoint2Point = new TimeSpan();
            // Same accumulation, over the full-load intervals.
            foreach (ListOfPointsInBand slIn in lstPoints_FullLoad)
            {
                tsSumPoint2Point += slIn.dtEnd - slIn.dtStart;
                CalcEnergy(slIn.dtStart, slIn.dtEnd, xDualtariff, tsStartTariff1Def, tsEndTariff1Def, tsStartTariff2Def, tsEndTariff2Def
                    , i32PowerID, ref dfEnergyMaxT1, ref dfEnergyMaxT2);
            }
            switch (eAnalysisType)
            {
                case E_ANALYSIS_TYPE.Compressoranalysis:
                    array[(int)E_CAA_COLUMN_NAMES.LoadFull_Time] = tsSumPoint2Point.TotalHours;
                    // The number of full-load intervals is stored as the load count.
                    array[(int)E_CAA_COLUMN_NAMES.CntLoads] = lstPoints_FullLoad.Count;

                    // Total time across the three bands; it relies on the no-load and stop hours
                    // written above. The shares below are fractions, not values times 100: 6 h
                    // full, 3 h no-load and 1 h stop give 0.6, 0.3 and 0.1. If all three are zero,
                    // 0/0 gives NaN.
                    dfSpec = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadFull_Time])
                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Time])
                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.StopLoad_Time]);
                    // percent
                    array[(int)E_CAA_COLUMN_NAMES.LoadFull_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadFull_Time]) / dfSpec;
                    array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Time]) / dfSpec;
                    array[(int)E_CAA_COLUMN_NAMES.StopLoad_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.StopLoad_Time]) / dfSpec;
                    // Same total hours as dfSpec, stored in its own slot.
                    array[(int)E_CAA_COLUMN_NAMES.Load_Sum_Time] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadFull_Time])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Time])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.StopLoad_Time]);
                    // Adds up the three fractions, which gives 1 whenever dfSpec is non-zero.
                    array[(int)E_CAA_COLUMN_NAMES.Load_Sum_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadFull_Percent])
                                                                + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.LoadNo_Full_Percent])
                                                                + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.StopLoad_Percent]);

                    // Same NaN handling as the other bands; from here on the full-load totals are
                    // 0 or real values.
                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad_Tariff1] = DBNull.Value;
                        dfEnergyMaxT1 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad_Tariff1] = dfEnergyMaxT1;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad_Tariff2] = DBNull.Value;
                        dfEnergyMaxT2 = 0;
                    }
                    else
                    {
                        array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad_Tariff2] = dfEnergyMaxT2;
                    }

                    //Energy
                    array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    array[(int)E_CAA_COLUMN_NAMES.Cost_FullLoad] = dfEnergyMaxT1 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff1]) + dfEnergyMaxT2 * Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Tariff2]);
                    array[(int)E_CAA_COLUMN_NAMES.Energy_Sum] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad]);
                    array[(int)E_CAA_COLUMN_NAMES.Cost_Sum] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_FullLoad])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_NoLoad])
                                                            + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_StopLoad]);
                    // percent
                    array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad_Percent] =   Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad]) 
                                                                            /   Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad_Percent] =  Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_NoLoad]) 
                                                                            /   Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad_Percent] =    Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_StopLoad]) 
                                                                            /  Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]);
                    // Total divided by itself, so this is 1, or NaN when the total energy is 0.
                    array[(int)E_CAA_COLUMN_NAMES.Energy_Sum_Percent] =     Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]) 
                                                                            /   Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]);
                    // Cost shares use the same division pattern as the energy shares, based on
                    // Cost_Sum.
                    array[(int)E_CAA_COLUMN_NAMES.Cost_FullLoad_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_FullLoad]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Cost_NoLoad_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_NoLoad]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Cost_StopLoad_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_StopLoad]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_Sum]);
                    // Sum of the three cost fractions, which is 1 whenever Cost_Sum is non-zero.
                    array[(int)E_CAA_COLUMN_NAMES.Cost_Sum_Percent] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_FullLoad_Percent])
                                                                + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_NoLoad_Percent])
                                                                + Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_StopLoad_Percent]);
                    break;
                // Journal counterpart: it needs UnloadTime and StopTime from the earlier sections
                // before the time shares can be formed.
                case E_ANALYSIS_TYPE.Journal:
                    array[(int)E_CAA_JOURNALIDX.LoadTime] = tsSumPoint2Point.TotalHours;
                    // percent
                    dfSpec = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.LoadTime])
                             + Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.UnloadTime])
                             + Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.StopTime]);
                    array[(int)E_CAA_JOURNALIDX.LoadTimePercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.LoadTime]) / dfSpec;
                    array[(int)E_CAA_JOURNALIDX.UnloadTimePercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.UnloadTime]) / dfSpec;
                    array[(int)E_CAA_JOURNALIDX.StopTimePercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.StopTime]) / dfSpec;

                    if (double.IsNaN(dfEnergyMaxT1))
                    {
                        dfEnergyMaxT1 = 0;
                    }
                    if (double.IsNaN(dfEnergyMaxT2))
                    {
                        dfEnergyMaxT2 = 0;
                    }
                    //Energy
                    array[(int)E_CAA_JOURNALIDX.LoadEnergy] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    // The journal energy total needs UnloadEnergy and StopEnergy, which were
                    // already set to numbers above.
                    array[(int)E_CAA_JOURNALIDX.SumEnergy] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.LoadEnergy])
                                                            + Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.UnloadEnergy])
                                                            + Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.StopEnergy]);

                    // Energy shares as fractions of SumEnergy, computed the same way as the time
                    // shares.
                    array[(int)E_CAA_JOURNALIDX.LoadEnergyPercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.LoadEnergy])
                                                                / Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy]);
                    array[(int)E_CAA_JOURNALIDX.UnloadEnergyPercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.UnloadEnergy])
                                                                / Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy]);
                    array[(int)E_CAA_JOURNALIDX.StopEnergyPercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.StopEnergy])
                                                                / Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy]);
                    array[(int)E_CAA_JOURNALIDX.SumEnergyPercent] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy])
                                                                / Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy]);
                    break;
            } // switch

            // Minimum, maximum and average of the flow series over the same range; the code reads
            // row 0 without checking the count, so at least one row is expected back.
            DataTable dTableMinMaxAvg = DbHandler.Instance.GetDataMinMaxAvg(i32FlowID, dtStart, dtEnd);
            if (dTableMinMaxAvg.Rows[0]["MAX(`value`)"] == DBNull.Value)  // PLA208672 - avoid exceptions on empty volume entries
            {
                dTableMinMaxAvg.Rows[0]["MAX(`value`)"] = (double)0.00001;
            }
            if (dTableMinMaxAvg.Rows[0]["AVG(`value`)"] == DBNull.Value)
            {
                dTableMinMaxAvg.Rows[0]["AVG(`value`)"] = (double)0.00001;
            }
            // MIN is only read in the journal case, so only there does it need the replacement.
            if (eAnalysisType == E_ANALYSIS_TYPE.Journal)
            {
                if (dTableMinMaxAvg.Rows[0]["MIN(`value`)"] == DBNull.Value)
                {
                    dTableMinMaxAvg.Rows[0]["MIN(`value`)"] = (double)0.00001;
                }
            }

            //PLA208345 - Delivery is not Cumulated
            DataTable dTable2 = DbHandler.Instance.GetData(i32FlowID, dtStart, dtEnd);

            // New empty lists, so that the flow pass does not mix with the energy bands.
            lstPoints_Stop = new List<ListOfPointsInBand>();
            lstPoints_NoLoad = new List<ListOfPointsInBand>();
            lstPoints_FullLoad = new List<ListOfPointsInBand>();
            lstPoints_IGNORE = new List<ListOfPointsInBand>();

            // dfValue becomes the scale factor that GetListOfPointsInBands applies to the flow
            // series; the boolean result is kept in xResult.
            xResult = UnitConverter.CalcUnitConversionFactor(
                        i32ConsumptionID,
                        cConfigCAAC.eUnitFlow,
                        out dfValue);

            if (dTable2.Rows.Count > 0)
            {
                // The limits -1 and double.MaxValue span the widest range. Afterwards only
                // lstPoints_NoLoad is read, so any points placed in the other lists are not
                // counted.
                GetListOfPointsInBands(dtStart, dtEnd, -1, double.MaxValue, dfValue, dTable2, ref lstPoints_IGNORE, ref lstPoints_Stop, ref lstPoints_NoLoad, ref lstPoints_FullLoad);
            }

            // The totals are reset for the flow pass; tsSumPoint2Point is summed again below, but
            // no slot is written from it.
            tsSumPoint2Point = new TimeSpan();
            dfEnergyMaxT1 = double.NaN;
            dfEnergyMaxT2 = double.NaN;
            // CalcEnergy is run with i32ConsumptionID over the flow intervals, so the tariff
            // totals now hold consumed volume, not electrical energy.
            foreach (ListOfPointsInBand slIn in lstPoints_NoLoad)
            {
                tsSumPoint2Point += slIn.dtEnd - slIn.dtStart;
                CalcEnergy(slIn.dtStart, slIn.dtEnd, xDualtariff, tsStartTariff1Def, tsEndTariff1Def, tsStartTariff2Def, tsEndTariff2Def
                    , i32ConsumptionID, ref dfEnergyMaxT1, ref dfEnergyMaxT2);
            }
            // No intervals or a failed calculation leave NaN, which becomes 0 here, so
            // Delivery_Sum or FlowSum is 0 in that case.
            if (double.IsNaN(dfEnergyMaxT1))
            {
                dfEnergyMaxT1 = 0;
            }
            if (double.IsNaN(dfEnergyMaxT2))
            {
                dfEnergyMaxT2 = 0;
            }

            // The volume totals are scaled to the configured consumption unit.
            xResult = UnitConverter.CalcUnitConversionFactor(
                i32ConsumptionID,
                cConfigCAAC.eUnitConsumption,
                out dfValue);

            dfEnergyMaxT1 *= dfValue;
            dfEnergyMaxT2 *= dfValue;

            // dfValue is overwritten with the factor for i32FlowID, which scales only the minimum,
            // average and maximum below, not the volume total.
            xResult = UnitConverter.CalcUnitConversionFactor(
                i32FlowID,
                cConfigCAAC.eUnitFlow,
                out dfValue);

            switch (eAnalysisType)
            {
                case E_ANALYSIS_TYPE.Compressoranalysis:
                    // The delivered volume is the sum of both tariff totals; in single-tariff mode
                    // the tariff 2 part is 0.
                    array[(int)E_CAA_COLUMN_NAMES.Delivery_Sum] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    array[(int)E_CAA_COLUMN_NAMES.Delivery_Avg] = Convert.ToDouble(dTableMinMaxAvg.Rows[0]["AVG(`value`)"]) * dfValue;
                    array[(int)E_CAA_COLUMN_NAMES.Delivery_Max] = Convert.ToDouble(dTableMinMaxAvg.Rows[0]["MAX(`value`)"]) * dfValue;


                    // Ratios against delivered volume and energy; with a zero Delivery_Sum the
                    // double division gives infinity or NaN instead of throwing. For example, a
                    // cost of 50 over 200 delivered gives 0.25 per cubic metre.
                    array[(int)E_CAA_COLUMN_NAMES.Cost_Per_QubicMetre] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_Sum]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Delivery_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Energy_Specific_Power_Load] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_FullLoad]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Delivery_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Energy_Specific_Power] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Delivery_Sum]);
                    array[(int)E_CAA_COLUMN_NAMES.Cost_Per_kWh] = Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Cost_Sum]) / Convert.ToDouble(array[(int)E_CAA_COLUMN_NAMES.Energy_Sum]);
                    break;

                case E_ANALYSIS_TYPE.Journal:
                    // Journal counterpart of the delivery values, which also stores the minimum
                    // flow.
                    array[(int)E_CAA_JOURNALIDX.FlowSum] = dfEnergyMaxT1 + dfEnergyMaxT2;
                    array[(int)E_CAA_JOURNALIDX.FlowMin] = Convert.ToDouble(dTableMinMaxAvg.Rows[0]["MIN(`value`)"]) * dfValue;
                    array[(int)E_CAA_JOURNALIDX.FlowAvg] = Convert.ToDouble(dTableMinMaxAvg.Rows[0]["AVG(`value`)"]) * dfValue;
                    array[(int)E_CAA_JOURNALIDX.FlowMax] = Convert.ToDouble(dTableMinMaxAvg.Rows[0]["MAX(`value`)"]) * dfValue;

                    // Specific power is total energy per delivered volume, using SumEnergy from
                    // the full-load section.
                    array[(int)E_CAA_JOURNALIDX.SpecPwr] = Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.SumEnergy]) / Convert.ToDouble(array[(int)E_CAA_JOURNALIDX.FlowSum]);


                    break;
            } // switch
        }

        /// <summary>
        /// Adds the consumption for i32PowerID between dtStart and dtEnd into the two ref totals.
        /// With dual tariff it works day by day, splitting each day into the tariff 1 and tariff 2
        /// windows. Without dual tariff the whole span goes into dfConsumptTariff1, and
        /// dfConsumptTariff2 is left as it was. Because the totals are shared across calls,
        /// ReadSQLData can sum many intervals into them.
        /// </summary>
        private void CalcEnergy(
            DateTime dtStart,
            DateTime dtEnd,
            bool xDualtariff,
            TimeSpan tsStartTariff1Def,
            TimeSpan tsEndTariff1Def,
            TimeSpan tsStartTariff2Def,
            TimeSpan tsEndTariff2Def,
            int i32PowerID,
            ref double dfConsumptTariff1,
            ref double dfConsumptTariff2)
        {
            // Shift definition covering a whole day from 00:00:00 to 23:59:59, so that
            // CalcConsumption does not narrow a day by shift.
            SerializableForm.ShiftDefinition dummy = new SerializableForm.ShiftDefinition(0, String.Empty, new TimeSpan(0, 0, 0), new TimeSpan(23, 59, 59), 0, 0);

            bool xResult = false;
            DateTime dtDayStart, dtCurrentDayStart, dtCurrentDayEnd;

            if (xDualtariff)
            {
                // Starts at dtStart itself, not at midnight, and moves forward one day per pass.
                dtCurrentDayStart = dtStart;

                // The loop runs once per calendar day up to the day of the last tick before dtEnd,
                // moving dtCurrentDayStart forward one day each time. Each day's share is added
                // twice, once per tariff window, into separate accumulators.
                TimeSpan tsDiff = dtEnd.AddTicks(-1).Date.Subtract(dtStart.Date);

                // Loop through days
                for (int i32Index = 0; i32Index < tsDiff.Days + 1; i32Index++)
                {
                    // TARIF 1
                    xResult = CalcConsumption(i32PowerID, dtCurrentDayStart, dummy,
                            dtStart, dtEnd,
                            tsStartTariff1Def, tsEndTariff1Def,
                            out dtDayStart, out dtCurrentDayEnd,
                            ref dfConsumptTariff1);

                    // TARIF 2
                    if (xDualtariff)
                    {
                        // Tariff 2 gets the same day and bounds with its own window and its own
                        // total; xResult now holds this call's result, so only the last call of
                        // the last day counts in the check below.
                        xResult = CalcConsumption(i32PowerID, dtCurrentDayStart, dummy,
                             dtStart, dtEnd,
                             tsStartTariff2Def, tsEndTariff2Def,
                             out dtDayStart, out dtCurrentDayEnd,
                             ref dfConsumptTariff2);
                    }

                    // Moves to the next day; the time of day of dtStart is kept.
                    dtCurrentDayStart = dtCurrentDayStart.AddDays(1d);
                }
            }
            else
            {

                // Single tariff: the whole span is added to the tariff 1 total in one call.
                GetConsumptionOfTimespan(
                  i32PowerID,
                  dtStart,
                  dtEnd,
                  ref dfConsumptTariff1);

                // This path sets xResult to true, so the NaN reset below is never reached in
                // single-tariff mode.
                xResult = true;
            }
            // On failure both running totals, including what earlier calls added, become NaN,
            // which ReadSQLData then treats as a missing value.
            if (xResult == false)
            {
                dfConsumptTariff1 = double.NaN;
                dfConsumptTariff2 = double.NaN;
            }
        }  
    }
}
