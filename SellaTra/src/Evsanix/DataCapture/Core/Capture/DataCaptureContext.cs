using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.License;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Capture.Internals;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// <para>
    /// The central component of Evsanix Data Capture SDK.
    /// It is used to receive frames from frame sources or feed frames manually.
    /// Provides information about the current context state, as well as information about the software license state.
    /// </para>
    /// <para>
    /// See <see cref="IDataCaptureContextListener"/>.
    /// </para>
    /// </summary>
    public class DataCaptureContext
    {
        /// <summary>
        /// Registers the platform factory before any context is built. Static constructors run
        /// before the first instance is created or a static member is used, so Container.Resolve
        /// and DeviceId always find their entries set.
        /// </summary>
        static DataCaptureContext()
        {
            Container.Register<IDataCaptureContext>(parameters =>
            {
                // The key "licenseKey" must match the key in the dictionary passed to Resolve in
                // the constructor. A mismatch fails at lookup time, not at compile time.
                string licenseKey = (string)parameters["licenseKey"];
                return Platform.Android.DataCaptureContextProxy.ForLicenseKey(licenseKey);
            });
            IDataCaptureContext.DeviceId = () => Platform.Android.DataCaptureContextProxy.DeviceId;
        }

        internal IDataCaptureContext Implementation { get; private set; }

        internal DataCaptureContext(string licenseKey)
        {
            // A null license key is rejected here, before the platform factory is called.
            this.Implementation = Container.Resolve<IDataCaptureContext>(new Dictionary<string, object> { { "licenseKey", licenseKey.RequireNotNull(nameof(licenseKey)) } });
            // Back-reference from the platform object to this wrapper. It is set after
            // construction, so the implementation has no owner while it is being created.
            this.Implementation.Owner = this;
        }

        internal DataCaptureContext(IDataCaptureContextBuilder builder)
        {
            // Everything configured on the builder (name, external id, settings) is applied by the
            // builder's own Build. This constructor only wraps the result.
            this.Implementation = builder.Build();
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// <para>Creates a data capture context with the provided license key.</para>
        /// </summary>
        /// <param name="licenseKey">A license key that enables different sets of features. See also <see cref="LicenseInfo"/>.</param>
        /// <returns>A new compound object.</returns>
        public static DataCaptureContext ForLicenseKey(string licenseKey)
        {
            return new DataCaptureContext(licenseKey);
        }

        /// <summary>
        /// <para>Creates a builder for a data capture context with the provided license key.</para>
        /// </summary>
        /// <param name="licenseKey">A license key that enables different sets of features. See also <see cref="LicenseInfo"/>.</param>
        /// <returns>A data capture context builder.</returns>
        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            return new DataCaptureContextBuilder(licenseKey);
        }

        /// <summary>
        /// <para>Returns the device id that was generated when creating a context. The id is guaranteed to be
        /// unique. It is generated using <code>ANDROID_ID</code> and if that is not available, a
        /// <code>UUID#randomUUID</code> is generated and stored in the shared preferences.</para>
        /// </summary>
        /// <returns>The device id that was generated when creating a context.</returns>
        public static string DeviceId => IDataCaptureContext.DeviceId?.Invoke();

        /// <summary>
        /// Sets the current frame source.
        /// </summary>
        /// <param name="frameSource">The frame source to be used.</param>
        /// <returns>A <code>Task</code> that has been completed when operation ended.</returns>
        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            // The frame source is passed through without a null check, unlike listeners and modes.
            return this.Implementation.SetFrameSourceAsync(frameSource);
        }

        /// <summary>
        /// <para>The current frame source.</para>
        /// </summary>
        /// <para>
        /// See <see cref="IFrameSource"/>.
        /// </para>
        public IFrameSource FrameSource => this.Implementation.FrameSource;

        /// <summary>
        /// <para>Adds listener that is notified about changes in <see cref="DataCaptureContext"/>
        /// status.</para>
        /// </summary>
        /// <param name="listener">listener to be registered</param>
        /// <seealso cref="RemoveListener(IDataCaptureContextListener)"/>
        public void AddListener(IDataCaptureContextListener listener)
        {
            this.Implementation.AddListener(listener.RequireNotNull(nameof(listener)));
        }

        /// <summary>
        /// <para>Removes data capture context status listener.</para>
        /// </summary>
        /// <param name="listener">listener to be unregistered</param>
        /// <seealso cref="AddListener(IDataCaptureContextListener)"/>
        public void RemoveListener(IDataCaptureContextListener listener)
        {
            this.Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));
        }

        /// <summary>
        /// <para>Adds listener that is notified when frames are submitted to the context. This allows
        /// third-party integrations to inject extra logic into a frame processing flow.</para>
        /// </summary>
        /// <param name="listener">listener to be registered</param>
        /// <seealso cref="RemoveFrameListener(IDataCaptureContextFrameListener)"/>
        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            // Forwarded as given. Any null handling is left to the implementation.
            this.Implementation.AddFrameListener(listener);
        }

        /// <summary>
        /// <para>Removes data capture context frame listener.</para>
        /// </summary>
        /// <param name="listener">listener to be unregistered</param>
        /// <seealso cref="AddFrameListener(IDataCaptureContextFrameListener)"/>
        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            this.Implementation.RemoveFrameListener(listener);
        }

        /// <summary>
        /// <para>Adds data capture mode to current data capture context. This will add it to the
        /// list of registered modes and will be queried whether context is ready for frame
        /// processing. If mode is disabled it will be ignored but still stored.</para>
        /// </summary>
        /// <param name="mode">data capture mode to be registered</param>
        /// <seealso cref="RemoveMode(IDataCaptureMode)"/>
        /// <seealso cref="RemoveAllModes()"/>
        public void AddMode(IDataCaptureMode mode)
        {
            this.Implementation.AddMode(mode.RequireNotNull(nameof(mode)));
        }

        /// <summary>
        /// <para>Removed registered data capture mode to current data capture context. If mode is
        /// disabled or it was not registered in current context this method call will be
        /// ignored.</para>
        /// </summary>
        /// <param name="mode">data capture mode to be unregistered</param>
        /// <seealso cref="AddMode(IDataCaptureMode)"/>
        /// <seealso cref="RemoveAllModes()"/>
        public void RemoveMode(IDataCaptureMode mode)
        {
            this.Implementation.RemoveMode(mode.RequireNotNull(nameof(mode)));
        }

        /// <summary>
        /// <para>Clears the list of registered data capture modes to current data capture
        /// context.</para>
        /// </summary>
        /// <para>
        /// See 
        /// <see cref="RemoveMode(IDataCaptureMode)"/>, <br/>
        /// and <see cref="AddMode(IDataCaptureMode)"/>.
        /// </para>
        public void RemoveAllModes()
        {
            this.Implementation.RemoveAllModes();
        }

        /// <summary>
        /// <para>Get information about the current license. This can be used to retrieve information about which
        /// features are licensed.</para>
        /// <para>See <see cref="LicenseInfo"/>.</para>
        /// </summary>
        public LicenseInfo LicenseInfo => this.Implementation.LicenseInfo;

        /// <summary>
        /// <para>Releases native resources associated with this data capture context instance and sets
        /// all mode instances as well as frame source as disabled. Once holder is released it
        /// cannot be used anymore.</para>
        /// </summary>
        /// <para>
        /// See <see cref="IDataCaptureMode"/> and <see cref="IFrameSource"/>.
        /// </para>
        public void Release()
        {
            // After this call the context must not be used again. Each member still forwards to
            // the released implementation.
            this.Implementation.Release();
        }

        /// <summary>
        /// <para>Applies the given settings to the context.</para>
        /// </summary>
        /// <param name="settings">The settings to apply. If the settings were modified after the call to this method, it has no effect on the behavior of the context.</param>
        public void ApplySettings(DataCaptureContextSettings settings)
        {
            // The settings object is only read at call time, so later changes to it do not affect
            // the context, as the parameter doc says.
            this.Implementation.ApplySettings(settings.RequireNotNull(nameof(settings)));
        }

        /// <summary>
        /// <para>Notifications for when a frame processing ends and a new frame can be sent.
        /// The event arguments contain the processed frame and a callback to continue processing.</para>
        /// </summary>
        /// <para>
        /// See <see cref="FrameProcessingEventArgs"/>.
        /// </para>
        public event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished
        {
            // Handlers are stored on the implementation, not on this wrapper. Removing a handler
            // must therefore go through the same context instance, and the handler lives as long
            // as the implementation does.
            add { this.Implementation.FrameProcessingFinished += value; }
            remove { this.Implementation.FrameProcessingFinished -= value; }
        }

        /// <summary>
        /// <para>Notifications for when a frame processing starts.
        /// The event arguments contain the frame that has started to be processed.</para>
        /// </summary>
        /// <para>
        /// See <see cref="FrameProcessingEventArgs"/>.
        /// </para>

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted
        {
            add { this.Implementation.FrameProcessingStarted += value; }
            remove { this.Implementation.FrameProcessingStarted -= value; }
        }

        /// <summary>
        /// <para>Notifications for when a the frame source has changed on a context.
        /// The event arguments contain the new frame source.</para>
        /// </summary>
        /// <para>
        /// See <see cref="FrameSourceChangedEventArgs"/>.
        /// </para>
        public event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged
        {
            add { this.Implementation.FrameSourceChanged += value; }
            remove { this.Implementation.FrameSourceChanged -= value; }
        }

        /// <summary>
        /// <para>Notifications for when a mode is added to a context.
        /// The event arguments contain the new added mode.</para>
        /// </summary>
        /// <para>
        /// See <see cref="ModeChangedEventArgs"/>.
        /// </para>
        public event EventHandler<ModeChangedEventArgs> ModeAdded
        {
            add { this.Implementation.ModeAdded += value; }
            remove { this.Implementation.ModeAdded -= value; }
        }

        /// <summary>
        /// <para>Notifications for when a mode is removed from a context.
        /// The event arguments contain the removed mode.</para>
        /// </summary>
        /// <para>
        /// See <see cref="ModeChangedEventArgs"/>.
        /// </para>
        public event EventHandler<ModeChangedEventArgs> ModeRemoved
        {
            add { this.Implementation.ModeRemoved += value; }
            remove { this.Implementation.ModeRemoved -= value; }
        }

        /// <summary>
        /// <para>Notifications for when a status of a context has changed.</para>
        /// </summary>
        /// <para>
        /// See <see cref="StatusChangedEventArgs"/>.
        /// </para>
        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add { this.Implementation.StatusChanged += value; }
            remove { this.Implementation.StatusChanged -= value; }
        }
    }
}
