/*
 * Wraps a Java object that implements the DeviceInfoProvider interface and lets .NET code read its
 * values through JNI. Calls run both ways. Each public property or method looks up its Java method
 * ID the first time it is used, then calls that method on the wrapped handle and converts the
 * result into a managed value. Each static n_ method runs the other way: it is called from Java
 * with a raw handle, finds the managed object for that handle, reads the matching member, and
 * converts the value back into a JNI handle. The constructor must validate the handle and set
 * class_ref before any method ID lookup, and Dispose releases that class reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {

	/// <summary>
	/// Ties this class to the Java type name, so JNI can map handles of that type to this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/audience/DeviceInfoProvider", DoNotGenerateAcw=true)]
	internal class IDeviceInfoProviderInvoker : global::Java.Lang.Object, global::Com.Elnonix.Audience.IDeviceInfoProvider {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface. The method ID lookups below use it, so it must be set before any member is
		/// called; after Dispose it is IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the interface itself, taken from the shared _members. Only Validate
		/// uses it, to check the type.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, so all instances share one set of peer metadata.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the per-instance concrete class, unlike java_class_ref, which is the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a raw handle; transfer says whether ownership of that
		/// handle passes to the returned wrapper.
		/// </summary>
		public static new global::Com.Elnonix.Audience.IDeviceInfoProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper is built. A valid handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.audience.DeviceInfoProvider"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset mean a second Dispose call does not delete the same global
		/// reference twice. The class reference is released before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// call. It is promoted to a global reference so later calls can use it, and the local
			// one is then deleted so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java calls for getAnalyticsEnabled. It is created on the first
		/// request, and every later request returns the same instance.
		/// </summary>
		static Delegate? cb_getAnalyticsEnabled;
		static Delegate GetGetAnalyticsEnabledHandler ()
		{
			if (cb_getAnalyticsEnabled == null)
				cb_getAnalyticsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAnalyticsEnabled);
			return cb_getAnalyticsEnabled;
		}

		/// <summary>
		/// Entry point called from Java. DoNotTransfer is used because the caller still owns
		/// native__this, so the managed lookup must not release it.
		/// </summary>
		static bool n_GetAnalyticsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AnalyticsEnabled;
		}

		public bool AnalyticsEnabled {
			get {
				// The method ID is looked up once per instance, on the first read. "()Z" is the
				// JNI signature for a method that takes no arguments and returns a boolean.
				if (id_getAnalyticsEnabled == IntPtr.Zero)
					id_getAnalyticsEnabled = JNIEnv.GetMethodID (class_ref, "getAnalyticsEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getAnalyticsEnabled);
			}
		}
		/// <summary>
		/// Stays IntPtr.Zero until AnalyticsEnabled is first read, then holds the method ID for
		/// reuse.
		/// </summary>
		IntPtr id_getAnalyticsEnabled;

		static Delegate? cb_getAppVersionCode;
		static Delegate GetGetAppVersionCodeHandler ()
		{
			if (cb_getAppVersionCode == null)
				cb_getAppVersionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAppVersionCode);
			return cb_getAppVersionCode;
		}

		/// <summary>
		/// Called from Java; the long goes back to Java as a raw jlong with no conversion.
		/// </summary>
		static long n_GetAppVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppVersionCode;
		}

		public long AppVersionCode {
			get {
				// "()J" is the JNI signature for a method that takes no arguments and returns a
				// long.
				if (id_getAppVersionCode == IntPtr.Zero)
					id_getAppVersionCode = JNIEnv.GetMethodID (class_ref, "getAppVersionCode", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getAppVersionCode);
			}
		}
		IntPtr id_getAppVersionCode;

		static Delegate? cb_getAppVersionName;
		static Delegate GetGetAppVersionNameHandler ()
		{
			if (cb_getAppVersionName == null)
				cb_getAppVersionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersionName);
			return cb_getAppVersionName;
		}

		static IntPtr n_GetAppVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the managed value; that local reference is what Java
			// receives as the return value.
			return JNIEnv.NewString (__this.AppVersionName);
		}

		public string AppVersionName {
			get {
				if (id_getAppVersionName == IntPtr.Zero)
					id_getAppVersionName = JNIEnv.GetMethodID (class_ref, "getAppVersionName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod once it has copied the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAppVersionName), JniHandleOwnership.TransferLocalRef)!;
			}
		}
		IntPtr id_getAppVersionName;

		static Delegate? cb_getChannelCreated;
		static Delegate GetGetChannelCreatedHandler ()
		{
			if (cb_getChannelCreated == null)
				cb_getChannelCreated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetChannelCreated);
			return cb_getChannelCreated;
		}

		/// <summary>
		/// Same pattern as n_GetAnalyticsEnabled: the peer is looked up without taking ownership,
		/// and its bool is returned as is.
		/// </summary>
		static bool n_GetChannelCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChannelCreated;
		}

		public bool ChannelCreated {
			get {
				if (id_getChannelCreated == IntPtr.Zero)
					id_getChannelCreated = JNIEnv.GetMethodID (class_ref, "getChannelCreated", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getChannelCreated);
			}
		}
		IntPtr id_getChannelCreated;

		static Delegate? cb_getChannelTags;
		static Delegate GetGetChannelTagsHandler ()
		{
			if (cb_getChannelTags == null)
				cb_getChannelTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelTags);
			return cb_getChannelTags;
		}

		static IntPtr n_GetChannelTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed collection into a local Java Set handle that can be returned to
			// Java.
			return JavaSet<string>.ToLocalJniHandle (__this.ChannelTags);
		}

		public global::System.Collections.Generic.ICollection<string>? ChannelTags {
			get {
				if (id_getChannelTags == IntPtr.Zero)
					id_getChannelTags = JNIEnv.GetMethodID (class_ref, "getChannelTags", "()Ljava/util/Set;");
				// The Java method returns java.util.Set. FromJniHandle wraps that handle as a
				// managed string collection and takes over the local reference.
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getChannelTags), JniHandleOwnership.TransferLocalRef);
			}
		}
		IntPtr id_getChannelTags;

		static Delegate? cb_getInstallDateMilliseconds;
		static Delegate GetGetInstallDateMillisecondsHandler ()
		{
			if (cb_getInstallDateMilliseconds == null)
				cb_getInstallDateMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetInstallDateMilliseconds);
			return cb_getInstallDateMilliseconds;
		}

		/// <summary>
		/// Returns the managed value as a raw long; the value is in milliseconds, as the name says.
		/// </summary>
		static long n_GetInstallDateMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InstallDateMilliseconds;
		}

		public long InstallDateMilliseconds {
			get {
				if (id_getInstallDateMilliseconds == IntPtr.Zero)
					id_getInstallDateMilliseconds = JNIEnv.GetMethodID (class_ref, "getInstallDateMilliseconds", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getInstallDateMilliseconds);
			}
		}
		IntPtr id_getInstallDateMilliseconds;

		static Delegate? cb_isNotificationsOptedIn;
		static Delegate GetIsNotificationsOptedInHandler ()
		{
			if (cb_isNotificationsOptedIn == null)
				cb_isNotificationsOptedIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNotificationsOptedIn);
			return cb_isNotificationsOptedIn;
		}

		static bool n_IsNotificationsOptedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNotificationsOptedIn;
		}

		public bool IsNotificationsOptedIn {
			get {
				// The Java method is named with an "is" prefix rather than "get", so this lookup
				// uses "isNotificationsOptedIn".
				if (id_isNotificationsOptedIn == IntPtr.Zero)
					id_isNotificationsOptedIn = JNIEnv.GetMethodID (class_ref, "isNotificationsOptedIn", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isNotificationsOptedIn);
			}
		}
		IntPtr id_isNotificationsOptedIn;

		static Delegate? cb_getLocale;
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed Locale back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}

		public global::Java.Util.Locale? Locale {
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/util/Locale;");
				// Wraps the returned Locale handle in a managed peer and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
		}
		IntPtr id_getLocale;

		static Delegate? cb_getPlatform;
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatform);
			return cb_getPlatform;
		}

		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetAppVersionName.
			return JNIEnv.NewString (__this.Platform);
		}

		public string? Platform {
			get {
				if (id_getPlatform == IntPtr.Zero)
					id_getPlatform = JNIEnv.GetMethodID (class_ref, "getPlatform", "()Ljava/lang/String;");
				// Unlike AppVersionName, this property is nullable and its result carries no
				// non-null assertion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlatform), JniHandleOwnership.TransferLocalRef);
			}
		}
		IntPtr id_getPlatform;

		static Delegate? cb_getChannelId_Lkotlin_coroutines_Continuation_;
		static Delegate GetGetChannelId_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getChannelId_Lkotlin_coroutines_Continuation_ == null)
				cb_getChannelId_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChannelId_Lkotlin_coroutines_Continuation_);
			return cb_getChannelId_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Called from Java for a method that takes a Kotlin Continuation. Both handles are
		/// borrowed without taking ownership, and the Object returned by the managed method is
		/// passed back as a local handle.
		/// </summary>
		static IntPtr n_GetChannelId_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetChannelId (p0));
		}

		IntPtr id_getChannelId_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Takes a Kotlin Continuation and returns Object, following the Kotlin suspend-function
		/// calling convention. Under that convention the returned Object is either the result
		/// itself or a marker meaning the result will arrive later through p0.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetChannelId (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_getChannelId_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getChannelId_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getChannelId", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// One JValue on the stack holds the single continuation argument for CallObjectMethod.
			// The memory is only valid until this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is owned by the wrapper that GetObject produces.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getChannelId_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPermissionStatuses_Lkotlin_coroutines_Continuation_;
		static Delegate GetGetPermissionStatuses_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getPermissionStatuses_Lkotlin_coroutines_Continuation_ == null)
				cb_getPermissionStatuses_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPermissionStatuses_Lkotlin_coroutines_Continuation_);
			return cb_getPermissionStatuses_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Same shape as n_GetChannelId_Lkotlin_coroutines_Continuation_: the continuation is
		/// forwarded, and the returned Object is passed back as a local handle.
		/// </summary>
		static IntPtr n_GetPermissionStatuses_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPermissionStatuses (p0));
		}

		IntPtr id_getPermissionStatuses_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Follows the same call sequence as GetChannelId: lazy method ID, one stack argument, and
		/// an Object result that the wrapper owns.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetPermissionStatuses (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_getPermissionStatuses_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getPermissionStatuses_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getPermissionStatuses", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPermissionStatuses_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getStableContactInfo_Lkotlin_coroutines_Continuation_;
		static Delegate GetGetStableContactInfo_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getStableContactInfo_Lkotlin_coroutines_Continuation_ == null)
				cb_getStableContactInfo_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStableContactInfo_Lkotlin_coroutines_Continuation_);
			return cb_getStableContactInfo_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Forwards the continuation to GetStableContactInfo and returns its Object result to Java
		/// as a local handle.
		/// </summary>
		static IntPtr n_GetStableContactInfo_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Audience.IDeviceInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetStableContactInfo (p0));
		}

		IntPtr id_getStableContactInfo_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Follows the same call sequence as GetChannelId, using the getStableContactInfo method on
		/// the concrete class.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetStableContactInfo (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_getStableContactInfo_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getStableContactInfo_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getStableContactInfo", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStableContactInfo_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared metadata for the Java interface type and this managed type. java_class_ref and
		/// JniPeerMembers both read from it, so it backs Validate for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceInfoProvider", typeof (IDeviceInfoProviderInvoker));
	}

}
