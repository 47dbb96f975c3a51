namespace KALx00.Properties
{
    /// <summary>
    /// User settings of the window: language, port, range, panel choices and the last setpoint.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Lang
        {
            get { return ((string)(this["Lang"])); }
            set { this["Lang"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ComPort
        {
            get { return ((string)(this["ComPort"])); }
            set { this["ComPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Messbereich
        {
            get { return ((string)(this["Messbereich"])); }
            set { this["Messbereich"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Nullierung
        {
            get { return ((bool)(this["Nullierung"])); }
            set { this["Nullierung"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Prozent_Step
        {
            get { return ((int)(this["Prozent_Step"])); }
            set { this["Prozent_Step"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Sollwert
        {
            get { return ((double)(this["Sollwert"])); }
            set { this["Sollwert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Zeile2
        {
            get { return ((int)(this["Zeile2"])); }
            set { this["Zeile2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool U_Check
        {
            get { return ((bool)(this["U_Check"])); }
            set { this["U_Check"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool I_Check
        {
            get { return ((bool)(this["I_Check"])); }
            set { this["I_Check"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UnitD
        {
            get { return ((int)(this["UnitD"])); }
            set { this["UnitD"] = value; }
        }
    }
}
