namespace SuperAssistant.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string StartPosition {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15342)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15342)] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string GamePadSettings {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15372)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15372)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_shoot_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15406)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15406)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_load_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15444)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15444)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_Z_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15480)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15480)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_X_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15510)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15510)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_C_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15540)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15540)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_J_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15570)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15570)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_K_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15600)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15600)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_L_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15630)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15630)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_UP_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15660)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15660)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_ENTER_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15692)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15692)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_ESC_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(15730)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15730)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_Z_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15764)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15764)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_X_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15794)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15794)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_C_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15824)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15824)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_J_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15854)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15854)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_K_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15884)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15884)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_L_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15914)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15914)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_ENTER_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15944)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15944)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_ESC_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(15982)]));
            }
            set {
                this[StringResources.StringTable.Lookup(15982)] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_LOAD_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(16016)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16016)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_SHOOT_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(16052)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16052)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_Z_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16090)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16090)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_K_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16124)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16124)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_L_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16158)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16158)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_J_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16192)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16192)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_X_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16226)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16226)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_C_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16260)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16260)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_ESC_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16294)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16294)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_ENTER_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16332)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16332)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_LOAD_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16374)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16374)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_SHOOT_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16414)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16414)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_Z_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16456)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16456)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_X_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16480)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16480)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_UP_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16504)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16504)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string btn_UP_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(16540)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16540)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_C_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16572)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16572)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_J_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16596)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16596)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_K_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16620)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16620)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_L_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16644)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16644)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_UP_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16668)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16668)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_ESC_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16694)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16694)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90, 90")]
        public global::System.Drawing.Size btn_ENTER_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16722)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16722)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("110, 110")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_SHOOT_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16754)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16754)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("110, 110")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_LOAD_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16786)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16786)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("499, 269")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_JOY_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(16816)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16816)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19, 9")]
        public global::System.Drawing.Point btn_JOY_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(16844)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16844)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_JOY_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(16882)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16882)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_Z_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(16916)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16916)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_X_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(16950)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16950)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_C_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(16984)]));
            }
            set {
                this[StringResources.StringTable.Lookup(16984)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_J_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17018)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17018)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_K_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17052)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17052)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_L_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17086)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17086)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_ESC_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17120)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17120)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_ENTER_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17158)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17158)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_UP_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17200)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17200)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_LOAD_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17236)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17236)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_SHOOT_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17276)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17276)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_Z_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17318)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17318)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_X_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17360)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17360)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_C_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17402)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17402)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_UP_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17444)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17444)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_J_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17488)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17488)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_K_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17530)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17530)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_L_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17572)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17572)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_ESC_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17614)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17614)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_ENTER_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17660)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17660)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_SHOOT_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17710)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17710)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_LOAD_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(17760)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17760)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_Z_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17808)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17808)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_X_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17848)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17848)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_C_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17888)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17888)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_J_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17928)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17928)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_K_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(17968)]));
            }
            set {
                this[StringResources.StringTable.Lookup(17968)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_L_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18008)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18008)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_UP_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18048)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18048)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_ESC_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18090)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18090)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_ENTER_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18134)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18134)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_SHOOT_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18182)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18182)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_LOAD_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18230)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18230)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("549, 214")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size FirePanel_Size {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(18276)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18276)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("340, 2")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point FirePanel_Location {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(18308)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18308)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("452, 706")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_menu_Location {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(18348)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18348)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("452, 706")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_lock_Location {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(18386)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18386)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool JOY_ISWASDMODE {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18424)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18424)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool JOY_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18456)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18456)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int SiderBarWeight {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(18492)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18492)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool nightModeOn {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18524)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18524)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool CrazyLightOn {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18550)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18550)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool OskTransParentOn {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18578)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18578)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string CaseTag {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(18614)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18614)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_shift_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18632)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18632)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_alt_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18674)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18674)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_alt_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18712)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18712)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_shift_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(18756)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18756)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_alt_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(18804)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18804)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_shift_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(18838)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18838)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_alt_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(18876)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18876)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_shift_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(18910)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18910)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_alt_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(18948)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18948)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_shift_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(18986)]));
            }
            set {
                this[StringResources.StringTable.Lookup(18986)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_alt_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(19028)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19028)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_shift_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(19056)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19056)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_alt_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19088)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19088)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_shift_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19134)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19134)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("499, 269")]
        public global::System.Drawing.Size btn_JOY2_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(19184)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19184)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19, 10")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_JOY2_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(19214)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19214)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool JOY2_ISWASDMODE {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(19254)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19254)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool JOY2_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(19288)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19288)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_U_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19326)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19326)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_I_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19356)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19356)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_O_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19386)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19386)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_M_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19416)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19416)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_N_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19446)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19446)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_H_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19476)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19476)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_F1_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19506)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19506)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_F2_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19538)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19538)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int btn_F3_keycode {
            get {
                return ((int)(this[StringResources.StringTable.Lookup(19570)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19570)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_U_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19602)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19602)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_I_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19632)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19632)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_O_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19662)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19662)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_H_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19692)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19692)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_M_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19722)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19722)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_N_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19752)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19752)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F1_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19782)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19782)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F2_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19814)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19814)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F3_keytext {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(19846)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19846)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_U_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(19878)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19878)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_I_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(19912)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19912)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_O_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(19946)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19946)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_H_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(19980)]));
            }
            set {
                this[StringResources.StringTable.Lookup(19980)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_N_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(20014)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20014)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_M_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(20048)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20048)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_F1_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(20082)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20082)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_F2_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(20118)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20118)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_F3_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(20154)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20154)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_U_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20190)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20190)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_I_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20214)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20214)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_O_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20238)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20238)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_H_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20262)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20262)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_M_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20286)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20286)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_N_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20310)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20310)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_F1_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20334)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20334)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_F2_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20360)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20360)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_F3_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(20386)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20386)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_U_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20412)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20412)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_I_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20446)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20446)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_O_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20480)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20480)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_H_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20514)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20514)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_M_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20548)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20548)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_N_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20582)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20582)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_F1_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20616)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20616)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_F2_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20652)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20652)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_F3_IsCombina {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(20688)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20688)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_U_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20724)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20724)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_I_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20766)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20766)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_O_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20808)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20808)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_H_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20850)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20850)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_M_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20892)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20892)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_N_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20934)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20934)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F1_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(20976)]));
            }
            set {
                this[StringResources.StringTable.Lookup(20976)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F2_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(21020)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21020)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string btn_F3_combinaString {
            get {
                return ((string)(this[StringResources.StringTable.Lookup(21064)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21064)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_U_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21108)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21108)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_I_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21148)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21148)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool btn_O_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21188)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21188)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_H_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21228)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21228)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_M_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21268)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21268)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_N_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21308)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21308)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_F1_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21348)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21348)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool btn_F2_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21390)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21390)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_F3_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21432)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21432)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_LMouse_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21474)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21474)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool btn_RMouse_isINFirePael {
            get {
                return ((bool)(this[StringResources.StringTable.Lookup(21524)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21524)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_LMouse_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(21574)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21574)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size btn_RMouse_SIZE {
            get {
                return ((global::System.Drawing.Size)(this[StringResources.StringTable.Lookup(21608)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21608)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_LMouse_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(21642)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21642)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point btn_RMouse_LOCALTION {
            get {
                return ((global::System.Drawing.Point)(this[StringResources.StringTable.Lookup(21686)]));
            }
            set {
                this[StringResources.StringTable.Lookup(21686)] = value;
            }
        }
    }
}
