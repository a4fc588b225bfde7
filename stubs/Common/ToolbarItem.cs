// Stands in for the host program: an entry of its left toolbar.
namespace Travelport.Smartpoint.Common
{
    /// <summary>
    /// An entry of a terminal window's left toolbar
    /// </summary>
    public class ToolbarItem
    {
        /// <summary>
        /// Gets or sets the entry's view, the toolbar's panel
        /// </summary>
        public object View { get; set; }
    }
}
