using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.Triggers
{
    /// <summary>
    /// Turns the chevron to Rotation degrees (180 open, 0 closed) when its trigger fires.
    /// </summary>
    public class RotateChevronTriggerAction : TriggerAction<VisualElement>
    {
        public double Rotation { get; set; }

        protected override void Invoke(VisualElement sender)
        {
            sender.RotateTo(Rotation, 250, Easing.SinInOut);
        }
    }
}
