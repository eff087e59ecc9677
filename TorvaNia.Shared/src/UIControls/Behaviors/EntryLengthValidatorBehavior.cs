/*
 * Keeps an Entry's text from staying longer than MaxLength by listening to TextChanged while the
 * behavior is attached, and stops listening when it is detached.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.Behaviors
{
    public class EntryLengthValidatorBehavior : Behavior<Entry>
    {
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

        void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;

            // Only the last character is dropped, but setting Text raises TextChanged again, so
            // the handler runs again until the length is at most MaxLength; with MaxLength left at
            // 0, every typed character is removed.
            if(entry.Text != null && entry.Text.Length > MaxLength)
            {
                var t = entry.Text;
                t = t.Remove(t.Length - 1);
                entry.Text = t;
            }
        }
    }
}
