/*
 * Presents a Java object that implements the Java interface
 * com/elnonix/iam/legacy/LegacyInAppMessagingInterface as the managed
 * ILegacyInAppMessagingInterface, and also carries calls from Java into managed implementations of
 * that interface. Construction first checks the instance type, then keeps a global reference to
 * the object's runtime class. Every property uses that class to resolve its JNI method IDs on
 * first access, and Dispose releases it. Each property getter and setter forwards to the matching
 * Java accessor on Handle. The static n_ methods work the other way: each turns a raw Java this
 * pointer back into the managed object and reads or writes the same property on it, and each
 * Get...Handler wraps one n_ method in a delegate that is built once and cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elnonix.Iam.Legacy {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw=true keeps the build from
	/// generating a Java callable wrapper class for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/legacy/LegacyInAppMessagingInterface", DoNotGenerateAcw=true)]
	internal class ILegacyInAppMessagingInterfaceInvoker : global::Java.Lang.Object, global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface {

		/// <summary>
		/// Shared by all instances; it resolves the Java interface class and also supplies
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/legacy/LegacyInAppMessagingInterface", typeof (ILegacyInAppMessagingInterfaceInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate; the per-instance class_ref
		/// holds the concrete runtime class instead.
		/// </summary>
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
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose. Every method ID lookup below passes it, so after Dispose a property whose ID is
		/// not yet cached would look up against IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the handle typed as the managed interface by delegating to
		/// Java.Lang.Object.GetObject with the caller's ownership mode.
		/// </summary>
		public static new global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any reference is taken. A handle whose
		/// object does not implement the Java interface fails here with an InvalidCastException
		/// that names both types, so no wrapper is ever built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.legacy.LegacyInAppMessagingInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it before the base class handles Handle;
		/// because the field is zeroed, a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, as part of the base argument, and the base constructor then stores
		/// the handle according to transfer.
		/// </summary>
		public ILegacyInAppMessagingInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference kept in class_ref and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate shared by every instance. The Get...Handler method fills it on the first
		/// request and returns the same delegate afterwards, and each accessor below repeats this
		/// pattern.
		/// </summary>
		static Delegate? cb_getCustomMessageConverter;
#pragma warning disable 0169
		static Delegate GetGetCustomMessageConverterHandler ()
		{
			if (cb_getCustomMessageConverter is null)
				cb_getCustomMessageConverter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomMessageConverter);
			return cb_getCustomMessageConverter;
		}

		/// <summary>
		/// Entry point from Java for getCustomMessageConverter. native__this is resolved with
		/// DoNotTransfer because the reference belongs to the Java caller, and the result goes back
		/// to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetCustomMessageConverter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CustomMessageConverter!);
		}
#pragma warning restore 0169

		static Delegate? cb_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetSetCustomMessageConverter_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_ is null)
				cb_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomMessageConverter_Lkotlin_jvm_functions_Function1_);
			return cb_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Wraps native_value without taking ownership of it; a Java null arrives as a zero handle
		/// and is stored as a null converter.
		/// </summary>
		static void n_SetCustomMessageConverter_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Jvm.Functions.IFunction1? value = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CustomMessageConverter = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs cached per instance. Each stays zero until the first get or set, and is then
		/// resolved against class_ref using the JNI descriptor given in that call.
		/// </summary>
		IntPtr id_getCustomMessageConverter;
		IntPtr id_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_;
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? CustomMessageConverter {
			get {
				if (id_getCustomMessageConverter == IntPtr.Zero)
					id_getCustomMessageConverter = JNIEnv.GetMethodID (class_ref, "getCustomMessageConverter", "()Lkotlin/jvm/functions/Function1;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands that
				// reference to the resulting wrapper, so no explicit DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (JNIEnv.CallObjectMethod (Handle, id_getCustomMessageConverter), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
					id_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "setCustomMessageConverter", "(Lkotlin/jvm/functions/Function1;)V");
				// A single stack-allocated JValue holds the one argument. A null value is sent as
				// a zero handle, which Java receives as null; otherwise the Function1 is cast to
				// Java.Lang.Object to reach its handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCustomMessageConverter_Lkotlin_jvm_functions_Function1_, __args);
			}
		}

		static Delegate? cb_getDisplayAsapEnabled;
#pragma warning disable 0169
		static Delegate GetGetDisplayAsapEnabledHandler ()
		{
			if (cb_getDisplayAsapEnabled is null)
				cb_getDisplayAsapEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDisplayAsapEnabled);
			return cb_getDisplayAsapEnabled;
		}

		/// <summary>
		/// Returns the managed property value directly as the JNI boolean result; unlike the object
		/// accessors, no handle conversion is needed.
		/// </summary>
		static bool n_GetDisplayAsapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayAsapEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setDisplayAsapEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDisplayAsapEnabled_ZHandler ()
		{
			if (cb_setDisplayAsapEnabled_Z is null)
				cb_setDisplayAsapEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDisplayAsapEnabled_Z);
			return cb_setDisplayAsapEnabled_Z;
		}

		/// <summary>
		/// Writes a boolean from Java straight onto the managed object's property.
		/// </summary>
		static void n_SetDisplayAsapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayAsapEnabled = value;
		}
#pragma warning restore 0169

		IntPtr id_getDisplayAsapEnabled;
		IntPtr id_setDisplayAsapEnabled_Z;
		/// <summary>
		/// Uses the same lazy ID lookup as above, with the descriptors ()Z for a boolean getter and
		/// (Z)V for a void setter that takes a boolean.
		/// </summary>
		public unsafe bool DisplayAsapEnabled {
			get {
				if (id_getDisplayAsapEnabled == IntPtr.Zero)
					id_getDisplayAsapEnabled = JNIEnv.GetMethodID (class_ref, "getDisplayAsapEnabled", "()Z");
				// CallBooleanMethod returns the value itself, so there is no reference to transfer
				// or release.
				return JNIEnv.CallBooleanMethod (Handle, id_getDisplayAsapEnabled);
			}
			set {
				if (id_setDisplayAsapEnabled_Z == IntPtr.Zero)
					id_setDisplayAsapEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDisplayAsapEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The boolean goes into the JValue by value, with no handle involved.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setDisplayAsapEnabled_Z, __args);
			}
		}

		/// <summary>
		/// The MessageExtender callbacks and property follow the same shape as
		/// CustomMessageConverter, with getMessageExtender and setMessageExtender as the Java
		/// methods.
		/// </summary>
		static Delegate? cb_getMessageExtender;
#pragma warning disable 0169
		static Delegate GetGetMessageExtenderHandler ()
		{
			if (cb_getMessageExtender is null)
				cb_getMessageExtender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageExtender);
			return cb_getMessageExtender;
		}

		static IntPtr n_GetMessageExtender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MessageExtender!);
		}
#pragma warning restore 0169

		static Delegate? cb_setMessageExtender_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetSetMessageExtender_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_setMessageExtender_Lkotlin_jvm_functions_Function1_ is null)
				cb_setMessageExtender_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageExtender_Lkotlin_jvm_functions_Function1_);
			return cb_setMessageExtender_Lkotlin_jvm_functions_Function1_;
		}

		static void n_SetMessageExtender_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Jvm.Functions.IFunction1? value = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MessageExtender = value;
		}
#pragma warning restore 0169

		IntPtr id_getMessageExtender;
		IntPtr id_setMessageExtender_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// The getter returns null when the Java getter returns null, and the setter sends a zero
		/// handle for a null value.
		/// </summary>
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? MessageExtender {
			get {
				if (id_getMessageExtender == IntPtr.Zero)
					id_getMessageExtender = JNIEnv.GetMethodID (class_ref, "getMessageExtender", "()Lkotlin/jvm/functions/Function1;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (JNIEnv.CallObjectMethod (Handle, id_getMessageExtender), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setMessageExtender_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
					id_setMessageExtender_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "setMessageExtender", "(Lkotlin/jvm/functions/Function1;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setMessageExtender_Lkotlin_jvm_functions_Function1_, __args);
			}
		}

		/// <summary>
		/// ScheduleExtender repeats the same set of callback delegates, n_ methods and per-instance
		/// method IDs, bound to getScheduleExtender and setScheduleExtender.
		/// </summary>
		static Delegate? cb_getScheduleExtender;
#pragma warning disable 0169
		static Delegate GetGetScheduleExtenderHandler ()
		{
			if (cb_getScheduleExtender is null)
				cb_getScheduleExtender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScheduleExtender);
			return cb_getScheduleExtender;
		}

		static IntPtr n_GetScheduleExtender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScheduleExtender!);
		}
#pragma warning restore 0169

		static Delegate? cb_setScheduleExtender_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetSetScheduleExtender_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_setScheduleExtender_Lkotlin_jvm_functions_Function1_ is null)
				cb_setScheduleExtender_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScheduleExtender_Lkotlin_jvm_functions_Function1_);
			return cb_setScheduleExtender_Lkotlin_jvm_functions_Function1_;
		}

		static void n_SetScheduleExtender_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Jvm.Functions.IFunction1? value = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleExtender = value;
		}
#pragma warning restore 0169

		IntPtr id_getScheduleExtender;
		IntPtr id_setScheduleExtender_Lkotlin_jvm_functions_Function1_;
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? ScheduleExtender {
			get {
				if (id_getScheduleExtender == IntPtr.Zero)
					id_getScheduleExtender = JNIEnv.GetMethodID (class_ref, "getScheduleExtender", "()Lkotlin/jvm/functions/Function1;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (JNIEnv.CallObjectMethod (Handle, id_getScheduleExtender), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setScheduleExtender_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
					id_setScheduleExtender_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "setScheduleExtender", "(Lkotlin/jvm/functions/Function1;)V");
				JValue* __args = stackalloc JValue [1];
				// As with the other Function1 setters, the raw handle of value is passed as it is,
				// and no new reference is created for the call.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setScheduleExtender_Lkotlin_jvm_functions_Function1_, __args);
			}
		}

	}
}
