using System;
using System.Windows.Threading;
using Travelport.Smartpoint.HybridCommonModule.Interfaces;

namespace Travelport.Smartpoint.Plugins.HotelSearchPlugin.Common
{
    /// <summary>
    /// Exposes methods to be called from Javascript.
    /// </summary>
    // ReSharper disable UnusedMethodReturnValue.Global
    public class JsCallBack
    {
        private readonly IPnrHelperWrapper _pnrHelperWrapper;
        private readonly IUIHelperWrapper _uiHelperWrapper;
        private readonly Dispatcher _dispatcher;

        /// <summary>
        /// initializes a new instance of the <see cref="JsCallBack"/> class.
        /// </summary>
        /// <param name="pnrHelperWrapper">provides access to pnr methods</param>
        /// <param name="uiCommonWrapper">provides access to ui common methods</param>
        /// <param name="dispatcher">provides access to progress window status</param>
        public JsCallBack(IPnrHelperWrapper pnrHelperWrapper, IUIHelperWrapper uiCommonWrapper, Dispatcher dispatcher)
        {
            _pnrHelperWrapper = pnrHelperWrapper;
            _uiHelperWrapper = uiCommonWrapper;
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Refreshes the PNR viewer
        /// </summary>
        public void RefreshPnrViewer()
        {
            // Calls from page script may arrive on a thread other than the UI thread, so the
            // refresh is marshalled through the given dispatcher and blocks until done.
            _dispatcher.Invoke(new Action(() => { _pnrHelperWrapper.RefreshPnrViewer(); }));
        }

        /// <summary>
        /// Closes the Hotel Search window
        /// </summary>
        public void CloseHotelSearchWindow()
        {
            // The browser window is hidden before the booking view is refreshed, so the refresh
            // shows whatever the page changed before it closed.
            _dispatcher.Invoke(new Action(() =>
            {
                _uiHelperWrapper.HideBrowserWindow();
                _pnrHelperWrapper.RefreshPnrViewer();
            }));
        }
    }
}
