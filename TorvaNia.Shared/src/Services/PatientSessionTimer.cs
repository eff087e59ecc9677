using System;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// Closes an open patient profile after a time without activity: Initialize starts the clock,
    /// ResetTimer restarts it on activity, Timeout is raised (on the UI thread) once it runs out.
    /// </summary>
    public class PatientSessionTimer
    {
        private CancelableTimer<bool> timer;

        public bool IsInitialized { get; private set; }

        public event EventHandler Timeout;

        public void Initialize(TimeSpan limit)
        {
            timer = new CancelableTimer<bool>(Math.Max(1, (int)Math.Ceiling(limit.TotalSeconds)), OnTimeout);
            IsInitialized = true;
            timer.StartTimer();
        }

        public void ResetTimer()
        {
            if (IsInitialized)
            {
                timer.StartTimer();
            }
        }

        public void StopTimer()
        {
            timer?.StopTimer();
        }

        private bool OnTimeout()
        {
            Timeout?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
