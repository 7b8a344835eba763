namespace Normevex.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // Set at start-up by frmMain.SetDBConnection to the user's copy of the database.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=Databases\\LansaLorDB.bex;Max Database Size=4000")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ConnectionStringBulkemailsDB {
            get {
                return ((string)(this["ConnectionStringBulkemailsDB"]));
            }
            set {
                this["ConnectionStringBulkemailsDB"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOGIN_PASS_PLACEHOLDER")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LoginPass {
            get {
                return ((string)(this["LoginPass"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<BitStrength>1024</BitStrength><RSAKeyValue>PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SecretPrivateDescryptionKey {
            get {
                return ((string)(this["SecretPrivateDescryptionKey"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\UILanguage.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UILanguageSettings {
            get {
                return ((string)(this["UILanguageSettings"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\LansaLorSettings.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AppLocalSettingsXMLFileName {
            get {
                return ((string)(this["AppLocalSettingsXMLFileName"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/normevex/AppUpdate.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AppUpdateXMLURL {
            get {
                return ((string)(this["AppUpdateXMLURL"]));
            }
            set {
                this["AppUpdateXMLURL"] = value;
            }
        }
        
        // The local version file, beside the exe.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AppCurrentVersion.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AppCurrentVersion {
            get {
                return ((string)(this["AppCurrentVersion"]));
            }
        }
        
        // The editions page the registration dialog links to.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/normevex/editions")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AppEditions {
            get {
                return ((string)(this["AppEditions"]));
            }
        }
    }
}
