// Stands in for the host program: its menu item.
using System.Windows.Controls;

namespace Travelport.Smartpoint.Controls
{
    /// <summary>
    /// A menu item of the host's menus
    /// </summary>
    public class SmartMenuItem : MenuItem
    {
    }
}
