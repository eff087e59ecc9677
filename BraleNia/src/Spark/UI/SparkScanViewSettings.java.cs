/*
 * Wraps a Java scan-view settings object so that .NET code can read and write it. Each ...Proxy
 * property, each flag or zoom property and ToJson forwards to one Java getter, setter or method
 * through the static _members table, always as a nonvirtual JNI call on this wrapper's handle. The
 * friendlier managed properties convert between .NET types and the Java peers, then delegate to
 * those proxy properties: TimeSpan becomes a seconds-based TimeInterval, int? becomes
 * java.lang.Integer, and mode and state objects go through FromNative/ToNative helpers. An
 * instance needs a Java handle from one of the constructors before any property is used. Two
 * fields, scanningMode and toastSettings, hold managed copies that writes on the Java side do not
 * refresh.
 */
#pragma warning disable 1591

using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI {
	/// <summary>
	/// Sealed wrapper bound by its Register attribute to the Java class path given there.
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so it only
	/// calls into the existing Java class and is never subclassed from Java. It implements the
	/// internal ISparkScanViewSettings interface and IOwner&lt;SparkScanViewSettings&gt;; the Owner
	/// property below satisfies the latter.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanViewSettings, global::Evsanix.DataCapture.Common.Internals.IOwner<SparkScanViewSettings> {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewSettings']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'System.Runtime.CompilerServices.JniTypeSignatureAttribute<T>'. The constructor of the target type might be removed", Justification = "Applied to each concrete constructor")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same _members table that this class uses. Base-class
		/// operations then resolve members against the settings Java class instead of
		/// java.lang.Object. The attributes only hide it from the debugger and from editor
		/// completion; they do not change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this wrapper's own Java class. Together with ThresholdType it tells the
		/// Java.Lang.Object base which Java class and managed type mark this binding. The calls in
		/// this file never consult it, because every one of them is already made as a nonvirtual
		/// call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is typeof(SparkScanViewSettingsProxy) as passed
		/// where _members is created at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Back-reference to a public SparkScanViewSettings object. It starts as null and stays
		/// null until a caller assigns Owner. Nothing in this file reads it except the Owner
		/// getter.
		/// </summary>
		SparkScanViewSettings? owner;
		/// <summary>
		/// Plain get and set over owner, as required by IOwner&lt;SparkScanViewSettings&gt;. It
		/// crosses no JNI boundary and does not touch any Java-side state.
		/// </summary>
		public SparkScanViewSettings? Owner {
			get { return owner; }
			set { owner = value; }
		}

		/// <summary>
		/// Cached managed wrapper for the Java toast settings. It is null until ToastSettings is
		/// first read or assigned, and after that it is returned as it is. A value written straight
		/// to ToastSettingsProxy does not replace this cache, so ToastSettings keeps returning the
		/// earlier wrapper.
		/// </summary>
		SparkScanToastSettings? toastSettings;

		/// <summary>
		/// Managed copy of the default scanning mode, starting as a Default mode with Single
		/// scanning and Default preview behaviour. This initial value is never pushed to Java, and
		/// no constructor writes it. Until DefaultScanningMode is assigned, its getter returns this
		/// value whatever mode the Java object actually holds.
		/// </summary>
		ISparkScanScanningMode scanningMode = new SparkScanScanningModeDefault (SparkScanScanningBehavior.Single, SparkScanPreviewBehavior.Default);

		/// <summary>
		/// Converts between TimeSpan and the Java TimeInterval through a number of seconds held as
		/// a float. Example: a 2.5 s TimeSpan has TotalSeconds 2.5, which is passed as 2.5f to
		/// TimeInterval.Seconds. Reading it back gives TimeSpan.FromSeconds of AsSeconds. The float
		/// cast keeps only about seven significant digits, so very long or very finely split values
		/// may not come back exactly as they were set.
		/// </summary>
		public global::System.TimeSpan TriggerButtonCollapseTimeout {
			// The ! only silences the nullable warning. If the Java getter returns null, AsSeconds
			// is called on null and a NullReferenceException is thrown.
			get { return global::System.TimeSpan.FromSeconds (TriggerButtonCollapseTimeoutProxy!.AsSeconds ()); }
			// Every set builds a new TimeInterval and hands it to the Java setter through
			// TriggerButtonCollapseTimeoutProxy. No range check is made here, so a negative or
			// zero TimeSpan is passed on as its float second count.
			set { TriggerButtonCollapseTimeoutProxy = global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds ((float) value.TotalSeconds); }
		}

		/// <summary>
		/// Uses the same seconds-as-float conversion as TriggerButtonCollapseTimeout, but against
		/// the obsolete Java continuous-capture getter and setter. The attribute points callers to
		/// InactiveStateTimeout. That is a separate Java property with its own proxy, and this
		/// wrapper does not copy a value from one into the other.
		/// </summary>
		[global::System.Obsolete ("Replaced by InactiveStateTimeout property")]
		public global::System.TimeSpan ContinuousCaptureTimeout {
			// As with the other timeouts, a null returned by the Java getter surfaces as a
			// NullReferenceException at AsSeconds rather than as a zero TimeSpan.
			get { return global::System.TimeSpan.FromSeconds (ContinuousCaptureTimeoutProxy!.AsSeconds ()); }
			set { ContinuousCaptureTimeoutProxy = global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds ((float) value.TotalSeconds); }
		}

		/// <summary>
		/// The getter returns only the managed copy in scanningMode and never reads
		/// DefaultScanningModeProxy. The setter maps the managed mode to its Java peer, writes that
		/// peer to Java, and only then stores the managed value.
		/// </summary>
		public ISparkScanScanningMode DefaultScanningMode {
			get { return scanningMode; }
			set {
				// Receives the Java peer of whichever concrete mode was passed in. Each accepted
				// branch reaches it through the mode's Implementation, cast to the matching
				// Android platform proxy type, and reads that proxy's Proxy.
				global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy proxy;
				// Only SparkScanScanningModeDefault and SparkScanScanningModeTarget are accepted.
				// If Implementation is not the matching platform proxy type, the cast throws
				// InvalidCastException. Any other ISparkScanScanningMode reaches the else branch
				// and throws ArgumentException naming its runtime type. A null value also reaches
				// that branch, but value.GetType() throws NullReferenceException before the
				// ArgumentException is built.
				if (value is SparkScanScanningModeDefault defaultMode)
					proxy = ((global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeDefaultProxy) defaultMode.Implementation).Proxy;
				else if (value is SparkScanScanningModeTarget targetMode)
					proxy = ((global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeTargetProxy) targetMode.Implementation).Proxy;
				else
					throw new global::System.ArgumentException ($"Not supported type: {value.GetType ()}");
				// Java is written before the managed field. If the JNI setter throws, scanningMode
				// keeps its previous value, and the getter goes on returning the old mode.
				DefaultScanningModeProxy = proxy;
				scanningMode = value;
			}
		}

		/// <summary>
		/// Converts through the core FromNative and ToNative extension helpers, between the Java
		/// TorchState peer and the managed TorchState. No value is cached, so each get makes a JNI
		/// call and each set writes straight to Java.
		/// </summary>
		public global::Evsanix.DataCapture.Core.Source.TorchState DefaultTorchState {
			get { return global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative (DefaultTorchStateProxy); }
			set { DefaultTorchStateProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative (value); }
		}

		/// <summary>
		/// Follows the same pattern as DefaultTorchState, using the barcode extension helpers to
		/// convert between SparkScanViewHandMode and its Java peer on every access.
		/// </summary>
		public SparkScanViewHandMode DefaultHandMode {
			get { return global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative (DefaultHandModeProxy); }
			set { DefaultHandModeProxy = global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative (value); }
		}

		/// <summary>
		/// Maps a nullable int onto a nullable java.lang.Integer. Example: setting 24 boxes it as
		/// new Integer(24), and setting null sends Java null. Reading calls IntValue on the
		/// returned Integer, or yields null through ?. when Java returns null.
		/// </summary>
		public int? HardwareTriggerKeyCode {
			get { return HardwareTriggerKeyCodeProxy?.IntValue (); }
			// A new Java Integer is allocated on every non-null set. It is passed through
			// HardwareTriggerKeyCodeProxy, whose setter keeps the Integer alive until the JNI call
			// has returned.
			set { HardwareTriggerKeyCodeProxy = value.HasValue ? new global::Java.Lang.Integer (value.Value) : null; }
		}

		/// <summary>
		/// Lazily wraps ToastSettingsProxy. The first read casts the Java peer to
		/// ISparkScanToastSettings and builds a SparkScanToastSettings around it. Every later read
		/// returns that same instance without calling Java again.
		/// </summary>
		public SparkScanToastSettings ToastSettings {
			// If Java returns null, the ! silences only the warning. Casting null succeeds, so
			// null is what the SparkScanToastSettings constructor receives, and the resulting
			// object is then cached.
			get { return toastSettings ??= new SparkScanToastSettings ((global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanToastSettings) ToastSettingsProxy!); }
			set {
				// The setter expects value.Implementation to be a SparkScanToastSettingsProxy. The
				// cast through object throws InvalidCastException for any other type, and a null
				// value throws NullReferenceException at value.Implementation. Java is written
				// first and the cache second, so if the JNI call fails the previously cached
				// wrapper stays in place.
				ToastSettingsProxy = (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy) (object) value.Implementation;
				toastSettings = value;
			}
		}

		/// <summary>
		/// Uses the same TimeSpan-to-float-seconds mapping as the other timeouts, over the Java
		/// inactive-state timeout. Example: TimeSpan.FromMinutes(1) has TotalSeconds 60 and is sent
		/// as 60f. Reading it back gives a 60-second TimeSpan when Java returns that same interval.
		/// </summary>
		public global::System.TimeSpan InactiveStateTimeout {
			get { return global::System.TimeSpan.FromSeconds (InactiveStateTimeoutProxy!.AsSeconds ()); }
			set { InactiveStateTimeoutProxy = global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds ((float) value.TotalSeconds); }
		}

		/// <summary>
		/// Converts through the core extension helpers, like DefaultTorchState. No managed copy is
		/// kept, so each read reflects the value the Java object holds at that moment.
		/// </summary>
		public global::Evsanix.DataCapture.Core.Source.CameraPosition DefaultCameraPosition {
			get { return global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative (DefaultCameraPositionProxy); }
			set { DefaultCameraPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative (value); }
		}

		/// <summary>
		/// Wrapping constructor for a Java object that already exists. It attaches javaReference
		/// and, depending on transfer, either takes over the caller's reference or leaves it with
		/// the caller. No Java constructor runs, and no managed field is set beyond the field
		/// initializers.
		/// </summary>
		internal SparkScanViewSettingsProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the Java no-argument constructor ()V. The base call
		/// starts the wrapper with no handle and DoNotTransfer, so the body has to create and
		/// attach the Java side itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'System.Runtime.CompilerServices.JniTypeSignatureAttribute<T>'. The constructor of the target type might be removed", Justification = "Applied to each concrete constructor")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SparkScanViewSettingsProxy ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached during base construction.
			// The body then returns without creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;

			// StartCreateInstance receives GetType() so that the runtime can work with the actual
			// managed type of this instance. The null argument pointer matches the empty ()V
			// signature.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle sits between Start and Finish. The wrapper takes over the local reference
			// that Start returned, keeping its own reference from then on, and Finish then acts on
			// the object now bound to this.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finish is given the same signature string as Start. Between them the two calls
			// create the Java object and run the Java constructor that this signature names.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Obsolete constructor that builds the Java object with fifteen settings at once. Object
		/// arguments may be null and reach Java as null. The six booleans and the two target zoom
		/// factors are passed by value. None of these values is copied into scanningMode, so
		/// DefaultScanningMode still returns its initial managed value even when another mode is
		/// passed here. ToastSettings is not affected in this way, because it reads from Java on
		/// first use.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'System.Runtime.CompilerServices.JniTypeSignatureAttribute<T>'. The constructor of the target type might be removed", Justification = "Applied to each concrete constructor")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFF)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe SparkScanViewSettingsProxy (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? triggerButtonCollapseTimeout, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? continuousCaptureTimeout, global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState? defaultTorchState, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy? defaultScanningMode, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy? defaultHandMode, bool holdToScanEnabled, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer? hardwareTriggerKeyCode, bool visualFeedbackEnabled, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy? toastSettings, bool ignoreDragLimits, float targetZoomFactorOut, float targetZoomFactorIn)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early, as the parameterless constructor does, when a handle is already
			// attached. In that case every argument is ignored.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The try/finally makes the KeepAlive calls run even when Java throws during object
			// creation.
			try {
				// Fifteen slots, one per parameter, in the order of the JNI signature: two
				// TimeInterval, TorchState, scanning mode, hand mode, four Z, Integer, Z, toast
				// settings, Z, F, F. Moving an entry without changing the signature would hand
				// Java an argument of the wrong type. stackalloc keeps the array on the stack for
				// the length of the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [15];
				// Object parameters are passed as their raw JNI handles, with IntPtr.Zero used for
				// Java null. The cast to Java.Lang.Object gives access to Handle for every peer
				// type.
				__args [0] = new global::Java.Interop.JniArgumentValue (triggerButtonCollapseTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) triggerButtonCollapseTimeout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (continuousCaptureTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) continuousCaptureTimeout).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (defaultTorchState == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultTorchState).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (defaultScanningMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultScanningMode).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (defaultHandMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultHandMode).Handle);
				// Booleans here and the floats further down go in by value through the matching
				// JniArgumentValue constructors. They line up with the Z and F entries of the
				// signature.
				__args [5] = new global::Java.Interop.JniArgumentValue (holdToScanEnabled);
				__args [6] = new global::Java.Interop.JniArgumentValue (soundEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
				__args [8] = new global::Java.Interop.JniArgumentValue (hardwareTriggerEnabled);
				// hardwareTriggerKeyCode is a java.lang.Integer object rather than an int, so it
				// can be null. Like the other objects, it is passed as a handle or as zero.
				__args [9] = new global::Java.Interop.JniArgumentValue (hardwareTriggerKeyCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (visualFeedbackEnabled);
				__args [11] = new global::Java.Interop.JniArgumentValue (toastSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) toastSettings).Handle);
				__args [12] = new global::Java.Interop.JniArgumentValue (ignoreDragLimits);
				__args [13] = new global::Java.Interop.JniArgumentValue (targetZoomFactorOut);
				__args [14] = new global::Java.Interop.JniArgumentValue (targetZoomFactorIn);
				// Start and Finish get the same 15-argument signature and the same __args. The
				// string must also match the one in this constructor's Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFF)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFF)V", this, __args);
			} finally {
				// Only the object parameters need KeepAlive, because just their raw handles sit in
				// __args. Without these calls the collector could finalize a wrapper and release
				// its Java reference before the JNI call finishes. The primitive arguments have no
				// wrapper to keep alive.
				global::System.GC.KeepAlive (triggerButtonCollapseTimeout);
				global::System.GC.KeepAlive (continuousCaptureTimeout);
				global::System.GC.KeepAlive (defaultTorchState);
				global::System.GC.KeepAlive (defaultScanningMode);
				global::System.GC.KeepAlive (defaultHandMode);
				global::System.GC.KeepAlive (hardwareTriggerKeyCode);
				global::System.GC.KeepAlive (toastSettings);
			}
		}

		/// <summary>
		/// Obsolete constructor that extends the 15-argument form with an inactive-state timeout
		/// and the zoomFactorOut and zoomFactorIn pair. These are appended after targetZoomFactorIn
		/// in slots 15 to 17. The same rules on null handles, early return and KeepAlive apply.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'System.Runtime.CompilerServices.JniTypeSignatureAttribute<T>'. The constructor of the target type might be removed", Justification = "Applied to each concrete constructor")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FF)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe SparkScanViewSettingsProxy (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? triggerButtonCollapseTimeout, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? continuousCaptureTimeout, global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState? defaultTorchState, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy? defaultScanningMode, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy? defaultHandMode, bool holdToScanEnabled, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer? hardwareTriggerKeyCode, bool visualFeedbackEnabled, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy? toastSettings, bool ignoreDragLimits, float targetZoomFactorOut, float targetZoomFactorIn, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? inactiveStateTimeout, float zoomFactorOut, float zoomFactorIn)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Eighteen slots. The first fifteen keep the layout of the shorter constructor,
				// followed by one TimeInterval and two F values.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [18];
				__args [0] = new global::Java.Interop.JniArgumentValue (triggerButtonCollapseTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) triggerButtonCollapseTimeout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (continuousCaptureTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) continuousCaptureTimeout).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (defaultTorchState == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultTorchState).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (defaultScanningMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultScanningMode).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (defaultHandMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultHandMode).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue (holdToScanEnabled);
				__args [6] = new global::Java.Interop.JniArgumentValue (soundEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
				__args [8] = new global::Java.Interop.JniArgumentValue (hardwareTriggerEnabled);
				__args [9] = new global::Java.Interop.JniArgumentValue (hardwareTriggerKeyCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (visualFeedbackEnabled);
				__args [11] = new global::Java.Interop.JniArgumentValue (toastSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) toastSettings).Handle);
				__args [12] = new global::Java.Interop.JniArgumentValue (ignoreDragLimits);
				__args [13] = new global::Java.Interop.JniArgumentValue (targetZoomFactorOut);
				__args [14] = new global::Java.Interop.JniArgumentValue (targetZoomFactorIn);
				// inactiveStateTimeout is the only new object argument, so it is the only one
				// added to the finally block below.
				__args [15] = new global::Java.Interop.JniArgumentValue (inactiveStateTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) inactiveStateTimeout).Handle);
				// zoomFactorOut and zoomFactorIn are separate from the target zoom factors in
				// slots 13 and 14, and both pairs are sent to Java.
				__args [16] = new global::Java.Interop.JniArgumentValue (zoomFactorOut);
				__args [17] = new global::Java.Interop.JniArgumentValue (zoomFactorIn);
				// The signature string gains a TimeInterval entry and two F entries at its end,
				// matching slots 15 to 17. Finish must be given the identical string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FF)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FF)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (triggerButtonCollapseTimeout);
				global::System.GC.KeepAlive (continuousCaptureTimeout);
				global::System.GC.KeepAlive (defaultTorchState);
				global::System.GC.KeepAlive (defaultScanningMode);
				global::System.GC.KeepAlive (defaultHandMode);
				global::System.GC.KeepAlive (hardwareTriggerKeyCode);
				global::System.GC.KeepAlive (toastSettings);
				// KeepAlive for the extra TimeInterval is added to the seven calls of the shorter
				// constructor, giving one call per object parameter.
				global::System.GC.KeepAlive (inactiveStateTimeout);
			}
		}

		/// <summary>
		/// Obsolete constructor that takes every setting of the 18-argument form plus a default
		/// camera position as its last argument. That argument fills slot 18. As in the other
		/// constructors, none of the arguments is stored in a managed field.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'System.Runtime.CompilerServices.JniTypeSignatureAttribute<T>'. The constructor of the target type might be removed", Justification = "Applied to each concrete constructor")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FFLcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe SparkScanViewSettingsProxy (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? triggerButtonCollapseTimeout, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? continuousCaptureTimeout, global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState? defaultTorchState, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy? defaultScanningMode, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy? defaultHandMode, bool holdToScanEnabled, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer? hardwareTriggerKeyCode, bool visualFeedbackEnabled, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy? toastSettings, bool ignoreDragLimits, float targetZoomFactorOut, float targetZoomFactorIn, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? inactiveStateTimeout, float zoomFactorOut, float zoomFactorIn, global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition? defaultCameraPosition)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Nineteen slots. The CameraPosition handle comes last, after the two zoom
				// factors, matching the final entry of the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [19];
				__args [0] = new global::Java.Interop.JniArgumentValue (triggerButtonCollapseTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) triggerButtonCollapseTimeout).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (continuousCaptureTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) continuousCaptureTimeout).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (defaultTorchState == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultTorchState).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (defaultScanningMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultScanningMode).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (defaultHandMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultHandMode).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue (holdToScanEnabled);
				__args [6] = new global::Java.Interop.JniArgumentValue (soundEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
				__args [8] = new global::Java.Interop.JniArgumentValue (hardwareTriggerEnabled);
				__args [9] = new global::Java.Interop.JniArgumentValue (hardwareTriggerKeyCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (visualFeedbackEnabled);
				__args [11] = new global::Java.Interop.JniArgumentValue (toastSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) toastSettings).Handle);
				__args [12] = new global::Java.Interop.JniArgumentValue (ignoreDragLimits);
				__args [13] = new global::Java.Interop.JniArgumentValue (targetZoomFactorOut);
				__args [14] = new global::Java.Interop.JniArgumentValue (targetZoomFactorIn);
				__args [15] = new global::Java.Interop.JniArgumentValue (inactiveStateTimeout == null ? IntPtr.Zero : ((global::Java.Lang.Object) inactiveStateTimeout).Handle);
				__args [16] = new global::Java.Interop.JniArgumentValue (zoomFactorOut);
				__args [17] = new global::Java.Interop.JniArgumentValue (zoomFactorIn);
				// A null defaultCameraPosition is passed as a zero handle, like the other optional
				// objects.
				__args [18] = new global::Java.Interop.JniArgumentValue (defaultCameraPosition == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultCameraPosition).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FFLcom/evsanix/datacapture/core/source/CameraPosition;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZLjava/lang/Integer;ZLcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;ZFFLcom/evsanix/datacapture/core/time/TimeInterval;FFLcom/evsanix/datacapture/core/source/CameraPosition;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (triggerButtonCollapseTimeout);
				global::System.GC.KeepAlive (continuousCaptureTimeout);
				global::System.GC.KeepAlive (defaultTorchState);
				global::System.GC.KeepAlive (defaultScanningMode);
				global::System.GC.KeepAlive (defaultHandMode);
				global::System.GC.KeepAlive (hardwareTriggerKeyCode);
				global::System.GC.KeepAlive (toastSettings);
				global::System.GC.KeepAlive (inactiveStateTimeout);
				// Nine KeepAlive calls here, one for each object-typed parameter of this
				// constructor.
				global::System.GC.KeepAlive (defaultCameraPosition);
			}
		}

		/// <summary>
		/// Raw JNI accessor for the obsolete Java continuous-capture timeout, used by
		/// ContinuousCaptureTimeout. Both accessors call the Java methods nonvirtually, so an
		/// override in a Java subclass would not be reached.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? ContinuousCaptureTimeoutProxy {
			[global::Android.Runtime.Register ("getContinuousCaptureTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				// __id joins the Java method name and its JNI signature with a dot. _members looks
				// the method up by this key, so the text must match the Java method exactly.
				const string __id = "getContinuousCaptureTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef takes over the returned local reference and
				// returns a managed wrapper for it. It gives null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setContinuousCaptureTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setContinuousCaptureTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper of value reachable until Java has finished using its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw accessor for the Java default camera position, used by DefaultCameraPosition through
		/// the FromNative and ToNative helpers. The getter's ! asserts non-null only for the
		/// compiler. A null from Java would be passed on to FromNative as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition DefaultCameraPositionProxy {
			[global::Android.Runtime.Register ("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
			get {
				const string __id = "getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
			set {
				const string __id = "setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw accessor for the Java default hand mode, read and written by DefaultHandMode. The
		/// property type is not nullable, yet the setter still maps a null argument to a zero
		/// handle, so a null can reach Java this way.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy DefaultHandModeProxy {
			[global::Android.Runtime.Register ("getDefaultHandMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
			get {
				const string __id = "getDefaultHandMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDefaultHandMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V", "")]
			set {
				const string __id = "setDefaultHandMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw accessor for the Java default scanning mode. DefaultScanningMode writes through it
		/// but never reads it back. Reading this property is therefore the only way in this file to
		/// see the mode that Java actually holds.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy DefaultScanningModeProxy {
			[global::Android.Runtime.Register ("getDefaultScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
			get {
				const string __id = "getDefaultScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDefaultScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
			set {
				const string __id = "setDefaultScanningMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw accessor for the Java default torch state, called by DefaultTorchState on every read
		/// and write.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState DefaultTorchStateProxy {
			[global::Android.Runtime.Register ("getDefaultTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
			get {
				const string __id = "getDefaultTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDefaultTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
			set {
				const string __id = "setDefaultTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java boolean property exposed directly, with no managed wrapper on top. Getter and
		/// setter are each a single nonvirtual JNI call. No try/finally or KeepAlive is needed,
		/// because the argument is a plain bool and not a Java object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe bool HapticEnabled {
			[global::Android.Runtime.Register ("getHapticEnabled", "()Z", "")]
			get {
				const string __id = "getHapticEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHapticEnabled", "(Z)V", "")]
			set {
				const string __id = "setHapticEnabled.(Z)V";
				// A one-slot stack array carries the bool as the Z argument of setHapticEnabled.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean Java property with the same call pattern as HapticEnabled. It is separate from
		/// HardwareTriggerKeyCodeProxy, and this wrapper does not link the two.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe bool HardwareTriggerEnabled {
			[global::Android.Runtime.Register ("getHardwareTriggerEnabled", "()Z", "")]
			get {
				const string __id = "getHardwareTriggerEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHardwareTriggerEnabled", "(Z)V", "")]
			set {
				const string __id = "setHardwareTriggerEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw accessor for the Java nullable Integer key code, wrapped by HardwareTriggerKeyCode.
		/// Null passes through unchanged in both directions.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Java.Lang.Integer? HardwareTriggerKeyCodeProxy {
			[global::Android.Runtime.Register ("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getHardwareTriggerKeyCode.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// When Java returns null, the result here is a null Integer, which
				// HardwareTriggerKeyCode turns into a null int?.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setHardwareTriggerKeyCode.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean Java property passed through as it is, using the same getter and setter pattern
		/// as the other flags.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe bool HoldToScanEnabled {
			[global::Android.Runtime.Register ("getHoldToScanEnabled", "()Z", "")]
			get {
				const string __id = "getHoldToScanEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHoldToScanEnabled", "(Z)V", "")]
			set {
				const string __id = "setHoldToScanEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Obsolete boolean Java property. The obsolete constructors also set it, through their
		/// ignoreDragLimits argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		[global::System.Obsolete ("deprecated")]
		public unsafe bool IgnoreDragLimits {
			[global::Android.Runtime.Register ("getIgnoreDragLimits", "()Z", "")]
			get {
				const string __id = "getIgnoreDragLimits.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIgnoreDragLimits", "(Z)V", "")]
			set {
				const string __id = "setIgnoreDragLimits.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw accessor for the Java inactive-state timeout, used by InactiveStateTimeout. It is
		/// nullable at this level, while InactiveStateTimeout assumes that the value is never null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? InactiveStateTimeoutProxy {
			[global::Android.Runtime.Register ("getInactiveStateTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				const string __id = "getInactiveStateTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInactiveStateTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setInactiveStateTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean Java property. The setter sends value as a Z argument in a one-slot stack array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe bool SoundEnabled {
			[global::Android.Runtime.Register ("getSoundEnabled", "()Z", "")]
			get {
				const string __id = "getSoundEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSoundEnabled", "(Z)V", "")]
			set {
				const string __id = "setSoundEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Obsolete float property read with InvokeNonvirtualSingleMethod, the JNI call for a Java
		/// float (F). It is distinct from ZoomFactorIn, and setting one does not set the other in
		/// this wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		[global::System.Obsolete ("deprecated")]
		public unsafe float TargetZoomFactorIn {
			[global::Android.Runtime.Register ("getTargetZoomFactorIn", "()F", "")]
			get {
				const string __id = "getTargetZoomFactorIn.()F";
				// The Java float comes back directly as a .NET float, with no conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTargetZoomFactorIn", "(F)V", "")]
			set {
				const string __id = "setTargetZoomFactorIn.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Obsolete float counterpart of TargetZoomFactorIn, with the same pass-through and the
		/// same independence from ZoomFactorOut.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		[global::System.Obsolete ("deprecated")]
		public unsafe float TargetZoomFactorOut {
			[global::Android.Runtime.Register ("getTargetZoomFactorOut", "()F", "")]
			get {
				const string __id = "getTargetZoomFactorOut.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTargetZoomFactorOut", "(F)V", "")]
			set {
				const string __id = "setTargetZoomFactorOut.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw accessor for the Java toast settings. ToastSettings reads it only once to build its
		/// cache. Values set here afterwards are not seen through ToastSettings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy? ToastSettingsProxy {
			[global::Android.Runtime.Register ("getToastSettings", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
			get {
				const string __id = "getToastSettings.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setToastSettings", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", "")]
			set {
				const string __id = "setToastSettings.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw accessor behind TriggerButtonCollapseTimeout. It accepts and returns null, which the
		/// TimeSpan property above cannot represent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval? TriggerButtonCollapseTimeoutProxy {
			[global::Android.Runtime.Register ("getTriggerButtonCollapseTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				const string __id = "getTriggerButtonCollapseTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonCollapseTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setTriggerButtonCollapseTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean Java property with the standard pass-through getter and setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe bool VisualFeedbackEnabled {
			[global::Android.Runtime.Register ("getVisualFeedbackEnabled", "()Z", "")]
			get {
				const string __id = "getVisualFeedbackEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setVisualFeedbackEnabled", "(Z)V", "")]
			set {
				const string __id = "setVisualFeedbackEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float Java property, sent and read as a JNI F value. There is no range check on the .NET
		/// side, so negative values or NaN are passed to Java unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe float ZoomFactorIn {
			[global::Android.Runtime.Register ("getZoomFactorIn", "()F", "")]
			get {
				const string __id = "getZoomFactorIn.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setZoomFactorIn", "(F)V", "")]
			set {
				const string __id = "setZoomFactorIn.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Counterpart of ZoomFactorIn, with the same unchecked float pass-through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		public unsafe float ZoomFactorOut {
			[global::Android.Runtime.Register ("getZoomFactorOut", "()F", "")]
			get {
				const string __id = "getZoomFactorOut.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setZoomFactorOut", "(F)V", "")]
			set {
				const string __id = "setZoomFactorOut.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Asks the Java object for its JSON text via toJson and returns that Java string as a .NET
		/// string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniValueMarshaler<T>.CreateArrayOfPeers(Int32)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Application code using the array of type may be trimmed, and instances of that type will be unavailable for reflection or might have undocumented behavior.", Justification = "Application MUST preserve classes which derive from collection types")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Using member 'Java.Interop.GenericsHelper.GetUnderlyingTypeIfNullable(Type)' which has 'RequiresDynamicCodeAttribute' can break functionality when AOT compiling. Type.MakeGenericType may require runtime code generation.", Justification = "There's also a MakeArrayType check inside GetTypeForAnnotatedMember.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.InvokeMember(String, BindingFlags, Binder, Object, Object[], CultureInfo)'. The return value of method 'Android.Runtime.JNIEnv.FindClass(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Construction already required the type, so it won't be trimmed")]
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// JNIEnv.GetString copies the Java string into a .NET string and, with
			// TransferLocalRef, releases the local reference. The ! only covers the nullable
			// return, so a Java null would come back as null despite the non-nullable signature.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Single table per type, keyed by the JNI class name and by this managed type; the class
		/// name must equal the one in the Register attribute on the class. Every constructor,
		/// property and ToJson above resolves its Java method through it, and class_ref,
		/// ThresholdClass and ThresholdType read from it. Because it is static readonly, it is
		/// created once, before the type is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", typeof (SparkScanViewSettingsProxy));
	}
}
