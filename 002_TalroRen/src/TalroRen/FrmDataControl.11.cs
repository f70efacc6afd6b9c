using System;
using System.Data;
using DevExpress.XtraCharts;
using TalroRen.Charting;

namespace TalroRen
{
    public partial class FrmDataControl
    {
        /// <summary>
        /// Marshals a polled realtime value to the UI thread (see ValueChanged).
        /// </summary>
        private delegate void UpdateReatlimeChartDelegate(Event.ModbusEventArgs e);
    }
}
