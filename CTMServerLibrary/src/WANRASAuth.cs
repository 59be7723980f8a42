
/*
 * Byte codes for the WAN RAS authentication choice: 0 is Unspecified, followed by PAP, CHAP and
 * Auto.
 */
namespace Dordario.CTM.Server.Context
{
    public enum WANRASAuth : byte
    {
        Unspecified = 0,
        PAP = 1,
        CHAP = 2,
        Auto = 3,
    }
}
