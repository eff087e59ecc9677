using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Settings for how barcode picking is presented to the end user.
    /// </summary>
    public class BarcodePickViewSettings
    {
        /// <summary>
        /// Registered in the static constructor so the instance constructor can resolve a proxy.
        /// </summary>
        static BarcodePickViewSettings()
        {
            Container.Register<IBarcodePickViewSettings>(() => new BarcodePickViewSettingsProxy());
        }

        internal IBarcodePickViewSettings Implementation { get; private set; }

       
        /// <summary>
        /// Every property below reads and writes the native proxy directly, so getters reflect
        /// native state and no managed copy is kept.
        /// </summary>
        public BarcodePickViewSettings()
        {
            Implementation = Container.Resolve<IBarcodePickViewSettings>();
            Implementation.Owner = this;
        }
        
        /// <summary>
        /// The highlight style to be used for the current scan session.
        /// If you choose to display pick and unpick buttons,
        /// the <see cref="IBarcodePickViewHighlightStyle"/> you set here will be overwritten
        /// based on the kind of button(s) being displayed.
        /// Defaults to highlight style <see cref="BarcodePickViewHighlightStyleDot"/>.
        /// </summary>
        public IBarcodePickViewHighlightStyle? HighlightStyle 
        { 
            // The value read back may differ from the one set, because showing pick or unpick
            // buttons overwrites the highlight style.
            get { return Implementation.HighlightStyle; } 
            set { Implementation.HighlightStyle = value; } 
        }

        /// <summary>
        /// Defines whether or not to show a loading view while initializing.
        /// The default value is <see langword="true" />.
        /// </summary>
        public bool ShowLoadingDialog 
        { 
            get { return Implementation.ShowLoadingDialog; } 
            set { Implementation.ShowLoadingDialog = value; } 
        }

        /// <summary>
        /// The text to be shown on the loading dialog. If empty, "Initializing..." is shown. 
        /// The default value is empty.
        /// </summary>
        public string LoadingDialogText 
        { 
            // An empty string is not a literal empty label; the native side shows its default
            // loading text instead.
            get { return Implementation.LoadingDialogText; } 
            set { Implementation.LoadingDialogText = value; } 
        }

        /// <summary>
        /// Defines whether or not to show guidelines.
        /// The default value is <see langword="true" />.
        /// </summary>
        public bool ShowGuidelines 
        { 
            get { return Implementation.ShowGuidelines; } 
            set { Implementation.ShowGuidelines = value; } 
        }

        /// <summary>
        /// The text to be shown when the user hasn't started picking or unpicking anything.
        /// The default value is empty.
        /// </summary>
        public string InitialGuidelineText 
        { 
            get { return Implementation.InitialGuidelineText; } 
            set { Implementation.InitialGuidelineText = value; } 
        }

        /// <summary>
        /// The text to be shown when the user cannot complete the current picking or unpicking operation.
        /// This can happen for example if only the full barcode can be decoded, but only a part of
        /// the barcode is visible in the current frame.
        /// The default value is empty.
        /// </summary>
        public string MoveCloserGuidelineText 
        { 
            get { return Implementation.MoveCloserGuidelineText; } 
            set { Implementation.MoveCloserGuidelineText = value; } 
        }

        /// <summary>
        /// Defines whether hints are to be shown after certain events occur during scanning.
        /// The default value is <see langword="true" />.
        /// </summary>
        public bool ShowHints 
        { 
            get { return Implementation.ShowHints; } 
            set { Implementation.ShowHints = value; } 
        }

        /// <summary>
        /// The hint to be shown when the first barcode or composite of barcodes that are meant to be picked is found.
        /// The default value is empty.
        /// </summary>
        public string OnFirstItemToPickFoundHintText 
        { 
            get { return Implementation.OnFirstItemToPickFoundHintText; } 
            set { Implementation.OnFirstItemToPickFoundHintText = value; } 
        }

        /// <summary>
        /// The hint to be shown when all barcodes and composites of barcodes meant to be picked are picked.
        /// The default value is empty.
        /// </summary>
        public string OnFirstItemPickCompletedHintText 
        { 
            get { return Implementation.OnFirstItemPickCompletedHintText; } 
            set { Implementation.OnFirstItemPickCompletedHintText = value; }
        }

        /// <summary>
        /// The hint to be shown when all barcodes and composites of barcodes meant to be unmarked, were picked.
        /// Unmarked items should only ever be picked by accident and the user will most likely want to correct
        /// the mistake by hitting the unpick button. By default, no action is taken when only unmarked items
        /// are left to be picked. If this is set and <see cref="ShowHints"/> is set to <see langword="true" />,
        /// it will however show a hint when only unmarked items are present.
        /// The default value is empty.
        /// </summary>
        public string OnFirstUnmarkedItemPickCompletedHintText 
        { 
            get { return Implementation.OnFirstUnmarkedItemPickCompletedHintText; } 
            set { Implementation.OnFirstUnmarkedItemPickCompletedHintText = value; } 
        }

        /// <summary>
        /// The hint to be shown when all barcodes and composites of barcodes already picked were unpicked.
        /// It is however possible to call unpick again. You will have to update your UI accordingly.
        /// The default value is empty.
        /// </summary>
        public string OnFirstItemUnpickCompletedHintText 
        { 
            get { return Implementation.OnFirstItemUnpickCompletedHintText; } 
            set { Implementation.OnFirstItemUnpickCompletedHintText = value; } 
        }

        /// <summary>
        /// Show a button to confirm and finish scanning.
        /// Setting this to true disables hardware triggers.
        /// The default is <see langword="false" />.
        /// </summary>
        public bool ShowFinishButton 
        { 
            get { return Implementation.ShowFinishButton; } 
            // Enabling the finish button disables hardware triggers, so HardwareTriggerEnabled
            // alone does not guarantee triggers work.
            set { Implementation.ShowFinishButton = value; } 
        }

        /// <summary>
        /// Show a button(s) to manually control the picking of barcodes and composites of barcodes.
        /// When this option is set to <see langword="true" />, hardware triggers and touching the scanning
        /// window will be disabled.
        /// Additionally, setting this to <see langword="true" /> will overwrite the <see cref="HighlightStyle"/>
        /// you set on this instance of BarcodePickViewSettings with the following styles (depending
        /// on which buttons are being shown):
        /// If ShowUnpickButton is <see langword="false" />: <see cref="BarcodePickViewHighlightStyleRectangular"/>.
        /// If ShowUnpickButton is <see langword="true" />: <see cref="BarcodePickViewHighlightStyleRectangularWithIcons"/>
        /// The default is <see langword="false" />.
        /// </summary>
        public bool ShowPauseButton 
        { 
            get { return Implementation.ShowPauseButton; }
            // Setting this to true also replaces HighlightStyle, so set HighlightStyle after this
            // if it must be kept.
            set { Implementation.ShowPauseButton = value; } 
        }

        /// <summary>
        /// Show a button to switch between two zoom levels: 1.0x and 2.0x.
        /// The default is <see langword="false" />.
        /// </summary>
        public bool ShowZoomButton 
        { 
            get { return Implementation.ShowZoomButton; }
            set { Implementation.ShowZoomButton = value; }
        }

        /// <summary>
        /// The hint to be shown when users tap on a picked, unpicked or unmarked highlight on
        /// the screen while the view is paused. The highlight will blink a few times regardless.
        /// The default value is empty.
        /// </summary>
        public string OnStatusIconShownWhilePausedHintText 
        { 
            get { return Implementation.OnStatusIconShownWhilePausedHintText; } 
            set { Implementation.OnStatusIconShownWhilePausedHintText = value; } 
        }

        /// <summary>
        /// The text to be shown while the view is resumed. The initial guideline will be overridden.
        /// The default value is empty.
        /// </summary>
        public string TapShutterToPauseGuidelineText 
        { 
            get { return Implementation.TapShutterToPauseGuidelineText; } 
            set { Implementation.TapShutterToPauseGuidelineText = value; }
        }

        /// <summary>
        /// Enable the hardware-based triggers to be used to control barcode picking.
        /// The default value is <see langword="true" />.
        /// </summary>
        public bool HardwareTriggerEnabled 
        { 
            get { return Implementation.HardwareTriggerEnabled; } 
            set { Implementation.HardwareTriggerEnabled = value; } 
        }

#nullable enable
        /// <summary>
        /// Set the custom key-code to trigger on.
        /// Only has an effect if <see cref="HardwareTriggerEnabled"/> is set to <see langword="true" />.
        /// The default value is <see langword="null" />.
        /// </summary>
        public int? HardwareTriggerKeyCode 
        { 
            get { return Implementation.HardwareTriggerKeyCode; } 
            // Null means no custom key code is used. The value has no effect while
            // HardwareTriggerEnabled is false.
            set { Implementation.HardwareTriggerKeyCode = value; } 
        }
    }
}
