namespace TorvoVel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
        }

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionStringTorvoVel
        {
            get { return ((string)(this["ConnectionStringTorvoVel"])); }
            set { this["ConnectionStringTorvoVel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionStringZaltaVel
        {
            get { return ((string)(this["ConnectionStringZaltaVel"])); }
            set { this["ConnectionStringZaltaVel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionStringCutomerDB
        {
            get { return ((string)(this["ConnectionStringCutomerDB"])); }
            set { this["ConnectionStringCutomerDB"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LocalIP
        {
            get { return ((string)(this["LocalIP"])); }
            set { this["LocalIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50001")]
        public string MonitoringPort
        {
            get { return ((string)(this["MonitoringPort"])); }
            set { this["MonitoringPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50000")]
        public string PushPort
        {
            get { return ((string)(this["PushPort"])); }
            set { this["PushPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public ushort Intervals_SendRecs_Push
        {
            get { return ((ushort)(this["Intervals_SendRecs_Push"])); }
            set { this["Intervals_SendRecs_Push"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public ushort Retry_SendRecs_Push
        {
            get { return ((ushort)(this["Retry_SendRecs_Push"])); }
            set { this["Retry_SendRecs_Push"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:01:00")]
        public global::System.TimeSpan intervalAutoGetRecordZK
        {
            get { return ((global::System.TimeSpan)(this["intervalAutoGetRecordZK"])); }
            set { this["intervalAutoGetRecordZK"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool basedOnDeviceForm
        {
            get { return ((bool)(this["basedOnDeviceForm"])); }
            set { this["basedOnDeviceForm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoGetRecordWithPush
        {
            get { return ((bool)(this["AutoGetRecordWithPush"])); }
            set { this["AutoGetRecordWithPush"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionStringOracle
        {
            get { return ((string)(this["ConnectionStringOracle"])); }
            set { this["ConnectionStringOracle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConnectionStringPwEventService
        {
            get { return ((string)(this["ConnectionStringPwEventService"])); }
            set { this["ConnectionStringPwEventService"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\SQLSERVER2017;Initial Catalog=CustomerDBOutput;Persist Security Info=True;User ID=sa")]
        public string CustomerDBOutputConnectionString
        {
            get { return ((string)(this["CustomerDBOutputConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TorvoVelConnectionString
        {
            get { return ((string)(this["TorvoVelConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\TSQLSERVER2008R2;Initial Catalog=ZaltaVel;Persist Security Info=True;User ID=sa")]
        public string ZaltaVelConnectionString
        {
            get { return ((string)(this["ZaltaVelConnectionString"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8090/")]
        public string url
        {
            get { return ((string)(this["url"])); }
            set { this["url"] = value; }
        }
    }
}
