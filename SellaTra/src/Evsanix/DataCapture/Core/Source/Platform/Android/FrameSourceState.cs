/*
 * Makes the Java enum FrameSourceState available to .NET as nine static constant properties, plus
 * ValueOf for turning a name into a constant and Values for listing the constants. Each property
 * uses its own cached JNI field ID. The ID is zero until first use, then resolved by field name
 * and type descriptor against the class handle from _members. After that, every read fetches the
 * Java static field and wraps the returned local reference, so the Java side stays the only source
 * of the constants. ValueOf and Values invoke the Java enum's static methods through the same
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
	/// <summary>
	/// <para>Status that a <c>FrameSource</c> can assume.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSourceState", DoNotGenerateAcw=true)]
	public sealed class FrameSourceState : global::Java.Lang.Enum {


		/// <summary>
		/// Cached field ID for BOOTING_UP; a zero value means the lookup hasn't run yet, and the
		/// first read of BootingUp fills it in.
		/// </summary>
		static IntPtr BOOTING_UP_jfieldId;
		[Register ("BOOTING_UP")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState BootingUp {
			get {
				if (BOOTING_UP_jfieldId == IntPtr.Zero)
					BOOTING_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOOTING_UP", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				// TransferLocalRef gives the local reference returned by the field read to the new
				// wrapper, which releases it, so repeated reads don't leak local references.
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, BOOTING_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for GOING_TO_SLEEP, resolved on the first read of GoingToSleep.
		/// </summary>
		static IntPtr GOING_TO_SLEEP_jfieldId;
		[Register ("GOING_TO_SLEEP")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState GoingToSleep {
			get {
				// The field name must match the Java constant's spelling exactly, and the
				// descriptor must name FrameSourceState as its type, or the lookup fails.
				if (GOING_TO_SLEEP_jfieldId == IntPtr.Zero)
					GOING_TO_SLEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOING_TO_SLEEP", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, GOING_TO_SLEEP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for OFF, resolved on the first read of Off.
		/// </summary>
		static IntPtr OFF_jfieldId;
		[Register ("OFF")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState Off {
			get {
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for ON, resolved on the first read of On.
		/// </summary>
		static IntPtr ON_jfieldId;
		[Register ("ON")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState On {
			get {
				if (ON_jfieldId == IntPtr.Zero)
					ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for SHUTTING_DOWN, resolved on the first read of ShuttingDown.
		/// </summary>
		static IntPtr SHUTTING_DOWN_jfieldId;
		[Register ("SHUTTING_DOWN")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState ShuttingDown {
			get {
				if (SHUTTING_DOWN_jfieldId == IntPtr.Zero)
					SHUTTING_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHUTTING_DOWN", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, SHUTTING_DOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for STANDBY, resolved on the first read of Standby.
		/// </summary>
		static IntPtr STANDBY_jfieldId;
		[Register ("STANDBY")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState Standby {
			get {
				if (STANDBY_jfieldId == IntPtr.Zero)
					STANDBY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDBY", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, STANDBY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for STARTING, resolved on the first read of Starting.
		/// </summary>
		static IntPtr STARTING_jfieldId;
		[Register ("STARTING")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState Starting {
			get {
				if (STARTING_jfieldId == IntPtr.Zero)
					STARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTING", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, STARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for STOPPING, resolved on the first read of Stopping.
		/// </summary>
		static IntPtr STOPPING_jfieldId;
		[Register ("STOPPING")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState Stopping {
			get {
				if (STOPPING_jfieldId == IntPtr.Zero)
					STOPPING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPING", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, STOPPING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for WAKING_UP, resolved on the first read of WakingUp.
		/// </summary>
		static IntPtr WAKING_UP_jfieldId;
		[Register ("WAKING_UP")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState WakingUp {
			get {
				if (WAKING_UP_jfieldId == IntPtr.Zero)
					WAKING_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAKING_UP", "Lcom/evsanix/datacapture/core/source/FrameSourceState;");
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState>(JNIEnv.GetStaticObjectField (class_ref, WAKING_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle passed to every GetStaticFieldID and GetStaticObjectField call above; it is
		/// read from _members, which is set up before any static member of this type runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java FrameSourceState it hands to managed code; it is
		/// internal, so managed code obtains constants only through the properties, ValueOf or
		/// Values.
		/// </summary>
		internal FrameSourceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState ValueOf (string name)
		{
			// Key made of the Java method name and its JNI signature, which takes a String and
			// returns FrameSourceState; InvokeObjectMethod finds the static method by it.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;";
			// Under the Java enum contract the name must match a constant exactly:
			// ValueOf("STANDBY") gives the same constant as Standby, while "Standby" or an empty
			// string makes the Java call throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The single Java string argument is packed into a one-element argument buffer on
				// the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument's local reference in every case, including when valueOf
				// throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Ties this type to its Java class by JNI name; every static call and the overrides below
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceState", typeof (FrameSourceState));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared member table so base class operations resolve against this Java
			// class.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this reports to the base class the Java class handle
		/// and managed type this binding is registered for.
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

		[Register ("values", "()[Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState[] Values ()
		{
			// values() takes no arguments, so the call below passes null for the argument list.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/source/FrameSourceState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed FrameSourceState array; under
				// the Java enum contract the constants come in declaration order.
				return (Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState));
			} finally {
			}
		}
	}
}
