/*
 * Names the positions in the values array that the summary ascribes to Basic.GetValues(), so code
 * can index it by field name instead of by number.
 */
namespace TalroRen
{
    /// <summary>
    /// bezeichnet ein Feld im Werte-array aus Basic.GetValues()
    /// </summary>
    public static class ArrayIdx
    {
        /// <summary>
        /// maximale Anzahle an Werten je "set"
        /// </summary>
        public const int CNT_OF_VALUES = 7;


        /// <summary>
        /// Members take implicit ordinals from 0, so AreaID is index 0 and ValAvg index 31;
        /// inserting, removing or reordering a member shifts every later index and breaks arrays
        /// built with the old order.
        /// </summary>
        public enum E_ARRAY_IDX {
            AreaID,
            AreaSortID,
            AreaName,
            DeviceID,
            DeviceSortID,
            DeviceName,
            IPAddress,
            ModbusID,
            channel,
            chname,
            ValueID_usage,
            ValueName_usage,
            ValueID,
            ValueName,
            unit_usage,
            unit,
            DUALTARIFF,
            Tariff1_Start,
            Tariff1_End,
            Tariff1_PricePerUnit,
            Tariff2_Start,
            Tariff2_End,
            Tariff2_PricePerUnit,
            Shift,
            ShiftName,
            ValUsageStartCnt,
            ValUsageEndCnt,
            ValUsageSumTariff1,
            ValUsageSumTariff2,
            ValMin,
            ValMax,
            ValAvg
        };
        
    }
}
