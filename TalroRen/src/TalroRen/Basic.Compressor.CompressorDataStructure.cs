/*
 * Byte-sized flag for a compressor value: kilowatts is 0, amperes is 1.
 */
namespace TalroRen
{
    public enum E_VALUE_TYP : byte
    {
        E_VALUE_IN_KW = 0,
        E_VALUE_IN_A = 1,
    }
}
