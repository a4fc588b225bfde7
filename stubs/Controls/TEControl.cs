// Stands in for the host program: its terminal control.
namespace Travelport.Smartpoint.Controls
{
    /// <summary>
    /// A terminal control of a terminal window
    /// </summary>
    public class TEControl
    {
        /// <summary>
        /// Gets or sets the user control that holds the search menu
        /// </summary>
        public SmartpointUserControl SmartpointUserControl { get; set; }
    }
}
