// Stand-in for CommunityToolkit.Maui (see README.md).
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Extensions
{
    public static class ColorAnimationExtensions
    {
        private const uint FrameLength = 16;

        /// <summary>
        /// Moves a colour from <paramref name="fromColor"/> to <paramref name="toColor"/> over
        /// <paramref name="length"/> milliseconds, handing each step to <paramref name="callback"/>
        /// on the element's dispatcher; the last step is <paramref name="toColor"/> itself.
        /// Completes with true once the colour has arrived.
        /// </summary>
        public static async Task<bool> ColorTo(this VisualElement element, Color fromColor, Color toColor, Action<Color> callback, uint length = 250)
        {
            fromColor ??= Colors.Transparent;
            toColor ??= Colors.Transparent;

            var dispatcher = FindDispatcher(element);
            var steps = Math.Max(1, (int)(length / FrameLength));
            for (var step = 1; step <= steps; step++)
            {
                var color = step == steps ? toColor : Blend(fromColor, toColor, (double)step / steps);
                await OnDispatcher(dispatcher, () => callback(color));

                if (step < steps)
                {
                    await Task.Delay((int)FrameLength);
                }
            }

            return true;
        }

        private static Color Blend(Color from, Color to, double progress)
        {
            var p = (float)progress;
            return new Color(
                from.Red + (to.Red - from.Red) * p,
                from.Green + (to.Green - from.Green) * p,
                from.Blue + (to.Blue - from.Blue) * p,
                from.Alpha + (to.Alpha - from.Alpha) * p);
        }

        private static Task OnDispatcher(IDispatcher dispatcher, Action action)
        {
            if (dispatcher != null && dispatcher.IsDispatchRequired)
            {
                return dispatcher.DispatchAsync(action);
            }

            action();
            return Task.CompletedTask;
        }

        private static IDispatcher FindDispatcher(VisualElement element)
        {
            try
            {
                return element.Dispatcher;
            }
            catch (InvalidOperationException)
            {
                // No UI thread anywhere (no app, no dispatcher): steps run on the caller's thread.
                return null;
            }
        }
    }
}
