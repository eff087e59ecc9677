/*
 * Exposes a managed selection-feedback object whose Selection value lives in a platform
 * implementation resolved from Container. The static constructor registers the Android proxy's
 * default factory before any instance exists, so the parameterless constructor can resolve it.
 * Each instance sets itself as its implementation's Owner, and DefaultFeedback builds one shared
 * instance lazily.
 */
using System;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback
{
	public class BarcodeSelectionFeedback
	{
		#region Statics

		private static readonly Lazy<BarcodeSelectionFeedback> defaultInstance;

		#endregion

		#region Constructors

		static BarcodeSelectionFeedback() {
			// PublicationOnly lets racing threads each run the factory, but only the first
			// instance stored is ever returned.
			defaultInstance = new Lazy<BarcodeSelectionFeedback>(() => new BarcodeSelectionFeedback(), 
				System.Threading.LazyThreadSafetyMode.PublicationOnly);

			Container.Register<IBarcodeSelectionFeedback>(() => Platform.Android.BarcodeSelectionFeedbackProxy.DefaultFeedbackProxy());
		}

		internal BarcodeSelectionFeedback() {
			Implementation = Container.Resolve<IBarcodeSelectionFeedback>();
			Implementation.Owner = this;
		}

		internal BarcodeSelectionFeedback(IBarcodeSelectionFeedback implementation) {
			Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
			Implementation.Owner = this;
		}

		#endregion

		internal IBarcodeSelectionFeedback Implementation { get; private set; }

		public static BarcodeSelectionFeedback DefaultFeedback => defaultInstance.Value;

		public Evsanix.DataCapture.Core.Common.Feedback.Feedback Selection {
			get {
				return Implementation.Selection;
			}
			set {
				// Null is rejected here because the Android proxy setter reads
				// value.Implementation.
				Implementation.Selection = ArgumentValidation.RequireNotNull(value, nameof(Selection));
			}
		}
	}
}
