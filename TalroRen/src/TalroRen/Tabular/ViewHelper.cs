/*
 * Chooses the row interval and the aligned first timestamp for a tabular view over a time range,
 * and builds grid format conditions that colour alarm values red. GetProperties walks the
 * E_TIME_PROPERTY_STEP ladder from finest to coarsest and converts each candidate to seconds with
 * GetSeconds. For second-based steps it also asks GetMinDelta for the smallest spacing between
 * stored timestamps. GetCurrent then rounds the start up onto the chosen grid, and the interval,
 * that start and the unchanged end are returned as a TabularViewProperties. The class holds no
 * state; GetMinDelta reads through the DB.DbHandler singleton.
 */
namespace TalroRen.Tabular;

using Modbus;
using System;

internal static class ViewHelper
{
    #region Methods

    /// <summary>
    /// Returns null when alarm.xAlarm is false, so callers must check the result before adding it
    /// to a grid. Otherwise the condition paints the cell background red when the column value
    /// compares to alarm.fThresholdValue as alarmType says. For example, ALARM_TYPE_IS_GREATER with
    /// threshold 80 marks values above 80.
    /// </summary>
    internal static DevExpress.XtraGrid.StyleFormatCondition GetStyleFormatCondition(Alarm alarm, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if(alarm.xAlarm)
        {
            DevExpress.XtraGrid.StyleFormatCondition condition = new DevExpress.XtraGrid.StyleFormatCondition();

            condition.Appearance.BackColor = System.Drawing.Color.Red;
            condition.Appearance.Options.UseBackColor = true;
            condition.Column = column;
            condition.Value1 = alarm.fThresholdValue;

            // An alarmType outside these six cases leaves Condition as the new object had it.
            switch(alarm.alarmType)
            {
                case E_ALARM_TYPE.ALARM_TYPE_IS_GREATER:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater; break;

                case E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.GreaterOrEqual; break;

                case E_ALARM_TYPE.ALARM_TYPE_IS_EQUAL:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal; break;

                case E_ALARM_TYPE.ALARM_TYPE_IS_NOT_EQUAL:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual; break;

                case E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.LessOrEqual; break;

                case E_ALARM_TYPE.ALARM_TYPE_IS_LESS:
                    condition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less; break;
            }

            return condition;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the interval in seconds, the aligned first timestamp and end. When xMaxSolution is
    /// true, the first step (one second) is taken at once, still subject to the stored-data check
    /// below. Otherwise the first step that gives at most 1000 rows over the span wins.
    /// </summary>
    internal static TabularViewProperties GetProperties(System.DateTime start, System.DateTime end, bool xMaxSolution)
    {
        // Duration makes the span positive, so swapped start and end give the same step, but the
        // aligned start is still computed from start.
        TimeSpan timeSpan = (end - start).Duration();
        bool xExit = false;
        int i32Sec = 1;
        DateTime dtCurrent = start;
        E_RESOLUTION_TYP eTyp;
        // Zero is TIME_SEC_1, so the search begins at the finest step, and each eStep++ moves one
        // rung coarser.
        E_TIME_PROPERTY_STEP eStep = 0;
        int min = 1;

        while(!xExit)
        {
            switch(eStep)
            {
                case E_TIME_PROPERTY_STEP.TIME_SEC_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_2:
                    min = 2;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_5:
                    min = 5;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_10:
                    min = 10;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_15:
                    min = 15;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_20:
                    min = 20;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_SEC_30:
                    min = 30;
                    eTyp = E_RESOLUTION_TYP.SECONDS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_2:
                    min = 2;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_5:
                    min = 5;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_10:
                    min = 10;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_15:
                    min = 15;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_20:
                    min = 20;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MIN_30:
                    min = 30;
                    eTyp = E_RESOLUTION_TYP.MINUTES;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_2:
                    min = 2;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_4:
                    min = 4;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_6:
                    min = 6;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_8:
                    min = 8;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_HOUR_12:
                    min = 12;
                    eTyp = E_RESOLUTION_TYP.HOURS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_2:
                    min = 2;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_5:
                    min = 5;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_7:
                    min = 7;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_10:
                    min = 10;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_DAY_14:
                    min = 14;
                    eTyp = E_RESOLUTION_TYP.DAYS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MONTH_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.MONTHS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MONTH_3:
                    min = 3;
                    eTyp = E_RESOLUTION_TYP.MONTHS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_MONTH_6:
                    min = 6;
                    eTyp = E_RESOLUTION_TYP.MONTHS;
                    break;
                case E_TIME_PROPERTY_STEP.TIME_YEAR_1:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.YEARS;
                    break;
                // Reached only after eStep has passed TIME_YEAR_1, which means the span exceeds
                // 1000 years of 365 days. xExit is set before the check below, so the loop stops
                // on this pass. If the span is still too long, the else branch is skipped and
                // dtCurrent stays equal to start, unaligned.
                default:
                    min = 1;
                    eTyp = E_RESOLUTION_TYP.YEARS;
                    xExit = true;
                    break;
            }

            i32Sec = ViewHelper.GetSeconds(min, eTyp);

            // Worked example for a one-hour span (3600 s) without xMaxSolution: 1 s gives 3600
            // rows and 2 s gives 1800, both over 1000, so eStep advances; 5 s gives 720 and is
            // accepted. A span of exactly 1000 steps is accepted, because the test is strictly
            // greater.
            if ((((timeSpan.TotalSeconds / i32Sec) > 1000) && (!xMaxSolution)))
            {
                eStep++;
            }
            else
            {
                // Only second-based steps are compared with the stored data. If the smallest
                // spacing between stored timestamps is larger than the chosen step, the step is
                // raised to that spacing; for example, a 5 s step with samples 10 s apart becomes
                // 10 s.
                if (eTyp == E_RESOLUTION_TYP.SECONDS)
                {
                    var i32FastDB = GetMinDelta(start, end);

                    // int.MaxValue means fewer than two timestamps were found, and the computed
                    // step is then kept. A raised step stays of type SECONDS even when it exceeds
                    // 59, for example 120.
                    if(min < i32FastDB && i32FastDB != int.MaxValue)
                    {
                        min = i32FastDB;
                        i32Sec = ViewHelper.GetSeconds(min, eTyp);
                    }
                }

                // Rounds start up onto the chosen grid after dropping the smaller time fields.
                dtCurrent = ViewHelper.GetCurrent(min, eTyp, start);
                xExit = true;
            }
        }

        return new TabularViewProperties(i32Sec, dtCurrent, end);
    }

    /// <summary>
    /// Converts a count of the given unit into seconds, for example 15 minutes to 900, 4 hours to
    /// 14400 and 7 days to 604800. Months and years are fixed lengths based on 365-day years, while
    /// GetCurrent aligns on calendar months and years.
    /// </summary>
    internal static int GetSeconds(int i32Resolution, E_RESOLUTION_TYP eTyp)
    {
        int i32Ret = i32Resolution;

        switch(eTyp)
        {
            case E_RESOLUTION_TYP.SECONDS:
                i32Ret = i32Resolution;
                break;
            case E_RESOLUTION_TYP.MINUTES:
                i32Ret = (int)new TimeSpan(0, i32Resolution, 0).TotalSeconds;
                break;
            case E_RESOLUTION_TYP.HOURS:
                i32Ret = (int)new TimeSpan(0, i32Resolution, 0, 0).TotalSeconds;
                break;
            case E_RESOLUTION_TYP.DAYS:
                i32Ret = (int)new TimeSpan(i32Resolution, 0, 0, 0).TotalSeconds;
                break;
            case E_RESOLUTION_TYP.MONTHS:
                // Integer division rounds the day count down: 1 month is 365/12 = 30 days (2592000
                // s), 3 months is 91 days and 6 months is 182 days.
                i32Ret = (int)new TimeSpan((i32Resolution * 365) / 12, 0, 0, 0).TotalSeconds;
                break;
            case E_RESOLUTION_TYP.YEARS:
                i32Ret = (int)new TimeSpan(i32Resolution * 365, 0, 0, 0).TotalSeconds;
                break;
        }

        return i32Ret;
    }

    /// <summary>
    /// Queries the stored timestamps between start and end and returns the smallest gap, in whole
    /// seconds, between neighbouring rows. The gaps follow the order the table returns the rows in
    /// and use only column 0. Each call queries the database, once per second-based result of
    /// GetProperties.
    /// </summary>
    internal static int GetMinDelta(System.DateTime start, System.DateTime end)
    {
        System.Data.DataTable timestamps = DB.DbHandler.Instance.GetTimeStamps(start, end);

        long i64TsOld;
        long i64TsNew;

        int i32Min = int.MaxValue;

        // Fewer than two rows leave the minimum at int.MaxValue, so the caller then keeps its
        // own step.
        for(int i = 1; i < timestamps.Rows.Count; i++)
        {
            i64TsOld = System.Convert.ToInt64(timestamps.Rows[i - 1][0]);
            i64TsNew = System.Convert.ToInt64(timestamps.Rows[i][0]);

            // the values are given in 100*n nano seconds --> use divison for transformation
            long i64Delta = i64TsNew - i64TsOld;

            // Truncates to whole seconds: a gap of 25000000 ticks becomes 2 s, and any gap under
            // 10000000 ticks becomes 0.
            int versatzSeconds = System.Convert.ToInt32(i64Delta / 10000000);

            if(i32Min > versatzSeconds)
            {
                i32Min = versatzSeconds;
            }
        }

        // A zero or negative minimum, from sub-second gaps, repeated timestamps or a row earlier
        // than its predecessor, is replaced by 5 seconds. The int.MaxValue result from an empty
        // loop is left for the caller.
        if (i32Min <= 0)
            i32Min = 5;

        return i32Min;
    }

    /// <summary>
    /// Rounds start up to the next multiple of i32Resolution within the field of the given unit and
    /// zeroes all smaller fields. The multiple is of the field's own value; for example, MINUTES
    /// with 15 maps 10:07:42 to 10:07:00, rest 7, plus 8 minutes, giving 10:15:00, while 10:30:59
    /// becomes 10:30:00. The DateTime constructor used here gives Kind Unspecified, whatever Kind
    /// start had.
    /// </summary>
    internal static System.DateTime GetCurrent(int i32Resolution, E_RESOLUTION_TYP eTyp, System.DateTime start)
    {
        System.DateTime ret = start;
        int rest;

        switch(eTyp)
        {
            case E_RESOLUTION_TYP.SECONDS:

                // A resolution above 59, which GetProperties can pass after raising the step from
                // the data, makes rest equal to the second itself, so 120 at second 40 adds 80
                // seconds.
                rest = start.Second % i32Resolution;

                if(rest != 0)
                {
                    ret = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, start.Second).AddSeconds(i32Resolution - rest);
                }
                else
                {
                    ret = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, start.Second);
                }
                break;
            case E_RESOLUTION_TYP.MINUTES:

                rest = start.Minute % i32Resolution;

                if(rest != 0)
                {
                    ret = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0).AddMinutes(i32Resolution - rest);
                }
                else
                {
                    ret = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);
                }
                break;
            case E_RESOLUTION_TYP.HOURS:

