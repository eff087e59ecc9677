/*
 * Collects the configuration of a spark-scan view. This covers timeouts, default scanning mode,
 * torch state, hand mode, trigger options, zoom factors, feedback switches, toast settings and
 * camera position. The static constructor registers one parameterless factory, and the only
 * constructor resolves it and then sets the implementation's Owner to the wrapper. Every property
 * is a pass-through getter and setter with no checks or state of its own, so ranges and defaults
 * are whatever the implementation enforces.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Core.Source;

using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanViewSettings
    {
        static SparkScanViewSettings()
        {
            Container.Register<ISparkScanViewSettings>(() => new SparkScanViewSettingsProxy());
        }

        /// <summary>
        /// Private setter: the implementation stays fixed for the object's lifetime once the
        /// constructor resolves it.
        /// </summary>
        internal ISparkScanViewSettings Implementation { get; private set; }

        public SparkScanViewSettings()
        {
            Implementation = Container.Resolve<ISparkScanViewSettings>();
            Implementation.Owner = this;
        }

        /// <summary>
        /// TimeSpan values, including zero or negative ones, go through without validation in this
        /// wrapper.
        /// </summary>
        public TimeSpan TriggerButtonCollapseTimeout
        {
            get => Implementation.TriggerButtonCollapseTimeout;
            set
            {
                Implementation.TriggerButtonCollapseTimeout = value;
            }
        }

        /// <summary>
        /// Kept alongside InactiveStateTimeout as its own pass-through. Whether the two share a
        /// value is up to the implementation.
        /// </summary>
        [Obsolete("Replaced by InactiveStateTimeout property")]
        public TimeSpan ContinuousCaptureTimeout
        {
            get => Implementation.ContinuousCaptureTimeout;
            set
            {
                Implementation.ContinuousCaptureTimeout = value;
            }
        }

        /// <summary>
        /// Accepts any ISparkScanScanningMode, for example a SparkScanScanningModeDefault or
        /// SparkScanScanningModeTarget instance. The object reference itself is forwarded.
        /// </summary>
        public ISparkScanScanningMode DefaultScanningMode
        {
            get => Implementation.DefaultScanningMode;
            set
            {
                Implementation.DefaultScanningMode = value;
            }
        }

        public TorchState DefaultTorchState
        {
            get => Implementation.DefaultTorchState;
            set
            {
                Implementation.DefaultTorchState = value;
            }
        }

        public bool SoundEnabled
        {
            get => Implementation.SoundEnabled;
            set
            {
                Implementation.SoundEnabled = value;
            }
        }

        public bool HapticEnabled
        {
            get => Implementation.HapticEnabled;
            set
            {
                Implementation.HapticEnabled = value;
            }
        }

        public SparkScanViewHandMode DefaultHandMode
        {
            get => Implementation.DefaultHandMode;
            set
            {
                Implementation.DefaultHandMode = value;
            }
        }

        public bool HoldToScanEnabled
        {
            get => Implementation.HoldToScanEnabled;
            set
            {
                Implementation.HoldToScanEnabled = value;
            }
        }

        public bool HardwareTriggerEnabled
        {
            get => Implementation.HardwareTriggerEnabled;
            set
            {
                Implementation.HardwareTriggerEnabled = value;
            }
        }

        /// <summary>
        /// Nullable key code, and null is forwarded to the implementation unchanged.
        /// </summary>
        public int? HardwareTriggerKeyCode
        {
            get => Implementation.HardwareTriggerKeyCode;
            set
            {
                Implementation.HardwareTriggerKeyCode = value;
            }
        }

        /// <summary>
        /// No relation between ZoomFactorOut and ZoomFactorIn is checked here. An out factor larger
        /// than the in factor is passed on as given.
        /// </summary>
        public float ZoomFactorOut
        {
            get => Implementation.ZoomFactorOut;
            set
            {
                Implementation.ZoomFactorOut = value;
            }
        }

        public float ZoomFactorIn
        {
            get => Implementation.ZoomFactorIn;
            set
            {
                Implementation.ZoomFactorIn = value;
            }
        }

        /// <summary>
        /// The obsolete target zoom properties map to their own implementation members, not to
        /// ZoomFactorOut and ZoomFactorIn.
        /// </summary>
        [Obsolete("Replaced by ZoomFactorOut property")]
        public float TargetZoomFactorOut
        {
            get => Implementation.TargetZoomFactorOut;
            set
            {
                Implementation.TargetZoomFactorOut = value;
            }
        }

        [Obsolete("Replaced by ZoomFactorIn property")]
        public float TargetZoomFactorIn
        {
            get => Implementation.TargetZoomFactorIn;
            set
            {
                Implementation.TargetZoomFactorIn = value;
            }
        }

        /// <summary>
        /// Holds a SparkScanToastSettings wrapper. Setting it forwards the new object reference,
        /// and a null value is not rejected here.
        /// </summary>
        public SparkScanToastSettings ToastSettings
        {
            get => Implementation.ToastSettings;
            set
            {
                Implementation.ToastSettings = value;
            }
        }

        public bool VisualFeedbackEnabled
        {
            get => Implementation.VisualFeedbackEnabled;
            set
            {
                Implementation.VisualFeedbackEnabled = value;
            }
        }

        public TimeSpan InactiveStateTimeout
        {
            get => Implementation.InactiveStateTimeout;
            set
            {
                Implementation.InactiveStateTimeout = value;
            }
        }

        public CameraPosition DefaultCameraPosition
        {
            get => Implementation.DefaultCameraPosition;
            set
            {
                Implementation.DefaultCameraPosition = value;
            }
        }
    }
}
