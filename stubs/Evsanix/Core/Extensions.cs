// Stand-in for the Evsanix core SDK's Android conversion extensions
// (Evsanix.DataCapture.Core.Extensions.Android.Extensions): managed enums and values to their Java
// peers and back (Java enum constants matched by name), and plain .NET values to Java objects.
using System;
using System.Globalization;
using Android.Runtime;
using JavaSide;
using ManagedGeometry = Evsanix.DataCapture.Core.Common.Geometry;
using NativeGeometry = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using NativeSource = Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Extensions.Android
{
    internal static class Extensions
    {
        public static Source.VideoResolution FromNative(this NativeSource.VideoResolution value) => EnumFromNative<Source.VideoResolution>(value);
        public static NativeSource.VideoResolution ToNative(this Source.VideoResolution value) => EnumToNative<NativeSource.VideoResolution>(value);
        public static Source.FocusGestureStrategy FromNative(this NativeSource.FocusGestureStrategy value) => EnumFromNative<Source.FocusGestureStrategy>(value);
        public static NativeSource.FocusGestureStrategy ToNative(this Source.FocusGestureStrategy value) => EnumToNative<NativeSource.FocusGestureStrategy>(value);
        public static Source.FrameSourceState FromNative(this NativeSource.FrameSourceState value) => EnumFromNative<Source.FrameSourceState>(value);
        public static Source.TorchState FromNative(this NativeSource.TorchState value) => EnumFromNative<Source.TorchState>(value);
        public static NativeSource.TorchState ToNative(this Source.TorchState value) => EnumToNative<NativeSource.TorchState>(value);
        public static Source.CameraPosition FromNative(this NativeSource.CameraPosition value) => EnumFromNative<Source.CameraPosition>(value);
        public static NativeSource.CameraPosition ToNative(this Source.CameraPosition value) => EnumToNative<NativeSource.CameraPosition>(value);
        public static UI.Viewfinder.LaserlineViewfinderStyle FromNative(this UI.Viewfinder.Platform.Android.LaserlineViewfinderStyle value) => EnumFromNative<UI.Viewfinder.LaserlineViewfinderStyle>(value);

        public static ManagedGeometry.FloatWithUnit FromNative(this NativeGeometry.FloatWithUnit value)
            => new ManagedGeometry.FloatWithUnit(value.Value, ParseName<ManagedGeometry.MeasureUnit>(value.Unit));

        public static NativeGeometry.FloatWithUnit ToNative(this ManagedGeometry.FloatWithUnit value)
            => new NativeGeometry.FloatWithUnit(value.Value, JavaName(value.Unit.ToString()));

        public static NativeGeometry.Anchor ToNative(this ManagedGeometry.Anchor value) => EnumToNative<NativeGeometry.Anchor>(value);

        public static NativeGeometry.PointWithUnit ToNative(this ManagedGeometry.PointWithUnit value)
            => new NativeGeometry.PointWithUnit(value.X.ToNative(), value.Y.ToNative());

        /// <summary>The managed enum member named like the Java constant (BOOTING_UP → BootingUp).</summary>
        internal static T EnumFromNative<T>(Java.Lang.Enum value) where T : struct, Enum
            => ParseName<T>(JavaVm.Get(value.Handle)["name"] as string);

        /// <summary>The Java enum constant named like the managed member (BootingUp → BOOTING_UP).</summary>
        internal static T EnumToNative<T>(Enum value) where T : Java.Lang.Enum
        {
            string className = JavaVm.JavaClassOf(typeof(T));
            string managedName = value.ToString();
            string javaName = null;
            foreach (var property in typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
            {
                var register = (RegisterAttribute)Attribute.GetCustomAttribute(property, typeof(RegisterAttribute));
                if (register != null && string.Equals(register.Name.Replace("_", ""), managedName, StringComparison.OrdinalIgnoreCase))
                {
                    javaName = register.Name;
                }
            }
            var members = new XAPeerMembers(className, typeof(T));
            var constant = members.StaticFields.GetObjectValue((javaName ?? JavaName(managedName)) + ".L" + className + ";");
            return Java.Lang.Object.GetObject<T>(constant.Handle, JniHandleOwnership.DoNotTransfer);
        }

        static T ParseName<T>(string javaName) where T : struct, Enum
        {
            if (javaName == null || !Enum.TryParse<T>(javaName.Replace("_", ""), true, out var result))
            {
                throw new ArgumentException($"No {typeof(T).Name} member for Java constant '{javaName}'.");
            }
            return result;
        }

        static string JavaName(string managedName)
        {
            var name = new System.Text.StringBuilder();
            for (int i = 0; i < managedName.Length; i++)
            {
                if (i > 0 && char.IsUpper(managedName[i]))
                {
                    name.Append('_');
                }
                name.Append(char.ToUpperInvariant(managedName[i]));
            }
            return name.ToString();
        }

        /// <summary>A Java Integer holding an ARGB colour as the colour (null stays null).</summary>
        public static global::Android.Graphics.Color? GetColor(this Java.Lang.Integer value) => value == null ? null : new global::Android.Graphics.Color(value.IntValue());

        /// <summary>A colour as the Java Integer of its ARGB value (null stays null).</summary>
        public static Java.Lang.Integer GetInteger(this global::Android.Graphics.Color? value) => value.HasValue ? new Java.Lang.Integer(value.Value.ToArgb()) : null;

        /// <summary>A .NET value (string, number, bool, peer) as a Java object.</summary>
        public static Java.Lang.Object ConvertToNative<T>(this object value)
        {
            if (value == null || value is Java.Lang.Object)
            {
                return (Java.Lang.Object)value;
            }
            return Java.Lang.Object.GetObject<Java.Lang.Object>(JavaVm.ToHandle(value), JniHandleOwnership.TransferLocalRef);
        }

        public static Java.Lang.Object ConvertToNative(this object value) => value.ConvertToNative<object>();

        /// <summary>A Java object as T: strings and boxed numbers give their value, other objects their peer.</summary>
        public static T ConvertFromNative<T>(this Java.Lang.Object value)
        {
            if (value == null)
            {
                return default;
            }
            var javaObject = JavaVm.Get(value.Handle);
            object plain = javaObject.ClassName.StartsWith("java/lang/", StringComparison.Ordinal) && javaObject.Value is IConvertible
                ? javaObject.Value
                : value;
            if (plain is T result)
            {
                return result;
            }
            return (T)Convert.ChangeType(plain, typeof(T), CultureInfo.InvariantCulture);
        }

        public static bool TryConvertFromNative<T>(this Java.Lang.Object value, out T result)
        {
            try
            {
                result = value.ConvertFromNative<T>();
                return value != null;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                result = default;
                return false;
            }
        }
    }
}
