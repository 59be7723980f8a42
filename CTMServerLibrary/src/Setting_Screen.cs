/*
 * Resolution and Taskbar_AutoHide as nullable integers, without any behaviour.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Screen
    {
        public int? Resolution { get; set; }
        public int? Taskbar_AutoHide { get; set; }
    }
}
