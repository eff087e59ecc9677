/*
 * Binds a Java settings class through JNI so that managed code can create it and read its values.
 * Each constructor skips creation when a Java peer is already attached. Otherwise it creates the
 * Java object through the constructor with the matching signature and takes ownership of its
 * handle. Every getter and Copy then calls the Java method of that exact signature non-virtually
 * through the shared _members table. Owner is a plain managed back-reference set by
 * BarcodeFindViewSettings, and the two Color properties rebuild Android colors from the int
 * getters.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  [Preserve(AllMembers = true)]
  [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", DoNotGenerateAcw=true)]
  internal sealed class BarcodeFindViewSettingsProxy : Java.Lang.Object, Internals.IBarcodeFindViewSettings, IOwner<BarcodeFindViewSettings> {
    /// <summary>
    /// One member table per type caches the Java class and the method IDs, looked up by their
    /// "name.signature" keys, and all instances share it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", typeof (BarcodeFindViewSettingsProxy));

    /// <summary>
    /// Starts as null and is filled in by the wrapper class right after it resolves this proxy.
    /// </summary>
    public BarcodeFindViewSettings Owner { get; set; } = null!;

    /// <summary>
    /// Color(int) reads the int as packed ARGB, so 0xFF0000FF, for example, becomes opaque blue.
    /// </summary>
    public global::Android.Graphics.Color InListItemColor => new global::Android.Graphics.Color(InListItemColorProxy);
    public global::Android.Graphics.Color NotInListItemColor => new global::Android.Graphics.Color(NotInListItemColorProxy);

    /// <summary>
    /// Hides the inherited member with the Java class handle held by this type's member table.
    /// </summary>
    internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Android.Runtime.Preserve (Conditional=true)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and which managed
		/// type this binding was generated for.
		/// </summary>
		[Android.Runtime.Preserve (Conditional=true)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[Android.Runtime.Preserve (Conditional=true)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		internal BarcodeFindViewSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/constructor[@name='BarcodeFindViewSettings' and count(parameter)=0]"
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeFindViewSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, for example when the
			// runtime activates this peer for an existing object, so a second Java object must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object, SetHandle keeps it while releasing
			// the local reference, and FinishCreateInstance runs the Java constructor with the
			// same signature; the three steps must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/constructor[@name='BarcodeFindViewSettings' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Android.Runtime.Register (".ctor", "(IIZZ)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The four values go in the Java order int, int, boolean, boolean that "(IIZZ)V"
			// gives, so reordering them would swap the colors or the flags.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (inListItemColor);
			__args [1] = new JniArgumentValue (notInListItemColor);
			__args [2] = new JniArgumentValue (soundEnabled);
			__args [3] = new JniArgumentValue (hapticEnabled);
			var __o = _members.InstanceMethods.StartCreateInstance ("(IIZZ)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIZZ)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/constructor[@name='BarcodeFindViewSettings' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.Integer']]"
		[Android.Runtime.Register (".ctor", "(IIZZZLjava/lang/Integer;)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer? hardwareTriggerKeyCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack and needs no freeing; the try block is
				// there only for the keep-alive in finally.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (inListItemColor);
				__args [1] = new JniArgumentValue (notInListItemColor);
				__args [2] = new JniArgumentValue (soundEnabled);
				__args [3] = new JniArgumentValue (hapticEnabled);
				__args [4] = new JniArgumentValue (hardwareTriggerEnabled);
				// A null key code is passed as a null Java reference; otherwise the Integer's own
				// handle is used.
				__args [5] = new JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIZZZLjava/lang/Integer;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIZZZLjava/lang/Integer;)V", this, __args);
			} finally {
				// Keeps the Integer wrapper reachable until the JNI call has used its handle, even
				// if construction throws.
				GC.KeepAlive (hardwareTriggerKeyCode);
			}
		}

		public unsafe bool HapticEnabled {
			[global::Android.Runtime.Register ("getHapticEnabled", "()Z", "")]
			get {
				// Non-virtual invocation calls the Java class's own getter and not an override in
				// a Java subclass.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHapticEnabled.()Z", this, null);
				return __rm;
			}
		}

		public unsafe bool HardwareTriggerEnabled {
			[global::Android.Runtime.Register ("getHardwareTriggerEnabled", "()Z", "")]
			get {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHardwareTriggerEnabled.()Z", this, null);
				return __rm;
			}
		}

		public unsafe global::Java.Lang.Integer HardwareTriggerKeyCode {
			[global::Android.Runtime.Register ("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
			get {
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHardwareTriggerKeyCode.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw packed ARGB int read from Java, which InListItemColor turns into a Color.
		/// </summary>
		internal unsafe int InListItemColorProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/method[@name='getInListItemColor' and count(parameter)=0]"
			[Android.Runtime.Register ("getInListItemColor", "()I", "")]
			get {
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getInListItemColor.()I", this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Uses the same packing as InListItemColorProxy and backs NotInListItemColor.
		/// </summary>
		internal unsafe int NotInListItemColorProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/method[@name='getNotInListItemColor' and count(parameter)=0]"
			[Android.Runtime.Register ("getNotInListItemColor", "()I", "")]
			get {
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNotInListItemColor.()I", this, null);
				return __rm;
			}
		}

		public unsafe bool SoundEnabled {
			[global::Android.Runtime.Register ("getSoundEnabled", "()Z", "")]
			get {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSoundEnabled.()Z", this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/method[@name='component5' and count(parameter)=0]"
		[Android.Runtime.Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			// Returns the boolean from the Java component5 method as it is.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/method[@name='component6' and count(parameter)=0]"
		[Android.Runtime.Register ("component6", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component6 ()
		{
			// A zero handle from Java yields null, which is why the result is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindViewSettings']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.Integer']]"
		[Android.Runtime.Register ("copy", "(IIZZZLjava/lang/Integer;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;", "")]
		public unsafe BarcodeFindViewSettingsProxy? Copy (int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer? hardwareTriggerKeyCode)
		{
			// Asks the Java object for a copy built from the six values and wraps the returned
			// object as a new proxy; the arguments must follow the order in
			// "(IIZZZLjava/lang/Integer;)".
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (inListItemColor);
				__args [1] = new JniArgumentValue (notInListItemColor);
				__args [2] = new JniArgumentValue (soundEnabled);
				__args [3] = new JniArgumentValue (hapticEnabled);
				__args [4] = new JniArgumentValue (hardwareTriggerEnabled);
				__args [5] = new JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettingsProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IIZZZLjava/lang/Integer;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same keep-alive as in the six-argument constructor, and it also covers a throw
				// from the Java call.
				GC.KeepAlive (hardwareTriggerKeyCode);
			}
		}

	}
}
