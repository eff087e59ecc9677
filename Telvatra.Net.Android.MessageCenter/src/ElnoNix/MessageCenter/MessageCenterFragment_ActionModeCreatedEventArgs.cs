/*
 * Carries the action mode and its menu to ActionModeCreated handlers; both are set once in the
 * constructor and exposed read-only.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace ElnoNix.MessageCenter {
	public partial class MessageCenterFragment {
		public class ActionModeCreatedEventArgs : global::System.EventArgs
		{
			global::Android.Views.ActionMode mode;
			global::Android.Views.IMenu menu;

			public ActionModeCreatedEventArgs (global::Android.Views.ActionMode mode, global::Android.Views.IMenu menu)
			{
				this.mode = mode;
				this.menu = menu;
			}
			public global::Android.Views.ActionMode Mode {
				get { return mode; }
			}

			public global::Android.Views.IMenu Menu {
				get { return menu; }
			}
		}
	}
}
