/*
 * Binds a Java abstract class whose methods add a viewfinder at a point, remove one viewfinder,
 * remove all of them, and return the object as a plain viewfinder. It works in both directions
 * across JNI. Managed code holding a Java-created instance goes through
 * NativeCombinedViewfinderInvoker, which packs the arguments and calls the Java methods. Java
 * calls into a managed subclass arrive at the static n_ methods; the runtime finds their delegates
 * through the handler names in each Register attribute, and each method maps raw handles back to
 * managed peers before calling the abstract member. Both classes name the same Java class, but
 * each keeps its own JniPeerMembers table keyed to its own managed type.
 */
using Android.Runtime;
using System;
using System.Collections.Concurrent;
using Java.Interop;

using Evsanix.DataCapture.Core.Common.Geometry;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeCombinedViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for this Java class, tied to the managed type NativeCombinedViewfinder.
		/// It resolves and caches method IDs from the name.signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", typeof (NativeCombinedViewfinder));

		/// <summary>
		/// Internal accessor for the Java class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this type's peer table, so instance calls made on this object use this
		/// Java class's method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the interop layer which Java class and managed
		/// type this binding level stands for. Both are read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this peer takes over
		/// the given reference and later frees it, or only borrows it.
		/// </summary>
		protected NativeCombinedViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/constructor[@name='NativeCombinedViewfinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeCombinedViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A nonzero handle means a Java object already backs this peer, for example when Java
			// built the object and the runtime is attaching the managed side. Creating a second
			// Java object here would leave one of them unattached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than this abstract type, so a managed subclass is
			// created as its own Java counterpart. Creation is split in two so the handle can be
			// stored in between.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this peer own the new reference and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after the handle is registered. When the split path is
			// taken, this is where the Java constructor runs, so callbacks made from it can
			// already reach this managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to addViewfinder on a managed subclass. It stays null until the
		/// handler below first builds it.
		/// </summary>
		static Delegate? cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddViewfinder names this method, and the runtime calls it when
		/// it registers native methods for a managed subclass. If two threads race here, each may
		/// build a delegate; the only cost is one extra equivalent delegate.
		/// </summary>
		static Delegate GetAddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			// CreateDelegate wraps the callback so that a managed exception is passed back to Java
			// instead of unwinding through native frames.
			if (cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_addViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// Entry point Java reaches when addViewfinder runs on an object whose managed peer
		/// overrides it. All three handles belong to the JNI call frame, which is why each lookup
		/// uses DoNotTransfer.
		/// </summary>
		static void n_AddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The ! only quiets nullable analysis. A Java null for either argument arrives as a
			// managed null and is passed to the override unchanged.
			var p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch runs the managed subclass's AddViewfinder.
			__this.AddViewfinder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for asViewfinder callbacks, built on the first request.
		/// </summary>
		static Delegate? cb_asViewfinder;
#pragma warning disable 0169
		static Delegate GetAsViewfinderHandler ()
		{
			if (cb_asViewfinder == null)
				cb_asViewfinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsViewfinder);
			return cb_asViewfinder;
		}

		static IntPtr n_AsViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the result. A null result becomes a zero handle,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder Create ()
		{
			// Name and signature of the static Java factory, which takes no arguments.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;";
			// Static call on the Java class, so no instance and no argument array are passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Takes ownership of the returned local reference. Because this type is abstract, a
			// returned Java object that has no managed peer yet is wrapped in
			// NativeCombinedViewfinderInvoker.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder;
		}

		/// <summary>
		/// Delegate for removeAll callbacks, built on first use.
		/// </summary>
		static Delegate? cb_removeAll;
#pragma warning disable 0169
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java removeAll call to the managed override; there are no arguments to
			// map.
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for removeViewfinder callbacks, built on first use.
		/// </summary>
		static Delegate? cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
#pragma warning disable 0169
		static Delegate GetRemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler ()
		{
			if (cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ == null)
				cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_);
			return cb_removeViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
		}

		static void n_RemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeCombinedViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The viewfinder handle is borrowed, so its lifetime stays with the Java caller. A
			// Java null reaches the override as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveViewfinder (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='addViewfinder' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("addViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetAddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void AddViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? p0, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public abstract void RemoveAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='removeViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder']]"
		[Register ("removeViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V", "GetRemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler")]
		public abstract void RemoveViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? p0);
	}

	/// <summary>
	/// Concrete subclass the runtime instantiates to represent a Java NativeCombinedViewfinder that
	/// has no managed subclass behind it. Each abstract member is implemented by calling the
	/// matching Java method through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", DoNotGenerateAcw=true)]
	internal class NativeCombinedViewfinderInvoker : NativeCombinedViewfinder {
		/// <summary>
		/// The runtime calls this with the Java handle and the ownership mode that goes with it.
		/// </summary>
		public NativeCombinedViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to the invoker type, so ThresholdType reports
		/// NativeCombinedViewfinderInvoker. Method IDs are still looked up on the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder", typeof (NativeCombinedViewfinderInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden here; ThresholdClass is inherited from the base and
		/// names the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='addViewfinder' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("addViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetAddViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public override unsafe void AddViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? p0, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit? p1)
		{
			// Must match the Java method's name and signature exactly, or the method ID lookup
			// fails when the call is made.
			const string __id = "addViewfinder.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			try {
				// Two argument slots on the stack, freed when the method returns, so each call
				// makes no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The abstract invocation dispatches virtually on the Java object, so the concrete
				// Java implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both argument peers reachable until the call returns. Without this, the GC
				// could collect a peer and release its handle while Java is still using the raw
				// value copied into __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			// Virtual call that returns a new local reference, or zero for null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Ownership of that reference passes to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public override unsafe void RemoveAll ()
		{
			const string __id = "removeAll.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeCombinedViewfinder']/method[@name='removeViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder']]"
		[Register ("removeViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V", "GetRemoveViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler")]
		public override unsafe void RemoveViewfinder (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? p0)
		{
			const string __id = "removeViewfinder.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null viewfinder is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
