using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.UI.Maui;
using JavaSide;
using Xunit;
using NativeFindView = Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView;

namespace TorvaNia.Evsanix.Tests
{
    public class MauiViewHandlerTests
    {
        /// <summary>
        /// The handler's own CreatePlatformView needs a DataCaptureContext, which the licence refusal
        /// never gives; this one is handed a find view as Java hands out an existing one (by handle).
        /// </summary>
        sealed class ExistingFindViewHandler : BarcodeFindViewHandler
        {
            readonly NativeFindView nativeView;

            public ExistingFindViewHandler(NativeFindView nativeView) => this.nativeView = nativeView;

            protected override NativeFindView CreatePlatformView() => nativeView;
        }

        [Fact]
        public void A_bound_property_reaches_the_native_view_through_the_mapper()
        {
            var javaView = JavaVm.New("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView");
            // DoNotTransfer leaves the JNI reference owned by javaView, so the wrapper and
            // javaView address the same Java object.
            var nativeView = Java.Lang.Object.GetObject<NativeFindView>(javaView.Handle, JniHandleOwnership.DoNotTransfer);
            var view = new BarcodeFindView { BindingContext = new { Hints = false } };
            view.SetBinding(BarcodeFindView.ShouldShowHintsProperty, new Microsoft.Maui.Controls.Binding("Hints"));
            // Setting the handler maps every property once, so the bound false arrives here; the
            // two assignments below then go through the mapper one at a time.
            view.Handler = new ExistingFindViewHandler(nativeView);

            view.TextForMoveCloserToBarcodesHint = "Move closer to the shelf";
            view.TorchControlPosition = global::Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomRight;

            Assert.Equal(false, javaView["shouldShowHints"]);
            // Properties never set keep the native view's own values: the carousel stays on and
            // the collapse text stays null.
            Assert.True(nativeView.ShouldShowCarousel);
            Assert.Equal("Move closer to the shelf", javaView["textForMoveCloserToBarcodesHint"]);
            Assert.Null(nativeView.TextForCollapseCardsButton);
            Assert.Equal(global::Evsanix.DataCapture.Core.Common.Geometry.Anchor.BottomRight, nativeView.TorchControlPosition);
        }

        [Fact]
        public void The_handler_makes_no_native_view_without_a_context()
        {
            var view = new BarcodeFindView();

            // The native view is made when the handler is assigned, so the refusal comes from the
            // setter.
            var refused = Assert.Throws<ApplicationException>(() => view.Handler = new BarcodeFindViewHandler());
            Assert.Contains("DataCaptureContext", refused.Message);
        }
    }
}
