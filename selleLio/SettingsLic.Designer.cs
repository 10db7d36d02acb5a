namespace selleLio {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class SettingsLic : global::System.Configuration.ApplicationSettingsBase {
        
        private static SettingsLic defaultInstance = ((SettingsLic)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SettingsLic())));
        
        public static SettingsLic Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string licencja {
            get {
                return ((string)(this["licencja"]));
            }
            set {
                this["licencja"] = value;
            }
        }
    }
}
