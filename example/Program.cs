using System;
using System.Windows;
using Autofac;
using Travelport.Smartpoint.Common;
using Travelport.Smartpoint.Container;
using Travelport.Smartpoint.Plugins.HotelSearchPlugin;

namespace HotelSearchExample
{
    /// <summary>
    /// Plays the host program's part: loads the plug-in and runs one terminal window
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the example
        /// </summary>
        /// <param name="args">the theme's name ("Classic" when absent) and the answer to ZTASHRIPLUS ("TRUE" when absent)</param>
        [STAThread]
        public static void Main(string[] args)
        {
            var application = new Application();
            var hostWindow = new HostWindow(args.Length > 0 ? args[0] : "Classic");
            hostWindow.Responses["ZTASHRIPLUS"] = new[] { args.Length > 1 ? args[1] : "TRUE" };
            var builder = new ContainerBuilder();
            builder.RegisterInstance(hostWindow).AsImplementedInterfaces();
            // Registered before the plug-in's modules, so Instance is set before their callbacks run.
            builder.RegisterBuildCallback(container => SmartpointContainer.Instance = container);
            builder.RegisterAssemblyModules(typeof(HotelSearchModule).Assembly);
            builder.Build();
            application.Run(hostWindow);
        }
    }
}
