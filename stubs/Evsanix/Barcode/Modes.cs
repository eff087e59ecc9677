// Stand-in for the Java side the Evsanix barcode modes share (capture, selection, count, find, pick,
// spark): a mode made for a context and settings (enabled), its listeners kept in order, settings
// applied (then the runnable runs), and the property store of the mode's settings class. Registered
// on the Android stand-in's fake Java VM by each mode's peer before first use.
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Internal;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Internal
{
    internal static class BarcodeModeJava
    {
        /// <summary>Registers forDataCaptureContext, add/removeListener and applySettings of a mode class.</summary>
        internal static void RegisterMode(string modeClass, string settingsClass, string listenerClass)
        {
            JavaVm.Register(modeClass, $"forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{settingsClass};)L{modeClass};", call =>
            {
                var mode = JavaVm.New(modeClass);
                mode["dataCaptureContext"] = call.Object(0);
                mode["settings"] = call.Object(1);
                mode["enabled"] = true;
                return mode;
            });
            JavaVm.Register(modeClass, $"addListener.(L{listenerClass};)V", call =>
            {
                var listeners = Listeners(call.This);
                if (call.Object(0) != null && !listeners.Contains(call.Object(0)))
                {
                    listeners.Add(call.Object(0));
                }
                return null;
            });
            JavaVm.Register(modeClass, $"removeListener.(L{listenerClass};)V", call =>
            {
                Listeners(call.This).Remove(call.Object(0));
                return null;
            });
            JavaVm.Register(modeClass, $"applySettings.(L{settingsClass};Ljava/lang/Runnable;)V", call =>
            {
                call.This["settings"] = call.Object(0);
                if (call.Object(1) != null)
                {
                    JavaVm.CallMethod(call.Object(1), "run", "()V");
                }
                return null;
            });
            EvsanixJava.RegisterPropertyStore(settingsClass, null);
        }

        const string SymbologyClass = "com/evsanix/datacapture/barcode/data/Symbology";
        const string SymbologySettingsClass = "com/evsanix/datacapture/barcode/capture/SymbologySettings";

        /// <summary>
        /// getSymbologySettings/enableSymbology/enableSymbologies/getEnabledSymbologies of a settings
        /// class: one SymbologySettings object per symbology (disabled until enabled), kept on the settings.
        /// </summary>
        internal static void RegisterSymbologies(string settingsClass)
        {
            JavaVm.Register(settingsClass, $"getSymbologySettings.(L{SymbologyClass};)L{SymbologySettingsClass};", call => SymbologySettings(call.This, call.Object(0)));
            JavaVm.Register(settingsClass, $"enableSymbology.(L{SymbologyClass};Z)V", call =>
            {
                SymbologySettings(call.This, call.Object(0))["enabled"] = call.Boolean(1);
                return null;
            });
            JavaVm.Register(settingsClass, "enableSymbologies.(Ljava/util/Set;)V", call =>
            {
                foreach (var symbology in call.Object(0)?.Value as List<object> ?? new List<object>())
                {
                    SymbologySettings(call.This, (JavaObject)symbology)["enabled"] = true;
                }
                return null;
            });
            JavaVm.Register(settingsClass, "getEnabledSymbologies.()Ljava/util/Set;", call =>
                JavaVm.New("java/util/HashSet", AllSymbologySettings(call.This).Values.Where(s => s["enabled"] is true).Select(s => s["symbology"]).ToList()));
        }

        static JavaObject SymbologySettings(JavaObject settings, JavaObject symbology)
        {
            var all = AllSymbologySettings(settings);
            string name = (string)symbology["name"];
            if (!all.TryGetValue(name, out var symbologySettings))
            {
                all[name] = symbologySettings = JavaVm.New(SymbologySettingsClass);
                symbologySettings["symbology"] = symbology;
                symbologySettings["enabled"] = false;
            }
            return symbologySettings;
        }

        static Dictionary<string, JavaObject> AllSymbologySettings(JavaObject settings)
        {
            if (settings["symbologySettings"] is not Dictionary<string, JavaObject> all)
            {
                settings["symbologySettings"] = all = new Dictionary<string, JavaObject>();
            }
            return all;
        }

        /// <summary>The listeners added to a mode (Java side), in the order they were added.</summary>
        internal static List<JavaObject> Listeners(JavaObject mode)
        {
            if (mode["listeners"] is not List<JavaObject> listeners)
            {
                mode["listeners"] = listeners = new List<JavaObject>();
            }
            return listeners;
        }
    }
}
