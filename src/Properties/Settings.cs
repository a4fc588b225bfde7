using System.Configuration;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Properties
{
    /// <summary>
    /// Holds the plug-in's application settings
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Gets the one instance of the settings
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Gets the route of the Hotel Search page in the host's browser window
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("hotelsearch")]
        public string RouteOption => (string)this[nameof(RouteOption)];
    }
}
