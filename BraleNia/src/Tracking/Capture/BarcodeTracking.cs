using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <inheritdoc/>
    public class BarcodeTracking : IDataCaptureMode
    {
        /// <summary>
        /// Retrieve internal exchange implementation.
        /// </summary>
        Core.Capture.Platform.Android.IDataCaptureModeProxy IDataCaptureMode.GetProxy()
        {
            // Throws InvalidCastException if Container resolved something other than the Android
            // proxy.
            return (Platform.Android.BarcodeTrackingProxy)Implementation;
        }

        /// <summary>
        /// The static constructor registers the factory before any instance can resolve it. The
        /// "context" entry may be null because of the as-cast, while "settings" is cast directly
        /// and must be present.
        /// </summary>
        static BarcodeTracking()
        {
            Container.Register<IBarcodeTracking>(parameters =>
              Platform.Android.BarcodeTrackingProxy.CreateProxy(
                parameters["context"] as DataCaptureContext,
                (BarcodeTrackingSettings)parameters["settings"]));
            // RecommendedCameraSettings below dereferences this with !. Reading that static
            // property runs this static constructor first, so the delegate is always set by then.
            IBarcodeTracking.RecommendedCameraSettings = () => new CameraSettings(Platform.Android.BarcodeTrackingProxy.CreateRecommendedCameraSettingsProxy());
        }

        /// <summary>
        /// Returns the internal exchange object that shares barcode tracking data.
        /// </summary>
        internal IBarcodeTracking Implementation { get; private set; }

        /// <summary>
        /// The settings argument is not validated here; Create does that. With a null context the
        /// mode is built but never added to a context.
        /// </summary>
        internal BarcodeTracking(DataCaptureContext? context, BarcodeTrackingSettings settings)
        {
            this.Implementation = Container.Resolve<IBarcodeTracking>(new Dictionary<string, object?>
            {
                { "context", context },
                { "settings", settings }
            });
            Implementation.Owner = this;
            context?.AddMode(this);
        }

        /// <summary>
        /// Create barcode tracking object for given capture context and settings.
        /// </summary>
        /// <param name="context">Capture context object.</param>
        /// <param name="settings">Barcode tracking settings.</param>
        /// <returns>Barcode tracking object for given parameters.</returns>
        public static BarcodeTracking Create(DataCaptureContext? context, BarcodeTrackingSettings settings)
            => new BarcodeTracking(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));

        /// <inheritdoc/>
        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        /// <inheritdoc/>
        /// <param name="settings">New mode settings.</param>
        public System.Threading.Tasks.Task ApplySettingsAsync(BarcodeTrackingSettings settings)
        {
            return Implementation.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        ///<inheritdoc/>
        /// <param name="listener">The listener instance subscribing to barcode tracking results.</param>
        public void AddListener(IBarcodeTrackingListener listener)
        {
            Implementation.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        ///<inheritdoc/>
        /// <param name="listener">The listener instance removing subscription from barcode tracking results.</param>
        public void RemoveListener(IBarcodeTrackingListener listener)
        {
            Implementation.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        ///<inheritdoc/>
        public static CameraSettings RecommendedCameraSettings => IBarcodeTracking.RecommendedCameraSettings!();

        /// <inheritdoc/>
        public DataCaptureContext? Context => Implementation.Context;

        ///<inheritdoc/>
        public event EventHandler<BarcodeTrackingEventArgs> SessionUpdated
        {
            // Handlers are stored on Implementation, so removal only works with the same delegate
            // instance that was added.
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
