/*
 * Binds a Java timer interface to C#, so managed code can call start, stop and a time reading on a
 * Java object, and Java can call a managed implementation through the named invoker type. Each of
 * the three members maps to one Java method by name and JNI signature. Nothing is computed on the
 * managed side; every call goes straight to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elnonix.Automation.Utils;

[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register ("com/elnonix/automation/utils/ActiveTimerInterface", "", "Com.Elnonix.Automation.Utils.IActiveTimerInterfaceInvoker")]
public partial interface IActiveTimerInterface : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.utils']/interface[@name='ActiveTimerInterface']/method[@name='getTime' and count(parameter)=0]"
	long Time {
		// The getter binds to a Java method that takes no arguments and whose signature ()J
		// returns a Java long. Time is therefore read-only here, and this declaration does not fix
		// its unit.
		[global::Android.Runtime.Register ("getTime", "()J", "GetGetTimeHandler:Com.Elnonix.Automation.Utils.IActiveTimerInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.utils']/interface[@name='ActiveTimerInterface']/method[@name='start' and count(parameter)=0]"
	[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Elnonix.Automation.Utils.IActiveTimerInterfaceInvoker, Telvatra.Net.Android.Automation")]
	void Start ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.utils']/interface[@name='ActiveTimerInterface']/method[@name='stop' and count(parameter)=0]"
	[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Elnonix.Automation.Utils.IActiveTimerInterfaceInvoker, Telvatra.Net.Android.Automation")]
	void Stop ();
}
