// Stand-in for the DevExpress v10.2 WinForms suite (XtraCharts, XtraEditors, ...), which no
// registry serves. It holds only the names and members the program calls, as plain WinForms
// types with plain behaviour; it renders nothing of DevExpress's own.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>Line dash style. Stored as int in a recording; NotSet is 0 and the others follow without gaps.</summary>
    public enum DashStyle { NotSet, Solid, Dash, Dot, DashDot, DashDotDot, Empty }

    /// <summary>Point marker. Stored as int in a recording; numbered 0..n-1 without gaps.</summary>
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }

    public enum MovingAverageKind { MovingAverage, Envelope, MovingAverageAndEnvelope }

    /// <summary>The visible range of an axis: automatic, or fixed by its min and max values.</summary>
    public class ScrollingRange
    {
        private object _minValue;
        private object _maxValue;
        private bool _auto = true;

        /// <summary>Set by the chart (XtraCharts.cs): the limit its points give (false: min, true: max), reported while Auto.</summary>
        internal Func<bool, object> AutoLimit;

        /// <summary>Turning Auto off keeps the limits it showed last, as the fixed range.</summary>
        public bool Auto
        {
            get { return _auto; }
            set
            {
                if (_auto && !value && AutoLimit != null) { _minValue = AutoLimit(false); _maxValue = AutoLimit(true); }
                _auto = value;
            }
        }
        public bool SideMarginsEnabled { get; set; }
        public object MinValue { get { return _auto && AutoLimit != null ? AutoLimit(false) : _minValue; } set { Auto = false; _minValue = value; } }
        public object MaxValue { get { return _auto && AutoLimit != null ? AutoLimit(true) : _maxValue; } set { Auto = false; _maxValue = value; } }
        public double MinValueInternal { get { return ToInternal(MinValue); } }
        public double MaxValueInternal { get { return ToInternal(MaxValue); } }

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        internal static double ToInternal(object value)
        {
            if (value == null) return 0;
            if (value is DateTime) return ((DateTime)value).ToOADate();
            return Convert.ToDouble(value);
        }
    }

    public class AxisRange : ScrollingRange
    {
        public bool AlwaysShowZeroLevel { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();

        public void SetInternalMinMaxValues(double min, double max)
        {
            SetMinMaxValues(min, max);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An editor control holding one value.</summary>
    public class BaseEdit : Control
    {
        private object _editValue;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                OnEditValueSet();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Lets an editor show the new value and raise its own change event.</summary>
        internal virtual void OnEditValueSet() { }
    }
}
