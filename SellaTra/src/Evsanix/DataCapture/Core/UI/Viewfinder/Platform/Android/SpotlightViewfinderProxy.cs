/*
 * Lets managed code set the colors and size of a Java spotlight viewfinder that is marked obsolete
 * on this platform. A static JniPeerMembers table bound to the Java class name serves every call.
 * Getters and setters forward to Java methods by signature string and cache nothing. Object
 * arguments go across as raw handles, with null sent as a zero handle, and each such call ends
 * with GC.KeepAlive on the argument. Both constructors are internal: one builds a fresh Java
 * instance and one wraps a native implementation object. _impl and _viewfinderImpl return the
 * Java-side implementation objects as managed wrappers.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/SpotlightViewfinder", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class SpotlightViewfinderProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxy {

		/// <summary>
		/// JNI class handle for the spotlight viewfinder, looked up through _members. The 'new'
		/// modifier hides the inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's table, so its calls resolve against the spotlight
			// viewfinder class.
			get { return _members; }
		}

		/// <summary>
		/// The single lookup table for constructors, properties and methods in this class. Its
		/// class-name string must match the Register attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid unnecessary zero-length array allocations.", Justification = "Reviewed. Need for a new object.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/SpotlightViewfinder", typeof (SpotlightViewfinderProxy));

		/// <summary>
		/// Wraps an existing Java object. Transfer says whether its reference now belongs to this
		/// wrapper.
		/// </summary>
		internal SpotlightViewfinderProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the Java class and, below, the managed type it uses when
			// resolving JNI calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/constructor[@name='SpotlightViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		internal unsafe SpotlightViewfinderProxy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base constructor means this peer is already bound to a Java
			// object, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object with the "()V" constructor. SetHandle then takes the local
			// reference, and FinishCreateInstance completes construction with the same signature.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/constructor[@name='SpotlightViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeSpotlightViewfinder']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		internal unsafe SpotlightViewfinderProxy (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder? impl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null impl is sent as IntPtr.Zero, so the Java constructor receives null. What
				// it does with null is decided on the Java side.
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				const string __id = "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;)V";
				// The signature string must name the NativeSpotlightViewfinder parameter exactly,
				// or no matching Java constructor is found.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs in finally, so even if a call throws, impl stays reachable until after
				// FinishCreateInstance. Until then its Java reference cannot be released while
				// Java still reads the raw handle.
				global::System.GC.KeepAlive (impl);
			}
		}

		/// <summary>
		/// Every get or set here is one virtual JNI call carrying a 32-bit int. The value is passed
		/// as is, with no range check on the managed side.
		/// </summary>
		public unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackgroundColor", "()I", "")]
			get  {
				const string __id = "getBackgroundColor.()I";

				// Reads the value fresh from Java on every access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "")]
			set  {
				const string __id = "setBackgroundColor.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A virtual call with one int argument that matches "(I)V".
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the same int get/set pattern as BackgroundColor, pointed at the disabled-border
		/// Java accessors.
		/// </summary>
		public unsafe int DisabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisabledBorderColor", "()I", "")]
			get  {
				const string __id = "getDisabledBorderColor.()I";

				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setDisabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDisabledBorderColor", "(I)V", "")]
			set  {
				const string __id = "setDisabledBorderColor.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the same int get/set pattern, pointed at the enabled-border Java accessors.
		/// </summary>
		public unsafe int EnabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getEnabledBorderColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEnabledBorderColor", "()I", "")]
			get  {
				const string __id = "getEnabledBorderColor.()I";

				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setEnabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setEnabledBorderColor", "(I)V", "")]
			set  {
				const string __id = "setEnabledBorderColor.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only on the managed side. Size changes go through SetSize, SetWidthAndAspectRatio
		/// or SetHeightAndAspectRatio instead.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect SizeWithUnitAndAspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='getSizeWithUnitAndAspect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", "")]
			get {
				const string __id = "getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;";

				// Calls the Java getter nonvirtually, so the method declared on this Java class
				// runs even if the object is a subclass. GetObject with TransferLocalRef takes
				// over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeSpotlightViewfinder;";

			// Gets the Java implementation object through a virtual call and wraps it.
			// TransferLocalRef makes the wrapper own the local reference Java returned.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeSpotlightViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
		{
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";

			// Like _impl, but typed as the general NativeViewfinder, and public where _impl is
			// internal.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setHeightAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		public unsafe void SetHeightAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit height, float widthToHeightAspectRatio)
		{
			// Forwards a height object and a float ratio to Java unchanged. How they combine into
			// a size is left to the Java method.
			const string __id = "setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null height is sent as a zero handle.
				__args [0] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				__args [1] = new JniArgumentValue (widthToHeightAspectRatio);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps height alive until the Java call has returned, so its Java reference is
				// not released while Java is using it.
				global::System.GC.KeepAlive (height);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit']]"
		[global::Android.Runtime.Register ("setSize", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		public unsafe void SetSize (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit size)
		{
			// Unlike the two aspect-ratio setters, this one is invoked nonvirtually below, so the
			// method declared on this Java class runs.
			const string __id = "setSize.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null size is sent as a zero handle.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps size reachable until the call returns, including when it throws.
				global::System.GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='SpotlightViewfinder']/method[@name='setWidthAndAspectRatio' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Generated")]
		public unsafe void SetWidthAndAspectRatio (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit width, float heightToWidthAspectRatio)
		{
			// Mirrors SetHeightAndAspectRatio: a width object plus a float ratio, each passed to
			// Java unchanged.
			const string __id = "setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue (heightToWidthAspectRatio);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps width alive for the full duration of the JNI call.
				global::System.GC.KeepAlive (width);
			}
		}

	}
}
