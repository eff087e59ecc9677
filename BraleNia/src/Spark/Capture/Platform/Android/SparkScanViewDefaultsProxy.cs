/*
 * Exposes a fixed Java class's default settings for a scanning view to managed code: visibility
 * flags, colors, brushes and message texts. A single static JniPeerMembers table, built from the
 * Java class name, backs every member. The constructor and the overrides hand that table to the
 * Java.Lang.Object base. Each property looks up a static Java method by name and JNI signature,
 * calls it and converts the result. Nothing is cached on the managed side, so every read crosses
 * into Java again. Object results arrive as local references, and ownership of each passes to the
 * wrapper or string converter that receives it.
 */
namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android {

	/// <summary>
	/// Register ties this type to the named Java class. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java callable wrapper, because this type only wraps a Java class that
	/// must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewDefaultsProxy : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle, read from the peer type
		/// held in _members. Code that needs a jclass for this Java type can use it without doing
		/// its own FindClass lookup.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the Java.Lang.Object base resolve method and field IDs against
		/// this Java class instead of java.lang.Object. The two attributes only hide the member
		/// from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's own Java class and managed type,
		/// both taken from the same _members entry so they cannot disagree. The Java.Lang.Object
		/// base uses them to tell whether an instance is exactly this type. The class is sealed, so
		/// for its instances the answer is always yes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and never creates a Java object; with no public
		/// constructor, instances come only through GetObject, as in Instance. transfer states what
		/// happens to the passed reference, for example TransferLocalRef hands the local reference
		/// over to the wrapper.
		/// </summary>
		internal SparkScanViewDefaultsProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized once, before any member of this class can run, and keyed by the JNI class
		/// name. It caches the method and field IDs resolved from the "name.signature" strings that
		/// the getters below pass in.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", typeof (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy));
		/// <summary>
		/// Reads the Java static field INSTANCE, whose declared type is this same class, and wraps
		/// the reference it holds.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy Instance { get {
				// The key joins the field name and its JNI type descriptor with a dot; "L...;" is
				// the descriptor for an object of the named class. GetObject takes over the local
				// reference and may return a managed peer already registered for that Java object.
				// If the field holds null, the handle is zero and the result is null. Each access
				// repeats the field read.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} }

		/// <summary>
		/// Shared pattern for the getters below: __id is the Java method name and JNI signature
		/// joined by a dot, and it must match the Register attribute above it. "()Z" means no
		/// arguments and a boolean return, so InvokeBooleanMethod gets null for its argument list.
		/// A misspelt name or signature compiles without complaint and fails only at runtime, when
		/// the method ID is looked up.
		/// </summary>
		public static unsafe bool DefaultBarcodeCountButtonVisible {
			[global::Android.Runtime.Register ("getDefaultBarcodeCountButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultBarcodeCountButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Each visibility flag is its own JNI call with no managed caching. Reading several flags
		/// in a row costs one crossing apiece, and each read shows whatever the Java side returns
		/// at that moment.
		/// </summary>
		public static unsafe bool DefaultBarcodeFindButtonVisible {
			[global::Android.Runtime.Register ("getDefaultBarcodeFindButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultBarcodeFindButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java method returns an object reference, held in __rm as a local reference.
		/// GetObject wraps it as a BrushProxy and, because of TransferLocalRef, takes ownership of
		/// it, so __rm must not be released again here. A null Java result has a zero handle and
		/// yields null.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultBrush {
			[global::Android.Runtime.Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe bool DefaultCameraSwitchButtonVisible {
			[global::Android.Runtime.Register ("getDefaultCameraSwitchButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultCameraSwitchButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Obsolete makes every C# use of this property raise a compiler warning. The Java lookup
		/// and call still run exactly as for the other string getters.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static unsafe string DefaultCameraTimeOutMessage {
			[global::Android.Runtime.Register ("getDefaultCameraTimeOutMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultCameraTimeOutMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetString turns the Java string into a .NET string and, with
				// TransferLocalRef, disposes of the local reference. A null Java string gives
				// null, so callers should not assume the text is present.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The return type is the boxed java.lang.Integer rather than int, so a null Java result
		/// stays a null reference. To get the number, check for null and then read IntValue(). The
		/// "()I" getters near the end return a primitive that can never be null.
		/// </summary>
		public static unsafe global::Java.Lang.Integer DefaultCaptureButtonActiveBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultCaptureButtonActiveBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultCaptureButtonActiveBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Background and active background are fetched through separate methods. Either one can be
		/// null while the other is not, so each needs its own null check.
		/// </summary>
		public static unsafe global::Java.Lang.Integer DefaultCaptureButtonBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultCaptureButtonBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultCaptureButtonBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Java.Lang.Integer DefaultCaptureButtonTintColor {
			[global::Android.Runtime.Register ("getDefaultCaptureButtonTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultCaptureButtonTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The disabled and enabled messages use methods with the same signature. Swapping their
		/// two __id strings would still compile and run, silently returning the wrong text, so keep
		/// each __id in step with its own Register attribute.
		/// </summary>
		public static unsafe string DefaultContinuousModeDisabledMessage {
			[global::Android.Runtime.Register ("getDefaultContinuousModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultContinuousModeDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultContinuousModeEnabledMessage {
			[global::Android.Runtime.Register ("getDefaultContinuousModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultContinuousModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same wrapping path as DefaultBrush; only the method name differs. The
		/// signature must keep the Brush class path exactly as written in the Register attribute,
		/// or the method lookup fails.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultErrorBrush {
			[global::Android.Runtime.Register ("getDefaultErrorBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getDefaultErrorBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		public static unsafe bool DefaultFastFindButtonVisible {
			[global::Android.Runtime.Register ("getDefaultFastFindButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultFastFindButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Hand-mode, haptic-mode and sound-mode visibility are independent boolean calls. This
		/// class ties none of them to another, so any combination of values can come back.
		/// </summary>
		public static unsafe bool DefaultHandModeButtonVisible {
			[global::Android.Runtime.Register ("getDefaultHandModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultHandModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe bool DefaultHapticModeButtonVisible {
			[global::Android.Runtime.Register ("getDefaultHapticModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultHapticModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe bool DefaultPreviewSizeControlVisible {
			[global::Android.Runtime.Register ("getDefaultPreviewSizeControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultPreviewSizeControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Resume, scanning, start and stop capturing texts all go through the string conversion
		/// path. Each may be null, independently of the others.
		/// </summary>
		public static unsafe string DefaultResumeCapturingText {
			[global::Android.Runtime.Register ("getDefaultResumeCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultResumeCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultScanPausedMessage {
			[global::Android.Runtime.Register ("getDefaultScanPausedMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultScanPausedMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe bool DefaultScanningBehaviorButtonVisible {
			[global::Android.Runtime.Register ("getDefaultScanningBehaviorButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultScanningBehaviorButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultScanningCapturingText {
			[global::Android.Runtime.Register ("getDefaultScanningCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultScanningCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Marked obsolete like the other deprecated members. The Java boolean is still fetched on
		/// every read, so the warning changes nothing at runtime.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static unsafe bool DefaultShouldShowTargetModeHint {
			[global::Android.Runtime.Register ("getDefaultShouldShowTargetModeHint", "()Z", "")]
			get {
				const string __id = "getDefaultShouldShowTargetModeHint.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe bool DefaultSoundModeButtonVisible {
			[global::Android.Runtime.Register ("getDefaultSoundModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultSoundModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultStartCapturingText {
			[global::Android.Runtime.Register ("getDefaultStartCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultStartCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultStopCapturingText {
			[global::Android.Runtime.Register ("getDefaultStopCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultStopCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe bool DefaultTargetModeButtonVisible {
			[global::Android.Runtime.Register ("getDefaultTargetModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTargetModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultTargetModeDisabledMessage {
			[global::Android.Runtime.Register ("getDefaultTargetModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTargetModeDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultTargetModeEnabledMessage {
			[global::Android.Runtime.Register ("getDefaultTargetModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTargetModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An obsolete string getter. A null Java result still becomes null, as with the
		/// non-obsolete messages.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static unsafe string DefaultTargetModeHintText {
			[global::Android.Runtime.Register ("getDefaultTargetModeHintText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTargetModeHintText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Toast background and text colors are two separate nullable Integer results. A caller
		/// applying both has to handle the case where only one is set.
		/// </summary>
		public static unsafe global::Java.Lang.Integer DefaultToastBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultToastBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToastBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A plain boolean with no null case, unlike the Integer-typed toast colors around it.
		/// </summary>
		public static unsafe bool DefaultToastEnabled {
			[global::Android.Runtime.Register ("getDefaultToastEnabled", "()Z", "")]
			get {
				const string __id = "getDefaultToastEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Java.Lang.Integer DefaultToastTextColor {
			[global::Android.Runtime.Register ("getDefaultToastTextColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToastTextColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Toolbar background, active icon tint and inactive icon tint each cost one JNI call and
		/// return an Integer wrapper, or null when the Java side returns null.
		/// </summary>
		public static unsafe global::Java.Lang.Integer DefaultToolbarBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Java.Lang.Integer DefaultToolbarIconActiveTintColor {
			[global::Android.Runtime.Register ("getDefaultToolbarIconActiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarIconActiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Java.Lang.Integer DefaultToolbarIconInactiveTintColor {
			[global::Android.Runtime.Register ("getDefaultToolbarIconInactiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarIconInactiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Torch visibility comes back as a primitive boolean. The torch messages that follow come
		/// back as strings that may be null.
		/// </summary>
		public static unsafe bool DefaultTorchButtonVisible {
			[global::Android.Runtime.Register ("getDefaultTorchButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTorchButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultTorchDisabledMessage {
			[global::Android.Runtime.Register ("getDefaultTorchDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTorchDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultTorchEnabledMessage {
			[global::Android.Runtime.Register ("getDefaultTorchEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTorchEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// User-facing and world-facing camera messages are fetched separately by their own method
		/// names; neither is derived from the other.
		/// </summary>
		public static unsafe string DefaultUserFacingCameraEnabledMessage {
			[global::Android.Runtime.Register ("getDefaultUserFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultUserFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()I" maps the Java int straight to a C# int, with no wrapper and no reference to own. A
		/// Java int is signed 32-bit, so if the value packs ARGB with an alpha above 0x7F it reads
		/// as negative; for example, 0xFFFF0000 comes out as -65536.
		/// </summary>
		public static unsafe int DefaultVisualFeedbackErrorColor {
			[global::Android.Runtime.Register ("getDefaultVisualFeedbackErrorColor", "()I", "")]
			get {
				const string __id = "getDefaultVisualFeedbackErrorColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same primitive path as the error color. The value is never null and has no local
		/// reference to release.
		/// </summary>
		public static unsafe int DefaultVisualFeedbackSuccessColor {
			[global::Android.Runtime.Register ("getDefaultVisualFeedbackSuccessColor", "()I", "")]
			get {
				const string __id = "getDefaultVisualFeedbackSuccessColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultWorldFacingCameraEnabledMessage {
			[global::Android.Runtime.Register ("getDefaultWorldFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultWorldFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zoom-switch visibility, like the other flags, is read fresh from Java on every access.
		/// </summary>
		public static unsafe bool DefaultZoomSwitchControlVisible {
			[global::Android.Runtime.Register ("getDefaultZoomSwitchControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultZoomSwitchControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe string DefaultZoomedInMessage {
			[global::Android.Runtime.Register ("getDefaultZoomedInMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultZoomedInMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To add another default, copy the block of the matching return kind and set both the
		/// Register name and the __id to the same name and JNI signature. A string return pairs
		/// InvokeObjectMethod with JNIEnv.GetString, and a boolean pairs InvokeBooleanMethod with a
		/// direct return.
		/// </summary>
		public static unsafe string DefaultZoomedOutMessage {
			[global::Android.Runtime.Register ("getDefaultZoomedOutMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultZoomedOutMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
