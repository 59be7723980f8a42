/*
 * Plain holder for one Section, Key and Value triple with no validation, so any property may be
 * null.
 */
namespace Dordario.CTM.Server.Utility
{
    public class ProfileSetting
    {
        public string Section
        {
            get;
            set;
        }

        public string Key
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }
    }
}
