/*
 * Compressor database operation codes, fixed as none 0 through delete 3.
 */
namespace TalroRen
{
    public enum E_COMPRDB_OPERATION_TYPE
    {
        none = 0,
        insert = 1,
        update = 2,
        delete = 3,
    }
}
