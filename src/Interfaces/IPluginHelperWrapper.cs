namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Interfaces
{
    /// <summary>
    /// Provides access to methods of IPluginHelper
    /// </summary>
    public interface IPluginHelperWrapper
    {
        /// <summary>
        /// Shows Hotel Search window
        /// </summary>
        /// <param name="routeOption">Route Option of the Browser window</param>
        /// <param name="isFullScreen">Checks if the Browser window should be full screen</param>
        void ShowWindow(string routeOption, bool isFullScreen);

        /// <summary>
        /// Subscribes to listen for key press events
        /// </summary>
        void SubscribeOnKeyPress();
    }
}
