
/*
 * Byte codes for the encryption type; the Ex values 5 to 8 mirror 0 to 3, each shifted by 5.
 */
namespace Dordario.CTM.Server.Context
{
    public enum SSIDEncryption : byte
    {
        Invalid = 0,
        WEP = 1,
        WPA = 2,
        WPA2 = 3,
        Unspecified = 4,
        InvalidEx = 5,
        WEPEx = 6,
        WPAEx = 7,
        WPA2Ex = 8,
    }
}
