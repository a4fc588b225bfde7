// Stands in for the host program: its UI helper, as the plug-in calls it.
using System.Collections.Generic;
using System.Windows.Controls;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Controls;

namespace Travelport.Smartpoint.HybridCommonModule.Interfaces
{
    /// <summary>
    /// Provides access to the host's terminal windows, menus and terminal
    /// </summary>
    public interface IUIHelperWrapper
    {
        /// <summary>
        /// Puts a menu item in the search menu, or in the left toolbar in the multi-window layout
        /// </summary>
        /// <param name="menuItem">the menu item</param>
        /// <param name="smartpointUserControl">the terminal window's user control</param>
        void SetMenuItemInSearchMenu(MenuItem menuItem, SmartpointUserControl smartpointUserControl);

        /// <summary>
        /// Checks if the left toolbar holds a menu item with the given header
        /// </summary>
        /// <param name="smartpointUserControl">the terminal window's user control</param>
        /// <param name="header">the menu item's header</param>
        /// <returns>true when such a menu item is there</returns>
        bool GetMenuItemsFromLeftToolbar(SmartpointUserControl smartpointUserControl, string header);

        /// <summary>
        /// Sends a command to the terminal
        /// </summary>
        /// <param name="command">the terminal command</param>
        /// <returns>the response's lines</returns>
        IEnumerable<string> SendTerminalCommand(string command);

        /// <summary>
        /// Gets the start-of-message line of a terminal response
        /// </summary>
        /// <returns>the start-of-message line</returns>
        string GetSOM();

        /// <summary>
        /// Gets the current terminal window
        /// </summary>
        /// <returns>the current terminal window</returns>
        ISmartTerminalWindow GetCurrentSmartTerminalWindow();

        /// <summary>
        /// Gets the open terminal windows
        /// </summary>
        /// <returns>the open terminal windows</returns>
        IEnumerable<ISmartTerminalWindow> GetSmartTerminalWindows();

        /// <summary>
        /// Gets the search menu's items in grid view
        /// </summary>
        /// <param name="smartpointUserControl">the terminal window's user control</param>
        /// <returns>the search menu's items</returns>
        ItemCollection GetSearchGridViewMenu(SmartpointUserControl smartpointUserControl);

        /// <summary>
        /// Gets the search menu's items
        /// </summary>
        /// <param name="smartpointUserControl">the user control that holds the search menu</param>
        /// <returns>the search menu's items</returns>
        ItemCollection GetSearchMenu(SmartpointUserControl smartpointUserControl);

        /// <summary>
        /// Gets the menu items of the left toolbar
        /// </summary>
        /// <param name="smartpointUserControl">the terminal window's user control</param>
        /// <returns>the left toolbar's menu items</returns>
        IEnumerable<MenuItem> GetSearchMenuFromLeftToolbar(SmartpointUserControl smartpointUserControl);

        /// <summary>
        /// Hides the browser window
        /// </summary>
        void HideBrowserWindow();
    }
}
