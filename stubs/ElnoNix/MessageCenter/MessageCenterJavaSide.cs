// Stand-in for the Java code of the ElnoNix message center module: the body of
// MessageCenterFragment.newInstance, the fragment that shows the inbox (no message id) or one
// message. Compiled into Telvatra.Net.Android.MessageCenter.
using System.Runtime.CompilerServices;
using JavaSide;

namespace ElnoNix.MessageCenter
{
	static class MessageCenterJavaSide
	{
		const string Fragment = "com/elnonix/messagecenter/MessageCenterFragment";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVm.Register (Fragment, "newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;", call => {
				var fragment = JavaVm.New (Fragment);
				fragment ["messageID"] = call.String (0);
				return fragment;
			});
		}
	}
}
