using System.Windows;
using Travelport.Smartpoint.Helpers;
using Travelport.Smartpoint.HybridCommonModule.Interfaces;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Interfaces;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Properties;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Common
{
    /// <summary>
    /// Provides access to methods of IPluginHelper
    /// </summary>
    public class PluginHelperWrapper : IPluginHelperWrapper
    {
        private readonly IPluginHelper _pluginHelper;
        private readonly IPnrHelperWrapper _pnrHelperWrapper;
        private readonly IUIHelperWrapper _uiHelperWrapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginHelperWrapper"/> class.
        /// </summary>
        /// <param name="pluginHelper">provides access to IPluginHelper methods</param>
        /// <param name="pnrHelperWrapper">provides access to pnr methods</param>
        /// <param name="uiCommonWrapper">provides access to ui common methods</param>
        public PluginHelperWrapper(IPluginHelper pluginHelper, IPnrHelperWrapper pnrHelperWrapper, IUIHelperWrapper uiCommonWrapper)
        {
            _pluginHelper = pluginHelper;
            _pnrHelperWrapper = pnrHelperWrapper;
            _uiHelperWrapper = uiCommonWrapper;
        }

        /// <summary>
        /// Shows Hotel Search window
        /// </summary>
        /// <param name="routeOption">Route Option of the Browser window</param>
        /// <param name="isFullScreen">Checks if the Browser window should be full screen</param>
        public void ShowWindow(string routeOption, bool isFullScreen)
        {
            _pluginHelper.ShowBrowserWindow(routeOption, isFullScreen, new JsCallBack(_pnrHelperWrapper, _uiHelperWrapper, Application.Current.Dispatcher));
        }

        /// <summary>
        /// Subscribes to listen for key press events
        /// </summary>
        public void SubscribeOnKeyPress()
        {
            // Typing the keyword that the menu item shows opens the window just as its click does.
            _pluginHelper.SubscribeOnKeyword(Resources.HotelSearchMenuItemKeyword, () => ShowWindow(Settings.Default.RouteOption, true));
        }
    }
}
