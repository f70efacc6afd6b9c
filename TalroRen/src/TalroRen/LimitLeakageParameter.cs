/*
 * A value type that keeps one set of inputs together: texts, an array of value IDs, a decimal
 * limit, a unit enum and a time span from dtStart to dtEnd. The constructor only copies its
 * arguments into the fields.
 */
using System;

using Modbus;

namespace TalroRen
{
    public struct LimitLeakageParameter
    {
        public string sSeriesName;
        public string sUnitDescription;
        /// <summary>
        /// Only the array reference is stored, so each copy of the struct shares the caller's array
        /// and sees later changes to its elements.
        /// </summary>
        public int[] ai32ValueID;
        public decimal dLeakageLimit;
        public E_UNIT_IDX eUnitFlowDest;
        
        public DateTime dtStart;
        public DateTime dtEnd;

        public LimitLeakageParameter(string sSeriesName, string sUnitDescription, int[] ai32ValueID, decimal dLeakageLimit, E_UNIT_IDX eUnitFlowDest, DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                this.sSeriesName = sSeriesName;
                this.sUnitDescription = sUnitDescription;
                this.ai32ValueID = ai32ValueID;
                this.dLeakageLimit = dLeakageLimit;
                this.eUnitFlowDest = eUnitFlowDest;
                this.dtStart = dtStart;
                this.dtEnd = dtEnd;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
