/*
 * Makes the Java enum Checksum usable from managed code through JNI. All Java access goes through
 * the static _members object: the static properties fetch the enum's constant fields, ValueOf
 * resolves a constant from its exact Java name, and Values fetches the full list. Each returned
 * local reference is passed to GetObject or GetArray with TransferLocalRef, so the managed wrapper
 * owns it and the caller frees nothing. Properties and methods are independent and can be called
 * in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Checksum", DoNotGenerateAcw=true)]
	internal sealed class Checksum : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				// JNI class handle from _members, the same one ThresholdClass gives; it stays
				// owned by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared members object, so calls made by the Java.Lang.Object base find
			// their methods on the Checksum Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this peer stands for; both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called to wrap a Java Checksum object; the properties below pass TransferLocalRef,
		/// making the wrapper the owner of the reference it receives.
		/// </summary>
		internal Checksum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties the JNI class path to the managed type; a mismatch with the Java class would make
		/// every field read and static call below fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Checksum", typeof (Checksum));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD10']"
		[Register ("MOD10")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10 {
			// Key MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum; splits at the dot into the
			// field name MOD10 and its JNI type descriptor.
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD103']"
		[Register ("MOD103")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod103 {
			get {
				// MOD103 is a separate field from MOD10; the lookup matches the whole field name,
				// so the key must carry it in full.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD103.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD10_AND_MOD10']"
		[Register ("MOD10_AND_MOD10")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10AndMod10 {
			get {
				// Field names may hold underscores, as in MOD10_AND_MOD10; the dot, not an
				// underscore, marks where the name ends and the descriptor starts.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD10_AND_MOD11']"
		[Register ("MOD10_AND_MOD11")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod10AndMod11 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD11']"
		[Register ("MOD11")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod11 {
			get {
				// Each get reads the static field again over JNI and wraps a new local reference.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD16']"
		[Register ("MOD16")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod16 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD16.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD43']"
		[Register ("MOD43")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod43 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD43.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/field[@name='MOD47']"
		[Register ("MOD47")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum Mod47 {
			get {
				// MOD47 is the last constant bound as a property; Values returns every constant
				// the Java enum declares.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (_members.StaticFields.GetObjectValue ("MOD47.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum ValueOf (string? name)
		{
			// NewString creates a Java string from name; Java valueOf matches exactly, so "Mod10"
			// throws IllegalArgumentException while "MOD10" returns that constant, and a null name
			// throws NullPointerException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot carries the string reference into the call.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", __args);
				// The returned constant is wrapped before native_name is freed; the two are
				// separate references.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference on success or throw, so repeated calls do not pile
				// up local references in the current frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/Checksum;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a new managed array, one wrapper per constant in
				// declaration order, and takes over the array's local reference.
				return (Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum));
			} finally {
			}
		}
	}
}
