namespace TelreRo.Common
{
    /// <summary>
    /// The program's stored settings. Default is the roaming settings object, an
    /// ApplicationSettingsBase, so its values can also be read by setting name.
    /// </summary>
    internal static class AppSettings
    {
        public static IAppSettings Default
        {
            get { return AssetManagerWindows.Properties.RoamingSettings.Default; }
        }
    }
}
