/*
 * Exposes the Success, Failure and Unrecognized feedback for barcode counting as a thin wrapper
 * that forwards every read and write to an IBarcodeCountFeedback implementation. The static
 * constructor registers a factory in Container, and the parameterless constructor later resolves
 * it. Both constructors then set the implementation's Owner back to this wrapper. Each setter
 * rejects null before forwarding.
 */
using System;
using Evsanix.DataCapture.Barcode.Count.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Count.Feedback
{
    public class BarcodeCountFeedback
    {
        /// <summary>
        /// With PublicationOnly, concurrent first reads may each build an instance, but only one of
        /// them is ever published as DefaultFeedback.
        /// </summary>
        private static readonly Lazy<BarcodeCountFeedback> defaultInstance =
            new Lazy<BarcodeCountFeedback>(
                () => new BarcodeCountFeedback(),
                System.Threading.LazyThreadSafetyMode.PublicationOnly
            );

        /// <summary>
        /// Runs before any instance is created, so the Resolve call in the parameterless
        /// constructor finds this registration.
        /// </summary>
        static BarcodeCountFeedback()
        {
            Container.Register<IBarcodeCountFeedback>(() => BarcodeCountFeedbackProxy.DefaultFeedbackProxy);
        }

        internal IBarcodeCountFeedback Implementation { get; private set; }

        internal BarcodeCountFeedback()
        {
            Implementation = Container.Resolve<IBarcodeCountFeedback>();
            // The back link lets the implementation reach the wrapper that owns it.
            Implementation.Owner = this;
        }

        internal BarcodeCountFeedback(IBarcodeCountFeedback implementation)
        {
            // Rejects a null implementation before Owner is set on it.
            Implementation = ArgumentValidation.RequireNotNull(implementation, "implementation");
            Implementation.Owner = this;
        }

        public static BarcodeCountFeedback DefaultFeedback => defaultInstance.Value;

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
        {
            get => Implementation.Success;
            // The implementation never receives null through this wrapper, because null is refused
            // here.
            set => Implementation.Success = ArgumentValidation.RequireNotNull(value, "Success");
        }

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Failure
        {
            get => Implementation.Failure;
            set => Implementation.Failure = ArgumentValidation.RequireNotNull(value, "Failure");
        }

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Unrecognized
        {
            get => Implementation.Unrecognized;
            set => Implementation.Unrecognized = ArgumentValidation.RequireNotNull(value, "Unrecognized");
        }
    }
}
