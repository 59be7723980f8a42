
/*
 * Each key-length value equals its bit count, 64 or 128, and 0 marks Unspecified.
 */
namespace Dordario.CTM.Server.Context
{
    public enum SSIDWEPKeyLen : byte
    {
        bit64 = 64,
        bit128 = 128,
        Unspecified = 0
    }
}