                // Hours align within the day: with 4 hours, 13:20 becomes 13:00, rest 1, plus 3
                // hours, giving 16:00. At 22:00 with 8 hours, rest is 6, and adding 2 hours rolls
                // over to 00:00 of the next day.
                ret = new DateTime(start.Year, start.Month, start.Day, start.Hour, 0, 0);

                rest = start.Hour % i32Resolution;

                if(rest != 0)
                {
                    ret = ret.AddHours(i32Resolution - rest);
                }

                break;
            case E_RESOLUTION_TYP.DAYS:

                ret = new DateTime(start.Year, start.Month, start.Day, 0, 0, 0);

                // Day of month counts from 1, so with 7 days the aligned days are the 7th, 14th,
                // 21st and 28th; the 3rd has rest 3 and moves 4 days to the 7th. Near the end of a
                // month the addition crosses into the next month.
                rest = start.Day % i32Resolution;

                if(rest != 0)
                {
                    ret = ret.AddDays(i32Resolution - rest);
                }

                break;
            case E_RESOLUTION_TYP.MONTHS:

                ret = new DateTime(start.Year, start.Month, 1, 0, 0, 0);

                // Months count from 1, so with 3 months January has rest 1 and moves to March, and
                // with 6 months the aligned months are June and December.
                rest = start.Month % i32Resolution;

