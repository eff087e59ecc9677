// Stand-in (part of the Android runtime, Mono.Android, and AndroidX) for what places a fragment as
// Android does, as the message center's handler (TorvaNia.Shared) calls it: a view's id, the activity's
// fragment manager and its transactions (add a fragment to the container view of an id, commit).
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.Views
{
	public partial class View
	{
		static int lastId;

		public virtual int Id { get; set; }

		/// <summary>A view id not used before (1, 2, ...).</summary>
		public static int GenerateViewId () => Interlocked.Increment (ref lastId);
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
		FragmentManager fragments;

		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FragmentManager SupportFragmentManager => fragments ??= new FragmentManager ();
	}

	/// <summary>The fragments an activity holds, each by the id of the container view it was added to.</summary>
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		internal readonly Dictionary<int, Fragment> added = new Dictionary<int, Fragment> ();

		public virtual FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public virtual Fragment FindFragmentById (int id) => added.TryGetValue (id, out var fragment) ? fragment : null;
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly Dictionary<int, Fragment> adds = new Dictionary<int, Fragment> ();

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment)
		{
			adds [containerViewId] = fragment;
			return this;
		}

		/// <summary>Carries the adds out (at once; Android runs them soon after on the main thread);
		/// answers -1, as no back stack entry is made.</summary>
		public virtual int Commit ()
		{
			foreach (var add in adds)
				manager.added [add.Key] = add.Value;
			return -1;
		}
	}
}
