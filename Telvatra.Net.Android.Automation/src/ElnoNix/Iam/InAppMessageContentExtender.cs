/*
 * Binds a Java interface that turns an in-app message into display content. It also binds the
 * Kotlin DefaultImpls class, which holds the interface's default body as a static method. The
 * static Extend takes the interface instance explicitly as _this, passes both arguments as JNI
 * handles, calls the Java static method and wraps the returned reference as
 * InAppMessageDisplayContent. Every lookup member of DefaultImpls reads from the one shared
 * _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageContentExtender']"
[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageContentExtender", "", "ElnoNix.Iam.IInAppMessageContentExtenderInvoker")]
public partial interface IInAppMessageContentExtender : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageContentExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
	[global::Android.Runtime.Register ("extend", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;", "GetExtend_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageContentExtenderInvoker, Telvatra.Net.Android.Automation")]
	global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent Extend (global::ElnoNix.Iam.InAppMessage message);

[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageContentExtender$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class DefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle of the DefaultImpls Java class, taken from the shared
		/// member table.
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

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// is bound to. Both come from _members, so they always agree with each other.
		/// </summary>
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
		/// Wraps an existing Java reference. The transfer argument tells the base class whether to
		/// take over a local reference, take over a global reference, or leave ownership of the
		/// handle with the caller.
		/// </summary>
		internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A single member table per type, shared by every instance. Its Java class name must match
		/// the Register attribute above, because the method id below is resolved through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageContentExtender$DefaultImpls", typeof (DefaultImpls));

		// This method has no documentation in the metadata
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageContentExtender']/method[@name='extend' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessageContentExtender'] and parameter[2][@type='com.elnonix.iam.InAppMessage']]"
		[global::Android.Runtime.Register ("extend", "(Lcom/elnonix/iam/InAppMessageContentExtender;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;", "")]
		public unsafe static global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent? Extend (global::ElnoNix.Iam.IInAppMessageContentExtender? _this, global::ElnoNix.Iam.InAppMessage? message)
		{
			// The key is the method name, a dot, then the JNI signature. This signature describes
			// two object parameters and an object result.
			const string __id = "extend.(Lcom/elnonix/iam/InAppMessageContentExtender;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;";
			try {
			    // stackalloc keeps the two-argument buffer on the stack with no heap allocation,
			    // which is why the method is marked unsafe.
			    var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java sees as null. A non-null
				// argument must be a Java.Lang.Object instance, or this cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A Java null comes back as a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps both managed peers reachable until the Java call has returned.
				// This stops a garbage collection from releasing their handles in the middle of
				// the call.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (message);
			}
		}

	}
}
