/*
 * Serializable value type holding the pricing for one value ID. It has a price per unit with a
 * start and end TimeSpan for a first tariff, the same three for a second tariff, and the
 * xDualTariff flag. Every field has a plain get/set property and nothing is validated, so how the
 * TimeSpans are ordered, and what tariff 2 means when xDualTariff is false, are left to the code
 * that reads them. Being a struct, it is copied on assignment, so setting a property on a copy
 * leaves the original unchanged.
 */
namespace TalroRen.SerializableForm;

using System;

[Serializable]
public struct PriceDefinitionOfValue
{
    #region Fields

    private int _i32ValueID;
    private bool _xDualTariff;
    private float _fPricePerUnit_Tariff1;
    private TimeSpan _tsStart_Tariff1;
    private TimeSpan _tsEnd_Tariff1;
    private float _fPricePerUnit_Tariff2;
    private TimeSpan _tsStart_Tariff2;
    private TimeSpan _tsEnd_Tariff2;

    #endregion

    #region Constructors

    /// <summary>
    /// The argument order differs from the field order: both prices come first, then the four
    /// TimeSpans as start 1, end 1, start 2, end 2. Swapped arguments still compile, since the
    /// types match.
    /// </summary>
    public PriceDefinitionOfValue(int i32ValueID, bool xDualTariff, float fPricePerUnit_Tariff1, float fPricePerUnit_Tariff2, TimeSpan dtStart_Tariff1, TimeSpan dtEnd_Tariff1, TimeSpan dtStart_Tariff2, TimeSpan dtEnd_Tariff2)
    {
        _i32ValueID = i32ValueID;
        _xDualTariff = xDualTariff;
        _fPricePerUnit_Tariff1 = fPricePerUnit_Tariff1;
        _fPricePerUnit_Tariff2 = fPricePerUnit_Tariff2;
        _tsStart_Tariff1 = dtStart_Tariff1;
        _tsEnd_Tariff1 = dtEnd_Tariff1;
        _tsStart_Tariff2 = dtStart_Tariff2;
        _tsEnd_Tariff2 = dtEnd_Tariff2;
    }

    #endregion

    public int i32ValueID
    {
        get => _i32ValueID;
        set => _i32ValueID = value;
    }

    public bool xDualTariff
    {
        get => _xDualTariff;
        set => _xDualTariff = value;
    }

    public float fPricePerUnit_Tariff1
    {
        get => _fPricePerUnit_Tariff1;
        set => _fPricePerUnit_Tariff1 = value;
    }

    public float fPricePerUnit_Tariff2
    {
        get => _fPricePerUnit_Tariff2;
        set => _fPricePerUnit_Tariff2 = value;
    }

    public TimeSpan tsStart_Tariff1
    {
        get => _tsStart_Tariff1;
        set => _tsStart_Tariff1 = value;
    }

    public TimeSpan tsStart_Tariff2
    {
        get => _tsStart_Tariff2;
        set => _tsStart_Tariff2 = value;
    }

    public TimeSpan tsEnd_Tariff1
    {
        get => _tsEnd_Tariff1;
        set => _tsEnd_Tariff1 = value;
    }

    public TimeSpan tsEnd_Tariff2
    {
        get => _tsEnd_Tariff2;
        set => _tsEnd_Tariff2 = value;
    }
}
