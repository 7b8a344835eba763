namespace LansaLorActivationLib.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://activation-service.example/BEXsoftwareActService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string QUARITIXAddInManager_QUARITIXActivationServerService_QUARITIXSoftwareActService {
            get {
                return ((string)(this["QUARITIXAddInManager_QUARITIXActivationServerService_QUARITIXSoftwareActService"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("\\..\\ContactListBuilderAddInsList.xml")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AddInListFileName {
            get {
                return ((string)(this["AddInListFileName"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MWSCLB-AddIn1001")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AddInProductCodeSpecificPage {
            get {
                return ((string)(this["AddInProductCodeSpecificPage"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MWSCLB-AddIn1002")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AddInProductCodeMutliLink {
            get {
                return ((string)(this["AddInProductCodeMutliLink"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MWSCLB-AddIn1003")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AddInProductCodeMutliKeyword {
            get {
                return ((string)(this["AddInProductCodeMutliKeyword"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ContactListBuilderAddInsList.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AddInListFileNameStartUpPath {
            get {
                return ((string)(this["AddInListFileNameStartUpPath"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BEEV1.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AppVersionCode {
            get {
                return ((string)(this["AppVersionCode"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("SETTINGS_PASSWORD_PLACEHOLDER")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SettingsPasswordPass {
            get {
                return ((string)(this["SettingsPasswordPass"]));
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
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("QUARITIXMessageQueueUserFileLicV1.dat")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LicenseBackUpFileNameMMQ {
            get {
                return ((string)(this["LicenseBackUpFileNameMMQ"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("wsMWSMMQV1.dat")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LicenseFileNameMMQ {
            get {
                return ((string)(this["LicenseFileNameMMQ"]));
            }
        }
    }
}
