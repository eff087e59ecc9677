/*
 * Defines a .NET MAUI control that keeps its state in bindable properties and sends its actions to
 * a platform handler as named commands. Three capture objects are stored once through the
 * constructor and read back as nullable values. Display flags and hint texts are ordinary one-way
 * properties with defaults. Each hint text also carries an internal flag that turns true on the
 * first real change, so a handler can tell a caller's text from the untouched null default. The
 * search methods do nothing until a handler is attached; after that they invoke a command whose
 * name must match a key in that handler's command map.
 */
using Microsoft.Maui.Controls;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture;

namespace Evsanix.DataCapture.Barcode.Find.UI.Maui {
    /// <summary>
    /// Holds no native view itself: the handler builds the platform view from these properties and
    /// receives later changes through its property mapper.
    /// </summary>
    public class BarcodeFindView : View {
        /// <summary>
        /// The three capture properties default to null and use one-time binding. Their CLR
        /// accessors are read-only, so within this class only the three-argument constructor stores
        /// them.
        /// </summary>
        public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(
            "DataCaptureContext", typeof(DataCaptureContext), typeof(BarcodeFindView), null, BindingMode.OneTime);
        public static readonly BindableProperty BarcodeFindProperty = BindableProperty.Create(
            "BarcodeFind", typeof(BarcodeFind), typeof(BarcodeFindView), null, BindingMode.OneTime);
        public static readonly BindableProperty BarcodeFindViewSettingsProperty = BindableProperty.Create(
            "BarcodeFindViewSettings", typeof(BarcodeFindViewSettings), typeof(BarcodeFindView), null, BindingMode.OneTime);
        
        #region Declarations
        /// <summary>
        /// Leaves all three capture properties null; they must be filled by other means before the
        /// Android handler creates its platform view, which throws on any null.
        /// </summary>
        public BarcodeFindView() { }

        /// <summary>
        /// Stores the arguments as given with no null checks; validation is deferred until the
        /// platform view is created.
        /// </summary>
        public BarcodeFindView(DataCaptureContext dataCaptureContext, BarcodeFind barcodeFind, BarcodeFindViewSettings settings) {
            SetValue(DataCaptureContextProperty, dataCaptureContext);
            SetValue(BarcodeFindProperty, barcodeFind);
            SetValue(BarcodeFindViewSettingsProperty, settings);
        }

        /// <summary>
        /// Uses as, so a missing value comes back as null rather than throwing an invalid cast.
        /// </summary>
        public DataCaptureContext? DataCaptureContext => GetValue(DataCaptureContextProperty) as DataCaptureContext;
        public BarcodeFind? BarcodeFind => GetValue(BarcodeFindProperty) as BarcodeFind;
        public BarcodeFindViewSettings? BarcodeFindViewSettings => GetValue(BarcodeFindViewSettingsProperty) as BarcodeFindViewSettings;

        #endregion
        
        #region Bindable Properties
        
        /// <summary>
        /// Display flags default to true for the guidance view, hints, carousel and pause button,
        /// and to false for the progress bar and torch control. The direct cast to bool in the
        /// getter works because the property is typed bool with a non-null default.
        /// </summary>
        public static readonly BindableProperty ShouldShowUserGuidanceViewProperty = BindableProperty.Create(
            nameof(ShouldShowUserGuidanceView), typeof(bool), typeof(BarcodeFindView), true, BindingMode.OneWay);
        public bool ShouldShowUserGuidanceView {
            get => (bool)GetValue(ShouldShowUserGuidanceViewProperty);
            set => SetValue(ShouldShowUserGuidanceViewProperty, value);
        }
        
        public static readonly BindableProperty ShouldShowHintsProperty = BindableProperty.Create(
            nameof(ShouldShowHints), typeof(bool), typeof(BarcodeFindView), true, BindingMode.OneWay);
        public bool ShouldShowHints {
            get => (bool)GetValue(ShouldShowHintsProperty);
            set => SetValue(ShouldShowHintsProperty, value);
        }

        public static readonly BindableProperty ShouldShowCarouselProperty = BindableProperty.Create(
            nameof(ShouldShowCarousel), typeof(bool), typeof(BarcodeFindView), true, BindingMode.OneWay);
        public bool ShouldShowCarousel {
            get => (bool)GetValue(ShouldShowCarouselProperty);
            set => SetValue(ShouldShowCarouselProperty, value);
        }
        
        public static readonly BindableProperty ShouldShowPauseButtonProperty = BindableProperty.Create(
            nameof(ShouldShowPauseButton), typeof(bool), typeof(BarcodeFindView), true, BindingMode.OneWay);
        public bool ShouldShowPauseButton {
            get => (bool)GetValue(ShouldShowPauseButtonProperty);
            set => SetValue(ShouldShowPauseButtonProperty, value);
        }
        
