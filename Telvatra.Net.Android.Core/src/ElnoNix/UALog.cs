/*
 * Exposes a Java logging facade as static .NET members. They read and write the global handler,
 * level and tag, and send messages at the d, e, i, v and w levels. Each public log overload only
 * chooses a Java method signature string and forwards to one of four private helpers that match
 * its parameter shape. The helpers marshal the arguments: strings become local references deleted
 * in `finally`, and `params` arrays become Java arrays whose contents are copied back afterwards.
 * Wrapped objects are kept alive until the call returns, so Java never sees a collected handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Functions;

namespace ElnoNix
{
	[Register("com/elnonix/UALog", DoNotGenerateAcw = true)]
	public sealed class UALog : Java.Lang.Object
	{
		/// <summary>
		/// Lookup table bound to the Java class name; every static field and method call in this
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/UALog", typeof(UALog));

		/// <summary>
		/// Reads the Java `INSTANCE` static field on every access; the local reference in the
		/// result passes to `GetObject`, which returns the .NET wrapper.
		/// </summary>
		[Register("INSTANCE")]
		public static UALog Instance =>
			GetObject<UALog>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/elnonix/UALog;").Handle, JniHandleOwnership.TransferLocalRef);

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The only constructor wraps an existing Java reference, so .NET code reaches this type
		/// through `Instance` or the static members.
		/// </summary>
		internal UALog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// A static, process-wide setting on the Java side; setting null passes `IntPtr.Zero`, so
		/// Java receives null.
		/// </summary>
		public static unsafe ITelvatraLogHandler LogHandler
		{
			[Register("getLogHandler", "()Lcom/elnonix/TelvatraLogHandler;", "")]
			get
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getLogHandler.()Lcom/elnonix/TelvatraLogHandler;", null);
				return GetObject<ITelvatraLogHandler>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLogHandler", "(Lcom/elnonix/TelvatraLogHandler;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
					arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.StaticMethods.InvokeVoidMethod("setLogHandler.(Lcom/elnonix/TelvatraLogHandler;)V", arguments);
				}
				finally
				{
					// Keeps the handler wrapper reachable until Java has taken its handle.
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// The int passes to Java unchanged; no range check happens on the .NET side.
		/// </summary>
		public static unsafe int LogLevel
		{
			[Register("getLogLevel", "()I", "")]
			get
			{
				return _members.StaticMethods.InvokeInt32Method("getLogLevel.()I", null);
			}
			[Register("setLogLevel", "(I)V", "")]
			set
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
				arguments[0] = new JniArgumentValue(value);
				_members.StaticMethods.InvokeVoidMethod("setLogLevel.(I)V", arguments);
			}
		}

		public static unsafe string Tag
		{
			[Register("getTag", "()Ljava/lang/String;", "")]
			get
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getTag.()Ljava/lang/String;", null);
				// `TransferLocalRef` lets `GetString` read the Java string and release its local
				// reference in one step.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTag", "(Ljava/lang/String;)V", "")]
			set
			{
				// Local reference for the new tag, deleted in `finally` whether or not `setTag`
				// throws.
				IntPtr valueHandle = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
					arguments[0] = new JniArgumentValue(valueHandle);
					_members.StaticMethods.InvokeVoidMethod("setTag.(Ljava/lang/String;)V", arguments);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(valueHandle);
				}
			}
		}

		/// <summary>
		/// For example, `D("x {0}", a)` passes the signature
		/// `"d.(Ljava/lang/String;[Ljava/lang/Object;)V"` with the message and a one-element array
		/// to `InvokeMessage`; the other message-and-args overloads differ only in that string.
		/// </summary>
		[Register("d", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void D(string message, params Java.Lang.Object[] args)
		{
			InvokeMessage("d.(Ljava/lang/String;[Ljava/lang/Object;)V", message, args);
		}

		[Register("d", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void D(Throwable t, string message, params Java.Lang.Object[] args)
		{
			InvokeThrowableMessage("d.(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", t, message, args);
		}

		/// <summary>
		/// The message is a Kotlin `Function0` passed as a handle, so Java decides whether and when
		/// to call it.
		/// </summary>
		[Register("d", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static void D(Throwable throwable, IFunction0 message)
		{
			InvokeLazyMessage("d.(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", throwable, message);
		}

		[Register("e", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void E(string message, params Java.Lang.Object[] args)
		{
			InvokeMessage("e.(Ljava/lang/String;[Ljava/lang/Object;)V", message, args);
		}

		[Register("e", "(Ljava/lang/Throwable;)V", "")]
		public static void E(Throwable t)
		{
			InvokeThrowable("e.(Ljava/lang/Throwable;)V", t);
		}

		[Register("e", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void E(Throwable t, string message, params Java.Lang.Object[] args)
		{
			InvokeThrowableMessage("e.(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", t, message, args);
		}

		[Register("e", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static void E(Throwable throwable, IFunction0 message)
		{
			InvokeLazyMessage("e.(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", throwable, message);
		}

		[Register("i", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void I(string message, params Java.Lang.Object[] args)
		{
			InvokeMessage("i.(Ljava/lang/String;[Ljava/lang/Object;)V", message, args);
		}

		[Register("i", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void I(Throwable t, string message, params Java.Lang.Object[] args)
		{
			InvokeThrowableMessage("i.(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", t, message, args);
		}

		[Register("i", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static void I(Throwable throwable, IFunction0 message)
		{
			InvokeLazyMessage("i.(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", throwable, message);
		}

		/// <summary>
		/// Same marshalling as `InvokeLazyMessage`, with the level passed first as an int instead
		/// of being fixed by the method name.
		/// </summary>
		[Register("log", "(ILjava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static unsafe void Log(int logLevel, Throwable throwable, IFunction0 message)
		{
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
				arguments[0] = new JniArgumentValue(logLevel);
				arguments[1] = new JniArgumentValue(throwable == null ? IntPtr.Zero : throwable.Handle);
				arguments[2] = new JniArgumentValue(message == null ? IntPtr.Zero : message.Handle);
				_members.StaticMethods.InvokeVoidMethod("log.(ILjava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", arguments);
			}
			finally
			{
				GC.KeepAlive(throwable);
				GC.KeepAlive(message);
			}
		}

		/// <summary>
		/// Java parses the string; the .NET side only marshals it and returns whatever int Java
		/// gives back, with `defaultValue` passed through.
		/// </summary>
		[Register("parseLogLevel", "(Ljava/lang/String;I)I", "")]
		public static unsafe int ParseLogLevel(string value, int defaultValue)
		{
			IntPtr valueHandle = JNIEnv.NewString(value);
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
				arguments[0] = new JniArgumentValue(valueHandle);
				arguments[1] = new JniArgumentValue(defaultValue);
				return _members.StaticMethods.InvokeInt32Method("parseLogLevel.(Ljava/lang/String;I)I", arguments);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(valueHandle);
			}
		}

		[Register("v", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void V(string message, params Java.Lang.Object[] args)
		{
			InvokeMessage("v.(Ljava/lang/String;[Ljava/lang/Object;)V", message, args);
		}

		[Register("v", "(Ljava/lang/Throwable;)V", "")]
		public static void V(Throwable t)
		{
			InvokeThrowable("v.(Ljava/lang/Throwable;)V", t);
		}

		[Register("v", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static void V(Throwable throwable, IFunction0 message)
		{
			InvokeLazyMessage("v.(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", throwable, message);
		}

		[Register("w", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void W(string message, params Java.Lang.Object[] args)
		{
			InvokeMessage("w.(Ljava/lang/String;[Ljava/lang/Object;)V", message, args);
		}

		[Register("w", "(Ljava/lang/Throwable;)V", "")]
		public static void W(Throwable t)
		{
			InvokeThrowable("w.(Ljava/lang/Throwable;)V", t);
		}

		[Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register("w", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static void W(Throwable t, string message, params Java.Lang.Object[] args)
		{
			InvokeThrowableMessage("w.(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", t, message, args);
		}

		[Register("w", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "")]
		public static void W(Throwable throwable, IFunction0 message)
		{
			InvokeLazyMessage("w.(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", throwable, message);
		}

		/// <summary>
		/// Shared by the d, e, i, v and w overloads that take a message and args; `signature`
		/// selects which Java overload runs.
		/// </summary>
		static unsafe void InvokeMessage(string signature, string message, Java.Lang.Object[] args)
		{
			IntPtr messageHandle = JNIEnv.NewString(message);
			// `NewArray` creates a Java array holding the `args` elements as a local reference,
			// cleaned up in `finally`.
			IntPtr argsHandle = JNIEnv.NewArray<Java.Lang.Object>(args);
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
				arguments[0] = new JniArgumentValue(messageHandle);
				arguments[1] = new JniArgumentValue(argsHandle);
				_members.StaticMethods.InvokeVoidMethod(signature, arguments);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(messageHandle);
				if (args != null)
				{
					// Copies the Java array's elements back into `args` so the managed array
					// matches what Java saw; only when `args` is non-null does it copy or delete
					// the array reference.
					JNIEnv.CopyArray<Java.Lang.Object>(argsHandle, args);
					JNIEnv.DeleteLocalRef(argsHandle);
				}
				// Keeps `args` and its elements reachable until the Java call and copy-back are
				// done.
				GC.KeepAlive(args);
			}
		}

		/// <summary>
		/// Same steps as `InvokeMessage` with a throwable placed first; a null `t` is passed as
		/// Java null.
		/// </summary>
		static unsafe void InvokeThrowableMessage(string signature, Throwable t, string message, Java.Lang.Object[] args)
		{
			IntPtr messageHandle = JNIEnv.NewString(message);
			IntPtr argsHandle = JNIEnv.NewArray<Java.Lang.Object>(args);
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
				arguments[0] = new JniArgumentValue(t == null ? IntPtr.Zero : t.Handle);
				arguments[1] = new JniArgumentValue(messageHandle);
				arguments[2] = new JniArgumentValue(argsHandle);
				_members.StaticMethods.InvokeVoidMethod(signature, arguments);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(messageHandle);
				if (args != null)
				{
					JNIEnv.CopyArray<Java.Lang.Object>(argsHandle, args);
					JNIEnv.DeleteLocalRef(argsHandle);
				}
				GC.KeepAlive(t);
				GC.KeepAlive(args);
			}
		}

		/// <summary>
		/// For overloads that log only a throwable; no local references are created, so only
		/// `KeepAlive` is needed in `finally`.
		/// </summary>
		static unsafe void InvokeThrowable(string signature, Throwable t)
		{
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
				arguments[0] = new JniArgumentValue(t == null ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod(signature, arguments);
			}
			finally
			{
				GC.KeepAlive(t);
			}
		}

		/// <summary>
		/// Passes the throwable and the lazy message as raw handles, null becoming `IntPtr.Zero`;
		/// both are kept alive until the call returns.
		/// </summary>
		static unsafe void InvokeLazyMessage(string signature, Throwable throwable, IFunction0 message)
		{
			try
			{
				JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
				arguments[0] = new JniArgumentValue(throwable == null ? IntPtr.Zero : throwable.Handle);
				arguments[1] = new JniArgumentValue(message == null ? IntPtr.Zero : message.Handle);
				_members.StaticMethods.InvokeVoidMethod(signature, arguments);
			}
			finally
			{
				GC.KeepAlive(throwable);
				GC.KeepAlive(message);
			}
		}
	}
}
