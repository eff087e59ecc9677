// Stand-in part of the phone: the platform's application and window handlers. They give the app
// and its window the MauiContext a platform gives them (elements find services through it, such as
// the animation manager), and map nothing, since this phone draws no native views. The phone runs
// with system animations off (as Android's "animator duration scale: off"): MAUI then finishes each
// animation at once, at its end value.
using System;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Handlers;

namespace MauiHost
{
    static class PlatformHandlers
    {
        /// <summary>The services the platform's root context answers with: the app's, with the phone's
        /// animation manager.</summary>
        public static IServiceProvider WithPhoneServices(IServiceProvider services) =>
            new PhoneServices(services, new AnimationManager(new AnimationsOffTicker()));

        public static void Attach<TElement>(TElement element, IMauiContext context) where TElement : class, IElement
        {
            var handler = new PhoneHandler<TElement>();
            handler.SetMauiContext(context);
            handler.SetVirtualView(element);
        }

        sealed class PhoneHandler<TElement> : ElementHandler<TElement, object> where TElement : class, IElement
        {
            public PhoneHandler() : base(new PropertyMapper<TElement, PhoneHandler<TElement>>())
            {
            }

            protected override object CreatePlatformElement() => new object();
        }

        sealed class AnimationsOffTicker : Ticker
        {
            public AnimationsOffTicker()
            {
                SystemEnabled = false;
            }
        }

        sealed class PhoneServices : IServiceProvider
        {
            readonly IServiceProvider _services;
            readonly IAnimationManager _animations;

            public PhoneServices(IServiceProvider services, IAnimationManager animations)
            {
                _services = services;
                _animations = animations;
            }

            public object GetService(Type serviceType) =>
                serviceType == typeof(IAnimationManager) ? _animations
                : serviceType == typeof(ITicker) ? _animations.Ticker
                : _services.GetService(serviceType);
        }
    }
}
