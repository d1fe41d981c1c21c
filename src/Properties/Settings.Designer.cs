namespace Local_Backup_Utility.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection sources {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["sources"]));
            }
            set {
                this["sources"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection destinations {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["destinations"]));
            }
            set {
                this["destinations"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection exceptions {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["exceptions"]));
            }
            set {
                this["exceptions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection historyTime {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["historyTime"]));
            }
            set {
                this["historyTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection historyMessage {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["historyMessage"]));
            }
            set {
                this["historyMessage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>disabled</string>\r\n  <string>Daily</string>\r\n  <string>12</string>\r\n  <string>00</string>\r\n  <string>AM</string>\r\n  <string>Sunday</string>\r\n  <string>1</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection schedule {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["schedule"]));
            }
            set {
                this["schedule"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("default")]
        public string theme {
            get {
                return ((string)(this["theme"]));
            }
            set {
                this["theme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("overwrite")]
        public string updated {
            get {
                return ((string)(this["updated"]));
            }
            set {
                this["updated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("delete")]
        public string removed {
            get {
                return ((string)(this["removed"]));
            }
            set {
                this["removed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool startMinimised {
            get {
                return ((bool)(this["startMinimised"]));
            }
            set {
                this["startMinimised"] = value;
            }
        }
    }
}
