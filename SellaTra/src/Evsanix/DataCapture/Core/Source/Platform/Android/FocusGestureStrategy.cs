/*
 * Lets .NET code use the Java enum FocusGestureStrategy: read its four constants, turn a constant
 * name into a constant, and list every constant. Each constant property looks up its JNI field ID
 * on first use and keeps it. It then reads the Java static field on every access and wraps the
 * returned local reference in a managed peer. ValueOf and Values call the Java enum's static
 * valueOf and values methods through the shared _members table, which also supplies the class
 * handle every field lookup needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
	/// <summary>
	/// <para>Strategy objects control the behaviour of the focus gesture on a camera.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FocusGestureStrategy", DoNotGenerateAcw=true)]
	public sealed class FocusGestureStrategy : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until AutoOnLocation is first read; after that it holds the resolved JNI field ID,
		/// so the lookup by name and descriptor runs once and later reads only fetch the field's
		/// value.
		/// </summary>
		static IntPtr AUTO_ON_LOCATION_jfieldId;
		[Register ("AUTO_ON_LOCATION")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy AutoOnLocation {
			get {
				// The descriptor string names the field's Java type and must match the Java
				// declaration exactly, or the lookup fails.
				if (AUTO_ON_LOCATION_jfieldId == IntPtr.Zero)
					AUTO_ON_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO_ON_LOCATION", "Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;");
				// The field is read anew on every call; TransferLocalRef hands the returned local
				// reference to the wrapper, which then takes charge of releasing it.
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy>(JNIEnv.GetStaticObjectField (class_ref, AUTO_ON_LOCATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for MANUAL, filled on the first read of Manual in the same way as the
		/// one above.
		/// </summary>
		static IntPtr MANUAL_jfieldId;
		[Register ("MANUAL")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy Manual {
			get {
				if (MANUAL_jfieldId == IntPtr.Zero)
					MANUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL", "Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy>(JNIEnv.GetStaticObjectField (class_ref, MANUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for MANUAL_UNTIL_CAPTURE, resolved once on the first read of
		/// ManualUntilCapture.
		/// </summary>
		static IntPtr MANUAL_UNTIL_CAPTURE_jfieldId;
		[Register ("MANUAL_UNTIL_CAPTURE")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy ManualUntilCapture {
			get {
				if (MANUAL_UNTIL_CAPTURE_jfieldId == IntPtr.Zero)
					MANUAL_UNTIL_CAPTURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL_UNTIL_CAPTURE", "Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy>(JNIEnv.GetStaticObjectField (class_ref, MANUAL_UNTIL_CAPTURE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for NONE, resolved once on the first read of None.
		/// </summary>
		static IntPtr NONE_jfieldId;
		[Register ("NONE")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy>(JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle used by every static field lookup in this type; it comes from
		/// _members, which is initialized before any static member of the type is read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance. It is internal, so managed
		/// code can't make constants beyond those the Java enum holds. The ownership flag says what
		/// becomes of the incoming reference.
		/// </summary>
		internal FocusGestureStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy ValueOf (string name)
		{
			// The key joins the Java method name and its JNI signature; InvokeObjectMethod
			// resolves the static method by this key.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;";
			// Makes a Java string local reference from the name. Under the Java enum contract,
			// valueOf needs an exact constant name: ValueOf("MANUAL") yields the same constant as
			// Manual, while "manual" makes the Java call throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument's local reference even when the call throws, so repeated
				// calls don't pile up local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Ties this type to its Java class by JNI name; class_ref, ValueOf, Values and the
		/// overrides below all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FocusGestureStrategy", typeof (FocusGestureStrategy));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this gives the base class the Java class handle and
		/// managed type that this binding is registered for.
		/// </summary>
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

		[Register ("values", "()[Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy[] Values ()
		{
			// values() takes no arguments, so null is passed in place of an argument list.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of wrappers; under the
				// Java enum contract the constants come in declaration order.
				return (Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy));
			} finally {
			}
		}
	}
}
