/*
 * Turns stored counter and measurement data into energy figures: consumption and leakage energy
 * per tariff, and the time bands in which measured values stay within limits. For tariffs, each
 * calendar day is framed by a shift definition, clipped to the requested start and end, and
 * intersected with the tariff window of the previous, same and next day. CalcConsumption adds
 * counter differences for each overlap through GetConsumptionOfTimespan, GetLinearValue and
 * CalcPoint, while CalcLeakage adds a fixed leakage rate times the overlap hours. Results go into
 * ref accumulators; GetConsumptionOfTimespan treats NaN as empty, and CalcLeakageEnergy writes NaN
 * on failure. Band lists come either from a chain of database queries (GetListOfPointsInBand) or
 * from a row-by-row scan of a table (GetListOfPointsInBands), all through DbHandler.Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DbHandler = DB.DbHandler;
using SDef = TalroRen.SerializableForm.ShiftDefinition;

namespace TalroRen
{
    public partial class AnalysisCAA : BasicDll.Model.RestorableForm
    {
        #region Private Member Functions

        /// <summary>
        /// Berechnet den Leckage-Energieverbrauch
        /// </summary>
        /// <param name="dtStart">Startdatum</param>
        /// <param name="dtEnd">Enddatum</param>
        void CalcLeakageEnergy(DateTime dtStart, DateTime dtEnd, double dfLeakage, bool xDualtariff, TimeSpan tsStartTariff1Def, TimeSpan tsEndTariff1Def, TimeSpan tsStartTariff2Def, TimeSpan tsEndTariff2Def, int i32PowerID, ref double dfConsumptTariff1, ref double dfConsumptTariff2)
        {
            // Helper shift built from the times 00:00:00 and 23:59:59 with zero for the remaining
            // numeric arguments; CalcLeakage reads its start and end times and day offsets to
            // frame each day of the loop.
            SDef hilfschicht = new SDef(0, String.Empty, new TimeSpan(0, 0, 0), new TimeSpan(23, 59, 59), 0, 0);

            // Each CalcLeakage call overwrites this flag, so only the outcome of the final call in
            // the loop decides whether the results are replaced by NaN below.
            bool xSuccess = false;

            // Wurde der Tarif definiert?
            if (xDualtariff)
            {
                // Only the date of dtTemp matters; CalcLeakage replaces its hour, minute, second
                // and millisecond with the shift times, and the requested dtStart and dtEnd then
                // clip the first and last day.
                DateTime dtTemp = dtStart;
                TimeSpan tsDateRange = dtEnd.AddTicks(-1).Date.Subtract(dtStart.Date);

                // The range counts calendar days up to the day of the last tick before dtEnd, so
                // +1 also takes in the last day, and an end at midnight adds no day. For example,
                // 20:00 on the 1st to 08:00 on the 3rd gives Days = 2 and three passes.
                for (int i = 0; i < tsDateRange.Days + 1; i++)
                {
                    // Adds leakage hours that fall inside tariff 1 on this day to
                    // dfConsumptTariff1; the clipped day boundaries are discarded.
                    xSuccess = CalcLeakage(i32PowerID, dfLeakage, dtTemp, hilfschicht, dtStart, dtEnd, tsStartTariff1Def, tsEndTariff1Def, out _, out _, ref dfConsumptTariff1);

                    if (xDualtariff)
                    {
                        // Same day, tariff 2 window, accumulated separately in dfConsumptTariff2.
                        xSuccess = CalcLeakage(i32PowerID, dfLeakage, dtTemp, hilfschicht, dtStart, dtEnd, tsStartTariff2Def, tsEndTariff2Def, out _, out _, ref dfConsumptTariff2);
                    }

                    // Advances one calendar day; the time part is carried along but ignored by
                    // CalcLeakage.
                    dtTemp = dtTemp.AddDays(1);
                }
            }
            else
            {
                TimeSpan tsWorkTime = new TimeSpan();
                // Without a second tariff the whole span counts as tariff 1, with no day or tariff
                // framing.
                tsWorkTime = dtEnd - dtStart;
                // Leakage is taken as a rate per hour, for example 2.5 over 08:00 to 16:00 adds
                // 2.5 × 8 = 20; a negative span (dtEnd before dtStart) reduces the total.
                dfConsumptTariff1 = dfConsumptTariff1 + (dfLeakage * tsWorkTime.TotalHours);
                xSuccess = true;
            }

            // Only reachable in the dual-tariff branch; both totals become NaN so a partial sum is
            // not reported, even though tariff 1 may already have been accumulated.
            if (!xSuccess)
            {
                dfConsumptTariff1 = Double.NaN;
                dfConsumptTariff2 = Double.NaN;
            }
        }

        /// <summary>
        /// Berechnet den Energieverbrauch für den Tag und Tarif in Abhängigkeit der übergebenen Werte und Tarifdefinitionen
        /// </summary>
        /// <param name="i32ValueID">Valueid</param>
        /// <param name="dtDay">Aktueller Tag</param>
        /// <param name="shift">Schichtdefinitionen</param>
        /// <param name="dtStart">Gesetzter Startzeitpunkt incl. Uhrzeit</param>
        /// <param name="dtEnd">Gesetzter Stopzeitpunkt incl. Uhrzeit</param>
        /// <param name="tsTarifStart">Tarifstart</param>
        /// <param name="tsTarifEnd">Tarifende</param>
        /// <param name="dtStartCalc">Tarifanfang (eigentlicher)</param>
        /// <param name="dtEndCalc">Tarifende (eigentlicher)</param>
        /// <param name="dfConsumption">Verbrauch</param>
        bool CalcConsumption(int i32ValueID, DateTime dtDay, SDef shift, DateTime dtStart, DateTime dtEnd, TimeSpan tsTarifStart, TimeSpan tsTarifEnd, out DateTime dtStartCalc, out DateTime dtEndCalc, ref double dfConsumption)
        {

            // Both bounds start from the given day and are then moved by the shift's day offsets
            // and set to the shift's clock times, giving the shift window for that day before
            // clipping.
            dtStartCalc = dtDay;    // start Tag
            dtEndCalc = dtDay;      // end Tag

            DateTime dtTariffStart;
            DateTime dtTariffEnd;

            bool xOvernightTariff = false;
            bool xPointOneInTariff = false;
            bool xPointTwoInTariff = false;

            // Start Tag
            dtStartCalc = dtStartCalc.AddDays(shift.i16DayDiffStart);
            // Sets the clock time by adding the difference instead of building a new DateTime, for
            // example 14:30 with a shift start of 06:00 adds -8 hours to reach 06:30, then -30
            // minutes to reach 06:00; ticks below a millisecond are left as they were.
            dtStartCalc = dtStartCalc.AddHours(shift.tsStart.Hours - dtStartCalc.Hour);
            dtStartCalc = dtStartCalc.AddMinutes(shift.tsStart.Minutes - dtStartCalc.Minute);
            dtStartCalc = dtStartCalc.AddSeconds(shift.tsStart.Seconds - dtStartCalc.Second);
            dtStartCalc = dtStartCalc.AddMilliseconds(shift.tsStart.Milliseconds - dtStartCalc.Millisecond);

            // End Tag
            dtEndCalc = dtEndCalc.AddDays(shift.i16DayDiffEnd);
            dtEndCalc = dtEndCalc.AddHours(shift.tsEnd.Hours - dtEndCalc.Hour);
            dtEndCalc = dtEndCalc.AddMinutes(shift.tsEnd.Minutes - dtEndCalc.Minute);
            dtEndCalc = dtEndCalc.AddSeconds(shift.tsEnd.Seconds - dtEndCalc.Second);
            dtEndCalc = dtEndCalc.AddMilliseconds(shift.tsEnd.Milliseconds - dtEndCalc.Millisecond);

            // Prüfe, ob sterilisierter Anfang größer als gesuchter Ende
            if (dtStart > dtStartCalc && dtStart > dtEndCalc)
            {
                // The requested start lies after the whole shift window, so this day contributes
                // nothing and false is returned.
                return false;
            }

            // Setze ggf. gesuchten auf sterilisierten Anfang
            if (dtStart > dtStartCalc && dtStart <= dtEndCalc)
            {
                // The requested start falls inside the shift window, so the window is shortened at
                // the front.
                dtStartCalc = dtStart;
            }

            // Prüfe, ob sterilisierter Ende kleiner als gesuchter Anfang
            if (dtEnd < dtStartCalc && dtEnd < dtEndCalc)
            {
                // Compared against the possibly clipped start; the requested end lies before the
                // window, so nothing is counted.
                return false;
            }

            // Setze ggf. gesuchten auf sterilisierten Ende
            if (dtEnd > dtStartCalc && dtEnd <= dtEndCalc)
            {
                // Only clipped when dtEnd is strictly after the window start and not after its
                // end; otherwise the shift end stays.
                dtEndCalc = dtEnd;
            }

            // Only the hour parts are compared, so 22:00 to 06:00 counts as overnight, while 06:30
            // to 06:15 does not, because both hours are 6.
            if (tsTarifStart.Hours > tsTarifEnd.Hours)
            {
                xOvernightTariff = true;
            }
            else
            {
                xOvernightTariff = false;
            }

            // The tariff window is anchored on the date of the clipped start and carries no
            // milliseconds.
            dtTariffStart = new DateTime(dtStartCalc.Year, dtStartCalc.Month, dtStartCalc.Day, tsTarifStart.Hours, tsTarifStart.Minutes, tsTarifStart.Seconds);
            dtTariffEnd = new DateTime(dtStartCalc.Year, dtStartCalc.Month, dtStartCalc.Day, tsTarifEnd.Hours, tsTarifEnd.Minutes, tsTarifEnd.Seconds);

            if (xOvernightTariff)
            {
                // An overnight tariff ends on the following day, for example 22:00 on the 5th to
                // 06:00 on the 6th.
                dtTariffEnd = dtTariffEnd.AddDays(1);
            }

            // suche in 3 Tagen, sortiere herraus wenn nicht vorhanden
            dtTariffStart = dtTariffStart.AddDays(-1);
            // Moving back one day lets the three passes below test the tariff windows of the
            // previous, same and next day, which covers a shift window that starts inside
            // yesterday's overnight tariff.
            dtTariffEnd = dtTariffEnd.AddDays(-1);

            // Each pass handles one tariff window; at most one of the four cases below applies per
            // pass, and consumption for every overlapping part is added.
            for (int i = 0; i < 3; i++)
            {

                xPointOneInTariff = false;
                xPointTwoInTariff = false;

                // Tests whether each end of the clipped shift window lies inside the current
                // tariff window.
                xPointOneInTariff = IsInTimespan(dtTariffStart, dtTariffEnd, dtStartCalc);
                xPointTwoInTariff = IsInTimespan(dtTariffStart, dtTariffEnd, dtEndCalc);

                if (xPointOneInTariff && !xPointTwoInTariff)
                {
                    // Shift window starts inside the tariff and leaves it, so the counter is read
                    // from the shift start to the tariff end.
                    GetConsumptionOfTimespan(i32ValueID, dtStartCalc, dtTariffEnd, ref dfConsumption);
                }

                if (!xPointOneInTariff & xPointTwoInTariff)
                {
                    // Shift window enters the tariff and ends inside it, so the counter is read
                    // from the tariff start to the shift end.
                    GetConsumptionOfTimespan(i32ValueID, dtTariffStart, dtEndCalc, ref dfConsumption);
                }

                if (xPointOneInTariff & xPointTwoInTariff)
                {
                    // The whole shift window lies inside the tariff.
                    GetConsumptionOfTimespan(i32ValueID, dtStartCalc, dtEndCalc, ref dfConsumption);
                }

                if (!xPointOneInTariff && !xPointTwoInTariff && dtStartCalc < dtTariffStart && dtEndCalc > dtTariffEnd)
                {
                    // The tariff window lies entirely within the shift window, so the full tariff
                    // window is counted.
                    GetConsumptionOfTimespan(i32ValueID, dtTariffStart, dtTariffEnd, ref dfConsumption);
                }

                dtTariffStart = dtTariffStart.AddDays(1);
                dtTariffEnd = dtTariffEnd.AddDays(1);
            }
            // True means only that the day overlapped the requested range, not that any
            // consumption was found.
            return true;
        }

        /// <summary>
        /// Berechnet den Leckage-Energieverbrauch für den Tag und Tarif in Abhängigkeit der übergebenen Werte und Tarifdefinitionen
        /// </summary>
        /// <param name="i32ValueID">Powerid</param>
        /// <param name="dfLeakage">Leckage</param>
        /// <param name="dtDay">Aktueller Tag</param>
        /// <param name="shift">Schichtdefinitionen</param>
        /// <param name="dtStart">Gesetzter Startzeitpunkt incl Uhrzeit</param>
        /// <param name="dtEnd">Gesetzter Stopzeitpunkt incl Uhrzeit</param>
        /// <param name="tsTarifStart">Tarifstart</param>
        /// <param name="tsTarifEnd">Tarifende</param>
        /// <param name="dtStartCalc">Tarifanfang (eigentlicher)</param>
        /// <param name="dtEndCalc">Tarifende (eigentlicher)</param>
        /// <param name="dfConsumption">Verbrauch</param>
        bool CalcLeakage(int i32ValueID, double dfLeakage, DateTime dtDay, SDef shift, DateTime dtStart, DateTime dtEnd, TimeSpan tsTarifStart, TimeSpan tsTarifEnd, out DateTime dtStartCalc, out DateTime dtEndCalc, ref double dfConsumption)
        {

            // Frames and clips the day exactly like CalcConsumption; the difference is that each
            // overlap adds leakage rate × hours instead of a counter difference, so no database
            // access happens here.
            dtStartCalc = dtDay;    // start day
            dtEndCalc = dtDay;      // end day

            DateTime dtTariffStart;
            DateTime dtTariffEnd;

            bool xOvernightTariff = false;
            bool xPointPowerOneInTariff = false;
            bool xPointPowerTwoInTariff = false;

            //start Tag
            dtStartCalc = dtStartCalc.AddDays(shift.i16DayDiffStart);
            dtStartCalc = dtStartCalc.AddHours(shift.tsStart.Hours - dtStartCalc.Hour);
            dtStartCalc = dtStartCalc.AddMinutes(shift.tsStart.Minutes - dtStartCalc.Minute);
            dtStartCalc = dtStartCalc.AddSeconds(shift.tsStart.Seconds - dtStartCalc.Second);
            dtStartCalc = dtStartCalc.AddMilliseconds(shift.tsStart.Milliseconds - dtStartCalc.Millisecond);

            //end Tag
            dtEndCalc = dtEndCalc.AddDays(shift.i16DayDiffEnd);
            dtEndCalc = dtEndCalc.AddHours(shift.tsEnd.Hours - dtEndCalc.Hour);
            dtEndCalc = dtEndCalc.AddMinutes(shift.tsEnd.Minutes - dtEndCalc.Minute);
            dtEndCalc = dtEndCalc.AddSeconds(shift.tsEnd.Seconds - dtEndCalc.Second);
            dtEndCalc = dtEndCalc.AddMilliseconds(shift.tsEnd.Milliseconds - dtEndCalc.Millisecond);

            //prüfen ob bereinigter start größer geswünschtes Ende
            if (dtStart > dtStartCalc && dtStart > dtEndCalc)
            {
                // The requested start lies after the whole day window; this day adds nothing.
                return false;
            }
            //nach wünschen bereinigen
            if (dtStart > dtStartCalc && dtStart <= dtEndCalc)
            {
                // Clip the window start to the requested start.
                dtStartCalc = dtStart;
            }

            //prüfen ob bereinigter Ende kleiner gewünschter Start
            if  (dtEnd < dtStartCalc && dtEnd < dtEndCalc)
            {
                // The requested end lies before the window; this day adds nothing.
                return false;
            }

            //nach wünschen bereinigen
            if (dtEnd > dtStartCalc && dtEnd <= dtEndCalc)
            {
                // Clip the window end to the requested end when it falls inside the window.
                dtEndCalc = dtEnd;
            }

            // Overnight is decided from hours only, as in CalcConsumption.
            if (tsTarifStart.Hours > tsTarifEnd.Hours)
            {
                xOvernightTariff = true;
            }
            else
            {
                xOvernightTariff = false;
            }

            // Tariff window on the date of the clipped start, seconds precision.
            dtTariffStart = new DateTime(dtStartCalc.Year, dtStartCalc.Month, dtStartCalc.Day, tsTarifStart.Hours, tsTarifStart.Minutes, tsTarifStart.Seconds);
            dtTariffEnd = new DateTime(dtStartCalc.Year, dtStartCalc.Month, dtStartCalc.Day, tsTarifEnd.Hours, tsTarifEnd.Minutes, tsTarifEnd.Seconds);

            if (xOvernightTariff)
            {
                // An overnight tariff ends on the next day.
                dtTariffEnd = dtTariffEnd.AddDays(1);
            }

            //suche in 3 Tagen, sortiere ras wenn nicht vorhanden
            dtTariffStart = dtTariffStart.AddDays(-1);
            // Start one day earlier so the three passes cover yesterday's, today's and tomorrow's
            // tariff windows.
            dtTariffEnd = dtTariffEnd.AddDays(-1);

            // Worked case for a full day 00:00 to 23:59:59 and tariff 22:00 to 06:00: the
            // previous-day window covers 00:00 to 06:00 (6 h), the same-day window covers 22:00 to
            // 23:59:59 (about 2 h), and the next-day window adds nothing, about 8 h in all.
            for (int i = 0; i < 3; i++)
            {

                xPointPowerOneInTariff = false;
                xPointPowerTwoInTariff = false;

                // Which ends of the clipped day window fall inside the current tariff window
                // decides which span is multiplied below.
                xPointPowerOneInTariff = IsInTimespan(dtTariffStart, dtTariffEnd, dtStartCalc);
                xPointPowerTwoInTariff = IsInTimespan(dtTariffStart, dtTariffEnd, dtEndCalc);

                if (xPointPowerOneInTariff && !xPointPowerTwoInTariff)
                {
                    TimeSpan tsWorkTime = new TimeSpan();
                    tsWorkTime = dtTariffEnd - dtStartCalc;
                    // Shift starts inside the tariff and leaves it, so hours run from the shift
                    // start to the tariff end, for example 00:00 to 06:00 with leakage 1.5 adds 9.
                    dfConsumption = dfConsumption + (dfLeakage * tsWorkTime.TotalHours);
                }

                if (!xPointPowerOneInTariff & xPointPowerTwoInTariff)
                {
                    TimeSpan tsWorkTime = new TimeSpan();
                    tsWorkTime = dtEndCalc - dtTariffStart;
                    // Tariff starts during the shift and the shift ends inside it, so hours run
                    // from the tariff start to the shift end.
                    dfConsumption = dfConsumption + (dfLeakage * tsWorkTime.TotalHours);
                }

                if (xPointPowerOneInTariff & xPointPowerTwoInTariff)
                {
                    TimeSpan tsWorkTime = new TimeSpan();
                    tsWorkTime = dtEndCalc - dtStartCalc;
                    // Both ends inside the tariff: the whole clipped window counts.
                    dfConsumption = dfConsumption + (dfLeakage * tsWorkTime.TotalHours);
                }

                if (!xPointPowerOneInTariff && !xPointPowerTwoInTariff && dtStartCalc < dtTariffStart && dtEndCalc > dtTariffEnd)
                {
                    TimeSpan tsWorkTime = new TimeSpan();
                    tsWorkTime = dtTariffEnd - dtTariffStart;
                    // Tariff lies fully inside the window, for example tariff 06:00 to 18:00
                    // within a full day adds 12 h, which is 24 at leakage 2.
                    dfConsumption = dfConsumption + (dfLeakage * tsWorkTime.TotalHours);
                }

                dtTariffStart = dtTariffStart.AddDays(1);
                dtTariffEnd = dtTariffEnd.AddDays(1);
            }
            // Returns true once the day overlapped the range, whether or not any hours were added.
            return true;
        }

        void GetConsumptionOfTimespan(int i32ValueID, DateTime dtStart, DateTime dtEnd, ref double dfConsumption)
        {
            // Reads the counter at both ends by interpolation and adds the difference to
            // dfConsumption; when the range has no data rows, dfConsumption is left unchanged.
            double dfCntStart = Double.NaN;
            double dfCntEnd = Double.NaN;
            DataTable dtCheck = DbHandler.Instance.GetDataStart(i32ValueID, dtStart, dtEnd);
            if (dtCheck.Rows.Count > 0)
            {
                // Mechanisch bestimmen
                GetLinearValue(i32ValueID, dtStart, dtEnd - dtStart, out dfCntStart);
                // The search window passed to GetLinearValue is the length of the range, raised
                // there to at least one day.
                GetLinearValue(i32ValueID, dtEnd, dtEnd - dtStart, out dfCntEnd);

                // Sind Werte vorhanden
                if (dtCheck.Rows.Count > 0)
                {
                    // Wert ermitteln
                    double dfConsumptTariff = dfCntEnd - dfCntStart;

                    // Ist dies der erste Verbrauch
                    if (Double.IsNaN(dfConsumption))
                    {
                        // NaN in dfConsumption means nothing has been added yet; plain addition
                        // would keep it NaN, so the first value replaces it.
                        dfConsumption = dfConsumptTariff;
                    }
                    else
                    {
                        // For example, counter 1200 at the start and 1350 at the end adds 150; if
                        // either reading is NaN, the total becomes NaN.
                        dfConsumption = dfConsumption + dfConsumptTariff;
                    }
                }
            }

        }


        /// <summary>
        /// Holt die Counter-Werte
        /// </summary>
        /// <param name="i32ValueID">Id des anzuzeigenden Grids</param>
        /// <param name="dtStart">Anfangszeitpunkt</param>
        /// <param name="dtEnd">Endzeitpunkt</param>
        /// <param name="dfCntStart">Errechneter Startwert</param>
        /// <param name="dfCntEnd">Errechneter Endwert</param>
        void GetCounterValues(int i32ValueID, DateTime dtStart, DateTime dtEnd, out double dfCntStart, out double dfCntEnd)
        {
            // Unlike GetConsumptionOfTimespan, both outputs become NaN when the range holds no
            // data, so callers can test each value.
            DataTable dtCheck = DbHandler.Instance.GetDataStart(i32ValueID, dtStart, dtEnd);

            // Mechanisch bestimmen
            if (dtCheck.Rows.Count > 0)
            {
                GetLinearValue(i32ValueID, dtStart, dtEnd - dtStart, out dfCntStart);
                GetLinearValue(i32ValueID, dtEnd, dtEnd - dtStart, out dfCntEnd);
            }
            else
            {
                dfCntStart = Double.NaN;
                dfCntEnd = Double.NaN;
            }
        }

        /// <summary>
        /// Holt die direkten linearen Werte
        /// </summary>
        /// <param name="i32ValueID">Id des anzuzeigenden Grids</param>
        /// <param name="dtPoint">Zeitpunkt</param>
        /// <param name="tsDiff">TimeSpan für Differenz</param>
        /// <param name="dfValue">Ermittelter Wert</param>
        void GetLinearValue(int i32ValueID, DateTime dtPoint, TimeSpan tsDiff, out double dfValue)
        {
            // Takes one reading from before and one from after dtPoint and lets CalcPoint
            // interpolate between them.
            DataTable dtPoints = new DataTable();
            DataTable dtPointsUp = new DataTable();

            // Gültige DiffTime?
            if (tsDiff < new TimeSpan(1, 0, 0, 0))
            {
                // Searches at least one day to each side, so short ranges still find neighbouring
                // readings.
                tsDiff = new TimeSpan(1, 0, 0, 0);
            }

            // The readings before dtPoint and the readings after it are fetched separately;
            // CalcPoint uses only the first row of each result.
            dtPoints = DbHandler.Instance.GetDataEnd(i32ValueID, dtPoint.Add(-tsDiff), dtPoint);
            dtPointsUp = DbHandler.Instance.GetDataStart(i32ValueID, dtPoint, dtPoint.Add(tsDiff));

            dfValue = CalcPoint(dtPoints, dtPointsUp, dtPoint);
        }

        /// <summary>
        /// Errechnet den genauen Wert im TimeSpan
        /// </summary>
        /// <param name="dtPoint1">Wert1 bis unten hin</param>
        /// <param name="dtPoint2">Wert2 von oben gesehen nach unten</param>
        /// <param name="dtTime">Zeitpunkt welcher gemessen werden soll</param>
        double CalcPoint(DataTable dtPoint1, DataTable dtPoint2, DateTime dtTime)
        {
            // Column 0 of each row is read as the counter value and column 1 as a timestamp
            // comparable to DateTime.Ticks; the dfPoint fields hold times and the dfCheckPoint
            // fields hold values.
            double dfPoint1 = Double.NaN;
            double dfPoint2 = Double.NaN;
            double dfCheckPoint1 = Double.NaN;
            double dfCheckPoint2 = Double.NaN;
            double dfResult = Double.NaN;
            double dfTime = Double.NaN;

            if (dtPoint1.Rows.Count > 0)
            {
                dfPoint1 = Convert.ToDouble(dtPoint1.Rows[0].ItemArray[1]);
                dfCheckPoint1 = Convert.ToDouble(dtPoint1.Rows[0].ItemArray[0]);
            }

            if (dtPoint2.Rows.Count > 0)
            {
                dfPoint2 = Convert.ToDouble(dtPoint2.Rows[0].ItemArray[1]);
                dfCheckPoint2 = Convert.ToDouble(dtPoint2.Rows[0].ItemArray[0]);
            }

            // The target time is expressed in ticks so that it is on the same scale as the
            // timestamps in column 1.
            dfTime = dtTime.Ticks;

            // Korrektur des Zählerüberlaufs
            if (dfCheckPoint2 < dfCheckPoint1 && dfCheckPoint1 - dfCheckPoint2 > 10000)
            {
                // A later reading far below the earlier one is taken as a counter rollover, for
                // example 999,999,500 followed by 300 raises the later value to 1,000,000,299. A
                // missing side leaves NaN, so this comparison is false.
                dfCheckPoint2 = dfCheckPoint2 + 999999999;
            }

            if (dtPoint1.Rows.Count > 0 && dtPoint2.Rows.Count > 0 && dfCheckPoint2 != dfCheckPoint1)
            {
                // Straight-line interpolation by time, for example 1000 at t1 and 1100 one hour
                // later gives 1050 at the half hour.
                dfResult = ((dfCheckPoint2 - dfCheckPoint1) / (dfPoint2 - dfPoint1) * (dfTime - dfPoint1) + dfCheckPoint1);
            }
            else if (dtPoint1.Rows.Count > 0)
            {
                // With only an earlier reading, or with equal values on both sides, the earlier
                // raw value is returned unchanged.
                dfResult = Convert.ToDouble(dtPoint1.Rows[0].ItemArray[0]);
            }
            else if (dtPoint2.Rows.Count > 0)
            {
                // Only a later reading exists, so its value is used; with no reading on either
                // side the result stays NaN.
                dfResult = Convert.ToDouble(dtPoint2.Rows[0].ItemArray[0]);
            }

            return dfResult;
        }

        /// <summary>
        /// Ermittelt die Zeitbänder, in denen die Werte innerhalb der Grenzen liegen
        /// </summary>
        /// <param name="dtStartTs">Anfangszeitpunkt</param>
        /// <param name="dtEndTs">Endzeitpunkt</param>
        /// <param name="dfLowerLimit">Untere Grenze</param>
        /// <param name="dfUpperLimit">Obere Grenze</param>
        /// <param name="i32ValueID">Valueid</param>
        List<ListOfPointsInBand> GetListOfPointsInBand(DateTime dtStartTs, DateTime dtEndTs, double dfLowerLimit, double dfUpperLimit, int i32ValueID)
        {
            // Walks the data as a state machine, alternating between finding the next value inside
            // the limits and finding the next crossing of either limit, and records each stay
            // inside the limits as one band.
            bool xDataInDB = false;
            List<ListOfPointsInBand> PointListOfBand = new List<ListOfPointsInBand>();
            DateTime dtTimestamp = default(DateTime);
            DateTime dtTimestampUpper = default(DateTime);
            DateTime dtTimestampLower = default(DateTime);
            double dfValueUpper = 0;
            double dfValueLower = 0;
            double dfValue = 0;
            double dfdfValueFromLastSavedValue = 0;
            bool xCheckUpperBorder = false;
            bool xCheckLowerBorder = false;
            bool xFirstLoop = true;

            DateTime dtLastTimestamp = dtStartTs;
            DateTime dtListTimeStamp = dtStartTs;
            DateTime dtListEndTS = dtEndTs;

            E_BAND_TYPE xType = E_BAND_TYPE.Out_Of_Lower;

            //first value to determine start condition Band
            xDataInDB = DbHandler.Instance.GetFirstValueInTimespan(dtStartTs, dtEndTs, i32ValueID, ref dfValue, ref dtTimestamp);
            // Later queries continue from this timestamp; when the first query finds nothing, the
            // loop is skipped and an empty list is returned.
            dtLastTimestamp = dtTimestamp;

            //set initial state machine
            if (dfValue > dfUpperLimit)
            {
                // The first value decides the starting state; values equal to a limit count as
                // inside the band.
                xType = E_BAND_TYPE.Out_Of_Upper; //when out of upper
            }
            else if (dfValue < dfLowerLimit)
            {
                xType = E_BAND_TYPE.Out_Of_Lower;
            }
            else
            {
                xType = E_BAND_TYPE.In_Band;
            }

            // Worked case for limits 10 to 20 with values 15, 25 and 18: the first band runs from
            // the first timestamp to the crossing at 25, then it reopens at 18 and runs to
            // dtEndTs.
            while (xDataInDB)
            {

                switch (xType)
                {
                    case E_BAND_TYPE.Out_Of_Upper:
                        // Re-entry search: the returned timestamp opens the next band, and false
                        // from the query ends the loop without adding a band.
                        xFirstLoop = false;
                        xDataInDB = DbHandler.Instance.GetFirstValueInBand(dtLastTimestamp,
                                                      dtEndTs,
                                                      i32ValueID,
                                                      dfLowerLimit,
                                                      dfUpperLimit,
                                                      out dtTimestamp,
                                                      out dfdfValueFromLastSavedValue);

                        dtLastTimestamp = dtTimestamp;
                        dtListTimeStamp = dtTimestamp;
                        xType = E_BAND_TYPE.In_Band;
                        break;

                    case E_BAND_TYPE.Out_Of_Lower:
                        // Handled the same way as the upper case; the value found is not used.
                        xFirstLoop = false;
                        xDataInDB = DbHandler.Instance.GetFirstValueInBand(dtLastTimestamp,
                                                      dtEndTs,
                                                      i32ValueID,
                                                      dfLowerLimit,
                                                      dfUpperLimit,
                                                      out dtTimestamp,
                                                      out dfdfValueFromLastSavedValue);

                        dtLastTimestamp = dtTimestamp;
                        dtListTimeStamp = dtTimestamp;
                        xType = E_BAND_TYPE.In_Band;
                        break;

                    case E_BAND_TYPE.In_Band:
                        if (xFirstLoop)
                        {
                            // Only when the first value was already inside the limits does the
                            // first band start at that value's timestamp; otherwise the band start
                            // came from the re-entry search.
                            dtListTimeStamp = dtLastTimestamp;
                            xFirstLoop = false;
                        }


                        // Looks for the next values beyond each limit after the band start.
                        xCheckUpperBorder = DbHandler.Instance.GetNextValueInUpperBorder(dtLastTimestamp,
                                                        dtEndTs,
                                                        dfUpperLimit,
                                                        i32ValueID,
                                                        out dtTimestampUpper,
                                                        out dfValueUpper);

                        xCheckLowerBorder = DbHandler.Instance.GetNextValueInLowerBorder(dtLastTimestamp,
                                                       dtEndTs,
                                                       dfLowerLimit,
                                                       i32ValueID,
                                                       out dtTimestampLower,
                                                       out dfValueLower);

                        if (xCheckUpperBorder && xCheckLowerBorder)
                        {
                            // The earlier crossing ends the band and sets the next state; with
                            // equal times the lower crossing wins.
                            if (dtTimestampUpper.Ticks < dtTimestampLower.Ticks)
                            {
                                dtLastTimestamp = dtTimestampUpper;
                                dtListEndTS = dtTimestampUpper;
                                xType = E_BAND_TYPE.Out_Of_Upper;
                            }
                            else
                            {
                                dtLastTimestamp = dtTimestampLower;
                                dtListEndTS = dtTimestampLower;
                                xType = E_BAND_TYPE.Out_Of_Lower;
                            }
                        }
                        else
                        {
                            // With at most one crossing found, the band defaults to ending at
                            // dtEndTs.
                            dtListEndTS = dtEndTs;

                            if (xCheckLowerBorder)
                            {
                                dtLastTimestamp = dtTimestampLower;
                                dtListEndTS = dtTimestampLower;
                                xType = E_BAND_TYPE.Out_Of_Lower;
                            }

                            if (xCheckUpperBorder)
                            {
                                dtLastTimestamp = dtTimestampUpper;
                                dtListEndTS = dtTimestampUpper;
                                xType = E_BAND_TYPE.Out_Of_Upper;
                            }

                            if (!xCheckLowerBorder && !xCheckUpperBorder)
                            {
                                // No further crossing: the current band runs to dtEndTs and the
                                // loop stops after it is added.
                                xDataInDB = false;
                            }
                        }

                        // The index of each band is its position in the list.
                        PointListOfBand.Add(new ListOfPointsInBand(PointListOfBand.Count, dtListTimeStamp, dtListEndTS));

                        break;
                }
            }
            return PointListOfBand;
        }

        /// <summary>
        /// Feststellt in welchem Band der Wert liegt
        /// </summary>
        /// <param name="dfValue">Gesuchter Messwert</param>
        /// <param name="dfStopLimit">Grenze Stillstand</param>
        /// <param name="dfFullloadLimit">Grenze Volllast</param>
        E_BAND_TYPE_FAST GetBandOfValue(double dfValue, double dfStopLimit, double dfFullloadLimit)
        {
            // Example with stop limit 5 and full-load limit 50: 60 is FullLoad, 3 is StopLoad, -1
            // is NullValue, and 5, 20 and 50 are EmptyLoad, because both limits themselves fall in
            // EmptyLoad.
            E_BAND_TYPE_FAST xType;

            if (dfValue > dfFullloadLimit)
                xType = E_BAND_TYPE_FAST.FullLoad;
            else
                if (dfValue < dfStopLimit)
            {
                // Only values below the stop limit can be NullValue, so a negative value at or
                // above a negative stop limit stays EmptyLoad.
                if (dfValue < 0)
                {
                    xType = E_BAND_TYPE_FAST.NullValue;
                }
                else
                {
                    xType = E_BAND_TYPE_FAST.StopLoad;
                }
            }
            else
                xType = E_BAND_TYPE_FAST.EmptyLoad;

            return xType;
        }

        /// <summary>
        /// Ermittelt die Auslastung (Listen mit Zeitpunkten) für Nullwerte, Stillstand, Leerlauf und Volllast
        /// </summary>
        /// <param name="dtStartTs">Anfangszeitpunkt</param>
        /// <param name="dtEndTs">Endzeitpunkt</param>
        /// <param name="dfStopLimit">Grenze Stillstand</param>
        /// <param name="dfFullloadLimit">Grenze Volllast</param>
        /// <param name="dfFactor">Faktor für die Messwerte</param>
        /// <param name="dtTable">Messwerte</param>
        void GetListOfPointsInBands(DateTime dtStartTs, DateTime dtEndTs, double dfStopLimit, double dfFullloadLimit, double dfFactor, DataTable dtTable,
                            ref List <ListOfPointsInBand> PointListBandNullValues,
                            ref List <ListOfPointsInBand> PointListBandStop,
                            ref List <ListOfPointsInBand> PointListBandEmpty,
                            ref List <ListOfPointsInBand> PointListBandFull)
        {
            // Scans scaled "value" readings in timestamp order and appends one segment to the
            // matching list each time the band changes; "timestamp" holds DateTime ticks.
            bool xAktTimestamp = false;
            E_BAND_TYPE_FAST xBand = E_BAND_TYPE_FAST.NullValue;
            E_BAND_TYPE_FAST xCurBand = E_BAND_TYPE_FAST.NullValue;

            DateTime dtLastTimestamp = default(DateTime);
            DateTime dtListTimeStamp = dtStartTs;
            DateTime dtTimeStampLast = default(DateTime);
            double dfValue;

            // The table must have at least one row, because row 0 is read without a check; with a
            // single row the loop does not run and no list receives a segment.
            dfValue = Convert.ToDouble(dtTable.Rows[0]["value"]) * dfFactor;

            dtListTimeStamp = new DateTime(Convert.ToInt64(dtTable.Rows[0]["timestamp"]));

            xBand = GetBandOfValue(dfValue, dfStopLimit, dfFullloadLimit);

            for (int i=1; i < dtTable.Rows.Count; i++)
            {
                // The last row always closes the open segment, even when its band matches.
                xAktTimestamp = (i == dtTable.Rows.Count-1);

                dfValue = Convert.ToDouble(dtTable.Rows[i]["value"]) * dfFactor;

                xCurBand = GetBandOfValue(dfValue, dfStopLimit, dfFullloadLimit);

                if ((xCurBand != xBand) || xAktTimestamp)
                {

                    // Default segment end is the timestamp of the row where the change was seen;
                    // CalcTimeStamp below replaces it for a change inside the table.
                    dtLastTimestamp = new DateTime(Convert.ToInt64(dtTable.Rows[i]["timestamp"]));
                    dtTimeStampLast = new DateTime(Convert.ToInt64(dtTable.Rows[i - 1]["timestamp"]));
                    double dfValueLast;
                    dfValueLast = Convert.ToDouble(dtTable.Rows[i - 1]["value"]) * dfFactor;

                    switch (xBand)
                    {
                        case E_BAND_TYPE_FAST.StopLoad:
                            {
                                if (!xAktTimestamp)
                                {
                                    // CalcTimeStamp receives the previous and current points and
                                    // the stop limit, and its output becomes both the end of this
                                    // segment and the start of the next.
                                    CalcTimeStamp(dtTimeStampLast, dtLastTimestamp, dfValueLast, dfValue, dfStopLimit, out dtLastTimestamp);
                                }
                                
                                PointListBandStop.Add(new ListOfPointsInBand(PointListBandStop.Count, dtListTimeStamp, dtLastTimestamp));

                                break;
                            }
                        case E_BAND_TYPE_FAST.EmptyLoad:
                            {
                                if (!xAktTimestamp)
                                {
                                    double limit;
                                    // Leaving EmptyLoad crosses whichever limit is nearer the new
                                    // value, for example with limits 5 and 50 a new value of 45
                                    // uses 50 and a new value of 2 uses 5.
                                    if (Math.Abs(dfValue - dfStopLimit) < Math.Abs(dfValue - dfFullloadLimit))
                                    {
                                        limit = dfStopLimit;
                                    }
                                    else
                                    {
                                        limit = dfFullloadLimit;
                                    }

                                    CalcTimeStamp(dtTimeStampLast, dtLastTimestamp, dfValueLast, dfValue, limit, out dtLastTimestamp);
                                }
                                PointListBandEmpty.Add(new ListOfPointsInBand(PointListBandEmpty.Count, dtListTimeStamp, dtLastTimestamp));

                                break;
                            }

                        case E_BAND_TYPE_FAST.FullLoad:
                            {
                                if (!xAktTimestamp)
                                {
                                    CalcTimeStamp(dtTimeStampLast, dtLastTimestamp, dfValueLast, dfValue, dfFullloadLimit, out dtLastTimestamp);
                                }
                                PointListBandFull.Add(new ListOfPointsInBand(PointListBandFull.Count, dtListTimeStamp, dtLastTimestamp));

                                break;
                            }
                        case E_BAND_TYPE_FAST.NullValue:
                            {
                                if (!xAktTimestamp)
                                {
                                    // Zero is passed in place of the current value when leaving
                                    // the NullValue band.
                                    CalcTimeStamp(dtTimeStampLast, dtLastTimestamp, dfValueLast, 0, dfStopLimit, out dtLastTimestamp);
                                }
                                PointListBandNullValues.Add(new ListOfPointsInBand(PointListBandNullValues.Count, dtListTimeStamp, dtLastTimestamp));

                                break;
                            }
                    }
                    // The next segment opens in the new band at the computed boundary time.
                    xBand = xCurBand;
                    dtListTimeStamp = dtLastTimestamp;
                    
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Verarbeitet das Klicken der Reset-Button
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while resetting the pickers is shown in a message box instead of
                // leaving the handler.
                InitializeDateTimePicker();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }


        #endregion
    }
}
