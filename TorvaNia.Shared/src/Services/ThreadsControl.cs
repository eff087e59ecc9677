using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace TorvaNia.Shared.Services
{
    public static class ThreadsControl
    {
        /// <summary>
        /// Runs the action now when on the UI thread (or when there is no app dispatcher yet),
        /// otherwise queues it on the UI thread.
        /// </summary>
        public static void EnsureUIThread(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher ?? Dispatcher.GetForCurrentThread();
            if (dispatcher == null || !dispatcher.IsDispatchRequired)
            {
                action();
            }
            else
            {
                dispatcher.Dispatch(action);
            }
        }
    }
}
