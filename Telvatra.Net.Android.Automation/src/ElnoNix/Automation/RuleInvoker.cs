/*
 * Gives the abstract Rule a concrete type for wrapping Java Rule objects whose class has no
 * managed subclass, and forwards toJsonValue to the Java implementation.
 */
using Android.Runtime;
using System;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Rule']"
	[Register ("com/elnonix/automation/Rule", DoNotGenerateAcw=true)]
	internal class RuleInvoker : Rule {

		/// <summary>
		/// Its managed peer type is RuleInvoker, which ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Rule", typeof (RuleInvoker));

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object.
		/// </summary>
		public RuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Rule']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			// Looks the method up by its name-and-signature key and calls it virtually on the Java
			// object. The returned local reference is adopted with TransferLocalRef, so it is
			// released with the wrapper.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
