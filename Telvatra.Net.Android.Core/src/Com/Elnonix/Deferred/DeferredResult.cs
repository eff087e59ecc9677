/*
 * Lets managed code create and read a Java result type and its five nested Java subclasses over
 * JNI. Each managed class keeps a static JniPeerMembers cache bound to its own Java class name,
 * and every constructor and getter goes through that cache. Each constructor asks the runtime to
 * allocate the Java object, attaches the returned handle to the managed peer, and then runs the
 * Java constructor. Each getter calls its Java method non-virtually and wraps the returned local
 * reference as a managed string or peer. RetriableError and Success take values, while NotFound,
 * OutOfDate and TimedOut have only a no-argument constructor. DeferredResultInvoker gives the
 * runtime a concrete peer type for Java instances seen only as the abstract base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Deferred {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult']"
	[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class DeferredResult : global::Java.Lang.Object {
		// JNI class handle read from the cached peer members. The `new` modifier hides the
		// inherited member, so DeferredResult.class_ref names this Java class rather than
		// java.lang.Object.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Wraps an already existing Java object handle, and transfer says whether this peer takes
		// over the passed reference. It is protected because the class is abstract, so only the
		// nested subclasses and the invoker reach it.
		protected DeferredResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Caches the class and method lookups for the Java class DeferredResult. Every signature
		// string in this class is resolved through this instance, so the registered name must
		// match the Java class, or the lookups fail at runtime.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult", typeof (DeferredResult));
		// Returns this class's own cache rather than the base one, so calls made through the peer
		// resolve against DeferredResult's Java class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}
		// Reports the Java class this peer is bound to, taken from the same cache as class_ref.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		// Managed type recorded in the member cache, which is paired with ThresholdClass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult']/constructor[@name='DeferredResult' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe DeferredResult (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one Kotlin DefaultConstructorMarker
			// and returns void. StartCreateInstance and FinishCreateInstance both look it up by
			// this exact string.
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

			// The base call passed IntPtr.Zero, so a non-zero handle here means a Java object is
			// already attached. Returning early avoids creating a second Java instance for the
			// same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack. A null marker is sent as a null JNI
				// reference.
				var __packed = stackalloc JniArgumentValue [1];
				__packed [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Allocates the Java object. Passing the runtime type lets a managed subclass be
				// created as its own Java class rather than as this base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packed);
				// Binds the new handle to this peer and takes ownership of the local reference
				// before the Java constructor runs, because FinishCreateInstance needs the handle
				// already set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object, using the same signature and
				// packed arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __packed);
			} finally {
				// Keeps the marker peer reachable until the JNI call has used its raw handle, so
				// it cannot be collected and its reference released mid-call.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.NotFound']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult$NotFound", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class NotFound : global::Com.Elnonix.Deferred.DeferredResult {
			// Hides the parent's class_ref, so NotFound.class_ref names the nested Java class
			// DeferredResult$NotFound.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Wraps an existing Java NotFound. It is internal, so callers outside the assembly
			// create instances through the no-argument constructor.
			internal NotFound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Separate cache for DeferredResult$NotFound. Using the parent's cache would resolve
			// the constructor against the wrong Java class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult$NotFound", typeof (NotFound));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.NotFound']/constructor[@name='DeferredResult.NotFound' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe NotFound ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No-argument constructor signature, so the argument pointer passed below is null
				// because there is nothing to pack.
				const string __id = "()V";

				// Skips creation when a Java handle is already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Takes ownership of the new local reference before the Java constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.OutOfDate']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult$OutOfDate", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class OutOfDate : global::Com.Elnonix.Deferred.DeferredResult {
			// Class handle for DeferredResult$OutOfDate, read from its own cache.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal OutOfDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Member cache keyed to DeferredResult$OutOfDate. The creation steps match NotFound
			// and differ only in this class name.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult$OutOfDate", typeof (OutOfDate));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.OutOfDate']/constructor[@name='DeferredResult.OutOfDate' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe OutOfDate ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A non-zero handle means the peer is already bound, so no Java object is
				// allocated.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Attaches the allocated object to this peer before FinishCreateInstance runs
					// the Java constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult$RetriableError", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class RetriableError : global::Com.Elnonix.Deferred.DeferredResult {
			// Class handle for DeferredResult$RetriableError.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal RetriableError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cache for DeferredResult$RetriableError, shared by both constructors and all three
			// getters below.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult$RetriableError", typeof (RetriableError));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']/constructor[@name='DeferredResult.RetriableError' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe RetriableError ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No-argument form, which leaves the three values for the Java side to set.
				const string __id = "()V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']/constructor[@name='DeferredResult.RetriableError' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)V", "")]
			public unsafe RetriableError (global::Java.Lang.Long? retryAfter, global::Java.Lang.Integer? statusCode, string? errorDescription)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The three parameters are a boxed Java Long, a boxed Java Integer and a String,
				// all reference types, which is why the managed parameters are nullable.
				const string __id = "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Creates a Java string for the description before the try, so the finally block
				// can delete it. The other two arguments are already Java objects and need no
				// conversion.
				IntPtr native_errorDescription = JNIEnv.NewString (errorDescription);
				try {
					var __packed = stackalloc JniArgumentValue [3];
					// A null retryAfter or statusCode becomes a null JNI reference. Otherwise the
					// peer's existing handle is passed without making a new reference.
					__packed [0] = new JniArgumentValue (retryAfter == null ? IntPtr.Zero : ((global::Java.Lang.Object) retryAfter).Handle);
					__packed [1] = new JniArgumentValue (statusCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) statusCode).Handle);
					__packed [2] = new JniArgumentValue (native_errorDescription);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packed);
					// Takes ownership of the returned local reference, then FinishCreateInstance
					// runs the three-argument Java constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __packed);
				} finally {
					// Deletes the temporary string's local reference even if construction throws.
					// Deleting it does not affect any reference the Java object keeps.
					JNIEnv.DeleteLocalRef (native_errorDescription);
					// retryAfter and statusCode went in as raw handles, so they are kept alive
					// past the call. errorDescription needs no KeepAlive because NewString made a
					// separate Java copy.
					global::System.GC.KeepAlive (retryAfter);
					global::System.GC.KeepAlive (statusCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']/method[@name='getErrorDescription' and count(parameter)=0]"
			public unsafe string? ErrorDescription {
				[global::Android.Runtime.Register ("getErrorDescription", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getErrorDescription.()Ljava/lang/String;";
					// Calls getErrorDescription directly on this object without virtual dispatch.
					// GetString converts the result to a .NET string and takes over the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']/method[@name='getRetryAfter' and count(parameter)=0]"
			public unsafe global::Java.Lang.Long? RetryAfter {
				[global::Android.Runtime.Register ("getRetryAfter", "()Ljava/lang/Long;", "")]
				get {
					const string __id = "getRetryAfter.()Ljava/lang/Long;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the boxed Java Long peer rather than a primitive long, so callers
					// unbox it themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.RetriableError']/method[@name='getStatusCode' and count(parameter)=0]"
			public unsafe global::Java.Lang.Integer? StatusCode {
				[global::Android.Runtime.Register ("getStatusCode", "()Ljava/lang/Integer;", "")]
				get {
					const string __id = "getStatusCode.()Ljava/lang/Integer;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same pattern as RetryAfter: the Java Integer comes back as a managed peer
					// that owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.Success']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult$Success", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class Success : global::Com.Elnonix.Deferred.DeferredResult {
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal Success (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cache for DeferredResult$Success, used by its constructor and the Result getter.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult$Success", typeof (Success));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.Success']/constructor[@name='DeferredResult.Success' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
			public unsafe Success (global::Java.Lang.Object result)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The parameter is java.lang.Object because the Java type parameter T erases to
				// Object, so any Java.Lang.Object can be passed as the result.
				const string __id = "(Ljava/lang/Object;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Makes a fresh local reference to the result's Java object. This constructor owns
				// that reference and deletes it in the finally block.
				IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
				try {
					var __packed = stackalloc JniArgumentValue [1];
					__packed [0] = new JniArgumentValue (native_result);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packed);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after the handle is attached, passing the packed
					// local reference.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __packed);
				} finally {
					// Releases the local reference whether or not construction succeeded.
					// KeepAlive then holds the result peer until the call has finished.
					JNIEnv.DeleteLocalRef (native_result);
					global::System.GC.KeepAlive (result);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.Success']/method[@name='getResult' and count(parameter)=0]"
			public unsafe global::Java.Lang.Object? Result {
				[global::Android.Runtime.Register ("getResult", "()Ljava/lang/Object;", "")]
				get {
					const string __id = "getResult.()Ljava/lang/Object;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The result comes back typed as plain Java.Lang.Object, so callers must
					// convert it to the concrete type themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.TimedOut']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult$TimedOut", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class TimedOut : global::Com.Elnonix.Deferred.DeferredResult {
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal TimedOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cache for DeferredResult$TimedOut. Like NotFound and OutOfDate, this class has only
			// the no-argument constructor.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult$TimedOut", typeof (TimedOut));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredResult.TimedOut']/constructor[@name='DeferredResult.TimedOut' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe TimedOut ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Returns early when a handle is already attached, for example when the peer is
				// being bound to an existing Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the allocated Java object to this peer and takes over its local
					// reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

		}
	}

	/// <summary>
	/// Registered under the same Java class name as DeferredResult, which gives the runtime a
	/// concrete managed type to instantiate when it wraps a Java instance typed only as the
	/// abstract base.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredResult", DoNotGenerateAcw=true)]
	internal class DeferredResultInvoker : DeferredResult {
		/// <summary>
		/// Only wraps existing handles. No constructor here creates a Java object.
		/// </summary>
		public DeferredResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the base Java class but to this managed type, so the ThresholdType below
		/// reports DeferredResultInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredResult", typeof (DeferredResultInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden. ThresholdClass is inherited from DeferredResult, which
		/// reads the same Java class name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}
	}
}
