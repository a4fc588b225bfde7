// Stands in for the host program: its plug-in helper, as the plug-in calls it.
using System;

namespace Travelport.Smartpoint.Helpers
{
    /// <summary>
    /// Gives plug-ins the host's browser window and terminal keywords
    /// </summary>
    public interface IPluginHelper
    {
        /// <summary>
        /// Shows the browser window on a route
        /// </summary>
        /// <param name="routeOption">the page's route</param>
        /// <param name="isFullScreen">whether the window is full screen</param>
        /// <param name="objectForScripting">the object that the page's script calls</param>
        void ShowBrowserWindow(string routeOption, bool isFullScreen, object objectForScripting);

        /// <summary>
        /// Runs an action when the user types a keyword in the terminal
        /// </summary>
        /// <param name="keyword">the keyword</param>
        /// <param name="action">the action</param>
        void SubscribeOnKeyword(string keyword, Action action);
    }
}
