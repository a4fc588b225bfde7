// Stands in for the host program: its container.
using Autofac;

namespace Travelport.Smartpoint.Container
{
    /// <summary>
    /// Holds the host's container
    /// </summary>
    public static class SmartpointContainer
    {
        /// <summary>
        /// Gets or sets the container that the host built
        /// </summary>
        public static IContainer Instance { get; set; }
    }
}
