
/*
 * Gives task kinds short numbers; two names reuse another member's number, so a stored value
 * cannot tell those aliases apart.
 */
namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// Short-backed; values are grouped in ranges (1-5, 21-25, 50-56, 91-92) and 54 is not
    /// assigned.
    /// </summary>
    public enum TaskKind : short
    {
        DeliveryTerminalSetting = 1,
        DeliveryMDMSetting = 2,
        DeliveryApplication = 3,
        DeliveryMessage = 4,
        DeliveryFile = 5,
        UpdateSetting = 21,
        UpdateMDM = 22,
        InstallApplication = 23,
        DispMessage = 24,
        DeployFile = 25,
        ConfirmConnect = 50,
        CollectTerminalSetting = 51,
        CollectMDMSetting = 52,
        CollectApplicationList = 53,
        CollectFile = 55,
        CollectLog = 56,
        /// <summary>
        /// Equals 55, so a switch cannot use both this and CollectFile as labels, and turning 55
        /// into text may give either name.
        /// </summary>
        CollectHistoryLog = CollectFile,
        /// <summary>
        /// Equals 5, the same as DeliveryFile, with the same limits on switch labels and names.
        /// </summary>
        DeliverAppGetAppLog = DeliveryFile,
        ExecTerminalFile = 91,
        DeleteTerminalFile = 92,
    }
}
