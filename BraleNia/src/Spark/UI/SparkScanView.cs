/*
 * Wraps a Java SparkScanView instance as an Android RelativeLayout and exposes its settings,
 * lifecycle calls and button-tap events to managed code. Each public property or method forwards
 * to an internal Proxy member. That member turns the managed value (bool, string, color or wrapper
 * object) into a JNI argument and calls the matching Java getter or setter through the shared
 * _members table. Instances come from the static Create method, which calls the Java newInstance
 * factory and wraps the returned reference. Three fields keep managed-side state: the cached brush
 * wrapper, the managed feedback delegate, and one UI listener implementor shared by all three tap
 * events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Brush = Evsanix.DataCapture.Core.UI.Style.Brush;
using EventHelper = Evsanix.DataCapture.Common.Internals.EventHelper;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// Binds this managed type to the Java class named in the string. DoNotGenerateAcw tells the
    /// Android build not to emit a Java callable wrapper, so the Java class keeps its own
    /// implementation and this type only mirrors it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", DoNotGenerateAcw = true)]
    public sealed class SparkScanView : Android.Widget.RelativeLayout
    {
        /// <summary>
        /// Shared JNI lookup table for the Java class. Every proxy member below finds its Java
        /// method by a key string: the Java method name, a dot, then the JNI signature. For
        /// example, "onPause.()V" is a void method with no arguments.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", typeof(SparkScanView));

        /// <summary>
        /// Managed delegate last assigned through Feedback. The Feedback getter returns this field,
        /// not whatever Java currently holds, so it stays null until the setter runs on this
        /// wrapper instance.
        /// </summary>
        private ISparkScanFeedbackDelegate? feedbackDelegate;
        /// <summary>
        /// Cached Brush wrapper behind the obsolete Brush property; null until the first read or
        /// write.
        /// </summary>
        private Brush? brush;
        /// <summary>
        /// One listener implementor shared by the BarcodeCountButtonTapped, FastFindButtonTapped
        /// and BarcodeFindButtonTapped events. Each event's add and remove pass this field by
        /// reference to EventHelper, so all three events work on the same object and the same Java
        /// setListener call.
        /// </summary>
        private SparkScanViewUiListenerImplementor? implementor_SparkScanViewUiListener;

        /// <summary>
        /// Activation constructor taking an existing JNI reference and its ownership mode. The
        /// Java.Lang.Object.GetObject calls in CreateProxy rely on a constructor of this shape to
        /// wrap the instance returned by newInstance.
        /// </summary>
        internal SparkScanView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the view by unwrapping each managed argument to its Java proxy and calling the
        /// four-argument CreateProxy overload, which invokes the Java newInstance factory. The
        /// parent view is passed through unchanged.
        /// </summary>
        public static SparkScanView Create(View parentView, DataCaptureContext context, Capture.SparkScan sparkScan, SparkScanViewSettings settings)
        {
            // The explicit casts throw InvalidCastException if an Implementation is not the
            // expected proxy type. A null context, sparkScan or settings throws when its
            // Implementation is read. In either case no Java call is made.
            return CreateProxy(parentView, (DataCaptureContextProxy)context.Implementation, (SparkScanProxy)sparkScan.Implementation, (SparkScanViewSettingsProxy)settings.Implementation);
        }

        /// <summary>
        /// Like the other bool and string properties below, this holds no managed state. Each get
        /// and set is a JNI call to the Java view through the matching Proxy member, so a value
        /// read back is whatever Java reports at that moment.
        /// </summary>
        public bool BarcodeCountButtonVisible
        {
            get => BarcodeCountButtonVisibleProxy;
            set => BarcodeCountButtonVisibleProxy = value;
        }

        [Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
        public Brush Brush
        {
            // The first read wraps the Java brush and caches that wrapper in brush. Later reads
            // return the cached wrapper without calling Java again, and the setter stores the
            // assigned brush in the cache after the Java call.
            get => brush ??= new Brush((IBrush)BrushProxy);
            set
            {
                // If the cast of value.Implementation throws, neither the Java brush nor the
                // cached wrapper changes, because the cache is assigned only after this line
                // completes.
                BrushProxy = (BrushProxy)value.Implementation;
                brush = value;
            }
        }

        /// <summary>
        /// Each read asks Java for the default brush and wraps it in a new Brush, so two reads give
        /// two distinct wrapper objects.
        /// </summary>
        public static Brush DefaultBrush => new Brush((IBrush)Capture.Platform.Android.SparkScanViewDefaultsProxy.DefaultBrush);

        /// <summary>
        /// Static and uncached: every read makes a Java static call, and no SparkScanView instance
        /// is needed.
        /// </summary>
        public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy();

        /// <summary>
        /// Converts between Android Color? and the nullable Java Integer used by the Java getter
        /// and setter, through the GetColor and GetInteger extensions. The other color properties
        /// below follow the same route to their own Java methods.
        /// </summary>
        public Color? CaptureButtonActiveBackgroundColor
        {
            get => CaptureButtonActiveBackgroundColorProxy.GetColor();
            set => CaptureButtonActiveBackgroundColorProxy = value.GetInteger();
        }

        public Color? CaptureButtonBackgroundColor
        {
            get => CaptureButtonBackgroundColorProxy.GetColor();
            set => CaptureButtonBackgroundColorProxy = value.GetInteger();
        }

        public Color? CaptureButtonTintColor
        {
            get => CaptureButtonTintColorProxy.GetColor();
            set => CaptureButtonTintColorProxy = value.GetInteger();
        }

        /// <summary>
        /// Forwards to the Java fastFind getter and setter, which are separate from the barcodeFind
        /// methods that BarcodeFindButtonVisible calls.
        /// </summary>
        [Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
        public bool FastFindButtonVisible
        {
            get => FastFindButtonVisibleProxy;
            set => FastFindButtonVisibleProxy = value;
        }

        public bool BarcodeFindButtonVisible
        {
            get => BarcodeFindButtonVisibleProxy;
            set => BarcodeFindButtonVisibleProxy = value;
        }

        public bool HandModeButtonVisible
        {
            get => HandModeButtonVisibleProxy;
            set => HandModeButtonVisibleProxy = value;
        }

        /// <summary>
        /// Obsolete members still call live Java methods; the Obsolete attribute only produces
        /// compile-time warnings for callers.
        /// </summary>
        [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
        public bool HapticModeButtonVisible
        {
            get => HapticModeButtonVisibleProxy;
            set => HapticModeButtonVisibleProxy = value;
        }

        /// <summary>
        /// Each set creates a new Java string and each get returns a new managed string.
        /// ResumeCapturingTextProxy shows how the JNI reference is released.
        /// </summary>
        public string? ResumeCapturingText
        {
            get => ResumeCapturingTextProxy;
            set => ResumeCapturingTextProxy = value;
        }

        public bool ScanningBehaviorButtonVisible
        {
            get => ScanningBehaviorButtonVisibleProxy;
            set => ScanningBehaviorButtonVisibleProxy = value;
        }

        public string? ScanningCapturingText
        {
            get => ScanningCapturingTextProxy;
            set => ScanningCapturingTextProxy = value;
        }

        [Obsolete("This property is deprecated as it's no longer needed.")]
        public bool ShouldShowScanAreaGuides
        {
            get => ShouldShowScanAreaGuidesProxy;
            set => ShouldShowScanAreaGuidesProxy = value;
        }

        /// <summary>
        /// Despite the attribute message, both accessors still make their Java calls.
        /// </summary>
        [Obsolete("This property does not have any effects.")]
        public bool ShouldShowTargetModeHint
        {
            get => ShouldShowTargetModeHintProxy;
            set => ShouldShowTargetModeHintProxy = value;
        }

        [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
        public bool SoundModeButtonVisible
        {
            get => SoundModeButtonVisibleProxy;
            set => SoundModeButtonVisibleProxy = value;
        }

        public string? StartCapturingText
        {
            get => StartCapturingTextProxy;
            set => StartCapturingTextProxy = value;
        }

        public string? StopCapturingText
        {
            get => StopCapturingTextProxy;
            set => StopCapturingTextProxy = value;
        }

        public bool TargetModeButtonVisible
        {
            get => TargetModeButtonVisibleProxy;
            set => TargetModeButtonVisibleProxy = value;
        }

        [Obsolete("This property does not have any effects.")]
        public string? TargetModeHintText
        {
            get => TargetModeHintTextProxy;
            set => TargetModeHintTextProxy = value;
        }

        /// <summary>
        /// Same color conversion as the capture button colors, routed to the Java toolbar
        /// background methods.
        /// </summary>
        public Color? ToolbarBackgroundColor
        {
            get => ToolbarBackgroundColorProxy.GetColor();
            set => ToolbarBackgroundColorProxy = value.GetInteger();
        }

        public Color? ToolbarIconActiveTintColor
        {
            get => ToolbarIconActiveTintColorProxy.GetColor();
            set => ToolbarIconActiveTintColorProxy = value.GetInteger();
        }

        public Color? ToolbarIconInactiveTintColor
        {
            get => ToolbarIconInactiveTintColorProxy.GetColor();
            set => ToolbarIconInactiveTintColorProxy = value.GetInteger();
        }

        public bool TorchButtonVisible
        {
            get => TorchButtonVisibleProxy;
            set => TorchButtonVisibleProxy = value;
        }

        public bool ZoomSwitchControlVisible
        {
            get => ZoomSwitchControlVisibleProxy;
            set => ZoomSwitchControlVisibleProxy = value;
        }

        public bool CameraSwitchButtonVisible
        {
            get => CameraSwitchButtonVisibleProxy;
            set => CameraSwitchButtonVisibleProxy = value;
        }

        /// <summary>
        /// Keeps two copies in step: Java receives a redirector wrapping the managed delegate, and
        /// feedbackDelegate keeps the delegate itself, so the getter can return it without
        /// unwrapping the Java object.
        /// </summary>
        public ISparkScanFeedbackDelegate? Feedback
        {
            get => feedbackDelegate;

            set
            {
                // A non-null delegate is wrapped in a new SparkScanFeedbackDelegateRedirector on
                // every set, so assigning the same delegate twice gives Java two different
                // redirector objects. Null is sent to Java as a zero handle.
                FeedbackDelegateProxy = value != null ? new SparkScanFeedbackDelegateRedirector(value) : null;
                feedbackDelegate = value;
            }
        }

        public bool PreviewSizeControlVisible
        {
            get => PreviewSizeControlVisibleProxy;
            set => PreviewSizeControlVisibleProxy = value;
        }

        [Obsolete("Use Feedback property instead.")]
        public void EmitFeedback(ISparkScanViewFeedback feedback)
        {
            // Only SparkScanViewSuccessFeedback and SparkScanViewErrorFeedback are accepted; each
            // becomes the proxy returned by its Implementation's GetProxy. Any other concrete type
            // reaches the discard arm and throws an ArgumentException that names the type.
            SparkScanViewFeedbackProxy proxy = feedback switch
            {
                SparkScanViewSuccessFeedback success => (SparkScanViewFeedbackProxy)success.Implementation.GetProxy(),
                SparkScanViewErrorFeedback error => (SparkScanViewFeedbackProxy)error.Implementation.GetProxy(),
                _ => throw new ArgumentException($"Unrecognized feedback type: {feedback.GetType()}", nameof(feedback)),
            };
            EmitFeedbackProxy(proxy);
        }

        /// <summary>
        /// OnPause, OnResume, StartScanning and PauseScanning forward straight to the Java methods
        /// of the same name, with no checks or state on the managed side.
        /// </summary>
        public void OnPause() => OnPauseProxy();

        public void OnResume() => OnResumeProxy();

        public void StartScanning() => StartScanningProxy();

        public void PauseScanning() => PauseScanningProxy();

        /// <summary>
        /// The text exists as a Java string only for the length of the call; see ShowToastProxy.
        /// </summary>
        public void ShowToast(string text) => ShowToastProxy(text);

        /// <summary>
        /// EventHelper receives the shared implementor field, a factory for creating the
        /// implementor, and SetListenerProxy for handing the implementor to Java.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            // The last lambda attaches the handler to OnBarcodeCountButtonTapHandler on the
            // implementor EventHelper supplies. This lambda is the only part of the add accessor
            // that differs between the three events.
            add => EventHelper.AddEventHandler<ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerProxy,
                (SparkScanViewUiListenerImplementor h) => h.OnBarcodeCountButtonTapHandler += value
            );
            // Removal detaches the handler and also passes
            // SparkScanViewUiListenerImplementor.IsEmpty and a callback. When EventHelper invokes
            // that callback, it ignores its argument and calls SetListenerProxy(null), clearing
            // the Java listener for all three events.
            remove => EventHelper.RemoveEventHandler(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                (ISparkScanViewUiListenerProxy _) => SetListenerProxy(null),
                (SparkScanViewUiListenerImplementor h) => h.OnBarcodeCountButtonTapHandler -= value
            );
        }

        /// <summary>
        /// Same pattern as BarcodeCountButtonTapped, bound to OnFastFindButtonTapHandler. Because
        /// the implementor is shared, subscribing here and to the other tap events uses one Java
        /// listener.
        /// </summary>
        [Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
        public event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerProxy,
                (SparkScanViewUiListenerImplementor h) => h.OnFastFindButtonTapHandler += value
            );
            remove => EventHelper.RemoveEventHandler(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                (ISparkScanViewUiListenerProxy _) => SetListenerProxy(null),
                (SparkScanViewUiListenerImplementor h) => h.OnFastFindButtonTapHandler -= value
            );
        }

        /// <summary>
        /// Uses OnBarcodeFindButtonTapHandler, which is a different delegate field from the one
        /// FastFindButtonTapped uses, on the same shared implementor.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped
        {
            add => EventHelper.AddEventHandler<ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor>(
                ref implementor_SparkScanViewUiListener,
                CreateSparkScanViewUiListenerImplementor,
                SetListenerProxy,
                (SparkScanViewUiListenerImplementor h) => h.OnBarcodeFindButtonTapHandler += value
            );
            remove => EventHelper.RemoveEventHandler(
                ref implementor_SparkScanViewUiListener,
                SparkScanViewUiListenerImplementor.IsEmpty,
                (ISparkScanViewUiListenerProxy _) => SetListenerProxy(null),
                (SparkScanViewUiListenerImplementor h) => h.OnBarcodeFindButtonTapHandler -= value
            );
        }

        /// <summary>
        /// Factory passed to EventHelper; it passes this view to the implementor's constructor.
        /// </summary>
        private SparkScanViewUiListenerImplementor CreateSparkScanViewUiListenerImplementor() => new SparkScanViewUiListenerImplementor(this);

        /// <summary>
        /// Raw JNI handle of the Java class reference held by _members.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the runtime the same member table that every proxy call uses, so the runtime and
        /// this class look up Java methods the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// class corresponds to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Boolean proxy pattern used by every bool Proxy below. The getter calls the Java getter
        /// with no arguments ("()Z" returns a JNI boolean). The setter packs the value into one
        /// JniArgumentValue and calls the "(Z)V" setter.
        /// </summary>
        internal unsafe bool BarcodeCountButtonVisibleProxy
        {
            // Nonvirtual invocation runs the SparkScanView Java implementation directly, not an
            // override in a Java subclass.
            [Register("getBarcodeCountButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBarcodeCountButtonVisible.()Z", this, null);
            [Register("setBarcodeCountButtonVisible", "(Z)V", "")]
            set
            {
                // stackalloc puts the one-slot argument array on the stack, so nothing needs
                // freeing. A bool is copied into the slot, so no GC.KeepAlive is needed here,
                // unlike the object-typed setters.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // For example, setting true stores a JNI true in args[0] and calls
                // setBarcodeCountButtonVisible with it. Java receives a primitive boolean, not a
                // boxed Boolean, matching the Z in the signature.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBarcodeCountButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Calls the Java barcodeFind methods, separate from the fastFind ones used by
        /// FastFindButtonVisibleProxy.
        /// </summary>
        internal unsafe bool BarcodeFindButtonVisibleProxy
        {
            [Register("getBarcodeFindButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBarcodeFindButtonVisible.()Z", this, null);
            [Register("setBarcodeFindButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBarcodeFindButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Object proxy pattern: the getter wraps the returned local reference as a BrushProxy, and
        /// the setter passes the wrapper's JNI handle, or a zero handle for null.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe BrushProxy BrushProxy
        {
            // TransferLocalRef hands the returned local reference to the new wrapper, which takes
            // over releasing it. The null-forgiving operator only silences the compiler and does
            // not check the result.
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => Java.Lang.Object.GetObject<BrushProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                // The try/finally keeps value reachable through GC.KeepAlive even if the Java call
                // throws.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Only the raw handle goes into args, and a raw handle does not keep the
                    // managed wrapper alive. Without the KeepAlive below, the wrapper could be
                    // collected and its reference released while Java is still using it.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same bool pattern, bound to the Java camera-switch getter and setter.
        /// </summary>
        internal unsafe bool CameraSwitchButtonVisibleProxy
        {
            [Register("getCameraSwitchButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getCameraSwitchButtonVisible.()Z", this, null);
            [Register("setCameraSwitchButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCameraSwitchButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Integer proxy pattern shared by the capture button and toolbar colors. Java uses a
        /// nullable Integer object, so a color travels as an object handle rather than a primitive
        /// int.
        /// </summary>
        internal unsafe Java.Lang.Integer? CaptureButtonActiveBackgroundColorProxy
        {
            // The new Java.Lang.Integer wrapper takes ownership of the returned local reference
            // through TransferLocalRef.
            [Register("getCaptureButtonActiveBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCaptureButtonActiveBackgroundColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setCaptureButtonActiveBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null Integer becomes IntPtr.Zero, which Java receives as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCaptureButtonActiveBackgroundColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same Integer pattern for the capture button's background color.
        /// </summary>
        internal unsafe Java.Lang.Integer? CaptureButtonBackgroundColorProxy
        {
            [Register("getCaptureButtonBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCaptureButtonBackgroundColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setCaptureButtonBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCaptureButtonBackgroundColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same Integer pattern for the capture button's tint color.
        /// </summary>
        internal unsafe Java.Lang.Integer? CaptureButtonTintColorProxy
        {
            [Register("getCaptureButtonTintColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCaptureButtonTintColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setCaptureButtonTintColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCaptureButtonTintColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [Obsolete("deprecated")]
        internal unsafe bool FastFindButtonVisibleProxy
        {
            [Register("getFastFindButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getFastFindButtonVisible.()Z", this, null);
            [Register("setFastFindButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFastFindButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Holds the Java-side delegate, which is a SparkScanFeedbackDelegateRedirector when it was
        /// set through Feedback. This getter re-wraps whatever Java returns; the public Feedback
        /// getter does not read it.
        /// </summary>
        internal unsafe ISparkScanFeedbackDelegateProxy? FeedbackDelegateProxy
        {
            [Register("getFeedbackDelegate", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;", "")]
            get => Java.Lang.Object.GetObject<ISparkScanFeedbackDelegateProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFeedbackDelegate.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setFeedbackDelegate", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The interface type has no Handle member, so the value is cast to
                    // Java.Lang.Object to reach the handle. An implementation that is not a
                    // Java.Lang.Object would throw InvalidCastException at this cast.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFeedbackDelegate.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same bool pattern for the hand-mode button.
        /// </summary>
        internal unsafe bool HandModeButtonVisibleProxy
        {
            [Register("getHandModeButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHandModeButtonVisible.()Z", this, null);
            [Register("setHandModeButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHandModeButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Obsolete like its public counterpart, but still a live bool call to the Java haptic-mode
        /// methods.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe bool HapticModeButtonVisibleProxy
        {
            [Register("getHapticModeButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHapticModeButtonVisible.()Z", this, null);
            [Register("setHapticModeButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHapticModeButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same bool pattern for the preview size control.
        /// </summary>
        internal unsafe bool PreviewSizeControlVisibleProxy
        {
            [Register("getPreviewSizeControlVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getPreviewSizeControlVisible.()Z", this, null);
            [Register("setPreviewSizeControlVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPreviewSizeControlVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// String proxy pattern used by the four capturing texts and the target mode hint. The
        /// getter converts the returned Java string into a managed string; the setter creates a
        /// temporary Java string and releases it after the call.
        /// </summary>
        internal unsafe string? ResumeCapturingTextProxy
        {
            // GetString with TransferLocalRef reads the Java string into a new managed string and
            // frees the local reference it was given.
            [Register("getResumeCapturingText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getResumeCapturingText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setResumeCapturingText", "(Ljava/lang/String;)V", "")]
            set
            {
                // NewString runs outside the try block, so the finally only runs once there is a
                // local reference to delete.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setResumeCapturingText.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Deleting in finally releases the local reference even when the Java setter
                    // throws, so it does not build up in the thread's JNI local reference table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same bool pattern for the scanning-behavior button.
        /// </summary>
        internal unsafe bool ScanningBehaviorButtonVisibleProxy
        {
            [Register("getScanningBehaviorButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getScanningBehaviorButtonVisible.()Z", this, null);
            [Register("setScanningBehaviorButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setScanningBehaviorButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same string pattern for the text shown while scanning.
        /// </summary>
        internal unsafe string? ScanningCapturingTextProxy
        {
            [Register("getScanningCapturingText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScanningCapturingText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setScanningCapturingText", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setScanningCapturingText.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Read-only: only the Java getter is bound, and the returned object is wrapped as a
        /// SparkScanScanningModeProxy that owns the local reference.
        /// </summary>
        internal unsafe SparkScanScanningModeProxy? ScanningModeProxy
        {
            [Register("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
            get => Java.Lang.Object.GetObject<SparkScanScanningModeProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Obsolete bool proxy that still calls the Java scan-area-guides methods.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe bool ShouldShowScanAreaGuidesProxy
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Obsolete bool proxy that still calls the Java target-mode-hint methods.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe bool ShouldShowTargetModeHintProxy
        {
            [Register("getShouldShowTargetModeHint", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldShowTargetModeHint.()Z", this, null);
            [Register("setShouldShowTargetModeHint", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowTargetModeHint.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Obsolete bool proxy that still calls the Java sound-mode methods.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe bool SoundModeButtonVisibleProxy
        {
            [Register("getSoundModeButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSoundModeButtonVisible.()Z", this, null);
            [Register("setSoundModeButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSoundModeButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same string pattern for the start-capturing text.
        /// </summary>
        internal unsafe string? StartCapturingTextProxy
        {
            [Register("getStartCapturingText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStartCapturingText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStartCapturingText", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStartCapturingText.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same string pattern for the stop-capturing text.
        /// </summary>
        internal unsafe string? StopCapturingTextProxy
        {
            [Register("getStopCapturingText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStopCapturingText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStopCapturingText", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStopCapturingText.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same bool pattern for the target-mode button.
        /// </summary>
        internal unsafe bool TargetModeButtonVisibleProxy
        {
            [Register("getTargetModeButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getTargetModeButtonVisible.()Z", this, null);
            [Register("setTargetModeButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTargetModeButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same string pattern for the target mode hint, with the same local reference cleanup in
        /// finally.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe string? TargetModeHintTextProxy
        {
            [Register("getTargetModeHintText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTargetModeHintText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setTargetModeHintText", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTargetModeHintText.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same Integer pattern for the toolbar background color.
        /// </summary>
        internal unsafe Java.Lang.Integer? ToolbarBackgroundColorProxy
        {
            [Register("getToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getToolbarBackgroundColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setToolbarBackgroundColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToolbarBackgroundColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same Integer pattern for the active toolbar icon tint.
        /// </summary>
        internal unsafe Java.Lang.Integer? ToolbarIconActiveTintColorProxy
        {
            [Register("getToolbarIconActiveTintColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getToolbarIconActiveTintColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setToolbarIconActiveTintColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToolbarIconActiveTintColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same Integer pattern for the inactive toolbar icon tint.
        /// </summary>
        internal unsafe Java.Lang.Integer? ToolbarIconInactiveTintColorProxy
        {
            [Register("getToolbarIconInactiveTintColor", "()Ljava/lang/Integer;", "")]
            get => Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getToolbarIconInactiveTintColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setToolbarIconInactiveTintColor", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToolbarIconInactiveTintColor.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same bool pattern for the torch button.
        /// </summary>
        internal unsafe bool TorchButtonVisibleProxy
        {
            [Register("getTorchButtonVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getTorchButtonVisible.()Z", this, null);
            [Register("setTorchButtonVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTorchButtonVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same bool pattern for the zoom switch control.
        /// </summary>
        internal unsafe bool ZoomSwitchControlVisibleProxy
        {
            [Register("getZoomSwitchControlVisible", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getZoomSwitchControlVisible.()Z", this, null);
            [Register("setZoomSwitchControlVisible", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomSwitchControlVisible.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Passes the feedback proxy's handle to Java emitFeedback. EmitFeedback calls it only with
        /// a success or error proxy, and the KeepAlive in finally keeps that wrapper alive for the
        /// whole call.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("emitFeedback", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", "")]
        internal unsafe void EmitFeedbackProxy(SparkScanViewFeedbackProxy feedback)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(feedback == null ? IntPtr.Zero : feedback.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("emitFeedback.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(feedback);
            }
        }

        /// <summary>
        /// Static Java call: StaticMethods needs no instance, so there is no target object.
        /// </summary>
        [Register("getHardwareTriggerSupported", "()Z", "")]
        internal static unsafe bool HardwareTriggerSupportedProxy()
        {
            // The null argument list matches the empty parameter list in "()Z".
            return _members.StaticMethods.InvokeBooleanMethod("getHardwareTriggerSupported.()Z", null);
        }

        /// <summary>
        /// Three-argument factory binding Java newInstance without settings. It handles keep-alive
        /// and reference ownership the same way as the four-argument overload below.
        /// </summary>
        [Register("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
        internal static unsafe SparkScanView CreateProxy(View parentView, DataCaptureContextProxy dataCaptureContext, SparkScanProxy sparkScan)
        {
            try
            {
                // Argument order must match the JNI signature: view, context, SparkScan. Each null
                // wrapper is sent as a zero handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                args[2] = new JniArgumentValue(sparkScan == null ? IntPtr.Zero : sparkScan.Handle);
                // InvokeObjectMethod returns a local reference to the new Java view.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", args);
                // GetObject takes over the local reference and returns the managed SparkScanView
                // for it. If no wrapper exists yet, it builds one through the
                // IntPtr/JniHandleOwnership constructor.
                return Java.Lang.Object.GetObject<SparkScanView>(result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // All three wrappers stay reachable until Java has returned, because args holds
                // only their raw handles.
                GC.KeepAlive(parentView);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(sparkScan);
            }
        }

        /// <summary>
        /// Four-argument factory used by Create. It matches the overload above except that the
        /// settings object is added as the fourth argument.
        /// </summary>
        [Register("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
        internal static unsafe SparkScanView CreateProxy(View parentView, DataCaptureContextProxy dataCaptureContext, SparkScanProxy sparkScan, SparkScanViewSettingsProxy settings)
        {
            try
            {
                // Four slots in the order view, context, SparkScan, settings, as the signature
                // string lists them.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                args[1] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                args[2] = new JniArgumentValue(sparkScan == null ? IntPtr.Zero : sparkScan.Handle);
                args[3] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", args);
                return Java.Lang.Object.GetObject<SparkScanView>(result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(parentView);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(sparkScan);
                // settings joins the other three in KeepAlive for the same reason.
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// onPause, onResume, pauseScanning and startScanning take and return nothing, so each
        /// passes a null argument list.
        /// </summary>
        [Register("onPause", "()V", "")]
        internal unsafe void OnPauseProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onPause.()V", this, null);
        }

        [Register("onResume", "()V", "")]
        internal unsafe void OnResumeProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onResume.()V", this, null);
        }

        [Register("pauseScanning", "()V", "")]
        internal unsafe void PauseScanningProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("pauseScanning.()V", this, null);
        }

        /// <summary>
        /// Binds Java setListener. The tap events pass this method to EventHelper, and their remove
        /// path calls it with null.
        /// </summary>
        [Register("setListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V", "")]
        internal unsafe void SetListenerProxy(ISparkScanViewUiListenerProxy? listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same cast to Java.Lang.Object as in FeedbackDelegateProxy, to reach the handle
                // of an interface-typed value.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Creates a temporary Java string for text, calls showToast, and then deletes the local
        /// reference.
        /// </summary>
        [Register("showToast", "(Ljava/lang/String;)V", "")]
        internal unsafe void ShowToastProxy(string text)
        {
            IntPtr nativeText = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeText);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("showToast.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Like the string property setters, the finally releases the Java string even when
                // showToast throws.
                JNIEnv.DeleteLocalRef(nativeText);
            }
        }

        /// <summary>
        /// Counterpart to PauseScanningProxy; both call the Java view directly with no managed
        /// bookkeeping.
        /// </summary>
        [Register("startScanning", "()V", "")]
        internal unsafe void StartScanningProxy()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("startScanning.()V", this, null);
        }
    }
}
