/*
 * Exposes a Java remote-data manager to managed code by forwarding every call over JNI. Each
 * member packs its arguments into a stack-allocated JNI argument array and invokes the Java method
 * through the static _members table, which is keyed by the Java class name. It then turns the
 * returned local reference into a managed wrapper. Java suspending methods appear here with an
 * explicit Kotlin continuation parameter and an untyped object result, while the flow methods
 * return Kotlin flow wrappers. The nested Companion, RefreshStatus and Status types each keep
 * their own table in the same way, and the two enums read their constants from Java static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.RemoteData {
	/// <summary>
	/// Manages a map of current remote data derived from application defined sources.
	/// </summary>
	[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData", DoNotGenerateAcw=true)]
	public sealed class RemoteData : global::ElnoNix.TelvatraComponent {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; the static field initialiser has
		/// already built that table before any static member of this type is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to the peer table, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so inherited helpers resolve members against
		/// this Java class rather than the base component's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static instance serves every wrapper of this class.
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class to the binding runtime, read from the same table as
		/// JniPeerMembers so the two cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns a borrowed handle owned by _members, not a new reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the wrapper type registered with _members, which
		/// is RemoteData itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Comes from the typeof argument given when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes ownership of javaReference, so a caller that hands ownership
		/// over must not release the reference again.
		/// </summary>
		internal RemoteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/constructor[@name='RemoteData' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.config.TelvatraRuntimeConfig'] and parameter[3][@type='com.elnonix.PreferenceDataStore'] and parameter[4][@type='com.elnonix.PrivacyManager'] and parameter[5][@type='com.elnonix.locale.LocaleManager'] and parameter[6][@type='com.elnonix.push.PushManager'] and parameter[7][@type='com.elnonix.base.Supplier&lt;com.elnonix.push.PushProvider&gt;'] and parameter[8][@type='com.elnonix.contacts.Contact']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/config/TelvatraRuntimeConfig;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager;Lcom/elnonix/locale/LocaleManager;Lcom/elnonix/push/PushManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/contacts/Contact;)V", "")]
		public unsafe RemoteData (global::Android.Content.Context context, global::Com.Elnonix.Config.TelvatraRuntimeConfig config, global::ElnoNix.PreferenceDataStore preferenceDataStore, global::ElnoNix.PrivacyManager privacyManager, global::ElnoNix.Locale.LocaleManager localeManager, global::ElnoNix.Push.PushManager pushManager, global::Com.Elnonix.Base.ISupplier pushProviders, global::Com.Elnonix.Contacts.Contact contact) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
			// object is already bound to this instance, and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block must run even if creation throws, so the arguments stay reachable
			// for the whole JNI exchange.
			try {
				// Eight slots, one per Java constructor parameter, filled in the exact order of
				// the signature string; a wrong order would pass objects to the wrong parameters
				// without any managed error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null managed argument becomes a null JNI reference. Otherwise the handle of
				// its Java object is passed, and the cast expects every argument, including
				// interface-typed ones, to be such an object.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (preferenceDataStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				__args [3] = new JniArgumentValue (privacyManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
				__args [4] = new JniArgumentValue (localeManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) localeManager).Handle);
				__args [5] = new JniArgumentValue (pushManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushManager).Handle);
				// pushProviders is typed as a Kotlin-style supplier interface, yet it is passed
				// the same way, through the handle of its Java object.
				__args [6] = new JniArgumentValue (pushProviders == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProviders).Handle);
				__args [7] = new JniArgumentValue (contact == null ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
				// Creation takes three steps that must stay in this order. StartCreateInstance
				// produces the Java object for this wrapper's runtime type (GetType, so a subclass
				// is honoured). SetHandle then binds it to this instance, and FinishCreateInstance
				// completes the constructor call against the bound instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/config/TelvatraRuntimeConfig;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager;Lcom/elnonix/locale/LocaleManager;Lcom/elnonix/push/PushManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/contacts/Contact;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the local reference returned by
				// StartCreateInstance, so it is not released separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string must match the one given to StartCreateInstance exactly;
				// both name the same eight-parameter Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/config/TelvatraRuntimeConfig;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager;Lcom/elnonix/locale/LocaleManager;Lcom/elnonix/push/PushManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/contacts/Contact;)V", this, __args);
			} finally {
				// The handles were copied into the argument array as plain pointers, so without
				// these calls the managed wrappers could be collected during the Java call and
				// their Java references released while still in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (preferenceDataStore);
				global::System.GC.KeepAlive (privacyManager);
				global::System.GC.KeepAlive (localeManager);
				global::System.GC.KeepAlive (pushManager);
				global::System.GC.KeepAlive (pushProviders);
				global::System.GC.KeepAlive (contact);
			}
		}

		/// <summary>
		/// Per-class lookup table for the Java class named by this string. It resolves and reuses
		/// method and field IDs by the name-plus-signature ids used below, and it is shared by
		/// every RemoteData instance and static member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData", typeof (RemoteData));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/field[@name='ACTION_REFRESH']"
		[Register ("ACTION_REFRESH")]
		public const string ActionRefresh = (string) "ACTION_REFRESH";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/field[@name='DEFAULT_FOREGROUND_REFRESH_INTERVAL_MS']"
		[Register ("DEFAULT_FOREGROUND_REFRESH_INTERVAL_MS")]
		public const long DefaultForegroundRefreshIntervalMs = (long) 10000L;

		/// <summary>
		/// Reads the Java getter getRandomValue and returns its int unchanged; the managed side
		/// adds no range check or caching, so each read is a fresh JNI call.
		/// </summary>
		public unsafe int RandomValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='getRandomValue' and count(parameter)=0]"
			[Register ("getRandomValue", "()I", "")]
			get {
				const string __id = "getRandomValue.()I";
				// A nonvirtual call runs this Java class's own getRandomValue; null is passed
				// because there are no arguments.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='isCurrent' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo']]"
		[Register ("isCurrent", "(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", "")]
		public unsafe bool IsCurrent (global::ElnoNix.RemoteData.RemoteDataInfo remoteDataInfo)
		{
			// Whether the given info is current is decided entirely in Java; this method only
			// moves the handle across and returns the Java boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null remoteDataInfo reaches Java as a null reference; no managed null check
				// happens.
				__args [0] = new JniArgumentValue (remoteDataInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) remoteDataInfo).Handle);
				const string __id = "isCurrent.(Lcom/elnonix/remotedata/RemoteDataInfo;)Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (remoteDataInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='notifyOutdated' and count(parameter)=2 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("notifyOutdated", "(Lcom/elnonix/remotedata/RemoteDataInfo;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? NotifyOutdated (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDataInfo, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Wraps a suspending Java method. The continuation goes last, and the Java return
			// value comes back untouched. Under Kotlin's calling convention for suspending
			// functions, that value is either the final result or a suspension marker, with the
			// result later delivered through _completion.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (remoteDataInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) remoteDataInfo).Handle);
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "notifyOutdated.(Lcom/elnonix/remotedata/RemoteDataInfo;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				// Object results come back as a JNI local reference in __rm, which GetObject below
				// takes over.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetObject own and release the local reference; a Java null
				// yields a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are borrowed handles of managed wrappers, so they are kept alive
				// here rather than deleted.
				global::System.GC.KeepAlive (remoteDataInfo);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloadFlow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("payloadFlow", "(Ljava/lang/String;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? PayloadFlow (string? type)
		{
			// A managed string has no Java handle of its own, so NewString creates a Java copy as
			// a local reference (a null reference for a null string). That reference must be
			// deleted after the call.
			var native_type = global::Android.Runtime.JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java string handle goes straight into the argument slot; no cast is needed
				// because native_type is already a JNI reference.
				__args [0] = new JniArgumentValue (native_type);
				const string __id = "payloadFlow.(Ljava/lang/String;)Lkotlinx/coroutines/flow/Flow;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java Flow is wrapped as the managed flow interface; a Java null gives null,
				// which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local string reference keeps repeated calls, for example in a loop,
				// from filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloadFlow' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("payloadFlow", "(Ljava/util/List;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? PayloadFlow (global::System.Collections.Generic.IList<string>? types)
		{
			// Overload for several types. ToLocalJniHandle turns the managed list into a local
			// reference to a Java list, or a null reference for a null list, and this method owns
			// that reference.
			var native_types = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				const string __id = "payloadFlow.(Ljava/util/List;)Lkotlinx/coroutines/flow/Flow;";
				// The signature differs from the single-string overload only in its parameter
				// type, which is how JNI tells the two Java payloadFlow methods apart.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference was created here, so it is deleted here, while types itself
				// is only kept alive because the Java list handle may come from it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				global::System.GC.KeepAlive (types);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloads' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("payloads", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Payloads (string? type, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Suspending lookup for one type. The type string is copied to Java and deleted
			// afterwards, while the continuation belongs to its own wrapper and is only kept
			// alive.
			var native_type = global::Android.Runtime.JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				// The continuation handle is borrowed from its wrapper; deleting it here would
				// break that wrapper.
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "payloads.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The untyped result follows the same suspending-call convention as
				// NotifyOutdated, so callers must be ready for a suspension marker instead of a
				// payload value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_type is deleted, because it is the only reference this method
				// created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloads' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("payloads", "(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Payloads (global::System.Collections.Generic.IList<string>? types, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Combines the list conversion of the PayloadFlow list overload with the suspending
			// call shape. One local reference is created and deleted, and two managed arguments
			// are kept alive.
			var native_types = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_types);
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "payloads.(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				// types and _completion must both outlive the Java call, since their handles were
				// read before it began.
				global::System.GC.KeepAlive (types);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='refresh' and count(parameter)=2 and parameter[1][@type='com.elnonix.remotedata.RemoteDataSource'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("refresh", "(Lcom/elnonix/remotedata/RemoteDataSource;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Refresh (global::ElnoNix.RemoteData.RemoteDataSource source, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Refreshes a single source as a suspending call. source is not marked nullable, yet a
			// null value is still passed on as a null reference, because the managed side performs
			// no null check.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// The continuation must be the last argument, matching the Kotlin-style Java
				// signature that ends in Continuation.
				__args [1] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "refresh.(Lcom/elnonix/remotedata/RemoteDataSource;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result object is returned as is; its meaning, including whether the refresh
				// succeeded, is defined by the Java method.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='refresh' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.elnonix.remotedata.RemoteDataSource&gt;'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("refresh", "(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Refresh (global::System.Collections.Generic.IList<global::ElnoNix.RemoteData.RemoteDataSource>? sources, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Refreshes a list of sources. Each element must be a Java-backed RemoteDataSource
			// wrapper for the conversion to a Java list to carry it across.
			var native_sources = global::Android.Runtime.JavaList<global::ElnoNix.RemoteData.RemoteDataSource>.ToLocalJniHandle (sources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sources);
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "refresh.(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Same result handling as the single-source Refresh: ownership of the local
				// reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The converted list is a local reference created in this method, so it is freed
				// here whether or not the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sources);
				global::System.GC.KeepAlive (sources);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[Register ("refresh", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Refresh (global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Refresh with no source argument; which sources the Java side refreshes in this case
			// is decided entirely in Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// With only one argument, the continuation takes slot 0.
				__args [0] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "refresh.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='refreshStatusFlow' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataSource']]"
		[Register ("refreshStatusFlow", "(Lcom/elnonix/remotedata/RemoteDataSource;)Lkotlinx/coroutines/flow/StateFlow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? RefreshStatusFlow (global::ElnoNix.RemoteData.RemoteDataSource source)
		{
			// Returns a Kotlin StateFlow for one source, wrapped for managed use; a StateFlow
			// always holds a current value that can be read without collecting it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				const string __id = "refreshStatusFlow.(Lcom/elnonix/remotedata/RemoteDataSource;)Lkotlinx/coroutines/flow/StateFlow;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper is requested as the state-flow interface because the Java signature
				// declares StateFlow rather than plain Flow.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='status' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataSource']]"
		[Register ("status", "(Lcom/elnonix/remotedata/RemoteDataSource;)Lcom/elnonix/remotedata/RemoteData$Status;", "")]
		public unsafe global::ElnoNix.RemoteData.RemoteData.Status? InvokeStatus (global::ElnoNix.RemoteData.RemoteDataSource source)
		{
			// A C# method named Status would clash with the nested Status type, so the Java status
			// method is exposed under this name. It returns one of the nested Status enum
			// wrappers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				const string __id = "status.(Lcom/elnonix/remotedata/RemoteDataSource;)Lcom/elnonix/remotedata/RemoteData$Status;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java enum constant is wrapped as the nested Status type; a Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='tearDown' and count(parameter)=0]"
		[Register ("tearDown", "()V", "")]
		public unsafe void TearDown ()
		{
			// Takes no arguments, so a null argument pointer is passed and there is nothing to
			// keep alive.
			const string __id = "tearDown.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='waitForRefresh' and count(parameter)=3 and parameter[1][@type='com.elnonix.remotedata.RemoteDataSource'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("waitForRefresh", "(Lcom/elnonix/remotedata/RemoteDataSource;Ljava/lang/Long;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? WaitForRefresh (global::ElnoNix.RemoteData.RemoteDataSource source, global::Java.Lang.Long? maxTimeMillis, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Suspending wait on one source. maxTimeMillis is a boxed Java Long, so a null limit
			// reaches Java as a null reference, which Java can tell apart from a limit of 0.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// A Long wrapper is passed by handle like any other Java object; no unboxing
				// happens on the managed side.
				__args [1] = new JniArgumentValue (maxTimeMillis == null ? IntPtr.Zero : ((global::Java.Lang.Object) maxTimeMillis).Handle);
				__args [2] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "waitForRefresh.(Lcom/elnonix/remotedata/RemoteDataSource;Ljava/lang/Long;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// As with the other suspending calls, the raw result object is returned for the
				// caller to interpret.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (maxTimeMillis);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='waitForRefreshAttempt' and count(parameter)=3 and parameter[1][@type='com.elnonix.remotedata.RemoteDataSource'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("waitForRefreshAttempt", "(Lcom/elnonix/remotedata/RemoteDataSource;Ljava/lang/Long;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? WaitForRefreshAttempt (global::ElnoNix.RemoteData.RemoteDataSource source, global::Java.Lang.Long? maxTimeMillis, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Same argument layout and ownership rules as WaitForRefresh; only the Java method id
			// differs, so the two ids must stay distinct.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (maxTimeMillis == null ? IntPtr.Zero : ((global::Java.Lang.Object) maxTimeMillis).Handle);
				__args [2] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				const string __id = "waitForRefreshAttempt.(Lcom/elnonix/remotedata/RemoteDataSource;Ljava/lang/Long;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is again handed to GetObject, which releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
				// The boxed limit wrapper must stay reachable until Java has read it, just like
				// source and the continuation.
				global::System.GC.KeepAlive (maxTimeMillis);
				global::System.GC.KeepAlive (_completion);
			}
		}

		/// <summary>
		/// Wraps the Java companion class of RemoteData. Apart from the peer plumbing it exposes
		/// only a constructor, and it keeps its own member table because the companion is a
		/// separate Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the companion's Java class, looked up through the companion's own _members
			/// rather than the outer class's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the companion's table, so members resolve against RemoteData$Companion
				// and not against RemoteData.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Borrowed class handle owned by the companion's table.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Resolves to the Companion wrapper type given when its table was built.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object; ownership of javaReference follows transfer
			/// as in the outer class.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Companion']/constructor[@name='RemoteData.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already bound to this instance means the Java object exists, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker parameter exists only to make the Java constructor signature
					// distinct; a null marker is passed as a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same start, bind, finish order as the RemoteData constructor, here with the
					// single-parameter signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has run.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Built from the nested Java class name, in which $ separates RemoteData from
			/// Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData$Companion", typeof (Companion));
		}

		/// <summary>
		/// Wraps a Java enum of refresh results. Each constant property performs a fresh
		/// static-field read through JNI, and this class keeps no managed cache of the constants.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData$RefreshStatus", DoNotGenerateAcw=true)]
		public sealed class RefreshStatus : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::ElnoNix.RemoteData.RemoteData.RefreshStatus Failed {
				// Reads the static field FAILED, whose descriptor is the enum class itself.
				get {
					const string __id = "FAILED.Lcom/elnonix/remotedata/RemoteData$RefreshStatus;";
					// GetObjectValue returns a local reference to the field's current value, which
					// GetObject below takes over.
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.RefreshStatus> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::ElnoNix.RemoteData.RemoteData.RefreshStatus None {
				// Same lookup as Failed, for the NONE constant; only the field name in the id
				// changes.
				get {
					const string __id = "NONE.Lcom/elnonix/remotedata/RemoteData$RefreshStatus;";
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.RefreshStatus> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::ElnoNix.RemoteData.RemoteData.RefreshStatus Success {
				// Same lookup again, for SUCCESS; all three constants use this enum's own _members
				// table.
				get {
					const string __id = "SUCCESS.Lcom/elnonix/remotedata/RemoteData$RefreshStatus;";
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.RefreshStatus> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the nested enum, taken from the enum's own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points inherited enum helpers at RemoteData$RefreshStatus.
				get { return _members; }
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

			/// <summary>
			/// Used when a Java enum reference must be wrapped, for example by GetObject in the
			/// constant getters above.
			/// </summary>
			internal RefreshStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Table for the nested enum class, which is separate from both the outer class and the
			/// other enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData$RefreshStatus", typeof (RefreshStatus));

			/// <summary>
			/// Static Kotlin-style accessor returning the enum's entries list; it takes no
			/// arguments, so null is passed.
			/// </summary>
			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/method[@name='getEntries' and count(parameter)=0]"
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
					// Static call: no instance is involved, so only the id and the (null) argument
					// pointer are given.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/remotedata/RemoteData$RefreshStatus;", "")]
			public static unsafe global::ElnoNix.RemoteData.RemoteData.RefreshStatus ValueOf (string? value)
			{
				// The name is copied to a Java string and deleted afterwards. Java's enum valueOf
				// throws when the name matches no constant, and that exception reaches the caller
				// here.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/remotedata/RemoteData$RefreshStatus;";
					// Static invocation with the single string argument; the result is a local
					// reference to the matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.RefreshStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws, so the local string reference is not leaked.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.RefreshStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/elnonix/remotedata/RemoteData$RefreshStatus;", "")]
			public static unsafe global::ElnoNix.RemoteData.RemoteData.RefreshStatus[] Values ()
			{
				// Calls Java values(), which returns an array of all constants in declaration
				// order.
				const string __id = "values.()[Lcom/elnonix/remotedata/RemoteData$RefreshStatus;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes over the local array reference and builds a managed array with
				// one wrapper per element.
				return (global::ElnoNix.RemoteData.RemoteData.RefreshStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.RemoteData.RemoteData.RefreshStatus));
			}

		}

		/// <summary>
		/// Wraps a Java enum describing how up to date a source's data is; it is returned by
		/// InvokeStatus and follows the same field-read pattern as RefreshStatus.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/field[@name='OUT_OF_DATE']"
			[Register ("OUT_OF_DATE")]
			public static global::ElnoNix.RemoteData.RemoteData.Status OutOfDate {
				// Reads the static field OUT_OF_DATE and wraps the returned local reference.
				get {
					const string __id = "OUT_OF_DATE.Lcom/elnonix/remotedata/RemoteData$Status;";
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.Status> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/field[@name='STALE']"
			[Register ("STALE")]
			public static global::ElnoNix.RemoteData.RemoteData.Status Stale {
				// Same static-field lookup, for STALE.
				get {
					const string __id = "STALE.Lcom/elnonix/remotedata/RemoteData$Status;";
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.Status> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/field[@name='UP_TO_DATE']"
			[Register ("UP_TO_DATE")]
			public static global::ElnoNix.RemoteData.RemoteData.Status UpToDate {
				// Same static-field lookup, for UP_TO_DATE.
				get {
					const string __id = "UP_TO_DATE.Lcom/elnonix/remotedata/RemoteData$Status;";
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.Status> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for this enum from its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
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

			/// <summary>
			/// Wraps an existing Java Status constant; InvokeStatus and the getters above reach it
			/// through GetObject.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Table for RemoteData$Status, kept apart from the RefreshStatus table even though the
			/// two enums share member names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData$Status", typeof (Status));

			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/method[@name='getEntries' and count(parameter)=0]"
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					// Same id as in RefreshStatus, but it resolves against this enum's table, so
					// the two do not collide.
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/remotedata/RemoteData$Status;", "")]
			public static unsafe global::ElnoNix.RemoteData.RemoteData.Status ValueOf (string? value)
			{
				// Copies the name into a Java string; an unknown name makes Java's valueOf throw,
				// and the finally block still frees the string.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/remotedata/RemoteData$Status;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteData.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData.Status']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/elnonix/remotedata/RemoteData$Status;", "")]
			public static unsafe global::ElnoNix.RemoteData.RemoteData.Status[] Values ()
			{
				// Returns every Status constant in declaration order as a fresh managed array; the
				// local array reference is given to GetArray.
				const string __id = "values.()[Lcom/elnonix/remotedata/RemoteData$Status;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::ElnoNix.RemoteData.RemoteData.Status[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.RemoteData.RemoteData.Status));
			}

		}
	}
}
