/*
 * Describes, as a managed interface, the Java type com/elnonix/audience/DeviceInfoProvider. It
 * offers read-only properties for app version, install date, channel, locale, platform and
 * notification opt-in, three Kotlin suspend-style getters, and two static factories. Each member's
 * Register attribute names a handler on IDeviceInfoProviderInvoker, which links the member to the
 * Java method with the given signature. The static factories call static Java methods through the
 * interface's peer-member table. The nested Companion offers the same factories as instance calls
 * on a Java companion object, and both wrap the new provider as IDeviceInfoProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience;

[Register ("com/elnonix/audience/DeviceInfoProvider", "", "Com.Elnonix.Audience.IDeviceInfoProviderInvoker")]
[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
public interface IDeviceInfoProvider : IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// Peer-member table for the interface's Java type. The static factories below use it for their
	/// static method lookups.
	/// </summary>
	private static readonly JniPeerMembers _members;

	/// <summary>
	/// Builds the table once, before any static member is used. The final true marks the Java type
	/// as an interface.
	/// </summary>
	static IDeviceInfoProvider ()
	{
		_members = new XAPeerMembers ("com/elnonix/audience/DeviceInfoProvider", typeof (IDeviceInfoProvider), true);
	}

	/// <summary>
	/// Each property maps to the Java getter named in its attribute. In the JNI signatures, Z means
	/// boolean, J means long, and L…; names a Java class.
	/// </summary>
	bool AnalyticsEnabled {
		[Register ("getAnalyticsEnabled", "()Z", "GetGetAnalyticsEnabledHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	long AppVersionCode {
		[Register ("getAppVersionCode", "()J", "GetGetAppVersionCodeHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	string? AppVersionName {
		[Register ("getAppVersionName", "()Ljava/lang/String;", "GetGetAppVersionNameHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	bool ChannelCreated {
		[Register ("getChannelCreated", "()Z", "GetGetChannelCreatedHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	/// <summary>
	/// Java returns a Set, which is exposed here as a string collection.
	/// </summary>
	global::System.Collections.Generic.ICollection<string>? ChannelTags {
		[Register ("getChannelTags", "()Ljava/util/Set;", "GetGetChannelTagsHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	long InstallDateMilliseconds {
		[Register ("getInstallDateMilliseconds", "()J", "GetGetInstallDateMillisecondsHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	bool IsNotificationsOptedIn {
		[Register ("isNotificationsOptedIn", "()Z", "GetIsNotificationsOptedInHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	global::Java.Util.Locale? Locale {
		[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	string? Platform {
		[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")] get;
	}

	/// <summary>
	/// Kotlin suspend-style call. The continuation p0 receives the result if the work suspends, and
	/// the returned object is either the result itself or Kotlin's suspension marker, so callers
	/// must handle both cases.
	/// </summary>
	[Register ("getChannelId", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetChannelId_Lkotlin_coroutines_Continuation_Handler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")]
	global::Java.Lang.Object? GetChannelId (global::Kotlin.Coroutines.IContinuation? p0);

	/// <summary>
	/// Follows the same continuation convention as GetChannelId.
	/// </summary>
	[Register ("getPermissionStatuses", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetPermissionStatuses_Lkotlin_coroutines_Continuation_Handler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")]
	global::Java.Lang.Object? GetPermissionStatuses (global::Kotlin.Coroutines.IContinuation? p0);

	/// <summary>
	/// Follows the same continuation convention as GetChannelId.
	/// </summary>
	[Register ("getStableContactInfo", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetStableContactInfo_Lkotlin_coroutines_Continuation_Handler:Com.Elnonix.Audience.IDeviceInfoProviderInvoker, Telvatra.Net.Android.Core")]
	global::Java.Lang.Object? GetStableContactInfo (global::Kotlin.Coroutines.IContinuation? p0);

	/// <summary>
	/// Calls the static Java newCachingProvider. The contact ID becomes a Java string local
	/// reference that the finally block releases even on failure. The returned reference is handed
	/// to the IDeviceInfoProvider wrapper, which owns it.
	/// </summary>
	[Register ("newCachingProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
	public static unsafe IDeviceInfoProvider? NewCachingProvider (string? contactId)
	{
		var native_contactId = JNIEnv.NewString (contactId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_contactId);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newCachingProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
			return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_contactId);
		}
	}

	/// <summary>
	/// Same steps as NewCachingProvider, but against the static Java newProvider method.
	/// </summary>
	[Register ("newProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
	public static unsafe IDeviceInfoProvider? NewProvider (string? contactId)
	{
		var native_contactId = JNIEnv.NewString (contactId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_contactId);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
			return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_contactId);
		}
	}

#pragma warning disable 1591
	/// <summary>
	/// Peer for the Java companion object. Its factories call the Java methods as instance methods
	/// on that object, without virtual dispatch, unlike the static factories above, which use the
	/// static method table.
	/// </summary>
	[Register ("com/elnonix/audience/DeviceInfoProvider$Companion", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class Companion : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceInfoProvider$Companion", typeof (IDeviceInfoProvider.Companion));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Converts the contact ID, calls newCachingProvider on this companion, wraps the result,
		/// and releases the string reference in finally.
		/// </summary>
		[Register ("newCachingProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
		public unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewCachingProvider (string? contactId)
		{
			const string __id = "newCachingProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;";
			var native_contactId = JNIEnv.NewString (contactId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contactId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contactId);
			}
		}

		/// <summary>
		/// Same steps as this class's NewCachingProvider, but for the Java newProvider method.
		/// </summary>
		[Register ("newProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
		public unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewProvider (string? contactId)
		{
			const string __id = "newProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;";
			var native_contactId = JNIEnv.NewString (contactId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contactId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contactId);
			}
		}

	}
#pragma warning restore 1591
}
