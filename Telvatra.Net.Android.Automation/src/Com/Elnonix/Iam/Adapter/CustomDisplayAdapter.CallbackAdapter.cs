/*
 * Lets .NET and Java call each other through the Java interface
 * CustomDisplayAdapter$CallbackAdapter, whose single display method takes a Context and a
 * DisplayFinishedCallback. When a Java object implementing it reaches .NET,
 * ICallbackAdapterInvoker wraps it. Its constructor validates the handle and holds the object's
 * runtime class as a global reference, and Display looks up the Java method once and calls it
 * through JNI. In the other direction, the handler named in the Register attribute supplies a
 * delegate to n_Display, which turns Java's raw handles into managed peers and calls the managed
 * Display.
 */
using Android.Runtime;
using System;

namespace Com.Elnonix.Iam.Adapter {

	public partial interface ICustomDisplayAdapter {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter.CallbackAdapter']"
		[Register ("com/elnonix/iam/adapter/CustomDisplayAdapter$CallbackAdapter", "", "Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter/ICallbackAdapterInvoker")]
		public partial interface ICallbackAdapter : global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter.CallbackAdapter']/method[@name='display' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.adapter.DisplayFinishedCallback']"
			[Register ("display", "(Landroid/content/Context;Lcom/elnonix/iam/adapter/DisplayFinishedCallback;)V", "GetDisplay_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_Handler:Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter/ICallbackAdapterInvoker, Telvatra.Net.Android.Automation")]
			void Display (global::Android.Content.Context? context, global::Com.Elnonix.Iam.Adapter.DisplayFinishedCallback? callback);
		}

		/// <summary>
		/// DoNotGenerateAcw means no Java class is produced for this type; it only wraps Java
		/// objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/adapter/CustomDisplayAdapter$CallbackAdapter", DoNotGenerateAcw=true)]
		internal class ICallbackAdapterInvoker : global::Java.Lang.Object, ICallbackAdapter {
			/// <summary>
			/// Ties the JNI name of the interface to this invoker; java_class_ref and ThresholdType
			/// read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/adapter/CustomDisplayAdapter$CallbackAdapter", typeof (ICallbackAdapterInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. It is set in the constructor, released in Dispose, and used for method
			/// lookup.
			/// </summary>
			nint class_ref;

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

			public static global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ICallbackAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ICallbackAdapter> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is called in the base argument list. A
			/// handle whose object does not implement the interface throws InvalidCastException
			/// naming its real Java class, and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.adapter.CustomDisplayAdapter.CallbackAdapter"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it keeps a second Dispose call from releasing the
			/// same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only for the current JNI
				// call, so it is promoted to a global one for the wrapper's lifetime and the local
				// one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this through the name in the Register attribute when a managed
			/// implementation is exposed to Java; the delegate is built on the first request and
			/// reused.
			/// </summary>
			static Delegate GetDisplay_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_Handler ()
			{
				if (cb_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_ == null)
					cb_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_);
				return cb_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_;
			}

			static void n_Display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
			{
				// Handles come from Java and stay owned by it, hence DoNotTransfer; the receiver
				// is asserted non-null, while context and callback may be null.
				global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ICallbackAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.ICustomDisplayAdapter.ICallbackAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				global::Com.Elnonix.Iam.Adapter.DisplayFinishedCallback? @callback = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Adapter.DisplayFinishedCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
				__this.Display (context, @callback);
			}
#pragma warning restore 0169

			IntPtr id_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_;
			public unsafe void Display (global::Android.Content.Context? context, global::Com.Elnonix.Iam.Adapter.DisplayFinishedCallback? callback)
			{
				// The method ID is resolved on the concrete class on the first call and cached per
				// instance; zero means it has not been looked up yet.
				if (id_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_ == IntPtr.Zero)
					id_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_ = JNIEnv.GetMethodID (class_ref, "display", "(Landroid/content/Context;Lcom/elnonix/iam/adapter/DisplayFinishedCallback;)V");
				// Arguments go in signature order, Context first and then the callback;
				// CallVoidMethod makes a virtual call, so the Java object's own display runs.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (callback);
				JNIEnv.CallVoidMethod (Handle, id_display_Landroid_content_Context_Lcom_elnonix_iam_adapter_DisplayFinishedCallback_, __args);
			}

		}
	}

}
