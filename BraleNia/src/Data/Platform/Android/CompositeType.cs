/*
 * Exposes the Java enum CompositeType to managed code over JNI. The static _members object locates
 * the Java class; the properties A, B and C read its constant fields, ValueOf resolves an exact
 * name and Values lists all constants. Each call crosses into Java and hands the returned local
 * reference to a wrapper that takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeType", DoNotGenerateAcw=true)]
	internal sealed class CompositeType : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				// JNI handle of the Java class, held by _members and equal to ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class makes its JNI calls through these same peer members.
			get { return _members; }
		}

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

		/// <summary>
		/// Wraps a Java CompositeType; TransferLocalRef from the properties makes the wrapper the
		/// owner of the reference.
		/// </summary>
		internal CompositeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every field read and static call here depends on this class path matching the Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeType", typeof (CompositeType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/field[@name='A']"
		[Register ("A")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType A {
			// The key A.Lcom/evsanix/datacapture/barcode/data/CompositeType; splits at the dot
			// into field name A and its JNI type descriptor.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/field[@name='B']"
		[Register ("B")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType B {
			get {
				// Same read for field B; each get reads over JNI again.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/field[@name='C']"
		[Register ("C")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType C {
			get {
				// Same read for field C.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType> (_members.StaticFields.GetObjectValue ("C.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType ValueOf (string? name)
		{
			// Java valueOf matches exactly, so "a" throws IllegalArgumentException while "A"
			// returns that constant; a null name throws NullPointerException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single stack slot carries the string reference into the call.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string after the result is wrapped or after a throw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CompositeType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns a new managed array with one wrapper per Java constant in declaration
				// order and takes over the array's local reference.
				return (Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType));
			} finally {
			}
		}
	}
}
