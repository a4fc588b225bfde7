// Stands in for the host program: its one terminal window and the helpers that the plug-in calls.
// The browser is not rebuilt: the page is a plain window whose two buttons call the page's scripting object.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Travelport.Smartpoint.Controls;
using Travelport.Smartpoint.Helpers;
using Travelport.Smartpoint.HybridCommonModule.Interfaces;

namespace Travelport.Smartpoint.Common
{
    /// <summary>
    /// The host's terminal window, with its UI, information, booking and plug-in helpers
    /// </summary>
    public class HostWindow : Window, ISmartTerminalWindow, IUIHelperWrapper, IInfoHelperWrapper, IPnrHelperWrapper, IPluginHelper
    {
        private readonly string _theme;
        private readonly MenuItem _searchMenu = new MenuItem { Header = "Search" };
        private readonly StackPanel _leftToolbar = new StackPanel();
        private readonly TextBox _input = new TextBox { VerticalAlignment = VerticalAlignment.Top };
        private readonly Dictionary<string, Action> _keywordActions = new Dictionary<string, Action>();
        private Window _browserWindow;

        /// <summary>
        /// Initializes a new instance of the <see cref="HostWindow"/> class.
        /// </summary>
        /// <param name="theme">the theme's name: one that holds "Flex" gives the multi-window layout</param>
        public HostWindow(string theme)
        {
            _theme = theme;
            Title = "Terminal";
            var menu = new Menu();
            menu.Items.Add(_searchMenu);
            DockPanel.SetDock(menu, Dock.Top);
            DockPanel.SetDock(_leftToolbar, Dock.Left);
            var layout = new DockPanel();
            layout.Children.Add(menu);
            layout.Children.Add(_leftToolbar);
            layout.Children.Add(_input);
            _input.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter && _keywordActions.TryGetValue(_input.Text.Trim(), out var action))
                {
                    action();
                }
            };
            SmartpointUserControl = new SmartpointUserControl { Content = layout, IsMultiWindowLayout = theme.Contains("Flex"), SmartTerminalWindow = this };
            SmartpointUserControl.CurrentTEControl = new TEControl { SmartpointUserControl = SmartpointUserControl };
            Content = SmartpointUserControl;
        }

        /// <summary>
        /// Gets the lines that the terminal answers to each command after the start-of-message line
        /// </summary>
        public Dictionary<string, string[]> Responses { get; } = new Dictionary<string, string[]>();

        /// <inheritdoc/>
        public SmartpointUserControl SmartpointUserControl { get; }

        /// <inheritdoc/>
        public IEnumerable<ToolbarItem> LeftToolbar => new[] { new ToolbarItem { View = _leftToolbar } };

        /// <inheritdoc/>
        public void SetMenuItemInSearchMenu(MenuItem menuItem, SmartpointUserControl smartpointUserControl)
        {
            if (smartpointUserControl.IsMultiWindowLayout)
            {
                _leftToolbar.Children.Add(menuItem);
            }
            else
            {
                _searchMenu.Items.Add(menuItem);
            }
        }

        /// <inheritdoc/>
        public bool GetMenuItemsFromLeftToolbar(SmartpointUserControl smartpointUserControl, string header) =>
            GetSearchMenuFromLeftToolbar(smartpointUserControl).Any(o => Equals(o.Header, header));

        /// <inheritdoc/>
        public IEnumerable<string> SendTerminalCommand(string command) =>
            new[] { GetSOM() }.Concat(Responses.TryGetValue(command, out var lines) ? lines : new[] { "UNKNOWN COMMAND " + command });

        /// <inheritdoc/>
        public string GetSOM() => ">";

        /// <inheritdoc/>
        public ISmartTerminalWindow GetCurrentSmartTerminalWindow() => this;

        /// <inheritdoc/>
        public IEnumerable<ISmartTerminalWindow> GetSmartTerminalWindows() => new[] { this };

        /// <inheritdoc/>
        public ItemCollection GetSearchGridViewMenu(SmartpointUserControl smartpointUserControl) => _searchMenu.Items;

        /// <inheritdoc/>
        public ItemCollection GetSearchMenu(SmartpointUserControl smartpointUserControl) => _searchMenu.Items;

        /// <inheritdoc/>
        public IEnumerable<MenuItem> GetSearchMenuFromLeftToolbar(SmartpointUserControl smartpointUserControl) =>
            _leftToolbar.Children.OfType<MenuItem>();

        /// <inheritdoc/>
        public void HideBrowserWindow() => _browserWindow?.Hide();

        /// <inheritdoc/>
        public string GetSmartpointTheme() => _theme;

        /// <inheritdoc/>
        public void RefreshPnrViewer() => Trace.WriteLine("Booking view refreshed");

        /// <inheritdoc/>
        public void ShowBrowserWindow(string routeOption, bool isFullScreen, object objectForScripting)
        {
            dynamic page = objectForScripting;
            var refresh = new Button { Content = "RefreshPnrViewer" };
            refresh.Click += (s, e) => page.RefreshPnrViewer();
            var close = new Button { Content = "CloseHotelSearchWindow" };
            close.Click += (s, e) => page.CloseHotelSearchWindow();
            var buttons = new StackPanel();
            buttons.Children.Add(refresh);
            buttons.Children.Add(close);
            _browserWindow = new Window { Title = routeOption, Content = buttons, Owner = this, WindowState = isFullScreen ? WindowState.Maximized : WindowState.Normal };
            _browserWindow.Show();
        }

        /// <inheritdoc/>
        public void SubscribeOnKeyword(string keyword, Action action) => _keywordActions[keyword] = action;
    }
}
