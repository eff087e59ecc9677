/*
 * Maps the Java OnActionModeListener interface into managed code in both directions. A managed
 * class implementing IOnActionModeListener receives Java calls because each interface method's
 * Register attribute points at a handler on IOnActionModeListenerInvoker. That handler's n_ method
 * finds the managed object and calls the interface method. In the other direction, a Java object
 * that implements the interface but has no managed class is wrapped in an invoker, whose methods
 * call the Java methods through JNI. The invoker holds a global reference to the object's concrete
 * Java class for method lookups and releases it in Dispose.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {
	public partial class MessageCenterFragment {
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener", "", "ElnoNix.MessageCenter.MessageCenterFragment/IOnActionModeListenerInvoker")]
		public interface IOnActionModeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The third Register value names the handler method, its class and its assembly, which
			/// are used when a managed implementation is registered with Java.
			/// </summary>
			[global::Android.Runtime.Register ("onActionModeCreated", "(Landroid/view/ActionMode;Landroid/view/Menu;)V", "GetOnActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_Handler:ElnoNix.MessageCenter.MessageCenterFragment/IOnActionModeListenerInvoker, Telvatra.Net.Android.MessageCenter")]
			void OnActionModeCreated (global::Android.Views.ActionMode? mode, global::Android.Views.IMenu? menu);

			[global::Android.Runtime.Register ("onActionModeDestroyed", "(Landroid/view/ActionMode;)V", "GetOnActionModeDestroyed_Landroid_view_ActionMode_Handler:ElnoNix.MessageCenter.MessageCenterFragment/IOnActionModeListenerInvoker, Telvatra.Net.Android.MessageCenter")]
			void OnActionModeDestroyed (global::Android.Views.ActionMode? mode);

		}

		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener", DoNotGenerateAcw=true)]
		internal class IOnActionModeListenerInvoker : global::Java.Lang.Object, IOnActionModeListener {

			/// <summary>
			/// Registered for the interface's Java class. The java_class_ref derived from it is
			/// used only to check that wrapped handles implement the interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenterFragment$OnActionModeListener", typeof (IOnActionModeListenerInvoker));

			static IntPtr java_class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			/// <summary>
			/// Unlike the other wrappers here, this returns the per-instance class_ref of the
			/// object's concrete class, not the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get => class_ref;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is zero after
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, reusing a registered one if present. transfer
			/// decides whether the reference is taken over.
			/// </summary>
			public static IOnActionModeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnActionModeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the Java
			/// interface is rejected with an InvalidCastException naming its actual class before
			/// any wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.MessageCenterFragment.OnActionModeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it so a second Dispose does not delete
			/// it again. This happens before base.Dispose releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only for the current native
			/// call. It is promoted to a global reference kept for the wrapper's life, and the
			/// local reference is deleted at once.
			/// </summary>
			public IOnActionModeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this handler for onActionModeCreated. It
			/// creates the delegate once and caches it.
			/// </summary>
			static Delegate GetOnActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_Handler ()
			{
				if (cb_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_ == null)
					cb_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_);
				return cb_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_;
			}

			/// <summary>
			/// Called by Java on a managed implementation, such as the fragment's event listener.
			/// It looks up the managed object and the mode and menu wrappers without taking over
			/// Java's references, then calls the interface method.
			/// </summary>
			static void n_OnActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_menu)
			{
				IOnActionModeListener __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ActionMode? mode = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_mode, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, JniHandleOwnership.DoNotTransfer);
				__this.OnActionModeCreated (mode, menu);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on first use and resolved against class_ref, the
			/// concrete class.
			/// </summary>
			IntPtr id_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_;
			public unsafe void OnActionModeCreated (global::Android.Views.ActionMode? mode, global::Android.Views.IMenu? menu)
			{
				if (id_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_ == IntPtr.Zero)
					id_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_ = JNIEnv.GetMethodID (class_ref, "onActionModeCreated", "(Landroid/view/ActionMode;Landroid/view/Menu;)V");
				// Each argument goes as its handle, or as a null reference when the managed
				// argument is null.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
				// Calls the Java method virtually on the wrapped object, so the concrete class's
				// implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActionModeCreated_Landroid_view_ActionMode_Landroid_view_Menu_, __args);
			}

			/// <summary>
			/// Cached callback delegate for onActionModeDestroyed on managed implementations.
			/// </summary>
			static Delegate? cb_onActionModeDestroyed_Landroid_view_ActionMode_;
#pragma warning disable 0169
			static Delegate GetOnActionModeDestroyed_Landroid_view_ActionMode_Handler ()
			{
				if (cb_onActionModeDestroyed_Landroid_view_ActionMode_ == null)
					cb_onActionModeDestroyed_Landroid_view_ActionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActionModeDestroyed_Landroid_view_ActionMode_);
				return cb_onActionModeDestroyed_Landroid_view_ActionMode_;
			}

			/// <summary>
			/// Same lookup as the created callback, with only the mode to convert.
			/// </summary>
			static void n_OnActionModeDestroyed_Landroid_view_ActionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
			{
				IOnActionModeListener __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment.IOnActionModeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ActionMode? mode = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_mode, JniHandleOwnership.DoNotTransfer);
				__this.OnActionModeDestroyed (mode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance and resolved on the first call, like the created method's ID.
			/// </summary>
			IntPtr id_onActionModeDestroyed_Landroid_view_ActionMode_;
			public unsafe void OnActionModeDestroyed (global::Android.Views.ActionMode? mode)
			{
				if (id_onActionModeDestroyed_Landroid_view_ActionMode_ == IntPtr.Zero)
					id_onActionModeDestroyed_Landroid_view_ActionMode_ = JNIEnv.GetMethodID (class_ref, "onActionModeDestroyed", "(Landroid/view/ActionMode;)V");
				// A null mode is sent as a null Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActionModeDestroyed_Landroid_view_ActionMode_, __args);
			}

		}
	}
}
#pragma warning restore 1591
