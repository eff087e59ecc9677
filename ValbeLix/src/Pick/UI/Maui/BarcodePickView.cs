/*
 * Exposes a barcode pick scanner as a MAUI view. Four one-time bindable properties hold the
 * capture context, pick mode, view settings and optional camera settings, and the constructors set
 * them. Every control call is forwarded to the attached handler by its own method name. The
 * handler's platform view, BarcodePickViewMaui, does the actual work, so control calls and
 * FinishButtonTapped subscriptions have no effect until a handler is attached.
 */
using System;
using Microsoft.Maui.Handlers;
using Android.Graphics;
using Microsoft.Maui.Platform;
using Android.Content;
using Android.App;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Maui
{
    public class BarcodePickView : Microsoft.Maui.Controls.View, IBarcodePickViewController
    {
        /// <summary>
        /// Each property defaults to null (default(string)) and binds OneTime. The public wrapper
        /// for each property only reads, so its value comes from SetValue, as in the constructors.
        /// </summary>
        public static readonly BindableProperty DataCaptureContextProperty =
            BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(BarcodePickView), default(string), BindingMode.OneTime);
    
        public static readonly BindableProperty BarcodePickProperty =
            BindableProperty.Create(nameof(BarcodePick), typeof(Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick), typeof(BarcodePickView), default(string), BindingMode.OneTime);

        public static readonly BindableProperty BarcodePickViewSettingsProperty =
            BindableProperty.Create(nameof(BarcodePickViewSettings), typeof(BarcodePickViewSettings), typeof(BarcodePickView), default(string), BindingMode.OneTime);

        /// <summary>
        /// Registered like the others. The three-argument constructor leaves it null, and
        /// BarcodePickViewMaui handles a null value by calling the Create overload that takes no
        /// camera settings.
        /// </summary>
        public static readonly BindableProperty CameraSettingsProperty =
            BindableProperty.Create(nameof(CameraSettings), typeof(CameraSettings), typeof(Evsanix.DataCapture.Barcode.Pick.UI.Maui.BarcodePickView), default(string), BindingMode.OneTime);


        /// <summary>
        /// Subscriptions go straight onto the platform view, not onto this object. If no handler is
        /// attached, or its PlatformView is not a BarcodePickViewMaui, the delegate is not stored
        /// anywhere and will not be called, and removal likewise does nothing.
        /// </summary>
        public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped
        {
            add {
                var barcodePickViewMaui = Handler?.PlatformView as BarcodePickViewMaui;

                if (barcodePickViewMaui != null)
                    barcodePickViewMaui.FinishButtonTapped += value;
            }
            remove {
                var barcodePickViewMaui = Handler?.PlatformView as BarcodePickViewMaui;

                if (barcodePickViewMaui != null)
                    barcodePickViewMaui.FinishButtonTapped -= value;
            }
        }

        /// <summary>
        /// Leaves all four bindable properties at null.
        /// </summary>
        public BarcodePickView()
        {
        }

        /// <summary>
        /// CameraSettings stays null here, which sends the platform side down the branch without
        /// camera settings.
        /// </summary>
        public BarcodePickView(DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick BarcodePick, BarcodePickViewSettings settings)
        {
            SetValue(DataCaptureContextProperty, dataCaptureContext);
            SetValue(BarcodePickProperty, BarcodePick);
            SetValue(BarcodePickViewSettingsProperty, settings);
        }

        public BarcodePickView(DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick barcodePick, BarcodePickViewSettings settings, CameraSettings cameraSettings)
        {
            SetValue(DataCaptureContextProperty, dataCaptureContext);
            SetValue(BarcodePickProperty, barcodePick);
            SetValue(BarcodePickViewSettingsProperty, settings);
            SetValue(CameraSettingsProperty, cameraSettings);
        }

        /// <summary>
        /// The getters cast with as, so a missing or differently typed value reads as null instead
        /// of throwing.
        /// </summary>
        public DataCaptureContext DataCaptureContext
        {
            get => GetValue(DataCaptureContextProperty) as DataCaptureContext;
        }

        public Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick BarcodePick
        {
            get => GetValue(BarcodePickProperty) as Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePick;
        }

        public BarcodePickViewSettings BarcodePickViewSettings
        {
            get => GetValue(BarcodePickViewSettingsProperty) as BarcodePickViewSettings;
        }

        public CameraSettings CameraSettings
        {
            get => GetValue(CameraSettingsProperty) as CameraSettings;
        }

        /// <summary>
        /// Each controller method sends a command named after itself through Handler.Invoke. The
        /// handler's command mapper must register that exact name, and with no handler attached the
        /// call is skipped without error.
        /// </summary>
        public void AddActionListener(IBarcodePickActionListener listener)
        {

            Handler?.Invoke(nameof(AddActionListener), listener);
        }

        public void RemoveActionListener(IBarcodePickActionListener listener)
        {

            Handler?.Invoke(nameof(RemoveActionListener), listener);
        }

        public void AddListener(IBarcodePickViewListener listener)
        {

            Handler?.Invoke(nameof(AddListener), listener);
        }

        public void RemoveListener(IBarcodePickViewListener listener)
        {

            Handler?.Invoke(nameof(RemoveListener), listener);
        }

        /// <summary>
        /// Static and independent of any handler: it reads the native Android view's static
        /// property directly, so it can be checked before any view exists.
        /// </summary>
        public static bool HardwareTriggerSupported => Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView.HardwareTriggerSupported;

        public void Start()
        {
            Handler?.Invoke(nameof(Start));
        }

        public void Stop()
        {
            Handler?.Invoke(nameof(Stop));
        }

        public void Freeze()
        {
            Handler?.Invoke(nameof(Freeze));
        }

        /// <summary>
        /// Lifecycle calls take the same Invoke path, so they reach the native view only while a
        /// handler is attached.
        /// </summary>
        public void OnResume()
        {
            Handler?.Invoke(nameof(OnResume));
        }

        public void OnPause()
        {
            Handler?.Invoke(nameof(OnPause));
        }

        public void OnDestroy()
        {
            Handler?.Invoke(nameof(OnDestroy));
        }
    }
}
