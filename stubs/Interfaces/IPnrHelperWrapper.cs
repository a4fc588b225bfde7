// Stands in for the host program: its booking helper, as the plug-in calls it.
namespace Travelport.Smartpoint.HybridCommonModule.Interfaces
{
    /// <summary>
    /// Provides access to the host's booking view
    /// </summary>
    public interface IPnrHelperWrapper
    {
        /// <summary>
        /// Refreshes the booking view
        /// </summary>
        void RefreshPnrViewer();
    }
}
