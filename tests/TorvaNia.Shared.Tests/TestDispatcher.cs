using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Maui.Dispatching;

namespace TorvaNia.Shared.Tests;

/// <summary>
/// MAUI controls want a dispatcher for their bindings; on plain net10.0 there is none, so the
/// tests run everything on the calling thread (set once, when the test assembly loads).
/// </summary>
static class TestDispatcher
{
    [ModuleInitializer]
    internal static void Install() => DispatcherProvider.SetCurrent(new Provider());

    sealed class Provider : IDispatcherProvider
    {
        readonly Inline dispatcher = new Inline();

        public IDispatcher GetForCurrentThread() => dispatcher;
    }

    sealed class Inline : IDispatcher
    {
        public bool IsDispatchRequired => false;

        public bool Dispatch(Action action)
        {
            action();
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Task.Delay(delay).ContinueWith(_ => action());
            return true;
        }

        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    }
}
