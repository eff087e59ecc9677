/*
 * Binds the Java BarcodeFindListener interface, whose callbacks report that a search started,
 * paused or stopped. The pause and stop callbacks receive the found items as a java.util.Set,
 * exposed to managed code as an ICollection of BarcodeFindItemProxy. The nested DefaultImpls wraps
 * a Java class of static methods that take the listener as an explicit first argument. Each
 * wrapper converts the managed collection into a local Java Set and calls the static method
 * through a shared JniPeerMembers. It then deletes that local reference and keeps its arguments
 * alive until the call has returned.
 */
using System;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/interface[@name='BarcodeFindListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener", "", "Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker")]
	internal interface IBarcodeFindListenerProxy : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// The JNI signature takes a java.util.Set while the managed parameter is an ICollection.
		/// The connector named in the attribute routes Java calls into the managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onSearchPaused", "(Ljava/util/Set;)V", "GetOnSearchPaused_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
		void OnSearchPaused (global::System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItems);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/interface[@name='BarcodeFindListener']/method[@name='onSearchStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSearchStarted", "()V", "GetOnSearchStartedHandler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
		void OnSearchStarted ();
		
		/// <summary>
		/// Same Set-to-ICollection mapping as OnSearchPaused, here for the stop notification.
		/// </summary>
		[global::Android.Runtime.Register ("onSearchStopped", "(Ljava/util/Set;)V", "GetOnSearchStopped_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
		void OnSearchStopped (global::System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItems);
		
		/// <summary>
		/// Wraps the Java class of static methods. DoNotGenerateAcw stops an Android Callable
		/// Wrapper from being emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener$DefaultImpls", DoNotGenerateAcw=true)]
		internal sealed class DefaultImpls : global::Java.Lang.Object {
			
			/// <summary>
			/// Shared table that pairs the JNI class name with this nested type. Every invoker and
			/// handle accessor below reads from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener$DefaultImpls", typeof (global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy.DefaultImpls));
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			[global::Android.Runtime.Register ("onSearchPaused", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;Ljava/util/Set;)V", "")]
			public static unsafe void OnSearchPaused (global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy _this, global::System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItems)
			{
				// Converts the managed collection into a new local reference to a Java Set. This
				// happens before the try block, so a failed conversion leaves nothing to delete. A
				// null collection yields a zero handle, which Java receives as null.
				var native_foundItems = global::Android.Runtime.JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle (foundItems);
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// Slot 1 holds the converted set handle, not the managed collection, so
					// foundItems is read only during the conversion above.
					__args [1] = new JniArgumentValue (native_foundItems);
					_members.StaticMethods.InvokeVoidMethod ("onSearchPaused.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;Ljava/util/Set;)V", __args);
				} finally {
					// JNI local references are only released automatically when the native frame
					// returns, so the converted set is deleted here explicitly, even when the Java
					// call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_foundItems);
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (foundItems);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/interface[@name='BarcodeFindListener']/method[@name='onSearchStarted' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onSearchStarted", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V", "")]
			public static unsafe void OnSearchStarted (global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy _this)
			{
				// Only the receiver is passed, so no conversion or local-reference cleanup is
				// needed, only the KeepAlive on _this.
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onSearchStarted.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;)V", __args);
				} finally {
					global::System.GC.KeepAlive (_this);
				}
			}
			
			[global::Android.Runtime.Register ("onSearchStopped", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;Ljava/util/Set;)V", "")]
			public static unsafe void OnSearchStopped (global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy _this, global::System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItems)
			{
				// Same conversion as in OnSearchPaused. The Set handle belongs to this call alone
				// and is deleted in the finally block.
				var native_foundItems = global::Android.Runtime.JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle (foundItems);
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (native_foundItems);
					_members.StaticMethods.InvokeVoidMethod ("onSearchStopped.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindListener;Ljava/util/Set;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_foundItems);
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (foundItems);
				}
			}
			
		}
		
	}
}
