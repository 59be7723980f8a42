/*
 * Date and Time are kept as strings, CPUMode and Battery_EcoCharge_Enable as nullable integers.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_System
    {
        public string Date { get; set; }
        public string Time { get; set; }
        public int? CPUMode { get; set; }
        public int? Battery_EcoCharge_Enable { get; set; }
    }
}
