// Stand-in: the phone, i.e. the platform part of a MAUI app that Android or iOS provides and plain
// net10.0 does not. It sets IPlatformApplication.Current, runs one UI thread with its dispatcher
// (DispatcherProvider.SetCurrent), installs the device services (DeviceServices.cs), calls the brand's
// MauiProgram.CreateMauiApp(), opens the app's window and runs the window and page lifecycle. A person's
// input arrives as typed lines (Run); after each, once the app is idle, the screen is read back as
// text (Screen.cs). It holds no app logic. Tests use the same class: Phone.Start(brand), then Run(line).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;

namespace MauiHost
{
    /// <summary>One phone running one brand app. Only one phone runs at a time in a process (MAUI's
    /// current application, dispatcher and device services are process-wide); Start stops the last.</summary>
    public sealed class Phone : IPlatformApplication, IDisposable
    {
        static Phone s_current;

        readonly UiThread _ui;
        readonly HttpWatch _http;
        readonly List<string> _log = new List<string>();
        readonly string _dataDirectory;
        MauiApp _mauiApp;
        Window _window;
        IMauiContext _windowContext;

        /// <summary>How long the app may stay busy after an input before the screen is printed anyway.</summary>
        static readonly TimeSpan IdleTimeout = TimeSpan.FromSeconds(30);

        /// <summary>How long the app must stay idle (no UI work, no request in flight) to count as settled.</summary>
        static readonly TimeSpan QuietTime = TimeSpan.FromMilliseconds(150);

        public string Brand { get; }
        public IServiceProvider Services { get; private set; }
        public IApplication Application { get; private set; }
        public Application App => Application as Application;
        public Window Window => _window;
        public UiThread UiThread => _ui;
        internal IMauiContext WindowContext => _windowContext;

        /// <summary>The file the camera's photos are (`photo <path>`); null: a blank image.</summary>
        internal string Photo;

        /// <summary>True once `quit` ran or the app left its last page by `back`.</summary>
        public bool IsClosed { get; private set; }

        Phone(string brand)
        {
            Brand = brand;
            _dataDirectory = Path.Combine(Path.GetTempPath(), "MauiHost", brand + "-" + Guid.NewGuid().ToString("N"));
            _ui = new UiThread("phone-ui");
            _ui.Crashed += ex => Log("crash: " + ex);
            _http = new HttpWatch();
        }

        /// <summary>Starts the brand app (PridaVia, PelraVio, ElsaTix: the assembly name) and waits until
        /// its first screen has settled. beforeWindow (tests) runs on the UI thread once the app is built,
        /// before its window opens.</summary>
        public static Phone Start(string brand, Action<MauiApp> beforeWindow = null)
        {
            if (string.IsNullOrWhiteSpace(brand))
                throw new ArgumentException("Name the brand app to start.", nameof(brand));
            s_current?.Dispose();
            // The phone's locale: prices and dates show as on a US device.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            var assembly = LoadBrand(brand);
            var createMauiApp = FindCreateMauiApp(assembly, brand);
            var phone = new Phone(brand);
            s_current = phone;
            try
            {
                phone.Boot(assembly, createMauiApp, beforeWindow);
            }
            catch
            {
                phone.Dispose();
                throw;
            }
            phone.WaitIdle();
            return phone;
        }

        static Assembly LoadBrand(string brand)
        {
            try
            {
                return Assembly.Load(new AssemblyName(brand));
            }
            catch (FileNotFoundException)
            {
                var path = Path.Combine(AppContext.BaseDirectory, brand + ".dll");
                if (File.Exists(path))
                    return Assembly.LoadFrom(path);
                throw new ArgumentException("No brand app named " + brand + " beside the phone (" + AppContext.BaseDirectory + ").", nameof(brand));
            }
        }

