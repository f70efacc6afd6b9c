/*
 * Computes a multiplicative factor that converts a value from one unit to another of the same
 * kind: pressure, consumption (volume), flow or current. Each conversion goes through a base unit
 * of its kind, bar, cubic metre, cubic metre per hour or ampere. A CalcFactorNorm* method sets the
 * source-to-base factor, then the matching CalcFactorUser* method divides it by the destination's
 * own base factor. The two public overloads differ only in where the source unit comes from: given
 * directly, or looked up by value ID through DB.DbHandler. Both first classify the source with
 * SwitchUnitType and check the destination with CheckUnitDest, and they compute a factor only when
 * both checks pass.
 */
using Modbus;
using System;

namespace TalroRen
{
    internal static class UnitConverter
    {
        #region Private Enum

        /// <summary>
        /// Groups units into families that may be converted into one another; a source and
        /// destination must fall in the same group.
        /// </summary>
        private enum E_UNIT_IDX_KIND
        {
            Flow,
            Consumption,
            Pressure,
            Current,
            /// <summary>
            /// Result for any source unit SwitchUnitType does not recognise; it is paired with a
            /// false return.
            /// </summary>
            None,
        }

        #endregion Private Enum

        #region Calc Factor
        /// <summary>
        /// Cubic metres in one cubic foot, so multiplying cubic feet by it gives cubic metres.
        /// </summary>
        private const double _cdfCubicFeet = 0.028316846592;
        private const double _cdfLiter = 0.001;
        /// <summary>
        /// The pressure constants are bar per unit: 1 hPa is 0.001 bar, 1 kPa 0.01 bar, 1 MPa 10
        /// bar, 1 Pa 1e-5 bar.
        /// </summary>
        private const double _cdfMegaBar = 1000000.0;
        private const double _cdfPascal = 1.0e-5;
        private const double _cdfHectoPascal = 1 / 1000.0;
        private const double _cdfKiloPascal = 1 / 100.0;
        private const double _cdfMegaPascal = 10.0;
        /// <summary>
        /// Amperes in one milliampere.
        /// </summary>
        private const double _cdfMilliAmpere = 1 / 1000.0;

        private const double _cdfSecond = 3600;
        /// <summary>
        /// Minutes per hour, turning a per-minute rate into a per-hour rate in the flow factors.
        /// </summary>
        private const double _cdfMinute = 60;
        private const double _cdfHour = 1.0;

        #endregion Calc Factor


