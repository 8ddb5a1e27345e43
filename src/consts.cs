namespace Plugin.Extension {
    /// <summary>
    ///     Contains various constant values used throughout the plugin.
    /// </summary>
    public static class Consts {
        /// <summary>
        ///     Id-модуля, по которому будет производится проверка лицензии.
        ///     Должен совпадать с тем, что указан в платформе лицензирования.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Placeholder values in angle brackets must be replaced before use; the constants below
        /// feed licensing, error reporting and the log server.
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.vendor.example/49";

        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        /// <summary>
        /// ReleaseVersion and ReleaseType identify the build in error reports and logs, so update
        /// them with each release.
        /// </summary>
        public const string ReleaseVersion = "0.5.69";

        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