        public static readonly BindableProperty ShouldShowProgressBarProperty = BindableProperty.Create(
            nameof(ShouldShowProgressBar), typeof(bool), typeof(BarcodeFindView), false, BindingMode.OneWay);
        public bool ShouldShowProgressBar {
            get => (bool)GetValue(ShouldShowProgressBarProperty);
            set => SetValue(ShouldShowProgressBarProperty, value);
        }
        
        /// <summary>
        /// Registered with a literal name instead of nameof. The literal must stay equal to the CLR
        /// property name, because MAUI routes changes by property name and the handler's map keys
        /// come from nameof.
        /// </summary>
        public static readonly BindableProperty ShouldShowTorchControlProperty = BindableProperty.Create(
            "ShouldShowTorchControl", typeof(bool), typeof(BarcodeFindView), false, BindingMode.OneWay);
        public bool ShouldShowTorchControl {
            get => (bool)GetValue(ShouldShowTorchControlProperty);
            set => SetValue(ShouldShowTorchControlProperty, value);
        }
        
        /// <summary>
        /// Default anchor is TopLeft; the handler copies it to the native view on connect like
        /// every other mapped value.
        /// </summary>
        public static readonly BindableProperty TorchControlPositionProperty = BindableProperty.Create(
            "TorchControlPosition", typeof(Anchor), typeof(BarcodeFindView), Anchor.TopLeft, BindingMode.OneWay);
        public Anchor TorchControlPosition {
            get => (Anchor)GetValue(TorchControlPositionProperty);
            set => SetValue(TorchControlPositionProperty, value);
        }

        /// <summary>
        /// A null default means the native view keeps its own text; the changed callback records
        /// that a caller supplied one.
        /// </summary>
        public static readonly BindableProperty TextForCollapseCardsButtonProperty = BindableProperty.Create(
                nameof(TextForCollapseCardsButton), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForCollapseCardsButtonChanged);

        /// <summary>
        /// Starts false and is only ever set to true, never reset. MAUI raises propertyChanged only
        /// when the new value differs from the old one, so assigning null while the value is still
        /// null leaves the flag false, whereas assigning "Close" sets it.
        /// </summary>
        internal bool TextForCollapseCardsButtonDefaultChanged { get; private set; } = false;

        public string? TextForCollapseCardsButton {
                get => GetValue(TextForCollapseCardsButtonProperty) as string;
                set => SetValue(TextForCollapseCardsButtonProperty, value);
            }

        /// <summary>
        /// Ignores both values and only raises the flag; a bindable that is not this view type
        /// fails the as cast and is skipped.
        /// </summary>
        private static void TextForCollapseCardsButtonChanged(BindableObject bindable, object oldValue, object newValue) {
            var view = bindable as BarcodeFindView;
            if (view != null) {
                view.TextForCollapseCardsButtonDefaultChanged = true;
            }
        }
        
        /// <summary>
        /// Same pattern as the collapse-cards text: null default, plus a one-way flag that gates
        /// whether the handler overrides the native hint.
        /// </summary>
        public static readonly BindableProperty TextForAllItemsFoundSuccessfullyHintProperty = BindableProperty.Create(
                nameof(TextForAllItemsFoundSuccessfullyHint), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForAllItemsFoundSuccessfullyHintChanged);

            /// <summary>
            /// Becomes true on the first differing assignment and stays true afterwards.
            /// </summary>
            internal bool TextForAllItemsFoundSuccessfullyHintDefaultChanged { get; private set; } = false;
            
            public string? TextForAllItemsFoundSuccessfullyHint {
                get => GetValue(TextForAllItemsFoundSuccessfullyHintProperty) as string;
                set => SetValue(TextForAllItemsFoundSuccessfullyHintProperty, value);
            }

            private static void TextForAllItemsFoundSuccessfullyHintChanged(BindableObject bindable, object oldValue, object newValue) {
                var view = bindable as BarcodeFindView;
                if (view != null) {
                    view.TextForAllItemsFoundSuccessfullyHintDefaultChanged = true;
                }
            }
        
        
        /// <summary>
        /// Same gated-text pattern; until its flag is set the handler leaves the native wording
        /// alone.
        /// </summary>
        public static readonly BindableProperty TextForPointAtBarcodesToSearchHintProperty = BindableProperty.Create(
                nameof(TextForPointAtBarcodesToSearchHint), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForPointAtBarcodesToSearchHintChanged);

