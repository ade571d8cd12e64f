/*
 * Compile-time constants for the plugin: a license module id, a user PIN, a Sentry DSN, a log
 * server URL, and release and naming labels. Being const, each value is built into every assembly
 * that reads it.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.5.89";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
