using Autofac;
using Travelport.Smartpoint.HybridCommonModule.Interfaces;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Common;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin.Interfaces;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin
{
    /// <summary>
    /// Starts the plug-in: the host registers it when it builds its container
    /// </summary>
    public class HotelSearchModule : Module
    {
        /// <summary>
        /// Registers the plug-in's services and puts the Hotel Search Menu Item in place once the container is built
        /// </summary>
        /// <param name="builder">the host's container builder</param>
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<PluginHelperWrapper>().As<IPluginHelperWrapper>().SingleInstance();
            // Runs on the UI thread that builds the container, after the host's own callback has
            // set SmartpointContainer.Instance, which the menu item and the flex check resolve from.
            builder.RegisterBuildCallback(container =>
            {
                container.Resolve<IPluginHelperWrapper>().SubscribeOnKeyPress();
                var uiHelperWrapper = container.Resolve<IUIHelperWrapper>();
                var hotelSearchHelper = new HotelSearchHelper(container.Resolve<IInfoHelperWrapper>(), uiHelperWrapper);
                hotelSearchHelper.AddHotelSearchInAllWindows(uiHelperWrapper.GetSmartTerminalWindows());
                hotelSearchHelper.RenderHotelSearchMenuItem(this);
            });
        }
    }
}
