/*
 * Two nullable integer AutoSetup flags, for FlashDisk and SDCard; data only.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Install
    {
        public int? AutoSetup_FlashDisk_Enable { get; set; }
        public int? AutoSetup_SDCard_Enable { get; set; }
    }
}
