namespace TorvaNia.Shared.UIControls
{
    /// <summary>
    /// How a menu is about to move, so the page can move with it.
    /// </summary>
    public class AnimateMenuEventArgs : EventArgs
    {
        public bool Animate { get; set; }
        public bool IsShowing { get; set; }
        public uint Duration { get; set; }
        public double FromX { get; set; }
        public double FromY { get; set; }
        public double ToX { get; set; }
        public double ToY { get; set; }
    }
}
