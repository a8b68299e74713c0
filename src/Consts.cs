namespace Plugin.Extension
{
    /// <summary>
    /// Shared compile-time settings; const values are copied into referencing assemblies, so
    /// changing one needs those rebuilt too.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Id модуля, с помощью которого проверяется лицензия
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Pin пользователя текущей iiko
        /// </summary>
        public const string IikoUserPin = "<iiko-user-pin>";

        // Настройки логов

        /// <summary>
        /// Sentry DSN
        /// </summary>
        public const string SentryDsn = "<sentry-dsn>";

        /// <summary>
        /// ELK URL
        /// </summary>
        public const string ElkUrl = "https://elk.example";

        /// <summary>
        /// Версия сборки
        /// </summary>
        public const string ReleaseVersion = "0.5.97.3";

        /// <summary>
        /// Тип сборки
        /// </summary>
        public const string ReleaseType = "official";

        /// <summary>
        /// Название проекта в gitlab
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Название продукта, от имени которого будем отправлять данные по логам.
        /// Еще используем в качестве названия логгера, чтобы отделять свои сообщения от сообщений iiko
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Наименование плагина (указывается в "О плагине"), вписывай сюда, чтобы в ELK и Sentry можно было отделить отзывы по разным плагинам
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
