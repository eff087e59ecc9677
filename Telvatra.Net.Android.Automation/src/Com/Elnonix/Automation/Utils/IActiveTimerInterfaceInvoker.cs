/*
 * Lets managed code use a Java object that implements
 * com/elnonix/automation/utils/ActiveTimerInterface as an IActiveTimerInterface. The constructor
 * checks the object's type, then keeps a global reference to the object's runtime class. Time,
 * Start and Stop use that class reference to look up their Java method IDs on first use, and they
 * cache each ID per instance in its id_ field. Dispose releases the class reference. The static n_
 * callbacks work the other way round: through cached delegates, they let Java call a managed
 * implementation of the interface.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Utils {

	[global::Android.Runtime.Register ("com/elnonix/automation/utils/ActiveTimerInterface", DoNotGenerateAcw=true)]
	internal class IActiveTimerInterfaceInvoker : global::Java.Lang.Object, IActiveTimerInterface {
	
		/// <summary>
		/// Class handle for the interface itself, used by Validate for its type check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's own runtime class, held in class_ref, rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IActiveTimerInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IActiveTimerInterface>(handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor adopts the handle, so a reference to an object
		/// of another class fails with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.utils.ActiveTimerInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again. This happens before base.Dispose releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActiveTimerInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is first obtained as a local reference. It is promoted to a global
			// reference because class_ref must stay valid as long as this wrapper, and the local
			// reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Incoming Java call to getTime. The managed implementation's long result is returned to
		/// Java unchanged as a jlong.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Automation.Utils.IActiveTimerInterface __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Automation.Utils.IActiveTimerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Time;
		}

		IntPtr id_getTime;
		public long Time {
			get {
				// The method ID is resolved against class_ref on first access and reused
				// afterwards. The "()J" signature means getTime returns a Java long.
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTime);
			}
		}


		static Delegate? cb_start;
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Automation.Utils.IActiveTimerInterface __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Automation.Utils.IActiveTimerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

		IntPtr id_start;
		public void Start ()
		{
			// Same lazy lookup as Time, for a method with no arguments and a void result.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}


		static Delegate? cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Automation.Utils.IActiveTimerInterface __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Automation.Utils.IActiveTimerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

		IntPtr id_stop;
		public void Stop ()
		{
			// The stop ID is cached separately from start's because each method has its own ID.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/utils/ActiveTimerInterface", typeof (IActiveTimerInterfaceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	}
}
