
/*
 * Byte codes 1 to 9 for task kinds, which the names divide into Delivery and Collect tasks; 0 is
 * unnamed, so a default value matches no task kind.
 */
namespace Dordario.CTM.Server.Context
{
    public enum TaskDivision : byte
    {
        DeliveryCommunicationSetting = 1,
        CollectData = 2,
        DeliveryData = 3,
        CollectLog = 4,
        DeliveryMessage = 5,
        CollectApplicationList = 6,
        DeliveryPackage = 7,
        DeliveryTerminalSetting = 8,
        DeliveryMDMSetting = 9,
    }
}
