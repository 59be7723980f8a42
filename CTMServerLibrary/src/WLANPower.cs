
/*
 * Byte-sized off/on switch at 0 and 1, with 2 as Unspecified.
 */
namespace Dordario.CTM.Server.Context
{
    public enum WLANPower : byte
    {
        Off = 0,
        On = 1,
        Unspecified = 2,
    }
}
