// Stand-in part of the phone: the platform's application and window handlers. They give the app
// and its window the MauiContext a platform gives them (elements find services through it, such as
// the animation manager, and a window's its activity), and map nothing, since this phone draws no
// native views. MAUI's own views get no handler; a view the app registered a handler of its own for
// (one that hands the platform a native view) gets it as the platform would make it, and the screen
// shows that native view. The phone runs with system animations off (as Android's "animator
// duration scale: off"): MAUI then finishes each animation at once, at its end value.
using System;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace MauiHost
{
    static class PlatformHandlers
    {
        /// <summary>The services the platform's root context answers with: the app's, with the phone's
        /// animation manager; a window's context also with its activity, as on Android.</summary>
        public static IServiceProvider WithPhoneServices(IServiceProvider services, Android.App.Activity activity = null) =>
            new PhoneServices(services, new AnimationManager(new AnimationsOffTicker()), activity);

        /// <summary>The activity a window runs in, made on the Java side as Android makes it.</summary>
        public static AndroidX.Fragment.App.FragmentActivity NewActivity() =>
            Java.Lang.Object.GetObject<AndroidX.Fragment.App.FragmentActivity>(JavaSide.JavaVm.New("androidx/fragment/app/FragmentActivity").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);

        public static void Attach<TElement>(TElement element, IMauiContext context) where TElement : class, IElement
        {
            var handler = new PhoneHandler<TElement>();
            handler.SetMauiContext(context);
            handler.SetVirtualView(element);
        }

        /// <summary>Gives the view the handler the app registered for it, unless that is one of MAUI's own.</summary>
        public static void Place(View view, IMauiContext context)
        {
            var type = view.Handler == null ? context.Handlers.GetHandlerType(view.GetType()) : null;
            if (type == null || Tree.IsMauiType(type))
                return;
            var handler = (IViewHandler)Activator.CreateInstance(type);
            handler.SetMauiContext(context);
            view.Handler = handler;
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
            readonly Android.App.Activity _activity;

            public PhoneServices(IServiceProvider services, IAnimationManager animations, Android.App.Activity activity)
            {
                _services = services;
                _animations = animations;
                _activity = activity;
            }

            public object GetService(Type serviceType) =>
                serviceType == typeof(IAnimationManager) ? _animations
                : serviceType == typeof(ITicker) ? _animations.Ticker
                : serviceType == typeof(Android.App.Activity) ? _activity
                : _services.GetService(serviceType);
        }
    }
}
