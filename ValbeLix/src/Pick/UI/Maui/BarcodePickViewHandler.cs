/*
 * Turns the Handler.Invoke calls of the shared BarcodePickView into calls on the Android
 * BarcodePickViewMaui wrapper. When the handler builds its platform view, CreatePlatformView reads
 * the three required bindable values and the optional camera settings once and builds the wrapper
 * from them. Each later command name is looked up in CommandMapper. The matching static Map method
 * forwards the call to handler.PlatformView, and a listener argument is first checked by type. On
 * disconnect the wrapper is torn down before the base detaches it.
 */
using System;
using Android.Graphics;
using AndroidX.CoordinatorLayout.Widget;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Pick.UI.Maui;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Maui
{
    /// <summary>
    /// Connects the shared pick view to the BarcodePickViewMaui wrapper. It has no property
    /// mappings; all traffic goes through commands.
    /// </summary>
    public class BarcodePickViewHandler : ViewHandler<BarcodePickView, BarcodePickViewMaui>
    {
        /// <summary>
        /// Only the inherited ViewMapper entries run, so the context, mode and settings are never
        /// pushed again after creation; they reach the wrapper only through CreatePlatformView.
        /// </summary>
        public static readonly IPropertyMapper<BarcodePickView, BarcodePickViewHandler> PropertyMapper = new PropertyMapper<BarcodePickView, BarcodePickViewHandler>(ViewHandler.ViewMapper)
        {
        };

        /// <summary>
        /// Set in CreatePlatformView to the same wrapper instance that the method returns.
        /// </summary>
        private BarcodePickViewMaui mauiView;

        /// <summary>
        /// Passes the static PropertyMapper and CommandMapper. CommandMapper is declared further
        /// down, but as a static field it is initialised before any instance is constructed.
        /// </summary>
        public BarcodePickViewHandler() : base(PropertyMapper, CommandMapper)
        {
        }

        /// <summary>
        /// Lets a caller supply other mappers, for example ones built on top of the static
        /// PropertyMapper and CommandMapper.
        /// </summary>
        public BarcodePickViewHandler(IPropertyMapper mapper, CommandMapper commandMapper = null) : base(mapper, commandMapper)
        {
        }

        /// <summary>
        /// Command names match the method names that BarcodePickView passes to Handler.Invoke.
        /// Renaming either side breaks dispatch without any error.
        /// </summary>
        public static readonly CommandMapper<BarcodePickView, BarcodePickViewHandler> CommandMapper = new(ViewHandler.ViewCommandMapper)
        {
            [nameof(IBarcodePickViewController.AddActionListener)] = MapAddActionListener,
            [nameof(IBarcodePickViewController.RemoveActionListener)] = MapRemoveActionListener,
            [nameof(IBarcodePickViewController.AddListener)] = MapAddListener,
            [nameof(IBarcodePickViewController.RemoveListener)] = MapRemoveListener,

            [nameof(IBarcodePickViewLifeCycle.Start)] = MapStart,
            [nameof(IBarcodePickViewLifeCycle.Stop)] = MapStop,
            [nameof(IBarcodePickViewLifeCycle.Freeze)] = MapFreeze,
            [nameof(IBarcodePickViewLifeCycle.OnResume)] = MapOnResume,
            [nameof(IBarcodePickViewLifeCycle.OnPause)] = MapOnPause,
            [nameof(IBarcodePickViewLifeCycle.OnDestroy)] = MapOnDestroy
        };

        /// <summary>
        /// Lifecycle commands take no argument, so arg is ignored here and in the other lifecycle
        /// Map methods.
        /// </summary>
        private static void MapOnDestroy(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.OnDestroy();
        }

        /// <summary>
        /// Pause and resume reach the wrapper only when the shared view calls OnPause or OnResume;
        /// this handler does not link them to page appearance.
        /// </summary>
        private static void MapOnPause(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.OnPause();
        }

        private static void MapOnResume(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.OnResume();
        }

        private static void MapFreeze(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.Freeze();
        }

        private static void MapRemoveListener(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            // Arguments of the wrong type are ignored.
            if (arg is IBarcodePickViewListener listener) {
                handler.PlatformView.RemoveListener(listener);
            }
        }

        private static void MapAddListener(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            // A null listener fails the type pattern, so null is never handed to the wrapper.
            if (arg is IBarcodePickViewListener listener) {
                handler.PlatformView.AddListener(listener);
            }
        }

        private static void MapRemoveActionListener(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            // Action listeners have their own interface; an IBarcodePickViewListener passed to
            // this command fails the check and is dropped.
            if (arg is IBarcodePickActionListener listener) {
                handler.PlatformView.RemoveActionListener(listener);
            }
        }

        private static void MapAddActionListener(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            if (arg is IBarcodePickActionListener listener) {
                handler.PlatformView.AddActionListener(listener);
            }
        }

        /// <summary>
        /// Any value sent along with Start or Stop is discarded.
        /// </summary>
        private static void MapStop(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.Stop();
        }

        private static void MapStart(BarcodePickViewHandler handler, BarcodePickView view, object arg)
        {
            handler.PlatformView.Start();
        }

        /// <summary>
        /// A context, a mode and settings are required; camera settings may be null.
        /// </summary>
        protected override BarcodePickViewMaui CreatePlatformView()
        {
            // The checks run in the order context, mode, settings. When several values are unset,
            // only the first missing one is reported.
            if (VirtualView.DataCaptureContext == null)
            {
                throw new ApplicationException("DataCaptureContext property has not been set.");
            }

            if (VirtualView.BarcodePick == null)
            {
                throw new ApplicationException("$BarcodePick property has not been set.");
            }

            if (VirtualView.BarcodePickViewSettings == null)
            {
                throw new ApplicationException("$BarcodePickViewSettings property has not been set.");
            }


            // Context is the handler's Android context. CameraSettings is passed as read and is
            // null when the three-argument BarcodePickView constructor was used.
            mauiView = new BarcodePickViewMaui(Context, VirtualView.DataCaptureContext, VirtualView.BarcodePick, VirtualView.BarcodePickViewSettings, VirtualView.CameraSettings);

            return mauiView;
        }

        protected override void ConnectHandler(BarcodePickViewMaui platformView)
        {
            // Nothing extra is wired here; listeners are registered later, only through commands.
            base.ConnectHandler(platformView);

        }

        /// <summary>
        /// The native view is destroyed, then disposed, and only then does the base disconnect.
        /// After disposal the wrapper's nativeView is null, so any later command on this
        /// PlatformView throws.
        /// </summary>
        protected override void DisconnectHandler(BarcodePickViewMaui platformView)
        {
            platformView.OnDestroy();
            platformView.Dispose();
            // The base call detaches the wrapper last, so OnDestroy and Dispose both run while the
            // handler still refers to it.
            base.DisconnectHandler(platformView);
        }
    }
}
