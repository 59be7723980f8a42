
/*
 * Int codes for the connection kind (WLAN, LAN or WAN), with 0 as Unknown.
 */
namespace Dordario.CTM.Server.Context
{
    public enum TAConnectTarget
    {
        Unknown = 0,
        WLAN = 1,
        LAN = 2,
        WAN = 3,
    }
}
