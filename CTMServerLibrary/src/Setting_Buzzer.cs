/*
 * Four Volume and Mute pairs, for Alarm, Warning, ScanEnd and UserDef, all nullable integers; the
 * type holds data only.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Buzzer
    {
        public int? Alarm_Volume { get; set; }
        public int? Alarm_Mute { get; set; }
        public int? Warning_Volume { get; set; }
        public int? Warning_Mute { get; set; }
        public int? ScanEnd_Volume { get; set; }
        public int? ScanEnd_Mute { get; set; }
        public int? UserDef_Volume { get; set; }
        public int? UserDef_Mute { get; set; }
    }
}
