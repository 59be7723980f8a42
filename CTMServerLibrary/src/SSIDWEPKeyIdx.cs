
/*
 * WEP key slot numbers 1 to 4 are stored as they are; 5 means Unspecified, not a slot.
 */
namespace Dordario.CTM.Server.Context
{
    public enum SSIDWEPKeyIdx : byte
    {
        KeyIdx1 = 1,
        KeyIdx2 = 2,
        KeyIdx3 = 3,
        KeyIdx4 = 4,
        Unspecified = 5,
    }
}
