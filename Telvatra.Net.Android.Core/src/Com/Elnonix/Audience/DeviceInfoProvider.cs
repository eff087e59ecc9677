/*
 * Gives managed code two Java factories on the Java class com/elnonix/audience/DeviceInfoProvider.
 * Each factory turns a contact ID into a Java string and calls a static Java method through the
 * shared peer-member table. It then wraps the returned Java object as an IDeviceInfoProvider. The
 * lookup keys and JNI signatures are the same strings that IDeviceInfoProvider uses, so both paths
 * reach the same Java methods.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience;

[Register("com/elnonix/audience/DeviceInfoProvider", DoNotGenerateAcw = true)]
[Obsolete("Use the 'Com.Elnonix.Audience.IDeviceInfoProvider' type. This class will be removed in a future release.")]
public abstract class DeviceInfoProvider : Java.Lang.Object
{
	/// <summary>
	/// Peer-member table for the Java class. Both factories look up their static methods in it by
	/// the name-and-signature keys.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/audience/DeviceInfoProvider", typeof(DeviceInfoProvider));

	/// <summary>
	/// The constructor is internal, so no code outside this assembly can derive from the class.
	/// Apart from the constructor, the class has only the static factories.
	/// </summary>
	internal DeviceInfoProvider()
	{
	}

	/// <summary>
	/// Creates a caching provider.
	/// </summary>
	/// <param name="contactId">The contact ID.</param>
	[Register("newCachingProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
	[Obsolete("Use 'Com.Elnonix.Audience.IDeviceInfoProvider.NewCachingProvider'. This class will be removed in a future release.")]
	public static unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewCachingProvider(string? contactId)
	{
		// NewString creates a JNI local reference. The finally block deletes it whether or not the
		// Java call throws, so repeated calls do not pile up local references.
		var native_contactId = JNIEnv.NewString(contactId);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(native_contactId);
			var __rm = _members.StaticMethods.InvokeObjectMethod("newCachingProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it and releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_contactId);
		}
	}

	/// <summary>
	/// Creates a provider.
	/// </summary>
	/// <param name="contactId">The contact ID.</param>
	[Register("newProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
	[Obsolete("Use 'Com.Elnonix.Audience.IDeviceInfoProvider.NewProvider'. This class will be removed in a future release.")]
	public static unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewProvider(string? contactId)
	{
		// Same conversion, call, wrapping and cleanup as NewCachingProvider, but against the Java
		// newProvider method.
		var native_contactId = JNIEnv.NewString(contactId);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(native_contactId);
			var __rm = _members.StaticMethods.InvokeObjectMethod("newProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_contactId);
		}
	}

}
