/*
 * Wraps the Java BarcodeSelectionFeedback class through JNI, so managed code can read and replace
 * its selection feedback, create instances, fetch the platform default and convert to and from
 * JSON. All calls resolve through the static _members table, which binds this managed type to the
 * Java class name. Selection caches a managed Feedback wrapper in a field. Its getter builds that
 * wrapper once from SelectionProxy, and its setter pushes the wrapped FeedbackProxy to Java before
 * caching the new wrapper. Owner points back to the managed BarcodeSelectionFeedback that holds
 * this proxy.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", DoNotGenerateAcw=true)]
    internal sealed class BarcodeSelectionFeedbackProxy : global::Java.Lang.Object, IBarcodeSelectionFeedback, IOwner<BarcodeSelectionFeedback>
    {
        public BarcodeSelectionFeedback Owner { get; set; }

        /// <summary>
        /// Stays null until the first read or write. After that, reads return this cached object
        /// without calling getSelection again.
        /// </summary>
        private Evsanix.DataCapture.Core.Common.Feedback.Feedback selection;
        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Selection {
            get
            {
                if (selection == null)
                {
                    selection = new Evsanix.DataCapture.Core.Common.Feedback.Feedback(SelectionProxy);
                }
                return selection;
            }
            set
            {
                // Value must be non-null, and the cast throws InvalidCastException if its
                // Implementation is not an Android FeedbackProxy. The Java setter runs before the
                // cache is updated, so a failed call leaves the previous wrapper cached.
                SelectionProxy = (Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy) value.Implementation;
                selection = value;
            }
        }

		/// <summary>
		/// Handle of the Java class object, taken from the peer member table.
		/// </summary>
		internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used when wrapping an existing Java object handle, such as the results of
		/// DefaultFeedbackProxy or FromJson. The transfer argument says who owns the reference.
		/// </summary>
		internal BarcodeSelectionFeedbackProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeSelectionFeedbackProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object. The handle is stored before
				// FinishCreateInstance runs the Java constructor, so the managed peer is bound to
				// the object before construction completes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy SelectionProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='getSelection' and count(parameter)=0]"
			[Register ("getSelection", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
			get {
				const string __id = "getSelection.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
				try {
					// A nonvirtual call runs this Java class's own getSelection. TransferLocalRef
					// hands the returned local reference to GetObject, which takes ownership of
					// it.
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
			[Register ("setSelection", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
			set {
				const string __id = "setSelection.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a null Java reference; otherwise the handle of value's
					// Java peer is sent.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call that uses its handle has returned.
					GC.KeepAlive (value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='defaultFeedback' and count(parameter)=0]"
		[Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
		public static unsafe BarcodeSelectionFeedbackProxy DefaultFeedbackProxy ()
		{
			const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;";
			try {
				// Calls the static Java defaultFeedback. The returned local reference is mapped to
				// a managed proxy, which owns it.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
		public static unsafe BarcodeSelectionFeedbackProxy FromJson (string json)
		{
			// NewString creates a local Java string, and the finally block deletes it whether or
			// not fromJson throws.
			IntPtr native_json = JNIEnv.NewString (json);
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name. Every JNI method and constructor lookup
		/// above goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", typeof (BarcodeSelectionFeedbackProxy));
	}
}
