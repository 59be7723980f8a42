/*
 * Holds seven nullable integer settings with no logic: Enable plus UserIdle, SysIdle and Suspend
 * timers, each split into ACWorking and BTWorking variants.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_APO
    {
        public int? Enable { get; set; }
        public int? UserIdle_ACWorking_Timer { get; set; }
        public int? UserIdle_BTWorking_Timer { get; set; }
        public int? SysIdle_ACWorking_Timer { get; set; }
        public int? SysIdle_BTWorking_Timer { get; set; }
        public int? Suspend_ACWorking_Timer { get; set; }
        public int? Suspend_BTWorking_Timer { get; set; }
    }
}
