namespace TorvaNia.Shared.FontSize
{
    /// <summary>
    /// The app's text size step. Set(0) keeps the styles' sizes; each step up or down scales the
    /// FontSize of every label, button and entry style of the app's resources by 10%.
    /// </summary>
    public static class FontSize
    {
        private const double StepFactor = 0.1;
        private static readonly Dictionary<Setter, double> baseSizes = new();

        public static int Step { get; private set; }

        public static void Set(int step)
        {
            Step = step;
            var resources = Application.Current?.Resources;
            if (resources == null)
            {
                return;
            }

            var dictionaries = new[] { resources }.Concat(resources.MergedDictionaries);
            foreach (var style in dictionaries.SelectMany(d => d.Values).OfType<Style>())
            {
                foreach (var setter in style.Setters.Where(s => s.Property == Label.FontSizeProperty || s.Property == Button.FontSizeProperty || s.Property == Entry.FontSizeProperty))
                {
                    if (setter.Value is not double size)
                    {
                        continue;
                    }

                    if (!baseSizes.TryGetValue(setter, out var baseSize))
                    {
                        baseSizes[setter] = baseSize = size;
                    }

                    setter.Value = baseSize * (1 + StepFactor * step);
                }
            }
        }
    }
}
