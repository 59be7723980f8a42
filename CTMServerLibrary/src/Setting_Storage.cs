/*
 * Nullable integer enable flags for SDCard and USBMemory; data only.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Storage
    {
        public int? SDCard_Enable { get; set; }
        public int? USBMemory_Enable { get; set; }
    }
}
