namespace InsideVALVITRA.Properties
{
    /// <summary>
    /// Benutzereinstellungen des Programms. Freigabe ist die Zugangsstufe des Werks, die das
    /// Programm nur liest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that was never set as an empty value, so each one is set to its
        /// own value before the settings are saved.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty einstellung in this.Properties)
                this[einstellung.Name] = this[einstellung.Name];
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("de-DE")]
        public string Sprache
        {
            get { return ((string)(this["Sprache"])); }
            set { this["Sprache"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public ushort COM
        {
            get { return ((ushort)(this["COM"])); }
            set { this["COM"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Freigabe
        {
            get { return ((int)(this["Freigabe"])); }
            set { this["Freigabe"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Programme\\C2Prog\\C2Prog.exe")]
        public string instPfadC2Prog
        {
            get { return ((string)(this["instPfadC2Prog"])); }
            set { this["instPfadC2Prog"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Programme\\MSPFlasher\\MSPFlasher.exe")]
        public string instPfadSafetyFlashProg
        {
            get { return ((string)(this["instPfadSafetyFlashProg"])); }
            set { this["instPfadSafetyFlashProg"] = value; }
        }
    }
}
