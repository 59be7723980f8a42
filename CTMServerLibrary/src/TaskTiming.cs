
/*
 * Byte codes for a schedule form: 0 is Immediate, and each other name spells its time pattern.
 */
namespace Dordario.CTM.Server.Context
{
    public enum TaskTiming : byte
    {
        Immediate = 0,
        YYYYMMDDhhmm = 1,
        Day_hhmm = 2,
        Week_99hhmm = 3,
        Month_DDhhmm = 4,
    }
}
