/*
 * Lets .NET code call a Java provider-lookup class, and lets Java calls reach overrides written in
 * .NET. Outgoing calls go through `_members.InstanceMethods`, using a "name.signature" string that
 * must match the Register attribute above each member. Incoming calls from Java land in the static
 * `n_` methods. Each `n_` method finds the managed peer and calls the matching virtual member. Its
 * delegate is built on first request by the `Get...Handler` method named in that member's Register
 * attribute. Object results come back as local references that the returned wrapper takes over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Push;

namespace ElnoNix
{
	[Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register("com/elnonix/PushProviders", DoNotGenerateAcw = true)]
	public class PushProviders : Java.Lang.Object
	{
		/// <summary>
		/// Lookup table bound to the Java class name, which must match the Register attribute;
		/// every method lookup, construction and invocation in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/PushProviders", typeof(PushProviders));

		/// <summary>
		/// Cached callback delegates for Java-to-.NET calls; each is null until its `Get...Handler`
		/// method first runs, and later calls return the same delegate.
		/// </summary>
		static Delegate cb_getAvailableProviders;
		static Delegate cb_getBestProvider_I;
		static Delegate cb_getProvider_ILjava_lang_String_;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; `transfer` decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected PushProviders(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/elnonix/TelvatraConfigOptions;)V", "")]
		protected unsafe PushProviders(TelvatraConfigOptions config) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/elnonix/TelvatraConfigOptions;)V";

			// A nonzero `Handle` here means this instance is already bound to a Java object, so
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// The only argument is the config handle; a null config is passed as
				// `IntPtr.Zero`, which Java receives as null.
				JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
				arguments[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
				// `GetType()` is passed so the runtime subclass, not `PushProviders`, picks the
				// Java class to create. `SetHandle` binds the new reference to this wrapper before
				// `FinishCreateInstance` runs the Java constructor on it.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
			}
			finally
			{
				// Keeps `config` reachable until Java has finished with its raw handle, which the
				// argument array alone does not protect.
				GC.KeepAlive(config);
			}
		}

		static Delegate GetGetAvailableProvidersHandler()
		{
			if (cb_getAvailableProviders == null)
				cb_getAvailableProviders = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAvailableProviders));
			return cb_getAvailableProviders;
		}

		/// <summary>
		/// Called from Java: `DoNotTransfer` leaves the incoming reference owned by the Java
		/// caller. The managed list is converted to a new local reference handed back to Java.
		/// </summary>
		static IntPtr n_GetAvailableProviders(IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<PushProviders>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IPushProvider>.ToLocalJniHandle(self.AvailableProviders);
		}

		public virtual unsafe IList<IPushProvider> AvailableProviders
		{
			[Register("getAvailableProviders", "()Ljava/util/List;", "GetGetAvailableProvidersHandler")]
			get
			{
				// Takes no arguments, so null is passed; the local reference in the result is
				// handed to the `JavaList` wrapper, which then owns it.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAvailableProviders.()Ljava/util/List;", this, null);
				return JavaList<IPushProvider>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBestProvider_IHandler()
		{
			if (cb_getBestProvider_I == null)
				cb_getBestProvider_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetBestProvider_I));
			return cb_getBestProvider_I;
		}

		static IntPtr n_GetBestProvider_I(IntPtr jnienv, IntPtr native__this, int platform)
		{
			var self = GetObject<PushProviders>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `self.GetBestProvider` is virtual, so a .NET override answers the Java call instead
			// of looping back into Java.
			return JNIEnv.ToLocalJniHandle(self.GetBestProvider(platform));
		}

		[Register("getBestProvider", "(I)Lcom/elnonix/push/PushProvider;", "GetGetBestProvider_IHandler")]
		public virtual unsafe IPushProvider GetBestProvider([IntDef(Type = "ElnoNix.UTelvatra", Fields = new string[] { "AmazonPlatform", "AndroidPlatform", "UnknownPlatform" })] int platform)
		{
			// `platform` is passed as a plain int; the IntDef attribute names the expected
			// constants, but nothing here checks the value.
			JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
			arguments[0] = new JniArgumentValue(platform);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBestProvider.(I)Lcom/elnonix/push/PushProvider;", this, arguments);
			return GetObject<IPushProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetProvider_ILjava_lang_String_Handler()
		{
			if (cb_getProvider_ILjava_lang_String_ == null)
				cb_getProvider_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_GetProvider_ILjava_lang_String_));
			return cb_getProvider_ILjava_lang_String_;
		}

		static IntPtr n_GetProvider_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int platform, IntPtr native_providerClass)
		{
			var self = GetObject<PushProviders>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read without taking ownership, since its reference belongs to the
			// Java caller.
			string providerClass = JNIEnv.GetString(native_providerClass, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.GetProvider(platform, providerClass));
		}

		[Register("getProvider", "(ILjava/lang/String;)Lcom/elnonix/push/PushProvider;", "GetGetProvider_ILjava_lang_String_Handler")]
		public virtual unsafe IPushProvider GetProvider([IntDef(Type = "ElnoNix.UTelvatra", Fields = new string[] { "AmazonPlatform", "AndroidPlatform", "UnknownPlatform" })] int platform, string providerClass)
		{
			// Creates a Java string local reference that the finally block deletes, even when the
			// Java call throws.
			IntPtr providerClassHandle = JNIEnv.NewString(providerClass);
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
				arguments[0] = new JniArgumentValue(platform);
				arguments[1] = new JniArgumentValue(providerClassHandle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getProvider.(ILjava/lang/String;)Lcom/elnonix/push/PushProvider;", this, arguments);
				return GetObject<IPushProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(providerClassHandle);
			}
		}
	}
}
