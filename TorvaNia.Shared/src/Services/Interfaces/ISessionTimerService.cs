/*
 * Declares a session timer contract with a settable timeout command, initialization with a run
 * time, and start, stop, reset and check operations.
 */
using System;
using System.Windows.Input;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface ISessionTimerService
    {
        ICommand TimeoutCommand { get; set; }
        void CheckTimer();
        void Initialize(TimeSpan runTime);
        void ResetTimer();
        void StartTimer();
        void StopTimer();
    }
}
