namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Module number checked against the iiko licence.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318; // Идентификатор модуля расширений iiko, используемого для проверки лицензии.
        /// <summary>
        /// PIN of the system user that the plugin acts as.
        /// </summary>
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN"; // ПИН-код системного пользователя iiko (Владелец).
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.vendor.example/33"; // Адрес сервера Sentry для логирования ошибок.

        public const string ElkUrl = "https://crm4rest.elk.vendor.example";
        /// <summary>
        /// Release version and type are reported with errors and events.
        /// </summary>
        public const string ReleaseVersion = "2.11.3"; // Версия плагина.
        public const string ReleaseType = "dev"; // Тип версии плагина.

        /// <summary>
        /// Project, source and plugin names group events during aggregation.
        /// </summary>
        public const string ProjectName = "iiko-bit"; //  Название проекта для сбора и агрегации событий
        public const string SourceName = "plugin"; //  Источник события для агрегации событий
        public const string PluginName = "Plugin.BeInTouch"; //  Имя плагина
    }
}
