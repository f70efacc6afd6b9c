/*
 * Two database enums: a value kind, None or Value, and an operation type with fixed codes none 0,
 * insert 1, update 2, delete 3.
 */
using System;
using TalroRen.Charting;

///////////////////////////////////////////
/// Diverse Enum und Structure des DBs
///////////////////////////////////////////
namespace DB
{
    public enum E_DB_VALUE_KIND
    {
        None,
        Value
    }

    public enum E_DB_OPERATION_TYPE
    {
        none=0,
        insert=1,
        update=2,
        delete=3,
    }
}
