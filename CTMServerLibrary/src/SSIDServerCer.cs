
/*
 * Byte-sized yes/no flag, 0 and 1, with a third value, Unspecified, at 2.
 */
namespace Dordario.CTM.Server.Context
{
    public enum SSIDServerCer : byte
    {
        No = 0,
        Yes = 1,
        Unspecified = 2,
    }
}