        static MethodInfo FindCreateMauiApp(Assembly assembly, string brand)
        {
            var type = assembly.GetType(brand + ".MauiProgram")
                ?? assembly.GetTypes().FirstOrDefault(t => t.Name == "MauiProgram");
            var method = type?.GetMethod("CreateMauiApp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes);
            if (method == null || !typeof(MauiApp).IsAssignableFrom(method.ReturnType))
                throw new ArgumentException(brand + " has no static MauiProgram.CreateMauiApp().", nameof(brand));
            return method;
        }

        /// <summary>What the platform does at launch, in its order.</summary>
        void Boot(Assembly brandAssembly, MethodInfo createMauiApp, Action<MauiApp> beforeWindow)
        {
            DispatcherProvider.SetCurrent(_ui);
            typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { (Func<bool>)(() => _ui.IsUiThread), (Action<Action>)(action => _ui.Dispatch(action)) });
            DeviceServices.Install(this, Brand, brandAssembly, _dataDirectory);

            _ui.Invoke(() =>
            {
                try
                {
                    _mauiApp = (MauiApp)createMauiApp.Invoke(null, null);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                Services = _mauiApp.Services;
                IPlatformApplication.Current = this;
                beforeWindow?.Invoke(_mauiApp);

                var rootContext = new MauiContext(PlatformHandlers.WithPhoneServices(Services));
                Application = Services.GetRequiredService<IApplication>();
                PlatformHandlers.Attach(Application, rootContext);

                var scope = Services.CreateScope();
                var windowContext = _windowContext = new MauiContext(PlatformHandlers.WithPhoneServices(scope.ServiceProvider, PlatformHandlers.NewActivity()));
                foreach (var service in scope.ServiceProvider.GetServices<IMauiInitializeScopedService>())
                    service.Initialize(scope.ServiceProvider);

                var iwindow = Application.CreateWindow(new ActivationState(windowContext));
                _window = iwindow as Window
                    ?? throw new InvalidOperationException("The app's CreateWindow gave no Microsoft.Maui.Controls.Window.");
                PlatformHandlers.Attach(iwindow, windowContext);
                iwindow.Created();
                iwindow.Resumed();
                iwindow.Activated();
            });
        }

        /// <summary>Runs one typed input line and answers what the phone prints: notes, then the screen.</summary>
        public string Run(string line)
        {
            if (IsClosed)
                return "(the app is closed)";
            var input = InputLine.Parse(line);
            if (input == null)
                return Show();
            string note;
            try
            {
                note = _ui.Invoke(() => Input.Execute(this, input));
            }
            catch (Exception ex)
            {
                note = "! " + ex.GetType().Name + ": " + ex.Message;
            }
            if (IsClosed)
                return note ?? "(the app is closed)";
            WaitIdle();
            var screen = Show();
            return note == null ? screen : note + Environment.NewLine + screen;
        }

        /// <summary>The screen as text (the `show` input), with what the phone logged since last time.</summary>
        public string Show()
        {
            var text = new StringBuilder(_ui.Invoke(() => Screen.Read(this)));
            lock (_log)
            {
                foreach (var entry in _log)
                    text.Append("~ ").AppendLine(entry);
                _log.Clear();
            }
            return text.ToString().TrimEnd();
        }

        /// <summary>The page a person sees now: the top modal page, else the window's page, through
        /// navigation, flyout and tabbed pages.</summary>
        public Page CurrentPage => _ui.Invoke(() => Screen.VisiblePage(this));

        internal void Log(string entry)
        {
            lock (_log)
                _log.Add(entry);
        }

        internal void Close() => IsClosed = true;

        /// <summary>Waits until no UI work is queued or due soon and no HTTP request is in flight, for
        /// QuietTime in a row (answers false if IdleTimeout passes first).</summary>
        public bool WaitIdle()
        {
            var giveUp = DateTime.UtcNow + IdleTimeout;
            DateTime? quietSince = null;
            while (DateTime.UtcNow < giveUp)
            {
                if (_ui.IsIdle(TimeSpan.FromSeconds(1)) && _http.InFlight == 0)
                {
                    quietSince ??= DateTime.UtcNow;
                    if (DateTime.UtcNow - quietSince >= QuietTime)
                        return true;
                }
                else
                {
                    quietSince = null;
                }
                Thread.Sleep(10);
            }
            Log("the app was still busy after " + IdleTimeout.TotalSeconds + " s");
            return false;
        }

        public void Dispose()
        {
            if (s_current == this)
                s_current = null;
            IsClosed = true;
            try
            {
                if (_window != null)
                    _ui.Invoke(() => ((IWindow)_window).Destroying());
            }
            catch (Exception)
            {
                // The app's own shutdown failing does not keep the phone from switching off.
            }
            _ui.Dispose();
            _http.Dispose();
            if (IPlatformApplication.Current == this)
                IPlatformApplication.Current = null;
            try
            {
                Directory.Delete(_dataDirectory, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
