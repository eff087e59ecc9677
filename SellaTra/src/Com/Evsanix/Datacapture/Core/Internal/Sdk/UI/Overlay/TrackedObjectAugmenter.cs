/*
 * Binds a Java augmenter class to managed code, and lets managed subclasses receive its callbacks;
 * its members attach, position and remove views for tracked objects. Calls from C# into Java go
 * through the shared _members table, which finds each Java method by a name-plus-signature key and
 * passes JNI handles as arguments. Calls from Java into C# arrive at the static n_ methods, which
 * the runtime binds through the handler names in the Register attributes and which forward to the
 * managed virtual or abstract members. The nested IHost interface is the object the augmenter asks
 * for views, anchors, offsets and frame-to-view mapping. IHostInvoker wraps a Java implementation
 * of IHost, and Companion reads two default values from the Java companion object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class TrackedObjectAugmenter : Java.Lang.Object {
		// One table per class that resolves and caches the JNI class and method IDs for this Java
		// type. Every __id key below is looked up here, so the class path must match the Java
		// class exactly or each lookup fails at run time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (TrackedObjectAugmenter));

		// JNI handle of the Java class itself, taken from the shared peer table; IHostInvoker has
		// its own instance field of the same name, which hides this one inside that class.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the Java.Lang.Object base the member table for this binding level, so base helpers
		// resolve methods against this Java class and not a subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Tells the base object which Java class this binding level stands for; together with
		// ThresholdType it lets the base tell a managed subclass apart from this exact type when
		// it picks virtual or non-virtual dispatch.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass; a runtime type different from this one marks the
		// instance as a managed subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		// takes over the JNI reference (and later deletes it) or only borrows it. Being abstract,
		// the class is never wrapped directly, only through a subclass.
		protected TrackedObjectAugmenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Read-only view of the Java set of identifiers; the wrapper is built from the returned
		// handle, so each read goes back to the Java collection instead of a snapshot.
		public unsafe global::System.Collections.Generic.ICollection<string?>? ActiveIdentifiers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='getActiveIdentifiers' and count(parameter)=0]"
			[Register ("getActiveIdentifiers", "()Ljava/util/Set;", "")]
			get {
				// Lookup key of method name followed by its JNI signature: "()Ljava/util/Set;"
				// means no parameters and a java.util.Set result.
				const string __id = "getActiveIdentifiers.()Ljava/util/Set;";
				try {
					// Non-virtual call: the Java implementation in this class runs even if a Java
					// subclass overrides the getter. A null argument array means no parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference from the call to the wrapper,
					// which deletes it itself; a null Java result yields a null collection.
					return global::Android.Runtime.JavaSet<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Exposed only to subclasses, as a non-generic dictionary over the Java map; keys and
		// values come back as Java objects and must be cast by the caller.
		protected unsafe global::System.Collections.IDictionary? Augmentations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='getAugmentations' and count(parameter)=0]"
			[Register ("getAugmentations", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getAugmentations.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same ownership rule as the set above: the dictionary wrapper owns the
					// returned local reference.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// The host the augmenter works against, fetched from Java on every read rather than cached
		// on the managed side.
		protected unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? Host {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='getHost' and count(parameter)=0]"
			[Register ("getHost", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;", "")]
			get {
				const string __id = "getHost.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// When the Java host is not already a managed object, the runtime builds an
					// IHostInvoker for it, the type named in the Register attribute of IHost.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='clearAugmentations' and count(parameter)=0]"
		[Register ("clearAugmentations", "()V", "")]
		public unsafe void ClearAugmentations ()
		{
			// "()V" is a method with no parameters and no result.
			const string __id = "clearAugmentations.()V";
			try {
				// Non-virtual, so no managed override can intercept it; the call always runs the
				// Java body of clearAugmentations.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='correctViewPositions' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.Transformation']]"
		[Register ("correctViewPositions", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;)V", "GetCorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler")]
		public virtual unsafe void CorrectViewPositions (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation? transformation)
		{
			// Key for correctViewPositions taking one Transformation and returning void.
			const string __id = "correctViewPositions.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;)V";
			try {
				// The argument array lives on the stack, so no heap allocation is made and it is
				// valid only until this method returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null managed argument becomes a null Java reference; otherwise the wrapper's
				// existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue (transformation == null ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				// Virtual dispatch through the member table: for this exact type the Java method
				// runs, while for a managed subclass calling base the call goes non-virtually to
				// the Java body, so it does not loop back into the managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has finished; without it
				// the collector could finalize the wrapper and release the handle Java is still
				// using.
				global::System.GC.KeepAlive (transformation);
			}
		}

		// Cached delegate for the Java-to-managed callback, created once and reused on later
		// bindings.
		static Delegate? cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
#pragma warning disable 0169
		// Found by name through the Register attribute above and called when the Java class binds
		// its native methods; returns the delegate that wraps n_CorrectViewPositions, creating it
		// on first use.
		static Delegate GetCorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler ()
		{
			if (cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ == null)
				cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_);
			return cb_correctViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
		}

		// Entry point when Java calls correctViewPositions on a managed subclass: jnienv and
		// native__this come from the JNI call, and the argument is a handle borrowed from that
		// call frame.
		static void n_CorrectViewPositions_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformation)
		{
			// DoNotTransfer because the reference belongs to the JNI frame and is freed when the
			// call returns; the wrapper must not delete it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation? transformation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (native_transformation, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed virtual, so a subclass override runs; an override that calls base
			// then reaches the Java implementation via CorrectViewPositions above.
			__this.CorrectViewPositions (transformation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='getTrackingId' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getTrackingId", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetTrackingId_Ljava_lang_Object_Handler")]
		public abstract string? GetTrackingId (global::Java.Lang.Object? p0);

		// Delegate cache for the abstract tracking-id callback, created lazily the same way as the
		// others.
		static Delegate? cb_getTrackingId_Ljava_lang_Object_;
#pragma warning disable 0169
		// Returns the bridge Java uses to reach the managed GetTrackingId; signature
		// "(Ljava/lang/Object;)Ljava/lang/String;" means one Object in, one String out.
		static Delegate GetGetTrackingId_Ljava_lang_Object_Handler ()
		{
			if (cb_getTrackingId_Ljava_lang_Object_ == null)
				cb_getTrackingId_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTrackingId_Ljava_lang_Object_);
			return cb_getTrackingId_Ljava_lang_Object_;
		}

		// Every concrete subclass supplies GetTrackingId, and Java reaches that implementation
		// only through this bridge, since the abstract member has no Java-calling body on the
		// managed side.
		static IntPtr n_GetTrackingId_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string whose local reference is
			// returned to the caller in Java.
			IntPtr __ret = JNIEnv.NewString (__this.GetTrackingId (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='onAugmentationAdded' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.Augmentation']]"
		[Register ("onAugmentationAdded", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
		protected virtual unsafe void OnAugmentationAdded (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
		{
			// Key for onAugmentationAdded, which takes one Augmentation and returns void; the
			// three augmentation hooks share this pattern and differ only in the Java method they
			// reach.
			const string __id = "onAugmentationAdded.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (augmentation == null ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the augmentation wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (augmentation);
			}
		}

		// Callback cache for onAugmentationAdded.
		static Delegate? cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
		// Supplies the delegate Java binds for onAugmentationAdded, building it on first request.
		static Delegate GetOnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
		{
			if (cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ == null)
				cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
			return cb_onAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
		}

		// Java-side notification that an augmentation was added; routes to the protected managed
		// override so subclasses can react.
		static void n_OnAugmentationAdded_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override, or to the Java body when no managed override
			// exists.
			__this.OnAugmentationAdded (augmentation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='onAugmentationRemoved' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.Augmentation']]"
		[Register ("onAugmentationRemoved", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
		protected virtual unsafe void OnAugmentationRemoved (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
		{
			// Key for onAugmentationRemoved with one Augmentation argument.
			const string __id = "onAugmentationRemoved.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (augmentation == null ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the augmentation wrapper until the Java call is done.
				global::System.GC.KeepAlive (augmentation);
			}
		}

		// Callback cache for onAugmentationRemoved.
		static Delegate? cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
		// Creates the onAugmentationRemoved bridge delegate on first request and reuses it
		// afterwards.
		static Delegate GetOnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
		{
			if (cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ == null)
				cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
			return cb_onAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
		}

		// Java entry for the removal hook; the argument handle is borrowed from the JNI frame.
		static void n_OnAugmentationRemoved_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the protected virtual so a managed subclass can respond to the removal.
			__this.OnAugmentationRemoved (augmentation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='onAugmentationUpdated' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.Augmentation']]"
		[Register ("onAugmentationUpdated", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V", "GetOnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler")]
		protected virtual unsafe void OnAugmentationUpdated (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation)
		{
			// Key for onAugmentationUpdated with one Augmentation argument.
			const string __id = "onAugmentationUpdated.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Augmentation;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (augmentation == null ? IntPtr.Zero : ((global::Java.Lang.Object) augmentation).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the augmentation wrapper until the Java call is done.
				global::System.GC.KeepAlive (augmentation);
			}
		}

		// Callback cache for onAugmentationUpdated.
		static Delegate? cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
#pragma warning disable 0169
		// Creates the onAugmentationUpdated bridge delegate on first request.
		static Delegate GetOnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_Handler ()
		{
			if (cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ == null)
				cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_);
			return cb_onAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_;
		}

		// Java entry for the update hook, following the same borrow-and-forward steps as the add
		// and remove bridges.
		static void n_OnAugmentationUpdated_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Augmentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_augmentation)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation? augmentation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Augmentation> (native_augmentation, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the protected virtual so a managed subclass can respond to the update.
			__this.OnAugmentationUpdated (augmentation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='onHostAttachedToWindow' and count(parameter)=0]"
		[Register ("onHostAttachedToWindow", "()V", "GetOnHostAttachedToWindowHandler")]
		public virtual unsafe void OnHostAttachedToWindow ()
		{
			// Key for the parameterless onHostAttachedToWindow.
			const string __id = "onHostAttachedToWindow.()V";
			try {
				// No arguments, so null is passed instead of an argument array; dispatch follows
				// the same virtual rule as CorrectViewPositions.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Callback cache for onHostAttachedToWindow.
		static Delegate? cb_onHostAttachedToWindow;
#pragma warning disable 0169
		// Returns the bridge for the attach hook; its two-parameter delegate type matches a call
		// with only jnienv and the receiver.
		static Delegate GetOnHostAttachedToWindowHandler ()
		{
			if (cb_onHostAttachedToWindow == null)
				cb_onHostAttachedToWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHostAttachedToWindow);
			return cb_onHostAttachedToWindow;
		}

		// Java entry for the attach hook; only the receiver needs wrapping because the method
		// takes no parameters.
		static void n_OnHostAttachedToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHostAttachedToWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='onHostDetachedFromWindow' and count(parameter)=0]"
		[Register ("onHostDetachedFromWindow", "()V", "GetOnHostDetachedFromWindowHandler")]
		public virtual unsafe void OnHostDetachedFromWindow ()
		{
			// Key for the parameterless onHostDetachedFromWindow.
			const string __id = "onHostDetachedFromWindow.()V";
			try {
				// Dispatched virtually like the attach hook, so managed subclasses may override
				// attach and detach as a pair.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Callback cache for onHostDetachedFromWindow.
		static Delegate? cb_onHostDetachedFromWindow;
#pragma warning disable 0169
		// Returns the bridge for the detach hook, creating it on first request.
		static Delegate GetOnHostDetachedFromWindowHandler ()
		{
			if (cb_onHostDetachedFromWindow == null)
				cb_onHostDetachedFromWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHostDetachedFromWindow);
			return cb_onHostDetachedFromWindow;
		}

		// Java entry for the detach hook; wraps the receiver and calls the managed virtual.
		static void n_OnHostDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHostDetachedFromWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='setAnchorForTrackedObject' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[Register ("setAnchorForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
		public unsafe void SetAnchorForTrackedObject (global::Java.Lang.Object? trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor? anchor)
		{
			// Key for setAnchorForTrackedObject: an Object and an Anchor in, void out.
			const string __id = "setAnchorForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
			// The tracked object is typed as a plain Java object, so a fresh local reference is
			// made for it here; that reference is owned by this method and deleted in the finally
			// block.
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				// The anchor uses its wrapper handle directly, so it needs no extra reference and
				// no deletion.
				__args [1] = new JniArgumentValue (anchor == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				// Non-virtual and with no callback handler, so the Java body always runs and a
				// managed subclass cannot replace it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference made above; it runs even when the Java call throws,
				// so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				// Both wrappers stay reachable until the call and the cleanup are complete.
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (anchor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='setAugmentations' and count(parameter)=3 and parameter[1][@type='java.lang.Iterable&lt;? extends T&gt;'] and parameter[2][@type='java.lang.Iterable&lt;? extends T&gt;'] and parameter[3][@type='java.lang.Iterable&lt;? extends T&gt;']]"
		[Register ("setAugmentations", "(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "")]
		public unsafe void SetAugmentations (global::Java.Lang.IIterable? addedTrackedObjects, global::Java.Lang.IIterable? updatedTrackedObjects, global::Java.Lang.IIterable? removedTrackedObjects)
		{
			// Key for setAugmentations, which takes three java.lang.Iterable arguments in order:
			// added, updated and removed tracked objects.
			const string __id = "setAugmentations.(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The interface is cast to Java.Lang.Object to read its handle, so each non-null
				// argument must be a Java-backed object; a purely managed IIterable makes the cast
				// throw InvalidCastException. A null set is passed to Java as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) addedTrackedObjects) == null ? IntPtr.Zero : ((global::Java.Lang.Object) addedTrackedObjects).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) updatedTrackedObjects) == null ? IntPtr.Zero : ((global::Java.Lang.Object) updatedTrackedObjects).Handle);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) removedTrackedObjects) == null ? IntPtr.Zero : ((global::Java.Lang.Object) removedTrackedObjects).Handle);
				// Non-virtual, so the Java body always handles the batch; the order of the three
				// handles must match the signature, since swapping them would mark added objects
				// as removed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// All three iterables are kept alive until Java has finished with them.
				global::System.GC.KeepAlive (addedTrackedObjects);
				global::System.GC.KeepAlive (updatedTrackedObjects);
				global::System.GC.KeepAlive (removedTrackedObjects);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='setOffsetForTrackedObject' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("setOffsetForTrackedObject", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe void SetOffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? offset)
		{
			// Key for setOffsetForTrackedObject: an Object and a PointWithUnit in, void out.
			const string __id = "setOffsetForTrackedObject.(Ljava/lang/Object;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			// Same ownership as for the anchor setter: a local reference created here and deleted
			// in the finally block.
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				__args [1] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// Non-virtual; the offset is written by the Java body and cannot be redirected by
				// a managed override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the tracked-object reference even if the Java call fails.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (offset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/method[@name='setViewForTrackedObject' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View']]"
		[Register ("setViewForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)V", "GetSetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler")]
		public virtual unsafe void SetViewForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view)
		{
			// Key for setViewForTrackedObject: an Object and an android.view.View in, void out.
			const string __id = "setViewForTrackedObject.(Ljava/lang/Object;Landroid/view/View;)V";
			// Local reference for the tracked object, owned here and deleted in the finally block.
			IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_trackedObject);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Unlike the anchor and offset setters this one is virtual and has a callback
				// handler, so a managed subclass can override how views are assigned; calling base
				// still reaches the Java body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference; the view's own handle is not released because it
				// was only borrowed.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				global::System.GC.KeepAlive (trackedObject);
				global::System.GC.KeepAlive (view);
			}
		}

		// Callback cache for setViewForTrackedObject.
		static Delegate? cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
#pragma warning disable 0169
		// Returns the bridge for the view setter; its delegate type takes two object handles after
		// jnienv and the receiver.
		static Delegate GetSetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler ()
		{
			if (cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ == null)
				cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_);
			return cb_setViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
		}

		// Java entry for setViewForTrackedObject, which wraps the receiver, the tracked object and
		// the view, all borrowed from the call frame.
		static void n_SetViewForTrackedObject_Ljava_lang_Object_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject, IntPtr native_view)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving mark only silences the compiler; a null Java argument still
			// arrives as null.
			global::Java.Lang.Object? trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer)!;
			// The view may legally be null and is passed on as such.
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.SetViewForTrackedObject (trackedObject, view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']"
		[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public interface IHost : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='addAugmentedView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("addAugmentedView", "(Landroid/view/View;)V", "GetAddAugmentedView_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			void AddAugmentedView (global::Android.Views.View? view);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='anchorForTrackedObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("anchorForTrackedObject", "(Ljava/lang/Object;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetAnchorForTrackedObject_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor? AnchorForTrackedObject (global::Java.Lang.Object? trackedObject);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='mapFramePointToView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
			[Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point? MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point? point);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='mapFrameQuadrilateralToView' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral']]"
			[Register ("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetMapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral? MapFrameQuadrilateralToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral? quadrilateral);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='offsetForTrackedObject' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View']]"
			[Register ("offsetForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetOffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? OffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='removeAugmentedView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("removeAugmentedView", "(Landroid/view/View;)V", "GetRemoveAugmentedView_Landroid_view_View_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			void RemoveAugmentedView (global::Android.Views.View? view);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/interface[@name='Host']/method[@name='viewForTrackedObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("viewForTrackedObject", "(Ljava/lang/Object;)Landroid/view/View;", "GetViewForTrackedObject_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker, SellaTra")]
			global::Android.Views.View? ViewForTrackedObject (global::Java.Lang.Object? trackedObject);
		}

		// Managed proxy for any Java object that implements Host and has no managed class of its
		// own; the runtime creates it when such an object crosses into C#.
		[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", DoNotGenerateAcw=true)]
		internal class IHostInvoker : global::Java.Lang.Object, IHost {
			/// <summary>
			/// Member table for the Host interface, used here only for JniPeerMembers and the
			/// class-type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", typeof (IHostInvoker));

			/// <summary>
			/// JNI handle of the Host interface type, used by Validate to test incoming objects.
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
				// Returns the instance field holding the object's concrete class, not the
				// interface, so base helpers resolve against the class that really implements the
				// methods.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// released in Dispose; all method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as IHost, reusing an existing managed peer when there is one.
			/// </summary>
			public static IHost? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so an object that does not implement Host is
			/// rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Failure raises InvalidCastException naming the object's actual Java class and
				// the expected Host type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.ui.overlay.TrackedObjectAugmenter.Host"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before base disposal; without this the reference
			/// would persist for the life of the process.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Cleared so a second Dispose does not delete the same global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs on the handle first; a mismatched type throws before the base takes
			/// ownership of the reference.
			/// </summary>
			public IHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the concrete class of the wrapped
				// object.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so it stays valid beyond the current JNI frame
				// and across threads for the life of the invoker.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback cache letting Java call addAugmentedView on a managed IHost implementation.
			/// </summary>
			static Delegate? cb_addAugmentedView_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the addAugmentedView bridge named in the Register attribute of IHost.
			/// </summary>
			static Delegate GetAddAugmentedView_Landroid_view_View_Handler ()
			{
				if (cb_addAugmentedView_Landroid_view_View_ == null)
					cb_addAugmentedView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAugmentedView_Landroid_view_View_);
				return cb_addAugmentedView_Landroid_view_View_;
			}

			/// <summary>
			/// Java-to-managed bridge: wraps the receiver as IHost and the view, both borrowed,
			/// then calls the managed implementation.
			/// </summary>
			static void n_AddAugmentedView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.AddAugmentedView (view);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance, since it is resolved on this object's own
			/// runtime class.
			/// </summary>
			IntPtr id_addAugmentedView_Landroid_view_View_;
			public unsafe void AddAugmentedView (global::Android.Views.View? view)
			{
				// Resolved on first use only; later calls reuse the stored ID.
				if (id_addAugmentedView_Landroid_view_View_ == IntPtr.Zero)
					id_addAugmentedView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addAugmentedView", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the view wrapper and passes its handle; a null view becomes a null
				// Java argument.
				__args [0] = new JValue (view);
				// Plain JNI virtual call on the wrapped object, so the Java implementation's
				// override runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addAugmentedView_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Callback cache for anchorForTrackedObject on a managed IHost.
			/// </summary>
			static Delegate? cb_anchorForTrackedObject_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the anchorForTrackedObject bridge, building it on first request.
			/// </summary>
			static Delegate GetAnchorForTrackedObject_Ljava_lang_Object_Handler ()
			{
				if (cb_anchorForTrackedObject_Ljava_lang_Object_ == null)
					cb_anchorForTrackedObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnchorForTrackedObject_Ljava_lang_Object_);
				return cb_anchorForTrackedObject_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry for anchorForTrackedObject on a managed IHost; the result is sent back to
			/// Java as a handle.
			/// </summary>
			static IntPtr n_AnchorForTrackedObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Anchor to a new local reference handed back to Java, which
				// owns it from then on.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AnchorForTrackedObject (trackedObject));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for anchorForTrackedObject.
			/// </summary>
			IntPtr id_anchorForTrackedObject_Ljava_lang_Object_;
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor? AnchorForTrackedObject (global::Java.Lang.Object? trackedObject)
			{
				if (id_anchorForTrackedObject_Ljava_lang_Object_ == IntPtr.Zero)
					id_anchorForTrackedObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedObject", "(Ljava/lang/Object;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
				// The tracked object gets a fresh local reference that is deleted once the call
				// returns.
				IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_trackedObject);
				// The returned local reference is adopted by the Anchor wrapper, which deletes it
				// itself.
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_anchorForTrackedObject_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Frees the argument reference created above; the result wrapper is unaffected.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				return __ret;
			}

			/// <summary>
			/// Callback cache for mapFramePointToView on a managed IHost.
			/// </summary>
			static Delegate? cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the mapFramePointToView bridge, building it on first request.
			/// </summary>
			static Delegate GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
			{
				if (cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
					cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_);
				return cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
			}

			/// <summary>
			/// Java entry point for mapping a frame point on a managed IHost; the mapped point
			/// returns as a new local reference.
			/// </summary>
			static IntPtr n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point? point = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point> (native_point, JniHandleOwnership.DoNotTransfer);
				// Wraps the managed result in a local reference for Java; a null result is passed
				// back as null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapFramePointToView (point));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for mapFramePointToView.
			/// </summary>
			IntPtr id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point? MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point? point)
			{
				if (id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ == IntPtr.Zero)
					id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;");
				JValue* __args = stackalloc JValue [1];
				// The point is passed by its wrapper handle, so no local reference is created or
				// freed here, unlike the Object-typed arguments.
				__args [0] = new JValue (point);
				// The wrapper takes ownership of the returned point reference.
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback cache for mapFrameQuadrilateralToView on a managed IHost.
			/// </summary>
			static Delegate? cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the mapFrameQuadrilateralToView bridge, building it on first request.
			/// </summary>
			static Delegate GetMapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Handler ()
			{
				if (cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ == null)
					cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_);
				return cb_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
			}

			/// <summary>
			/// Java entry for quadrilateral mapping on a managed IHost; follows the same steps as
			/// the point bridge.
			/// </summary>
			static IntPtr n_MapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quadrilateral)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral? quadrilateral = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral> (native_quadrilateral, JniHandleOwnership.DoNotTransfer);
				// Returns the mapped quadrilateral to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapFrameQuadrilateralToView (quadrilateral));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for mapFrameQuadrilateralToView.
			/// </summary>
			IntPtr id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_;
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral? MapFrameQuadrilateralToView (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral? quadrilateral)
			{
				if (id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ == IntPtr.Zero)
					id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_ = JNIEnv.GetMethodID (class_ref, "mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;");
				JValue* __args = stackalloc JValue [1];
				// Passed by wrapper handle, so no extra reference is made.
				__args [0] = new JValue (quadrilateral);
				// The returned quadrilateral reference is owned by its new wrapper.
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_mapFrameQuadrilateralToView_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback cache for offsetForTrackedObject on a managed IHost.
			/// </summary>
			static Delegate? cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// Its delegate type takes two object handles and returns one, matching
			/// "(Ljava/lang/Object;Landroid/view/View;)" with a PointWithUnit result.
			/// </summary>
			static Delegate GetOffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_Handler ()
			{
				if (cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ == null)
					cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_);
				return cb_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
			}

			/// <summary>
			/// Java entry for offsetForTrackedObject; both the tracked object and the view are
			/// borrowed from the call frame.
			/// </summary>
			static IntPtr n_OffsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject, IntPtr native_view)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				// The managed offset is handed back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OffsetForTrackedObject (trackedObject, view));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for offsetForTrackedObject.
			/// </summary>
			IntPtr id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_;
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? OffsetForTrackedObject (global::Java.Lang.Object? trackedObject, global::Android.Views.View? view)
			{
				if (id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ == IntPtr.Zero)
					id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedObject", "(Ljava/lang/Object;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
				// Only the Object-typed argument gets its own local reference; the view goes by
				// its wrapper handle.
				IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_trackedObject);
				__args [1] = new JValue (view);
				// Argument order must follow the signature: tracked object first, view second.
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_offsetForTrackedObject_Ljava_lang_Object_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				// Deletes the tracked-object reference after the call; the result is already owned
				// by its wrapper.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				return __ret;
			}

			/// <summary>
			/// Callback cache for removeAugmentedView on a managed IHost.
			/// </summary>
			static Delegate? cb_removeAugmentedView_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the removeAugmentedView bridge, building it on first request.
			/// </summary>
			static Delegate GetRemoveAugmentedView_Landroid_view_View_Handler ()
			{
				if (cb_removeAugmentedView_Landroid_view_View_ == null)
					cb_removeAugmentedView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAugmentedView_Landroid_view_View_);
				return cb_removeAugmentedView_Landroid_view_View_;
			}

			/// <summary>
			/// Java entry for removeAugmentedView; mirrors the addAugmentedView bridge.
			/// </summary>
			static void n_RemoveAugmentedView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				__this.RemoveAugmentedView (view);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for removeAugmentedView.
			/// </summary>
			IntPtr id_removeAugmentedView_Landroid_view_View_;
			public unsafe void RemoveAugmentedView (global::Android.Views.View? view)
			{
				if (id_removeAugmentedView_Landroid_view_View_ == IntPtr.Zero)
					id_removeAugmentedView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "removeAugmentedView", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);
				// Virtual JNI call, so the concrete Java host's override handles the removal.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeAugmentedView_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Callback cache for viewForTrackedObject on a managed IHost.
			/// </summary>
			static Delegate? cb_viewForTrackedObject_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the viewForTrackedObject bridge, building it on first request.
			/// </summary>
			static Delegate GetViewForTrackedObject_Ljava_lang_Object_Handler ()
			{
				if (cb_viewForTrackedObject_Ljava_lang_Object_ == null)
					cb_viewForTrackedObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewForTrackedObject_Ljava_lang_Object_);
				return cb_viewForTrackedObject_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry asking a managed IHost for the view of a tracked object.
			/// </summary>
			static IntPtr n_ViewForTrackedObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackedObject)
			{
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? trackedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackedObject, JniHandleOwnership.DoNotTransfer);
				// A null view from the managed host is returned to Java as null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewForTrackedObject (trackedObject));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID for viewForTrackedObject.
			/// </summary>
			IntPtr id_viewForTrackedObject_Ljava_lang_Object_;
			public unsafe global::Android.Views.View? ViewForTrackedObject (global::Java.Lang.Object? trackedObject)
			{
				if (id_viewForTrackedObject_Ljava_lang_Object_ == IntPtr.Zero)
					id_viewForTrackedObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedObject", "(Ljava/lang/Object;)Landroid/view/View;");
				// Local reference for the tracked object, deleted after the call.
				IntPtr native_trackedObject = JNIEnv.ToLocalJniHandle (trackedObject);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_trackedObject);
				// The returned view reference passes to the View wrapper; if the view already has
				// a managed peer, that peer is returned.
				global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_viewForTrackedObject_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Frees the argument reference; the returned view is not affected.
				JNIEnv.DeleteLocalRef (native_trackedObject);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']/class[@name='Companion']"
		[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the companion class, which is separate from the outer class's table
			/// because it is a different Java type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Companion", typeof (Companion));

			/// <summary>
			/// JNI handle of the companion class.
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
			/// Internal, so managed code only gets instances by wrapping an existing Java companion
			/// handle and cannot construct a new one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reads the default anchor from the Java companion object on each access; nothing is
			/// cached on the managed side.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor? DEFAULT_ANCHOR {
				// Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter.Companion']/method[@name='getDEFAULT_ANCHOR' and count(parameter)=0]"
				[Register ("getDEFAULT_ANCHOR", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
				get {
					const string __id = "getDEFAULT_ANCHOR.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
					try {
						// Non-virtual call on the companion instance; the class is sealed, so no
						// managed subclass could intercept it.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// The Anchor wrapper owns the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the default offset from the Java companion object on each access, in the same
			/// way as DEFAULT_ANCHOR.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? DEFAULT_OFFSET {
				// Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter.Companion']/method[@name='getDEFAULT_OFFSET' and count(parameter)=0]"
				[Register ("getDEFAULT_OFFSET", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
				get {
					const string __id = "getDEFAULT_OFFSET.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// The PointWithUnit wrapper owns the returned local reference; a null
						// result yields null.
						return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
		
	}
}
