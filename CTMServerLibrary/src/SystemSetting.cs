/*
 * Holds one system setting as a section, key and value, all strings, with no logic.
 */
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// システム設定情報
    /// </summary>
    public class SystemSetting
    {
        public string Section { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
