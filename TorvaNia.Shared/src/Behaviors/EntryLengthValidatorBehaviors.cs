/*
 * Rejects an edit that pushes an entry's text past MaxLength by restoring the previous text. One
 * class handles plain entries and the other handles MaterialEntry.
 */
using TorvaNia.Shared.UIControls;
using System.Runtime.Versioning;

namespace TorvaNia.Shared.Behaviors
{
    public class EntryLengthValidatorBehavior : Behavior<Entry>
    {
        /// <summary>
        /// Defaults to 0, so until it is set, any non-empty text is reverted.
        /// </summary>
        public int MaxLength { get; set; }

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            if (entry.Text.Length > MaxLength)
            {
                // Unsubscribing around the reset keeps the restored text from rerunning this
                // handler; the handler is attached again right after.
                entry.TextChanged -= OnEntryTextChanged;
                entry.Text = e.OldTextValue;
                entry.TextChanged += OnEntryTextChanged;
            }
        }
    }

    public class MaterialEntryLengthValidatorBehavior : Behavior<MaterialEntry>
    {
        /// <summary>
        /// A value of -1 turns the check off; any value of 0 or more enforces it.
        /// </summary>
        public int MaxLength { get; set; } = -1;

        protected override void OnAttachedTo(MaterialEntry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(MaterialEntry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (MaterialEntry)sender;
            if (MaxLength >= 0 && entry.Text.Length > MaxLength)
            {
                entry.TextChanged -= OnEntryTextChanged;
                entry.Text = e.OldTextValue;
                entry.TextChanged += OnEntryTextChanged;
            }
        }
    }
}