            internal bool TextForPointAtBarcodesToSearchHintDefaultChanged { get; private set; } = false;
        
            public string? TextForPointAtBarcodesToSearchHint {
                get => GetValue(TextForPointAtBarcodesToSearchHintProperty) as string;
                set => SetValue(TextForPointAtBarcodesToSearchHintProperty, value);
            }

            private static void TextForPointAtBarcodesToSearchHintChanged(BindableObject bindable, object oldValue, object newValue) {
                var view = bindable as BarcodeFindView;
                if (view != null) {
                    view.TextForPointAtBarcodesToSearchHintDefaultChanged = true;
                }
            }
        
        
        
        /// <summary>
        /// Same gated-text pattern as the other hint texts.
        /// </summary>
        public static readonly BindableProperty TextForMoveCloserToBarcodesHintProperty = BindableProperty.Create(
                nameof(TextForMoveCloserToBarcodesHint), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForMoveCloserToBarcodesHintChanged);

            internal bool TextForMoveCloserToBarcodesHintDefaultChanged { get; private set; } = false;
        
            public string? TextForMoveCloserToBarcodesHint {
                get => GetValue(TextForMoveCloserToBarcodesHintProperty) as string;
                set => SetValue(TextForMoveCloserToBarcodesHintProperty, value);
            }

            private static void TextForMoveCloserToBarcodesHintChanged(BindableObject bindable, object oldValue, object newValue) {
                var view = bindable as BarcodeFindView;
                if (view != null) {
                    view.TextForMoveCloserToBarcodesHintDefaultChanged = true;
                }
            }

        /// <summary>
        /// Same gated-text pattern; the flag below is what the handler checks, not whether the
        /// value is null.
        /// </summary>
        public static readonly BindableProperty TextForTapShutterToPauseScreenHintProperty = BindableProperty.Create(
                nameof(TextForTapShutterToPauseScreenHint), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForTapShutterToPauseScreenHintChanged);

            internal bool TextForTapShutterToPauseScreenHintDefaultChanged { get; private set; } = false;
            
            public string? TextForTapShutterToPauseScreenHint {
                get => GetValue(TextForTapShutterToPauseScreenHintProperty) as string;
                set => SetValue(TextForTapShutterToPauseScreenHintProperty, value);
            }

            private static void TextForTapShutterToPauseScreenHintChanged(BindableObject bindable, object oldValue, object newValue) {
                var view = bindable as BarcodeFindView;
                if (view != null) {
                    view.TextForTapShutterToPauseScreenHintDefaultChanged = true;
                }
            }
        
        /// <summary>
        /// Last of the gated texts; it follows the same rules as the collapse-cards text.
        /// </summary>
        public static readonly BindableProperty TextForTapShutterToResumeSearchHintProperty = BindableProperty.Create(
                nameof(TextForTapShutterToResumeSearchHint), typeof(string), typeof(BarcodeFindView), null, BindingMode.OneWay, propertyChanged:TextForTapShutterToResumeSearchHintChanged);

            internal bool TextForTapShutterToResumeSearchHintDefaultChanged { get; private set; } = false;

        
            public string? TextForTapShutterToResumeSearchHint {
                get => GetValue(TextForTapShutterToResumeSearchHintProperty) as string;
                set => SetValue(TextForTapShutterToResumeSearchHintProperty, value);
            }

            private static void TextForTapShutterToResumeSearchHintChanged(BindableObject bindable, object oldValue, object newValue) {
                var view = bindable as BarcodeFindView;
                if (view != null) {
                    view.TextForTapShutterToResumeSearchHintDefaultChanged = true;
                }
            }


        #endregion

        #region Methods

        /// <summary>
        /// Handler is null before the control is connected, and the null-conditional then turns the
        /// call into a no-op. Calls made too early are dropped, not queued.
        /// </summary>
        public void PrepareSearching() => Handler?.Invoke(nameof(PrepareSearching));

        /// <summary>
        /// The command name comes from nameof, so renaming a method changes the string sent and
        /// breaks the match with the handler's literal keys.
        /// </summary>
        public void OnResume() => Handler?.Invoke(nameof(OnResume));

        public void OnPause() => Handler?.Invoke(nameof(OnPause));

        /// <summary>
        /// Reaches the native view only through the handler's command map entry of the same name.
        /// </summary>
        public void StopSearching() => Handler?.Invoke(nameof(StopSearching)); 

        public void StartSearching() => Handler?.Invoke(nameof(StartSearching));

        /// <summary>
        /// Like the other commands, this passes no argument; the handler receives null for it.
        /// </summary>
        public void PauseSearching() => Handler?.Invoke(nameof(PauseSearching));

        #endregion
    }
}
