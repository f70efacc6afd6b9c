/*
 * Serializable value type describing one shift: a short ID, a name, start and end TimeSpans, and
 * two short day-difference values for start and end. Each field has a plain get/set property, and
 * the constructor stores its arguments unchanged. An end before its start, or any day-difference
 * value, is accepted as given. As a struct it is copied on assignment, so changing a property on a
 * copy leaves the original unchanged.
 */
namespace TalroRen.SerializableForm;

using System;

[Serializable]
public struct ShiftDefinition
{
    #region Fields

    private short _i16ShiftID;
    private string _sShiftname;
    private TimeSpan _tsStart;
    private TimeSpan _tsEnd;
    private short _i16DayDiffStart;
    private short _i16DayDiffEnd;

    #endregion

    #region Constructors

    public ShiftDefinition(short i16ShiftID, string sShiftname, TimeSpan tsStart, TimeSpan tsEnd, short i16DayDiffStart, short i16DayDiffEnd)
    {
        _i16ShiftID = i16ShiftID;
        _sShiftname = sShiftname;
        _tsStart = tsStart;
        _tsEnd = tsEnd;
        _i16DayDiffStart = i16DayDiffStart;
        _i16DayDiffEnd = i16DayDiffEnd;
    }

    #endregion

    public short i16ShiftID
    {
        get => _i16ShiftID;
        set => _i16ShiftID = value;
    }

    public string sShiftname
    {
        get => _sShiftname;
        set => _sShiftname = value;
    }

    public TimeSpan tsStart
    {
        get => _tsStart;
        set => _tsStart = value;
    }

    public TimeSpan tsEnd
    {
        get => _tsEnd;
        set => _tsEnd = value;
    }

    public short i16DayDiffStart
    {
        get => _i16DayDiffStart;
        set => _i16DayDiffStart = value;
    }

    public short i16DayDiffEnd
    {
        get => _i16DayDiffEnd;
        set => _i16DayDiffEnd = value;
    }
}
