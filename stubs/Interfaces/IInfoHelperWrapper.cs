// Stands in for the host program: its information helper, as the plug-in calls it.
namespace Travelport.Smartpoint.HybridCommonModule.Interfaces
{
    /// <summary>
    /// Provides access to the host's settings
    /// </summary>
    public interface IInfoHelperWrapper
    {
        /// <summary>
        /// Gets the name of the host's theme
        /// </summary>
        /// <returns>the theme's name</returns>
        string GetSmartpointTheme();
    }
}
