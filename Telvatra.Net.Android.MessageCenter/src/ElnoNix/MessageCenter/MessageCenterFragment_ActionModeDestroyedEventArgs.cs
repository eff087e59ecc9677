/*
 * Carries the action mode to ActionModeDestroyed handlers; it is fixed at construction and exposed
 * read-only.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace ElnoNix.MessageCenter {
	public partial class MessageCenterFragment {
		public class ActionModeDestroyedEventArgs : global::System.EventArgs
		{
			global::Android.Views.ActionMode mode;

			public ActionModeDestroyedEventArgs (global::Android.Views.ActionMode mode)
			{
				this.mode = mode;
			}
			public global::Android.Views.ActionMode Mode {
				get { return mode; }
			}
		}
	}
}
