namespace SelraRex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "" +
        "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedMainFormHeight {
            get {
                return ((int)(this["SavedMainFormHeight"]));
            }
            set {
                this["SavedMainFormHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedMainFormWidth {
            get {
                return ((int)(this["SavedMainFormWidth"]));
            }
            set {
                this["SavedMainFormWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedInterruptFormHeight {
            get {
                return ((int)(this["SavedInterruptFormHeight"]));
            }
            set {
                this["SavedInterruptFormHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedInterruptFormWidth {
            get {
                return ((int)(this["SavedInterruptFormWidth"]));
            }
            set {
                this["SavedInterruptFormWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedModuleFormHeight {
            get {
                return ((int)(this["SavedModuleFormHeight"]));
            }
            set {
                this["SavedModuleFormHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedModuleFormWidth {
            get {
                return ((int)(this["SavedModuleFormWidth"]));
            }
            set {
                this["SavedModuleFormWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedScreenHeight {
            get {
                return ((int)(this["SavedScreenHeight"]));
            }
            set {
                this["SavedScreenHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SavedScreenWidth {
            get {
                return ((int)(this["SavedScreenWidth"]));
            }
            set {
                this["SavedScreenWidth"] = value;
            }
        }
    }
}
