/*
 * Registers three Java package names with the Android runtime's TypeManager, each paired with a
 * delegate that turns a Java class name from that package into a managed type. Each delegate
 * builds its package's mapping array on first use and stores it in a static field for later calls.
 * It then hands the array to a shared helper, which asks TypeManager for the managed type name and
 * resolves it with Type.GetType. Each mapping string holds a Java path and a managed type name
 * separated by a colon.
 */
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_Com_Elnonix_Messagecenter_Actions_mappings;

		static string[] package_Com_Elnonix_Messagecenter_mappings;

		static string[] package_Com_Elnonix_Messagecenter_Webkit_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the nth package name is served by the nth delegate, so
			// adding or reordering a package means changing both arrays the same way.
			TypeManager.RegisterPackages (
					new[] {
						"com/elnonix/messagecenter/actions",
						"com/elnonix/messagecenter",
						"com/elnonix/messagecenter/webkit"
					},
					new System.Converter<string, System.Type>[] {
						lookup_com_elnonix_messagecenter_actions_package,
						lookup_com_elnonix_messagecenter_package,
						lookup_com_elnonix_messagecenter_webkit_package
					}
			);
		}

		/// <summary>
		/// IL2057 is the trimming warning for Type.GetType receiving a string that is not known at
		/// build time, which is always the case here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static System.Type Lookup (string[] mappings, string javaType)
		{
			string q = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping means the Java name is not listed for this package, and the null is
			// passed back unchanged to the caller.
			if (q == null)
				return null;
			return System.Type.GetType (q);
		}

		static System.Type lookup_com_elnonix_messagecenter_actions_package (string klass)
		{
			// The array is built only when this package is first queried, and the static field
			// reuses it afterwards.
			if (package_Com_Elnonix_Messagecenter_Actions_mappings == null) {
				package_Com_Elnonix_Messagecenter_Actions_mappings = new string[] {
					"com/elnonix/messagecenter/actions/MessageCenterAction:ElnoNix.MessageCenter.Actions.MessageCenterAction",
				};
			}
			return Lookup (
					package_Com_Elnonix_Messagecenter_Actions_mappings,
					klass
			);
		}

		static System.Type lookup_com_elnonix_messagecenter_package (string klass)
		{
			if (package_Com_Elnonix_Messagecenter_mappings == null) {
				// The managed names need not mirror the Java names. The Java MessageCenter maps to
				// MessageCenterClass, and a Java nested class written with '$' maps to the managed
				// nested form written with '/'.
				package_Com_Elnonix_Messagecenter_mappings = new string[] {
					"com/elnonix/messagecenter/BuildConfig:ElnoNix.MessageCenter.BuildConfig",
					"com/elnonix/messagecenter/DefaultMultiChoiceModeListener:ElnoNix.MessageCenter.DefaultMultiChoiceModeListener",
					"com/elnonix/messagecenter/Inbox:ElnoNix.MessageCenter.Inbox",
					"com/elnonix/messagecenter/InboxApiClient:ElnoNix.MessageCenter.InboxApiClient",
					"com/elnonix/messagecenter/Message:ElnoNix.MessageCenter.Message",
					"com/elnonix/messagecenter/MessageActivity:ElnoNix.MessageCenter.MessageActivity",
					"com/elnonix/messagecenter/MessageCenter:ElnoNix.MessageCenter.MessageCenterClass",
					"com/elnonix/messagecenter/MessageCenterActivity:ElnoNix.MessageCenter.MessageCenterActivity",
					"com/elnonix/messagecenter/MessageCenterFragment:ElnoNix.MessageCenter.MessageCenterFragment",
					"com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment:ElnoNix.MessageCenter.MessageCenterFragment/NoMessageSelectedFragment",
					"com/elnonix/messagecenter/MessageDao:ElnoNix.MessageCenter.MessageDao",
					"com/elnonix/messagecenter/MessageDao_Impl:ElnoNix.MessageCenter.MessageDao_Impl",
					"com/elnonix/messagecenter/MessageDatabase:ElnoNix.MessageCenter.MessageDatabase",
					"com/elnonix/messagecenter/MessageDatabase_Impl:ElnoNix.MessageCenter.MessageDatabase_Impl",
					"com/elnonix/messagecenter/MessageEntity:ElnoNix.MessageCenter.MessageEntity",
					"com/elnonix/messagecenter/MessageFragment:ElnoNix.MessageCenter.MessageFragment",
					"com/elnonix/messagecenter/MessageItemView:ElnoNix.MessageCenter.MessageItemView",
					"com/elnonix/messagecenter/MessageListFragment:ElnoNix.MessageCenter.MessageListFragment",
					"com/elnonix/messagecenter/MessageViewAdapter:ElnoNix.MessageCenter.MessageViewAdapter",
					"com/elnonix/messagecenter/User:ElnoNix.MessageCenter.User",
				};
			}
			return Lookup (
					package_Com_Elnonix_Messagecenter_mappings,
					klass
			);
		}

		static System.Type lookup_com_elnonix_messagecenter_webkit_package (string klass)
		{
			if (package_Com_Elnonix_Messagecenter_Webkit_mappings == null) {
				package_Com_Elnonix_Messagecenter_Webkit_mappings = new string[] {
					"com/elnonix/messagecenter/webkit/MessageWebView:ElnoNix.MessageCenter.WebKit.MessageWebView",
					"com/elnonix/messagecenter/webkit/MessageWebViewClient:ElnoNix.MessageCenter.WebKit.MessageWebViewClient",
				};
			}
			return Lookup (
					package_Com_Elnonix_Messagecenter_Webkit_mappings,
					klass
			);
		}
	}
}
