/*
 * Maps the Java enum CompositeFlag into managed code via JNI. The static _members object
 * identifies the Java class and carries every lookup: the static properties read the enum's
 * constant fields, ValueOf finds a constant by its exact Java name, and Values returns all
 * constants as a managed array. Each result arrives as a local reference that the new wrapper
 * takes over, and nothing is cached between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeFlag", DoNotGenerateAcw=true)]
	internal sealed class CompositeFlag : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				// Handle of the CompositeFlag Java class, held by _members and equal to
				// ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared peer members for the base class, so its JNI calls resolve on this Java class
			// rather than on java.lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle and managed type from _members that tell the base class which Java
			// class and managed type this peer is for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java CompositeFlag; with TransferLocalRef, passed by the properties
		/// below, the wrapper owns javaReference afterwards.
		/// </summary>
		internal CompositeFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// All field reads and static calls here go through this object; its class path must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeFlag", typeof (CompositeFlag));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='GS1_TYPE_A']"
		[Register ("GS1_TYPE_A")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeA {
			// Key GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag; is the field
			// name, a dot, then the JNI type descriptor of the field.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='GS1_TYPE_B']"
		[Register ("GS1_TYPE_B")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeB {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_B.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='GS1_TYPE_C']"
		[Register ("GS1_TYPE_C")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Gs1TypeC {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("GS1_TYPE_C.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='LINKED']"
		[Register ("LINKED")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Linked {
			get {
				// A fresh JNI field read on every get; only the name before the dot differs from
				// the other properties.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("LINKED.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='NONE']"
		[Register ("NONE")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag None {
			get {
				// NONE is an ordinary constant of the Java enum and comes back as a wrapper
				// object, not as a null reference.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag Unknown {
			get {
				// UNKNOWN is likewise a real enum constant, reached the same way as the others.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag ValueOf (string? name)
		{
			// Java valueOf compares the name exactly, so "linked" throws IllegalArgumentException
			// while "LINKED" returns that constant; a null name throws NullPointerException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Puts the string reference in the one stack slot that the single-parameter
				// signature expects.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", __args);
				// The result is wrapped first; freeing native_name afterwards does not touch it.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when valueOf throws, so no local reference is left
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a new managed array from the Java one, one wrapper per constant in
				// declaration order, taking over the array's local reference.
				return (Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag));
			} finally {
			}
		}
	}
}
