using System.Windows;
using Autofac;
using Travelport.Smartpoint.Container;
using Travelport.Smartpoint.Controls;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Interfaces;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Properties;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Common
{
    /// <summary>
    /// Provides methods to create Hotel Search Menu Item
    /// </summary>
    public class HotelSearchMenuItem : SmartMenuItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HotelSearchMenuItem"/> class.
        /// </summary>
        public HotelSearchMenuItem()
        {
            // The header text is also what the flex-layout toolbar check matches on, so changing
            // this resource changes that lookup too.
            Header = Properties.Resources.HotelSearchMenuItemText;
            InputGestureText = Properties.Resources.HotelSearchMenuItemKeyword;
            // The plugin helper is resolved at click time, so it need not be registered when the
            // item is created; the window opens full screen on the configured route.
            Click += (s, e) => SmartpointContainer.Instance.Resolve<IPluginHelperWrapper>().ShowWindow(Settings.Default.RouteOption, true);
        }
    }
}
