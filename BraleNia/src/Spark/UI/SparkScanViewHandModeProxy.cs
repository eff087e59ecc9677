/*
 * Binds the Java enum SparkScanViewHandMode to a managed type through Java.Interop. One static
 * JniPeerMembers instance, keyed by the Java class name, backs every member. The overrides hand it
 * to the runtime, Left and Right read the enum's static fields through it, and ValueOf and Values
 * call the enum's static methods through it. Each returned Java reference is wrapped with
 * TransferLocalRef, giving the managed wrapper ownership of that local reference.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    using System;
    using Android.Runtime;
    using Java.Interop;
    
    /// <summary>
    /// Generated proxy wrapper around the native android class com.evsanix.datacapture.barcode.spark.ui.SparkScanViewHandMode.
    /// </summary>
    [Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode", DoNotGenerateAcw=true)]
    internal sealed class SparkScanViewHandModeProxy : Java.Lang.Enum
    {
		/// <summary>
		/// Created once for the type. The string names the Java class that every field and method
		/// lookup below resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode", typeof (SparkScanViewHandModeProxy));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Lets the Java.Interop runtime reach this type's shared member table when it invokes Java
		/// members on an instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming is node supported for this API.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="AOT is node supported for this API.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this reports to the Android runtime the Java class handle
		/// and managed type of this binding, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming is node supported for this API.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="AOT is node supported for this API.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming is node supported for this API.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="AOT is node supported for this API.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java enum object. transfer says how the wrapper treats the JNI
		/// reference it is given.
		/// </summary>
		internal SparkScanViewHandModeProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("LEFT")]
		public static SparkScanViewHandModeProxy Left {
			get {
				// Field id in 'name.type-signature' form: the static field LEFT, whose type is
				// SparkScanViewHandMode.
				const string __id = "LEFT.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference returned by GetObjectValue over to
				// the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<SparkScanViewHandModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[Register ("RIGHT")]
		public static SparkScanViewHandModeProxy Right {
			get {
				const string __id = "RIGHT.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<SparkScanViewHandModeProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming is node supported for this API.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="AOT is node supported for this API.")]
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
		public static unsafe SparkScanViewHandModeProxy ValueOf (string value)
		{
			// JNI needs a Java string. The local reference created here is released in finally,
			// whether the call returns or throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// The single argument goes in a stack-allocated JniArgumentValue array, which
				// needs the unsafe context declared on the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", __args);
				return global::Java.Lang.Object.GetObject<SparkScanViewHandModeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming is node supported for this API.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="AOT is node supported for this API.")]
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
		public static unsafe SparkScanViewHandModeProxy[] Values ()
		{
			// A null argument pointer is passed because values() takes no parameters. GetArray
			// converts the returned Java array into managed wrappers, one per element.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", null);
			return (SparkScanViewHandModeProxy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SparkScanViewHandModeProxy));
		}
	}
}
