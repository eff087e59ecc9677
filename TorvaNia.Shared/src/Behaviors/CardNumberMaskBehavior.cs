/*
 * Formats a card number entry with spaces placed by one of two masks, chosen again from the first
 * two digits on every change. The handler keeps only digits and spaces, picks the mask and
 * truncates to its length. It then rebuilds the separator positions for that mask and inserts a
 * missing space. Writing Text back reruns the handler on its own output.
 */
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Behaviors
{
    public class CardNumberMaskBehavior : Behavior<MaterialEntry>
    {
        private IDictionary<int, char> positions;
        private IReadOnlyCollection<string> amexIdentifers;

        private readonly string amexMask = "xxxx xxxxxx xxxxx";
        private readonly string genericMask = "xxxx xxxx xxxx xxxx";
        private readonly char specialChar = ' ';

        public CardNumberMaskBehavior()
        {
            // Prefixes that select the 4-6-5 mask; any other start, or text shorter than two
            // characters, gets the 4-4-4-4 mask.
            amexIdentifers = new List<string>() { "34", "37" }.AsReadOnly();
        }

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

        private void SetPositions(string mask)
        {
            positions = new Dictionary<int, char>();
            for (var i = 0; i < mask.Length; i++)
            {
                if (mask[i] == specialChar)
                {
                    positions.Add(i, mask[i]);
                }
            }
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (MaterialEntry)sender;
            string text = entry.Text;

            text = new string(text.Where(x => char.IsDigit(x) || x == specialChar).ToArray());
            var currentMask = GetCorrectMask(text);

            // The cut length is 19 for the generic mask and 17 for the 4-6-5 mask.
            if (text.Length > currentMask.Length)
            {
                text = text.Substring(0, currentMask.Length);
            }

            // Rebuilt on every change because the mask can switch when the first two digits
            // change; the generic mask gives spaces at 4, 9 and 14, the other at 4 and 11.
            SetPositions(currentMask);
            entry.Text = FormatNumberStringSpaces(text);
        }

        private string FormatNumberStringSpaces(string text)
        {
            var final = text;
            foreach (var position in positions)
            {
                if (text.Length >= position.Key + 1)
                {
                    var posValue = position.Value.ToString();
                    if (text.Substring(position.Key, 1) != posValue)
                    {
                        var count = 0;
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (text[i].ToString() == posValue)
                            {
                                count++;
                            }
                        }

                        var maskCount = positions.Where(x => x.Value.ToString() == posValue).Count();


                        if (count < maskCount)
                        {
                            // Each insertion starts from the input text rather than from final, so
                            // a call keeps only the last matching insertion; e.g. "12345" becomes
                            // "1234 5" through position 4.
                            final = text.Insert(position.Key, posValue);
                        }
                    }
                }
            }
            return final;
        }

        private string GetCorrectMask(string text)
        {
            if (text.Length < 2 || !amexIdentifers.Contains(text.Substring(0, 2)))
            {
                return genericMask;
            }

            return amexMask;
        }
    }
}
