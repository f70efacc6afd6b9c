/*
 * A value type that gathers one channel's settings: a series name, a flag, unit text, one value
 * ID, a decimal lower and upper bound, two enum values and five double values. The constructor
 * assigns each argument to its field and checks nothing, so a lower bound above the upper bound is
 * kept as given.
 */
using System;

using Modbus;

namespace TalroRen
{
    public struct LimitValueParameter
    {
        public string sSeriesName;
        public bool xCalcChannel;
        public string sUnitDescription;
        public int i32ValueID;
        /// <summary>
        /// Decimal holds these bounds exactly in base ten, unlike the double fields below.
        /// </summary>
        public decimal dLowerLimit;
        public decimal dUpperLimit;
        public E_CAA_TYPE eType;
        public E_UNIT_IDX eChType;

        public double dfComprPwr;
        public double dfFactor;
        public double dfFullLoadCosPhi;
        public double dfEmptyLoadCosPhi;
        public double dfStopLoadCosPhi;

        public LimitValueParameter(string sSeriesName, bool xCalcChannel, string sUnitDescription, int i32ValueID, decimal dLowerLimit, decimal dUpperLimit, E_CAA_TYPE eType, E_UNIT_IDX eChType, double dfComprPwr, double dfFactor, double dfFullLoadCosPhi, double dfEmptyLoadCosPhi, double dfStopLoadCosPhi)
        {
            try
            {
                this.sSeriesName = sSeriesName;
                this.xCalcChannel = xCalcChannel;
                this.sUnitDescription = sUnitDescription;
                this.i32ValueID = i32ValueID;
                this.dLowerLimit = dLowerLimit;
                this.dUpperLimit = dUpperLimit;
                this.eType = eType;
                this.eChType = eChType;
                this.dfComprPwr = dfComprPwr;
                this.dfFactor = dfFactor;
                this.dfFullLoadCosPhi = dfFullLoadCosPhi;
                this.dfEmptyLoadCosPhi = dfEmptyLoadCosPhi;
                this.dfStopLoadCosPhi = dfStopLoadCosPhi;
            }
            catch (Exception)
            {
                // Any exception is rethrown unchanged, with its original stack trace kept.
                throw;
            }
        }
    }
}
