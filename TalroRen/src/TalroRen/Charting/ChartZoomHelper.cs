/*
 * Picks an x-axis date-time scale for a DevExpress chart from a fixed table ordered from seconds
 * to years. A GetZoomSettings overload takes the data span, either as two DateTimes or as two
 * numbers in a given unit. ConvertDateTimeFactor expresses the span in each table entry's unit,
 * and BerechneRasterAbstand tests whether the resulting grid spacing exceeds 100 pixels on the
 * given chart width. The first entry that passes is returned after CorrectTickmarks raises a zero
 * tickmark count to 1. ChartAxisXZoomProperties carries one entry's unit, label format, tickmark
 * count, custom-label flag and grouping factor.
 */
using System;
using DevExpress.XtraCharts;

namespace TalroRen.Charting
{
    /// <summary>
    /// klasse zur Bestimmung des zoomfaktors des devexpress-charts
    /// erzeugt die liste der möglichen zoomfaktoren
    /// </summary>
    public struct ChartAxisXZoomProperties
    {
        /// <summary>
        /// Unit into which ConvertDateTimeFactor converts the data span when GetZoomSettings tests
        /// this entry.
        /// </summary>
        public readonly DateTimeMeasurementUnit DateTimeMeasureUnit;
        public readonly DateTimeFormat DateTimeDisplayFormat;
        /// <summary>
        /// The only field that is not readonly, so CorrectTickmarks can raise it on the copy it
        /// returns while the table entry keeps its own value.
        /// </summary>
        public int i32TickmarkCount;
        public readonly bool xCustomLabel;
        /// <summary>
        /// Number of units per step: BerechneRasterAbstand divides the converted span by it, so 120
        /// minutes with a factor of 20 count as 6 steps.
        /// </summary>
        public readonly int i32GroupFaktor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartAxisXZoomProperties"/> struct.
        /// </summary>
        /// <param name="DateTimeMeasureUnit">Einheit, im devexpress unit wird dies unit genannt.</param>
        /// <param name="DateTimeDisplayFormat">Anzeigebeeinflussung des achsenzahlenwertes</param>
        /// <param name="i32TickmarkCounts">anzahl der teilstriche (unit+1)</param>
        /// <param name="xCustomLabel">zusatz bezeichnung an diverse Knoten</param>
        /// <param name="i32GroupFaktor">Gruppierungsfaktor</param>
        public ChartAxisXZoomProperties(DateTimeMeasurementUnit DateTimeMeasureUnit, DateTimeFormat DateTimeDisplayFormat, int i32TickmarkCounts, bool xCustomLabel, int i32GroupFaktor)
        {
            // Only copies the arguments; the catch rethrows with the original stack, as every
            // catch in this file does, so no exception is handled here.
            try
            {
                this.DateTimeMeasureUnit = DateTimeMeasureUnit;
                this.DateTimeDisplayFormat = DateTimeDisplayFormat;
                this.i32TickmarkCount = i32TickmarkCounts;
                this.xCustomLabel = xCustomLabel;
                this.i32GroupFaktor = i32GroupFaktor;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    /// <summary>
    /// Klasse zur Bestimmung des zu verwendenden Zoomfaktors
    /// </summary>
    internal static class ChartZoomHelper
    {
        /// <summary>
        /// minimal distance.
        /// </summary>
        private const int i32MinDelta = 100;

        #region Private-Anteil

        /// <summary>
        /// Ermittlung des Zoom-Faktors
        /// </summary>
        /// <param name="i32ChartWidth">width des darstellenden charts</param>
        /// <param name="start">erster Wert in 'unit'</param>
        /// <param name="end">letzter Wert in 'unit'</param>
        /// <param name="sourceUnit">Einheit</param>
        /// <returns></returns>
        private static ChartAxisXZoomProperties GetZoomSettings(int i32ChartWidth, DateTime start, DateTime end, DateTimeMeasurementUnit sourceUnit)
        {
            try
            {
                // ermitteln abstand beginn und ende von der datenmenge
                TimeSpan diff = end - start;
                // Duration makes the span non-negative, so passing end before start gives the same
                // result as the reverse order.
                diff = diff.Duration();
                // The span is measured in milliseconds whatever sourceUnit says; the
                // three-argument overload passes Millisecond, so the first step of
                // ConvertDateTimeFactor leaves it unscaled.
                double dfDiffSrc = diff.TotalMilliseconds;

                // Entries are tried from the finest unit to the coarsest and the first one whose
                // spacing fits wins, so reordering the table changes which scale is chosen.
                for (int i32Cnt = 0; i32Cnt < aChartZoomDef.Length; i32Cnt++)
                {
                    // feststellen unterschied von beginn und ende in der aktuellen Zoom-Stufe
                    double dfFactorUnit = ConvertDateTimeFactor(dfDiffSrc, sourceUnit, aChartZoomDef[i32Cnt].DateTimeMeasureUnit);
                    // berechnen ob der Unterschied im graphschen Raum groß genug ist
                    bool xFound = BerechneRasterAbstand(i32ChartWidth, dfFactorUnit, aChartZoomDef[i32Cnt]);
                    // Example, 800 pixel chart and a 2 hour span: every second entry fails, minute
                    // entries up to group 15 give at most 88 pixels, and group 20 gives 800 / (1 ×
                    // (120 / 20 + 1)) = 114, so that entry is returned.
                    if (xFound)
                    {
                        // CorrectTickmarks works on a copy, so the shared table keeps its zero
                        // counts for later calls.
                        return CorrectTickmarks(aChartZoomDef[i32Cnt]);
                    }
                }
                // No entry fits, for instance on a chart 100 pixels wide or less, where the
                // spacing can never exceed the width; the coarsest entry, years grouped by 5, is
                // returned anyway.
                return CorrectTickmarks(aChartZoomDef[aChartZoomDef.Length - 1]);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the zoom settings.
        /// </summary>
        /// <param name="i32ChartWidth">width des darstellenden charts</param>
        /// <param name="start">erster Wert in 'unit'</param>
        /// <param name="end">letzter Wert in 'unit'</param>
        /// <param name="sourceUnit">Einheit</param>
        /// <returns></returns>
        public static ChartAxisXZoomProperties GetZoomSettings(int i32ChartWidth, double start, double end, DateTimeMeasurementUnit sourceUnit)
        {
            try
            {
                // Unlike the DateTime overload, the difference keeps its sign, and start and end
                // are read in sourceUnit instead of milliseconds.
                double dfDiffSrc = end - start;
                // Same first-fit search over the zoom table as the DateTime overload.
                for (int i32Cnt = 0; i32Cnt < aChartZoomDef.Length; i32Cnt++)
                {
                    // feststellen unterschied von beginn und ende in der aktuellen Zoom-Stufe
                    double dfFactorUnit = ConvertDateTimeFactor(dfDiffSrc, sourceUnit, aChartZoomDef[i32Cnt].DateTimeMeasureUnit);

                    // berechnen ob der Unterschied im graphschen Raum groß genug ist
                    bool xFound = BerechneRasterAbstand(i32ChartWidth, dfFactorUnit, aChartZoomDef[i32Cnt]);
                    if (xFound)
                    {
                        return CorrectTickmarks(aChartZoomDef[i32Cnt]);
                    }
                }
                // Falls back to the coarsest entry when no spacing exceeds 100 pixels.
                return CorrectTickmarks(aChartZoomDef[aChartZoomDef.Length - 1]);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the zoom settings.
        /// </summary>
        /// <param name="i32ChartWidth">width des darstellenden charts</param>
        /// <param name="start">erster Wert in ms</param>
        /// <param name="end">letzter Wert in ms</param>
        /// <returns></returns>
        public static ChartAxisXZoomProperties GetZoomSettings(int i32ChartWidth, DateTime start, DateTime end)
        {
            try
            {
                // Millisecond matches what the four-argument DateTime overload measures, so no
                // scaling happens before the per-entry conversion.
                return GetZoomSettings(i32ChartWidth, start, end, DateTimeMeasurementUnit.Millisecond);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stellt sicher dass immer mindestens 1 Teilstrich verwendet wird.
        /// </summary>
        /// <param name="ChartZoomDef">Zoomdefinition</param>
        /// <returns>Zoomdefinition</returns>
        private static ChartAxisXZoomProperties CorrectTickmarks(ChartAxisXZoomProperties ChartZoomDef)
        {
            try
            {
                // Only a count of exactly 0 is raised; during the search BerechneRasterAbstand
                // counted such an entry as tickmark count + 1 = 1.
                if (ChartZoomDef.i32TickmarkCount == 0)
                {
                    ChartZoomDef.i32TickmarkCount = 1;
                }
                // ChartZoomDef is a struct passed by value, so this returns the changed copy and
                // the caller's array element stays as it was.
                return ChartZoomDef;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Konvertiert einen Zeitwert in eine neue Einheit.
        /// </summary>
        /// <param name="dfDiffSrc">abstand in einheit</param>
        /// <param name="sourceUnit">src-einheit</param>
        /// <param name="targetUnit">ziel-einheit</param>
        /// <returns>neuer abstand in einheit</returns>
        internal static double ConvertDateTimeFactor(double dfDiffSrc, DateTimeMeasurementUnit sourceUnit, DateTimeMeasurementUnit targetUnit)
        {
            try
            {
                // Stays 0 for a source unit not listed in the switch, which makes the result 0 as
                // well.
                double dfDiffTarget = 0;

                // Step one brings the span to milliseconds; step two below divides by the length
                // of the target unit.
                switch (sourceUnit)
                {
                    case DateTimeMeasurementUnit.Millisecond:
                        dfDiffTarget = dfDiffSrc;
                        break;

                    case DateTimeMeasurementUnit.Second:
                        dfDiffTarget = dfDiffSrc * 1000;
                        break;

                    case DateTimeMeasurementUnit.Minute:
                        dfDiffTarget = dfDiffSrc * 60 * 1000;
                        break;

                    case DateTimeMeasurementUnit.Hour:
                        dfDiffTarget = dfDiffSrc * 60 * 60 * 1000;
                        break;

                    case DateTimeMeasurementUnit.Day:
                        dfDiffTarget = dfDiffSrc * 24 * 60 * 60 * 1000;
                        break;

                    case DateTimeMeasurementUnit.Week:
                        dfDiffTarget = dfDiffSrc * 7 * 24 * 60 * 60 * 1000;
                        break;

                    // A month counts 365 / 12 ≈ 30.42 days here but 30 days as a target below, so
                    // one month converted to months gives about 1.014, not 1.
                    case DateTimeMeasurementUnit.Month:
                        dfDiffTarget = ((dfDiffSrc * 365) / 12) * 24 * 60 * 60 * 1000;
                        break;

                    case DateTimeMeasurementUnit.Quarter:
                        // A quarter counts 3 × 365 / 12 = 91.25 days here, against 90 days as a
                        // target.
                        dfDiffTarget = dfDiffSrc * 3 * 365 / 12 * 24 * 60 * 60 * 1000;
                        break;

                    case DateTimeMeasurementUnit.Year:
                        // Years use 365 days both as source and as target, so a year round trip is
                        // exact.
                        dfDiffTarget = dfDiffSrc * 365 * 24 * 60 * 60 * 1000;
                        break;
                }

                // Einheit wegrechnen
                switch (targetUnit)
                {
                    // Millisecond as target has no case and leaves the value in milliseconds.
                    case DateTimeMeasurementUnit.Second:
                        dfDiffTarget = dfDiffTarget / 1000;
                        break;

                    // Example: 2 hours = 7,200,000 ms become 7,200,000 / 60 / 1000 = 120 minutes.
                    case DateTimeMeasurementUnit.Minute:
                        dfDiffTarget = dfDiffTarget / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Hour:
                        dfDiffTarget = dfDiffTarget / 60 / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Day:
                        dfDiffTarget = dfDiffTarget / 24 / 60 / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Week:
                        dfDiffTarget = dfDiffTarget / 7 / 24 / 60 / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Month:
                        // Divides by 30-day months, not by the 365 / 12 days used for a Month
                        // source above.
                        dfDiffTarget = dfDiffTarget / 30 / 24 / 60 / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Quarter:
                        dfDiffTarget = dfDiffTarget / 3 / 30 / 24 / 60 / 60 / 1000;
                        break;

                    case DateTimeMeasurementUnit.Year:
                        dfDiffTarget = dfDiffTarget / 365 / 24 / 60 / 60 / 1000;
                        break;
                }
                return dfDiffTarget;
            }
            catch (Exception)
            {
                throw;
            }
        }

       
        /// <summary>
        /// Berechnet den graphischen raster abstand und setzt dies in relation zum gefunden limit 
        /// xMinDelta
        /// </summary>
        /// <param name="i32ChartWidth">width des darstellenden charts</param>
        /// <param name="dfFactor">erkanter faktor</param>
        /// <param name="zoomProperties">aktuelle Zoom-Properties</param>
        /// <returns>true wenn ein ausreichender graphischer Abstand besteht</returns>
        private static bool BerechneRasterAbstand(int i32ChartWidth, double dfFactor, ChartAxisXZoomProperties zoomProperties)
        {
            try
            {
                // Spacing in pixels = chart width / ((tickmarks + 1) × (span / group + 1)),
                // truncated toward zero by the cast. Example: 800 pixels, 7200 seconds, first
                // second entry: 800 / (2 × 7201) ≈ 0.06, cast to 0.
                int i32Delta = (int)(i32ChartWidth / ((zoomProperties.i32TickmarkCount+1) * ((dfFactor / zoomProperties.i32GroupFaktor) + 1)));
                // Strictly greater than i32MinDelta (100): a spacing of exactly 100 pixels does
                // not fit, and a zero span on the first entry needs a chart at least 202 pixels
                // wide.
                return (i32Delta > i32MinDelta);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Feldvariable

        /// <summary>
        /// Zoomdefinition von Sekunden bis Jahre.
        /// </summary>
        private static ChartAxisXZoomProperties[] aChartZoomDef = new ChartAxisXZoomProperties[]
	    {
            // Seconds
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 1, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 3),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 5),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 10),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 15),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 20),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Second, DateTimeFormat.LongTime, 0, true, 30),
       
            // Minutes
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 1, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 5),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 10),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 15),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 20),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Minute, DateTimeFormat.LongTime, 0, true, 30),
            // stunden
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime,11,true,11),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0,true,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 3,true,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 2,true,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 1 ,true,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 1,true,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0 ,true,2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0, true,4),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0, true,6),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0, true,8),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Hour, DateTimeFormat.LongTime, 0, true,12),
            // tage
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 23, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 7, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 3, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 1, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 0, false, 2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 0, false, 7),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 0, false, 10),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Day, DateTimeFormat.ShortDate, 0, false, 14),
            // monate
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 1, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 3, false, 1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 0, false, 2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 0, false, 3),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 0, false, 4),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Month, DateTimeFormat.ShortDate, 0, false, 6),
            // jahre
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 11,false,1), 
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 3, false,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 1, false,1),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 0, false,2),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 0, false,3),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 0, false,4),
            new ChartAxisXZoomProperties(DateTimeMeasurementUnit.Year, DateTimeFormat.ShortDate, 0, false,5)
	    };
        #endregion 
    }
}
