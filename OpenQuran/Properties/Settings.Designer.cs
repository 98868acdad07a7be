namespace OpenQuran.Properties {

    /// <summary>
    /// The user's settings: the bounds of the Navigation window, the abjad file that Functions
    /// reads, and how many verses ShowSelectedSura adds on either side.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("371")]
        public int navWidth {
            get { return ((int)(this["navWidth"])); }
            set { this["navWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("342")]
        public int navHeight {
            get { return ((int)(this["navHeight"])); }
            set { this["navHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int navX {
            get { return ((int)(this["navX"])); }
            set { this["navX"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int navY {
            get { return ((int)(this["navY"])); }
            set { this["navY"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("abgd")]
        public string abgd {
            get { return ((string)(this["abgd"])); }
            set { this["abgd"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int singleVerses {
            get { return ((int)(this["singleVerses"])); }
            set { this["singleVerses"] = value; }
        }
    }
}
