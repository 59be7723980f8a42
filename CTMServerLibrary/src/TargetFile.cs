
/*
 * Int codes 1 to 3 for the target file kind; there is no zero member, so default(TargetFile)
 * matches no name.
 */
namespace Dordario.CTM.Server.Context
{
    public enum TargetFile
    {
        CAB = 1,
        EXE = 2,
        TICAB = 3,
    }
}
