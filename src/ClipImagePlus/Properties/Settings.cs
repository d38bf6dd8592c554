namespace ClipImagePlus.Properties {
    /// <summary>
    ///   ユーザー設定
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        ///   登録色 (UserPalette) を "a,r,g,b;" で 32 個並べたもの
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255,255,255,255;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;255,0,0,0;")]
        public string UserColorsStr {
            get {
                return ((string)(this["UserColorsStr"]));
            }
            set {
                this["UserColorsStr"] = value;
            }
        }
    }
}
