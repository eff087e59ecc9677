/*
 * Bridges the Java interface CustomDisplayAdapter$SuspendingAdapter, which has a Kotlin suspend
 * display method and an isReady method returning a StateFlow. In its JVM form, display takes an
 * extra Continuation and returns an Object that is either the result or a marker that the call
 * suspended. This code passes both through untouched and neither resumes nor awaits anything.
 * ISuspendingAdapterInvoker wraps a Java implementation and holds its runtime class for method
 * lookup, while the handlers named in the Register attributes let Java reach a managed
 * implementation through n_Display and n_IsReady.
 */
using Android.Runtime;
using System;

namespace Com.Elnonix.Iam.Adapter {

	public partial interface ICustomDisplayAdapter {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter.SuspendingAdapter']"
		[Register ("com/elnonix/iam/adapter/CustomDisplayAdapter$SuspendingAdapter", "", "Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter/ISuspendingAdapterInvoker")]
		public partial interface ISuspendingAdapter : global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter.SuspendingAdapter']/method[@name='display' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']"
			[Register ("display", "(Landroid/content/Context;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDisplay_Landroid_content_Context_Lkotlin_coroutines_Continuation_Handler:Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter/ISuspendingAdapterInvoker, Telvatra.Net.Android.Automation")]
			global::Java.Lang.Object? Display (global::Android.Content.Context? context, global::Kotlin.Coroutines.IContinuation? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter.SuspendingAdapter']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Lkotlinx/coroutines/flow/StateFlow;", "GetIsReadyHandler:Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter/ISuspendingAdapterInvoker, Telvatra.Net.Android.Automation")]
			global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow IsReady ();
		}

		/// <summary>
		/// Only wraps existing Java objects; DoNotGenerateAcw keeps a Java class from being
		/// produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/adapter/CustomDisplayAdapter$SuspendingAdapter", DoNotGenerateAcw=true)]
		internal class ISuspendingAdapterInvoker : global::Java.Lang.Object, ISuspendingAdapter {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/adapter/CustomDisplayAdapter$SuspendingAdapter", typeof (ISuspendingAdapterInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class; ThresholdClass and
			/// both method ID lookups use it, and Dispose releases it.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Class handle of the interface itself, shared by all instances and used only by
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a handle, reusing one already registered or creating
			/// one according to transfer.
			/// </summary>
			public static global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter> (handle, transfer);
			}

			/// <summary>
			/// Evaluated in the base constructor's argument list, so a handle that is not an
			/// instance of the interface throws before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.adapter.CustomDisplayAdapter.SuspendingAdapter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Resets class_ref after releasing it so that a repeated Dispose does not delete
				// the global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISuspendingAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference dies with the current JNI frame, so it is copied to a
				// global reference and then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
			static Delegate GetDisplay_Landroid_content_Context_Lkotlin_coroutines_Continuation_Handler ()
			{
				// The delegate is created on the first request and cached in the static field for
				// later registrations.
				if (cb_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_ == null)
					cb_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Display_Landroid_content_Context_Lkotlin_coroutines_Continuation_);
				return cb_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_;
			}

			static IntPtr n_Display_Landroid_content_Context_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_p1)
			{
				// Java keeps ownership of the incoming handles, so they use DoNotTransfer; the
				// managed return value goes back as a new local reference that Java then owns.
				global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Display (context, p1));
			}
#pragma warning restore 0169

			IntPtr id_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_;
			public unsafe global::Java.Lang.Object? Display (global::Android.Content.Context? context, global::Kotlin.Coroutines.IContinuation? p1)
			{
				// Looked up against the concrete class on first use and cached per instance.
				if (id_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
					id_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "display", "(Landroid/content/Context;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (p1);
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper to release, so the caller gets the result or the suspension
				// marker as a Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_display_Landroid_content_Context_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_isReady;
#pragma warning disable 0169
			static Delegate GetIsReadyHandler ()
			{
				// Uses the same lazily cached delegate as the display handler, for a method that
				// takes no arguments.
				if (cb_isReady == null)
					cb_isReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsReady);
				return cb_isReady;
			}

			static IntPtr n_IsReady (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ISuspendingAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed StateFlow is returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.IsReady ());
			}
#pragma warning restore 0169

			IntPtr id_isReady;
			public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow IsReady ()
			{
				// No arguments are passed, so the overload without a JValue array is used; the
				// wrapper takes ownership of the returned local reference.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_isReady), JniHandleOwnership.TransferLocalRef);
			}

		}
	}

}
