/*
 * Two nullable integer values, Enable and USB_Utility; the class holds data only.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_PCConnect
    {
        public int? Enable { get; set; }
        public int? USB_Utility { get; set; }
    }
}
