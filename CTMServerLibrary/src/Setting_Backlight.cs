/*
 * Carries eight nullable integer values for Screen and AutoDim brightness, ABO enable flags and
 * timers; each stays null until a caller assigns it, and the class has no behaviour.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Backlight
    {
        public int? Screen_BTWorking_Brightness { get; set; }
        public int? Screen_ACWorking_Brightness { get; set; }
        public int? AutoDim_BTWorking_Brightness { get; set; }
        public int? AutoDim_BTWorking_Enable { get; set; }
        public int? AutoDim_BTWorking_Timer { get; set; }
        public int? ABO_BTWorking_Enable { get; set; }
        public int? ABO_ACWorking_Enable { get; set; }
        public int? ABO_Timer { get; set; }
    }
}
