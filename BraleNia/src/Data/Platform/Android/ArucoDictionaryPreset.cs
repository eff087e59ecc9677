/*
 * Exposes the Java enum ArucoDictionaryPreset to managed code over JNI. A single static
 * JniPeerMembers object, bound to the Java class path, serves every lookup: the static properties
 * read the enum's constant fields, ValueOf calls Java valueOf with a name, and Values calls values
 * to list the constants. Every call goes to the Java runtime anew and hands the returned local
 * reference to GetObject or GetArray, which take ownership of it, so nothing but the members
 * object is kept between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", DoNotGenerateAcw=true)]
	internal sealed class ArucoDictionaryPreset : global::Java.Lang.Enum {
		/// <summary>
		/// Raw JNI handle of the Java enum class, taken from the shared members object and equal to
		/// what ThresholdClass returns; _members holds this reference, not the caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's own peer members, so inherited JNI calls
		/// are looked up on the ArucoDictionaryPreset class through the same object the static
		/// members use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Used when a Java instance has to be wrapped, as GetObject does below; with
		/// TransferLocalRef the new wrapper takes over the local reference it is given.
		/// </summary>
		internal ArucoDictionaryPreset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Bound to the JNI class path and the managed type; every field read and static call here
		/// goes through it, so a path that does not match the Java class makes those lookups fail
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", typeof (ArucoDictionaryPreset));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_4X4_250']"
		[Register ("ARUCO_DICTIONARY_PRESET_4X4_250")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset4x4250 {
			// The key is the field name, a dot, then the field's JNI type descriptor:
			// ARUCO_DICTIONARY_PRESET_4X4_250 and
			// Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;, so renaming the field
			// or moving the class means changing both parts.
			get {
				// Each get does a fresh JNI static field read and wraps the resulting local
				// reference; nothing is cached, so code that reads a preset in a loop pays that
				// cost on every pass.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_4X4_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_5X5_100']"
		[Register ("ARUCO_DICTIONARY_PRESET_5X5_100")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x5100 {
			get {
				// Same read as above with field name ARUCO_DICTIONARY_PRESET_5X5_100; only the
				// part before the dot differs between these properties.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_100.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_5X5_1000']"
		[Register ("ARUCO_DICTIONARY_PRESET_5X5_1000")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x51000 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_1000.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_5X5_1023']"
		[Register ("ARUCO_DICTIONARY_PRESET_5X5_1023")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x51023 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_1023.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_5X5_250']"
		[Register ("ARUCO_DICTIONARY_PRESET_5X5_250")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x5250 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_5X5_50']"
		[Register ("ARUCO_DICTIONARY_PRESET_5X5_50")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset5x550 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_5X5_50.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/field[@name='ARUCO_DICTIONARY_PRESET_6X6_250']"
		[Register ("ARUCO_DICTIONARY_PRESET_6X6_250")]
		public static Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ArucoDictionaryPreset6x6250 {
			get {
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (_members.StaticFields.GetObjectValue ("ARUCO_DICTIONARY_PRESET_6X6_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset ValueOf (string? name)
		{
			// NewString turns name into a Java string local reference; Java's valueOf throws
			// IllegalArgumentException when no constant has exactly that name, and
			// NullPointerException for a null name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", __args);
				// The result is wrapped before the finally runs; it is a separate reference from
				// native_name, so freeing the string afterwards leaves it intact.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string even when valueOf throws; without it each call would leave a
				// local reference alive until the native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
			try {
				// values takes no parameters, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed array with one wrapper per constant, in the
				// declaration order Java values returns, and takes over the array's local
				// reference.
				return (Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset));
			} finally {
			}
		}
	}
}
