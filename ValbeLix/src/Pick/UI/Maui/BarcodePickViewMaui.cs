/*
 * Hosts the native Android barcode pick view inside a CoordinatorLayout so it can serve as a MAUI
 * platform view. The constructor stores its inputs and builds the native view at once through
 * CreateNativeView, inside a full-size, centered RelativeLayout that becomes this layout's child.
 * Every controller method, and the FinishButtonTapped event, forwards to that one native view,
 * which this object disposes along with itself.
 */
using System;
using Android.Content;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using Microsoft.Maui.Platform;
using Evsanix.DataCapture.Barcode.Pick.UI;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Maui
{
    public class BarcodePickViewMaui : CoordinatorLayout, IBarcodePickViewController
    {
        /// <summary>
        /// nativeView is assigned in the constructor and cleared in Dispose, so handlers can be
        /// added or removed only between those two points.
        /// </summary>
        public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped
        {
            add => nativeView.FinishButtonTapped += value;
            remove => nativeView.FinishButtonTapped -= value;
        }

        /// <summary>
        /// Not readonly because Dispose clears it. Every forwarding member below dereferences it
        /// without a null check.
        /// </summary>
        private Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView nativeView;

        private readonly Context context;

        private readonly Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext;

        private readonly Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick mode;

        private readonly Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings settings;

        private readonly Evsanix.DataCapture.Core.Source.CameraSettings cameraSettings;

        public BarcodePickViewMaui(
            Context context, Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick mode, BarcodePickViewSettings settings, Evsanix.DataCapture.Core.Source.CameraSettings cameraSettings) : base(context)
        {
            this.context = context;
            this.dataCaptureContext = dataCaptureContext;
            this.mode = mode;
            this.settings = settings;
            this.cameraSettings = cameraSettings;

            // The native view must exist before the constructor returns, because every public
            // member relies on nativeView.
            var relativeLayout = CreateNativeView();

            this.AddView(relativeLayout);
        }

        /// <summary>
        /// Disposes the native view only on explicit disposal (disposing true), so the finalizer
        /// path leaves that managed object untouched. base.Dispose runs last in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                nativeView.Dispose();
                nativeView = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Plain pass-throughs: each lifecycle, capture and listener call goes unchanged to the
        /// native view.
        /// </summary>
        public void OnDestroy()
        {
            nativeView.OnDestroy();
        }

        public void OnPause()
        {
            nativeView.OnPause();
        }

        public void OnResume()
        {
            nativeView.OnResume();
        }

        public void Freeze()
        {
            nativeView.Freeze();
        }

        public void RemoveListener(IBarcodePickViewListener listener)
        {
            nativeView.RemoveListener(listener);
        }

        public void AddListener(IBarcodePickViewListener listener)
        {
            nativeView.AddListener(listener);
        }

        public void RemoveActionListener(Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener listener)
        {
            nativeView.RemoveActionListener(listener);
        }

        public void AddActionListener(Evsanix.DataCapture.Barcode.Pick.Capture.IBarcodePickActionListener listener)
        {
            nativeView.AddActionListener(listener);
        }

        public void Stop()
        {
            nativeView.Stop();
        }

        public void Start()
        {
            nativeView.Start();
        }

        /// <summary>
        /// Wraps the native view in a RelativeLayout that matches the parent in both directions and
        /// is centered in this CoordinatorLayout. The native Create call receives that
        /// RelativeLayout as its container.
        /// </summary>
        private RelativeLayout CreateNativeView() {
            var relativeLayout = new RelativeLayout(context)
            {
                LayoutParameters = new CoordinatorLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent,
                LinearLayout.LayoutParams.MatchParent
                )
                {
                    Gravity = Android.Views.GravityFlags.Center
                }
            };

            // A null cameraSettings selects the Create overload without camera settings.
            if (cameraSettings != null) {
                nativeView = Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView.Create(relativeLayout, dataCaptureContext, mode, settings, cameraSettings);
            } else {
                nativeView = Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView.Create(relativeLayout, dataCaptureContext, mode, settings);
            }

            // Replaces the native view's layout parameters with RelativeLayout ones so it fills
            // the wrapper in both directions.
            nativeView.LayoutParameters = new RelativeLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent,
                LinearLayout.LayoutParams.MatchParent
                );

            return relativeLayout;
        }
    }
}
