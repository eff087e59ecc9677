/*
 * Declares what the pick view's controller offers: start, stop, freeze and destroy calls, adding
 * and removing view and action listeners, and a finish-button-tapped event.
 */
using System;
using Evsanix.DataCapture.Barcode.Pick.Capture;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Maui {

    internal interface IBarcodePickViewController {

        void OnDestroy();

        void Freeze();

        void RemoveListener(IBarcodePickViewListener listener);

        void AddListener(IBarcodePickViewListener listener);

        void RemoveActionListener(IBarcodePickActionListener listener);

        void AddActionListener(IBarcodePickActionListener listener);

        void Stop();

        void Start();

        event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped;
    }
}
