// Stands in for the host program: its terminal window, as the plug-in calls it.
using System.Collections.Generic;
using Travelport.Smartpoint.Controls;

namespace Travelport.Smartpoint.Common
{
    /// <summary>
    /// A terminal window of the host
    /// </summary>
    public interface ISmartTerminalWindow
    {
        /// <summary>
        /// Gets the window's user control
        /// </summary>
        SmartpointUserControl SmartpointUserControl { get; }

        /// <summary>
        /// Gets the entries of the window's left toolbar
        /// </summary>
        IEnumerable<ToolbarItem> LeftToolbar { get; }
    }
}
