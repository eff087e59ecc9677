/*
 * Wraps a Java push-notification manager so managed code can call it through JNI, and lets Java
 * calls on the same object reach managed overrides. Each outgoing call looks up a Java member by
 * its name-and-descriptor string in the shared static _members table, packs arguments as JNI
 * handles, keeps managed arguments alive until the call returns, and turns the result back into a
 * managed peer, string or array. Incoming calls go the other way: Java invokes a lazily built
 * delegate whose factory is named in a Register attribute, which finds the managed peer and calls
 * the virtual member, so a managed subclass's override runs. Java listener interfaces are also
 * exposed as C# events through implementor objects held by weak references. Of the public string
 * constants, ExtraNotificationId and ExtraNotificationTag have values without the EXTRA_ part
 * their names carry, so match intents on the value, not on the name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/elnonix/push/PushManager", DoNotGenerateAcw=true)]
	public class PushManager : global::ElnoNix.TelvatraComponent {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_DISMISSED']"
		[Register ("ACTION_NOTIFICATION_DISMISSED")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ActionNotificationDismissed = (string) "com.elnonix.push.ACTION_NOTIFICATION_DISMISSED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_NOTIFICATION_RESPONSE']"
		[Register ("ACTION_NOTIFICATION_RESPONSE")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ActionNotificationResponse = (string) "com.elnonix.push.ACTION_NOTIFICATION_RESPONSE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION']"
		[Register ("EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationActionButtonDescription = (string) "com.elnonix.push.EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationButtonActionsPayload = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_FOREGROUND']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_FOREGROUND")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationButtonForeground = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_FOREGROUND";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_BUTTON_ID']"
		[Register ("EXTRA_NOTIFICATION_BUTTON_ID")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationButtonId = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_CONTENT_INTENT']"
		[Register ("EXTRA_NOTIFICATION_CONTENT_INTENT")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationContentIntent = (string) "com.elnonix.push.EXTRA_NOTIFICATION_CONTENT_INTENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_DELETE_INTENT']"
		[Register ("EXTRA_NOTIFICATION_DELETE_INTENT")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationDeleteIntent = (string) "com.elnonix.push.EXTRA_NOTIFICATION_DELETE_INTENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_ID']"
		[Register ("EXTRA_NOTIFICATION_ID")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationId = (string) "com.elnonix.push.NOTIFICATION_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_NOTIFICATION_TAG']"
		[Register ("EXTRA_NOTIFICATION_TAG")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraNotificationTag = (string) "com.elnonix.push.NOTIFICATION_TAG";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='EXTRA_PUSH_MESSAGE_BUNDLE']"
		[Register ("EXTRA_PUSH_MESSAGE_BUNDLE")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public const string ExtraPushMessageBundle = (string) "com.elnonix.push.EXTRA_PUSH_MESSAGE_BUNDLE";

		/// <summary>
		/// Reads and writes a Java instance field directly instead of calling a getter or setter,
		/// so no Java logic runs and no override can step in. The __id string joins the field name
		/// and its JNI type descriptor, and both must match the Java field exactly or the lookup
		/// fails at runtime.
		/// </summary>
		[Register ("permissionsManager")]
		protected global::Com.Elnonix.Permission.PermissionsManager? PermissionsManager {
			get {
				const string __id = "permissionsManager.Lcom/elnonix/permission/PermissionsManager;";

				// GetObjectValue returns a new local reference; TransferLocalRef hands it to
				// GetObject, which releases it after finding or making the managed peer, so
				// repeated reads do not pile up local references. A Java null field gives a null
				// result.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionsManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "permissionsManager.Lcom/elnonix/permission/PermissionsManager;";

				// ToLocalJniHandle makes a fresh local reference for the value, and a null value
				// gives a zero handle that stores Java null in the field. The finally block
				// deletes that reference even if SetValue throws, because local references are a
				// limited per-thread resource.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as PermissionsManager, for the preference store field. Only the
		/// field name and descriptor in __id differ, so a change to the Java field's type needs the
		/// descriptor in both accessors changed as well.
		/// </summary>
		[Register ("preferenceDataStore")]
		protected global::ElnoNix.PreferenceDataStore? PreferenceDataStore {
			get {
				const string __id = "preferenceDataStore.Lcom/elnonix/PreferenceDataStore;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PreferenceDataStore> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "preferenceDataStore.Lcom/elnonix/PreferenceDataStore;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table for this class: it caches the Java class reference and each field and method
		/// id looked up by the __id strings, so every id is resolved once and reused. Passing
		/// typeof(PushManager) records this as the declaring type, which the Invoke* calls compare
		/// with the runtime type of the instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (PushManager));

		/// <summary>
		/// Gives other code in the assembly the Java class handle for this type; 'new' hides the
		/// base class member of the same name, so code holding a base-typed reference still gets
		/// the base class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overridden so the base Java.Lang.Object machinery looks up members through this class's
		/// table and not the base class's; the browsing attributes only hide it from the debugger
		/// and editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, marks where this class sits in the type hierarchy. When an
		/// instance's runtime type is a managed subclass and not PushManager itself, the Invoke*
		/// calls in this class call the Java implementation non-virtually, so a subclass override
		/// that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold pair: the type that _members was built for, compared
		/// with the runtime type of this to pick virtual or non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, such as one returned from a Java call;
		/// transfer says whether this wrapper takes over the given reference or must make its own.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object and binds this managed instance to it. Each of the eight
		/// arguments is sent as a handle and null becomes a zero handle, so the Java constructor
		/// receives Java null for any missing dependency.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/TelvatraRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/channel/TelvatraChannel;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/permission/PermissionsManager;)V", "")]
		public unsafe PushManager (global::Android.Content.Context? context, global::ElnoNix.PreferenceDataStore? preferenceDataStore, global::Com.Elnonix.Config.TelvatraRuntimeConfig? config, global::ElnoNix.PrivacyManager? privacyManager, global::Com.Elnonix.Base.ISupplier? pushProvidersSupplier, global::ElnoNix.Channel.TelvatraChannel? telvatraChannel, global::ElnoNix.Analytics.AnalyticsClass? analytics, global::Com.Elnonix.Permission.PermissionsManager? permissionsManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/TelvatraRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/channel/TelvatraChannel;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/permission/PermissionsManager;)V";

			// A nonzero handle here means the Java side already created the object and is
			// activating this managed peer for it; building a second Java object would leave the
			// first without a peer, so the constructor body is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc keeps the eight argument slots on the stack with no heap allocation;
				// their order must match the descriptor in __id, with context in slot 0 and
				// permissionsManager in slot 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new JniArgumentValue ((privacyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
				__args [4] = new JniArgumentValue ((pushProvidersSupplier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvidersSupplier).Handle);
				__args [5] = new JniArgumentValue ((telvatraChannel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) telvatraChannel).Handle);
				__args [6] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				__args [7] = new JniArgumentValue ((permissionsManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionsManager).Handle);
				// StartCreateInstance makes the Java instance for the runtime type of this, which
				// may be a managed subclass rather than PushManager. SetHandle binds that instance
				// to this object between the two steps, so the peer mapping exists before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive stops the garbage collector from finalizing an argument, and so
				// releasing its Java reference, while its raw handle is still in use by the call
				// above; each reference-typed argument gets one, in the finally block so it holds
				// on exceptions too.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (preferenceDataStore);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (privacyManager);
				global::System.GC.KeepAlive (pushProvidersSupplier);
				global::System.GC.KeepAlive (telvatraChannel);
				global::System.GC.KeepAlive (analytics);
				global::System.GC.KeepAlive (permissionsManager);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the predicate getter; null until first
		/// requested, then built once and reused.
		/// </summary>
		static Delegate? cb_getForegroundNotificationDisplayPredicate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute; nothing in this class calls
		/// it, and the runtime finds it by that name when a managed subclass registers its native
		/// methods, so renaming it breaks the link. CreateDelegate wraps the target with the
		/// runtime's handling for exceptions thrown during calls from Java.
		/// </summary>
		static Delegate GetGetForegroundNotificationDisplayPredicateHandler ()
		{
			if (cb_getForegroundNotificationDisplayPredicate is null)
				cb_getForegroundNotificationDisplayPredicate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForegroundNotificationDisplayPredicate);
			return cb_getForegroundNotificationDisplayPredicate;
		}

		/// <summary>
		/// Runs when Java calls the getter on an object with a managed peer. DoNotTransfer is used
		/// because the Java caller still owns native__this, and the ! asserts that a peer exists.
		/// ToLocalJniHandle hands Java a new local reference as the return value, or zero for null.
		/// </summary>
		static IntPtr n_GetForegroundNotificationDisplayPredicate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ForegroundNotificationDisplayPredicate);
		}

		/// <summary>
		/// Cached delegate for the setter side; built lazily by the factory below in the same way
		/// as the getter's.
		/// </summary>
		static Delegate? cb_setForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute; _JniMarshal_PPL_V means the delegate
		/// takes the environment, this and one object handle and returns void.
		/// </summary>
		static Delegate GetSetForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_Handler ()
		{
			if (cb_setForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_ is null)
				cb_setForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_);
			return cb_setForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_;
		}

		/// <summary>
		/// Java passes the predicate as a borrowed reference, so GetObject wraps it without taking
		/// ownership; assigning through the virtual property lets a subclass override of the setter
		/// see the managed predicate or null.
		/// </summary>
		static void n_SetForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_foregroundDisplayPredicate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var foregroundDisplayPredicate = global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (native_foregroundDisplayPredicate, JniHandleOwnership.DoNotTransfer);
			__this.ForegroundNotificationDisplayPredicate = foregroundDisplayPredicate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getForegroundNotificationDisplayPredicate' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.IPredicate? ForegroundNotificationDisplayPredicate {
			// Ties the getter to the Java method name, its descriptor and the connector method
			// above; all three strings must stay in step with one another and with the Java class.
			[Register ("getForegroundNotificationDisplayPredicate", "()Lcom/elnonix/Predicate;", "GetGetForegroundNotificationDisplayPredicateHandler")]
			get {
				const string __id = "getForegroundNotificationDisplayPredicate.()Lcom/elnonix/Predicate;";
				// A null argument pointer means a call with no arguments. The result is a local
				// reference that TransferLocalRef hands to GetObject, which releases it after
				// wrapping; a Java null gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's Register names setForegroundNotificationDisplayPredicate, so assigning
			// the property calls that Java method and not the Java field.
			[Register ("setForegroundNotificationDisplayPredicate", "(Lcom/elnonix/Predicate;)V", "GetSetForegroundNotificationDisplayPredicate_Lcom_elnonix_Predicate_Handler")]
			set {
				const string __id = "setForegroundNotificationDisplayPredicate.(Lcom/elnonix/Predicate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The predicate's handle is borrowed from its managed wrapper, so only
					// KeepAlive is needed afterwards and no reference is deleted; null sends Java
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed isInQuietTime path; like the property, the
		/// connector and callback carry the Obsolete marking.
		/// </summary>
		static Delegate? cb_isInQuietTime;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsInQuietTimeHandler ()
		{
			if (cb_isInQuietTime is null)
				cb_isInQuietTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInQuietTime);
			return cb_isInQuietTime;
		}

		[global::System.Obsolete]
		static bool n_IsInQuietTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so a subclass override answers the Java call; the bool
			// goes back to Java as a jboolean with no reference to free.
			return __this.IsInQuietTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only the Java getter isInQuietTime is registered for it. Reading it raises
		/// the obsolete warning marked "deprecated".
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool IsInQuietTime {
			[Register ("isInQuietTime", "()Z", "GetIsInQuietTimeHandler")]
			get {
				const string __id = "isInQuietTime.()Z";
				// A boolean call with no arguments returns a plain bool, so, unlike object
				// results, there is no local reference to hand over or release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isOptIn connector; the same null-check-then-build pattern as
		/// every other cb_ field in this class.
		/// </summary>
		static Delegate? cb_isOptIn;
#pragma warning disable 0169
		static Delegate GetIsOptInHandler ()
		{
			if (cb_isOptIn is null)
				cb_isOptIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOptIn);
			return cb_isOptIn;
		}

		static bool n_IsOptIn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value from the managed property, possibly overridden, is what Java receives from
			// isOptIn.
			return __this.IsOptIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over the Java method isOptIn; each read is a fresh JNI call, so the
		/// value is not cached on the managed side.
		/// </summary>
		public virtual unsafe bool IsOptIn {
			[Register ("isOptIn", "()Z", "GetIsOptInHandler")]
			get {
				const string __id = "isOptIn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isPushAvailable connector.
		/// </summary>
		static Delegate? cb_isPushAvailable;
#pragma warning disable 0169
		static Delegate GetIsPushAvailableHandler ()
		{
			if (cb_isPushAvailable is null)
				cb_isPushAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPushAvailable);
			return cb_isPushAvailable;
		}

		static bool n_IsPushAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's isPushAvailable call to the managed property, so an override decides
			// the answer.
			return __this.IsPushAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read calls Java's isPushAvailable again and returns its current answer.
		/// </summary>
		public virtual unsafe bool IsPushAvailable {
			[Register ("isPushAvailable", "()Z", "GetIsPushAvailableHandler")]
			get {
				const string __id = "isPushAvailable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isPushEnabled connector.
		/// </summary>
		static Delegate? cb_isPushEnabled;
#pragma warning disable 0169
		static Delegate GetIsPushEnabledHandler ()
		{
			if (cb_isPushEnabled is null)
				cb_isPushEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPushEnabled);
			return cb_isPushEnabled;
		}

		static bool n_IsPushEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the managed property so a subclass override answers it.
			return __this.IsPushEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPushEnabled {
			// The XAOBS001 marking sits on the getter, so the warning fires where the value is
			// read.
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			[Register ("isPushEnabled", "()Z", "GetIsPushEnabledHandler")]
			get {
				const string __id = "isPushEnabled.()Z";
				// Plain boolean call, no arguments and nothing to release afterwards.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getLastReceivedMetadata connector, typed _JniMarshal_PP_L because
		/// it returns an object handle.
		/// </summary>
		static Delegate? cb_getLastReceivedMetadata;
#pragma warning disable 0169
		static Delegate GetGetLastReceivedMetadataHandler ()
		{
			if (cb_getLastReceivedMetadata is null)
				cb_getLastReceivedMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastReceivedMetadata);
			return cb_getLastReceivedMetadata;
		}

		static IntPtr n_GetLastReceivedMetadata (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new Java string local reference from the managed value as the
			// return value; a null string gives a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.LastReceivedMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string value; the Java string is copied into a managed string on each read.
		/// </summary>
		public virtual unsafe string? LastReceivedMetadata {
			[Register ("getLastReceivedMetadata", "()Ljava/lang/String;", "GetGetLastReceivedMetadataHandler")]
			get {
				const string __id = "getLastReceivedMetadata.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into managed memory and, with TransferLocalRef,
				// deletes the local reference; Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getNotificationChannelRegistry connector.
		/// </summary>
		static Delegate? cb_getNotificationChannelRegistry;
#pragma warning disable 0169
		static Delegate GetGetNotificationChannelRegistryHandler ()
		{
			if (cb_getNotificationChannelRegistry is null)
				cb_getNotificationChannelRegistry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationChannelRegistry);
			return cb_getNotificationChannelRegistry;
		}

		static IntPtr n_GetNotificationChannelRegistry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The registry returned by the managed property goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.NotificationChannelRegistry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the registry object comes from the Java getter on each access, wrapped in its
		/// existing managed peer when one exists.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationChannelRegistry? NotificationChannelRegistry {
			[Register ("getNotificationChannelRegistry", "()Lcom/elnonix/push/notifications/NotificationChannelRegistry;", "GetGetNotificationChannelRegistryHandler")]
			get {
				const string __id = "getNotificationChannelRegistry.()Lcom/elnonix/push/notifications/NotificationChannelRegistry;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelRegistry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getNotificationListener connector.
		/// </summary>
		static Delegate? cb_getNotificationListener;
#pragma warning disable 0169
		static Delegate GetGetNotificationListenerHandler ()
		{
			if (cb_getNotificationListener is null)
				cb_getNotificationListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationListener);
			return cb_getNotificationListener;
		}

		static IntPtr n_GetNotificationListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's listener to Java as a new local reference, or zero
			// for null.
			return JNIEnv.ToLocalJniHandle (__this.NotificationListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setNotificationListener connector; its _JniMarshal_PPL_V type
		/// carries one object argument and no result.
		/// </summary>
		static Delegate? cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_;
#pragma warning disable 0169
		static Delegate GetSetNotificationListener_Lcom_elnonix_push_NotificationListener_Handler ()
		{
			if (cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_ is null)
				cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationListener_Lcom_elnonix_push_NotificationListener_);
			return cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_;
		}

		static void n_SetNotificationListener_Lcom_elnonix_push_NotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed listener handle without owning it and assigns it through the
			// virtual property, so a setter override runs.
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.NotificationListener = listener;
		}
#pragma warning restore 0169

		/// <summary>
		/// The single listener slot of the Java object. The five notification events below all
		/// install their implementor here, so setting this property directly and subscribing to
		/// those events overwrite each other's listener.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.INotificationListener? NotificationListener {
			[Register ("getNotificationListener", "()Lcom/elnonix/push/NotificationListener;", "GetGetNotificationListenerHandler")]
			get {
				const string __id = "getNotificationListener.()Lcom/elnonix/push/NotificationListener;";
				// TransferLocalRef lets GetObject release the returned local reference; a listener
				// installed by the events comes back as that implementor object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationListener", "(Lcom/elnonix/push/NotificationListener;)V", "GetSetNotificationListener_Lcom_elnonix_push_NotificationListener_Handler")]
			set {
				const string __id = "setNotificationListener.(Lcom/elnonix/push/NotificationListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener's handle is borrowed from its managed wrapper; null clears the
					// slot on the Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Weak handle to the one implementor shared by all five notification events, so this
		/// manager does not by itself keep the implementor alive. If its target is gone, the next
		/// subscription builds a new implementor and stores it here again.
		/// </summary>
		WeakReference? weak_implementor___SetNotificationListener;
		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.NotificationBackgroundActionEventArgs>? NotificationBackgroundAction {
			// On the first subscription to any of the five events,
			// __CreateINotificationListenerImplementor builds an implementor and the setter lambda
			// installs it as NotificationListener; later subscriptions only attach the handler to
			// the implementor already stored.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						__CreateINotificationListenerImplementor,
						__v => NotificationListener = __v,
						h => h.OnNotificationBackgroundActionHandler += value);
			}
			// Detaches the handler; when __IsEmpty then reports the implementor has no handlers
			// left, NotificationListener is set to null, clearing whatever listener the Java
			// object holds at that point.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => NotificationListener = null,
						h => h.OnNotificationBackgroundActionHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.NotificationDismissedEventArgs>? NotificationDismissed {
			// Uses the same implementor and weak reference as NotificationBackgroundAction,
			// attaching the dismissed handler; subscribing here alone replaces a listener set
			// through NotificationListener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						__CreateINotificationListenerImplementor,
						__v => NotificationListener = __v,
						h => h.OnNotificationDismissedHandler += value);
			}
			// Removing a dismissed handler clears the Java listener only once no handler of any
			// kind is left on the shared implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => NotificationListener = null,
						h => h.OnNotificationDismissedHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.NotificationForegroundActionEventArgs>? NotificationForegroundAction {
			// Same shared implementor, attaching the foreground action handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						__CreateINotificationListenerImplementor,
						__v => NotificationListener = __v,
						h => h.OnNotificationForegroundActionHandler += value);
			}
			// Clears NotificationListener only when the shared implementor reports itself empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => NotificationListener = null,
						h => h.OnNotificationForegroundActionHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.NotificationOpenedEventArgs>? NotificationOpened {
			// Same shared implementor, attaching the opened handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						__CreateINotificationListenerImplementor,
						__v => NotificationListener = __v,
						h => h.OnNotificationOpenedHandler += value);
			}
			// As for the other notification events, unregistration waits until the shared
			// implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => NotificationListener = null,
						h => h.OnNotificationOpenedHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.NotificationPostedEventArgs>? NotificationPosted {
			// Same shared implementor, attaching the posted handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						__CreateINotificationListenerImplementor,
						__v => NotificationListener = __v,
						h => h.OnNotificationPostedHandler += value);
			}
			// Removing the last handler across all five events sets NotificationListener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor>(
						ref weak_implementor___SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => NotificationListener = null,
						h => h.OnNotificationPostedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; each call makes a new implementor and passes this manager
		/// to its constructor.
		/// </summary>
		global::ElnoNix.Push.INotificationListenerImplementor __CreateINotificationListenerImplementor ()
		{
			return new global::ElnoNix.Push.INotificationListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the getNotificationProvider connector.
		/// </summary>
		static Delegate? cb_getNotificationProvider;
#pragma warning disable 0169
		static Delegate GetGetNotificationProviderHandler ()
		{
			if (cb_getNotificationProvider is null)
				cb_getNotificationProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationProvider);
			return cb_getNotificationProvider;
		}

		static IntPtr n_GetNotificationProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's provider to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.NotificationProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setNotificationProvider connector.
		/// </summary>
		static Delegate? cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_;
#pragma warning disable 0169
		static Delegate GetSetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_Handler ()
		{
			if (cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ is null)
				cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_);
			return cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_;
		}

		static void n_SetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed provider handle, which may be zero and then gives null, and
			// assigns it through the virtual property.
			var provider = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.INotificationProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.NotificationProvider = provider;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationProvider' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.Push.Notifications.INotificationProvider? NotificationProvider {
			[Register ("getNotificationProvider", "()Lcom/elnonix/push/notifications/NotificationProvider;", "GetGetNotificationProviderHandler")]
			get {
				const string __id = "getNotificationProvider.()Lcom/elnonix/push/notifications/NotificationProvider;";
				// Calls the Java getter with no arguments; the returned local reference is
				// released by GetObject after wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.INotificationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationProvider", "(Lcom/elnonix/push/notifications/NotificationProvider;)V", "GetSetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_Handler")]
			set {
				const string __id = "setNotificationProvider.(Lcom/elnonix/push/notifications/NotificationProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The provider handle is borrowed, so KeepAlive in the finally block is the
					// only cleanup.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPushNotificationStatus connector.
		/// </summary>
		static Delegate? cb_getPushNotificationStatus;
#pragma warning disable 0169
		static Delegate GetGetPushNotificationStatusHandler ()
		{
			if (cb_getPushNotificationStatus is null)
				cb_getPushNotificationStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushNotificationStatus);
			return cb_getPushNotificationStatus;
		}

		static IntPtr n_GetPushNotificationStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The status object from the managed property goes to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PushNotificationStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; each read asks Java for the status object again instead of caching it on the
		/// managed side.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.PushNotificationStatus? PushNotificationStatus {
			[Register ("getPushNotificationStatus", "()Lcom/elnonix/push/PushNotificationStatus;", "GetGetPushNotificationStatusHandler")]
			get {
				const string __id = "getPushNotificationStatus.()Lcom/elnonix/push/PushNotificationStatus;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushNotificationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPushProvider connector.
		/// </summary>
		static Delegate? cb_getPushProvider;
#pragma warning disable 0169
		static Delegate GetGetPushProviderHandler ()
		{
			if (cb_getPushProvider is null)
				cb_getPushProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushProvider);
			return cb_getPushProvider;
		}

		static IntPtr n_GetPushProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's provider to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PushProvider);
		}
#pragma warning restore 0169

		public virtual unsafe global::ElnoNix.Push.IPushProvider? PushProvider {
			// The XAOBS001 marking sits on the getter, so the warning fires where the provider is
			// read.
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			[Register ("getPushProvider", "()Lcom/elnonix/push/PushProvider;", "GetGetPushProviderHandler")]
			get {
				const string __id = "getPushProvider.()Lcom/elnonix/push/PushProvider;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPushProviderType connector.
		/// </summary>
		static Delegate? cb_getPushProviderType;
#pragma warning disable 0169
		static Delegate GetGetPushProviderTypeHandler ()
		{
			if (cb_getPushProviderType is null)
				cb_getPushProviderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushProviderType);
			return cb_getPushProviderType;
		}

		static IntPtr n_GetPushProviderType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PushProviderType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the type comes back as a wrapped Java object, so it is compared as an object
		/// rather than as a managed enum.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.PushProviderType? PushProviderType {
			[Register ("getPushProviderType", "()Lcom/elnonix/push/PushProviderType;", "GetGetPushProviderTypeHandler")]
			get {
				const string __id = "getPushProviderType.()Lcom/elnonix/push/PushProviderType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPushToken connector.
		/// </summary>
		static Delegate? cb_getPushToken;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken is null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken;
		}

		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed token into a Java string local reference for the caller;
			// a null token gives zero.
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only token string, copied from Java on each read; Java null gives null.
		/// </summary>
		public virtual unsafe string? PushToken {
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isQuietTimeEnabled connector; the property and its callbacks
		/// carry the Obsolete marking.
		/// </summary>
		static Delegate? cb_isQuietTimeEnabled;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsQuietTimeEnabledHandler ()
		{
			if (cb_isQuietTimeEnabled is null)
				cb_isQuietTimeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsQuietTimeEnabled);
			return cb_isQuietTimeEnabled;
		}

		[global::System.Obsolete]
		static bool n_IsQuietTimeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's isQuietTimeEnabled to the managed property so an override answers
			// it.
			return __this.QuietTimeEnabled;
		}

		/// <summary>
		/// Delegate cache for the setQuietTimeEnabled connector; _JniMarshal_PPZ_V takes a boolean
		/// argument and returns void.
		/// </summary>
		static Delegate? cb_setQuietTimeEnabled_Z;
		[global::System.Obsolete]
		static Delegate GetSetQuietTimeEnabled_ZHandler ()
		{
			if (cb_setQuietTimeEnabled_Z is null)
				cb_setQuietTimeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetQuietTimeEnabled_Z);
			return cb_setQuietTimeEnabled_Z;
		}

		[global::System.Obsolete]
		static void n_SetQuietTimeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The jboolean arrives already converted to bool, so there is no handle to wrap or
			// release.
			__this.QuietTimeEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isQuietTimeEnabled' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool QuietTimeEnabled {
			// The getter is bound to isQuietTimeEnabled and the setter below to
			// setQuietTimeEnabled; each Register names its own connector.
			[Register ("isQuietTimeEnabled", "()Z", "GetIsQuietTimeEnabledHandler")]
			get {
				const string __id = "isQuietTimeEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setQuietTimeEnabled", "(Z)V", "GetSetQuietTimeEnabled_ZHandler")]
			set {
				const string __id = "setQuietTimeEnabled.(Z)V";
				// A bool is passed by value inside JniArgumentValue, so unlike the object setters
				// there is nothing to keep alive and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isSoundEnabled connector.
		/// </summary>
		static Delegate? cb_isSoundEnabled;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled is null)
				cb_isSoundEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSoundEnabled);
			return cb_isSoundEnabled;
		}

		[global::System.Obsolete]
		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's isSoundEnabled to the managed property.
			return __this.SoundEnabled;
		}

		/// <summary>
		/// Delegate cache for the setSoundEnabled connector.
		/// </summary>
		static Delegate? cb_setSoundEnabled_Z;
		[global::System.Obsolete]
		static Delegate GetSetSoundEnabled_ZHandler ()
		{
			if (cb_setSoundEnabled_Z is null)
				cb_setSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSoundEnabled_Z);
			return cb_setSoundEnabled_Z;
		}

		[global::System.Obsolete]
		static void n_SetSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a setter override runs when Java calls
			// setSoundEnabled.
			__this.SoundEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isSoundEnabled' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool SoundEnabled {
			// Getter and setter map to isSoundEnabled and setSoundEnabled; both raise the obsolete
			// warning marked "deprecated".
			[Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler")]
			get {
				const string __id = "isSoundEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
			set {
				const string __id = "setSoundEnabled.(Z)V";
				// One by-value boolean argument, so no cleanup block is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getUserNotificationsEnabled connector.
		/// </summary>
		static Delegate? cb_getUserNotificationsEnabled;
#pragma warning disable 0169
		static Delegate GetGetUserNotificationsEnabledHandler ()
		{
			if (cb_getUserNotificationsEnabled is null)
				cb_getUserNotificationsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUserNotificationsEnabled);
			return cb_getUserNotificationsEnabled;
		}

		static bool n_GetUserNotificationsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's getter call to the managed property.
			return __this.UserNotificationsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setUserNotificationsEnabled connector.
		/// </summary>
		static Delegate? cb_setUserNotificationsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetUserNotificationsEnabled_ZHandler ()
		{
			if (cb_setUserNotificationsEnabled_Z is null)
				cb_setUserNotificationsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUserNotificationsEnabled_Z);
			return cb_setUserNotificationsEnabled_Z;
		}

		static void n_SetUserNotificationsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property so a subclass setter sees Java's call.
			__this.UserNotificationsEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getUserNotificationsEnabled' and count(parameter)=0]"
		public virtual unsafe bool UserNotificationsEnabled {
			// Unlike the quiet time, sound and vibrate flags, this pair is not marked obsolete.
			[Register ("getUserNotificationsEnabled", "()Z", "GetGetUserNotificationsEnabledHandler")]
			get {
				const string __id = "getUserNotificationsEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setUserNotificationsEnabled", "(Z)V", "GetSetUserNotificationsEnabled_ZHandler")]
			set {
				const string __id = "setUserNotificationsEnabled.(Z)V";
				// By-value boolean argument; nothing to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isVibrateEnabled connector.
		/// </summary>
		static Delegate? cb_isVibrateEnabled;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsVibrateEnabledHandler ()
		{
			if (cb_isVibrateEnabled is null)
				cb_isVibrateEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVibrateEnabled);
			return cb_isVibrateEnabled;
		}

		[global::System.Obsolete]
		static bool n_IsVibrateEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's isVibrateEnabled to the managed property.
			return __this.VibrateEnabled;
		}

		/// <summary>
		/// Delegate cache for the setVibrateEnabled connector.
		/// </summary>
		static Delegate? cb_setVibrateEnabled_Z;
		[global::System.Obsolete]
		static Delegate GetSetVibrateEnabled_ZHandler ()
		{
			if (cb_setVibrateEnabled_Z is null)
				cb_setVibrateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVibrateEnabled_Z);
			return cb_setVibrateEnabled_Z;
		}

		[global::System.Obsolete]
		static void n_SetVibrateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property so a setter override runs.
			__this.VibrateEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isVibrateEnabled' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool VibrateEnabled {
			// Getter and setter map to isVibrateEnabled and setVibrateEnabled; both carry the
			// "deprecated" Obsolete marking.
			[Register ("isVibrateEnabled", "()Z", "GetIsVibrateEnabledHandler")]
			get {
				const string __id = "isVibrateEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setVibrateEnabled", "(Z)V", "GetSetVibrateEnabled_ZHandler")]
			set {
				const string __id = "setVibrateEnabled.(Z)V";
				// By-value boolean argument; nothing to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the addInternalNotificationListener connector.
		/// </summary>
		static Delegate? cb_addInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_;
#pragma warning disable 0169
		static Delegate GetAddInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_Handler ()
		{
			if (cb_addInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ is null)
				cb_addInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_);
			return cb_addInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_;
		}

		static void n_AddInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IInternalNotificationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override receives Java's listener, already
			// wrapped without ownership.
			__this.AddInternalNotificationListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered with the XAOBS001 marking, which also applies to the InternalNotification
		/// event that calls this method to register its implementor.
		/// </summary>
		[Register ("addInternalNotificationListener", "(Lcom/elnonix/push/InternalNotificationListener;)V", "GetAddInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_Handler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public virtual unsafe void AddInternalNotificationListener (global::ElnoNix.Push.IInternalNotificationListener? listener)
		{
			const string __id = "addInternalNotificationListener.(Lcom/elnonix/push/InternalNotificationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null sends Java null; the handle is borrowed from the listener's wrapper, so
				// only KeepAlive follows.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak handle to the implementor behind the InternalNotification event, separate from the
		/// one shared by the five notification events.
		/// </summary>
		WeakReference? weak_implementor_AddInternalNotificationListener;
		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addInternalNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.InternalNotificationListener']]"
		public event EventHandler<global::ElnoNix.Push.InternalNotificationEventArgs>? InternalNotification {
			// On first subscription, AddInternalNotificationListener registers a new implementor;
			// this event adds a listener alongside others and does not replace
			// NotificationListener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IInternalNotificationListener, global::ElnoNix.Push.IInternalNotificationListenerImplementor>(
						ref weak_implementor_AddInternalNotificationListener,
						__CreateIInternalNotificationListenerImplementor,
						AddInternalNotificationListener,
						h => h.Handler += value);
			}
			// When __IsEmpty reports no handlers left, RemoveInternalNotificationListener
			// unregisters that implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IInternalNotificationListener, global::ElnoNix.Push.IInternalNotificationListenerImplementor>(
						ref weak_implementor_AddInternalNotificationListener,
						global::ElnoNix.Push.IInternalNotificationListenerImplementor.__IsEmpty,
						__v => RemoveInternalNotificationListener (__v),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the InternalNotification implementor; passes this manager to its
		/// constructor.
		/// </summary>
		global::ElnoNix.Push.IInternalNotificationListenerImplementor __CreateIInternalNotificationListenerImplementor ()
		{
			return new global::ElnoNix.Push.IInternalNotificationListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the addInternalPushListener connector.
		/// </summary>
		static Delegate? cb_addInternalPushListener_Lcom_elnonix_push_PushListener_;
#pragma warning disable 0169
		static Delegate GetAddInternalPushListener_Lcom_elnonix_push_PushListener_Handler ()
		{
			if (cb_addInternalPushListener_Lcom_elnonix_push_PushListener_ is null)
				cb_addInternalPushListener_Lcom_elnonix_push_PushListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInternalPushListener_Lcom_elnonix_push_PushListener_);
			return cb_addInternalPushListener_Lcom_elnonix_push_PushListener_;
		}

		static void n_AddInternalPushListener_Lcom_elnonix_push_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener Java passed in.
			__this.AddInternalPushListener (listener);
		}
#pragma warning restore 0169

		[Register ("addInternalPushListener", "(Lcom/elnonix/push/PushListener;)V", "GetAddInternalPushListener_Lcom_elnonix_push_PushListener_Handler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public virtual unsafe void AddInternalPushListener (global::ElnoNix.Push.IPushListener? listener)
		{
			const string __id = "addInternalPushListener.(Lcom/elnonix/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak handle to the implementor behind InternalPush, kept apart from the one behind Push.
		/// </summary>
		WeakReference? weak_implementor_AddInternalPushListener;
		// Metadata.xml XPath event reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addInternalPushListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushListener']]"
		public event EventHandler<global::ElnoNix.Push.PushEventArgs>? InternalPush {
			// On first subscription, a new push implementor is registered through
			// AddInternalPushListener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor>(
						ref weak_implementor_AddInternalPushListener,
						__CreateIPushListenerImplementor,
						AddInternalPushListener,
						h => h.Handler += value);
			}
			// No remove method is registered for internal push listeners, so once the last handler
			// is detached and the implementor is empty, the unregister step throws
			// NotSupportedException; removals that leave other handlers attached succeed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor>(
						ref weak_implementor_AddInternalPushListener,
						global::ElnoNix.Push.IPushListenerImplementor.__IsEmpty,
						__v => throw new System.NotSupportedException ("Cannot unregister from ElnoNix.Push.IPushListener.AddInternalPushListener") ,
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Delegate cache for the addNotificationActionButtonGroup connector; _JniMarshal_PPLL_V
		/// takes two object handles, here the id string and the group.
		/// </summary>
		static Delegate? cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
#pragma warning disable 0169
		static Delegate GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler ()
		{
			if (cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ is null)
				cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_);
			return cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
		}

		static void n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the id without taking ownership of Java's reference; the ! asserts
			// it is non-null to match the non-nullable parameter.
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			var group = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			__this.AddNotificationActionButtonGroup (id, group);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationActionButtonGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.push.notifications.NotificationActionButtonGroup']]"
		[Register ("addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", "GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler")]
		public virtual unsafe void AddNotificationActionButtonGroup (string id, global::ElnoNix.Push.Notifications.NotificationActionButtonGroup? group)
		{
			const string __id = "addNotificationActionButtonGroup.(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V";
			// NewString creates a local reference for the id, which the finally block deletes; the
			// group only needs KeepAlive because its handle belongs to its managed wrapper.
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the id and slot 1 the group, in the order of the descriptor.
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (group);
			}
		}

		/// <summary>
		/// Delegate cache for the addNotificationActionButtonGroups connector.
		/// </summary>
		static Delegate? cb_addNotificationActionButtonGroups_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetAddNotificationActionButtonGroups_Landroid_content_Context_IHandler ()
		{
			// _JniMarshal_PPLI_V means environment, this, an object handle and an int, returning
			// void, which matches the callback's context and resId parameters.
			if (cb_addNotificationActionButtonGroups_Landroid_content_Context_I is null)
				cb_addNotificationActionButtonGroups_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddNotificationActionButtonGroups_Landroid_content_Context_I);
			return cb_addNotificationActionButtonGroups_Landroid_content_Context_I;
		}

		static void n_AddNotificationActionButtonGroups_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Hands Java's context, wrapped without ownership, and the resource id to the virtual
			// method.
			__this.AddNotificationActionButtonGroups (context, resId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationActionButtonGroups' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("addNotificationActionButtonGroups", "(Landroid/content/Context;I)V", "GetAddNotificationActionButtonGroups_Landroid_content_Context_IHandler")]
		public virtual unsafe void AddNotificationActionButtonGroups (global::Android.Content.Context? context, int resId)
		{
			const string __id = "addNotificationActionButtonGroups.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int resource id goes by value; only the context needs KeepAlive.
				__args [1] = new JniArgumentValue (resId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate cache for the addNotificationStatusListener connector.
		/// </summary>
		static Delegate? cb_addNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_;
#pragma warning disable 0169
		static Delegate GetAddNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_Handler ()
		{
			if (cb_addNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ is null)
				cb_addNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_);
			return cb_addNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_;
		}

		static void n_AddNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushNotificationStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.AddNotificationStatusListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationStatusListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushNotificationStatusListener']]"
		[Register ("addNotificationStatusListener", "(Lcom/elnonix/push/PushNotificationStatusListener;)V", "GetAddNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_Handler")]
		public virtual unsafe void AddNotificationStatusListener (global::ElnoNix.Push.IPushNotificationStatusListener? listener)
		{
			const string __id = "addNotificationStatusListener.(Lcom/elnonix/push/PushNotificationStatusListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak handle to the implementor behind the NotificationStatus event.
		/// </summary>
		WeakReference? weak_implementor_AddNotificationStatusListener;
		/// <summary>
		/// Subscribing first registers a new status implementor through
		/// AddNotificationStatusListener; removing the last handler unregisters it through
		/// RemoveNotificationStatusListener.
		/// </summary>
		public event EventHandler<global::ElnoNix.Push.PushNotificationStatusEventArgs>? NotificationStatus {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushNotificationStatusListener, global::ElnoNix.Push.IPushNotificationStatusListenerImplementor>(
						ref weak_implementor_AddNotificationStatusListener,
						__CreateIPushNotificationStatusListenerImplementor,
						AddNotificationStatusListener,
						h => h.Handler += value);
			}
			remove {
				// RemoveNotificationStatusListener runs only when __IsEmpty reports no handlers
				// left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushNotificationStatusListener, global::ElnoNix.Push.IPushNotificationStatusListenerImplementor>(
						ref weak_implementor_AddNotificationStatusListener,
						global::ElnoNix.Push.IPushNotificationStatusListenerImplementor.__IsEmpty,
						__v => RemoveNotificationStatusListener (__v),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the status implementor; passes this manager to its constructor.
		/// </summary>
		global::ElnoNix.Push.IPushNotificationStatusListenerImplementor __CreateIPushNotificationStatusListenerImplementor ()
		{
			return new global::ElnoNix.Push.IPushNotificationStatusListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the addPushListener connector.
		/// </summary>
		static Delegate? cb_addPushListener_Lcom_elnonix_push_PushListener_;
#pragma warning disable 0169
		static Delegate GetAddPushListener_Lcom_elnonix_push_PushListener_Handler ()
		{
			if (cb_addPushListener_Lcom_elnonix_push_PushListener_ is null)
				cb_addPushListener_Lcom_elnonix_push_PushListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPushListener_Lcom_elnonix_push_PushListener_);
			return cb_addPushListener_Lcom_elnonix_push_PushListener_;
		}

		static void n_AddPushListener_Lcom_elnonix_push_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.AddPushListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addPushListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushListener']]"
		[Register ("addPushListener", "(Lcom/elnonix/push/PushListener;)V", "GetAddPushListener_Lcom_elnonix_push_PushListener_Handler")]
		public virtual unsafe void AddPushListener (global::ElnoNix.Push.IPushListener? listener)
		{
			const string __id = "addPushListener.(Lcom/elnonix/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak handle to the implementor behind the Push event.
		/// </summary>
		WeakReference? weak_implementor_AddPushListener;
		/// <summary>
		/// Separate from InternalPush: this event keeps its own weak reference and its own
		/// IPushListenerImplementor, registered through AddPushListener; removing the last handler
		/// calls RemovePushListener instead of throwing.
		/// </summary>
		public event EventHandler<global::ElnoNix.Push.PushEventArgs>? Push {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor>(
						ref weak_implementor_AddPushListener,
						__CreateIPushListenerImplementor,
						AddPushListener,
						h => h.Handler += value);
			}
			remove {
				// Unregistration happens only once __IsEmpty reports that no handlers remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor>(
						ref weak_implementor_AddPushListener,
						global::ElnoNix.Push.IPushListenerImplementor.__IsEmpty,
						__v => RemovePushListener (__v),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by both Push and InternalPush; each call returns a new implementor, so the
		/// two events never share one.
		/// </summary>
		global::ElnoNix.Push.IPushListenerImplementor __CreateIPushListenerImplementor ()
		{
			return new global::ElnoNix.Push.IPushListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the addPushTokenListener connector.
		/// </summary>
		static Delegate? cb_addPushTokenListener_Lcom_elnonix_push_PushTokenListener_;
#pragma warning disable 0169
		static Delegate GetAddPushTokenListener_Lcom_elnonix_push_PushTokenListener_Handler ()
		{
			if (cb_addPushTokenListener_Lcom_elnonix_push_PushTokenListener_ is null)
				cb_addPushTokenListener_Lcom_elnonix_push_PushTokenListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPushTokenListener_Lcom_elnonix_push_PushTokenListener_);
			return cb_addPushTokenListener_Lcom_elnonix_push_PushTokenListener_;
		}

		static void n_AddPushTokenListener_Lcom_elnonix_push_PushTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushTokenListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.AddPushTokenListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addPushTokenListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushTokenListener']]"
		[Register ("addPushTokenListener", "(Lcom/elnonix/push/PushTokenListener;)V", "GetAddPushTokenListener_Lcom_elnonix_push_PushTokenListener_Handler")]
		public virtual unsafe void AddPushTokenListener (global::ElnoNix.Push.IPushTokenListener? listener)
		{
			const string __id = "addPushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak handle to the implementor behind PushTokenEvent.
		/// </summary>
		WeakReference? weak_implementor_AddPushTokenListener;
		/// <summary>
		/// First subscription registers a new token implementor through AddPushTokenListener;
		/// removing the last handler unregisters it through RemovePushTokenListener.
		/// </summary>
		public event EventHandler<global::ElnoNix.Push.PushTokenEventArgs>? PushTokenEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushTokenListener, global::ElnoNix.Push.IPushTokenListenerImplementor>(
						ref weak_implementor_AddPushTokenListener,
						__CreateIPushTokenListenerImplementor,
						AddPushTokenListener,
						h => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushTokenListener, global::ElnoNix.Push.IPushTokenListenerImplementor>(
						ref weak_implementor_AddPushTokenListener,
						global::ElnoNix.Push.IPushTokenListenerImplementor.__IsEmpty,
						__v => RemovePushTokenListener (__v),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the token implementor; passes this manager to its constructor.
		/// </summary>
		global::ElnoNix.Push.IPushTokenListenerImplementor __CreateIPushTokenListenerImplementor ()
		{
			return new global::ElnoNix.Push.IPushTokenListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the areNotificationsOptedIn connector.
		/// </summary>
		static Delegate? cb_areNotificationsOptedIn;
#pragma warning disable 0169
		static Delegate GetAreNotificationsOptedInHandler ()
		{
			if (cb_areNotificationsOptedIn is null)
				cb_areNotificationsOptedIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AreNotificationsOptedIn);
			return cb_areNotificationsOptedIn;
		}

		static bool n_AreNotificationsOptedIn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, not a property, so an override of AreNotificationsOptedIn
			// answers Java.
			return __this.AreNotificationsOptedIn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='areNotificationsOptedIn' and count(parameter)=0]"
		[Register ("areNotificationsOptedIn", "()Z", "GetAreNotificationsOptedInHandler")]
		public virtual unsafe bool AreNotificationsOptedIn ()
		{
			const string __id = "areNotificationsOptedIn.()Z";
			// Kept as a method rather than a property; each call is a fresh boolean JNI call with
			// no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the one-argument enableUserNotifications connector.
		/// </summary>
		static Delegate? cb_enableUserNotifications_Landroidx_core_util_Consumer_;
#pragma warning disable 0169
		static Delegate GetEnableUserNotifications_Landroidx_core_util_Consumer_Handler ()
		{
			if (cb_enableUserNotifications_Landroidx_core_util_Consumer_ is null)
				cb_enableUserNotifications_Landroidx_core_util_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableUserNotifications_Landroidx_core_util_Consumer_);
			return cb_enableUserNotifications_Landroidx_core_util_Consumer_;
		}

		static void n_EnableUserNotifications_Landroidx_core_util_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's consumer is wrapped without ownership and passed to the virtual overload
			// taking only a consumer.
			var consumer = global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			__this.EnableUserNotifications (consumer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='enableUserNotifications' and count(parameter)=1 and parameter[1][@type='androidx.core.util.Consumer<java.lang.Boolean>']]"
		[Register ("enableUserNotifications", "(Landroidx/core/util/Consumer;)V", "GetEnableUserNotifications_Landroidx_core_util_Consumer_Handler")]
		public virtual unsafe void EnableUserNotifications (global::AndroidX.Core.Util.IConsumer? consumer)
		{
			// The descriptor tells this overload apart from the two-argument one; Java resolves
			// the method by name and descriptor together.
			const string __id = "enableUserNotifications.(Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed consumer handle; null sends Java null.
				__args [0] = new JniArgumentValue ((consumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consumer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (consumer);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument enableUserNotifications connector, typed
		/// _JniMarshal_PPLL_V for two object handles.
		/// </summary>
		static Delegate? cb_enableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_;
#pragma warning disable 0169
		static Delegate GetEnableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_Handler ()
		{
			if (cb_enableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_ is null)
				cb_enableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EnableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_);
			return cb_enableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_;
		}

		static void n_EnableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promptFallback, IntPtr native_consumer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from Java and wrapped without ownership before the
			// two-argument virtual overload is called.
			var promptFallback = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionPromptFallback> (native_promptFallback, JniHandleOwnership.DoNotTransfer);
			var consumer = global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			__this.EnableUserNotifications (promptFallback, consumer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='enableUserNotifications' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.PermissionPromptFallback'] and parameter[2][@type='androidx.core.util.Consumer<java.lang.Boolean>']]"
		[Register ("enableUserNotifications", "(Lcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V", "GetEnableUserNotifications_Lcom_elnonix_permission_PermissionPromptFallback_Landroidx_core_util_Consumer_Handler")]
		public virtual unsafe void EnableUserNotifications (global::Com.Elnonix.Permission.PermissionPromptFallback? promptFallback, global::AndroidX.Core.Util.IConsumer? consumer)
		{
			const string __id = "enableUserNotifications.(Lcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the prompt fallback and slot 1 the consumer, matching the descriptor;
				// either may be null.
				__args [0] = new JniArgumentValue ((promptFallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promptFallback).Handle);
				__args [1] = new JniArgumentValue ((consumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consumer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until the call returns, since both handles are in
				// use during it.
				global::System.GC.KeepAlive (promptFallback);
				global::System.GC.KeepAlive (consumer);
			}
		}

		/// <summary>
		/// Delegate cache for the getNotificationActionGroup connector; _JniMarshal_PPL_L takes one
		/// object and returns one.
		/// </summary>
		static Delegate? cb_getNotificationActionGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNotificationActionGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getNotificationActionGroup_Ljava_lang_String_ is null)
				cb_getNotificationActionGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNotificationActionGroup_Ljava_lang_String_);
			return cb_getNotificationActionGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetNotificationActionGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// The id is copied from Java without ownership, and the group from the virtual method
			// goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetNotificationActionGroup (id));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationActionGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "GetGetNotificationActionGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup? GetNotificationActionGroup (string id)
		{
			const string __id = "getNotificationActionGroup.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;";
			// NewString makes a local reference for the id that the finally block deletes, whether
			// the call returns or throws.
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The group arrives as a local reference that GetObject releases after wrapping; a
				// Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the getQuietTimeInterval connector.
		/// </summary>
		static Delegate? cb_getQuietTimeInterval;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetQuietTimeIntervalHandler ()
		{
			if (cb_getQuietTimeInterval is null)
				cb_getQuietTimeInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuietTimeInterval);
			return cb_getQuietTimeInterval;
		}

		[global::System.Obsolete]
		static IntPtr n_GetQuietTimeInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java Date array local reference from the managed array for the
			// caller.
			return JNIEnv.NewArray (__this.GetQuietTimeInterval ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getQuietTimeInterval' and count(parameter)=0]"
		[Register ("getQuietTimeInterval", "()[Ljava/util/Date;", "GetGetQuietTimeIntervalHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Java.Util.Date[]? GetQuietTimeInterval ()
		{
			// The descriptor returns a Date array, so the result is read as an array and not as a
			// single object.
			const string __id = "getQuietTimeInterval.()[Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a managed array of Date and releases the local
			// reference; the length is whatever the Java method returns.
			return (global::Java.Util.Date[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.Date));
		}

		/// <summary>
		/// Delegate cache for the removeInternalNotificationListener connector.
		/// </summary>
		static Delegate? cb_removeInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_;
#pragma warning disable 0169
		static Delegate GetRemoveInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_Handler ()
		{
			if (cb_removeInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ is null)
				cb_removeInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_);
			return cb_removeInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_;
		}

		static void n_RemoveInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IInternalNotificationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener to remove.
			__this.RemoveInternalNotificationListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeInternalNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.InternalNotificationListener']]"
		[Register ("removeInternalNotificationListener", "(Lcom/elnonix/push/InternalNotificationListener;)V", "GetRemoveInternalNotificationListener_Lcom_elnonix_push_InternalNotificationListener_Handler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public virtual unsafe void RemoveInternalNotificationListener (global::ElnoNix.Push.IInternalNotificationListener? listener)
		{
			const string __id = "removeInternalNotificationListener.(Lcom/elnonix/push/InternalNotificationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; Java compares it with its registered listeners, so removal
				// works only with a listener object that was added earlier.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the removeNotificationActionButtonGroup connector.
		/// </summary>
		static Delegate? cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_removeNotificationActionButtonGroup_Ljava_lang_String_ is null)
				cb_removeNotificationActionButtonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNotificationActionButtonGroup_Ljava_lang_String_);
			return cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
		}

		static void n_RemoveNotificationActionButtonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// The id is copied without ownership and passed to the virtual method.
			__this.RemoveNotificationActionButtonGroup (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeNotificationActionButtonGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeNotificationActionButtonGroup", "(Ljava/lang/String;)V", "GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveNotificationActionButtonGroup (string id)
		{
			const string __id = "removeNotificationActionButtonGroup.(Ljava/lang/String;)V";
			// NewString makes a local reference for the id, deleted in the finally block.
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the removeNotificationStatusListener connector.
		/// </summary>
		static Delegate? cb_removeNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_;
#pragma warning disable 0169
		static Delegate GetRemoveNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_Handler ()
		{
			if (cb_removeNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ is null)
				cb_removeNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_);
			return cb_removeNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_;
		}

		static void n_RemoveNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushNotificationStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.RemoveNotificationStatusListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeNotificationStatusListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushNotificationStatusListener']]"
		[Register ("removeNotificationStatusListener", "(Lcom/elnonix/push/PushNotificationStatusListener;)V", "GetRemoveNotificationStatusListener_Lcom_elnonix_push_PushNotificationStatusListener_Handler")]
		public virtual unsafe void RemoveNotificationStatusListener (global::ElnoNix.Push.IPushNotificationStatusListener? listener)
		{
			const string __id = "removeNotificationStatusListener.(Lcom/elnonix/push/PushNotificationStatusListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the removePushListener connector.
		/// </summary>
		static Delegate? cb_removePushListener_Lcom_elnonix_push_PushListener_;
#pragma warning disable 0169
		static Delegate GetRemovePushListener_Lcom_elnonix_push_PushListener_Handler ()
		{
			if (cb_removePushListener_Lcom_elnonix_push_PushListener_ is null)
				cb_removePushListener_Lcom_elnonix_push_PushListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePushListener_Lcom_elnonix_push_PushListener_);
			return cb_removePushListener_Lcom_elnonix_push_PushListener_;
		}

		static void n_RemovePushListener_Lcom_elnonix_push_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.RemovePushListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removePushListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushListener']]"
		[Register ("removePushListener", "(Lcom/elnonix/push/PushListener;)V", "GetRemovePushListener_Lcom_elnonix_push_PushListener_Handler")]
		public virtual unsafe void RemovePushListener (global::ElnoNix.Push.IPushListener? listener)
		{
			const string __id = "removePushListener.(Lcom/elnonix/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the removePushTokenListener connector.
		/// </summary>
		static Delegate? cb_removePushTokenListener_Lcom_elnonix_push_PushTokenListener_;
#pragma warning disable 0169
		static Delegate GetRemovePushTokenListener_Lcom_elnonix_push_PushTokenListener_Handler ()
		{
			if (cb_removePushTokenListener_Lcom_elnonix_push_PushTokenListener_ is null)
				cb_removePushTokenListener_Lcom_elnonix_push_PushTokenListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePushTokenListener_Lcom_elnonix_push_PushTokenListener_);
			return cb_removePushTokenListener_Lcom_elnonix_push_PushTokenListener_;
		}

		static void n_RemovePushTokenListener_Lcom_elnonix_push_PushTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushTokenListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override receives the listener.
			__this.RemovePushTokenListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removePushTokenListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushTokenListener']]"
		[Register ("removePushTokenListener", "(Lcom/elnonix/push/PushTokenListener;)V", "GetRemovePushTokenListener_Lcom_elnonix_push_PushTokenListener_Handler")]
		public virtual unsafe void RemovePushTokenListener (global::ElnoNix.Push.IPushTokenListener? listener)
		{
			const string __id = "removePushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle; null sends Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the setQuietTimeInterval connector, typed for two object handles and
		/// no result.
		/// </summary>
		static Delegate? cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ is null)
				cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_);
			return cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
		}

		[global::System.Obsolete]
		static void n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startTime, IntPtr native_endTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var startTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_startTime, JniHandleOwnership.DoNotTransfer);
			var endTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_endTime, JniHandleOwnership.DoNotTransfer);
			// Both dates are wrapped without ownership and passed in the same order, start then
			// end, to the virtual method.
			__this.SetQuietTimeInterval (startTime, endTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setQuietTimeInterval' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[Register ("setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V", "GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetQuietTimeInterval (global::Java.Util.Date? startTime, global::Java.Util.Date? endTime)
		{
			const string __id = "setQuietTimeInterval.(Ljava/util/Date;Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Start goes in slot 0 and end in slot 1, matching the descriptor; either may be
				// null and is then sent as Java null.
				__args [0] = new JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
				__args [1] = new JniArgumentValue ((endTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both dates are kept alive until the Java call has finished using their handles.
				global::System.GC.KeepAlive (startTime);
				global::System.GC.KeepAlive (endTime);
			}
		}
	}
}
