using System;
using Modbus;
using DevExpress.XtraCharts;

namespace TalroRen.Charting
{

    /// <summary>
    /// beschreibt das verhalten der axenteilung
    /// </summary>
    [Serializable]
    public struct AxisProperties
    {
        /// <summary>
        /// eUnit is stored in the field eAxis.
        /// </summary>
        public AxisProperties(bool xValid,E_UNIT_IDX eUnit, string sName, bool xRangeAuto, bool xRangeShowZero, double dfRangeMin, double dfRangeMax)
        {
            try
            {
                this.xValid = xValid;
                this.eAxis = eUnit;
                this.sName = sName;
                this.xRangeAuto = xRangeAuto;
                this.xRangeShowZero = xRangeShowZero;
                this.dfRangeMin = dfRangeMin;
                this.dfRangeMax = dfRangeMax;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool xValid;
        public E_UNIT_IDX eAxis;

        /// <summary>
        /// bezeichnung des axis
        /// </summary>
        public string sName;

        /// <summary>
        /// bestimmt ob die range automatisch ermittelt wird 
        /// oder sich an den parameter <code>dfRangeMin</code>
        /// und <code>dfRangeMax</code> orientiert
        /// </summary>
        public bool xRangeAuto;

        /// <summary>
        /// dfRangeMin and dfRangeMax bound the axis only when xRangeAuto is false.
        /// </summary>
        public bool xRangeShowZero;
        public double dfRangeMin;
        public double dfRangeMax;
    }
}
