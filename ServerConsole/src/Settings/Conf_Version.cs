/*
 * Exposes four read-only application-scoped integer settings, a dialog's width and height and an
 * icon's width and height, through one shared instance. Each falls back to its DefaultSettingValue
 * when the configuration supplies none.
 */
namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Version : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that settings-base access from several threads
        /// is serialized.
        /// </summary>
        private static Conf_Version defaultInstance = ((Conf_Version)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Version())));
        
        public static Conf_Version Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("550")]
        public int Dialog_Width {
            get {
                // The indexer returns the value as an object already converted to the property's
                // int type, so the cast only unboxes it.
                return ((int)(this["Dialog_Width"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public int Dialog_Height {
            get {
                return ((int)(this["Dialog_Height"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int Icon_Width {
            get {
                return ((int)(this["Icon_Width"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int Icon_Height {
            get {
                return ((int)(this["Icon_Height"]));
            }
        }
    }
}
