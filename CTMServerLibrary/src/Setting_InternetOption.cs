/*
 * Holds General, Connection and Popup options: StartPage, SearchPage and Proxy_Address are
 * strings, every other property is a nullable integer that reads as null until set, and no
 * property has logic beyond an auto-implemented get and set.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_InternetOption
    {
        public string General_StartPage { get; set; }
        public string General_SearchPage { get; set; }
        public int? General_UserAgent { get; set; }
        public int? General_Launch_FullScreen { get; set; }
        public int? General_CacheSize { get; set; }
        public int? Connection_UseLAN { get; set; }
        public int? Connection_AutoDialName { get; set; }
        public int? Connection_Proxy_Use { get; set; }
        public string Connection_Proxy_Address { get; set; }
        public int? Connection_Proxy_Port { get; set; }
        public int? Connection_Proxy_BypassLocal { get; set; }
        public int? Popup_Block { get; set; }
    }
}