        /// <summary>
        /// Example: UNIT_IDX_KILOPASCAL to UNIT_IDX_HECTOPASCAL sets 0.01 (kPa to bar), then
        /// divides by 0.001 (bar to hPa), giving 10, so 5 kPa times the factor is 50 hPa. The
        /// caller multiplies its value by dfFactor.
        /// </summary>
        public static bool CalcUnitConversionFactor(E_UNIT_IDX eUnitStart, E_UNIT_IDX eUnitDest, out double dfFactor)
        {
            bool xRet = true;
            // Starts at 1.0 and stays there when either check fails, so an unconvertible pair
            // yields an identity factor.
            dfFactor = 1.0;
            E_UNIT_IDX_KIND eKind = E_UNIT_IDX_KIND.Flow;

            // 変換元の単位かチェック
            xRet = SwitchUnitType(eUnitStart, out eKind);

            // 変換先の単位かチェック
            bool xRet2 = CheckUnitDest(eUnitDest, eKind);

            if (xRet && xRet2)// 変換可能な単位なら
            {
                switch (eKind)
                {
                    case E_UNIT_IDX_KIND.None:
                        break;
                    case E_UNIT_IDX_KIND.Pressure:
                        // Order matters here: each Norm method assigns the factor outright, so it
                        // must run before the User method that divides it; run the other way
                        // round, the destination step would be overwritten.
                        CalcFactorNormPressure(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserPressure(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Consumption:
                        // Example: UNIT_IDX_CUBICFEET to UNIT_IDX_LITRE gives 0.028316846592 /
                        // 0.001 = 28.316846592 litres per cubic foot.
                        CalcFactorNormConsumption(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserConsumption(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Flow:
                        // Example: UNIT_IDX_CUBICFEET_PER_MINUTE to UNIT_IDX_LITRE_PER_MINUTE
                        // gives (0.028316846592 × 60) / (0.001 × 60), about 28.317.
                        CalcFactorNormFlow(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserFlow(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Current:
                        // Example: UNIT_IDX_MILLIAMPERE to UNIT_IDX_AMPERE sets 0.001 and the User
                        // step leaves it, so 20 mA becomes 0.02 A.
                        CalcFactorNormCurrent(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserCurrent(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    default:
                        break;
                }
            }

            // Returns only the source check, so a recognised source with a destination of another
            // kind returns true with dfFactor left at 1.0.
            return xRet;
        }
        /// <summary>
        /// Same flow as the overload above, except that the source unit is the one stored for
        /// i32ValueID in the database.
        /// </summary>
        public static bool CalcUnitConversionFactor(int i32ValueID, E_UNIT_IDX eUnitDest, out double dfFactor)
        {
            bool xRet = true;
            dfFactor = 1.0;

            // 変換元の単位を取得する
            E_UNIT_IDX eUnitStart = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
            // Reads the unit number stored for the value ID through the shared DbHandler instance.
            int i32UnitFrom = DB.DbHandler.Instance.GetUnit(i32ValueID);
            // The cast does not check the range; a number matching no E_UNIT_IDX member falls to
            // SwitchUnitType's default and fails the source check.
            eUnitStart = (E_UNIT_IDX)i32UnitFrom;
            // 変換元の単位かチェック
            E_UNIT_IDX_KIND eKind = E_UNIT_IDX_KIND.Flow;
            xRet = SwitchUnitType(eUnitStart, out eKind);

            // 変換先の単位かチェック
            bool xRet2 = CheckUnitDest(eUnitDest, eKind);

            if (xRet && xRet2)
            {// 変換可能な単位なら
                switch (eKind)
                {
                    case E_UNIT_IDX_KIND.None:
                        break;

                    case E_UNIT_IDX_KIND.Pressure:
                        CalcFactorNormPressure(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserPressure(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Consumption:
                        CalcFactorNormConsumption(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserConsumption(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Flow:
                        CalcFactorNormFlow(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserFlow(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    case E_UNIT_IDX_KIND.Current:
                        CalcFactorNormCurrent(eUnitStart, ref dfFactor);// 標準単位にする
                        CalcFactorUserCurrent(eUnitDest, ref dfFactor);// 変換先の単位にする
                        break;

                    default:
                        break;
                }
            }

            return xRet;
        }

        #region Private Method

        /// <summary>
        /// Maps a source unit to its kind and returns true for every unit listed below. Anything
        /// else, including UNIT_IDX_NONE_UNIT, UNIT_IDX_AVERAGE_KILOGRAM_PER_HOUR,
        /// UNIT_IDX_KILOWATTS_HOUR and UNIT_IDX_WATTS_HOUR, is rejected. A unit added here also
        /// needs a case in CheckUnitDest and in the matching Norm and User methods, or it converts
        /// with a partial or unit factor.
        /// </summary>
        private static bool SwitchUnitType(E_UNIT_IDX eUnit, out E_UNIT_IDX_KIND eKind)
        {
            bool xRet = true;
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MEGABAR:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_PASCAL:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_BAR:
                    eKind = E_UNIT_IDX_KIND.Pressure;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                    // Plain and normal (UNIT_IDX_NORMAL_*) volume units share the consumption
                    // kind, so they convert into each other by volume factor alone.
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE:
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET:
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE:
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE:
                    eKind = E_UNIT_IDX_KIND.Consumption;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                    eKind = E_UNIT_IDX_KIND.Flow;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                    eKind = E_UNIT_IDX_KIND.Current;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                    eKind = E_UNIT_IDX_KIND.Current;
                    break;

                // Unknown units set kind None and return false, which skips the factor calculation
                // in both public overloads.
                default:
                    eKind = E_UNIT_IDX_KIND.None;
                    xRet = false;
                    break;
            }

            return xRet;
        }

        /// <summary>
        /// Returns true only when eUnitDest is in the list for the given kind; kind None or any
        /// unlisted destination returns false. Only the returned bool reaches the caller.
        /// </summary>
        private static bool CheckUnitDest(E_UNIT_IDX eUnitDest, E_UNIT_IDX_KIND eKind)
        {
            bool xRet = true;

            switch (eKind)
            {
                case E_UNIT_IDX_KIND.Pressure:
                    switch (eUnitDest)
                    {
                        case E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_MEGABAR:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_PASCAL:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_BAR:
                            eKind = E_UNIT_IDX_KIND.Pressure;
                            break;

                        default:
                            xRet = false;
                            break;
                    }
                    break;

                case E_UNIT_IDX_KIND.Consumption:
                    switch (eUnitDest)
                    {
                        case E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_LITRE:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;
                        // UNIT_IDX_KILOWATTS_HOUR and UNIT_IDX_WATTS_HOUR are accepted as
                        // consumption destinations, though SwitchUnitType never accepts them as
                        // sources.
                        case E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;
                        case E_UNIT_IDX.UNIT_IDX_WATTS_HOUR:
                            eKind = E_UNIT_IDX_KIND.Consumption;
                            break;

                        default:
                            xRet = false;
                            break;
                    }
                    break;

                case E_UNIT_IDX_KIND.Flow:
                    switch (eUnitDest)
                    {
                        case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                            eKind = E_UNIT_IDX_KIND.Flow;
                            break;

                        default:
                            xRet = false;
                            break;
                    }
                    break;

                case E_UNIT_IDX_KIND.Current:
                    switch (eUnitDest)
                    {
                        case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                            eKind = E_UNIT_IDX_KIND.Current;
                            break;

                        case E_UNIT_IDX.UNIT_IDX_AMPERE:
                            eKind = E_UNIT_IDX_KIND.Current;
                            break;

                        default:
                            xRet = false;
                            break;
                    }
                    break;

                // Kind None, from an unrecognised source, rejects every destination.
                default:
                    xRet = false;
                    break;
            }

            return xRet;
        }

        #endregion Private Method

        #region 消費
        /// <summary>
        /// 消費に関する現在値から標準単位への係数を算出する
        /// </summary>
        private static void CalcFactorNormConsumption(E_UNIT_IDX eUnit, ref double dfFactor)
        {
            // Sets dfFactor to cubic metres per source unit, replacing what it held; an unlisted
            // unit leaves the incoming value, 1.0 from the callers.
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                    dfFactor = (double)_cdfCubicFeet;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE:
                    dfFactor = (double)_cdfLiter;
                    break;

                case E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                    dfFactor = 1.0;
                    break;

                // Normal cubic feet and normal litres take the same factors as the plain units;
                // only the volume scale is converted.
                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET:
                    dfFactor = (double)_cdfCubicFeet;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE:
                    dfFactor = 1.0;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE:
                    dfFactor = (double)_cdfLiter;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 消費に関する標準単位から変換先の単位への係数を算出する
        /// </summary>
        private static void CalcFactorUserConsumption(E_UNIT_IDX eUnitDest, ref double dfFactor)
        {
            // Divides the base (cubic metre) factor by the destination's cubic metres per unit;
            // for example a base of 1.0 to UNIT_IDX_LITRE gives 1000.
            switch (eUnitDest)
            {
                case E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                    dfFactor = dfFactor / (double)_cdfCubicFeet;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE:
                    dfFactor = dfFactor / (double)_cdfLiter;
                    break;

                // The base unit itself, so the factor is kept as it is.
                case E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE:
                    // 変換係数は1
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET:
                    dfFactor = dfFactor / (double)_cdfCubicFeet;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE:
                    dfFactor = dfFactor / (double)_cdfLiter;
                    break;

                default:
                    break;
            }
        }
        #endregion 消費

        #region 流量

        /// <summary>
        /// 流量に関する現在値から標準単位への係数を算出する
        /// </summary>
        private static void CalcFactorNormFlow(E_UNIT_IDX eUnit, ref double dfFactor)
        {
            // Sets dfFactor to cubic metres per hour for one source unit, replacing the incoming
            // value. Per-minute units multiply by 60 and per-second units by 3600, and per-hour
            // units keep only their volume factor.
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    // 0.028316846592 × 60, about 1.699 m³/h per cubic foot per minute.
                    dfFactor = (double)(_cdfCubicFeet * _cdfMinute);
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    dfFactor = 1;
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    dfFactor = _cdfMinute;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    // The literal 60 has the same value as _cdfMinute, giving 0.06 m³/h per litre
                    // per minute.
                    dfFactor = (double)(_cdfLiter * 60);
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    // 0.001 × 3600 = 3.6 m³/h per litre per second.
                    dfFactor = (double)(_cdfLiter * 3600);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE:
                    dfFactor = (double)(_cdfCubicFeet * _cdfMinute);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE:
                    dfFactor = (double)(_cdfLiter * _cdfMinute);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND:
                    dfFactor = (double)(_cdfLiter * 3600);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR:
                    dfFactor = 1;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE:
                    dfFactor = (60);
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR:
                    // Average per-hour units need no time scaling, so only the volume factor
                    // applies.
                    dfFactor = (double)(_cdfCubicFeet);
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR:
                    dfFactor = 1;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR:
                    dfFactor = (double)_cdfLiter;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                    dfFactor = (double)_cdfLiter;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                    dfFactor = (double)_cdfLiter;
                    break;
                case E_UNIT_IDX.UNIT_IDX_AVERAGE_KILOGRAM_PER_HOUR:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 流量に関する標準単位から変換先の単位への係数を算出する
        /// </summary>
        private static void CalcFactorUserFlow(E_UNIT_IDX eUnitDest, ref double dfFactor)
        {
            // Divides by the same per-unit factors used in CalcFactorNormFlow, so a unit converted
            // to itself gives exactly 1.0.
            switch (eUnitDest)
            {
                case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    dfFactor = dfFactor / (double)(_cdfCubicFeet * _cdfMinute);
                    break;

                // Destinations whose base factor is 1 leave dfFactor unchanged.
                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR:
                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR:
                case E_UNIT_IDX.UNIT_IDX_AVERAGE_KILOGRAM_PER_HOUR:
                    break;

                case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    dfFactor = dfFactor / _cdfMinute;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    dfFactor = dfFactor / (double)(_cdfLiter * 60);
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    dfFactor = dfFactor / (double)(_cdfLiter * 3600);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE:
                    dfFactor = dfFactor / (double)(_cdfCubicFeet * _cdfMinute);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE:
                    dfFactor = dfFactor / (double)(_cdfLiter * _cdfMinute);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND:
                    dfFactor = dfFactor / (double)(_cdfLiter * 3600);
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE:
                    dfFactor = dfFactor / _cdfMinute;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR:
                    dfFactor = dfFactor / (double)(_cdfCubicFeet);
                    break;

                case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR:
                    dfFactor = dfFactor / (double)_cdfLiter;
                    break;

                case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                    dfFactor = dfFactor / (double)_cdfLiter;
                    break;

                case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                    dfFactor = dfFactor / (double)_cdfLiter;
                    break;

                default:
                    break;
            }
        }
        #endregion 流量

        #region 圧力

        /// <summary>
        /// Sets dfFactor to bar per source unit, replacing the incoming value; bar itself is 1.0.
        /// </summary>
        private static void CalcFactorNormPressure(E_UNIT_IDX eUnit, ref double dfFactor)
        {
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_BAR:
                    dfFactor = 1.0;
                    break;

                case E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                    dfFactor = (double)_cdfHectoPascal;
                    break;

                case E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                    dfFactor = (double)_cdfKiloPascal;
                    break;

                // 1,000,000 bar per megabar, so megabar values grow by a factor of one million on
                // the way to bar.
                case E_UNIT_IDX.UNIT_IDX_MEGABAR:
                    dfFactor = (double)_cdfMegaBar;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                    dfFactor = (double)_cdfMegaPascal;
                    break;

                case E_UNIT_IDX.UNIT_IDX_PASCAL:
                    dfFactor = (double)_cdfPascal;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 圧力に関する標準単位から変換先の単位への係数を算出する
        /// </summary>
        /// <param name="eUnitDest">単位</param>
        /// <param name="dfFactor">係数</param>
        private static void CalcFactorUserPressure(E_UNIT_IDX eUnitDest, ref double dfFactor)
        {
            // Divides the bar factor by the destination's bar per unit; for example
            // UNIT_IDX_MEGAPASCAL to UNIT_IDX_PASCAL gives 10 / 1e-5 = 1,000,000.
            switch (eUnitDest)
            {
                case E_UNIT_IDX.UNIT_IDX_HECTOPASCAL:
                    dfFactor = dfFactor / (double)_cdfHectoPascal;
                    break;

                case E_UNIT_IDX.UNIT_IDX_KILOPASCAL:
                    dfFactor = dfFactor / (double)_cdfKiloPascal;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MEGABAR:
                    dfFactor = dfFactor / (double)_cdfMegaBar;
                    break;

                case E_UNIT_IDX.UNIT_IDX_MEGAPASCAL:
                    dfFactor = dfFactor / (double)_cdfMegaPascal;
                    break;

                case E_UNIT_IDX.UNIT_IDX_PASCAL:
                    dfFactor = dfFactor / (double)_cdfPascal;
                    break;

                // Dividing by 1.0 leaves the factor unchanged, since bar is the base unit.
                case E_UNIT_IDX.UNIT_IDX_BAR:
                    dfFactor = dfFactor / 1.0;
                    break;

                default:
                    break;
            }
        }

        #endregion 圧力

        #region 電流

        /// <summary>
        /// Sets dfFactor to amperes per source unit: 0.001 for milliampere and 1 for ampere.
        /// </summary>
        private static void CalcFactorNormCurrent(E_UNIT_IDX eUnit, ref double dfFactor)
        {
            switch (eUnit)
            {
                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                    dfFactor = (double)_cdfMilliAmpere;
                    break;

                case E_UNIT_IDX.UNIT_IDX_AMPERE:
                    dfFactor = 1;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 電流に関する標準単位から変換先の単位への係数を算出する
        /// </summary>
        /// <param name="eUnitDest">単位</param>
        /// <param name="dfFactor">係数</param>
        private static void CalcFactorUserCurrent(E_UNIT_IDX eUnitDest, ref double dfFactor)
        {
            // Only milliampere needs a division; UNIT_IDX_AMPERE falls to default and keeps the
            // ampere factor, and UNIT_IDX_MILLIAMPERE to itself gives 0.001 / 0.001 = 1.
            switch (eUnitDest)
            {
                case E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                    dfFactor = dfFactor / (double)_cdfMilliAmpere;
                    break;

                default:
                    break;
            }
        }

        #endregion 電流
    }
}
