/*
 * Reformats a card expiry entry while the user types, so it follows the mask of two digits, a
 * slash and two digits. The slash positions are read from the mask once, at construction. On every
 * TextChanged the handler caps the length, keeps only digits and slashes, pads a lone month digit,
 * inserts the slash and trims oversized halves, in that order. Writing Text raises TextChanged
 * again, so the handler reruns on its own output.
 */
using TorvaNia.Shared.UIControls;
using System.Runtime.Versioning;

namespace TorvaNia.Shared.Behaviors
{
    public class CardExpirationMaskBehavior : Behavior<MaterialEntry>
    {

        /// <summary>
        /// Maps a mask index to the separator expected there; for "xx/xx" the only entry is 2 →
        /// '/'.
        /// </summary>
        private IDictionary<int, char> positions;
        private readonly string mask = "xx/xx";
        private readonly char specialChar = '/';

        public CardExpirationMaskBehavior()
        {
            SetPositions();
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

        private void SetPositions()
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

            // Text over five characters loses its last character; the assignment triggers another
            // pass that formats the shortened text.
            if (text.Length > mask.Length)
            {
                entry.Text = text.Remove(text.Length - 1);
                return;
            }

            if (text.Contains(" "))
            {
                text = text.Split(" ")[0];
            }

            text = new string(text.Where(x => char.IsDigit(x) || x == specialChar).ToArray());


            // A lone digit other than 0 or 1 can only be a one-digit month, so "7" becomes "07"; 0
            // and 1 stay because they may start 10–12.
            var dateStart = new[] { '0', '1' };
            if (text.Length == 1 && !dateStart.Contains(text[0]))
            {
                text = text.Insert(0, "0");
            }

            text = FormatDateStringSlashes(text);
            text = ValidateDateFormat(text);

            entry.Text = text;
        }

        private string FormatDateStringSlashes(string text)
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


                        // The slash is inserted only when the text has fewer slashes than the
                        // mask, so "123" becomes "12/3" but "1/23" is left alone.
                        if (count < maskCount)
                        {
                            final = text.Insert(position.Key, posValue);
                        }
                    }
                }
            }
            return final;
        }

        private string ValidateDateFormat(string text)
        {
            var textSplit = text.Split(specialChar);

            // A month part longer than two characters loses its third character, e.g. "123/4" →
            // "12/4".
            if (textSplit.Length != 0 && textSplit[0].Length > 2)
            {
                textSplit[0] = textSplit[0].Remove(2, 1);
            }

            // A year part longer than two characters loses its first character, e.g. "345" → "45".
            if (textSplit.Length > 1 && textSplit[1].Length > 2)
            {
                textSplit[1] = textSplit[1].Remove(0, 1);
            }

            return string.Join(specialChar, textSplit);
        }
    }
}
