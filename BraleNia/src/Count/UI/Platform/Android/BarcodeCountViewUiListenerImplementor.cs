/*
 * Turns three Java UI button callbacks into .NET handler calls. Each On…Tapped method invokes its
 * matching handler with the view as sender and new event args; when no handler is set, the
 * callback does nothing. IsEmpty reports when no handler is attached at all.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    internal class BarcodeCountViewUiListenerImplementor : Java.Lang.Object, IBarcodeCountViewUiListenerProxy
    {
        /// <summary>
        /// These are public fields, not events, so callers add or remove delegates on them
        /// directly.
        /// </summary>
        public EventHandler<ListButtonTappedEventArgs> OnListButtonTappedHandler;
        public EventHandler<ExitButtonTappedEventArgs> OnExitButtonTappedHandler;
        public EventHandler<SingleScanButtonTappedEventArgs> OnSingleScanButtonTappedHandler;

        public void OnListButtonTapped(BarcodeCountView view)
        {
            OnListButtonTappedHandler?.Invoke(view, new ListButtonTappedEventArgs(view));
        }

        public void OnExitButtonTapped(BarcodeCountView view)
        {
            OnExitButtonTappedHandler?.Invoke(view, new ExitButtonTappedEventArgs(view));
        }

        public void OnSingleScanButtonTapped(BarcodeCountView view)
        {
            OnSingleScanButtonTappedHandler?.Invoke(view, new SingleScanButtonTappedEventArgs(view));
        }

        /// <summary>
        /// True only when all three handlers are null; value must not be null, or reading its
        /// fields throws NullReferenceException.
        /// </summary>
        public static bool IsEmpty(BarcodeCountViewUiListenerImplementor value)
        {
            return value.OnListButtonTappedHandler == null &&
            value.OnExitButtonTappedHandler == null &&
            value.OnSingleScanButtonTappedHandler == null;
        }
    }
}
