// Stand-in for a class of the ElnoNix Android SDK's message center module (Java package
// com.elnonix.messagecenter) that the Telvatra.Net.Android.MessageCenter binding names only as a
// parameter type: a peer with no members. Compiled into Telvatra.Net.Android.MessageCenter.
using System;
using Android.Runtime;

namespace ElnoNix.MessageCenter
{
	[Register ("com/elnonix/messagecenter/MessageListFragment", DoNotGenerateAcw = true)]
	public partial class MessageListFragment : global::AndroidX.Fragment.App.Fragment
	{
		protected MessageListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
