namespace RP6Remotrol.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class UpdateSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static UpdateSettings defaultInstance = ((UpdateSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new UpdateSettings())));
        
        public static UpdateSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckForUpdatesOnStartUp {
            get {
                return ((bool)(this["CheckForUpdatesOnStartUp"]));
            }
            set {
                this["CheckForUpdatesOnStartUp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SearchForTestVersions {
            get {
                return ((bool)(this["SearchForTestVersions"]));
            }
            set {
                this["SearchForTestVersions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FirstStartAfterUpdate {
            get {
                return ((bool)(this["FirstStartAfterUpdate"]));
            }
            set {
                this["FirstStartAfterUpdate"] = value;
            }
        }
    }
}
