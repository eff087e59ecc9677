/*
 * Binds a Java settings interface that holds three replaceable Kotlin one-argument functions and
 * one boolean flag. Each is a C# property whose get and set call separate Java getter and setter
 * methods. The functions travel as a bare IFunction1, so C# checks neither their argument type nor
 * their result type. A caller must supply a function whose invoke accepts and returns what the
 * Java side expects.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elnonix.Iam.Legacy;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']"
[global::Android.Runtime.Register ("com/elnonix/iam/legacy/LegacyInAppMessagingInterface", "", "Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker")]
public partial interface ILegacyInAppMessagingInterface : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']/method[@name='getCustomMessageConverter' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	global::Kotlin.Jvm.Functions.IFunction1? CustomMessageConverter {
		// getCustomMessageConverter takes nothing and returns a Kotlin Function1 reference. The
		// property type is nullable, so a null result is possible.
		[global::Android.Runtime.Register ("getCustomMessageConverter", "()Lkotlin/jvm/functions/Function1;", "GetGetCustomMessageConverterHandler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// setCustomMessageConverter takes one Function1 and returns void (V). The property needs
		// both registrations because Java has no properties, only the separate getter and setter
		// methods.
		[global::Android.Runtime.Register ("setCustomMessageConverter", "(Lkotlin/jvm/functions/Function1;)V", "GetSetCustomMessageConverter_Lkotlin_jvm_functions_Function1_Handler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']/method[@name='getDisplayAsapEnabled' and count(parameter)=0]"
	bool DisplayAsapEnabled {
		// JNI Z is the Java boolean. The Java getter is named getDisplayAsapEnabled, not
		// isDisplayAsapEnabled, and the Register name must match that name exactly or the JNI
		// method lookup fails.
		[global::Android.Runtime.Register ("getDisplayAsapEnabled", "()Z", "GetGetDisplayAsapEnabledHandler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// The signature (Z)V takes one boolean and returns nothing; the _Z suffix in the handler
		// name encodes that parameter type.
		[global::Android.Runtime.Register ("setDisplayAsapEnabled", "(Z)V", "GetSetDisplayAsapEnabled_ZHandler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']/method[@name='getMessageExtender' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	global::Kotlin.Jvm.Functions.IFunction1? MessageExtender {
		// Has the same shape as CustomMessageConverter: a getter that returns a nullable, untyped
		// Function1.
		[global::Android.Runtime.Register ("getMessageExtender", "()Lkotlin/jvm/functions/Function1;", "GetGetMessageExtenderHandler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// This setter takes one Function1. The handler name spells out the parameter type as
		// Lkotlin_jvm_functions_Function1_, which keeps each handler name distinct within the
		// invoker.
		[global::Android.Runtime.Register ("setMessageExtender", "(Lkotlin/jvm/functions/Function1;)V", "GetSetMessageExtender_Lkotlin_jvm_functions_Function1_Handler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']/method[@name='getScheduleExtender' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	global::Kotlin.Jvm.Functions.IFunction1? ScheduleExtender {
		// Getter for the schedule extender, again an untyped Function1 whose argument type is
		// fixed only on the Java side.
		[global::Android.Runtime.Register ("getScheduleExtender", "()Lkotlin/jvm/functions/Function1;", "GetGetScheduleExtenderHandler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// Pairs with getScheduleExtender; all three function properties split into a get and a set
		// this way.
		[global::Android.Runtime.Register ("setScheduleExtender", "(Lkotlin/jvm/functions/Function1;)V", "GetSetScheduleExtender_Lkotlin_jvm_functions_Function1_Handler:Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}
}
