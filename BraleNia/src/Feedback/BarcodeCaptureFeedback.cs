/*
 * Wraps a platform barcode-capture feedback implementation in a public class. The static
 * constructor registers a factory for the Android proxy's default feedback, and the parameterless
 * constructor resolves it from the container. Both constructors set the implementation's Owner
 * back to the wrapper, and Success passes straight through to that implementation.
 */
using System;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Barcode.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Feedback
{
    public class BarcodeCaptureFeedback
    {
        /// <summary>
        /// With PublicationOnly, threads that race may each build an instance, but only one is kept
        /// and returned by DefaultFeedback.
        /// </summary>
        static readonly Lazy<BarcodeCaptureFeedback> defaultInstance = new Lazy<BarcodeCaptureFeedback>(() => new BarcodeCaptureFeedback(),
                                                                                                                      System.Threading.LazyThreadSafetyMode.PublicationOnly);
        internal IBarcodeCaptureFeedback Implementation { get; private set; }

        static BarcodeCaptureFeedback()
        {
            // A static constructor runs before any instance is built, so this factory is
            // registered before the Resolve call below.
            Container.Register<IBarcodeCaptureFeedback>(() => Platform.Android.BarcodeCaptureFeedbackProxy.DefaultFeedbackProxy());
        }

        internal BarcodeCaptureFeedback()
        {
            Implementation = Container.Resolve<IBarcodeCaptureFeedback>();
            Implementation.Owner = this;
        }

        internal BarcodeCaptureFeedback(IBarcodeCaptureFeedback implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        public static BarcodeCaptureFeedback DefaultFeedback => defaultInstance.Value;

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
        {
            get => Implementation.Success;
            // The value goes through RequireNotNull, with Success as the reported name, before the
            // implementation receives it.
            set => Implementation.Success = value.RequireNotNull(nameof(Success));
        }
    }
}
