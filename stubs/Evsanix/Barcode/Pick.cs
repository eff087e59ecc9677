// Stand-in for the Evsanix barcode SDK's pick types the bindings name but do not hold: the
// BarcodePick mode and settings, the Java peers of the mode, its sessions and listener interfaces,
// the managed pick state and icon style, product and provider contracts and their Java peers, the
// highlight styles' Java peer (dot, rectangular, with icons: brushes and icons per state on the Java
// object), the status icon style, the style request/response, the view settings' Java peer, the view
// listeners, and the native Android BarcodePickView
// (com/evsanix/datacapture/barcode/pick/ui/BarcodePickView): a view made for a context, a mode and
// view settings, added to its parent, whose started/frozen/paused state lives on its Java object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Data;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>An ArUco marker dictionary; forwards to its Java peer.</summary>
    public class ArucoDictionary
    {
        internal Platform.Android.ArucoDictionaryProxy Implementation { get; }

        internal ArucoDictionary(Platform.Android.ArucoDictionaryProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    public enum BarcodePickState
    {
        Ignore,
        Picked,
        ToPick,
        Unknown
    }

    /// <summary>Told when the user picks or unpicks an item in the pick view.</summary>
    public interface IBarcodePickActionListener
    {
    }

    /// <summary>The pick mode: finds the items of a product list to pick; forwards to its Java peer.</summary>
    public class BarcodePick : IDataCaptureMode
    {
        internal BarcodePickProxy Implementation { get; }

        public BarcodePick(DataCaptureContext context, BarcodePickSettings settings, IBarcodePickProductProvider productProvider)
        {
            Implementation = BarcodePickProxy.CreateProxy(ArgumentValidation.RequireNotNull(settings, nameof(settings)), ArgumentValidation.RequireNotNull(productProvider, nameof(productProvider)));
            context?.AddMode(this);
        }

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => Implementation;
    }

    /// <summary>Settings of the pick mode; forwards to its Java peer.</summary>
    public class BarcodePickSettings
    {
        static BarcodePickSettings()
        {
            Container.Register<IBarcodePickSettings>(() => new BarcodePickSettingsProxy());
        }

        internal IBarcodePickSettings Implementation { get; }

        public BarcodePickSettings()
        {
            Implementation = Container.Resolve<IBarcodePickSettings>();
            Implementation.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Internals
{
    internal interface IBarcodePickSettings : IOwner<BarcodePickSettings>
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePick", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProxy : Java.Lang.Object, IDataCaptureModeProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/pick/capture/BarcodePick";
        const string SettingsClass = "com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings";

        static BarcodePickProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, SettingsClass, "com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener");
            BarcodeModeJava.RegisterSymbologies(SettingsClass);
        }

        internal BarcodePickProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal DataCaptureContext Context { get; private set; }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => Context = context;

        internal static BarcodePickProxy CreateProxy(BarcodePickSettings settings, IBarcodePickProductProvider productProvider)
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodePickProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{SettingsClass};)L{ClassName};",
                null, JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle));
            mode["productProvider"] = productProvider is BarcodePickAsyncMapperProductProvider mapper ? JavaVm.Get(((Java.Lang.Object)mapper.Implementation).Handle) : null;
            return GetObject<BarcodePickProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSession", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickSessionProxy : Java.Lang.Object
    {
        internal BarcodePickSessionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickScanningSessionProxy : Java.Lang.Object
    {
        internal BarcodePickScanningSessionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxyInvoker")]
    internal interface IBarcodePickListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V", "")]
        void OnObservationStarted(BarcodePickProxy barcodePick);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V", "")]
        void OnObservationStopped(BarcodePickProxy barcodePick);
        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSession;)V", "")]
        void OnSessionUpdated(BarcodePickProxy barcodePick, BarcodePickSessionProxy session);
    }

    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxyInvoker")]
    internal interface IBarcodePickScanningListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V", "")]
        void OnObservationStarted(BarcodePickProxy barcodePick);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V", "")]
        void OnObservationStopped(BarcodePickProxy barcodePick);
        [Register("onScanningSessionCompleted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V", "")]
        void OnScanningSessionCompleted(BarcodePickProxy barcodePick, BarcodePickScanningSessionProxy session);
        [Register("onScanningSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V", "")]
        void OnScanningSessionUpdated(BarcodePickProxy barcodePick, BarcodePickScanningSessionProxy session);
    }

    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallbackInvoker")]
    internal interface IBarcodePickSelectItemActionCallback : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onFinish", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;)V", "")]
        void OnFinish(BarcodePickActionProxy action);
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    /// <summary>Supplies the products to pick.</summary>
    public interface IBarcodePickProductProvider
    {
    }

    /// <summary>Maps scanned item data to product identifiers for the async mapper provider.</summary>
    public interface IBarcodePickAsyncMapperProductProviderCallback
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Data.Internals
{
    internal interface IBarcodePickAsyncMapperProductProvider : IOwner<BarcodePickAsyncMapperProductProvider>
    {
    }

    internal interface IBarcodePickProduct : IOwner<BarcodePickProduct>
    {
        string Identifier { get; }
        int QuantityToPick { get; }
    }

    internal interface IBarcodePickProductProviderCallbackItem : IOwner<BarcodePickProductProviderCallbackItem>
    {
        string ItemData { get; }
        string ProductIdentifier { get; }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProductProxy : Java.Lang.Object, IBarcodePickProduct
    {
        internal BarcodePickProductProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodePickProductProxy(string identifier, int quantityToPick)
            : base(JavaVm.New("com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct").Handle, JniHandleOwnership.TransferLocalRef)
        {
            var self = JavaVm.Get(Handle);
            self["identifier"] = identifier;
            self["quantityToPick"] = quantityToPick;
        }

        public BarcodePickProduct Owner { get; set; }
        public string Identifier => JavaVm.CallMethod(JavaVm.Get(Handle), "getIdentifier", "()Ljava/lang/String;") as string;
        public int QuantityToPick => Convert.ToInt32(JavaVm.CallMethod(JavaVm.Get(Handle), "getQuantityToPick", "()I"));
    }

    [Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProductProviderCallbackItemProxy : Java.Lang.Object, IBarcodePickProductProviderCallbackItem
    {
        internal BarcodePickProductProviderCallbackItemProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static BarcodePickProductProviderCallbackItemProxy CreateProxy(string itemData, string productIdentifier)
        {
            var item = JavaVm.New("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem");
            item["itemData"] = itemData;
            item["productIdentifier"] = productIdentifier;
            return GetObject<BarcodePickProductProviderCallbackItemProxy>(item.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public BarcodePickProductProviderCallbackItem Owner { get; set; }
        public string ItemData => JavaVm.CallMethod(JavaVm.Get(Handle), "getItemData", "()Ljava/lang/String;") as string;
        public string ProductIdentifier => JavaVm.CallMethod(JavaVm.Get(Handle), "getProductIdentifier", "()Ljava/lang/String;") as string;
    }

    [Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickAsyncMapperProductProviderProxy : Java.Lang.Object, IBarcodePickAsyncMapperProductProvider
    {
        internal BarcodePickAsyncMapperProductProviderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>A Java provider holding the products to pick (their Java peers) and the managed callback.</summary>
        public static BarcodePickAsyncMapperProductProviderProxy Create(ICollection<BarcodePickProduct> productsToPick, IBarcodePickAsyncMapperProductProviderCallback callback)
        {
            var provider = JavaVm.New("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider");
            provider["productsToPick"] = JavaVm.New("java/util/HashSet", productsToPick.RequireNotNull(nameof(productsToPick)).Select(p => (object)JavaVm.Get(((Java.Lang.Object)p.Implementation).Handle)).ToList());
            provider["callback"] = callback;
            return GetObject<BarcodePickAsyncMapperProductProviderProxy>(provider.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public BarcodePickAsyncMapperProductProvider Owner { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public enum BarcodePickIconStyle
    {
        Preset1,
        Preset2
    }

    /// <summary>Any highlight style of the pick view (dot, rectangular, with icons).</summary>
    public interface IBarcodePickViewHighlightStyle
    {
    }

    /// <summary>Answers highlight style requests asynchronously.</summary>
    public interface IBarcodePickViewHighlightStyleAsyncProvider
    {
        void StyleForRequest(BarcodePickViewHighlightStyleRequest request, Action<BarcodePickViewHighlightStyleResponse> callback);
    }

    /// <summary>Told about the pick view's lifecycle.</summary>
    public interface IBarcodePickViewListener
    {
    }

    /// <summary>A request for the highlight style of one item.</summary>
    public class BarcodePickViewHighlightStyleRequest
    {
        internal IBarcodePickViewHighlightStyleRequest Implementation { get; }

        internal BarcodePickViewHighlightStyleRequest(IBarcodePickViewHighlightStyleRequest implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
    }

    /// <summary>The icon and text shown for an item's status.</summary>
    public abstract class BarcodePickStatusIconStyle
    {
        internal abstract BarcodePickStatusIconStyleProxy Proxy { get; }
    }

    internal sealed class BarcodePickStatusIconStyleImplementation : BarcodePickStatusIconStyle
    {
        public BarcodePickStatusIconStyleImplementation(BarcodePickStatusIconStyleProxy proxy)
        {
            Proxy = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }

        internal override BarcodePickStatusIconStyleProxy Proxy { get; }
    }

    public class FinishButtonTappedEventArgs : EventArgs
    {
        public FinishButtonTappedEventArgs(BarcodePickView view) => View = view;
        public BarcodePickView View { get; }
    }

    /// <summary>The native pick view: camera preview with the pick mode's highlights and controls.</summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickView", DoNotGenerateAcw = true)]
    public class BarcodePickView : global::Android.Widget.FrameLayout
    {
        const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickView";

        readonly List<IBarcodePickViewListener> listeners = new List<IBarcodePickViewListener>();
        readonly List<IBarcodePickActionListener> actionListeners = new List<IBarcodePickActionListener>();
        EventHandler<FinishButtonTappedEventArgs> finishButtonTapped;

        protected BarcodePickView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        JavaObject Self => JavaVm.Get(Handle);

        public static BarcodePickView Create(ViewGroup parentView, DataCaptureContext context, BarcodePick barcodePick, BarcodePickViewSettings settings)
            => Create(parentView, context, barcodePick, settings, null);

        /// <summary>A pick view over the context and mode, added to <paramref name="parentView"/>.</summary>
        public static BarcodePickView Create(ViewGroup parentView, DataCaptureContext context, BarcodePick barcodePick, BarcodePickViewSettings settings, CameraSettings cameraSettings)
        {
            ArgumentValidation.RequireNotNull(parentView, nameof(parentView));
            ArgumentValidation.RequireNotNull(context, nameof(context));
            ArgumentValidation.RequireNotNull(barcodePick, nameof(barcodePick));
            ArgumentValidation.RequireNotNull(settings, nameof(settings));
            var view = JavaVm.New(ClassName);
            view["dataCaptureContext"] = JavaVm.Get(((Java.Lang.Object)context.Implementation).Handle);
            view["barcodePick"] = JavaVm.Get(barcodePick.Implementation.Handle);
            view["settings"] = JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle);
            view["cameraSettings"] = cameraSettings == null ? null : JavaVm.Get(((Java.Lang.Object)cameraSettings.Implementation).Handle);
            var pickView = GetObject<BarcodePickView>(view.Handle, JniHandleOwnership.DoNotTransfer);
            parentView.AddView(pickView);
            return pickView;
        }

        /// <summary>Whether the device has a hardware trigger key (a static of the Java class; none on this device unless set).</summary>
        public static bool HardwareTriggerSupported => JavaVm.CallStatic(ClassName, "getHardwareTriggerSupported", "()Z") is true;

        void SetState(string state)
        {
            Self["state"] = state;
            if (Self["barcodePick"] is JavaObject mode)
            {
                mode["enabled"] = state == "started";
            }
        }

        public void Start() => SetState("started");
        public void Freeze() => SetState("frozen");
        public void Stop() => SetState("stopped");
        public void OnPause() => Self["resumed"] = false;
        public void OnResume() => Self["resumed"] = true;

        public void OnDestroy()
        {
            Stop();
            listeners.Clear();
            actionListeners.Clear();
        }

        public void AddListener(IBarcodePickViewListener listener)
        {
            if (listener != null && !listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(IBarcodePickViewListener listener) => listeners.Remove(listener);

        public void AddActionListener(IBarcodePickActionListener listener)
        {
            if (listener != null && !actionListeners.Contains(listener))
            {
                actionListeners.Add(listener);
            }
        }

        public void RemoveActionListener(IBarcodePickActionListener listener) => actionListeners.Remove(listener);

        public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped
        {
            add => finishButtonTapped += value;
            remove => finishButtonTapped -= value;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    internal interface IBarcodePickViewHighlightStyleDot : IOwner<BarcodePickViewHighlightStyleDot>
    {
        Brush GetBrushForState(BarcodePickState state);
        void SetBrushForState(Brush brush, BarcodePickState state);
    }

    internal interface IBarcodePickViewHighlightStyleRectangular : IOwner<BarcodePickViewHighlightStyleRectangular>
    {
        Brush GetBrushForState(BarcodePickState state);
        void SetBrushForState(Brush brush, BarcodePickState state);
    }

    internal interface IBarcodePickViewHighlightStyleDotWithIcons : IOwner<BarcodePickViewHighlightStyleDotWithIcons>
    {
        BarcodePickIconStyle IconStyle { get; }
        IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider { get; set; }
        bool StyleResponseCacheEnabled { get; set; }
        Brush GetBrushForState(BarcodePickState state);
        void SetBrushForState(Brush brush, BarcodePickState state);
        void SetIconForState(Bitmap icon, BarcodePickState state);
        void SetIconForState(int iconResource, BarcodePickState state);
    }

    internal interface IBarcodePickViewHighlightStyleRectangularWithIcons : IOwner<BarcodePickViewHighlightStyleRectangularWithIcons>
    {
        BarcodePickIconStyle IconStyle { get; }
        IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider { get; set; }
        bool StyleResponseCacheEnabled { get; set; }
        Brush GetBrushForState(BarcodePickState state);
        void SetBrushForState(Brush brush, BarcodePickState state);
        void SetIconForState(Bitmap icon, BarcodePickState state);
        void SetIconForState(int iconResource, BarcodePickState state);
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    internal interface IBarcodePickViewHighlightStyleRequest : IOwner<BarcodePickViewHighlightStyleRequest>
    {
    }

    internal interface IBarcodePickViewHighlightStyleResponse : IOwner<BarcodePickViewHighlightStyleResponse>
    {
    }

    internal interface IBarcodePickStatusIconStyleInvoker
    {
    }

    internal interface IBarcodePickViewSettings : IOwner<BarcodePickViewSettings>
    {
        IBarcodePickViewHighlightStyle HighlightStyle { get; set; }
        bool ShowLoadingDialog { get; set; }
        string LoadingDialogText { get; set; }
        bool ShowGuidelines { get; set; }
        string InitialGuidelineText { get; set; }
        string MoveCloserGuidelineText { get; set; }
        bool ShowHints { get; set; }
        string OnFirstItemToPickFoundHintText { get; set; }
        string OnFirstItemPickCompletedHintText { get; set; }
        string OnFirstUnmarkedItemPickCompletedHintText { get; set; }
        string OnFirstItemUnpickCompletedHintText { get; set; }
        bool ShowFinishButton { get; set; }
        bool ShowPauseButton { get; set; }
        bool ShowZoomButton { get; set; }
        string OnStatusIconShownWhilePausedHintText { get; set; }
        string TapShutterToPauseGuidelineText { get; set; }
        bool HardwareTriggerEnabled { get; set; }
        int? HardwareTriggerKeyCode { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    /// <summary>Java highlight style: brushes and icons per pick state, the icon style, the async provider.</summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle", DoNotGenerateAcw = true)]
    internal abstract class BarcodePickViewHighlightStyleProxy : Java.Lang.Object
    {
        const string BrushClass = "com/evsanix/datacapture/core/ui/style/Brush";

        protected BarcodePickViewHighlightStyleProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected BarcodePickViewHighlightStyleProxy(string className, BarcodePickIconStyleProxy iconStyle)
            : base(JavaVm.New(className).Handle, JniHandleOwnership.TransferLocalRef)
        {
            JavaVm.Get(Handle)["iconStyle"] = iconStyle == null ? null : JavaVm.Get(iconStyle.Handle);
        }

        JavaObject Self => JavaVm.Get(Handle);

        Dictionary<string, object> PerState(string field)
        {
            if (Self[field] is not Dictionary<string, object> values)
            {
                Self[field] = values = new Dictionary<string, object>();
            }
            return values;
        }

        static string StateName(BarcodePickStateProxy state) => (string)JavaVm.Get(state.Handle)["name"];

        /// <summary>The brush set for the state, else a default Brush made for this style and state on first read.</summary>
        public BrushProxy GetBrushForState(BarcodePickStateProxy state)
        {
            var brushes = PerState("brushes");
            if (!brushes.TryGetValue(StateName(state), out var brush))
            {
                var made = JavaVm.New(BrushClass);
                made["state"] = StateName(state);
                brushes[StateName(state)] = brush = made;
            }
            return GetObject<BrushProxy>(((JavaObject)brush).Handle, JniHandleOwnership.DoNotTransfer);
        }

        public void SetBrushForState(BrushProxy brush, BarcodePickStateProxy state) => PerState("brushes")[StateName(state)] = JavaVm.Get(brush.Handle);

        public void SetIconForState(Bitmap icon, BarcodePickStateProxy state) => PerState("icons")[StateName(state)] = icon == null ? null : JavaVm.Get(icon.Handle);

        public void SetIconForState(int iconResource, BarcodePickStateProxy state) => PerState("icons")[StateName(state)] = iconResource;

        public BarcodePickIconStyleProxy IconStyle
            => Self["iconStyle"] is JavaObject style ? GetObject<BarcodePickIconStyleProxy>(style.Handle, JniHandleOwnership.DoNotTransfer) : null;

        public BarcodePickViewHighlightStyleAsyncProviderRedirector AsyncStyleProvider
        {
            get => Self["asyncStyleProvider"] is JavaObject provider ? GetObject<BarcodePickViewHighlightStyleAsyncProviderRedirector>(provider.Handle, JniHandleOwnership.DoNotTransfer) : null;
            set => Self["asyncStyleProvider"] = value == null ? null : JavaVm.Get(value.Handle);
        }

        public bool StyleResponseCacheEnabled
        {
            get => JavaVm.CallMethod(Self, "getStyleResponseCacheEnabled", "()Z") is true;
            set => JavaVm.CallMethod(Self, "setStyleResponseCacheEnabled", "(Z)V", value);
        }

        [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", DoNotGenerateAcw = true)]
        internal sealed class Dot : BarcodePickViewHighlightStyleProxy
        {
            internal Dot(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Dot() : base("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot", null) { }
        }

        [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", DoNotGenerateAcw = true)]
        internal sealed class Rectangular : BarcodePickViewHighlightStyleProxy
        {
            internal Rectangular(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Rectangular() : base("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular", null) { }
        }

        [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons", DoNotGenerateAcw = true)]
        internal sealed class DotWithIcons : BarcodePickViewHighlightStyleProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons";

            internal DotWithIcons(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public DotWithIcons() : base(ClassName, Barcode.Extensions.Android.Extensions.ToNative(BarcodePickIconStyle.Preset1)) { }
            public DotWithIcons(BarcodePickIconStyleProxy iconStyle) : base(ClassName, iconStyle) { }
        }

        [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons", DoNotGenerateAcw = true)]
        internal sealed class RectangularWithIcons : BarcodePickViewHighlightStyleProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons";

            internal RectangularWithIcons(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public RectangularWithIcons() : base(ClassName, Barcode.Extensions.Android.Extensions.ToNative(BarcodePickIconStyle.Preset1)) { }
            public RectangularWithIcons(BarcodePickIconStyleProxy iconStyle) : base(ClassName, iconStyle) { }
        }
    }

    /// <summary>Java async style provider that asks the managed provider and hands its response to the Java callback.</summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleAsyncProvider", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleAsyncProviderRedirector : Java.Lang.Object
    {
        public BarcodePickViewHighlightStyleAsyncProviderRedirector(IBarcodePickViewHighlightStyleAsyncProvider provider)
        {
            Provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
        }

        internal BarcodePickViewHighlightStyleAsyncProviderRedirector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IBarcodePickViewHighlightStyleAsyncProvider Provider { get; }

        [Register("styleForRequest", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponseCallback;)V", "")]
        public void StyleForRequest(BarcodePickViewHighlightStyleRequestProxy request, Java.Lang.Object callback)
        {
            Provider.StyleForRequest(new BarcodePickViewHighlightStyleRequest(request), response =>
                JavaVm.CallMethod(JavaVm.Get(callback.Handle), "onData", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse;)V",
                    response == null ? null : JavaVm.Get(((Java.Lang.Object)response.Implementation).Handle)));
        }
    }

    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickStatusIconStyleProxy : Java.Lang.Object
    {
        const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle";

        internal BarcodePickStatusIconStyleProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static BarcodePickStatusIconStyleProxy WithColors(Color iconColor, Color iconBackgroundColor, string text)
        {
            var style = JavaVm.New(ClassName);
            style["iconColor"] = iconColor.ToArgb();
            style["iconBackgroundColor"] = iconBackgroundColor.ToArgb();
            style["text"] = text;
            return GetObject<BarcodePickStatusIconStyleProxy>(style.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public static BarcodePickStatusIconStyleProxy WithIcon(Bitmap icon, string text)
        {
            var style = JavaVm.New(ClassName);
            style["icon"] = icon == null ? null : JavaVm.Get(icon.Handle);
            style["text"] = text;
            return GetObject<BarcodePickStatusIconStyleProxy>(style.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleResponseProxy : Java.Lang.Object, IBarcodePickViewHighlightStyleResponse
    {
        const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse";

        internal BarcodePickViewHighlightStyleResponseProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodePickViewHighlightStyleResponse Owner { get; set; }

        static BarcodePickViewHighlightStyleResponseProxy Create(Brush brush, object icon, BarcodePickStatusIconStyle statusIconStyle)
        {
            var response = JavaVm.New(ClassName);
            response["brush"] = brush == null ? null : JavaVm.Get(((BrushProxy)brush.Implementation).Handle);
            response["icon"] = icon;
            response["statusIconStyle"] = statusIconStyle == null ? null : JavaVm.Get(statusIconStyle.Proxy.Handle);
            return GetObject<BarcodePickViewHighlightStyleResponseProxy>(response.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(Brush brush, Bitmap icon, BarcodePickStatusIconStyle statusIconStyle)
            => Create(brush, icon == null ? null : JavaVm.Get(icon.Handle), statusIconStyle);

        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(Brush brush, int iconResource, BarcodePickStatusIconStyle statusIconStyle)
            => Create(brush, iconResource, statusIconStyle);
    }

    /// <summary>Java BarcodePickViewSettings: bean properties on the Java object.</summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewSettingsProxy : Java.Lang.Object, IBarcodePickViewSettings
    {
        IBarcodePickViewHighlightStyle highlightStyle;

        internal BarcodePickViewSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodePickViewSettingsProxy() : base(JavaVm.New("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings").Handle, JniHandleOwnership.TransferLocalRef)
        {
            var self = JavaVm.Get(Handle);
            foreach (var shown in new[] { "showLoadingDialog", "showGuidelines", "showHints", "showFinishButton", "showPauseButton", "showZoomButton" })
            {
                self[shown] = true;
            }
        }

        public BarcodePickViewSettings Owner { get; set; }

        JavaObject Self => JavaVm.Get(Handle);

        bool Flag([CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "get" + name, "()Z") is true;

        void SetFlag(bool value, [CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "set" + name, "(Z)V", value);

        string Text([CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "get" + name, "()Ljava/lang/String;") as string;

        void SetText(string value, [CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "set" + name, "(Ljava/lang/String;)V", value);

        /// <summary>The style; its Java peer is what the Java settings hold.</summary>
        public IBarcodePickViewHighlightStyle HighlightStyle
        {
            get => highlightStyle;
            set
            {
                BarcodePickViewHighlightStyleProxy native = value switch
                {
                    BarcodePickViewHighlightStyleDot dot => ((BarcodePickViewHighlightStyleDotProxy)dot.Implementation).NativeInstance,
                    BarcodePickViewHighlightStyleRectangular rectangular => ((BarcodePickViewHighlightStyleRectangularProxy)rectangular.Implementation).NativeInstance,
                    BarcodePickViewHighlightStyleDotWithIcons dot => ((BarcodePickViewHighlightStyleDotWithIconsProxy)dot.Implementation).NativeInstance,
                    BarcodePickViewHighlightStyleRectangularWithIcons rectangular => ((BarcodePickViewHighlightStyleRectangularWithIconsProxy)rectangular.Implementation).NativeInstance,
                    _ => null
                };
                Self["highlightStyle"] = native == null ? null : JavaVm.Get(native.Handle);
                highlightStyle = value;
            }
        }

        public bool ShowLoadingDialog { get => Flag(); set => SetFlag(value); }
        public string LoadingDialogText { get => Text(); set => SetText(value); }
        public bool ShowGuidelines { get => Flag(); set => SetFlag(value); }
        public string InitialGuidelineText { get => Text(); set => SetText(value); }
        public string MoveCloserGuidelineText { get => Text(); set => SetText(value); }
        public bool ShowHints { get => Flag(); set => SetFlag(value); }
        public string OnFirstItemToPickFoundHintText { get => Text(); set => SetText(value); }
        public string OnFirstItemPickCompletedHintText { get => Text(); set => SetText(value); }
        public string OnFirstUnmarkedItemPickCompletedHintText { get => Text(); set => SetText(value); }
        public string OnFirstItemUnpickCompletedHintText { get => Text(); set => SetText(value); }
        public bool ShowFinishButton { get => Flag(); set => SetFlag(value); }
        public bool ShowPauseButton { get => Flag(); set => SetFlag(value); }
        public bool ShowZoomButton { get => Flag(); set => SetFlag(value); }
        public string OnStatusIconShownWhilePausedHintText { get => Text(); set => SetText(value); }
        public string TapShutterToPauseGuidelineText { get => Text(); set => SetText(value); }
        public bool HardwareTriggerEnabled { get => Flag(); set => SetFlag(value); }

        public int? HardwareTriggerKeyCode
        {
            get => Self["hardwareTriggerKeyCode"] as int?;
            set => Self["hardwareTriggerKeyCode"] = value;
        }
    }
}