                if(rest != 0)
                {
                    ret = ret.AddMonths(i32Resolution - rest);
                }

                break;
            case E_RESOLUTION_TYP.YEARS:

                ret = new DateTime(start.Year, 1, 1, 0, 0, 0);

                rest = start.Year % i32Resolution;

                if(rest != 0)
                {
                    ret = ret.AddYears(i32Resolution - rest);
                }
                break;
        }

        return ret;
    }

    #endregion

    #region Enums

    /// <summary>
    /// Unit used by both GetSeconds and GetCurrent; each of their switches handles every member.
    /// </summary>
    internal enum E_RESOLUTION_TYP
    {
        SECONDS,

        MINUTES,

        HOURS,

        DAYS,

        MONTHS,

        YEARS
    }

    /// <summary>
    /// Ordered from finest to coarsest. GetProperties starts at 0 and increments, so inserting or
    /// reordering members changes which step is tried next and which value falls to the default
    /// case.
    /// </summary>
    internal enum E_TIME_PROPERTY_STEP
    {
        TIME_SEC_1,

        TIME_SEC_2,

        TIME_SEC_5,

        TIME_SEC_10,

        TIME_SEC_15,

        TIME_SEC_20,

        TIME_SEC_30,

        TIME_MIN_1,

        TIME_MIN_2,

        TIME_MIN_5,

        TIME_MIN_10,

        TIME_MIN_15,

        TIME_MIN_20,

        TIME_MIN_30,

        TIME_HOUR_1,

        TIME_HOUR_2,

        TIME_HOUR_4,

        TIME_HOUR_6,

        TIME_HOUR_8,

        TIME_HOUR_12,

        TIME_DAY_1,

        TIME_DAY_2,

        TIME_DAY_5,

        TIME_DAY_7,

        TIME_DAY_10,

        TIME_DAY_14,

        TIME_MONTH_1,

        TIME_MONTH_3,

        TIME_MONTH_6,

        TIME_YEAR_1
    }

    #endregion

    #region Structs

    /// <summary>
    /// Groups two alarms with the name of the column they apply to.
    /// </summary>
    internal struct FormatCondition
    {
        internal Modbus.Alarm alarm1;

        internal Modbus.Alarm alarm2;

        internal string sColumnName;
    }

    #endregion
}
