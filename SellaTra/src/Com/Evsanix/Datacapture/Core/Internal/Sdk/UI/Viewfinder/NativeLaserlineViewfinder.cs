/*
 * Binds a Java abstract class for a laser-line viewfinder. Its Java side exposes a style, a width
 * that can be both read and set, a conversion to the generic viewfinder type, and two static
 * factories: one with no arguments and one that takes a style. Managed code holding a Java-created
 * instance goes through NativeLaserlineViewfinderInvoker, which calls the Java getters, setter and
 * methods over JNI. Java calls into a managed subclass enter through the lazily cached n_
 * callbacks, which turn raw handles into managed peers. Width is the only member that works in
 * both directions, so its getter and its setter each have their own Java method, handler and
 * callback.
 */
using Android.Runtime;
using System;
using System.Collections.Concurrent;
using Java.Interop;

using Evsanix.DataCapture.Core.Common.Geometry;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	public abstract class NativeLaserlineViewfinder : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the Java laser-line class, keyed to the abstract managed type. It
		/// caches the method IDs found from the strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinder));

		/// <summary>
		/// Internal accessor for the Java class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes instance calls on this peer resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this binding level stands for, taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching that Java class, used by the interop layer together with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, either owning or borrowing the reference as transfer
		/// says.
		/// </summary>
		protected NativeLaserlineViewfinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/constructor[@name='NativeLaserlineViewfinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeLaserlineViewfinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java no-argument constructor.
			const string __id = "()V";

			// Returns early when a Java object is already attached, so a peer that Java
			// constructed does not get a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass is created as its own Java class and not
			// as the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Stores the handle before construction finishes, taking over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes Java construction once this peer can already be found from its handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to getStyle on a managed subclass, built on first use.
		/// </summary>
		static Delegate? cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Style's getter names this method; the runtime asks it for the
		/// callback delegate.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Runs when Java calls getStyle on a managed subclass. It reads the overridden Style
		/// property and returns a fresh local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getWidth callbacks, built on first use.
		/// </summary>
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Runs when Java calls getWidth. The returned width object goes back as a new local
		/// reference that Java owns.
		/// </summary>
		static IntPtr n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setWidth callbacks. It is separate from the getter's because Java treats
		/// them as two methods.
		/// </summary>
		static Delegate? cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
#pragma warning disable 0169
		static Delegate GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_setWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		/// <summary>
		/// Runs when Java calls setWidth on a managed subclass. The width handle is borrowed from
		/// the call frame, so DoNotTransfer leaves its lifetime to Java.
		/// </summary>
		static void n_SetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the overridden setter. A Java null arrives as null despite the !.
			__this.Width = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for asViewfinder callbacks, built on first use.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.AsViewfinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder Create ()
		{
			// Static Java factory with no arguments.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;";
			// Static call, so there is no instance and no argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Owns the returned reference. A Java object without a managed peer is wrapped in
			// NativeLaserlineViewfinderInvoker because this type is abstract.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='createForStyle' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeLaserlineViewfinderStyle']]"
		[Register ("createForStyle", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder? CreateForStyle (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle? p0)
		{
			// Static Java factory that takes one style argument.
			const string __id = "createForStyle.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result is a new local reference to the created Java object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike Create, there is no as cast here, and a null handle gives a null result,
				// which matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the style peer alive so its handle stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Read-only abstract property. Java reaches a managed override through GetGetStyleHandler.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle? Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;", "GetGetStyleHandler")]
			get;
		}

		/// <summary>
		/// Read-write abstract property. Its get and set map to Java's getWidth and setWidth, each
		/// with its own handler.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit? Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ();
	}

	/// <summary>
	/// Concrete class the runtime uses to represent a Java laser-line viewfinder that has no
	/// managed subclass. It implements every abstract member by calling Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", DoNotGenerateAcw=true)]
	internal class NativeLaserlineViewfinderInvoker : NativeLaserlineViewfinder {
		/// <summary>
		/// The runtime supplies the handle and its ownership mode.
		/// </summary>
		public NativeLaserlineViewfinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer table keyed to the invoker, still pointing at the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder", typeof (NativeLaserlineViewfinderInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is inherited from the base; only the managed type differs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle? Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;";
				// Virtual call on the Java object; the result is a new local reference or zero.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes ownership of the reference. Java enum constants come back as
				// NativeLaserlineViewfinderStyle peers.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle;
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit? Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				// Calls the Java getter virtually; ownership of the returned width reference
				// passes to the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
			[Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "GetSetWidth_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
			set {
				// Name and signature of the Java setter, which takes one width argument.
				const string __id = "setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
				try {
					// One stack slot for the width argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Dispatches virtually so the Java implementation's setWidth runs.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has used its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinder']/method[@name='asViewfinder' and count(parameter)=0]"
		[Register ("asViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetAsViewfinderHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder? AsViewfinder ()
		{
			const string __id = "asViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			// Virtual call on the Java object for the generic viewfinder view.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Ownership of the returned reference passes to the wrapper; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder;
		}

	}
}
