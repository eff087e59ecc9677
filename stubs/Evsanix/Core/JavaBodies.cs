// Stand-in for the Java side of the Evsanix core SDK (what the SDK's Java classes do), registered on
// the Android stand-in's fake Java VM when SellaTra loads. The licence check ALWAYS
// refuses: creating a context, by forLicenseKey and by the builder's build(), throws a Java
// exception; no key is accepted on any path. Also: the builder's fluent setters and the settings' property store.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using JavaSide;

namespace Evsanix.DataCapture.Core.Internal
{
    internal static class EvsanixJava
    {
        internal const string ContextClass = "com/evsanix/datacapture/core/capture/DataCaptureContext";
        internal const string BuilderClass = "com/evsanix/datacapture/core/capture/DataCaptureContextBuilder";
        internal const string SettingsClass = "com/evsanix/datacapture/core/capture/DataCaptureContextSettings";

        [ModuleInitializer]
        internal static void Register()
        {
            RegisterBodies();

            // The platform settings factory is registered by this type's static constructor, which
            // nothing else touches (the SDK runs it when the assembly loads).
            RuntimeHelpers.RunClassConstructor(typeof(Capture.Implementation.Android.DataCaptureContextSettings).TypeHandle);
        }

        static void RegisterBodies()
        {
            JavaVm.Register(ContextClass, "forLicenseKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;",
                call => throw Refusal(call.String(0)));

            foreach (var option in new[] { "frameworkName", "frameworkVersion", "deviceName", "externalId" })
            {
                JavaVm.Register(BuilderClass, option + ".(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;",
                    call => { call.This[option] = call.String(0); return call.This; });
            }
            JavaVm.Register(BuilderClass, "<init>.(Ljava/lang/String;)V",
                call => { call.This["licenseKey"] = call.String(0); return null; });
            JavaVm.Register(BuilderClass, "settings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;",
                call => { call.This["settings"] = call.Object(0); return call.This; });
            JavaVm.Register(BuilderClass, "build.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;",
                call => throw Refusal(call.This["licenseKey"] as string));

            RegisterPropertyStore(SettingsClass, null);
        }

        /// <summary>The licence check: this stand-in has no licence to grant, so every key is refused.</summary>
        static Java.Lang.Exception Refusal(string licenseKey)
        {
            string reason = string.IsNullOrWhiteSpace(licenseKey) ? "no license key was given" : "the license key is not valid";
            return new Java.Lang.Exception("Data capture context refused: " + reason + ".");
        }

        /// <summary>
        /// getProperty/setProperty of a Java settings class: values are kept per object; an unknown
        /// name answers <paramref name="notFound"/> (null, or the class's Integer sentinel).
        /// </summary>
        internal static void RegisterPropertyStore(string className, int? notFound)
        {
            JavaVm.Register(className, "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", call =>
            {
                Properties(call.This)[call.String(0)] = call.Args[1];
                return null;
            });
            JavaVm.Register(className, "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", call =>
            {
                if (Properties(call.This).TryGetValue(call.String(0), out var value))
                {
                    return value;
                }
                return notFound.HasValue ? JavaVm.New("java/lang/Integer", notFound.Value) : null;
            });
        }

        static Dictionary<string, object> Properties(JavaObject self)
        {
            if (self["properties"] is not Dictionary<string, object> properties)
            {
                self["properties"] = properties = new Dictionary<string, object>();
            }
            return properties;
        }
    }
}
