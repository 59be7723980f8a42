/*
 * A Volume value plus enable flags for five sound kinds, of which KeyClick and ScreenTap also
 * carry a Loudness value; all are nullable integers.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Volume
    {
        public int? Volume { get; set; }
        public int? Sound_Event_Enable { get; set; }
        public int? Sound_Application_Enable { get; set; }
        public int? Sound_Notification_Enable { get; set; }
        public int? Sound_KeyClick_Enable { get; set; }
        public int? Sound_KeyClick_Loudness { get; set; }
        public int? Sound_ScreenTap_Enable { get; set; }
        public int? Sound_ScreenTap_Loudness { get; set; }
    }
}
