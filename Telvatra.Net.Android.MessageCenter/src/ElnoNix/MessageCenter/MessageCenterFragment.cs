/*
 * Wraps the Java message-center fragment class so managed code can create it, call its methods and
 * override them. Outgoing calls go through _members, which resolves each Java field or method from
 * the name-and-signature string in __id. Calls from Java into an overridden method return through
 * a static n_ method, which finds the managed peer and calls the virtual method. Java reaches that
 * n_ method through the delegate from the Get...Handler named in the method's Register attribute.
 * The two action-mode events share one listener object, held only weakly in
 * weak_implementor_SetActionModeListener and handed to Java through SetActionModeListener. Method
 * calls delete the local string references they create in finally blocks, and keep object
 * arguments reachable with GC.KeepAlive until Java returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterFragment", DoNotGenerateAcw=true)]
	public partial class MessageCenterFragment : global::AndroidX.Fragment.App.Fragment {

		/// <summary>
		/// Reads and writes the Java instance field directly, rather than going through the Java
		/// setActionModeListener method.
		/// </summary>
		[global::Android.Runtime.Register ("actionModeListener")]
		protected global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener? ActionModeListener {
			get {
				const string __id = "actionModeListener.Lcom/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener;";

				// GetObjectValue returns a local reference. Passing it with TransferLocalRef lets
				// GetObject take ownership and release it, and GetObject returns the existing
				// managed peer if one is registered for that Java object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "actionModeListener.Lcom/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener;";

				// ToLocalJniHandle yields a fresh local reference for the value. It is deleted in
				// the finally block whether or not SetValue throws, so repeated sets do not fill
				// the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by all instances: it holds the Java class and caches the field and method IDs
		/// looked up by the __id strings, so each member is resolved once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenterFragment", typeof (MessageCenterFragment));

		/// <summary>
		/// The class handle owned by _members. It is not a new reference, so callers must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returning the static _members tells the base Java.Lang.Object machinery which Java class
		/// this type's members belong to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Reports the Java class that this wrapper level corresponds to, the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is this class rather than any
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when a Java instance already exists and the runtime needs a managed peer for it.
		/// transfer says whether this wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected MessageCenterFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Runs when managed code creates the fragment. If a handle is already bound, the Java
		/// object exists and nothing more is created. Otherwise StartCreateInstance makes the Java
		/// object for the actual runtime type and SetHandle binds its local reference to this peer.
		/// FinishCreateInstance then runs the Java no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MessageCenterFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Callback delegate, created on the first request and reused after that.
		/// </summary>
		static Delegate? cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of ConfigureMessageListFragment names this method. The runtime
		/// calls it when a managed subclass overrides that method, and gets back a delegate
		/// wrapping the n_ method for Java to call.
		/// </summary>
		static Delegate GetConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_Handler ()
		{
			if (cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_ == null)
				cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_);
			return cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_;
		}

		/// <summary>
		/// Entry point for Java calls to configureMessageListFragment on a managed subclass. It
		/// finds the managed peers for the Java this and the argument with DoNotTransfer, because
		/// Java still owns those references. It then calls the virtual method so the override runs.
		/// </summary>
		static void n_ConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageListFragment)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var messageListFragment = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (native_messageListFragment, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureMessageListFragment (messageListFragment!);
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualVoidMethod makes a virtual call when this object's Java class is the
		/// declared one and a non-virtual call otherwise. An override that calls base therefore
		/// reaches the Java implementation instead of looping back into itself.
		/// </summary>
		[global::Android.Runtime.Register ("configureMessageListFragment", "(Lcom/elnonix/messagecenter/MessageListFragment;)V", "GetConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_Handler")]
		protected virtual unsafe void ConfigureMessageListFragment (global::ElnoNix.MessageCenter.MessageListFragment? messageListFragment)
		{
			const string __id = "configureMessageListFragment.(Lcom/elnonix/messagecenter/MessageListFragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fragment is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((messageListFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageListFragment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until Java returns, so collection cannot release its
				// handle during the call.
				GC.KeepAlive (messageListFragment);
			}
		}

		/// <summary>
		/// Calls the static Java factory with messageId as a Java string and wraps the returned
		/// object. TransferLocalRef hands the result's local reference to the wrapper, and the
		/// string's local reference is deleted in finally even if the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;", "")]
		public static unsafe global::ElnoNix.MessageCenter.MessageCenterFragment NewInstance (string? messageId)
		{
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// The same cached-callback pattern as configureMessageListFragment, here for
		/// setActionModeListener.
		/// </summary>
		static Delegate? cb_setActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_;
#pragma warning disable 0169
		static Delegate GetSetActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_Handler ()
		{
			if (cb_setActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_ == null)
				cb_setActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_);
			return cb_setActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetActionModeListener. The listener is
		/// looked up without taking over Java's reference.
		/// </summary>
		static void n_SetActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionModeListener)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var actionModeListener = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener> (native_actionModeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetActionModeListener (actionModeListener!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the single listener object shared by the ActionModeCreated and
		/// ActionModeDestroyed events. This field alone does not keep that object alive.
		/// </summary>
		WeakReference? weak_implementor_SetActionModeListener;
		/// <summary>
		/// The events also use this method to install or clear their shared listener, so an
		/// override here affects both events.
		/// </summary>
		[global::Android.Runtime.Register ("setActionModeListener", "(Lcom/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener;)V", "GetSetActionModeListener_Lcom_elnonix_messagecenter_MessageCenterFragment_OnActionModeListener_Handler")]
		public virtual unsafe void SetActionModeListener (global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener? actionModeListener)
		{
			const string __id = "setActionModeListener.(Lcom/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((actionModeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionModeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (actionModeListener);
			}
		}

		/// <summary>
		/// Cached callback delegate for setMessageID overrides.
		/// </summary>
		static Delegate? cb_setMessageID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMessageID_Ljava_lang_String_Handler ()
		{
			if (cb_setMessageID_Ljava_lang_String_ == null)
				cb_setMessageID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageID_Ljava_lang_String_);
			return cb_setMessageID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without taking over its reference.
		/// </summary>
		static void n_SetMessageID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.SetMessageID (messageId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string becomes a new local Java string for the call and is deleted afterwards. No
		/// KeepAlive is needed, because the local reference, not a managed wrapper, carries the
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("setMessageID", "(Ljava/lang/String;)V", "GetSetMessageID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMessageID (string? messageId)
		{
			const string __id = "setMessageID.(Ljava/lang/String;)V";
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached callback delegate for setPredicate overrides.
		/// </summary>
		static Delegate? cb_setPredicate_Lcom_elnonix_Predicate_;
#pragma warning disable 0169
		static Delegate GetSetPredicate_Lcom_elnonix_Predicate_Handler ()
		{
			if (cb_setPredicate_Lcom_elnonix_Predicate_ == null)
				cb_setPredicate_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPredicate_Lcom_elnonix_Predicate_);
			return cb_setPredicate_Lcom_elnonix_Predicate_;
		}

		static void n_SetPredicate_Lcom_elnonix_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate)
		{
			// Finds the fragment and the predicate peers while leaving the references with Java,
			// then calls the virtual SetPredicate.
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var predicate = global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (native_predicate, JniHandleOwnership.DoNotTransfer);
			__this.SetPredicate (predicate!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The predicate goes as its existing handle, or as a null reference when null, and is kept
		/// alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setPredicate", "(Lcom/elnonix/Predicate;)V", "GetSetPredicate_Lcom_elnonix_Predicate_Handler")]
		public virtual unsafe void SetPredicate (global::ElnoNix.IPredicate? predicate)
		{
			const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (predicate);
			}
		}

		/// <summary>
		/// Cached callback delegate for showMessage overrides.
		/// </summary>
		static Delegate? cb_showMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowMessage_Ljava_lang_String_Handler ()
		{
			if (cb_showMessage_Ljava_lang_String_ == null)
				cb_showMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowMessage_Ljava_lang_String_);
			return cb_showMessage_Ljava_lang_String_;
		}

		static void n_ShowMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.ShowMessage (messageId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses call or override it. The message ID is passed as a local
		/// Java string that is deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("showMessage", "(Ljava/lang/String;)V", "GetShowMessage_Ljava_lang_String_Handler")]
		protected virtual unsafe void ShowMessage (string? messageId)
		{
			const string __id = "showMessage.(Ljava/lang/String;)V";
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// This handler uses a different delegate type from the single-argument ones because the
		/// Java method takes two arguments.
		/// </summary>
		static Delegate? cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowMessageExternally_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowMessageExternally_Landroid_content_Context_Ljava_lang_String_);
			return cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java arguments, the context as a peer and the message ID as a managed
		/// string, before calling the override.
		/// </summary>
		static void n_ShowMessageExternally_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.ShowMessageExternally (context!, messageId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two arguments: the context is passed as its existing handle and kept alive, and the
		/// message ID is passed as a new local string. The finally block handles both.
		/// </summary>
		[global::Android.Runtime.Register ("showMessageExternally", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowMessageExternally_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe void ShowMessageExternally (global::Android.Content.Context? context, string? messageId)
		{
			const string __id = "showMessageExternally.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// If the weak reference holds no live listener, adding a handler creates one and installs
		/// it through SetActionModeListener. Otherwise the handler is added to the existing
		/// listener.
		/// </summary>
		public event EventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeCreatedEventArgs> ActionModeCreated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener, global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor> (
						ref weak_implementor_SetActionModeListener,
						__CreateIOnActionModeListenerImplementor,
						SetActionModeListener,
						(__h) => __h.OnActionModeCreatedHandler += value);
			}
			// After the handler is removed, the Java listener is cleared with
			// SetActionModeListener(null) if __IsEmpty shows neither event has handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener, global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor> (
						ref weak_implementor_SetActionModeListener,
						global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor.__IsEmpty,
						__v => SetActionModeListener (null),
						(__h) => __h.OnActionModeCreatedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same weak reference and listener as ActionModeCreated. Handlers for both events
		/// therefore live on one object, and the Java listener is cleared only when both are empty.
		/// </summary>
		public event EventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeDestroyedEventArgs> ActionModeDestroyed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener, global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor> (
						ref weak_implementor_SetActionModeListener,
						__CreateIOnActionModeListenerImplementor,
						SetActionModeListener,
						(__h) => __h.OnActionModeDestroyedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener, global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor> (
						ref weak_implementor_SetActionModeListener,
						global::ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListenerImplementor.__IsEmpty,
						__v => SetActionModeListener (null),
						(__h) => __h.OnActionModeDestroyedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this fragment as the sender that the listener hands to every event handler.
		/// </summary>
		IOnActionModeListenerImplementor __CreateIOnActionModeListenerImplementor ()
		{
			return new IOnActionModeListenerImplementor (this);
		}
	}
}
#pragma warning restore 1591
