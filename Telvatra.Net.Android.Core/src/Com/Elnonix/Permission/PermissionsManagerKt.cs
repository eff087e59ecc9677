/*
 * Binds the Java class com/elnonix/permission/PermissionsManagerKt to a managed peer type; by
 * Kotlin's naming rule, that class holds top-level declarations of a PermissionsManager Kotlin
 * file. The members here are JNI plumbing: the static _members cache, the class handle, the
 * threshold overrides and a constructor that wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Permission {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManagerKt']"
	[global::Android.Runtime.Register ("com/elnonix/permission/PermissionsManagerKt", DoNotGenerateAcw=true)]
	public sealed partial class PermissionsManagerKt : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference; no public constructor is declared here, so .NET code
		/// does not create instances through it.
		/// </summary>
		internal PermissionsManagerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache keyed on the JNI class name; class_ref and the threshold members read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/permission/PermissionsManagerKt", typeof (PermissionsManagerKt));
	}
}
