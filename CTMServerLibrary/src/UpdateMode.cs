
/*
 * Int codes for a change kind (insert, update, delete), plus a second insert form at 3.
 */
namespace Dordario.CTM.Server.Context
{
    public enum UpdateMode
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
        Insert2 = 3,
    }
}
