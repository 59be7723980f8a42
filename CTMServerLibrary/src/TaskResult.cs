
/*
 * Codes 0 to 2 mark a task's progress; Failed is the only negative value, at -1.
 */
namespace Dordario.CTM.Server.Context
{
    public enum TaskResult
    {
        Unexecuted = 0,
        Executed = 1,
        Succeeded = 2,
        Failed = -1
    }
}
