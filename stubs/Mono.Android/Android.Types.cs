// Stand-in for Android.Net, Android.OS, Android.Util, Android.Views and Android.Provider (part of the
// Android runtime, Mono.Android): only the types the bindings name as parameters, bases or imports.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		/// <summary>
		/// Only the JNI handle constructor is kept here; the real Android.Net.Uri also has Parse,
		/// the Builder and its accessors.
		/// </summary>
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject, IJavaPeerable
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object [] NewArray (int size);
	}
}

namespace Android.Util
{
	[Register ("android/util/Size", DoNotGenerateAcw = true)]
	public sealed partial class Size : Java.Lang.Object
	{
		internal Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/ActionMode", DoNotGenerateAcw = true)]
	public abstract partial class ActionMode : Java.Lang.Object
	{
		protected ActionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public partial interface IMenu : IJavaObject, IJavaPeerable
	{
	}
}

namespace Android.Provider
{
	[Register ("android/provider/CallLog", DoNotGenerateAcw = true)]
	public partial class CallLog : Java.Lang.Object
	{
		protected CallLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Named by a `using static` import of the Belvitia additions; nothing of it is used.</summary>
		[Register ("android/provider/CallLog$Calls", DoNotGenerateAcw = true)]
		public partial class Calls : Java.Lang.Object
		{
			protected Calls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
