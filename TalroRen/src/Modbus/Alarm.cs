using System;
using System.Runtime.Serialization;

namespace Modbus
{
    /// <summary>
    /// Immutable alarm definition. Every property has a private setter and is set only here or by
    /// deserialization.
    /// </summary>
    [DataContract]
    public class Alarm
    {
        public Alarm(bool xAlarm, float fThresholdValue, E_ALARM_TYPE alarmType, Int32 i32TextID, int i32TOn, int i32TOff, E_ALARM_KIND alarmKind)
        {
            this.xAlarm = xAlarm;
            this.fThresholdValue = fThresholdValue;
            this.alarmType = alarmType;
            this.i32TextID = i32TextID;
            // TOn and TOff are given in milliseconds, so 1500 becomes 1.5 seconds. Negative values
            // give negative spans.
            TOn = new System.TimeSpan(0, 0, 0, 0, i32TOn);
            TOff = new System.TimeSpan(0, 0, 0, 0, i32TOff);
            this.alarmKind = alarmKind;
        }

        /// <summary>
        /// flag if alarm Level 1 is used
        /// </summary>
        [DataMember]
        public bool xAlarm { get; private set; }
        /// <summary>
        /// Alarm threshold
        /// </summary>
        [DataMember]
        public float fThresholdValue { get; private set; }
        /// <summary>
        /// Alarm type
        /// </summary>
        [DataMember]
        public E_ALARM_TYPE alarmType { get; private set; }
        /// <summary>
        /// text ID in resource file
        /// </summary>
        /// <example> MeasTextID1: 20002 for ALM1</example>
        /// <example> MeasTextID2: 21002 for ALM2</example> 
        [DataMember]
        public Int32 i32TextID { get; private set; }
        /// <summary>
        /// Time to set alarm
        /// </summary> 
        [DataMember]
        public TimeSpan TOn { get; private set; }
        /// <summary>
        /// Time to reset alarm
        /// </summary> 
        [DataMember]
        public TimeSpan TOff { get; private set; }
        /// <summary>
        /// alarm kind, threshold or error alarm
        /// </summary>
        [DataMember]
        public E_ALARM_KIND alarmKind { get; private set; }

        /// <summary>
        /// Check threshold of an Alarm
        /// </summary>
        /// <param name="type">Type of AlarmCheck</param>
        /// <param name="fThreshold">threshold value to check</param>
        /// <param name="fCheckValue">value to check (wether this is higher, lower or equal</param>
        /// <returns>true if threshold is violated</returns>
        public static bool CheckAlarm(E_ALARM_TYPE type, float fThreshold, float fCheckValue)
        {
            // Each case returns false when the condition does not hold. An alarm type not listed
            // here falls through to true, which reports a violation.
            switch (type)
            {
                case E_ALARM_TYPE.ALARM_TYPE_IS_GREATER:
                    // Tests are written as negations so that a NaN check value, which fails every
                    // comparison, returns false for the ordered types and raises no alarm.
                    if (!(fCheckValue > fThreshold))
                        return false;
                    break;
                case E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL:
                    if (!(fCheckValue >= fThreshold))
                        return false;
                    break;
                case E_ALARM_TYPE.ALARM_TYPE_IS_EQUAL:
                    // Exact float equality: 1.0000001 does not count as equal to 1. A NaN reading
                    // is never equal, so IS_NOT_EQUAL fires on it.
                    if (fCheckValue != fThreshold)
                        return false;
                    break;
                case E_ALARM_TYPE.ALARM_TYPE_IS_NOT_EQUAL:
                    if (fCheckValue == fThreshold)
                        return false;
                    break;
                case E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL:
                    if (!(fCheckValue <= fThreshold))
                        return false;
                    break;
                case E_ALARM_TYPE.ALARM_TYPE_IS_LESS:
                    if (!(fCheckValue < fThreshold))
                        return false;
                    break;
            }

            return true;
        }
    }
}
