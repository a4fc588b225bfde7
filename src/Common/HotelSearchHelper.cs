/*
 * Adds, checks for and removes the hotel search item in terminal windows' search menus.
 * RenderHotelSearchMenuItem sends a terminal command on the UI dispatcher, joins the reply lines
 * into one string and parses it as a Boolean. A true result adds the item to the current window,
 * and any other result removes it. Every add first calls HotelSearchMenuExists, which looks in the
 * classic search menu or, under a flex theme, in the left toolbar, so repeated calls do not add a
 * second item. Exceptions during rendering are only logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Autofac;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Container;
using Travelport.Smartpoint.Controls;
using Travelport.Smartpoint.Helpers;
using Travelport.Smartpoint.HybridCommonModule.Interfaces;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Properties;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Common
{
    /// <summary>
    /// Provides access to methods of IUIHelperWrapper
    /// </summary>
    public class HotelSearchHelper
    {
        private readonly IUIHelperWrapper _uiHelperWrapper;
        private readonly IInfoHelperWrapper _infoHelperWrapper;
        /// <summary>
        /// Terminal command whose reply decides whether the item is shown or removed.
        /// </summary>
        private readonly string _tasCommand = "ZTASHRIPLUS";
        /// <summary>
        /// Initializes a new instance of the <see cref="HotelSearchHelper"/> class.
        /// </summary>
        /// <param name="infoHelperWrapper">provides access to IInfoHelperWrapper methods</param>
        /// <param name="uiCommonWrapper">provides access to IUIHelperWrapper methods</param>
        public HotelSearchHelper(IInfoHelperWrapper infoHelperWrapper, IUIHelperWrapper uiCommonWrapper)
        {
            _infoHelperWrapper = infoHelperWrapper;
            _uiHelperWrapper = uiCommonWrapper;
        }

        /// <summary>
        /// Creates Hotel Search Menu Item
        /// </summary>
        /// <param name="smartpointUserControl">provides access to Smartpoint UserControl</param>
        public void CreateHotelSearchMenuItem(SmartpointUserControl smartpointUserControl)
        {
            var searchMenuItem = new HotelSearchMenuItem();
            _uiHelperWrapper.SetMenuItemInSearchMenu(searchMenuItem, smartpointUserControl);
        }

        /// <summary>
        /// Adds Menu Item in all terminal windows
        /// </summary>
        /// <param name="smartTerminalWindows">provides access to all instance of Smart Terminal</param>
        internal void AddHotelSearchInAllWindows(IEnumerable<ISmartTerminalWindow> smartTerminalWindows)
        {
            // A null collection is ignored; otherwise each window is checked and filled on its
            // own.
            if (smartTerminalWindows == null)
            {
                return;
            }

            foreach (ISmartTerminalWindow smartTerminalWindow in smartTerminalWindows)
            {
                // Windows that already hold the item are skipped, so this method can be called
                // again without adding duplicates.
                if (HotelSearchMenuExists(smartTerminalWindow.SmartpointUserControl))
                {
                    continue;
                }
                CreateHotelSearchMenuItem(smartTerminalWindow.SmartpointUserControl);
            }
        }

        /// <summary>
        /// Adds Menu Item in a terminal window
        /// </summary>
        /// <param name="terminalWindow">provides access to one instance of Smart Terminal</param>
        internal void AddHotelSearchInWindow(ISmartTerminalWindow terminalWindow)
        {
            // A null window is ignored, as is a window that already shows the item.
            if (terminalWindow == null)
            {
                return;
            }

            if (HotelSearchMenuExists(terminalWindow.SmartpointUserControl))
            {
                return;
            }

            CreateHotelSearchMenuItem(terminalWindow.SmartpointUserControl);
        }

        /// <summary>
        /// Checks if the Menu Item exist
        /// </summary>
        /// <param name="smartpointUserControl">provides access to Smartpoint UserControl</param>
        internal bool HotelSearchMenuExists(SmartpointUserControl smartpointUserControl)
        {
            // GetMenuItems returns null when the control is null, which falls through to the theme
            // check below.
            ItemCollection menuItems = GetMenuItems(smartpointUserControl);
            if (menuItems != null && menuItems.OfType<HotelSearchMenuItem>().Any())
            {
                return true;
            }
            else if (_infoHelperWrapper.GetSmartpointTheme().Contains(NonlocalizableResources.FlexThemeCheck))
            {
                return SmartpointContainer.Instance.Resolve<IUIHelperWrapper>().GetMenuItemsFromLeftToolbar(smartpointUserControl, Resources.HotelSearchMenuItemText);
            }
            return false;
        }

        /// <summary>
        /// Render the Hotel Search Menu
        /// </summary>
        /// <param name="sender">Resolve the provisioning information</param>
        internal void RenderHotelSearchMenuItem(object sender)
        {
            bool isHotelSearchValid = false;
            try
            {
                // The response is dynamic and is enumerated line by line below; the command runs
                // synchronously on the UI thread at Send priority, so the reply is assigned before
                // the null check.
                dynamic tasResponse = string.Empty;
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Send, (Action)(() =>
                    tasResponse = _uiHelperWrapper.SendTerminalCommand(_tasCommand)));
                if (tasResponse != null)
                {
                    StringBuilder resString = new StringBuilder();
                    foreach (var line in tasResponse)
                    {
                        // The line that equals GetSOM() is left out of the joined text.
                        if (!line.Equals(_uiHelperWrapper.GetSOM()))
                        {
                            // Only lines ending in 2 to 64 whitespace characters are trimmed, and
                            // Trim removes spaces at both ends; for example "True    " becomes
                            // "True", while "True " with a single trailing space is appended
                            // unchanged.
                            Regex trailingSpacesCheck = new Regex("\\s{2,64}$");
                            resString.Append(trailingSpacesCheck.IsMatch(line) ? line.Trim() : line);
                        }
                    }
                    // Parsing accepts only text that reads as true or false; a failed parse leaves
                    // the flag false. For example, joined lines "Tr" and "ue" give "True" and the
                    // item is added, while "True" followed by any other non-SOM line gives a
                    // failed parse and the item is removed.
                    Boolean.TryParse(resString.ToString(), out isHotelSearchValid);
                }
                if (isHotelSearchValid)
                {
                    AddHotelSearchInWindow(_uiHelperWrapper.GetCurrentSmartTerminalWindow());
                }
                else
                {
                    RemoveHotelSearchMenuItem();
                }
            }
            catch (Exception ex)
            {
                // With a debugger attached the stack trace is logged as the message; otherwise a
                // fixed description is logged.
                Tracing.LogError(ex, Debugger.IsAttached ? ex.StackTrace : "Error in fetching provisioning information for Hotel Search Menu Item");
            }
        }

        /// <summary>
        /// Gets the Menu Items
        /// </summary>
        /// <param name="smartpointUserControl">provides access to Smartpoint UserControl</param>
        /// <returns>The Menu Items</returns>
        private ItemCollection GetMenuItems(SmartpointUserControl smartpointUserControl)
        {
            ItemCollection menuItems = null;

            if (smartpointUserControl != null)
            {
                // Grid view reads the grid view's search menu; otherwise the menu is taken from
                // the current TE control's own user control.
                if (smartpointUserControl.IsInGridView)
                {
                    menuItems = _uiHelperWrapper.GetSearchGridViewMenu(smartpointUserControl);
                }
                else
                {
                    menuItems = _uiHelperWrapper.GetSearchMenu(smartpointUserControl.CurrentTEControl.SmartpointUserControl);
                }
            }

            return menuItems;
        }

        /// <summary>
        /// Removes the Hotel Search Menu Item
        /// </summary>
        private void RemoveHotelSearchMenuItem()
        {
            ISmartTerminalWindow currentTerminalWindow = _uiHelperWrapper.GetCurrentSmartTerminalWindow();
            // Nothing is removed when there is no current window or it has no user control.
            if (currentTerminalWindow?.SmartpointUserControl == null)
            {
                return;
            }
            // In a multi-window layout the item sits as a child of the first left toolbar view's
            // panel, so it is removed from that panel's children instead of from a menu.
            if (currentTerminalWindow.SmartpointUserControl.IsMultiWindowLayout)
            {
                // flex
                MenuItem menuItem = _uiHelperWrapper.GetSearchMenuFromLeftToolbar(currentTerminalWindow.SmartpointUserControl)?.FirstOrDefault(o => o is HotelSearchMenuItem);
                ((Panel)currentTerminalWindow.SmartpointUserControl.SmartTerminalWindow.LeftToolbar.FirstOrDefault().View).Children.Remove(menuItem);
                return;
            }
            // classic
            ItemCollection searchMenu = _uiHelperWrapper.GetSearchMenu(currentTerminalWindow.SmartpointUserControl);
            // In the classic layout the first HotelSearchMenuItem in the search menu is the one
            // removed.
            searchMenu.Remove(searchMenu.OfType<MenuItem>().FirstOrDefault(o => o is HotelSearchMenuItem));
        }
    }
}
