// Stands in for the host program: the user control of its terminal window.
using System.Windows.Controls;
using Travelport.Smartpoint.Common;

namespace Travelport.Smartpoint.Controls
{
    /// <summary>
    /// The user control of a terminal window
    /// </summary>
    public class SmartpointUserControl : UserControl
    {
        /// <summary>
        /// Gets or sets a value indicating whether the window is in grid view
        /// </summary>
        public bool IsInGridView { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the window has the multi-window layout
        /// </summary>
        public bool IsMultiWindowLayout { get; set; }

        /// <summary>
        /// Gets or sets the terminal window that holds this control
        /// </summary>
        public ISmartTerminalWindow SmartTerminalWindow { get; set; }

        /// <summary>
        /// Gets or sets the current terminal control
        /// </summary>
        public TEControl CurrentTEControl { get; set; }
    }
}
