/*
 * Shapes an Entry's text into the xx/xx/xxxx date mask as the user types, listening to TextChanged
 * only while attached. The handler cleans the text with the shared date validator, pads month and
 * day with leading zeros, inserts missing slashes, trims overlong parts and writes the result back
 * to the Entry.
 */
using TorvaNia.Shared.Services;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls
{
    public class DateMaskBehavior : Behavior<Entry>
    {
        /// <summary>
        /// Maps each slash index in the mask to the slash; for this mask it holds 2 and 5.
        /// </summary>
        private IDictionary<int, char> _positions;
        private readonly string _mask = "xx/xx/xxxx";
        private readonly char _specialChar = '/';
        public DateMaskBehavior()
        {
            SetPositions();
        }

        protected override void OnAttachedTo(Entry bindable)
        {
            bindable.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        private void SetPositions()
        {
            _positions = new Dictionary<int, char>();
            for (int i = 0; i < _mask.Length; i++)
            {
                if (_mask[i] == _specialChar)
                    _positions.Add(i, _mask[i]);
            }
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            var entry = sender as Entry;
            string enteredText = entry.Text;

            // Keeps only the text before the first space.
            if (enteredText.Contains(" "))
                enteredText = enteredText.Split(" ")[0];

            enteredText = Validator.Instance.Date.Clean(enteredText);

            char[] possibleMonthValuesAt0 = { '0', '1' };
            // A first digit other than 0 or 1 cannot start a two-digit month, so typing 5 becomes
            // 05.
            if (enteredText.Length == 1 && !possibleMonthValuesAt0.Contains(enteredText[0]))
                enteredText = enteredText.Insert(0, "0");

            enteredText = FormatDateStringSlashes(enteredText);

            char[] possibleWeekValuesAt3 = { '0', '1', '2', '3' };
            // Index 3 holds the first day digit; one above 3 is padded, so 05/7 becomes 05/07.
            if (enteredText.Length == 4 && !possibleWeekValuesAt3.Contains(enteredText[3]))
                enteredText = enteredText.Insert(3, "0");

            // Slashes are applied again after the day padding has shifted the text.
            enteredText = FormatDateStringSlashes(enteredText);
            enteredText = ValidateDateFormat(enteredText);

            // Drops the last character once the text is longer than the ten-character mask.
            if (enteredText.Length > _mask.Length)
                enteredText = enteredText.Remove(enteredText.Length - 1);

            entry.Text = enteredText;
        }

        /// <summary>
        /// Inserts a slash at each mask index the text reaches but lacks, while it holds fewer
        /// slashes than the mask: 050720 gets one at 2, giving 05/0720, then one at 5, giving
        /// 05/07/20.
        /// </summary>
        private string FormatDateStringSlashes(string text)
        {
            var result = text;

            foreach (KeyValuePair<int, char> pair in _positions)
            {
                if (text.Length >= pair.Key + 1)
                {
                    string posValue = pair.Value.ToString();
                    if (text.Substring(pair.Key, 1) != posValue)
                    {
                        int occurencesCountInString = 0;
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (text[i].ToString() == posValue)
                                occurencesCountInString++;
                        }
                        int intendedOccurencesCount = _positions.Where(x => x.Value.ToString() == posValue).Count();
                        if (occurencesCountInString < intendedOccurencesCount)
                        {
                            text = text.Insert(pair.Key, posValue);
                            result = text;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Cuts one character from each overlong part: the month loses its third, the day its
        /// first, the year its fifth, so 05/123 becomes 05/23.
        /// </summary>
        private string ValidateDateFormat(string text)
        {
            var datePartElements = text.Split(_specialChar);

            if (datePartElements.Length > 0 && datePartElements[0].Length > 2)
                datePartElements[0] = datePartElements[0].Remove(2, 1);


            if (datePartElements.Length > 1 && datePartElements[1].Length > 2)
                datePartElements[1] = datePartElements[1].Remove(0, 1);

            if (datePartElements.Length > 2 && datePartElements[2].Length > 4)
                datePartElements[2] = datePartElements[2].Remove(4, 1);

            return String.Join(_specialChar, datePartElements);
        }

    }
}
