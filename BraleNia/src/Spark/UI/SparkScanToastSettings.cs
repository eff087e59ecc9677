/*
 * Holds the text and colors of the toast messages a spark-scan view can show, and delegates every
 * property to an implementation object. The public constructor resolves a fresh implementation
 * from the parameterless factory registered in the static constructor. The internal constructor
 * instead adopts an implementation it is given. Either way the implementation's Owner is set to
 * the wrapper. Each getter and setter then passes values straight through with no checks or local
 * storage, so null strings and null colors reach the implementation unchanged.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;


namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanToastSettings
    {
        static SparkScanToastSettings()
        {
            // Registered with no name and no parameters, matching the argument-free Resolve call
            // in the public constructor.
            Container.Register<ISparkScanToastSettings>(
                () => new SparkScanToastSettingsProxy()
            );
        }

        /// <summary>
        /// Unlike the other wrappers here, the setter is internal, so internal code can swap the
        /// implementation. Swapping it this way does not set the new object's Owner.
        /// </summary>
        internal ISparkScanToastSettings Implementation { get; set; }

        /// <summary>
        /// Wraps an implementation that already exists instead of creating one. The argument is
        /// passed through ArgumentValidation.RequireNotNull before it is stored and given this
        /// wrapper as its Owner.
        /// </summary>
        internal SparkScanToastSettings(ISparkScanToastSettings implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public SparkScanToastSettings()
        {
            Implementation = Container.Resolve<ISparkScanToastSettings>();
            Implementation.Owner = this;
        }

        public bool ToastEnabled
        {
            get => Implementation.ToastEnabled;
            set
            {
                Implementation.ToastEnabled = value;
            }
        }

        /// <summary>
        /// Nullable: null is forwarded as is, and what it means is decided by the implementation.
        /// </summary>
        public Android.Graphics.Color? ToastBackgroundColor
        {
            get => Implementation.ToastBackgroundColor;
            set
            {
                Implementation.ToastBackgroundColor = value;
            }
        }

        public Android.Graphics.Color? ToastTextColor
        {
            get => Implementation.ToastTextColor;
            set
            {
                Implementation.ToastTextColor = value;
            }
        }

        /// <summary>
        /// The message properties from here on are plain pass-throughs. An empty or null string is
        /// stored without any validation in this wrapper.
        /// </summary>
        public string TargetModeEnabledMessage
        {
            get => Implementation.TargetModeEnabledMessage;
            set
            {
                Implementation.TargetModeEnabledMessage = value;
            }
        }

        public string TargetModeDisabledMessage
        {
            get => Implementation.TargetModeDisabledMessage;
            set
            {
                Implementation.TargetModeDisabledMessage = value;
            }
        }

        public string ContinuousModeEnabledMessage
        {
            get => Implementation.ContinuousModeEnabledMessage;
            set
            {
                Implementation.ContinuousModeEnabledMessage = value;
            }
        }

        public string ContinuousModeDisabledMessage
        {
            get => Implementation.ContinuousModeDisabledMessage;
            set
            {
                Implementation.ContinuousModeDisabledMessage = value;
            }
        }

        public string CameraTimeoutMessage
        {
            get => Implementation.CameraTimeoutMessage;
            set
            {
                Implementation.CameraTimeoutMessage = value;
            }
        }

        public string ScanPausedMessage
        {
            get => Implementation.ScanPausedMessage;
            set
            {
                Implementation.ScanPausedMessage = value;
            }
        }

        public string ZoomedInMessage
        {
            get => Implementation.ZoomedInMessage;
            set
            {
                Implementation.ZoomedInMessage = value;
            }
        }

        public string ZoomedOutMessage
        {
            get => Implementation.ZoomedOutMessage;
            set
            {
                Implementation.ZoomedOutMessage = value;
            }
        }

        public string TorchEnabledMessage
        {
            get => Implementation.TorchEnabledMessage;
            set
            {
                Implementation.TorchEnabledMessage = value;
            }
        }

        public string TorchDisabledMessage
        {
            get => Implementation.TorchDisabledMessage;
            set
            {
                Implementation.TorchDisabledMessage = value;
            }
        }

        public string UserFacingCameraEnabledMessage
        {
            get => Implementation.UserFacingCameraEnabledMessage;
            set
            {
                Implementation.UserFacingCameraEnabledMessage = value;
            }
        }

        public string WorldFacingCameraEnabledMessage
        {
            get => Implementation.WorldFacingCameraEnabledMessage;
            set
            {
                Implementation.WorldFacingCameraEnabledMessage = value;
            }
        }
    }
}
