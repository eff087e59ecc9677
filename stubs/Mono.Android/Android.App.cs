// Stand-in for Android.App (part of the Android runtime, Mono.Android): the application object and its Context.
using System;
using Android.Content;
using Android.Runtime;
using JavaSide;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		static Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The process's application Context (one Java application object per process).</summary>
		public static Context Context {
			get {
				if (context == null)
					context = new Application (JavaVm.New ("android/app/Application").Handle, JniHandleOwnership.TransferLocalRef);
				return context;
			}
		}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextWrapper
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
