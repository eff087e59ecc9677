/*
 * Lets managed code create and drive a Java overlay that fills with one color, and wraps any Java
 * object that implements the overlay interface. Each class sends every call through its own static
 * JniPeerMembers table, which is bound to a Java class name. Constructors create a Java instance
 * only when no handle exists yet. The Color accessors forward to the Java getter and setter by
 * signature string. The invoker checks that an incoming handle implements the interface before
 * wrapping it, and holds a global reference to the object's runtime class until Dispose. The
 * nested Companion only wraps an existing Java companion object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Overlay.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay", DoNotGenerateAcw=true)]
	public sealed class ColorFillOverlay : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy {

		/// <summary>
		/// Looks up the JNI class handle through _members, using the registered Java class name.
		/// The 'new' modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so the base Java.Lang.Object resolves methods
			// against this Java class rather than its own.
			get { return _members; }
		}

		/// <summary>
		/// One lookup table serves the whole class: constructors, Color, class_ref and
		/// ThresholdClass all read it. Its class-name string must match the Register attribute on
		/// the class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid unnecessary zero-length array allocations.", Justification = "Reviewed. Need for a new object.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay", typeof (ColorFillOverlay));

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		internal ColorFillOverlay (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this wrapper's Java class, and on the next property its managed type, to the
			// base class, which uses them when resolving JNI calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/constructor[@name='ColorFillOverlay' and count(parameter)=0]">
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		public unsafe ColorFillOverlay ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this peer to a Java
			// object. Returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero) {
				return;
			}
			const string __id = "()V";
			// Creates the Java object through the no-argument "()V" constructor. The class is
			// sealed, so GetType() here is always ColorFillOverlay.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the returned local reference. FinishCreateInstance must come
			// after SetHandle and must use the same signature and arguments to complete
			// construction.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/constructor[@name='ColorFillOverlay' and count(parameter)=1 and parameter[1][@type='int']]">
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		public unsafe ColorFillOverlay (int color)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			// Packs the color into a one-slot stack buffer that matches the "(I)V" signature. Any
			// 32-bit value, sign included, reaches Java unchanged.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			const string __id = "(I)V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Nothing is cached on the managed side: each get and each set is one JNI call, so a color
		/// changed from Java shows on the next read.
		/// </summary>
		public unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/method[@name='getColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColor", "()I", "")]
			get  {
				const string __id = "getColor.()I";

				// A virtual JNI call, so an override in a Java subclass is the one that answers.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setColor", "(I)V", "")]
			set  {
				const string __id = "setColor.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion follows the same lookup pattern as the outer class, but has its own table
			/// bound to the companion's Java class name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid unnecessary zero-length array allocations.", Justification = "Reviewed. Need for a new object.")]
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay$Companion", typeof (ColorFillOverlay.Companion));

			/// <summary>
			/// Managed code cannot make a Companion from scratch. It can only wrap a reference the
			/// runtime already holds.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/interface[@name='DataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class IDataCaptureOverlayProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy {
		/// <summary>
		/// Unlike the outer class's static property, this is a per-instance JNI global reference to
		/// the wrapped object's concrete class. The invoker owns it and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed interface view of the Java object behind the handle, taking the
		/// reference according to transfer.
		/// </summary>
		public static global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, before any wrapping. A handle whose
			// object does not implement the overlay interface fails at once with
			// InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.overlay.DataCaptureOverlay"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only while it is set. Zeroing it afterwards makes
			// a repeated Dispose skip the delete. The base Dispose runs last, after the class
			// reference is gone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid unnecessary zero-length array allocations.", Justification = "Reviewed. Need for a new object.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", typeof (IDataCaptureOverlayProxyInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the interface's class, used only for the type check in Validate. ThresholdClass
		/// instead returns the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the class captured in the constructor, so after Dispose it reads as zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IDataCaptureOverlayProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can outlive the constructor, and
			// the local one is deleted right away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
