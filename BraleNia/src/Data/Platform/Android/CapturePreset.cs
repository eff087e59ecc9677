/*
 * Gives managed code the constants of the Java enum CapturePreset through JNI. The static _members
 * object names the Java class; the static properties read its enum fields, ValueOf looks a
 * constant up by its Java name and Values returns them all. Every call crosses into Java and wraps
 * the local reference it gets back, with the wrapper taking ownership, so no constant is cached on
 * the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CapturePreset", DoNotGenerateAcw=true)]
	internal sealed class CapturePreset : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				// Handle of the Java class held by _members and equal to ThresholdClass; it is not
				// the caller's to free.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets inherited Java.Lang.Object members do their JNI lookups through the same
			// CapturePreset peer members as the static code here.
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
		/// Wraps an existing Java CapturePreset; transfer decides who owns javaReference, and the
		/// properties below pass TransferLocalRef so the wrapper takes it over.
		/// </summary>
		internal CapturePreset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every lookup below depends on this class path matching the Java class; one instance is
		/// shared by all static and instance members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CapturePreset", typeof (CapturePreset));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/field[@name='HEALTHCARE']"
		[Register ("HEALTHCARE")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Healthcare {
			// Field key HEALTHCARE.Lcom/evsanix/datacapture/barcode/data/CapturePreset; is the
			// field name, then the JNI type descriptor after the dot.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("HEALTHCARE.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/field[@name='LOGISTICS']"
		[Register ("LOGISTICS")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Logistics {
			get {
				// A new JNI read on each get, like the property above; only the field name before
				// the dot changes.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("LOGISTICS.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/field[@name='MANUFACTURING']"
		[Register ("MANUFACTURING")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Manufacturing {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("MANUFACTURING.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/field[@name='RETAIL']"
		[Register ("RETAIL")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Retail {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("RETAIL.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/field[@name='TRANSPORT']"
		[Register ("TRANSPORT")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset Transport {
			get {
				// Adding a constant to the Java enum needs a matching property here to be
				// reachable by name, though Values would still return it.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (_members.StaticFields.GetObjectValue ("TRANSPORT.Lcom/evsanix/datacapture/barcode/data/CapturePreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset ValueOf (string? name)
		{
			// A null name gives a null Java string and Java's valueOf throws NullPointerException;
			// an unmatched name such as "retail" in lower case throws IllegalArgumentException,
			// since the match with RETAIL is exact.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Stack buffer for the one argument, released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CapturePreset;", __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped or after a throw, so the Java string never
				// outlives this call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CapturePreset']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CapturePreset;";
			try {
				// values needs no arguments, so null stands in place of the argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The managed array has one element per Java constant in declaration order, and
				// each call yields a new array.
				return (Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset));
			} finally {
			}
		}
	}
}
