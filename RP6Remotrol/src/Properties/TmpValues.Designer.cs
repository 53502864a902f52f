namespace RP6Remotrol.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class TmpValues : global::System.Configuration.ApplicationSettingsBase {
        
        private static TmpValues defaultInstance = ((TmpValues)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TmpValues())));
        
        public static TmpValues Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte LEDsRP6 {
            get {
                return ((byte)(this["LEDsRP6"]));
            }
            set {
                this["LEDsRP6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte LEDsM32 {
            get {
                return ((byte)(this["LEDsM32"]));
            }
            set {
                this["LEDsM32"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte LEDsM128 {
            get {
                return ((byte)(this["LEDsM128"]));
            }
            set {
                this["LEDsM128"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo1 {
            get {
                return ((int)(this["M32Servo1"]));
            }
            set {
                this["M32Servo1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo2 {
            get {
                return ((int)(this["M32Servo2"]));
            }
            set {
                this["M32Servo2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo3 {
            get {
                return ((int)(this["M32Servo3"]));
            }
            set {
                this["M32Servo3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo4 {
            get {
                return ((int)(this["M32Servo4"]));
            }
            set {
                this["M32Servo4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo5 {
            get {
                return ((int)(this["M32Servo5"]));
            }
            set {
                this["M32Servo5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo6 {
            get {
                return ((int)(this["M32Servo6"]));
            }
            set {
                this["M32Servo6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo7 {
            get {
                return ((int)(this["M32Servo7"]));
            }
            set {
                this["M32Servo7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M32Servo8 {
            get {
                return ((int)(this["M32Servo8"]));
            }
            set {
                this["M32Servo8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M128Servo1 {
            get {
                return ((int)(this["M128Servo1"]));
            }
            set {
                this["M128Servo1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M128Servo2 {
            get {
                return ((int)(this["M128Servo2"]));
            }
            set {
                this["M128Servo2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("93")]
        public int M128Servo3 {
            get {
                return ((int)(this["M128Servo3"]));
            }
            set {
                this["M128Servo3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelfTestRunning {
            get {
                return ((bool)(this["SelfTestRunning"]));
            }
            set {
                this["SelfTestRunning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StoppedOnBumper {
            get {
                return ((bool)(this["StoppedOnBumper"]));
            }
            set {
                this["StoppedOnBumper"] = value;
            }
        }
    }
}
