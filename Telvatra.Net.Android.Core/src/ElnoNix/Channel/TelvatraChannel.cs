/*
 * Exposes the Java class com/elnonix/channel/TelvatraChannel to .NET and lets Java call back into
 * managed overrides of its members. A call from C# goes through a property or method here: it
 * packs a JNI argument array, invokes the Java method through the static _members table by its
 * "name.signature" string, and wraps any returned handle in a managed object. A call from Java
 * reaches a managed override through the Get...Handler connector named in the Register attribute.
 * The connector hands out a cached delegate to a static n_ method, which finds the managed peer
 * and calls the same public member. The nested invoker classes wrap Java objects that implement
 * the Extender interfaces, and the Channel event turns listener registration into ordinary .NET
 * handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Channel;

// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']"
[global::Android.Runtime.Register("com/elnonix/channel/TelvatraChannel", DoNotGenerateAcw=true)]
public class TelvatraChannel : TelvatraComponent {

	/// <summary>
	/// Per-class table of JNI class and method lookups, keyed by the Java class name and tied to
	/// this managed type. Every instance member below resolves its Java method through this table
	/// by name and signature. The table picks virtual dispatch when the call can safely go through
	/// Java's virtual table. When this is a managed subclass, it calls the declared Java method
	/// non-virtually instead, so an override that calls base does not loop back into itself.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/TelvatraChannel", typeof (TelvatraChannel));

	/// <summary>
	/// The Register attribute ties this to the Java field of that name. Because it is a
	/// compile-time const, the string is inlined at every use site and reading it never crosses
	/// JNI.
	/// </summary>
	[Register ("ACTION_CHANNEL_CREATED")]
	public const string ActionChannelCreated = (string) "com.elnonix.CHANNEL_CREATED";

	/// <summary>
	/// Weak handle to the listener implementor that backs the Channel event. The event accessors
	/// create the implementor on the first add and reuse it while the reference is still alive.
	/// Because the reference is weak, this field alone does not keep the implementor alive.
	/// </summary>
	WeakReference? weak_implementor_AddChannelListener;

	/// <summary>
	/// Wraps an existing Java instance rather than creating one. The transfer argument tells the
	/// base class whether it takes over the incoming JNI reference or must leave it to the caller.
	/// </summary>
	protected TelvatraChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender", DoNotGenerateAcw=true)]
	internal class IExtenderInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.TelvatraChannel.IExtender {
		/// <summary>
		/// Lookup table for the Java Extender interface itself, kept separate from the outer
		/// class's table so that Validate checks against the interface type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/TelvatraChannel$Extender", typeof (global::ElnoNix.Channel.TelvatraChannel.IExtenderInvoker));

		/// <summary>
		/// Handle of the Java interface class as held by _members. Validate tests incoming objects
		/// against it; it is not released here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete Java class (class_ref) rather than the interface, so the
		/// runtime measures dispatch against the runtime class of the wrapped object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, taken in the constructor and
		/// released in Dispose. It is zero before construction finishes and after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle if there is one, otherwise a new
		/// wrapper. Ownership of the JNI reference follows the transfer flag.
		/// </summary>
		public static global::ElnoNix.Channel.TelvatraChannel.IExtender? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so that a handle of the wrong Java type is rejected
		/// before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks the Java type hierarchy, so any class implementing the interface
			// passes. On failure, the message names the object's actual Java class and the
			// expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle),
				                                               "com.elnonix.channel.TelvatraChannel.Extender"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class gives up the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a repeated Dispose from deleting the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared unconditionally so that later reads see zero instead of a deleted reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the argument to base, so the type check happens before the base
		/// class adopts the handle.
		/// </summary>
		public IExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. Local references are valid only for the
			// current native frame, so it cannot be kept in a field as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is freed right away rather than left
			// until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannel.Extender']"
	[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender", "", "ElnoNix.Channel.TelvatraChannel/IExtenderInvoker")]
	[global::System.ObsoleteAttribute (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public interface IExtender : IJavaObject {

		/// <summary>
		/// Invoker for Java objects implementing Extender.Blocking. Its construction, validation
		/// and disposal match IExtenderInvoker, and it adds a forwarding Extend and the connector
		/// Java uses to reach managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender$Blocking", DoNotGenerateAcw=true)]
		internal class IBlockingInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.TelvatraChannel.IExtender.IBlocking {
			/// <summary>
			/// Keyed to the Blocking interface so that Validate rejects objects that implement only
			/// the outer Extender.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/TelvatraChannel$Extender$Blocking", typeof (global::ElnoNix.Channel.TelvatraChannel.IExtender.IBlockingInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class. The method ID in Extend is looked up
			/// against this class.
			/// </summary>
			IntPtr class_ref;

			public static global::ElnoNix.Channel.TelvatraChannel.IExtender.IBlocking? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender.IBlocking> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					                                               JNIEnv.GetClassNameFromInstance (handle),
					                                               "com.elnonix.channel.TelvatraChannel.Extender.Blocking"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBlockingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for managed implementations of Blocking.extend. It stays
			/// null until the connector below first runs.
			/// </summary>
			static Delegate? cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_;

			/// <summary>
			/// Named in the Register attribute of IBlocking.Extend. The runtime calls it when a
			/// managed type implementing IBlocking is registered with Java, and binds the returned
			/// delegate to the Java method.
			/// </summary>
			static Delegate GetExtend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Handler ()
			{
				// Built once and then reused, so the delegate stays reachable for as long as
				// native code may call it. CreateDelegate wraps the callback so that managed
				// exceptions go through the runtime's exception handling instead of unwinding
				// through Java frames.
				if (cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_ == null)
					cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_);
				return cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_;
			}

			/// <summary>
			/// Entry point when Java calls extend on a managed implementation: native__this is the
			/// Java object and native_builder its argument, both local references owned by the
			/// calling frame.
			/// </summary>
			static IntPtr n_Extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
			{
				// DoNotTransfer leaves the caller's references alone. The trailing ! only silences
				// nullable analysis; a null Java argument still arrives here as null.
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender.IBlocking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var builder = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelRegistrationPayload.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
				// The returned builder is turned into a new local reference, which Java then owns.
				// A null result becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.Extend (builder));
			}

			/// <summary>
			/// Per-instance cache of the Java method ID, because each invoker may wrap a different
			/// concrete class. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannel.Extender']/interface[@name='TelvatraChannel.Extender.Blocking']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.ChannelRegistrationPayload.Builder']]"
			public unsafe global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? Extend (global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? builder)
			{
				// The method ID is resolved against class_ref on first use. The signature string
				// must match the Java declaration exactly, or the lookup fails.
				if (id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_ == IntPtr.Zero)
					id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_ = JNIEnv.GetMethodID (class_ref, "extend", "(Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;)Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;");
				// Stack storage for one JNI argument; it lives only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				// A null builder is passed to Java as a null reference.
				__args [0] = new JValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// TransferLocalRef lets the wrapper take the local reference returned by
				// CallObjectMethod and release it, so repeated calls do not build up local
				// references.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelRegistrationPayload.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_, __args), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Invoker for Java objects implementing Extender.Suspending. It is built and disposed like
		/// the other invokers; its extend method follows Kotlin's convention for suspend functions.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender$Suspending", DoNotGenerateAcw=true)]
		internal class ISuspendingInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.TelvatraChannel.IExtender.ISuspending {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/TelvatraChannel$Extender$Suspending", typeof (global::ElnoNix.Channel.TelvatraChannel.IExtender.ISuspendingInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::ElnoNix.Channel.TelvatraChannel.IExtender.ISuspending? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender.ISuspending> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					                                               JNIEnv.GetClassNameFromInstance (handle),
					                                               "com.elnonix.channel.TelvatraChannel.Extender.Suspending"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISuspendingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for managed implementations of Suspending.extend, created
			/// on first request.
			/// </summary>
			static Delegate? cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_;

			/// <summary>
			/// Connector named in the Register attribute of ISuspending.Extend. The four-argument
			/// delegate type matches the JNI environment, the receiver and the two Java parameters.
			/// </summary>
			static Delegate GetExtend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_Handler ()
			{
				if (cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ == null)
					cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_);
				return cb_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_;
			}

			/// <summary>
			/// Java passes the builder and a coroutine continuation (native_p1). The managed
			/// implementation gets both and decides whether to finish now or resume the
			/// continuation later.
			/// </summary>
			static IntPtr n_Extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender.ISuspending> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var builder = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelRegistrationPayload.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
				// The continuation is wrapped without taking ownership. Because the wrapper is a
				// managed peer, an implementation can keep it beyond this call.
				var p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Extend (builder, p1));
			}

			/// <summary>
			/// Per-instance method ID cache for the two-argument extend, kept apart from the
			/// Blocking variant because the signatures differ.
			/// </summary>
			IntPtr id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannel.Extender']/interface[@name='TelvatraChannel.Extender.Suspending']/method[@name='extend' and count(parameter)=2 and parameter[1][@type='com.elnonix.channel.ChannelRegistrationPayload.Builder'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
			public unsafe global::Java.Lang.Object? Extend (global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? builder, global::Kotlin.Coroutines.IContinuation? p1)
			{
				// The signature ends in Ljava/lang/Object; rather than the builder type, because
				// under Kotlin's suspend convention the method returns either its result or a
				// suspension marker.
				if (id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
					id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "extend", "(Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
				// Two slots, in Java parameter order: builder first, continuation second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// A null continuation is passed through as a null reference. Whether Java accepts
				// it is up to the Java method.
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The result is exposed as a plain Java.Lang.Object, since it may be the finished
				// builder or a marker meaning the continuation will be resumed later. Callers must
				// check which one they got.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_extend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Synchronous flavour of Extender: extend gets the builder and returns the builder to use.
		/// The Register attribute names IBlockingInvoker as the wrapper for Java-side
		/// implementations.
		/// </summary>
		[global::System.ObsoleteAttribute (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender$Blocking", "", "ElnoNix.Channel.TelvatraChannel/IExtender/IBlockingInvoker")]
		public interface IBlocking : global::ElnoNix.Channel.TelvatraChannel.IExtender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannel.Extender']/interface[@name='TelvatraChannel.Extender.Blocking']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.ChannelRegistrationPayload.Builder']]"
			[Register ("extend", "(Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;)Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;", "GetExtend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Handler:ElnoNix.Channel.TelvatraChannel/IExtender/IBlockingInvoker, Telvatra.Net.Android.Core")]
			global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? Extend (global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? builder);

		}


		/// <summary>
		/// Suspending flavour of Extender: extend takes an extra continuation and returns an
		/// untyped object, following Kotlin's suspend-function convention.
		/// </summary>
		[global::System.ObsoleteAttribute (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannel$Extender$Suspending", "", "ElnoNix.Channel.TelvatraChannel/IExtender/ISuspendingInvoker")]
		public interface ISuspending : global::ElnoNix.Channel.TelvatraChannel.IExtender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannel.Extender']/interface[@name='TelvatraChannel.Extender.Suspending']/method[@name='extend' and count(parameter)=2 and parameter[1][@type='com.elnonix.channel.ChannelRegistrationPayload.Builder'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
			[Register ("extend", "(Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetExtend_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_Handler:ElnoNix.Channel.TelvatraChannel/IExtender/ISuspendingInvoker, Telvatra.Net.Android.Core")]
			global::Java.Lang.Object? Extend (global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? builder, global::Kotlin.Coroutines.IContinuation? p1);

		}
	}

	/// <summary>
	/// Wraps the Java getChannelIdFlow/setChannelIdFlow pair as a kotlinx StateFlow. Reads and
	/// writes always go to Java; no value is cached on the managed side.
	/// </summary>
	public virtual unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow?
		ChannelIdFlow {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='getChannelIdFlow' and count(parameter)=0]"
		[Register ("getChannelIdFlow", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetChannelIdFlowHandler")]
		get {
			// The member key is the Java method name plus its JNI signature, separated by a dot.
			// _members parses it to find and cache the method ID.
			const string __id = "getChannelIdFlow.()Lkotlinx/coroutines/flow/StateFlow;";

			// No arguments are passed, hence null instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes ownership of the returned local reference and releases it. A null
			// Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='setChannelIdFlow' and count(parameter)=1 and parameter[1][@type='kotlinx.coroutines.flow.StateFlow']]"
		[Register ("setChannelIdFlow", "(Lkotlinx/coroutines/flow/StateFlow;)V", "GetSetChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_Handler")]
		set {
			const string __id = "setChannelIdFlow.(Lkotlinx/coroutines/flow/StateFlow;)V";

			// The try/finally exists so that the KeepAlive below runs even if the Java call
			// throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper of value reachable until the Java call returns, so the
				// runtime cannot collect it and release its Java handle while Java may still be
				// using it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Boolean property that round-trips through Java on every read and write. The value is a
	/// primitive, so no references need managing.
	/// </summary>
	public virtual unsafe bool ChannelTagRegistrationEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='getChannelTagRegistrationEnabled' and count(parameter)=0]"
		[Register ("getChannelTagRegistrationEnabled", "()Z", "GetGetChannelTagRegistrationEnabledHandler")]
		get {
			const string __id = "getChannelTagRegistrationEnabled.()Z";

			// InvokeVirtualBooleanMethod returns the Java boolean already converted to a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='setChannelTagRegistrationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setChannelTagRegistrationEnabled", "(Z)V", "GetSetChannelTagRegistrationEnabled_ZHandler")]
		set {
			const string __id = "setChannelTagRegistrationEnabled.(Z)V";

			// Passed by value in the JNI argument slot. No KeepAlive is needed because there is no
			// managed wrapper whose lifetime matters.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Exposes the Java Set&lt;String&gt; of tags as an ICollection&lt;string&gt;. The getter wraps
	/// the Set returned by Java, and the setter turns the given collection into a Java set handle
	/// before passing it on.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.ICollection<string> Tags {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='getTags' and count(parameter)=0]"
		[Register ("getTags", "()Ljava/util/Set;", "GetGetTagsHandler")]
		get {
			const string __id = "getTags.()Ljava/util/Set;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// FromJniHandle takes over the returned local reference. The ! asserts non-null for
			// nullable analysis only.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='setTags' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("setTags", "(Ljava/util/Set;)V", "GetSetTags_Ljava_util_Set_Handler")]
		set {
			const string __id = "setTags.(Ljava/util/Set;)V";
			// ToLocalJniHandle produces a local reference that this method owns. It is created
			// before the try so the finally block can always delete it.
			IntPtr native_tags = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference made above is deleted after the call. Leaving it would use
				// up a slot in the local-reference table until the native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='addChannelListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.TelvatraChannelListener']]"
	[Register ("addChannelListener", "(Lcom/elnonix/channel/TelvatraChannelListener;)V", "GetAddChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_Handler")]
	public unsafe virtual void AddChannelListener (global::ElnoNix.Channel.ITelvatraChannelListener? listener)
	{
		// Registers a Java-side listener directly. The Channel event below builds on this and on
		// RemoveChannelListener.
		const string __id = "addChannelListener.(Lcom/elnonix/channel/TelvatraChannelListener;)V";

		try {
			var __args = stackalloc JniArgumentValue [1];
			// Interface references are cast to Java.Lang.Object to get their handle; a null
			// listener is sent as a null reference.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener's managed wrapper alive until Java has taken its own reference to
			// it.
			global::System.GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='addChannelRegistrationPayloadExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.TelvatraChannel.Extender']]"
	[Register ("addChannelRegistrationPayloadExtender", "(Lcom/elnonix/channel/TelvatraChannel$Extender;)V", "GetAddChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_Handler")]
	[global::System.ObsoleteAttribute (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public unsafe virtual void AddChannelRegistrationPayloadExtender (global::ElnoNix.Channel.TelvatraChannel.IExtender? extender)
	{
		// Adds an Extender to the Java channel. The object passed may be a managed implementation
		// of IBlocking or ISuspending, or an invoker around a Java object.
		const string __id = "addChannelRegistrationPayloadExtender.(Lcom/elnonix/channel/TelvatraChannel$Extender;)V";

		try {
			var __args = stackalloc JniArgumentValue [1];
			// Passing null sends a null reference to Java; what Java then does is outside this
			// method.
			__args [0] = new JniArgumentValue ((extender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extender).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (extender);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='editAttributes' and count(parameter)=0]"
	[Register ("editAttributes", "()Lcom/elnonix/channel/AttributeEditor;", "GetEditAttributesHandler")]
	public unsafe virtual global::ElnoNix.Channel.AttributeEditor EditAttributes ()
	{
		// Returns a Java editor object for attributes. The same getter pattern is used by the
		// other Edit methods below.
		const string __id = "editAttributes.()Lcom/elnonix/channel/AttributeEditor;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The ! asserts a non-null editor for nullable analysis only; if Java returned null, the
		// result would still be null.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='editSubscriptionLists' and count(parameter)=0]"
	[Register ("editSubscriptionLists", "()Lcom/elnonix/channel/SubscriptionListEditor;", "GetEditSubscriptionListsHandler")]
	public unsafe virtual global::ElnoNix.Channel.SubscriptionListEditor EditSubscriptionLists ()
	{
		const string __id = "editSubscriptionLists.()Lcom/elnonix/channel/SubscriptionListEditor;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Ownership of the returned local reference passes to the wrapper, which releases it.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.SubscriptionListEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='editTagGroups' and count(parameter)=0]"
	[Register ("editTagGroups", "()Lcom/elnonix/channel/TagGroupsEditor;", "GetEditTagGroupsHandler")]
	public unsafe virtual global::ElnoNix.Channel.TagGroupsEditor EditTagGroups ()
	{
		const string __id = "editTagGroups.()Lcom/elnonix/channel/TagGroupsEditor;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Same wrapping and ownership rules as EditAttributes, for the tag-groups editor type.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TagGroupsEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='editTags' and count(parameter)=0]"
	[Register ("editTags", "()Lcom/elnonix/channel/TagEditor;", "GetEditTagsHandler")]
	public unsafe virtual global::ElnoNix.Channel.TagEditor EditTags ()
	{
		const string __id = "editTags.()Lcom/elnonix/channel/TagEditor;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Same wrapping and ownership rules as EditAttributes, for the tag editor type.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TagEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='enableChannelCreation' and count(parameter)=0]"
	[Register ("enableChannelCreation", "()V", "GetEnableChannelCreationHandler")]
	public unsafe virtual void EnableChannelCreation ()
	{
		const string __id = "enableChannelCreation.()V";

		// No arguments and no result: a plain virtual void call into Java.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='com.elnonix.channel.TelvatraChannel.Extender'] and parameter[2][@type='com.elnonix.channel.ChannelRegistrationPayload.Builder'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
	[Register ("extend", "(Lcom/elnonix/channel/TelvatraChannel$Extender;Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetExtend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_Handler")]
	public unsafe virtual global::Java.Lang.Object? Extend (global::ElnoNix.Channel.TelvatraChannel.IExtender? _this_extend, global::ElnoNix.Channel.ChannelRegistrationPayload.Builder? builder, global::Kotlin.Coroutines.IContinuation? _completion)
	{
		// The Java method takes an Extender, a builder and a continuation, in that order, and
		// returns an untyped object as under Kotlin's suspend convention. The key below must match
		// that signature exactly.
		const string __id = "extend.(Lcom/elnonix/channel/TelvatraChannel$Extender;Lcom/elnonix/channel/ChannelRegistrationPayload$Builder;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";

		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((_this_extend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_extend).Handle);
			__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [2] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
			// All three handles stay valid during the call because the managed wrappers are kept
			// alive in the finally block.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result may be the finished value or a suspension marker. The caller has to tell
			// them apart and, in the latter case, wait for the continuation.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// All three arguments are kept alive until the call returns, since Java received only
			// their raw handles.
			global::System.GC.KeepAlive (_this_extend);
			global::System.GC.KeepAlive (builder);
			global::System.GC.KeepAlive (_completion);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='fetchSubscriptionListsPendingResult' and count(parameter)=0]"
	[Register ("fetchSubscriptionListsPendingResult", "()Lcom/elnonix/PendingResult;", "GetFetchSubscriptionListsPendingResultHandler")]
	public unsafe virtual global::ElnoNix.PendingResult FetchSubscriptionListsPendingResult ()
	{
		const string __id = "fetchSubscriptionListsPendingResult.()Lcom/elnonix/PendingResult;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Wraps the returned pending-result object, taking over the local reference.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	public virtual unsafe string Id {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			// Read-only: only a Java getter exists, so there is no setter or setter connector.
			const string __id = "getId.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string and releases the local
			// reference, because of TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public virtual unsafe bool IsChannelCreationDelayEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='isChannelCreationDelayEnabled' and count(parameter)=0]"
		[Register ("isChannelCreationDelayEnabled", "()Z", "GetIsChannelCreationDelayEnabledHandler")]
		get {
			// Read-only boolean, read fresh from Java on each access.
			const string __id = "isChannelCreationDelayEnabled.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='removeChannelListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.TelvatraChannelListener']]"
	[Register ("removeChannelListener", "(Lcom/elnonix/channel/TelvatraChannelListener;)V", "GetRemoveChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_Handler")]
	public unsafe virtual void RemoveChannelListener (global::ElnoNix.Channel.ITelvatraChannelListener? listener)
	{
		const string __id = "removeChannelListener.(Lcom/elnonix/channel/TelvatraChannelListener;)V";

		try {
			var __args = stackalloc JniArgumentValue [1];
			// Removing depends on Java finding the same object that was added. Passing the same
			// managed listener instance gives the same underlying Java object.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener alive until Java has finished looking it up.
			global::System.GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='removeChannelRegistrationPayloadExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.TelvatraChannel.Extender']]"
	[Register ("removeChannelRegistrationPayloadExtender", "(Lcom/elnonix/channel/TelvatraChannel$Extender;)V", "GetRemoveChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_Handler")]
	[global::System.ObsoleteAttribute (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public unsafe virtual void RemoveChannelRegistrationPayloadExtender (global::ElnoNix.Channel.TelvatraChannel.IExtender? extender)
	{
		const string __id = "removeChannelRegistrationPayloadExtender.(Lcom/elnonix/channel/TelvatraChannel$Extender;)V";

		try {
			var __args = stackalloc JniArgumentValue [1];
			// The extender is passed by handle, as in the add method, so removal targets the same
			// Java object.
			__args [0] = new JniArgumentValue ((extender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extender).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (extender);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='trackLiveUpdateMutation' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.LiveUpdateMutation']]"
	[Register ("trackLiveUpdateMutation", "(Lcom/elnonix/channel/LiveUpdateMutation;)V", "GetTrackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_Handler")]
	[global::System.ObsoleteAttribute (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public unsafe virtual void TrackLiveUpdateMutation (global::ElnoNix.Channel.LiveUpdateMutation? mutation)
	{
		const string __id = "trackLiveUpdateMutation.(Lcom/elnonix/channel/LiveUpdateMutation;)V";

		try {
			var __args = stackalloc JniArgumentValue [1];
			// LiveUpdateMutation is a class type, so its Handle is read directly without the cast
			// that interface parameters need.
			__args [0] = new JniArgumentValue ((mutation == null) ? IntPtr.Zero : mutation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the mutation wrapper alive for the length of the Java call.
			global::System.GC.KeepAlive (mutation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='TelvatraChannel']/method[@name='updateRegistration' and count(parameter)=0]"
	[Register ("updateRegistration", "()V", "GetUpdateRegistrationHandler")]
	[global::System.ObsoleteAttribute (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public unsafe virtual void UpdateRegistration ()
	{
		const string __id = "updateRegistration.()V";

		// Triggers the Java method with no arguments and no result.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// .NET event over the Java listener API. A single implementor object carries all subscribed
	/// handlers and is registered with Java once, not once per handler.
	/// </summary>
	public event EventHandler<global::ElnoNix.Channel.TelvatraChannelEventArgs>? Channel {
		add {
			// If the weak reference has no live implementor, one is created by the factory below
			// and registered through AddChannelListener. The new handler is then added to that
			// implementor. The weak reference field is updated by ref.
			global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Channel.ITelvatraChannelListener, global::ElnoNix.Channel.ITelvatraChannelListenerImplementor>(
				ref weak_implementor_AddChannelListener,
				__CreateITelvatraChannelListenerImplementor,
				AddChannelListener,
				__h => __h.Handler += value);
		}
		remove {
			// The handler is taken off the implementor. If __IsEmpty then reports no handlers
			// left, the implementor is unregistered through RemoveChannelListener and the weak
			// reference is cleared, so the next add registers a fresh one.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Channel.ITelvatraChannelListener, global::ElnoNix.Channel.ITelvatraChannelListenerImplementor>(
				ref weak_implementor_AddChannelListener,
				global::ElnoNix.Channel.ITelvatraChannelListenerImplementor.__IsEmpty,
				RemoveChannelListener,
				__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// The suppressions cover trimming and AOT analysis warnings, justified by the implementor
	/// being created with a direct constructor call.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "eventArgs type matches direct type creation.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "eventArgs type matches direct type creation.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "eventArgs type matches direct type creation.")]
	private global::ElnoNix.Channel.ITelvatraChannelListenerImplementor __CreateITelvatraChannelListenerImplementor ()
	{
		// The implementor gets this channel as its sender, so the event args it raises can refer
		// back to this instance.
		return new global::ElnoNix.Channel.ITelvatraChannelListenerImplementor (this);
	}

	/// <summary>
	/// Hides the base class's class_ref with this class's own Java class handle, held by _members.
	/// It is not a separately owned reference.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Tells the runtime which Java class this binding level represents, used when choosing between
	/// virtual and non-virtual calls.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Pairs with ThresholdClass: the managed type tied to that Java class, taken from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Points the runtime at this class's lookup table instead of the base class's, so member
	/// lookups resolve against com/elnonix/channel/TelvatraChannel.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Static cache for the getChannelIdFlow callback delegate. It is null until
	/// GetGetChannelIdFlowHandler first runs, and each later callback field follows the same
	/// pattern.
	/// </summary>
	static Delegate cb_getChannelIdFlow;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the getter's Register attribute. It is used when a managed subclass
	/// overrides ChannelIdFlow, so that Java calls reach the override.
	/// </summary>
	static Delegate GetGetChannelIdFlowHandler ()
	{
		// Lazy creation keeps one delegate per member for the life of the process, which native
		// code needs in order to keep calling it.
		if (cb_getChannelIdFlow == null)
			cb_getChannelIdFlow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelIdFlow);
		return cb_getChannelIdFlow;
	}

	/// <summary>
	/// Runs when Java calls getChannelIdFlow on a Java object backed by a managed subclass;
	/// native__this identifies that object.
	/// </summary>
	static IntPtr n_GetChannelIdFlow (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer without taking over Java's reference to the receiver.
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reading the property runs the managed override, if any. The result goes back to Java as
		// a fresh local reference, or a zero handle for null.
		return JNIEnv.ToLocalJniHandle (__this.ChannelIdFlow);
	}
#pragma warning restore 0169

	static Delegate cb_setChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_;
#pragma warning disable 0169
	static Delegate GetSetChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_Handler ()
	{
		if (cb_setChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_ == null)
			cb_setChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_);
		return cb_setChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_;
	}

	/// <summary>
	/// Java-to-managed path for setChannelIdFlow: the incoming StateFlow is wrapped and handed to
	/// the managed setter.
	/// </summary>
	static void n_SetChannelIdFlow_Lkotlinx_coroutines_flow_StateFlow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wrapped with DoNotTransfer, because the argument reference belongs to the calling Java
		// frame.
		var value = global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (native_value, JniHandleOwnership.DoNotTransfer)!;
		// Assigning here runs the managed setter. Without an override, that setter calls Java
		// again through _members.
		__this.ChannelIdFlow = value;
	}
#pragma warning restore 0169

	static Delegate cb_getChannelTagRegistrationEnabled;
#pragma warning disable 0169
	static Delegate GetGetChannelTagRegistrationEnabledHandler ()
	{
		if (cb_getChannelTagRegistrationEnabled == null)
			cb_getChannelTagRegistrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetChannelTagRegistrationEnabled);
		return cb_getChannelTagRegistrationEnabled;
	}

	/// <summary>
	/// Returns the managed property's bool directly; JNI booleans need no reference handling.
	/// </summary>
	static bool n_GetChannelTagRegistrationEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ChannelTagRegistrationEnabled;
	}
#pragma warning restore 0169

	static Delegate cb_setChannelTagRegistrationEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetChannelTagRegistrationEnabled_ZHandler ()
	{
		if (cb_setChannelTagRegistrationEnabled_Z == null)
			cb_setChannelTagRegistrationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChannelTagRegistrationEnabled_Z);
		return cb_setChannelTagRegistrationEnabled_Z;
	}

	/// <summary>
	/// The Java boolean arrives already converted to a C# bool and is passed straight to the
	/// setter.
	/// </summary>
	static void n_SetChannelTagRegistrationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ChannelTagRegistrationEnabled = value;
	}
#pragma warning restore 0169

	static Delegate cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// Java-to-managed path for getId: the managed string is turned back into a Java string.
	/// </summary>
	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a new Java string as a local reference for the Java caller.
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	static Delegate cb_isChannelCreationDelayEnabled;
#pragma warning disable 0169
	static Delegate GetIsChannelCreationDelayEnabledHandler ()
	{
		if (cb_isChannelCreationDelayEnabled == null)
			cb_isChannelCreationDelayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChannelCreationDelayEnabled);
		return cb_isChannelCreationDelayEnabled;
	}

	/// <summary>
	/// Forwards to the managed read-only property and returns its value to Java.
	/// </summary>
	static bool n_IsChannelCreationDelayEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsChannelCreationDelayEnabled;
	}
#pragma warning restore 0169

	static Delegate cb_getTags;
#pragma warning disable 0169
	static Delegate GetGetTagsHandler ()
	{
		if (cb_getTags == null)
			cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
		return cb_getTags;
	}

	/// <summary>
	/// Java-to-managed path for getTags: the managed collection is converted into a Java Set
	/// handle.
	/// </summary>
	static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle yields a local reference that passes to the Java caller as the return
		// value.
		return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Tags);
	}
#pragma warning restore 0169

	static Delegate cb_setTags_Ljava_util_Set_;
#pragma warning disable 0169
	static Delegate GetSetTags_Ljava_util_Set_Handler ()
	{
		if (cb_setTags_Ljava_util_Set_ == null)
			cb_setTags_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTags_Ljava_util_Set_);
		return cb_setTags_Ljava_util_Set_;
	}

	/// <summary>
	/// Java-to-managed path for setTags: the incoming Java Set is wrapped as a collection for the
	/// managed setter.
	/// </summary>
	static void n_SetTags_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wrapped with DoNotTransfer, so the wrapper does not take over the caller's local
		// reference to the set.
		var tags = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer)!;
		__this.Tags = tags;
	}
#pragma warning restore 0169

	static Delegate cb_addChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_;
#pragma warning disable 0169
	static Delegate GetAddChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_Handler ()
	{
		if (cb_addChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ == null)
			cb_addChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_);
		return cb_addChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_;
	}

	/// <summary>
	/// Called when Java invokes addChannelListener on a managed subclass; it resolves both the
	/// receiver and the listener before forwarding.
	/// </summary>
	static void n_AddChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The listener may come from Java or be a managed implementor; GetObject returns its
		// existing peer or a new wrapper.
		var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ITelvatraChannelListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
		__this.AddChannelListener (listener);
	}
#pragma warning restore 0169

	static Delegate cb_addChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_;
#pragma warning disable 0169
	static Delegate GetAddChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_Handler ()
	{
		if (cb_addChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ == null)
			cb_addChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_);
		return cb_addChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_;
	}

	/// <summary>
	/// Same shape as the listener callback, for addChannelRegistrationPayloadExtender; Java-only
	/// extenders are wrapped by IExtenderInvoker.
	/// </summary>
	static void n_AddChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extender)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Resolved as IExtender, so both Blocking and Suspending implementations pass through
		// here.
		var extender = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender> (native_extender, JniHandleOwnership.DoNotTransfer)!;
		__this.AddChannelRegistrationPayloadExtender (extender);
	}
#pragma warning restore 0169

	static Delegate cb_editAttributes;
#pragma warning disable 0169
	static Delegate GetEditAttributesHandler ()
	{
		if (cb_editAttributes == null)
			cb_editAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditAttributes);
		return cb_editAttributes;
	}

	/// <summary>
	/// Calls the managed EditAttributes and returns the editor to Java as a new local reference.
	/// </summary>
	static IntPtr n_EditAttributes (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null editor from an override becomes a zero handle for Java.
		return JNIEnv.ToLocalJniHandle (__this.EditAttributes ());
	}
#pragma warning restore 0169

	static Delegate cb_editSubscriptionLists;
#pragma warning disable 0169
	static Delegate GetEditSubscriptionListsHandler ()
	{
		if (cb_editSubscriptionLists == null)
			cb_editSubscriptionLists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditSubscriptionLists);
		return cb_editSubscriptionLists;
	}

	static IntPtr n_EditSubscriptionLists (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same return path as n_EditAttributes, for the subscription-list editor.
		return JNIEnv.ToLocalJniHandle (__this.EditSubscriptionLists ());
	}
#pragma warning restore 0169

	static Delegate cb_editTagGroups;
#pragma warning disable 0169
	static Delegate GetEditTagGroupsHandler ()
	{
		if (cb_editTagGroups == null)
			cb_editTagGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditTagGroups);
		return cb_editTagGroups;
	}

	static IntPtr n_EditTagGroups (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same return path as n_EditAttributes, for the tag-groups editor.
		return JNIEnv.ToLocalJniHandle (__this.EditTagGroups ());
	}
#pragma warning restore 0169

	static Delegate cb_editTags;
#pragma warning disable 0169
	static Delegate GetEditTagsHandler ()
	{
		if (cb_editTags == null)
			cb_editTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditTags);
		return cb_editTags;
	}

	static IntPtr n_EditTags (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same return path as n_EditAttributes, for the tag editor.
		return JNIEnv.ToLocalJniHandle (__this.EditTags ());
	}
#pragma warning restore 0169

	static Delegate cb_enableChannelCreation;
#pragma warning disable 0169
	static Delegate GetEnableChannelCreationHandler ()
	{
		if (cb_enableChannelCreation == null)
			cb_enableChannelCreation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableChannelCreation);
		return cb_enableChannelCreation;
	}

	/// <summary>
	/// No arguments and no result: Java's call is passed straight to the managed method.
	/// </summary>
	static void n_EnableChannelCreation (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableChannelCreation ();
	}
#pragma warning restore 0169

	static Delegate cb_extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetExtend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ == null)
			cb_extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_);
		return cb_extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Java passes the receiver, the extender, the builder and the continuation. All four are local
	/// references owned by the caller.
	/// </summary>
	static IntPtr n_Extend_Lcom_elnonix_channel_TelvatraChannel_Extender_Lcom_elnonix_channel_ChannelRegistrationPayload_Builder_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native__this_extend, IntPtr native_builder, IntPtr native__completion)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Each argument is wrapped with DoNotTransfer in parameter order, so none of Java's
		// references are released here.
		var _this_extend = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender> (native__this_extend, JniHandleOwnership.DoNotTransfer)!;
		var builder = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelRegistrationPayload.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
		var _completion = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native__completion, JniHandleOwnership.DoNotTransfer)!;
		// The untyped result of the managed call goes back as a local reference, whether it is a
		// finished value or a suspension marker.
		return JNIEnv.ToLocalJniHandle (__this.Extend (_this_extend, builder, _completion));
	}
#pragma warning restore 0169

	static Delegate cb_fetchSubscriptionListsPendingResult;
#pragma warning disable 0169
	static Delegate GetFetchSubscriptionListsPendingResultHandler ()
	{
		if (cb_fetchSubscriptionListsPendingResult == null)
			cb_fetchSubscriptionListsPendingResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSubscriptionListsPendingResult);
		return cb_fetchSubscriptionListsPendingResult;
	}

	static IntPtr n_FetchSubscriptionListsPendingResult (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the managed pending result to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.FetchSubscriptionListsPendingResult ());
	}
#pragma warning restore 0169

	static Delegate cb_removeChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_;
#pragma warning disable 0169
	static Delegate GetRemoveChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_Handler ()
	{
		if (cb_removeChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ == null)
			cb_removeChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_);
		return cb_removeChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_;
	}

	/// <summary>
	/// Called when Java invokes removeChannelListener on a managed subclass. Removal matches by the
	/// resolved listener instance.
	/// </summary>
	static void n_RemoveChannelListener_Lcom_elnonix_channel_TelvatraChannelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var listener = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ITelvatraChannelListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
		__this.RemoveChannelListener (listener);
	}
#pragma warning restore 0169

	static Delegate cb_removeChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_;
#pragma warning disable 0169
	static Delegate GetRemoveChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_Handler ()
	{
		if (cb_removeChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ == null)
			cb_removeChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_);
		return cb_removeChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_;
	}

	/// <summary>
	/// Java-to-managed path for removeChannelRegistrationPayloadExtender, mirroring the add
	/// callback.
	/// </summary>
	static void n_RemoveChannelRegistrationPayloadExtender_Lcom_elnonix_channel_TelvatraChannel_Extender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extender)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var extender = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel.IExtender> (native_extender, JniHandleOwnership.DoNotTransfer)!;
		__this.RemoveChannelRegistrationPayloadExtender (extender);
	}
#pragma warning restore 0169

	static Delegate cb_trackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_;
#pragma warning disable 0169
	static Delegate GetTrackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_Handler ()
	{
		if (cb_trackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_ == null)
			cb_trackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_);
		return cb_trackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_;
	}

	/// <summary>
	/// Java-to-managed path for trackLiveUpdateMutation.
	/// </summary>
	static void n_TrackLiveUpdateMutation_Lcom_elnonix_channel_LiveUpdateMutation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mutation)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The mutation is wrapped as its concrete class, since the Java parameter is a class
		// rather than an interface.
		var mutation = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.LiveUpdateMutation> (native_mutation, JniHandleOwnership.DoNotTransfer)!;
		__this.TrackLiveUpdateMutation (mutation);
	}
#pragma warning restore 0169

	static Delegate cb_updateRegistration;
#pragma warning disable 0169
	static Delegate GetUpdateRegistrationHandler ()
	{
		if (cb_updateRegistration == null)
			cb_updateRegistration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateRegistration);
		return cb_updateRegistration;
	}

	/// <summary>
	/// Java-to-managed path for updateRegistration, with no arguments or result.
	/// </summary>
	static void n_UpdateRegistration (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Channel.TelvatraChannel __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Runs the managed override if there is one. Without an override, the base method calls
		// Java again through _members, which uses non-virtual dispatch for managed subclasses, so
		// it does not loop back here.
		__this.UpdateRegistration ();
	}
#pragma warning restore 0169
}
