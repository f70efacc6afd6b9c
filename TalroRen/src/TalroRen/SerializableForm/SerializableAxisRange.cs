namespace TalroRen.SerializableForm;

using DevExpress.XtraCharts;
using System;

/// <summary>
/// Serializable copy of a chart axis range, since the chart's AxisRange itself is not stored.
/// </summary>
[Serializable]
internal class SerializableAxisRange
{
    public SerializableAxisRange(AxisRange axisRange)
    {
        // Limits are kept as double, so the axis must hold numeric values; other kinds fail on
        // conversion.
        this.MinValue = Convert.ToDouble(axisRange.MinValue);
        this.MaxValue = Convert.ToDouble(axisRange.MaxValue);
        this.AlwaysShowZeroLevel = axisRange.AlwaysShowZeroLevel;
        this.Auto = axisRange.Auto;
    }

    public double MinValue { get; private set; }
    public double MaxValue { get; private set; }
    public bool AlwaysShowZeroLevel { get; private set; }
    public bool Auto { get; private set; }
}
